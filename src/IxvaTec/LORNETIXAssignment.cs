/*
 * Data holder for one assignment, tying a task to a class, a student, a time window, a status, a
 * response document and an optional history record. The constructors chain: the empty one takes
 * its IDs from LORNETIXUtilities.GetDefaultId and both times from the clock. The six-argument one
 * adds a NotStarted status and a default response document ID. The full one makes every
 * assignment.
 */
using System;

namespace IxvaTec
{
	/// <summary>
	/// An Assignment object defines an Assignment to a classroom
	/// of students by a Teacher.  It is directly associated with
	/// a Task.
	/// </summary>
	public class LORNETIXAssignment
	{
        public string AssignmentID { get; set; }
        public string TaskID { get; set; }
        public string ClassID { get; set; }
        public string StudentID { get; set; }
        public DateTime BeginTime { get; set; }
        public DateTime DueTime { get; set; }
        public LORNETIXAssignmentStatusType Status { get; set; }
        public string ResponseDocumentID { get; set; }
        public LORNETIXAssignmentHistory AssignmentHistory { get; set; }

        /// <summary>
        /// DateTime.Now is read twice, so BeginTime and DueTime may differ by a few ticks. The
        /// default IDs follow UsingLORNETIXProxy as it stands at the moment of the call.
        /// </summary>
        public LORNETIXAssignment()
            : this(LORNETIXUtilities.GetDefaultId(), LORNETIXUtilities.GetDefaultId(), LORNETIXUtilities.GetDefaultId(), LORNETIXUtilities.GetDefaultId(), DateTime.Now, DateTime.Now)
		{
		} // LORNETIXAssignment

        /// <summary>
        /// AssignmentHistory is left null here; callers that need a history must set it.
        /// </summary>
        public LORNETIXAssignment(string aAssignmentID, string aTaskID, string aClassID, string aStudentID, DateTime aBeginTime, DateTime aDueTime)
            : this(aAssignmentID, aTaskID, aClassID, aStudentID, aBeginTime, aDueTime, LORNETIXAssignmentStatusType.NotStarted, LORNETIXUtilities.GetDefaultId(), null)
		{
		} // LORNETIXAssignment

        public LORNETIXAssignment(string aAssignmentID, string aTaskID, string aClassID, string aStudentID, DateTime aBeginTime, DateTime aDueTime, LORNETIXAssignmentStatusType aStatus, string aResponseDocumentID, LORNETIXAssignmentHistory aHistory)
		{
			AssignmentID = aAssignmentID ;
			TaskID = aTaskID ;
			ClassID = aClassID ;
			StudentID = aStudentID ;
			BeginTime = aBeginTime ;
			DueTime = aDueTime ;
			Status = aStatus ;
			ResponseDocumentID = aResponseDocumentID ;
			AssignmentHistory = aHistory ;
		} // LORNETIXAssignment
	} // LORNETIXAssignment
} // IxvaTec
