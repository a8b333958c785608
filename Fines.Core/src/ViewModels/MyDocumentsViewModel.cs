/*
 * Shows the user's saved autos and drivers as one DocumentsContainer, and turns the edit, delete
 * and reorder commands into navigation, repository calls and messenger broadcasts. Init loads both
 * lists from the repository. Two main-thread messenger subscriptions rebuild the container when
 * another sender reports an auto or driver change, reusing the other list from the current
 * container. Delete and move change the repository first, then patch the in-memory lists, then
 * publish an update message with this view model as sender. Dispose releases both subscription
 * tokens, and the finalizer calls it as well.
 */
using System;
using System.Windows.Input;
using Fines.Core.Analytics;
using Fines.Core.Messages;
using Fines.Core.Models;
using Fines.Data.Models;
using Fines.Data.Repositories;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.ViewModels
{
    public class MyDocumentsViewModel  : MvxViewModel, Abstractions.IDocumentEdit, IDisposable
    {
        private readonly IDocumentRepository _documentRepository;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// The tokens are kept so Dispose can end both subscriptions, whose handlers capture this
        /// instance.
        /// </summary>
        private readonly MvxSubscriptionToken _autoSubToken;
        private readonly MvxSubscriptionToken _driverSubToken;

        public MyDocumentsViewModel(IDocumentRepository documentRepository, IMvxMessenger messenger)
        {
            _documentRepository = documentRepository;
            _messenger = messenger;
            _autoSubToken = messenger.SubscribeOnMainThread<AutoUpdateMessage>(async message =>
            {
                // Messages this view model published itself are skipped, because its own delete
                // and move have already updated the lists in place.
                if (message.Sender == this) return;
                var autos = await _documentRepository.GetAutos();
                // This check runs after the await, so if Init has not built the container yet, the
                // message is dropped and Init's own load supplies the data.
                if (_documents == null) return;
                // Only the auto list is refetched; drivers come from the current container.
                // Assigning Documents raises the change notification.
                Documents = new DocumentsContainer(autos, _documents.Drivers);
            });
            _driverSubToken = messenger.SubscribeOnMainThread<DriverUpdateMessage>(async message =>
            {
                if (message.Sender == this) return;
                var drivers = await _documentRepository.GetDrivers();
                if (_documents == null) return;
                Documents = new DocumentsContainer(_documents.Autos, drivers);
            });
        }


        /// <summary>
        /// Autos and drivers are loaded one after the other and published together, so Documents
        /// stays null until both lists have arrived.
        /// </summary>
        public async void Init()
        {
            Tracker.LogEvent("Documents.ViewList");
            var autos = await _documentRepository.GetAutos();
            var drivers = await _documentRepository.GetDrivers();
            Documents = new DocumentsContainer(autos, drivers);
        }


        public string Title { get; set; }

        private DocumentsContainer _documents;

        public DocumentsContainer Documents
        {
            get { return _documents; }
            private set
            {
                _documents = value;
                RaisePropertyChanged(() => Documents);
            }
        }
        private MvxCommand<object> _editDocumentCommand;
        public ICommand EditDocumentCommand
        {
            get
            {
                _editDocumentCommand = _editDocumentCommand ?? new MvxCommand<object>(DoEditDocumentCommand);
                return _editDocumentCommand;
            }
        }

        /// <summary>
        /// Anything that is not an Auto is cast to Driver, so any other type throws
        /// InvalidCastException. The two edit screens take differently named navigation keys,
        /// autoId and id.
        /// </summary>
        private void DoEditDocumentCommand(object document)
        {
            if (document is Auto)
            {
                var auto = (Auto)document;
                ShowViewModel<EditAutoViewModel>(new { autoId = auto.Id });
            }
            else
            {
                var driver = (Driver)document;
                ShowViewModel<EditDriverViewModel>(new { id = driver.Id });
            }
        }

        private MvxCommand<object> _deleteDocumentCommand;
        public ICommand DeleteDocumentCommand
        {
            get
            {
                _deleteDocumentCommand = _deleteDocumentCommand ?? new MvxCommand<object>(DoDeleteDocumentCommand);
                return _deleteDocumentCommand;
            }
        }

        /// <summary>
        /// The repository delete runs before the list removal, so if the delete throws, the
        /// in-memory list is left unchanged. The existing collection is changed directly rather
        /// than assigning Documents, so no Documents property change is raised.
        /// </summary>
        private async void DoDeleteDocumentCommand(object document)
        {
            if (document is Auto)
            {
                var auto = (Auto)document;
                await _documentRepository.Delete(auto);
                _documents.Autos.Remove(auto);
                _messenger.Publish(new AutoUpdateMessage(this, auto, UpdateType.Delete, true));
            }
            else
            {
                var driver = (Driver)document;
                await _documentRepository.Delete(driver);
                _documents.Drivers.Remove(driver);
                _messenger.Publish(new DriverUpdateMessage(this, driver, UpdateType.Delete, true));
            }
        }


        private MvxCommand<MoveCommandParameter> _moveDocumentCommand;
        public ICommand MoveDocumentCommand
        {
            get
            {
                _moveDocumentCommand = _moveDocumentCommand ?? new MvxCommand<MoveCommandParameter>(DoMoveDocumentCommand);
                return _moveDocumentCommand;
            }
        }

        private async void DoMoveDocumentCommand(MoveCommandParameter p)
        {
            if (p.ObjectToMove is Auto)
            {
                var auto = (Auto) p.ObjectToMove;
                await _documentRepository.Move(auto, p.NewIndex);
                // The current position is found with IndexOf and passed with NewIndex, the same
                // target index the repository was just given.
                _documents.Autos.Move(_documents.Autos.IndexOf(auto), p.NewIndex);
                _messenger.Publish(new AutoUpdateMessage(this, auto, UpdateType.Reorder, false));
            }
            else
            {
                var driver = (Driver) p.ObjectToMove;
                await _documentRepository.Move(driver, p.NewIndex);
                _documents.Drivers.Move(_documents.Drivers.IndexOf(driver), p.NewIndex);
                _messenger.Publish(new DriverUpdateMessage(this, driver, UpdateType.Reorder, false));
            }
        }


        /// <summary>
        /// The finalizer also disposes the tokens, so an instance that is never disposed explicitly
        /// still releases its subscriptions when it is collected.
        /// </summary>
        ~MyDocumentsViewModel()
        {
            Dispose();
        }

        public void Dispose()
        {
            _autoSubToken.Dispose();
            _driverSubToken.Dispose();
        }
    }
}
