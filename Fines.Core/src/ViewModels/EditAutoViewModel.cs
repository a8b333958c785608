// The vehicle counterpart of EditDriverViewModel.
using System.Collections.Generic;
using System.Threading.Tasks;
using Fines.Common.Formatting;
using Fines.Core.Analytics;
using Fines.Core.Messages;
using Fines.Core.Services;
using Fines.Core.Utility;
using Fines.Core.ViewModels.EditDocument;
using Fines.Data.Models;
using Fines.Data.Repositories;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.ViewModels
{
	/// <summary>
	/// Edits one vehicle. The registration certificate number is its identity, so changing it
	/// replaces the stored vehicle, and no two vehicles may share a number. The plate may be empty.
	/// </summary>
	public class EditAutoViewModel : EditDocumentViewModel
	{
		private readonly IDocumentRepository _documentRepository;
		private readonly IMvxMessenger _messenger;
		private readonly IUserInteraction _userInteraction;
		/// <summary>
		/// Null until Init has loaded or created it; CanDelete checks for that.
		/// </summary>
		private Auto _auto;

		private readonly EditDocumentFieldViewModel _passportNumberField =
			new EditDocumentFieldViewModel(DocumentFieldType.AutoPassportNumber)
			{
				LabelText = "Номер свидетельства о регистрации ТС",
				PlaceholderText = "77 АА 101010"
			};

		private readonly EditDocumentFieldViewModel _plateNumberField =
			new EditDocumentFieldViewModel(DocumentFieldType.AutoPlateNumber)
			{
				LabelText = "Регистрационный номер ТС",
				PlaceholderText = "А 123 ВС 77"
			};

		private readonly EditDocumentFieldViewModel _nameField =
			new EditDocumentFieldViewModel(DocumentFieldType.Text)
			{
				LabelText = "Название",
				PlaceholderText = "Например, 'Мой автомобиль'"
			};

		public EditAutoViewModel(IDocumentRepository documentRepository, IMvxMessenger messenger, IUserInteraction userInteraction)
		{
			_documentRepository = documentRepository;
			_messenger = messenger;
			_userInteraction = userInteraction;
		}

		/// <summary>
		/// An id of zero or below means a new vehicle.
		/// </summary>
		public async void Init(int autoId)
		{
			Init();
			_auto = autoId <= 0 ? new Auto() : await _documentRepository.FindAuto(autoId);
			Tracker.LogEvent(_auto.IsNew ? "Auto.New" : "Auto.Edit");
			// DeleteCommand is raised again because CanDelete depends on _auto, which was null
			// until the line above.
			RaisePropertyChanged(() => DeleteCommand);

			_passportNumberField.Value = _auto.PassportNumber;
			_plateNumberField.Value = _auto.PlateNumber;
			_nameField.Value = _auto.Name;
			// The handlers are attached only after the stored values are set, and one explicit
			// UpdateValidity call follows; the name field never affects validity.
			_passportNumberField.OnPropertyChanged(vm => vm.Value, UpdateValidity);
			_plateNumberField.OnPropertyChanged(vm => vm.Value, UpdateValidity);
			UpdateValidity();
		}

		private void UpdateValidity()
		{
			string plateNumber;
			// The certificate number must be valid, and the plate either empty or a valid car or
			// motorcycle number; e.g. "77 aa 101010" normalises to 77АА101010 and passes, and
			// plate "a123bc77" becomes А123ВС77.
			IsValid = NumberFormatter.ValidateDocumentNumber(_passportNumberField.Value)
				&& (string.IsNullOrEmpty(_plateNumberField.Value) || NumberFormatter.ValidateAutoNumber(_plateNumberField.Value, out plateNumber));
		}

		/// <summary>
		/// Numbers are stored normalised. A changed plate alone is an update that needs a sync, since
		/// the service receives each certificate number with its plate.
		/// </summary>
		protected override async void DoSaveCommand()
		{
			// IsValid is recomputed on every change to either number field, so past this check the
			// certificate validation below yields its normalised number.
			if (!IsValid)
				return;

			string passportNumber, plateNumber;
			NumberFormatter.ValidateDocumentNumber(_passportNumberField.Value, out passportNumber);
			// An empty plate fails here and leaves plateNumber null, so the vehicle is stored
			// without a plate.
			NumberFormatter.ValidateAutoNumber(_plateNumberField.Value, out plateNumber);

			if (_auto.IsNew)
			{
				// On a duplicate an alert is shown and nothing is saved; the screen stays open.
				if (!await CheckDuplicateAuto(passportNumber)) return;

				_auto.PassportNumber = passportNumber;
				_auto.PlateNumber = plateNumber;
				_auto.Name = _nameField.Value;
				await _documentRepository.Insert(_auto);
				_messenger.Publish(new AutoUpdateMessage(this, _auto, UpdateType.Insert, true));
			}
			else if (_auto.PassportNumber != passportNumber)
			{
				// Only a changed certificate is checked; with the same number the lookup would
				// find this vehicle itself.
				if (!await CheckDuplicateAuto(passportNumber)) return;

				// As for drivers: the old record goes first, and the new one takes its place in the list.
				var previousAuto = _auto;
				await _documentRepository.Delete(previousAuto);
				_auto = new Auto(passportNumber)
				{
					PlateNumber = plateNumber,
					Name = _nameField.Value
				};
				await _documentRepository.Insert(_auto);
				if (previousAuto.Priority != null)
					await _documentRepository.Move(_auto, previousAuto.Priority.Value);
				// Only the insert asks for a sync, the last argument being the same flag as
				// needsSync below; the removal of the old record is published without one.
				_messenger.Publish(new AutoUpdateMessage(this, previousAuto, UpdateType.Delete, false));
				_messenger.Publish(new AutoUpdateMessage(this, _auto, UpdateType.Insert, true));
			}
			else
			{
				// E.g. a plate changed from А123ВС77 to А123ВС777, or cleared to null, gives true;
				// a renamed vehicle alone gives false.
				var needsSync = _auto.PlateNumber != plateNumber;
				_auto.PlateNumber = plateNumber;
				_auto.Name = _nameField.Value;
				await _documentRepository.Update(_auto);
				_messenger.Publish(new AutoUpdateMessage(this, _auto, UpdateType.Update, needsSync));
			}
			// Reached only after a save; each duplicate return above leaves the screen open.
			Close(this);
		}

		protected override async void DoDeleteCommand()
		{
			await _documentRepository.Delete(_auto);
			// A deletion asks for a sync, unlike the removal step of a certificate change.
			_messenger.Publish(new AutoUpdateMessage(this, _auto, UpdateType.Delete, true));
			base.DoDeleteCommand();
		}

		protected override bool CanDelete()
		{
			// A vehicle not yet saved has nothing in the repository to delete.
			return _auto != null && !_auto.IsNew;
		}

		private async Task<bool> CheckDuplicateAuto(string passportNumber)
		{
			// The number is looked up already normalised, the form numbers are stored in, so
			// spacing or Latin look-alikes do not hide a duplicate.
			if (await _documentRepository.FindAutoByPassportNumber(passportNumber) == null)
				return true;
			await _userInteraction.AlertAsync("Автомобиль с таким номером свидетельства уже существует", "", "OK");
			return false;
		}

		protected override IEnumerable<EditDocumentFieldViewModel> CreateFields()
		{
			return new[] { _passportNumberField, _plateNumberField, _nameField };
		}
	}
}
