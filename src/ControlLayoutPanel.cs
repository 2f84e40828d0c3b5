/*
 * Shows a list of controls as a paged grid. A layout value sets how many cells one page holds, and
 * the navigation methods move the start index. Each move forces a layout pass, in which OnLayout
 * sizes the grid, places and shows only the current page's controls, and raises CurrentPageChanged
 * when the computed page number changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PreviewLayoutManager
{
    public class ControlLayoutPanel : Panel, IControlLayoutPanel
    {
        private PreviewLayout previewLayout;
        /// <summary>
        /// firstIndex is the list index shown in the first cell; pageNumber is the last page
        /// reported by OnLayout and starts at 0.
        /// </summary>
        private int firstIndex, pageNumber;

        public List<Control> ControlList { get; } = new List<Control>();
        public PlmMode PlmMode { get; set; }
        public int PreviewLayoutCapacity { get; set; }
        public int CameraCount => ControlList.Count;
        /// <summary>
        /// Shrinks on a partial last page, e.g. capacity 4, 7 cameras, firstIndex 4 gives 3.
        /// </summary>
        public int CurrentLayoutCapacity => Math.Min(PreviewLayoutCapacity, CameraCount - firstIndex);
        public Control FirstControlInView => CurrentLayoutCapacity > 0 ? ControlList[firstIndex] : null;
        public PreviewLayout PreviewLayout { get => previewLayout; set => SetPreviewLayout(value, FirstControlInView); }
        public int CurrentPageNumber { get => pageNumber; set => ShowFrom(value * PreviewLayoutCapacity); }
        public event EventHandler<CurrentPageChangedEventArgs> CurrentPageChanged;

        public void AddRange(IEnumerable<Control> controls)
        {
            foreach (Control control in controls)
            {
                ControlList.Add(control);
                // ControlList holds the paging order and Controls hosts the controls, so later
                // reordering touches only ControlList.
                Controls.Add(control);
            }
        }

        public void SetPreviewLayout(PreviewLayout previewLayout, Control controlInView)
        {
            this.previewLayout = previewLayout;
            // Layout values above ThirtyTwo are divided by ten to get the cell count.
            PreviewLayoutCapacity = (int)previewLayout / (previewLayout > PreviewLayout.ThirtyTwo ? 10 : 1);
            ShowPageContainingControl(controlInView, false);
        }

        public void NavigateToNextPage() =>
            ShowFrom(firstIndex + PreviewLayoutCapacity < CameraCount ? firstIndex + PreviewLayoutCapacity : firstIndex);

        public void NavigateToPreviousPage() => ShowFrom(Math.Max(0, firstIndex - PreviewLayoutCapacity));

        public void ShowPageContainingControl(Control control, bool setAsStartIndex)
        {
            // An unknown or null control gives IndexOf -1, which is clamped to the first page.
            int index = Math.Max(0, ControlList.IndexOf(control));
            // Rounds down to a page boundary, e.g. index 6 with capacity 4 starts at 4; Max(1, …)
            // avoids dividing by zero.
            ShowFrom(setAsStartIndex ? index : index / Math.Max(1, PreviewLayoutCapacity) * PreviewLayoutCapacity);
        }

        public void MoveControlToLastIndex(Control control)
        {
            ControlList.Remove(control);
            ControlList.Add(control);
            // firstIndex is kept, so the controls after the moved one each shift one cell earlier.
            PerformLayout();
        }

        private void ShowFrom(int index)
        {
            firstIndex = index;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int capacity = Math.Max(1, PreviewLayoutCapacity), columns = (int)Math.Ceiling(Math.Sqrt(capacity));
            // Rows are the ceiling of capacity over columns, e.g. capacity 7 gives 3 columns and 3
            // rows.
            int width = Width / columns, height = Height / ((capacity + columns - 1) / columns);
            for (int i = 0; i < CameraCount; i++)
            {
                int cell = i - firstIndex;
                // Controls before firstIndex get a negative cell and are hidden, though still
                // given bounds.
                ControlList[i].Visible = cell >= 0 && cell < PreviewLayoutCapacity;
                ControlList[i].SetBounds(cell % columns * width, cell / columns * height, width, height);
            }
            // The event fires only on a change, so the initial page 0 is never reported.
            if (firstIndex / capacity != pageNumber)
                CurrentPageChanged?.Invoke(this, new CurrentPageChangedEventArgs { CurrentPageNumber = pageNumber = firstIndex / capacity });
        }
    }
}
