/*
 * Exposes a COM component to managed code. ReferenceLinkerClass binds to the COM class, and
 * _DReferenceLinker describes its four methods as a dispatch interface. The event provider and
 * sink helper connect managed handlers to the object's _DReferenceLinkerEvents source. The
 * provider is built from the COM object, which it treats as a connection-point container. Init
 * then finds the connection point for the events interface and starts an empty list of sink
 * helpers.
 */
namespace REFERENCELINKERLib {
    
    
    /// <summary>
    /// Hidden from the type library, and no class interface is generated, so COM reaches the sink
    /// only through _DReferenceLinkerEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DReferenceLinkerEvents_SinkHelper : _DReferenceLinkerEvents {
        
        /// <summary>
        /// Public and zeroed by the constructor, so code outside the class can store a per-sink
        /// value here.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create sinks.
        /// </summary>
        internal _DReferenceLinkerEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _DReferenceLinkerEvents_EventProvider : _DReferenceLinkerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set only by the constructor; Init depends on it being non-null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Stays null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Stays null until Init runs, so Init must precede any use of the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface id that FindConnectionPoint looks up among the container's connection
            // points.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        4,
                        43,
                        140,
                        65,
                        241,
                        130,
                        210,
                        17,
                        184,
                        144,
                        0,
                        16,
                        75,
                        43,
                        166,
                        230});
            // The ComTypes declaration does not preserve the HRESULT, so a failed lookup throws,
            // and the two fields below then stay unset.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            // Each Init call creates a fresh list, dropping any helpers held before.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public _DReferenceLinkerEvents_EventProvider(object container) {
            // The cast throws InvalidCastException if the object is not a connection-point
            // container. A null container passes through and only fails later, in Init.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // Finalize runs first so cleanup happens now; SuppressFinalize then stops the garbage
            // collector from running it a second time.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// COM class binding: the Guid is the class id used for creation, and the runtime creates the
    /// object. ComSourceInterfaces names the event interface in a null-separated list that ends
    /// with a double null. The type-library flags mark the class as creatable, licensed and a
    /// control.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("418C2B05-82F1-11D2-B890-00104B2BA6E6")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("REFERENCELINKERLib._DReferenceLinkerEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ReferenceLinkerClass : _DReferenceLinker, ReferenceLinker, _DReferenceLinkerEvents_Event {
        /// <summary>
        /// Extern InternalCall members of a ComImport class have no managed body; the runtime
        /// forwards each call to the COM object. Their DispIds 1 to 4 match those in
        /// _DReferenceLinker, so calls through the class or the interface reach the same member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void OpenReference([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pWord);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void SetLanguage(int nNewLanguage);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void OpenDefinition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pWord);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern bool LinkToEncarta(int nLangID, int nEncartaVerID);
    }
    
    /// <summary>
    /// IDispatch-only interface: calls go through IDispatch::Invoke by DispId, so the ids below,
    /// not the order of the methods, select the COM member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("418C2B03-82F1-11D2-B890-00104B2BA6E6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DReferenceLinker {
        
        /// <summary>
        /// BStr marshalling converts the managed string to a COM BSTR for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OpenReference([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pWord);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SetLanguage(int nNewLanguage);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OpenDefinition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pWord);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool LinkToEncarta(int nLangID, int nEncartaVerID);
    }
}
