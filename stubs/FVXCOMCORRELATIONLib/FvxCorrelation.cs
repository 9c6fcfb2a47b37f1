// Stand-in for the FVX correlation control (FvxCorrelation): normalized grey correlation of a pattern
// over an 8-bit grey image, a coarse stage on a reduced image then full resolution around its candidates.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using FVDATASLib;
using FVXCOMIMAGELib;
using FVXCOMPATTERNLib;

namespace FVXCOMCORRELATIONLib
{
    [Guid("115c49ee-97ea-11d5-8e38-00024404787b")]
    public class FvxCorrelation : IFvxCorrelation2
    {
        private const int ErrNoPattern = 5001;
        private const int ErrParameter = 5005;
        private const int ErrType = 5006;
        private const int ErrFlat = 5007;
        private const int ErrMaskSize = 5008;
        private const int ErrPatternNotSet = 5022;
        private int errCode;
        private int searchNum = 1;
        private int scoreThresh = 60;
        private int scoreThresh2 = 50;
        private int condition = 5;
        private Template full;
        private Template coarse;
        private double pointX, pointY;
        private readonly List<FvSearchResult> results = new List<FvSearchResult>();

        public int InpArea_SX { get; set; } = -1;
        public int InpArea_SY { get; set; } = -1;
        public int InpArea_EX { get; set; } = -1;
        public int InpArea_EY { get; set; } = -1;

        public int SearchNum
        {
            get { return searchNum; }
            set { searchNum = Check(value, value >= 1); }
        }

        public int ScoreThresh
        {
            get { return scoreThresh; }
            set { scoreThresh = Check(value, value >= 0 && value <= 100); }
        }

        public int ScoreThresh2
        {
            get { return scoreThresh2; }
            set { scoreThresh2 = Check(value, value >= 0 && value <= 100); }
        }

        // held and read back only: their effect on the maker's search is unknown
        public SEARCH_MODE_TYPE SearchMode { get; set; }

        public int Condition
        {
            get { return condition; }
            set { condition = Check(value, value >= 1 && value <= 9); }
        }

        public PRECISION_TYPE Precision { get; set; } = PRECISION_TYPE.PRECISION_HIGH;
        public WINDOW_TOUCH_TYPE WindowTouch { get; set; } = WINDOW_TOUCH_TYPE.WINDOW_TOUCH_TYPE_OK;

        public void GetErrReport(out int errRep)
        {
            errRep = errCode;
        }

        // -1: that side of the image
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

        public void SetPattern(object pIFvxPattern)
        {
            FvxPattern pattern = (FvxPattern)pIFvxPattern;
            if (pattern.Pixels == null)
                throw Fail(ErrNoPattern);
            if (pattern.Mask != null && (pattern.MaskWidth != pattern.Width || pattern.MaskHeight != pattern.Height))
                throw Fail(ErrMaskSize);
            Template made = new Template(pattern, 1);
            if (made.Flat)
                throw Fail(ErrFlat);
            full = made;
            coarse = new Template(pattern, Math.Max(1, Math.Min(4, Math.Min(pattern.Width, pattern.Height) / 10)));
            if (coarse.Flat)
                coarse = full;
            pointX = pattern.PointX;
            pointY = pattern.PointY;
            errCode = 0;
        }

        public void Execute(object pIFvxImage, out int nCount)
        {
            FvxImage image = (FvxImage)pIFvxImage;
            if (full == null)
                throw Fail(ErrPatternNotSet);
            if (!image.IsGray8)
                throw Fail(ErrType);
            int w = image.ImageWidth, h = image.ImageHeight;
            // the area's pixels, then the pattern's top-left positions inside it
            int ax = InpArea_SX < 0 ? 0 : InpArea_SX, ay = InpArea_SY < 0 ? 0 : InpArea_SY;
            int aex = InpArea_EX < 0 ? w - 1 : Math.Min(w - 1, InpArea_EX), aey = InpArea_EY < 0 ? h - 1 : Math.Min(h - 1, InpArea_EY);
            Rectangle positions = Rectangle.FromLTRB(ax, ay, aex - full.Width + 2, aey - full.Height + 2);

            List<Match> found = new List<Match>();
            if (positions.Width > 0 && positions.Height > 0)
                foreach (Match candidate in Coarse(image, positions))
                {
                    Match best = null;
                    int reach = coarse.Step;
                    for (int v = Math.Max(positions.Top, candidate.V - reach); v <= Math.Min(positions.Bottom - 1, candidate.V + reach); v++)
                        for (int u = Math.Max(positions.Left, candidate.U - reach); u <= Math.Min(positions.Right - 1, candidate.U + reach); u++)
                        {
                            double score = full.Score(image.Pixels, image.Stride, u, v);
                            if (best == null || score > best.Score)
                                best = new Match(u, v, score);
                        }
                    if (best.Score >= scoreThresh && (WindowTouch == WINDOW_TOUCH_TYPE.WINDOW_TOUCH_TYPE_OK
                        || (best.U > ax && best.V > ay && best.U + full.Width - 1 < aex && best.V + full.Height - 1 < aey)))
                        found.Add(best);
                }

            results.Clear();
            foreach (Match match in Apart(found, w, h).Take(searchNum))
            {
                double dx = 0, dy = 0;
                if (Precision != PRECISION_TYPE.PRECISION_NORMAL)
                {
                    dx = Peak(image, positions, match, 1, 0);
                    dy = Peak(image, positions, match, 0, 1);
                }
                results.Add(new FvSearchResult { x = match.U + dx + pointX, y = match.V + dy + pointY, score = match.Score });
            }
            nCount = results.Count;
            errCode = 0;
        }

        public void GetResult(int nIndexNo, object pIFvResult)
        {
            FvSearchResultGroup group = (FvSearchResultGroup)pIFvResult;
            group.Items.Clear();
            group.Items.AddRange(results.Select(r => new FvSearchResult { x = r.x, y = r.y, score = r.score }));
        }

        public void ShowPropertyPage()
        {
            Stubs.PropertyPage.Show(this, "FvxCorrelation");
        }

        // The reduced image's local score peaks of at least ScoreThresh2, as full-resolution positions.
        private IEnumerable<Match> Coarse(FvxImage image, Rectangle positions)
        {
            int k = coarse.Step, sw = image.ImageWidth / k, sh = image.ImageHeight / k;
            byte[] small = k == 1 ? image.Pixels : Reduce(image, k, sw, sh);
            Rectangle cells = Rectangle.FromLTRB((positions.Left + k - 1) / k, (positions.Top + k - 1) / k,
                Math.Min(sw - coarse.Width + 1, (positions.Right - 1) / k + 1), Math.Min(sh - coarse.Height + 1, (positions.Bottom - 1) / k + 1));
            if (cells.Width <= 0 || cells.Height <= 0)
                return Enumerable.Empty<Match>();
            double[,] scores = new double[cells.Width, cells.Height];
            for (int v = 0; v < cells.Height; v++)
                for (int u = 0; u < cells.Width; u++)
                    scores[u, v] = coarse.Score(small, sw, cells.Left + u, cells.Top + v);
            List<Match> peaks = new List<Match>();
            for (int v = 0; v < cells.Height; v++)
                for (int u = 0; u < cells.Width; u++)
                {
                    double score = scores[u, v];
                    bool peak = score >= scoreThresh2;
                    for (int j = Math.Max(0, v - 1); peak && j <= Math.Min(cells.Height - 1, v + 1); j++)
                        for (int i = Math.Max(0, u - 1); i <= Math.Min(cells.Width - 1, u + 1); i++)
                            peak &= scores[i, j] <= score;
                    if (peak)
                        peaks.Add(new Match((cells.Left + u) * k, (cells.Top + v) * k, score));
                }
            return Apart(peaks, image.ImageWidth, image.ImageHeight);
        }

        // best first, none within half a pattern of a better one
        private List<Match> Apart(List<Match> matches, int imageWidth, int imageHeight)
        {
            bool[] near = new bool[imageWidth * imageHeight];
            int rx = (full.Width - 1) / 2, ry = (full.Height - 1) / 2;
            List<Match> kept = new List<Match>();
            foreach (Match match in matches.OrderByDescending(m => m.Score))
            {
                if (near[match.V * imageWidth + match.U]) continue;
                kept.Add(match);
                for (int v = Math.Max(0, match.V - ry); v <= Math.Min(imageHeight - 1, match.V + ry); v++)
                    for (int u = Math.Max(0, match.U - rx); u <= Math.Min(imageWidth - 1, match.U + rx); u++)
                        near[v * imageWidth + u] = true;
            }
            return kept;
        }

        // the sub-pixel offset of the peak along (du, dv): the top of a parabola through three scores
        private double Peak(FvxImage image, Rectangle positions, Match match, int du, int dv)
        {
            if (!positions.Contains(match.U - du, match.V - dv) || !positions.Contains(match.U + du, match.V + dv))
                return 0;
            double before = full.Score(image.Pixels, image.Stride, match.U - du, match.V - dv);
            double after = full.Score(image.Pixels, image.Stride, match.U + du, match.V + dv);
            double curve = before - 2 * match.Score + after;
            return curve < 0 ? (before - after) / (2 * curve) : 0;
        }

        // block averages of k x k pixels
        private static byte[] Reduce(FvxImage image, int k, int sw, int sh)
        {
            byte[] small = new byte[sw * sh];
            for (int v = 0; v < sh; v++)
                for (int u = 0; u < sw; u++)
                {
                    int sum = 0;
                    for (int y = v * k; y < v * k + k; y++)
                        for (int x = u * k; x < u * k + k; x++)
                            sum += image.Pixels[y * image.Stride + x];
                    small[v * sw + u] = (byte)(sum / (k * k));
                }
            return small;
        }

        private int Check(int value, bool valid)
        {
            if (!valid)
                throw Fail(ErrParameter);
            errCode = 0;
            return value;
        }

        private COMException Fail(int code)
        {
            errCode = code;
            return new COMException("FvxCorrelation error " + code);
        }

        private class Match
        {
            public readonly int U, V;
            public readonly double Score;

            public Match(int u, int v, double score)
            {
                U = u;
                V = v;
                Score = score;
            }
        }

        // The pattern's unmasked pixels, reduced by Step (block averages), less their mean.
        private class Template
        {
            public readonly int Step, Width, Height;
            private readonly double norm;
            private readonly int[] xs, ys;
            private readonly double[] values;
            private int[] offsets = new int[0];
            private int stride = -1;

            public Template(FvxPattern pattern, int step)
            {
                Step = step;
                Width = pattern.Width / step;
                Height = pattern.Height / step;
                List<int> x = new List<int>(), y = new List<int>();
                List<double> value = new List<double>();
                for (int v = 0; v < Height; v++)
                    for (int u = 0; u < Width; u++)
                    {
                        int sum = 0, count = 0;
                        for (int j = v * step; j < v * step + step; j++)
                            for (int i = u * step; i < u * step + step; i++)
                                if (pattern.Mask == null || pattern.Mask[j * pattern.Width + i] == 0)
                                {
                                    sum += pattern.Pixels[j * pattern.Width + i];
                                    count++;
                                }
                        if (count == 0) continue;
                        x.Add(u);
                        y.Add(v);
                        value.Add((double)sum / count);
                    }
                xs = x.ToArray();
                ys = y.ToArray();
                double mean = value.Count == 0 ? 0 : value.Average();
                values = value.Select(t => t - mean).ToArray();
                norm = Math.Sqrt(values.Sum(t => t * t));
            }

            public bool Flat
            {
                get { return norm < 1e-6; }
            }

            // correlation x 100 of the pattern with its top-left at (u, v); 0 when negative
            public double Score(byte[] pixels, int imageStride, int u, int v)
            {
                if (imageStride != stride)
                {
                    offsets = xs.Select((x, i) => ys[i] * imageStride + x).ToArray();
                    stride = imageStride;
                }
                int at = v * imageStride + u, n = offsets.Length;
                long sum = 0, squares = 0;
                double cross = 0;
                for (int i = 0; i < n; i++)
                {
                    int grey = pixels[at + offsets[i]];
                    sum += grey;
                    squares += grey * grey;
                    cross += values[i] * grey;
                }
                double spread = squares - (double)sum * sum / n;
                // a patch that isn't flat spreads at least 1 - 1/n
                return spread < 0.5 ? 0 : Math.Max(0, Math.Min(100, 100 * cross / (norm * Math.Sqrt(spread))));
            }
        }
    }
}
