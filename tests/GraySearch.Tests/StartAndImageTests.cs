using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxFVXCOMDISPLAYEXLib;
using AxFVXCOMFILEACCESSLib;
using AxFVXCOMIMAGELib;
using FVDATASLib;
using FVXCOMIMAGELib;
using Xunit;
using static GraySearch.Tests.FormDriver;

namespace GraySearch.Tests
{
    public class StartAndImageTests
    {
        [Fact]
        public void StartOpensLicenceThenConfDialogThenMainWindowWithItsLists()
        {
            frmMain main = StartWithoutCamera();

            ComboBox modes = Get<ComboBox>(main, "cmbSearchMode");
            ComboBox precisions = Get<ComboBox>(main, "cmbPrecision");
            Assert.Equal(4, modes.Items.Count);
            Assert.Equal("通常のパターン", modes.SelectedItem);
            Assert.Equal(3, precisions.Items.Count);
            Assert.Equal("高精度", precisions.SelectedItem);
            Assert.False(Get<Button>(main, "cmdGrab").Enabled);
        }

        [Fact]
        public void DisagreeingEndsTheProgramBeforeTheConfDialog()
        {
            frmMain main = new frmMain();
            bool confShown = false;
            Timer watch = null;
            WhenShown(license =>
            {
                watch = WhenShown(next => confShown = true);
                PressButton(license, "cmdDisagree");
            });
            Application.Run(main);
            watch.Stop();

            Assert.True(main.IsDisposed);
            Assert.False(confShown);
        }

        [Fact]
        public void GreyBitmapsOfTwoSizesLoadAndShowAtOneToOne()
        {
            frmMain main = StartWithoutCamera();
            foreach (Size size in new[] { new Size(64, 48), new Size(321, 123) })
            {
                string path = WriteGreyBmp(size.Width, size.Height, (x, y) => (byte)(x + 2 * y));
                ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), path);
                Click(main, "cmdLoadImage_Click");

                AxFvxImage image = Get<AxFvxImage>(main, "axFvxImage1");
                Assert.Equal(size, new Size(image.ImageWidth, image.ImageHeight));
                Bitmap shown = Get<Bitmap>(Get<AxFvxDisplayEx>(main, "axFvxDisplayEx1").GetOcx(), "picture");
                Assert.Equal(size, shown.Size);
                Assert.Equal((byte)(5 + 2 * 7), shown.GetPixel(5, 7).R);
            }
        }

        [Fact]
        public void ColourBitmapIsRefusedAndLeavesABlankGreyImage()
        {
            frmMain main = StartWithoutCamera();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            using (Bitmap colour = new Bitmap(40, 30, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                colour.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
            ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), path);
            Func<string> message = CatchMessage();
            Click(main, "cmdLoadImage_Click");

            Assert.Equal("8bitグレイの画像ではありません｡", message());
            FvxImage image = (FvxImage)Get<AxFvxImage>(main, "axFvxImage1").GetOcx();
            Assert.Equal(new[] { 512, 480, 8 }, new[] { image.ImageWidth, image.ImageHeight, image.BitPerPixel });
            Assert.Equal(FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_MONO, image.ImageType);
        }

        [Fact]
        public void FileThatIsNotABitmapShowsTheLoadErrorCode()
        {
            frmMain main = StartWithoutCamera();
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "not a bitmap");
            ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), path);
            Func<string> message = CatchMessage();
            Click(main, "cmdLoadImage_Click");

            Assert.Equal("読込みに失敗しました｡ ErrCode= 5006", message());
        }

        [Fact]
        public void ShownImageSavesAsGreyBitmapThatLoadsBackTheSame()
        {
            frmMain main = StartWithoutCamera();
            string source = WriteGreyBmp(37, 21, (x, y) => (byte)(x * y));
            ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), source);
            Click(main, "cmdLoadImage_Click");
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            ChooseFile(Get<SaveFileDialog>(main, "saveFileDialog1"), saved);
            Click(main, "cmdSaveImage_Click");

            FvxImage reloaded = new FvxImage();
            AxFvxFileAccess access = Get<AxFvxFileAccess>(main, "axFvxFileAccess1");
            access.FilePath = saved;
            access.LoadBitmap(reloaded);
            FvxImage original = (FvxImage)Get<AxFvxImage>(main, "axFvxImage1").GetOcx();
            Assert.Equal(8, reloaded.BitPerPixel);
            Assert.Equal(original.Pixels, reloaded.Pixels);
        }

        [Fact]
        public void CancelledDialogsNeitherSaveOverTheLastFileNorLoadIt()
        {
            frmMain main = StartWithoutCamera();
            ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), WriteGreyBmp(37, 21, (x, y) => 10));
            Click(main, "cmdLoadImage_Click");
            string saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
            ChooseFile(Get<SaveFileDialog>(main, "saveFileDialog1"), saved);
            Click(main, "cmdSaveImage_Click");
            byte[] first = File.ReadAllBytes(saved);
            ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), WriteGreyBmp(64, 48, (x, y) => 200));
            Click(main, "cmdLoadImage_Click");

            ChooseFile(Get<SaveFileDialog>(main, "saveFileDialog1"), saved, cancel: true);
            Click(main, "cmdSaveImage_Click");
            Assert.Equal(first, File.ReadAllBytes(saved));
            ChooseFile(Get<OpenFileDialog>(main, "openFileDialog1"), saved, cancel: true);
            Click(main, "cmdLoadImage_Click");
            Assert.Equal(64, Get<AxFvxImage>(main, "axFvxImage1").ImageWidth);
        }

        [Fact]
        public void SavingIntoAMissingFolderShowsTheSaveErrorCode()
        {
            frmMain main = StartWithoutCamera();
            ChooseFile(Get<SaveFileDialog>(main, "saveFileDialog1"), Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "x.bmp"));
            Func<string> message = CatchMessage();
            Click(main, "cmdSaveImage_Click");

            Assert.Equal("保存に失敗しました。　ErrCode= 5002", message());
        }

        [Fact]
        public void DisplayClearRemovesTheOverlays()
        {
            frmMain main = StartWithoutCamera();
            AxFvxDisplayEx display = Get<AxFvxDisplayEx>(main, "axFvxDisplayEx1");
            display.DrawData(0, new FvRectangle { xs = 1, ys = 1, xe = 9, ye = 9 });
            display.DrawText(1, new FvPoint { x = 3, y = 3 }, "0");
            Click(main, "cmdDispClear_Click");

            Assert.Empty(Get<IList>(display.GetOcx(), "overlays"));
        }

        [Fact]
        public void ResizingTheWindowResizesTheDisplay()
        {
            frmMain main = StartWithoutCamera();
            main.Size = new Size(1000, 800);

            Assert.Equal(new Size(770, 650), Get<AxFvxDisplayEx>(main, "axFvxDisplayEx1").Size);
        }

        [Fact]
        public void NumberBoxesTakeDigitsAndBackspaceOnly()
        {
            frmMain main = new frmMain();
            foreach (string handler in new[] { "txtCondition_KeyPress", "txtThreshold_KeyPress", "txtMiddleThreshold_KeyPress", "txtSearchNum_KeyPress" })
                foreach (char key in new[] { '7', '\b', 'a', '-' })
                {
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    main.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, new object[] { main, press });
                    Assert.Equal(key == 'a' || key == '-', press.Handled);
                }
        }
    }
}
