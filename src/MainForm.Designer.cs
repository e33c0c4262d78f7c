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
            this.m_PageSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.m_FirstButton = new System.Windows.Forms.ToolStripButton();
            this.m_PreviousButton = new System.Windows.Forms.ToolStripButton();
            this.m_NextButton = new System.Windows.Forms.ToolStripButton();
            this.m_LastButton = new System.Windows.Forms.ToolStripButton();
            this.m_ZoomSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.m_FitWidthButton = new System.Windows.Forms.ToolStripButton();
            this.m_FitImageButton = new System.Windows.Forms.ToolStripButton();
            this.m_ZoomRateButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.m_Zoom50MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Zoom100MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_Zoom200MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ThumbnailPanel = new TiffViewer.ThumbnailPanel();
            this.m_PanImageViewer = new TiffViewer.PanImageViewer();
            this.m_OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.m_ToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_ToolStrip
            // 
            this.m_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_OpenButton,
            this.m_PageSeparator,
            this.m_FirstButton,
            this.m_PreviousButton,
            this.m_NextButton,
            this.m_LastButton,
            this.m_ZoomSeparator,
            this.m_FitWidthButton,
            this.m_FitImageButton,
            this.m_ZoomRateButton});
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
            // m_FirstButton
            // 
            this.m_FirstButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_FirstButton.Name = "m_FirstButton";
            this.m_FirstButton.Text = "|<";
            this.m_FirstButton.ToolTipText = "First page";
            this.m_FirstButton.Click += new System.EventHandler(this.OnFirstClick);
            // 
            // m_PreviousButton
            // 
            this.m_PreviousButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_PreviousButton.Name = "m_PreviousButton";
            this.m_PreviousButton.Text = "<";
            this.m_PreviousButton.ToolTipText = "Previous page";
            this.m_PreviousButton.Click += new System.EventHandler(this.OnPreviousClick);
            // 
            // m_NextButton
            // 
            this.m_NextButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_NextButton.Name = "m_NextButton";
            this.m_NextButton.Text = ">";
            this.m_NextButton.ToolTipText = "Next page";
            this.m_NextButton.Click += new System.EventHandler(this.OnNextClick);
            // 
            // m_LastButton
            // 
            this.m_LastButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_LastButton.Name = "m_LastButton";
            this.m_LastButton.Text = ">|";
            this.m_LastButton.ToolTipText = "Last page";
            this.m_LastButton.Click += new System.EventHandler(this.OnLastClick);
            // 
            // m_FitWidthButton
            // 
            this.m_FitWidthButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_FitWidthButton.Name = "m_FitWidthButton";
            this.m_FitWidthButton.Text = "Fit width";
            this.m_FitWidthButton.Click += new System.EventHandler(this.OnFitWidthClick);
            // 
            // m_FitImageButton
            // 
            this.m_FitImageButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_FitImageButton.Name = "m_FitImageButton";
            this.m_FitImageButton.Text = "Fit image";
            this.m_FitImageButton.Click += new System.EventHandler(this.OnFitImageClick);
            // 
            // m_ZoomRateButton
            // 
            this.m_ZoomRateButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_ZoomRateButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_Zoom50MenuItem,
            this.m_Zoom100MenuItem,
            this.m_Zoom200MenuItem});
            this.m_ZoomRateButton.Name = "m_ZoomRateButton";
            this.m_ZoomRateButton.Text = "Zoom";
            // 
            // m_Zoom50MenuItem
            // 
            this.m_Zoom50MenuItem.Name = "m_Zoom50MenuItem";
            this.m_Zoom50MenuItem.Tag = 0.5D;
            this.m_Zoom50MenuItem.Text = "50%";
            this.m_Zoom50MenuItem.Click += new System.EventHandler(this.OnZoomRateClick);
            // 
            // m_Zoom100MenuItem
            // 
            this.m_Zoom100MenuItem.Name = "m_Zoom100MenuItem";
            this.m_Zoom100MenuItem.Tag = 1D;
            this.m_Zoom100MenuItem.Text = "100%";
            this.m_Zoom100MenuItem.Click += new System.EventHandler(this.OnZoomRateClick);
            // 
            // m_Zoom200MenuItem
            // 
            this.m_Zoom200MenuItem.Name = "m_Zoom200MenuItem";
            this.m_Zoom200MenuItem.Tag = 2D;
            this.m_Zoom200MenuItem.Text = "200%";
            this.m_Zoom200MenuItem.Click += new System.EventHandler(this.OnZoomRateClick);
            // 
            // m_ThumbnailPanel
            // 
            this.m_ThumbnailPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_ThumbnailPanel.Location = new System.Drawing.Point(0, 25);
            this.m_ThumbnailPanel.Name = "m_ThumbnailPanel";
            this.m_ThumbnailPanel.Size = new System.Drawing.Size(150, 536);
            this.m_ThumbnailPanel.TabIndex = 1;
            this.m_ThumbnailPanel.PageSelected += new TiffViewer.ThumbnailPanel.PageSelectedHandler(this.OnPageSelected);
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
        private ToolStripSeparator m_PageSeparator;
        private ToolStripButton m_FirstButton;
        private ToolStripButton m_PreviousButton;
        private ToolStripButton m_NextButton;
        private ToolStripButton m_LastButton;
        private ToolStripSeparator m_ZoomSeparator;
        private ToolStripButton m_FitWidthButton;
        private ToolStripButton m_FitImageButton;
        private ToolStripDropDownButton m_ZoomRateButton;
        private ToolStripMenuItem m_Zoom50MenuItem;
        private ToolStripMenuItem m_Zoom100MenuItem;
        private ToolStripMenuItem m_Zoom200MenuItem;
        private ThumbnailPanel m_ThumbnailPanel;
        private PanImageViewer m_PanImageViewer;
        private OpenFileDialog m_OpenFileDialog;
    }
}
