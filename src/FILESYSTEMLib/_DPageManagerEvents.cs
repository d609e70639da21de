/*
 * Declares a dispatch-only COM event interface with a single password-request event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FILESYSTEMLib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("AA3F43C2-1C3D-11D0-9EDD-444553540000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPageManagerEvents
    {
        /// <summary>
        /// Dispatch ID 1 identifies this event, and password and cancel are passed by reference, so
        /// the values the handler writes go back to the caller.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestPassword(
            int requestCount, 
            [MarshalAs(UnmanagedType.BStr)] ref string password, 
            ref bool cancel
        );
    }
}
