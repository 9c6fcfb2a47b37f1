// Stand-in for the FVX video control (FVXCOMVIDEOLib.FvxVideo) and its camera: the camera sees the 8-bit grey BMP
// that its video conf file names (image=, relative to the conf); the conf's other key=value lines are the held settings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using FVDATASLib;
using FVXCOMFILEACCESSLib;
using FVXCOMIMAGELib;

namespace FVXCOMVIDEOLib
{
    [Guid("2249fd12-be5a-4fad-8893-64a363bf5ae0")]
    public class FvxVideo : IFvxVideo11
    {
        private const int ErrFile = 5002;     // the conf or its picture can't be read, or the conf written
        private const int ErrNotOpen = 5004;  // the device is not open
        private const int ErrFormat = 5006;   // the picture is not 8-bit grey
        private const int ErrNoData = 5011;   // nothing received on the serial line
        private const int FrameTime = 33;     // milliseconds a frame takes
        private int errCode;
        private FvxImage picture;             // what the camera sees; null while the device is closed
        private Dictionary<string, string> settings = new Dictionary<string, string>();
        private readonly Dictionary<string, int> registers = new Dictionary<string, int>();
        private readonly Dictionary<int, object[]> locked = new Dictionary<int, object[]>();
        private readonly Dictionary<int, object> multi = new Dictionary<int, object>();
        private int gpo;
        private int lastHandle;
        private Task grab = Task.FromResult(0);
        private volatile bool cancel;
        private volatile int count;
        private volatile int lastImageNo;
        private int reported;

        public string VideoConfFile { get; set; } = "";

        public void OpenDevice()
        {
            Dictionary<string, string> read = new Dictionary<string, string>();
            FvxImage seen = new FvxImage();
            try
            {
                foreach (string line in File.ReadAllLines(VideoConfFile))
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0)
                        read[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
                FvxFileAccess file = new FvxFileAccess();
                file.FilePath = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(VideoConfFile)), read["image"]);
                file.LoadBitmap(seen);
            }
            catch (Exception)
            {
                throw Fail(ErrFile);
            }
            if (!seen.IsGray8)
                throw Fail(ErrFormat);
            settings = read;
            picture = seen;
            errCode = 0;
        }

        public void CloseDevice()
        {
            Camera();
            GrabCancel(0);
            picture = null;
        }

        public void SaveVideoConfFile()
        {
            try
            {
                File.WriteAllLines(VideoConfFile, settings.Select(s => s.Key + "=" + s.Value));
            }
            catch (Exception)
            {
                throw Fail(ErrFile);
            }
            errCode = 0;
        }

        public void GetErrReport(out int pErrorCode)
        {
            pErrorCode = errCode;
        }

        public void ShowPropertyPage()
        {
            Stubs.PropertyPage.Show(this, "FvxVideo");
        }

        // The camera

        public void ChangeImageSize(object pIFvxImage)
        {
            Camera();
            Size(pIFvxImage);
        }

        public void ChangeMultiImageSize(int nNo, object pImage)
        {
            ChangeImageSize(pImage);
        }

        public void GetCaptureSize(object pSize)
        {
            FvxImage camera = Camera();
            FvRectangle size = (FvRectangle)pSize;
            size.xs = size.ys = 0;
            size.xe = camera.ImageWidth - 1;
            size.ye = camera.ImageHeight - 1;
        }

        public void GetCaptureNum(out int pCaptureNum)
        {
            pCaptureNum = Value("CaptureNum");
        }

        public void GetCaptureType(out int pCaptureType)
        {
            pCaptureType = Value("CaptureType");
        }

        public void IsValidCaptureMode(int lMode, out bool bpResult)
        {
            bpResult = Values("CaptureModes").Contains(lMode);
        }

        public void GetBpp(out int npBpp)
        {
            npBpp = 8;
        }

        public void GetLayerNum(out int npLayerNum)
        {
            npLayerNum = 1;
        }

        public void GetImageType(out int npImageType)
        {
            npImageType = (int)FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_MONO;
        }

        // Grabs

        public void GrabSync(object pIFvxImage)
        {
            Camera();
            Copy(pIFvxImage, -1);
        }

        public void GrabASync(object pIFvxImage)
        {
            Start(1, i => { Copy(pIFvxImage, -1); return 0; });
        }

        public void GrabASyncStatus()
        {
            grab.Wait();
        }

        public FVX_VIDEO_GRAB_STATUS GrabASyncStatus2()
        {
            return grab.IsCompleted ? FVX_VIDEO_GRAB_STATUS.FVX_VIDEO_GRAB_STATUS_COMPLETE : FVX_VIDEO_GRAB_STATUS.FVX_VIDEO_GRAB_STATUS_BUSY;
        }

        public void ContinuousGrab(object pImage, int nCaptureNum)
        {
            Start(nCaptureNum, i => { Copy(pImage, -1); return 0; });
        }

        public int ContinuousGrabWait(int nTimeout)
        {
            grab.Wait(nTimeout);
            return count;
        }

        public int GetContinuousGrabCount()
        {
            return count;
        }

        public int GetContinuousGrabImageNo()
        {
            return lastImageNo;
        }

        public void GrabCancel(int nOption)
        {
            cancel = true;
            grab.Wait();
        }

        public void ForcedTrigger()
        {
            Camera();
        }

        // the locked set: grey and binarized images 0 and 1, filled in turn
        public int ImageLock(object pGray0, object pGray1, object pBin0, object pBin1)
        {
            locked[++lastHandle] = new[] { pGray0, pGray1, pBin0, pBin1 };
            return lastHandle;
        }

        public void ImageUnlock(int nHandle)
        {
            locked.Remove(nHandle);
        }

        public void ContinuousGrabEx(int nHandle, int nCaptureNum, bool bASync)
        {
            object[] images = locked[nHandle];
            int threshold = Value("BinarizeThreshold");
            Start(nCaptureNum, i =>
            {
                Copy(images[i % 2], -1);
                Copy(images[2 + i % 2], threshold);
                return i % 2;
            });
            if (!bASync)
                grab.Wait();
        }

        public void QueryCaptureNo(out int npTotalFrame, out int npAmountInFrame, out int npLastImageNo)
        {
            npTotalFrame = count;
            npAmountInFrame = npTotalFrame - reported;
            reported = npTotalFrame;
            npLastImageNo = lastImageNo;
        }

        // waits for a frame not yet reported, or the grab's end
        public void NotifyCaptureNo(out int npTotalFrame, out int npAmountInFrame, out int npLastImageNo)
        {
            SpinWait.SpinUntil(() => count > reported || grab.IsCompleted);
            QueryCaptureNo(out npTotalFrame, out npAmountInFrame, out npLastImageNo);
        }

        public void SetImage(int nNo, object pImage)
        {
            multi[nNo] = pImage;
        }

        public void ReleaseImage(int nNo)
        {
            multi.Remove(nNo);
        }

        public void GrabSyncMultiImage()
        {
            Camera();
            CopyMulti();
        }

        public void GrabASyncMultiImage()
        {
            Start(1, i => { CopyMulti(); return 0; });
        }

        private void CopyMulti()
        {
            foreach (object image in multi.Values.ToArray())
                Copy(image, -1);
        }

        // a grab of frames on its own thread, one each FrameTime; frame(i) fills the images and gives the image number
        private void Start(int frames, Func<int, int> frame)
        {
            Camera();
            GrabCancel(0);
            cancel = false;
            count = reported = 0;
            grab = Task.Run(() =>
            {
                for (int i = 0; i < frames && !cancel; i++)
                {
                    Thread.Sleep(FrameTime);
                    lastImageNo = frame(i);
                    count = i + 1;
                }
            });
        }

        // the picture into image (0 and 255 about threshold when it is not -1); nothing for no image
        private void Copy(object image, int threshold)
        {
            if (image == null)
                return;
            FvxImage target = Size(image);
            for (int i = 0; i < target.Pixels.Length; i++)
                target.Pixels[i] = threshold < 0 ? picture.Pixels[i] : (byte)(picture.Pixels[i] >= threshold ? 255 : 0);
        }

        private FvxImage Size(object image)
        {
            FvxImage target = (FvxImage)image;
            target.Create(picture.ImageWidth, picture.ImageHeight, 8, FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_TYPE_MONO);
            return target;
        }

        private FvxImage Camera()
        {
            if (picture == null)
                throw Fail(ErrNotOpen);
            errCode = 0;
            return picture;
        }

        private COMException Fail(int code)
        {
            errCode = code;
            return new COMException("FvxVideo error " + code);
        }

        // Settings: each held under its name, values separated by spaces

        private void Hold(string key, params double[] values)
        {
            settings[key] = string.Join(" ", values.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }

        private double[] Values(string key, params double[] unset)
        {
            string held;
            if (!settings.TryGetValue(key, out held))
                return unset;
            return held.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        }

        private int Value(string key)
        {
            return (int)Values(key, 0)[0];
        }

        public void SetFieldSequence(int nField) { Hold("FieldSequence", nField); }
        public void GetFieldSequence(out int npField) { npField = Value("FieldSequence"); }
        public void SetShutterSpeed(int nSpeed) { Hold("ShutterSpeed", nSpeed); }
        public void SetGain(int nGain) { Hold("Gain", nGain); }
        public void SetSynchronousMode(int nMode) { Hold("SynchronousMode", nMode); }
        public int GetSynchronousMode() { return Value("SynchronousMode"); }
        public void SetSimTrigger(int nMode) { Hold("SimTrigger", nMode); }
        public int GetSimTrigger() { return Value("SimTrigger"); }
        public void SetTriggerRetry(int npMode) { Hold("TriggerRetry", npMode); }
        public int GetTriggerRetry() { return Value("TriggerRetry"); }
        public void SetChannel(int nVideoChannel) { Hold("Channel", nVideoChannel); }
        public void GetChannel(out int npVideoChannel) { npVideoChannel = Value("Channel"); }
        public void SetVideoOffset(int nVideoOffset) { Hold("VideoOffset", nVideoOffset); }
        public void GetVideoOffset(out int npVideoOffset) { npVideoOffset = Value("VideoOffset"); }
        public void SetExposureTime(int nExposureTime) { Hold("ExposureTime", nExposureTime); }
        public void GetExposureTime(out int npExposureTime) { npExposureTime = Value("ExposureTime"); }
        public void SetMode(int nMode) { Hold("Mode", nMode); }
        public void GetMode(out int npMode) { npMode = Value("Mode"); }
        public void SetBinarizeMode(int nBinarizeMode) { Hold("BinarizeMode", nBinarizeMode); }
        public void GetBinarizeMode(out int npBinarizeMode) { npBinarizeMode = Value("BinarizeMode"); }
        public void SetBinarizeTheshold(int nThreshold) { Hold("BinarizeThreshold", nThreshold); }
        public void GetBinarizeThreshold(out int npThreshold) { npThreshold = Value("BinarizeThreshold"); }
        public void SetInterlace(int nInterlace) { Hold("Interlace", nInterlace); }
        public void GetInterlace(out int npInterlace) { npInterlace = Value("Interlace"); }
        public void SetSimGrab(int nSimGrab) { Hold("SimGrab", nSimGrab); }
        public void GetSimGrab(out int npSimGrab) { npSimGrab = Value("SimGrab"); }
        public void SetTrigger(int nTrigger) { Hold("Trigger", nTrigger); }
        public void GetTrigger(out int npTrigger) { npTrigger = Value("Trigger"); }
        public void SetWoiMode(FVX_VIDEO_WOI_MODE mode, int lOption) { Hold("WoiMode", (int)mode); }
        public void GetWoiMode(out FVX_VIDEO_WOI_MODE pMode) { pMode = (FVX_VIDEO_WOI_MODE)Value("WoiMode"); }
        public void SetWoiEnable(int lWindowNo, bool bEnable, int lOption) { Hold("WoiEnable" + lWindowNo, bEnable ? 1 : 0); }
        public void GetWoiEnable(int lWindowNo, out bool bpEnable) { bpEnable = Value("WoiEnable" + lWindowNo) != 0; }
        public void SetMultiSlopeMode(FVX_VIDEO_MULTI_SLOPE_MODE nMode, int nOption) { Hold("MultiSlopeMode", (int)nMode); }
        public void GetMultiSlopeMode(out FVX_VIDEO_MULTI_SLOPE_MODE npMode, int nOption) { npMode = (FVX_VIDEO_MULTI_SLOPE_MODE)Value("MultiSlopeMode"); }
        public void SetCC(int nNo, bool bPositive, int nOption) { Hold("CC" + nNo, bPositive ? 1 : 0); }
        public void GetCC(int nNo, out bool bpPositive, int nOption) { bpPositive = Value("CC" + nNo) != 0; }

        public void SetExternalControlMode(int nExtMode, int nExpMode)
        {
            Hold("ExternalControlMode", nExtMode, nExpMode);
        }

        public void GetExternalControlMode(out int npExtMode, out int npExpMode)
        {
            double[] held = Values("ExternalControlMode", 0, 0);
            npExtMode = (int)held[0];
            npExpMode = (int)held[1];
        }

        public void SetFBufConfig(int nFBufChannel, int nFBufNum)
        {
            Hold("FBufConfig", nFBufChannel, nFBufNum);
        }

        public void GetFBufConfig(out int npFBufChannel, out int npFBufNum)
        {
            double[] held = Values("FBufConfig", 0, 0);
            npFBufChannel = (int)held[0];
            npFBufNum = (int)held[1];
        }

        public void SetLineSensorMode(int nLineSensorEnable, int nEncoderEnable)
        {
            Hold("LineSensorMode", nLineSensorEnable, nEncoderEnable);
        }

        public void GetLineSensorMode(out int npLineSensorEnable, out int npEncoderEnable)
        {
            double[] held = Values("LineSensorMode", 0, 0);
            npLineSensorEnable = (int)held[0];
            npEncoderEnable = (int)held[1];
        }

        public void SetEncoderParam(int nSignal, int nMlt, int nStart, int nPulse, int nComp1, int nComp2, int nInit)
        {
            Hold("EncoderParam", nSignal, nMlt, nStart, nPulse, nComp1, nComp2, nInit);
        }

        public void GetEncoderParam(out int npSignal, out int npMlt, out int npStart, out int npPulse, out int npComp1, out int npComp2, out int npInit)
        {
            double[] held = Values("EncoderParam", 0, 0, 0, 0, 0, 0, 0);
            npSignal = (int)held[0];
            npMlt = (int)held[1];
            npStart = (int)held[2];
            npPulse = (int)held[3];
            npComp1 = (int)held[4];
            npComp2 = (int)held[5];
            npInit = (int)held[6];
        }

        public void SetLSDelayLine(int line, int md)
        {
            Hold("LSDelayLine", line, md);
        }

        public void GetLSDelayLine(out int line, out int md)
        {
            double[] held = Values("LSDelayLine", 0, 0);
            line = (int)held[0];
            md = (int)held[1];
        }

        public void SetTriggerCycleTime(int nMode, double dTime)
        {
            Hold("TriggerCycleTime", nMode, dTime);
        }

        public void GetTriggerCycleTime(out int npMode, out double dpTime)
        {
            double[] held = Values("TriggerCycleTime", 0, 0);
            npMode = (int)held[0];
            dpTime = held[1];
        }

        public void SetCameraSpeed(int nCameraSpeed, int nLineNum)
        {
            Hold("CameraSpeed", nCameraSpeed, nLineNum);
        }

        public void GetCameraSpeed(out int npCameraSpeed, out int npLineNum)
        {
            double[] held = Values("CameraSpeed", 0, 0);
            npCameraSpeed = (int)held[0];
            npLineNum = (int)held[1];
        }

        public void SetMultiSlopeShutterSpeed(int nShutterSpeed, int n1st, int n2nd, int n3rd, int nOption)
        {
            Hold("MultiSlopeShutterSpeed", nShutterSpeed, n1st, n2nd, n3rd);
        }

        public void GetMultiSlopeShutterSpeed(out int npShutterSpeed, out int np1st, out int np2nd, out int np3rd, int nOption)
        {
            double[] held = Values("MultiSlopeShutterSpeed", 0, 0, 0, 0);
            npShutterSpeed = (int)held[0];
            np1st = (int)held[1];
            np2nd = (int)held[2];
            np3rd = (int)held[3];
        }

        public void SetMultiSlopeResetLevel(int n1stReset, int n2ndReset, int n3rdReset, int nOption)
        {
            Hold("MultiSlopeResetLevel", n1stReset, n2ndReset, n3rdReset);
        }

        public void GetMultiSlopeResetLevel(out int np1stReset, out int np2ndReset, out int np3rdReset, int nOption)
        {
            double[] held = Values("MultiSlopeResetLevel", 0, 0, 0);
            np1stReset = (int)held[0];
            np2ndReset = (int)held[1];
            np3rdReset = (int)held[2];
        }

        // a window of interest: an FvRectangle, -1s (the whole image) until set
        public void SetWoiWindow(int lWindowNo, object pRect, int lOption)
        {
            FvRectangle rect = (FvRectangle)pRect;
            Hold("WoiWindow" + lWindowNo, rect.xs, rect.ys, rect.xe, rect.ye);
        }

        public void GetWoiWindow(int lWindowNo, object pRect)
        {
            FvRectangle rect = (FvRectangle)pRect;
            double[] held = Values("WoiWindow" + lWindowNo, -1, -1, -1, -1);
            rect.xs = held[0];
            rect.ys = held[1];
            rect.xe = held[2];
            rect.ye = held[3];
        }

        // General purpose I/O and registers: inputs have nothing wired

        public int ReadGPI()
        {
            return 0;
        }

        public void WriteGPO(int nData)
        {
            gpo = nData;
        }

        public int ReadGPO()
        {
            return gpo;
        }

        public void ReadRegister(int nArea, int nAddress, out int npVal)
        {
            registers.TryGetValue(nArea + ":" + nAddress, out npVal);
        }

        public void WriteRegister(int nArea, int nAddress, int nVal)
        {
            registers[nArea + ":" + nAddress] = nVal;
        }

        // The serial line has nothing attached: what is sent leaves, nothing is received

        public void SioOpen() { }
        public void SioClose() { }
        public void SioPurgeBuff(bool bRxClear, bool bTxClear) { }
        public void SioAbort() { }
        public void SioSetData(ref object pData, int nLength) { }
        public void SioSetDataByte(byte cData) { }
        public int SioGetSizeInRxQueue() { return 0; }
        public int SioGetSizeInTxQueue() { return 0; }
        public int SioNotifyEvent() { return 0; }
        public int SioQueryEvent() { return 0; }

        public void SioGetData(out object pData, int nLength)
        {
            pData = new byte[0];
        }

        public byte SioGetDataByte()
        {
            throw Fail(ErrNoData);
        }

        public void SendSioData(string pSendBuff, out string pReceiveBuff, int lOption)
        {
            pReceiveBuff = "";
        }
    }
}
