/*
 * DocumentType distinguishes the two document kinds: Auto is 0 and Driver is 1.
 */
namespace Fines.Data.Models
{
    public enum DocumentType
    {
        Auto = 0,
        Driver = 1
    }
}
