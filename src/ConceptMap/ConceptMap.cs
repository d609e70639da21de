namespace ConceptMap
{
    /// <summary>
    /// The concept map that CMCacheRequestEvent hands back; nothing here calls a member of it.
    /// </summary>
    public class ConceptMap
    {
    }
}
