using System;
using System.Windows.Forms;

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
    }
}
