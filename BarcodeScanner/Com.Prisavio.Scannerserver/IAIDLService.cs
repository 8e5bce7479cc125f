using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Prisavio.Scannerserver {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']"
	[Register ("com/prisavio/scannerserver/IAIDLService", "", "Com.Prisavio.Scannerserver.IAIDLServiceInvoker")]
	public interface IAIDLService : global::Android.OS.IInterface {
		
		/// <summary>
		/// The Java map arrives as a non-generic IDictionary, so keys and values carry no static
		/// type. Every Register name below, including the capitalised ones such as Init and
		/// StartDecode, must match the Java method name exactly. The C# member names are free to
		/// change.
		/// </summary>
		System.Collections.IDictionary Map {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='getMap' and count(parameter)=0]"
			[Register ("getMap", "()Ljava/util/Map;", "GetGetMapHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='Deinit' and count(parameter)=0]"
		[Register ("Deinit", "()V", "GetDeinitHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void Deinit ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='Init' and count(parameter)=0]"
		[Register ("Init", "()V", "GetInitHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void Init ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='StartDecode' and count(parameter)=0]"
		[Register ("StartDecode", "()V", "GetStartDecodeHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void StartDecode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='StartTriger' and count(parameter)=0]"
		[Register ("StartTriger", "()V", "GetStartTrigerHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void StartTriger ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='StopDecode' and count(parameter)=0]"
		[Register ("StopDecode", "()V", "GetStopDecodeHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void StopDecode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='StopTriger' and count(parameter)=0]"
		[Register ("StopTriger", "()V", "GetStopTrigerHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void StopTriger ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='force_original' and count(parameter)=1 and parameter[1]/@type='boolean']"
		[Register ("force_original", "(Z)V", "GetForce_original_ZHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void Force_original (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='getproperty_directly' and count(parameter)=1 and parameter[1]/@type='int']"
		[Register ("getproperty_directly", "(I)I", "GetGetproperty_directly_IHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		int Getproperty_directly (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='registerClient' and count(parameter)=1 and parameter[1]/@type='com.prisavio.scannerserver.IAIDLeventCallback']"
		[Register ("registerClient", "(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V", "GetRegisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void RegisterClient (global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='setproperty' and count(parameter)=2 and parameter[1]/@type='int' and parameter[2]/@type='int']"
		[Register ("setproperty", "(II)V", "GetSetproperty_IIHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void Setproperty (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='setpropertyStr' and count(parameter)=2 and parameter[1]/@type='int' and parameter[2]/@type='java.lang.String']"
		[Register ("setpropertyStr", "(ILjava/lang/String;)V", "GetSetpropertyStr_ILjava_lang_String_Handler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void SetpropertyStr (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='setproperty_directly' and count(parameter)=2 and parameter[1]/@type='int' and parameter[2]/@type='int']"
		[Register ("setproperty_directly", "(II)V", "GetSetproperty_directly_IIHandler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void Setproperty_directly (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannerserver']/interface[@name='IAIDLService']/method[@name='unregisterClient' and count(parameter)=1 and parameter[1]/@type='com.prisavio.scannerserver.IAIDLeventCallback']"
		[Register ("unregisterClient", "(Lcom/prisavio/scannerserver/IAIDLeventCallback;)V", "GetUnregisterClient_Lcom_prisavio_scannerserver_IAIDLeventCallback_Handler:Com.Prisavio.Scannerserver.IAIDLServiceInvoker, BarcodeScanner")]
		void UnregisterClient (global::Com.Prisavio.Scannerserver.IAIDLeventCallback p0);

	}
}
