/*
 * Shows one thumbnail per page of a TiffDocument in a virtual-mode list view and reports the page
 * the user picks. SetDocument empties the list, the image list and the page-to-image map, then
 * sets the virtual size to the page count, so the list view asks OnRetrieveItem for items as it
 * needs them. EnsureSelectedVisible selects the document's current page from code while a flag is
 * set, so that selection does not raise PageSelected. SetDocument must run before any item is
 * requested, since OnRetrieveItem and EnsureSelectedVisible read the document.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TiffViewer {
    internal partial class ThumbnailPanel : UserControl {
        private TiffDocument tiffData;
        public PageSelectedHandler PageSelected;
        private bool isSelectByCode = false;
        public delegate void PageSelectedHandler(object sender, int pageNo);
        public ThumbnailPanel() {
            this.InitializeComponent();
            // 大アイコン表示画像のサイズを100×100にセット
            this.m_ImageList.ImageSize = new Size(100, 100);
            // リストビューの設定
            this.m_ListView.BackColor = Color.LightGray;
            this.m_ListView.HideSelection = false;
            this.m_ListView.LargeImageList = this.m_ImageList;
            this.m_ListView.MultiSelect = false;
            this.m_ListView.View = System.Windows.Forms.View.LargeIcon;
            this.m_ListView.VirtualMode = true;
        }
        /// <summary>
        /// 画像データを読み込みました時に実行する処理
        /// </summary>
        /// <param name="data">読み込んだイメージデータ</param>
        public void SetDocument(TiffDocument data) {
            tiffData = data;
            // イメージリストクリア
            this.m_ListView.VirtualListSize = 0;
            // 画像もクリア
            this.m_ImageList.Images.Clear();
            // imageIndexOfPage is cleared together with the image list
            // so the two indexes stay matched.
            this.imageIndexOfPage.Clear();
            // データを再読み込みする
            this.m_ListView.VirtualListSize = data.PageCount;
        }

        /// <summary>
        /// リストアイテムを取得する時に実行する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRetrieveItem(object sender, RetrieveVirtualItemEventArgs e) {
            int i = e.ItemIndex;
            // Each page's thumbnail is rendered only on its first request and its image-list index
            // is cached. Indexes follow retrieval order, not page order: if page 3 is asked for
            // before page 0, they get image indexes 0 and 1, so the map is needed.
            if (!imageIndexOfPage.ContainsKey(i)) {
                Bitmap thumbnail = this.tiffData.GetThumbnail(i, this.m_ImageList.ImageSize);
                // サムネイルを配列管理しているイメージリストに追加
                int imageIndex = this.m_ImageList.Images.Count;
                m_ImageList.Images.Add(thumbnail);
                imageIndexOfPage[i] = imageIndex;
            }
            // リストアイテムを作成
            e.Item = new ListViewItem("Page " + (i + 1).ToString(), imageIndexOfPage[i]);
        }
        /// <summary>
        /// ナビゲーションボタン押した時に実行する処理
        /// </summary>
        public void EnsureSelectedVisible() {
            // ナビゲーションボタンを押した時に実行する処理
            this.isSelectByCode = true;
            // 指定したページ判断
            this.m_ListView.Items[tiffData.CurrentPage].Selected = true;
            // 指定したページをビュー画面の範囲内になるようにする
            this.m_ListView.EnsureVisible(tiffData.CurrentPage);
            this.isSelectByCode = false;
        }
        /// <summary>
        /// アイテム選択変更処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedIndexChanged(object sender, System.EventArgs e) {
            if (this.isSelectByCode == true) {
                return;
            }
            // The event also fires when the selection is cleared, which leaves no index to report.
            if (this.m_ListView.SelectedIndices.Count < 1) {
                return;
            }
            // 選択したページの取得
            int pageNo = this.m_ListView.SelectedIndices[0];
            // Null when nothing has subscribed, in which case the selection is not reported.
            if (PageSelected != null) {
                PageSelected(this, pageNo);
            }
        }
    }
}
