// Stand-in for the FVX blob analysis control (FVXCOMBLOBLib.FvxBlob): labels the regions of both colours of an
// 8-bit grey image (below 128 black) inside the inspect area and measures those of the chosen colour.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FVDATASLib;
using FVXCOMIMAGELib;

namespace FVXCOMBLOBLib
{
    [Guid("e9480d2e-9624-11d5-8e38-00024404787b")]
    public class FvxBlob : IFvxBlob6
    {
        private const int ErrRange = 5005;   // an index or blob number out of range
        private const int ErrFormat = 5006;  // not an 8-bit grey image
        // E, SE, S, SW, W, NW, N, NE (y down): clockwise
        private static readonly int[] Dx = { 1, 1, 0, -1, -1, -1, 0, 1 };
        private static readonly int[] Dy = { 0, 1, 1, 1, 0, -1, -1, -1 };
        private int errCode;
        private List<Region> regions = new List<Region>();
        private List<Region> results = new List<Region>();
        private int[] labels;
        private int left, top, width, height;
        private bool whiteChosen;

        public WINDOW_TOUCH_TYPE WindowTouch { get; set; } = WINDOW_TOUCH_TYPE.ON;
        public COLOR_TYPE Color { get; set; }
        public ARRANGE_TYPE Arrange { get; set; }
        public double angle { get; set; }
        public int MinSize { get; set; }
        public int MaxSize { get; set; } = int.MaxValue;
        // -1: the whole image
        public int InpArea_SX { get; set; } = -1;
        public int InpArea_SY { get; set; } = -1;
        public int InpArea_EX { get; set; } = -1;
        public int InpArea_EY { get; set; } = -1;

        public void GetErrReport(out int ErrRep)
        {
            ErrRep = errCode;
        }

        public void SetInspectArea(object pIData)
        {
            FvRectangle area = (FvRectangle)pIData;
            InpArea_SX = (int)area.xs;
            InpArea_SY = (int)area.ys;
            InpArea_EX = (int)area.xe;
            InpArea_EY = (int)area.ye;
        }

        public void GetInspectArea(object pIData)
        {
            FvRectangle area = (FvRectangle)pIData;
            area.xs = InpArea_SX;
            area.ys = InpArea_SY;
            area.xe = InpArea_EX;
            area.ye = InpArea_EY;
        }

        public void Execute(object pIFvxImage, out int nCount)
        {
            FvxImage image = (FvxImage)pIFvxImage;
            if (!image.IsGray8)
                throw Fail(ErrFormat);
            Label(image);
            double a = angle * Math.PI / 180;
            int type = (int)Arrange;
            Func<Region, double> turnedX = r => r.X * Math.Cos(a) + r.Y * Math.Sin(a);
            Func<Region, double> turnedY = r => r.Y * Math.Cos(a) - r.X * Math.Sin(a);
            Func<Region, double> first = type < 4 ? turnedY : turnedX;
            Func<Region, double> second = type < 4 ? turnedX : turnedY;
            int firstSign = (type & 2) != 0 ? -1 : 1;
            int secondSign = (type & 1) != 0 ? -1 : 1;
            results = regions
                .Where(r => r.White == whiteChosen && r.Area >= MinSize && r.Area <= MaxSize
                    && !(r.TouchesEdge && WindowTouch == WINDOW_TOUCH_TYPE.OFF))
                .OrderBy(r => firstSign * first(r)).ThenBy(r => secondSign * second(r)).ToList();
            errCode = 0;
            nCount = results.Count;
        }

        public void ExecuteHrms(object pIFvxImage, out int nCount)
        {
            Execute(pIFvxImage, out nCount);
        }

        public void GetResult(int IndexNo, object pIResult)
        {
            Fill(Result(IndexNo), pIResult);
        }

        public void GetResult2(int IndexNo, object pIResult)
        {
            Fill(Result(IndexNo), pIResult);
        }

        public void GetResultFromBlobNo(int nBlobNo, object pResult)
        {
            Fill(Blob(nBlobNo), pResult);
        }

        public int GetResultArea(int IndexNo)
        {
            return Result(IndexNo).Area;
        }

        public int GetResultPerim(int IndexNo)
        {
            return Result(IndexNo).Perimeter;
        }

        public void GetResultMinMax(int IndexNo, object pRect)
        {
            Region r = Result(IndexNo);
            FvRectangle rect = (FvRectangle)pRect;
            rect.xs = r.MinX;
            rect.ys = r.MinY;
            rect.xe = r.MaxX;
            rect.ye = r.MaxY;
        }

        public int GetResultHoleNum(int IndexNo)
        {
            return Holes(Result(IndexNo)).Count;
        }

        public void GetResultCenterOfGravity(int IndexNo, object point)
        {
            Region r = Result(IndexNo);
            FvPoint centre = (FvPoint)point;
            centre.x = r.X;
            centre.y = r.Y;
        }

        public void GetResultMoment(int IndexNo, out double momentX, out double momentY, out double momentXY, out double momentX2, out double momentY2)
        {
            Region r = Result(IndexNo);
            momentX = r.Sx;
            momentY = r.Sy;
            momentXY = r.Sxy;
            momentX2 = r.Sxx;
            momentY2 = r.Syy;
        }

        public void GetResultEllipse(int IndexNo, object ellipse)
        {
            Region r = Result(IndexNo);
            FvEllipse e = (FvEllipse)ellipse;
            Axes(r, out double major, out double minor, out double theta);
            e.x = r.X;
            e.y = r.Y;
            e.major = major;
            e.minor = minor;
            e.angle = theta * 180 / Math.PI;
        }

        // the extent of the blob along the ellipse's major (xs..xe) and minor (ys..ye) axes, from its centre
        public void GetResultBoundingRectangle(int IndexNo, object rect)
        {
            Region r = Result(IndexNo);
            Axes(r, out _, out _, out double theta);
            double cos = Math.Cos(theta), sin = Math.Sin(theta);
            double[] u = Pixels(r).Select(p => (p.X - r.X) * cos + (p.Y - r.Y) * sin).ToArray();
            double[] v = Pixels(r).Select(p => (p.Y - r.Y) * cos - (p.X - r.X) * sin).ToArray();
            FvRectangle extent = (FvRectangle)rect;
            extent.xs = u.Min();
            extent.xe = u.Max();
            extent.ys = v.Min();
            extent.ye = v.Max();
        }

        public void GetResultHoleAreaDist(int IndexNo, out int holeArea, out int totalArea, out double holeDistAve, out double holeDistMax, out double holeDistMin)
        {
            Region r = Result(IndexNo);
            List<Region> holes = Holes(r);
            holeArea = holes.Sum(h => h.Area);
            totalArea = r.Area + holeArea;
            Distances(r, holes, out holeDistAve, out holeDistMax, out holeDistMin);
        }

        public void GetResultAbutBlob(int IndexNo, out int abutBlobNum, out double abutBlobDistAve, out double abutBlobDistMax, out double abutBlobDistMin)
        {
            Region r = Result(IndexNo);
            abutBlobNum = r.Abutting.Count;
            Distances(r, r.Abutting.Select(n => regions[n]).ToList(), out abutBlobDistAve, out abutBlobDistMax, out abutBlobDistMin);
        }

        public int GetBlobNo(int IndexNo)
        {
            return Result(IndexNo).No;
        }

        public int GetParentFromBlobNo(int nBlobNo)
        {
            return Blob(nBlobNo).Parent;
        }

        public int GetChildFromBlobNo(int nBlobNo)
        {
            return Blob(nBlobNo).Child;
        }

        public int GetSiblingFromBlobNo(int nBlobNo)
        {
            return Blob(nBlobNo).Sibling;
        }

        public void GetResultPeriphry(object pIFvxImage, int IndexNo, object pIResult, BLOB_VECTOR_TYPE sType = BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF)
        {
            Trace(Result(IndexNo), (FvPointGroup)pIResult, sType);
        }

        public void GetResultPeriphryFromBlobNo(object pIFvxImage, int nBlobNo, object pIResult, BLOB_VECTOR_TYPE sType = BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF)
        {
            Trace(Blob(nBlobNo), (FvPointGroup)pIResult, sType);
        }

        public void BlobPaintFromBlobNo(object pImage, int nBlobNo, COLOR_TYPE nColor)
        {
            FvxImage image = (FvxImage)pImage;
            if (!image.IsGray8)
                throw Fail(ErrFormat);
            foreach (Point p in Pixels(Blob(nBlobNo)))
                image.Pixels[p.Y * image.Stride + p.X] = nColor == COLOR_TYPE.WHITE_COLOR ? (byte)255 : (byte)0;
        }

        public void ShowPropertyPage()
        {
            Stubs.PropertyPage.Show(this, "FvxBlob");
        }

        public void AboutBox()
        {
            MessageBox.Show("FvxBlob: a stand-in for the FVX blob analysis control", "FvxBlob");
        }

        // Regions of both colours in raster order: the chosen colour 8-connected, the other 4-connected.
        private void Label(FvxImage image)
        {
            left = InpArea_SX < 0 ? 0 : InpArea_SX;
            top = InpArea_SY < 0 ? 0 : InpArea_SY;
            width = (InpArea_EX < 0 ? image.ImageWidth - 1 : InpArea_EX) - left + 1;
            height = (InpArea_EY < 0 ? image.ImageHeight - 1 : InpArea_EY) - top + 1;
            whiteChosen = Color == COLOR_TYPE.WHITE_COLOR;
            Func<int, bool> white = i => image.Pixels[(top + i / width) * image.Stride + left + i % width] >= 128;
            labels = Enumerable.Repeat(-1, width * height).ToArray();
            regions = new List<Region>();
            Stack<int> stack = new Stack<int>();
            for (int i = 0; i < labels.Length; i++)
            {
                if (labels[i] >= 0)
                    continue;
                Region r = new Region { No = regions.Count, White = white(i), First = i, MinX = int.MaxValue, MinY = int.MaxValue };
                regions.Add(r);
                int step = r.White == whiteChosen ? 1 : 2;
                labels[i] = r.No;
                stack.Push(i);
                while (stack.Count > 0)
                {
                    int p = stack.Pop();
                    int x = p % width, y = p / width;
                    r.Add(left + x, top + y);
                    r.TouchesEdge |= x == 0 || y == 0 || x == width - 1 || y == height - 1;
                    for (int d = 0; d < 8; d += step)
                    {
                        int q = (y + Dy[d]) * width + x + Dx[d];
                        if (Inside(x + Dx[d], y + Dy[d]) && labels[q] < 0 && white(q) == r.White)
                        {
                            labels[q] = r.No;
                            stack.Push(q);
                        }
                    }
                }
            }
            for (int i = 0; i < labels.Length; i++)
            {
                Region r = regions[labels[i]];
                bool border = false;
                for (int d = 0; d < 8; d += 2)
                {
                    int x = i % width + Dx[d], y = i / width + Dy[d];
                    if (!Inside(x, y))
                        border = true;
                    else if (labels[y * width + x] != r.No)
                    {
                        border = true;
                        r.Abutting.Add(labels[y * width + x]);
                    }
                }
                if (border)
                    r.Perimeter++;
            }
            // the pixel left of a region's first pixel lies in the region around it
            Dictionary<int, Region> last = new Dictionary<int, Region>();
            foreach (Region r in regions)
            {
                r.Parent = r.TouchesEdge ? -1 : labels[r.First - 1];
                if (r.Parent >= 0 && regions[r.Parent].Child < 0)
                    regions[r.Parent].Child = r.No;
                if (last.TryGetValue(r.Parent, out Region previous))
                    previous.Sibling = r.No;
                last[r.Parent] = r;
            }
        }

        // The outline from the region's first pixel, clockwise, each step to the first region pixel found
        // turning from the outside: 8 directions for the chosen colour, 4 for the other.
        private void Trace(Region r, FvPointGroup group, BLOB_VECTOR_TYPE sType)
        {
            int step = r.White == whiteChosen ? 1 : 2;
            int x = r.First % width, y = r.First / width;
            int look = step == 1 ? 5 : 6;
            List<Point> points = new List<Point>();
            List<int> moves = new List<int>();
            while (true)
            {
                int k = -1;
                for (int i = 0; i < 8 && k < 0; i += step)
                {
                    int d = (look + i) % 8;
                    if (Inside(x + Dx[d], y + Dy[d]) && labels[(y + Dy[d]) * width + x + Dx[d]] == r.No)
                        k = d;
                }
                if (moves.Count > 0 && y * width + x == r.First && k == moves[0])
                    break;
                points.Add(new Point(left + x, top + y));
                if (k < 0)
                    break;
                moves.Add(k);
                x += Dx[k];
                y += Dy[k];
                look = step == 1 ? (k + 7 - k % 2) % 8 : (k + 6) % 8;
            }
            group.Items.Clear();
            for (int i = 0; i < points.Count; i++)
                if (sType == BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF || moves.Count == 0 || moves[i] != moves[(i + moves.Count - 1) % moves.Count])
                    group.Items.Add(new FvPoint { x = points[i].X, y = points[i].Y });
        }

        private bool Inside(int x, int y)
        {
            return x >= 0 && y >= 0 && x < width && y < height;
        }

        private IEnumerable<Point> Pixels(Region r)
        {
            for (int y = r.MinY; y <= r.MaxY; y++)
                for (int x = r.MinX; x <= r.MaxX; x++)
                    if (labels[(y - top) * width + x - left] == r.No)
                        yield return new Point(x, y);
        }

        private List<Region> Holes(Region r)
        {
            return regions.Where(h => h.Parent == r.No).ToList();
        }

        // the radii and angle of the ellipse with the region's second moments
        private static void Axes(Region r, out double major, out double minor, out double theta)
        {
            double xx = r.Sxx / r.Area - r.X * r.X, yy = r.Syy / r.Area - r.Y * r.Y, xy = r.Sxy / r.Area - r.X * r.Y;
            double mean = (xx + yy) / 2, spread = Math.Sqrt((xx - yy) * (xx - yy) / 4 + xy * xy);
            major = 2 * Math.Sqrt(mean + spread);
            minor = 2 * Math.Sqrt(Math.Max(0, mean - spread));
            theta = Math.Atan2(2 * xy, xx - yy) / 2;
        }

        private static void Distances(Region r, List<Region> others, out double ave, out double max, out double min)
        {
            double[] d = others.Select(o => Math.Sqrt((o.X - r.X) * (o.X - r.X) + (o.Y - r.Y) * (o.Y - r.Y))).ToArray();
            ave = d.Length > 0 ? d.Average() : 0;
            max = d.Length > 0 ? d.Max() : 0;
            min = d.Length > 0 ? d.Min() : 0;
        }

        private void Fill(Region r, object pIResult)
        {
            FvBlobResult result = (FvBlobResult)pIResult;
            result.blobNo = r.No;
            result.area = r.Area;
            result.perimeter = r.Perimeter;
            result.x = r.X;
            result.y = r.Y;
            result.xs = r.MinX;
            result.ys = r.MinY;
            result.xe = r.MaxX;
            result.ye = r.MaxY;
            result.holeNum = Holes(r).Count;
        }

        private Region Result(int index)
        {
            if (index < 0 || index >= results.Count)
                throw Fail(ErrRange);
            errCode = 0;
            return results[index];
        }

        private Region Blob(int no)
        {
            if (no < 0 || no >= regions.Count)
                throw Fail(ErrRange);
            errCode = 0;
            return regions[no];
        }

        private COMException Fail(int code)
        {
            errCode = code;
            return new COMException("FvxBlob error " + code);
        }

        private class Region
        {
            public int No, First, Area, Perimeter, MinX, MinY, MaxX, MaxY, Parent, Child = -1, Sibling = -1;
            public bool White, TouchesEdge;
            public double Sx, Sy, Sxy, Sxx, Syy;
            public readonly HashSet<int> Abutting = new HashSet<int>();

            public double X
            {
                get { return Sx / Area; }
            }

            public double Y
            {
                get { return Sy / Area; }
            }

            public void Add(int x, int y)
            {
                Area++;
                Sx += x;
                Sy += y;
                Sxy += (double)x * y;
                Sxx += (double)x * x;
                Syy += (double)y * y;
                MinX = Math.Min(MinX, x);
                MinY = Math.Min(MinY, y);
                MaxX = Math.Max(MaxX, x);
                MaxY = Math.Max(MaxY, y);
            }
        }
    }
}
