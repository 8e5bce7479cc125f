using System;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ScanToStore.QuaviDor {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UsageSoap", Namespace="http://freeware.example/")]
    public partial class Usage : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback PostUsageOperationCompleted;
        
        public Usage() {
            this.Url = "http://freeware.example/QuaviDor/Usage.asmx";
            // Not generated: the setting QUAVIDOR_USAGE_URL (an environment variable), when set,
            // overrides the URL above without a code change, e.g. to reach the stand-in usage service.
            string url = System.Environment.GetEnvironmentVariable("QUAVIDOR_USAGE_URL");
            if (((url != null) 
                        && (url.Trim() != string.Empty))) {
                this.Url = url.Trim();
            }
        }
        
        public event PostUsageCompletedEventHandler PostUsageCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://freeware.example/PostUsage", RequestNamespace="http://freeware.example/", ResponseNamespace="http://freeware.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Result PostUsage(string ProductName, string ProductVersion, string DeviceSerialNo, string DeviceManufacturer, string DeviceModel, string DeviceOSVersion, string DeviceIPAddress) {
            object[] results = this.Invoke("PostUsage", new object[] {
                        ProductName,
                        ProductVersion,
                        DeviceSerialNo,
                        DeviceManufacturer,
                        DeviceModel,
                        DeviceOSVersion,
                        DeviceIPAddress});
            return ((Result)(results[0]));
        }
        
        public void PostUsageAsync(string ProductName, string ProductVersion, string DeviceSerialNo, string DeviceManufacturer, string DeviceModel, string DeviceOSVersion, string DeviceIPAddress) {
            this.PostUsageAsync(ProductName, ProductVersion, DeviceSerialNo, DeviceManufacturer, DeviceModel, DeviceOSVersion, DeviceIPAddress, null);
        }
        
        public void PostUsageAsync(string ProductName, string ProductVersion, string DeviceSerialNo, string DeviceManufacturer, string DeviceModel, string DeviceOSVersion, string DeviceIPAddress, object userState) {
            if ((this.PostUsageOperationCompleted == null)) {
                this.PostUsageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPostUsageOperationCompleted);
            }
            this.InvokeAsync("PostUsage", new object[] {
                        ProductName,
                        ProductVersion,
                        DeviceSerialNo,
                        DeviceManufacturer,
                        DeviceModel,
                        DeviceOSVersion,
                        DeviceIPAddress}, this.PostUsageOperationCompleted, userState);
        }
        
        private void OnPostUsageOperationCompleted(object arg) {
            if ((this.PostUsageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PostUsageCompleted(this, new PostUsageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://freeware.example/")]
    public enum Result {
        
        NONE,
        
        OK,
        
        _ERROR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void PostUsageCompletedEventHandler(object sender, PostUsageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PostUsageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PostUsageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Result Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Result)(this.results[0]));
            }
        }
    }
}
