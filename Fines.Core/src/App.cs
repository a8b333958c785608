/*
 * Sets up the dependency container at launch and then picks the first screen from saved flags.
 * Initialize starts the tracker and a timed launch event and registers dialogs. It registers the
 * creatable types of this assembly ending in Service, and those of the data assembly ending in
 * Repository, as lazy singletons behind their interfaces. It then opens the database, starts the
 * fine-mark service and installs AppStart. AppStart reads the init flag and walkthrough version
 * from storage and shows a walkthrough, the first-run flow or the menu, then starts the fine
 * updater and ends the launch event.
 */
using System;
using System.Reflection;
using Acr.UserDialogs;
using Fines.Api;
using Fines.Common.Platforms;
using Fines.Core.Analytics;
using Fines.Core.Hints;
using Fines.Core.Services;
using Fines.Core.ViewModels;
using Fines.Data;
using Fines.Data.Repositories;
using Fines.Data.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;

namespace Fines.Core
{
	public class App : MvxApplication
	{
		/// <summary>
		/// Storage key of the flag that AppStart sets once documents exist; when set, the document
		/// check is skipped on later launches.
		/// </summary>
		public const string InitCompletedKey = "enterFirstWizardCompleted";
		/// <summary>
		/// Storage key of the stored walkthrough version, which is passed to
		/// WalkthroughUpdateViewModel.ShouldShow.
		/// </summary>
		public const string WalkthroughVersionKey = "walkthroughVersion";

		private readonly object _applicationContext;

		public App(object applicationContext)
		{
			_applicationContext = applicationContext;
		}

		public override void Initialize()
		{
			// The tracker is initialized before the timed event starts; AppStart.Start closes the
			// same "Init.Launch" event at its end.
			Tracker.Initialize(Mvx.Resolve<ITrackerService>(), _applicationContext);
			Tracker.LogTimedEvent("Init.Launch");

			Mvx.RegisterSingleton<IUserDialogs>(() => UserDialogs.Instance);

			CreatableTypes()
				.EndingWith("Service")
				.AsInterfaces()
				.RegisterAsLazySingleton();

			// Repositories are scanned in the assembly that holds Db rather than in this one.
			CreatableTypes(typeof(Db).GetTypeInfo().Assembly)
				.EndingWith("Repository")
				.AsInterfaces()
				.RegisterAsLazySingleton();

			Mvx.LazyConstructAndRegisterSingleton<IDevice, Device>();

			Mvx.LazyConstructAndRegisterSingleton<IFinesApi, FinesApi>();

			// Runs after all registrations and before the fine-mark service is resolved and
			// started.
			Db.Initialize();
			Mvx.Resolve<IFineMarkService>().Init();

			RegisterAppStart(new AppStart());
		}

		public class AppStart : MvxNavigatingObject, IMvxAppStart
		{
			/// <summary>
			/// There are three outcomes. With the flag set, it shows the update walkthrough or the
			/// menu. With the flag unset and no documents, it shows the first-run flow. With the
			/// flag unset but documents present, it saves the flag and then proceeds as if already
			/// initialized.
			/// </summary>
			public async void Start(object hint = null)
			{
				var storageService = Mvx.Resolve<IStorageService>();
				var pnRegistrar = Mvx.Resolve<IPushNotificationRegistrar>();
                
				var isInitialized = storageService.GetData<bool>(InitCompletedKey);
				var walkthroughVersion = storageService.GetData<int>(WalkthroughVersionKey);

				var features = Mvx.Resolve<IImplementedFeaturesService>();
				// The update walkthrough needs both a version that ShouldShow accepts and platform
				// support for the feature.
				var showUpdateWalkthrough = WalkthroughUpdateViewModel.ShouldShow(walkthroughVersion) && features.IsWalkthroughUpdateImplemented;

				// Stays false only on the first-run path with no documents; the fine updater
				// receives it at the end.
				var shouldUpdateDocuments = false;
	            
				if (isInitialized)
				{
					if (showUpdateWalkthrough)
					{
						Mvx.Trace("Initialization. Initialized, showing update walkthrough");
						ChangePresentation(new SwitchToSimplePresentationHint());
						ShowViewModel<WalkthroughUpdateViewModel>(new WalkthroughUpdateViewModel.State(walkthroughVersion));
					}
					else
					{
						Mvx.Trace("Initialization. Initialized, not showing update walkthrough");
						ChangePresentation(new SwitchToMenuPresentationHint(typeof(MenuViewModel)));
						// Push registration happens only on the paths that open the menu.
						pnRegistrar.RegisterForPushNotifications();
					}

					shouldUpdateDocuments = true;
				}
				else
				{
					var docsRepo = Mvx.Resolve<IDocumentRepository>();
					var any = await docsRepo.HasAnyDocuments();

					if (!any)
					{
						Mvx.Trace("Initialization. Not initialized, showing welcome walkthrough");
						ChangePresentation(new SwitchToSimplePresentationHint());

						if (features.IsWelcomeScreenImplemented)
						{
							ShowViewModel<WelcomeScreenViewModel>();
						}
						else
						{
							ShowViewModel<EnterFirstAutoNumberViewModel>();
						}
					}
					else
					{
						// Saving the flag sends the next launch straight into the initialized
						// branch.
						storageService.SetData(InitCompletedKey, true);

						if (showUpdateWalkthrough)
						{
							Mvx.Trace("Initialization. Initialized (but not saved state), showing update walkthrough");
							ChangePresentation(new SwitchToSimplePresentationHint());
							// Unlike the initialized branch, no State carrying the stored version
							// is passed here.
							ShowViewModel<WalkthroughUpdateViewModel>();
						}
						else
						{
							Mvx.Trace("Initialization. Initialized (but not saved state), not showing update walkthrough");
							ChangePresentation(new SwitchToMenuPresentationHint(typeof(MenuViewModel)));
							pnRegistrar.RegisterForPushNotifications();
						}

						shouldUpdateDocuments = true;
					}
				}

				Mvx.Resolve<IFineUpdaterService>().Init(shouldUpdateDocuments);

				Tracker.EndTimedEvent("Init.Launch");
			}
		}
	}
}
