/*
 * Wraps the ActiveX control registered under the CLSID below as a Windows Forms control, so a form
 * can call the control's methods and subscribe to its events as ordinary .NET members. The AxHost
 * base creates the COM object and then calls AttachInterfaces, which stores the control's dispatch
 * interface in ocx; every public method forwards through ocx and throws
 * InvalidActiveXStateException while it is null. Events travel the other way: CreateSink connects
 * an AxOmni3000AppBarEventMulticaster to the control's event interface, and each COM callback
 * re-enters the wrapper through an internal RaiseOn method that invokes the matching .NET event.
 * DetachSink breaks that connection again.
 */
namespace AxOMNI3000APPBARLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// ShutdownAppEvent is what the forms designer wires up on a double-click, and ClsidAttribute
    /// tells AxHost which COM class this wrapper hosts; it must match the string passed to the base
    /// constructor.
    /// </summary>
    [DefaultEvent("ShutdownAppEvent")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{e184f7eb-f91d-11d0-b5d2-00a0248c52ec}")]
    public class AxOmni3000AppBar : AxHost
    {
        
        /// <summary>
        /// Set only by AttachInterfaces; stays null until the hosted control is running or if the
        /// cast to the dispatch interface fails, and every method below checks it before use.
        /// </summary>
        private OMNI3000APPBARLib._DOmni3000AppBar ocx;
        
        /// <summary>
        /// Kept in a field so the sink object stays referenced for as long as the COM control may
        /// call back into it.
        /// </summary>
        private AxOmni3000AppBarEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the event connection made in CreateSink; DetachSink needs it to disconnect,
        /// and it remains null if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The GUID string goes to AxHost, which creates the COM object from it when the control is
        /// first needed, not during this constructor.
        /// </summary>
        public AxOmni3000AppBar() : 
                base("e184f7eb-f91d-11d0-b5d2-00a0248c52ec")
        {
        }
        
        /// <summary>
        /// The parameterless events below are raised with an empty EventArgs and the wrapper as
        /// sender; none of them carries data from the control.
        /// </summary>
        public event System.EventHandler ShutdownAppEvent;
        
        public event System.EventHandler ReadEvent;
        
        public event System.EventHandler PauseEvent;
        
        public event System.EventHandler BackEvent;
        
        public event System.EventHandler ForwardEvent;
        
        public event System.EventHandler DictionaryEvent;
        
        public event System.EventHandler SyllableEvent;
        
        public event System.EventHandler EndReadingEvent;
        
        /// <summary>
        /// The three changed events carry one int each, wrapped in the event classes declared
        /// further down.
        /// </summary>
        public event _DOmni3000AppBarEvents_ReadModeChangedEventHandler ReadModeChanged;
        
        public event _DOmni3000AppBarEvents_ReadByChangedEventHandler ReadByChanged;
        
        public event _DOmni3000AppBarEvents_WPMChangedEventHandler WPMChanged;
        
        public event System.EventHandler ReloadEvent;
        
        public event System.EventHandler MagnifyEvent;
        
        /// <summary>
        /// Both strings are passed to the control unchanged; this wrapper does no validation or
        /// defaulting of its own.
        /// </summary>
        public virtual void CreateAppBar(string sRegKeyLocation, string sRegKeyName)
        {
            // This guard repeats in every method: calling before the control is created, or after
            // AttachInterfaces failed, throws instead of dereferencing null.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateAppBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CreateAppBar(sRegKeyLocation, sRegKeyName);
        }
        
        /// <summary>
        /// Button ID and flags are plain ints that the control interprets; no range is enforced
        /// here.
        /// </summary>
        public virtual void ButtonState(int nButtonID, int nFlags)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ButtonState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ButtonState(nButtonID, nFlags);
        }
        
        /// <summary>
        /// Tells the control which mode to use; whether the control then raises ReadModeChanged in
        /// response is up to the control itself.
        /// </summary>
        public virtual void SetReadMode(int nReadMode)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadMode(nReadMode);
        }
        
        public virtual void SetReadBy(int nReadBy)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadBy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadBy(nReadBy);
        }
        
        /// <summary>
        /// The value goes straight through; any limit set with SetWPMRange is applied inside the
        /// control, if at all, not here.
        /// </summary>
        public virtual void SetWPM(int nWPM)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWPM", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetWPM(nWPM);
        }
        
        /// <summary>
        /// After this call ocx is still set, so further method calls reach the control rather than
        /// throwing InvalidActiveXStateException.
        /// </summary>
        public virtual void DestroyAppBar()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DestroyAppBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DestroyAppBar();
        }
        
        /// <summary>
        /// This and the following Set...Caption methods each pass one string to a separate method
        /// of the control; a null string is handed on unchanged.
        /// </summary>
        public virtual void SetReadModeCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadModeCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadModeCaption(sNewCaption);
        }
        
        public virtual void SetReadModeContinuousCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadModeContinuousCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadModeContinuousCaption(sNewCaption);
        }
        
        public virtual void SetReadModeSelfPacedCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadModeSelfPacedCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadModeSelfPacedCaption(sNewCaption);
        }
        
        public virtual void SetReadModeWordbyWordCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadModeWordbyWordCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadModeWordbyWordCaption(sNewCaption);
        }
        
        public virtual void SetReadByCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadByCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadByCaption(sNewCaption);
        }
        
        public virtual void SetReadByWordCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadByWordCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadByWordCaption(sNewCaption);
        }
        
        public virtual void SetReadByPhraseCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadByPhraseCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadByPhraseCaption(sNewCaption);
        }
        
        public virtual void SetReadByLineCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadByLineCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadByLineCaption(sNewCaption);
        }
        
        public virtual void SetReadBySentenceCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadBySentenceCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadBySentenceCaption(sNewCaption);
        }
        
        public virtual void SetReadByParagraphCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadByParagraphCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadByParagraphCaption(sNewCaption);
        }
        
        public virtual void SetReadByHeadingCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadByHeadingCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadByHeadingCaption(sNewCaption);
        }
        
        public virtual void SetWPMCaption(string sNewCaption)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWPMCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetWPMCaption(sNewCaption);
        }
        
        /// <summary>
        /// Takes an int, not a bool, because the COM signature does; the wrapper forwards whatever
        /// integer it gets.
        /// </summary>
        public virtual void ShowSyllablesButton(int bVisible)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowSyllablesButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowSyllablesButton(bVisible);
        }
        
        /// <summary>
        /// The language ID is an int passed through as is; no mapping to a .NET culture happens
        /// here.
        /// </summary>
        public virtual void SetLanguage(int langID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLanguage(langID);
        }
        
        /// <summary>
        /// Minimum and maximum are forwarded in the order given, with no check that nMinWPM is at
        /// most nMaxWPM.
        /// </summary>
        public virtual void SetWPMRange(int nMinWPM, int nMaxWPM)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetWPMRange", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetWPMRange(nMinWPM, nMaxWPM);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; it only switches state inside the control.
        /// </summary>
        public virtual void SetReadTheWebProduct()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetReadTheWebProduct", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadTheWebProduct();
        }
        
        /// <summary>
        /// AxHost calls this to hook up events; it relies on ocx having already been set by
        /// AttachInterfaces, since the connection point is looked up on that object.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster gets a back-reference to this wrapper so its callbacks can reach
                // the internal RaiseOn methods.
                eventMulticaster = new AxOmni3000AppBarEventMulticaster(this);
                // Advises the control's connection point for the _DOmni3000AppBarEvents interface;
                // any exception is swallowed, so a failure here leaves the .NET events silent
                // rather than stopping the form from loading.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(OMNI3000APPBARLib._DOmni3000AppBarEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink; if cookie was never created, the resulting exception is swallowed by
        /// the catch.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Called by AxHost once the COM object exists; after this, the public methods can reach
        /// the control through ocx.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not implement _DOmni3000AppBar, the cast throws, the catch
                // swallows it, and ocx stays null so later method calls throw
                // InvalidActiveXStateException.
                ocx = ((OMNI3000APPBARLib._DOmni3000AppBar)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Internal so that only the multicaster in this assembly can fire the event; with no
        /// subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnShutdownAppEvent(object sender, System.EventArgs e)
        {
            if ((this.ShutdownAppEvent != null))
            {
                this.ShutdownAppEvent(sender, e);
            }
        }
        
        internal void RaiseOnReadEvent(object sender, System.EventArgs e)
        {
            if ((this.ReadEvent != null))
            {
                this.ReadEvent(sender, e);
            }
        }
        
        internal void RaiseOnPauseEvent(object sender, System.EventArgs e)
        {
            if ((this.PauseEvent != null))
            {
                this.PauseEvent(sender, e);
            }
        }
        
        internal void RaiseOnBackEvent(object sender, System.EventArgs e)
        {
            if ((this.BackEvent != null))
            {
                this.BackEvent(sender, e);
            }
        }
        
        internal void RaiseOnForwardEvent(object sender, System.EventArgs e)
        {
            if ((this.ForwardEvent != null))
            {
                this.ForwardEvent(sender, e);
            }
        }
        
        internal void RaiseOnDictionaryEvent(object sender, System.EventArgs e)
        {
            if ((this.DictionaryEvent != null))
            {
                this.DictionaryEvent(sender, e);
            }
        }
        
        internal void RaiseOnSyllableEvent(object sender, System.EventArgs e)
        {
            if ((this.SyllableEvent != null))
            {
                this.SyllableEvent(sender, e);
            }
        }
        
        internal void RaiseOnEndReadingEvent(object sender, System.EventArgs e)
        {
            if ((this.EndReadingEvent != null))
            {
                this.EndReadingEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the argument object from the multicaster on as is, so handlers read the new mode
        /// from its nReadMode field.
        /// </summary>
        internal void RaiseOnReadModeChanged(object sender, _DOmni3000AppBarEvents_ReadModeChangedEvent e)
        {
            if ((this.ReadModeChanged != null))
            {
                this.ReadModeChanged(sender, e);
            }
        }
        
        internal void RaiseOnReadByChanged(object sender, _DOmni3000AppBarEvents_ReadByChangedEvent e)
        {
            if ((this.ReadByChanged != null))
            {
                this.ReadByChanged(sender, e);
            }
        }
        
        internal void RaiseOnWPMChanged(object sender, _DOmni3000AppBarEvents_WPMChangedEvent e)
        {
            if ((this.WPMChanged != null))
            {
                this.WPMChanged(sender, e);
            }
        }
        
        internal void RaiseOnReloadEvent(object sender, System.EventArgs e)
        {
            if ((this.ReloadEvent != null))
            {
                this.ReloadEvent(sender, e);
            }
        }
        
        internal void RaiseOnMagnifyEvent(object sender, System.EventArgs e)
        {
            if ((this.MagnifyEvent != null))
            {
                this.MagnifyEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Carrier for the single value the control reports; it does not derive from EventArgs because
    /// the delegate declared below types the parameter directly.
    /// </summary>
    public class _DOmni3000AppBarEvents_ReadModeChangedEvent
    {
        
        /// <summary>
        /// Public and writable; a handler that changes it only affects later handlers on the same
        /// invocation, not the control.
        /// </summary>
        public int nReadMode;
        
        public _DOmni3000AppBarEvents_ReadModeChangedEvent(int nReadMode)
        {
            this.nReadMode = nReadMode;
        }
    }
    
    public class _DOmni3000AppBarEvents_ReadByChangedEvent
    {
        
        /// <summary>
        /// Holds the value the control passed to ReadByChanged, unchanged.
        /// </summary>
        public int nReadBy;
        
        public _DOmni3000AppBarEvents_ReadByChangedEvent(int nReadBy)
        {
            this.nReadBy = nReadBy;
        }
    }
    
    public class _DOmni3000AppBarEvents_WPMChangedEvent
    {
        
        /// <summary>
        /// Holds the value the control passed to WPMChanged, unchanged.
        /// </summary>
        public int nWPM;
        
        public _DOmni3000AppBarEvents_WPMChangedEvent(int nWPM)
        {
            this.nWPM = nWPM;
        }
    }
    
    /// <summary>
    ///This class receives event notifications from the embedded control.
    ///It forwards the events raised to the parent (wrapper) control
    ///to be re-raised.
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxOmni3000AppBarEventMulticaster : OMNI3000APPBARLib._DOmni3000AppBarEvents
    {
        
        /// <summary>
        /// Every callback routes to this wrapper, and the wrapper is also passed as sender, so
        /// handlers never see the raw COM object.
        /// </summary>
        private AxOmni3000AppBar parent;
        
        public AxOmni3000AppBarEventMulticaster(AxOmni3000AppBar parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// The COM control calls this through the event interface; a fresh EventArgs is built on
        /// each call before it is handed to the wrapper.
        /// </summary>
        public virtual void ShutdownAppEvent()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnShutdownAppEvent(parent, e);
        }
        
        public virtual void ReadEvent()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnReadEvent(parent, e);
        }
        
        public virtual void PauseEvent()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnPauseEvent(parent, e);
        }
        
        public virtual void BackEvent()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnBackEvent(parent, e);
        }
        
        public virtual void ForwardEvent()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnForwardEvent(parent, e);
        }
        
        public virtual void DictionaryEvent()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDictionaryEvent(parent, e);
        }
        
        public virtual void SyllableEvent()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnSyllableEvent(parent, e);
        }
        
        public virtual void EndReadingEvent()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnEndReadingEvent(parent, e);
        }
        
        /// <summary>
        /// The int from the control is boxed into an event object; for example, a callback with 2
        /// reaches handlers as e.nReadMode == 2.
        /// </summary>
        public virtual void ReadModeChanged(int nReadMode)
        {
            _DOmni3000AppBarEvents_ReadModeChangedEvent e = new _DOmni3000AppBarEvents_ReadModeChangedEvent(nReadMode);
            this.parent.RaiseOnReadModeChanged(parent, e);
        }
        
        /// <summary>
        /// Same pattern as ReadModeChanged: the int arrives from COM and is wrapped before being
        /// re-raised on the wrapper.
        /// </summary>
        public virtual void ReadByChanged(int nReadBy)
        {
            _DOmni3000AppBarEvents_ReadByChangedEvent e = new _DOmni3000AppBarEvents_ReadByChangedEvent(nReadBy);
            this.parent.RaiseOnReadByChanged(parent, e);
        }
        
        /// <summary>
        /// The reported value reaches WPMChanged handlers as e.nWPM.
        /// </summary>
        public virtual void WPMChanged(int nWPM)
        {
            _DOmni3000AppBarEvents_WPMChangedEvent e = new _DOmni3000AppBarEvents_WPMChangedEvent(nWPM);
            this.parent.RaiseOnWPMChanged(parent, e);
        }
        
        public virtual void ReloadEvent()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnReloadEvent(parent, e);
        }
        
        public virtual void MagnifyEvent()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMagnifyEvent(parent, e);
        }
    }

    /// <summary>
    /// Signatures for the three events that carry a value; each pairs the wrapper as sender with
    /// the matching event class.
    /// </summary>
    public delegate void _DOmni3000AppBarEvents_ReadByChangedEventHandler(object sender, _DOmni3000AppBarEvents_ReadByChangedEvent e);


    public delegate void _DOmni3000AppBarEvents_ReadModeChangedEventHandler(object sender, _DOmni3000AppBarEvents_ReadModeChangedEvent e);


    public delegate void _DOmni3000AppBarEvents_WPMChangedEventHandler(object sender, _DOmni3000AppBarEvents_WPMChangedEvent e);
}
