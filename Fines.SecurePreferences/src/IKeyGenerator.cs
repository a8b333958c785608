/*
 * Contract for loading or creating a key and reporting hardware backing.
 */
namespace Fines.SecurePreferences {
    public interface IKeyGenerator
    {
        string LoadOrGenerateKeys();
        bool IsHardwareBacked { get; }
    }
}
