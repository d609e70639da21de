namespace AxFILERECEIVERLib
{

    [System.ComponentModel.DefaultEvent("OpenRequest")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{c51d9daf-0802-4405-80bb-b64d9259f85d}")]
    public class AxFileReceiverCtrl : System.Windows.Forms.AxHost
    {
        private FILERECEIVERLib.IFileReceiverCtrl ocx = null;


        private AxFileReceiverCtrlEventMulticaster eventMulticaster = null;
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;

        public AxFileReceiverCtrl()
            :
            base("c51d9daf-0802-4405-80bb-b64d9259f85d")
        {
        }

        public event _IFileReceiverCtrlEvents_OpenRequestEventHandler OpenRequest;

        public virtual void AcceptImages(string executableName, bool acceptBW, bool acceptGray, bool acceptRGB)
        {
            // ocx is null until the control handle exists and AttachInterfaces has run, so calls
            // made before that point, such as from the form constructor, throw.
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcceptImages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.AcceptImages(executableName, acceptBW, acceptGray, acceptRGB);
        }


        /// <summary>
        /// Called by AxHost after AttachInterfaces, so ocx is already set here. Any failure is
        /// swallowed: cookie then stays null and OpenRequest never fires, with no error shown.
        /// </summary>
        protected override void CreateSink()
        {
            // Create a new Event Multicaster object to manage events coming from the ActiveX control.
            // Start listening for events on the ActiveX control.
            try
            {
                eventMulticaster = new AxFileReceiverCtrlEventMulticaster(this);

                // Get the connection point container of the underlying ActiveX control,
                // find the connection point that supports the control's event interface, 
                // and connect to that event interface.
                // This establishes a connection between the control's connection point object and
                // our application's event multicaster object, enabling the delivery of events.

                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(FILERECEIVERLib._IFileReceiverCtrlEvents));
            }
            catch (System.Exception)
            {
            }

        }
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and the NullReferenceException is caught
                // here, so detaching without a live connection is harmless.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// A failed cast is swallowed and leaves ocx null, which makes every AcceptImages call
        /// throw InvalidActiveXStateException instead of failing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Get a reference to our ActiveX control. All of the methods of the control
                // are available from ocx.
                ocx = (FILERECEIVERLib.IFileReceiverCtrl)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /* event trampoline to be fired by our event multicaster class */
        internal void RaiseOnOpenRequest(object sender, _IFileReceiverCtrlEvents_OpenRequestEvent e)
        {
            // With no subscriber the control's request is dropped silently and nothing opens the
            // file.
            if (OpenRequest != null)
            {
                OpenRequest(sender, e);
            }
        }
    }// class AxFileReceiverCtrl


    /* event class */
    public class _IFileReceiverCtrlEvents_OpenRequestEvent
    {
        public string fileName;
        /// <summary>
        /// Fields are public and mutable, and the same instance goes to every handler, so one
        /// handler's change is seen by the handlers after it.
        /// </summary>
        public bool deleteWhenDone;

        public _IFileReceiverCtrlEvents_OpenRequestEvent(string fileName, bool deleteWhenDone)
        {
            this.fileName = fileName;
            this.deleteWhenDone = deleteWhenDone;
        }

    }

    /* delegate signature of event handler */
    public delegate void _IFileReceiverCtrlEvents_OpenRequestEventHandler(object sender, _IFileReceiverCtrlEvents_OpenRequestEvent e);

    /* multicaster class that sinks events and rebroadcasts to our event trampoline function */
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxFileReceiverCtrlEventMulticaster : FILERECEIVERLib._IFileReceiverCtrlEvents
    {
        AxFileReceiverCtrl parent;

        public AxFileReceiverCtrlEventMulticaster(AxFileReceiverCtrl parent)
        {
            this.parent = parent;
        }

        /* OpenRequest */
        public virtual void OpenRequest(string fileName, bool deleteWhenDone)
        {
            _IFileReceiverCtrlEvents_OpenRequestEvent e = new _IFileReceiverCtrlEvents_OpenRequestEvent(fileName, deleteWhenDone);
            // The sender passed on is always the hosting AxFileReceiverCtrl, never the multicaster
            // or the COM object.
            parent.RaiseOnOpenRequest(parent, e);
        }

    }


}
