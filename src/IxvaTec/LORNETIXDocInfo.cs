/*
 * Describes a document: its ID, location, title, tags, page layout and an optional history. Each
 * shorter constructor passes one more default on, ending in the four-argument one, which also
 * resets every other field.
 */
namespace IxvaTec
{
	/// <summary>
	/// Identifies a Document in the LORNETIX System
	/// </summary>
	public class LORNETIXDocInfo
	{
        public string DocumentID { get; set; }
        public string URL { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string[] Tags { get; set; }
        public bool Published { get; set; }
        public int TotalPages { get; set; }
        public int StartingPageNo { get; set; }
        public int[] WordsPerPage { get; set; }
        public LORNETIXDocHistory DocHistory { get; set; }
        #region ctors

        /// <summary>
        /// Only this form takes its ID from GetDefaultId; DocHistory is null unless given to the
        /// four-argument form.
        /// </summary>
        public LORNETIXDocInfo ()
            : this(LORNETIXUtilities.GetDefaultId())
		{
		} // LORNETIXDocInfo

		public LORNETIXDocInfo ( string aDocumentID )
            : this(aDocumentID, "")
		{
		} // LORNETIXDocInfo

		public LORNETIXDocInfo ( string aDocumentID, string aURL ) 
            : this(aDocumentID, aURL, "")
		{
		} // LORNETIXDocInfo

		public LORNETIXDocInfo ( string aDocumentID, string aURL, string aTitle ) 
            : this(aDocumentID, aURL, aTitle, null)
		{
		} // LORNETIXDocInfo

		/// <summary>
		/// Published, TotalPages 0, StartingPageNo 1 and null Tags and WordsPerPage are set
		/// whatever aDocHistory holds; the history's Status is never read.
		/// </summary>
		public LORNETIXDocInfo ( string aDocumentID, string aURL, string aTitle, LORNETIXDocHistory aDocHistory )
		{
			DocumentID = aDocumentID;
			URL = aURL ;
			Title = aTitle;
			Description = "";
			Tags = null ;
			Published = false ;
			TotalPages = 0 ;
			StartingPageNo = 1 ;
			WordsPerPage = null ;
			DocHistory = aDocHistory ;
		} // LORNETIXDocInfo

		#endregion ctors

	} // LORNETIXDocInfo
} // IxvaTec
