/*
 * Wraps a Java barcode result object through JNI: two constructors build the Java object from a
 * string, an int and optionally a byte array, and three members read back the int code ID, the
 * text and the raw bytes. Each managed call converts its arguments to JNI references, invokes the
 * Java member through the shared _members table and frees the references it created. Each n_
 * method and its cached delegate carry calls from Java into a managed subclass override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisavio.Scannersdk {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeData']"
	[global::Android.Runtime.Register ("com/prisavio/scannersdk/BarcodeData", DoNotGenerateAcw=true)]
	public class BarcodeData : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one; transfer decides who owns the
		/// reference.
		/// </summary>
		protected BarcodeData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeData']/constructor[@name='BarcodeData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe BarcodeData (string p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to a Java copy of p0, freed in the finally block whether
			// construction succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The signature string selects the (String, int) Java constructor and must match
				// the argument block exactly, or the constructor lookup fails.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeData']/constructor[@name='BarcodeData' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Ljava/lang/String;I[B)V", "")]
		public unsafe BarcodeData (string p0, int p1, byte[] p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray copies the managed bytes into a new Java byte[]; both references exist
			// before the try so the finally block can release them.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I[B)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I[B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Skipped when p2 is null. Otherwise the Java array is first copied back into p2,
				// so any change the Java constructor made to the bytes reaches the caller's array,
				// and only then is its reference freed.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		static Delegate cb_getCodeID;
		#pragma warning disable 0169
		static Delegate GetGetCodeIDHandler ()
		{
			if (cb_getCodeID == null)
				cb_getCodeID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCodeID);
			return cb_getCodeID;
		}

		static int n_GetCodeID (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.BarcodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CodeID;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeData']/method[@name='getCodeID' and count(parameter)=0]"
		public virtual unsafe int CodeID {
			[Register ("getCodeID", "()I", "GetGetCodeIDHandler")]
			get {
				// Signature "()I": no arguments, an int result returned as is.
				const string __id = "getCodeID.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getText;
		#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.BarcodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Text);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeData']/method[@name='getText' and count(parameter)=0]"
		public virtual unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					// The Java string is read into a managed string and its local reference
					// released.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getRawData;
		#pragma warning disable 0169
		static Delegate GetGetRawDataHandler ()
		{
			if (cb_getRawData == null)
				cb_getRawData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawData);
			return cb_getRawData;
		}

		static IntPtr n_GetRawData (IntPtr jnienv, IntPtr native__this)
		{
			// Java callers receive a new Java byte[] holding a copy of the bytes from the managed
			// override.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<Com.Prisavio.Scannersdk.BarcodeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetRawData ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='BarcodeData']/method[@name='getRawData' and count(parameter)=0]"
		[Register ("getRawData", "()[B", "GetGetRawDataHandler")]
		public virtual unsafe byte[] GetRawData ()
		{
			const string __id = "getRawData.()[B";
			try {
				// GetArray returns a general Array built from the Java byte[], so the cast is
				// required; typeof(byte) sets the element type, and TransferLocalRef releases the
				// returned reference.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Shared lookup table for the Java class path, used by every constructor and member above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisavio/scannersdk/BarcodeData", typeof (BarcodeData));
	}
}
