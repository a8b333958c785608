/*
 * Declares async storage for the two document kinds, autos and drivers. Almost every operation
 * comes as a mirrored pair, one for each kind, in line with the Priority, Collapsed and
 * LastUpdateTime columns that migration 4 gives both tables.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Fines.Data.Models;

namespace Fines.Data.Repositories
{
    public interface IDocumentRepository
    {
        Task<List<Auto>> GetAutos();

        Task<List<Driver>> GetDrivers();

        Task<Auto> FindAuto(int id);

        Task<Driver> FindDriver(int id);

        Task Insert(Auto auto);

        Task Update(Auto auto);

        Task Insert(Driver driver);

        Task Update(Driver driver);

        Task Delete(Auto auto);

        Task Delete(Driver driver);

        Task Move(Auto auto, int newIndex);

        Task Move(Driver driver, int newIndex);

        /// <summary>
        /// These look documents up by their unique numbers rather than by Id.
        /// </summary>
        Task<Auto> FindAutoByPassportNumber(string passportNumber);

        Task<Driver> FindDriverByLicenseNumber(string licenseNumber);

        Task ExpandAutoAndCollapseOthers(int autoId);

        Task ExpandDriverAndCollapseOthers(int driverId);

        Task CollapseAuto(int autoId);

        Task CollapseDriver(int driverId);

        /// <summary>
        /// Ids are passed as an array so that a batch is marked in one call.
        /// </summary>
        Task MarkAutosAsUpdated(int[] autoIds);

        Task MarkDriversAsUpdated(int[] driverIds);

        Task<bool> HasNotUpdatedAutos();

        Task<bool> HasNotUpdatedDrivers();

        Task<bool> HasAnyDocuments();
    }
}
