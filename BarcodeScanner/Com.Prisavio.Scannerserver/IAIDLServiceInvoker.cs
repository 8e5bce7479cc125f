/*
 * Connects a Java scanner service interface and its abstract Stub class to .NET through JNI, in
 * both directions. AIDLServiceStubInvoker forwards each abstract Stub member to the Java
 * implementation by passing a "name.signature" key to JniPeerMembers. IAIDLServiceInvoker wraps a
 * Java object that implements the interface. It checks the object's type when constructed, keeps a
 * global reference to the object's runtime class, and looks up each method ID on first use before
 * calling through JNIEnv. For calls coming from Java, the static Get...Handler factories build a
 * delegate once and cache it; the delegate wraps an n_ method that finds the managed peer and
 * calls the managed member of the same name. Both invokers need a valid handle from construction
 * onward, and Dispose on IAIDLServiceInvoker releases the class reference it holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisavio.Scannerserver {
	/// <summary>
	/// Binds the managed type to the Java Stub class name; DoNotGenerateAcw=true means no Java
	/// callable wrapper is emitted for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisavio/scannerserver/IAIDLService$Stub", DoNotGenerateAcw=true)]
	internal class AIDLServiceStubInvoker : global::Com.Prisavio.Scannerserver.AIDLServiceStub {
		/// <summary>
		/// Shared by all instances: resolves members of the Stub Java class from the
		/// "name.signature" keys passed to the InvokeAbstract... calls below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/prisavio/scannerserver/IAIDLService$Stub", typeof (AIDLServiceStubInvoker));
		
		/// <summary>
		/// Returning this class's members makes the inherited Java.Lang.Object helpers resolve
		/// methods against the Stub class rather than the base type's members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Reports the managed peer type so the base class can tell whether it is dealing with this
		/// exact type or a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// The base constructor takes ownership of the handle as transfer directs, for example
		/// turning a local reference into one the wrapper keeps.
		/// </summary>
		public AIDLServiceStubInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		
		/// <summary>
		/// Calls Java getMap and wraps the returned java.util.Map as a managed IDictionary.
		/// </summary>
		public override unsafe global::System.Collections.IDictionary Map {
			[global::Android.Runtime.Register ("getMap", "()Ljava/util/Map;", "GetGetMapHandler")]
			get  {
				// TransferLocalRef hands the local reference returned by the call to the
				// dictionary wrapper, so this code does not delete it itself.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMap.()Ljava/util/Map;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		
		[global::Android.Runtime.Register ("Deinit", "()V", "GetDeinitHandler")]
		public override unsafe void Deinit ()
		{
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("Deinit.()V", this, null);
		}
		
		
		[global::Android.Runtime.Register ("Init", "()V", "GetInitHandler")]
		public override unsafe void Init ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("Init.()V", this, null);
		}
		
		
		[global::Android.Runtime.Register ("StartDecode", "()V", "GetStartDecodeHandler")]
		public override unsafe void StartDecode ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("StartDecode.()V", this, null);
		}
		
		
		[global::Android.Runtime.Register ("StartTriger", "()V", "GetStartTrigerHandler")]
		public override unsafe void StartTriger ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("StartTriger.()V", this, null);
		}
		
		
		[global::Android.Runtime.Register ("StopDecode", "()V", "GetStopDecodeHandler")]
		public override unsafe void StopDecode ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("StopDecode.()V", this, null);
		}
		
		
		[global::Android.Runtime.Register ("StopTriger", "()V", "GetStopTrigerHandler")]
		public override unsafe void StopTriger ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("StopTriger.()V", this, null);
		}
		
		
		[global::Android.Runtime.Register ("force_original", "(Z)V", "GetForce_original_ZHandler")]
		public override unsafe void Force_original (bool p0)
		{
			// One stack-allocated JNI argument slot; it only has to outlive this synchronous call,
			// so no heap allocation or pinning is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("force_original.(Z)V", this, __args);
		}
		
		
		[global::Android.Runtime.Register ("getproperty_directly", "(I)I", "GetGetproperty_directly_IHandler")]
		public override unsafe int Getproperty_directly (int p0)
		{
			// The int is passed as-is and the Java int result is returned directly, with no
			// conversion.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractInt32Method ("getproperty_directly.(I)I", this, __args);
		}
		
		
		[global::Android.Runtime.Register ("registerClient", "(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V", "GetRegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler")]
		public override unsafe void RegisterClient (global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null callback is sent as a null Java reference instead of throwing; a non-null
			// callback is cast to Java.Lang.Object so its JNI handle can be read.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("registerClient.(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V", this, __args);
		}
		
		
		[global::Android.Runtime.Register ("setproperty", "(II)V", "GetSetproperty_IIHandler")]
		public override unsafe void Setproperty (int p0, int p1)
		{
			// Two slots, filled in the order of the (II) signature: p0 first, then p1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setproperty.(II)V", this, __args);
		}
		
		
		[global::Android.Runtime.Register ("setpropertyStr", "(ILjava/lang/String;)V", "GetSetpropertyStr_ILjava_lang_String_Handler")]
		public override unsafe void SetpropertyStr (int p0, string p1)
		{
			// Creates a Java string as a local reference; the finally block frees it even if the
			// Java call throws, so repeated calls do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setpropertyStr.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		
		/// <summary>
		/// Same marshalling as Setproperty; the two are told apart only by the Java method name.
		/// </summary>
		[global::Android.Runtime.Register ("setproperty_directly", "(II)V", "GetSetproperty_directly_IIHandler")]
		public override unsafe void Setproperty_directly (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setproperty_directly.(II)V", this, __args);
		}
		
		
		[global::Android.Runtime.Register ("unregisterClient", "(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V", "GetUnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler")]
		public override unsafe void UnregisterClient (global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is marshalled the same way as in RegisterClient, as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("unregisterClient.(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V", this, __args);
		}
	}
	/// <summary>
	/// Binds this wrapper to the Java interface name; no Java callable wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisavio/scannerserver/IAIDLService", DoNotGenerateAcw=true)]
	internal class IAIDLServiceInvoker : global::Java.Lang.Object, global::Com.Prisavio.Scannerserver.IAIDLService {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface, so method IDs
		/// are resolved against the concrete class. It is set in the constructor and released in
		/// Dispose.
		/// </summary>
		private IntPtr class_ref;
		/// <summary>
		/// Member lookup for the interface class; it supplies the interface handle that Validate
		/// checks against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/prisavio/scannerserver/IAIDLService", typeof (IAIDLServiceInvoker));
		
		/// <summary>
		/// Handle of the interface class, used only to test instances in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Returns the wrapped object's own class, taken from class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Returns the managed peer already registered for the handle, or creates one, applying
		/// transfer to the reference.
		/// </summary>
		public static global::Com.Prisavio.Scannerserver.IAIDLService GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the base(...) argument list, so a handle of the wrong Java type throws
		/// InvalidCastException before the base constructor takes the handle. On success the handle
		/// is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.prisavio.scannerserver.IAIDLService"));
			return handle;
		}
		
		/// <summary>
		/// Frees the class reference only if one is held, then zeroes it so a second Dispose does
		/// not delete it twice; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Reads the object's class as a local reference, promotes it to a global one so it
		/// outlives the current JNI frame, then frees the local reference.
		/// </summary>
		public IAIDLServiceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// One cached delegate per type, shared by all instances and created lazily by the handler
		/// factory below.
		/// </summary>
		static Delegate cb_getMap;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute on Map; it builds the delegate on first request
		/// and returns the same one afterwards. JNINativeWrapper.CreateDelegate wraps n_GetMap for
		/// calls that arrive through JNI.
		/// </summary>
		static Delegate GetGetMapHandler ()
		{
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMap);
			return cb_getMap;
		}
		
		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking ownership,
		/// since the reference belongs to the Java caller, and returns its Map as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Map);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means getMap has not been looked up yet.
		/// </summary>
		IntPtr id_getMap;
		public global::System.Collections.IDictionary Map {
			get {
				// The first access looks the method up on class_ref; later accesses reuse the
				// stored ID.
				if (id_getMap == IntPtr.Zero)
					id_getMap = JNIEnv.GetMethodID (class_ref, "getMap", "()Ljava/util/Map;");
				return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMap), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to Deinit, following the same lazy pattern as cb_getMap.
		/// </summary>
		static Delegate cb_Deinit;
#pragma warning disable 0169
		static Delegate GetDeinitHandler ()
		{
			if (cb_Deinit == null)
				cb_Deinit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deinit);
			return cb_Deinit;
		}
		
		/// <summary>
		/// Resolves the peer with DoNotTransfer and calls its managed Deinit.
		/// </summary>
		static void n_Deinit (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Deinit ();
		}
#pragma warning restore 0169
		
		IntPtr id_Deinit;
		/// <summary>
		/// Looks up the method ID once per instance, then calls the Java method with no arguments.
		/// </summary>
		public void Deinit ()
		{
			if (id_Deinit == IntPtr.Zero)
				id_Deinit = JNIEnv.GetMethodID (class_ref, "Deinit", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Deinit);
		}
		
		static Delegate cb_Init;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Init delegate on first request and caches it in cb_Init.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_Init == null)
				cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_Init;
		}
		
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Init ();
		}
#pragma warning restore 0169
		
		IntPtr id_Init;
		/// <summary>
		/// Uses the same cached-ID pattern as Deinit, this time for the Java Init method.
		/// </summary>
		public void Init ()
		{
			if (id_Init == IntPtr.Zero)
				id_Init = JNIEnv.GetMethodID (class_ref, "Init", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Init);
		}
		
		static Delegate cb_StartDecode;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for Java calls to StartDecode.
		/// </summary>
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_StartDecode == null)
				cb_StartDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartDecode);
			return cb_StartDecode;
		}
		
		static void n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).StartDecode ();
		}
#pragma warning restore 0169
		
		IntPtr id_StartDecode;
		/// <summary>
		/// Looks up the StartDecode ID on first use and then calls straight into Java.
		/// </summary>
		public void StartDecode ()
		{
			if (id_StartDecode == IntPtr.Zero)
				id_StartDecode = JNIEnv.GetMethodID (class_ref, "StartDecode", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_StartDecode);
		}
		
		static Delegate cb_StartTriger;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for Java calls to StartTriger; the spelling matches the registered Java
		/// name.
		/// </summary>
		static Delegate GetStartTrigerHandler ()
		{
			if (cb_StartTriger == null)
				cb_StartTriger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTriger);
			return cb_StartTriger;
		}
		
		static void n_StartTriger (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).StartTriger ();
		}
#pragma warning restore 0169
		
		IntPtr id_StartTriger;
		/// <summary>
		/// The name and signature strings must match the Java method exactly, or GetMethodID will
		/// fail to find it.
		/// </summary>
		public void StartTriger ()
		{
			if (id_StartTriger == IntPtr.Zero)
				id_StartTriger = JNIEnv.GetMethodID (class_ref, "StartTriger", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_StartTriger);
		}
		
		static Delegate cb_StopDecode;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for Java calls to StopDecode.
		/// </summary>
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_StopDecode == null)
				cb_StopDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDecode);
			return cb_StopDecode;
		}
		
		static void n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).StopDecode ();
		}
#pragma warning restore 0169
		
		IntPtr id_StopDecode;
		/// <summary>
		/// Calls Java StopDecode through the method ID cached per instance.
		/// </summary>
		public void StopDecode ()
		{
			if (id_StopDecode == IntPtr.Zero)
				id_StopDecode = JNIEnv.GetMethodID (class_ref, "StopDecode", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_StopDecode);
		}
		
		static Delegate cb_StopTriger;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for Java calls to StopTriger.
		/// </summary>
		static Delegate GetStopTrigerHandler ()
		{
			if (cb_StopTriger == null)
				cb_StopTriger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTriger);
			return cb_StopTriger;
		}
		
		static void n_StopTriger (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).StopTriger ();
		}
#pragma warning restore 0169
		
		IntPtr id_StopTriger;
		/// <summary>
		/// Calls Java StopTriger through the method ID cached per instance.
		/// </summary>
		public void StopTriger ()
		{
			if (id_StopTriger == IntPtr.Zero)
				id_StopTriger = JNIEnv.GetMethodID (class_ref, "StopTriger", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_StopTriger);
		}
		
		static Delegate cb_force_original_Z;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type adds a bool parameter to match the (Z)V signature.
		/// </summary>
		static Delegate GetForce_original_ZHandler ()
		{
			if (cb_force_original_Z == null)
				cb_force_original_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Force_original_Z);
			return cb_force_original_Z;
		}
		
		/// <summary>
		/// JNI passes the Java boolean in as p0, which is forwarded unchanged.
		/// </summary>
		static void n_Force_original_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Force_original (p0);
		}
#pragma warning restore 0169
		
		IntPtr id_force_original_Z;
		public unsafe void Force_original (bool p0)
		{
			if (id_force_original_Z == IntPtr.Zero)
				id_force_original_Z = JNIEnv.GetMethodID (class_ref, "force_original", "(Z)V");
			// This class uses the JNIEnv API, so arguments go in JValue slots rather than
			// JniArgumentValue.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_force_original_Z, __args);
		}
		
		static Delegate cb_getproperty_directly_I;
#pragma warning disable 0169
		static Delegate GetGetproperty_directly_IHandler ()
		{
			if (cb_getproperty_directly_I == null)
				cb_getproperty_directly_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Getproperty_directly_I);
			return cb_getproperty_directly_I;
		}
		
		/// <summary>
		/// The int result of the managed call goes back to Java as the return value.
		/// </summary>
		static int n_Getproperty_directly_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Getproperty_directly (p0);
		}
#pragma warning restore 0169
		
		IntPtr id_getproperty_directly_I;
		/// <summary>
		/// Fetches one Java int property: looks up the ID once, passes p0, returns the int result.
		/// </summary>
		public unsafe int Getproperty_directly (int p0)
		{
			if (id_getproperty_directly_I == IntPtr.Zero)
				id_getproperty_directly_I = JNIEnv.GetMethodID (class_ref, "getproperty_directly", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getproperty_directly_I, __args);
		}
		
		static Delegate cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory whose delegate takes the callback as a raw IntPtr.
		/// </summary>
		static Delegate GetRegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler ()
		{
			if (cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ == null)
				cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_);
			return cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
		}
		
		/// <summary>
		/// Both the service and the callback are resolved with DoNotTransfer, so the Java caller
		/// keeps ownership of both references.
		/// </summary>
		static void n_RegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisavio.Scannerserver.IAIDLService __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLeventCallback> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RegisterClient (p0);
		}
#pragma warning restore 0169
		
		IntPtr id_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
		public unsafe void RegisterClient (global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0)
		{
			if (id_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ == IntPtr.Zero)
				id_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ = JNIEnv.GetMethodID (class_ref, "registerClient", "(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// A null callback is sent as a null reference; otherwise the Java.Lang.Object handle
			// is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_, __args);
		}
		
		static Delegate cb_setproperty_II;
#pragma warning disable 0169
		static Delegate GetSetproperty_IIHandler ()
		{
			if (cb_setproperty_II == null)
				cb_setproperty_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Setproperty_II);
			return cb_setproperty_II;
		}
		
		/// <summary>
		/// Forwards both ints from Java to the managed Setproperty in the same order.
		/// </summary>
		static void n_Setproperty_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Setproperty (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_setproperty_II;
		public unsafe void Setproperty (int p0, int p1)
		{
			if (id_setproperty_II == IntPtr.Zero)
				id_setproperty_II = JNIEnv.GetMethodID (class_ref, "setproperty", "(II)V");
			// Slots follow the (II) signature order: p0, then p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setproperty_II, __args);
		}
		
		static Delegate cb_setpropertyStr_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetpropertyStr_ILjava_lang_String_Handler ()
		{
			if (cb_setpropertyStr_ILjava_lang_String_ == null)
				cb_setpropertyStr_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetpropertyStr_ILjava_lang_String_);
			return cb_setpropertyStr_ILjava_lang_String_;
		}
		
		/// <summary>
		/// Converts the Java string into a managed string before forwarding.
		/// </summary>
		static void n_SetpropertyStr_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Prisavio.Scannerserver.IAIDLService __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's text into a managed string; DoNotTransfer leaves native_p1
			// owned by the caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetpropertyStr (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_setpropertyStr_ILjava_lang_String_;
		public unsafe void SetpropertyStr (int p0, string p1)
		{
			if (id_setpropertyStr_ILjava_lang_String_ == IntPtr.Zero)
				id_setpropertyStr_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setpropertyStr", "(ILjava/lang/String;)V");
			// Local reference for p1, needed only for the call below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setpropertyStr_ILjava_lang_String_, __args);
			// Releases the string reference created above once the call returns.
			JNIEnv.DeleteLocalRef (native_p1);
		}
		
		static Delegate cb_setproperty_directly_II;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for Java calls to setproperty_directly.
		/// </summary>
		static Delegate GetSetproperty_directly_IIHandler ()
		{
			if (cb_setproperty_directly_II == null)
				cb_setproperty_directly_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Setproperty_directly_II);
			return cb_setproperty_directly_II;
		}
		
		static void n_Setproperty_directly_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Setproperty_directly (p0, p1);
		}
#pragma warning restore 0169
		
		IntPtr id_setproperty_directly_II;
		/// <summary>
		/// Same marshalling as Setproperty, but bound to the Java method setproperty_directly.
		/// </summary>
		public unsafe void Setproperty_directly (int p0, int p1)
		{
			if (id_setproperty_directly_II == IntPtr.Zero)
				id_setproperty_directly_II = JNIEnv.GetMethodID (class_ref, "setproperty_directly", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setproperty_directly_II, __args);
		}
		
		static Delegate cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
#pragma warning disable 0169
		static Delegate GetUnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler ()
		{
			// Builds and caches the unregisterClient delegate on first request.
			if (cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ == null)
				cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_);
			return cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
		}
		
		/// <summary>
		/// Resolves the service and the callback without taking ownership, then calls the managed
		/// UnregisterClient.
		/// </summary>
		static void n_UnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisavio.Scannerserver.IAIDLService __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLeventCallback> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UnregisterClient (p0);
		}
#pragma warning restore 0169
		
		IntPtr id_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
		public unsafe void UnregisterClient (global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0)
		{
			if (id_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ == IntPtr.Zero)
				id_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ = JNIEnv.GetMethodID (class_ref, "unregisterClient", "(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// Null is marshalled as IntPtr.Zero, the same as in RegisterClient.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_, __args);
		}
		
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for Java calls to asBinder.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}
		
		/// <summary>
		/// Converts the managed IBinder result into a local JNI reference that Java receives as the
		/// return value.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).AsBinder ());
		}
#pragma warning restore 0169
		
		IntPtr id_asBinder;
		/// <summary>
		/// Looks up asBinder once per instance on the runtime class.
		/// </summary>
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// TransferLocalRef lets the IBinder wrapper take over the local reference returned by
			// CallObjectMethod.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}
	}
}
