/*
 * Shows the user's vehicle and driver documents in two non-scrolling lists. Each list is bound to
 * the view model's Documents container through DocumentContainerToListConverter, which picks the
 * Autos or Drivers collection by a type string. Add buttons run EditDocumentCommand with a new
 * Auto or Driver. Long-pressing either list opens a context menu built from the list_menu string
 * array. OnCreateContextMenu records which list was pressed, and OnContextItemSelected then
 * matches the chosen item's title to move a document up or down or delete it.
 */
using System;

using Android.OS;
using Android.Widget;
using Android.Views;

using Fines.Core.Models;
using Fines.Data.Models;
using Fines.Droid.CustomControls;
using Fines.Core.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Platform.Converters;
using System.Globalization;
using Fines.Core.Localization;

namespace Fines.Droid.Views.Fragments
{
	public class MyDocumentsView : MvxBaseFragment
	{
		/// <summary>
		/// Resource id of the view that last opened a context menu; it tells OnContextItemSelected
		/// which collection the position refers to.
		/// </summary>
		private int _listId;

	    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
		    base.OnCreateView(inflater, container, savedInstanceState);

			if (ViewModel != null)
			{
			    ((MyDocumentsViewModel)ViewModel).Title = Texts.MyDocuments;
            }

			View view = this.BindingInflate(Resource.Layout.MyDocumentsView, null);

			var gvAuto = view.FindViewById<MvxUnscrollableListView>(Resource.Id.my_documents_autos_list);
			RegisterForContextMenu(gvAuto);

			var gvLicense = view.FindViewById<MvxUnscrollableListView>(Resource.Id.my_documents_licenses_list);
			RegisterForContextMenu(gvLicense);

			var set = this.CreateBindingSet<MyDocumentsView, MyDocumentsViewModel>();

			// Both lists bind to the same Documents property, and the converter's type string
			// decides which collection each one shows.
			set.Bind(gvAuto).For(v => v.ItemsSource).To(vm => vm.Documents).WithConversion(new DocumentContainerToListConverter("Autos"));
			// The command parameter is created once here, so every click passes the same Auto
			// instance.
			set.Bind(view.FindViewById<MaterialButton>(Resource.Id.my_documents_autos_addbutton)).For("Click").To(vm => vm.EditDocumentCommand).CommandParameter(new Auto());

			set.Bind(gvLicense).For(v => v.ItemsSource).To(vm => vm.Documents).WithConversion(new DocumentContainerToListConverter("Drivers"));
			set.Bind(view.FindViewById<MaterialButton>(Resource.Id.my_documents_license_addbutton)).For("Click").To(vm => vm.EditDocumentCommand).CommandParameter(new Driver());

			set.Apply();

			return view;
		}

	    public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
	    {
	        // Only the two document lists get menu items, but _listId is recorded for any view.
	        if (v.Id == Resource.Id.my_documents_autos_list || v.Id == Resource.Id.my_documents_licenses_list)
	        {
	            var menuArray = Resources.GetStringArray(Resource.Array.list_menu);
	            for (var i = 0; i < menuArray.Length; i++)
	                menu.Add(menuArray[i]);
            }

	        _listId = v.Id;

	        base.OnCreateContextMenu(menu, v, menuInfo);
	    }

        private object GetItemFromList(long listId, int position, MyDocumentsViewModel vm)
        {
            // listId is the list view's resource id stored in _listId, not the adapter row id, and
            // position indexes the container's list directly.
            if (listId == Resource.Id.my_documents_autos_list)
                return vm.Documents.Autos[position];
            if (listId == Resource.Id.my_documents_licenses_list)
                return vm.Documents.Drivers[position];
            return null;
        }

        public override bool OnContextItemSelected(IMenuItem item)
	    {
            var info = item.MenuInfo as AdapterView.AdapterContextMenuInfo;
            var vm = ViewModel as MyDocumentsViewModel;
	        var position = info != null ? info.Position : -1;

            if (info != null)
            {
                // Items are matched by their visible Russian titles (move up, move down, delete),
                // so these cases must equal the list_menu entries.
                switch (item.TitleFormatted.ToString())
                {
                    case "Поднять выше":
                        // The target index is position minus one, so raising row 2 requests index
                        // 1; row 0 passes -1 on unchanged.
                        vm.MoveDocumentCommand.Execute(new MoveCommandParameter(GetItemFromList(_listId, position, vm), position - 1));
                        break;
                    case "Опустить ниже":
                        // Lowering the last row likewise passes an index one past the end.
                        vm.MoveDocumentCommand.Execute(new MoveCommandParameter(GetItemFromList(_listId, position, vm), position + 1));
                        break;
                    case "Удалить":
                        vm.DeleteDocumentCommand.Execute(GetItemFromList(_listId, position, vm));
			            break;
                }
            }

	        // Base handling runs for every item, including titles that matched no case.
	        return base.OnContextItemSelected(item);
	    }
	}

    /// <summary>
    /// Unknown type strings (including the empty default from the parameterless constructor) and
    /// values that are not a DocumentsContainer all convert to null.
    /// </summary>
    public class DocumentContainerToListConverter : IMvxValueConverter
    {
        private readonly string _type = string.Empty;

        public DocumentContainerToListConverter()
        {
        }

        public DocumentContainerToListConverter(string type)
        {
            _type = type;
        }        

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var dcont = value as DocumentsContainer;

            if (dcont == null)
                return null;

            if (_type.Equals("Autos"))
                return dcont.Autos;

            if (_type.Equals("Drivers"))
                return dcont.Drivers;

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; the lists never write back to Documents.
            throw new NotSupportedException();
        }
    }
}
