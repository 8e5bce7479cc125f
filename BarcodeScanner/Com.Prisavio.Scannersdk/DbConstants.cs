#pragma warning disable 1591

using Android.Runtime;

namespace Com.Prisavio.Scannersdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']"
	[global::Android.Runtime.Register ("com/prisavio/scannersdk/DbConstants", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'DbConstants' type. This type will be removed in a future release.")]
	public abstract class DbConstantsConsts : global::Com.Prisavio.Scannersdk.DbConstants {

		/// <summary>
		/// Private constructor blocks instantiation and outside subclassing. The type exists only
		/// so older code that names DbConstantsConsts still reaches the same constants through
		/// inheritance.
		/// </summary>
		private DbConstantsConsts ()
		{
		}
	}

	/// <summary>
	/// The Java DbConstants interface holds only fields, so it is surfaced as an abstract class of
	/// string constants. Each value must equal the Java field's value. Because they are consts,
	/// callers keep a compiled-in copy of each value.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisavio/scannersdk/DbConstants", DoNotGenerateAcw=true)]
	public abstract class DbConstants : global::Java.Lang.Object {

		/// <summary>
		/// Internal constructor keeps other assemblies from deriving from or creating this type;
		/// only its constants are meant to be used.
		/// </summary>
		internal DbConstants ()
		{
		}

		// The following are fields from: com.prisavio.scannersdk.DbConstants
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='CODEID']"
		[Register ("CODEID")]
		public const string Codeid = (string) "CodeID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='DEFAULT_STR_VALUE']"
		[Register ("DEFAULT_STR_VALUE")]
		public const string DefaultStrValue = (string) "Default_Str_Value";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='DEFAULT_VALUE']"
		[Register ("DEFAULT_VALUE")]
		public const string DefaultValue = (string) "Default_Value";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='MAX']"
		[Register ("MAX")]
		public const string Max = (string) "Max";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='MIN']"
		[Register ("MIN")]
		public const string Min = (string) "Min";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='PROP_ID']"
		[Register ("PROP_ID")]
		public const string PropId = (string) "Property_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='PROP_TABLE_NAME']"
		[Register ("PROP_TABLE_NAME")]
		public const string PropTableName = (string) "Property";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='REALPROP_ID']"
		[Register ("REALPROP_ID")]
		public const string RealpropId = (string) "Real_Property_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='STR_VALUE']"
		[Register ("STR_VALUE")]
		public const string StrValue = (string) "Str_Value";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='VALUE']"
		[Register ("VALUE")]
		public const string Value = (string) "Value";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisavio.scannersdk']/interface[@name='DbConstants']/field[@name='VALUE_TYPE']"
		[Register ("VALUE_TYPE")]
		public const string ValueType = (string) "Value_Type";
	}
}
