#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisavio.Scannersdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']"
	[global::Android.Runtime.Register ("com/prisavio/scannersdk/CodeID", DoNotGenerateAcw=true)]
	public class CodeID : global::Java.Lang.Object {

		/// <summary>
		/// Single lookup table for the Java class "com/prisavio/scannersdk/CodeID"; every member
		/// here resolves its JNI class and method IDs through it and caches them. The string must
		/// match the Java class name exactly, or every call fails at lookup. The constants further
		/// down are C# consts, so their values are copied into calling assemblies at build time,
		/// and any change needs those callers rebuilt. Constants with similar names hold different
		/// values, for example Qrcode 22 and QRCode 105, or Datamatrix 17 and DataMatrix 102, so
		/// one cannot stand in for the other.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisavio/scannersdk/CodeID", typeof (CodeID));

		/// <summary>
		/// Handle of the class reference held by the shared _members table. It is borrowed, not
		/// owned by the caller, so deleting it would break every later call on this type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared static table makes base-class code dispatch through the same cached
		/// IDs as the members declared here.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark CodeID as the boundary type for the
		/// Java.Lang.Object base. The base uses them to choose between virtual and non-virtual Java
		/// calls when a managed subclass is involved.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is CodeID itself. Subclasses
		/// therefore compare against this boundary and do not replace it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor, used by the runtime to wrap an existing Java CodeID instance,
		/// such as one returned from Java. The transfer argument says whether this wrapper takes
		/// over the reference. The constructor must stay even when no managed code calls it.
		/// </summary>
		protected CodeID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/constructor[@name='CodeID' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public CodeID () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the runtime attaches this object to an existing Java
			// instance before the constructor body runs. Returning early keeps a second, orphaned
			// Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that constructing a managed subclass creates the matching
				// Java subclass, not a plain CodeID. SetHandle takes the local reference with
				// TransferLocalRef and so owns it from here on; nothing in this method may delete
				// it.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
				// The Java "()V" constructor completes only after SetHandle. Any callback the Java
				// constructor makes into managed code therefore already finds this peer
				// registered.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/method[@name='CodeIDtoString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("CodeIDtoString", "(I)Ljava/lang/String;", "")]
		public static unsafe string CodeIDtoString (int p0)
		{
			// The key is the method name plus its JNI signature: one int argument, returning
			// java.lang.String. _members caches the resolved static method ID under this key, so
			// the signature must match the Java method exactly or lookup fails at runtime.
			const string __id = "CodeIDtoString.(I)Ljava/lang/String;";
			try {
				// One slot for the single int argument. The stack buffer lives only until this
				// method returns, which is after the Java call has completed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Static call, so no CodeID instance is needed. The result arrives as a JNI local
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString copies the characters into a managed string, and TransferLocalRef has
				// it release the local reference. Without that flag each call would leave one
				// local reference behind, and repeated calls on the same thread could fill the
				// local reference table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='AZTEC']"
		[Register ("AZTEC")]
		public const int Aztec = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='CC_A']"
		[Register ("CC_A")]
		public const int CcA = (int) 98;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='CC_B']"
		[Register ("CC_B")]
		public const int CcB = (int) 99;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='CC_C']"
		[Register ("CC_C")]
		public const int CcC = (int) 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='CHinese_Post']"
		[Register ("CHinese_Post")]
		public const int CHinesePost = (int) 86;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='CODABAR']"
		[Register ("CODABAR")]
		public const int Codabar = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='CODE128']"
		[Register ("CODE128")]
		public const int Code128 = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='CODE32']"
		[Register ("CODE32")]
		public const int Code32 = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='CODE39']"
		[Register ("CODE39")]
		public const int Code39 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='CODE39_FULLASCII']"
		[Register ("CODE39_FULLASCII")]
		public const int Code39Fullascii = (int) 63;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='CODE93']"
		[Register ("CODE93")]
		public const int Code93 = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Chinese_Sensible']"
		[Register ("Chinese_Sensible")]
		public const int ChineseSensible = (int) 104;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Codabar_ABC']"
		[Register ("Codabar_ABC")]
		public const int CodabarABC = (int) 80;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Codabar_CX']"
		[Register ("Codabar_CX")]
		public const int CodabarCX = (int) 81;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Codablock_F']"
		[Register ("Codablock_F")]
		public const int CodablockF = (int) 101;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Code39_Full_ASCII']"
		[Register ("Code39_Full_ASCII")]
		public const int Code39FullASCII = (int) 77;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Code_11']"
		[Register ("Code_11")]
		public const int Code11 = (int) 93;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='DATAMATRIX']"
		[Register ("DATAMATRIX")]
		public const int Datamatrix = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='DISCRETE25']"
		[Register ("DISCRETE25")]
		public const int Discrete25 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='DataMatrix']"
		[Register ("DataMatrix")]
		public const int DataMatrix = (int) 102;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EAN13']"
		[Register ("EAN13")]
		public const int Ean13 = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EAN13_ADDON2']"
		[Register ("EAN13_ADDON2")]
		public const int Ean13Addon2 = (int) 52;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EAN13_ADDON5']"
		[Register ("EAN13_ADDON5")]
		public const int Ean13Addon5 = (int) 56;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EAN8']"
		[Register ("EAN8")]
		public const int Ean8 = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EAN8_ADDON2']"
		[Register ("EAN8_ADDON2")]
		public const int Ean8Addon2 = (int) 53;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EAN8_ADDON5']"
		[Register ("EAN8_ADDON5")]
		public const int Ean8Addon5 = (int) 57;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EAN_13_ADD2']"
		[Register ("EAN_13_ADD2")]
		public const int Ean13Add2 = (int) 71;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EAN_13_ADD5']"
		[Register ("EAN_13_ADD5")]
		public const int Ean13Add5 = (int) 72;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EAN_8_ADD2']"
		[Register ("EAN_8_ADD2")]
		public const int Ean8Add2 = (int) 74;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EAN_8_ADD5']"
		[Register ("EAN_8_ADD5")]
		public const int Ean8Add5 = (int) 75;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='EXT']"
		[Register ("EXT")]
		public const int Ext = (int) 49;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='GS1_128']"
		[Register ("GS1_128")]
		public const int Gs1128 = (int) 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='GS1_14']"
		[Register ("GS1_14")]
		public const int Gs114 = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='GS1_Databar']"
		[Register ("GS1_Databar")]
		public const int GS1Databar = (int) 97;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='GS1_EXP']"
		[Register ("GS1_EXP")]
		public const int Gs1Exp = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='GS1_LIMIT']"
		[Register ("GS1_LIMIT")]
		public const int Gs1Limit = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='IATA']"
		[Register ("IATA")]
		public const int Iata = (int) 87;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='INTERLEAVED25']"
		[Register ("INTERLEAVED25")]
		public const int Interleaved25 = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='ISBN']"
		[Register ("ISBN")]
		public const int Isbn = (int) 59;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='ISBT_128']"
		[Register ("ISBT_128")]
		public const int Isbt128 = (int) 62;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='ISSN']"
		[Register ("ISSN")]
		public const int Issn = (int) 58;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Industrial_2of5']"
		[Register ("Industrial_2of5")]
		public const int Industrial2of5 = (int) 82;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Intelligent_Mail']"
		[Register ("Intelligent_Mail")]
		public const int IntelligentMail = (int) 95;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Interleaved_2of5']"
		[Register ("Interleaved_2of5")]
		public const int Interleaved2of5 = (int) 83;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Italian_Pharmaceutical']"
		[Register ("Italian_Pharmaceutical")]
		public const int ItalianPharmaceutical = (int) 78;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='KOREAN35']"
		[Register ("KOREAN35")]
		public const int Korean35 = (int) 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Korean_Postal']"
		[Register ("Korean_Postal")]
		public const int KoreanPostal = (int) 94;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='MATRIX25']"
		[Register ("MATRIX25")]
		public const int Matrix25 = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='MAXICODE']"
		[Register ("MAXICODE")]
		public const int Maxicode = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='MAX_CODE_ID']"
		[Register ("MAX_CODE_ID")]
		public const int MaxCodeId = (int) 35;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='MAX_EXT_CODE_ID']"
		[Register ("MAX_EXT_CODE_ID")]
		public const int MaxExtCodeId = (int) 120;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='MICROPDF417']"
		[Register ("MICROPDF417")]
		public const int Micropdf417 = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='MICRO_QR']"
		[Register ("MICRO_QR")]
		public const int MicroQr = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='MSI']"
		[Register ("MSI")]
		public const int Msi = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='MSI_Plessey']"
		[Register ("MSI_Plessey")]
		public const int MSIPlessey = (int) 88;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Matrix_2of5']"
		[Register ("Matrix_2of5")]
		public const int Matrix2of5 = (int) 85;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Maxi_Code']"
		[Register ("Maxi_Code")]
		public const int MaxiCode = (int) 107;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='MicroPDF417']"
		[Register ("MicroPDF417")]
		public const int MicroPDF417 = (int) 108;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Micro_QR_Code']"
		[Register ("Micro_QR_Code")]
		public const int MicroQRCode = (int) 106;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='OTHERS']"
		[Register ("OTHERS")]
		public const int Others = (int) 119;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='PDF417']"
		[Register ("PDF417")]
		public const int Pdf417 = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='POSTAL_4STATE']"
		[Register ("POSTAL_4STATE")]
		public const int Postal4state = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='POSTAL_AUSTRALIAN']"
		[Register ("POSTAL_AUSTRALIAN")]
		public const int PostalAustralian = (int) 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='POSTAL_JAPAN']"
		[Register ("POSTAL_JAPAN")]
		public const int PostalJapan = (int) 30;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='POSTAL_KIX']"
		[Register ("POSTAL_KIX")]
		public const int PostalKix = (int) 29;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='POSTAL_PLANET']"
		[Register ("POSTAL_PLANET")]
		public const int PostalPlanet = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='POSTAL_POSTNET']"
		[Register ("POSTAL_POSTNET")]
		public const int PostalPostnet = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='POSTAL_ROYALMAIL']"
		[Register ("POSTAL_ROYALMAIL")]
		public const int PostalRoyalmail = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='POSTNET']"
		[Register ("POSTNET")]
		public const int Postnet = (int) 96;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='QRCODE']"
		[Register ("QRCODE")]
		public const int Qrcode = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='QR_code']"
		[Register ("QR_code")]
		public const int QRCode = (int) 105;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='S_Code']"
		[Register ("S_Code")]
		public const int SCode = (int) 84;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='TRIOPTIC']"
		[Register ("TRIOPTIC")]
		public const int Trioptic = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='Telepen']"
		[Register ("Telepen")]
		public const int Telepen = (int) 89;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UK_Plessey']"
		[Register ("UK_Plessey")]
		public const int UKPlessey = (int) 90;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPCA']"
		[Register ("UPCA")]
		public const int Upca = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPCA_ADDON2']"
		[Register ("UPCA_ADDON2")]
		public const int UpcaAddon2 = (int) 50;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPCA_ADDON5']"
		[Register ("UPCA_ADDON5")]
		public const int UpcaAddon5 = (int) 54;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPCE']"
		[Register ("UPCE")]
		public const int Upce = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPCE1']"
		[Register ("UPCE1")]
		public const int Upce1 = (int) 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPCE1_ADDON2']"
		[Register ("UPCE1_ADDON2")]
		public const int Upce1Addon2 = (int) 60;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPCE1_ADDON5']"
		[Register ("UPCE1_ADDON5")]
		public const int Upce1Addon5 = (int) 61;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPCE_ADDON2']"
		[Register ("UPCE_ADDON2")]
		public const int UpceAddon2 = (int) 51;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPCE_ADDON5']"
		[Register ("UPCE_ADDON5")]
		public const int UpceAddon5 = (int) 55;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPC_A']"
		[Register ("UPC_A")]
		public const int UpcA = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPC_A_ADD2']"
		[Register ("UPC_A_ADD2")]
		public const int UpcAAdd2 = (int) 65;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPC_A_ADD5']"
		[Register ("UPC_A_ADD5")]
		public const int UpcAAdd5 = (int) 66;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPC_E']"
		[Register ("UPC_E")]
		public const int UpcE = (int) 67;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPC_E_ADD2']"
		[Register ("UPC_E_ADD2")]
		public const int UpcEAdd2 = (int) 68;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='CodeID']/field[@name='UPC_E_ADD5']"
		[Register ("UPC_E_ADD5")]
		public const int UpcEAdd5 = (int) 69;
	}
}
