/*
 * Holds the four string keys registered against the Java interface's fields of the same names as
 * C# constants, and each Register attribute ties a constant to its Java field name. The class is
 * abstract and its constructor is internal, so it serves only as a holder for these constants.
 * IdentifierCallbackConsts is marked obsolete in favour of IdentifierCallback, and its private
 * constructor stops any type from deriving from it, while the inherited constants stay reachable
 * through its name.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Yandex.Metrica
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.metrica']/interface[@name='IIdentifierCallback']"
	[Register ("com/yandex/metrica/IIdentifierCallback")]
	public abstract class IdentifierCallback {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica']/interface[@name='IIdentifierCallback']/field[@name='YANDEX_MOBILE_METRICA_DEVICE_ID']"
		[Register ("YANDEX_MOBILE_METRICA_DEVICE_ID")]
		public const string YandexMobileMetricaDeviceId = (string) "yandex_mobile_metrica_device_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica']/interface[@name='IIdentifierCallback']/field[@name='YANDEX_MOBILE_METRICA_GET_AD_URL']"
		[Register ("YANDEX_MOBILE_METRICA_GET_AD_URL")]
		public const string YandexMobileMetricaGetAdUrl = (string) "yandex_mobile_metrica_get_ad_url";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica']/interface[@name='IIdentifierCallback']/field[@name='YANDEX_MOBILE_METRICA_REPORT_AD_URL']"
		[Register ("YANDEX_MOBILE_METRICA_REPORT_AD_URL")]
		public const string YandexMobileMetricaReportAdUrl = (string) "yandex_mobile_metrica_report_ad_url";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.metrica']/interface[@name='IIdentifierCallback']/field[@name='YANDEX_MOBILE_METRICA_UUID']"
		[Register ("YANDEX_MOBILE_METRICA_UUID")]
		public const string YandexMobileMetricaUuid = (string) "yandex_mobile_metrica_uuid";

		/// <summary>
		/// Being internal and on an abstract class, this constructor lets only types in this
		/// assembly derive from it, and no instance can be created directly.
		/// </summary>
		internal IdentifierCallback ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.metrica']/interface[@name='IIdentifierCallback']"
	[global::System.ObsoleteAttribute (@"Use the 'IdentifierCallback' type. This type will be removed in a future release.")]
	public abstract class IdentifierCallbackConsts : IdentifierCallback
	{
		/// <summary>
		/// No subclass can call this private constructor, so this type exists only as an obsolete
		/// name for the constants it inherits.
		/// </summary>
		private IdentifierCallbackConsts ()
		{
		}
	}
}
