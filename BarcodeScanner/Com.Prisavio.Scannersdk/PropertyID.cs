using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisavio.Scannersdk {
	/// <summary>
	/// Binds this managed type to the Java class at the given JNI path. DoNotGenerateAcw=true means
	/// no Java wrapper is produced for it, so the Java class must already exist in the bound
	/// library; a typo in the path only shows up at run time as a failed class lookup. Each field
	/// below is a C# const, so its value is copied into every caller at build time. Changing a
	/// number here has no effect on assemblies already built against it, and each number must stay
	/// equal to the Java field named in its Register attribute. The numbers fall into groups. A
	/// symbology's enable key is a multiple of 256, and its Length1, Length2 and LengthControl keys
	/// follow at +1, +2 and +3: Code39 uses 256, 257, 258 and 259, and Code128 uses 1792 through
	/// 1795. Scanner-wide settings such as ScankeyEnable (0) and DecodeTimeout (1) sit below 256.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisavio/scannersdk/PropertyID", DoNotGenerateAcw=true)]
	public class PropertyID : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='AIMER_MODE']"
		[Register ("AIMER_MODE")]
		public const int AimerMode = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='AUSTRALIAN_POSTAL_ENABLE']"
		[Register ("AUSTRALIAN_POSTAL_ENABLE")]
		public const int AustralianPostalEnable = (int) 7168;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='AZTEC_ENABLE']"
		[Register ("AZTEC_ENABLE")]
		public const int AztecEnable = (int) 5888;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='AZTEC_LENGTH1']"
		[Register ("AZTEC_LENGTH1")]
		public const int AztecLength1 = (int) 5889;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='AZTEC_LENGTH2']"
		[Register ("AZTEC_LENGTH2")]
		public const int AztecLength2 = (int) 5890;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='AZTEC_LENGTH_CONTROL']"
		[Register ("AZTEC_LENGTH_CONTROL")]
		public const int AztecLengthControl = (int) 5891;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='AZTEC_RUNES_ENABLE']"
		[Register ("AZTEC_RUNES_ENABLE")]
		public const int AztecRunesEnable = (int) 5921;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CAMERA_ILLUMINATION_MODE']"
		[Register ("CAMERA_ILLUMINATION_MODE")]
		public const int CameraIlluminationMode = (int) 9;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CENTRAL_READING']"
		[Register ("CENTRAL_READING")]
		public const int CentralReading = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CHINESE_POST_MATRIX_2OF5_ENABLE']"
		[Register ("CHINESE_POST_MATRIX_2OF5_ENABLE")]
		public const int ChinesePostMatrix2of5Enable = (int) 13312;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CHINESE_SENSIBLE_CODE_ENABLE']"
		[Register ("CHINESE_SENSIBLE_CODE_ENABLE")]
		public const int ChineseSensibleCodeEnable = (int) 14848;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CHINESE_SENSIBLE_CODE_LENGTH1']"
		[Register ("CHINESE_SENSIBLE_CODE_LENGTH1")]
		public const int ChineseSensibleCodeLength1 = (int) 14849;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CHINESE_SENSIBLE_CODE_LENGTH2']"
		[Register ("CHINESE_SENSIBLE_CODE_LENGTH2")]
		public const int ChineseSensibleCodeLength2 = (int) 14850;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CHINESE_SENSIBLE_CODE_LENGTH_CONTROL']"
		[Register ("CHINESE_SENSIBLE_CODE_LENGTH_CONTROL")]
		public const int ChineseSensibleCodeLengthControl = (int) 14851;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABAR_CD_TRANSMISSION']"
		[Register ("CODABAR_CD_TRANSMISSION")]
		public const int CodabarCdTransmission = (int) 1287;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABAR_CHECK_DIGIT']"
		[Register ("CODABAR_CHECK_DIGIT")]
		public const int CodabarCheckDigit = (int) 1284;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABAR_ENABLE']"
		[Register ("CODABAR_ENABLE")]
		public const int CodabarEnable = (int) 1280;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABAR_LENGTH1']"
		[Register ("CODABAR_LENGTH1")]
		public const int CodabarLength1 = (int) 1281;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABAR_LENGTH2']"
		[Register ("CODABAR_LENGTH2")]
		public const int CodabarLength2 = (int) 1282;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABAR_LENGTH_CONTROL']"
		[Register ("CODABAR_LENGTH_CONTROL")]
		public const int CodabarLengthControl = (int) 1283;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABAR_MODE']"
		[Register ("CODABAR_MODE")]
		public const int CodabarMode = (int) 1313;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABAR_SPACE_INSERTION']"
		[Register ("CODABAR_SPACE_INSERTION")]
		public const int CodabarSpaceInsertion = (int) 1285;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABAR_STSP_TRANSMISSION']"
		[Register ("CODABAR_STSP_TRANSMISSION")]
		public const int CodabarStspTransmission = (int) 1286;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABLOCK_F_ENABLE']"
		[Register ("CODABLOCK_F_ENABLE")]
		public const int CodablockFEnable = (int) 14336;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABLOCK_F_LENGTH1']"
		[Register ("CODABLOCK_F_LENGTH1")]
		public const int CodablockFLength1 = (int) 14337;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABLOCK_F_LENGTH2']"
		[Register ("CODABLOCK_F_LENGTH2")]
		public const int CodablockFLength2 = (int) 14338;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODABLOCK_F_LENGTH_CONTROL']"
		[Register ("CODABLOCK_F_LENGTH_CONTROL")]
		public const int CodablockFLengthControl = (int) 14339;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE11_CD_TRANSMISSION']"
		[Register ("CODE11_CD_TRANSMISSION")]
		public const int Code11CdTransmission = (int) 8965;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE11_CHECK_DIGIT']"
		[Register ("CODE11_CHECK_DIGIT")]
		public const int Code11CheckDigit = (int) 8964;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE11_ENABLE']"
		[Register ("CODE11_ENABLE")]
		public const int Code11Enable = (int) 8960;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE11_LENGTH1']"
		[Register ("CODE11_LENGTH1")]
		public const int Code11Length1 = (int) 8961;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE11_LENGTH2']"
		[Register ("CODE11_LENGTH2")]
		public const int Code11Length2 = (int) 8962;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE11_LENGTH_CONTROL']"
		[Register ("CODE11_LENGTH_CONTROL")]
		public const int Code11LengthControl = (int) 8963;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE128_CONCATENATION_ENABLE']"
		[Register ("CODE128_CONCATENATION_ENABLE")]
		public const int Code128ConcatenationEnable = (int) 1826;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE128_ENABLE']"
		[Register ("CODE128_ENABLE")]
		public const int Code128Enable = (int) 1792;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE128_LENGTH1']"
		[Register ("CODE128_LENGTH1")]
		public const int Code128Length1 = (int) 1793;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE128_LENGTH2']"
		[Register ("CODE128_LENGTH2")]
		public const int Code128Length2 = (int) 1794;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE128_LENGTH_CONTROL']"
		[Register ("CODE128_LENGTH_CONTROL")]
		public const int Code128LengthControl = (int) 1795;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE39_CD_TRANSMISSION']"
		[Register ("CODE39_CD_TRANSMISSION")]
		public const int Code39CdTransmission = (int) 261;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE39_CHECK_DIGIT']"
		[Register ("CODE39_CHECK_DIGIT")]
		public const int Code39CheckDigit = (int) 260;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE39_CONCATENATION_ENABLE']"
		[Register ("CODE39_CONCATENATION_ENABLE")]
		public const int Code39ConcatenationEnable = (int) 290;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE39_ENABLE']"
		[Register ("CODE39_ENABLE")]
		public const int Code39Enable = (int) 256;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE39_LENGTH1']"
		[Register ("CODE39_LENGTH1")]
		public const int Code39Length1 = (int) 257;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE39_LENGTH2']"
		[Register ("CODE39_LENGTH2")]
		public const int Code39Length2 = (int) 258;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE39_LENGTH_CONTROL']"
		[Register ("CODE39_LENGTH_CONTROL")]
		public const int Code39LengthControl = (int) 259;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE39_MODE']"
		[Register ("CODE39_MODE")]
		public const int Code39Mode = (int) 289;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE39_STSP_TRANSMISSION']"
		[Register ("CODE39_STSP_TRANSMISSION")]
		public const int Code39StspTransmission = (int) 291;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE93_CHECK_DIGIT']"
		[Register ("CODE93_CHECK_DIGIT")]
		public const int Code93CheckDigit = (int) 1540;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE93_ENABLE']"
		[Register ("CODE93_ENABLE")]
		public const int Code93Enable = (int) 1536;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE93_LENGTH1']"
		[Register ("CODE93_LENGTH1")]
		public const int Code93Length1 = (int) 1537;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE93_LENGTH2']"
		[Register ("CODE93_LENGTH2")]
		public const int Code93Length2 = (int) 1538;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE93_LENGTH_CONTROL']"
		[Register ("CODE93_LENGTH_CONTROL")]
		public const int Code93LengthControl = (int) 1539;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE_2OF5_CD_TRANSMISSION']"
		[Register ("CODE_2OF5_CD_TRANSMISSION")]
		public const int Code2of5CdTransmission = (int) 12834;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='CODE_2OF5_CHECK_DIGIT']"
		[Register ("CODE_2OF5_CHECK_DIGIT")]
		public const int Code2of5CheckDigit = (int) 12833;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='COMPOSITE_EAN_UPA_ENABLE']"
		[Register ("COMPOSITE_EAN_UPA_ENABLE")]
		public const int CompositeEanUpaEnable = (int) 14596;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='COMPOSITE_GS1_ENABLE']"
		[Register ("COMPOSITE_GS1_ENABLE")]
		public const int CompositeGs1Enable = (int) 14592;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='COMPOSITE_LENGTH1']"
		[Register ("COMPOSITE_LENGTH1")]
		public const int CompositeLength1 = (int) 14593;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='COMPOSITE_LENGTH2']"
		[Register ("COMPOSITE_LENGTH2")]
		public const int CompositeLength2 = (int) 14594;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='COMPOSITE_LENGTH_CONTROL']"
		[Register ("COMPOSITE_LENGTH_CONTROL")]
		public const int CompositeLengthControl = (int) 14595;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='COMPOSITE_LINK_FLAG']"
		[Register ("COMPOSITE_LINK_FLAG")]
		public const int CompositeLinkFlag = (int) 14597;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='COMPOSITE_OUTPUT_MODE']"
		[Register ("COMPOSITE_OUTPUT_MODE")]
		public const int CompositeOutputMode = (int) 14598;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='DATAMATRIX_ECC200_ENABLE']"
		[Register ("DATAMATRIX_ECC200_ENABLE")]
		public const int DatamatrixEcc200Enable = (int) 4385;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='DATAMATRIX_LENGTH1']"
		[Register ("DATAMATRIX_LENGTH1")]
		public const int DatamatrixLength1 = (int) 4353;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='DATAMATRIX_LENGTH2']"
		[Register ("DATAMATRIX_LENGTH2")]
		public const int DatamatrixLength2 = (int) 4354;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='DATAMATRIX_LENGTH_CONTROL']"
		[Register ("DATAMATRIX_LENGTH_CONTROL")]
		public const int DatamatrixLengthControl = (int) 4355;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='DECODE_COMMAND']"
		[Register ("DECODE_COMMAND")]
		public const int DecodeCommand = (int) 119;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='DECODE_TIMEOUT']"
		[Register ("DECODE_TIMEOUT")]
		public const int DecodeTimeout = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='EAN13_CD_TRANSMISSION']"
		[Register ("EAN13_CD_TRANSMISSION")]
		public const int Ean13CdTransmission = (int) 2561;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='EAN13_ENABLE']"
		[Register ("EAN13_ENABLE")]
		public const int Ean13Enable = (int) 2560;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='EAN13_EXT_ENABLE_2_DIGIT']"
		[Register ("EAN13_EXT_ENABLE_2_DIGIT")]
		public const int Ean13ExtEnable2Digit = (int) 2593;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='EAN13_EXT_ENABLE_5_DIGIT']"
		[Register ("EAN13_EXT_ENABLE_5_DIGIT")]
		public const int Ean13ExtEnable5Digit = (int) 2594;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='EAN13_EXT_ENABLE_EXT_DIGIT']"
		[Register ("EAN13_EXT_ENABLE_EXT_DIGIT")]
		public const int Ean13ExtEnableExtDigit = (int) 2595;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='EAN8_CD_TRANSMISSION']"
		[Register ("EAN8_CD_TRANSMISSION")]
		public const int Ean8CdTransmission = (int) 2817;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='EAN8_ENABLE']"
		[Register ("EAN8_ENABLE")]
		public const int Ean8Enable = (int) 2816;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='EAN8_EXT_ENABLE_2_DIGIT']"
		[Register ("EAN8_EXT_ENABLE_2_DIGIT")]
		public const int Ean8ExtEnable2Digit = (int) 2849;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='EAN8_EXT_ENABLE_5_DIGIT']"
		[Register ("EAN8_EXT_ENABLE_5_DIGIT")]
		public const int Ean8ExtEnable5Digit = (int) 2850;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='EAN8_EXT_ENABLE_EXT_DIGIT']"
		[Register ("EAN8_EXT_ENABLE_EXT_DIGIT")]
		public const int Ean8ExtEnableExtDigit = (int) 2851;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='FORMATING_AIM_ID']"
		[Register ("FORMATING_AIM_ID")]
		public const int FormatingAimId = (int) 40;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='FORMATING_CODEID']"
		[Register ("FORMATING_CODEID")]
		public const int FormatingCodeid = (int) 35;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='FORMATING_GS_REPLACE']"
		[Register ("FORMATING_GS_REPLACE")]
		public const int FormatingGsReplace = (int) 38;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='FORMATING_NONPRINT_READABLE']"
		[Register ("FORMATING_NONPRINT_READABLE")]
		public const int FormatingNonprintReadable = (int) 37;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='FORMATING_OPTICON_ID']"
		[Register ("FORMATING_OPTICON_ID")]
		public const int FormatingOpticonId = (int) 39;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='FORMATING_PREFIX']"
		[Register ("FORMATING_PREFIX")]
		public const int FormatingPrefix = (int) 33;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='FORMATING_REMOVE_NONPRINT']"
		[Register ("FORMATING_REMOVE_NONPRINT")]
		public const int FormatingRemoveNonprint = (int) 36;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='FORMATING_SUFFIX']"
		[Register ("FORMATING_SUFFIX")]
		public const int FormatingSuffix = (int) 34;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GOODREAD_AUDIO_ENABLE']"
		[Register ("GOODREAD_AUDIO_ENABLE")]
		public const int GoodreadAudioEnable = (int) 20;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GOODREAD_BEEPPER_FRQ']"
		[Register ("GOODREAD_BEEPPER_FRQ")]
		public const int GoodreadBeepperFrq = (int) 21;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GOODREAD_DURATION']"
		[Register ("GOODREAD_DURATION")]
		public const int GoodreadDuration = (int) 22;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GOODREAD_ENABLE']"
		[Register ("GOODREAD_ENABLE")]
		public const int GoodreadEnable = (int) 16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GOODREAD_LED_ENABLE']"
		[Register ("GOODREAD_LED_ENABLE")]
		public const int GoodreadLedEnable = (int) 18;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GOODREAD_SPOT_ENABLE']"
		[Register ("GOODREAD_SPOT_ENABLE")]
		public const int GoodreadSpotEnable = (int) 17;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GOODREAD_TOASTMSG_ENABLE']"
		[Register ("GOODREAD_TOASTMSG_ENABLE")]
		public const int GoodreadToastmsgEnable = (int) 23;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GOODREAD_VIBRATOR_ENABLE']"
		[Register ("GOODREAD_VIBRATOR_ENABLE")]
		public const int GoodreadVibratorEnable = (int) 19;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_128_LENGTH1']"
		[Register ("GS1_128_LENGTH1")]
		public const int Gs1128Length1 = (int) 7937;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_128_LENGTH2']"
		[Register ("GS1_128_LENGTH2")]
		public const int Gs1128Length2 = (int) 7938;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_128_LENGTH_CONTROL']"
		[Register ("GS1_128_LENGTH_CONTROL")]
		public const int Gs1128LengthControl = (int) 7939;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_DATABAR_AI_TRANSMISSION']"
		[Register ("GS1_DATABAR_AI_TRANSMISSION")]
		public const int Gs1DatabarAiTransmission = (int) 3361;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_DATABAR_CD_TRANSMISSION']"
		[Register ("GS1_DATABAR_CD_TRANSMISSION")]
		public const int Gs1DatabarCdTransmission = (int) 3362;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_DATABAR_ENABLE']"
		[Register ("GS1_DATABAR_ENABLE")]
		public const int Gs1DatabarEnable = (int) 3328;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_DATABAR_EXPANDED_ENABLE']"
		[Register ("GS1_DATABAR_EXPANDED_ENABLE")]
		public const int Gs1DatabarExpandedEnable = (int) 3840;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_DATABAR_LENGTH1']"
		[Register ("GS1_DATABAR_LENGTH1")]
		public const int Gs1DatabarLength1 = (int) 3329;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_DATABAR_LENGTH2']"
		[Register ("GS1_DATABAR_LENGTH2")]
		public const int Gs1DatabarLength2 = (int) 3330;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_DATABAR_LENGTH_CONTROL']"
		[Register ("GS1_DATABAR_LENGTH_CONTROL")]
		public const int Gs1DatabarLengthControl = (int) 3331;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='GS1_DATABAR_LIMITED_ENABLE']"
		[Register ("GS1_DATABAR_LIMITED_ENABLE")]
		public const int Gs1DatabarLimitedEnable = (int) 3584;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='IATA_CD_TRANSMISSION']"
		[Register ("IATA_CD_TRANSMISSION")]
		public const int IataCdTransmission = (int) 13573;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='IATA_CHECK_DIGIT']"
		[Register ("IATA_CHECK_DIGIT")]
		public const int IataCheckDigit = (int) 13572;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='IATA_ENABLE']"
		[Register ("IATA_ENABLE")]
		public const int IataEnable = (int) 13568;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='IATA_LENGTH1']"
		[Register ("IATA_LENGTH1")]
		public const int IataLength1 = (int) 13569;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='IATA_LENGTH2']"
		[Register ("IATA_LENGTH2")]
		public const int IataLength2 = (int) 13570;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='IATA_LENGTH_CONTROL']"
		[Register ("IATA_LENGTH_CONTROL")]
		public const int IataLengthControl = (int) 13571;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INDUSTRIAL_2OF5_ENABLE']"
		[Register ("INDUSTRIAL_2OF5_ENABLE")]
		public const int Industrial2of5Enable = (int) 512;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INDUSTRIAL_2OF5_LENGTH1']"
		[Register ("INDUSTRIAL_2OF5_LENGTH1")]
		public const int Industrial2of5Length1 = (int) 513;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INDUSTRIAL_2OF5_LENGTH2']"
		[Register ("INDUSTRIAL_2OF5_LENGTH2")]
		public const int Industrial2of5Length2 = (int) 514;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INDUSTRIAL_2OF5_LENGTH_CONTROL']"
		[Register ("INDUSTRIAL_2OF5_LENGTH_CONTROL")]
		public const int Industrial2of5LengthControl = (int) 515;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INPUTKEY_ENABLE']"
		[Register ("INPUTKEY_ENABLE")]
		public const int InputkeyEnable = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INPUTKEY_TYPE']"
		[Register ("INPUTKEY_TYPE")]
		public const int InputkeyType = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INTELLIGENT_MAIL_BARCODE_ENABLE']"
		[Register ("INTELLIGENT_MAIL_BARCODE_ENABLE")]
		public const int IntelligentMailBarcodeEnable = (int) 6689;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INTERLEAVED_2OF5_ENABLE']"
		[Register ("INTERLEAVED_2OF5_ENABLE")]
		public const int Interleaved2of5Enable = (int) 1024;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INTERLEAVED_2OF5_LENGTH1']"
		[Register ("INTERLEAVED_2OF5_LENGTH1")]
		public const int Interleaved2of5Length1 = (int) 1025;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INTERLEAVED_2OF5_LENGTH2']"
		[Register ("INTERLEAVED_2OF5_LENGTH2")]
		public const int Interleaved2of5Length2 = (int) 1026;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='INTERLEAVED_2OF5_LENGTH_CONTROL']"
		[Register ("INTERLEAVED_2OF5_LENGTH_CONTROL")]
		public const int Interleaved2of5LengthControl = (int) 1027;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='JPN_POSTAL_ENABLE']"
		[Register ("JPN_POSTAL_ENABLE")]
		public const int JpnPostalEnable = (int) 7680;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='KOREAN_POSTAL_AUTHORITY_CD_TRANSMISSION']"
		[Register ("KOREAN_POSTAL_AUTHORITY_CD_TRANSMISSION")]
		public const int KoreanPostalAuthorityCdTransmission = (int) 8737;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='KOREAN_POSTAL_AUTHORITY_ENABLE']"
		[Register ("KOREAN_POSTAL_AUTHORITY_ENABLE")]
		public const int KoreanPostalAuthorityEnable = (int) 8704;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MAILMARK_4_STATE_POSTAL_ENABLE']"
		[Register ("MAILMARK_4_STATE_POSTAL_ENABLE")]
		public const int Mailmark4StatePostalEnable = (int) 6656;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MARGIN_CHECK']"
		[Register ("MARGIN_CHECK")]
		public const int MarginCheck = (int) 115;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MATRIX_2OF5_ENABLE']"
		[Register ("MATRIX_2OF5_ENABLE")]
		public const int Matrix2of5Enable = (int) 768;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MATRIX_2OF5_LENGTH1']"
		[Register ("MATRIX_2OF5_LENGTH1")]
		public const int Matrix2of5Length1 = (int) 769;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MATRIX_2OF5_LENGTH2']"
		[Register ("MATRIX_2OF5_LENGTH2")]
		public const int Matrix2of5Length2 = (int) 770;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MATRIX_2OF5_LENGTH_CONTROL']"
		[Register ("MATRIX_2OF5_LENGTH_CONTROL")]
		public const int Matrix2of5LengthControl = (int) 771;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MAXICODE_ENABLE']"
		[Register ("MAXICODE_ENABLE")]
		public const int MaxicodeEnable = (int) 4608;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MAXICODE_LENGTH1']"
		[Register ("MAXICODE_LENGTH1")]
		public const int MaxicodeLength1 = (int) 4609;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MAXICODE_LENGTH2']"
		[Register ("MAXICODE_LENGTH2")]
		public const int MaxicodeLength2 = (int) 4610;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MAXICODE_LENGTH_CONTROL']"
		[Register ("MAXICODE_LENGTH_CONTROL")]
		public const int MaxicodeLengthControl = (int) 4611;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MICRO_PDF417_ENABLE']"
		[Register ("MICRO_PDF417_ENABLE")]
		public const int MicroPdf417Enable = (int) 5376;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MICRO_PDF417_LENGTH1']"
		[Register ("MICRO_PDF417_LENGTH1")]
		public const int MicroPdf417Length1 = (int) 5377;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MICRO_PDF417_LENGTH2']"
		[Register ("MICRO_PDF417_LENGTH2")]
		public const int MicroPdf417Length2 = (int) 5378;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MICRO_PDF417_LENGTH_CONTROL']"
		[Register ("MICRO_PDF417_LENGTH_CONTROL")]
		public const int MicroPdf417LengthControl = (int) 5379;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MICRO_QR_CODE_ENABLE']"
		[Register ("MICRO_QR_CODE_ENABLE")]
		public const int MicroQrCodeEnable = (int) 8192;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MSI_PLESSEY_CD_TRANSMISSION']"
		[Register ("MSI_PLESSEY_CD_TRANSMISSION")]
		public const int MsiPlesseyCdTransmission = (int) 3078;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MSI_PLESSEY_CHECK_DIGIT']"
		[Register ("MSI_PLESSEY_CHECK_DIGIT")]
		public const int MsiPlesseyCheckDigit = (int) 3076;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MSI_PLESSEY_ENABLE']"
		[Register ("MSI_PLESSEY_ENABLE")]
		public const int MsiPlesseyEnable = (int) 3072;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MSI_PLESSEY_LENGTH1']"
		[Register ("MSI_PLESSEY_LENGTH1")]
		public const int MsiPlesseyLength1 = (int) 3073;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MSI_PLESSEY_LENGTH2']"
		[Register ("MSI_PLESSEY_LENGTH2")]
		public const int MsiPlesseyLength2 = (int) 3074;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='MSI_PLESSEY_LENGTH_CONTROL']"
		[Register ("MSI_PLESSEY_LENGTH_CONTROL")]
		public const int MsiPlesseyLengthControl = (int) 3075;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='NEGATIVE_BARCODE']"
		[Register ("NEGATIVE_BARCODE")]
		public const int NegativeBarcode = (int) 117;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='NETHERLANDS_KIX_CODE_ENABLE']"
		[Register ("NETHERLANDS_KIX_CODE_ENABLE")]
		public const int NetherlandsKixCodeEnable = (int) 7424;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='PDF417_ENABLE']"
		[Register ("PDF417_ENABLE")]
		public const int Pdf417Enable = (int) 4096;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='PDF417_LENGTH1']"
		[Register ("PDF417_LENGTH1")]
		public const int Pdf417Length1 = (int) 4097;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='PDF417_LENGTH2']"
		[Register ("PDF417_LENGTH2")]
		public const int Pdf417Length2 = (int) 4098;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='PDF417_LENGTH_CONTROL']"
		[Register ("PDF417_LENGTH_CONTROL")]
		public const int Pdf417LengthControl = (int) 4099;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='PLANET_ENABLE']"
		[Register ("PLANET_ENABLE")]
		public const int PlanetEnable = (int) 6144;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='POSTNET_ENABLE']"
		[Register ("POSTNET_ENABLE")]
		public const int PostnetEnable = (int) 6400;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='QR_CODE_ENABLE']"
		[Register ("QR_CODE_ENABLE")]
		public const int QrCodeEnable = (int) 5632;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='QR_CODE_LENGTH1']"
		[Register ("QR_CODE_LENGTH1")]
		public const int QrCodeLength1 = (int) 5633;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='QR_CODE_LENGTH2']"
		[Register ("QR_CODE_LENGTH2")]
		public const int QrCodeLength2 = (int) 5634;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='QR_CODE_LENGTH_CONTROL']"
		[Register ("QR_CODE_LENGTH_CONTROL")]
		public const int QrCodeLengthControl = (int) 5635;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='READ_MODE']"
		[Register ("READ_MODE")]
		public const int ReadMode = (int) 113;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='READ_TIME']"
		[Register ("READ_TIME")]
		public const int ReadTime = (int) 114;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='REDUNDANCY']"
		[Register ("REDUNDANCY")]
		public const int Redundancy = (int) 116;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='SCANKEY_ENABLE']"
		[Register ("SCANKEY_ENABLE")]
		public const int ScankeyEnable = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='SCODE_ENABLE']"
		[Register ("SCODE_ENABLE")]
		public const int ScodeEnable = (int) 13056;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='SCODE_LENGTH1']"
		[Register ("SCODE_LENGTH1")]
		public const int ScodeLength1 = (int) 13057;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='SCODE_LENGTH2']"
		[Register ("SCODE_LENGTH2")]
		public const int ScodeLength2 = (int) 13058;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='SCODE_LENGTH_CONTROL']"
		[Register ("SCODE_LENGTH_CONTROL")]
		public const int ScodeLengthControl = (int) 13059;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TARGET_MODE']"
		[Register ("TARGET_MODE")]
		public const int TargetMode = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TARGET_RELEASE_TIMEOUT']"
		[Register ("TARGET_RELEASE_TIMEOUT")]
		public const int TargetReleaseTimeout = (int) 7;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TARGET_TIMEOUT']"
		[Register ("TARGET_TIMEOUT")]
		public const int TargetTimeout = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TELEPEN_ENABLE']"
		[Register ("TELEPEN_ENABLE")]
		public const int TelepenEnable = (int) 13824;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TELEPEN_LENGTH1']"
		[Register ("TELEPEN_LENGTH1")]
		public const int TelepenLength1 = (int) 13825;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TELEPEN_LENGTH2']"
		[Register ("TELEPEN_LENGTH2")]
		public const int TelepenLength2 = (int) 13826;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TELEPEN_LENGTH_CONTROL']"
		[Register ("TELEPEN_LENGTH_CONTROL")]
		public const int TelepenLengthControl = (int) 13827;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TELEPEN_MODE']"
		[Register ("TELEPEN_MODE")]
		public const int TelepenMode = (int) 13828;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TOASTMSG_ENABLE']"
		[Register ("TOASTMSG_ENABLE")]
		public const int ToastmsgEnable = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TRIGGER_REPEAT']"
		[Register ("TRIGGER_REPEAT")]
		public const int TriggerRepeat = (int) 118;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='TRIOPTIC_ENABLE']"
		[Register ("TRIOPTIC_ENABLE")]
		public const int TriopticEnable = (int) 4864;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UK_PLESSEY_CD_TRANSMISSION']"
		[Register ("UK_PLESSEY_CD_TRANSMISSION")]
		public const int UkPlesseyCdTransmission = (int) 14084;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UK_PLESSEY_ENABLE']"
		[Register ("UK_PLESSEY_ENABLE")]
		public const int UkPlesseyEnable = (int) 14080;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UK_PLESSEY_LENGTH1']"
		[Register ("UK_PLESSEY_LENGTH1")]
		public const int UkPlesseyLength1 = (int) 14081;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UK_PLESSEY_LENGTH2']"
		[Register ("UK_PLESSEY_LENGTH2")]
		public const int UkPlesseyLength2 = (int) 14082;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UK_PLESSEY_LENGTH_CONTROL']"
		[Register ("UK_PLESSEY_LENGTH_CONTROL")]
		public const int UkPlesseyLengthControl = (int) 14083;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UK_POSTAL_ENABLE']"
		[Register ("UK_POSTAL_ENABLE")]
		public const int UkPostalEnable = (int) 6912;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCA_CD_TRANSMISSION']"
		[Register ("UPCA_CD_TRANSMISSION")]
		public const int UpcaCdTransmission = (int) 2050;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCA_ENABLE']"
		[Register ("UPCA_ENABLE")]
		public const int UpcaEnable = (int) 2048;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCA_EXT_ENABLE_2_DIGIT']"
		[Register ("UPCA_EXT_ENABLE_2_DIGIT")]
		public const int UpcaExtEnable2Digit = (int) 2081;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCA_EXT_ENABLE_5_DIGIT']"
		[Register ("UPCA_EXT_ENABLE_5_DIGIT")]
		public const int UpcaExtEnable5Digit = (int) 2082;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCA_EXT_ENABLE_EXT_DIGIT']"
		[Register ("UPCA_EXT_ENABLE_EXT_DIGIT")]
		public const int UpcaExtEnableExtDigit = (int) 2083;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCA_LEADING_ZERO']"
		[Register ("UPCA_LEADING_ZERO")]
		public const int UpcaLeadingZero = (int) 2051;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCA_TO_EAN13']"
		[Register ("UPCA_TO_EAN13")]
		public const int UpcaToEan13 = (int) 2049;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCE1_ENABLE']"
		[Register ("UPCE1_ENABLE")]
		public const int Upce1Enable = (int) 8448;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCE_CD_TRANSMISSION']"
		[Register ("UPCE_CD_TRANSMISSION")]
		public const int UpceCdTransmission = (int) 2306;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCE_ENABLE']"
		[Register ("UPCE_ENABLE")]
		public const int UpceEnable = (int) 2304;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCE_EXT_ENABLE_2_DIGIT']"
		[Register ("UPCE_EXT_ENABLE_2_DIGIT")]
		public const int UpceExtEnable2Digit = (int) 2337;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCE_EXT_ENABLE_5_DIGIT']"
		[Register ("UPCE_EXT_ENABLE_5_DIGIT")]
		public const int UpceExtEnable5Digit = (int) 2338;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCE_EXT_ENABLE_EXT_DIGIT']"
		[Register ("UPCE_EXT_ENABLE_EXT_DIGIT")]
		public const int UpceExtEnableExtDigit = (int) 2339;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='UPCE_LEADING_ZERO']"
		[Register ("UPCE_LEADING_ZERO")]
		public const int UpceLeadingZero = (int) 2307;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='WEDGE_INTENT_ACTION']"
		[Register ("WEDGE_INTENT_ACTION")]
		public const int WedgeIntentAction = (int) 50;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='WEDGE_INTENT_BARCODEDATA']"
		[Register ("WEDGE_INTENT_BARCODEDATA")]
		public const int WedgeIntentBarcodedata = (int) 53;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='WEDGE_INTENT_BARCODETYPE']"
		[Register ("WEDGE_INTENT_BARCODETYPE")]
		public const int WedgeIntentBarcodetype = (int) 52;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='WEDGE_INTENT_CATEGORY']"
		[Register ("WEDGE_INTENT_CATEGORY")]
		public const int WedgeIntentCategory = (int) 51;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='WEDGE_INTENT_DELIVERY_MODE']"
		[Register ("WEDGE_INTENT_DELIVERY_MODE")]
		public const int WedgeIntentDeliveryMode = (int) 49;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/field[@name='WEDGE_INTENT_ENABLE']"
		[Register ("WEDGE_INTENT_ENABLE")]
		public const int WedgeIntentEnable = (int) 48;

		/// <summary>
		/// One shared lookup cache for the whole type. Every JNI class, method and field lookup for
		/// PropertyID goes through it. Its class path must match the one in the Register attribute
		/// on the class. The typeof argument ties the cache to this managed type, so a subclass
		/// still resolves members against this Java class and not its own.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisavio/scannersdk/PropertyID", typeof (PropertyID));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared cache. The cache owns this
		/// reference, so callers may use it but must not delete it or keep it past the cache's
		/// lifetime.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Routes the base Java.Lang.Object's member lookups through this type's cache. Without
		/// this override, lookups would go to the base's members and target java.lang.Object
		/// instead of this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle at which the binding runtime stops treating calls as overridden by a
		/// managed subclass. It has to be this class's own handle, taken from the same cache, or
		/// calls would be resolved against the wrong Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. The runtime compares an instance's actual type
		/// with this one to decide whether it is a plain PropertyID or a managed subclass. That
		/// choice decides whether a call is dispatched virtually or straight to this class's Java
		/// implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor used when a Java-side PropertyID instance has to be surfaced as a
		/// managed object. The ownership argument says whether this wrapper takes over the passed
		/// reference or leaves it with the caller. It is protected so subclasses can chain to it.
		/// If it is removed, the runtime cannot build a managed wrapper around a Java instance it
		/// did not create from C#.
		/// </summary>
		protected PropertyID (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisavio.scannersdk']/class[@name='PropertyID']/constructor[@name='PropertyID' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PropertyID () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is always given IntPtr.Zero, so a non-zero handle here means a
			// Java peer is already attached to this object. That happens when the instance is
			// being activated for an object that already exists on the Java side. Returning early
			// keeps the constructor from allocating a second Java object and orphaning the first.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature selects the Java no-argument constructor, and the null argument
			// list matches it. GetType() is passed instead of typeof(PropertyID) so that a managed
			// subclass has its own Java class instantiated, not this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Hands the fresh JNI local reference to this object, which takes ownership of it and
			// releases it after converting it to a longer-lived reference. This must happen before
			// the next step, because finishing the construction runs the Java constructor against
			// this object's handle. With the handle still zero there would be nothing to invoke it
			// on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated two steps above. The order is
			// fixed: start creation, attach the handle, then finish. Finishing before the handle
			// is set, or skipping it, leaves a Java object whose constructor never ran.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
