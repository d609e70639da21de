/*
 * Base for service replies, pairing request and response IDs with a success flag and an error
 * list. The logout, keep-alive and login responses derive from it and pass their constructor
 * arguments straight through.
 */
using System.Text;

namespace IxvaTec
{
	/// <summary>
	/// Generic response object
	/// </summary>
	public class LORNETIXResponse
	{
        public string RequestId { get; set; }
        public string ResponseId { get; set; }
        public bool Success { get; set; }
        public LORNETIXMessageType[] Errors { get; set; }

        public LORNETIXResponse ()
            : this ( null, null, false, null )
		{
		} // LORNETIXResponse

		public LORNETIXResponse (string requestId, string responseId, bool success, LORNETIXMessageType[] msgs)
		{
			RequestId = requestId ;
			ResponseId = responseId ;
			Success = success ;
			Errors = msgs ;
		} // LORNETIXResponse

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder() ;
			sb.AppendFormat( "RequestId: {0}\r\nResponseId: {1}\r\nSuccess: {2}\r\nErrors:", RequestId, ResponseId, Success ) ;
			// A null Errors prints None. An empty array prints nothing after Errors:, and a null
			// element would throw when ToShortString is called.
			if ( Errors != null )
			{
				foreach (LORNETIXMessageType msg in Errors)
				{
					sb.AppendFormat( "\r\n\t{0}", msg.ToShortString() );
				}
			} // if
			else
			{
				sb.AppendFormat( "\r\n\tNone" );
			} // else
			return sb.ToString() ;
		} // ToString
	} // LORNETIXResponse
} // IxvaTec
