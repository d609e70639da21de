using System;

namespace IxvaTec
{
	/// <summary>
	/// Class that defines a District
	/// </summary>
	public class LORNETIXDistrict
	{
        public string Name { get; set; }
        public string DistrictId { get; set; }

		/// <summary>
		/// The format is for log output. Null fields print as empty text.
		/// </summary>
		public override string ToString()
		{
			return String.Format("Name: {0} / ID: {1}", this.Name, this.DistrictId) ;
		} // ToString

	} // LORNETIXDistrict
} // IxvaTec
