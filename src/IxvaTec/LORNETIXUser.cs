using System;
using System.Xml.Serialization;

namespace IxvaTec
{
	/// <summary>
	/// Class that defines a User
	/// </summary>
	public class LORNETIXUser : IComparable
	{
        public string UserID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public bool Active { get; set; }
        public LORNETIXRoleType Role { get; set; }

        /// <summary>
        /// This short form leaves names, password and email null. It marks the user active and
        /// takes the role from the caller.
        /// </summary>
        public LORNETIXUser (string aID, string aLogin, LORNETIXRoleType aRole)
            :this ( aID, null, null, aLogin, null, null, true, aRole )
		{
		} // LORNETIXUser

        /// <summary>
        /// Every form without a role defaults to Student, so staff accounts must be built with the
        /// eight-argument constructor.
        /// </summary>
        public LORNETIXUser (string aID, string aFirstName, string aLastName, string aLogin, string aPassword)
            : this(aID, aFirstName, aLastName, aLogin, aPassword, "", true, LORNETIXRoleType.Student)
		{
		} // LORNETIXUser

        public LORNETIXUser (string aID, string aFirstName, string aLastName, string aLogin, string aPassword, bool aActive)
            :this ( aID, aFirstName, aLastName, aLogin, aPassword, "", aActive, LORNETIXRoleType.Student )
		{
		} // LORNETIXUser

        public LORNETIXUser (string aID, string aFirstName, string aLastName, string aLogin, string aPassword, string aEmail, bool aActive)
            :this ( aID, aFirstName, aLastName, aLogin, aPassword, aEmail, aActive, LORNETIXRoleType.Student )
		{
		} // LORNETIXUser

        public LORNETIXUser (string aID, string aFirstName, string aLastName, string aLogin, string aPassword, string aEmail, bool aActive, LORNETIXRoleType aRole)
		{
		    UserID = aID;
		    FirstName = aFirstName;
		    LastName = aLastName;
		    Login = aLogin;
		    Password = aPassword;
		    Email = aEmail;
		    Active = aActive;
		    Role = aRole;
		} // LORNETIXUser

        /// <summary>
        /// Provides the ability to sort using a generic sorter,
        /// such as an ArrayList, and Array, or by calling an 
        /// Array.Sort(..) method.
        /// </summary>
        /// <param name="i_otherUser"></param>
        /// <returns></returns>
        public int CompareTo(Object i_otherUser)
        {
            // Any other type, including null, is rejected with an ArgumentException.
            if ( i_otherUser is LORNETIXUser )
            {
                LORNETIXUser other = (LORNETIXUser)i_otherUser;
                // Users sort by last name, then by first name. String.Equals is ordinal while
                // String.Compare uses the culture, so names that differ only by case are ordered
                // by the culture rule instead of falling through to the first name.
                if ( String.Equals( this.LastName, other.LastName ) )
                    return String.Compare( this.FirstName, other.FirstName ) ;
                return String.Compare( this.LastName, other.LastName ) ;
            } // if
            else
            {
                throw new System.ArgumentException( "object is not a LORNETIXUser" ) ;
            } // else
        } // CompareTo

		/// <summary>
		/// Every field but the password goes into the output, so the text is safe to log.
		/// </summary>
		public override string ToString()
		{
			return String.Format( "LoginName: {0} / Role: {1} / FN: {2} / LN: {3} / Email: {4} / UserID: {5}", this.Login, this.Role, this.FirstName, this.LastName, this.Email, this.UserID ) ;
		} // ToString
	} // LORNETIXUser
} // IxvaTec
