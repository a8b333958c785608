// The base of screens that show a loading overlay.
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels
{
	/// <summary>
	/// Screen title plus a loading overlay with its own title and text, shown while IsLoading is set.
	/// </summary>
	public abstract class LoadingViewModel : MvxViewModel
	{
		private string _mainTitle;
		private string _loadingTitle;
		private string _loadingText;
		private bool _isLoading;

		public string MainTitle
		{
			get { return _mainTitle; }
			set
			{
				_mainTitle = value;
				RaisePropertyChanged(() => MainTitle);
			}
		}

		public string LoadingTitle
		{
			get { return _loadingTitle; }
			set
			{
				_loadingTitle = value;
				RaisePropertyChanged(() => LoadingTitle);
			}
		}

		public string LoadingText
		{
			get { return _loadingText; }
			set
			{
				_loadingText = value;
				RaisePropertyChanged(() => LoadingText);
			}
		}

		public bool IsLoading
		{
			get { return _isLoading; }
			set
			{
				_isLoading = value;
				RaisePropertyChanged(() => IsLoading);
			}
		}
	}
}
