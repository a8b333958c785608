using System;
using System.Globalization;

namespace Fines.Droid.Helpers
{
    public static class CultureInfos
    {
        // При обращении к Ru к SpaceNumberGroupSeparator на линухе (Xamarin Test Cloud) прерывается выполнение с
        // failed to decode 'Info.plist’. file corrupt fileName = library_messaging_local_1
        // Это происходит из ресурсов Xamarin.Forms.Platform.Android (спорно но остальные проекты не обвиняют).
        // В обход, загружаем в рантайме.

        private static readonly Lazy<CultureInfo> Ru = new Lazy<CultureInfo>(() => CultureInfo.GetCultureInfo("ru"));
        /// <summary>
        /// A copy of the invariant number format with a plain space as group separator, so 1234567
        /// with "N0" gives "1 234 567". It is cloned because the invariant instance is read-only.
        /// </summary>
        private static readonly Lazy<NumberFormatInfo> SpaceSeparator = new Lazy<NumberFormatInfo>(() =>
	        {
		        var nf = (NumberFormatInfo) CultureInfo.InvariantCulture.NumberFormat.Clone();
				nf.NumberGroupSeparator = " ";
				return nf;
	        }
	        );

        /// <summary>
        /// Both values are built on first access, not in the static initialiser, as the note above
        /// explains.
        /// </summary>
        public static CultureInfo Russian => Ru.Value;
        public static NumberFormatInfo SpaceNumberGroupSeparator => SpaceSeparator.Value;
    }
}
