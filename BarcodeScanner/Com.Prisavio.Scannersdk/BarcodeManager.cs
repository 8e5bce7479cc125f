/*
 * Exposes a Java barcode-scanning manager class to C# through JNI. Each public method, property
 * and field accessor finds the matching Java member by name and JNI signature through the shared
 * _members table, then forwards the call or field access to the Java object behind Handle. An
 * instance comes either from the Context constructor, which builds a new Java object, or from the
 * protected handle constructor, which wraps an existing one. Each virtual method is paired with a
 * cached static delegate and an n_ callback, named in its Register attribute, so that calls
 * starting on the Java side can reach an override in a managed subclass. Static members read Java
 * static fields and call static methods with no instance, while instance members act on this
 * object's own Java peer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisavio.Scannersdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']"
	[global::Android.Runtime.Register ("com/prisavio/scannersdk/BarcodeManager", DoNotGenerateAcw=true)]
	public class BarcodeManager : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/field[@name='CONTENT_URI']"
		[Register ("CONTENT_URI")]
		public static global::Android.Net.Uri ContentUri {
			get {
				// The id is the Java field name, a dot, then its JNI type descriptor; both parts
				// must match the Java class exactly or the field lookup fails at run time.
				const string __id = "CONTENT_URI.Landroid/net/Uri;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObjectValue hands back a local reference; TransferLocalRef gives it to the
				// wrapper, which releases it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/field[@name='mAIDLService']"
		[Register ("mAIDLService")]
		protected static global::Com.Prisavio.Scannerserver.IAIDLService MAIDLService {
			get {
				const string __id = "mAIDLService.Lcom/prisavio/scannerserver/IAIDLService;";
				// Static field, so no instance is passed; the value is shared by every
				// BarcodeManager in the process.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mAIDLService.Lcom/prisavio/scannerserver/IAIDLService;";
				// ToLocalJniHandle makes a fresh local reference for the managed value; a null
				// value becomes a zero handle, which writes Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((value));
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference once set, so the temporary local one
					// is deleted here, and the finally also deletes it when SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/field[@name='mAIDLeventCallback']"
		[Register ("mAIDLeventCallback")]
		protected global::Com.Prisavio.Scannerserver.IAIDLeventCallback MAIDLeventCallback {
			get {
				const string __id = "mAIDLeventCallback.Lcom/prisavio/scannerserver/IAIDLeventCallback;";
				// Unlike the static fields above, this passes this, so each manager reads its own
				// Java field value.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLeventCallback> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mAIDLeventCallback.Lcom/prisavio/scannerserver/IAIDLeventCallback;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle ((value));
				try {
					// Writes only this object's field; other instances keep their own callback
					// value.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/field[@name='mCONTENT_URI']"
		[Register ("mCONTENT_URI")]
		public static global::Android.Net.Uri MCONTENTURI {
			get {
				const string __id = "mCONTENT_URI.Landroid/net/Uri;";
				// Read-only from C#: there is no setter, so this property can only observe the
				// Java static field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/field[@name='mMap']"
		[Register ("mMap")]
		public static global::System.Collections.IDictionary MMap {
			get {
				const string __id = "mMap.Ljava/util/Map;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// JavaDictionary.FromJniHandle presents the java.util.Map as an IDictionary and
				// takes ownership of the local reference.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mMap.Ljava/util/Map;";
				// JavaDictionary.ToLocalJniHandle turns the managed dictionary into a Java map
				// handle; the finally below deletes that local reference whether or not the store
				// succeeds.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Single lookup table for this Java class: every field, method and constructor access in
		/// this type resolves through it, keyed by the class path, which must equal the path in the
		/// Register attribute on the class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisavio/scannersdk/BarcodeManager", typeof (BarcodeManager));

		/// <summary>
		/// Raw JNI handle of the Java class object, taken from the same peer type that _members
		/// resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing back the shared table lets base-class code resolve members against this Java
		/// class instead of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The Java class and the managed type reported here tell the base Java.Lang.Object which
		/// class this wrapper binds, which it uses when resolving members for this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether the
		/// wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected BarcodeManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/constructor[@name='BarcodeManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BarcodeManager (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this peer, so creating
			// another one would leave two Java objects for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null Context is sent as a zero handle, which the Java constructor receives as
			// null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() lets a managed subclass get an instance of its own Java type
			// instead of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so any
			// callback it makes into this object can already find the managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of AddListener; it starts null and is built
		/// at most once per successful check.
		/// </summary>
		static Delegate cb_addListener_Lcom_prisavio_scannersdk_EventListener_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in AddListener's Register attribute and uses
		/// the delegate it returns to route Java calls to the managed override.
		/// </summary>
		static Delegate GetAddListener_Lcom_prisavio_scannersdk_EventListener_Handler ()
		{
			if (cb_addListener_Lcom_prisavio_scannersdk_EventListener_ == null)
				cb_addListener_Lcom_prisavio_scannersdk_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_prisavio_scannersdk_EventListener_);
			return cb_addListener_Lcom_prisavio_scannersdk_EventListener_;
		}

		/// <summary>
		/// Java passes the JNI environment, the receiving object and the listener; DoNotTransfer is
		/// used because those references belong to the JNI call, not to the wrapper.
		/// </summary>
		static void n_AddListener_Lcom_prisavio_scannersdk_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisavio.Scannersdk.IEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.IEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override of AddListener runs instead of the Java
			// method.
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.prisavio.scannersdk.EventListener']]"
		[Register ("addListener", "(Lcom/prisavio/scannersdk/EventListener;)V", "GetAddListener_Lcom_prisavio_scannersdk_EventListener_Handler")]
		public virtual unsafe void AddListener (global::Com.Prisavio.Scannersdk.IEventListener p0)
		{
			// The id joins the Java method name and its JNI signature: one EventListener parameter
			// and a void (V) return.
			const string __id = "addListener.(Lcom/prisavio/scannersdk/EventListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null listener is sent as a zero handle, which Java sees as a null argument.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual invoke, so a Java subclass's override of addListener is used when one
			// exists.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_deinit;
#pragma warning disable 0169
		static Delegate GetDeinitHandler ()
		{
			// Same lazy pattern as for AddListener: the delegate is built on first request and
			// reused after that.
			if (cb_deinit == null)
				cb_deinit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deinit);
			return cb_deinit;
		}

		static void n_Deinit (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed peer for the Java object so that the call reaches any managed
			// override of Deinit.
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Deinit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='deinit' and count(parameter)=0]"
		[Register ("deinit", "()V", "GetDeinitHandler")]
		public virtual unsafe void Deinit ()
		{
			const string __id = "deinit.()V";
			// No arguments, so null is passed instead of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_disableAllSymbologies;
#pragma warning disable 0169
		static Delegate GetDisableAllSymbologiesHandler ()
		{
			if (cb_disableAllSymbologies == null)
				cb_disableAllSymbologies = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableAllSymbologies);
			return cb_disableAllSymbologies;
		}

		static void n_DisableAllSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableAllSymbologies ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='disableAllSymbologies' and count(parameter)=0]"
		[Register ("disableAllSymbologies", "()V", "GetDisableAllSymbologiesHandler")]
		public virtual unsafe void DisableAllSymbologies ()
		{
			const string __id = "disableAllSymbologies.()V";
			// Plain forward to the Java method with no arguments and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_enableAllSymbologies;
#pragma warning disable 0169
		static Delegate GetEnableAllSymbologiesHandler ()
		{
			if (cb_enableAllSymbologies == null)
				cb_enableAllSymbologies = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableAllSymbologies);
			return cb_enableAllSymbologies;
		}

		static void n_EnableAllSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableAllSymbologies ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='enableAllSymbologies' and count(parameter)=0]"
		[Register ("enableAllSymbologies", "()V", "GetEnableAllSymbologiesHandler")]
		public virtual unsafe void EnableAllSymbologies ()
		{
			const string __id = "enableAllSymbologies.()V";
			// Plain forward with no arguments; whatever the Java method changes is not reported
			// back here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_force_original_Z;
#pragma warning disable 0169
		static Delegate GetForce_original_ZHandler ()
		{
			if (cb_force_original_Z == null)
				cb_force_original_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Force_original_Z);
			return cb_force_original_Z;
		}

		static void n_Force_original_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Force_original (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='force_original' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("force_original", "(Z)V", "GetForce_original_ZHandler")]
		public virtual unsafe void Force_original (bool p0)
		{
			const string __id = "force_original.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			// The bool is packed as a JNI boolean (the Z in the signature).
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_getproperty_directly_I;
#pragma warning disable 0169
		static Delegate GetGetproperty_directly_IHandler ()
		{
			if (cb_getproperty_directly_I == null)
				cb_getproperty_directly_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Getproperty_directly_I);
			return cb_getproperty_directly_I;
		}

		static int n_Getproperty_directly_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back unchanged as the Java int return value.
			return __this.Getproperty_directly (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='getproperty_directly' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getproperty_directly", "(I)I", "GetGetproperty_directly_IHandler")]
		public virtual unsafe int Getproperty_directly (int p0)
		{
			const string __id = "getproperty_directly.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			// The int argument is passed unchanged; the Java method returns its int, for example a
			// call with 5 yields whatever getproperty_directly(5) returns on the Java side.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes a Java-side init call to the managed Init, which a subclass may override.
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			const string __id = "init.()V";
			// Forwards to the Java init method on this object, with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_removeListener;
#pragma warning disable 0169
		static Delegate GetRemoveListenerHandler ()
		{
			if (cb_removeListener == null)
				cb_removeListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveListener);
			return cb_removeListener;
		}

		static void n_RemoveListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes a Java-side removeListener call into the managed RemoveListener.
			__this.RemoveListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='removeListener' and count(parameter)=0]"
		[Register ("removeListener", "()V", "GetRemoveListenerHandler")]
		public virtual unsafe void RemoveListener ()
		{
			const string __id = "removeListener.()V";
			// Takes no listener argument, unlike AddListener.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_resetAllSymbologies;
#pragma warning disable 0169
		static Delegate GetResetAllSymbologiesHandler ()
		{
			if (cb_resetAllSymbologies == null)
				cb_resetAllSymbologies = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetAllSymbologies);
			return cb_resetAllSymbologies;
		}

		static void n_ResetAllSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetAllSymbologies ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='resetAllSymbologies' and count(parameter)=0]"
		[Register ("resetAllSymbologies", "()V", "GetResetAllSymbologiesHandler")]
		public virtual unsafe void ResetAllSymbologies ()
		{
			const string __id = "resetAllSymbologies.()V";
			// Plain forward with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setproperty_directly_II;
#pragma warning disable 0169
		static Delegate GetSetproperty_directly_IIHandler ()
		{
			if (cb_setproperty_directly_II == null)
				cb_setproperty_directly_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Setproperty_directly_II);
			return cb_setproperty_directly_II;
		}

		static void n_Setproperty_directly_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Setproperty_directly (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='setproperty_directly' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setproperty_directly", "(II)V", "GetSetproperty_directly_IIHandler")]
		public virtual unsafe void Setproperty_directly (int p0, int p1)
		{
			const string __id = "setproperty_directly.(II)V";
			var __args = stackalloc JniArgumentValue [2];
			// Argument order matters: p0 fills slot 0 and p1 slot 1, matching the Java parameters
			// from left to right, so setproperty_directly(3, 1) reaches Java as (3, 1).
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_startDecode;
#pragma warning disable 0169
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_startDecode == null)
				cb_startDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartDecode);
			return cb_startDecode;
		}

		static void n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='startDecode' and count(parameter)=0]"
		[Register ("startDecode", "()V", "GetStartDecodeHandler")]
		public virtual unsafe void StartDecode ()
		{
			const string __id = "startDecode.()V";
			// Plain forward with no arguments; any result of decoding is not returned through this
			// call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_startTriger;
#pragma warning disable 0169
		static Delegate GetStartTrigerHandler ()
		{
			if (cb_startTriger == null)
				cb_startTriger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTriger);
			return cb_startTriger;
		}

		static void n_StartTriger (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTriger ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='startTriger' and count(parameter)=0]"
		[Register ("startTriger", "()V", "GetStartTrigerHandler")]
		public virtual unsafe void StartTriger ()
		{
			const string __id = "startTriger.()V";
			// Forwards to the Java method named startTriger, with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_stopDecode;
#pragma warning disable 0169
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_stopDecode == null)
				cb_stopDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDecode);
			return cb_stopDecode;
		}

		static void n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopDecode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='stopDecode' and count(parameter)=0]"
		[Register ("stopDecode", "()V", "GetStopDecodeHandler")]
		public virtual unsafe void StopDecode ()
		{
			const string __id = "stopDecode.()V";
			// Plain forward with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_stopTriger;
#pragma warning disable 0169
		static Delegate GetStopTrigerHandler ()
		{
			if (cb_stopTriger == null)
				cb_stopTriger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTriger);
			return cb_stopTriger;
		}

		static void n_StopTriger (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.BarcodeManager __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTriger ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='stopTriger' and count(parameter)=0]"
		[Register ("stopTriger", "()V", "GetStopTrigerHandler")]
		public virtual unsafe void StopTriger ()
		{
			const string __id = "stopTriger.()V";
			// Plain forward with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='updateMap' and count(parameter)=0]"
		[Register ("updateMap", "()V", "")]
		public static unsafe void UpdateMap ()
		{
			const string __id = "updateMap.()V";
			// Static call with no instance and no arguments; the Register attribute has an empty
			// connector, so there is no managed override hook for it.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='getContext' and count(parameter)=0]"
		public static unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Calls the Java getter on every read; the result is not cached on the C# side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned local reference is handed to the wrapper through TransferLocalRef,
				// as for the field getters above.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='getCursor' and count(parameter)=0]"
		public static unsafe global::Android.Database.ICursor Cursor {
			[Register ("getCursor", "()Landroid/database/Cursor;", "GetGetCursorHandler")]
			get {
				const string __id = "getCursor.()Landroid/database/Cursor;";
				// Each read calls getCursor again and wraps the result as a new ICursor.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='getIAIDLService' and count(parameter)=0]"
		public static unsafe global::Com.Prisavio.Scannerserver.IAIDLService IAIDLService {
			[Register ("getIAIDLService", "()Lcom/prisavio/scannerserver/IAIDLService;", "GetGetIAIDLServiceHandler")]
			get {
				const string __id = "getIAIDLService.()Lcom/prisavio/scannerserver/IAIDLService;";
				// Reaches the service through the static getter method rather than reading the
				// MAIDLService field directly.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeManager']/method[@name='getMap' and count(parameter)=0]"
		public static unsafe global::System.Collections.IDictionary Map {
			[Register ("getMap", "()Ljava/util/Map;", "GetGetMapHandler")]
			get {
				const string __id = "getMap.()Ljava/util/Map;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned java.util.Map as an IDictionary, in the same way as the MMap
				// getter.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		IEventListenerImplementor __CreateIEventListenerImplementor ()
		{
			// Each call returns a new IEventListenerImplementor built with this manager as its
			// constructor argument.
			return new IEventListenerImplementor (this);
		}
	}
}
