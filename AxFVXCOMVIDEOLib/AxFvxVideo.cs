/*
 * Wraps a COM video-capture control so a Windows Forms surface can host it through AxHost, and
 * exposes its one property and its methods as virtual .NET members. AxHost creates the ActiveX
 * object from the class ID given to the base constructor. It then calls AttachInterfaces, which
 * stores the object's IFvxVideo11 interface in ocx. Each public member checks ocx and forwards its
 * arguments to the member of the same name, and shorter overloads add a fixed trailing argument.
 * Events reach .NET code through CreateSink, which registers a multicaster with the control's
 * _IFvxVideoEvents connection point, and DetachSink later undoes that registration through the
 * saved cookie.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxFVXCOMVIDEOLib
{
    /// <summary>
    /// The class ID here is the same one passed as a string to the base constructor, and AxHost
    /// uses that string to create the ActiveX object. DesignTimeVisible(true) lets the Forms
    /// designer offer the wrapper as a visible component.
    /// </summary>
    [AxHost.Clsid("{2249fd12-be5a-4fad-8893-64a363bf5ae0}")]
    [DesignTimeVisible(true)]
    public class AxFvxVideo : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted control, assigned only in AttachInterfaces. It stays null
        /// until then, or if the cast there fails, and every public member tests it before
        /// forwarding anything.
        /// </summary>
        private FVXCOMVIDEOLib.IFvxVideo11 ocx;
        /// <summary>
        /// Event sink built in CreateSink with a reference back to this wrapper. It is the object
        /// the control's connection point calls when events fire.
        /// </summary>
        private AxFvxVideoEventMulticaster eventMulticaster;
        /// <summary>
        /// Registration handle returned when the sink is connected. DetachSink calls Disconnect on
        /// it. It remains null if CreateSink never ran or threw before the assignment.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Hands the class ID to AxHost, which creates the ActiveX object from it. ocx is not
        /// usable until AttachInterfaces has run afterwards.
        /// </summary>
        public AxFvxVideo() : base("2249fd12-be5a-4fad-8893-64a363bf5ae0") { }

        /// <summary>
        /// DispId 1 is the dispatch ID of this property on the COM side. Hidden stops the Forms
        /// designer from writing the value into generated initialization code, so any value has to
        /// be assigned in code at run time.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VideoConfFile
        {
            // Reads the string directly from the control on every access. The wrapper keeps no
            // copy, so the result reflects whatever the control currently holds.
            get
            {
                if (ocx == null)
                {
                    // The exception names the property and marks the access as a read, so the
                    // stack trace shows which member was used before the control was attached.
                    throw new AxHost.InvalidActiveXStateException("VideoConfFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VideoConfFile;
            }
            set
            {
                // Same guard as the getter, but the exception is tagged PropertySet so a failed
                // assignment can be told apart from a failed read.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VideoConfFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The new string goes straight to the control. Whether it is accepted, and what
                // happens on null or an empty value, is decided there, not in this wrapper.
                ocx.VideoConfFile = value;
            }
        }

        /// <summary>
        /// Returns the control's int as is. Because of the guard, calling this before attachment
        /// throws instead of returning zero.
        /// </summary>
        public virtual int GetContinuousGrabImageNo()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetContinuousGrabImageNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetContinuousGrabImageNo();
        }

        /// <summary>
        /// This method and those that follow share one pattern: test ocx, throw
        /// InvalidActiveXStateException tagged MethodInvoke with the method's own name, then
        /// forward to the interface method of the same name and return its result.
        /// </summary>
        public virtual void SetFieldSequence(int nField)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetFieldSequence", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetFieldSequence(nField);
        }

        /// <summary>
        /// The out parameter is filled by the control. If the guard throws, the caller's variable
        /// is never assigned and the exception propagates instead.
        /// </summary>
        public virtual void GetFieldSequence(out int npField)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetFieldSequence", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetFieldSequence(out npField);
        }

        /// <summary>
        /// The speed value is forwarded unchecked, so range limits, if any, are enforced only by
        /// the control.
        /// </summary>
        public virtual void SetShutterSpeed(int nSpeed)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetShutterSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetShutterSpeed(nSpeed);
        }

        public virtual void SetGain(int nGain)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetGain", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetGain(nGain);
        }

        /// <summary>
        /// Both modes travel in one call, so changing one means supplying the other too.
        /// GetExternalControlMode can read the current pair first so the untouched value is
        /// preserved.
        /// </summary>
        public virtual void SetExternalControlMode(int nExtMode, int nExpMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetExternalControlMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetExternalControlMode(nExtMode, nExpMode);
        }

        public virtual void GetExternalControlMode(out int npExtMode, out int npExpMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetExternalControlMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetExternalControlMode(out npExtMode, out npExpMode);
        }

        /// <summary>
        /// ReadGPI, WriteGPO and ReadGPO each pass a plain int across the interface. No bit layout
        /// is interpreted in this wrapper.
        /// </summary>
        public virtual int ReadGPI()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReadGPI", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ReadGPI();
        }

        public virtual void WriteGPO(int nData)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("WriteGPO", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.WriteGPO(nData);
        }

        public virtual int ReadGPO()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReadGPO", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ReadGPO();
        }

        /// <summary>
        /// SetSynchronousMode and GetSynchronousMode form a set/read pair. The getter returns the
        /// mode as its result rather than through an out parameter.
        /// </summary>
        public virtual void SetSynchronousMode(int nMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetSynchronousMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetSynchronousMode(nMode);
        }

        public virtual int GetSynchronousMode()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetSynchronousMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetSynchronousMode();
        }

        /// <summary>
        /// Passes all four image objects to the control and returns its int result unchanged.
        /// ImageUnlock and both ContinuousGrabEx overloads take an int named nHandle, and the
        /// wrapper does not track or check which values are outstanding.
        /// </summary>
        public virtual int ImageLock(object pGray0, object pGray1, object pBin0, object pBin1)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageLock", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ImageLock(pGray0, pGray1, pBin0, pBin1);
        }

        /// <summary>
        /// Forwards the handle without checking it against any earlier ImageLock result.
        /// </summary>
        public virtual void ImageUnlock(int nHandle)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ImageUnlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ImageUnlock(nHandle);
        }

        /// <summary>
        /// This two-argument overload fixes bASync to true. Omitting it is the same as calling the
        /// three-argument form below with true.
        /// </summary>
        public virtual void ContinuousGrabEx(int nHandle, int nCaptureNum)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ContinuousGrabEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ContinuousGrabEx(nHandle, nCaptureNum, true);
        }

        /// <summary>
        /// Full form of the call. The caller chooses bASync explicitly instead of receiving the
        /// true supplied by the shorter overload.
        /// </summary>
        public virtual void ContinuousGrabEx(int nHandle, int nCaptureNum, bool bASync)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ContinuousGrabEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ContinuousGrabEx(nHandle, nCaptureNum, bASync);
        }

        /// <summary>
        /// NotifyCaptureNo and QueryCaptureNo have identical signatures. Each is forwarded to its
        /// own interface method, so any difference in when or how the three counts are filled lies
        /// inside the control.
        /// </summary>
        public virtual void NotifyCaptureNo(out int npTotalFrame, out int npAmountInFrame, out int npLastImageNo)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("NotifyCaptureNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.NotifyCaptureNo(out npTotalFrame, out npAmountInFrame, out npLastImageNo);
        }

        public virtual void QueryCaptureNo(out int npTotalFrame, out int npAmountInFrame, out int npLastImageNo)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("QueryCaptureNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.QueryCaptureNo(out npTotalFrame, out npAmountInFrame, out npLastImageNo);
        }

        /// <summary>
        /// Takes no arguments and returns nothing. Any failure reaches the caller only as an
        /// exception from the COM call.
        /// </summary>
        public virtual void ForcedTrigger()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ForcedTrigger", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ForcedTrigger();
        }

        /// <summary>
        /// Channel and count are set together, in the same order GetFBufConfig returns them.
        /// </summary>
        public virtual void SetFBufConfig(int nFBufChannel, int nFBufNum)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetFBufConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetFBufConfig(nFBufChannel, nFBufNum);
        }

        public virtual void GetFBufConfig(out int npFBufChannel, out int npFBufNum)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetFBufConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetFBufConfig(out npFBufChannel, out npFBufNum);
        }

        /// <summary>
        /// Each flag is forwarded separately, so the receive side, the transmit side, both or
        /// neither can be purged in one call.
        /// </summary>
        public virtual void SioPurgeBuff(bool bRxClear, bool bTxClear)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioPurgeBuff", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SioPurgeBuff(bRxClear, bTxClear);
        }

        /// <summary>
        /// pData is passed by ref, so the control may replace the object the caller's variable
        /// points to. nLength is forwarded without being checked against the data's actual size.
        /// </summary>
        public virtual void SioSetData(ref object pData, int nLength)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioSetData", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SioSetData(ref pData, nLength);
        }

        /// <summary>
        /// The control supplies the data object through the out parameter. nLength is the caller's
        /// requested count and is forwarded as given.
        /// </summary>
        public virtual void SioGetData(out object pData, int nLength)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioGetData", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SioGetData(out pData, nLength);
        }

        public virtual void SioAbort()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioAbort", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SioAbort();
        }

        /// <summary>
        /// SioGetSizeInRxQueue and SioGetSizeInTxQueue return the control's count at the moment of
        /// the call, so a value can be stale by the time it is used.
        /// </summary>
        public virtual int SioGetSizeInRxQueue()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioGetSizeInRxQueue", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SioGetSizeInRxQueue();
        }

        public virtual int SioGetSizeInTxQueue()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioGetSizeInTxQueue", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SioGetSizeInTxQueue();
        }

        /// <summary>
        /// SioNotifyEvent and SioQueryEvent both return a plain int from the control and take no
        /// input.
        /// </summary>
        public virtual int SioNotifyEvent()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioNotifyEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SioNotifyEvent();
        }

        public virtual int SioQueryEvent()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioQueryEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SioQueryEvent();
        }

        /// <summary>
        /// SetSimTrigger and GetSimTrigger form a set/read pair over one int mode.
        /// </summary>
        public virtual void SetSimTrigger(int nMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetSimTrigger", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetSimTrigger(nMode);
        }

        public virtual int GetSimTrigger()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetSimTrigger", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetSimTrigger();
        }

        public virtual void SetTriggerRetry(int npMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetTriggerRetry", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetTriggerRetry(npMode);
        }

        public virtual int GetTriggerRetry()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetTriggerRetry", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetTriggerRetry();
        }

        /// <summary>
        /// nArea and nAddress are forwarded unvalidated, and the value read comes back through
        /// npVal. WriteRegister takes the same area and address pair.
        /// </summary>
        public virtual void ReadRegister(int nArea, int nAddress, out int npVal)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReadRegister", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ReadRegister(nArea, nAddress, out npVal);
        }

        public virtual void WriteRegister(int nArea, int nAddress, int nVal)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("WriteRegister", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.WriteRegister(nArea, nAddress, nVal);
        }

        /// <summary>
        /// Both enable values are set together. GetLineSensorMode returns them in the same order.
        /// </summary>
        public virtual void SetLineSensorMode(int nLineSensorEnable, int nEncoderEnable)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetLineSensorMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetLineSensorMode(nLineSensorEnable, nEncoderEnable);
        }

        public virtual void GetLineSensorMode(out int npLineSensorEnable, out int npEncoderEnable)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLineSensorMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetLineSensorMode(out npLineSensorEnable, out npEncoderEnable);
        }

        /// <summary>
        /// All seven encoder values are set in one call, in the same positions GetEncoderParam
        /// returns them, so a read-modify-write keeps each value in its slot.
        /// </summary>
        public virtual void SetEncoderParam(int nSignal, int nMlt, int nStart, int nPulse, int nComp1, int nComp2, int nInit)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetEncoderParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetEncoderParam(nSignal, nMlt, nStart, nPulse, nComp1, nComp2, nInit);
        }

        public virtual void GetEncoderParam(out int npSignal, out int npMlt, out int npStart, out int npPulse, out int npComp1, out int npComp2, out int npInit)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetEncoderParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetEncoderParam(out npSignal, out npMlt, out npStart, out npPulse, out npComp1, out npComp2, out npInit);
        }

        /// <summary>
        /// SetLSDelayLine and GetLSDelayLine pass the same two ints, line first, then md.
        /// </summary>
        public virtual void SetLSDelayLine(int line, int md)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetLSDelayLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetLSDelayLine(line, md);
        }

        public virtual void GetLSDelayLine(out int line, out int md)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLSDelayLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetLSDelayLine(out line, out md);
        }

        /// <summary>
        /// Single-byte counterpart of SioSetData. The byte crosses the interface unchanged.
        /// </summary>
        public virtual void SioSetDataByte(byte cData)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioSetDataByte", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SioSetDataByte(cData);
        }

        /// <summary>
        /// Returns one byte from the control. SioGetSizeInRxQueue can be checked first to see how
        /// much is waiting.
        /// </summary>
        public virtual byte SioGetDataByte()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioGetDataByte", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.SioGetDataByte();
        }

        /// <summary>
        /// dTime is the only floating-point argument in this class and is forwarded without
        /// conversion. GetTriggerCycleTime returns the mode and time as a pair.
        /// </summary>
        public virtual void SetTriggerCycleTime(int nMode, double dTime)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetTriggerCycleTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetTriggerCycleTime(nMode, dTime);
        }

        public virtual void GetTriggerCycleTime(out int npMode, out double dpTime)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetTriggerCycleTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetTriggerCycleTime(out npMode, out dpTime);
        }

        /// <summary>
        /// SioOpen, SioClose, OpenDevice and CloseDevice take no arguments. The wrapper tracks no
        /// open state, so repeated or out-of-order calls reach the control unchanged.
        /// </summary>
        public virtual void SioOpen()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SioOpen();
        }

        public virtual void SioClose()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SioClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SioClose();
        }

        public virtual void OpenDevice()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("OpenDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.OpenDevice();
        }

        public virtual void CloseDevice()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("CloseDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.CloseDevice();
        }

        /// <summary>
        /// Fills pErrorCode from the control. The wrapper does not interpret or translate the code.
        /// </summary>
        public virtual void GetErrReport(out int pErrorCode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetErrReport", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetErrReport(out pErrorCode);
        }

        public virtual void GetCaptureNum(out int pCaptureNum)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCaptureNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetCaptureNum(out pCaptureNum);
        }

        public virtual void GetCaptureType(out int pCaptureType)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCaptureType", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetCaptureType(out pCaptureType);
        }

        /// <summary>
        /// pSize is passed by value, so the control cannot replace the caller's reference. Any size
        /// information has to come back through the object itself.
        /// </summary>
        public virtual void GetCaptureSize(object pSize)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCaptureSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetCaptureSize(pSize);
        }

        /// <summary>
        /// GrabSync and GrabASync pass the same kind of image object. GrabASyncStatus returns
        /// nothing, while GrabASyncStatus2 further down returns an FVX_VIDEO_GRAB_STATUS value.
        /// </summary>
        public virtual void GrabSync(object pIFvxImage)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GrabSync", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GrabSync(pIFvxImage);
        }

        public virtual void GrabASync(object pIFvxImage)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GrabASync", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GrabASync(pIFvxImage);
        }

        public virtual void GrabASyncStatus()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GrabASyncStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GrabASyncStatus();
        }

        /// <summary>
        /// The channel number is forwarded unchecked. GetChannel reads back the value the control
        /// holds.
        /// </summary>
        public virtual void SetChannel(int nVideoChannel)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetChannel(nVideoChannel);
        }

        public virtual void GetChannel(out int npVideoChannel)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetChannel(out npVideoChannel);
        }

        public virtual void SetVideoOffset(int nVideoOffset)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetVideoOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetVideoOffset(nVideoOffset);
        }

        public virtual void GetVideoOffset(out int npVideoOffset)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetVideoOffset", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetVideoOffset(out npVideoOffset);
        }

        /// <summary>
        /// Exposure is exchanged as a plain int in both directions, with no unit conversion in the
        /// wrapper.
        /// </summary>
        public virtual void SetExposureTime(int nExposureTime)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetExposureTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetExposureTime(nExposureTime);
        }

        public virtual void GetExposureTime(out int npExposureTime)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetExposureTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetExposureTime(out npExposureTime);
        }

        /// <summary>
        /// SetMode and GetMode form a set/read pair. IsValidCaptureMode further down can test a
        /// mode value without setting it.
        /// </summary>
        public virtual void SetMode(int nMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMode(nMode);
        }

        public virtual void GetMode(out int npMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetMode(out npMode);
        }

        public virtual void SetBinarizeMode(int nBinarizeMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetBinarizeMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetBinarizeMode(nBinarizeMode);
        }

        public virtual void GetBinarizeMode(out int npBinarizeMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetBinarizeMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetBinarizeMode(out npBinarizeMode);
        }

        /// <summary>
        /// The setter's name is spelled differently from GetBinarizeThreshold. Each name must match
        /// the interface member it forwards to, so neither can be renamed on its own.
        /// </summary>
        public virtual void SetBinarizeTheshold(int nThreshold)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetBinarizeTheshold", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetBinarizeTheshold(nThreshold);
        }

        public virtual void GetBinarizeThreshold(out int npThreshold)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetBinarizeThreshold", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetBinarizeThreshold(out npThreshold);
        }

        /// <summary>
        /// Like GrabSync, this takes the image object by value. Any resizing is done by the control
        /// on that object.
        /// </summary>
        public virtual void ChangeImageSize(object pIFvxImage)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ChangeImageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ChangeImageSize(pIFvxImage);
        }

        /// <summary>
        /// GetBpp, GetLayerNum and GetImageType each report one int through an out parameter.
        /// </summary>
        public virtual void GetBpp(out int npBpp)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetBpp", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetBpp(out npBpp);
        }

        public virtual void GetLayerNum(out int npLayerNum)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLayerNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetLayerNum(out npLayerNum);
        }

        public virtual void GetImageType(out int npImageType)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetImageType", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetImageType(out npImageType);
        }

        /// <summary>
        /// The answer comes back in bpResult rather than as an exception, so callers must read the
        /// bool. An unsupported mode raises an exception here only if the control itself throws
        /// one.
        /// </summary>
        public virtual void IsValidCaptureMode(int lMode, out bool bpResult)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("IsValidCaptureMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.IsValidCaptureMode(lMode, out bpResult);
        }

        public virtual void SetInterlace(int nInterlace)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetInterlace", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetInterlace(nInterlace);
        }

        public virtual void GetInterlace(out int npInterlace)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetInterlace", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetInterlace(out npInterlace);
        }

        /// <summary>
        /// SetSimGrab and GetSimGrab form a set/read pair over one int.
        /// </summary>
        public virtual void SetSimGrab(int nSimGrab)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetSimGrab", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetSimGrab(nSimGrab);
        }

        public virtual void GetSimGrab(out int npSimGrab)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetSimGrab", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetSimGrab(out npSimGrab);
        }

        /// <summary>
        /// Speed and line count are set together. GetCameraSpeed returns them in the same order.
        /// </summary>
        public virtual void SetCameraSpeed(int nCameraSpeed, int nLineNum)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetCameraSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetCameraSpeed(nCameraSpeed, nLineNum);
        }

        public virtual void GetCameraSpeed(out int npCameraSpeed, out int npLineNum)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCameraSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetCameraSpeed(out npCameraSpeed, out npLineNum);
        }

        public virtual void SetTrigger(int nTrigger)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetTrigger", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetTrigger(nTrigger);
        }

        public virtual void GetTrigger(out int npTrigger)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetTrigger", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetTrigger(out npTrigger);
        }

        /// <summary>
        /// Takes no arguments and returns nothing. Any user interface is produced by the control
        /// itself.
        /// </summary>
        public virtual void ShowPropertyPage()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ShowPropertyPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ShowPropertyPage();
        }

        /// <summary>
        /// Unlike GrabASyncStatus, this returns the control's status as an FVX_VIDEO_GRAB_STATUS
        /// value.
        /// </summary>
        public virtual FVXCOMVIDEOLib.FVX_VIDEO_GRAB_STATUS GrabASyncStatus2()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GrabASyncStatus2", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GrabASyncStatus2();
        }

        /// <summary>
        /// This shorter overload supplies the fixed option 17. The shorter SetWoiWindow and
        /// SetWoiEnable overloads use the same value, while GetWoiMode, GetWoiWindow and
        /// GetWoiEnable take no option at all.
        /// </summary>
        public virtual void SetWoiMode(FVXCOMVIDEOLib.FVX_VIDEO_WOI_MODE mode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetWoiMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetWoiMode(mode, 17);
        }

        /// <summary>
        /// Full form. lOption is forwarded as given instead of the 17 used by the shorter overload.
        /// </summary>
        public virtual void SetWoiMode(FVXCOMVIDEOLib.FVX_VIDEO_WOI_MODE mode, int lOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetWoiMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetWoiMode(mode, lOption);
        }

        public virtual void GetWoiMode(out FVXCOMVIDEOLib.FVX_VIDEO_WOI_MODE pMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetWoiMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetWoiMode(out pMode);
        }

        /// <summary>
        /// pRect is passed by value as an object, and the window number selects which window it
        /// describes. The shorter overload again adds 17.
        /// </summary>
        public virtual void SetWoiWindow(int lWindowNo, object pRect)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetWoiWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetWoiWindow(lWindowNo, pRect, 17);
        }

        public virtual void SetWoiWindow(int lWindowNo, object pRect, int lOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetWoiWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetWoiWindow(lWindowNo, pRect, lOption);
        }

        /// <summary>
        /// The rectangle object is supplied by the caller, so any result has to come back through
        /// that object's own members.
        /// </summary>
        public virtual void GetWoiWindow(int lWindowNo, object pRect)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetWoiWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetWoiWindow(lWindowNo, pRect);
        }

        public virtual void SetWoiEnable(int lWindowNo, bool bEnable)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetWoiEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetWoiEnable(lWindowNo, bEnable, 17);
        }

        public virtual void SetWoiEnable(int lWindowNo, bool bEnable, int lOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetWoiEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetWoiEnable(lWindowNo, bEnable, lOption);
        }

        /// <summary>
        /// The enable state of the numbered window comes back through bpEnable.
        /// </summary>
        public virtual void GetWoiEnable(int lWindowNo, out bool bpEnable)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetWoiEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetWoiEnable(lWindowNo, out bpEnable);
        }

        /// <summary>
        /// This shorter overload forwards lOption as 0. The control's reply comes back in
        /// pReceiveBuff.
        /// </summary>
        public virtual void SendSioData(string pSendBuff, out string pReceiveBuff)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SendSioData", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SendSioData(pSendBuff, out pReceiveBuff, 0);
        }

        public virtual void SendSioData(string pSendBuff, out string pReceiveBuff, int lOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SendSioData", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SendSioData(pSendBuff, out pReceiveBuff, lOption);
        }

        /// <summary>
        /// Takes no path argument, so it acts on whatever the control currently holds for
        /// VideoConfFile.
        /// </summary>
        public virtual void SaveVideoConfFile()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SaveVideoConfFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SaveVideoConfFile();
        }

        /// <summary>
        /// Every multi-slope overload without an option, the getters included, passes 0 as the
        /// option. The WOI setters pass 17 instead.
        /// </summary>
        public virtual void SetMultiSlopeMode(FVXCOMVIDEOLib.FVX_VIDEO_MULTI_SLOPE_MODE nMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMultiSlopeMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMultiSlopeMode(nMode, 0);
        }

        public virtual void SetMultiSlopeMode(FVXCOMVIDEOLib.FVX_VIDEO_MULTI_SLOPE_MODE nMode, int nOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMultiSlopeMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMultiSlopeMode(nMode, nOption);
        }

        public virtual void GetMultiSlopeMode(out FVXCOMVIDEOLib.FVX_VIDEO_MULTI_SLOPE_MODE npMode)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetMultiSlopeMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetMultiSlopeMode(out npMode, 0);
        }

        public virtual void GetMultiSlopeMode(out FVXCOMVIDEOLib.FVX_VIDEO_MULTI_SLOPE_MODE npMode, int nOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetMultiSlopeMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetMultiSlopeMode(out npMode, nOption);
        }

        /// <summary>
        /// The overall shutter speed and the three slope values go in this order.
        /// GetMultiSlopeShutterSpeed returns them in the same positions.
        /// </summary>
        public virtual void SetMultiSlopeShutterSpeed(int nShutterSpeed, int n1st, int n2nd, int n3rd)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMultiSlopeShutterSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMultiSlopeShutterSpeed(nShutterSpeed, n1st, n2nd, n3rd, 0);
        }

        public virtual void SetMultiSlopeShutterSpeed(int nShutterSpeed, int n1st, int n2nd, int n3rd, int nOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMultiSlopeShutterSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMultiSlopeShutterSpeed(nShutterSpeed, n1st, n2nd, n3rd, nOption);
        }

        public virtual void GetMultiSlopeShutterSpeed(out int npShutterSpeed, out int np1st, out int np2nd, out int np3rd)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetMultiSlopeShutterSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetMultiSlopeShutterSpeed(out npShutterSpeed, out np1st, out np2nd, out np3rd, 0);
        }

        public virtual void GetMultiSlopeShutterSpeed(out int npShutterSpeed, out int np1st, out int np2nd, out int np3rd, int nOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetMultiSlopeShutterSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetMultiSlopeShutterSpeed(out npShutterSpeed, out np1st, out np2nd, out np3rd, nOption);
        }

        /// <summary>
        /// The three reset levels are set together and read back together by
        /// GetMultiSlopeResetLevel, with 0 as the option in the shorter forms.
        /// </summary>
        public virtual void SetMultiSlopeResetLevel(int n1stReset, int n2ndReset, int n3rdReset)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMultiSlopeResetLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMultiSlopeResetLevel(n1stReset, n2ndReset, n3rdReset, 0);
        }

        public virtual void SetMultiSlopeResetLevel(int n1stReset, int n2ndReset, int n3rdReset, int nOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetMultiSlopeResetLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMultiSlopeResetLevel(n1stReset, n2ndReset, n3rdReset, nOption);
        }

        public virtual void GetMultiSlopeResetLevel(out int np1stReset, out int np2ndReset, out int np3rdReset)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetMultiSlopeResetLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetMultiSlopeResetLevel(out np1stReset, out np2ndReset, out np3rdReset, 0);
        }

        public virtual void GetMultiSlopeResetLevel(out int np1stReset, out int np2ndReset, out int np3rdReset, int nOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetMultiSlopeResetLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetMultiSlopeResetLevel(out np1stReset, out np2ndReset, out np3rdReset, nOption);
        }

        /// <summary>
        /// The shorter SetCC and GetCC overloads pass 0 as the option. nNo selects which entry is
        /// set or read.
        /// </summary>
        public virtual void SetCC(int nNo, bool bPositive)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetCC", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetCC(nNo, bPositive, 0);
        }

        public virtual void SetCC(int nNo, bool bPositive, int nOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetCC", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetCC(nNo, bPositive, nOption);
        }

        public virtual void GetCC(int nNo, out bool bpPositive)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCC", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetCC(nNo, out bpPositive, 0);
        }

        public virtual void GetCC(int nNo, out bool bpPositive, int nOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCC", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetCC(nNo, out bpPositive, nOption);
        }

        /// <summary>
        /// GrabSyncMultiImage and GrabASyncMultiImage take no image argument. This class hands
        /// several images to the control only through SetImage by number, and ReleaseImage and
        /// ChangeMultiImageSize address them by the same nNo.
        /// </summary>
        public virtual void GrabSyncMultiImage()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GrabSyncMultiImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GrabSyncMultiImage();
        }

        public virtual void GrabASyncMultiImage()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GrabASyncMultiImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GrabASyncMultiImage();
        }

        public virtual void SetImage(int nNo, object pImage)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetImage(nNo, pImage);
        }

        public virtual void ReleaseImage(int nNo)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ReleaseImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ReleaseImage(nNo);
        }

        public virtual void ChangeMultiImageSize(int nNo, object pImage)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ChangeMultiImageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ChangeMultiImageSize(nNo, pImage);
        }

        /// <summary>
        /// The image object and capture count are forwarded as given. ContinuousGrabWait and
        /// GetContinuousGrabCount are the calls in this class that report back on a continuous
        /// grab.
        /// </summary>
        public virtual void ContinuousGrab(object pImage, int nCaptureNum)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ContinuousGrab", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ContinuousGrab(pImage, nCaptureNum);
        }

        /// <summary>
        /// This parameterless overload forwards a fixed nTimeout of 100 and returns the control's
        /// int result unchanged.
        /// </summary>
        public virtual int ContinuousGrabWait()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ContinuousGrabWait", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ContinuousGrabWait(100);
        }

        public virtual int ContinuousGrabWait(int nTimeout)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ContinuousGrabWait", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.ContinuousGrabWait(nTimeout);
        }

        /// <summary>
        /// This shorter overload forwards nOption as 0.
        /// </summary>
        public virtual void GrabCancel()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GrabCancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GrabCancel(0);
        }

        public virtual void GrabCancel(int nOption)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GrabCancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GrabCancel(nOption);
        }

        /// <summary>
        /// Returns the control's count as a plain int at the moment of the call.
        /// </summary>
        public virtual int GetContinuousGrabCount()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetContinuousGrabCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetContinuousGrabCount();
        }

        /// <summary>
        /// AxHost calls this to connect events. Any exception is caught and dropped, so the control
        /// can stay usable with events not connected, and cookie may then remain null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created first because the cookie constructor needs the sink
                // object to register.
                eventMulticaster = new AxFvxVideoEventMulticaster(this);
                // Registers the sink with the connection point for _IFvxVideoEvents on ocx, so
                // this depends on AttachInterfaces having set ocx already.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(FVXCOMVIDEOLib._IFvxVideoEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when the control is torn down, so events stop reaching the
        /// multicaster.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never assigned cookie, this call throws on null, and the empty
                // catch below absorbs it.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the ActiveX object exists. It is the only place ocx is assigned.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the hosted object, and the cast gives the typed interface that
                // every wrapper member uses. If the cast throws, the exception is discarded and
                // ocx is left unassigned, so later member calls throw
                // InvalidActiveXStateException.
                ocx = (FVXCOMVIDEOLib.IFvxVideo11)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
