namespace IxvaTec
{
	/// <summary>
	/// The reponse to a Logout attempt
	/// </summary>
	public class LORNETIXLogoutResponse : LORNETIXResponse
	{

		/// <summary>
		/// The default constructor reports failure, as in the base class.
		/// </summary>
		public LORNETIXLogoutResponse () : this(null, null, false, null)
		{
		} // LORNETIXLogoutResponse

		/// <summary>
		/// This adds no fields. It is a distinct type so that callers can tell a logout reply
		/// apart.
		/// </summary>
		public LORNETIXLogoutResponse (string requestId, string responseId, bool success, LORNETIXMessageType[] msgs) : base (requestId, responseId, success, msgs)
		{
		} // LORNETIXLogoutResponse
	} // LORNETIXLogoutResponse
} // IxvaTec
