namespace Fines.Core.Models
{
    /// <summary>
    /// User document type.
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Auto is the vehicle document and Driver the licence.
        /// </summary>
        Auto,
        Driver,
        CustomGroup,
    }
}
