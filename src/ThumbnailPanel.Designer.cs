using System.Collections.Generic;
using System.Windows.Forms;

namespace TiffViewer {
    internal partial class ThumbnailPanel : UserControl {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.m_ListView = new System.Windows.Forms.ListView();
            this.m_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // m_ListView
            // 
            this.m_ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ListView.Location = new System.Drawing.Point(0, 0);
            this.m_ListView.Name = "m_ListView";
            this.m_ListView.Size = new System.Drawing.Size(150, 402);
            this.m_ListView.TabIndex = 0;
            this.m_ListView.UseCompatibleStateImageBehavior = false;
            this.m_ListView.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.OnRetrieveItem);
            this.m_ListView.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            // 
            // m_ImageList
            // 
            this.m_ImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.m_ImageList.ImageSize = new System.Drawing.Size(100, 100);
            this.m_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ThumbnailPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_ListView);
            this.Location = new System.Drawing.Point(10, 0);
            this.Name = "ThumbnailPanel";
            this.Size = new System.Drawing.Size(150, 402);
            this.ResumeLayout(false);
        }

        #endregion

        private ListView m_ListView;
        private ImageList m_ImageList;
        private Dictionary<int, int> imageIndexOfPage = new Dictionary<int, int>();
    }
}
