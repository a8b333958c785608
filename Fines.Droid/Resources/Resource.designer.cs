// The resource ids of the app, written by make-resource-designer.sh from the R.java that aapt makes: run it, do not edit.
namespace Fines.Droid
{
	public partial class Resource
	{
		public partial class Array
		{
			// aapt resource value: 0x7F040000
			public const int list_menu = 2130968576;
		}

		public partial class Attribute
		{
			// aapt resource value: 0x7F010000
			public const int MvxBind = 2130771968;
			// aapt resource value: 0x7F010004
			public const int MvxDropDownItemTemplate = 2130771972;
			// aapt resource value: 0x7F010005
			public const int MvxGroupItemTemplate = 2130771973;
			// aapt resource value: 0x7F010003
			public const int MvxItemTemplate = 2130771971;
			// aapt resource value: 0x7F010001
			public const int MvxLang = 2130771969;
			// aapt resource value: 0x7F010006
			public const int MvxSource = 2130771974;
			// aapt resource value: 0x7F010002
			public const int MvxTemplate = 2130771970;
		}

		public partial class Color
		{
			// aapt resource value: 0x7F060000
			public const int brand = 2131099648;
		}

		public partial class Drawable
		{
			// aapt resource value: 0x7F020000
			public const int icon = 2130837504;
			// aapt resource value: 0x7F020001
			public const int navigation_drawer_shadow = 2130837505;
		}

		public partial class Id
		{
			// aapt resource value: 0x7F05004C
			public const int ContentLayout = 2131034188;
			// aapt resource value: 0x7F050000
			public const int MvxBindingTagUnique = 2131034112;
			// aapt resource value: 0x7F050044
			public const int btnAddDocument = 2131034180;
			// aapt resource value: 0x7F050045
			public const int btnAddFine = 2131034181;
			// aapt resource value: 0x7F05001A
			public const int btnCancel = 2131034138;
			// aapt resource value: 0x7F050059
			public const int btnClose = 2131034201;
			// aapt resource value: 0x7F050018
			public const int btnConfirm = 2131034136;
			// aapt resource value: 0x7F050024
			public const int btnDelete = 2131034148;
			// aapt resource value: 0x7F050062
			public const int btnDone = 2131034210;
			// aapt resource value: 0x7F05001D
			public const int btnFindFine = 2131034141;
			// aapt resource value: 0x7F050026
			public const int btnGo = 2131034150;
			// aapt resource value: 0x7F050057
			public const int btnNewCard = 2131034199;
			// aapt resource value: 0x7F050032
			public const int btnPay = 2131034162;
			// aapt resource value: 0x7F050035
			public const int btnPayDocument = 2131034165;
			// aapt resource value: 0x7F050037
			public const int btnPayFine = 2131034167;
			// aapt resource value: 0x7F05003F
			public const int btnRefresh = 2131034175;
			// aapt resource value: 0x7F050031
			public const int btnRequestBill = 2131034161;
			// aapt resource value: 0x7F050023
			public const int btnSave = 2131034147;
			// aapt resource value: 0x7F050048
			public const int btnSaveCard = 2131034184;
			// aapt resource value: 0x7F050058
			public const int btnSendBill = 2131034200;
			// aapt resource value: 0x7F050027
			public const int btnSkip = 2131034151;
			// aapt resource value: 0x7F050063
			public const int btnStart = 2131034211;
			// aapt resource value: 0x7F05005C
			public const int btn_pin_ok = 2131034204;
			// aapt resource value: 0x7F05004B
			public const int drawerLayout = 2131034187;
			// aapt resource value: 0x7F050021
			public const int etFieldValue = 2131034145;
			// aapt resource value: 0x7F050003
			public const int etLicenseNumber = 2131034115;
			// aapt resource value: 0x7F050004
			public const int etName = 2131034116;
			// aapt resource value: 0x7F050025
			public const int etNumberNumber = 2131034149;
			// aapt resource value: 0x7F050001
			public const int etPassportNumber = 2131034113;
			// aapt resource value: 0x7F050017
			public const int etPayerName = 2131034135;
			// aapt resource value: 0x7F050002
			public const int etPlateNumber = 2131034114;
			// aapt resource value: 0x7F05001B
			public const int etStatementNumber = 2131034139;
			// aapt resource value: 0x7F05005D
			public const int et_password1 = 2131034205;
			// aapt resource value: 0x7F05005E
			public const int et_password2 = 2131034206;
			// aapt resource value: 0x7F05005B
			public const int et_pin = 2131034203;
			// aapt resource value: 0x7F050038
			public const int ivPhoto = 2131034168;
			// aapt resource value: 0x7F050022
			public const int llFields = 2131034146;
			// aapt resource value: 0x7F05002D
			public const int llPayment = 2131034157;
			// aapt resource value: 0x7F050040
			public const int lvAutoFines = 2131034176;
			// aapt resource value: 0x7F050056
			public const int lvCards = 2131034198;
			// aapt resource value: 0x7F050043
			public const int lvCustomFines = 2131034179;
			// aapt resource value: 0x7F050041
			public const int lvDriverFines = 2131034177;
			// aapt resource value: 0x7F050013
			public const int lvFines = 2131034131;
			// aapt resource value: 0x7F05004E
			public const int lvMenuItems = 2131034190;
			// aapt resource value: 0x7F050061
			public const int lvPages = 2131034209;
			// aapt resource value: 0x7F050008
			public const int lvPaymentCards = 2131034120;
			// aapt resource value: 0x7F05002C
			public const int lvPhotos = 2131034156;
			// aapt resource value: 0x7F050051
			public const int my_documents_autos_addbutton = 2131034193;
			// aapt resource value: 0x7F050050
			public const int my_documents_autos_list = 2131034192;
			// aapt resource value: 0x7F050053
			public const int my_documents_license_addbutton = 2131034195;
			// aapt resource value: 0x7F050052
			public const int my_documents_licenses_list = 2131034194;
			// aapt resource value: 0x7F05004D
			public const int navigation_view = 2131034189;
			// aapt resource value: 0x7F05000F
			public const int toolbar = 2131034127;
			// aapt resource value: 0x7F05000B
			public const int tvAmount = 2131034123;
			// aapt resource value: 0x7F050005
			public const int tvAutoName = 2131034117;
			// aapt resource value: 0x7F050007
			public const int tvAutoPassport = 2131034119;
			// aapt resource value: 0x7F050006
			public const int tvAutoPlate = 2131034118;
			// aapt resource value: 0x7F050054
			public const int tvCardName = 2131034196;
			// aapt resource value: 0x7F05001E
			public const int tvCustomFineLoading = 2131034142;
			// aapt resource value: 0x7F050042
			public const int tvCustomFines = 2131034178;
			// aapt resource value: 0x7F050011
			public const int tvDisabledNotice = 2131034129;
			// aapt resource value: 0x7F050014
			public const int tvDiscount = 2131034132;
			// aapt resource value: 0x7F05000E
			public const int tvDiscountWarning = 2131034126;
			// aapt resource value: 0x7F05000C
			public const int tvDiscountedAmount = 2131034124;
			// aapt resource value: 0x7F050034
			public const int tvDocumentError = 2131034164;
			// aapt resource value: 0x7F050033
			public const int tvDocumentName = 2131034163;
			// aapt resource value: 0x7F050020
			public const int tvDriverLicense = 2131034144;
			// aapt resource value: 0x7F05001F
			public const int tvDriverName = 2131034143;
			// aapt resource value: 0x7F050015
			public const int tvFee = 2131034133;
			// aapt resource value: 0x7F05002A
			public const int tvFineAmount = 2131034154;
			// aapt resource value: 0x7F050036
			public const int tvFineDate = 2131034166;
			// aapt resource value: 0x7F050028
			public const int tvFineDescription = 2131034152;
			// aapt resource value: 0x7F05000D
			public const int tvFineDisabled = 2131034125;
			// aapt resource value: 0x7F05002B
			public const int tvFineDiscount = 2131034155;
			// aapt resource value: 0x7F050029
			public const int tvFineStatus = 2131034153;
			// aapt resource value: 0x7F05003D
			public const int tvFinesLoading = 2131034173;
			// aapt resource value: 0x7F05003E
			public const int tvFinesRefreshing = 2131034174;
			// aapt resource value: 0x7F05003B
			public const int tvFinesTitle = 2131034171;
			// aapt resource value: 0x7F050046
			public const int tvHtmlTitle = 2131034182;
			// aapt resource value: 0x7F050010
			public const int tvLoading = 2131034128;
			// aapt resource value: 0x7F05004A
			public const int tvMenuBadge = 2131034186;
			// aapt resource value: 0x7F050049
			public const int tvMenuTitle = 2131034185;
			// aapt resource value: 0x7F050009
			public const int tvNoCards = 2131034121;
			// aapt resource value: 0x7F050060
			public const int tvPageTitle = 2131034208;
			// aapt resource value: 0x7F05002F
			public const int tvPaymentId = 2131034159;
			// aapt resource value: 0x7F050030
			public const int tvPaymentPhone = 2131034160;
			// aapt resource value: 0x7F05002E
			public const int tvPaymentProvider = 2131034158;
			// aapt resource value: 0x7F05003A
			public const int tvPhotoError = 2131034170;
			// aapt resource value: 0x7F050039
			public const int tvPhotoLoading = 2131034169;
			// aapt resource value: 0x7F05003C
			public const int tvPushWarning = 2131034172;
			// aapt resource value: 0x7F05004F
			public const int tvSectionTitle = 2131034191;
			// aapt resource value: 0x7F05001C
			public const int tvStatementDate = 2131034140;
			// aapt resource value: 0x7F05000A
			public const int tvStatementNumber = 2131034122;
			// aapt resource value: 0x7F050016
			public const int tvTotal = 2131034134;
			// aapt resource value: 0x7F050019
			public const int tvUserAgreement = 2131034137;
			// aapt resource value: 0x7F050012
			public const int tvWarningsNotice = 2131034130;
			// aapt resource value: 0x7F05005F
			public const int tv_error = 2131034207;
			// aapt resource value: 0x7F05005A
			public const int tv_prompt = 2131034202;
			// aapt resource value: 0x7F050047
			public const int wvHtmlContent = 2131034183;
			// aapt resource value: 0x7F050055
			public const int wvPaymentForm = 2131034197;
		}

		public partial class Layout
		{
			// aapt resource value: 0x7F030000
			public const int AutoItemTemplate = 2130903040;
			// aapt resource value: 0x7F030001
			public const int CardsListView = 2130903041;
			// aapt resource value: 0x7F030002
			public const int ConfirmFineItemTemplate = 2130903042;
			// aapt resource value: 0x7F030003
			public const int ConfirmPaymentView = 2130903043;
			// aapt resource value: 0x7F030004
			public const int CustomFineView = 2130903044;
			// aapt resource value: 0x7F030005
			public const int DriverItemTemplate = 2130903045;
			// aapt resource value: 0x7F030006
			public const int EditDocumentFieldItem = 2130903046;
			// aapt resource value: 0x7F030007
			public const int EditDocumentView = 2130903047;
			// aapt resource value: 0x7F030008
			public const int EnterFirstAutoNumberView = 2130903048;
			// aapt resource value: 0x7F030009
			public const int EnterFirstAutoPassportView = 2130903049;
			// aapt resource value: 0x7F03000A
			public const int EnterFirstDriverLicenseView = 2130903050;
			// aapt resource value: 0x7F03000B
			public const int FineDetailsView = 2130903051;
			// aapt resource value: 0x7F03000C
			public const int FineDocumentTemplate = 2130903052;
			// aapt resource value: 0x7F03000D
			public const int FineItemTemplate = 2130903053;
			// aapt resource value: 0x7F03000E
			public const int FinePhotoTemplate = 2130903054;
			// aapt resource value: 0x7F03000F
			public const int FinesListView = 2130903055;
			// aapt resource value: 0x7F030010
			public const int HtmlContentView = 2130903056;
			// aapt resource value: 0x7F030011
			public const int LinkCardConfirmView = 2130903057;
			// aapt resource value: 0x7F030012
			public const int MenuItemTemplate = 2130903058;
			// aapt resource value: 0x7F030013
			public const int MenuLayout = 2130903059;
			// aapt resource value: 0x7F030014
			public const int MenuSectionTemplate = 2130903060;
			// aapt resource value: 0x7F030015
			public const int MyDocumentsView = 2130903061;
			// aapt resource value: 0x7F030016
			public const int PaymentCardItemTemplate = 2130903062;
			// aapt resource value: 0x7F030017
			public const int PaymentFormView = 2130903063;
			// aapt resource value: 0x7F030018
			public const int PaymentWithTokenView = 2130903064;
			// aapt resource value: 0x7F030019
			public const int SelectPaymentCardView = 2130903065;
			// aapt resource value: 0x7F03001A
			public const int SuccessPaymentView = 2130903066;
			// aapt resource value: 0x7F03001B
			public const int ViewPinCheck = 2130903067;
			// aapt resource value: 0x7F03001C
			public const int ViewPinGet = 2130903068;
			// aapt resource value: 0x7F03001D
			public const int WalkthroughPageItemTemplate = 2130903069;
			// aapt resource value: 0x7F03001E
			public const int WalkthroughView = 2130903070;
			// aapt resource value: 0x7F03001F
			public const int WelcomeScreenView = 2130903071;
		}

		public partial class String
		{
			// aapt resource value: 0x7F070013
			public const int addAuto = 2131165203;
			// aapt resource value: 0x7F070014
			public const int addDriver = 2131165204;
			// aapt resource value: 0x7F070002
			public const int app_name = 2131165186;
			// aapt resource value: 0x7F07000B
			public const int autoPassportNumber = 2131165195;
			// aapt resource value: 0x7F070011
			public const int autos = 2131165201;
			// aapt resource value: 0x7F070001
			public const int delete = 2131165185;
			// aapt resource value: 0x7F07000F
			public const int dontSaveCard = 2131165199;
			// aapt resource value: 0x7F07000C
			public const int driverLicenseNumber = 2131165196;
			// aapt resource value: 0x7F070012
			public const int drivers = 2131165202;
			// aapt resource value: 0x7F070003
			public const int enterPin = 2131165187;
			// aapt resource value: 0x7F07000D
			public const int linkCardQuestion = 2131165197;
			// aapt resource value: 0x7F070010
			public const int newCard = 2131165200;
			// aapt resource value: 0x7F070009
			public const int next = 2131165193;
			// aapt resource value: 0x7F070008
			public const int ok = 2131165192;
			// aapt resource value: 0x7F070006
			public const int pinEqual = 2131165190;
			// aapt resource value: 0x7F070004
			public const int pinError = 2131165188;
			// aapt resource value: 0x7F070005
			public const int pinNotEqual = 2131165189;
			// aapt resource value: 0x7F070007
			public const int pinRepeat = 2131165191;
			// aapt resource value: 0x7F070000
			public const int save = 2131165184;
			// aapt resource value: 0x7F07000E
			public const int saveCard = 2131165198;
			// aapt resource value: 0x7F07000A
			public const int skip = 2131165194;
		}

		public partial class Style
		{
			// aapt resource value: 0x7F080000
			public const int FinesTheme = 2131230720;
		}

		public partial class Styleable
		{
			public static int[] MvxBinding = new int[] { 2130771968, 2130771969 };
			public const int MvxBinding_MvxBind = 0;
			public const int MvxBinding_MvxLang = 1;
			public static int[] MvxControl = new int[] { 2130771970 };
			public const int MvxControl_MvxTemplate = 0;
			public static int[] MvxExpandableListView = new int[] { 2130771973 };
			public const int MvxExpandableListView_MvxGroupItemTemplate = 0;
			public static int[] MvxImageView = new int[] { 2130771974 };
			public const int MvxImageView_MvxSource = 0;
			public static int[] MvxListView = new int[] { 2130771971, 2130771972 };
			public const int MvxListView_MvxDropDownItemTemplate = 1;
			public const int MvxListView_MvxItemTemplate = 0;
		}
	}
}
