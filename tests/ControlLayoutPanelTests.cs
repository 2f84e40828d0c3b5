/*
 * Pages seven controls and checks the order of the reported page numbers and the grid cell a
 * control lands in after it is moved to the end.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace PreviewLayoutManager
{
    public class ControlLayoutPanelTests
    {
        [Test]
        public void PagesViewsInGrid()
        {
            var views = Enumerable.Range(0, 7).Select(i => new Control()).ToArray();
            var panel = new ControlLayoutPanel();
            panel.AddRange(views);
            var pages = "";
            // Appends each reported page, so the string records only the changes.
            panel.CurrentPageChanged += (_, e) => pages += e.CurrentPageNumber;
            panel.SetPreviewLayout(PreviewLayout.SixCamerasWithCenter, views[6]);
            panel.NavigateToNextPage();
            // With setAsStartIndex true, paging starts exactly at index 1 rather than at a page
            // boundary.
            panel.ShowPageContainingControl(views[1], true);
            panel.MoveControlToLastIndex(views[1]);
            Assert.AreEqual(panel.Width / 3 * 2, views[1].Left);
            // Expects page 1 to be reported first, then page 0.
            Assert.AreEqual("10", pages);
        }
    }
}
