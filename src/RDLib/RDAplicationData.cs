using System;
using System.Collections.Generic;
using System.IO;

namespace RDLib
{
    /// <summary>
    /// The usage figures of this copy (runs, file loads, quote requests, install and last report
    /// dates as UTC ticks), kept as "name=value" lines in one file between runs.
    /// </summary>
    public class RDAplicationData
    {
        private readonly string file;

        public long NoOfUsages { get; set; }
        public long NoOfFileLoaded { get; set; }
        public long NoOfQuoteRequested { get; set; }
        public long ApplicationInstallDate { get; set; }
        public long LastReportDate { get; set; }

        // Used by the second MainFormUI constructor only.
        public string CurrUser { get; set; }
        public int MaxDisplayableRecentFiles { get { return 15; } }
        public string[] RecentFileDisplay { get; private set; }

        public RDAplicationData() : this("Configs.dat")
        {
        }

        public RDAplicationData(string file)
        {
            this.file = file;
            RecentFileDisplay = new string[MaxDisplayableRecentFiles + 1];
            ApplicationInstallDate = DateTime.Now.ToUniversalTime().Ticks;
            LastReportDate = ApplicationInstallDate;
            if (!File.Exists(file))
                return;
            var values = new Dictionary<string, long>();
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                long v;
                if (eq > 0 && long.TryParse(line.Substring(eq + 1).Trim(), out v))
                    values[line.Substring(0, eq).Trim()] = v;
            }
            long n;
            if (values.TryGetValue("NoOfUsages", out n)) NoOfUsages = n;
            if (values.TryGetValue("NoOfFileLoaded", out n)) NoOfFileLoaded = n;
            if (values.TryGetValue("NoOfQuoteRequested", out n)) NoOfQuoteRequested = n;
            if (values.TryGetValue("ApplicationInstallDate", out n)) ApplicationInstallDate = n;
            if (values.TryGetValue("LastReportDate", out n)) LastReportDate = n;
        }

        public void WriteData()
        {
            File.WriteAllLines(file, new[]
            {
                "NoOfUsages=" + NoOfUsages,
                "NoOfFileLoaded=" + NoOfFileLoaded,
                "NoOfQuoteRequested=" + NoOfQuoteRequested,
                "ApplicationInstallDate=" + ApplicationInstallDate,
                "LastReportDate=" + LastReportDate,
            });
        }

        // Nothing in this class needs locking before serialization; kept for the caller.
        public void LockUnserializableObjects()
        {
        }
    }
}
