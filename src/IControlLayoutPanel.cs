/*
 * Defines the contract for a panel that holds a list of controls, arranges them by a PreviewLayout
 * and a PlmMode, and pages through them. Implementations raise CurrentPageChanged with a
 * CurrentPageChangedEventArgs when the visible page changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PreviewLayoutManager
{
    public interface IControlLayoutPanel
    {
        List<Control> ControlList { get; }
        void AddRange(IEnumerable<Control> controls);

        void SetPreviewLayout(PreviewLayout previewLayout, Control controlInView);

        PlmMode PlmMode { get; set; }

        PreviewLayout PreviewLayout { get; set; }

        int CurrentLayoutCapacity { get; }

        int CameraCount { get; }

        int PreviewLayoutCapacity { get; set; }

        int CurrentPageNumber { set; get; }

        Control FirstControlInView { get; }

        void MoveControlToLastIndex(Control control);

        event EventHandler<CurrentPageChangedEventArgs> CurrentPageChanged;

        void NavigateToNextPage();

        void NavigateToPreviousPage();

        void ShowPageContainingControl(Control control, bool setAsStartIndex);
    }

    /// <summary>
    /// Carries the data for CurrentPageChanged. CurrentPageNumber is settable, so the code raising
    /// the event fills it in after construction.
    /// </summary>
    public class CurrentPageChangedEventArgs : EventArgs
    {
        public int CurrentPageNumber { get; set; }
    }
}
