/*
 * Declares a database file path lookup and generic key-value data storage.
 */
namespace Fines.Data.Services
{
    public interface IStorageService
    {
        string GetDatabaseFilePath();

        void SetData<T>(string key, T value);

        T GetData<T>(string key);
    }
}
