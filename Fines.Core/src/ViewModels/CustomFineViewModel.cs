/*
 * Takes a fine's statement number and date, looks the fine up through the API and moves on to
 * payment confirmation. Pay converts the entry into up to two candidate UINs, from the raw and the
 * normalized number, and asks the API for each in turn until one returns a fine. No valid UIN, an
 * API error or no fine found each ends in an alert. A found fine is stored as the repository's
 * temporary fine set, and its id is passed to ConfirmPaymentViewModel. Cancel sets a flag that
 * suppresses the result of a lookup still running and closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Fines.Api;
using Fines.Common.Domain;
using Fines.Core.Analytics;
using Fines.Core.Hints;
using Fines.Core.Services;
using Fines.Data.Models;
using Fines.Data.Repositories;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels
{
	public class CustomFineViewModel : LoadingViewModel, ISkipForNavigation
	{
		private readonly IUserInteraction _userInteraction;
		private readonly IFinesApi _finesApi;
		private readonly IFineRepository _fineRepository;

		/// <summary>
		/// Set by Cancel and checked once the API calls finish, so a closed screen shows no alert
		/// and does not navigate.
		/// </summary>
		private bool _isCancelled;

		#region Backing fields

		private string _statementNumber;
		private DateTime _statementDate;

		private MvxCommand _payCommand;
		private MvxCommand _cancelCommand;

		#endregion

		public CustomFineViewModel(IUserInteraction userInteraction, IFinesApi finesApi, IFineRepository fineRepository)
		{
			_userInteraction = userInteraction;
			_finesApi = finesApi;
			_fineRepository = fineRepository;
		}

		public void Init()
		{
			Tracker.LogEvent("CustomFine.Init");
			MainTitle = "Данные штрафа";
			LoadingTitle = "";
			LoadingText = "Поиск штрафа";
			IsLoading = false;

			StatementNumber = "";
			// Defaults to today, with the DateTime kind set to Unspecified.
			StatementDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
		}

		public string StatementNumber
		{
			get { return _statementNumber; }
			set
			{
				_statementNumber = value;
				RaisePropertyChanged(() => StatementNumber);
			}
		}

		public DateTime StatementDate
		{
			get { return _statementDate; }
			set
			{
				_statementDate = value;
				RaisePropertyChanged(() => StatementDate);
			}
		}

		#region Commands

		public ICommand PayCommand
		{
			get
			{
				_payCommand = _payCommand ?? new MvxCommand(DoPayCommand);
				return _payCommand;
			}
		}

		private async void DoPayCommand()
		{
			// Null conversions are dropped and duplicates merged, so if normalizing leaves the
			// number unchanged only one request is made.
			var uins = new []
			{
				StatementUtil.ConvertToUin(StatementNumber, StatementDate),
				StatementUtil.ConvertToUin(StatementUtil.NormalizeStatementNumber(StatementNumber), StatementDate),
			}.Where(u => u != null).Distinct().ToArray();

			if (uins.Length == 0)
			{
				Tracker.LogEvent("CustomFine.Error", new Dictionary<string, object> { { "Error", "ErrorInput" }, { "StatementNumber", StatementNumber } });
				await _userInteraction.AlertAsync("Указан некорректный номер постановления. Пожалуйста, проверьте написание номера",
					"Неверный номер постановления", "OK");
				return;
			}

			IsLoading = true;
			Fine fine = null;
			Tuple<string, string> errorMessage = null;

		    try
		    {
		        foreach (var uin in uins)
		        {
		            // Candidates are tried in order: a null result moves on to the next one, and
		            // an ApiException on any candidate ends the loop.
		            fine = await _finesApi.AddFineAsync(uin);
		            if (fine != null)
		            {
                        Tracker.LogEvent("CustomFine.AddedSuccessfully");
		                break;
		            }
		        }
		    }
		    catch (ApiException ex)
		    {
                Tracker.LogEvent("CustomFine.Error", new Dictionary<string, object> { { "Error", ex.ApiError } });
                // NetworkError gets a connectivity message; every other ApiError gets a
                // service-unavailable message.
                switch (ex.ApiError)
		        {
		            case ApiError.NetworkError:
		                errorMessage = Tuple.Create("Нет доступа к сети",
		                    "Нет подключения к интернет. Пожалуйста, повторите попытку когда сеть будет доступна");
                        break;

		            default:
		                errorMessage = Tuple.Create("Сервис недоступен",
		                    "Система ГИС ГМП временно недоступна. Пожалуйста, повторите позже");
		                break;
		        }
		    }

		    // After a cancel, IsLoading is not reset and nothing is shown.
		    if (_isCancelled)
				return;

			if (errorMessage != null)
			{
				IsLoading = false;
				await _userInteraction.AlertAsync(errorMessage.Item2, errorMessage.Item1, "OK");
				return;
			}

			if (fine == null)
			{
				Tracker.LogEvent("CustomFine.Error", new Dictionary<string, object> { { "Error", "NotFound" } });
				IsLoading = false;
				await _userInteraction.AlertAsync("Штраф не найден в государственной системе ГИС ГМП. Проверьте указанные данные" +
					" или повторите попытку позже (штраф попадает в базу через некоторое время после выписки).",
					"Штраф не найден", "OK");
				return;
			}

			// The fine itself is passed through the repository; ConfirmPaymentViewModel receives
			// only its id as a string.
			_fineRepository.SetTemporaryFines(new[] { fine });

			Tracker.LogEvent("Pay.Init", new Dictionary<string, object> { { "Count", 1 }, { "Source", "CustomFine" } });
			ShowViewModel<ConfirmPaymentViewModel>(new ConfirmPaymentViewModel.State(fine.Id.ToString()));
		}

		public ICommand CancelCommand
		{
			get
			{
				_cancelCommand = _cancelCommand ?? new MvxCommand(DoCancelCommand);
				return _cancelCommand;
			}
		}

		private void DoCancelCommand()
		{
			_isCancelled = true;
			Close(this);
		}

		#endregion
	}
}
