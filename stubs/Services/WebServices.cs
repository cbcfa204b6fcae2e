// Stands in for the three ASMX-style (SOAP 1.1) web services the viewer calls through
// System.Web.Services proxies, and for the download server:
//   /WebServices         sign-in (IxvoLio.webServices.WebServices.Authenticate), accounts from data/users.txt
//   /WebSvc              activation and reporting (ProdActivationReporting): ActivateProduct ALWAYS
//                        refuses (it is a licence server) and logs the attempt in data/activations.log;
//                        AddActionRecordsToDB stores each usage report in data/reports
//   /ProductAutoUpdater  updates (ProductAutoUpdater): answers from data/versions.txt
//   /files/<name>        serves data/files/<name> for CommonComponents.FileDownloader
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace IxvoLioStubServices
{
    /// <summary>
    /// One background thread accepts requests on the four path prefixes and hands each one to the
    /// thread pool. Serve sends a file under files/ as raw bytes, or answers 404 if it is missing.
    /// Any other request is read as a SOAP envelope: the first Body element names the operation,
    /// which is looked up by path plus that name. The operation reads its arguments by local name,
    /// with a missing argument giving "", and its name and value pairs become child elements of an
    /// &lt;op&gt;Response element in the tempuri namespace. An unknown operation gets a Client
    /// fault and any exception gets a Server fault carrying its message, both with status 500.
    /// </summary>
    public class WebServices
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tns = "http://tempuri.org/";

        private readonly QuoteServer quoteServer;
        private readonly string data, baseUrl;
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Func<Func<string, string>, object[]>> operations;
        private int reportCount;

        public WebServices(QuoteServer quoteServer, string dataFolder, string baseUrl)
        {
            this.quoteServer = quoteServer;
            data = dataFolder;
            this.baseUrl = baseUrl;
            // Each operation gets its arguments by name and gives the response's elements as
            // name, value pairs: the result first, then any out parameters.
            operations = new Dictionary<string, Func<Func<string, string>, object[]>>
            {
                { "WebServices/Authenticate", Authenticate },
                { "WebSvc/ActivateProduct", ActivateProduct },
                { "WebSvc/AddActionRecordsToDB", AddActionRecordsToDB },
                { "ProductAutoUpdater/IsNewVersionMQ3DAvailable", a => new object[] { "IsNewVersionMQ3DAvailableResult", Offer("latest", a("currentVersion")) } },
                { "ProductAutoUpdater/IsCriticalVersionMQ3DAvailable", a => new object[] { "IsCriticalVersionMQ3DAvailableResult", Offer("critical", a("currentVersion")) } },
            };
            foreach (string path in new[] { "WebServices/", "WebSvc/", "ProductAutoUpdater/", "files/" })
                listener.Prefixes.Add(baseUrl + path);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { break; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(context));
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                string path = context.Request.Url.AbsolutePath.Trim('/');
                if (path.StartsWith("files/", StringComparison.OrdinalIgnoreCase))
                {
                    string file = Path.Combine(data, "files", Path.GetFileName(path.Substring(6)));
                    if (!File.Exists(file)) { response.StatusCode = 404; return; }
                    byte[] bytes = File.ReadAllBytes(file);
                    response.ContentType = "application/octet-stream";
                    response.ContentLength64 = bytes.Length;
                    response.OutputStream.Write(bytes, 0, bytes.Length);
                    return;
                }
                XElement body = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                string op = body.Name.LocalName;
                Func<Func<string, string>, object[]> operation;
                if (!operations.TryGetValue(path + "/" + op, out operation))
                {
                    Reply(response, 500, new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"),
                        new XElement("faultstring", "Unknown operation " + path + "/" + op)));
                    return;
                }
                object[] result = operation(name => (string)body.Elements().FirstOrDefault(e => e.Name.LocalName == name) ?? "");
                XElement reply = new XElement(Tns + (op + "Response"));
                for (int i = 0; i < result.Length; i += 2)
                    reply.Add(new XElement(Tns + (string)result[i], result[i + 1]));
                Reply(response, 200, reply);
            }
            catch (Exception ex)
            {
                try { Reply(response, 500, new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message))); }
                catch (Exception) { }
            }
            finally
            {
                try { response.Close(); } catch (Exception) { }
            }
        }

        private static void Reply(HttpListenerResponse response, int status, XElement content)
        {
            XDocument envelope = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", content)));
            byte[] bytes = new UTF8Encoding(false).GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private object[] Authenticate(Func<string, string> a)
        {
            long id = quoteServer.FindUser(a("userName"), a("password"));
            return new object[] { "AuthenticateResult", id > 0 ? "Success" : "Unknown user or wrong password", "UserID", id };
        }

        private object[] ActivateProduct(Func<string, string> a)
        {
            string refusal = "The licence server refuses to activate " + a("applicationName") + " " + a("applicationVersion")
                + " for " + a("userName") + ": no licence is available.";
            File.AppendAllText(Path.Combine(data, "activations.log"),
                string.Format(CultureInfo.InvariantCulture, "{0:o}|{1}|{2} {3}|refused\n", DateTime.UtcNow, a("userName"), a("applicationName"), a("applicationVersion")));
            return new object[] { "ActivateProductResult", refusal };
        }

        private object[] AddActionRecordsToDB(Func<string, string> a)
        {
            string xml = a("xmlRecords"), error = "";
            try { XElement.Parse(xml); }
            catch (Exception ex) { error = "The usage report is not well-formed XML: " + ex.Message; }
            if (error == "")
            {
                string folder = Path.Combine(data, "reports");
                Directory.CreateDirectory(folder);
                string name = string.Format(CultureInfo.InvariantCulture, "report-{0:yyyyMMdd-HHmmss}-{1}.xml", DateTime.UtcNow, Interlocked.Increment(ref reportCount));
                File.WriteAllText(Path.Combine(folder, name), xml);
            }
            return new object[] { "AddActionRecordsToDBResult", error };
        }

        /// <summary>
        /// The installer's URL when data/versions.txt's line of this kind applies to the caller's
        /// version, else "": "latest" applies to older callers, "critical" to callers below it.
        /// </summary>
        private string Offer(string kind, string callerVersion)
        {
            Version caller;
            if (!Version.TryParse(callerVersion, out caller)) return "";
            foreach (string[] line in quoteServer.Records("versions.txt").Where(l => l[0] == kind))
            {
                Version offered = Version.Parse(line[1]);
                if (offered > caller)
                    return baseUrl + "files/" + Uri.EscapeDataString(line[2]);
            }
            return "";
        }
    }
}
