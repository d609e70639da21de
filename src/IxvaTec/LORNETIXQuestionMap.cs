namespace IxvaTec
{
	/// <summary>
	/// A map to all questions in a Document and a unique ID
	/// for that QuestionMap
	/// </summary>
	public class LORNETIXQuestionMap
	{
        /// <summary>
        /// A default ID here, from the shorter constructors, means the map has not been assigned an
        /// ID yet.
        /// </summary>
        public string QuestionMapID { get; set; }

        public string DocumentID { get; set; }

        /// <summary>
        /// This is null unless the full constructor is given questions, so readers must check for
        /// null before iterating.
        /// </summary>
        public LORNETIXQuestion[] Questions { get; set; }

        #region ctors

        /// <summary>
        /// Each shorter constructor passes the default ID, or null for the questions, down to the
        /// full one, so every field is always assigned.
        /// </summary>
        public LORNETIXQuestionMap ()
            : this(LORNETIXUtilities.GetDefaultId())
		{
		} // LORNETIXQuestionMap

		public LORNETIXQuestionMap (string aQuestionMapID)
            : this(aQuestionMapID, LORNETIXUtilities.GetDefaultId())
		{
		} // LORNETIXQuestionMap

		public LORNETIXQuestionMap (string aQuestionMapID, string aDocumentID) 
            : this(aQuestionMapID, aDocumentID, null)
		{
		} // LORNETIXQuestionMap

		public LORNETIXQuestionMap (string aQuestionMapID, string aDocumentID, LORNETIXQuestion[] someQuestions)
		{
		    QuestionMapID = aQuestionMapID;
		    DocumentID = aDocumentID;
		    Questions = someQuestions;
		} // LORNETIXQuestionMap

        #endregion

    } // LORNETIXQuestionMap
} // IxvaTec
