/*
 * Enumerations that choose the preview grid arrangement and the display mode.
 */
namespace PreviewLayoutManager
{
    /// <summary>
    /// Numeric values equal the camera count only for the plain layouts. Variants such as
    /// TenCameras = 100 or SixCamerasWithCenter = 61 do not, so casting to int does not give a
    /// count.
    /// </summary>
    public enum PreviewLayout
        {
            None = 0,
            OneCamera = 1,
            TwoCameras = 2,
            ThreeCameras = 3,
            FourCameras = 4,
            SixCameras = 6,
            SixCamerasWithCenter = 61,
            SixCamerasWithTwoCenters = 62,
            EightCameras = 8,
            EightCamerasWithCenter = 81,
            EightCamerasWithFourCenters = 84,
            NineCameras = 9,
            TenCameras = 100,
            TwelveCameras = 12,
            ThirteenCameras = 130,
            FourteenCameras = 140,
            SixteenCameras = 16,
            TwentyWithCenter = 200,
            TwentyFour = 24,
            ThirtyTwo = 32
        }
    public enum PlmMode
    {
        Normal,
        FullScreen,
        FullScreenOnlyOnPrimaryMonitor
    }
}
