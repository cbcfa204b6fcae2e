using System;
using System.IO;
using System.Net;

namespace CommonComponents
{
    public delegate void DownloadProgressHandler(object sender, DownloadEventArgs e);

    public class DownloadEventArgs : EventArgs
    {
        public DownloadEventArgs(int percentDone)
        {
            PercentDone = percentDone;
        }

        /// <summary>0..100; 0 until the end when the server gives no length.</summary>
        public int PercentDone { get; private set; }
    }

    /// <summary>
    /// Downloads a file over HTTP into a folder (update installers). Download blocks
    /// until the file is written, raising ProgressChanged as the percentage grows and
    /// DownloadComplete at the end.
    /// </summary>
    public class FileDownloader
    {
        public event EventHandler DownloadComplete;
        public event DownloadProgressHandler ProgressChanged;

        /// <summary>Saves url into folder under the URL's file name; returns the file's path.</summary>
        public string Download(string url, string folder)
        {
            Uri uri = new Uri(url);
            Directory.CreateDirectory(folder);
            string target = Path.Combine(folder, Path.GetFileName(Uri.UnescapeDataString(uri.AbsolutePath)));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            using (WebResponse response = request.GetResponse())
            using (Stream input = response.GetResponseStream())
            using (FileStream output = File.Create(target))
            {
                long length = response.ContentLength, done = 0;
                int percent = -1;
                byte[] buffer = new byte[64 * 1024];
                int read;
                OnProgress(0, ref percent);
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, read);
                    done += read;
                    if (length > 0)
                        OnProgress((int)(done * 100 / length), ref percent);
                }
            }
            int last = -1;
            OnProgress(100, ref last);
            EventHandler complete = DownloadComplete;
            if (complete != null)
                complete(this, EventArgs.Empty);
            return target;
        }

        private void OnProgress(int value, ref int last)
        {
            if (value == last)
                return;
            last = value;
            DownloadProgressHandler handler = ProgressChanged;
            if (handler != null)
                handler(this, new DownloadEventArgs(value));
        }
    }
}
