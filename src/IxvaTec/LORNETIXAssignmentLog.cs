/*
 * One log entry recording who wrote which comment on an assignment, and when. There is no
 * parameterless constructor, so every entry is built with its IDs and comment given.
 */
using System ;

namespace IxvaTec
{
    /// <summary>
    /// Defines a log entry for an action taken on an assignment
    /// </summary>
    public class LORNETIXAssignmentLog
    {
        public string AssignmentLogID { get; set; }
        public string AssignmentID { get; set; }
        public DateTime CreatedTime { get; set; }
        public string AuthorID { get; set; }
        public string Comments { get; set; }

        /// <summary>
        /// Stamps CreatedTime with the local clock at construction; use the five-argument form to
        /// keep a stored timestamp.
        /// </summary>
        public LORNETIXAssignmentLog(string aAssignmentLogID, string aAssignmentID, string aAuthorID, string aComment)
            : this(aAssignmentLogID, aAssignmentID, aAuthorID, aComment, DateTime.Now)
        {
        } // LORNETIXAssignmentLog

        public LORNETIXAssignmentLog(string aAssignmentLogID, string aAssignmentID, string aAuthorID, string aComment, DateTime aCreatedTime)
        {
            AssignmentLogID = aAssignmentLogID;
            AssignmentID = aAssignmentID;
            CreatedTime = aCreatedTime;
            AuthorID = aAuthorID;
            Comments = aComment;
        } // LORNETIXAssignmentLog
    } // LORNETIXAssignmentLog
} // IxvaTec
