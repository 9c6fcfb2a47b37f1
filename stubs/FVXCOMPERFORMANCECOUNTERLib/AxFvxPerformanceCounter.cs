// Stand-in for the SDK's AxFVXCOMPERFORMANCECOUNTERLib wrapper: forwards to the FvxPerformanceCounter stand-in.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxFVXCOMPERFORMANCECOUNTERLib
{
    [AxHost.Clsid("{5e7b637f-f556-47b3-8460-63c67f89d053}")]
    [DesignTimeVisible(true)]
    public class AxFvxPerformanceCounter : AxHost
    {
        private FVXCOMPERFORMANCECOUNTERLib.FvxPerformanceCounter ocx;

        public AxFvxPerformanceCounter() : base("5e7b637f-f556-47b3-8460-63c67f89d053") { }

        public virtual void StartCount()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("StartCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.StartCount();
        }

        public virtual void StopCount(ref double dpTime)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("StopCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.StopCount(ref dpTime);
        }

        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (FVXCOMPERFORMANCECOUNTERLib.FvxPerformanceCounter)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
