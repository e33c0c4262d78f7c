using System.Windows.Forms;

namespace TiffViewer {
    internal partial class MainForm : Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.m_ToolStrip = new System.Windows.Forms.ToolStrip();
            this.m_OpenButton = new System.Windows.Forms.ToolStripButton();
            this.m_ThumbnailPanel = new TiffViewer.ThumbnailPanel();
            this.m_PanImageViewer = new TiffViewer.PanImageViewer();
            this.m_OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.m_ToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_ToolStrip
            // 
            this.m_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_OpenButton});
            this.m_ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.m_ToolStrip.Name = "m_ToolStrip";
            this.m_ToolStrip.Size = new System.Drawing.Size(784, 25);
            this.m_ToolStrip.TabIndex = 0;
            // 
            // m_OpenButton
            // 
            this.m_OpenButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_OpenButton.Name = "m_OpenButton";
            this.m_OpenButton.Text = "Open...";
            this.m_OpenButton.Click += new System.EventHandler(this.OnOpenClick);
            // 
            // m_ThumbnailPanel
            // 
            this.m_ThumbnailPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_ThumbnailPanel.Location = new System.Drawing.Point(0, 25);
            this.m_ThumbnailPanel.Name = "m_ThumbnailPanel";
            this.m_ThumbnailPanel.Size = new System.Drawing.Size(150, 536);
            this.m_ThumbnailPanel.TabIndex = 1;
            // 
            // m_PanImageViewer
            // 
            this.m_PanImageViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PanImageViewer.Location = new System.Drawing.Point(150, 25);
            this.m_PanImageViewer.Name = "m_PanImageViewer";
            this.m_PanImageViewer.Size = new System.Drawing.Size(634, 536);
            this.m_PanImageViewer.TabIndex = 2;
            // 
            // m_OpenFileDialog
            // 
            this.m_OpenFileDialog.Filter = "TIFF files (*.tif;*.tiff)|*.tif;*.tiff|All files (*.*)|*.*";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.m_PanImageViewer);
            this.Controls.Add(this.m_ThumbnailPanel);
            this.Controls.Add(this.m_ToolStrip);
            this.Name = "MainForm";
            this.Text = "TiffViewer";
            this.m_ToolStrip.ResumeLayout(false);
            this.m_ToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ToolStrip m_ToolStrip;
        private ToolStripButton m_OpenButton;
        private ThumbnailPanel m_ThumbnailPanel;
        private PanImageViewer m_PanImageViewer;
        private OpenFileDialog m_OpenFileDialog;
    }
}
