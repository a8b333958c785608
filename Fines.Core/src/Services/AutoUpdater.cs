/*
 * Auto-specific part of the DocumentUpdater cycle. It reads autos from the repository, sends them
 * to the API, marks them updated by id once fines are stored, and builds error messages when a
 * pass fails.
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
    public class AutoUpdater : DocumentUpdater<Auto, AutoUpdateMessage>
    {
        public AutoUpdater(IMvxMessenger messenger, IDocumentRepository documentRepository, IFineRepository fineRepository, IFinesApi api)
            : base(messenger, documentRepository, fineRepository, api)
        {
        }

        protected override MvxMessage CreateErrorMessage(Auto auto, ApiError apiError)
        {
            // Autos that were updated before produce no error message and no analytics event; only
            // autos whose LastUpdateTime is still null, such as a newly added one, are reported.
            if (auto.LastUpdateTime.HasValue) return null;
            var eventProperties = new Dictionary<string, object>
            {
                { "Type", "Auto" },
                { "Error", apiError.ToString() }
            };
            // Logs one analytics event per reported auto, so a failed pass with three
            // never-updated autos logs three events.
            Tracker.LogEvent("Fines.UpdateError", eventProperties);
            return new DocumentUpdateErrorMessage(this, auto, apiError);
        }

        protected override Task MarkDocsAsUpdated(List<Auto> autos, IDocumentRepository documentRepository)
        {
            // Marks autos by id only, using the list read at the start of this pass.
            return documentRepository.MarkAutosAsUpdated(autos.Select(d => d.Id).ToArray());
        }

        protected override Task SetDocumentsViaApi(IFinesApi api, Auto[] docs)
        {
            return api.SetAutosAsync(docs);
        }

        protected override Task<List<Auto>> GetDocumentsFromDb(IDocumentRepository documentRepository)
        {
            return documentRepository.GetAutos();
        }
    }
}
