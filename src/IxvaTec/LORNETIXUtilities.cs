using System;
using System.Collections.Generic;

namespace IxvaTec
{
    /// <summary>
    /// A collection of useful methods used throughout the different projects.
    /// </summary>
    public class LORNETIXUtilities
    {
        /// <summary>
        /// -1 means never set, 0 means false and 1 means true. An int is used so that "unset" can
        /// be told apart from an explicit false.
        /// </summary>
        private static int s_UsingLORNETIXProxy = -1;

        /// <summary>
        /// A helper to convert our string arrays to ints.
        /// It is easier to send string[] via web methods, so we 
        /// do it in that way, then convert back to int[] when needed.
        /// </summary>
        /// <param name="i_StringArray">a string[] of integers</param>
        /// <returns>a int[]</returns>
        public static int[] StringArrayToIntArray(string[] i_StringArray)
        {
            // The array must not be null. Convert.ToInt32 turns a null element into 0 and throws
            // FormatException or OverflowException on bad text.
            int len = i_StringArray.Length;
            int[] result = new int[len];

            for (int i = 0; i < len; i++)
            {
                result[i] = Convert.ToInt32(i_StringArray[i]);
            }

            return result;
        }

        /// <summary>
        /// A helper to convert a string array to a guid array.
        /// It is easier to send string[] via web methods, so we 
        /// do it in that way, then convert back to Guid[] when needed.
        /// </summary>
        /// <param name="i_StringArray">a string[] of Guids</param>
        /// <returns>a Guid[]</returns>
        public static Guid[] StringArrayToGuidArray(string[] i_StringArray)
        {
            int len = i_StringArray.Length;
            Guid[] result = null;
            // An empty input gives null, not an empty array, unlike StringArrayToIntArray. Callers
            // must handle both.
            if (len > 0)
            {
                result = new Guid[len];

                for (int i = 0; i < len; i++)
                {
                    // Text that is not a Guid throws FormatException, and a null element throws
                    // ArgumentNullException. Either stops the whole conversion.
                    result[i] = new Guid(i_StringArray[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// A helper to safely convert a List of Guids to a List of strings. 
        /// It is easier to send List _string_ via web methods, so we 
        /// do it in that way, then convert back to Lists of Guids when needed.
        /// </summary>
        public static List<string> GuidListToStringList(List<Guid> i_GuidList)
        {
            List<string> stringList = new List<string>();
            // A null list gives an empty list, never null.
            if ( i_GuidList != null )
            {
                int count = i_GuidList.Count;
                for (int i = 0; i < count; i++)
                {
                    stringList.Add(i_GuidList[i].ToString());
                }
            }
            return stringList;
        }

        /// <summary>
        /// This joins elements with single spaces, for example {1, 2, 3} gives "1 2 3". Null and
        /// empty arrays give "". A null element throws when ToString is called on it.
        /// </summary>
        public static string ArrayToString<T>(T[] i_Array)
        {
            string strArray = "";
            if (i_Array != null)
            {
                int length = i_Array.Length;

                if (length > 0)
                {
                    strArray = i_Array[0].ToString();
                    for (int i = 1; i < length; i++)
                    {
                        strArray += " ";
                        strArray += i_Array[i].ToString();
                    }
                }
            }

            return strArray;
        }

        public static bool UsingLORNETIXProxy
        {
            get
            {
                // default to using lornetix proxy
                if ( s_UsingLORNETIXProxy < 0 )
                    return true;
                // Any stored value other than 0 counts as true.
                return ( s_UsingLORNETIXProxy != 0 ) ;
            }
            set
            {
                // Only 0 or 1 is ever stored, so once set, the "unset" default of true cannot
                // return.
                if ( value == false )
                    s_UsingLORNETIXProxy = 0 ;
                else
                    s_UsingLORNETIXProxy = 1 ;
            }
        }

        /// <summary>
        /// Pseudo-unique way to generate an ID for this machine.
        /// </summary>
        /// <returns></returns>
        public static string GetMachineUID()
        {
            // A new random Guid is made on every call, so two calls on the same machine give
            // different IDs.
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Returns a Default ID, based on whether we are using the LORNETIXProxy or the
        /// LORNETIXService (i.e. int or Guid-based implementations)
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultId()
        {
            // The int-based service uses "0" as its default. The Guid-based proxy uses the
            // all-zero Guid text. Changing UsingLORNETIXProxy changes what later defaults look
            // like.
            if (!UsingLORNETIXProxy)
                return "0";

            return Guid.Empty.ToString();
        }

        /// <summary>
        /// Is the Id a valid ID?  This checks the id against the default Id.  If the
        /// ID is equal to the default or is null (or empty) the ID is consider invalid.
        /// </summary>
        /// <param name="id">the string version of the id</param>
        /// <returns>true if the id is valid</returns>
        public static bool IsValidId(string id)
        {
            bool result = false;
            if (!string.IsNullOrEmpty(id))
            {
                // The ID's format must match the current mode. In proxy mode an integer ID is
                // invalid, and otherwise Guid text is invalid.
                if (UsingLORNETIXProxy)
                {
                    try
                    {
                        // The Guid constructor throws on text it cannot read. The catch turns that
                        // into false.
                        Guid gid = new Guid(id);
                        result = (gid != Guid.Empty);
                    }
                    catch
                    {
                        // nothing to do but say we don't have a 
                        // valid id.
                    }
                }
                else
                {
                    int iid = 0;
                    if (int.TryParse(id, out iid))
                    {
                        // Zero and negative integers are treated as invalid, matching the "0"
                        // default.
                        result = (iid > 0);
                    }
                    else
                    {
                        result = false;
                    }
                }
            }

            return result;
        }
    }
}
