using System.Runtime.InteropServices;

namespace FVXCOMVIDEOLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("2249fd11-be5a-4fad-8893-64a363bf5ae0")]
    public interface IFvxVideo11
    {
        string VideoConfFile { get; set; }
        int GetContinuousGrabImageNo();
        void SetFieldSequence(int nField);
        void GetFieldSequence(out int npField);
        void SetShutterSpeed(int nSpeed);
        void SetGain(int nGain);
        void SetExternalControlMode(int nExtMode, int nExpMode);
        void GetExternalControlMode(out int npExtMode, out int npExpMode);
        int ReadGPI();
        void WriteGPO(int nData);
        int ReadGPO();
        void SetSynchronousMode(int nMode);
        int GetSynchronousMode();
        int ImageLock(object pGray0, object pGray1, object pBin0, object pBin1);
        void ImageUnlock(int nHandle);
        void ContinuousGrabEx(int nHandle, int nCaptureNum, bool bASync);
        void NotifyCaptureNo(out int npTotalFrame, out int npAmountInFrame, out int npLastImageNo);
        void QueryCaptureNo(out int npTotalFrame, out int npAmountInFrame, out int npLastImageNo);
        void ForcedTrigger();
        void SetFBufConfig(int nFBufChannel, int nFBufNum);
        void GetFBufConfig(out int npFBufChannel, out int npFBufNum);
        void SioPurgeBuff(bool bRxClear, bool bTxClear);
        void SioSetData(ref object pData, int nLength);
        void SioGetData(out object pData, int nLength);
        void SioAbort();
        int SioGetSizeInRxQueue();
        int SioGetSizeInTxQueue();
        int SioNotifyEvent();
        int SioQueryEvent();
        void SetSimTrigger(int nMode);
        int GetSimTrigger();
        void SetTriggerRetry(int npMode);
        int GetTriggerRetry();
        void ReadRegister(int nArea, int nAddress, out int npVal);
        void WriteRegister(int nArea, int nAddress, int nVal);
        void SetLineSensorMode(int nLineSensorEnable, int nEncoderEnable);
        void GetLineSensorMode(out int npLineSensorEnable, out int npEncoderEnable);
        void SetEncoderParam(int nSignal, int nMlt, int nStart, int nPulse, int nComp1, int nComp2, int nInit);
        void GetEncoderParam(out int npSignal, out int npMlt, out int npStart, out int npPulse, out int npComp1, out int npComp2, out int npInit);
        void SetLSDelayLine(int line, int md);
        void GetLSDelayLine(out int line, out int md);
        void SioSetDataByte(byte cData);
        byte SioGetDataByte();
        void SetTriggerCycleTime(int nMode, double dTime);
        void GetTriggerCycleTime(out int npMode, out double dpTime);
        void SioOpen();
        void SioClose();
        void OpenDevice();
        void CloseDevice();
        void GetErrReport(out int pErrorCode);
        void GetCaptureNum(out int pCaptureNum);
        void GetCaptureType(out int pCaptureType);
        void GetCaptureSize(object pSize);
        void GrabSync(object pIFvxImage);
        void GrabASync(object pIFvxImage);
        void GrabASyncStatus();
        void SetChannel(int nVideoChannel);
        void GetChannel(out int npVideoChannel);
        void SetVideoOffset(int nVideoOffset);
        void GetVideoOffset(out int npVideoOffset);
        void SetExposureTime(int nExposureTime);
        void GetExposureTime(out int npExposureTime);
        void SetMode(int nMode);
        void GetMode(out int npMode);
        void SetBinarizeMode(int nBinarizeMode);
        void GetBinarizeMode(out int npBinarizeMode);
        void SetBinarizeTheshold(int nThreshold);
        void GetBinarizeThreshold(out int npThreshold);
        void ChangeImageSize(object pIFvxImage);
        void GetBpp(out int npBpp);
        void GetLayerNum(out int npLayerNum);
        void GetImageType(out int npImageType);
        void IsValidCaptureMode(int lMode, out bool bpResult);
        void SetInterlace(int nInterlace);
        void GetInterlace(out int npInterlace);
        void SetSimGrab(int nSimGrab);
        void GetSimGrab(out int npSimGrab);
        void SetCameraSpeed(int nCameraSpeed, int nLineNum);
        void GetCameraSpeed(out int npCameraSpeed, out int npLineNum);
        void SetTrigger(int nTrigger);
        void GetTrigger(out int npTrigger);
        void ShowPropertyPage();
        FVX_VIDEO_GRAB_STATUS GrabASyncStatus2();
        void SetWoiMode(FVX_VIDEO_WOI_MODE mode, int lOption);
        void GetWoiMode(out FVX_VIDEO_WOI_MODE pMode);
        void SetWoiWindow(int lWindowNo, object pRect, int lOption);
        void GetWoiWindow(int lWindowNo, object pRect);
        void SetWoiEnable(int lWindowNo, bool bEnable, int lOption);
        void GetWoiEnable(int lWindowNo, out bool bpEnable);
        void SendSioData(string pSendBuff, out string pReceiveBuff, int lOption);
        void SaveVideoConfFile();
        void SetMultiSlopeMode(FVX_VIDEO_MULTI_SLOPE_MODE nMode, int nOption);
        void GetMultiSlopeMode(out FVX_VIDEO_MULTI_SLOPE_MODE npMode, int nOption);
        void SetMultiSlopeShutterSpeed(int nShutterSpeed, int n1st, int n2nd, int n3rd, int nOption);
        void GetMultiSlopeShutterSpeed(out int npShutterSpeed, out int np1st, out int np2nd, out int np3rd, int nOption);
        void SetMultiSlopeResetLevel(int n1stReset, int n2ndReset, int n3rdReset, int nOption);
        void GetMultiSlopeResetLevel(out int np1stReset, out int np2ndReset, out int np3rdReset, int nOption);
        void SetCC(int nNo, bool bPositive, int nOption);
        void GetCC(int nNo, out bool bpPositive, int nOption);
        void GrabSyncMultiImage();
        void GrabASyncMultiImage();
        void SetImage(int nNo, object pImage);
        void ReleaseImage(int nNo);
        void ChangeMultiImageSize(int nNo, object pImage);
        void ContinuousGrab(object pImage, int nCaptureNum);
        int ContinuousGrabWait(int nTimeout);
        void GrabCancel(int nOption);
        int GetContinuousGrabCount();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("2249fd13-be5a-4fad-8893-64a363bf5ae0")]
    public interface _IFvxVideoEvents
    {
    }

    public enum FVX_VIDEO_GRAB_STATUS
    {
        FVX_VIDEO_GRAB_STATUS_COMPLETE = 0,
        FVX_VIDEO_GRAB_STATUS_BUSY = 1,
        FVX_VIDEO_GRAB_STATUS_ERROR = 2,
    }

    public enum FVX_VIDEO_WOI_MODE
    {
        FVX_VIDEO_WOI_MODE_OFF = 0,
        FVX_VIDEO_WOI_MODE_ON = 1,
    }

    public enum FVX_VIDEO_MULTI_SLOPE_MODE
    {
        FVX_VIDEO_MULTI_SLOPE_MODE_OFF = 0,
        FVX_VIDEO_MULTI_SLOPE_MODE_ON = 1,
    }
}
