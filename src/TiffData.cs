/*
 * Holds a multi-page image file opened once, tracks the current page and zoom settings, and
 * produces a scaled render of the current page plus centered thumbnails of any page.
 * GetScaledBitmap derives the zoom rate from the viewer size in the fit modes, renders the page at
 * that rate and caches the result. SetCurrentPage, SetZoomMode and SetZoomFactor each clear that
 * cache, so the next call renders again. GetThumbnail opens the file anew for each call, leaving
 * the active frame of the main bitmap unchanged.
 */
using System.Drawing;
using System.Drawing.Imaging;
using TiffViewerLib;

namespace TiffViewer{
    internal class TiffDocument{
        Bitmap fullBitmap;
        /// <summary>
        /// Cached render of the current page at the current zoom; null means the next
        /// GetScaledBitmap call renders it again.
        /// </summary>
        Bitmap viewBitmap = null;
        int currentPageNo = 0;
        string fileName = "";
        /// <summary>
        /// Scale factor applied to the page; 1 until a fit mode computes one, and in ZoomRate mode
        /// the value last given to SetZoomFactor.
        /// </summary>
        double zoomRate =1;
        ZoomMode zoomMode =ZoomMode.FitImage;
        public TiffDocument(string fileName){
            this.fileName = fileName;
            fullBitmap = (Bitmap)Image.FromFile(fileName);
        }
        public int PageCount{
            get{
                return fullBitmap.GetFrameCount (System.Drawing.Imaging.FrameDimension.Page);
            }

        }
        public Bitmap GetSourceImage(){
            return this.fullBitmap;
        }
        /// <summary>
        /// 現在のページ番号を取得します。
        /// </summary>
        public int CurrentPage{
            get{
                return this.currentPageNo;
            }
        }
        public ZoomMode CurrentZoomMode{
            get{
                return this.zoomMode;
            }
        }
        public double ZoomFactor
        {
            get
            {
                return this.zoomRate;
            }
        }

        public Bitmap GetScaledBitmap(Size viewerSize){
            // A cached render is returned whatever viewerSize is passed, so a new viewer size
            // takes effect only after a setter clears the cache.
            if (viewBitmap != null){
                return this.viewBitmap;
            }
            if (zoomMode == ZoomMode.FitWidth)
            {
                Size fullBmapSize = GetSourceImage().Size;
                zoomRate = (double)viewerSize.Width / fullBmapSize.Width;
            }else if(zoomMode == ZoomMode.FitImage){
                Size fullBmapSize = GetSourceImage().Size;
                double xzoomRate = (double)viewerSize.Width / fullBmapSize.Width;
                double yzoomRate = (double)viewerSize.Height / fullBmapSize.Height;
                // Taking the smaller ratio lets the whole page fit: a 400x300 viewer and an
                // 800x400 page give ratios 0.5 and 0.75, so the rate is 0.5 and the render is
                // 400x200.
                if (yzoomRate > xzoomRate) {
                    zoomRate = xzoomRate;
                }
                else {
                    zoomRate = yzoomRate;
                }
            }
            viewBitmap = new Bitmap(
                fullBitmap ,new Size((int)(fullBitmap.Width*zoomRate),
                                     (int)(fullBitmap.Height*zoomRate))
                                       );
            return this.viewBitmap;
        }
        public void SetCurrentPage(int pageNo){
            this.currentPageNo = pageNo;
            // 指定したページに切り替える
            fullBitmap.SelectActiveFrame(FrameDimension.Page, pageNo);
            // The cached render shows the previous page; clearing it makes the next
            // GetScaledBitmap draw the frame just selected.
            viewBitmap = null;
        }
        public void SetZoomMode(ZoomMode zoomMode){
            this.zoomMode = zoomMode;
            viewBitmap = null;
        }
        public void SetZoomFactor(Size viewerSize,double zoomRate){
            // A fit mode would compute the rate again from the viewer size.
            this.zoomMode = ZoomMode.ZoomRate;
            this.zoomRate = zoomRate;
            viewBitmap = null;
        }
        public Bitmap GetThumbnail(int pageNo, Size thumbnailSize){
            Image imgNorm = Image.FromFile(fileName); //原画像読込
            imgNorm.SelectActiveFrame(FrameDimension.Page, pageNo);
            Size normSize = imgNorm.Size;
            // The larger shrink ratio keeps both sides inside the box: an 800x400 page in a
            // 100x100 box gives ratios 8 and 4, so zoom is 8, and a 100x50 image is drawn at left
            // 0, top 25.
            double xZoom = (double)normSize.Width / thumbnailSize.Width;
            double yZoom = (double)normSize.Height / thumbnailSize.Height;
            double zoom = xZoom;
            if (yZoom > xZoom) {
                zoom = yZoom;
            }
            // 縮小倍率より大きさを取得します。
            int scaledWidth = (int)(normSize.Width / zoom);
            int scaledHeight = (int)(normSize.Height / zoom);
            // 大きさを画像の中心になるように左端と上端を取得します。
            int left = (thumbnailSize.Width - scaledWidth) / 2;
            int top = (thumbnailSize.Height - scaledHeight) / 2;
            // サムネイルの大きさで作成します。
            Bitmap canvas = new Bitmap(thumbnailSize.Width, thumbnailSize.Height);
            using (Bitmap normalBmp = new Bitmap(imgNorm,scaledWidth, scaledHeight))
            using (Graphics g = Graphics.FromImage(canvas)) {
                // 原画像を縮小した画像を作成して元画像を中心の位置に描写します。
                g.DrawImage(normalBmp,left, top);
            }
            // Only the reopened image is released here; the returned canvas belongs to the caller.
            imgNorm.Dispose();
            return canvas;
        }
    }
}

namespace TiffViewerLib{
    /// <summary>
    /// FitWidth and FitImage make GetScaledBitmap derive the rate from the viewer size, while
    /// ZoomRate leaves the stored rate as it is.
    /// </summary>
    public enum ZoomMode {
        /// <summary>
        /// 幅を合わせる
        /// </summary>
        FitWidth,
        /// <summary>
        /// イメージ画面に合わせる
        /// </summary>
        FitImage,
        /// <summary>
        /// 指定したズーム率で表示する
        /// </summary>
        ZoomRate
    }
}
