/*
 * Wraps a Java-side PSAM manager object so managed code can get its shared instance, check whether
 * it is ready, open and close it, switch its power and send byte commands, each returning a result
 * object. Each managed member looks up its JNI method ID the first time, keeps it in a static
 * field, and calls through the object's Handle. An instance of a managed subclass gets a
 * non-virtual call instead, so the Java implementation of this class runs. The n_ methods carry
 * calls the other way: when Java invokes one of these methods on an object backed by a managed
 * subclass, the runtime reaches the managed member through the delegate that the matching
 * Get...Handler returns. The only constructor is protected and wraps an existing Java reference,
 * so outside code gets an object from Instance.
 */
using System;
using Android.Runtime;

namespace Android.Hardware.Psam
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.hardware.psam']/class[@name='PSAMManager']"
	[global::Android.Runtime.Register ("android/hardware/psam/PSAMManager", DoNotGenerateAcw=true)]
	public class PSAMManager : global::Java.Lang.Object {

		/// <summary>
		/// FindClass fills this field through its ref parameter on first use, and class_ref hands
		/// the stored reference to every lookup below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/hardware/psam/PSAMManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each call below compares this with GetType(). When the runtime type is exactly
		/// PSAMManager, the call is dispatched virtually; otherwise it is dispatched non-virtually
		/// against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PSAMManager); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer says whether the new
		/// wrapper takes over the reference.
		/// </summary>
		protected PSAMManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.hardware.psam']/class[@name='PSAMManager']/method[@name='getInstance' and count(parameter)=0]"
		public static global::Android.Hardware.Psam.PSAMManager Instance {
			// The Register attribute ties this getter to the Java getInstance method and its JNI
			// signature.
			[global::Android.Runtime.Register ("getInstance", "()Landroid/hardware/psam/PSAMManager;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Landroid/hardware/psam/PSAMManager;");
				try {

					// TransferLocalRef hands the local reference returned by the static call to
					// the wrapper, so no separate DeleteLocalRef is needed here.
					return global::Java.Lang.Object.GetObject<global::Android.Hardware.Psam.PSAMManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate is created on the first request and kept here, so the runtime receives the
		/// same delegate every time it asks.
		/// </summary>
		static Delegate cb_isPSAMReady;
#pragma warning disable 0169
		static Delegate GetIsPSAMReadyHandler ()
		{
			if (cb_isPSAMReady == null)
				cb_isPSAMReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPSAMReady);
			return cb_isPSAMReady;
		}

		/// <summary>
		/// Java enters here when it calls isPSAMReady on an object with a managed peer. The method
		/// finds that peer and reads its property, which may be overridden.
		/// </summary>
		static bool n_IsPSAMReady (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller for the
			// duration of the call.
			global::Android.Hardware.Psam.PSAMManager __this = global::Java.Lang.Object.GetObject<global::Android.Hardware.Psam.PSAMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPSAMReady;
		}
#pragma warning restore 0169

		static IntPtr id_isPSAMReady;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.hardware.psam']/class[@name='PSAMManager']/method[@name='isPSAMReady' and count(parameter)=0]"
		public virtual bool IsPSAMReady {
			[global::Android.Runtime.Register ("isPSAMReady", "()Z", "GetIsPSAMReadyHandler")]
			get {
				if (id_isPSAMReady == IntPtr.Zero)
					id_isPSAMReady = JNIEnv.GetMethodID (class_ref, "isPSAMReady", "()Z");
				try {
					// For a subclass that overrides this property, a virtual call would go back
					// through n_IsPSAMReady into the override and could recurse. The non-virtual
					// call runs this class's Java implementation instead. Its method ID is looked
					// up on every such call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isPSAMReady);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPSAMReady", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java enters here when it calls close on a managed-backed object. The managed result is
		/// turned into a local JNI handle so that Java receives an object reference.
		/// </summary>
		static IntPtr n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Hardware.Psam.PSAMManager __this = global::Java.Lang.Object.GetObject<global::Android.Hardware.Psam.PSAMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Close ());
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.hardware.psam']/class[@name='PSAMManager']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()Landroid/psam/PSAMResult;", "GetCloseHandler")]
		public virtual unsafe global::Android.Psam.PSAMResult Close ()
		{
			// The method ID is fetched only while the cached field is still zero, as in every
			// other member here.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()Landroid/psam/PSAMResult;");
			try {
				// Dispatch is chosen as in IsPSAMReady, and the PSAMResult wrapper takes ownership
				// of the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Psam.PSAMResult> (JNIEnv.CallObjectMethod  (Handle, id_close), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Psam.PSAMResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()Landroid/psam/PSAMResult;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// This is the Java-to-managed path for open. It resolves the managed peer without taking
		/// its reference and returns the result as a local handle.
		/// </summary>
		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Hardware.Psam.PSAMManager __this = global::Java.Lang.Object.GetObject<global::Android.Hardware.Psam.PSAMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Open ());
		}
#pragma warning restore 0169

		static IntPtr id_open;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.hardware.psam']/class[@name='PSAMManager']/method[@name='open' and count(parameter)=0]"
		[global::Android.Runtime.Register ("open", "()Landroid/psam/PSAMResult;", "GetOpenHandler")]
		public virtual unsafe global::Android.Psam.PSAMResult Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()Landroid/psam/PSAMResult;");
			try {
				// A subclass instance reaches this class's Java open through a non-virtual call,
				// which prevents a loop through n_Open.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Psam.PSAMResult> (JNIEnv.CallObjectMethod  (Handle, id_open), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Psam.PSAMResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "()Landroid/psam/PSAMResult;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_powerOff;
#pragma warning disable 0169
		static Delegate GetPowerOffHandler ()
		{
			if (cb_powerOff == null)
				cb_powerOff = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PowerOff);
			return cb_powerOff;
		}

		/// <summary>
		/// This is the Java-to-managed path for powerOff, built the same way as n_Close.
		/// </summary>
		static IntPtr n_PowerOff (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Hardware.Psam.PSAMManager __this = global::Java.Lang.Object.GetObject<global::Android.Hardware.Psam.PSAMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PowerOff ());
		}
#pragma warning restore 0169

		static IntPtr id_powerOff;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.hardware.psam']/class[@name='PSAMManager']/method[@name='powerOff' and count(parameter)=0]"
		[global::Android.Runtime.Register ("powerOff", "()Landroid/psam/PSAMResult;", "GetPowerOffHandler")]
		public virtual unsafe global::Android.Psam.PSAMResult PowerOff ()
		{
			if (id_powerOff == IntPtr.Zero)
				id_powerOff = JNIEnv.GetMethodID (class_ref, "powerOff", "()Landroid/psam/PSAMResult;");
			try {
				// Virtual or non-virtual dispatch is chosen as in Close, and the result wrapper
				// owns the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Psam.PSAMResult> (JNIEnv.CallObjectMethod  (Handle, id_powerOff), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Psam.PSAMResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "powerOff", "()Landroid/psam/PSAMResult;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_powerOn;
#pragma warning disable 0169
		static Delegate GetPowerOnHandler ()
		{
			if (cb_powerOn == null)
				cb_powerOn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_PowerOn);
			return cb_powerOn;
		}

		/// <summary>
		/// This is the Java-to-managed path for powerOn, built the same way as n_Close.
		/// </summary>
		static IntPtr n_PowerOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Hardware.Psam.PSAMManager __this = global::Java.Lang.Object.GetObject<global::Android.Hardware.Psam.PSAMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PowerOn ());
		}
#pragma warning restore 0169

		static IntPtr id_powerOn;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.hardware.psam']/class[@name='PSAMManager']/method[@name='powerOn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("powerOn", "()Landroid/psam/PSAMResult;", "GetPowerOnHandler")]
		public virtual unsafe global::Android.Psam.PSAMResult PowerOn ()
		{
			if (id_powerOn == IntPtr.Zero)
				id_powerOn = JNIEnv.GetMethodID (class_ref, "powerOn", "()Landroid/psam/PSAMResult;");
			try {
				// A subclass instance gets the non-virtual call, so the Java powerOn of this class
				// runs rather than the managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Psam.PSAMResult> (JNIEnv.CallObjectMethod  (Handle, id_powerOn), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Psam.PSAMResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "powerOn", "()Landroid/psam/PSAMResult;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The delegate for sendCommand takes the Java byte array handle and the int argument in
		/// addition to the environment and object pointers.
		/// </summary>
		static Delegate cb_sendCommand_arrayBI;
#pragma warning disable 0169
		static Delegate GetSendCommand_arrayBIHandler ()
		{
			if (cb_sendCommand_arrayBI == null)
				cb_sendCommand_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SendCommand_arrayBI);
			return cb_sendCommand_arrayBI;
		}

		static IntPtr n_SendCommand_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Android.Hardware.Psam.PSAMManager __this = global::Java.Lang.Object.GetObject<global::Android.Hardware.Psam.PSAMManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The contents of the Java array are copied into a managed array before the managed
			// SendCommand sees them.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SendCommand (p0, p1));
			// Any changes the managed SendCommand made to p0 are written back into the Java array
			// so the Java caller sees them. This step is skipped when the managed array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_sendCommand_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.hardware.psam']/class[@name='PSAMManager']/method[@name='sendCommand' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("sendCommand", "([BI)Landroid/psam/PSAMResult;", "GetSendCommand_arrayBIHandler")]
		public virtual unsafe global::Android.Psam.PSAMResult SendCommand (byte[] p0, int p1)
		{
			if (id_sendCommand_arrayBI == IntPtr.Zero)
				id_sendCommand_arrayBI = JNIEnv.GetMethodID (class_ref, "sendCommand", "([BI)Landroid/psam/PSAMResult;");
			// p0 is copied into a new Java byte array held as a local reference. The Java method
			// works on that copy, not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Two argument slots are filled in the order of the ([BI) signature: the array
				// handle first, then p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Android.Psam.PSAMResult __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Psam.PSAMResult> (JNIEnv.CallObjectMethod  (Handle, id_sendCommand_arrayBI, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Psam.PSAMResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendCommand", "([BI)Landroid/psam/PSAMResult;"), __args), JniHandleOwnership.TransferLocalRef);
				// The finally block still runs after this return value is computed and before the
				// caller receives it.
				return __ret;
			} finally {
				if (p0 != null) {
					// The Java array is copied back into p0 so that changes made by the Java
					// method reach the caller, and then the local reference is freed. Both steps
					// are skipped when p0 is null.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
