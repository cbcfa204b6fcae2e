// The stand-in services of IxvoLio in one program on 127.0.0.1 (see README.md):
//   IxvoLioStubServices.exe [port (8731)] [data folder (data beside the program)]
// It runs until it is stopped; "ready" on standard output says every service listens.
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using IxvoLio.FileUploadProxyWeb;
using IxvoLio.quoteService;

namespace IxvoLioStubServices
{
    /// <summary>
    /// Main reads an optional port and data folder and hosts one QuoteServer instance on two basic
    /// HTTP endpoints. It then starts the HTTP listener on the same base address, sharing that
    /// instance, and blocks the main thread forever.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8731;
            string data = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            string baseUrl = "http://127.0.0.1:" + port + "/";

            QuoteServer quoteServer = new QuoteServer(data);
            ServiceHost host = new ServiceHost(quoteServer, new Uri(baseUrl));
            host.Description.Behaviors.Find<ServiceDebugBehavior>().HttpHelpPageEnabled = false;
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.AddServiceEndpoint(typeof(IQuickQuote), Binding(16 * 1024 * 1024), "QuickQuote");
            host.AddServiceEndpoint(typeof(IFileUpload), Binding(int.MaxValue), "FileUpload");
            host.Open();

            new WebServices(quoteServer, data, baseUrl).Start();

            Console.WriteLine("IxvoLio stand-in services on " + baseUrl + " (data: " + data + "): QuickQuote, FileUpload, WebServices, WebSvc, ProductAutoUpdater, files/");
            Console.WriteLine("ready");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }

        private static BasicHttpBinding Binding(int maxSize)
        {
            BasicHttpBinding binding = new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact, MaxReceivedMessageSize = maxSize, MaxBufferSize = maxSize, SendTimeout = TimeSpan.FromMinutes(10), ReceiveTimeout = TimeSpan.FromMinutes(10) };
            binding.ReaderQuotas.MaxStringContentLength = maxSize;
            binding.ReaderQuotas.MaxArrayLength = maxSize;
            return binding;
        }
    }
}
