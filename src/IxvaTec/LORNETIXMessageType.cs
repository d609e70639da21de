/*
 * A message carried in a response: a numeric code, a description, and the kind and ID of the
 * entity it concerns. The shorter constructors fill code 0, entity type NA and entity ID "0"
 * before calling the four-argument one.
 */
using System ;
using System.Xml.Serialization ;

namespace IxvaTec
{
	/// <summary>
	/// Summary description for LORNETIXMessageType.
	/// </summary>
	public class LORNETIXMessageType
	{
        public int Code { get; set; }
        public string Description { get; set; }
        public string EntityId { get; set; }
        public LORNETIXMessageTypeEntityType EntityType { get; set; }

        #region Constructors

        /// <summary>
        /// Description stays null here, and String.Format prints a null as blank in both string
        /// forms.
        /// </summary>
        public LORNETIXMessageType ()
            : this ( null, 0, LORNETIXMessageTypeEntityType.NA, "0" )
		{
		} // LORNETIXMessageType

		public LORNETIXMessageType ( string description ) 
            : this ( description, 0, LORNETIXMessageTypeEntityType.NA, "0" )
		{
		} // LORNETIXMessageType

		public LORNETIXMessageType ( string description, int code, LORNETIXMessageTypeEntityType entityType, string id )
		{
		    Description = description;
		    Code = code;
		    EntityType = entityType;
		    EntityId = id;
		} // LORNETIXMessageType

        #endregion
		public override string ToString()
		{
			return String.Format( "Desc: {0} / Code: {1} / EnitityType: {2} / EnitityID: {3}", Description, Code, EntityType, EntityId ) ;
		} // ToString

		/// <summary>
		/// LORNETIXResponse.ToString uses this short form for each message it lists.
		/// </summary>
		public string ToShortString()
		{
			// Leaves out the entity type and ID, so each listed error shows only its code and
			// text.
			return String.Format( "Code: {0} / Desc: {1}", Code, Description ) ;
		} // ToShortString
	} // LORNETIXMessageType
} // IxvaTec
