/*
 * Extends the generic response with the session, user, classes, campus, district and permission
 * flags a login returns. Both constructors defer to LORNETIXResponse, leaving the extra properties
 * at their type defaults until set. ToString renders the whole result for logs, ending with the
 * base request ID, success flag and errors.
 */
using System;
using System.Text;

namespace IxvaTec
{
	/// <summary>
	/// The reponse to a Login attempt
	/// </summary>
	public class LORNETIXLoginResponse : LORNETIXResponse
	{
		public LORNETIXLoginResponse () : this(null, null, false, null)
		{
		} // LORNETIXLoginResponse

		public LORNETIXLoginResponse (string requestId, string responseId, bool success, LORNETIXMessageType[] msgs) : base (requestId, responseId, success, msgs )
		{
		} // LORNETIXLoginResponse

        public string SessionId { get; set; }
        public LORNETIXUser User { get; set; }
        public LORNETIXClass[] Classes { get; set; }
        public LORNETIXCampus Campus { get; set; }
        public LORNETIXDistrict District { get; set; }
        public bool ReportingAllowed { get; set; }
        public bool AssignmentsAllowed { get; set; }
        /// <summary>
        /// This is carried separately from the static LORNETIXUtilities.UsingLORNETIXProxy. Setting
        /// it does not change that static value.
        /// </summary>
        public bool UsingLornetixProxy { get; set; }
        public string LoginMessage { get; set; }
        public bool RequireShutdown { get; set; }

        public override string ToString()
		{
			StringBuilder sb = new StringBuilder() ;
			// A null Classes prints None, but an empty array prints nothing, so Classes: runs
			// straight into AssignmentsAllowed. Each element must be non-null, since its ToString
			// is called.
			if ( this.Classes != null )
			{
				foreach (LORNETIXClass kwsclass in this.Classes)
				{
					sb.AppendFormat( "\t{0}\r\n", kwsclass.ToString() );
				}
			} // if
			else
			{
				sb.AppendFormat( "\tNone\r\n" );
			}
			// A null user, district or campus prints a marker instead of throwing.
			return String.Format( "\r\nUser: {0}\r\nDistrict: {1}\r\nCampus: {2}\r\nClasses:\r\n{3}AssignmentsAllowed: {4}\r\nReportingAllowed: {5}\r\nSessionId: {6}\r\nUsingLornetixProxy: {7}\r\n{8}\r\n", 
                this.User == null     ? "*** null ***" : this.User.ToString(), 
                this.District == null ? "*** null ***" : this.District.ToString(), 
                this.Campus == null   ? "*** null ***" : this.Campus.ToString(), 
                sb.ToString(), this.AssignmentsAllowed, this.ReportingAllowed, this.SessionId, this.UsingLornetixProxy, base.ToString() ) ;
		} // ToString

	} // LORNETIXLoginResponse
} // IxvaTec
