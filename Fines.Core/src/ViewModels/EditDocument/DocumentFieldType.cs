namespace Fines.Core.ViewModels.EditDocument
{
    /// <summary>
    /// Broad classifier of a document field.
    /// </summary>
    public enum DocumentFieldType
    {
        /// <summary>
        /// Text is a free-form field; the other values select field-specific input handling.
        /// </summary>
        Text,
        AutoPassportNumber,
        AutoPlateNumber,
        DriverLicense,
    }
}
