// Stand-in for System.Windows.Forms.AxHost: ActiveX hosting, which Mono does not have.
// The control is the class of this assembly whose [Guid] is the wrapper's CLSID.
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace System.Windows.Forms
{
    public abstract class AxHost : Control, ISupportInitialize
    {
        private readonly Guid clsid;
        private object instance;
        private bool initializing;
        private AboutBoxDelegate aboutBoxDelegate;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        protected delegate void AboutBoxDelegate();

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid)
            {
                Value = clsid;
            }

            public string Value { get; }
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base("ActiveX control is not created: " + kind + " " + name)
            {
            }
        }

        // The stand-in controls declare no events: there is nothing to connect.
        public class ConnectionPointCookie
        {
            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
            }

            public void Disconnect()
            {
            }
        }

        public class State
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public State OcxState { get; set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            CreateControl();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!initializing)
                CreateControl();
        }

        private new void CreateControl()
        {
            if (instance != null)
                return;
            Type type = GetType().Assembly.GetTypes()
                .FirstOrDefault(t => t.IsClass && !t.IsAbstract && t.IsDefined(typeof(GuidAttribute), false) && t.GUID == clsid);
            if (type == null)
                return;
            instance = Activator.CreateInstance(type);
            Control control = instance as Control;
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
            AttachInterfaces();
            CreateSink();
        }

        public object GetOcx()
        {
            return instance;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
            aboutBoxDelegate = d;
        }

        public void ShowAboutBox()
        {
            aboutBoxDelegate?.Invoke();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && instance != null)
            {
                DetachSink();
                (instance as IDisposable)?.Dispose();
                instance = null;
            }
            base.Dispose(disposing);
        }
    }
}
