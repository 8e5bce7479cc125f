// Stands in for the QuaviDor usage service (http://freeware.example/, PostUsage): a small SOAP 1.1
// server on 127.0.0.1 that records each PostUsage as one tab-separated line in a log file and answers
// PostUsageResult OK, or _ERROR for a request it cannot record (one without a device serial).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace QuaviDor.UsageService
{
    public class UsageServer : IDisposable
    {
        public const string ServiceNamespace = "http://freeware.example/";
        public const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        // The usage details in the order of a PostUsage request and of each log line (after the time).
        public static readonly string[] Fields =
        {
            "ProductName", "ProductVersion", "DeviceSerialNo", "DeviceManufacturer", "DeviceModel", "DeviceOSVersion", "DeviceIPAddress"
        };

        private readonly object fileLock = new object();
        private HttpListener listener;
        private Thread thread;

        public int Port { get; private set; }
        public string LogFile { get; private set; }
        public string Url { get { return "http://127.0.0.1:" + Port + "/QuaviDor/Usage.asmx"; } }
        // PostUsage requests answered so far (recorded or not).

        // Port 0 takes a free port; logFile null or empty means usage.log in the current folder.
        public void Start(int port, string logFile)
        {
            if (listener != null)
                throw new InvalidOperationException("Already started");
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            LogFile = Path.GetFullPath(string.IsNullOrEmpty(logFile) ? "usage.log" : logFile);
            string dir = Path.GetDirectoryName(LogFile);
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            HttpListener l = listener;
            thread = new Thread(() => Serve(l)) { IsBackground = true, Name = "UsageServer" };
            thread.Start();
        }

        public void Stop()
        {
            HttpListener l = listener;
            listener = null;
            if (l == null)
                return;
            try { l.Stop(); l.Close(); } catch (Exception) { }
            if (thread != null && thread != Thread.CurrentThread)
                thread.Join(2000);
            thread = null;
        }

        public void Dispose()
        {
            Stop();
        }

        private void Serve(HttpListener l)
        {
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = l.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode request;
                try
                {
                    doc.Load(ctx.Request.InputStream);
                    XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                    ns.AddNamespace("soap", SoapNamespace);
                    ns.AddNamespace("q", ServiceNamespace);
                    request = doc.SelectSingleNode("/soap:Envelope/soap:Body/q:PostUsage", ns);
                }
                catch (XmlException ex)
                {
                    Reply(ctx, 500, "text/xml; charset=utf-8", Fault("soap:Client", "Malformed request: " + ex.Message));
                    return;
                }
                if (request == null)
                {
                    Reply(ctx, 500, "text/xml; charset=utf-8", Fault("soap:Client", "Not a PostUsage request"));
                    return;
                }

                string[] values = new string[Fields.Length];
                for (int i = 0; i < Fields.Length; i++)
                {
                    XmlNode n = request.SelectSingleNode("*[local-name()='" + Fields[i] + "']");
                    values[i] = n == null ? "" : n.InnerText.Trim();
                }

                string result = "OK";
                if (values[2].Length == 0)
                {
                    result = "_ERROR";
                    Console.WriteLine("PostUsage refused: no device serial");
                }
                else
                {
                    StringBuilder line = new StringBuilder(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
                    foreach (string v in values)
                        line.Append('\t').Append(v.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
                    lock (fileLock)
                    {
                        File.AppendAllText(LogFile, line.ToString() + "\n", new UTF8Encoding(false));
                    }
                    Console.WriteLine("PostUsage recorded: " + string.Join(" | ", values));
                }

                Reply(ctx, 200, "text/xml; charset=utf-8", Envelope(
                    "<PostUsageResponse xmlns=\"" + ServiceNamespace + "\"><PostUsageResult>" + result + "</PostUsageResult></PostUsageResponse>"));
            }
            catch (Exception ex)
            {
                try { Reply(ctx, 500, "text/xml; charset=utf-8", Fault("soap:Server", ex.Message)); } catch (Exception) { }
            }
        }

        private static string Envelope(string body)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                 + "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">"
                 + "<soap:Body>" + body + "</soap:Body></soap:Envelope>";
        }

        private static string Fault(string code, string message)
        {
            return Envelope("<soap:Fault><faultcode>" + code + "</faultcode><faultstring>" + System.Security.SecurityElement.Escape(message ?? "") + "</faultstring></soap:Fault>");
        }

        private static void Reply(HttpListenerContext ctx, int status, string contentType, string text)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }
    }
}
