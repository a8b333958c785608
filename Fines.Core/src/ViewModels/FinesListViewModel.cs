/*
 * Builds the fines list screen from three groups: one per vehicle document, one per driver
 * licence, and, only in the paid view, one group of user-entered fines. Init stores the status
 * filter, sets the title and push-warning flag, then loads the auto, driver and custom groups one
 * after another. It then raises FineContainer so the view rebuilds from the three cached fields.
 * Messenger subscriptions made in the constructor keep the screen current: a fines update reloads
 * every group, a document error marks one group's status, and activation or push registration
 * recomputes the warning. Commands either publish messages or navigate, and Dispose releases the
 * four subscription tokens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Fines.Api;
using Fines.Common.Clients.Api;
using Fines.Common.Formatting;
using Fines.Core.Analytics;
using Fines.Core.Messages;
using Fines.Core.Models;
using Fines.Core.Services;
using Fines.Core.ViewModels.FineDetails;
using Fines.Data.Models;
using Fines.Data.Repositories;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Auto = Fines.Data.Models.Auto;
using Driver = Fines.Data.Models.Driver;
using DocumentType = Fines.Core.Models.DocumentType;

namespace Fines.Core.ViewModels
{
    /// <summary>
    /// Implements IDisposable so the messenger subscriptions created in the constructor can be
    /// released through their tokens.
    /// </summary>
    public class FinesListViewModel : MvxViewModel, IDisposable
    {
        /// <summary>
        /// The four tokens are kept in fields so that Dispose can end each subscription.
        /// </summary>
        private readonly MvxSubscriptionToken _activationSubToken;
        private readonly IDocumentRepository _documentRepository;
        private readonly MvxSubscriptionToken _documentUpdateErrorSubToken;
        private readonly IFineRepository _fineRepository;
        private readonly MvxSubscriptionToken _finesUpdateSubToken;
        private readonly IMvxMessenger _messenger;
        private readonly IPushNotificationRegistrar _pnRegistrar;
        private readonly MvxSubscriptionToken _registeredForNotificationsSubToken;
        private readonly IUserInteraction _userInteraction;

        private MvxCommand _addDocumentCommand;
        private MvxCommand _addFineCommand;
        /// <summary>
        /// Stays null until the first LoadAutoItems finishes, which is why
        /// HandleDocumentUpdateError checks for null before using it.
        /// </summary>
        private List<FineDocumentItem> _autoItems;
        /// <summary>
        /// Null in the not-paid view and whenever the repository returns no custom fines; otherwise
        /// holds the single paid custom group.
        /// </summary>
        private FineDocumentItem _customItem;
        private List<FineDocumentItem> _driverItems;
        private bool _hasPushWarning;
        private bool _isInitialLoading;
        private bool _isRefreshing;
        private MvxCommand _refreshCommand;
        private MvxCommand<FineItem> _showFineDetailsCommand;
        private MvxCommand _showPushWarningCommand;
        /// <summary>
        /// Treated as flags: ShowingNotPaid tests only the NotPaid bit, so other bits set alongside
        /// it do not change the result.
        /// </summary>
        private FineStatus _status;
        private string _title;
        private MvxCommand<FineDocumentItem> _toggleCollapseCommand;

        public FinesListViewModel(IDocumentRepository documentRepository,
            IFineRepository fineRepository,
            IMvxMessenger messenger,
            IPushNotificationRegistrar pnRegistrar,
            IUserInteraction userInteraction)
        {
            _documentRepository = documentRepository;
            _fineRepository = fineRepository;
            _messenger = messenger;
            _pnRegistrar = pnRegistrar;
            _userInteraction = userInteraction;

            // Handlers are subscribed on the main thread, so they can set bound properties and
            // raise change notifications directly.
            _finesUpdateSubToken = _messenger.SubscribeOnMainThread<FinesUpdateMessage>(HandleFinesUpdated);
            _documentUpdateErrorSubToken = _messenger.SubscribeOnMainThread<DocumentUpdateErrorMessage>(HandleDocumentUpdateError);
            _activationSubToken = _messenger.SubscribeOnMainThread<AppActivationMessage>(HandleActivation);
            _registeredForNotificationsSubToken = _messenger.SubscribeOnMainThread<RegisteredForNotificationsMessage>(HandleRegisteredForNotifications);
        }

        public ICommand ShowFineDetailsCommand
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards.
                _showFineDetailsCommand = _showFineDetailsCommand ?? new MvxCommand<FineItem>(DoShowFineDetailsCommand);
                return _showFineDetailsCommand;
            }
        }

        public bool IsInitialLoading
        {
            get { return _isInitialLoading; }
            set
            {
                _isInitialLoading = value;
                RaisePropertyChanged(() => IsInitialLoading);
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                RaisePropertyChanged(() => Title);
            }
        }

        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            // Only this class or subclasses set it; HandleFinesUpdated sets it true for the
            // duration of a reload.
            protected set
            {
                _isRefreshing = value;
                RaisePropertyChanged(() => IsRefreshing);
            }
        }

        public bool HasPushWarning
        {
            get { return _hasPushWarning; }
            set
            {
                _hasPushWarning = value;
                RaisePropertyChanged(() => HasPushWarning);
            }
        }

        public ICommand ShowPushWarningCommand
        {
            get
            {
                _showPushWarningCommand = _showPushWarningCommand ?? new MvxCommand(DoShowPushWarningCommand);
                return _showPushWarningCommand;
            }
        }

        public ICommand RefreshCommand
        {
            get
            {
                _refreshCommand = _refreshCommand ?? new MvxCommand(DoRefreshCommand);
                return _refreshCommand;
            }
        }

        public ICommand AddDocumentCommand
        {
            get
            {
                _addDocumentCommand = _addDocumentCommand ?? new MvxCommand(DoAddDocumentCommand);
                return _addDocumentCommand;
            }
        }

        public ICommand AddFineCommand
        {
            get
            {
                _addFineCommand = _addFineCommand ?? new MvxCommand(DoAddFineCommand);
                return _addFineCommand;
            }
        }

        public FineDocumentContainer FineContainer
        {
            // Each read builds a new container from the current list references, so a view sees
            // changes only after the fields are replaced and FineContainer is raised.
            get { return new FineDocumentContainer(_autoItems, _driverItems, _customItem); }
        }

        public bool ShowingNotPaid
        {
            get { return _status.HasFlag(FineStatus.NotPaid); }
        }

        public ICommand ToggleCollapseCommand
        {
            get
            {
                _toggleCollapseCommand = _toggleCollapseCommand ?? new MvxCommand<FineDocumentItem>(DoToggleCollapseCommand);
                return _toggleCollapseCommand;
            }
        }

        public void Dispose()
        {
            _activationSubToken.Dispose();
            _documentUpdateErrorSubToken.Dispose();
            _finesUpdateSubToken.Dispose();
            _registeredForNotificationsSubToken.Dispose();
        }

        private void HandleRegisteredForNotifications(RegisteredForNotificationsMessage msg)
        {
            UpdatePushWarningState();
        }

        private void HandleActivation(AppActivationMessage msg)
        {
            UpdatePushWarningState();
        }

        private void UpdatePushWarningState()
        {
            // The warning can appear only in the not-paid view; with a Paid filter it is false
            // whatever the push setting.
            HasPushWarning = ShowingNotPaid && !_pnRegistrar.PushNotificationsEnabled;
        }

        private void HandleDocumentUpdateError(DocumentUpdateErrorMessage message)
        {
            // обновляем статус ошибки в текущей вью
            if (message.Auto != null && _autoItems != null)
            {
                // SingleOrDefault throws if two items in the list share the same Id; no match
                // leaves every item unchanged.
                var autoItem = _autoItems.SingleOrDefault(di => di.Id == message.Auto.Id);
                if (autoItem != null)
                {
                    autoItem.Status = ConvertError(message.ApiError);
                }

                // The status change above mutates an item shared by the old and the new list; only
                // the list reference is new.
                _autoItems = new List<FineDocumentItem>(_autoItems); // для уведомления списка об изменениях
            }

            if (message.Driver != null && _driverItems != null)
            {
                var driverItem = _driverItems.SingleOrDefault(di => di.Id == message.Driver.Id);
                if (driverItem != null)
                {
                    driverItem.Status = ConvertError(message.ApiError);
                }

                _driverItems = new List<FineDocumentItem>(_driverItems); // для уведомления списка об изменениях
            }

            RaisePropertyChanged(() => FineContainer);
        }

        /// <summary>
        /// Maps an API error to the status shown on a group header; UnknownError and any unlisted
        /// value become UnknownError.
        /// </summary>
        private static FineDocumentStatus ConvertError(ApiError apiError)
        {
            switch (apiError)
            {
                case ApiError.FinesGatewayNotAvailable:
                    return FineDocumentStatus.FinesNotAvailableError;
                case ApiError.NetworkError:
                    return FineDocumentStatus.NetworkError;
                case ApiError.UnknownError:
                default:
                    return FineDocumentStatus.UnknownError;
            }
        }

        /// <summary>
        /// Reloads every group in the same fixed order as Init, with IsRefreshing true for the
        /// whole reload, then raises FineContainer once so the view rebuilds a single time.
        /// </summary>
        private async void HandleFinesUpdated(FinesUpdateMessage message)
        {
            IsRefreshing = true;
            await LoadAutoItems();
            await LoadDriverItems();
            await LoadCustomItem();
            RaisePropertyChanged(() => FineContainer);
            Mvx.Trace("HandleFinesUpdated done");
            IsRefreshing = false;
        }

        /// <summary>
        /// Receives the status filter for this screen; everything computed after it, such as the
        /// title, warning and which groups load, depends on _status being set first.
        /// </summary>
        public async void Init(FineStatus status)
        {
            _status = status;

            // The analytics filter value is derived from the NotPaid bit only, so any status
            // without that bit is logged as Paid.
            Tracker.LogEvent("Fines.ViewList", new Dictionary<string, object>
            {
                { "Filter", ShowingNotPaid ? "NotPaid" : "Paid" }
            });

            Title = ShowingNotPaid ? "Неоплаченные штрафы" : "Оплаченные штрафы";
            HasPushWarning = ShowingNotPaid && !_pnRegistrar.PushNotificationsEnabled;
            IsInitialLoading = true;

            // The loads run sequentially and the view is notified only after all three finish, so
            // it never shows a partial container.
            await LoadAutoItems();
            await LoadDriverItems();
            await LoadCustomItem();

            IsInitialLoading = false;
            RaisePropertyChanged(() => FineContainer);
            RaisePropertyChanged(() => ShowingNotPaid);
        }

        /// <summary>
        /// Fetches all autos, then requests their fines with the current status in one repository
        /// call and splits them per auto in memory.
        /// </summary>
        private async Task LoadAutoItems()
        {
            var autos = await _documentRepository.GetAutos();
            var fines = await _fineRepository.GetFines(autos.ToArray(), _status);

            var autoItems = new List<FineDocumentItem>();

            foreach (var auto in autos)
            {
                // Captured in a local so the filter lambda below compares against this auto's
                // passport number.
                var autoNumber = auto.PassportNumber;

                // A null LastUpdateTime means the document has never been updated, so the group
                // shows Loading. The source strings only tag the Pay.Init analytics event.
                var item = new FineDocumentItem(DocumentType.Auto, auto.Id, GetAutoName(auto), auto.Collapsed, auto.LastUpdateTime == null ? FineDocumentStatus.Loading : FineDocumentStatus.Normal, ShowingNotPaid,
                    fineIds => DoPayCommand(fineIds, "Auto"));

                // Fines are matched to an auto by passport number and ordered newest first by
                // Date, even though the displayed date prefers OffenceDate.
                var autoFines = fines.Where(f => f.AutoPassportNumber == autoNumber).OrderByDescending(f => f.Date).ToList();
                for (var i = 0; i < autoFines.Count; i++)
                {
                    var fine = autoFines[i];
                    // The last-position flag is true only for the final index; with three fines
                    // only the fine at index 2 gets true. A fine counts as payable only when its
                    // status is exactly NotPaid.
                    item.Add(new FineItem(fine.Id, fine.Amount, fine.OffenceDate ?? fine.Date, fine.Status, fine.IsOverdue, fine.HasDiscount,
                        fine.DaysUntilDiscountExpires, fine.AmountAfterDiscount, fine.DaysLeftToPay, fine.Status == FineStatus.NotPaid, fine.HasPhotos, i == autoFines.Count - 1,
                        fineIds => DoPayCommand(fineIds, "AutoFine")));
                }

                autoItems.Add(item);
            }

            // The field is replaced only after the whole list is built, so readers never see a
            // half-filled list.
            _autoItems = autoItems;
        }

        /// <summary>
        /// Returns without querying the repository in the not-paid view, since the custom group is
        /// only built for paid fines.
        /// </summary>
        private async Task LoadCustomItem()
        {
            if (ShowingNotPaid)
            {
                _customItem = null;
                return;
            }

            var fines = await _fineRepository.GetCustomFines(_status);
            // An empty result clears the group instead of showing an empty header.
            if (fines.Count == 0)
            {
                _customItem = null;
                return;
            }

            // пока только оплаченные пользовательские штрафы
            _customItem = new FineDocumentItem(DocumentType.CustomGroup, -1, "Все оплаченные", true, FineDocumentStatus.Normal, false,
                ids => { });

            var customFines = fines.OrderByDescending(f => f.Date).ToList();
            for (var i = 0; i < customFines.Count; i++)
            {
                var fine = customFines[i];
                // Items are built with the same arguments as the auto and driver fines, but their
                // pay action is a no-op.
                _customItem.Add(new FineItem(fine.Id, fine.Amount, fine.OffenceDate ?? fine.Date, fine.Status, fine.IsOverdue, fine.HasDiscount,
                        fine.DaysUntilDiscountExpires, fine.AmountAfterDiscount, fine.DaysLeftToPay, fine.Status == FineStatus.NotPaid, fine.HasPhotos, i == customFines.Count - 1,
                        fineIds => { }));
            }
        }

        /// <summary>
        /// Mirrors LoadAutoItems for driver licences, matching fines by licence number instead of
        /// passport number.
        /// </summary>
        private async Task LoadDriverItems()
        {
            var drivers = await _documentRepository.GetDrivers();
            var fines = await _fineRepository.GetFines(drivers.ToArray(), _status);

            var driverItems = new List<FineDocumentItem>();

            foreach (var driver in drivers)
            {
                var licenseNumber = driver.LicenseNumber;

                var item = new FineDocumentItem(DocumentType.Driver, driver.Id, GetDriverName(driver), driver.Collapsed,
                    driver.LastUpdateTime == null ? FineDocumentStatus.Loading : FineDocumentStatus.Normal, ShowingNotPaid,
                    fineIds => DoPayCommand(fineIds, "Driver"));

                var driverFines = fines.Where(f => f.DriverLicenseNumber == licenseNumber).OrderByDescending(f => f.Date).ToList();
                for (var i = 0; i < driverFines.Count; i++)
                {
                    var fine = driverFines[i];
                    item.Add(new FineItem(fine.Id, fine.Amount, fine.OffenceDate ?? fine.Date, fine.Status, fine.IsOverdue, fine.HasDiscount,
                        fine.DaysUntilDiscountExpires, fine.AmountAfterDiscount, fine.DaysLeftToPay, fine.Status == FineStatus.NotPaid, fine.HasPhotos, i == driverFines.Count - 1,
                        fineIds => DoPayCommand(fineIds, "DriverFine")));
                }

                driverItems.Add(item);
            }

            _driverItems = driverItems;
        }

        /// <summary>
        /// Raised with every collapse change from one toggle; the first element is always the
        /// toggled document itself.
        /// </summary>
        public event EventHandler<FineDocumentItemCollapseChange[]> CollapseStateChanged;

        private void DoToggleCollapseCommand(FineDocumentItem document)
        {
            // A group with no fines cannot be toggled, so no state is stored and no event is
            // raised.
            if (document.Count == 0)
            {
                return;
            }

            var collapseChanges = new List<FineDocumentItemCollapseChange>();

            // The return value is used as the group's new collapsed state: true means the group is
            // now collapsing.
            var isCollapsing = document.ToggleCollapsed();
            collapseChanges.Add(new FineDocumentItemCollapseChange(document, isCollapsing));

            // Expanding works like an accordion: every other expanded group of the same kind is
            // collapsed. With autos A expanded and B collapsed, expanding B yields changes [B
            // false, A true].
            if (!isCollapsing)
            {
                // An Auto document searches _autoItems; any other document type searches
                // _driverItems.
                foreach (var item in (document.DocumentType == DocumentType.Auto ? _autoItems : _driverItems).Where(item => item != document && !item.Collapsed))
                {
                    if (!item.Collapsed)
                    {
                        item.Collapse();
                        collapseChanges.Add(new FineDocumentItemCollapseChange(item, true));
                    }
                }

                // The repository call stores the same expand-one, collapse-others state, so it
                // survives a reload.
                if (document.DocumentType == DocumentType.Auto)
                {
                    _documentRepository.ExpandAutoAndCollapseOthers(document.Id);
                }
                else
                {
                    _documentRepository.ExpandDriverAndCollapseOthers(document.Id);
                }
            }
            else
            {
                // Collapsing affects only the toggled document, so a single repository update is
                // enough.
                if (document.DocumentType == DocumentType.Auto)
                {
                    _documentRepository.CollapseAuto(document.Id);
                }
                else
                {
                    _documentRepository.CollapseDriver(document.Id);
                }
            }

            CollapseStateChanged?.Invoke(this, collapseChanges.ToArray());
        }

        private void DoShowFineDetailsCommand(FineItem fine)
        {
            // The fine id is passed as a navigation parameter named id.
            ShowViewModel<FineDetailsViewModel>(new
            {
                id = fine.Id
            });
        }

        /// <summary>
        /// Shows a fixed alert explaining that push notifications are off and how to enable them.
        /// </summary>
        private async void DoShowPushWarningCommand()
        {
            await
                _userInteraction.AlertAsync(
                    "Чтобы получать уведомления о новых штрафах, включите их в Настройках (раздел Центр уведомлений)", "Push-уведомления отключены",
                    "Ok");
        }

        /// <summary>
        /// Does not reload by itself; it publishes an update request, and a reload here happens
        /// only when a FinesUpdateMessage reaches HandleFinesUpdated.
        /// </summary>
        private void DoRefreshCommand()
        {
            Tracker.LogEvent("Fines.RefreshList");

            _messenger.Publish(new FinesUpdateRequestMessage(this));
        }

        /// <summary>
        /// Navigation to the documents page is requested through the messenger rather than shown
        /// directly.
        /// </summary>
        private void DoAddDocumentCommand()
        {
            _messenger.Publish(new NavigateToMessage(this, NavigationPage.MyDocuments));
        }

        /// <summary>
        /// Logs the number of fines and the source tag, then opens payment confirmation with the
        /// ids joined by commas; ids 12 and 40 become "12,40".
        /// </summary>
        private void DoPayCommand(long[] fineIds, string source)
        {
            Tracker.LogEvent("Pay.Init", new Dictionary<string, object>
            {
                { "Count", fineIds.Length },
                { "Source", source }
            });

            ShowViewModel<ConfirmPaymentViewModel>(new { fineIds = string.Join(",", fineIds) });
        }

        private void DoAddFineCommand()
        {
            ShowViewModel<CustomFineViewModel>();
        }

        /// <summary>
        /// The display name falls back in order: the user's name, then the formatted plate number,
        /// then the formatted passport number.
        /// </summary>
        private static string GetAutoName(Auto auto)
        {
            if (!string.IsNullOrEmpty(auto.Name))
            {
                return auto.Name;
            }

            if (!string.IsNullOrEmpty(auto.PlateNumber))
            {
                return NumberFormatter.FormatAutoNumber(auto.PlateNumber);
            }

            return NumberFormatter.FormatDocumentNumber(auto.PassportNumber);
        }

        /// <summary>
        /// A driver without a name is shown by the formatted licence number.
        /// </summary>
        private static string GetDriverName(Driver driver)
        {
            return string.IsNullOrEmpty(driver.Name)
                ? NumberFormatter.FormatDocumentNumber(driver.LicenseNumber)
                : driver.Name;
        }

        /// <summary>
        /// The finalizer calls Dispose so the subscription tokens are released even if Dispose was
        /// never called explicitly.
        /// </summary>
        ~FinesListViewModel()
        {
            Dispose();
        }
    }
}
