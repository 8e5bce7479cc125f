/*
 * Wraps a Java object that implements com.prisavio.scannersdk.EventListener so that managed code
 * can call it through IEventListener. Calls go two ways. A managed call to an On* method looks up
 * the Java method ID against the object's own class once, caches it, and calls through JNI. A
 * static n_* callback, handed out by its cached Get*Handler delegate, is entered from Java, finds
 * the managed peer and calls the same interface method on it. The constructor checks the handle's
 * type and holds a global class reference, which Dispose releases.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisavio.Scannersdk {
	[global::Android.Runtime.Register ("com/prisavio/scannersdk/EventListener", DoNotGenerateAcw=true)]
	internal class IEventListenerInvoker : global::Java.Lang.Object, global::Com.Prisavio.Scannersdk.IEventListener {

		/// <summary>
		/// Peer members for the interface type. Validate checks instances against the class
		/// reference they supply.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/prisavio/scannersdk/EventListener", typeof (IEventListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's concrete class held in class_ref, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor; every
		/// method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns an existing managed peer for the handle or creates one, following the ownership
		/// given by transfer.
		/// </summary>
		public static new global::Com.Prisavio.Scannersdk.IEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.IEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is evaluated as the base argument. A handle
		/// whose object is not an EventListener throws InvalidCastException naming its actual
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.prisavio.scannersdk.EventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a second Dispose call skips
		/// the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current JNI frame. It
		/// is promoted to a global one so later calls can use it, and the local one is then
		/// deleted.
		/// </summary>
		public IEventListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and kept in a static field, so later requests return the same
		/// delegate and it stays referenced.
		/// </summary>
		static Delegate cb_onConnect;
#pragma warning disable 0169
		static Delegate GetOnConnectHandler ()
		{
			if (cb_onConnect == null)
				cb_onConnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnConnect);
			return cb_onConnect;
		}

		/// <summary>
		/// Entered from Java with a reference the caller still owns, hence DoNotTransfer. The
		/// managed object is resolved from it and OnConnect is called.
		/// </summary>
		static void n_OnConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not looked up yet; the first OnConnect call fills it and later calls reuse
		/// it.
		/// </summary>
		IntPtr id_onConnect;
		public void OnConnect ()
		{
			if (id_onConnect == IntPtr.Zero)
				id_onConnect = JNIEnv.GetMethodID (class_ref, "onConnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onConnect);
		}

		/// <summary>
		/// Same lazy delegate caching as the connect callback, for onDisconnect.
		/// </summary>
		static Delegate cb_onDisconnect;
#pragma warning disable 0169
		static Delegate GetOnDisconnectHandler ()
		{
			if (cb_onDisconnect == null)
				cb_onDisconnect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDisconnect);
			return cb_onDisconnect;
		}

		static void n_OnDisconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDisconnect ();
		}
#pragma warning restore 0169

		IntPtr id_onDisconnect;
		public void OnDisconnect ()
		{
			if (id_onDisconnect == IntPtr.Zero)
				id_onDisconnect = JNIEnv.GetMethodID (class_ref, "onDisconnect", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDisconnect);
		}

		static Delegate cb_onReadData_Lcom_prisavio_scannersdk_BarcodeData_;
#pragma warning disable 0169
		static Delegate GetOnReadData_Lcom_prisavio_scannersdk_BarcodeData_Handler ()
		{
			if (cb_onReadData_Lcom_prisavio_scannersdk_BarcodeData_ == null)
				cb_onReadData_Lcom_prisavio_scannersdk_BarcodeData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReadData_Lcom_prisavio_scannersdk_BarcodeData_);
			return cb_onReadData_Lcom_prisavio_scannersdk_BarcodeData_;
		}

		/// <summary>
		/// Resolves both the listener and its BarcodeData argument to managed objects, again
		/// without taking ownership, before forwarding the call.
		/// </summary>
		static void n_OnReadData_Lcom_prisavio_scannersdk_BarcodeData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisavio.Scannersdk.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisavio.Scannersdk.BarcodeData p0 = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.BarcodeData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReadData (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReadData_Lcom_prisavio_scannersdk_BarcodeData_;
		/// <summary>
		/// The signature string must match the Java method exactly, or the method lookup fails. The
		/// single argument is passed in a one-slot JValue array allocated on the stack.
		/// </summary>
		public unsafe void OnReadData (global::Com.Prisavio.Scannersdk.BarcodeData p0)
		{
			if (id_onReadData_Lcom_prisavio_scannersdk_BarcodeData_ == IntPtr.Zero)
				id_onReadData_Lcom_prisavio_scannersdk_BarcodeData_ = JNIEnv.GetMethodID (class_ref, "onReadData", "(Lcom/prisavio/scannersdk/BarcodeData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onReadData_Lcom_prisavio_scannersdk_BarcodeData_, __args);
		}

		/// <summary>
		/// Lazy delegate caching for onStart, following the same pattern.
		/// </summary>
		static Delegate cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStart);
			return cb_onStart;
		}

		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStart ();
		}
#pragma warning restore 0169

		IntPtr id_onStart;
		public void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStart);
		}

		static Delegate cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Forwards a Java onStop call to the managed listener found for native__this.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}
#pragma warning restore 0169

		IntPtr id_onStop;
		public void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStop);
		}

		static Delegate cb_onTimeout;
#pragma warning disable 0169
		static Delegate GetOnTimeoutHandler ()
		{
			if (cb_onTimeout == null)
				cb_onTimeout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTimeout);
			return cb_onTimeout;
		}

		static void n_OnTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannersdk.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannersdk.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTimeout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onTimeout, looked up on first use only.
		/// </summary>
		IntPtr id_onTimeout;
		public void OnTimeout ()
		{
			if (id_onTimeout == IntPtr.Zero)
				id_onTimeout = JNIEnv.GetMethodID (class_ref, "onTimeout", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onTimeout);
		}
	}
}
