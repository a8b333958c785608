/*
 * Binds the Java class com/dalnonix/Core/DalnonixData to managed code through JNI, so C# callers
 * can construct it, read its getters as properties and call its methods. Each member resolves a
 * static method ID on first use against the cached class reference. It then makes an ordinary
 * virtual call when the object is exactly DalnonixData, or a nonvirtual call against
 * ThresholdClass when the object is a managed subclass. Each property and method also names a
 * handler getter in its Register attribute, and that getter supplies an n_ callback so Java calls
 * on a subclass reach the managed override. String arguments become JNI local references that are
 * deleted in finally blocks, and returned references are taken over with TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Com.Dalnonix.Core {
	/// <summary>
	/// DoNotGenerateAcw marks com/dalnonix/Core/DalnonixData as an existing Java class, so no Java
	/// wrapper class is produced for this type. The registered name must match the Java class
	/// exactly, or FindClass and every method lookup below fail.
	/// </summary>
	[Register ("com/dalnonix/Core/DalnonixData", DoNotGenerateAcw=true)]
	public class DalnonixData : Java.Lang.Object {
		/// <summary>
		/// Static, so all instances and threads share one class handle. It stays IntPtr.Zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every constructor call, method-ID lookup and nonvirtual call below resolves against the
		/// class this returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass stores the handle it finds through the ref parameter. Once the field
				// is nonzero, later reads return it without searching by name again.
				return JNIEnv.FindClass ("com/dalnonix/Core/DalnonixData", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used for nonvirtual calls when this object is a managed subclass, so calls reach
		/// DalnonixData's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// This is the same cached class as class_ref. For a subclass, nonvirtual calls
			// therefore resolve methods on DalnonixData even though the object's runtime Java
			// class is the subclass's.
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this type. Equality selects the virtual JNI call;
		/// anything else selects the nonvirtual one. Example: for an instance of a managed subclass
		/// MySub, GetType() is MySub, which differs from typeof(DalnonixData), so the else branch
		/// runs DalnonixData's own Java body.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DalnonixData); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists instead of creating one. transfer tells the
		/// base class whether it takes over javaReference and must release it later, or leaves it
		/// with the caller. The runtime uses a constructor of this shape to wrap Java objects
		/// handed to managed code.
		/// </summary>
		protected DalnonixData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the two-argument Java constructor. It is filled on the first exact-type
		/// construction and reused afterwards; the subclass path never reads it.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_Core_DalnonixBucketing_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/constructor[@name='DalnonixData' and count(parameter)=2 and parameter[1][@type='Com.Dalnonix.Dalnonix'] and parameter[2][@type='Com.Dalnonix.Core.DalnonixBucketing']]"
		[Register (".ctor", "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/Core/DalnonixBucketing;)V", "")]
		public unsafe DalnonixData (global::Com.Dalnonix.Dalnonix p0, global::Com.Dalnonix.Core.DalnonixBucketing p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is already bound to a Java instance before the
			// body runs. In that case the constructor returns without creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments go into a stack array that lives only for this call. JValue(p0) and
			// JValue(p1) carry the handles of the existing wrappers, so no new local references
			// are made and nothing has to be deleted afterwards.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the instance is created from the subclass's own Java type.
			// Java-side overrides then route back into the managed overrides. Creating a plain
			// DalnonixData here would lose that dispatch.
			if (GetType () != typeof (DalnonixData)) {
				// Creation is split in two. StartCreateInstance allocates the Java object, and
				// SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
				// constructor. Any overridden method that the Java constructor calls can therefore
				// already find its managed peer. TransferLocalRef hands the local reference to the
				// wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/Core/DalnonixBucketing;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java class here comes from GetType(). That subclass's Java type must
				// therefore declare a constructor with exactly this two-parameter signature, or
				// creation fails.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/Core/DalnonixBucketing;)V", __args);
				// Returning here stops the plain DalnonixData path below from creating a second
				// Java object.
				return;
			}

			// <init> is the JNI name for constructors. The signature ends in V because
			// constructors return void, and it must match the Java parameter list exactly.
			if (id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_Core_DalnonixBucketing_ == IntPtr.Zero)
				id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_Core_DalnonixBucketing_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalnonix/Dalnonix;Lcom/dalnonix/Core/DalnonixBucketing;)V");
			// Same two-step creation as the subclass path, but against class_ref and the cached
			// constructor ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_Core_DalnonixBucketing_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalnonix_Dalnonix_Lcom_dalnonix_Core_DalnonixBucketing_, __args);
		}

		/// <summary>
		/// Set once by GetGetAccountIdHandler and kept in a static field. This keeps the delegate
		/// reachable for as long as native code may call through it.
		/// </summary>
		static Delegate cb_getAccountId;
		/// <summary>
		/// JNI method ID for getAccountId. It is zero until the first exact-type read and is then
		/// shared by every instance.
		/// </summary>
		static IntPtr id_getAccountId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='getAccountId' and count(parameter)=0]"
		public virtual string AccountId {
			// The three strings give the Java method name, its JNI signature (no parameters,
			// returns java.lang.String) and the name of the static method that supplies the
			// callback delegate. The runtime finds GetGetAccountIdHandler by that name, so
			// renaming the method without updating the string breaks Java-to-managed overriding.
			[Register ("getAccountId", "()Ljava/lang/String;", "GetGetAccountIdHandler")]
			get {
				// Only the virtual branch uses this cached ID. The nonvirtual branch below
				// performs its own GetMethodID on every call.
				if (id_getAccountId == IntPtr.Zero)
					id_getAccountId = JNIEnv.GetMethodID (class_ref, "getAccountId", "()Ljava/lang/String;");
				// On the exact type, a normal virtual call lets Java dispatch. From a subclass, a
				// nonvirtual call targets DalnonixData's own Java body. Otherwise a managed
				// override that calls base would loop back into itself through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccountId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccountId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds the native-callable delegate on the first request and returns the same one
		/// afterwards. JNINativeWrapper.CreateDelegate wraps n_GetAccountId so that a managed
		/// exception from an override is passed back to Java instead of crossing the native
		/// boundary unhandled.
		/// </summary>
		static Delegate GetGetAccountIdHandler ()
		{
			if (cb_getAccountId == null)
				cb_getAccountId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccountId);
			return cb_getAccountId;
		}

		/// <summary>
		/// Java reaches this entry point when getAccountId runs on a Java object whose managed peer
		/// overrides AccountId. native__this belongs to the calling frame, so the peer is fetched
		/// with DoNotTransfer. The property is read virtually so the override runs, and the result
		/// goes back to Java as a new string local reference.
		/// </summary>
		static IntPtr n_GetAccountId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AccountId);
		}

		static Delegate cb_getAudiences;
		static IntPtr id_getAudiences;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='getAudiences' and count(parameter)=0]"
		public virtual Java.Lang.Object Audiences {
			// The Java getter is declared as returning plain java.lang.Object, so the property
			// type is Java.Lang.Object and callers must cast to the concrete type they expect.
			[Register ("getAudiences", "()Ljava/lang/Object;", "GetGetAudiencesHandler")]
			get {
				if (id_getAudiences == IntPtr.Zero)
					id_getAudiences = JNIEnv.GetMethodID (class_ref, "getAudiences", "()Ljava/lang/Object;");
				// Trace for a subclass: GetType() differs from ThresholdType, so the else branch
				// calls DalnonixData's getAudiences nonvirtually. The returned local reference
				// goes to GetObject with TransferLocalRef, so the wrapper logic owns it and no
				// DeleteLocalRef appears here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getAudiences), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAudiences", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy pattern as every handler getter here: the delegate is created on the first
		/// request and kept in cb_getAudiences.
		/// </summary>
		static Delegate GetGetAudiencesHandler ()
		{
			if (cb_getAudiences == null)
				cb_getAudiences = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudiences);
			return cb_getAudiences;
		}

		static IntPtr n_GetAudiences (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the override's managed result into a local reference, which
			// the JNI return hands to Java.
			return JNIEnv.ToLocalJniHandle (__this.Audiences);
		}

		static Delegate cb_getBucketing;
		static IntPtr id_getBucketing;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='getBucketing' and count(parameter)=0]"
		public virtual global::Com.Dalnonix.Core.DalnonixBucketing Bucketing {
			// Returns the same DalnonixBucketing type that the public constructor takes as its
			// second argument.
			[Register ("getBucketing", "()Lcom/dalnonix/Core/DalnonixBucketing;", "GetGetBucketingHandler")]
			get {
				if (id_getBucketing == IntPtr.Zero)
					id_getBucketing = JNIEnv.GetMethodID (class_ref, "getBucketing", "()Lcom/dalnonix/Core/DalnonixBucketing;");
				// GetObject<DalnonixBucketing> reuses or creates a managed wrapper for the
				// returned handle. With TransferLocalRef, the local reference is released by that
				// call rather than in this getter.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Core.DalnonixBucketing> (JNIEnv.CallObjectMethod  (Handle, id_getBucketing), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Dalnonix.Core.DalnonixBucketing> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBucketing", "()Lcom/dalnonix/Core/DalnonixBucketing;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetBucketingHandler ()
		{
			if (cb_getBucketing == null)
				cb_getBucketing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBucketing);
			return cb_getBucketing;
		}

		static IntPtr n_GetBucketing (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bucketing object the override returns is handed back to Java as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Bucketing);
		}

		static Delegate cb_getCodeRevision;
		static IntPtr id_getCodeRevision;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='getCodeRevision' and count(parameter)=0]"
		public virtual Java.Lang.Double CodeRevision {
			// The Java getter returns a boxed java.lang.Double, not a primitive double. The
			// property therefore exposes Java.Lang.Double, and callers unbox it with
			// DoubleValue().
			[Register ("getCodeRevision", "()Ljava/lang/Double;", "GetGetCodeRevisionHandler")]
			get {
				if (id_getCodeRevision == IntPtr.Zero)
					id_getCodeRevision = JNIEnv.GetMethodID (class_ref, "getCodeRevision", "()Ljava/lang/Double;");
				// Object result, so both branches wrap it with GetObject and TransferLocalRef, as
				// for the other reference-returning getters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Lang.Double> (JNIEnv.CallObjectMethod  (Handle, id_getCodeRevision), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Lang.Double> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCodeRevision", "()Ljava/lang/Double;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCodeRevisionHandler ()
		{
			if (cb_getCodeRevision == null)
				cb_getCodeRevision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeRevision);
			return cb_getCodeRevision;
		}

		static IntPtr n_GetCodeRevision (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CodeRevision);
		}

		static Delegate cb_getCustomTags;
		static IntPtr id_getCustomTags;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='getCustomTags' and count(parameter)=0]"
		public virtual global::System.Collections.Generic.IDictionary<string, string> CustomTags {
			// The signature only says java.util.Map. The string-to-string key and value types of
			// the managed IDictionary are imposed by this binding and are not checked by JNI.
			[Register ("getCustomTags", "()Ljava/util/Map;", "GetGetCustomTagsHandler")]
			get {
				if (id_getCustomTags == IntPtr.Zero)
					id_getCustomTags = JNIEnv.GetMethodID (class_ref, "getCustomTags", "()Ljava/util/Map;");
				// FromJniHandle wraps the returned map handle as an IDictionary<string, string>
				// and takes over the local reference.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCustomTags), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomTags", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCustomTagsHandler ()
		{
			if (cb_getCustomTags == null)
				cb_getCustomTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomTags);
			return cb_getCustomTags;
		}

		static IntPtr n_GetCustomTags (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's IDictionary back into a Java map handle for the return,
			// using the JavaDictionary helper rather than ToLocalJniHandle on Java.Lang.Object.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.CustomTags);
		}

		static Delegate cb_getDataFile;
		static IntPtr id_getDataFile;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='getDataFile' and count(parameter)=0]"
		public virtual global::Java.IO.File DataFile {
			// Returns a java.io.File wrapper. Nothing here opens, reads or checks the file itself.
			[Register ("getDataFile", "()Ljava/io/File;", "GetGetDataFileHandler")]
			get {
				if (id_getDataFile == IntPtr.Zero)
					id_getDataFile = JNIEnv.GetMethodID (class_ref, "getDataFile", "()Ljava/io/File;");
				// Like the other object getters, the subclass branch resolves the method ID on
				// every call against ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallObjectMethod  (Handle, id_getDataFile), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.IO.File> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataFile", "()Ljava/io/File;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetDataFileHandler ()
		{
			if (cb_getDataFile == null)
				cb_getDataFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataFile);
			return cb_getDataFile;
		}

		static IntPtr n_GetDataFile (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataFile);
		}

		static Delegate cb_getExperimentLogInformation;
		static IntPtr id_getExperimentLogInformation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='getExperimentLogInformation' and count(parameter)=0]"
		public virtual global::Org.Json.JSONArray ExperimentLogInformation {
			// The result is an org.json.JSONArray wrapper, so callers read its entries through the
			// Org.Json API rather than parsing text on the managed side.
			[Register ("getExperimentLogInformation", "()Lorg/json/JSONArray;", "GetGetExperimentLogInformationHandler")]
			get {
				if (id_getExperimentLogInformation == IntPtr.Zero)
					id_getExperimentLogInformation = JNIEnv.GetMethodID (class_ref, "getExperimentLogInformation", "()Lorg/json/JSONArray;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod  (Handle, id_getExperimentLogInformation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExperimentLogInformation", "()Lorg/json/JSONArray;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetExperimentLogInformationHandler ()
		{
			if (cb_getExperimentLogInformation == null)
				cb_getExperimentLogInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExperimentLogInformation);
			return cb_getExperimentLogInformation;
		}

		static IntPtr n_GetExperimentLogInformation (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's JSONArray goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ExperimentLogInformation);
		}

		static Delegate cb_hasRunnableExperimentsOrPlugins;
		static IntPtr id_hasRunnableExperimentsOrPlugins;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='hasRunnableExperimentsOrPlugins' and count(parameter)=0]"
		public virtual bool HasRunnableExperimentsOrPlugins {
			// Signature ()Z: no arguments, returns a Java boolean.
			[Register ("hasRunnableExperimentsOrPlugins", "()Z", "GetHasRunnableExperimentsOrPluginsHandler")]
			get {
				if (id_hasRunnableExperimentsOrPlugins == IntPtr.Zero)
					id_hasRunnableExperimentsOrPlugins = JNIEnv.GetMethodID (class_ref, "hasRunnableExperimentsOrPlugins", "()Z");
				// A boolean comes back as a plain value from CallBooleanMethod. Unlike the object
				// getters, there is no reference to take over or release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasRunnableExperimentsOrPlugins);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasRunnableExperimentsOrPlugins", "()Z"));
			}
		}

		static Delegate GetHasRunnableExperimentsOrPluginsHandler ()
		{
			if (cb_hasRunnableExperimentsOrPlugins == null)
				cb_hasRunnableExperimentsOrPlugins = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasRunnableExperimentsOrPlugins);
			return cb_hasRunnableExperimentsOrPlugins;
		}

		/// <summary>
		/// Returns the override's bool directly. The delegate type Func&lt;IntPtr, IntPtr, bool&gt;
		/// matches the jboolean return of ()Z.
		/// </summary>
		static bool n_HasRunnableExperimentsOrPlugins (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasRunnableExperimentsOrPlugins;
		}

		static Delegate cb_isImplementorAttemptingToForceBucket;
		static IntPtr id_isImplementorAttemptingToForceBucket;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='isImplementorAttemptingToForceBucket' and count(parameter)=0]"
		public virtual bool IsImplementorAttemptingToForceBucket {
			// Same boolean getter pattern, looked up by the Java name
			// isImplementorAttemptingToForceBucket with signature ()Z.
			[Register ("isImplementorAttemptingToForceBucket", "()Z", "GetIsImplementorAttemptingToForceBucketHandler")]
			get {
				if (id_isImplementorAttemptingToForceBucket == IntPtr.Zero)
					id_isImplementorAttemptingToForceBucket = JNIEnv.GetMethodID (class_ref, "isImplementorAttemptingToForceBucket", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isImplementorAttemptingToForceBucket);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isImplementorAttemptingToForceBucket", "()Z"));
			}
		}

		static Delegate GetIsImplementorAttemptingToForceBucketHandler ()
		{
			if (cb_isImplementorAttemptingToForceBucket == null)
				cb_isImplementorAttemptingToForceBucket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsImplementorAttemptingToForceBucket);
			return cb_isImplementorAttemptingToForceBucket;
		}

		/// <summary>
		/// Reads the property virtually on the managed peer so that a subclass override supplies
		/// the answer Java sees.
		/// </summary>
		static bool n_IsImplementorAttemptingToForceBucket (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsImplementorAttemptingToForceBucket;
		}

		/// <summary>
		/// Static delegate slot for the addLockedCodeBlock callback. This slot and the handler are
		/// reached only through the handler name in the Register attribute, so warning 0169
		/// (private member never used) is switched off around them.
		/// </summary>
		static Delegate cb_addLockedCodeBlock_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Uses Func&lt;IntPtr, IntPtr, IntPtr, bool&gt; because the native call carries env, this
		/// and one string handle, and returns a boolean.
		/// </summary>
		static Delegate GetAddLockedCodeBlock_Ljava_lang_String_Handler ()
		{
			if (cb_addLockedCodeBlock_Ljava_lang_String_ == null)
				cb_addLockedCodeBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddLockedCodeBlock_Ljava_lang_String_);
			return cb_addLockedCodeBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for addLockedCodeBlock on a subclass. The string argument is read with
		/// DoNotTransfer because its local reference belongs to the caller. It is converted to a
		/// managed string and passed to the virtual method, and the bool result is returned
		/// unchanged.
		/// </summary>
		static bool n_AddLockedCodeBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddLockedCodeBlock (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_addLockedCodeBlock_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='addLockedCodeBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addLockedCodeBlock", "(Ljava/lang/String;)Z", "GetAddLockedCodeBlock_Ljava_lang_String_Handler")]
		public virtual unsafe bool AddLockedCodeBlock (string p0)
		{
			// Resolved once by name plus the signature (Ljava/lang/String;)Z. A Java overload with
			// a different parameter list would need its own ID field, as the FetchRemoteDataFile
			// overloads below have.
			if (id_addLockedCodeBlock_Ljava_lang_String_ == IntPtr.Zero)
				id_addLockedCodeBlock_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addLockedCodeBlock", "(Ljava/lang/String;)Z");
			// NewString makes a Java string from p0 as a local reference owned by this method. The
			// finally block deletes it even when the Java call throws, so repeated calls do not
			// fill the thread's local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One-slot argument array on the stack, holding only the string handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// Same exact-type test as everywhere: a virtual call for DalnonixData itself, a
				// nonvirtual call on ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_addLockedCodeBlock_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLockedCodeBlock", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback slot for addLockedVariable, with the same unused-member warning suppression as
		/// the other callback pairs.
		/// </summary>
		static Delegate cb_addLockedVariable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddLockedVariable_Ljava_lang_String_Handler ()
		{
			if (cb_addLockedVariable_Ljava_lang_String_ == null)
				cb_addLockedVariable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddLockedVariable_Ljava_lang_String_);
			return cb_addLockedVariable_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the caller-owned string handle to a managed string, calls the virtual
		/// AddLockedVariable so an override runs, and returns its bool.
		/// </summary>
		static bool n_AddLockedVariable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddLockedVariable (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_addLockedVariable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='addLockedVariable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addLockedVariable", "(Ljava/lang/String;)Z", "GetAddLockedVariable_Ljava_lang_String_Handler")]
		public virtual unsafe bool AddLockedVariable (string p0)
		{
			// Gets its own cached ID because the Java method name differs, even though the
			// signature (Ljava/lang/String;)Z matches addLockedCodeBlock.
			if (id_addLockedVariable_Ljava_lang_String_ == IntPtr.Zero)
				id_addLockedVariable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addLockedVariable", "(Ljava/lang/String;)Z");
			// The local string reference is released in finally whether the call returns or
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_addLockedVariable_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLockedVariable", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Void callback slot; the delegate type is Action&lt;IntPtr, IntPtr&gt; because there is
		/// no return value and no argument beyond env and this.
		/// </summary>
		static Delegate cb_cancelAllPendingDownloads;
#pragma warning disable 0169
		static Delegate GetCancelAllPendingDownloadsHandler ()
		{
			if (cb_cancelAllPendingDownloads == null)
				cb_cancelAllPendingDownloads = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelAllPendingDownloads);
			return cb_cancelAllPendingDownloads;
		}

		/// <summary>
		/// Fetches the peer and calls its CancelAllPendingDownloads; there is nothing to convert on
		/// the way back.
		/// </summary>
		static void n_CancelAllPendingDownloads (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelAllPendingDownloads ();
		}
#pragma warning restore 0169

		static IntPtr id_cancelAllPendingDownloads;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='cancelAllPendingDownloads' and count(parameter)=0]"
		[Register ("cancelAllPendingDownloads", "()V", "GetCancelAllPendingDownloadsHandler")]
		public virtual unsafe void CancelAllPendingDownloads ()
		{
			// No arguments, so the call passes no JValue array and needs no cleanup.
			if (id_cancelAllPendingDownloads == IntPtr.Zero)
				id_cancelAllPendingDownloads = JNIEnv.GetMethodID (class_ref, "cancelAllPendingDownloads", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelAllPendingDownloads);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelAllPendingDownloads", "()V"));
		}

		/// <summary>
		/// Callback slot for the argument-free void method clearForceBucketingSettings.
		/// </summary>
		static Delegate cb_clearForceBucketingSettings;
#pragma warning disable 0169
		static Delegate GetClearForceBucketingSettingsHandler ()
		{
			if (cb_clearForceBucketingSettings == null)
				cb_clearForceBucketingSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearForceBucketingSettings);
			return cb_clearForceBucketingSettings;
		}

		static void n_ClearForceBucketingSettings (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearForceBucketingSettings ();
		}
#pragma warning restore 0169

		static IntPtr id_clearForceBucketingSettings;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='clearForceBucketingSettings' and count(parameter)=0]"
		[Register ("clearForceBucketingSettings", "()V", "GetClearForceBucketingSettingsHandler")]
		public virtual unsafe void ClearForceBucketingSettings ()
		{
			if (id_clearForceBucketingSettings == IntPtr.Zero)
				id_clearForceBucketingSettings = JNIEnv.GetMethodID (class_ref, "clearForceBucketingSettings", "()V");
			// Even for a void, argument-free call, the exact-type check still chooses between
			// virtual and nonvirtual dispatch, so a subclass override that calls base does not
			// loop back through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearForceBucketingSettings);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearForceBucketingSettings", "()V"));
		}

		/// <summary>
		/// Callback slot for containsLockedCodeBlock, a one-string, boolean-returning method like
		/// addLockedCodeBlock.
		/// </summary>
		static Delegate cb_containsLockedCodeBlock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContainsLockedCodeBlock_Ljava_lang_String_Handler ()
		{
			if (cb_containsLockedCodeBlock_Ljava_lang_String_ == null)
				cb_containsLockedCodeBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsLockedCodeBlock_Ljava_lang_String_);
			return cb_containsLockedCodeBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the caller-owned string handle and forwards it to the virtual
		/// ContainsLockedCodeBlock, returning the override's answer.
		/// </summary>
		static bool n_ContainsLockedCodeBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsLockedCodeBlock (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_containsLockedCodeBlock_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='containsLockedCodeBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("containsLockedCodeBlock", "(Ljava/lang/String;)Z", "GetContainsLockedCodeBlock_Ljava_lang_String_Handler")]
		public virtual unsafe bool ContainsLockedCodeBlock (string p0)
		{
			// Lookup by the name containsLockedCodeBlock and signature (Ljava/lang/String;)Z,
			// cached for later calls on the exact type.
			if (id_containsLockedCodeBlock_Ljava_lang_String_ == IntPtr.Zero)
				id_containsLockedCodeBlock_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "containsLockedCodeBlock", "(Ljava/lang/String;)Z");
			// Temporary Java string for p0, deleted in finally after the boolean result has been
			// read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsLockedCodeBlock_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsLockedCodeBlock", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback slot for containsLockedVariable, paired with its handler and n_ method below.
		/// </summary>
		static Delegate cb_containsLockedVariable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContainsLockedVariable_Ljava_lang_String_Handler ()
		{
			if (cb_containsLockedVariable_Ljava_lang_String_ == null)
				cb_containsLockedVariable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsLockedVariable_Ljava_lang_String_);
			return cb_containsLockedVariable_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the other one-string callbacks: DoNotTransfer for the incoming
		/// handle, then a virtual call so an override decides the result.
		/// </summary>
		static bool n_ContainsLockedVariable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsLockedVariable (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_containsLockedVariable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='containsLockedVariable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("containsLockedVariable", "(Ljava/lang/String;)Z", "GetContainsLockedVariable_Ljava_lang_String_Handler")]
		public virtual unsafe bool ContainsLockedVariable (string p0)
		{
			// Its own cached ID, resolved by the name containsLockedVariable.
			if (id_containsLockedVariable_Ljava_lang_String_ == IntPtr.Zero)
				id_containsLockedVariable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "containsLockedVariable", "(Ljava/lang/String;)Z");
			// p0 becomes a local reference that only this method owns; the finally block is its
			// sole release point.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_containsLockedVariable_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsLockedVariable", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback slot for the three-parameter fetchRemoteDataFile overload. Its long suffix
		/// encodes the JNI parameter types, keeping it separate from the two-parameter overload's
		/// slot.
		/// </summary>
		static Delegate cb_fetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Action type has five parameters: env, this, two object handles and the trailing
		/// bool. The void return matches the V in the signature.
		/// </summary>
		static Delegate GetFetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_ZHandler ()
		{
			if (cb_fetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_Z == null)
				cb_fetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_FetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_Z);
			return cb_fetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_Z;
		}

		/// <summary>
		/// Wraps each incoming handle as a managed object without taking ownership, since the
		/// caller's frame owns those references. The bool arrives already converted, and the
		/// override receives all three.
		/// </summary>
		static void n_FetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.LogAndEvent.Result p0 = GetObject<global::Com.Dalnonix.LogAndEvent.Result> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java parameter type is DalnonixNetworkResult, but the managed side sees it
			// through the IDalnonixNetworkResult interface.
			global::Com.Dalnonix.Network.IDalnonixNetworkResult p1 = GetObject<global::Com.Dalnonix.Network.IDalnonixNetworkResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchRemoteDataFile (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_fetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='fetchRemoteDataFile' and count(parameter)=3 and parameter[1][@type='com.dalnonix.LogAndEvent.Result'] and parameter[2][@type='com.dalnonix.Network.DalnonixNetworkResult'] and parameter[3][@type='boolean']]"
		[Register ("fetchRemoteDataFile", "(Lcom/dalnonix/LogAndEvent/Result;Lcom/dalnonix/Network/DalnonixNetworkResult;Z)V", "GetFetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_ZHandler")]
		public virtual unsafe void FetchRemoteDataFile (global::Com.Dalnonix.LogAndEvent.Result p0, global::Com.Dalnonix.Network.IDalnonixNetworkResult p1, bool p2)
		{
			// Resolved with the full three-parameter signature, so it binds only to the Result,
			// DalnonixNetworkResult, boolean overload.
			if (id_fetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_Z == IntPtr.Zero)
				id_fetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_Z = JNIEnv.GetMethodID (class_ref, "fetchRemoteDataFile", "(Lcom/dalnonix/LogAndEvent/Result;Lcom/dalnonix/Network/DalnonixNetworkResult;Z)V");
			// Three slots: two handles taken from the existing wrappers p0 and p1, which creates
			// no local references and so needs no finally block, plus the bool p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// On the exact type the cached ID is used. A subclass resolves the same signature on
			// ThresholdClass and calls it nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_fetchRemoteDataFile_Lcom_dalnonix_LogAndEvent_Result_Lcom_dalnonix_Network_DalnonixNetworkResult_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchRemoteDataFile", "(Lcom/dalnonix/LogAndEvent/Result;Lcom/dalnonix/Network/DalnonixNetworkResult;Z)V"), __args);
		}

		/// <summary>
		/// Callback slot for the two-parameter fetchRemoteDataFile overload, which omits the Result
		/// argument.
		/// </summary>
		static Delegate cb_fetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_Z;
#pragma warning disable 0169
		static Delegate GetFetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_ZHandler ()
		{
			if (cb_fetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_Z == null)
				cb_fetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_FetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_Z);
			return cb_fetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_Z;
		}

		/// <summary>
		/// Wraps the single handle as IDalnonixNetworkResult and passes it with the bool to the
		/// two-argument virtual overload.
		/// </summary>
		static void n_FetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.Network.IDalnonixNetworkResult p0 = GetObject<global::Com.Dalnonix.Network.IDalnonixNetworkResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FetchRemoteDataFile (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate ID field is needed because this overload's signature
		/// (DalnonixNetworkResult;Z)V differs from the three-parameter one, and JNI resolves a
		/// method ID by name and signature together.
		/// </summary>
		static IntPtr id_fetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='fetchRemoteDataFile' and count(parameter)=2 and parameter[1][@type='com.dalnonix.Network.DalnonixNetworkResult'] and parameter[2][@type='boolean']]"
		[Register ("fetchRemoteDataFile", "(Lcom/dalnonix/Network/DalnonixNetworkResult;Z)V", "GetFetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_ZHandler")]
		public virtual unsafe void FetchRemoteDataFile (global::Com.Dalnonix.Network.IDalnonixNetworkResult p0, bool p1)
		{
			if (id_fetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_Z == IntPtr.Zero)
				id_fetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_Z = JNIEnv.GetMethodID (class_ref, "fetchRemoteDataFile", "(Lcom/dalnonix/Network/DalnonixNetworkResult;Z)V");
			// Two slots, the wrapper's handle and the bool; neither creates a reference that needs
			// deleting.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_fetchRemoteDataFile_Lcom_dalnonix_Network_DalnonixNetworkResult_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fetchRemoteDataFile", "(Lcom/dalnonix/Network/DalnonixNetworkResult;Z)V"), __args);
		}

		/// <summary>
		/// Callback slot for forceVariationForExperiment, a void method taking two strings.
		/// </summary>
		static Delegate cb_forceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetForceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_forceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_forceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ForceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_);
			return cb_forceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both caller-owned string handles in parameter order and calls the virtual
		/// method so a subclass override runs.
		/// </summary>
		static void n_ForceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ForceVariationForExperiment (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_forceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='forceVariationForExperiment' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("forceVariationForExperiment", "(Ljava/lang/String;Ljava/lang/String;)V", "GetForceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void ForceVariationForExperiment (string p0, string p1)
		{
			// Signature (Ljava/lang/String;Ljava/lang/String;)V: two strings, void result.
			if (id_forceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_forceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "forceVariationForExperiment", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references before the try, and the finally block deletes
			// both. Each call therefore leaves no extra references behind, even when the Java
			// method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot 0 takes p0 and slot 1 takes p1, matching the Java parameter order in the
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_forceVariationForExperiment_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forceVariationForExperiment", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback slot for getCustomTag, the only method here that takes a string and returns a
		/// string.
		/// </summary>
		static Delegate cb_getCustomTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCustomTag_Ljava_lang_String_Handler ()
		{
			if (cb_getCustomTag_Ljava_lang_String_ == null)
				cb_getCustomTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCustomTag_Ljava_lang_String_);
			return cb_getCustomTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the key from a caller-owned handle, asks the override for the value, and returns a
		/// fresh Java string built from that result.
		/// </summary>
		static IntPtr n_GetCustomTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetCustomTag (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getCustomTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='getCustomTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCustomTag", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetCustomTag_Ljava_lang_String_Handler")]
		public virtual unsafe string GetCustomTag (string p0)
		{
			// Cached lookup of getCustomTag with signature (Ljava/lang/String;)Ljava/lang/String;.
			if (id_getCustomTag_Ljava_lang_String_ == IntPtr.Zero)
				id_getCustomTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCustomTag", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local reference for the key p0, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// Two references with separate lifetimes are involved. The returned string
				// reference is converted with TransferLocalRef and released during that
				// conversion, while native_p0 is released in finally.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCustomTag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomTag", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback slot for goalContainsExperiment, taking two strings and returning a boolean.
		/// </summary>
		static Delegate cb_goalContainsExperiment_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGoalContainsExperiment_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_goalContainsExperiment_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_goalContainsExperiment_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_GoalContainsExperiment_Ljava_lang_String_Ljava_lang_String_);
			return cb_goalContainsExperiment_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string handles belong to the caller and are read with DoNotTransfer; the override's
		/// bool is returned unchanged.
		/// </summary>
		static bool n_GoalContainsExperiment_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GoalContainsExperiment (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_goalContainsExperiment_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='goalContainsExperiment' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("goalContainsExperiment", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetGoalContainsExperiment_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool GoalContainsExperiment (string p0, string p1)
		{
			// Cached lookup with signature (Ljava/lang/String;Ljava/lang/String;)Z.
			if (id_goalContainsExperiment_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_goalContainsExperiment_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "goalContainsExperiment", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// p0 fills slot 0 and p1 slot 1 below, following the Java parameter order. Swapping
			// the two arguments would still compile but would pass the strings to the wrong Java
			// parameters.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				bool __ret;
				// The boolean is stored in __ret before the finally block deletes the string
				// references, so the result does not depend on them.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_goalContainsExperiment_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goalContainsExperiment", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback slot for the argument-free loadLocalDataFile overload.
		/// </summary>
		static Delegate cb_loadLocalDataFile;
#pragma warning disable 0169
		static Delegate GetLoadLocalDataFileHandler ()
		{
			if (cb_loadLocalDataFile == null)
				cb_loadLocalDataFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_LoadLocalDataFile);
			return cb_loadLocalDataFile;
		}

		/// <summary>
		/// Calls the no-argument overload on the peer; C# overload resolution picks it because no
		/// arguments are given.
		/// </summary>
		static bool n_LoadLocalDataFile (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.LoadLocalDataFile ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// First of three loadLocalDataFile overloads, told apart by signature: ()Z, (Z)Z and
		/// (Result;Z)V. Each keeps its own ID and callback field.
		/// </summary>
		static IntPtr id_loadLocalDataFile;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='loadLocalDataFile' and count(parameter)=0]"
		[Register ("loadLocalDataFile", "()Z", "GetLoadLocalDataFileHandler")]
		public virtual unsafe bool LoadLocalDataFile ()
		{
			if (id_loadLocalDataFile == IntPtr.Zero)
				id_loadLocalDataFile = JNIEnv.GetMethodID (class_ref, "loadLocalDataFile", "()Z");
			// Returns the Java boolean directly; there is no argument array and nothing to
			// release.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_loadLocalDataFile);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLocalDataFile", "()Z"));
		}

		/// <summary>
		/// Callback slot for loadLocalDataFile(boolean), distinguished from the others by the _Z
		/// suffix.
		/// </summary>
		static Delegate cb_loadLocalDataFile_Z;
#pragma warning disable 0169
		static Delegate GetLoadLocalDataFile_ZHandler ()
		{
			if (cb_loadLocalDataFile_Z == null)
				cb_loadLocalDataFile_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_LoadLocalDataFile_Z);
			return cb_loadLocalDataFile_Z;
		}

		/// <summary>
		/// The bool arrives as a value, so only the peer lookup is needed before calling
		/// LoadLocalDataFile(p0).
		/// </summary>
		static bool n_LoadLocalDataFile_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.LoadLocalDataFile (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_loadLocalDataFile_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='loadLocalDataFile' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("loadLocalDataFile", "(Z)Z", "GetLoadLocalDataFile_ZHandler")]
		public virtual unsafe bool LoadLocalDataFile (bool p0)
		{
			// Resolved with (Z)Z, so it binds only to the boolean-argument, boolean-returning
			// overload.
			if (id_loadLocalDataFile_Z == IntPtr.Zero)
				id_loadLocalDataFile_Z = JNIEnv.GetMethodID (class_ref, "loadLocalDataFile", "(Z)Z");
			// A bool goes straight into the JValue, so there is no reference to release and no
			// try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_loadLocalDataFile_Z, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLocalDataFile", "(Z)Z"), __args);
		}

		/// <summary>
		/// Callback slot for the Result-plus-boolean overload, which is void on the Java side.
		/// </summary>
		static Delegate cb_loadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_Z;
#pragma warning disable 0169
		static Delegate GetLoadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_ZHandler ()
		{
			if (cb_loadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_Z == null)
				cb_loadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_LoadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_Z);
			return cb_loadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_Z;
		}

		/// <summary>
		/// Wraps the Result handle without taking ownership and forwards it with the bool to the
		/// void overload.
		/// </summary>
		static void n_LoadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalnonix.LogAndEvent.Result p0 = GetObject<global::Com.Dalnonix.LogAndEvent.Result> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadLocalDataFile (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the other two overloads, this one returns void in Java, so the managed method
		/// also returns void even though it shares the name.
		/// </summary>
		static IntPtr id_loadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='loadLocalDataFile' and count(parameter)=2 and parameter[1][@type='com.dalnonix.LogAndEvent.Result'] and parameter[2][@type='boolean']]"
		[Register ("loadLocalDataFile", "(Lcom/dalnonix/LogAndEvent/Result;Z)V", "GetLoadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_ZHandler")]
		public virtual unsafe void LoadLocalDataFile (global::Com.Dalnonix.LogAndEvent.Result p0, bool p1)
		{
			if (id_loadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_Z == IntPtr.Zero)
				id_loadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_Z = JNIEnv.GetMethodID (class_ref, "loadLocalDataFile", "(Lcom/dalnonix/LogAndEvent/Result;Z)V");
			// The Result wrapper's handle and the bool fill the two slots; no local reference is
			// created, so none is deleted.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadLocalDataFile_Lcom_dalnonix_LogAndEvent_Result_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadLocalDataFile", "(Lcom/dalnonix/LogAndEvent/Result;Z)V"), __args);
		}

		/// <summary>
		/// Callback slot for refreshRunningExperiments, a void method with no arguments.
		/// </summary>
		static Delegate cb_refreshRunningExperiments;
#pragma warning disable 0169
		static Delegate GetRefreshRunningExperimentsHandler ()
		{
			if (cb_refreshRunningExperiments == null)
				cb_refreshRunningExperiments = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshRunningExperiments);
			return cb_refreshRunningExperiments;
		}

		/// <summary>
		/// Runs the peer's RefreshRunningExperiments so a subclass override handles Java-side
		/// calls.
		/// </summary>
		static void n_RefreshRunningExperiments (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshRunningExperiments ();
		}
#pragma warning restore 0169

		static IntPtr id_refreshRunningExperiments;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='refreshRunningExperiments' and count(parameter)=0]"
		[Register ("refreshRunningExperiments", "()V", "GetRefreshRunningExperimentsHandler")]
		public virtual unsafe void RefreshRunningExperiments ()
		{
			// Cached lookup with signature ()V, then the usual exact-type versus subclass
			// dispatch.
			if (id_refreshRunningExperiments == IntPtr.Zero)
				id_refreshRunningExperiments = JNIEnv.GetMethodID (class_ref, "refreshRunningExperiments", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_refreshRunningExperiments);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshRunningExperiments", "()V"));
		}

		/// <summary>
		/// Callback slot for reloadData, another argument-free void method.
		/// </summary>
		static Delegate cb_reloadData;
#pragma warning disable 0169
		static Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData == null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReloadData);
			return cb_reloadData;
		}

		/// <summary>
		/// Forwards a Java-side reloadData call to the managed peer's virtual ReloadData.
		/// </summary>
		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReloadData ();
		}
#pragma warning restore 0169

		static IntPtr id_reloadData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='reloadData' and count(parameter)=0]"
		[Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			// No arguments and no result, so the only per-call work after the first lookup is the
			// dispatch choice.
			if (id_reloadData == IntPtr.Zero)
				id_reloadData = JNIEnv.GetMethodID (class_ref, "reloadData", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reloadData);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reloadData", "()V"));
		}

		/// <summary>
		/// Callback slot for removeDataFile, which returns a boolean.
		/// </summary>
		static Delegate cb_removeDataFile;
#pragma warning disable 0169
		static Delegate GetRemoveDataFileHandler ()
		{
			if (cb_removeDataFile == null)
				cb_removeDataFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RemoveDataFile);
			return cb_removeDataFile;
		}

		/// <summary>
		/// Returns the override's bool as the Java boolean result.
		/// </summary>
		static bool n_RemoveDataFile (IntPtr jnienv, IntPtr native__this)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveDataFile ();
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_removeDataFile;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='removeDataFile' and count(parameter)=0]"
		[Register ("removeDataFile", "()Z", "GetRemoveDataFileHandler")]
		public virtual unsafe bool RemoveDataFile ()
		{
			// Cached lookup with signature ()Z; the boolean from either call branch is returned
			// without conversion.
			if (id_removeDataFile == IntPtr.Zero)
				id_removeDataFile = JNIEnv.GetMethodID (class_ref, "removeDataFile", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_removeDataFile);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeDataFile", "()Z"));
		}

		/// <summary>
		/// Callback slot for setCustomTag, a void method taking two strings.
		/// </summary>
		static Delegate cb_setCustomTag_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCustomTag_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomTag_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setCustomTag_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCustomTag_Ljava_lang_String_Ljava_lang_String_);
			return cb_setCustomTag_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both caller-owned string handles in order and passes them to the virtual
		/// SetCustomTag.
		/// </summary>
		static void n_SetCustomTag_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomTag (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setCustomTag_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='setCustomTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setCustomTag", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetCustomTag_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCustomTag (string p0, string p1)
		{
			// Cached lookup with signature (Ljava/lang/String;Ljava/lang/String;)V.
			if (id_setCustomTag_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomTag_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomTag", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local string references are created before try and both released in finally. p0
			// goes to slot 0 and p1 to slot 1, following the Java parameter order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCustomTag_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomTag", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback slot for setShouldLoadData(boolean).
		/// </summary>
		static Delegate cb_setShouldLoadData_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldLoadData_ZHandler ()
		{
			if (cb_setShouldLoadData_Z == null)
				cb_setShouldLoadData_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldLoadData_Z);
			return cb_setShouldLoadData_Z;
		}

		/// <summary>
		/// The bool needs no conversion, so the callback only finds the peer and forwards the
		/// value.
		/// </summary>
		static void n_SetShouldLoadData_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetShouldLoadData (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setShouldLoadData_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='setShouldLoadData' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldLoadData", "(Z)V", "GetSetShouldLoadData_ZHandler")]
		public virtual unsafe void SetShouldLoadData (bool p0)
		{
			// Cached lookup with signature (Z)V.
			if (id_setShouldLoadData_Z == IntPtr.Zero)
				id_setShouldLoadData_Z = JNIEnv.GetMethodID (class_ref, "setShouldLoadData", "(Z)V");
			// Single bool slot; no reference is created, so there is no finally block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setShouldLoadData_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldLoadData", "(Z)V"), __args);
		}

		/// <summary>
		/// Callback slot for writeDataFile, which takes one string and returns a boolean.
		/// </summary>
		static Delegate cb_writeDataFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteDataFile_Ljava_lang_String_Handler ()
		{
			if (cb_writeDataFile_Ljava_lang_String_ == null)
				cb_writeDataFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_WriteDataFile_Ljava_lang_String_);
			return cb_writeDataFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the caller-owned string handle and returns the override's bool as the Java
		/// result.
		/// </summary>
		static bool n_WriteDataFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Dalnonix.Core.DalnonixData __this = GetObject<Com.Dalnonix.Core.DalnonixData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteDataFile (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_writeDataFile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalnonix.Core']/class[@name='DalnonixData']/method[@name='writeDataFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("writeDataFile", "(Ljava/lang/String;)Z", "GetWriteDataFile_Ljava_lang_String_Handler")]
		public virtual unsafe bool WriteDataFile (string p0)
		{
			// Cached lookup with signature (Ljava/lang/String;)Z.
			if (id_writeDataFile_Ljava_lang_String_ == IntPtr.Zero)
				id_writeDataFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeDataFile", "(Ljava/lang/String;)Z");
			// p0 becomes a local reference owned here and deleted in finally after the result is
			// stored.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// The exact-type test again picks a virtual call for DalnonixData itself and a
				// nonvirtual call on ThresholdClass for a subclass, keeping base calls from
				// re-entering the override.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_writeDataFile_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeDataFile", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
