// Replacement for the Visibility plugin's "InvertedVisibility" converter: collapsed when the value is true-ish.
using System.Globalization;
using MvvmCross.Platform.UI;

namespace MvvmCross.Plugins.Visibility
{
    public class MvxInvertedVisibilityValueConverter : MvxBaseVisibilityValueConverter<object>
    {
        protected override MvxVisibility Convert(object value, object parameter, CultureInfo culture)
        {
            return IsATrueValue(value) ? MvxVisibility.Collapsed : MvxVisibility.Visible;
        }
    }
}
