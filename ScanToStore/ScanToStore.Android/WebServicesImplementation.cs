/*
 * Reports one usage record for the app: the product name and version are cut from the assembly's
 * full name, and the device details come from IDeviceInfo once it is ready. The record is posted
 * through the Usage web service. PostUsageAsync turns the service's completed event into an
 * awaitable task with a TaskCompletionSource, so it waits for the real answer before the proxy is
 * disposed. No failure reaches the caller; errors end as log lines.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using ScanToStore.QuaviDor;

[assembly: Xamarin.Forms.Dependency(typeof(ScanToStore.Droid.WebServicesImplementation))]
namespace ScanToStore.Droid
{
    public class WebServicesImplementation : IWebServices
    {
        private ILogging Log = DependencyService.Get<ILogging>();

        /// <summary>
        /// async void: callers cannot await or observe it, so the catch below is the only place its
        /// errors go.
        /// </summary>
        public async void UsageAsync()
        {
            try
            {
                UsageDetailsStructure usage = new UsageDetailsStructure();

                string[] fullname = this.GetType().Assembly.FullName.Split(',');
                if (fullname.Length >= 2)
                {
                    usage.ProductName = fullname[0];
                    string[] version = fullname[1].Split('=');
                    if (version.Length >= 2)
                        usage.ProductVersion = version[1];
                }

                IDeviceInfo d = DependencyService.Get<IDeviceInfo>();
                await d.IsReadyAsync();

                usage.DeviceSerialNo = d.SerialNo;
                usage.DeviceManufacturer = d.Manufacturer;
                usage.DeviceModel = d.Model;
                usage.DeviceOSVersion = d.OSVersion;
                usage.DeviceIPAddress = d.IPAddress;

                await PostUsageAsync(usage);
            }
            catch (Exception ex)
            {
                Log.WriteLog("UsageAsync: " + ex.Message);
            }
        }

        public async Task PostUsageAsync(UsageDetailsStructure usageDetails)
        {
            TaskCompletionSource<WebServiceReturnData.PostUsageAsyncResponse> tcs = new TaskCompletionSource<WebServiceReturnData.PostUsageAsyncResponse>();
            // Shared by the completion handler and the catch below; any result other than OK at
            // the end is logged.
            WebServiceReturnData.PostUsageAsyncResponse response = new WebServiceReturnData.PostUsageAsyncResponse { result = Result.NONE, errMsg = "" };
            Usage ws = null;

            try
            {
                ws = new Usage();
                // Subscribed before the call so the completion is not missed; an error and a
                // cancellation both map to _ERROR, and a non-OK service result keeps its value
                // with its name in errMsg.
                ws.PostUsageCompleted += (sender, e) =>
                {
                    try
                    {
                        if (e.Error != null)
                        {
                            response.result = Result._ERROR;
                            response.errMsg = e.Error.Message;
                        }
                        else if (e.Cancelled)
                        {
                            response.result = Result._ERROR;
                            response.errMsg = "Cancelled";
                        }
                        else
                        {
                            response.result = e.Result;
                            if (response.result != Result.OK)
                                response.errMsg = "Result " + response.result.ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        response.result = Result._ERROR;
                        response.errMsg = ex.Message;
                    }
                    // Runs after the try/catch so the awaited task completes even when reading the
                    // event arguments throws.
                    tcs.TrySetResult(response);
                };

                ws.PostUsageAsync(usageDetails.ProductName,
                                  usageDetails.ProductVersion,
                                  usageDetails.DeviceSerialNo,
                                  usageDetails.DeviceManufacturer,
                                  usageDetails.DeviceModel,
                                  usageDetails.DeviceOSVersion,
                                  usageDetails.DeviceIPAddress);

                // If the call itself throws, the handler never runs and control goes straight to
                // the catch.
                response = await tcs.Task;
            }
            catch (Exception ex)
            {
                response.result = Result._ERROR;
                response.errMsg = ex.Message;
            }
            finally
            {
                // Disposed only after the answer arrived or the call failed, not while the request
                // is outstanding.
                if (ws != null)
                    ws.Dispose();
            }

            if (response.result != Result.OK)
            {
                Log.WriteLog("PostUsageAsync: " + response.errMsg);
            }
        }
    }
}
