/*
 * Declares the managed view of the Java interface com/prisavio/scannersdk/EventListener, whose six
 * callbacks Java calls through the invoker type named in each Register attribute.
 */
using Android.Runtime;

namespace Com.Prisavio.Scannersdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='EventListener']"
	[Register ("com/prisavio/scannersdk/EventListener", "", "Com.Prisavio.Scannersdk.IEventListenerInvoker")]
	public interface IEventListener : IJavaObject {
		
		/// <summary>
		/// Each Register gives the Java method name, its JNI signature (()V takes nothing and
		/// returns void) and the handler getter on the invoker type in the BarcodeScanner assembly.
		/// </summary>
		[Register ("onConnect", "()V", "GetOnConnectHandler:Com.Prisavio.Scannersdk.IEventListenerInvoker, BarcodeScanner")]
		void OnConnect ();

		[Register ("onDisconnect", "()V", "GetOnDisconnectHandler:Com.Prisavio.Scannersdk.IEventListenerInvoker, BarcodeScanner")]
		void OnDisconnect ();

		/// <summary>
		/// The only callback here that carries an argument, a BarcodeData object.
		/// </summary>
		[Register ("onReadData", "(Lcom/prisavio/scannersdk/BarcodeData;)V", "GetOnReadData_Lcom_prisavio_scannersdk_BarcodeData_Handler:Com.Prisavio.Scannersdk.IEventListenerInvoker, BarcodeScanner")]
		void OnReadData (global::Com.Prisavio.Scannersdk.BarcodeData p0);

		[Register ("onStart", "()V", "GetOnStartHandler:Com.Prisavio.Scannersdk.IEventListenerInvoker, BarcodeScanner")]
		void OnStart ();

		[Register ("onStop", "()V", "GetOnStopHandler:Com.Prisavio.Scannersdk.IEventListenerInvoker, BarcodeScanner")]
		void OnStop ();

		[Register ("onTimeout", "()V", "GetOnTimeoutHandler:Com.Prisavio.Scannersdk.IEventListenerInvoker, BarcodeScanner")]
		void OnTimeout ();

	}
}
