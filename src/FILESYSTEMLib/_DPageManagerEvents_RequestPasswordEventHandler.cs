/*
 * Delegate for the RequestPassword event, with the by-reference password marshaled as a BSTR.
 */
using System.Runtime.InteropServices;

namespace FILESYSTEMLib
{
    [ComVisible(false)]
    public delegate void _DPageManagerEvents_RequestPasswordEventHandler(
        int requestCount, 
        [MarshalAs(UnmanagedType.BStr)] 
        ref string password, 
        ref bool cancel
    );
}
