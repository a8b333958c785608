/*
 * Builds the app's side menu, with sections for fines, the user's data and support, and runs each
 * item's command when it is clicked. Item commands record a menu position and ask the presenter,
 * through presentation hints, to show a root screen. Asking for the screen that is already shown
 * only hides the menu. Messenger subscriptions keep the fine-count badges current and allow other
 * code to request navigation. When an action shows no screen, the menu highlight is reset to the
 * last recorded position.
 */
using Fines.Core.Abstractions;
using Fines.Core.Messages;
using Fines.Core.Models;
using Fines.Common.Platforms;
using Fines.Common.Extensions;
using Fines.Data.Repositories;
using Fines.Data.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Email;
using MvvmCross.Plugins.Messenger;
using System.Windows.Input;
using System.Threading.Tasks;
using MvvmCross.Platform;
using System.Collections.Generic;
using System;
using Fines.Core.Analytics;
using Fines.Core.Services;
using Fines.Core.Hints;
using Fines.Core.Security;

namespace Fines.Core.ViewModels
{
	public class MenuViewModel : MvxViewModel
	{
		private readonly IDevice _device;
		private readonly IMvxComposeEmailTaskEx _emailService;
		private readonly IFineRepository _fineRepository;
		private readonly MvxSubscriptionToken _finesUpdateSubToken;
		private readonly MvxSubscriptionToken _navigateToSubToken;
		private readonly ISecurityService _securityService;
		private readonly IUserInteraction _userInteraction;

		private ICommand _menuItemClickCommand;
		/// <summary>
		/// Key of the root screen last requested; ShowRootViewModel compares against it to skip
		/// showing the same screen again.
		/// </summary>
		private string _previousViewModelKey;
		
		public MenuRoot Root { get; } = new MenuRoot();

		public MenuViewModel(IMvxMessenger messenger, IFineRepository fineRepository, IDevice device,
			IMvxComposeEmailTaskEx emailService, IUserInteraction userInteraction,
			ISecurityService securityService)
		{
			_fineRepository = fineRepository;
			_device = device;
			_emailService = emailService;
			_userInteraction = userInteraction;
			_securityService = securityService;
			
			_finesUpdateSubToken = messenger.SubscribeOnMainThread<FinesUpdateMessage>(async msg => await UpdateFineCounts());
			_navigateToSubToken = messenger.SubscribeOnMainThread<NavigateToMessage>(msg => NavigateTo(msg.Page));
			
			// Menu items

			Root.Add(new MenuSection("Штрафы") {
				new MenuItem("Неоплаченные", "menu_unpaid.png", new MvxCommand(() => {
					_menuPosition = 1;
					ShowRootViewModel<FinesListViewModel>("UnPaid", new { status = FineStatus.NotPaid }); 
				})),
				new MenuItem("Оплаченные", "menu_paid.png", new MvxCommand(() => {
					_menuPosition = 2;
					ShowRootViewModel<FinesListViewModel>("Paid", new { status = FineStatus.Paid }); 
				}))
			});

			var settings = new MenuSection("Мои данные") {
				new MenuItem("Авто и водители", "menu_docs.png", new MvxCommand(() => {
					_menuPosition = 4;
					ShowRootViewModel<MyDocumentsViewModel>("MyDocs");
				}))
			};
			
			// The payment card item is added only on devices that support secure storage; whether
			// storage is available is checked again when the item is tapped.
			if (securityService.IsDeviceSupportingSecureStorage())
				settings.Add(new MenuItem("Платежные карты", "menu_card.png", new MvxCommand(DoShowPaymentCards)));
			Root.Add(settings);

			Root.Add(new MenuSection("Поддержка") {
				new MenuItem("FAQ", "menu_info.png", new MvxCommand(DoOpenFaq)),
				new MenuItem("Написать в поддержку", "menu_help.png", new MvxCommand(DoSendEmailToSupport))
			});
		}

		public ICommand MenuItemClickCommand
		{
			// Each MenuItem carries its own command, so the click command only runs the clicked
			// item's command.
			get { return _menuItemClickCommand ?? (_menuItemClickCommand = new MvxCommand<MenuItem>(i => i.Command.Execute())); }
		}

		/// <summary>
		/// Shows the unpaid list first and records its key, so a first tap on "Unpaid" only hides
		/// the menu. Then it loads the badge counts.
		/// </summary>
		public async void Init()
		{
			ShowRootViewModel<FinesListViewModel>("UnPaid", new { status = FineStatus.NotPaid });
			await UpdateFineCounts();
		}

		private async void DoShowPaymentCards()
		{
			bool isSecureStore = _securityService.IsSecureStorageAvailable();
			Tracker.LogEvent("Menu.CardSelected",
				new Dictionary<string, object> {
					{ "IsSecureStorageAvailable", isSecureStore }
				});
			
			// Without secure storage the user sees the requirements message, and the highlight
			// goes back to the last screen's position because no screen is shown.
			if (!isSecureStore)
			{
				await _userInteraction.AlertAsync(_securityService.SaveRequirementsMessage, "", "OK");
				SetMenuPosition(_menuPosition);
				return;
			}
			
			_menuPosition = 5;
			ShowRootViewModel<CardsListViewModel>("PaymentCards");
		}

		IMenuPositionController _menuPositionController;
		/// <summary>
		/// Set by each item that shows a screen; SetMenuPosition uses it to restore the highlight
		/// after an action that doesn't navigate.
		/// </summary>
		int _menuPosition;

		private void SetMenuPosition(int position)
		{
			if (_menuPositionController == null)
			{
				// Resolved on first use from the Mvx container, not injected through the
				// constructor.
				_menuPositionController = Mvx.Resolve<IMenuPositionController>();
			}
			_menuPositionController?.SetMenuPosition(position);
		}

		private void DoOpenFaq()
		{
			_menuPosition = 7;
			Tracker.LogEvent("Support.ViewFAQ");
			ShowRootViewModel<HtmlContentViewModel>("FAQ", new { title = "FAQ", contentUrl = "https://content.example/content/faq.html" });	
		}

		private void DoSendEmailToSupport()
		{
			if (_emailService.CanSendEmail)
			{
				Tracker.LogEvent("Support.ViewContactEmail");
				_menuPosition = 8;
				// Adds the formatted device id to the end of the email body, after two blank
				// lines.
				var body = "\n\n[ID: " + _device.GetSecret().FormatMobileDeviceId() + "]";
				_emailService.ComposeEmail(
					new List<string>() {"support@fines-app.example"}, new List<string>(), string.Empty, body,
					false, new List<EmailAttachment>(), null);
			}
			else
			{
				Tracker.LogEvent("Support.EmailNotSupported");
				_userInteraction.Alert("Отправка e-mail не поддерживается на вашем устройстве. Пожалуйста, отправьте ваш запрос на почту support@fines-app.example.",
									   "", "OK");
				SetMenuPosition(_menuPosition);
			}
		}

		private void NavigateTo(NavigationPage page)
		{
			switch (page)
			{
				case NavigationPage.MyDocuments:
					ShowRootViewModel<MyDocumentsViewModel>("MyDocs");
					break;
				default:
					// MyDocuments is the only page handled; any other value throws. This path does
					// not update _menuPosition.
					throw new InvalidOperationException("Unknown page: " + page);
			}
		}

		private async Task UpdateFineCounts()
		{
			// Relies on the first section holding "Unpaid" then "Paid" in that order, as the
			// constructor adds them.
			Root[0][0].Badge = await _fineRepository.GetFinesCount(FineStatus.NotPaid);
			Root[0][1].Badge = await _fineRepository.GetFinesCount(FineStatus.Paid);
			// Badges are changed on the existing items, so a change notification for Root is
			// raised to refresh bindings.
			RaisePropertyChanged(() => Root);
		}

		private void ShowRootViewModel<TViewModel>(string key, object parameterValuesObject = null) where TViewModel : IMvxViewModel
		{
			// For example, tapping "Paid" twice: the first tap stores "Paid" and shows the list;
			// the second only hides the menu.
			if (key == _previousViewModelKey)
			{
				ChangePresentation(new HideMenuPresentationHint());
			}
			else
			{
				_previousViewModelKey = key;
				ChangePresentation(new ShowMenuRootPresentationHint(typeof(TViewModel), parameterValuesObject));
			}
		}

		/// <summary>
		/// Disposing the tokens ends both messenger subscriptions when this instance is collected.
		/// </summary>
		~MenuViewModel()
		{
			_finesUpdateSubToken.Dispose();
			_navigateToSubToken.Dispose();
		}
	}
}
