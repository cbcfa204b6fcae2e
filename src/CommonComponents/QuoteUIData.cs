using System.Collections;

namespace CommonComponents
{
    /// <summary>
    /// Unit system a part's coordinates are in. Unspecified lets the viewer choose from the size.
    /// </summary>
    public enum eUnitSystem
    {
        Unspecified,
        Millimeter,
        Centimeter,
        Meter,
        Inch,
        Foot
    }

    /// <summary>
    /// One lead time that the quote server offers for a finish.
    /// </summary>
    public class QuoteLeadTime
    {
        public long leadTimeID;
        public string leadTimeName = "";
    }

    /// <summary>
    /// One finish of a material, with its lead times.
    /// </summary>
    public class QuoteFinishes
    {
        public long finishID;
        public string finishName = "";
        public ArrayList leadTimeList = new ArrayList();

        public void AddLeadTime(QuoteLeadTime leadTime)
        {
            leadTimeList.Add(leadTime);
        }

        public int ListSize()
        {
            return leadTimeList.Count;
        }
    }

    /// <summary>
    /// One material of a process, with its finishes.
    /// </summary>
    public class QuoteMaterial
    {
        public long materialID;
        public string materialName = "";
        public ArrayList finishList = new ArrayList();

        public void AddFinish(QuoteFinishes finish)
        {
            finishList.Add(finish);
        }

        public int ListSize()
        {
            return finishList.Count;
        }
    }

    /// <summary>
    /// One process of the quote catalogue, with its materials.
    /// </summary>
    public class QuoteProcess
    {
        public long processID;
        public string processName = "";
        public ArrayList materialList = new ArrayList();

        public void AddMaterial(QuoteMaterial material)
        {
            materialList.Add(material);
        }

        public int ListSize()
        {
            return materialList.Count;
        }
    }

    /// <summary>
    /// One part to be quoted: its name, file, unit, quantity, size, volume and surface area.
    /// </summary>
    public class QuotePart
    {
        public string name = "";
        public string filenameFull = "";
        public bool isMetric = true;
        public int quantity = 1;
        public float x;
        public float y;
        public float z;
        public float vol;
        public float sa;
    }

    /// <summary>
    /// What the Quick Quote tab and the viewers share: the catalogue (process, material, finish,
    /// lead time), the user's choices, the parts to quote and the answer of the quote server.
    /// </summary>
    public class QuoteUIData
    {
        public long UserID = -1;
        public ArrayList processList = new ArrayList();
        public ArrayList partList = new ArrayList();

        public string process = "";
        public string material = "";
        public string finish = "";
        public string leadTime = "";
        public int noOfColors = 1;

        public long processID = -1;
        public long materialID = -1;
        public long finishID = -1;
        public long leadTimeID = -1;

        public string quoteResponse = "";
        public string quoteID = "0";
        public string quote = "";

        public bool createQuote;
        public bool uploadFiles;
        public bool showUI;

        public void AddProcess(QuoteProcess process)
        {
            processList.Add(process);
        }

        public int PartListSize()
        {
            return partList.Count;
        }

        public QuoteProcess FindProcess(long id)
        {
            foreach (QuoteProcess p in processList)
                if (p.processID == id) return p;
            return null;
        }

        public QuoteMaterial FindMaterial(long procID, long matID)
        {
            QuoteProcess p = FindProcess(procID);
            if (p != null)
                foreach (QuoteMaterial m in p.materialList)
                    if (m.materialID == matID) return m;
            return null;
        }

        public QuoteFinishes FindFinish(long procID, long matID, long finID)
        {
            QuoteMaterial m = FindMaterial(procID, matID);
            if (m != null)
                foreach (QuoteFinishes f in m.finishList)
                    if (f.finishID == finID) return f;
            return null;
        }

        /// <summary>The id of the process of that name; -1 when there is none.</summary>
        public long GetProcessID(string processName)
        {
            foreach (QuoteProcess p in processList)
                if (p.processName == processName) return p.processID;
            return -1;
        }

        public long GetMaterialID(long procID, string materialName)
        {
            QuoteProcess p = FindProcess(procID);
            if (p != null)
                foreach (QuoteMaterial m in p.materialList)
                    if (m.materialName == materialName) return m.materialID;
            return -1;
        }

        public long GetFinishID(long procID, long matID, string finishName)
        {
            QuoteMaterial m = FindMaterial(procID, matID);
            if (m != null)
                foreach (QuoteFinishes f in m.finishList)
                    if (f.finishName == finishName) return f.finishID;
            return -1;
        }

        public long GetLeadTimeID(long procID, long matID, long finID, string leadTimeName)
        {
            QuoteFinishes f = FindFinish(procID, matID, finID);
            if (f != null)
                foreach (QuoteLeadTime l in f.leadTimeList)
                    if (l.leadTimeName == leadTimeName) return l.leadTimeID;
            return -1;
        }
    }
}
