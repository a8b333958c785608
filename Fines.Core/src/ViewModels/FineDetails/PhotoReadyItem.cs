/*
 * Loads one photo asynchronously through the photo service and exposes loading, error and image
 * state for binding. Init stores the URL and starts LoadPhoto, and ReloadCommand retries with the
 * same URL only after a failed load. LoadPhoto clears the error flag, awaits the bitmap, traces
 * and flags any exception, and clears IsLoading in its finally block whether or not the load
 * failed.
 */
using System;
using System.Windows.Input;
using Fines.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;
using Splat;

namespace Fines.Core.ViewModels.FineDetails
{
    public class PhotoReadyItem : MvxViewModel
    {
        private readonly IPhotosService _photosService;
        private string _photoUrl;
        private bool _isLoading;
        private bool _isError;

        private IBitmap _image;

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                RaisePropertyChanged(() => IsLoading);
            }
        }

        public bool IsError
        {
            get { return _isError; }
            set
            {
                _isError = value;
                RaisePropertyChanged(() => IsError);
            }
        }

        public IBitmap Image
        {
            get { return _image; }
            set
            {
                _image = value;
                RaisePropertyChanged(() => Image);
            }
        }

        public PhotoReadyItem(IPhotosService photosService)
        {
            _photosService = photosService;
        }

        /// <summary>
        /// Declared async void, so callers cannot await the load; exceptions from the photo service
        /// are caught inside LoadPhoto.
        /// </summary>
        public async void Init(string photoUrl)
        {
            _photoUrl = photoUrl;
            await LoadPhoto();
        }

        private MvxCommand _reloadCommand;

        public ICommand ReloadCommand
        {
            get
            {
                _reloadCommand = _reloadCommand ?? new MvxCommand(DoReloadCommand);
                return _reloadCommand;
            }
        }

        private async void DoReloadCommand()
        {
            // IsError is reset at the start of every load and set only in the catch, so taps
            // during a load or after a success do nothing.
            if (!IsError)
                return;
            await LoadPhoto();
        }

        private async System.Threading.Tasks.Task LoadPhoto()
        {
            IsLoading = true;
            IsError = false;
            try
            {
                Image = await _photosService.GetPhotoByUrlAsync(_photoUrl);
            }
            catch (Exception e)
            {
                Mvx.Trace(MvxTraceLevel.Error, "Error loading photo {0}\n{1}", _photoUrl, e);
                IsError = true;
            }
            finally
            {
                IsLoading = false;
            }
        }
    }
}
