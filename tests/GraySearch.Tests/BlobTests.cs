using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxFVXCOMBLOBLib;
using FVDATASLib;
using FVXCOMBLOBLib;
using FVXCOMIMAGELib;
using Xunit;
using static GraySearch.Tests.FormDriver;

namespace GraySearch.Tests
{
    // AxFvxBlob as a program uses it, on a 40x30 white picture whose blob numbers (raster order) are:
    // 0 the white ground, 1 a black 8x4 bar, 2 a black 12x8 block with two white holes (4: 2x2, 5: 3x2),
    // 3 a black diagonal of 5 pixels, 6 a black 2x2 square, 7 a black 6x6 square touching the bottom edge.
    public class BlobTests
    {
        static bool Black(int x, int y)
        {
            return (x >= 3 && x <= 10 && y >= 3 && y <= 6)
                || (x >= 14 && x <= 25 && y >= 3 && y <= 10 && !(y >= 5 && y <= 6 && (x == 16 || x == 17 || (x >= 21 && x <= 23))))
                || (x >= 30 && x <= 34 && y == x - 27)
                || (x >= 10 && x <= 11 && y >= 20 && y <= 21)
                || (x >= 30 && x <= 35 && y >= 24);
        }

        static FvxImage Picture()
        {
            FvxImage image = new FvxImage { ImageWidth = 40, ImageHeight = 30 };
            for (int y = 0; y < 30; y++)
                for (int x = 0; x < 40; x++)
                    image.Pixels[y * image.Stride + x] = Black(x, y) ? (byte)20 : (byte)230;
            return image;
        }

        static AxFvxBlob NewBlob()
        {
            AxFvxBlob blob = new AxFvxBlob();
            ((ISupportInitialize)blob).BeginInit();
            ((ISupportInitialize)blob).EndInit();
            return blob;
        }

        static int[] Found(AxFvxBlob blob, FvxImage image)
        {
            blob.Execute(image, out int count);
            return Enumerable.Range(0, count).Select(blob.GetBlobNo).ToArray();
        }

        static int ErrReport(AxFvxBlob blob)
        {
            blob.GetErrReport(out int code);
            return code;
        }

        [Fact]
        public void ColourSizesAreaEdgeAndArrangeDecideTheResults()
        {
            AxFvxBlob blob = NewBlob();
            FvxImage image = Picture();

            Assert.Equal(new[] { 1, 3, 2, 6, 7 }, Found(blob, image));
            blob.Arrange = ARRANGE_TYPE.LEFT_TO_UP_DOWN;
            Assert.Equal(new[] { 1, 6, 2, 3, 7 }, Found(blob, image));
            blob.Arrange = ARRANGE_TYPE.DOWN_TO_RIGHT_LEFT;
            Assert.Equal(new[] { 7, 6, 2, 3, 1 }, Found(blob, image));
            blob.Arrange = ARRANGE_TYPE.UP_TO_LEFT_RIGHT;
            blob.angle = 90;
            Assert.Equal(new[] { 7, 3, 2, 6, 1 }, Found(blob, image));
            blob.angle = 0;
            blob.MinSize = 10;
            blob.MaxSize = 40;
            Assert.Equal(new[] { 1, 7 }, Found(blob, image));
            blob.WindowTouch = WINDOW_TOUCH_TYPE.OFF;
            blob.ExecuteHrms(image, out int count);
            Assert.Equal(1, count);
            Assert.Equal(1, blob.GetBlobNo(0));

            blob.MinSize = 0;
            blob.MaxSize = 1000;
            blob.WindowTouch = WINDOW_TOUCH_TYPE.ON;
            blob.SetInspectArea(new FvRectangle { xs = 0, ys = 0, xe = 8, ye = 25 });
            Assert.Equal(8, blob.InpArea_EX);
            Assert.Single(Found(blob, image));
            Assert.Equal(24, blob.GetResultArea(0));
            blob.WindowTouch = WINDOW_TOUCH_TYPE.OFF;
            Assert.Empty(Found(blob, image));
            blob.InpArea_EX = 12;
            FvRectangle area = new FvRectangle();
            blob.GetInspectArea(area);
            Assert.Equal(new double[] { 0, 0, 12, 25 }, new[] { area.xs, area.ys, area.xe, area.ye });
            blob.Execute(image, out count);
            Assert.Equal(new[] { 32, 4 }, new[] { blob.GetResultArea(0), blob.GetResultArea(1) });
        }

        [Fact]
        public void TheChosenColourIsEightConnectedTheOtherFourConnected()
        {
            AxFvxBlob blob = NewBlob();
            blob.Color = COLOR_TYPE.WHITE_COLOR;
            blob.WindowTouch = WINDOW_TOUCH_TYPE.OFF;
            FvxImage image = Picture();

            // the black diagonal falls into five regions (3, 4, 7, 8, 9), so the holes become 5 and 6
            Assert.Equal(new[] { 5, 6 }, Found(blob, image));
            FvBlobResult last = new FvBlobResult();
            blob.GetResultFromBlobNo(9, last);
            Assert.Equal(new[] { 1, 34, 7 }, new[] { last.area, (int)last.x, (int)last.y });
            Assert.Equal(0, blob.GetParentFromBlobNo(4));
            Assert.Equal(2, blob.GetParentFromBlobNo(6));
        }

        [Fact]
        public void EachResultIsMeasured()
        {
            AxFvxBlob blob = NewBlob();
            blob.Execute(Picture(), out _);

            // 0: the 8x4 bar
            Assert.Equal(32, blob.GetResultArea(0));
            Assert.Equal(20, blob.GetResultPerim(0));
            FvRectangle minMax = new FvRectangle();
            blob.GetResultMinMax(0, minMax);
            Assert.Equal(new double[] { 3, 3, 10, 6 }, new[] { minMax.xs, minMax.ys, minMax.xe, minMax.ye });
            FvPoint centre = new FvPoint();
            blob.GetResultCenterOfGravity(0, centre);
            Assert.Equal(new[] { 6.5, 4.5 }, new[] { centre.x, centre.y });
            blob.GetResultMoment(0, out double mx, out double my, out double mxy, out double mx2, out double my2);
            Assert.Equal(new double[] { 208, 144, 936, 1520, 688 }, new[] { mx, my, mxy, mx2, my2 });
            FvEllipse ellipse = new FvEllipse();
            blob.GetResultEllipse(0, ellipse);
            Assert.Equal(2 * Math.Sqrt(5.25), ellipse.major, 6);
            Assert.Equal(2 * Math.Sqrt(1.25), ellipse.minor, 6);
            Assert.Equal(0, ellipse.angle, 6);
            FvRectangle bounds = new FvRectangle();
            blob.GetResultBoundingRectangle(0, bounds);
            Assert.Equal(new[] { -3.5, -1.5, 3.5, 1.5 }, new[] { bounds.xs, bounds.ys, bounds.xe, bounds.ye });
            blob.GetResultHoleAreaDist(0, out int holeArea, out int totalArea, out double ave, out double max, out double min);
            Assert.Equal(new double[] { 0, 32, 0, 0, 0 }, new[] { holeArea, totalArea, ave, max, min });

            // 1: the diagonal, along 45 degrees
            Assert.Equal(5, blob.GetResultArea(1));
            blob.GetResultEllipse(1, ellipse);
            Assert.Equal(new double[] { 32, 5, 4, 0, 45 }, new[] { ellipse.x, ellipse.y, ellipse.major, ellipse.minor, ellipse.angle }.Select(v => Math.Round(v, 6)));
            blob.GetResultBoundingRectangle(1, bounds);
            Assert.Equal(new[] { -2 * Math.Sqrt(2), 0, 2 * Math.Sqrt(2), 0 }.Select(v => Math.Round(v, 6)), new[] { bounds.xs, bounds.ys, bounds.xe, bounds.ye }.Select(v => Math.Round(v, 6)));

            // 2: the block with two holes, perimeter along its edge and around both holes
            Assert.Equal(54, blob.GetResultPerim(2));
            Assert.Equal(2, blob.GetResultHoleNum(2));
            double cx = 1674.0 / 86, cy = 569.0 / 86;
            double d1 = Math.Sqrt((cx - 16.5) * (cx - 16.5) + (cy - 5.5) * (cy - 5.5));
            double d2 = Math.Sqrt((cx - 22) * (cx - 22) + (cy - 5.5) * (cy - 5.5));
            blob.GetResultHoleAreaDist(2, out holeArea, out totalArea, out ave, out max, out min);
            Assert.Equal(new[] { 10, 96 }, new[] { holeArea, totalArea });
            Assert.Equal(new[] { (d1 + d2) / 2, d1, d2 }.Select(v => Math.Round(v, 6)), new[] { ave, max, min }.Select(v => Math.Round(v, 6)));
            blob.GetResultAbutBlob(2, out int abutting, out ave, out max, out min);
            Assert.Equal(3, abutting);
            Assert.Equal(Math.Round(d2, 6), Math.Round(min, 6));
            Assert.True(max > d1);
            blob.GetResultAbutBlob(0, out abutting, out _, out _, out _);
            Assert.Equal(1, abutting);

            FvBlobResult[] results = { new FvBlobResult(), new FvBlobResult(), new FvBlobResult() };
            blob.GetResult(2, results[0]);
            blob.GetResult2(2, results[1]);
            blob.GetResultFromBlobNo(2, results[2]);
            foreach (FvBlobResult r in results)
                Assert.Equal(new[] { 2, 86, 54, cx, cy, 14, 3, 25, 10, 2 },
                    new[] { r.blobNo, r.area, r.perimeter, r.x, r.y, r.xs, r.ys, r.xe, r.ye, r.holeNum });
        }

        [Fact]
        public void BlobTreeLinksParentsChildrenAndSiblings()
        {
            AxFvxBlob blob = NewBlob();
            blob.Execute(Picture(), out _);

            Assert.Equal(2, blob.GetBlobNo(2));
            int[] parents = Enumerable.Range(0, 8).Select(blob.GetParentFromBlobNo).ToArray();
            int[] children = Enumerable.Range(0, 8).Select(blob.GetChildFromBlobNo).ToArray();
            int[] siblings = Enumerable.Range(0, 8).Select(blob.GetSiblingFromBlobNo).ToArray();
            Assert.Equal(new[] { -1, 0, 0, 0, 2, 2, 0, -1 }, parents);
            Assert.Equal(new[] { 1, -1, 4, -1, -1, -1, -1, -1 }, children);
            Assert.Equal(new[] { 7, 2, 3, 6, 5, -1, -1, -1 }, siblings);
        }

        static string Outline(FvPointGroup group)
        {
            return string.Join(" ", Enumerable.Range(0, group.Count).Select(i => (FvPoint)group.Item2(i)).Select(p => p.x + "," + p.y));
        }

        [Fact]
        public void OutlinesAreTracedWithAllPixelsOrOnlyCorners()
        {
            AxFvxBlob blob = NewBlob();
            FvxImage image = Picture();
            blob.Execute(image, out _);
            FvPointGroup outline = new FvPointGroup();

            blob.GetResultPeriphry(image, 0, outline);
            Assert.Equal(20, outline.Count);
            blob.GetResultPeriphry(image, 0, outline, BLOB_VECTOR_TYPE.BLOB_VECTOR_ON);
            Assert.Equal("3,3 10,3 10,6 3,6", Outline(outline));
            blob.GetResultPeriphry(image, 1, outline, BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF);
            Assert.Equal("30,3 31,4 32,5 33,6 34,7 33,6 32,5 31,4", Outline(outline));
            blob.GetResultPeriphry(image, 1, outline, BLOB_VECTOR_TYPE.BLOB_VECTOR_ON);
            Assert.Equal("30,3 34,7", Outline(outline));
            blob.GetResultPeriphryFromBlobNo(image, 5, outline);
            Assert.Equal("21,5 22,5 23,5 23,6 22,6 21,6", Outline(outline));
            blob.GetResultPeriphryFromBlobNo(image, 5, outline, BLOB_VECTOR_TYPE.BLOB_VECTOR_ON);
            Assert.Equal("21,5 23,5 23,6 21,6", Outline(outline));
        }

        [Fact]
        public void BlobPaintSetsTheBlobsPixels()
        {
            AxFvxBlob blob = NewBlob();
            FvxImage image = Picture();
            blob.Execute(image, out _);

            blob.BlobPaintFromBlobNo(image, 5, COLOR_TYPE.BLACK_COLOR);
            blob.BlobPaintFromBlobNo(image, 2, COLOR_TYPE.WHITE_COLOR);
            Assert.Equal(new byte[] { 255, 0, 230 }, new[] { image.Pixels[3 * 40 + 14], image.Pixels[5 * 40 + 22], image.Pixels[5 * 40 + 16] });
            blob.Execute(image, out int count);
            Assert.Equal(new[] { 32, 5, 6, 4, 36 }, Enumerable.Range(0, count).Select(blob.GetResultArea));
        }

        [Fact]
        public void ErrorsGiveTheirCodesAndDialogsOpen()
        {
            AxFvxBlob blob = NewBlob();
            FvxImage colour = new FvxImage { BitPerPixel = 24, ImageType = FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_COLOR };
            Assert.Throws<COMException>(() => blob.Execute(colour, out _));
            Assert.Equal(5006, ErrReport(blob));
            blob.Execute(Picture(), out int count);
            Assert.Equal(0, ErrReport(blob));
            Assert.Throws<COMException>(() => blob.GetResult(count, new FvBlobResult()));
            Assert.Equal(5005, ErrReport(blob));
            Assert.Throws<COMException>(() => blob.GetParentFromBlobNo(8));
            Assert.Equal(5005, ErrReport(blob));
            Assert.Throws<COMException>(() => blob.BlobPaintFromBlobNo(colour, 1, COLOR_TYPE.WHITE_COLOR));
            Assert.Equal(5006, ErrReport(blob));

            Assert.Same(blob.GetOcx(), PropertyPageOf(blob.ShowPropertyPage));
            Func<string> message = CatchMessage();
            blob.ShowAboutBox();
            Assert.Contains("FvxBlob", message());
        }
    }
}
