/*
 * Generic sync loop shared by the auto and driver updaters: it reads documents from the local
 * repository, pushes them to the API, downloads all fines, stores them and marks the documents
 * updated. Subclasses supply the four document-specific steps. A pair of flags guarded by a lock
 * lets only one loop run per instance; a call made during a run sets a queued flag, so the loop
 * runs one more pass instead of a second loop running in parallel. Failures are reported per
 * document and the pass is retried every five seconds until it succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fines.Api;
using Fines.Common.Extensions;
using Fines.Common.Threading;
using Fines.Core.Analytics;
using Fines.Core.Messages;
using Fines.Data.Models;
using Fines.Data.Repositories;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Services
{
    public abstract class DocumentUpdater<TDocument, TMessage>
        where TMessage : DocumentUpdateMessage
    {
        private readonly object _lock = new object();
        private readonly IMvxMessenger _messenger;
        private readonly IDocumentRepository _documentRepository;
        private readonly IFineRepository _fineRepository;
        private readonly IFinesApi _api;
        /// <summary>
        /// Both flags are read and written only inside _lock: _isUpdating marks a running loop, and
        /// _hasQueuedUpdate marks a request that arrived during it.
        /// </summary>
        private bool _isUpdating;
        private bool _hasQueuedUpdate;

        protected DocumentUpdater(IMvxMessenger messenger, IDocumentRepository documentRepository, IFineRepository fineRepository, IFinesApi api)
        {
            _messenger = messenger;
            _documentRepository = documentRepository;
            _fineRepository = fineRepository;
            _api = api;
        }

        protected abstract MvxMessage CreateErrorMessage(TDocument doc, ApiError apiError);
        protected abstract Task MarkDocsAsUpdated(List<TDocument> docs, IDocumentRepository documentRepository);
        protected abstract Task SetDocumentsViaApi(IFinesApi api, TDocument[] docs);
        protected abstract Task<List<TDocument>> GetDocumentsFromDb(IDocumentRepository documentRepository);

        public void HandleUpdate(TMessage message)
        {
            // Published for every message, whether or not it needs a sync, before deciding whether
            // to update.
            _messenger.Publish(new FinesUpdateMessage(this, false));

            if (!message.NeedsSync) return;

            Update();
        }

        /// <summary>
        /// Because it is async void, callers get control back at the first await and cannot await
        /// completion; they learn of success through FinesUpdateMessage.
        /// </summary>
        public async void Update()
        {
            lock (_lock)
            {
                if (_isUpdating)
                {
                    // A call made while a loop runs only records the request and returns; the
                    // running loop picks it up.
                    _hasQueuedUpdate = true;
                    return;
                }

                _isUpdating = true;
                _hasQueuedUpdate = false;
            }

            while (true)
            {
                lock (_lock)
                {
                    // Cleared at the start of each pass, so any request that arrives during this
                    // pass triggers exactly one more pass.
                    _hasQueuedUpdate = false;
                }

                List<TDocument> docs = null;
                ApiError apiError;

                try
                {
                    docs = await GetDocumentsFromDb(_documentRepository);

                    await SetDocumentsViaApi(_api, docs.ToArray());
                    var fines = await _api.GetFinesAsync();
                    await _fineRepository.SetAll(fines);
                    await MarkDocsAsUpdated(docs, _documentRepository);

                    lock (_lock)
                    {
                        // Checked under the same lock that guards _isUpdating, so a new call
                        // either queues and is seen here, or finds the loop stopped and starts its
                        // own.
                        if (!_hasQueuedUpdate)
                        {
                            _isUpdating = false;
                            break;
                        }
                    }

                    // A request arrived during this pass, so the loop runs again at once without a
                    // delay.
                    continue;
                }
                catch (ApiException e)
                {
                    apiError = e.ApiError;
                }
                catch (Exception)
                {
                    apiError = ApiError.UnknownError;
                }

                // docs stays null when reading from the database failed, so in that case no
                // per-document errors are sent.
                if (docs != null)
                {
                    foreach (TDocument doc in docs)
                    {
                        var errorMessage = CreateErrorMessage(doc, apiError);
                        if (errorMessage != null)
                        {
                            _messenger.Publish(errorMessage);
                        }
                    }
                }

                // The whole pass is retried after 5 seconds with no attempt limit; _isUpdating
                // stays true, so new calls only queue in the meantime.
                await TaskEx.Delay(TimeSpan.FromSeconds(5));
            }

            // Reached only through the break after a successful pass.
            _messenger.Publish(new FinesUpdateMessage(this, true));
        }
    }
}
