/*
 * Receives listener callbacks as a Java-visible object and turns each one into a .NET event raised
 * with the stored sender. Each On* method reads its handler field once into a local, so a handler
 * removed between the null check and the call cannot cause a null invocation. When no handler is
 * attached, the callback does nothing.
 */
#pragma warning disable 1591

using Android.Runtime;

namespace Com.Prisavio.Scannersdk {
	[global::Android.Runtime.Register ("mono/com/prisavio/scannersdk/EventListenerImplementor")]
	internal sealed class IEventListenerImplementor : global::Java.Lang.Object, global::Com.Prisavio.Scannersdk.IEventListener {

		/// <summary>
		/// Passed as the sender argument of every event this object raises.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java instance is first created through its no-argument constructor, and the wrapper
		/// takes over that local reference. FinishCreateInstance then completes construction, and
		/// only after that is sender stored.
		/// </summary>
		public IEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/prisavio/scannersdk/EventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public global::System.EventHandler OnConnectHandler;
#pragma warning restore 0649

		public void OnConnect ()
		{
			var __h = OnConnectHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public global::System.EventHandler OnDisconnectHandler;
#pragma warning restore 0649

		public void OnDisconnect ()
		{
			var __h = OnDisconnectHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public global::System.EventHandler<global::Com.Prisavio.Scannersdk.ReadDataEventArgs> OnReadDataHandler;
#pragma warning restore 0649

		/// <summary>
		/// Wraps the scanned BarcodeData in ReadDataEventArgs, while the other callbacks pass a
		/// fresh empty EventArgs.
		/// </summary>
		public void OnReadData (global::Com.Prisavio.Scannersdk.BarcodeData p0)
		{
			var __h = OnReadDataHandler;
			if (__h != null)
				__h (sender, new global::Com.Prisavio.Scannersdk.ReadDataEventArgs (p0));
		}

#pragma warning disable 0649
		public global::System.EventHandler OnStartHandler;
#pragma warning restore 0649

		public void OnStart ()
		{
			var __h = OnStartHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public global::System.EventHandler OnStopHandler;
#pragma warning restore 0649

		public void OnStop ()
		{
			var __h = OnStopHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

#pragma warning disable 0649
		public global::System.EventHandler OnTimeoutHandler;
#pragma warning restore 0649

		public void OnTimeout ()
		{
			var __h = OnTimeoutHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True only when all six handler fields are null; a single attached handler makes it
		/// false.
		/// </summary>
		internal static bool __IsEmpty (IEventListenerImplementor value)
		{
			return value.OnConnectHandler == null && value.OnDisconnectHandler == null && value.OnReadDataHandler == null && value.OnStartHandler == null && value.OnStopHandler == null && value.OnTimeoutHandler == null;
		}
	}
}
