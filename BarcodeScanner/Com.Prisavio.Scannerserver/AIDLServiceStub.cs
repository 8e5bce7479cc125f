/*
 * Binds the Java class com/prisavio/scannerserver/IAIDLService$Stub and its nested Stub$Proxy to
 * managed code through JNI, so C# can both implement the scanner service and call one through the
 * Java proxy. Java calls into a managed subclass of AIDLServiceStub arrive through the static n_*
 * methods, which the runtime reaches via the connector name in each Register attribute; they turn
 * raw JNI handles into managed peers and forward to the abstract members. Calls made from C# on
 * the stub's concrete members and on Proxy go the other way: each looks up a Java method by its
 * "name.signature" string in the class's JniPeerMembers and invokes it virtually. Every handler
 * delegate is built lazily on first request and then cached in a static field, one per Java
 * method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisavio.Scannerserver
{
	/// <summary>
	/// <para>Local-side IPC implementation stub class. </para>
	/// </summary>
	/// <java-name>com/prisavio/scannerserver/IAIDLService$Stub</java-name>
	[global::Android.Runtime.Register ("com/prisavio/scannerserver/IAIDLService$Stub", DoNotGenerateAcw=true)]
	public abstract class AIDLServiceStub : global::Android.OS.Binder, global::Com.Prisavio.Scannerserver.IAIDLService {
		/// <summary>
		/// Cached JNI-callable delegates, one per Java method a managed subclass can override; each
		/// stays null until its Get...Handler is first asked for, then the same instance is
		/// returned on every later request.
		/// </summary>
		static Delegate cb_asBinder;
		/// <summary>
		/// The suffix encodes the JNI parameter list of onTransact: an int, two android.os.Parcel
		/// objects and another int.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		static Delegate cb_Deinit;
		static Delegate cb_Init;
		static Delegate cb_StartDecode;
		static Delegate cb_StartTriger;
		static Delegate cb_StopDecode;
		static Delegate cb_StopTriger;
		/// <summary>
		/// In the JNI signature letters used for these names, Z is a boolean parameter, so this
		/// delegate serves force_original(boolean).
		/// </summary>
		static Delegate cb_force_original_Z;
		static Delegate cb_getproperty_directly_I;
		/// <summary>
		/// The suffix carries the callback interface type, so registerClient and unregisterClient
		/// each get their own delegate despite sharing a signature shape.
		/// </summary>
		static Delegate cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
		/// <summary>
		/// II marks the two int parameters of setproperty; setproperty_directly has the same shape
		/// but keeps its own field.
		/// </summary>
		static Delegate cb_setproperty_II;
		/// <summary>
		/// An int followed by a java.lang.String parameter, matching setpropertyStr.
		/// </summary>
		static Delegate cb_setpropertyStr_ILjava_lang_String_;
		static Delegate cb_setproperty_directly_II;
		static Delegate cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
		/// <summary>
		/// Backs the getMap accessor; it has no parameters, so its name carries no signature
		/// suffix.
		/// </summary>
		static Delegate cb_getMap;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to Java getMap when a managed subclass is
		/// registered; the Register attribute on Map names this method as its connector, which is
		/// why it is never called directly in this class.
		/// </summary>
		static Delegate GetGetMapHandler ()
		{
			// Lazy creation: the first request wraps n_GetMap, later requests reuse that wrapper,
			// so the delegate is built once per process rather than per object.
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMap);
			return cb_getMap;
		}

		/// <summary>
		/// Entry point from Java: resolves native__this to its managed AIDLServiceStub without
		/// taking ownership of the handle, reads the subclass's Map and converts it into a
		/// java.util.Map local reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			return JavaDictionary.ToLocalJniHandle (Java.Lang.Object.GetObject <global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Map);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply the dictionary; a Java call to getMap on this object reaches that
		/// override through GetGetMapHandler and n_GetMap.
		/// </summary>
		public abstract global::System.Collections.IDictionary Map { [global::Android.Runtime.Register ("getMap", "()Ljava/util/Map;", "GetGetMapHandler")]
			get; }
		
#pragma warning disable 0169
		/// <summary>
		/// Connector for Deinit; same lazy pattern as the other handlers, returning the cached
		/// wrapper around n_Deinit.
		/// </summary>
		static Delegate GetDeinitHandler ()
		{
			if (cb_Deinit == null)
				cb_Deinit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deinit);
			return cb_Deinit;
		}

		/// <summary>
		/// Called from Java when Deinit runs on an object whose managed type derives from
		/// AIDLServiceStub.
		/// </summary>
		static void n_Deinit (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference owned by the Java caller, so the managed
			// wrapper does not release it when it goes away.
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass override; any work Deinit does lives entirely in that
			// override.
			__this.Deinit ();
		}
#pragma warning restore 0169
		/// <summary>
		/// Maps the Java method Deinit with signature ()V, no arguments and no return value, onto
		/// this abstract member.
		/// </summary>
		[global::Android.Runtime.Register ("Deinit", "()V", "GetDeinitHandler")]
		public abstract void Deinit ();

#pragma warning disable 0169
		/// <summary>
		/// Connector for Init, named in the Register attribute below.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_Init == null)
				cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_Init;
		}

		/// <summary>
		/// Java-to-managed bridge for Init; like n_Deinit it passes no arguments and returns
		/// nothing.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The subclass's Init runs here, on the thread that made the Java call.
			__this.Init ();
		}
#pragma warning restore 0169
		/// <summary>
		/// Init()V is bound here; subclasses must implement it for the class to be instantiable.
		/// </summary>
		[global::Android.Runtime.Register ("Init", "()V", "GetInitHandler")]
		public abstract void Init ();

#pragma warning disable 0169
		/// <summary>
		/// Connector for StartDecode, created once and cached in cb_StartDecode.
		/// </summary>
		static Delegate GetStartDecodeHandler ()
		{
			if (cb_StartDecode == null)
				cb_StartDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartDecode);
			return cb_StartDecode;
		}

		/// <summary>
		/// Java-to-managed bridge for StartDecode.
		/// </summary>
		static void n_StartDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the subclass implementation with no arguments.
			__this.StartDecode ();
		}
#pragma warning restore 0169
		/// <summary>
		/// StartDecode()V is bound here; Java calls on a managed subclass land in its override.
		/// </summary>
		[global::Android.Runtime.Register ("StartDecode", "()V", "GetStartDecodeHandler")]
		public abstract void StartDecode ();

#pragma warning disable 0169
		/// <summary>
		/// Connector for StartTriger, referenced by name from the Register attribute.
		/// </summary>
		static Delegate GetStartTrigerHandler ()
		{
			if (cb_StartTriger == null)
				cb_StartTriger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTriger);
			return cb_StartTriger;
		}

		/// <summary>
		/// Java-to-managed bridge for StartTriger.
		/// </summary>
		static void n_StartTriger (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override decides what starting means; this method only dispatches.
			__this.StartTriger ();
		}
#pragma warning restore 0169
		/// <summary>
		/// StartTriger()V is bound here under the same spelling as the Java method name.
		/// </summary>
		[global::Android.Runtime.Register ("StartTriger", "()V", "GetStartTrigerHandler")]
		public abstract void StartTriger ();

#pragma warning disable 0169
		/// <summary>
		/// Connector for StopDecode.
		/// </summary>
		static Delegate GetStopDecodeHandler ()
		{
			if (cb_StopDecode == null)
				cb_StopDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDecode);
			return cb_StopDecode;
		}

		/// <summary>
		/// Java-to-managed bridge for StopDecode.
		/// </summary>
		static void n_StopDecode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the subclass override of StopDecode.
			__this.StopDecode ();
		}
#pragma warning restore 0169
		/// <summary>
		/// StopDecode()V is bound here.
		/// </summary>
		[global::Android.Runtime.Register ("StopDecode", "()V", "GetStopDecodeHandler")]
		public abstract void StopDecode ();

#pragma warning disable 0169
		/// <summary>
		/// Connector for StopTriger.
		/// </summary>
		static Delegate GetStopTrigerHandler ()
		{
			if (cb_StopTriger == null)
				cb_StopTriger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTriger);
			return cb_StopTriger;
		}

		/// <summary>
		/// Java-to-managed bridge for StopTriger.
		/// </summary>
		static void n_StopTriger (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the subclass override of StopTriger.
			__this.StopTriger ();
		}
#pragma warning restore 0169
		/// <summary>
		/// StopTriger()V is bound here.
		/// </summary>
		[global::Android.Runtime.Register ("StopTriger", "()V", "GetStopTrigerHandler")]
		public abstract void StopTriger ();

#pragma warning disable 0169
		/// <summary>
		/// Connector for force_original; the delegate type adds a bool after the two JNI pointers,
		/// matching the (Z)V signature.
		/// </summary>
		static Delegate GetForce_original_ZHandler ()
		{
			if (cb_force_original_Z == null)
				cb_force_original_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Force_original_Z);
			return cb_force_original_Z;
		}

		/// <summary>
		/// p0 arrives already converted to a managed bool and is passed through unchanged.
		/// </summary>
		static void n_Force_original_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Force_original (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Java's lower-case force_original maps to the managed name Force_original; the Register
		/// attribute keeps the Java spelling for lookup.
		/// </summary>
		[global::Android.Runtime.Register ("force_original", "(Z)V", "GetForce_original_ZHandler")]
		public abstract void Force_original (bool p0);

#pragma warning disable 0169
		/// <summary>
		/// Connector for getproperty_directly; the Func type ends in int because the Java method
		/// returns an int.
		/// </summary>
		static Delegate GetGetproperty_directly_IHandler ()
		{
			if (cb_getproperty_directly_I == null)
				cb_getproperty_directly_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Getproperty_directly_I);
			return cb_getproperty_directly_I;
		}

		/// <summary>
		/// Returns whatever int the override produces straight back to Java as the result of
		/// getproperty_directly(I)I.
		/// </summary>
		static int n_Getproperty_directly_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Getproperty_directly (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Subclasses map the int key p0 to an int result; this class places no range on either
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("getproperty_directly", "(I)I", "GetGetproperty_directly_IHandler")]
		public abstract int Getproperty_directly (int p0);

#pragma warning disable 0169
		/// <summary>
		/// Connector for registerClient, whose single parameter is a Java object reference.
		/// </summary>
		static Delegate GetRegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler ()
		{
			if (cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ == null)
				cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_);
			return cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
		}

		/// <summary>
		/// native_p0 is the raw JNI reference to the caller's IAIDLeventCallback object.
		/// </summary>
		static void n_RegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the callback as an IAIDLeventCallback peer, again without owning the
			// reference; what registration keeps or replaces is left to the override.
			global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLeventCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterClient (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// registerClient takes the callback interface and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("registerClient", "(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V", "GetRegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler")]
		public abstract void RegisterClient (global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0);

#pragma warning disable 0169
		/// <summary>
		/// Connector for setproperty with two int parameters.
		/// </summary>
		static Delegate GetSetproperty_IIHandler ()
		{
			if (cb_setproperty_II == null)
				cb_setproperty_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Setproperty_II);
			return cb_setproperty_II;
		}

		/// <summary>
		/// Both ints arrive as plain values and need no conversion.
		/// </summary>
		static void n_Setproperty_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards p0 and p1 in the same order Java passed them.
			__this.Setproperty (p0, p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// setproperty(II)V is bound here.
		/// </summary>
		[global::Android.Runtime.Register ("setproperty", "(II)V", "GetSetproperty_IIHandler")]
		public abstract void Setproperty (int p0, int p1);

#pragma warning disable 0169
		/// <summary>
		/// Connector for setpropertyStr; the last delegate parameter is an IntPtr because the
		/// string arrives as a JNI reference.
		/// </summary>
		static Delegate GetSetpropertyStr_ILjava_lang_String_Handler ()
		{
			if (cb_setpropertyStr_ILjava_lang_String_ == null)
				cb_setpropertyStr_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetpropertyStr_ILjava_lang_String_);
			return cb_setpropertyStr_ILjava_lang_String_;
		}

		/// <summary>
		/// Bridge for setpropertyStr, which takes an int and a Java string.
		/// </summary>
		static void n_SetpropertyStr_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string before dispatch; DoNotTransfer leaves
			// the caller's reference alive.
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override receives the int key and the converted string.
			__this.SetpropertyStr (p0, p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// setpropertyStr(ILjava/lang/String;)V is bound here.
		/// </summary>
		[global::Android.Runtime.Register ("setpropertyStr", "(ILjava/lang/String;)V", "GetSetpropertyStr_ILjava_lang_String_Handler")]
		public abstract void SetpropertyStr (int p0, string p1);

#pragma warning disable 0169
		/// <summary>
		/// Connector for setproperty_directly.
		/// </summary>
		static Delegate GetSetproperty_directly_IIHandler ()
		{
			if (cb_setproperty_directly_II == null)
				cb_setproperty_directly_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Setproperty_directly_II);
			return cb_setproperty_directly_II;
		}

		/// <summary>
		/// Same shape as n_Setproperty_II but dispatches to the separate Setproperty_directly
		/// member.
		/// </summary>
		static void n_Setproperty_directly_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards both ints in Java order.
			__this.Setproperty_directly (p0, p1);
		}
#pragma warning restore 0169
		/// <summary>
		/// setproperty_directly(II)V is bound here.
		/// </summary>
		[global::Android.Runtime.Register ("setproperty_directly", "(II)V", "GetSetproperty_directly_IIHandler")]
		public abstract void Setproperty_directly (int p0, int p1);

#pragma warning disable 0169
		/// <summary>
		/// Connector for unregisterClient.
		/// </summary>
		static Delegate GetUnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler ()
		{
			if (cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ == null)
				cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_);
			return cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
		}

		/// <summary>
		/// Mirror of the registerClient bridge, used to remove a callback.
		/// </summary>
		static void n_UnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback is wrapped the same way as on registration; matching it against earlier
			// registrations is up to the override.
			global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLeventCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterClient (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// unregisterClient takes the callback interface and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("unregisterClient", "(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V", "GetUnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler")]
		public abstract void UnregisterClient (global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0);

		/// <summary>
		/// JNI class handle of IAIDLService$Stub, read from _members; new hides the member of the
		/// same name inherited from Binder.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points Java.Interop at this class's method table, so calls made through this object
		/// resolve against IAIDLService$Stub.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, lets the runtime decide between virtual and non-virtual dispatch on
		/// JNI calls, so a managed subclass calling a base member does not loop back into its own
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type bound to IAIDLService$Stub; an object whose GetType() differs is a
		/// managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves and caches JNI method IDs for IAIDLService$Stub; each __id string below is
		/// looked up through it, so a wrong name or signature shows up when that method is first
		/// invoked.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisavio/scannerserver/IAIDLService$Stub", typeof (global::Com.Prisavio.Scannerserver.AIDLServiceStub));

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected AIDLServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Construct the stub at attach it to the interface.</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe AIDLServiceStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object already exists, as when Java
			// constructed it and the runtime is activating this managed peer, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for GetType(), so a managed subclass gets an instance of its
			// own Java class rather than of the stub itself.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference; the handle is set before
			// FinishCreateInstance so calls back into managed code during the Java constructor can
			// find this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor, matching the ()V given to
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for asBinder, letting a managed subclass override AsBinder for Java callers.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Calls the possibly overridden AsBinder and hands Java a local reference to the resulting
		/// IBinder.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject <global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsBinder ());
		}
#pragma warning restore 0169

		/// <java-name>
		/// asBinder
		/// </java-name>
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe new global::Android.OS.IBinder AsBinder ()
		{
			// Invokes Java asBinder on this object and wraps the returned IBinder, taking
			// ownership of the local reference the call produced.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Cast an IBinder object into an com.prisavio.scannerserver.IAIDLService interface, generating a proxy if needed. </para>
		/// </summary>
		/// <java-name>
		/// asInterface
		/// </java-name>
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/prisavio/scannerserver/IAIDLService;", "")]
		public static unsafe global::Com.Prisavio.Scannerserver.IAIDLService AsInterface (global::Android.OS.IBinder p0)
		{
			// The lookup key joins the Java method name and its JNI signature with a dot.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/prisavio/scannerserver/IAIDLService;";
			// One argument slot on the stack, freed when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null binder is passed to Java as a null reference (IntPtr.Zero) instead of failing
			// on the cast.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A static call on IAIDLService$Stub; the Java method decides which object comes back,
			// and the managed side only wraps it.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef makes the returned wrapper own the local reference produced by the
			// call.
			return global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for onTransact, whose delegate carries the code, two parcel references and the
		/// flags.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Follows Binder.onTransact: p0 is the transaction code, native_p1 the incoming data
		/// parcel, native_p2 the reply parcel and p3 the flags.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Prisavio.Scannerserver.AIDLServiceStub __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both parcels are wrapped without taking ownership, since Java keeps them for the
			// rest of the transaction.
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The boolean from the override goes straight back to Java as the onTransact result.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <java-name>
		/// onTransact
		/// </java-name>
		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			// Key for the Java onTransact method, name and JNI signature joined by a dot.
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			// Four argument slots, filled in the Java parameter order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			// Null parcels are sent as null references; otherwise the existing Java handles are
			// passed without copying.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			// Virtual invocation lets the Java class's onTransact handle the transaction; its
			// boolean, per Binder, tells whether the code was recognised.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Wraps a Java IAIDLService$Stub$Proxy; unlike the stub, every interface member here has a
		/// body that calls the Java method of the same name, so C# calls on an instance run the
		/// Java proxy's code.
		/// </summary>
		[global::Android.Runtime.Register ("com/prisavio/scannerserver/IAIDLService$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::Com.Prisavio.Scannerserver.IAIDLService {
			/// <summary>
			/// Proxy keeps its own handler caches, separate from the outer class's fields of the
			/// same names.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;
#pragma warning disable 0169
			/// <summary>
			/// Connector for getInterfaceDescriptor, used only when a managed subclass of Proxy
			/// overrides it.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Bridge for Java calls to getInterfaceDescriptor on a managed Proxy subclass.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString makes a fresh Java string local reference to return to the caller.
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads the descriptor string from the Java proxy on every access; nothing is cached
			/// on the managed side.
			/// </summary>
			public virtual unsafe string InterfaceDescriptor {
				[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					const string __id = "getInterfaceDescriptor.()Ljava/lang/String;";
			
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string to a managed string and releases the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cache for the getMap connector within Proxy.
			/// </summary>
			static Delegate cb_getMap;
#pragma warning disable 0169
			static Delegate GetGetMapHandler ()
			{
				if (cb_getMap == null)
					cb_getMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMap);
				return cb_getMap;
			}

			/// <summary>
			/// Bridge for Java getMap on a managed Proxy subclass; the dictionary goes back as a
			/// java.util.Map local reference.
			/// </summary>
			static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaDictionary.ToLocalJniHandle (__this.Map);
			}
#pragma warning restore 0169

			/// <summary>
			/// Each read calls Java getMap and wraps the result anew.
			/// </summary>
			public virtual unsafe global::System.Collections.IDictionary Map {
				[Register ("getMap", "()Ljava/util/Map;", "GetGetMapHandler")]
				get {
					const string __id = "getMap.()Ljava/util/Map;";
			
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the local reference and exposes the java.util.Map
					// as an IDictionary.
					return JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_Deinit;
#pragma warning disable 0169
			static Delegate GetDeinitHandler ()
			{
				if (cb_Deinit == null)
					cb_Deinit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Deinit);
				return cb_Deinit;
			}

			/// <summary>
			/// Bridge for Java Deinit on a managed Proxy subclass.
			/// </summary>
			static void n_Deinit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Deinit ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java Deinit()V on the proxy with no arguments.
			/// </summary>
			[Register ("Deinit", "()V", "GetDeinitHandler")]
			public virtual unsafe void Deinit ()
			{
				const string __id = "Deinit.()V";
			
				// Passing null for the arguments is allowed because the method takes none.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_Init;
#pragma warning disable 0169
			static Delegate GetInitHandler ()
			{
				if (cb_Init == null)
					cb_Init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
				return cb_Init;
			}

			/// <summary>
			/// Bridge for Java Init on a managed Proxy subclass.
			/// </summary>
			static void n_Init (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Init ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java Init()V on the proxy.
			/// </summary>
			[Register ("Init", "()V", "GetInitHandler")]
			public virtual unsafe void Init ()
			{
				const string __id = "Init.()V";
			
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_StartDecode;
#pragma warning disable 0169
			static Delegate GetStartDecodeHandler ()
			{
				if (cb_StartDecode == null)
					cb_StartDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartDecode);
				return cb_StartDecode;
			}

			/// <summary>
			/// Bridge for Java StartDecode on a managed Proxy subclass.
			/// </summary>
			static void n_StartDecode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StartDecode ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java StartDecode()V on the proxy.
			/// </summary>
			[Register ("StartDecode", "()V", "GetStartDecodeHandler")]
			public virtual unsafe void StartDecode ()
			{
				const string __id = "StartDecode.()V";
			
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_StartTriger;
#pragma warning disable 0169
			static Delegate GetStartTrigerHandler ()
			{
				if (cb_StartTriger == null)
					cb_StartTriger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTriger);
				return cb_StartTriger;
			}

			/// <summary>
			/// Bridge for Java StartTriger on a managed Proxy subclass.
			/// </summary>
			static void n_StartTriger (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StartTriger ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java StartTriger()V on the proxy.
			/// </summary>
			[Register ("StartTriger", "()V", "GetStartTrigerHandler")]
			public virtual unsafe void StartTriger ()
			{
				const string __id = "StartTriger.()V";
			
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_StopDecode;
#pragma warning disable 0169
			static Delegate GetStopDecodeHandler ()
			{
				if (cb_StopDecode == null)
					cb_StopDecode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDecode);
				return cb_StopDecode;
			}

			/// <summary>
			/// Bridge for Java StopDecode on a managed Proxy subclass.
			/// </summary>
			static void n_StopDecode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StopDecode ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java StopDecode()V on the proxy.
			/// </summary>
			[Register ("StopDecode", "()V", "GetStopDecodeHandler")]
			public virtual unsafe void StopDecode ()
			{
				const string __id = "StopDecode.()V";
			
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_StopTriger;
#pragma warning disable 0169
			static Delegate GetStopTrigerHandler ()
			{
				if (cb_StopTriger == null)
					cb_StopTriger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTriger);
				return cb_StopTriger;
			}

			/// <summary>
			/// Bridge for Java StopTriger on a managed Proxy subclass.
			/// </summary>
			static void n_StopTriger (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.StopTriger ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java StopTriger()V on the proxy.
			/// </summary>
			[Register ("StopTriger", "()V", "GetStopTrigerHandler")]
			public virtual unsafe void StopTriger ()
			{
				const string __id = "StopTriger.()V";
			
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			static Delegate cb_asBinder;
#pragma warning disable 0169
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Bridge for Java asBinder on a managed Proxy subclass.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java asBinder on the proxy and wraps the IBinder it returns.
			/// </summary>
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the local reference from the call.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_force_original_Z;
#pragma warning disable 0169
			static Delegate GetForce_original_ZHandler ()
			{
				if (cb_force_original_Z == null)
					cb_force_original_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Force_original_Z);
				return cb_force_original_Z;
			}

			/// <summary>
			/// Bridge for Java force_original on a managed Proxy subclass; the bool arrives already
			/// converted.
			/// </summary>
			static void n_Force_original_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Force_original (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends p0 to Java force_original as a single boolean argument.
			/// </summary>
			[Register ("force_original", "(Z)V", "GetForce_original_ZHandler")]
			public virtual unsafe void Force_original (bool p0)
			{
				const string __id = "force_original.(Z)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored directly in the argument slot; no JNI reference is created.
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

			/// <summary>
			/// Bridge for Java getproperty_directly on a managed Proxy subclass.
			/// </summary>
			static int n_Getproperty_directly_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Getproperty_directly (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Calls Java getproperty_directly with the int key and returns the Java int result
			/// unchanged.
			/// </summary>
			[Register ("getproperty_directly", "(I)I", "GetGetproperty_directly_IHandler")]
			public virtual unsafe int Getproperty_directly (int p0)
			{
				const string __id = "getproperty_directly.(I)I";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The int comes back directly, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}

			static Delegate cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
#pragma warning disable 0169
			static Delegate GetRegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler ()
			{
				if (cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ == null)
					cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_);
				return cb_registerClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
			}

			/// <summary>
			/// Bridge for Java registerClient on a managed Proxy subclass.
			/// </summary>
			static void n_RegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLeventCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RegisterClient (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Passes the callback to Java registerClient on the proxy.
			/// </summary>
			[Register ("registerClient", "(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V", "GetRegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler")]
			public virtual unsafe void RegisterClient (global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0)
			{
				const string __id = "registerClient.(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as a null reference; otherwise the callback's existing
				// Java handle is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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
			/// Bridge for Java setproperty on a managed Proxy subclass.
			/// </summary>
			static void n_Setproperty_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Setproperty (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends both ints to Java setproperty in the order given.
			/// </summary>
			[Register ("setproperty", "(II)V", "GetSetproperty_IIHandler")]
			public virtual unsafe void Setproperty (int p0, int p1)
			{
				const string __id = "setproperty.(II)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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
			/// Bridge for Java setpropertyStr on a managed Proxy subclass; the string is copied
			/// without taking the caller's reference.
			/// </summary>
			static void n_SetpropertyStr_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.SetpropertyStr (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends the int and the string to Java setpropertyStr.
			/// </summary>
			[Register ("setpropertyStr", "(ILjava/lang/String;)V", "GetSetpropertyStr_ILjava_lang_String_Handler")]
			public virtual unsafe void SetpropertyStr (int p0, string p1)
			{
				const string __id = "setpropertyStr.(ILjava/lang/String;)V";
				// Creates a Java string local reference from p1 before the call.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally releases it even when the Java call
					// throws, so repeated calls do not pile up references.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static Delegate cb_setproperty_directly_II;
#pragma warning disable 0169
			static Delegate GetSetproperty_directly_IIHandler ()
			{
				if (cb_setproperty_directly_II == null)
					cb_setproperty_directly_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Setproperty_directly_II);
				return cb_setproperty_directly_II;
			}

			/// <summary>
			/// Bridge for Java setproperty_directly on a managed Proxy subclass.
			/// </summary>
			static void n_Setproperty_directly_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Setproperty_directly (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends both ints to Java setproperty_directly in the order given.
			/// </summary>
			[Register ("setproperty_directly", "(II)V", "GetSetproperty_directly_IIHandler")]
			public virtual unsafe void Setproperty_directly (int p0, int p1)
			{
				const string __id = "setproperty_directly.(II)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
#pragma warning disable 0169
			static Delegate GetUnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler ()
			{
				if (cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ == null)
					cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_);
				return cb_unregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_;
			}

			/// <summary>
			/// Bridge for Java unregisterClient on a managed Proxy subclass.
			/// </summary>
			static void n_UnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Prisavio.Scannerserver.IAIDLeventCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UnregisterClient (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Passes the callback to Java unregisterClient on the proxy.
			/// </summary>
			[Register ("unregisterClient", "(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V", "GetUnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler")]
			public virtual unsafe void UnregisterClient (global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0)
			{
				const string __id = "unregisterClient.(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a null reference, as in RegisterClient.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// new hides the outer _members, so lookups inside Proxy resolve against Stub$Proxy
			/// rather than against the stub class.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisavio/scannerserver/IAIDLService$Stub$Proxy", typeof (global::Com.Prisavio.Scannerserver.AIDLServiceStub.Proxy));

			/// <summary>
			/// JNI class handle of Stub$Proxy, read from Proxy's own member table.
			/// </summary>
			internal new static IntPtr class_ref => AIDLServiceStub.Proxy._members.JniPeerType.PeerReference.Handle;

			/// <summary>
			/// Directs this object's JNI lookups to the Stub$Proxy method table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers => AIDLServiceStub.Proxy._members;

			/// <summary>
			/// Threshold class for Proxy, used the same way as the stub's to pick virtual or
			/// non-virtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass => AIDLServiceStub.Proxy._members.JniPeerType.PeerReference.Handle;

			/// <summary>
			/// The managed type bound to Stub$Proxy; a different GetType() marks a managed
			/// subclass.
			/// </summary>
			protected override global::System.Type ThresholdType => AIDLServiceStub.Proxy._members.ManagedPeerType;

			/// <summary>
			/// The only constructor shown; instances come from wrapping an existing Java proxy
			/// handle or from subclasses, with transfer saying who owns the reference.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
