/*
 * Exposes a Java scanner-manager class to C# through JNI. Static string properties read constants
 * from the Java class, `Instance` obtains the Java-side object through its static `getInstance`
 * method, and instance members forward settings, beep, scan-start and scan-stop calls to the
 * matching Java methods, returning their boolean, int, string or map results. The Java class
 * handle and the field and method IDs used on the usual call path are resolved on first use and
 * kept in static fields; every lookup goes through `class_ref`. Each instance member chooses at
 * call time between a virtual JNI call, when the object is exactly `ScanManager`, and a nonvirtual
 * call to the Java implementation, when it is a managed subclass. Each instance member also has an
 * `n_` callback and a `Get...Handler` factory, named in its `Register` attribute, through which
 * Java reaches a managed override: JNI handles become managed values, the virtual member runs, and
 * its result is converted back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selteren.Android.Scan {
	/// <summary>
	/// The attribute ties this managed type to the Java class of the given slash-separated name.
	/// `DoNotGenerateAcw` stops the build from producing a Java wrapper class for this type,
	/// because the Java class it names already exists.
	/// </summary>
	[Register ("com/selteren/android/scan/ScanManager", DoNotGenerateAcw=true)]
	public class ScanManager : Java.Lang.Object {
		/// <summary>
		/// Holds the JNI field ID of `ACTION_SEND_SCAN_RESULT`; it stays `IntPtr.Zero` until the
		/// property below is first read, and every later read reuses the resolved ID.
		/// </summary>
		static IntPtr ACTION_SEND_SCAN_RESULT_jfieldId;

		[global::Android.Runtime.Register ("ACTION_SEND_SCAN_RESULT")]
		public static unsafe string ActionSendScanResult {
			get {
				// The ID is resolved by name and by the JNI descriptor `Ljava/lang/String;`. If
				// that name or type does not match the Java class, the failure shows up on the
				// first read of this property, not when the assembly loads.
				if (ACTION_SEND_SCAN_RESULT_jfieldId == IntPtr.Zero)
					ACTION_SEND_SCAN_RESULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTION_SEND_SCAN_RESULT", "Ljava/lang/String;");
				// The field's value is fetched from Java on each read; only the field ID is kept.
				// A change made on the Java side is therefore seen by the next read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTION_SEND_SCAN_RESULT_jfieldId);
				// `GetStaticObjectField` returns a JNI local reference. `TransferLocalRef` lets
				// `GetString` release that reference once the characters are copied into a managed
				// string, so repeated reads in a long-lived thread do not fill the local reference
				// table.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for `EXTRA_SCAN_BARCODE`; it follows the same lazy lookup as the other
		/// static-field caches in this class.
		/// </summary>
		static IntPtr EXTRA_SCAN_BARCODE_jfieldId;

		[global::Android.Runtime.Register ("EXTRA_SCAN_BARCODE")]
		public static unsafe string ExtraScanBarcode {
			get {
				// Looks up the field ID once against `class_ref`, using the same String descriptor
				// as the other constants.
				if (EXTRA_SCAN_BARCODE_jfieldId == IntPtr.Zero)
					EXTRA_SCAN_BARCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTRA_SCAN_BARCODE", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXTRA_SCAN_BARCODE_jfieldId);
				// Converts the Java string to managed and frees the local reference in the same
				// step.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for `EXTRA_SCAN_BARCODE_SEC`, a separate Java static field from
		/// `EXTRA_SCAN_BARCODE`, with its own ID.
		/// </summary>
		static IntPtr EXTRA_SCAN_BARCODE_SEC_jfieldId;

		[global::Android.Runtime.Register ("EXTRA_SCAN_BARCODE_SEC")]
		public static unsafe string ExtraScanBarcodeSec {
			get {
				if (EXTRA_SCAN_BARCODE_SEC_jfieldId == IntPtr.Zero)
					EXTRA_SCAN_BARCODE_SEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTRA_SCAN_BARCODE_SEC", "Ljava/lang/String;");
				// Read through `class_ref` on every access, like the other constant properties, so
				// no managed copy of the value is kept between calls.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXTRA_SCAN_BARCODE_SEC_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for `EXTRA_SCAN_RESULT_ONE_BYTES`; the property below returns the string
		/// stored in that Java field, not any byte data.
		/// </summary>
		static IntPtr EXTRA_SCAN_RESULT_ONE_BYTES_jfieldId;

		[global::Android.Runtime.Register ("EXTRA_SCAN_RESULT_ONE_BYTES")]
		public static unsafe string ExtraScanResultOneBytes {
			get {
				if (EXTRA_SCAN_RESULT_ONE_BYTES_jfieldId == IntPtr.Zero)
					EXTRA_SCAN_RESULT_ONE_BYTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTRA_SCAN_RESULT_ONE_BYTES", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXTRA_SCAN_RESULT_ONE_BYTES_jfieldId);
				// The local reference from the field read is handed to `GetString`, which releases
				// it after copying.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for `EXTRA_SCAN_RESULT_TWO_BYTES`, resolved on first read of
		/// `ExtraScanResultTwoBytes`.
		/// </summary>
		static IntPtr EXTRA_SCAN_RESULT_TWO_BYTES_jfieldId;

		[global::Android.Runtime.Register ("EXTRA_SCAN_RESULT_TWO_BYTES")]
		public static unsafe string ExtraScanResultTwoBytes {
			get {
				if (EXTRA_SCAN_RESULT_TWO_BYTES_jfieldId == IntPtr.Zero)
					EXTRA_SCAN_RESULT_TWO_BYTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTRA_SCAN_RESULT_TWO_BYTES", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXTRA_SCAN_RESULT_TWO_BYTES_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for `EXTRA_SCAN_SPAN_TIME`; like the others, the property typed as
		/// string reads a `java.lang.String` field.
		/// </summary>
		static IntPtr EXTRA_SCAN_SPAN_TIME_jfieldId;

		[global::Android.Runtime.Register ("EXTRA_SCAN_SPAN_TIME")]
		public static unsafe string ExtraScanSpanTime {
			get {
				if (EXTRA_SCAN_SPAN_TIME_jfieldId == IntPtr.Zero)
					EXTRA_SCAN_SPAN_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTRA_SCAN_SPAN_TIME", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXTRA_SCAN_SPAN_TIME_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for `EXTRA_SCAN_STATE`, the last of the static string constants exposed
		/// here.
		/// </summary>
		static IntPtr EXTRA_SCAN_STATE_jfieldId;

		[global::Android.Runtime.Register ("EXTRA_SCAN_STATE")]
		public static unsafe string ExtraScanState {
			get {
				if (EXTRA_SCAN_STATE_jfieldId == IntPtr.Zero)
					EXTRA_SCAN_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTRA_SCAN_STATE", "Ljava/lang/String;");
				// Each constant getter follows the same three steps: resolve the ID once, read the
				// static object field, then convert it and release the reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXTRA_SCAN_STATE_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled in by `JNIEnv.FindClass` the first time `class_ref` is read. Because it is passed
		/// by `ref`, later reads return the stored handle without another class lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class handle against which all static field IDs, method IDs and static calls in this
		/// type are resolved, and which `ThresholdClass` returns for nonvirtual calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The class name uses JNI's slash form and must match the name in the `Register`
				// attribute on the type.
				return JNIEnv.FindClass ("com/selteren/android/scan/ScanManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies the nonvirtual calls below target when the
		/// managed object is a subclass of `ScanManager`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against `GetType()` in each instance member. Equality means the object is
		/// exactly `ScanManager`, so an ordinary virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ScanManager); }
		}

		/// <summary>
		/// Used by the runtime when wrapping an existing Java object, for example the object
		/// returned by `getInstance` in `Instance`. The `transfer` argument says whether the
		/// wrapper takes over the JNI reference it is given.
		/// </summary>
		protected ScanManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached static method ID of `getInstance`, resolved on the first read of `Instance`.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe global::Com.Selteren.Android.Scan.ScanManager Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/selteren/android/scan/ScanManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/selteren/android/scan/ScanManager;");
				try {
					// `getInstance` is called as a static Java method, so there is no virtual or
					// nonvirtual branch here. `GetObject` wraps the returned local reference as a
					// `ScanManager` and, with `TransferLocalRef`, takes responsibility for
					// releasing it.
					return global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for `getScanSettings`, so it is built once and stays
		/// referenced for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getScanSettings;
		/// <summary>
		/// Cached method ID of `getScanSettings()`, used on the virtual path of `ScanSettings`.
		/// </summary>
		static IntPtr id_getScanSettings;
		/// <summary>
		/// Entry point Java uses when a managed subclass overrides `ScanSettings`. `DoNotTransfer`
		/// is used because the reference to the Java object belongs to the Java caller, not to this
		/// callback.
		/// </summary>
		static IntPtr n_GetScanSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary returned by the override is turned into a Java `Map` local
			// reference, which is what the `()Ljava/util/Map;` signature requires Java to receive.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ScanSettings);
		}
		/// <summary>
		/// The name of this method is the third argument of the `Register` attribute on
		/// `ScanSettings`, which is how the runtime finds it. It builds the delegate only when
		/// `cb_getScanSettings` is still null.
		/// </summary>
		static Delegate GetGetScanSettingsHandler ()
		{
			if (cb_getScanSettings == null)
				cb_getScanSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScanSettings);
			return cb_getScanSettings;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='getScanSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getScanSettings", "()Ljava/util/Map;", "GetGetScanSettingsHandler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ScanSettings {
			get {
				// The method ID is resolved from `class_ref` once and reused by every later call
				// on the virtual path.
				if (id_getScanSettings == IntPtr.Zero)
					id_getScanSettings = JNIEnv.GetMethodID (class_ref, "getScanSettings", "()Ljava/util/Map;");
				try {

					// Example: for a subclass `MyScanManager : ScanManager` whose override calls
					// `base.ScanSettings`, `GetType()` differs from `ThresholdType`. The
					// nonvirtual call then runs Java's own `getScanSettings`, instead of Java's
					// virtual dispatch, which would route back into the override through
					// `n_GetScanSettings` and recurse. The nonvirtual branch resolves its method
					// ID on every call rather than caching it.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getScanSettings), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScanSettings", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the `getScannerModel` callback, filled on the first
		/// `GetGetScannerModelHandler` call.
		/// </summary>
		static Delegate cb_getScannerModel;
		static IntPtr id_getScannerModel;
		static IntPtr n_GetScannerModel (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java `this` without taking ownership, then asks the managed object,
			// possibly an override, for the model string.
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `NewString` creates a new Java string holding the managed result, returned to Java
			// as a local reference.
			return JNIEnv.NewString (__this.ScannerModel);
		}
		static Delegate GetGetScannerModelHandler ()
		{
			if (cb_getScannerModel == null)
				cb_getScannerModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScannerModel);
			return cb_getScannerModel;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='getScannerModel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getScannerModel", "()Ljava/lang/String;", "GetGetScannerModelHandler")]
		public virtual unsafe string ScannerModel {
			get {
				// The descriptor `()Ljava/lang/String;` means a string result with no parameters;
				// it must stay identical to the one in the `Register` attribute and in the
				// nonvirtual lookup.
				if (id_getScannerModel == IntPtr.Zero)
					id_getScannerModel = JNIEnv.GetMethodID (class_ref, "getScannerModel", "()Ljava/lang/String;");
				try {

					// Either branch yields a Java string local reference, which `GetString`
					// converts and then releases because of `TransferLocalRef`.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getScannerModel), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScannerModel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the `getScannerType` callback, whose delegate type ends in `int`
		/// rather than `IntPtr`.
		/// </summary>
		static Delegate cb_getScannerType;
		static IntPtr id_getScannerType;
		static int n_GetScannerType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An `int` result needs no handle conversion, so the callback returns the managed
			// value as is.
			return __this.ScannerType;
		}
		static Delegate GetGetScannerTypeHandler ()
		{
			if (cb_getScannerType == null)
				cb_getScannerType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScannerType);
			return cb_getScannerType;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='getScannerType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getScannerType", "()I", "GetGetScannerTypeHandler")]
		public virtual unsafe int ScannerType {
			get {
				if (id_getScannerType == IntPtr.Zero)
					id_getScannerType = JNIEnv.GetMethodID (class_ref, "getScannerType", "()I");
				try {

					// `CallIntMethod` and `CallNonvirtualIntMethod` return the Java value
					// directly, with no reference to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getScannerType);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScannerType", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the `getScannerVersion` callback.
		/// </summary>
		static Delegate cb_getScannerVersion;
		static IntPtr id_getScannerVersion;
		static IntPtr n_GetScannerVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The version string from the managed member is copied into a new Java string for the
			// Java caller.
			return JNIEnv.NewString (__this.ScannerVersion);
		}
		static Delegate GetGetScannerVersionHandler ()
		{
			if (cb_getScannerVersion == null)
				cb_getScannerVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScannerVersion);
			return cb_getScannerVersion;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='getScannerVersion' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getScannerVersion", "()Ljava/lang/String;", "GetGetScannerVersionHandler")]
		public virtual unsafe string ScannerVersion {
			get {
				if (id_getScannerVersion == IntPtr.Zero)
					id_getScannerVersion = JNIEnv.GetMethodID (class_ref, "getScannerVersion", "()Ljava/lang/String;");
				try {

					// Same string-returning pattern as `ScannerModel`, against the
					// `getScannerVersion` method ID.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getScannerVersion), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScannerVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the `disableBeep` callback; the delegate type takes only the JNI
		/// environment and `this` and returns `bool`.
		/// </summary>
		static Delegate cb_disableBeep;
		static IntPtr id_disableBeep;
		static bool n_DisableBeep (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JNI boolean result maps to C# `bool`, so no conversion step is needed on the way
			// back.
			return __this.DisableBeep ();
		}
		static Delegate GetDisableBeepHandler ()
		{
			if (cb_disableBeep == null)
				cb_disableBeep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DisableBeep);
			return cb_disableBeep;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='disableBeep' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disableBeep", "()Z", "GetDisableBeepHandler")]
		public virtual unsafe bool DisableBeep ()
		{
			// `()Z` is the JNI descriptor for a no-argument method returning a Java `boolean`.
			if (id_disableBeep == IntPtr.Zero)
				id_disableBeep = JNIEnv.GetMethodID (class_ref, "disableBeep", "()Z");
			try {

				// The `bool` returned to the caller is the Java method's return value, passed
				// through without interpretation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_disableBeep);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableBeep", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `enableBeep` callback, kept apart from the `disableBeep` one
		/// because each Java method has its own registration.
		/// </summary>
		static Delegate cb_enableBeep;
		static IntPtr id_enableBeep;
		static bool n_EnableBeep (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableBeep ();
		}
		static Delegate GetEnableBeepHandler ()
		{
			if (cb_enableBeep == null)
				cb_enableBeep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EnableBeep);
			return cb_enableBeep;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='enableBeep' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableBeep", "()Z", "GetEnableBeepHandler")]
		public virtual unsafe bool EnableBeep ()
		{
			// `enableBeep` is resolved under its own ID field, so a call to `DisableBeep` never
			// fills this cache.
			if (id_enableBeep == IntPtr.Zero)
				id_enableBeep = JNIEnv.GetMethodID (class_ref, "enableBeep", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_enableBeep);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableBeep", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the three-string `getScanerSetting` callback. The name encodes the
		/// JNI parameter types, so other overloads of the same Java method would not share it.
		/// </summary>
		static Delegate cb_getScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Receives the three Java string arguments as raw handles, alongside the JNI environment
		/// and `this`.
		/// </summary>
		static IntPtr n_GetScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument is copied into a managed string with `DoNotTransfer`, because the Java
			// caller still owns those references.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetScanerSetting (p0, p1, p2);
			// The managed result is returned to Java as a newly created Java string.
			return JNIEnv.NewString (__ret);
		}
		static Delegate GetGetScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_getScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='getScanerSetting' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getScanerSetting", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetScanerSetting (string p0, string p1, string p2)
		{
			if (id_getScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getScanerSetting", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Each managed argument becomes a new Java string local reference before the call, in
			// the order that matches the three `Ljava/lang/String;` entries in the descriptor.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The argument array is allocated on the stack and is valid only while this method
				// runs, which is long enough because the JNI call completes before returning.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				string __ret;
				// The returned Java string is converted to managed and its local reference freed
				// in the same expression, in either branch.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getScanerSetting_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScanerSetting", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The three argument references are deleted in `finally`, so they are released
				// whether the Java call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the `setAutoNewLineEnable` callback, which takes a single `bool`
		/// after the JNI environment and `this`.
		/// </summary>
		static Delegate cb_setAutoNewLineEnable_Z;
		static IntPtr id_setAutoNewLineEnable_Z;
		static bool n_SetAutoNewLineEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The `bool` arrives already converted, so it is passed straight to the possibly
			// overridden managed method.
			return __this.SetAutoNewLineEnable (p0);
		}
		static Delegate GetSetAutoNewLineEnable_ZHandler ()
		{
			if (cb_setAutoNewLineEnable_Z == null)
				cb_setAutoNewLineEnable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetAutoNewLineEnable_Z);
			return cb_setAutoNewLineEnable_Z;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setAutoNewLineEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAutoNewLineEnable", "(Z)Z", "GetSetAutoNewLineEnable_ZHandler")]
		public virtual unsafe bool SetAutoNewLineEnable (bool p0)
		{
			if (id_setAutoNewLineEnable_Z == IntPtr.Zero)
				id_setAutoNewLineEnable_Z = JNIEnv.GetMethodID (class_ref, "setAutoNewLineEnable", "(Z)Z");
			try {
				// One stack slot holds the single `boolean` argument; primitives need no local
				// reference and so no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Result and dispatch follow the same rule as every other instance member: virtual
				// when the object is exactly `ScanManager`, nonvirtual to the Java body otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setAutoNewLineEnable_Z, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoNewLineEnable", "(Z)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the three-string `setCodeParam` callback, which returns `bool` rather
		/// than a string.
		/// </summary>
		static Delegate cb_setCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static bool n_SetCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The three strings are copied from Java before the managed call, and its `bool`
			// result goes back unchanged.
			bool __ret = __this.SetCodeParam (p0, p1, p2);
			return __ret;
		}
		static Delegate GetSetCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setCodeParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCodeParam", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetSetCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetCodeParam (string p0, string p1, string p2)
		{
			if (id_setCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCodeParam", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z");
			// As in `GetScanerSetting`, the three strings become Java local references that are
			// released in `finally`.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				bool __ret;
				// Only the return conversion differs from `GetScanerSetting`: a Java `boolean`
				// needs no release step.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_setCodeParam_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCodeParam", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the `setEmulateOutputIntervalTime` callback, which takes a `long`.
		/// </summary>
		static Delegate cb_setEmulateOutputIntervalTime_J;
		static IntPtr id_setEmulateOutputIntervalTime_J;
		static bool n_SetEmulateOutputIntervalTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetEmulateOutputIntervalTime (p0);
		}
		static Delegate GetSetEmulateOutputIntervalTime_JHandler ()
		{
			if (cb_setEmulateOutputIntervalTime_J == null)
				cb_setEmulateOutputIntervalTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_SetEmulateOutputIntervalTime_J);
			return cb_setEmulateOutputIntervalTime_J;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setEmulateOutputIntervalTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setEmulateOutputIntervalTime", "(J)Z", "GetSetEmulateOutputIntervalTime_JHandler")]
		public virtual unsafe bool SetEmulateOutputIntervalTime (long p0)
		{
			// The `J` in `(J)Z` is JNI's code for Java `long`, which matches C#'s 64-bit `long`,
			// so the value passes through unchanged.
			if (id_setEmulateOutputIntervalTime_J == IntPtr.Zero)
				id_setEmulateOutputIntervalTime_J = JNIEnv.GetMethodID (class_ref, "setEmulateOutputIntervalTime", "(J)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setEmulateOutputIntervalTime_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEmulateOutputIntervalTime", "(J)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setNonRepeatTimeOunt` callback, using the same `long`
		/// marshalling as the other interval and timeout setters.
		/// </summary>
		static Delegate cb_setNonRepeatTimeOunt_J;
		static IntPtr id_setNonRepeatTimeOunt_J;
		static bool n_SetNonRepeatTimeOunt_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetNonRepeatTimeOunt (p0);
		}
		static Delegate GetSetNonRepeatTimeOunt_JHandler ()
		{
			if (cb_setNonRepeatTimeOunt_J == null)
				cb_setNonRepeatTimeOunt_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_SetNonRepeatTimeOunt_J);
			return cb_setNonRepeatTimeOunt_J;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setNonRepeatTimeOunt' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setNonRepeatTimeOunt", "(J)Z", "GetSetNonRepeatTimeOunt_JHandler")]
		public virtual unsafe bool SetNonRepeatTimeOunt (long p0)
		{
			// Resolved by the exact Java method name `setNonRepeatTimeOunt`; the managed name must
			// keep that spelling to match the binding.
			if (id_setNonRepeatTimeOunt_J == IntPtr.Zero)
				id_setNonRepeatTimeOunt_J = JNIEnv.GetMethodID (class_ref, "setNonRepeatTimeOunt", "(J)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setNonRepeatTimeOunt_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNonRepeatTimeOunt", "(J)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setOutpuMode` callback, which takes a Java `int`.
		/// </summary>
		static Delegate cb_setOutpuMode_I;
		static IntPtr id_setOutpuMode_I;
		static bool n_SetOutpuMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetOutpuMode (p0);
		}
		static Delegate GetSetOutpuMode_IHandler ()
		{
			if (cb_setOutpuMode_I == null)
				cb_setOutpuMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetOutpuMode_I);
			return cb_setOutpuMode_I;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setOutpuMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setOutpuMode", "(I)Z", "GetSetOutpuMode_IHandler")]
		public virtual unsafe bool SetOutpuMode (int p0)
		{
			// `(I)Z` marks one `int` parameter and a `boolean` result; the integer is forwarded as
			// given, with no range check here.
			if (id_setOutpuMode_I == IntPtr.Zero)
				id_setOutpuMode_I = JNIEnv.GetMethodID (class_ref, "setOutpuMode", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setOutpuMode_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOutpuMode", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setOutputRecoverable` callback.
		/// </summary>
		static Delegate cb_setOutputRecoverable_Z;
		static IntPtr id_setOutputRecoverable_Z;
		static bool n_SetOutputRecoverable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetOutputRecoverable (p0);
		}
		static Delegate GetSetOutputRecoverable_ZHandler ()
		{
			if (cb_setOutputRecoverable_Z == null)
				cb_setOutputRecoverable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetOutputRecoverable_Z);
			return cb_setOutputRecoverable_Z;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setOutputRecoverable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setOutputRecoverable", "(Z)Z", "GetSetOutputRecoverable_ZHandler")]
		public virtual unsafe bool SetOutputRecoverable (bool p0)
		{
			// Same single-`boolean` pattern as `SetAutoNewLineEnable`, against the
			// `setOutputRecoverable` method.
			if (id_setOutputRecoverable_Z == IntPtr.Zero)
				id_setOutputRecoverable_Z = JNIEnv.GetMethodID (class_ref, "setOutputRecoverable", "(Z)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setOutputRecoverable_Z, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOutputRecoverable", "(Z)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the one-string `setPrefix` callback.
		/// </summary>
		static Delegate cb_setPrefix_Ljava_lang_String_;
		static IntPtr id_setPrefix_Ljava_lang_String_;
		static bool n_SetPrefix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The prefix is copied from the Java string without taking over its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetPrefix (p0);
			return __ret;
		}
		static Delegate GetSetPrefix_Ljava_lang_String_Handler ()
		{
			if (cb_setPrefix_Ljava_lang_String_ == null)
				cb_setPrefix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetPrefix_Ljava_lang_String_);
			return cb_setPrefix_Ljava_lang_String_;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setPrefix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPrefix", "(Ljava/lang/String;)Z", "GetSetPrefix_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetPrefix (string p0)
		{
			if (id_setPrefix_Ljava_lang_String_ == IntPtr.Zero)
				id_setPrefix_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPrefix", "(Ljava/lang/String;)Z");
			// The managed string is turned into a Java local reference before the `try`, so the
			// `finally` below always has a reference to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_setPrefix_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrefix", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Releases the argument string reference after the call, even if the call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the `setPrefixEnable` callback, separate from the one for
		/// `setPrefix`.
		/// </summary>
		static Delegate cb_setPrefixEnable_Z;
		static IntPtr id_setPrefixEnable_Z;
		static bool n_SetPrefixEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetPrefixEnable (p0);
		}
		static Delegate GetSetPrefixEnable_ZHandler ()
		{
			if (cb_setPrefixEnable_Z == null)
				cb_setPrefixEnable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetPrefixEnable_Z);
			return cb_setPrefixEnable_Z;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setPrefixEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setPrefixEnable", "(Z)Z", "GetSetPrefixEnable_ZHandler")]
		public virtual unsafe bool SetPrefixEnable (bool p0)
		{
			if (id_setPrefixEnable_Z == IntPtr.Zero)
				id_setPrefixEnable_Z = JNIEnv.GetMethodID (class_ref, "setPrefixEnable", "(Z)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setPrefixEnable_Z, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrefixEnable", "(Z)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setReplaceContent` callback, which receives a Java `Map`.
		/// </summary>
		static Delegate cb_setReplaceContent_Ljava_util_Map_;
		static IntPtr id_setReplaceContent_Ljava_util_Map_;
		static bool n_SetReplaceContent_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `FromJniHandle` with `DoNotTransfer` wraps the Java map as a string-to-string
			// dictionary without taking over the caller's reference.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetReplaceContent (p0);
			return __ret;
		}
		static Delegate GetSetReplaceContent_Ljava_util_Map_Handler ()
		{
			if (cb_setReplaceContent_Ljava_util_Map_ == null)
				cb_setReplaceContent_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetReplaceContent_Ljava_util_Map_);
			return cb_setReplaceContent_Ljava_util_Map_;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setReplaceContent' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("setReplaceContent", "(Ljava/util/Map;)Z", "GetSetReplaceContent_Ljava_util_Map_Handler")]
		public virtual unsafe bool SetReplaceContent (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setReplaceContent_Ljava_util_Map_ == IntPtr.Zero)
				id_setReplaceContent_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setReplaceContent", "(Ljava/util/Map;)Z");
			// `ToLocalJniHandle` yields a Java `Map` local reference for the dictionary, which the
			// `finally` block deletes after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// The map is passed as an object reference in the single `JValue` slot, matching
				// `(Ljava/util/Map;)Z`.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_setReplaceContent_Ljava_util_Map_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReplaceContent", "(Ljava/util/Map;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the `setScanEnable` callback.
		/// </summary>
		static Delegate cb_setScanEnable_Z;
		static IntPtr id_setScanEnable_Z;
		static bool n_SetScanEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetScanEnable (p0);
		}
		static Delegate GetSetScanEnable_ZHandler ()
		{
			if (cb_setScanEnable_Z == null)
				cb_setScanEnable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetScanEnable_Z);
			return cb_setScanEnable_Z;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setScanEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setScanEnable", "(Z)Z", "GetSetScanEnable_ZHandler")]
		public virtual unsafe bool SetScanEnable (bool p0)
		{
			// One more single-`boolean` setter; its ID cache belongs to `setScanEnable` alone.
			if (id_setScanEnable_Z == IntPtr.Zero)
				id_setScanEnable_Z = JNIEnv.GetMethodID (class_ref, "setScanEnable", "(Z)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setScanEnable_Z, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanEnable", "(Z)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setScanEncode` callback, which takes an `int`.
		/// </summary>
		static Delegate cb_setScanEncode_I;
		static IntPtr id_setScanEncode_I;
		static bool n_SetScanEncode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetScanEncode (p0);
		}
		static Delegate GetSetScanEncode_IHandler ()
		{
			if (cb_setScanEncode_I == null)
				cb_setScanEncode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetScanEncode_I);
			return cb_setScanEncode_I;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setScanEncode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setScanEncode", "(I)Z", "GetSetScanEncode_IHandler")]
		public virtual unsafe bool SetScanEncode (int p0)
		{
			// The integer argument is forwarded unchanged through the one-element `JValue` array.
			if (id_setScanEncode_I == IntPtr.Zero)
				id_setScanEncode_I = JNIEnv.GetMethodID (class_ref, "setScanEncode", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setScanEncode_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanEncode", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setScanIntervalTime` callback, which takes a `long`.
		/// </summary>
		static Delegate cb_setScanIntervalTime_J;
		static IntPtr id_setScanIntervalTime_J;
		static bool n_SetScanIntervalTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetScanIntervalTime (p0);
		}
		static Delegate GetSetScanIntervalTime_JHandler ()
		{
			if (cb_setScanIntervalTime_J == null)
				cb_setScanIntervalTime_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_SetScanIntervalTime_J);
			return cb_setScanIntervalTime_J;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setScanIntervalTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setScanIntervalTime", "(J)Z", "GetSetScanIntervalTime_JHandler")]
		public virtual unsafe bool SetScanIntervalTime (long p0)
		{
			// Uses the `(J)Z` signature shared with the other `long` setters, each under its own
			// method name and ID.
			if (id_setScanIntervalTime_J == IntPtr.Zero)
				id_setScanIntervalTime_J = JNIEnv.GetMethodID (class_ref, "setScanIntervalTime", "(J)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setScanIntervalTime_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanIntervalTime", "(J)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setScanMode` callback, which takes an `int`.
		/// </summary>
		static Delegate cb_setScanMode_I;
		static IntPtr id_setScanMode_I;
		static bool n_SetScanMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetScanMode (p0);
		}
		static Delegate GetSetScanMode_IHandler ()
		{
			if (cb_setScanMode_I == null)
				cb_setScanMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetScanMode_I);
			return cb_setScanMode_I;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setScanMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setScanMode", "(I)Z", "GetSetScanMode_IHandler")]
		public virtual unsafe bool SetScanMode (int p0)
		{
			// Same `int`-argument pattern as `SetScanEncode` and `SetOutpuMode`.
			if (id_setScanMode_I == IntPtr.Zero)
				id_setScanMode_I = JNIEnv.GetMethodID (class_ref, "setScanMode", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setScanMode_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanMode", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setScanPromptLEDEnable` callback.
		/// </summary>
		static Delegate cb_setScanPromptLEDEnable_Z;
		static IntPtr id_setScanPromptLEDEnable_Z;
		static bool n_SetScanPromptLEDEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetScanPromptLEDEnable (p0);
		}
		static Delegate GetSetScanPromptLEDEnable_ZHandler ()
		{
			if (cb_setScanPromptLEDEnable_Z == null)
				cb_setScanPromptLEDEnable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetScanPromptLEDEnable_Z);
			return cb_setScanPromptLEDEnable_Z;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setScanPromptLEDEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setScanPromptLEDEnable", "(Z)Z", "GetSetScanPromptLEDEnable_ZHandler")]
		public virtual unsafe bool SetScanPromptLEDEnable (bool p0)
		{
			// Single-`boolean` setter; the Java result is returned as is.
			if (id_setScanPromptLEDEnable_Z == IntPtr.Zero)
				id_setScanPromptLEDEnable_Z = JNIEnv.GetMethodID (class_ref, "setScanPromptLEDEnable", "(Z)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setScanPromptLEDEnable_Z, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanPromptLEDEnable", "(Z)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setScanPromptVibrateEnable` callback.
		/// </summary>
		static Delegate cb_setScanPromptVibrateEnable_Z;
		static IntPtr id_setScanPromptVibrateEnable_Z;
		static bool n_SetScanPromptVibrateEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetScanPromptVibrateEnable (p0);
		}
		static Delegate GetSetScanPromptVibrateEnable_ZHandler ()
		{
			if (cb_setScanPromptVibrateEnable_Z == null)
				cb_setScanPromptVibrateEnable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetScanPromptVibrateEnable_Z);
			return cb_setScanPromptVibrateEnable_Z;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setScanPromptVibrateEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setScanPromptVibrateEnable", "(Z)Z", "GetSetScanPromptVibrateEnable_ZHandler")]
		public virtual unsafe bool SetScanPromptVibrateEnable (bool p0)
		{
			// Resolved under its own name, so it does not share an ID with
			// `setScanPromptLEDEnable` even though the signatures match.
			if (id_setScanPromptVibrateEnable_Z == IntPtr.Zero)
				id_setScanPromptVibrateEnable_Z = JNIEnv.GetMethodID (class_ref, "setScanPromptVibrateEnable", "(Z)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setScanPromptVibrateEnable_Z, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanPromptVibrateEnable", "(Z)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setScanTimeout` callback, which takes a `long`.
		/// </summary>
		static Delegate cb_setScanTimeout_J;
		static IntPtr id_setScanTimeout_J;
		static bool n_SetScanTimeout_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetScanTimeout (p0);
		}
		static Delegate GetSetScanTimeout_JHandler ()
		{
			if (cb_setScanTimeout_J == null)
				cb_setScanTimeout_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_SetScanTimeout_J);
			return cb_setScanTimeout_J;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setScanTimeout' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setScanTimeout", "(J)Z", "GetSetScanTimeout_JHandler")]
		public virtual unsafe bool SetScanTimeout (long p0)
		{
			// The `long` goes to Java as given; what unit or range it means is not checked here.
			if (id_setScanTimeout_J == IntPtr.Zero)
				id_setScanTimeout_J = JNIEnv.GetMethodID (class_ref, "setScanTimeout", "(J)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setScanTimeout_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScanTimeout", "(J)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setSubResutLimits` callback, the only member here that passes an
		/// array.
		/// </summary>
		static Delegate cb_setSubResutLimits_arrayI;
		static IntPtr id_setSubResutLimits_arrayI;
		static bool n_SetSubResutLimits_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `GetArray` copies the Java `int[]` into a new managed array, so the managed override
			// works on a copy, not on Java's memory.
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			bool __ret = __this.SetSubResutLimits (p0);
			// Copies the managed array back into the Java array after the override returns, so
			// changes it made reach the Java caller. For example, Java passes {1,2}, the override
			// sets element 0 to 5, and the Java caller then sees {5,2}. When Java passes null
			// there is nothing to copy back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		static Delegate GetSetSubResutLimits_arrayIHandler ()
		{
			if (cb_setSubResutLimits_arrayI == null)
				cb_setSubResutLimits_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetSubResutLimits_arrayI);
			return cb_setSubResutLimits_arrayI;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setSubResutLimits' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("setSubResutLimits", "([I)Z", "GetSetSubResutLimits_arrayIHandler")]
		public virtual unsafe bool SetSubResutLimits (int[] p0)
		{
			if (id_setSubResutLimits_arrayI == IntPtr.Zero)
				id_setSubResutLimits_arrayI = JNIEnv.GetMethodID (class_ref, "setSubResutLimits", "([I)Z");
			// `NewArray` copies the managed `int[]` into a new Java `int[]` local reference for
			// the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_setSubResutLimits_arrayI, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSubResutLimits", "([I)Z"), __args);
				return __ret;
			} finally {
				// The copy-back and the reference release happen only when the caller passed an
				// array; with a null `p0` both are skipped.
				if (p0 != null) {
					// Writes any changes Java made back into the caller's array. For example, if
					// the caller passes {3,4} and the Java method stores 7 at index 1, `p0` holds
					// {3,7} after the call returns.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the one-string `setSuffix` callback.
		/// </summary>
		static Delegate cb_setSuffix_Ljava_lang_String_;
		static IntPtr id_setSuffix_Ljava_lang_String_;
		static bool n_SetSuffix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSuffix (p0);
			return __ret;
		}
		static Delegate GetSetSuffix_Ljava_lang_String_Handler ()
		{
			if (cb_setSuffix_Ljava_lang_String_ == null)
				cb_setSuffix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetSuffix_Ljava_lang_String_);
			return cb_setSuffix_Ljava_lang_String_;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setSuffix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSuffix", "(Ljava/lang/String;)Z", "GetSetSuffix_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetSuffix (string p0)
		{
			if (id_setSuffix_Ljava_lang_String_ == IntPtr.Zero)
				id_setSuffix_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSuffix", "(Ljava/lang/String;)Z");
			// The suffix string becomes a Java local reference here and is deleted in `finally`
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_setSuffix_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffix", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the `setSuffixEnable` callback.
		/// </summary>
		static Delegate cb_setSuffixEnable_Z;
		static IntPtr id_setSuffixEnable_Z;
		static bool n_SetSuffixEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetSuffixEnable (p0);
		}
		static Delegate GetSetSuffixEnable_ZHandler ()
		{
			if (cb_setSuffixEnable_Z == null)
				cb_setSuffixEnable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetSuffixEnable_Z);
			return cb_setSuffixEnable_Z;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setSuffixEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setSuffixEnable", "(Z)Z", "GetSetSuffixEnable_ZHandler")]
		public virtual unsafe bool SetSuffixEnable (bool p0)
		{
			// Single-`boolean` setter, in the same form as `SetPrefixEnable`.
			if (id_setSuffixEnable_Z == IntPtr.Zero)
				id_setSuffixEnable_Z = JNIEnv.GetMethodID (class_ref, "setSuffixEnable", "(Z)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setSuffixEnable_Z, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixEnable", "(Z)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `setTriggerEnable` callback, which mixes a string handle with a
		/// `bool`.
		/// </summary>
		static Delegate cb_setTriggerEnable_Ljava_lang_String_Z;
		static IntPtr id_setTriggerEnable_Ljava_lang_String_Z;
		static bool n_SetTriggerEnable_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the string needs converting; the `bool` `p1` arrives already marshalled.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetTriggerEnable (p0, p1);
			return __ret;
		}
		static Delegate GetSetTriggerEnable_Ljava_lang_String_ZHandler ()
		{
			if (cb_setTriggerEnable_Ljava_lang_String_Z == null)
				cb_setTriggerEnable_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_SetTriggerEnable_Ljava_lang_String_Z);
			return cb_setTriggerEnable_Ljava_lang_String_Z;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='setTriggerEnable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setTriggerEnable", "(Ljava/lang/String;Z)Z", "GetSetTriggerEnable_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool SetTriggerEnable (string p0, bool p1)
		{
			if (id_setTriggerEnable_Ljava_lang_String_Z == IntPtr.Zero)
				id_setTriggerEnable_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setTriggerEnable", "(Ljava/lang/String;Z)Z");
			// Only the string argument needs a Java reference, so it is the only one released in
			// `finally`.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots are needed: the string reference first and the `boolean` second, in
				// the order given by `(Ljava/lang/String;Z)Z`.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_setTriggerEnable_Ljava_lang_String_Z, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTriggerEnable", "(Ljava/lang/String;Z)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument `startScan` callback.
		/// </summary>
		static Delegate cb_startScan;
		static IntPtr id_startScan;
		/// <summary>
		/// Java calls this when a managed subclass overrides the parameterless `StartScan`.
		/// </summary>
		static bool n_StartScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartScan ();
		}
		static Delegate GetStartScanHandler ()
		{
			if (cb_startScan == null)
				cb_startScan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartScan);
			return cb_startScan;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='startScan' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startScan", "()Z", "GetStartScanHandler")]
		public virtual unsafe bool StartScan ()
		{
			// The two `StartScan` overloads share a Java name, so JNI tells them apart by
			// descriptor: this one uses `()Z`, the other `(J)Z`, and each has its own ID field.
			if (id_startScan == IntPtr.Zero)
				id_startScan = JNIEnv.GetMethodID (class_ref, "startScan", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_startScan);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startScan", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `startScan(long)` callback, kept separate from the no-argument
		/// one because their registrations differ.
		/// </summary>
		static Delegate cb_startScan_J;
		static IntPtr id_startScan_J;
		static bool n_StartScan_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the `long` overload, which C# overload resolution picks by the argument type.
			return __this.StartScan (p0);
		}
		static Delegate GetStartScan_JHandler ()
		{
			if (cb_startScan_J == null)
				cb_startScan_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_StartScan_J);
			return cb_startScan_J;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='startScan' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("startScan", "(J)Z", "GetStartScan_JHandler")]
		public virtual unsafe bool StartScan (long p0)
		{
			// Resolved with the `(J)Z` descriptor; using `()Z` here would bind to the
			// parameterless Java method instead.
			if (id_startScan_J == IntPtr.Zero)
				id_startScan_J = JNIEnv.GetMethodID (class_ref, "startScan", "(J)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_startScan_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startScan", "(J)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the `stopScan` callback.
		/// </summary>
		static Delegate cb_stopScan;
		static IntPtr id_stopScan;
		static bool n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selteren.Android.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Selteren.Android.Scan.ScanManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopScan ();
		}
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopScan);
			return cb_stopScan;
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanManager']/method[@name='stopScan' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopScan", "()Z", "GetStopScanHandler")]
		public virtual unsafe bool StopScan ()
		{
			// Resolved once, like the other method IDs. There is no `long` variant of `stopScan`,
			// so one ID field is enough.
			if (id_stopScan == IntPtr.Zero)
				id_stopScan = JNIEnv.GetMethodID (class_ref, "stopScan", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_stopScan);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopScan", "()Z"));
			} finally {
			}
		}

	}
}
