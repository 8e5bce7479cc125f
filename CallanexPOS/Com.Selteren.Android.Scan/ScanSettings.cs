/*
 * Lets .NET code create instances of two Java classes through JNI and read the static fields of
 * the nested one, Global. Each wrapper resolves its own Java class once through class_ref and
 * reuses that handle for constructor and field lookups. Every Global getter follows one pattern.
 * The first access finds a JNI field ID and stores it in a static, and every access then reads the
 * field's current value from Java. String fields are copied into .NET strings, while long and int
 * fields are returned as they are. Nothing here writes to a Java field.
 */
using System;
using Android.Runtime;

namespace Com.Selteren.Android.Scan
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings']"
	[global::Android.Runtime.Register("com/selteren/android/scan/ScanSettings", DoNotGenerateAcw=true)]
	public class ScanSettings : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class handle for the outer Java class. It is zero until class_ref is first
		/// read, and then JNIEnv.FindClass stores the found class here for later reads to reuse.
		/// The new modifier hides the member of the same name inherited from Java.Lang.Object, so
		/// this wrapper resolves its own class and not the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every Java-side step in ScanSettings passes through this handle: the constructor-ID
		/// lookup and object creation both use it. If the class cannot be found, the first such
		/// call fails inside FindClass before any object exists.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass do the lookup only while the
				// cached value is still zero.
				return JNIEnv.FindClass ("com/selteren/android/scan/ScanSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides give the base Java.Lang.Object the Java class and the managed type
		/// that this wrapper declares. Both stay fixed to ScanSettings even in a managed subclass,
		/// where GetType() returns the subclass instead.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScanSettings); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// tells the wrapper how to treat javaReference: take over a local or global reference, or
		/// leave it alone. The runtime needs a constructor of this shape to build a managed peer
		/// when a Java reference of this class reaches .NET.
		/// </summary>
		protected ScanSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID of the Java no-argument constructor, filled on the first direct
		/// construction of ScanSettings. Managed subclasses take the GetType() path below and never
		/// read it.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java object and binds it to this wrapper. The base call starts the wrapper
		/// with no handle and DoNotTransfer, so it owns nothing until SetHandle runs below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ScanSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means a Java object is already bound, for example
			// when Java created the instance and the runtime is building its managed peer.
			// Returning early avoids creating a second Java object for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs a Java object of its own Java counterpart class, not a
				// plain ScanSettings. So it is created from GetType() with the signature ()V, the
				// JNI form for no arguments and a void return, instead of with class_ref and
				// id_ctor.
				if (GetType () != typeof (ScanSettings)) {
					// StartCreateInstance returns a local reference to a new object whose Java
					// constructor has not yet run. TransferLocalRef makes the wrapper take over
					// that reference, so it must not be used separately after this call.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the no-argument Java constructor on the object just bound. Because
					// SetHandle came first, the managed peer already exists if that constructor
					// calls into overridden methods.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					// This return keeps the subclass path from falling through to the second
					// creation below, which would allocate another object and replace the handle.
					return;
				}

				// The constructor ID is looked up only while the cache is zero. If two threads get
				// here together, both store the same ID, so the overlap costs only an extra
				// lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// This is the same two-step creation as the subclass branch, but against the exact
				// ScanSettings class and the cached constructor ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the constructor named by id_ctor on the handle bound just above, which
				// completes the Java object.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']"
		[global::Android.Runtime.Register("com/selteren/android/scan/ScanSettings$Global", DoNotGenerateAcw=true)]
		public sealed class Global : global::Java.Lang.Object
		{
			/// <summary>
			/// Cached handle for the nested Java class ScanSettings$Global; the $ is the JNI
			/// binary-name separator for a nested class. It is kept apart from the outer class's
			/// handle because the two name different classes.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every static getter in Global passes this handle together with its own field ID. A
			/// JNI field ID is only valid with the class it was looked up on, so the lookup and
			/// each read both go through class_ref.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// The first read resolves the class and stores it in java_class_handle, and
					// later reads return the stored handle.
					return JNIEnv.FindClass ("com/selteren/android/scan/ScanSettings$Global", ref java_class_handle);
				}
			}

			/// <summary>
			/// As in the outer class, these two overrides fix the base class's view of this wrapper
			/// to the Java class ScanSettings$Global and the managed type Global.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Global); }
			}

			/// <summary>
			/// Wraps an existing Java reference under the given ownership. It is internal rather
			/// than protected because Global is sealed, so no subclass can call it.
			/// </summary>
			internal Global (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Global keeps its own constructor-ID cache, separate from ScanSettings.id_ctor,
			/// because a method ID belongs to the class it was looked up on.
			/// </summary>
			static IntPtr id_ctor;
			/// <summary>
			/// Creates a new Java ScanSettings$Global through its no-argument constructor. It
			/// follows the same handle check and two-step creation as ScanSettings().
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Global () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns at once if a Java object is already bound, so only one Java object is
				// ever tied to this wrapper.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {

					if (GetType () != typeof (Global)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
						return;
					}

					// The first direct construction resolves the ()V constructor of
					// ScanSettings$Global, and later instances reuse it.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// The new object is bound before its constructor runs, in the same order as
					// the outer class, so the peer exists during Java construction.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Completes the object by running the constructor found through id_ctor on the
					// handle bound just above.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Each Java field gets a static ID cache like this one, where zero means not yet
			/// looked up. AUTO_NEW_LINE is declared here as a String, with the signature
			/// Ljava/lang/String;.
			/// </summary>
			static IntPtr AUTO_NEW_LINE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='AUTO_NEW_LINE']"
			[Register ("AUTO_NEW_LINE")]
			public static global::System.String AutoNewLine {
				get {
					// On the first call the ID is zero, so GetStaticFieldID resolves AUTO_NEW_LINE
					// and stores it, and the second call skips straight to the read. If the name
					// or signature does not match the Java field exactly, this lookup fails
					// instead of returning an ID.
					if (AUTO_NEW_LINE_jfieldId == IntPtr.Zero)
						AUTO_NEW_LINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO_NEW_LINE", "Ljava/lang/String;");
					// GetStaticObjectField returns a JNI local reference to the String the field
					// holds at this moment. Only the ID is cached, so the value itself is read
					// again on every access.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUTO_NEW_LINE_jfieldId);
					// GetString copies the Java String into a .NET string, and TransferLocalRef
					// has it release the local reference afterwards, so repeated reads leave no
					// references behind. A null Java field comes back as null.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The signature J marks a Java long. It is read with GetStaticLongField and returned
			/// as a C# long, with no object reference involved.
			/// </summary>
			static IntPtr DEFAULT_EMULATE_OUTPUT_INTERVAL_TIME_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='DEFAULT_EMULATE_OUTPUT_INTERVAL_TIME']"
			[Register ("DEFAULT_EMULATE_OUTPUT_INTERVAL_TIME")]
			public static long DefaultEmulateOutputIntervalTime {
				get {
					if (DEFAULT_EMULATE_OUTPUT_INTERVAL_TIME_jfieldId == IntPtr.Zero)
						DEFAULT_EMULATE_OUTPUT_INTERVAL_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_EMULATE_OUTPUT_INTERVAL_TIME", "J");
					// Primitive reads create no local reference, so unlike the String getters
					// there is nothing to release.
					return JNIEnv.GetStaticLongField (class_ref, DEFAULT_EMULATE_OUTPUT_INTERVAL_TIME_jfieldId);
				}
			}

			/// <summary>
			/// DEFAULT_SCAN_TIMEOUT is another long field. This getter applies no default, range
			/// check or unit conversion of its own.
			/// </summary>
			static IntPtr DEFAULT_SCAN_TIMEOUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='DEFAULT_SCAN_TIMEOUT']"
			[Register ("DEFAULT_SCAN_TIMEOUT")]
			public static long DefaultScanTimeout {
				get {
					if (DEFAULT_SCAN_TIMEOUT_jfieldId == IntPtr.Zero)
						DEFAULT_SCAN_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SCAN_TIMEOUT", "J");
					return JNIEnv.GetStaticLongField (class_ref, DEFAULT_SCAN_TIMEOUT_jfieldId);
				}
			}

			/// <summary>
			/// Unlike DefaultEmulateOutputIntervalTime and MaxEmulateOutputIntervalTime, which are
			/// long, EMULATE_OUTPUT_INTERVAL_TIME is bound as a String. The three names share a
			/// stem but carry different kinds of value.
			/// </summary>
			static IntPtr EMULATE_OUTPUT_INTERVAL_TIME_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='EMULATE_OUTPUT_INTERVAL_TIME']"
			[Register ("EMULATE_OUTPUT_INTERVAL_TIME")]
			public static global::System.String EmulateOutputIntervalTime {
				get {
					if (EMULATE_OUTPUT_INTERVAL_TIME_jfieldId == IntPtr.Zero)
						EMULATE_OUTPUT_INTERVAL_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMULATE_OUTPUT_INTERVAL_TIME", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EMULATE_OUTPUT_INTERVAL_TIME_jfieldId);
					// The field is read fresh on each call and released through TransferLocalRef,
					// just like AutoNewLine.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// MAX_EMULATE_OUTPUT_INTERVAL_TIME is a long that this getter only returns; nothing in
			/// this class compares another value against it.
			/// </summary>
			static IntPtr MAX_EMULATE_OUTPUT_INTERVAL_TIME_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='MAX_EMULATE_OUTPUT_INTERVAL_TIME']"
			[Register ("MAX_EMULATE_OUTPUT_INTERVAL_TIME")]
			public static long MaxEmulateOutputIntervalTime {
				get {
					if (MAX_EMULATE_OUTPUT_INTERVAL_TIME_jfieldId == IntPtr.Zero)
						MAX_EMULATE_OUTPUT_INTERVAL_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAX_EMULATE_OUTPUT_INTERVAL_TIME", "J");
					return JNIEnv.GetStaticLongField (class_ref, MAX_EMULATE_OUTPUT_INTERVAL_TIME_jfieldId);
				}
			}

			/// <summary>
			/// MIN_SCAN_INTERVAL_TIME is a long, while SCAN_INTERVAL_TIME further down is a String.
			/// This class does not relate the two.
			/// </summary>
			static IntPtr MIN_SCAN_INTERVAL_TIME_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='MIN_SCAN_INTERVAL_TIME']"
			[Register ("MIN_SCAN_INTERVAL_TIME")]
			public static long MinScanIntervalTime {
				get {
					if (MIN_SCAN_INTERVAL_TIME_jfieldId == IntPtr.Zero)
						MIN_SCAN_INTERVAL_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIN_SCAN_INTERVAL_TIME", "J");
					return JNIEnv.GetStaticLongField (class_ref, MIN_SCAN_INTERVAL_TIME_jfieldId);
				}
			}

			/// <summary>
			/// The Java name puts an underscore between OUT and PUT, which gives the property name
			/// OutPutMode. The string passed to GetStaticFieldID must keep that exact spelling, or
			/// the lookup fails.
			/// </summary>
			static IntPtr OUT_PUT_MODE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='OUT_PUT_MODE']"
			[Register ("OUT_PUT_MODE")]
			public static global::System.String OutPutMode {
				get {
					if (OUT_PUT_MODE_jfieldId == IntPtr.Zero)
						OUT_PUT_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUT_PUT_MODE", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OUT_PUT_MODE_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// OUT_PUT_RECOVERABLE is a String field and shares the OUT_PUT spelling rule above.
			/// </summary>
			static IntPtr OUT_PUT_RECOVERABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='OUT_PUT_RECOVERABLE']"
			[Register ("OUT_PUT_RECOVERABLE")]
			public static global::System.String OutPutRecoverable {
				get {
					if (OUT_PUT_RECOVERABLE_jfieldId == IntPtr.Zero)
						OUT_PUT_RECOVERABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUT_PUT_RECOVERABLE", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OUT_PUT_RECOVERABLE_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// PREFIX and PREFIX_ENABLE below are separate String fields with separate ID caches.
			/// Reading one never resolves the other.
			/// </summary>
			static IntPtr PREFIX_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='PREFIX']"
			[Register ("PREFIX")]
			public static global::System.String Prefix {
				get {
					if (PREFIX_jfieldId == IntPtr.Zero)
						PREFIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREFIX", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PREFIX_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// PrefixEnable returns a String, whereas ValuePrefixEnable and ValuePrefixDisable
			/// further down return int. The code links these getters only through their similar
			/// names.
			/// </summary>
			static IntPtr PREFIX_ENABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='PREFIX_ENABLE']"
			[Register ("PREFIX_ENABLE")]
			public static global::System.String PrefixEnable {
				get {
					if (PREFIX_ENABLE_jfieldId == IntPtr.Zero)
						PREFIX_ENABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREFIX_ENABLE", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PREFIX_ENABLE_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SCAN_ENABLE is a String field; its int-typed name relatives ValueScanEnable and
			/// ValueScanDisable are looked up independently.
			/// </summary>
			static IntPtr SCAN_ENABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SCAN_ENABLE']"
			[Register ("SCAN_ENABLE")]
			public static global::System.String ScanEnable {
				get {
					if (SCAN_ENABLE_jfieldId == IntPtr.Zero)
						SCAN_ENABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN_ENABLE", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_ENABLE_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SCAN_ENCODE is a String field. The int getters whose names begin with
			/// ValueScanEncode are read separately, and this class does no encoding or decoding
			/// itself.
			/// </summary>
			static IntPtr SCAN_ENCODE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SCAN_ENCODE']"
			[Register ("SCAN_ENCODE")]
			public static global::System.String ScanEncode {
				get {
					if (SCAN_ENCODE_jfieldId == IntPtr.Zero)
						SCAN_ENCODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN_ENCODE", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_ENCODE_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SCAN_INTERVAL_TIME is bound as a String (Ljava/lang/String;), not a long, so reading
			/// it with GetStaticLongField would not match this signature.
			/// </summary>
			static IntPtr SCAN_INTERVAL_TIME_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SCAN_INTERVAL_TIME']"
			[Register ("SCAN_INTERVAL_TIME")]
			public static global::System.String ScanIntervalTime {
				get {
					if (SCAN_INTERVAL_TIME_jfieldId == IntPtr.Zero)
						SCAN_INTERVAL_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN_INTERVAL_TIME", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_INTERVAL_TIME_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SCAN_MODE is a String field. The ValueScanMode getters further down are int fields
			/// read on their own.
			/// </summary>
			static IntPtr SCAN_MODE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SCAN_MODE']"
			[Register ("SCAN_MODE")]
			public static global::System.String ScanMode {
				get {
					if (SCAN_MODE_jfieldId == IntPtr.Zero)
						SCAN_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN_MODE", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_MODE_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The three SCAN_PROMPT String fields (LED, SOUND, VIBRATOR) each have their own
			/// cached ID and are read independently.
			/// </summary>
			static IntPtr SCAN_PROMPT_LED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SCAN_PROMPT_LED']"
			[Register ("SCAN_PROMPT_LED")]
			public static global::System.String ScanPromptLed {
				get {
					if (SCAN_PROMPT_LED_jfieldId == IntPtr.Zero)
						SCAN_PROMPT_LED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN_PROMPT_LED", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_PROMPT_LED_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SCAN_PROMPT_SOUND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SCAN_PROMPT_SOUND']"
			[Register ("SCAN_PROMPT_SOUND")]
			public static global::System.String ScanPromptSound {
				get {
					if (SCAN_PROMPT_SOUND_jfieldId == IntPtr.Zero)
						SCAN_PROMPT_SOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN_PROMPT_SOUND", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_PROMPT_SOUND_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SCAN_PROMPT_VIBRATOR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SCAN_PROMPT_VIBRATOR']"
			[Register ("SCAN_PROMPT_VIBRATOR")]
			public static global::System.String ScanPromptVibrator {
				get {
					if (SCAN_PROMPT_VIBRATOR_jfieldId == IntPtr.Zero)
						SCAN_PROMPT_VIBRATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN_PROMPT_VIBRATOR", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_PROMPT_VIBRATOR_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SCAN_RESULT_REPLACE_CONTENT is a String field. This getter only returns it and
			/// applies no replacement to any data.
			/// </summary>
			static IntPtr SCAN_RESULT_REPLACE_CONTENT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SCAN_RESULT_REPLACE_CONTENT']"
			[Register ("SCAN_RESULT_REPLACE_CONTENT")]
			public static global::System.String ScanResultReplaceContent {
				get {
					if (SCAN_RESULT_REPLACE_CONTENT_jfieldId == IntPtr.Zero)
						SCAN_RESULT_REPLACE_CONTENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN_RESULT_REPLACE_CONTENT", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_RESULT_REPLACE_CONTENT_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SCAN_TIME_OUT is a String field, distinct from the long DEFAULT_SCAN_TIMEOUT above
			/// despite the similar name. The JNI lookup distinguishes them by exact name and
			/// signature.
			/// </summary>
			static IntPtr SCAN_TIME_OUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SCAN_TIME_OUT']"
			[Register ("SCAN_TIME_OUT")]
			public static global::System.String ScanTimeOut {
				get {
					if (SCAN_TIME_OUT_jfieldId == IntPtr.Zero)
						SCAN_TIME_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN_TIME_OUT", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_TIME_OUT_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SCAN_TRIM_LIMITS is read as a String. This class neither parses nor trims anything.
			/// </summary>
			static IntPtr SCAN_TRIM_LIMITS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SCAN_TRIM_LIMITS']"
			[Register ("SCAN_TRIM_LIMITS")]
			public static global::System.String ScanTrimLimits {
				get {
					if (SCAN_TRIM_LIMITS_jfieldId == IntPtr.Zero)
						SCAN_TRIM_LIMITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCAN_TRIM_LIMITS", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCAN_TRIM_LIMITS_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// SUFFIX mirrors PREFIX: a String field with its own ID cache, and SUFFIX_ENABLE is a
			/// separate String field after it.
			/// </summary>
			static IntPtr SUFFIX_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SUFFIX']"
			[Register ("SUFFIX")]
			public static global::System.String Suffix {
				get {
					if (SUFFIX_jfieldId == IntPtr.Zero)
						SUFFIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUFFIX", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUFFIX_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SUFFIX_ENABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='SUFFIX_ENABLE']"
			[Register ("SUFFIX_ENABLE")]
			public static global::System.String SuffixEnable {
				get {
					if (SUFFIX_ENABLE_jfieldId == IntPtr.Zero)
						SUFFIX_ENABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUFFIX_ENABLE", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUFFIX_ENABLE_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The three TRIGGER_MODE String fields (LEFT, MAIN, RIGHT) are independent lookups;
			/// reading one does not resolve the others.
			/// </summary>
			static IntPtr TRIGGER_MODE_LEFT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='TRIGGER_MODE_LEFT']"
			[Register ("TRIGGER_MODE_LEFT")]
			public static global::System.String TriggerModeLeft {
				get {
					if (TRIGGER_MODE_LEFT_jfieldId == IntPtr.Zero)
						TRIGGER_MODE_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRIGGER_MODE_LEFT", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRIGGER_MODE_LEFT_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TRIGGER_MODE_MAIN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='TRIGGER_MODE_MAIN']"
			[Register ("TRIGGER_MODE_MAIN")]
			public static global::System.String TriggerModeMain {
				get {
					if (TRIGGER_MODE_MAIN_jfieldId == IntPtr.Zero)
						TRIGGER_MODE_MAIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRIGGER_MODE_MAIN", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRIGGER_MODE_MAIN_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TRIGGER_MODE_RIGHT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='TRIGGER_MODE_RIGHT']"
			[Register ("TRIGGER_MODE_RIGHT")]
			public static global::System.String TriggerModeRight {
				get {
					if (TRIGGER_MODE_RIGHT_jfieldId == IntPtr.Zero)
						TRIGGER_MODE_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRIGGER_MODE_RIGHT", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TRIGGER_MODE_RIGHT_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// From here on every field uses the signature I, a Java int, read with
			/// GetStaticIntField and returned directly. The numbers themselves come only from the
			/// Java class, since nothing in this file defines them.
			/// </summary>
			static IntPtr VALUE_AUTO_NEW_LINE_OFF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_AUTO_NEW_LINE_OFF']"
			[Register ("VALUE_AUTO_NEW_LINE_OFF")]
			public static int ValueAutoNewLineOff {
				get {
					if (VALUE_AUTO_NEW_LINE_OFF_jfieldId == IntPtr.Zero)
						VALUE_AUTO_NEW_LINE_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_AUTO_NEW_LINE_OFF", "I");
					// After the first call, this is a single JNI read using the cached class
					// handle and field ID.
					return JNIEnv.GetStaticIntField (class_ref, VALUE_AUTO_NEW_LINE_OFF_jfieldId);
				}
			}

			static IntPtr VALUE_AUTO_NEW_LINE_ON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_AUTO_NEW_LINE_ON']"
			[Register ("VALUE_AUTO_NEW_LINE_ON")]
			public static int ValueAutoNewLineOn {
				get {
					if (VALUE_AUTO_NEW_LINE_ON_jfieldId == IntPtr.Zero)
						VALUE_AUTO_NEW_LINE_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_AUTO_NEW_LINE_ON", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_AUTO_NEW_LINE_ON_jfieldId);
				}
			}

			/// <summary>
			/// The three VALUE_OUT_PUT_MODE int fields (BROADCAST, EMULATE_KEY, FILLING) are
			/// separate lookups. Whether their values differ is decided by the Java class, not
			/// checked here.
			/// </summary>
			static IntPtr VALUE_OUT_PUT_MODE_BROADCAST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_OUT_PUT_MODE_BROADCAST']"
			[Register ("VALUE_OUT_PUT_MODE_BROADCAST")]
			public static int ValueOutPutModeBroadcast {
				get {
					if (VALUE_OUT_PUT_MODE_BROADCAST_jfieldId == IntPtr.Zero)
						VALUE_OUT_PUT_MODE_BROADCAST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_OUT_PUT_MODE_BROADCAST", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_OUT_PUT_MODE_BROADCAST_jfieldId);
				}
			}

			static IntPtr VALUE_OUT_PUT_MODE_EMULATE_KEY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_OUT_PUT_MODE_EMULATE_KEY']"
			[Register ("VALUE_OUT_PUT_MODE_EMULATE_KEY")]
			public static int ValueOutPutModeEmulateKey {
				get {
					if (VALUE_OUT_PUT_MODE_EMULATE_KEY_jfieldId == IntPtr.Zero)
						VALUE_OUT_PUT_MODE_EMULATE_KEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_OUT_PUT_MODE_EMULATE_KEY", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_OUT_PUT_MODE_EMULATE_KEY_jfieldId);
				}
			}

			static IntPtr VALUE_OUT_PUT_MODE_FILLING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_OUT_PUT_MODE_FILLING']"
			[Register ("VALUE_OUT_PUT_MODE_FILLING")]
			public static int ValueOutPutModeFilling {
				get {
					if (VALUE_OUT_PUT_MODE_FILLING_jfieldId == IntPtr.Zero)
						VALUE_OUT_PUT_MODE_FILLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_OUT_PUT_MODE_FILLING", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_OUT_PUT_MODE_FILLING_jfieldId);
				}
			}

			/// <summary>
			/// VALUE_OUT_PUT_RECOVERABLE_OFF and _ON are read independently. No code here ensures
			/// that the two values differ.
			/// </summary>
			static IntPtr VALUE_OUT_PUT_RECOVERABLE_OFF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_OUT_PUT_RECOVERABLE_OFF']"
			[Register ("VALUE_OUT_PUT_RECOVERABLE_OFF")]
			public static int ValueOutPutRecoverableOff {
				get {
					if (VALUE_OUT_PUT_RECOVERABLE_OFF_jfieldId == IntPtr.Zero)
						VALUE_OUT_PUT_RECOVERABLE_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_OUT_PUT_RECOVERABLE_OFF", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_OUT_PUT_RECOVERABLE_OFF_jfieldId);
				}
			}

			static IntPtr VALUE_OUT_PUT_RECOVERABLE_ON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_OUT_PUT_RECOVERABLE_ON']"
			[Register ("VALUE_OUT_PUT_RECOVERABLE_ON")]
			public static int ValueOutPutRecoverableOn {
				get {
					if (VALUE_OUT_PUT_RECOVERABLE_ON_jfieldId == IntPtr.Zero)
						VALUE_OUT_PUT_RECOVERABLE_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_OUT_PUT_RECOVERABLE_ON", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_OUT_PUT_RECOVERABLE_ON_jfieldId);
				}
			}

			static IntPtr VALUE_PREFIX_DISABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_PREFIX_DISABLE']"
			[Register ("VALUE_PREFIX_DISABLE")]
			public static int ValuePrefixDisable {
				get {
					if (VALUE_PREFIX_DISABLE_jfieldId == IntPtr.Zero)
						VALUE_PREFIX_DISABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_PREFIX_DISABLE", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_PREFIX_DISABLE_jfieldId);
				}
			}

			static IntPtr VALUE_PREFIX_ENABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_PREFIX_ENABLE']"
			[Register ("VALUE_PREFIX_ENABLE")]
			public static int ValuePrefixEnable {
				get {
					if (VALUE_PREFIX_ENABLE_jfieldId == IntPtr.Zero)
						VALUE_PREFIX_ENABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_PREFIX_ENABLE", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_PREFIX_ENABLE_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_DISABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_DISABLE']"
			[Register ("VALUE_SCAN_DISABLE")]
			public static int ValueScanDisable {
				get {
					if (VALUE_SCAN_DISABLE_jfieldId == IntPtr.Zero)
						VALUE_SCAN_DISABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_DISABLE", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_DISABLE_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_ENABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_ENABLE']"
			[Register ("VALUE_SCAN_ENABLE")]
			public static int ValueScanEnable {
				get {
					if (VALUE_SCAN_ENABLE_jfieldId == IntPtr.Zero)
						VALUE_SCAN_ENABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_ENABLE", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_ENABLE_jfieldId);
				}
			}

			/// <summary>
			/// The int fields whose names begin with VALUE_SCAN_ENCODE are read as plain numbers;
			/// this class never maps them to a .NET Encoding.
			/// </summary>
			static IntPtr VALUE_SCAN_ENCODE_GBK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_ENCODE_GBK']"
			[Register ("VALUE_SCAN_ENCODE_GBK")]
			public static int ValueScanEncodeGbk {
				get {
					if (VALUE_SCAN_ENCODE_GBK_jfieldId == IntPtr.Zero)
						VALUE_SCAN_ENCODE_GBK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_ENCODE_GBK", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_ENCODE_GBK_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_ENCODE_ISO_8859_1_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_ENCODE_ISO_8859_1']"
			[Register ("VALUE_SCAN_ENCODE_ISO_8859_1")]
			public static int ValueScanEncodeIso88591 {
				get {
					if (VALUE_SCAN_ENCODE_ISO_8859_1_jfieldId == IntPtr.Zero)
						VALUE_SCAN_ENCODE_ISO_8859_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_ENCODE_ISO_8859_1", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_ENCODE_ISO_8859_1_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_ENCODE_UTF_8_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_ENCODE_UTF_8']"
			[Register ("VALUE_SCAN_ENCODE_UTF_8")]
			public static int ValueScanEncodeUtf8 {
				get {
					if (VALUE_SCAN_ENCODE_UTF_8_jfieldId == IntPtr.Zero)
						VALUE_SCAN_ENCODE_UTF_8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_ENCODE_UTF_8", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_ENCODE_UTF_8_jfieldId);
				}
			}

			/// <summary>
			/// The int fields whose names begin with VALUE_SCAN_MODE (CONTINUE, DOWN_UP, TIME_OUT)
			/// each cache their own field ID on first use.
			/// </summary>
			static IntPtr VALUE_SCAN_MODE_CONTINUE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_MODE_CONTINUE']"
			[Register ("VALUE_SCAN_MODE_CONTINUE")]
			public static int ValueScanModeContinue {
				get {
					if (VALUE_SCAN_MODE_CONTINUE_jfieldId == IntPtr.Zero)
						VALUE_SCAN_MODE_CONTINUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_MODE_CONTINUE", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_MODE_CONTINUE_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_MODE_DOWN_UP_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_MODE_DOWN_UP']"
			[Register ("VALUE_SCAN_MODE_DOWN_UP")]
			public static int ValueScanModeDownUp {
				get {
					if (VALUE_SCAN_MODE_DOWN_UP_jfieldId == IntPtr.Zero)
						VALUE_SCAN_MODE_DOWN_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_MODE_DOWN_UP", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_MODE_DOWN_UP_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_MODE_TIME_OUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_MODE_TIME_OUT']"
			[Register ("VALUE_SCAN_MODE_TIME_OUT")]
			public static int ValueScanModeTimeOut {
				get {
					if (VALUE_SCAN_MODE_TIME_OUT_jfieldId == IntPtr.Zero)
						VALUE_SCAN_MODE_TIME_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_MODE_TIME_OUT", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_MODE_TIME_OUT_jfieldId);
				}
			}

			/// <summary>
			/// Each of the six VALUE_SCAN_PROMPT int fields from here on has its own ID cache and
			/// is resolved only when its getter is first called.
			/// </summary>
			static IntPtr VALUE_SCAN_PROMPT_LED_OFF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_PROMPT_LED_OFF']"
			[Register ("VALUE_SCAN_PROMPT_LED_OFF")]
			public static int ValueScanPromptLedOff {
				get {
					if (VALUE_SCAN_PROMPT_LED_OFF_jfieldId == IntPtr.Zero)
						VALUE_SCAN_PROMPT_LED_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_PROMPT_LED_OFF", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_PROMPT_LED_OFF_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_PROMPT_LED_ON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_PROMPT_LED_ON']"
			[Register ("VALUE_SCAN_PROMPT_LED_ON")]
			public static int ValueScanPromptLedOn {
				get {
					if (VALUE_SCAN_PROMPT_LED_ON_jfieldId == IntPtr.Zero)
						VALUE_SCAN_PROMPT_LED_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_PROMPT_LED_ON", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_PROMPT_LED_ON_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_PROMPT_SOUND_OFF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_PROMPT_SOUND_OFF']"
			[Register ("VALUE_SCAN_PROMPT_SOUND_OFF")]
			public static int ValueScanPromptSoundOff {
				get {
					if (VALUE_SCAN_PROMPT_SOUND_OFF_jfieldId == IntPtr.Zero)
						VALUE_SCAN_PROMPT_SOUND_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_PROMPT_SOUND_OFF", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_PROMPT_SOUND_OFF_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_PROMPT_SOUND_ON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_PROMPT_SOUND_ON']"
			[Register ("VALUE_SCAN_PROMPT_SOUND_ON")]
			public static int ValueScanPromptSoundOn {
				get {
					if (VALUE_SCAN_PROMPT_SOUND_ON_jfieldId == IntPtr.Zero)
						VALUE_SCAN_PROMPT_SOUND_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_PROMPT_SOUND_ON", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_PROMPT_SOUND_ON_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_PROMPT_VIBRATOR_OFF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_PROMPT_VIBRATOR_OFF']"
			[Register ("VALUE_SCAN_PROMPT_VIBRATOR_OFF")]
			public static int ValueScanPromptVibratorOff {
				get {
					if (VALUE_SCAN_PROMPT_VIBRATOR_OFF_jfieldId == IntPtr.Zero)
						VALUE_SCAN_PROMPT_VIBRATOR_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_PROMPT_VIBRATOR_OFF", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_PROMPT_VIBRATOR_OFF_jfieldId);
				}
			}

			static IntPtr VALUE_SCAN_PROMPT_VIBRATOR_ON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SCAN_PROMPT_VIBRATOR_ON']"
			[Register ("VALUE_SCAN_PROMPT_VIBRATOR_ON")]
			public static int ValueScanPromptVibratorOn {
				get {
					if (VALUE_SCAN_PROMPT_VIBRATOR_ON_jfieldId == IntPtr.Zero)
						VALUE_SCAN_PROMPT_VIBRATOR_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SCAN_PROMPT_VIBRATOR_ON", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SCAN_PROMPT_VIBRATOR_ON_jfieldId);
				}
			}

			/// <summary>
			/// VALUE_SUFFIX_DISABLE and VALUE_SUFFIX_ENABLE follow the same int pattern as the
			/// prefix pair above.
			/// </summary>
			static IntPtr VALUE_SUFFIX_DISABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SUFFIX_DISABLE']"
			[Register ("VALUE_SUFFIX_DISABLE")]
			public static int ValueSuffixDisable {
				get {
					if (VALUE_SUFFIX_DISABLE_jfieldId == IntPtr.Zero)
						VALUE_SUFFIX_DISABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SUFFIX_DISABLE", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SUFFIX_DISABLE_jfieldId);
				}
			}

			static IntPtr VALUE_SUFFIX_ENABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_SUFFIX_ENABLE']"
			[Register ("VALUE_SUFFIX_ENABLE")]
			public static int ValueSuffixEnable {
				get {
					if (VALUE_SUFFIX_ENABLE_jfieldId == IntPtr.Zero)
						VALUE_SUFFIX_ENABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_SUFFIX_ENABLE", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_SUFFIX_ENABLE_jfieldId);
				}
			}

			/// <summary>
			/// The VALUE_TRIGGER_OFF and VALUE_TRIGGER_ON int fields end the list. Like every
			/// getter in Global, they touch Java only through class_ref and their own cached ID.
			/// </summary>
			static IntPtr VALUE_TRIGGER_OFF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_TRIGGER_OFF']"
			[Register ("VALUE_TRIGGER_OFF")]
			public static int ValueTriggerOff {
				get {
					if (VALUE_TRIGGER_OFF_jfieldId == IntPtr.Zero)
						VALUE_TRIGGER_OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_TRIGGER_OFF", "I");
					return JNIEnv.GetStaticIntField (class_ref, VALUE_TRIGGER_OFF_jfieldId);
				}
			}

			static IntPtr VALUE_TRIGGER_ON_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selteren.android.scan']/class[@name='ScanSettings.Global']/field[@name='VALUE_TRIGGER_ON']"
			[Register ("VALUE_TRIGGER_ON")]
			public static int ValueTriggerOn {
				get {
					if (VALUE_TRIGGER_ON_jfieldId == IntPtr.Zero)
						VALUE_TRIGGER_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VALUE_TRIGGER_ON", "I");
					// A missing field or a wrong signature shows up only at the first read of that
					// property, not when Global is loaded or constructed.
					return JNIEnv.GetStaticIntField (class_ref, VALUE_TRIGGER_ON_jfieldId);
				}
			}

		}
	}
}
