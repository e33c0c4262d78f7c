using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TiffViewer {
    internal partial class PanImageViewer : UserControl {
        private TiffDocument m_TiffData;
        /// <summary>
        /// Holds the scaled page. Dragging draws it at an offset onto a new canvas, so this bitmap
        /// itself is never shifted.
        /// </summary>
        private Bitmap view; // DrawViewに表示されているウィンドウ
        public PageChangedHandler PageChanged;
                             // 移動距離を保存する
        private Point offset = new Point(0, 0);
        /// <summary>
        /// Pointer position where the current drag started. The total offset is updated
        /// only on mouse up.
        /// </summary>
        private Point mousePoint = new Point(0, 0);
        // マウスでドラッグされているかどうかを記憶する
        private bool isDragging;
        public delegate void PageChangedHandler(object sender, int pageNo);

        public PanImageViewer() {
            this.InitializeComponent();
        }
        /// <summary>
        /// 画像データを読み込みました時に実行する処理
        /// </summary>
        /// <param name="data">読み込んだイメージデータ</param>
        public void SetDocument(TiffDocument data) {
            m_TiffData = data;
        }
        public Size GetPictureBoxSize() {
            return this.m_PictureBox.Size;
        }
        /// <summary>
        /// ナビゲーションボタン押した時に実行する処理
        /// </summary>
        public void RefreshView() {
            // ナビゲーションボタンを押した時に実行する処理
            try {
                Render();
            } catch (System.Exception) {
            }
        }
        /// <summary>
        /// ズーム率指定した時に実行する処理
        /// </summary>
        /// <param name="zoomMode">選択したズーム方公式</param>
        public void SetZoomMode(TiffViewerLib.ZoomMode zoomMode) {
            try {
                this.Render();
            } catch (System.Exception) {
            }
        }
        /// <summary>
        /// ズーム率を変更したときに実行する処理
        /// </summary>
        /// <param name="zoomRate">変更したズーム率</param>
        public void SetZoom(double zoomRate) {
            this.Render();
        }

        /// <summary>
        /// PictureBoxに画像を描画する
        /// </summary>
        public void Render() {
            try {
                if (m_TiffData == null){
                    return;
                }
                Image shown = this.m_PictureBox.Image;
                bool isCanvas = shown != this.view;
                // Returns the document's cached scaled page if there is one. A new one is built
                // only after the page, zoom mode or zoom factor has changed.
                this.view = this.m_TiffData.GetScaledBitmap(GetPictureBoxSize());
                this.m_PictureBox.Image = this.view;
                // A drag leaves its last canvas shown until this render replaces it.
                if (isCanvas) {
                    shown.Dispose();
                }
                // 移動距離を0にする
                offset = new Point(0, 0);
                // Every render puts the page back at the top-left, so a drag after a page or zoom
                // change starts from no offset.
                mousePoint = new Point(0, 0);
            } catch (System.Exception) {
            }
        }
        /// <summary>
        /// The PictureBox fills the control, so this also fires when the control is resized.
        /// </summary>
        private void OnGraphicSizeChanged(object sender, System.EventArgs e) {
            // 画像ファイルを描画
            this.Render();
        }
        // PictureBox上でマウスのボタンが押されたとき
        private void OnMouseDown(object sender, MouseEventArgs e) {
            try{
                // マウスでドラッグされていることを記憶する
                isDragging = true;
                // ドラッグされた最初の位置を記憶する
                this.mousePoint = e.Location;
            } catch (System.Exception){
            }
        }
        // PictureBox上でマウスのボタンが離されたとき
        private void OnMouseUp(object sender, MouseEventArgs e) {
            try {
                // Only a release that follows a press inside the PictureBox ends a drag.
                if (isDragging == false) {
                    return;
                }
                isDragging = false;
                // Example: press at (10,10) and release at (40,25) add (30,15) to the offset.
                int x = e.Location.X - this.mousePoint.X;
                int y = e.Location.Y - this.mousePoint.Y;
                // 移動距離を計算する
                this.offset = new Point(this.offset.X + x, this.offset.Y + y);
            } catch (System.Exception){
            }
        }

        // PictureBox上でマウスポインタが移動したとき
        private void OnMouseMove(object sender, MouseEventArgs e) {
            try {
                if (isDragging == false) {
                    return;
                }
                // The delta is measured from the drag start and added to the offset kept from
                // earlier drags. The image follows the pointer, and offset stays unchanged until
                // release.
                int x = e.Location.X - this.mousePoint.X;
                int y = e.Location.Y - this.mousePoint.Y;
                // 画像を描画するPictureBoxと同じサイズの新規イメージを作る
                Bitmap canvas = new Bitmap(this.m_PictureBox.Width, this.m_PictureBox.Height);
                // Graphicオブジェクトを作る
                using (Graphics g = Graphics.FromImage(canvas)) {
                    // PictureBoxのGraphicsオブジェクトに描画しても消えないように
                    // 同じ大きさのBitmapに描画して、PictureBox1.Imageプロパティをし直す
                    // 図形を描く
                    g.DrawImage(this.view, this.offset.X + x, this.offset.Y + y);
                }
                // Graphicオブジェクトのリソースを解放する
                // イメージを表示する
                Image shown = this.m_PictureBox.Image;
                this.m_PictureBox.Image = canvas;
                // The canvas of the previous move is no longer needed. The scaled page is kept.
                if (shown != this.view) {
                    shown.Dispose();
                }

            } catch (System.Exception) {
            }
        }
    }
}
