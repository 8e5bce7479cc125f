using System;
using Android.Content;

namespace ScanToStore.Droid
{
    /// <summary>
    /// EMDK profile XML used by ZebraOEMInfo
    /// </summary>
    public class XML
    {
        private Context context;

        /// <summary>
        /// The context is used only for its PackageName.
        /// </summary>
        public XML(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Access Manager profile that allows this app to query the OEM serial number
        /// (content://oem_info/oem.zebra.secure/build_serial), needed from Android 10 on.
        /// </summary>
        public String getSerialPermissionXml()
        {
            return "<wap-provisioningdoc>" +
                        "<characteristic type=\"Profile\">" +
                            "<parm name=\"ProfileName\" value=\"SerialPermission\"/>" +
                            "<characteristic type=\"AccessMgr\" version=\"9.3\">" +
                                "<parm name=\"OperationMode\" value=\"1\"/>" +
                                "<parm name=\"ServiceAccessAction\" value=\"4\"/>" +
                                "<parm name=\"ServiceIdentifier\" value=\"content://oem_info/oem.zebra.secure/build_serial\"/>" +
                                "<parm name=\"CallerPackageName\" value=\"" + context.PackageName + "\"/>" +
                            "</characteristic>" +
                        "</characteristic>" +
                    "</wap-provisioningdoc>";
        }
    }
}
