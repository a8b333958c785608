/*
 * Holds MvvmCross visibility converters for the fine screens. StatusVisibilityValueConverter hides
 * a view while the status is still the enum's default value. The four inverted container
 * converters show an empty-state view when the autos or drivers list is null or empty. The fines
 * variants also show it when no entry in the list has fines. FinesCountToVisibilityValueConverter
 * shows a view only for a positive count.
 */
using System;
using System.Globalization;
using System.Linq;
using Fines.Core.ViewModels.FineDetails;
using MvvmCross.Platform.UI;
using MvvmCross.Plugins.Visibility;

namespace Fines.Droid.Converters
{
    public class StatusVisibilityValueConverter : MvxBaseVisibilityValueConverter<FineInfoStatus>
    {
        protected override MvxVisibility Convert(FineInfoStatus value, object parameter, CultureInfo culture)
        {
            // default(FineInfoStatus) is the member with value 0, or 0 itself if no member has
            // that value, and it counts as no status to display.
            if (value == default(FineInfoStatus))
            {
                return MvxVisibility.Collapsed;
            }

            return MvxVisibility.Visible;
        }
    }


    public class ContainerAutosCountInvertedVisibility : MvxBaseVisibilityValueConverter<Core.Models.FineDocumentContainer>
    {
        protected override MvxVisibility Convert(Core.Models.FineDocumentContainer value, object parameter, CultureInfo culture)
        {
            // A null list and an empty list are treated the same. A null container itself is not
            // checked and would throw here.
            if (value.Autos == null)
            {
                return MvxVisibility.Visible;
            }

            if (!value.Autos.Any())
            {
                return MvxVisibility.Visible;
            }

            return MvxVisibility.Collapsed;
        }
    }

    public class ContainerDriversCountInvertedVisibility : MvxBaseVisibilityValueConverter<Core.Models.FineDocumentContainer>
    {
        protected override MvxVisibility Convert(Core.Models.FineDocumentContainer value, object parameter, CultureInfo culture)
        {
            if (value.Drivers == null)
            {
                return MvxVisibility.Visible;
            }

            if (!value.Drivers.Any())
            {
                return MvxVisibility.Visible;
            }

            return MvxVisibility.Collapsed;
        }
    }

    public class ContainerAutosFinesCountInvertedVisibility : MvxBaseVisibilityValueConverter<Core.Models.FineDocumentContainer>
    {
        protected override MvxVisibility Convert(Core.Models.FineDocumentContainer value, object parameter, CultureInfo culture)
        {
            if (value.Autos == null)
            {
                return MvxVisibility.Visible;
            }

            if (!value.Autos.Any())
            {
                return MvxVisibility.Visible;
            }

            // This is reached only with at least one auto, so Visible means autos exist but none
            // of them has fines.
            if (!value.Autos.Any(i => i.HasFines))
            {
                return MvxVisibility.Visible;
            }

            return MvxVisibility.Collapsed;
        }
    }

    public class ContainerDriversFinesCountInvertedVisibility : MvxBaseVisibilityValueConverter<Core.Models.FineDocumentContainer>
    {
        protected override MvxVisibility Convert(Core.Models.FineDocumentContainer value, object parameter, CultureInfo culture)
        {
            if (value.Drivers == null)
            {
                return MvxVisibility.Visible;
            }

            if (!value.Drivers.Any())
            {
                return MvxVisibility.Visible;
            }

            // Mirrors the autos version: drivers exist, but none of them has fines.
            if (!value.Drivers.Any(i => i.HasFines))
            {
                return MvxVisibility.Visible;
            }

            return MvxVisibility.Collapsed;
        }
    }

    public class FinesCountToVisibilityValueConverter : MvxBaseVisibilityValueConverter<int>
    {
        protected override MvxVisibility Convert(int value, object parameter, CultureInfo culture)
        {
            // Zero and negative counts both collapse the view.
            if (value > 0)
            {
                return MvxVisibility.Visible;
            }

            return MvxVisibility.Collapsed;
        }
    }
}
