namespace Fines.Core.Services
{
    /// <summary>
    /// Keeps the fines shown in the app up to date with the portal.
    /// </summary>
    public interface IFineUpdaterService
    {
        /// <summary>
        /// Initialize service, should be called once per app launch.
        /// </summary>
        void Init(bool updateDocuments);

        /// <summary>
        /// Triggers fines update.
        /// </summary>
        void Update();
    }
}
