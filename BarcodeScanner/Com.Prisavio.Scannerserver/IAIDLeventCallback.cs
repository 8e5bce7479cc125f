using System;
using Android.Runtime;

namespace Com.Prisavio.Scannerserver {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLeventCallback']"
	[Register ("com/prisavio/scannerserver/IAIDLeventCallback", "", "Com.Prisavio.Scannerserver.IAIDLeventCallbackInvoker")]
	public interface IAIDLeventCallback : global::Android.OS.IInterface {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLeventCallback']/method[@name='onReadData' and count(parameter)=3 and parameter[1]/@type='java.lang.String' and parameter[2]/@type='int' and parameter[3]/@type='byte[]']"
		[Register ("onReadData", "(Ljava/lang/String;I[B)V", "GetOnReadData_Ljava_lang_String_IarrayBHandler:Com.Prisavio.Scannerserver.IAIDLeventCallbackInvoker, BarcodeScanner")]
		void OnReadData (string p0, int p1, byte[] p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLeventCallback']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler:Com.Prisavio.Scannerserver.IAIDLeventCallbackInvoker, BarcodeScanner")]
		void OnStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLeventCallback']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler:Com.Prisavio.Scannerserver.IAIDLeventCallbackInvoker, BarcodeScanner")]
		void OnStop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLeventCallback']/method[@name='onTimeout' and count(parameter)=0]"
		[Register ("onTimeout", "()V", "GetOnTimeoutHandler:Com.Prisavio.Scannerserver.IAIDLeventCallbackInvoker, BarcodeScanner")]
		void OnTimeout ();

	}
}
