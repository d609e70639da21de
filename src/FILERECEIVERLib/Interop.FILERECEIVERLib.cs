/*
 * Lets .NET code call a COM file-receiver control and subscribe to its OpenRequest event. Each
 * handler added to the event provider gets its own sink helper object, which is registered with
 * the control's connection point. The control then calls that sink's OpenRequest, and the sink
 * forwards the call to the stored delegate. The provider looks up the connection point lazily on
 * the first add. It releases the connection point when the last handler is removed, so a later add
 * connects again.
 */
namespace FILERECEIVERLib {
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFileReceiverCtrlEvents_SinkHelper : _IFileReceiverCtrlEvents {
        /// <summary>
        /// Delegate this sink forwards to; while it is null, OpenRequest does nothing.
        /// </summary>
        public _IFileReceiverCtrlEvents_OpenRequestEventHandler m_OpenRequestDelegate;
        /// <summary>
        /// Cookie returned by Advise; Unadvise needs it to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Invoked by the COM source when the control raises the event; both arguments are passed
        /// through unchanged.
        /// </summary>
        public void OpenRequest(string fileName, bool deleteWhenDone) {
            if (m_OpenRequestDelegate != null) {
                m_OpenRequestDelegate(fileName, deleteWhenDone);
            }
        }
        internal _IFileReceiverCtrlEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OpenRequestDelegate = null;
        }
    }
    internal sealed partial class _IFileReceiverCtrlEvents_EventProvider : _IFileReceiverCtrlEvents_Event, System.IDisposable {
        /// <summary>
        /// The constructor argument, cast once; Init asks it for the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per added handler, in add order; null before the first add and after the last
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected, which makes the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the GUID built from the byte table and starts a fresh,
        /// empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid eventsGuid = new System.Guid(new byte[] {
                4, 217, 134, 168, 106, 177, 5, 66,
                135, 139, 247, 157, 65, 71, 155, 30
            });
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public event _IFileReceiverCtrlEvents_OpenRequestEventHandler OpenRequest {
            add {
                // Locking on this keeps the list and the connection point consistent across
                // concurrent adds and removes.
                lock (this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _IFileReceiverCtrlEvents_SinkHelper sinkHelper = new _IFileReceiverCtrlEvents_SinkHelper();
                    int cookie;
                    // Advise runs before the delegate is stored, so an event arriving in between
                    // hits the null check in the sink and is dropped.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OpenRequestDelegate = value;
                    // Adding the same delegate twice creates two sinks, so it runs twice per event
                    // and needs two removes.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    // Removing before any add, or after the last handler is gone, does nothing.
                    if (m_aEventSinkHelpers == null) {
                        return;
                    }
                    // Count is read once; this is sound because the loop exits right after its
                    // single RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IFileReceiverCtrlEvents_SinkHelper sinkHelper = (_IFileReceiverCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so an equal but separate
                        // delegate also matches; only the first match is removed.
                        if (sinkHelper.m_OpenRequestDelegate == null || !sinkHelper.m_OpenRequestDelegate.Equals(value)) {
                            continue;
                        }
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Count is the size before removal, so 1 means the list is now empty:
                        // release the connection point and null both fields so that a later add
                        // runs Init again.
                        if (count <= 1) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        public _IFileReceiverCtrlEvents_EventProvider(object connectionPointContainer) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }
        /// <summary>
        /// Runs Cleanup, then suppresses finalization, since the cleanup work is already done.
        /// </summary>
        public void Dispose() {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Imported coclass: calls go to the COM object, and event subscriptions go through the source
    /// interface named below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("C51D9DAF-0802-4405-80BB-B64D9259F85D")]
    [System.Runtime.InteropServices.ComSourceInterfaces("FILERECEIVERLib._IFileReceiverCtrlEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FileReceiverCtrlClass : IFileReceiverCtrl, FileReceiverCtrl, _IFileReceiverCtrlEvents_Event {
        public virtual extern event _IFileReceiverCtrlEvents_OpenRequestEventHandler OpenRequest;
        /// <summary>
        /// Dispatched as DispId 1; the name is marshaled as a BSTR alongside three flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void AcceptImages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string executableName, bool acceptBW, bool acceptGray, bool acceptRGB);
    }
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("79F35B6D-00F7-4849-8449-AB608F7C13A8")]
    public interface IFileReceiverCtrl {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void AcceptImages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string executableName, bool acceptBW, bool acceptGray, bool acceptRGB);
    }
    /// <summary>
    /// Dispatch-only interface that the control calls on each advised sink; DispId 1 must match the
    /// control's event.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("A886D904-B16A-4205-878B-F79D41479B1E")]
    public interface _IFileReceiverCtrlEvents {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void OpenRequest([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, bool deleteWhenDone);
    }
    /// <summary>
    /// Its signature mirrors OpenRequest, so a sink can pass its arguments straight to the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IFileReceiverCtrlEvents_OpenRequestEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, bool deleteWhenDone);
}
