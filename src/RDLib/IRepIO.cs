/*
 * Keeps one copy's registration and usage figures in an XML file named after a key. IRepIO builds
 * the file path, loads the file into a RepParams when constructed and writes it back on WriteData.
 * RepParams holds the values. Report builds the usage XML without credentials, Save adds the
 * password and registration data for the file, and Load reads it back, treating missing elements
 * as empty or zero. Callers edit the live object from GetParams and must call WriteData to keep
 * the changes. A RepParams can also own an IRepIO: InitOnlineMode opens one in the start-up
 * folder, and SetUpOnLineMode copies its stored credentials.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace RDLib
{
    /// <summary>
    /// The registration and the usage-report figures of this copy, kept as XML in one file in the
    /// folder it is given; the file is named after the key.
    /// </summary>
    public class IRepIO
    {
        /// <summary>
        /// Full path of the .reg file, fixed at construction, so every WriteData overwrites the
        /// same file.
        /// </summary>
        private readonly string file;
        private RepParams repParams;

        public IRepIO(string folder, string key)
        {
            // Every character that cannot be in a file name, plus '<' and '>', becomes '_'. For
            // example, key "a<b" gives "a_b.reg". Different keys can therefore share a file, as
            // "a?b" and "a*b" do.
            string name = key;
            foreach (char c in Path.GetInvalidFileNameChars().Concat(new[] { '<', '>' }))
                name = name.Replace(c, '_');
            // Creates the folder if it is missing, so the first WriteData has somewhere to write.
            // An existing folder is left as it is.
            Directory.CreateDirectory(folder);
            file = Path.Combine(folder, name + ".reg");
            // Starts from empty params, so a missing file means an unregistered copy with all
            // counts at zero.
            repParams = new RepParams(this);
            if (File.Exists(file))
            {
                // A failure in parsing or in Load swaps in fresh params, so no half-read values
                // stay.
                try { repParams.Load(XElement.Load(file)); }
                catch (Exception) { repParams = new RepParams(this); }   // an unreadable file is no registration
            }
        }

        /// <summary>
        /// This is the live object, not a copy; edits made through it are what WriteData saves.
        /// </summary>
        public IRepParams GetParams { get { return repParams; } }

        public void WriteData()
        {
            // Writes the whole file again each time, with the password and registration data
            // included.
            repParams.Save().Save(file);
        }

        public void InitPartLoadSummary()
        {
            // Empties only the list in memory; the file keeps the old parts until WriteData.
            repParams.PartLoadSummary.Clear();
        }
    }

    public interface IRepParams
    {
        string UserName { get; set; }
        string UserPassword { get; set; }
        void SetRegistrationData(string registration);
        bool IsARegisteredUser { get; }
        List<string> PartLoadSummary { get; }
        string LastReportDate { get; set; }
        string ApplicationInstallDate { get; set; }
        string ApplicationName { get; set; }
        string ApplicationVersion { get; set; }
        string Address { get; set; }
        string OperatingSystemName { get; set; }
        long ApplicationInvokeCount { get; set; }
        long FileLoadCount { get; set; }
        long QuoteRequestCount { get; set; }
        string ToXML();

        // Used by the second MainFormUI constructor only.
        bool OfflineMode { get; set; }
        void InitOnlineMode();
        void InitOfflineMode();
        IRepIO IntRepCtrl { get; }
        void SetUpOnLineMode();
    }

    public class RepParams : IRepParams
    {
        private string registration = "";
        private IRepIO owner;

        public RepParams()
        {
            UserName = "";
            UserPassword = "";
            PartLoadSummary = new List<string>();
        }

        /// <summary>
        /// Ties these params to the IRepIO that loads and saves them. The public constructor leaves
        /// the owner null.
        /// </summary>
        internal RepParams(IRepIO owner) : this()
        {
            this.owner = owner;
        }

        public string UserName { get; set; }
        public string UserPassword { get; set; }
        public List<string> PartLoadSummary { get; private set; }
        public string LastReportDate { get; set; }
        public string ApplicationInstallDate { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }
        public string Address { get; set; }
        public string OperatingSystemName { get; set; }
        public long ApplicationInvokeCount { get; set; }
        public long FileLoadCount { get; set; }
        public long QuoteRequestCount { get; set; }

        public void SetRegistrationData(string registration)
        {
            // null is stored as "", which IsARegisteredUser reads as not registered.
            this.registration = registration ?? "";
        }

        public bool IsARegisteredUser { get { return registration.Length > 0; } }

        /// <summary>The usage report: the figures and the part-load summary, no credentials.</summary>
        public string ToXML()
        {
            return Report().ToString();
        }

        private XElement Report()
        {
            return new XElement("UsageReport",
                new XElement("UserName", UserName),
                new XElement("ApplicationName", ApplicationName ?? ""),
                new XElement("ApplicationVersion", ApplicationVersion ?? ""),
                new XElement("ApplicationInstallDate", ApplicationInstallDate ?? ""),
                new XElement("LastReportDate", LastReportDate ?? ""),
                new XElement("Address", Address ?? ""),
                new XElement("OperatingSystemName", OperatingSystemName ?? ""),
                new XElement("ApplicationInvokeCount", ApplicationInvokeCount),
                new XElement("FileLoadCount", FileLoadCount),
                new XElement("QuoteRequestCount", QuoteRequestCount),
                new XElement("PartLoadSummary", PartLoadSummary.Select(p => new XElement("Part", p))));
        }

        internal XElement Save()
        {
            XElement x = Report();
            // The content is the usage report under another root name, plus the credentials. So
            // ToXML never carries them and the file always does.
            x.Name = "Registration";
            x.Add(new XElement("UserPassword", UserPassword), new XElement("RegistrationData", registration));
            return x;
        }

        internal void Load(XElement x)
        {
            // Missing elements read as "", and numbers that fail to parse read as 0: a
            // FileLoadCount of "12x" loads as 0.
            Func<string, string> s = n => (string)x.Element(n) ?? "";
            Func<string, long> l = n => { long v; long.TryParse(s(n), out v); return v; };
            UserName = s("UserName");
            UserPassword = s("UserPassword");
            registration = s("RegistrationData");
            ApplicationName = s("ApplicationName");
            ApplicationVersion = s("ApplicationVersion");
            ApplicationInstallDate = s("ApplicationInstallDate");
            LastReportDate = s("LastReportDate");
            Address = s("Address");
            OperatingSystemName = s("OperatingSystemName");
            ApplicationInvokeCount = l("ApplicationInvokeCount");
            FileLoadCount = l("FileLoadCount");
            QuoteRequestCount = l("QuoteRequestCount");
            // Parts are appended, so the list matches the file only when it starts empty, as it
            // does in the IRepIO constructor. A missing PartLoadSummary element leaves the list
            // unchanged.
            XElement parts = x.Element("PartLoadSummary");
            if (parts != null)
                PartLoadSummary.AddRange(parts.Elements("Part").Select(p => p.Value));
        }

        // Online / offline mode of the second MainFormUI constructor: online keeps the figures
        // through an IRepIO in the start-up folder.
        public bool OfflineMode { get; set; }

        public IRepIO IntRepCtrl { get { return owner; } }

        public void InitOnlineMode()
        {
            // Opens the store only once; a later call keeps the existing owner. The new IRepIO
            // loads RepParams.reg into its own RepParams, a different object from this one.
            if (owner == null)
                owner = new IRepIO(System.Windows.Forms.Application.StartupPath, "RepParams");
        }

        public void InitOfflineMode()
        {
            // Drops the owner, after which IntRepCtrl returns null.
            owner = null;
        }

        public void SetUpOnLineMode()
        {
            // Copies only the name and password from the stored params. The owner comes from the
            // internal constructor or from InitOnlineMode.
            IRepParams stored = owner.GetParams;
            UserName = stored.UserName;
            UserPassword = stored.UserPassword;
        }
    }
}
