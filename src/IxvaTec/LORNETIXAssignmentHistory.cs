/*
 * Holds who created and who last changed an assignment and when, plus when its status changed and
 * a log status. All constructors chain down to the seven-argument one. Every shorter form seeds
 * the last-modified fields from the creation fields.
 */
using System;

namespace IxvaTec
{
	/// <summary>
	/// Summary description for LORNETIXAssignmentHistory.
	/// </summary>
	public class LORNETIXAssignmentHistory
	{
        public string AssignmentID { get; set; }
        public string CreatedAuthorID { get; set; }
        public DateTime CreatedTime { get; set; }
        public string LastModifiedAuthorID { get; set; }
        public DateTime LastModifiedTime { get; set; }
        public DateTime StatusChangedTime { get; set; }
        public LORNETIXAssignmentLogStatusType LogStatus { get; set; }

        /// <summary>
        /// The assignment ID and the author both come from GetDefaultId, so they follow the
        /// UsingLORNETIXProxy setting.
        /// </summary>
        public LORNETIXAssignmentHistory()
            : this(LORNETIXUtilities.GetDefaultId(), LORNETIXUtilities.GetDefaultId())
		{
		} // LORNETIXAssignmentHistory

        public LORNETIXAssignmentHistory(string aAssignmentID, string aAuthorID)
            : this(aAssignmentID, aAuthorID, DateTime.Now)
		{
		} // LORNETIXAssignmentHistory

        /// <summary>
        /// One author and one time fill three slots. aAuthorID becomes both creator and last
        /// modifier. CreatedTime, LastModifiedTime and StatusChangedTime all equal aCreatedTime,
        /// and LogStatus starts as NoLog.
        /// </summary>
        public LORNETIXAssignmentHistory(string aAssignmentID, string aAuthorID, DateTime aCreatedTime)
            : this(aAssignmentID, aAuthorID, aCreatedTime, aAuthorID, aCreatedTime, aCreatedTime, LORNETIXAssignmentLogStatusType.NoLog)
		{
		} // LORNETIXAssignmentHistory

        public LORNETIXAssignmentHistory(string aAssignmentID, string aAuthorID, DateTime aCreatedTime, string aLastAuthorID, DateTime aLastTime, DateTime aStatusChangeTime, LORNETIXAssignmentLogStatusType aLogStatus)
		{
			AssignmentID = aAssignmentID ;
			CreatedAuthorID = aAuthorID ;
			CreatedTime = aCreatedTime ;
			LastModifiedAuthorID = aLastAuthorID ;
			LastModifiedTime = aLastTime ;
			StatusChangedTime = aStatusChangeTime ;
			LogStatus = aLogStatus ;
		} // LORNETIXAssignmentHistory
	} // LORNETIXAssignmentHistory
} // IxvaTec
