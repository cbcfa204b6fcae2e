using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonComponents;

namespace GraphicsLibrary
{
    /// <summary>
    /// The Quick Quote tab: process, then the materials of that process, their finishes and lead
    /// times, the number of colours and a quantity per part. Get Quote puts the choices and the
    /// viewer's parts into the shared QuoteUIData and repaints the viewer, whose container then
    /// creates or updates the quote (GLOpenGLContainer's Paint) and hands the answer back through
    /// QuoteUIValues. Once a quote is shown, a change of choice asks for it again.
    /// </summary>
    public partial class GLObjectPropertyControl
    {
        private QuoteUIData quoteUIData;
        private bool quickQuoteBuilt;
        private bool quickQuoteFilling;
        private ComboBox comboBoxQQProcess, comboBoxQQMaterial, comboBoxQQFinish, comboBoxQQLeadTime;
        private NumericUpDown numericQQColours, numericQQQuantity;
        private ListBox listBoxQQParts;
        private Button buttonQQGetQuote;
        private Label labelQQResponse, labelQQQuoteID, labelQQPrice;
        // Quantity per part of each viewer; parts not in it count once.
        private readonly Dictionary<GLStlPart, int> qqQuantities = new Dictionary<GLStlPart, int>();

        /// <summary>
        /// Takes the catalogue loaded at start-up (called from the start-up worker thread) and
        /// lists its processes.
        /// </summary>
        public void InitQuickQuoteClient(ref QuoteUIData quoteUIDataIn)
        {
            quoteUIData = quoteUIDataIn;
            if (UIThreadControl.InvokeRequired)
            {
                UIThreadControl.Invoke(new MethodInvoker(FillQuickQuoteProcesses));
                return;
            }
            FillQuickQuoteProcesses();
        }

        /// <summary>
        /// The control whose thread the panel belongs to. Under Mono a control without a handle
        /// (the panel before it is first shown) says no Invoke is required on any thread, and
        /// the start-up worker then built the page there, measuring text in GDI+ while the window
        /// drew: two threads in GDI+ at once corrupt its native heap. The window knows its thread.
        /// </summary>
        private Control UIThreadControl
        {
            get { return IsHandleCreated || TopLevelControl == null ? this : TopLevelControl; }
        }

        /// <summary>
        /// Shows the current viewer's quote from the shared data: its parts with their quantities,
        /// its choices (selected without asking for a new quote), response, quote id and price.
        /// </summary>
        public void QuoteUIValues()
        {
            if (UIThreadControl.InvokeRequired)
            {
                UIThreadControl.BeginInvoke(new MethodInvoker(QuoteUIValues));
                return;
            }
            BuildQuickQuoteTab();
            FillQuickQuoteParts();
            if (quoteUIData == null)
            {
                labelQQResponse.Text = "Quoting service not connected";
                return;
            }
            bool filling = quickQuoteFilling;
            quickQuoteFilling = true;
            QuoteProcess process = quoteUIData.FindProcess(quoteUIData.processID);
            QuoteMaterial material = quoteUIData.FindMaterial(quoteUIData.processID, quoteUIData.materialID);
            QuoteFinishes finish = quoteUIData.FindFinish(quoteUIData.processID, quoteUIData.materialID, quoteUIData.finishID);
            SelectQuickQuoteChoice(comboBoxQQProcess, process == null ? null : process.processName);
            SelectQuickQuoteChoice(comboBoxQQMaterial, material == null ? null : material.materialName);
            SelectQuickQuoteChoice(comboBoxQQFinish, finish == null ? null : finish.finishName);
            SelectQuickQuoteChoice(comboBoxQQLeadTime, finish == null ? null : finish.leadTimeList.Cast<QuoteLeadTime>()
                .Where(t => t.leadTimeID == quoteUIData.leadTimeID).Select(t => t.leadTimeName).FirstOrDefault());
            numericQQColours.Value = Math.Max(numericQQColours.Minimum, Math.Min(numericQQColours.Maximum, quoteUIData.noOfColors));
            quickQuoteFilling = filling;
            bool quoted = quoteUIData.quoteID != "" && quoteUIData.quoteID != "0";
            double price;
            labelQQResponse.Text = quoteUIData.quoteResponse;
            labelQQQuoteID.Text = quoted ? quoteUIData.quoteID : "";
            labelQQPrice.Text = !quoted ? "" : double.TryParse(quoteUIData.quote, out price) ? price.ToString("C") : quoteUIData.quote;
        }

        /// <summary>Shows the Quick Quote tab with the viewer's parts, expanding the panel if asked.</summary>
        public void BringToFrontQuickQuote(bool expand)
        {
            BuildQuickQuoteTab();
            ShowQuotingTab();
            tabControl.SelectedTab = tabPageQuickQuote;
            FillQuickQuoteParts();
            if (expand && expander != null)
                expander.Expanded = true;
        }

        private void BuildQuickQuoteTab()
        {
            if (quickQuoteBuilt)
                return;
            quickQuoteBuilt = true;

            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.AutoScroll = true;
            int y = 8;
            comboBoxQQProcess = AddQuickQuoteCombo(panel, "Process", ref y);
            comboBoxQQMaterial = AddQuickQuoteCombo(panel, "Material", ref y);
            comboBoxQQFinish = AddQuickQuoteCombo(panel, "Finish", ref y);
            comboBoxQQLeadTime = AddQuickQuoteCombo(panel, "Lead time", ref y);
            numericQQColours = AddQuickQuoteNumber(panel, "Colours", 0, 10, ref y);

            AddQuickQuoteLabel(panel, "Parts", 8, y);
            listBoxQQParts = new ListBox();
            listBoxQQParts.SetBounds(80, y, 150, 80);
            listBoxQQParts.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            panel.Controls.Add(listBoxQQParts);
            y += 86;
            numericQQQuantity = AddQuickQuoteNumber(panel, "Quantity", 1, 10000, ref y);

            buttonQQGetQuote = new Button();
            buttonQQGetQuote.Text = "Get Quote";
            buttonQQGetQuote.SetBounds(80, y, 100, 26);
            panel.Controls.Add(buttonQQGetQuote);
            y += 34;

            AddQuickQuoteLabel(panel, "Response", 8, y);
            labelQQResponse = AddQuickQuoteLabel(panel, "", 80, y);
            y += 22;
            AddQuickQuoteLabel(panel, "Quote ID", 8, y);
            labelQQQuoteID = AddQuickQuoteLabel(panel, "", 80, y);
            y += 22;
            AddQuickQuoteLabel(panel, "Price", 8, y);
            labelQQPrice = AddQuickQuoteLabel(panel, "", 80, y);
            labelQQPrice.Font = new Font(labelQQPrice.Font, FontStyle.Bold);

            tabPageQuickQuote.Controls.Add(panel);

            comboBoxQQProcess.SelectedIndexChanged += comboBoxQQProcess_SelectedIndexChanged;
            comboBoxQQMaterial.SelectedIndexChanged += comboBoxQQMaterial_SelectedIndexChanged;
            comboBoxQQFinish.SelectedIndexChanged += comboBoxQQFinish_SelectedIndexChanged;
            comboBoxQQLeadTime.SelectedIndexChanged += QuickQuoteChoiceChanged;
            numericQQColours.ValueChanged += QuickQuoteChoiceChanged;
            listBoxQQParts.SelectedIndexChanged += listBoxQQParts_SelectedIndexChanged;
            numericQQQuantity.ValueChanged += numericQQQuantity_ValueChanged;
            buttonQQGetQuote.Click += buttonQQGetQuote_Click;
        }

        private static Label AddQuickQuoteLabel(Panel panel, string text, int x, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = false;
            label.SetBounds(x, y + 3, x == 8 ? 70 : 150, 18);
            if (x != 8)
                label.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            panel.Controls.Add(label);
            return label;
        }

        private static ComboBox AddQuickQuoteCombo(Panel panel, string caption, ref int y)
        {
            AddQuickQuoteLabel(panel, caption, 8, y);
            ComboBox combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.SetBounds(80, y, 150, 21);
            combo.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            panel.Controls.Add(combo);
            y += 28;
            return combo;
        }

        private static NumericUpDown AddQuickQuoteNumber(Panel panel, string caption, int min, int max, ref int y)
        {
            AddQuickQuoteLabel(panel, caption, 8, y);
            NumericUpDown number = new NumericUpDown();
            number.Minimum = min;
            number.Maximum = max;
            number.Value = Math.Max(min, 1);
            number.SetBounds(80, y, 70, 21);
            panel.Controls.Add(number);
            y += 28;
            return number;
        }

        private void FillQuickQuoteProcesses()
        {
            BuildQuickQuoteTab();
            quickQuoteFilling = true;
            comboBoxQQProcess.Items.Clear();
            if (quoteUIData != null)
                foreach (QuoteProcess p in quoteUIData.processList)
                    comboBoxQQProcess.Items.Add(p.processName);
            FillQuickQuoteCombo(comboBoxQQProcess);
            quickQuoteFilling = false;
            QuoteUIValues();
        }

        /// <summary>A viewer's choice, where its box lists it (a viewer not quoted yet has none).</summary>
        private static void SelectQuickQuoteChoice(ComboBox combo, string name)
        {
            if (name != null && combo.Items.Contains(name))
                combo.SelectedItem = name;
        }

        /// <summary>Selects the first entry, so that each level lists what the one above allows.</summary>
        private static void FillQuickQuoteCombo(ComboBox combo)
        {
            combo.SelectedIndex = combo.Items.Count > 0 ? 0 : -1;
        }

        private QuoteProcess QuickQuoteProcess
        {
            get { return quoteUIData == null ? null : quoteUIData.FindProcess(quoteUIData.GetProcessID((string)comboBoxQQProcess.SelectedItem)); }
        }

        private QuoteMaterial QuickQuoteMaterial
        {
            get
            {
                QuoteProcess p = QuickQuoteProcess;
                return p == null ? null : quoteUIData.FindMaterial(p.processID, quoteUIData.GetMaterialID(p.processID, (string)comboBoxQQMaterial.SelectedItem));
            }
        }

        /// <summary>
        /// Lists the next level's names in its box and selects the first; a quote on show is then
        /// asked for again with the new choice.
        /// </summary>
        private void RefillQuickQuoteCombo(ComboBox combo, IEnumerable<string> names, object sender, EventArgs e)
        {
            bool filling = quickQuoteFilling;
            quickQuoteFilling = true;
            combo.Items.Clear();
            foreach (string name in names)
                combo.Items.Add(name);
            FillQuickQuoteCombo(combo);
            quickQuoteFilling = filling;
            QuickQuoteChoiceChanged(sender, e);
        }

        private void comboBoxQQProcess_SelectedIndexChanged(object sender, EventArgs e)
        {
            QuoteProcess p = QuickQuoteProcess;
            RefillQuickQuoteCombo(comboBoxQQMaterial,
                p == null ? new string[0] : p.materialList.Cast<QuoteMaterial>().Select(m => m.materialName), sender, e);
        }

        private void comboBoxQQMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            QuoteMaterial m = QuickQuoteMaterial;
            RefillQuickQuoteCombo(comboBoxQQFinish,
                m == null ? new string[0] : m.finishList.Cast<QuoteFinishes>().Select(f => f.finishName), sender, e);
        }

        private void comboBoxQQFinish_SelectedIndexChanged(object sender, EventArgs e)
        {
            QuoteMaterial m = QuickQuoteMaterial;
            QuoteFinishes f = m == null ? null : quoteUIData.FindFinish(QuickQuoteProcess.processID, m.materialID,
                quoteUIData.GetFinishID(QuickQuoteProcess.processID, m.materialID, (string)comboBoxQQFinish.SelectedItem));
            RefillQuickQuoteCombo(comboBoxQQLeadTime,
                f == null ? new string[0] : f.leadTimeList.Cast<QuoteLeadTime>().Select(t => t.leadTimeName), sender, e);
        }

        /// <summary>A quote on show is asked for again with the new choice, once per user change.</summary>
        private void QuickQuoteChoiceChanged(object sender, EventArgs e)
        {
            if (quickQuoteFilling || quoteUIData == null)
                return;
            if (quoteUIData.quoteID != "" && quoteUIData.quoteID != "0")
                RequestQuickQuote();
        }

        /// <summary>The viewer's part of the name chosen in the parts list.</summary>
        private GLStlPart QuickQuotePart
        {
            get { return openGLCtrl == null ? null : openGLCtrl.assembly.assembly.Cast<GLStlPart>().FirstOrDefault(p => p.name == listBoxQQParts.SelectedItem as string); }
        }

        private void listBoxQQParts_SelectedIndexChanged(object sender, EventArgs e)
        {
            GLStlPart part = QuickQuotePart;
            int quantity;
            if (part == null)
                return;
            bool filling = quickQuoteFilling;
            quickQuoteFilling = true;
            numericQQQuantity.Value = qqQuantities.TryGetValue(part, out quantity) ? quantity : 1;
            quickQuoteFilling = filling;
        }

        private void numericQQQuantity_ValueChanged(object sender, EventArgs e)
        {
            GLStlPart part = QuickQuotePart;
            if (part == null || quickQuoteFilling)
                return;
            qqQuantities[part] = (int)numericQQQuantity.Value;
            QuickQuoteChoiceChanged(sender, e);
        }

        private void FillQuickQuoteParts()
        {
            string selected = listBoxQQParts.SelectedItem as string;
            listBoxQQParts.Items.Clear();
            if (openGLCtrl != null)
                foreach (GLStlPart part in openGLCtrl.assembly.assembly)
                    listBoxQQParts.Items.Add(part.name);
            if (selected != null && listBoxQQParts.Items.Contains(selected))
                listBoxQQParts.SelectedItem = selected;
            else if (listBoxQQParts.Items.Count > 0)
                listBoxQQParts.SelectedIndex = 0;
        }

        private void buttonQQGetQuote_Click(object sender, EventArgs e)
        {
            if (quoteUIData == null)
            {
                labelQQResponse.Text = "Quoting service not connected";
                return;
            }
            RequestQuickQuote();
        }

        /// <summary>
        /// Puts the choices and the viewer's parts into the shared data and repaints the viewer,
        /// whose container quotes in its Paint handler. A process other than the quoted one makes
        /// a new quote, and with it the part files are uploaded.
        /// </summary>
        private void RequestQuickQuote()
        {
            FillQuickQuoteParts();
            quoteUIData.process = (string)comboBoxQQProcess.SelectedItem ?? "";
            quoteUIData.material = (string)comboBoxQQMaterial.SelectedItem ?? "";
            quoteUIData.finish = (string)comboBoxQQFinish.SelectedItem ?? "";
            quoteUIData.leadTime = (string)comboBoxQQLeadTime.SelectedItem ?? "";
            quoteUIData.noOfColors = (int)numericQQColours.Value;
            // A new list: the viewer's upload worker may still be sending the previous one.
            ArrayList parts = new ArrayList();
            if (openGLCtrl != null)
                foreach (GLStlPart part in openGLCtrl.assembly.assembly)
                    parts.Add(MakeQuotePart(part, openGLCtrl.assembly.unitSystem));
            quoteUIData.partList = parts;

            quoteUIData.uploadFiles = quoteUIData.quoteID == "" || quoteUIData.quoteID == "0"
                                      || quoteUIData.GetProcessID(quoteUIData.process) != quoteUIData.processID;
            quoteUIData.createQuote = true;
            if (openGLCtrl != null)
                openGLCtrl.Refresh();
        }

        /// <summary>
        /// A part as the quote server takes it: millimetres for metric units, inches otherwise.
        /// </summary>
        private QuotePart MakeQuotePart(GLStlPart part, eUnitSystem unit)
        {
            float scale = 1.0f;
            switch (unit)
            {
                case eUnitSystem.Centimeter: scale = 10.0f; break;
                case eUnitSystem.Meter: scale = 1000.0f; break;
                case eUnitSystem.Foot: scale = 12.0f; break;
            }
            int quantity;
            QuotePart qp = new QuotePart();
            qp.name = part.name;
            qp.filenameFull = part.sourceFile.Length > 0 && File.Exists(part.sourceFile) ? part.sourceFile : part.fileName;
            qp.isMetric = unit != eUnitSystem.Inch && unit != eUnitSystem.Foot;
            qp.quantity = qqQuantities.TryGetValue(part, out quantity) ? quantity : 1;
            Vector3 size = part.Size * scale;
            qp.x = size.X;
            qp.y = size.Y;
            qp.z = size.Z;
            qp.vol = (float)(part.volume * scale * scale * scale);
            qp.sa = (float)(part.surfaceArea * scale * scale);
            return qp;
        }
    }
}
