/*
 * Driver-specific part of the DocumentUpdater cycle. It loads drivers from the repository, sends
 * them to the API, marks them updated by id once fines are stored, and builds error messages when
 * a pass fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fines.Api;
using Fines.Common.Extensions;
using Fines.Core.Analytics;
using Fines.Core.Messages;
using Fines.Data.Models;
using Fines.Data.Repositories;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Services
{
    public class DriverUpdater : DocumentUpdater<Driver, DriverUpdateMessage>
    {
        public DriverUpdater(IMvxMessenger messenger, IDocumentRepository documentRepository, IFineRepository fineRepository, IFinesApi api)
            : base(messenger, documentRepository, fineRepository, api)
        {
        }

        protected override MvxMessage CreateErrorMessage(Driver driver, ApiError apiError)
        {
            // Drivers that were updated before yield no error message and no analytics event; only
            // drivers whose LastUpdateTime is still null are reported.
            if (driver.LastUpdateTime.HasValue) return null;
            var eventProperties = new Dictionary<string, object>
            {
                { "Type", "Driver" },
                { "Error", apiError.ToString() }
            };
            // Logs one analytics event per reported driver, tagged with the type and the error
            // name.
            Tracker.LogEvent("Fines.UpdateError", eventProperties);
            return new DocumentUpdateErrorMessage(this, driver, apiError);
        }

        protected override Task MarkDocsAsUpdated(List<Driver> drivers, IDocumentRepository documentRepository)
        {
            // Marks drivers by id only, using the list loaded at the start of this pass.
            return documentRepository.MarkDriversAsUpdated(drivers.Select(d => d.Id).ToArray());
        }

        protected override Task SetDocumentsViaApi(IFinesApi api, Driver[] docs)
        {
            return api.SetDriversAsync(docs);
        }

        protected override Task<List<Driver>> GetDocumentsFromDb(IDocumentRepository documentRepository)
        {
            return documentRepository.GetDrivers();
        }
    }
}
