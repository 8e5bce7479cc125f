namespace ScanToStore
{
    /// <summary>
    /// Data returned by Web Service
    /// </summary>
    public class WebServiceReturnData
    {
        public WebServiceReturnData()
        {
        }

        /// <summary>
        /// Public fields, not properties. Both stay null until assigned.
        /// </summary>
        public class PostUsageAsyncResponse
        {
            public QuaviDor.Result result;
            public string errMsg;
        }
    }

}
