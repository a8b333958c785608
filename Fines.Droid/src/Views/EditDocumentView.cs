using System.Collections.Generic;
using Android.OS;
using Android.Widget;
using Fines.Core.ViewModels;
using Fines.Core.ViewModels.EditDocument;
using Fines.Droid.Helpers;
using MvvmCross.Binding.Droid.BindingContext;

namespace Fines.Droid.Views
{
    /// <summary>
    /// Base of the screens that edit one document: a row (label and value box) for each of the view
    /// model's fields, a save button enabled while the document is valid and a delete button for a
    /// saved one. Document numbers are checked and formatted as they are typed.
    /// </summary>
    public abstract class EditDocumentView : MvxActionBarActivity
    {
        private static readonly Dictionary<DocumentFieldType, int> FieldIds = new Dictionary<DocumentFieldType, int>
        {
            { DocumentFieldType.AutoPassportNumber, Resource.Id.etPassportNumber },
            { DocumentFieldType.AutoPlateNumber, Resource.Id.etPlateNumber },
            { DocumentFieldType.DriverLicense, Resource.Id.etLicenseNumber },
            { DocumentFieldType.Text, Resource.Id.etName }
        };

        // Each row is bound to its own field; kept as long as the screen.
        private readonly List<MvxAndroidBindingContext> _fieldBindings = new List<MvxAndroidBindingContext>();

        protected override int ViewLayoutId => Resource.Layout.EditDocumentView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetupToolbar();

            var fieldsLayout = FindViewById<LinearLayout>(Resource.Id.llFields);
            foreach (var field in ((EditDocumentViewModel)ViewModel).Fields)
            {
                var bindings = new MvxAndroidBindingContext(this, field);
                _fieldBindings.Add(bindings);
                var row = bindings.BindingInflate(Resource.Layout.EditDocumentFieldItem, null);
                var editText = row.FindViewById<EditText>(Resource.Id.etFieldValue);
                editText.Id = FieldIds[field.FieldType];
                if (field.FieldType == DocumentFieldType.AutoPassportNumber || field.FieldType == DocumentFieldType.DriverLicense)
                {
                    editText.AddTextChangedListener(new EditNumberValidator(editText, field));
                }
                fieldsLayout.AddView(row);
            }
        }
    }
}
