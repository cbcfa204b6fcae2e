// Stands in for the quote server: the Quick Quote service (IxvoLio.quoteService.IQuickQuote)
// and the file upload service (IxvoLio.FileUploadProxyWeb.IFileUpload). Catalogue and rates
// come from data/catalogue.txt, accounts from data/users.txt; quotes are kept in data/quotes,
// uploads in data/uploads/<quote id>, action events in data/actions.log.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using IxvoLio.FileUploadProxyWeb;
using IxvoLio.quoteService;

namespace IxvoLioStubServices
{
    /// <summary>
    /// One shared instance answers all WCF calls, one call at a time. The constructor loads the
    /// catalogue rows once, but users.txt is read again on every call, so account edits take effect
    /// at once. Every operation except GetUserID first checks the caller's user id and answers
    /// "Unknown user" with a null result. Lookups filter rows by process, then material, and map
    /// them to the service types. CreateQuote and UpdateQuote run Price, then write the quote as
    /// XML under quotes, named by its id, and GetQuote and UploadFile read it back. A new id is one
    /// above the largest stored id, or 5001 when none is stored.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class QuoteServer : IQuickQuote, IFileUpload
    {
        private class Row { public long Process, Material, Id; public string Name, Desc; public double Rate; public int Colours; }

        private readonly string data;
        private readonly List<Row> processes = new List<Row>(), materials = new List<Row>(), finishes = new List<Row>(),
            leadTimes = new List<Row>(), colours = new List<Row>();
        private double sizeRate, colourCharge, economyFactor = 1, nextDayFactor = 1;

        public QuoteServer(string dataFolder)
        {
            data = dataFolder;
            foreach (string[] f in Records("catalogue.txt"))
            {
                Func<int, long> L = i => long.Parse(f[i], CultureInfo.InvariantCulture);
                Func<int, double> D = i => double.Parse(f[i], CultureInfo.InvariantCulture);
                switch (f[0])
                {
                    case "RATES": sizeRate = D(1); colourCharge = D(2); economyFactor = D(3); nextDayFactor = D(4); break;
                    case "PROCESS": processes.Add(new Row { Id = L(1), Name = f[2], Desc = f[3] }); break;
                    case "MATERIAL": materials.Add(new Row { Process = L(1), Id = L(2), Name = f[3], Rate = D(4) }); break;
                    case "FINISH": finishes.Add(new Row { Process = L(1), Material = L(2), Id = L(3), Name = f[4], Rate = D(5), Colours = (int)L(6) }); break;
                    case "LEADTIME": leadTimes.Add(new Row { Process = L(1), Id = L(2), Name = f[3], Rate = D(4) }); break;
                    case "COLOR": colours.Add(new Row { Process = L(1), Material = L(2), Id = L(3), Name = f[4] }); break;
                }
            }
            Directory.CreateDirectory(Path.Combine(data, "quotes"));
        }

        /// <summary>The '|'-split lines of a data file, without comments and blank lines.</summary>
        internal IEnumerable<string[]> Records(string file)
        {
            return File.ReadAllLines(Path.Combine(data, file))
                .Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split('|').Select(s => s.Trim()).ToArray()).ToList();
        }

        /// <summary>The user id of login/password from data/users.txt, or 0.</summary>
        internal long FindUser(string login, string password)
        {
            return Records("users.txt").Where(u => string.Equals(u[0], login, StringComparison.OrdinalIgnoreCase) && u[1] == password)
                .Select(u => long.Parse(u[2])).FirstOrDefault();
        }

        private bool KnownUser(long id) { return Records("users.txt").Any(u => long.Parse(u[2]) == id); }
        private const string UnknownUser = "Unknown user";

        private static Process P(Row r) { return r == null ? null : new Process { ProcessID = r.Id, ProcessName = r.Name, Desc = r.Desc, IsInstant = !r.Desc.StartsWith("Quoted by hand") }; }
        private static Material M(Row r) { return r == null ? null : new Material { MaterialID = r.Id, MaterialName = r.Name, Desc = "" }; }
        private static Finish F(Row r) { return r == null ? null : new Finish { FinishID = r.Id, FinishName = r.Name, NumberOfColors = r.Colours, Desc = "" }; }
        private static LeadTime T(Row r) { return r == null ? null : new LeadTime { LeadTimeID = r.Id, Name = r.Name, Desc = "" }; }
        private static BindingList<X> BL<X>(IEnumerable<X> items) { return new BindingList<X>(items.ToList()); }
        private static string Missing(object found, string what) { return found == null ? what + " not found" : ""; }

        public GetProcessListResponse GetProcesses(GetProcessListRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetProcessListResponse(null, UnknownUser);
            return new GetProcessListResponse(BL(processes.Select(P)), "");
        }

        public GetProcessResponse GetProcess(GetProcessRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetProcessResponse(null, UnknownUser);
            Process p = P(processes.FirstOrDefault(x => x.Id == r.ProcessID));
            return new GetProcessResponse(p, Missing(p, "Process"));
        }

        public GetMaterialListResponse GetMaterials(GetMaterialListRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetMaterialListResponse(null, UnknownUser);
            return new GetMaterialListResponse(BL(materials.Where(m => m.Process == r.ProcessID).Select(M)), "");
        }

        public GetMaterialResponse GetMaterial(GetMaterialRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetMaterialResponse(null, UnknownUser);
            Material m = M(materials.FirstOrDefault(x => x.Process == r.ProcessID && x.Id == r.MaterialID));
            return new GetMaterialResponse(m, Missing(m, "Material"));
        }

        public GetFinishListResponse GetFinishes(GetFinishListRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetFinishListResponse(null, UnknownUser);
            return new GetFinishListResponse(BL(finishes.Where(f => f.Process == r.ProcessID && f.Material == r.MaterialID).Select(F)), "");
        }

        public GetFinishResponse GetFinish(GetFinishRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetFinishResponse(null, UnknownUser);
            Finish f = F(finishes.FirstOrDefault(x => x.Process == r.ProcessID && x.Material == r.MaterialID && x.Id == r.FinishID));
            return new GetFinishResponse(f, Missing(f, "Finish"));
        }

        // Quality, pattern and texture finishes: the process's finishes, one per name.
        private BindingList<Finish> ProcessFinishes(long process)
        {
            return BL(finishes.Where(f => f.Process == process).GroupBy(f => f.Name).Select(g => F(g.First())));
        }

        public GetQualityListResponse GetQualityFinishes(GetQualityListRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetQualityListResponse(null, UnknownUser);
            return new GetQualityListResponse(ProcessFinishes(r.ProcessID), "");
        }

        public GetPatternListResponse GetPatternFinishes(GetPatternListRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetPatternListResponse(null, UnknownUser);
            return new GetPatternListResponse(ProcessFinishes(r.ProcessID), "");
        }

        public GetTextureListResponse GetTextureFinishes(GetTextureListRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetTextureListResponse(null, UnknownUser);
            return new GetTextureListResponse(ProcessFinishes(r.ProcessID), "");
        }

        public GetColorListResponse GetColors(GetColorListRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetColorListResponse(null, UnknownUser);
            return new GetColorListResponse(BL(colours.Where(c => c.Process == r.ProcessID && c.Material == r.MaterialID)
                .Select(c => new Color { ColorID = c.Id, ColorName = c.Name })), "");
        }

        public GetLeadTimeListResponse GetLeadTimes(GetLeadTimeListRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetLeadTimeListResponse(null, UnknownUser);
            return new GetLeadTimeListResponse(BL(leadTimes.Where(t => t.Process == r.ProcessID).Select(T)), "");
        }

        public GetLeadTimeResponse GetLeadTime(GetLeadTimeRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetLeadTimeResponse(null, UnknownUser);
            LeadTime t = T(leadTimes.FirstOrDefault(x => x.Process == r.ProcessID && x.Id == r.LeadTimeID));
            return new GetLeadTimeResponse(t, Missing(t, "Lead time"));
        }

        public CreateQuoteResponse CreateQuote(CreateQuoteRequest r)
        {
            Quote q = r.Quote;
            string error = KnownUser(r.UserID) ? Price(q) : UnknownUser;
            if (error != "") return new CreateQuoteResponse(q, error);
            q.QuoteID = Directory.GetFiles(Path.Combine(data, "quotes"), "*.xml")
                .Select(f => long.Parse(Path.GetFileNameWithoutExtension(f))).DefaultIfEmpty(5000).Max() + 1;
            long partID = 1;
            foreach (Part p in q.Parts) { p.PartID = partID; p.LineItemID = partID++; }
            Store(q);
            return new CreateQuoteResponse(q, "");
        }

        public UpdateQuoteResponse UpdateQuote(UpdateQuoteRequest r)
        {
            Quote q = r.Quote;
            string error = !KnownUser(r.UserID) ? UnknownUser : Load(q == null ? 0 : q.QuoteID) == null ? "Quote not found" : Price(q);
            if (error == "") Store(q);
            return new UpdateQuoteResponse(q, error);
        }

        public GetQuoteResponse GetQuote(GetQuoteRequest r)
        {
            if (!KnownUser(r.UserID)) return new GetQuoteResponse(null, UnknownUser);
            Quote q = Load(r.QuoteID);
            return new GetQuoteResponse(q, Missing(q, "Quote"));
        }

        public GetUserIDResponse GetUserID(GetUserIDRequest r)
        {
            long id = FindUser(r.Login, r.Password);
            return new GetUserIDResponse(id > 0 ? "" : "Unknown user or wrong password", id);
        }

        public CreateActionEventResponse CreateActionEvent(CreateActionEventRequest r)
        {
            if (!KnownUser(r.UserID)) return new CreateActionEventResponse(UnknownUser);
            ActionEvent e = r.ActionEvent ?? new ActionEvent();
            File.AppendAllText(Path.Combine(data, "actions.log"),
                string.Format(CultureInfo.InvariantCulture, "{0:o}|user {1}|event {2}|{3}\n", DateTime.UtcNow, r.UserID, e.EventType, e.Login));
            return new CreateActionEventResponse("");
        }

        /// <summary>
        /// Fills the quote's prices from the catalogue; "" or why it cannot be quoted. Per part:
        /// (volume * material rate + area * finish rate + bounding-box diagonal * size rate) *
        /// quantity; the sum times the lead time's factor, plus the colour charge per colour.
        /// </summary>
        private string Price(Quote q)
        {
            if (q == null || q.Process == null || q.Material == null || q.Finish == null || q.LeadTime == null)
                return "The quote needs a process, a material, a finish and a lead time";
            Row process = processes.FirstOrDefault(x => x.Id == q.Process.ProcessID);
            Row material = materials.FirstOrDefault(x => process != null && x.Process == process.Id && x.Id == q.Material.MaterialID);
            Row finish = finishes.FirstOrDefault(x => material != null && x.Process == process.Id && x.Material == material.Id && x.Id == q.Finish.FinishID);
            Row leadTime = leadTimes.FirstOrDefault(x => process != null && x.Process == process.Id && x.Id == q.LeadTime.LeadTimeID);
            if (finish == null || leadTime == null)
                return "The process, material, finish or lead time is not in the catalogue";
            if (!P(process).IsInstant)
                return process.Name + " is quoted by hand";
            if (q.Parts == null || q.Parts.Count == 0)
                return "The quote has no parts";
            double parts = 0, finishPrice = 0;
            foreach (Part p in q.Parts)
            {
                double cm = p.IsMetric ? 0.1 : 2.54;              // mm or inches to cm
                double size = Math.Sqrt(p.X * p.X + p.Y * p.Y + p.Z * p.Z) * cm;
                double area = p.SurfaceArea * cm * cm;
                p.IsTooLarge = size > 150;
                parts += (p.Volume * cm * cm * cm * material.Rate + area * finish.Rate + size * sizeRate) * p.Quantity;
                finishPrice += area * finish.Rate * p.Quantity;
            }
            if (q.Parts.Any(p => p.IsTooLarge))
                return "A part is too large to be quoted instantly";
            double standard = parts * leadTime.Rate, extra = Math.Max(0, q.Finish.NumberOfColors) * colourCharge;
            q.StandardPrice = (float)Math.Round(standard + extra, 2);
            q.EconomyPrice = (float)Math.Round(standard * economyFactor + extra, 2);
            q.NextDayPrice = (float)Math.Round(standard * nextDayFactor + extra, 2);
            q.FinishPrice = (float)Math.Round(finishPrice * leadTime.Rate, 2);
            q.StandardCost = q.StandardPrice * 0.6f;
            q.EconomyCost = q.EconomyPrice * 0.6f;
            q.NextDayCost = q.NextDayPrice * 0.6f;
            return "";
        }

        private string QuoteFile(long id) { return Path.Combine(data, "quotes", id.ToString(CultureInfo.InvariantCulture) + ".xml"); }

        private void Store(Quote q)
        {
            using (FileStream f = File.Create(QuoteFile(q.QuoteID)))
                new DataContractSerializer(typeof(Quote)).WriteObject(f, q);
        }

        private Quote Load(long id)
        {
            if (id <= 0 || !File.Exists(QuoteFile(id))) return null;
            using (FileStream f = File.OpenRead(QuoteFile(id)))
                return (Quote)new DataContractSerializer(typeof(Quote)).ReadObject(f);
        }

        public UploadFileResponse UploadFile(UploadFileRequest r)
        {
            long id;
            if (!KnownUser(r.UserID)) return new UploadFileResponse(UnknownUser);
            if (!long.TryParse(r.QuoteID, out id) || Load(id) == null) return new UploadFileResponse("Quote " + r.QuoteID + " not found");
            string name = Path.GetFileName(r.FileName ?? "");
            if (name.Length == 0) return new UploadFileResponse("No file name");
            string folder = Path.Combine(data, "uploads", id.ToString(CultureInfo.InvariantCulture));
            Directory.CreateDirectory(folder);
            using (FileStream f = File.Create(Path.Combine(folder, name)))
                r.FileData.CopyTo(f);
            return new UploadFileResponse("");
        }
    }
}
