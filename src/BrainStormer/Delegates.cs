/*
 * Declares the callback signatures for selection, link and rapid-fire state changes, rich-text-box
 * input, word highlighting, concept-map cache lookups and external view requests, plus the enum of
 * those requests.
 */
namespace BrainStormer
{
    public delegate void SelectionChangedEvent();
    public delegate void ExternalRequestEvent(dgmExtActRequest request);
    public delegate void RTBCaretMoveEvent(System.Windows.Forms.RichTextBox rtb);
    public delegate void RTBDoubleClickEvent(System.Windows.Forms.RichTextBox rtb);
    public delegate void RTBKeyDownEvent(System.Windows.Forms.RichTextBox rtb, System.Windows.Forms.KeyEventArgs e);
    public delegate void RTBKeyPressEvent(System.Windows.Forms.RichTextBox rtb, System.Windows.Forms.KeyPressEventArgs e);
    public delegate void RTBLeaveEvent();
    public delegate void HighlightWordEvent(string strWord);
    public delegate void LinkStateChangedEvent();
    public delegate void RapidFireStateChangedEvent();
    /// <summary>
    /// The handler must assign the map to the out parameter; with several handlers, the caller sees
    /// the last one's value.
    /// </summary>
    public delegate void CMCacheRequestEvent(out ConceptMap.ConceptMap CMCache);
    
    /// <summary>
    /// Values carried by ExternalRequestEvent.
    /// </summary>
    public enum dgmExtActRequest 
    {
        ZoomIn, ZoomOut, FitToWindow, FontSizeIncrease,
        FontSizeDecrease, SwitchView
    }
}
