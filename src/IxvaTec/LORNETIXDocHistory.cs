using System;

namespace IxvaTec
{
	/// <summary>
	/// Class that defines history for a LORNETIXDoc object
	/// </summary>
	public class LORNETIXDocHistory
	{
		/// <summary>
		/// The parameterless form uses the default ID, so the history starts tied to no real
		/// document until DocumentID is set.
		/// </summary>
		public LORNETIXDocHistory () : this ( LORNETIXUtilities.GetDefaultId() )
		{
		} // LORNETIXDocHistory

		/// <param name="aDocumentID"></param>
		public LORNETIXDocHistory ( string aDocumentID )
		{
			DocumentID = aDocumentID;
			// A new history always starts unpublished, whatever the caller intends to do next.
			Status = LORNETIXDocumentStatusType.UnPublished ;
			// Author and publisher IDs start as the default ID, which IsValidId reports as not
			// valid, so callers can tell they were never filled in.
			CreatedAuthorID = LORNETIXUtilities.GetDefaultId() ;
			// All three times take the local clock at construction. PublishedTime is therefore set
			// even while Status is still UnPublished.
			CreatedTime = System.DateTime.Now ;
			LastModifiedAuthorID = LORNETIXUtilities.GetDefaultId() ;
			LastModifiedTime = System.DateTime.Now ;
			PublisherID = LORNETIXUtilities.GetDefaultId() ;
			PublishedTime = System.DateTime.Now ;
		} // LORNETIXDocHistory

		public string DocumentID { get; set; }

		/// <summary>
		/// Defines the current Publish Status of a LORNETIXDoc object.
		/// </summary>
		public LORNETIXDocumentStatusType Status { get; set; }

		public string CreatedAuthorID { get; set; }

		public System.DateTime CreatedTime { get; set; }

		public string LastModifiedAuthorID { get; set; }

		public System.DateTime LastModifiedTime { get; set; }

		public string PublisherID { get; set; }

		public System.DateTime PublishedTime { get; set; }

	} // LORNETIXDocHistory
} // IxvaTec
