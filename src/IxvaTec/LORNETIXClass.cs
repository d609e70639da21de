using System;

namespace IxvaTec
{
	/// <summary>
	/// Class that defines a Class for a Campus
	/// </summary>
	public class LORNETIXClass : IComparable
	{
        public string ClassID { get; set; }
        public string Name { get; set; }
        public string CampusID { get; set; }
        public string TeacherID { get; set; }

        /// <summary>
        /// This is the only constructor, so a class always gets all four values at creation.
        /// </summary>
        public LORNETIXClass ( string aID, string aName, string aCampusID, string aTeacherID )
		{
			ClassID = aID ;
			Name = aName ;
			CampusID = aCampusID ;
			TeacherID = aTeacherID ;
		} // LORNETIXClass

        /// <summary>
        /// Provides the ability to sort using a generic sorter,
        /// such as an ArrayList, and Array, or by calling an 
        /// Array.Sort(..) method.
        /// </summary>
        /// <param name="i_otherClass"></param>
        /// <returns></returns>
        public int CompareTo(Object i_otherClass)
        {
            // Any other type, including null, is rejected with an ArgumentException instead of
            // being ordered.
            if ( i_otherClass is LORNETIXClass )
            {
                LORNETIXClass other = (LORNETIXClass)i_otherClass;
                // Classes sort by Name alone. String.Compare is culture-sensitive and puts a null
                // name first, so two classes with the same name compare as equal whatever their
                // IDs.
                return String.Compare( this.Name, other.Name ) ;
            } // if
            else
            {
                throw new System.ArgumentException( "object is not a LORNETIXClass" ) ;
            } // else
        } // CompareTo

        /// <summary>
        /// Override to output the object
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return String.Format( "Name: {0} / ID: {1} / CampusID: {2} / TeacherID: {3}", this.Name, this.ClassID, this.CampusID, this.TeacherID ) ;
        } // ToString

	} // LORNETIXClass
} // IxvaTec
