using System;
using System.Windows.Forms;
using TiffViewerLib;

namespace TiffViewer {
    internal partial class MainForm : Form {
        private TiffDocument m_TiffData;

        public MainForm() {
            this.InitializeComponent();
        }
        /// <summary>
        /// Opens the file as the document of both controls and shows its first page. A file that
        /// is not an image throws from the TiffDocument constructor, before anything is changed.
        /// </summary>
        /// <param name="fileName">The TIFF file to open.</param>
        internal void OpenFile(string fileName) {
            TiffDocument data = new TiffDocument(fileName);
            this.m_TiffData = data;
            this.m_ThumbnailPanel.SetDocument(data);
            this.m_PanImageViewer.SetDocument(data);
            this.m_PanImageViewer.RefreshView();
        }
        private void OnOpenClick(object sender, EventArgs e) {
            if (this.m_OpenFileDialog.ShowDialog(this) != DialogResult.OK) {
                return;
            }
            try {
                this.OpenFile(this.m_OpenFileDialog.FileName);
            } catch (Exception ex) {
                MessageBox.Show(this, "Cannot open " + this.m_OpenFileDialog.FileName + ":\n" + ex.Message,
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void OnPageSelected(object sender, int pageNo) {
            this.m_TiffData.SetCurrentPage(pageNo);
            this.m_PanImageViewer.RefreshView();
        }
        /// <summary>
        /// Shows the page that pageNo picks, kept within the document's pages, and selects its
        /// thumbnail. Nothing happens without a document.
        /// </summary>
        /// <param name="pageNo">Picks the page from the open document.</param>
        private void ShowPage(Func<TiffDocument, int> pageNo) {
            if (this.m_TiffData == null) {
                return;
            }
            int page = Math.Max(0, Math.Min(pageNo(this.m_TiffData), this.m_TiffData.PageCount - 1));
            this.m_TiffData.SetCurrentPage(page);
            this.m_PanImageViewer.RefreshView();
            this.m_ThumbnailPanel.EnsureSelectedVisible();
        }
        private void OnFirstClick(object sender, EventArgs e) {
            this.ShowPage(data => 0);
        }
        private void OnPreviousClick(object sender, EventArgs e) {
            this.ShowPage(data => data.CurrentPage - 1);
        }
        private void OnNextClick(object sender, EventArgs e) {
            this.ShowPage(data => data.CurrentPage + 1);
        }
        private void OnLastClick(object sender, EventArgs e) {
            this.ShowPage(data => data.PageCount - 1);
        }
        private void SetZoomMode(ZoomMode zoomMode) {
            if (this.m_TiffData == null) {
                return;
            }
            this.m_TiffData.SetZoomMode(zoomMode);
            this.m_PanImageViewer.SetZoomMode(zoomMode);
        }
        private void OnFitWidthClick(object sender, EventArgs e) {
            this.SetZoomMode(ZoomMode.FitWidth);
        }
        private void OnFitImageClick(object sender, EventArgs e) {
            this.SetZoomMode(ZoomMode.FitImage);
        }
        /// <summary>
        /// Draws the page at the rate in the clicked item's Tag.
        /// </summary>
        private void OnZoomRateClick(object sender, EventArgs e) {
            if (this.m_TiffData == null) {
                return;
            }
            double zoomRate = (double)((ToolStripItem)sender).Tag;
            this.m_TiffData.SetZoomFactor(this.m_PanImageViewer.GetPictureBoxSize(), zoomRate);
            this.m_PanImageViewer.SetZoom(zoomRate);
        }
    }
}
