// Replacement for the Visibility plugin's "Visibility" converter: visible when the value is true-ish.
using System.Globalization;
using MvvmCross.Platform.UI;

namespace MvvmCross.Plugins.Visibility
{
    public class MvxVisibilityValueConverter : MvxBaseVisibilityValueConverter<object>
    {
        protected override MvxVisibility Convert(object value, object parameter, CultureInfo culture)
        {
            return IsATrueValue(value) ? MvxVisibility.Visible : MvxVisibility.Collapsed;
        }
    }
}
