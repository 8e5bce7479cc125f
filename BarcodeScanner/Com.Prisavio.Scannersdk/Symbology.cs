/*
 * Wraps the Java class com/prisavio/scannersdk/Symbology so managed code can construct it and call
 * its methods through JNI. Every member goes through the shared _members table, which looks up and
 * caches the Java class and method IDs by JNI name and signature. Managed-to-Java calls pack their
 * int and string arguments into a stack array and invoke the Java method virtually. The paired n_
 * methods run the other way, when Java calls a method a managed subclass may override, and each
 * Get...Handler lazily builds and caches the delegate the runtime registers for that path.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisavio.Scannersdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='Symbology']"
	[global::Android.Runtime.Register ("com/prisavio/scannersdk/Symbology", DoNotGenerateAcw=true)]
	public class Symbology : global::Java.Lang.Object
	{
		/// <summary>
		/// One lookup table shared by all members; the string is the Java class's JNI name, and the
		/// type lets the runtime map Java instances back to Symbology.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisavio/scannersdk/Symbology", typeof (Symbology));

		[Register ("CONTENT_URI")]
		public static global::Android.Net.Uri ContentUri {
			get {
				// Reads the static CONTENT_URI field on every access rather than caching it;
				// TransferLocalRef hands the returned local reference to the Uri wrapper, which
				// then owns it.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.StaticFields.GetObjectValue ("CONTENT_URI.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw JNI handle of the Java class, available within the assembly for code that
				// needs the class reference itself.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the inherited Java.Lang.Object machinery resolve
		/// members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Base-class hooks that name the Java class and the managed type this binding declares.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the passed reference.
		/// </summary>
		protected Symbology (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[Register (".ctor", "(I)V", "")]
		public unsafe Symbology (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is already bound to a Java instance, for example
			// when Java created it, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Passing the runtime type rather than typeof(Symbology) lets a managed subclass
				// have its own Java class constructed.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership of the new local reference before
				// FinishCreateInstance runs, so that step sees a bound instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isSupported, built once on first request
		/// and reused after.
		/// </summary>
		static Delegate cb_isSupported;
		static Delegate GetIsSupportedHandler ()
		{
			if (cb_isSupported == null)
				cb_isSupported = JNINativeWrapper.CreateDelegate ((System.Func<IntPtr, IntPtr, bool>) n_IsSupported);
			return cb_isSupported;
		}

		static bool n_IsSupported (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the Java caller; the lookup
			// only finds or makes the managed peer.
			var __this = global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.Symbology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupported;
		}

		public virtual unsafe bool IsSupported {
			[Register ("isSupported", "()Z", "GetIsSupportedHandler")]
			get {
				const string __id = "isSupported.()Z";
				try {
					// No arguments are passed, since the ()Z signature takes none; the Java
					// boolean returns as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy-cache pattern as cb_isSupported, here for a method that returns a Java list.
		/// </summary>
		static Delegate cb_getSupportProperty;
		static Delegate GetGetSupportPropertyHandler ()
		{
			if (cb_getSupportProperty == null)
				cb_getSupportProperty = JNINativeWrapper.CreateDelegate ((System.Func<IntPtr, IntPtr, IntPtr>) n_GetSupportProperty);
			return cb_getSupportProperty;
		}

		static IntPtr n_GetSupportProperty (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.Symbology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts whatever list the managed property returns into a new Java list local
			// reference, which becomes the Java return value.
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.SupportProperty);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> SupportProperty {
			[Register ("getSupportProperty", "()Ljava/util/List;", "GetGetSupportPropertyHandler")]
			get {
				const string __id = "getSupportProperty.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List as an IList of Integer; TransferLocalRef
					// gives the wrapper ownership of the local reference.
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getPropertyMax, filled the first time the runtime asks
		/// for it.
		/// </summary>
		static Delegate cb_getPropertyMax_I;
		static Delegate GetGetPropertyMax_IHandler ()
		{
			if (cb_getPropertyMax_I == null)
				cb_getPropertyMax_I = JNINativeWrapper.CreateDelegate ((System.Func<IntPtr, IntPtr, int, int>) n_GetPropertyMax_I);
			return cb_getPropertyMax_I;
		}

		static int n_GetPropertyMax_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.Symbology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPropertyMax (p0);
		}

		[Register ("getPropertyMax", "(I)I", "GetGetPropertyMax_IHandler")]
		public virtual unsafe int GetPropertyMax (int p0)
		{
			const string __id = "getPropertyMax.(I)I";
			try {
				// A single argument slot on the stack holds the int; it exists only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The Java int is returned unchanged; no range check is made here, so what counts
				// as a valid p0 is decided on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getPropertyMin_I;
		static Delegate GetGetPropertyMin_IHandler ()
		{
			if (cb_getPropertyMin_I == null)
				cb_getPropertyMin_I = JNINativeWrapper.CreateDelegate ((System.Func<IntPtr, IntPtr, int, int>) n_GetPropertyMin_I);
			return cb_getPropertyMin_I;
		}

		static int n_GetPropertyMin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.Symbology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPropertyMin (p0);
		}

		[Register ("getPropertyMin", "(I)I", "GetGetPropertyMin_IHandler")]
		public virtual unsafe int GetPropertyMin (int p0)
		{
			const string __id = "getPropertyMin.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same call shape as GetPropertyMax; only the method ID differs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getPropertyType_I;
		static Delegate GetGetPropertyType_IHandler ()
		{
			if (cb_getPropertyType_I == null)
				cb_getPropertyType_I = JNINativeWrapper.CreateDelegate ((System.Func<IntPtr, IntPtr, int, int>) n_GetPropertyType_I);
			return cb_getPropertyType_I;
		}

		static int n_GetPropertyType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.Symbology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPropertyType (p0);
		}

		[Register ("getPropertyType", "(I)I", "GetGetPropertyType_IHandler")]
		public virtual unsafe int GetPropertyType (int p0)
		{
			const string __id = "getPropertyType.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same single-int call, returning the Java int as it comes.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getStrValue_I;
		static Delegate GetGetStrValue_IHandler ()
		{
			if (cb_getStrValue_I == null)
				cb_getStrValue_I = JNINativeWrapper.CreateDelegate ((System.Func<IntPtr, IntPtr, int, IntPtr>) n_GetStrValue_I);
			return cb_getStrValue_I;
		}

		static IntPtr n_GetStrValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.Symbology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string local reference, which Java receives as the return
			// value.
			return global::Android.Runtime.JNIEnv.NewString (__this.GetStrValue (p0));
		}

		[Register ("getStrValue", "(I)Ljava/lang/String;", "GetGetStrValue_IHandler")]
		public virtual unsafe string GetStrValue (int p0)
		{
			const string __id = "getStrValue.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string to a C# string and releases its local
				// reference through TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getValue_I;
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((System.Func<IntPtr, IntPtr, int, int>) n_GetValue_I);
			return cb_getValue_I;
		}

		static int n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.Symbology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetValue (p0);
		}

		[Register ("getValue", "(I)I", "GetGetValue_IHandler")]
		public virtual unsafe int GetValue (int p0)
		{
			const string __id = "getValue.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same single-int call shape as the property getters above.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setStrValue_ILjava_lang_String_;
		static Delegate GetSetStrValue_ILjava_lang_String_Handler ()
		{
			if (cb_setStrValue_ILjava_lang_String_ == null)
				cb_setStrValue_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((System.Func<IntPtr, IntPtr, int, IntPtr, int>) n_SetStrValue_ILjava_lang_String_);
			return cb_setStrValue_ILjava_lang_String_;
		}

		static int n_SetStrValue_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.Symbology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string argument into a C# string without taking over its reference,
			// which stays with the caller.
			var p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SetStrValue (p0, p1);
		}

		[Register ("setStrValue", "(ILjava/lang/String;)I", "GetSetStrValue_ILjava_lang_String_Handler")]
		public virtual unsafe int SetStrValue (int p0, string p1)
		{
			// Created before the try so the finally can delete it; without that delete, every call
			// would leave one more local reference in the current JNI frame.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			const string __id = "setStrValue.(ILjava/lang/String;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The string is passed as its JNI handle in the second slot, matching the
				// (ILjava/lang/String;) order of the signature.
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs even if the Java call throws, so the string's local reference is freed on
				// every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_setValue_II;
		static Delegate GetSetValue_IIHandler ()
		{
			if (cb_setValue_II == null)
				cb_setValue_II = JNINativeWrapper.CreateDelegate ((System.Func<IntPtr, IntPtr, int, int, int>) n_SetValue_II);
			return cb_setValue_II;
		}

		static int n_SetValue_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.Symbology> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's two int arguments reach the managed override in the same order.
			return __this.SetValue (p0, p1);
		}

		[Register ("setValue", "(II)I", "GetSetValue_IIHandler")]
		public virtual unsafe int SetValue (int p0, int p1)
		{
			const string __id = "setValue.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Both ints go in the order the (II) signature expects; the int result is passed
				// through unchanged.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

	}
}
