/*
 * Provides a base view model that edits a document as a list of field view models, and a driver
 * editor built on it. The base class fills Fields from the subclass's CreateFields when Init runs,
 * and builds each command on first read, then caches it. EditDriverViewModel.Init(int id) either
 * creates a new Driver or loads an existing one from the repository. It then copies that driver's
 * name and licence number into its two fields and recomputes IsValid whenever the licence field
 * changes. Saving takes one of three paths (insert, replace with priority kept, or name-only
 * update), publishes DriverUpdateMessage events and closes the screen.
 */
using System;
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
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.ViewModels
{
    /// <summary>
    /// Fields stays null until Init runs, so every subclass entry point must call Init() before the
    /// view reads Fields.
    /// </summary>
    public abstract class EditDocumentViewModel 
                       : MvxViewModel
    {
        private MvxCommand _cancelCommand;
        private MvxCommand _deleteCommand;
        private MvxCommand _saveCommand;
        private List<EditDocumentFieldViewModel> _fields;
        private bool _isValid;

        protected abstract IEnumerable<EditDocumentFieldViewModel> CreateFields();
        protected abstract void DoSaveCommand();

        public System.Windows.Input.ICommand SaveCommand
        {
            get
            {
                // The command is created on first read and cached, so every binding gets the same
                // instance.
                _saveCommand = _saveCommand ?? new MvxCommand(DoSaveCommand);
                return _saveCommand;
            }
        }

        public System.Windows.Input.ICommand CancelCommand
        {
            get
            {
                _cancelCommand = _cancelCommand ?? new MvxCommand(DoCancelCommand);
                return _cancelCommand;
            }
        }

        public System.Windows.Input.ICommand DeleteCommand
        {
            get
            {
                // Built with CanDelete as its can-execute check; the subclasses raise DeleteCommand's
                // change once their document is loaded, so that bindings ask CanDelete again.
                _deleteCommand = _deleteCommand ?? new MvxCommand(DoDeleteCommand, CanDelete);
                return _deleteCommand;
            }
        }

        public bool IsValid
        {
            get { return _isValid; }
            set
            {
                _isValid = value;
                // Raises the change on every set, even when the value is the same.
                RaisePropertyChanged(() => IsValid);
            }
        }

        public List<EditDocumentFieldViewModel> Fields
        {
            get { return _fields; }
            set
            {
                _fields = value;
                RaisePropertyChanged(() => Fields);
            }
        }

        public void Init()
        {
            // Copies whatever CreateFields yields into a new list. Replacing Fields raises a
            // change, so the view rebuilds its field list.
            Fields = new List<EditDocumentFieldViewModel>(CreateFields());
        }

        protected virtual void DoCancelCommand()
        {
            // Cancelling only closes the screen and writes nothing.
            Close(this);
        }

        protected virtual void DoDeleteCommand()
        {
            // Only closes the screen. Overrides do their own deletion first and then call this.
            Close(this);
        }

        protected virtual bool CanDelete()
        {
            // Returns false by default, so DeleteCommand is disabled unless a subclass allows it.
            return false;
        }
    }

    public class EditDriverViewModel 
                 : EditDocumentViewModel
    {
        private readonly IDocumentRepository _documentRepository;
        private readonly IMvxMessenger _messenger;
        private readonly IUserInteraction _userInteraction;
        private Driver _driver;
        /// <summary>
        /// Both field view models are readonly and made once per editor instance, so CreateFields
        /// hands out the same two objects on every call.
        /// </summary>
        private readonly EditDocumentFieldViewModel _licenceNumberFieldViewModel =
            new EditDocumentFieldViewModel(DocumentFieldType.DriverLicense)
            {
                LabelText = "Номер водительского удостоверения",
                PlaceholderText = "77 АА 101010"
            };

        private readonly EditDocumentFieldViewModel _nameFieldViewModel =
            new EditDocumentFieldViewModel(DocumentFieldType.Text)
            {
                LabelText = "Имя водителя",
                PlaceholderText = "Например, 'Виктор' или 'Жена'"
            };

        public EditDriverViewModel(IDocumentRepository documentRepository, IMvxMessenger messenger, IUserInteraction userInteraction)
        {
            _documentRepository = documentRepository;
            _messenger = messenger;
            _userInteraction = userInteraction;
        }

        /// <summary>
        /// An id of 0 or less means a new driver; for example, id 0 creates an empty Driver and
        /// logs "Driver.New". Fields are set before the await, so the view can bind while _driver
        /// is still null.
        /// </summary>
        public async void Init(int id)
        {
            Init();
            if (id <= 0)
            {
                _driver = new Driver();
                Tracker.LogEvent("Driver.New");
            }
            else
            {
                _driver = await _documentRepository.FindDriver(id);
                Tracker.LogEvent("Driver.Edit");
            }
            // Now that _driver is set, bindings ask CanDelete again, which is true only for a
            // loaded driver.
            RaisePropertyChanged(() => DeleteCommand);

            _nameFieldViewModel.Value = _driver.Name;
            _licenceNumberFieldViewModel.Value = _driver.LicenseNumber;
            // UpdateValidity is subscribed only after the initial values are copied in, so it is
            // called once explicitly below.
            _licenceNumberFieldViewModel.OnPropertyChanged(vm => vm.Value, UpdateValidity);

            UpdateValidity();
        }

        private void UpdateValidity()
        {
            // Only the licence number decides validity. The name may be anything, including empty.
            IsValid = NumberFormatter.ValidateDocumentNumber(LicenseNumber);
        }

        private string LicenseNumber { get { return _licenceNumberFieldViewModel.Value; } }

        private string Name { get { return _nameFieldViewModel.Value; } }

        protected override async void DoSaveCommand()
        {
            // Логика алгоритма
            // Если был новый водитель, то проверяем, нет ли такого ВУ в базе, и добавляем.
            // Если старый то смотрим, изменился ли номер водительского удостоверения
            //      Если не изменился, обновляем данные водителя в репозитории, отправляем UPDATE
            //      Если изменился, проверяем существует ли новое ВУ в базе
            //          Если существует, отображаем ошибку
            //          Если не существует, удаляем старого водителя и вставляем нового на ту же позицию,
            //              отправляем сообщение, что старый водитель удален, новый добавлен

            if (_driver.IsNew)
            {
                // If the entered licence already exists, an alert is shown and the method returns,
                // so nothing is written and the screen stays open.
                if (!await CheckDuplicateDriver()) return;

                _driver.LicenseNumber = LicenseNumber;
                _driver.Name = Name;
                await _documentRepository.Insert(_driver);
                _messenger.Publish(new DriverUpdateMessage(this, _driver, UpdateType.Insert, true));
                
            }
            else if (!_driver.LicenseNumber.Equals(LicenseNumber))
            {
                if (!await CheckDuplicateDriver()) return;

                // The old record is kept so its Priority can be carried over and its removal
                // announced.
                var previousDriver = _driver;
                await _documentRepository.Delete(previousDriver);
                _driver = new Driver
                          {
                              LicenseNumber = LicenseNumber,
                              Name = Name
                          };
                await _documentRepository.Insert(_driver);
                // Priority is nullable. When it has a value, the new driver is moved into the old
                // driver's slot.
                if (previousDriver.Priority != null)
                    await _documentRepository.Move(_driver, previousDriver.Priority.Value);
                // Listeners get the delete of the old driver before the insert of the new one.
                _messenger.Publish(new DriverUpdateMessage(this, previousDriver, UpdateType.Delete, false));
                _messenger.Publish(new DriverUpdateMessage(this, _driver, UpdateType.Insert, true));
            }
            else
            {
                // When the licence is unchanged, only the name is written back.
                _driver.Name = Name;
                await _documentRepository.Update(_driver);
                _messenger.Publish(new DriverUpdateMessage(this, _driver, UpdateType.Update, false));
            }
            // Reached only by the three save paths. A duplicate licence returns early and leaves
            // the editor open.
            Close(this);
        }

        protected override async void DoDeleteCommand()
        {
            // The record is deleted and the message published before the base method closes the
            // screen.
            await _documentRepository.Delete(_driver);
            _messenger.Publish(new DriverUpdateMessage(this, _driver, UpdateType.Delete, true));
            base.DoDeleteCommand();
        }

        protected override bool CanDelete()
        {
            // False while the driver is still loading (null) and for a driver that has never been
            // saved.
            return _driver != null && !_driver.IsNew;
        }

        private async Task<bool> CheckDuplicateDriver()
        {
            // Any stored driver with this licence counts. On the change path the old driver has a
            // different number, so it cannot match itself.
            var previousDriver = await _documentRepository.FindDriverByLicenseNumber(LicenseNumber);
            if (previousDriver != null)
            {
                await _userInteraction.AlertAsync("Водитель с таким номером удостоверения уже существует", "", "OK");
                return false;
            }
            return true;
        }

        protected override IEnumerable<EditDocumentFieldViewModel> CreateFields()
        {
            // The array order sets the display order: licence number first, then name.
            return new[]
                   {
                       _licenceNumberFieldViewModel,
                       _nameFieldViewModel
                   };
        }
    }
}
