using System;
using System.Collections.Generic;
using System.Text;

namespace IxvaTec
{
    /// <summary>
    /// Defines a Student DataPoint for a specific reading session 
    /// </summary>
    public class LORNETIXDataPoint
	{
        /// <summary>
        /// This is the only constructor, so every field must be given. There is no parameterless
        /// form.
        /// </summary>
        public LORNETIXDataPoint(string aDataPointID,
                            int aAction,
                            List<string> aArguments,
                            string aAssignmentID,
                            string aDocumentID,
                            DateTime aTime)
		{
			DataPointID = aDataPointID;
			// The meaning of each Action value is not defined in this class. Arguments are carried
			// as text and are read according to the action.
			Action = aAction ;
			// The list is stored as passed, not copied, so later changes by the caller show
			// through. It may be null.
			Arguments = aArguments;
			AssignmentID = aAssignmentID;
			DocumentID = aDocumentID;
			// The timestamp is taken from the caller and not from the clock, so recorded actions
			// can be replayed with their original times.
			TheTime = aTime;
		} // LORNETIXDataPoint

        #region Properties
        public string DataPointID { get; set; }

        /// <summary> Action
        /// 
        /// The Action of the student.  These will be predefined ints that will 
        /// accompany an argument like the page number.
        /// </summary>
        public int Action { get; set; }

        /// <summary> A list of arguments for the action.  
        /// 
        /// Now most of these should only be one argument, but 
        /// there might be special cases we have overlooked.  So
        /// I made it serializable as an array of strings. 
        /// </summary>
        public List<string> Arguments { get; set; }

        /// <summary> The ID for the reading session assignment 
        /// 
        /// This should relate back to a reading assingment (i.e. a class assignment)
        /// This is so that teachers can view results based on a single reading
        /// assignment (i.e. homework)
        /// </summary>
        public string AssignmentID { get; set; }

        /// <summary> The ID for the document being read
        /// 
        /// This should relate back to the Document ID so that we can recreate
        /// the reading session based on the student actions (i.e. play back)
        /// </summary>
        public string DocumentID { get; set; }

        /// <summary> The time stamp of when the action happened. 
        /// 
        /// This allows the playback to work and might 
        /// also allow us to see how long a student is onthe given action (i.e. 
        /// stuck on a page word, etc.)  Since the scores should come in flagged
        /// by page, we might not using the time stamp for the reporting but the 
        /// action playbacks.
        /// </summary>
        public DateTime TheTime { get; set; }
        #endregion

        /// <summary>
        /// Multi-line log text. TheTime uses the current culture's DateTime format. Each argument
        /// goes on its own indented line.
        /// </summary>
        public override string ToString()
		{
			StringBuilder sb = new StringBuilder() ;
			sb.AppendFormat( "Action: {0}\r\nTime: {1}\r\nID: {2}\r\nAssignmentID: {3}\r\nDocumentID: {4}\r\nArguments:",
				this.Action, this.TheTime, this.DataPointID, this.AssignmentID, this.DocumentID ) ;
			// A null list and an empty list both print "None", so the output cannot tell them
			// apart.
			if ( (this.Arguments != null) && (this.Arguments.Count > 0) )
			{
				foreach (string arg in this.Arguments)
				{
					sb.AppendFormat( "\r\n\t{0}", arg );
				}
			} // if
			else
			{
				sb.Append( "\r\n\tNone" );
			}
			return sb.ToString() ;
		} // ToString
	} // LORNETIXDataPoint
} // IxvaTec
