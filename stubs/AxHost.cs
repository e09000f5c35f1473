// Stand-in for the ActiveX hosting of System.Windows.Forms.AxHost, which Mono does not implement.
// There is no COM here: when its handle is created it creates the class of this assembly whose
// [Guid] is the CLSID, hosts it as a child control filling the host, and connects event sinks
// through the control's own connection points.
namespace AxIMAGETHUMBNAILCPLib
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;

    public abstract class AxHost : Control
    {
        private readonly Guid clsid;
        private Control ocx;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        public object GetOcx()
        {
            return ocx;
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

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (ocx == null)
            {
                ocx = (Control)Activator.CreateInstance(typeof(AxHost).Assembly.GetTypes().Single(t => t.GUID == clsid));
                ocx.Dock = DockStyle.Fill;
                Controls.Add(ocx);
            }
            AttachInterfaces();
            CreateSink();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            DetachSink();
            base.OnHandleDestroyed(e);
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(kind + " of " + name + " before the control was created")
            {
            }
        }

        public class ConnectionPointCookie
        {
            private readonly IConnectionPoint connectionPoint;
            private readonly int cookie;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                Guid eventsGuid = eventInterface.GUID;
                ((IConnectionPointContainer)source).FindConnectionPoint(ref eventsGuid, out connectionPoint);
                connectionPoint.Advise(sink, out cookie);
            }

            public void Disconnect()
            {
                connectionPoint.Unadvise(cookie);
            }
        }
    }
}
