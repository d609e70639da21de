using System;
using System.Globalization;

namespace IxvaTec
{
    /// <summary>
    /// Extension methods.  Extend underlying classes with additional methods specific 
    /// to this kwsproxy
    /// </summary>
    public static class LORNETIXExtensionMethods
    {
        /// <summary>
        /// Convert an int id into the same format as the LORNETIXService.Guid.  
        /// All digits are zero except the last ten, which hold the
        /// integer padded with leading zeros.
        /// Ids that are not positive give the empty Guid.
        /// </summary>
        /// <param name="id">integer to convert</param>
        public static string IntegerIDToGuidString( this int id )
        {
            // Zero and negative IDs leave the empty Guid text in place.
            string result = System.Guid.Empty.ToString();
            if( id > 0 )
            {
                // The last group of a Guid has 12 characters: "00" plus the ten-digit padded
                // integer. For example, 42 becomes 00000000-0000-0000-0000-000000000042. Ten
                // digits are always enough, because int.MaxValue, 2147483647, has ten.
                result = String.Format("00000000-0000-0000-0000-00{0}",
                    id.ToString( "0000000000" ) ) ;
            }
            return result;
        }

        /// <summary>
        /// Convert a string holding an integer id into the Guid format.
        /// All digits are zero except the last ten, which hold the
        /// integer padded with leading zeros.
        /// A string that is not an integer is treated as 0.
        /// </summary>
        public static string IntegerIDStringToGuidString( this string intStr )
        {
            int idInt;
            // Null, blank or non-numeric text, and values beyond the int range, all fall back to
            // 0, which gives the empty Guid.
            if( !int.TryParse( intStr, out idInt ) ) 
            {
                idInt = 0;
            }
            return idInt.IntegerIDToGuidString();
        }

        /// <summary>
        /// Convert a LORNETIXService Guid to an int.
        /// This will work with all up to 10 digits
        /// Any guid that is not valid will return 0
        /// Only the last ten characters of the guid are read as the integer.
        /// </summary>
        /// <param name="guidStr"></param>
        public static string GuidStringToIntegerIDString( this string guidStr )
        {
            // The result is always a number as text. Invalid input gives "0".
            return GuidStringToIntegerID( guidStr ).ToString();
        }

        public static int GuidStringToIntegerID( this string guidStr )
        {
            int value = 0;
            // The input must not be null, because reading Length would throw. Any length other
            // than the 36 characters of a hyphenated Guid gives 0 without parsing.
            if( guidStr.Length == 36 )
            {
                // Only the last ten characters are read. For example, "...-000000000042" gives 42.
                // A real random Guid usually has hex letters here and fails to parse, giving 0.
                string intStr = guidStr.Substring( guidStr.Length - 10 );
                // NumberStyles.Integer accepts a leading sign, so a tail such as "-000000042"
                // parses as -42.
                if( !int.TryParse( intStr, NumberStyles.Integer, null, out value ) )
                {
                    value = 0;
                }
            }
            return value;
        }
    }
}
