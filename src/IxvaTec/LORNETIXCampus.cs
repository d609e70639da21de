using System;

namespace IxvaTec
{
	/// <summary>
	/// Class that defines a Campus
	/// </summary>
	public class LORNETIXCampus
	{
        public string Name { get; set; }
        public string CampusId { get; set; }

		/// <summary>
		/// The format is for log output. Null fields print as empty text.
		/// </summary>
		public override string ToString()
		{
			return String.Format("Name: {0} / ID: {1}", this.Name, this.CampusId) ;
		} // ToString

	} // LORNETIXCampus
} // IxvaTec
