namespace AxOCRINTERFACELib
{
    /// <summary>
    /// Carries the engine's PDF password request; a handler answers through cancel and password.
    /// </summary>
    public class _DOCRInterfaceEvents_RequestPDFPasswordEvent
    {
        public bool first_try;

        public bool pdfoptions_needed;

        public bool cancel;

        public string password;

        public _DOCRInterfaceEvents_RequestPDFPasswordEvent(bool first_try, bool pdfoptions_needed, bool cancel, string password)
        {
            this.first_try = first_try;
            this.pdfoptions_needed = pdfoptions_needed;
            this.cancel = cancel;
            this.password = password;
        }
    }
}
