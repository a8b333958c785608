/*
 * Holds one image URL for a photo viewer; navigation calls Init with the URL, which sets ImageUrl
 * and notifies bound views.
 */
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels.FineDetails
{
    class FinePhotoViewerViewModel : MvxViewModel
    {
        private string _imageUrl;

        public string ImageUrl
        {
            get { return _imageUrl; }
            set
            {
                _imageUrl = value;
                RaisePropertyChanged(() => ImageUrl);
            }
        }

        public void Init(string url)
        {
            ImageUrl = url;
        }
    }
}
