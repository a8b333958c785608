/*
 * Keeps the stored fines in step with the server through messenger messages. Update publishes a
 * request, and a thread-pool handler serves it by fetching every fine and replacing the stored
 * set. The handler then publishes a FinesUpdateMessage that says whether the sync succeeded. A
 * successful sync stamps the last update time, and app activation skips the refresh while that
 * time is under ten minutes old. Vehicle and driver document updates go to AutoUpdater and
 * DriverUpdater through their own messages. Photo-ready messages save photo URLs on the fine.
 */
using System;
using Fines.Api;
using Fines.Core.Messages;
using Fines.Data.Repositories;
using Fines.Data.Services;
using Fines.Common.Time;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Services
{
	public class FineUpdaterService : IFineUpdaterService
	{
		/// <summary>
		/// Holds the time of the last successful full sync; it is written when a synchronized
		/// FinesUpdateMessage arrives and read on activation.
		/// </summary>
		private const string LastUpdateKey = "lastFinesUpdateTime";

		private readonly MvxSubscriptionToken _autoSubToken;
		private readonly MvxSubscriptionToken _driverSubToken;
		private readonly MvxSubscriptionToken _finesUpdateRequestSubToken;
		private readonly MvxSubscriptionToken _finesUpdatedSubToken;
		private readonly MvxSubscriptionToken _photosReadySubToken;
		private readonly MvxSubscriptionToken _activationSubToken;
		private AutoUpdater _autoUpdater;
		private DriverUpdater _driverUpdater;
		private readonly IFineRepository _fineRepository;
		private readonly IFinesApi _api;
		private readonly IStorageService _storageService;
		private readonly IMvxMessenger _messenger;

		public FineUpdaterService(IMvxMessenger messenger, IDocumentRepository documentRepository,
								  IFineRepository fineRepository, IFinesApi api, IStorageService storageService)

		{
			_fineRepository = fineRepository;
			_api = api;
			_storageService = storageService;
			_messenger = messenger;

			_autoUpdater = new AutoUpdater(messenger, documentRepository, fineRepository, api);
			_autoSubToken = messenger.SubscribeOnThreadPoolThread<AutoUpdateMessage>(_autoUpdater.HandleUpdate);
			_driverUpdater = new DriverUpdater(messenger, documentRepository, fineRepository, api);
			_driverSubToken = messenger.SubscribeOnThreadPoolThread<DriverUpdateMessage>(_driverUpdater.HandleUpdate);

			_finesUpdateRequestSubToken = messenger.SubscribeOnThreadPoolThread<FinesUpdateRequestMessage>(HandleFinesUpdate);
			_finesUpdatedSubToken = messenger.Subscribe<FinesUpdateMessage>(msg =>
			{
				if (msg.IsSynchronized)
					_storageService.SetData<DateTime?>(LastUpdateKey, Clock.Now);
			});
			_photosReadySubToken = messenger.Subscribe<PhotosReadyMessage>(async msg =>
			{
				// URLs are saved only when the message reports a status update; other photo
				// messages are ignored.
				if (!msg.StatusUpdated)
					return;

				await _fineRepository.SetFinePhotoUrls(msg.FineId, msg.Urls);
			});
			_activationSubToken = messenger.SubscribeOnThreadPoolThread<AppActivationMessage>(HandleActivation);
		}

		/// <summary>
		/// The finally block publishes even on failure, so listeners always get a completion
		/// message; isSynchronized becomes true only if both the fetch and SetAll succeed.
		/// </summary>
		private async void HandleFinesUpdate(FinesUpdateRequestMessage obj)
		{
			bool isSynchronized = false;

			try
			{
				var allFines = await _api.GetFinesAsync();
				await _fineRepository.SetAll(allFines);
				isSynchronized = true;
			}
			catch (Exception ex)
			{
				Mvx.Error(ex.ToString());
			}
			finally
			{
				_messenger.Publish(new FinesUpdateMessage(this, isSynchronized));
			}
		}

		/// <summary>
		/// Document updaters run only when requested; fines themselves are refreshed through
		/// Update.
		/// </summary>
		public void Init(bool updateDocuments)
		{
			if (!updateDocuments)
				return;

			_autoUpdater.Update();
			_driverUpdater.Update();
		}

		public void Update()
		{
			_messenger.Publish(new FinesUpdateRequestMessage(this));
		}

		private void HandleActivation(AppActivationMessage msg)
		{
			DateTime? lastTime = _storageService.GetData<DateTime?>(LastUpdateKey);
			// Example: last sync at 9:55 and now 10:04 gives a cutoff of 9:54, so the refresh is
			// skipped; at 10:06 the cutoff is 9:56, so it proceeds. A null time always proceeds.
			if (lastTime != null && lastTime.Value > Clock.Now.AddMinutes(-10))
				return;

			// A refresh is also skipped until the first-run wizard flag reads true.
			bool firstTimeCompleted = _storageService.GetData<bool>("enterFirstWizardCompleted");
			if (!firstTimeCompleted)
				return;

			Update();
		}

		/// <summary>
		/// Unsubscribes all six handlers when the service is finalized and drops the updater
		/// references.
		/// </summary>
		~FineUpdaterService()
		{
			_autoSubToken.Dispose();
			_driverSubToken.Dispose();
			_finesUpdateRequestSubToken.Dispose();
			_finesUpdatedSubToken.Dispose();
			_photosReadySubToken.Dispose();
			_activationSubToken.Dispose();
			_autoUpdater = null;
			_driverUpdater = null;
		}
	}
}
