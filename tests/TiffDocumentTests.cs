/*
 * Tests TiffDocument on its own against pages.tif: the scaled size in each zoom mode, how a zoom
 * rate lasts across a page change, and where a thumbnail sits. Each test gets a fresh document
 * from the field.
 */
using System.Drawing;
using TiffViewerLib;
using Xunit;

namespace TiffViewer.Tests {
    public class TiffDocumentTests {
        private readonly TiffDocument document = new TiffDocument("pages.tif");

        [Fact]
        public void FitImageTakesTheSmallerRatioOfTheCurrentPage() {
            Assert.Equal(ZoomMode.FitImage, this.document.CurrentZoomMode);
            // 160x80 in 400x300: the width limits.
            Assert.Equal(new Size(400, 200), this.document.GetScaledBitmap(new Size(400, 300)).Size);
            // 30x90 in 400x300: the height limits.
            this.document.SetCurrentPage(2);
            // 30x90 in 400x300 gives ratios 13.3 and 3.33; the smaller one yields 100x300.
            Assert.Equal(new Size(100, 300), this.document.GetScaledBitmap(new Size(400, 300)).Size);
        }

        [Fact]
        public void FitWidthScalesToTheViewerWidth() {
            this.document.SetCurrentPage(2);
            this.document.SetZoomMode(ZoomMode.FitWidth);
            // 400/30 is about 13.33, so 90 rows become 1200.
            Assert.Equal(new Size(400, 1200), this.document.GetScaledBitmap(new Size(400, 300)).Size);
        }

        [Fact]
        public void ZoomFactorSetInAFitModeIsKeptAsSet() {
            this.document.SetZoomFactor(new Size(400, 300), 2);
            // Setting a factor switches the mode to ZoomRate.
            Assert.Equal(ZoomMode.ZoomRate, this.document.CurrentZoomMode);
            Assert.Equal(new Size(320, 160), this.document.GetScaledBitmap(new Size(400, 300)).Size);
            this.document.SetCurrentPage(2);
            // The factor 2 carries over to page 3: 30x90 becomes 60x180.
            Assert.Equal(new Size(60, 180), this.document.GetScaledBitmap(new Size(400, 300)).Size);
        }

        [Fact]
        public void ThumbnailIsCentredAndLeavesTheCurrentPage() {
            // 160x80 becomes 100x50, 25 down from the top.
            Bitmap wide = this.document.GetThumbnail(0, new Size(100, 100));
            Assert.Equal(Color.Red.ToArgb(), wide.GetPixel(50, 25).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), wide.GetPixel(50, 74).ToArgb());
            // Rows 25 to 74 hold the 50-row image, so rows 24 and 75 are outside it.
            Assert.NotEqual(Color.Red.ToArgb(), wide.GetPixel(50, 24).ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), wide.GetPixel(50, 75).ToArgb());
            // 30x90 becomes 33x100, 33 in from the left (its edge columns are blended).
            Bitmap tall = this.document.GetThumbnail(2, new Size(100, 100));
            // Columns 33 and 65 are the blended edges, so the pure checks use 34 and 64.
            Assert.Equal(Color.Green.ToArgb(), tall.GetPixel(34, 50).ToArgb());
            Assert.Equal(Color.Green.ToArgb(), tall.GetPixel(64, 50).ToArgb());
            Assert.NotEqual(Color.Green.ToArgb(), tall.GetPixel(32, 50).ToArgb());
            Assert.NotEqual(Color.Green.ToArgb(), tall.GetPixel(66, 50).ToArgb());
            // Page 1 is still current after the thumbnail of page 3 was drawn.
            Assert.Equal(new Size(160, 80), this.document.GetSourceImage().Size);
        }
    }
}
