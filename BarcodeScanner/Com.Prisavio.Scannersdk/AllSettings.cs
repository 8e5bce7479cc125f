/*
 * Exposes a Java settings class to C# through JNI: every managed call looks up a Java method by
 * name and signature in the shared _members table, packs its arguments, invokes it on the wrapped
 * Java object and converts the result back. All members except SupportProperty take an int as
 * their first argument and return an int or a string. Each n_ method with its cached delegate runs
 * the other way, letting Java code call into a managed subclass that overrides the member.
 * ContentUri is the one static value, read from a Java static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisavio.Scannersdk {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']"
	[global::Android.Runtime.Register ("com/prisavio/scannersdk/AllSettings", DoNotGenerateAcw=true)]
	public class AllSettings : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/field[@name='CONTENT_URI']"
		[Register ("CONTENT_URI")]
		public static global::Android.Net.Uri ContentUri {
			// Reads the static field on every access rather than caching it; the Uri wrapper takes
			// over the local reference (TransferLocalRef), so the caller has nothing to release.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.StaticFields.GetObjectValue ("CONTENT_URI.Landroid/net/Uri;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw jclass handle that _members resolved for the Java class path given at the bottom of
		/// the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object resolves methods and fields through this table; returning the
		/// one static instance means every wrapper of this type shares a single lookup table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class this wrapper is bound to; ThresholdType below
		/// supplies the matching managed type from the same table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the reference or leaves it with its current owner.
		/// </summary>
		protected AllSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AllSettings ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object was already bound to this instance before
			// the body ran, so the body must not create another.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates the Java object for the "()V" (no-argument) constructor,
			// passing GetType so the actual runtime type is used; the handle is bound before
			// FinishCreateInstance runs, so the managed peer is already in place during that step.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Cached Java-to-managed callback for getSupportProperty, built on first request and then
		/// reused; the other cb_ fields below work the same way for their methods.
		/// </summary>
		static Delegate cb_getSupportProperty;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on SupportProperty; the runtime
		/// calls it to obtain the callback it registers for the Java method.
		/// </summary>
		static Delegate GetGetSupportPropertyHandler ()
		{
			if (cb_getSupportProperty == null)
				cb_getSupportProperty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportProperty);
			return cb_getSupportProperty;
		}

		/// <summary>
		/// Java enters here with a borrowed reference to the object, hence DoNotTransfer; the list
		/// from the possibly overridden property is turned into a new local reference that Java
		/// receives.
		/// </summary>
		static IntPtr n_GetSupportProperty (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.AllSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SupportProperty);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/method[@name='getSupportProperty' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> SupportProperty {
			[Register ("getSupportProperty", "()Ljava/util/List;", "GetGetSupportPropertyHandler")]
			get {
				// JNI method key: name, then signature; "()Ljava/util/List;" means no arguments
				// and a java.util.List result.
				const string __id = "getSupportProperty.()Ljava/util/List;";
				try {
					// The returned local reference is handed to the JavaList wrapper
					// (TransferLocalRef), which then owns it; the elements stay Java Integer
					// objects rather than C# ints.
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getDefaultStrValue_I;
		#pragma warning disable 0169
		static Delegate GetGetDefaultStrValue_IHandler ()
		{
			if (cb_getDefaultStrValue_I == null)
				cb_getDefaultStrValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetDefaultStrValue_I);
			return cb_getDefaultStrValue_I;
		}

		/// <summary>
		/// Converts the managed string back into a new Java string reference for the Java caller.
		/// </summary>
		static IntPtr n_GetDefaultStrValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.AllSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDefaultStrValue (p0));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/method[@name='getDefaultStrValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDefaultStrValue", "(I)Ljava/lang/String;", "GetGetDefaultStrValue_IHandler")]
		public virtual unsafe string GetDefaultStrValue (int p0)
		{
			// Signature "(I)Ljava/lang/String;": one int argument, a String result.
			const string __id = "getDefaultStrValue.(I)Ljava/lang/String;";
			try {
				// The argument block lives on the stack and is only valid for the call below, so
				// there is nothing to free afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// GetString reads the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference it was given.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getDefaultValue_I;
		#pragma warning disable 0169
		static Delegate GetGetDefaultValue_IHandler ()
		{
			if (cb_getDefaultValue_I == null)
				cb_getDefaultValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetDefaultValue_I);
			return cb_getDefaultValue_I;
		}

		/// <summary>
		/// Unlike the string callbacks, the int result needs no conversion, since a JNI int maps
		/// straight to a C# int.
		/// </summary>
		static int n_GetDefaultValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.AllSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDefaultValue (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/method[@name='getDefaultValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDefaultValue", "(I)I", "GetGetDefaultValue_IHandler")]
		public virtual unsafe int GetDefaultValue (int p0)
		{
			// Signature "(I)I": one int in, one int out, so InvokeVirtualInt32Method returns the
			// value directly with no reference to free.
			const string __id = "getDefaultValue.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getPropertyMax_I;
		#pragma warning disable 0169
		static Delegate GetGetPropertyMax_IHandler ()
		{
			if (cb_getPropertyMax_I == null)
				cb_getPropertyMax_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPropertyMax_I);
			return cb_getPropertyMax_I;
		}

		static int n_GetPropertyMax_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.AllSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPropertyMax (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/method[@name='getPropertyMax' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPropertyMax", "(I)I", "GetGetPropertyMax_IHandler")]
		public virtual unsafe int GetPropertyMax (int p0)
		{
			// Same call shape as GetDefaultValue; GetPropertyMin, GetPropertyType and GetValue
			// below repeat it with only the method key changed.
			const string __id = "getPropertyMax.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getPropertyMin_I;
		#pragma warning disable 0169
		static Delegate GetGetPropertyMin_IHandler ()
		{
			if (cb_getPropertyMin_I == null)
				cb_getPropertyMin_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPropertyMin_I);
			return cb_getPropertyMin_I;
		}

		static int n_GetPropertyMin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.AllSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPropertyMin (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/method[@name='getPropertyMin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPropertyMin", "(I)I", "GetGetPropertyMin_IHandler")]
		public virtual unsafe int GetPropertyMin (int p0)
		{
			const string __id = "getPropertyMin.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getPropertyType_I;
		#pragma warning disable 0169
		static Delegate GetGetPropertyType_IHandler ()
		{
			if (cb_getPropertyType_I == null)
				cb_getPropertyType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPropertyType_I);
			return cb_getPropertyType_I;
		}

		static int n_GetPropertyType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.AllSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPropertyType (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/method[@name='getPropertyType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPropertyType", "(I)I", "GetGetPropertyType_IHandler")]
		public virtual unsafe int GetPropertyType (int p0)
		{
			const string __id = "getPropertyType.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_getStrValue_I;
		#pragma warning disable 0169
		static Delegate GetGetStrValue_IHandler ()
		{
			if (cb_getStrValue_I == null)
				cb_getStrValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetStrValue_I);
			return cb_getStrValue_I;
		}

		static IntPtr n_GetStrValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.AllSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetStrValue (p0));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/method[@name='getStrValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStrValue", "(I)Ljava/lang/String;", "GetGetStrValue_IHandler")]
		public virtual unsafe string GetStrValue (int p0)
		{
			// Same steps as GetDefaultStrValue, differing only in the method key.
			const string __id = "getStrValue.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getValue_I;
		#pragma warning disable 0169
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetValue_I);
			return cb_getValue_I;
		}

		static int n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.AllSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetValue (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getValue", "(I)I", "GetGetValue_IHandler")]
		public virtual unsafe int GetValue (int p0)
		{
			const string __id = "getValue.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_setStrValue_ILjava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetStrValue_ILjava_lang_String_Handler ()
		{
			if (cb_setStrValue_ILjava_lang_String_ == null)
				cb_setStrValue_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_SetStrValue_ILjava_lang_String_);
			return cb_setStrValue_ILjava_lang_String_;
		}

		static int n_SetStrValue_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Both the object and the string arrive as borrowed references from Java, so neither
			// is taken over (DoNotTransfer); the string is read into a managed copy before the
			// override runs.
			global::Com.Prisavio.Scannersdk.AllSettings __this = global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.AllSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.SetStrValue (p0, p1);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/method[@name='setStrValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("setStrValue", "(ILjava/lang/String;)I", "GetSetStrValue_ILjava_lang_String_Handler")]
		public virtual unsafe int SetStrValue (int p0, string p1)
		{
			// The Java copy of p1 is made before the try, so if creating it fails there is no
			// reference for the finally block to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Signature "(ILjava/lang/String;)I": an int and a String in, an int out.
				const string __id = "setStrValue.(ILjava/lang/String;)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Passes the local reference, not the managed string; Java only ever sees the copy
				// made above.
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Runs whether the call returns or throws, so each call frees the one local
				// reference it created instead of leaving it to build up.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_setValue_II;
		#pragma warning disable 0169
		static Delegate GetSetValue_IIHandler ()
		{
			if (cb_setValue_II == null)
				cb_setValue_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_SetValue_II);
			return cb_setValue_II;
		}

		/// <summary>
		/// Both ints pass through unchanged in each direction.
		/// </summary>
		static int n_SetValue_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			return global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.AllSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetValue (p0, p1);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='AllSettings']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setValue", "(II)I", "GetSetValue_IIHandler")]
		public virtual unsafe int SetValue (int p0, int p1)
		{
			const string __id = "setValue.(II)I";
			try {
				// Two slots, filled in the order of the Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type; as a static initializer it is set before
		/// any member above reads it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisavio/scannersdk/AllSettings", typeof (AllSettings));
	}
}
