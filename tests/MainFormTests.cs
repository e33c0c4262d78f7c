/*
 * Runs a shown MainForm against pages.tif through its toolstrip items, its thumbnail list and its
 * picture box, and checks what each step draws. The constructor shows the form, takes the first
 * child control of the viewer and of the thumbnail panel as the picture box and list view, and
 * opens the file. xUnit builds a new instance for each test, so every test starts on page 1 in
 * fit-image mode, and Dispose closes that form afterwards. Click finds items by name, and Mouse
 * calls Control's protected mouse handlers by reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TiffViewer.Tests {
    public class MainFormTests : IDisposable {
        private readonly MainForm form = new MainForm();
        private readonly PictureBox picture;
        private readonly ListView list;
        private readonly ToolStrip toolStrip;

        public MainFormTests() {
            this.form.Show();
            this.picture = (PictureBox)this.form.Controls.OfType<PanImageViewer>().Single().Controls[0];
            this.list = (ListView)this.form.Controls.OfType<ThumbnailPanel>().Single().Controls[0];
            this.toolStrip = this.form.Controls.OfType<ToolStrip>().Single();
            this.form.OpenFile("pages.tif");
        }

        public void Dispose() {
            this.form.Dispose();
        }

        [Fact]
        public void OpenFileShowsFirstPageFittedAndOneThumbnailPerPage() {
            Assert.Equal(new[] { "Page 1", "Page 2", "Page 3" },
                         Enumerable.Range(0, this.list.VirtualListSize).Select(i => this.list.Items[i].Text));
            // Page 1 is 160x80: the smaller of the two ratios fits it into the view.
            Size size = this.picture.Size;
            // Fit image scales by whichever ratio limits, so one side matches the view and the
            // other fits inside it.
            double rate = Math.Min(size.Width / 160.0, size.Height / 80.0);
            Assert.Equal(new Size((int)(160 * rate), (int)(80 * rate)), this.picture.Image.Size);
        }

        [Fact]
        public void FileThatIsNotAnImageThrowsAndKeepsTheOpenDocument() {
            // The reference is kept so Assert.Same can later prove that no new image was rendered.
            Image shown = this.picture.Image;
            string text = Path.GetTempFileName();
            File.WriteAllText(text, "not an image");
            // ThrowsAny accepts any exception type, because the test only needs the open to fail.
            Assert.ThrowsAny<Exception>(() => this.form.OpenFile(text));
            File.Delete(text);
            Assert.Same(shown, this.picture.Image);
            Assert.Equal(3, this.list.VirtualListSize);
        }

        [Fact]
        public void DragOffsetsAddUp() {
            // First drag: from (10,10) to (40,25), an offset of (30,15).
            this.Mouse("OnMouseDown", 10, 10);
            this.Mouse("OnMouseUp", 40, 25);
            // Second drag: from (0,0) to (5,5), adding (5,5) for a total of (35,20).
            this.Mouse("OnMouseDown", 0, 0);
            this.Mouse("OnMouseUp", 5, 5);
            // A press and a move with no distance redraw at the summed offset without shifting it
            // further.
            this.Mouse("OnMouseDown", 0, 0);
            this.Mouse("OnMouseMove", 0, 0);
            // The page is drawn at (30,15) + (5,5); the scaled page's edge pixels are blended.
            Bitmap canvas = (Bitmap)this.picture.Image;
            Assert.Equal(Color.Red.ToArgb(), canvas.GetPixel(45, 30).ToArgb());
            // Column 34 lies just left of the page at x=35, so it is transparent.
            Assert.Equal(0, canvas.GetPixel(34, 30).A);
            Assert.Equal(0, canvas.GetPixel(45, 19).A);
            // Each move's canvas is disposed once the next move or a render replaces it.
            this.Mouse("OnMouseMove", 1, 1);
            // Reading Width from a disposed Bitmap throws ArgumentException, which shows that the
            // move released the old canvas.
            Assert.Throws<ArgumentException>(() => canvas.Width);
            canvas = (Bitmap)this.picture.Image;
            this.Click("m_NextButton");
            Assert.Throws<ArgumentException>(() => canvas.Width);
        }

        [Fact]
        public void ChoosingAThumbnailShowsThatPage() {
            // Selecting the third item should raise PageSelected and show page 3, which is green.
            this.list.Items[2].Selected = true;
            Assert.Equal(Color.Green.ToArgb(), this.CentreOfPage());
        }

        [Fact]
        public void PagingStopsAtBothEndsAndSelectsTheThumbnail() {
            // On the first page the previous index is -1, which clamps to 0.
            this.Click("m_PreviousButton");
            this.AssertPage(0, Color.Red);
            this.Click("m_NextButton");
            this.AssertPage(1, Color.Blue);
            this.Click("m_LastButton");
            this.AssertPage(2, Color.Green);
            // On the last page the next index is 3, which clamps to 2.
            this.Click("m_NextButton");
            this.AssertPage(2, Color.Green);
            this.Click("m_FirstButton");
            this.AssertPage(0, Color.Red);
        }

        [Fact]
        public void FitWidthFitsAgainAfterAZoomRate() {
            this.Click("m_LastButton");
            // Page 3 is 30x90, so at 200% it would be 60 wide; fit width must replace that rate.
            this.Click("m_Zoom200MenuItem");
            this.Click("m_FitWidthButton");
            Assert.Equal(this.picture.Width, this.picture.Image.Width);
        }

        [Fact]
        public void ZoomRateDrawsThePageAtThatRate() {
            this.Click("m_Zoom200MenuItem");
            // Page 1 is 160x80, so doubling it gives 320x160.
            Assert.Equal(new Size(320, 160), this.picture.Image.Size);
        }

        private void AssertPage(int pageNo, Color colour) {
            Assert.Equal(colour.ToArgb(), this.CentreOfPage());
            // Exactly one thumbnail is selected, and it is the shown page.
            Assert.Equal(new[] { pageNo }, this.list.SelectedIndices.Cast<int>());
        }

        private int CentreOfPage() {
            Bitmap page = (Bitmap)this.picture.Image;
            // Each page is read at its centre, away from the blended edges.
            return page.GetPixel(page.Width / 2, page.Height / 2).ToArgb();
        }

        private void Click(string name) {
            // The string indexer returns null when the strip has no item of that name, so the zoom
            // drop-down's items are searched next.
            ToolStripItem item = this.toolStrip.Items[name]
                ?? ((ToolStripDropDownButton)this.toolStrip.Items["m_ZoomRateButton"]).DropDownItems[name];
            item.PerformClick();
        }

        private void Mouse(string handler, int x, int y) {
            // Invoke on the virtual handler runs PictureBox's override, which raises the mouse
            // events as real input would.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(this.picture, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }
    }
}
