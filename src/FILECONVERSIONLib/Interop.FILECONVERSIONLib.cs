/*
 * Wraps a COM file-conversion component and its collection object for .NET callers, and turns the
 * component's two outgoing callbacks into .NET events. The imported interfaces are dispatch
 * interfaces, so calls go through IDispatch by DispId, and each DispId must match the component's.
 * For events, every handler added through the event provider gets its own sink object, which is
 * advised on the component's connection point and passes the COM callback to that one delegate.
 * The provider looks up the connection point on the first add, keeps the sinks in a list, and
 * releases the connection point when the last sink is removed, so a later add starts over.
 */
namespace FILECONVERSIONLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    /// Receives the component's event calls on one connection. Each instance serves exactly one
    /// handler: only one of its two delegate fields is set, so the other callback does nothing on
    /// this sink.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DFileConversionEvents_SinkHelper : FILECONVERSIONLib._DFileConversionEvents
    {
        
        /// <summary>
        /// Set only by add_VirtualPrinterDocumentStarted; stays null on sinks created for the page
        /// event.
        /// </summary>
        public _DFileConversionEvents_VirtualPrinterDocumentStartedEventHandler m_VirtualPrinterDocumentStartedDelegate;
        
        /// <summary>
        /// Set only by add_VirtualPrinterPagePrinted; stays null on sinks created for the document
        /// event.
        /// </summary>
        public _DFileConversionEvents_VirtualPrinterPagePrintedEventHandler m_VirtualPrinterPagePrintedDelegate;
        
        /// <summary>
        /// Advise cookie for this sink's connection, which Unadvise needs in order to disconnect
        /// exactly this sink; it stays 0 until Advise has returned.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the component through the connection point; a sink that was created for the
        /// page event has no delegate here and ignores the call.
        /// </summary>
        public void VirtualPrinterDocumentStarted()
        {
            if ((this.m_VirtualPrinterDocumentStartedDelegate != null))
            {
                this.m_VirtualPrinterDocumentStartedDelegate();
            }
        }
        
        /// <summary>
        /// Passes the page number from the component unchanged to the handler, if this sink holds
        /// one.
        /// </summary>
        public void VirtualPrinterPagePrinted(int @pageNum)
        {
            if ((this.m_VirtualPrinterPagePrintedDelegate != null))
            {
                this.m_VirtualPrinterPagePrintedDelegate(pageNum);
            }
        }
        
        /// <summary>
        /// Internal, so sinks are only created by the event provider, which fills in the cookie and
        /// one delegate right after Advise.
        /// </summary>
        internal _DFileConversionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_VirtualPrinterDocumentStartedDelegate = null;
            this.m_VirtualPrinterPagePrintedDelegate = null;
        }
    }
    
    
    internal sealed partial class _DFileConversionEvents_EventProvider : FILECONVERSIONLib._DFileConversionEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Supplied by the constructor and used only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per added handler, in order of adding. It is null before the first add and
        /// again after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add and again after the last remove; the add methods test it to
        /// decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Prepares a fresh connection point and an empty sink list, which the add methods call
        /// whenever the connection point is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The Guid built from these sixteen bytes is the interface identifier passed to
            // FindConnectionPoint.
            Guid tmpGuid = new System.Guid(new byte[] {
                        2,
                        129,
                        219,
                        193,
                        2,
                        228,
                        208,
                        17,
                        155,
                        245,
                        68,
                        69,
                        83,
                        84,
                        0,
                        0});
            // If the lookup throws, the exception leaves the add method before m_ConnectionPoint
            // is assigned, so the next add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCP);
            this.m_ConnectionPoint = pCP;
            // A new, empty list replaces any earlier one, which is always null at this point after
            // a full remove.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call adds a separate sink, even for a handler that is already added, so adding the
        /// same handler twice makes it run twice per event and needs two removes.
        /// </summary>
        public void add_VirtualPrinterDocumentStarted(FILECONVERSIONLib._DFileConversionEvents_VirtualPrinterDocumentStartedEventHandler handler)
        {
            // Locks on the provider itself, so adds and removes for both events run one at a time
            // and share the connection point and the list without racing.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // The sink is advised before its delegate is set, so a callback that arrives in
                // between finds a null delegate and is ignored.
                FILECONVERSIONLib._DFileConversionEvents_SinkHelper sinkHelper = new FILECONVERSIONLib._DFileConversionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_VirtualPrinterDocumentStartedDelegate = handler;
                // Stored after a successful Advise, so that a remove can find the sink by its
                // delegate and Unadvise its cookie.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one sink per call: the first one whose document-started delegate equals
        /// the handler. If the list is null or nothing matches, it does nothing.
        /// </summary>
        public void remove_VirtualPrinterDocumentStarted(FILECONVERSIONLib._DFileConversionEvents_VirtualPrinterDocumentStartedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read before any removal, so cnt stays the size of the list as
                    // it was at the start of the call.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        FILECONVERSIONLib._DFileConversionEvents_SinkHelper sinkHelper = ((FILECONVERSIONLib._DFileConversionEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object still matches the one that was added.
                        if (((sinkHelper.m_VirtualPrinterDocumentStartedDelegate != null) 
                                    && sinkHelper.m_VirtualPrinterDocumentStartedDelegate.Equals(handler)))
                        {
                            // Removing inside the loop is only safe because every path after a
                            // match breaks out at once.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With two sinks, removing one leaves one (cnt 2 > 1), so the
                            // connection stays. With one sink (cnt 1), the list is now empty and
                            // the connection point is released.
                            if ((cnt > 1))
                            {
                                break;
                            }
                            // Once the connection point is released and both fields are cleared,
                            // the next add sees a null connection point and runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_VirtualPrinterDocumentStarted, but the new sink holds a page-printed
        /// handler; both events share one connection point and one sink list.
        /// </summary>
        public void add_VirtualPrinterPagePrinted(FILECONVERSIONLib._DFileConversionEvents_VirtualPrinterPagePrintedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                FILECONVERSIONLib._DFileConversionEvents_SinkHelper sinkHelper = new FILECONVERSIONLib._DFileConversionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_VirtualPrinterPagePrintedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as remove_VirtualPrinterDocumentStarted, but it matches on the page-printed
        /// delegate, and the connection point is released when the last sink of either kind is
        /// removed.
        /// </summary>
        public void remove_VirtualPrinterPagePrinted(FILECONVERSIONLib._DFileConversionEvents_VirtualPrinterPagePrintedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        FILECONVERSIONLib._DFileConversionEvents_SinkHelper sinkHelper = ((FILECONVERSIONLib._DFileConversionEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_VirtualPrinterPagePrintedDelegate != null) 
                                    && sinkHelper.m_VirtualPrinterPagePrintedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws if the container does not support IConnectionPointContainer. No
        /// connection is made here; the first add does that.
        /// </summary>
        public _DFileConversionEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize keeps the garbage collector from calling
        /// it a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    /// Coclass for the collection that the component hands out; Item is its default member, so
    /// index syntax maps to DispId 0.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("2A545681-E665-11D0-9BF5-444553540000")]
    [DefaultMember("Item")]
    public class CONVERSIONCOLLECTIONClass : IConversionCollection, CONVERSIONCOLLECTION
    {
        
        /// <summary>
        /// Returns the element at index as a plain IDispatch object; what the index range is and
        /// what happens outside it are up to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item(int index);
    }
    
    
    /// <summary>
    /// Dispatch interface of the collection coclass, exposing only the indexed Item.
    /// </summary>
    [ComImport()]
    [Guid("2A545680-E665-11D0-9BF5-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Item")]
    public interface IConversionCollection
    {
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item(int index);
    }
    
    
    /// <summary>
    /// Creatable component that does the conversions; ComSourceInterfaces names
    /// _DFileConversionEvents as its outgoing interface, and that is the interface the two events
    /// below receive.
    /// </summary>
    [ComImport()]
    [Guid("C1DB8103-E402-11D0-9BF5-444553540000")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("FILECONVERSIONLib._DFileConversionEvents\0\0")]
    public class FileConversionClass : _DFileConversion, FileConversion, _DFileConversionEvents_Event
    {
        
        /// <summary>
        /// Each *Identifier property holds a conversion ID as an int, of the kind passed as
        /// FromConvertID or ToConvertID to ConvertFile and ConvertFileEx.
        /// </summary>
        [DispId(1)]
        public virtual extern int RTFInputIdentifier {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }

        [DispId(2)]
        public virtual extern int RTFOutputIdentifier {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(2)]
            set;
        }

        [DispId(10)]
        public virtual extern int MSWordOutputIdentifier {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(10)]
            set;
        }

        [DispId(11)]
        public virtual extern int MSWord2007OutputIdentifier {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(11)]
            set;
        }

        [DispId(12)]
        public virtual extern int PDFOutputIdentifier {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(12)]
            set;
        }

        // DispId 5, the gap before TextOutputFormats (6), was not given in these files.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_TextInputFormats(bool ForceInit);

        /// <summary>
        /// Handlers added here are fed by the component's VirtualPrinterDocumentStarted call on
        /// _DFileConversionEvents.
        /// </summary>
        public virtual extern event _DFileConversionEvents_VirtualPrinterDocumentStartedEventHandler VirtualPrinterDocumentStarted;

        /// <summary>
        /// Handlers receive the pageNum that the component passes to VirtualPrinterPagePrinted.
        /// </summary>
        public virtual extern event _DFileConversionEvents_VirtualPrinterPagePrintedEventHandler VirtualPrinterPagePrinted;

        /// <summary>
        /// Converts FromFileName to ToFileName using the two conversion IDs and returns the
        /// component's int result; its meaning is defined by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int ConvertFile([MarshalAs(UnmanagedType.BStr)] string FromFileName, [MarshalAs(UnmanagedType.BStr)] string ToFileName, int FromConvertID, int ToConvertID);

        /// <summary>
        /// Returns the conversion object for a given identifier as an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetConversionFromID(int Identifier);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_TextOutputFormats(bool ForceInit);

        /// <summary>
        /// The int result and the unit of timeout are defined by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int ConvertFileToTIFF([MarshalAs(UnmanagedType.BStr)] string FromFileName, [MarshalAs(UnmanagedType.BStr)] string ToFileName, int timeout);

        /// <summary>
        /// Has no arguments and no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void CancelConversion();

        /// <summary>
        /// Same as ConvertFile plus a flags value that the component interprets.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int ConvertFileEx([MarshalAs(UnmanagedType.BStr)] string FromFileName, [MarshalAs(UnmanagedType.BStr)] string ToFileName, int FromConvertID, int ToConvertID, int flags);
    }
    
    
    /// <summary>
    /// Dispatch interface behind FileConversionClass; calls bind by the DispIds here, so the member
    /// order does not matter, but each DispId must match the component.
    /// </summary>
    [ComImport()]
    [Guid("C1DB8101-E402-11D0-9BF5-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFileConversion
    {
        
        [DispId(1)]
        int RTFInputIdentifier {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }

        [DispId(2)]
        int RTFOutputIdentifier {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(2)]
            set;
        }

        [DispId(10)]
        int MSWordOutputIdentifier {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(10)]
            set;
        }

        [DispId(11)]
        int MSWord2007OutputIdentifier {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(11)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(11)]
            set;
        }

        [DispId(12)]
        int PDFOutputIdentifier {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(12)]
            set;
        }

        // DispId 5, the gap before TextOutputFormats (6), was not given in these files.
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_TextInputFormats(bool ForceInit);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int ConvertFile([MarshalAs(UnmanagedType.BStr)] string FromFileName, [MarshalAs(UnmanagedType.BStr)] string ToFileName, int FromConvertID, int ToConvertID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetConversionFromID(int Identifier);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_TextOutputFormats(bool ForceInit);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        int ConvertFileToTIFF([MarshalAs(UnmanagedType.BStr)] string FromFileName, [MarshalAs(UnmanagedType.BStr)] string ToFileName, int timeout);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void CancelConversion();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        int ConvertFileEx([MarshalAs(UnmanagedType.BStr)] string FromFileName, [MarshalAs(UnmanagedType.BStr)] string ToFileName, int FromConvertID, int ToConvertID, int flags);
    }
    
    
    /// <summary>
    /// Outgoing interface of the component; _DFileConversionEvents_SinkHelper implements it so it
    /// can be advised on the connection point.
    /// </summary>
    [ComImport(), Guid("C1DB8102-E402-11D0-9BF5-444553540000"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DFileConversionEvents
    {
        
        /// <summary>
        /// DispId 1 on the outgoing interface, routed by the sink to the document-started delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void VirtualPrinterDocumentStarted();

        /// <summary>
        /// DispId 2, carrying the page number that the sink forwards to the page-printed delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void VirtualPrinterPagePrinted(int pageNum);
    }
    
    
    /// <summary>
    /// Not visible to COM; used only on the .NET side as the handler type of the document-started
    /// event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFileConversionEvents_VirtualPrinterDocumentStartedEventHandler();
    
    
    /// <summary>
    /// Takes the same pageNum that _DFileConversionEvents.VirtualPrinterPagePrinted delivers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFileConversionEvents_VirtualPrinterPagePrintedEventHandler(int pageNum);
}
