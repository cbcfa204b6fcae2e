using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace IxvoLio.Tests
{
    /// <summary>
    /// The stand-in services (stubs/Services) on 127.0.0.1:8731, where the program's settings
    /// point: started as a child process on a fresh copy of their data folder when nothing listens
    /// there yet, stopped at the end. Tests that talk to the servers join [Collection("Services")].
    /// </summary>
    public class ServicesFixture : IDisposable
    {
        public const int Port = 8731;
        private readonly Process services;

        public ServicesFixture()
        {
            if (Listening())
                return;
            string bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "Services", "bin", "Debug", "net48"));
            DataFolder = Path.Combine(Path.GetTempPath(), "ixvolio-services-" + Guid.NewGuid().ToString("N"));
            CopyFolder(Path.Combine(bin, "data"), DataFolder);
            services = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "IxvoLioStubServices.exe") + "\" " + Port + " \"" + DataFolder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            string line;
            while ((line = services.StandardOutput.ReadLine()) != null && line != "ready")
            {
            }
            if (line == null)
                throw new InvalidOperationException("The stand-in services did not start.");
        }

        /// <summary>The data folder of the services this fixture started (null when they were already running).</summary>
        public string DataFolder { get; private set; }

        public void Dispose()
        {
            // What the tests left is finalized while the display is still open: Mono's WinForms
            // crashes when that happens as the test host shuts down.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (services == null)
                return;
            services.Kill();
            services.WaitForExit();
            Directory.Delete(DataFolder, true);
        }

        private static bool Listening()
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect("127.0.0.1", Port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(from))
                CopyFolder(folder, Path.Combine(to, Path.GetFileName(folder)));
        }
    }

    [CollectionDefinition("Services")]
    public class ServicesCollection : ICollectionFixture<ServicesFixture>
    {
    }
}
