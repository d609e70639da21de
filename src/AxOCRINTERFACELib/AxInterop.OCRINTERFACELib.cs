/*
 * Declares a delegate type that handlers for one ActiveX control event must match.
 */
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;

namespace AxOCRINTERFACELib
{
    /// <summary>
    /// Handlers receive the raising object and an event-data instance, returning nothing.
    /// </summary>
    public delegate void _DOCRInterfaceEvents_RequestPDFPasswordEventHandler(object sender, AxOCRINTERFACELib._DOCRInterfaceEvents_RequestPDFPasswordEvent e);
}
