/*
 * Holds a page title and a content URL for showing HTML content, and raises a change notification
 * whenever the title is set.
 */
using MvvmCross.Core.ViewModels;

namespace Fines.Core.ViewModels
{
	public class HtmlContentViewModel
		: MvxViewModel
	{
		private string _title;

		public void Init(string title, string contentUrl)
		{
			Title = title ?? "";
			ContentUrl = contentUrl;
		}

		public string ContentUrl
		{
			get;
			private set;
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
	}
}
