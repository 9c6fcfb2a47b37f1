using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AxFVXCOMDISPLAYEXLib;
using AxFVXCOMFILEACCESSLib;
using AxFVXCOMIMAGELib;
using AxFVXCOMVIDEOLib;
using FVDATASLib;
using FVXCOMIMAGELib;
using FVXCOMVIDEOLib;
using Xunit;
using static GraySearch.Tests.FormDriver;

namespace GraySearch.Tests
{
    public class CameraTests
    {
        static byte Seen(int x, int y) => (byte)(x * 5 + y);

        static readonly byte[] SeenPixels = Enumerable.Range(0, 40 * 30).Select(i => Seen(i % 40, i / 40)).ToArray();

        // A temp folder of its own: Mono's file dialog can hang making thumbnails of the bitmaps it lists.
        static string Folder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        // A video conf naming a 40x30 picture beside it, then the given lines.
        static string WriteConf(params string[] lines)
        {
            string folder = Folder();
            File.Move(WriteGreyBmp(40, 30, Seen), Path.Combine(folder, "camera.bmp"));
            File.WriteAllLines(Path.Combine(folder, "camera.conf"), new[] { "image=camera.bmp" }.Concat(lines));
            return Path.Combine(folder, "camera.conf");
        }

        // frmMain as the program starts it: licence agreed, conf typed in the path box, カメラを使用しない unchecked, OK.
        static frmMain StartWithCamera(string conf, Action beforeOK = null)
        {
            frmMain main = new frmMain();
            WhenShown(license =>
            {
                WhenShown(select =>
                {
                    Get<TextBox>(select, "txtVideoConfFilePath").Text = conf;
                    beforeOK?.Invoke();
                    PressButton(select, "cmdOK");
                });
                PressButton(license, "cmdAgree");
            });
            Invoke(main, "frmMain_Load", EventArgs.Empty);
            return main;
        }

        static void Invoke(frmMain main, string handler, EventArgs e)
        {
            typeof(frmMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main, e });
        }

        static AxFvxVideo NewVideo()
        {
            AxFvxVideo video = new AxFvxVideo();
            ((ISupportInitialize)video).BeginInit();
            ((ISupportInitialize)video).EndInit();
            return video;
        }

        static AxFvxVideo OpenVideo(string conf)
        {
            AxFvxVideo video = NewVideo();
            video.VideoConfFile = conf;
            video.OpenDevice();
            return video;
        }

        static Bitmap Shown(frmMain main)
        {
            return Get<Bitmap>(Get<AxFvxDisplayEx>(main, "axFvxDisplayEx1").GetOcx(), "picture");
        }

        [Fact]
        public void StartWithTheCameraShowsItsPictureAndEnablesGrab()
        {
            frmMain main = StartWithCamera(WriteConf());

            Assert.True(Get<Button>(main, "cmdGrab").Enabled);
            Assert.Equal(new Size(40, 30), Shown(main).Size);
            Assert.Equal(Seen(7, 3), Shown(main).GetPixel(7, 3).R);
        }

        [Fact]
        public void MissingConfShowsTheOpenErrorAndLeavesGrabDisabled()
        {
            Func<string> message = null;
            frmMain main = StartWithCamera(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".conf"), () => message = CatchMessage());

            Assert.Equal("ビデオデバイスのオープンに失敗しました｡ ErrCode= 5002\r\n画像ファイルのみの利用になります。", message());
            Assert.False(Get<Button>(main, "cmdGrab").Enabled);
        }

        [Fact]
        public void GrabShowsAFreshFrameThatSavesLikeALoadedImage()
        {
            frmMain main = StartWithCamera(WriteConf());
            Get<AxFvxImage>(main, "axFvxImage1").ImageWidth = 64;
            Click(main, "cmdGrab_Click");

            Assert.Equal(Seen(39, 29), Shown(main).GetPixel(39, 29).R);
            string saved = Path.Combine(Folder(), "grab.bmp");
            ChooseFile(Get<SaveFileDialog>(main, "saveFileDialog1"), saved);
            Click(main, "cmdSaveImage_Click");
            FvxImage reloaded = new FvxImage();
            AxFvxFileAccess access = Get<AxFvxFileAccess>(main, "axFvxFileAccess1");
            access.FilePath = saved;
            access.LoadBitmap(reloaded);
            Assert.Equal(SeenPixels, reloaded.Pixels);
        }

        [Fact]
        public void ClosingTheWindowClosesTheDevice()
        {
            frmMain main = StartWithCamera(WriteConf());
            Invoke(main, "frmMain_Closed", new FormClosedEventArgs(CloseReason.UserClosing));

            AxFvxVideo video = Get<AxFvxVideo>(main, "axFvxVideo1");
            Assert.Throws<COMException>(() => video.GrabSync(Get<AxFvxImage>(main, "axFvxImage1").GetOcx()));
        }

        [Fact]
        public void OpenGivesTheCameraSizeAndCloseThenOpenAgainGrabs()
        {
            AxFvxVideo video = OpenVideo(WriteConf());
            FvRectangle size = new FvRectangle();
            video.GetCaptureSize(size);
            FvxImage image = new FvxImage();
            video.ChangeImageSize(image);
            video.CloseDevice();
            video.OpenDevice();
            video.GrabSync(image);

            Assert.Equal(new[] { 0.0, 0, 39, 29 }, new[] { size.xs, size.ys, size.xe, size.ye });
            Assert.Equal(SeenPixels, image.Pixels);
        }

        [Fact]
        public void AsyncGrabIsBusyThenCompleteWithTheFrame()
        {
            AxFvxVideo video = OpenVideo(WriteConf());
            FvxImage image = new FvxImage();
            video.GrabASync(image);

            Assert.Equal(FVX_VIDEO_GRAB_STATUS.FVX_VIDEO_GRAB_STATUS_BUSY, video.GrabASyncStatus2());
            video.GrabASyncStatus();
            Assert.Equal(FVX_VIDEO_GRAB_STATUS.FVX_VIDEO_GRAB_STATUS_COMPLETE, video.GrabASyncStatus2());
            Assert.Equal(SeenPixels, image.Pixels);
        }

        [Fact]
        public void ContinuousGrabCountsItsFramesWaitsAndCancels()
        {
            AxFvxVideo video = OpenVideo(WriteConf());
            FvxImage image = new FvxImage();
            video.ContinuousGrab(image, 3);

            Assert.Equal(3, video.ContinuousGrabWait(1000));
            Assert.Equal(SeenPixels, image.Pixels);
            video.ContinuousGrab(image, 100);
            Assert.InRange(video.ContinuousGrabWait(), 0, 99);
            video.GrabCancel();
            int count = video.GetContinuousGrabCount();
            Thread.Sleep(100);
            Assert.Equal(count, video.GetContinuousGrabCount());
        }

        [Fact]
        public void ContinuousGrabExFillsTheLockedSetInTurnWithBinarizedFrames()
        {
            AxFvxVideo video = OpenVideo(WriteConf());
            FvxImage[] set = { new FvxImage(), new FvxImage(), new FvxImage(), new FvxImage() };
            video.SetBinarizeTheshold(100);
            int handle = video.ImageLock(set[0], set[1], set[2], set[3]);
            video.ContinuousGrabEx(handle, 3, false);

            video.QueryCaptureNo(out int total, out int amount, out int last);
            Assert.Equal(new[] { 3, 3, 0 }, new[] { total, amount, last });
            Assert.Equal(SeenPixels, set[1].Pixels);
            Assert.Equal(SeenPixels.Select(p => (byte)(p >= 100 ? 255 : 0)), set[2].Pixels);
            video.ContinuousGrabEx(handle, 2);
            video.NotifyCaptureNo(out total, out amount, out last);
            Assert.InRange(total, 1, 2);
            video.ContinuousGrabWait(1000);
            video.QueryCaptureNo(out int after, out amount, out last);
            Assert.Equal(new[] { 2, 2 - total, 1 }, new[] { after, amount, video.GetContinuousGrabImageNo() });
        }

        [Fact]
        public void MultiImageGrabsFillEverySetImageButReleasedOnes()
        {
            AxFvxVideo video = OpenVideo(WriteConf());
            FvxImage kept = new FvxImage(), released = new FvxImage(), later = new FvxImage();
            video.SetImage(0, kept);
            video.SetImage(1, released);
            video.ReleaseImage(1);
            video.GrabSyncMultiImage();
            video.SetImage(2, later);
            video.GrabASyncMultiImage();
            video.GrabASyncStatus();

            Assert.Equal(SeenPixels, kept.Pixels);
            Assert.Equal(SeenPixels, later.Pixels);
            Assert.Equal(512, released.ImageWidth);
        }

        [Fact]
        public void SettingsReadBackAndSavedConfReopensWithThem()
        {
            string conf = WriteConf("CaptureModes=0 1");
            AxFvxVideo video = OpenVideo(conf);
            video.SetChannel(2);
            video.SetEncoderParam(1, 2, 3, 4, 5, 6, 7);
            video.SetTriggerCycleTime(1, 2.5);
            video.SetMultiSlopeMode(FVX_VIDEO_MULTI_SLOPE_MODE.FVX_VIDEO_MULTI_SLOPE_MODE_ON);
            video.SetCC(3, true);
            video.SaveVideoConfFile();

            foreach (AxFvxVideo read in new[] { video, OpenVideo(conf) })
            {
                read.GetChannel(out int channel);
                read.GetEncoderParam(out int signal, out int mlt, out int start, out int pulse, out int comp1, out int comp2, out int init);
                read.GetTriggerCycleTime(out int mode, out double time);
                read.GetMultiSlopeMode(out FVX_VIDEO_MULTI_SLOPE_MODE slope);
                read.GetCC(3, out bool positive);
                read.IsValidCaptureMode(1, out bool valid);
                read.IsValidCaptureMode(2, out bool invalid);
                Assert.Equal(new[] { 2, 1, 2, 3, 4, 5, 6, 7, 1 }, new[] { channel, signal, mlt, start, pulse, comp1, comp2, init, mode });
                Assert.Equal(2.5, time);
                Assert.Equal(FVX_VIDEO_MULTI_SLOPE_MODE.FVX_VIDEO_MULTI_SLOPE_MODE_ON, slope);
                Assert.True(positive && valid && !invalid);
            }
        }

        [Fact]
        public void GpoReadsBackWhatIsWrittenAndGpiHasNothingWired()
        {
            AxFvxVideo video = OpenVideo(WriteConf());
            video.WriteGPO(0x5);

            Assert.Equal(0x5, video.ReadGPO());
            Assert.Equal(0, video.ReadGPI());
        }

        [Fact]
        public void RegistersHoldWhatIsWrittenAtTheirAreaAndAddress()
        {
            AxFvxVideo video = OpenVideo(WriteConf());
            video.WriteRegister(1, 0x10, 77);

            video.ReadRegister(1, 0x10, out int written);
            video.ReadRegister(2, 0x10, out int other);
            Assert.Equal(new[] { 77, 0 }, new[] { written, other });
        }

        [Fact]
        public void WoiWindowsAreSetAndReadBackAndUnsetOnesAreTheWholeImage()
        {
            AxFvxVideo video = OpenVideo(WriteConf());
            video.SetWoiMode(FVX_VIDEO_WOI_MODE.FVX_VIDEO_WOI_MODE_ON);
            video.SetWoiWindow(1, new FvRectangle { xs = 2, ys = 3, xe = 20, ye = 15 });
            video.SetWoiEnable(1, true);

            FvRectangle set = new FvRectangle(), unset = new FvRectangle();
            video.GetWoiWindow(1, set);
            video.GetWoiWindow(2, unset);
            video.GetWoiMode(out FVX_VIDEO_WOI_MODE mode);
            video.GetWoiEnable(1, out bool enabled);
            video.GetWoiEnable(2, out bool other);
            Assert.Equal(new[] { 2.0, 3, 20, 15, -1, -1, -1, -1 }, new[] { set.xs, set.ys, set.xe, set.ye, unset.xs, unset.ys, unset.xe, unset.ye });
            Assert.Equal(FVX_VIDEO_WOI_MODE.FVX_VIDEO_WOI_MODE_ON, mode);
            Assert.True(enabled && !other);
        }

        [Fact]
        public void FailedCallsReportTheirCodeAndASuccessfulOpenClearsIt()
        {
            AxFvxVideo video = NewVideo();
            string colour = Path.Combine(Folder(), "colour.bmp");
            using (Bitmap picture = new Bitmap(8, 8, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
                picture.Save(colour, System.Drawing.Imaging.ImageFormat.Bmp);
            string colourConf = Path.ChangeExtension(colour, ".conf");
            File.WriteAllText(colourConf, "image=" + colour);
            string noImage = Path.GetTempFileName();
            File.WriteAllText(noImage, "Channel=1");

            Action<string> open = conf => { video.VideoConfFile = conf; video.OpenDevice(); };

            foreach (var failing in new (Action call, int code)[]
            {
                (() => video.GrabSync(new FvxImage()), 5004),
                (() => open(colourConf), 5006),
                (() => open(noImage), 5002),
                (() => { video.VideoConfFile = Path.Combine(noImage, "x.conf"); video.SaveVideoConfFile(); }, 5002),
            })
            {
                Assert.Throws<COMException>(failing.call);
                video.GetErrReport(out int code);
                Assert.Equal(failing.code, code);
            }
            open(WriteConf());
            video.GetErrReport(out int cleared);
            Assert.Equal(0, cleared);
        }

        [Fact]
        public void PropertyPageIsAModalPropertyGridOnTheControl()
        {
            AxFvxVideo video = OpenVideo(WriteConf());

            Assert.Same(video.GetOcx(), PropertyPageOf(video.ShowPropertyPage));
        }
    }
}
