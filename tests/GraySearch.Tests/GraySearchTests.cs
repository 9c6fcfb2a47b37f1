using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxFVXCOMCORRELATIONLib;
using AxFVXCOMDISPLAYEXLib;
using FVDATASLib;
using FVXCOMCORRELATIONLib;
using FVXCOMIMAGELib;
using FVXCOMPATTERNLib;
using Xunit;
using static GraySearch.Tests.FormDriver;

namespace GraySearch.Tests
{
    public class GraySearchTests
    {
        // Two 40x40 copies of a shape on noise, at A and B; B's top-left 8x8 is brighter. Flat grey from x 280.
        const int Ax = 42, Ay = 50, Bx = 200, By = 128;

        static byte Shape(int i, int j)
        {
            return (byte)(Math.Abs(i - j) < 4 ? 30 : i > 8 && i < 32 && j > 8 && j < 32 ? 220 : 110 + (i * 5 + j * 3) % 30);
        }

        static byte Scene(int x, int y)
        {
            if (x >= Ax && x < Ax + 40 && y >= Ay && y < Ay + 40)
                return Shape(x - Ax, y - Ay);
            if (x >= Bx && x < Bx + 40 && y >= By && y < By + 40)
                return (byte)Math.Min(255, Shape(x - Bx, y - By) + (x < Bx + 8 && y < By + 8 ? 90 : 0));
            return (byte)(x >= 280 ? 100 : 40 + ((x * 7919 + y * 104729) ^ (x * y)) % 50);
        }

        static frmMain Ready()
        {
            frmMain main = StartWithoutCamera();
            ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), WriteGreyBmp(320, 240, Scene));
            Click(main, "cmdLoadImage_Click");
            return main;
        }

        static void Mouse(Form dialog, string handler, MouseButtons button, int x, int y)
        {
            dialog.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dialog, new object[] { null, new MouseEventArgs(button, 1, x, y, 0) });
        }

        static void Drag(Form dialog, int xs, int ys, int xe, int ye)
        {
            Mouse(dialog, "picture_MouseDown", MouseButtons.Left, xs, ys);
            Mouse(dialog, "picture_MouseUp", MouseButtons.Left, xe, ye);
        }

        static Bitmap Render(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
                control.GetType().GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(control, new object[] { new PaintEventArgs(g, new Rectangle(Point.Empty, control.Size)) });
            return bitmap;
        }

        // 登録 of the 40x40 square at (x, y) with its reference point at its centre
        static void Register(frmMain main, int x, int y, int size = 40, Action<Form> first = null)
        {
            WhenShown(dialog =>
            {
                first?.Invoke(dialog);
                Drag(dialog, x, y, x + size - 1, y + size - 1);
                Mouse(dialog, "picture_MouseDown", MouseButtons.Right, x + 20, y + 20);
                PressButton(dialog, "cmdOK");
            });
            Click(main, "cmdSetPattern_Click");
        }

        // マスク設定 over the pattern's top-left 8x8 pixels (shown 8 times enlarged)
        static void MaskTopLeft(frmMain main)
        {
            WhenShown(dialog =>
            {
                Drag(dialog, 0, 0, 63, 63);
                PressButton(dialog, "cmdOK");
            });
            Click(main, "cmdSetPatternMask_Click");
        }

        // 実行; the result lines as no, score, x, y
        static int[][] Execute(frmMain main, string searchNum)
        {
            Get<TextBox>(main, "txtSearchNum").Text = searchNum;
            Click(main, "cmdExecute_Click");
            return Get<TextBox>(main, "txtResult").Lines.Skip(3)
                .Select(l => l.Split(new[] { ' ', '[', ']' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray()).ToArray();
        }

        static string ExecuteMessage(frmMain main, string searchNum = "2")
        {
            Func<string> message = CatchMessage();
            Execute(main, searchNum);
            return message();
        }

        [Fact]
        public void RegionDraggedEitherWayOnTheShownImageBecomesTheOrderedProcessingRegion()
        {
            frmMain main = Ready();
            Color shown = Color.Empty;
            WhenShown(dialog =>
            {
                shown = Render(Get<PictureBox>(dialog, "picture")).GetPixel(Ax + 20, Ay + 20);
                Drag(dialog, 150, 120, 20, 30);
                PressButton(dialog, "cmdOK");
            });
            Click(main, "cmdExeRegion_Click");

            Assert.Equal(Shape(20, 20), shown.R);
            FvRectangle region = Get<FvRectangle>(main, "m_ExeRegion");
            Assert.Equal(new double[] { 20, 30, 150, 120 }, new[] { region.xs, region.ys, region.xe, region.ye });
        }

        [Fact]
        public void CancelOrOkWithoutRectangleLeavesTheRegion()
        {
            frmMain main = Ready();
            WhenShown(dialog => PressButton(dialog, "cmdOK"));
            Click(main, "cmdExeRegion_Click");
            WhenShown(dialog =>
            {
                Drag(dialog, 10, 10, 60, 60);
                PressButton(dialog, "cmdCancel");
            });
            Click(main, "cmdExeRegion_Click");

            FvRectangle region = Get<FvRectangle>(main, "m_ExeRegion");
            Assert.Equal(new double[] { -1, -1, -1, -1 }, new[] { region.xs, region.ys, region.xe, region.ye });
        }

        [Fact]
        public void RegisterOpensOnTheDefaultRectangleAndTakesTheDraggedOneAndThePoint()
        {
            frmMain main = Ready();
            FvRectangle opened = null;
            Register(main, Ax, Ay, first: dialog => opened = Get<FvRectangle>(dialog, "Area"));

            Assert.Equal(new double[] { 100, 100, 200, 200 }, new[] { opened.xs, opened.ys, opened.xe, opened.ye });
            FvxPattern pattern = (FvxPattern)Get<AxFVXCOMPATTERNLib.AxFvxPattern>(main, "axFvxPattern1").GetOcx();
            Assert.Equal(new[] { 40, 40 }, new[] { pattern.Width, pattern.Height });
            Assert.Equal(new double[] { 20, 20 }, new[] { pattern.PointX, pattern.PointY });
            Assert.Equal(Shape(5, 7), pattern.Pixels[7 * 40 + 5]);
        }

        [Fact]
        public void RegisterWithoutPointShowsTheMessageAndUsesTheCentreOfTheRectangleKeptInTheImage()
        {
            frmMain main = StartWithoutCamera();
            ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), WriteGreyBmp(160, 120, Scene));
            Click(main, "cmdLoadImage_Click");
            Func<string> message = null;
            WhenShown(dialog =>
            {
                message = CatchMessage();
                PressButton(dialog, "cmdOK");
            });
            Click(main, "cmdSetPattern_Click");

            Assert.StartsWith("パターン基準点が指定されませんでした。", message());
            FvxPattern pattern = (FvxPattern)Get<AxFVXCOMPATTERNLib.AxFvxPattern>(main, "axFvxPattern1").GetOcx();
            Assert.Equal(new double[] { 60, 20, 29.5, 9.5 }, new[] { pattern.Width, pattern.Height, pattern.PointX, pattern.PointY });
        }

        [Fact]
        public void ExecuteFindsBothCopiesBestFirstDrawsThemAndTheRegionAndSearchNumOneKeepsTheBetter()
        {
            frmMain main = Ready();
            Register(main, Ax, Ay);
            FvRectangle region = Get<FvRectangle>(main, "m_ExeRegion");
            region.xs = region.ys = 10;
            region.xe = 300;
            region.ye = 230;
            int[][] found = Execute(main, "2");

            Assert.StartsWith("処理時間 : ", Get<TextBox>(main, "txtResult").Lines[0]);
            Assert.Equal("サーチ個数 : 2", Get<TextBox>(main, "txtResult").Lines[1]);
            Assert.Equal(new[] { 0, 100, Ax + 20, Ay + 20 }, found[0]);
            Assert.Equal(new[] { 1, Bx + 20, By + 20 }, found[1].Where((v, i) => i != 1));
            Assert.InRange(found[1][1], 60, 99);
            Bitmap shown = Render((Control)Get<AxFvxDisplayEx>(main, "axFvxDisplayEx1").GetOcx());
            Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(10, 100).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(Bx + 20, By + 24).ToArgb());
            // each result's number below right of its own cross
            foreach (int[] result in found)
                Assert.Contains(Enumerable.Range(0, 12 * 14).Select(k => shown.GetPixel(result[2] + 2 + k % 12, result[3] + 2 + k / 12)), c => c.R > 150 && c.G < 100);

            Assert.Equal(new[] { new[] { 0, 100, Ax + 20, Ay + 20 } }, Execute(main, "1"));
        }

        [Fact]
        public void MatchTouchingTheRegionsBorderIsDroppedUnlessTouchIsAllowed()
        {
            frmMain main = Ready();
            Register(main, Ax, Ay);
            FvRectangle region = Get<FvRectangle>(main, "m_ExeRegion");
            region.xs = region.ys = 0;
            region.xe = Bx + 39;
            region.ye = By + 39;
            CheckBox touch = Get<CheckBox>(main, "chkWndTouch");

            touch.Checked = false;
            Assert.Single(Execute(main, "2"));
            touch.Checked = true;
            Assert.Equal(2, Execute(main, "2").Length);
        }

        [Fact]
        public void MaskedPixelsAreIgnoredAndDisplayShowsPatternAndPoint()
        {
            frmMain main = Ready();
            Register(main, Ax, Ay);
            MaskTopLeft(main);

            Assert.Equal(100, Execute(main, "2")[1][1]);
            Bitmap shown = null;
            WhenShown(dialog =>
            {
                shown = Render(Get<PictureBox>(dialog, "picture"));
                PressButton(dialog, "cmdOK");
            });
            Click(main, "cmdDispPattern_Click");
            Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(20 * 8 + 4, 20 * 8 + 8).ToArgb());
            Assert.Equal(Shape(30, 2), shown.GetPixel(30 * 8 + 3, 2 * 8 + 3).G);
        }

        [Fact]
        public void SavedPatternLoadsBackAfterARestartAndFindsTheSameMatches()
        {
            frmMain main = Ready();
            Register(main, Ax, Ay);
            MaskTopLeft(main);
            string[] before = Execute(main, "2").Select(r => string.Join(",", r)).ToArray();
            string image = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            ChooseFile(Get<SaveFileDialog>(main, "saveFileDialog1"), image);
            Click(main, "cmdSaveImage_Click");
            byte[] bitmap = File.ReadAllBytes(image);
            ChooseFile(Get<SaveFileDialog>(main, "saveFileDialog1"), image, cancel: true);
            Click(main, "cmdSavePattern_Click");
            Assert.Equal(bitmap, File.ReadAllBytes(image));
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pat");
            ChooseFile(Get<SaveFileDialog>(main, "saveFileDialog1"), file);
            Click(main, "cmdSavePattern_Click");

            frmMain restarted = Ready();
            ChooseFile(Get<OpenFileDialog>(restarted, "openFileDialog1"), file);
            Click(restarted, "cmdLoadPattern_Click");
            Assert.Equal(before, Execute(restarted, "2").Select(r => string.Join(",", r)));
        }

        [Fact]
        public void HighPrecisionPutsAHalfPixelShiftedCopyBetweenPixels()
        {
            frmMain main = StartWithoutCamera();
            Func<double, double, double> blob = (dx, dy) => 180 * Math.Exp(-(dx * dx + dy * dy) / 200);
            ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), WriteGreyBmp(240, 120, (x, y) => (byte)(40 + blob(x - 60, y - 60) + blob(x - 180.5, y - 60))));
            Click(main, "cmdLoadImage_Click");
            Register(main, 40, 40);
            double[] x = new double[2];
            for (int precision = 0; precision < 2; precision++)
            {
                Get<ComboBox>(main, "cmbPrecision").SelectedIndex = precision;
                Execute(main, "2");
                FvSearchResultGroup results = new FvSearchResultGroup();
                Get<AxFvxCorrelation>(main, "axFvxCorrelation1").GetResult(0, results);
                x[precision] = ((FvSearchResult)results.Item2(1)).x;
            }

            Assert.Contains(x[0], new double[] { 180, 181 });
            Assert.InRange(x[1], 180.3, 180.7);
        }

        [Fact]
        public void BrokenPatternFileShowsTheLoadErrorCode()
        {
            frmMain main = Ready();
            string broken = Path.GetTempFileName();
            File.WriteAllText(broken, "not a pattern");
            ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), broken);
            Func<string> message = null;
            WhenShown(f => message = CatchMessage());
            Click(main, "cmdLoadPattern_Click");
            Assert.Equal("パターン読込失敗  ErrCode = 5006", message());
        }

        [Fact]
        public void SettingsOutOfRangeShowTheirMessageAndSearchNothing()
        {
            frmMain main = Ready();
            Register(main, Ax, Ay);
            foreach (var setting in new[] { Tuple.Create("txtCondition", "0", "画像状態は 1～9 の間で指定してください"),
                Tuple.Create("txtThreshold", "9", "判定閾値は 10～100 の間で指定してください"),
                Tuple.Create("txtMiddleThreshold", "5", "途中判定閾値は 10～100 の間で指定してください") })
            {
                TextBox box = Get<TextBox>(main, setting.Item1);
                string kept = box.Text;
                box.Text = setting.Item2;
                Assert.Equal(setting.Item3, ExecuteMessage(main));
                Assert.Equal("", Get<TextBox>(main, "txtResult").Text);
                box.Text = kept;
            }
        }

        [Fact]
        public void SearchErrorsShowTheirMessage()
        {
            frmMain main = Ready();
            Assert.Equal("パタンが存在していません", ExecuteMessage(main));
            Register(main, Ax, Ay);
            Assert.Equal("パラメータが違います", ExecuteMessage(main, "0"));
            Register(main, 280, 10);
            Assert.Equal("パタン画像が一定の為、登録できません", ExecuteMessage(main));
            MaskTopLeft(main);
            Register(main, Ax, Ay, 30);
            Assert.Equal("パタンとマスクのサイズが一致しません", ExecuteMessage(main));
        }

        [Fact]
        public void CorrelationWrapperReadsBackItsSettingsAndAreaAndOpensItsPropertyPage()
        {
            AxFvxCorrelation correlation = Get<AxFvxCorrelation>(new frmMain(), "axFvxCorrelation1");
            correlation.InpArea_SX = 1;
            correlation.InpArea_SY = 2;
            correlation.InpArea_EX = 3;
            correlation.InpArea_EY = 4;
            correlation.SearchNum = 5;
            correlation.ScoreThresh = 70;
            correlation.ScoreThresh2 = 40;
            correlation.SearchMode = SEARCH_MODE_TYPE.SEARCH_MODE_WHITE_LINE;
            correlation.Precision = PRECISION_TYPE.PRECISION_SUPER_HIGH;
            correlation.Condition = 8;
            correlation.WindowTouch = WINDOW_TOUCH_TYPE.WINDOW_TOUCH_TYPE_NG;
            Assert.Equal(new object[] { 1, 2, 3, 4, 5, 70, 40, SEARCH_MODE_TYPE.SEARCH_MODE_WHITE_LINE, PRECISION_TYPE.PRECISION_SUPER_HIGH, 8, WINDOW_TOUCH_TYPE.WINDOW_TOUCH_TYPE_NG },
                new object[] { correlation.InpArea_SX, correlation.InpArea_SY, correlation.InpArea_EX, correlation.InpArea_EY, correlation.SearchNum, correlation.ScoreThresh,
                    correlation.ScoreThresh2, correlation.SearchMode, correlation.Precision, correlation.Condition, correlation.WindowTouch });

            correlation.SetInspectArea(new FvRectangle { xs = 10, ys = 20, xe = 30, ye = 40 });
            FvRectangle area = new FvRectangle();
            correlation.GetInspectArea(area);
            Assert.Equal(new double[] { 10, 20, 30, 40 }, new[] { area.xs, area.ys, area.xe, area.ye });

            Assert.Same(correlation.GetOcx(), PropertyPageOf(correlation.ShowPropertyPage));
        }

        [Fact]
        public void ExecuteWithoutPatternOrOnAColourImageReportsItsCode()
        {
            AxFvxCorrelation correlation = Get<AxFvxCorrelation>(new frmMain(), "axFvxCorrelation1");
            FvxImage image = new FvxImage();
            int count, code;
            Assert.Throws<System.Runtime.InteropServices.COMException>(() => correlation.Execute(image, out count));
            correlation.GetErrReport(out code);
            Assert.Equal(5022, code);

            frmMain main = Ready();
            Register(main, Ax, Ay);
            correlation.SetPattern(Get<AxFVXCOMPATTERNLib.AxFvxPattern>(main, "axFvxPattern1").GetOcx());
            image.BitPerPixel = 24;
            image.ImageType = FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_COLOR;
            Assert.Throws<System.Runtime.InteropServices.COMException>(() => correlation.Execute(image, out count));
            correlation.GetErrReport(out code);
            Assert.Equal(5006, code);
        }
    }
}
