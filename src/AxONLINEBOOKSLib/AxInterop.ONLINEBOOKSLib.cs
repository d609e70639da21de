/*
 * Hosts a COM ActiveX control in Windows Forms and bridges it to .NET. AxOnlineBooksCtrl derives
 * from AxHost. It forwards property reads and method calls to the control's interface held in ocx,
 * and throws InvalidActiveXStateException while that interface is not attached. Callbacks travel
 * the other way: the COM control calls the multicaster, which packs the arguments into an event
 * object and hands it to the parent's matching Raise method to run subscribed handlers. For the
 * callbacks with ref or out parameters, the multicaster then copies the handler-written fields
 * back so the control receives the answers. CreateSink connects the multicaster through a
 * connection point using ocx, so it relies on AttachInterfaces having set ocx; DetachSink
 * disconnects it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace AxONLINEBOOKSLib
{
    /// <summary>
    /// COM sink for the control's event interface. Each method turns one COM callback into an event
    /// object and raises it on the parent, passing the parent as sender. ClassInterfaceType.None
    /// means COM sees this object only through the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxOnlineBooksCtrlEventMulticaster : ONLINEBOOKSLib._IOnlineBooksCtrlEvents
    {
        /// <summary>
        /// Control whose Raise methods receive every callback; set once by the constructor and
        /// never reassigned.
        /// </summary>
        private AxOnlineBooksCtrl parent;

        public AxOnlineBooksCtrlEventMulticaster(AxOnlineBooksCtrl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// One-way notification: nothing is returned to the control, so changes a handler makes to
        /// the event object are discarded.
        /// </summary>
        public virtual void LookForBooksDone(ONLINEBOOKSLib.BookSite bookSite, int errorCode, string errorMsg)
        {
            _IOnlineBooksCtrlEvents_LookForBooksDoneEvent e = new _IOnlineBooksCtrlEvents_LookForBooksDoneEvent(
                bookSite: bookSite,
                errorCode: errorCode,
                errorMsg: errorMsg
            );
            parent.RaiseOnLookForBooksDone(parent, e);
        }

        /// <summary>
        /// destFileNames is ref, so it is seeded into the event and read back after the handlers
        /// run. If a handler assigns a new array, the control receives that array; with no
        /// subscriber, the original array is returned unchanged.
        /// </summary>
        public virtual void FetchDone(ONLINEBOOKSLib.bookInfo bookInfo, ref Array destFileNames, int errorCode, string errorMsg)
        {
            _IOnlineBooksCtrlEvents_FetchDoneEvent e = new _IOnlineBooksCtrlEvents_FetchDoneEvent(
                bookInfo: bookInfo,
                destFileNames: destFileNames,
                errorCode: errorCode,
                errorMsg: errorMsg
            );
            parent.RaiseOnFetchDone(parent, e);
            // Write-back step; without it, a handler's replacement array would never reach the
            // control.
            destFileNames = e.destFileNames;
        }

        /// <summary>
        /// Byte counts are passed through as received; no ratio or range check is done here.
        /// </summary>
        public virtual void LookForBooksProgress(ONLINEBOOKSLib.BookSite bookSite, int transferred, int downloadSize)
        {
            _IOnlineBooksCtrlEvents_LookForBooksProgressEvent e = new _IOnlineBooksCtrlEvents_LookForBooksProgressEvent(
                bookSite: bookSite,
                transferred: transferred,
                downloadSize: downloadSize
            );
            parent.RaiseOnLookForBooksProgress(parent, e);
        }

        /// <summary>
        /// Same pattern as the search-list progress callback, but keyed by the book being fetched
        /// instead of the site.
        /// </summary>
        public virtual void FetchProgress(ONLINEBOOKSLib.bookInfo bookInfo, int transferred, int downloadSize)
        {
            _IOnlineBooksCtrlEvents_FetchProgressEvent e = new _IOnlineBooksCtrlEvents_FetchProgressEvent(
                bookInfo: bookInfo,
                transferred: transferred,
                downloadSize: downloadSize
            );
            parent.RaiseOnFetchProgress(parent, e);
        }

        /// <summary>
        /// results is delivered alongside errorCode and errorMsg; this layer does not inspect the
        /// error code, so handlers must check it themselves.
        /// </summary>
        public virtual void SearchDone(ONLINEBOOKSLib.BookSite bookSite, ONLINEBOOKSLib.BookInfos results, int errorCode, string errorMsg)
        {
            _IOnlineBooksCtrlEvents_SearchDoneEvent e = new _IOnlineBooksCtrlEvents_SearchDoneEvent(
                bookSite: bookSite,
                results: results,
                errorCode: errorCode,
                errorMsg: errorMsg
            );
            parent.RaiseOnSearchDone(parent, e);
        }

        public virtual void SearchProgress(ONLINEBOOKSLib.BookSite bookSite, int transferred, int downloadSize)
        {
            _IOnlineBooksCtrlEvents_SearchProgressEvent e = new _IOnlineBooksCtrlEvents_SearchProgressEvent(
                bookSite: bookSite,
                transferred: transferred,
                downloadSize: downloadSize
            );
            parent.RaiseOnSearchProgress(parent, e);
        }

        /// <summary>
        /// The event is built from bookSite alone, so userName and password start as null and
        /// cancel as false. With no subscriber the control receives null, null and false. A handler
        /// supplies credentials or sets cancel by writing the event's fields.
        /// </summary>
        public virtual void RequestLogin(ONLINEBOOKSLib.BookSite bookSite, out string userName, out string password, out bool cancel)
        {
            _IOnlineBooksCtrlEvents_RequestLoginEvent e = new _IOnlineBooksCtrlEvents_RequestLoginEvent(
                bookSite: bookSite
            );
            parent.RaiseOnRequestLogin(parent, e);
            userName = e.userName;
            password = e.password;
            cancel = e.cancel;
        }

        /// <summary>
        /// All three ref values are seeded into the event so handlers see the control's initial
        /// choices, then copied back. For example, a handler setting selectionIndex to 2 makes the
        /// control receive 2; setting cancel to true returns true.
        /// </summary>
        public virtual void RequestFormatSelection(ONLINEBOOKSLib.bookInfo bookInfo, ref Array formatNames, ref bool cancel, ref int selectionIndex)
        {
            _IOnlineBooksCtrlEvents_RequestFormatSelectionEvent e = new _IOnlineBooksCtrlEvents_RequestFormatSelectionEvent(
                bookInfo: bookInfo,
                formatNames: formatNames,
                cancel: cancel,
                selectionIndex: selectionIndex
            );
            parent.RaiseOnRequestFormatSelection(parent, e);
            formatNames = e.formatNames;
            cancel = e.cancel;
            selectionIndex = e.selectionIndex;
        }

        /// <summary>
        /// Same seed-and-copy-back scheme as format selection, applied to member names.
        /// </summary>
        public virtual void RequestMemberSelection(ONLINEBOOKSLib.bookInfo bookInfo, ref Array memberNames, ref bool cancel, ref int selectionIndex)
        {
            _IOnlineBooksCtrlEvents_RequestMemberSelectionEvent e = new _IOnlineBooksCtrlEvents_RequestMemberSelectionEvent(
                bookInfo: bookInfo,
                memberNames: memberNames,
                cancel: cancel,
                selectionIndex: selectionIndex
            );
            parent.RaiseOnRequestMemberSelection(parent, e);
            memberNames = e.memberNames;
            cancel = e.cancel;
            selectionIndex = e.selectionIndex;
        }
    }

    /// <summary>
    /// The Clsid attribute names the COM class to instantiate; DefaultEvent picks the event the
    /// designer wires on double-click.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("LookForBooksDone")]
    [AxHost.Clsid("{4fac63d5-0052-44af-accb-445da071f981}")]
    public class AxOnlineBooksCtrl : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; every property and method checks it before
        /// forwarding.
        /// </summary>
        private ONLINEBOOKSLib.IOnlineBooksCtrl ocx;

        /// <summary>
        /// Created in CreateSink and kept referenced here for as long as the connection lives.
        /// </summary>
        private AxOnlineBooksCtrlEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection-point handle from CreateSink, used by DetachSink to disconnect. Stays null if
        /// CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The CLSID passed to AxHost matches the one in the class attribute.
        /// </summary>
        public AxOnlineBooksCtrl() : base("4fac63d5-0052-44af-accb-445da071f981")
        {
        }

        /// <summary>
        /// Browsable(false) hides it from the property grid and Hidden keeps the designer from
        /// serializing it. When ocx is null, the getter throws with the PropertyGet kind instead of
        /// returning null.
        /// </summary>
        [Browsable(false)]
        [DispId(0x1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ONLINEBOOKSLib.BookSites BookSites
        {
            get =>
                ocx == null ? throw new AxHost.InvalidActiveXStateException("BookSites", AxHost.ActiveXInvokeKind.PropertyGet) : ocx.BookSites;
        }

        /// <summary>
        /// Same read-only forwarding and null-ocx guard as BookSites, returning a single site
        /// object.
        /// </summary>
        [Browsable(false)]
        [DispId(0x2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ONLINEBOOKSLib.BookSite DALNELIOSite
        {
            get =>
                ocx == null ? throw new AxHost.InvalidActiveXStateException("DALNELIOSite", AxHost.ActiveXInvokeKind.PropertyGet) : ocx.DALNELIOSite;
        }

        /// <summary>
        /// Same forwarding and guard as BookSites, returning a second site collection.
        /// </summary>
        [Browsable(false)]
        [DispId(0x6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ONLINEBOOKSLib.BookSites MagSites
        {
            get =>
                ocx == null ? throw new AxHost.InvalidActiveXStateException("MagSites", AxHost.ActiveXInvokeKind.PropertyGet) : ocx.MagSites;
        }

        /// <summary>
        /// These are raised only through the internal Raise methods, which the multicaster calls
        /// when the COM control fires.
        /// </summary>
        public event _IOnlineBooksCtrlEvents_LookForBooksDoneEventHandler LookForBooksDone;
        public event _IOnlineBooksCtrlEvents_FetchDoneEventHandler FetchDone;
        public event _IOnlineBooksCtrlEvents_LookForBooksProgressEventHandler LookForBooksProgress;
        public event _IOnlineBooksCtrlEvents_FetchProgressEventHandler FetchProgress;
        public event _IOnlineBooksCtrlEvents_SearchDoneEventHandler SearchDone;
        public event _IOnlineBooksCtrlEvents_SearchProgressEventHandler SearchProgress;
        public event _IOnlineBooksCtrlEvents_RequestLoginEventHandler RequestLogin;
        public event _IOnlineBooksCtrlEvents_RequestFormatSelectionEventHandler RequestFormatSelection;
        public event _IOnlineBooksCtrlEvents_RequestMemberSelectionEventHandler RequestMemberSelection;

        /// <summary>
        /// Forwards all four arguments unchanged, including msTimeout, which is not validated here.
        /// </summary>
        public virtual void DecryptBookshareFile(string inputFile, string outputFile, string password, int msTimeout)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecryptBookshareFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DecryptBookshareFile(inputFile, outputFile, password, msTimeout);
        }

        /// <summary>
        /// Returns the control's answer for filename, or throws the MethodInvoke-kind state
        /// exception when ocx is null.
        /// </summary>
        public virtual bool IsEncryptedBookshare(string filename) =>
            ocx == null ? throw new AxHost.InvalidActiveXStateException("IsEncryptedBookshare", AxHost.ActiveXInvokeKind.MethodInvoke) : ocx.IsEncryptedBookshare(filename);

        /// <summary>
        /// Both collections are passed straight through; the result is whatever collection the
        /// control returns.
        /// </summary>
        public virtual ONLINEBOOKSLib.BookInfos RemovePatches(ONLINEBOOKSLib.BookInfos availablePatches, ONLINEBOOKSLib.IPatchIDs installedPatchIDs) =>
            ocx == null ? throw new AxHost.InvalidActiveXStateException("RemovePatches", AxHost.ActiveXInvokeKind.MethodInvoke) : ocx.RemovePatches(availablePatches, installedPatchIDs);

        /// <summary>
        /// arg1 and arg2 are forwarded in the given order with no null checks.
        /// </summary>
        public virtual ONLINEBOOKSLib.BookInfos MergeInfos(ONLINEBOOKSLib.BookInfos arg1, ONLINEBOOKSLib.BookInfos arg2) =>
            ocx == null ? throw new AxHost.InvalidActiveXStateException("MergeInfos", AxHost.ActiveXInvokeKind.MethodInvoke) : ocx.MergeInfos(arg1, arg2);

        /// <summary>
        /// All exceptions are swallowed, including one from a null ocx. If the connection fails,
        /// events silently never fire and cookie may stay null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxOnlineBooksCtrlEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ONLINEBOOKSLib._IOnlineBooksCtrlEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If cookie is null or already disconnected, the resulting exception is caught here, so
        /// detaching never throws to AxHost.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A failed cast or GetOcx error is swallowed and leaves ocx null. Later calls then throw
        /// InvalidActiveXStateException instead of failing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (ONLINEBOOKSLib.IOnlineBooksCtrl) GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With no subscriber nothing runs and e keeps its constructed values, which the
        /// multicaster then reads back.
        /// </summary>
        internal void RaiseOnLookForBooksDone(object sender, _IOnlineBooksCtrlEvents_LookForBooksDoneEvent e)
        {
            if (LookForBooksDone != null)
            {
                LookForBooksDone(sender, e);
            }
        }

        /// <summary>
        /// Handlers run in subscription order on the same event object, so a later handler sees and
        /// can overwrite an earlier handler's destFileNames.
        /// </summary>
        internal void RaiseOnFetchDone(object sender, _IOnlineBooksCtrlEvents_FetchDoneEvent e)
        {
            if (FetchDone != null)
            {
                FetchDone(sender, e);
            }
        }

        /// <summary>
        /// No values flow back from progress events; the event object is dropped after the handlers
        /// return.
        /// </summary>
        internal void RaiseOnLookForBooksProgress(object sender, _IOnlineBooksCtrlEvents_LookForBooksProgressEvent e)
        {
            if (LookForBooksProgress != null)
            {
                LookForBooksProgress(sender, e);
            }
        }

        /// <summary>
        /// Same one-way raise as the search-list progress event.
        /// </summary>
        internal void RaiseOnFetchProgress(object sender, _IOnlineBooksCtrlEvents_FetchProgressEvent e)
        {
            if (FetchProgress != null)
            {
                FetchProgress(sender, e);
            }
        }

        /// <summary>
        /// Handlers receive the results collection from the callback unchanged.
        /// </summary>
        internal void RaiseOnSearchDone(object sender, _IOnlineBooksCtrlEvents_SearchDoneEvent e)
        {
            if (SearchDone != null)
            {
                SearchDone(sender, e);
            }
        }

        /// <summary>
        /// One-way progress raise for search operations.
        /// </summary>
        internal void RaiseOnSearchProgress(object sender, _IOnlineBooksCtrlEvents_SearchProgressEvent e)
        {
            if (SearchProgress != null)
            {
                SearchProgress(sender, e);
            }
        }

        /// <summary>
        /// The last handler to write userName, password or cancel decides what the control
        /// receives.
        /// </summary>
        internal void RaiseOnRequestLogin(object sender, _IOnlineBooksCtrlEvents_RequestLoginEvent e)
        {
            if (RequestLogin != null)
            {
                RequestLogin(sender, e);
            }
        }

        /// <summary>
        /// Handlers may change formatNames, cancel and selectionIndex; the multicaster copies all
        /// three back.
        /// </summary>
        internal void RaiseOnRequestFormatSelection(object sender, _IOnlineBooksCtrlEvents_RequestFormatSelectionEvent e)
        {
            if (RequestFormatSelection != null)
            {
                RequestFormatSelection(sender, e);
            }
        }

        /// <summary>
        /// Same contract as format selection, for memberNames.
        /// </summary>
        internal void RaiseOnRequestMemberSelection(object sender, _IOnlineBooksCtrlEvents_RequestMemberSelectionEvent e)
        {
            if (RequestMemberSelection != null)
            {
                RequestMemberSelection(sender, e);
            }
        }
    }

    /// <summary>
    /// Each delegate carries the hosting control as sender and a mutable event object whose fields
    /// handlers may read or change.
    /// </summary>
    public delegate void _IOnlineBooksCtrlEvents_LookForBooksDoneEventHandler(object sender, _IOnlineBooksCtrlEvents_LookForBooksDoneEvent e);
    public delegate void _IOnlineBooksCtrlEvents_FetchDoneEventHandler(object sender, _IOnlineBooksCtrlEvents_FetchDoneEvent e);
    public delegate void _IOnlineBooksCtrlEvents_LookForBooksProgressEventHandler(object sender, _IOnlineBooksCtrlEvents_LookForBooksProgressEvent e);
    public delegate void _IOnlineBooksCtrlEvents_FetchProgressEventHandler(object sender, _IOnlineBooksCtrlEvents_FetchProgressEvent e);
    public delegate void _IOnlineBooksCtrlEvents_SearchDoneEventHandler(object sender, _IOnlineBooksCtrlEvents_SearchDoneEvent e);
    public delegate void _IOnlineBooksCtrlEvents_SearchProgressEventHandler(object sender, _IOnlineBooksCtrlEvents_SearchProgressEvent e);
    public delegate void _IOnlineBooksCtrlEvents_RequestLoginEventHandler(object sender, _IOnlineBooksCtrlEvents_RequestLoginEvent e);
    public delegate void _IOnlineBooksCtrlEvents_RequestFormatSelectionEventHandler(object sender, _IOnlineBooksCtrlEvents_RequestFormatSelectionEvent e);
    public delegate void _IOnlineBooksCtrlEvents_RequestMemberSelectionEventHandler(object sender, _IOnlineBooksCtrlEvents_RequestMemberSelectionEvent e);

    /// <summary>
    /// Fields are public and mutable, but for this callback nothing is copied back to the control.
    /// </summary>
    public class _IOnlineBooksCtrlEvents_LookForBooksDoneEvent
    {
        public ONLINEBOOKSLib.BookSite bookSite;
        public int errorCode;
        public string errorMsg;

        public _IOnlineBooksCtrlEvents_LookForBooksDoneEvent(ONLINEBOOKSLib.BookSite bookSite, int errorCode, string errorMsg)
        {
            this.bookSite = bookSite;
            this.errorCode = errorCode;
            this.errorMsg = errorMsg;
        }
    }

    /// <summary>
    /// Of these fields, only destFileNames is read back by the multicaster after the handlers run.
    /// </summary>
    public class _IOnlineBooksCtrlEvents_FetchDoneEvent
    {
        public ONLINEBOOKSLib.bookInfo bookInfo;
        public Array destFileNames;
        public int errorCode;
        public string errorMsg;

        public _IOnlineBooksCtrlEvents_FetchDoneEvent(ONLINEBOOKSLib.bookInfo bookInfo, Array destFileNames, int errorCode, string errorMsg)
        {
            this.bookInfo = bookInfo;
            this.destFileNames = destFileNames;
            this.errorCode = errorCode;
            this.errorMsg = errorMsg;
        }
    }

    /// <summary>
    /// Carries raw transferred and downloadSize counts exactly as reported.
    /// </summary>
    public class _IOnlineBooksCtrlEvents_LookForBooksProgressEvent
    {
        public ONLINEBOOKSLib.BookSite bookSite;
        public int transferred;
        public int downloadSize;

        public _IOnlineBooksCtrlEvents_LookForBooksProgressEvent(ONLINEBOOKSLib.BookSite bookSite, int transferred, int downloadSize)
        {
            this.bookSite = bookSite;
            this.transferred = transferred;
            this.downloadSize = downloadSize;
        }
    }

    /// <summary>
    /// Fetch-progress counterpart keyed by bookInfo.
    /// </summary>
    public class _IOnlineBooksCtrlEvents_FetchProgressEvent
    {
        public ONLINEBOOKSLib.bookInfo bookInfo;
        public int transferred;
        public int downloadSize;

        public _IOnlineBooksCtrlEvents_FetchProgressEvent(ONLINEBOOKSLib.bookInfo bookInfo, int transferred, int downloadSize)
        {
            this.bookInfo = bookInfo;
            this.transferred = transferred;
            this.downloadSize = downloadSize;
        }
    }

    /// <summary>
    /// results holds the search collection from the callback, kept alongside errorCode and
    /// errorMsg.
    /// </summary>
    public class _IOnlineBooksCtrlEvents_SearchDoneEvent
    {
        public ONLINEBOOKSLib.BookSite bookSite;
        public ONLINEBOOKSLib.BookInfos results;
        public int errorCode;
        public string errorMsg;

        public _IOnlineBooksCtrlEvents_SearchDoneEvent(ONLINEBOOKSLib.BookSite bookSite, ONLINEBOOKSLib.BookInfos results, int errorCode, string errorMsg)
        {
            this.bookSite = bookSite;
            this.results = results;
            this.errorCode = errorCode;
            this.errorMsg = errorMsg;
        }
    }

    /// <summary>
    /// Carries raw counts for search progress.
    /// </summary>
    public class _IOnlineBooksCtrlEvents_SearchProgressEvent
    {
        public ONLINEBOOKSLib.BookSite bookSite;
        public int transferred;
        public int downloadSize;

        public _IOnlineBooksCtrlEvents_SearchProgressEvent(ONLINEBOOKSLib.BookSite bookSite, int transferred, int downloadSize)
        {
            this.bookSite = bookSite;
            this.transferred = transferred;
            this.downloadSize = downloadSize;
        }
    }

    /// <summary>
    /// The constructor sets only bookSite, leaving userName and password null and cancel false
    /// until a handler writes them.
    /// </summary>
    public class _IOnlineBooksCtrlEvents_RequestLoginEvent
    {
        public ONLINEBOOKSLib.BookSite bookSite;
        public string userName;
        public string password;
        public bool cancel;

        public _IOnlineBooksCtrlEvents_RequestLoginEvent(ONLINEBOOKSLib.BookSite bookSite)
        {
            this.bookSite = bookSite;
        }
    }

    /// <summary>
    /// cancel and selectionIndex start as the control's values; handlers overwrite them to answer.
    /// </summary>
    public class _IOnlineBooksCtrlEvents_RequestFormatSelectionEvent
    {
        public ONLINEBOOKSLib.bookInfo bookInfo;
        public Array formatNames;
        public bool cancel;
        public int selectionIndex;

        public _IOnlineBooksCtrlEvents_RequestFormatSelectionEvent(ONLINEBOOKSLib.bookInfo bookInfo, Array formatNames, bool cancel, int selectionIndex)
        {
            this.bookInfo = bookInfo;
            this.formatNames = formatNames;
            this.cancel = cancel;
            this.selectionIndex = selectionIndex;
        }
    }

    /// <summary>
    /// Same shape and write-back contract as the format-selection event, with memberNames in place
    /// of formatNames.
    /// </summary>
    public class _IOnlineBooksCtrlEvents_RequestMemberSelectionEvent
    {
        public ONLINEBOOKSLib.bookInfo bookInfo;
        public Array memberNames;
        public bool cancel;
        public int selectionIndex;

        public _IOnlineBooksCtrlEvents_RequestMemberSelectionEvent(ONLINEBOOKSLib.bookInfo bookInfo, Array memberNames, bool cancel, int selectionIndex)
        {
            this.bookInfo = bookInfo;
            this.memberNames = memberNames;
            this.cancel = cancel;
            this.selectionIndex = selectionIndex;
        }
    }
}
