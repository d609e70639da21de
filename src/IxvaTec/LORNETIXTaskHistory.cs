/*
 * Records which author last changed a task, and when. The shorter constructors fill missing IDs
 * from GetDefaultId and the time from the local clock, then call the three-argument one.
 */
using System ;

namespace IxvaTec
{
	/// <summary>
	/// Summary description for LORNETIXTaskHistory.
	/// </summary>
	public class LORNETIXTaskHistory
	{

        public string TaskID { get; set; }

        public string LastModifiedAuthorID { get; set; }

        public DateTime LastModifiedTime { get; set; }

        #region ctors

        public LORNETIXTaskHistory()
            : this(LORNETIXUtilities.GetDefaultId(), LORNETIXUtilities.GetDefaultId(), DateTime.Now)
        {
        } // LORNETIXTaskHistory

        public LORNETIXTaskHistory(string aTaskID)
            : this(aTaskID, LORNETIXUtilities.GetDefaultId(), DateTime.Now)
		{
		} // LORNETIXTaskHistory

        public LORNETIXTaskHistory(string aTaskID, string anAuthorID)
            : this(aTaskID, anAuthorID, DateTime.Now)
		{
		} // LORNETIXTaskHistory

        /// <summary>
        /// Unlike the assignment history, no creation fields exist here; only the last change is
        /// kept.
        /// </summary>
        public LORNETIXTaskHistory(string ataskid, string anAuthorID, DateTime aLastModifiedTime)
		{
			TaskID = ataskid ;
			LastModifiedAuthorID = anAuthorID ;
			LastModifiedTime = aLastModifiedTime ;
		} // LORNETIXTaskHistory

        #endregion

    } // LORNETIXTaskHistory
} // IxvaTec
