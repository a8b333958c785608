// The fine details screen, from its caller
// (FinesListViewModel passes {id}) and the parts left for it (FineDetails items, PhotosReadyMessage).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Fines.Api;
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

namespace Fines.Core.ViewModels
{
	/// <summary>
	/// One stored fine: its status, amount with any discount, the payment it was paid by (with a
	/// receipt request) and its photos.
	/// </summary>
	public class FineDetailsViewModel : MvxViewModel
	{
		private readonly IFineRepository _fineRepository;
		private readonly IFinesApi _finesApi;
		private readonly IPhotosService _photosService;
		private readonly IBillService _billService;
		private readonly IMvxMessenger _messenger;
		private MvxCommand _payCommand;
		private MvxSubscriptionToken _finesUpdateSubToken;
		private long _id;

		public FineDetailsViewModel(IFineRepository fineRepository, IFinesApi finesApi, IPhotosService photosService,
			IBillService billService, IMvxMessenger messenger)
		{
			_fineRepository = fineRepository;
			_finesApi = finesApi;
			_photosService = photosService;
			_billService = billService;
			_messenger = messenger;
		}

		public Fine Fine { get; private set; }
		public FineInfoStatus Status { get; private set; }
		public AmountWithDiscount Amount { get; private set; }
		/// <summary>Null when the fine has no payment transaction.</summary>
		public PaymentFineInfoItem Payment { get; private set; }
		public List<PhotoReadyItem> Photos { get; private set; }
		/// <summary>The fine is payable and not paid yet: only then does PayCommand go on.</summary>
		public bool CanPay => Fine != null && Fine.CanPay && Fine.Status == FineStatus.NotPaid;

		public ICommand PayCommand
		{
			get
			{
				_payCommand = _payCommand ?? new MvxCommand(DoPayCommand);
				return _payCommand;
			}
		}

		public async void Init(long id)
		{
			Tracker.LogEvent("Fines.ViewDetails");
			_id = id;
			await LoadFine();
			// Paying marks the fine and an update brings its payment: both are shown as they come.
			_finesUpdateSubToken = _messenger.SubscribeOnMainThread<FinesUpdateMessage>(async message => await LoadFine());

			await LoadPhotos();
		}

		private async Task LoadFine()
		{
			Fine = await _fineRepository.FindFine(_id);

			Status = Fine.Status == FineStatus.Redeemed ? FineInfoStatus.Redeemed
				: Fine.Status == FineStatus.Paid ? FineInfoStatus.Paid
				: Fine.IsOverdue ? FineInfoStatus.Overdue
				: FineInfoStatus.NotPaidNormal;
			Amount = new AmountWithDiscount(Fine.Amount, Fine.HasDiscount ? Fine.AmountAfterDiscount : null);
			if (Fine.PaymentTransactionId != null)
				Payment = new PaymentFineInfoItem(Fine.PaymentTransactionId.Value, Fine.PaymentProvider, Fine.PaymentId, Fine.PaymentPhone,
					new MvxCommand<PaymentFineInfoItem>(item => _billService.RequestBill(item.TransactionId, Status == FineInfoStatus.Redeemed)));
			RaisePropertyChanged(() => Fine);
			RaisePropertyChanged(() => Status);
			RaisePropertyChanged(() => Amount);
			RaisePropertyChanged(() => Payment);
			RaisePropertyChanged(() => CanPay);
		}

		/// <summary>
		/// Photos that were not ready at the last update are asked for again; once ready, their urls are
		/// published so that FineUpdaterService stores them.
		/// </summary>
		private async Task LoadPhotos()
		{
			if (!Fine.HasPhotos)
				return;

			var photos = Fine.Photos;
			if (photos.State != PhotosState.Ready)
			{
				try
				{
					photos = await _finesApi.GetFinePhotosAsync(Fine.Id);
				}
				catch (ApiException ex)
				{
					Mvx.Error("Error getting photos of fine {0}: {1}", Fine.Id, ex.ApiError);
					return;
				}
				if (photos.State != PhotosState.Ready)
					return;
				_messenger.Publish(new PhotosReadyMessage(this, Fine.Id, photos.Urls, true));
			}

			Photos = photos.Urls.Select(url =>
			{
				var item = new PhotoReadyItem(_photosService);
				item.Init(url);
				return item;
			}).ToList();
			RaisePropertyChanged(() => Photos);
		}

		private void DoPayCommand()
		{
			if (!CanPay)
				return;

			Tracker.LogEvent("Pay.Init", new Dictionary<string, object> { { "Count", 1 }, { "Source", "FineDetails" } });
			ShowViewModel<ConfirmPaymentViewModel>(new { fineIds = Fine.Id.ToString() });
		}
	}
}
