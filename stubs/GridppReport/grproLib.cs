// Stands in for the Grid++Report report engine (COM grproLib.GridppReport): own code written from the project's callers.
// It reads the plain text form of a .grf template (Object/Items/Item ... End blocks with Name='value' lines):
// report parameters, the detail grid's recordset fields and columns, and named static boxes. Generating the
// report fires Initialize and FetchRecord like the real engine; Print writes the filled report as text to PrintFile.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace grproLib
{
    public delegate void _IGridppReportEvents_InitializeEventHandler();
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    /// <summary>One block of the template text: "Object Type" / "Items Type" / "Item", its Name='value' lines and inner blocks.</summary>
    public class GrfNode
    {
        public string Kind = "", Type = "";
        public Dictionary<string, string> Props = new Dictionary<string, string>();
        public List<GrfNode> Children = new List<GrfNode>();
        public string Get(string key) { string v; return Props.TryGetValue(key, out v) ? v : ""; }

        public IEnumerable<GrfNode> All()
        {
            yield return this;
            foreach (GrfNode c in Children) foreach (GrfNode n in c.All()) yield return n;
        }

        /// <summary>The Item blocks of every "Items type" list below this block.</summary>
        public IEnumerable<GrfNode> ItemsOf(string type)
        {
            return All().Where(n => n.Kind == "Items" && n.Type == type).SelectMany(n => n.Children);
        }

        public static GrfNode Parse(string text)
        {
            GrfNode root = new GrfNode { Kind = "Root" };
            Stack<GrfNode> stack = new Stack<GrfNode>();
            stack.Push(root);
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.Trim();
                if (line == "") continue;
                if (line == "End") { if (stack.Count > 1) stack.Pop(); continue; }
                int eq = line.IndexOf('=');
                if (eq > 0 && !line.StartsWith("Object ") && !line.StartsWith("Items "))
                {
                    string v = line.Substring(eq + 1).Trim();
                    if (v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\'') v = v.Substring(1, v.Length - 2).Replace("''", "'");
                    stack.Peek().Props[line.Substring(0, eq).Trim()] = v;
                    continue;
                }
                string[] parts = line.Split(new[] { ' ' }, 2);
                GrfNode node = new GrfNode { Kind = parts[0], Type = parts.Length > 1 ? parts[1].Trim() : "" };
                stack.Peek().Children.Add(node);
                stack.Push(node);
            }
            return root.Children.FirstOrDefault() ?? root;
        }
    }

    public class IGRParameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class IGRParameters
    {
        internal List<IGRParameter> list = new List<IGRParameter>();
        public int Count { get { return list.Count; } }
        /// <summary>Index of the parameter, or -1.</summary>
        public int IndexByName(string name) { return list.FindIndex(p => p.Name == name); }
        public IGRParameter this[int index] { get { return list[index]; } }
    }

    public class IGRField
    {
        internal IGRRecordset owner;
        public string Name { get; set; }
        public object Value
        {
            get { return owner.current != null && owner.current.ContainsKey(Name) ? owner.current[Name] : null; }
            set { if (owner.current != null) owner.current[Name] = value; }
        }
        public string AsString { get { return Convert.ToString(Value); } set { Value = value; } }
    }

    public class IGRFields : IEnumerable<IGRField>
    {
        internal List<IGRField> list = new List<IGRField>();
        public int Count { get { return list.Count; } }
        public IGRField this[int index] { get { return list[index]; } }
        public IEnumerator<IGRField> GetEnumerator() { return list.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class IGRRecordset
    {
        internal Dictionary<string, object> current;
        internal List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
        public IGRRecordset() { Fields = new IGRFields(); ConnectionString = ""; QuerySQL = ""; }
        /// <summary>
        /// In this stub the connection string and query are stored but never read: Generate fills
        /// the recordset only through FetchRecord, whereas the Grid++Report engine fetches the
        /// records from this database with this query.
        /// </summary>
        public string ConnectionString { get; set; }
        public string QuerySQL { get; set; }
        public IGRFields Fields { get; private set; }
        public int RecordCount { get { return rows.Count; } }
        public void Append() { current = new Dictionary<string, object>(); }
        public void Post() { if (current != null) rows.Add(current); current = null; }
        internal void Clear() { rows.Clear(); current = null; }
        /// <summary>Value of a field in one posted record.</summary>
        public object GetValue(int row, string field) { object v; return rows[row].TryGetValue(field, out v) ? v : null; }
    }

    public class IGRColumn
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string DataField { get; set; }
        public bool Visible { get; set; }
    }

    public class IGRDetailGrid
    {
        public IGRDetailGrid() { Recordset = new IGRRecordset(); Columns = new List<IGRColumn>(); }
        public IGRRecordset Recordset { get; private set; }
        public List<IGRColumn> Columns { get; private set; }
    }

    public class IGRStaticBox
    {
        public string Text { get; set; }
    }

    public class IGRSubReport
    {
        public object Report { get; set; }
    }

    public class IGRControl
    {
        public IGRControl() { AsStaticBox = new IGRStaticBox(); AsSubReport = new IGRSubReport(); Visible = true; }
        internal bool InFooter;
        public string Name { get; set; }
        public bool Visible { get; set; }
        public IGRStaticBox AsStaticBox { get; private set; }
        public IGRSubReport AsSubReport { get; private set; }
    }

    public class IGRPrinter
    {
        public string PrinterName { get; set; }
    }

    public class GridppReport
    {
        /// <summary>Where Print writes the filled report (setting; default Report\打印输出.txt beside the program).</summary>
        public static string PrintFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", "打印输出.txt");

        private readonly List<IGRControl> controls = new List<IGRControl>();
        private string templateText = "";

        public event _IGridppReportEvents_InitializeEventHandler Initialize;
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        public GridppReport()
        {
            Parameters = new IGRParameters();
            DetailGrid = new IGRDetailGrid();
            Printer = new IGRPrinter { PrinterName = "" };
            QuerySQL = ""; ConnectionString = ""; Title = "";
        }

        public IGRParameters Parameters { get; private set; }
        public IGRDetailGrid DetailGrid { get; private set; }
        public IGRPrinter Printer { get; private set; }
        /// <summary>
        /// As with the recordset's settings, these two are kept but never read here, while the
        /// engine uses them to fetch the report data itself.
        /// </summary>
        public string QuerySQL { get; set; }
        public string ConnectionString { get; set; }
        public string Title { get; set; }
        public bool Registered { get; private set; }

        /// <summary>Registers the component licence; the stand-in only remembers that a key was given.</summary>
        public bool Register(string key) { Registered = !string.IsNullOrEmpty(key); return Registered; }

        public bool LoadFromFile(string path)
        {
            if (!File.Exists(path)) return false;
            LoadFromStr(File.ReadAllText(path));
            return true;
        }

        public void LoadFromStr(string text)
        {
            templateText = text;
            GrfNode root = GrfNode.Parse(text);
            Title = root.Get("Title");
            Parameters.list.Clear(); controls.Clear(); DetailGrid.Columns.Clear(); DetailGrid.Recordset.Fields.list.Clear();
            foreach (GrfNode p in root.ItemsOf("Parameter"))
                Parameters.list.Add(new IGRParameter { Name = p.Get("Name"), Value = p.Get("Value") });
            foreach (GrfNode f in root.ItemsOf("Field"))
                DetailGrid.Recordset.Fields.list.Add(new IGRField { owner = DetailGrid.Recordset, Name = f.Get("Name") });
            foreach (GrfNode c in root.ItemsOf("Column"))
                DetailGrid.Columns.Add(new IGRColumn { Name = c.Get("Name"), Title = c.Get("Name"), DataField = c.Get("Name"), Visible = c.Get("Visible") != "F" });
            foreach (GrfNode cell in root.ItemsOf("ColumnContentCell"))
                foreach (IGRColumn col in DetailGrid.Columns.Where(x => x.Name == cell.Get("Column"))) col.DataField = cell.Get("DataField");
            foreach (GrfNode cell in root.ItemsOf("ColumnTitleCell"))
                foreach (IGRColumn col in DetailGrid.Columns.Where(x => x.Name == cell.Get("Column"))) col.Title = cell.Get("Text");
            foreach (GrfNode c in root.ItemsOf("Control"))
            {
                IGRControl ctl = new IGRControl { Name = c.Get("Name"), Visible = c.Get("Visible") != "F", InFooter = root.ItemsOf("ReportFooter").Any(r => r.All().Contains(c)) };
                ctl.AsStaticBox.Text = c.Get("Text") != "" ? c.Get("Text") : (c.Get("Parameter") != "" ? "[#" + c.Get("Parameter") + "#]" : "");
                controls.Add(ctl);
            }
        }

        /// <summary>
        /// Returns the template text exactly as last loaded, so a title or column change made
        /// through these objects is not in it, unlike the engine, which saves the report as it
        /// currently stands.
        /// </summary>
        public string SaveToStr() { return templateText; }

        public void SaveToFile(string path) { File.WriteAllText(path, templateText); }

        /// <summary>The named control; throws when the template has none (as the engine does).</summary>
        public IGRControl ControlByName(string name)
        {
            IGRControl c = controls.FirstOrDefault(x => x.Name == name);
            if (c == null) throw new ArgumentException("报表中没有控件：" + name);
            return c;
        }

        public IGRColumn ColumnByName(string name)
        {
            IGRColumn c = DetailGrid.Columns.FirstOrDefault(x => x.Name == name);
            if (c == null) throw new ArgumentException("报表中没有列：" + name);
            return c;
        }

        public IGRParameter ParameterByName(string name)
        {
            int i = Parameters.IndexByName(name);
            if (i < 0) throw new ArgumentException("报表中没有参数：" + name);
            return Parameters[i];
        }

        public IGRField FieldByName(string name)
        {
            IGRField f = DetailGrid.Recordset.Fields.FirstOrDefault(x => x.Name == name);
            if (f == null) throw new ArgumentException("报表中没有字段：" + name);
            return f;
        }

        /// <summary>Runs the report: Initialize, then the records are fetched afresh through FetchRecord.</summary>
        public void Generate()
        {
            if (Initialize != null) Initialize();
            DetailGrid.Recordset.Clear();
            if (FetchRecord != null) FetchRecord();
        }

        /// <summary>The generated report as text: title, static boxes (parameter references filled), visible columns and records.</summary>
        public string ToText()
        {
            StringBuilder sb = new StringBuilder();
            if (Title != "") sb.AppendLine(Title);
            AppendControls(sb, false);
            List<IGRColumn> cols = DetailGrid.Columns.Where(x => x.Visible).ToList();
            sb.AppendLine(string.Join("\t", cols.Select(x => x.Title)));
            for (int r = 0; r < DetailGrid.Recordset.RecordCount; r++)
                sb.AppendLine(string.Join("\t", cols.Select(x => Convert.ToString(DetailGrid.Recordset.GetValue(r, x.DataField)))));
            AppendControls(sb, true);
            return sb.ToString();
        }

        private void AppendControls(StringBuilder sb, bool footer)
        {
            foreach (IGRControl c in controls.Where(x => x.Visible && x.InFooter == footer && x.AsStaticBox.Text != ""))
            {
                string t = c.AsStaticBox.Text;
                foreach (IGRParameter p in Parameters.list) t = t.Replace("[#" + p.Name + "#]", Convert.ToString(p.Value));
                sb.AppendLine(t);
            }
        }

        /// <summary>Prints: the generated report is appended as text to PrintFile, headed by the printer name.</summary>
        public void Print(bool showPrintDialog)
        {
            // The showPrintDialog argument is ignored and no printer is used: the report is
            // appended as text to PrintFile, while the engine prints it on the named printer and
            // shows its print dialog first when the argument is true.
            Generate();
            Directory.CreateDirectory(Path.GetDirectoryName(PrintFile));
            File.AppendAllText(PrintFile, "==== " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " 打印机：" + Printer.PrinterName + "\r\n" + ToText() + "\r\n");
        }
    }
}
