/*
 * Open options with distinct power-of-two values, so combining them is unambiguous: ofTransacted |
 * ofPreferXML gives 5.
 */
namespace FILESYSTEMLib
{
    public enum enumOpenFlags
    {
        ofTransacted = 1,
        ofPaginate = 2,
        ofPreferXML = 4,
        ofEPUB = 8
    }
}
