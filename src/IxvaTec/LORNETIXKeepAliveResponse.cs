namespace IxvaTec
{
	/// <summary>
	/// The reponse to a KeepAlive request
	/// </summary>
	public class LORNETIXKeepAliveResponse : LORNETIXResponse
	{
		/// <summary>
		/// The default constructor reports failure, as in the base class, until Success is set.
		/// </summary>
		public LORNETIXKeepAliveResponse () : this(null, null, false, null)
		{
		} // LORNETIXKeepAliveResponse

		/// <summary>
		/// This adds nothing to the base reply. A separate type lets callers tell a keep-alive
		/// reply apart by type.
		/// </summary>
		public LORNETIXKeepAliveResponse (string requestId, string responseId, bool success, LORNETIXMessageType[] msgs) : base (requestId, responseId, success, msgs)
		{
		} // LORNETIXKeepAliveResponse
	} // LORNETIXKeepAliveResponse
} // IxvaTec
