// Stands in for the Grid++Report ActiveX controls (AxInterop.grproLib: the print viewer and the report designer):
// plain WinForms controls written from the project's callers. The viewer shows the generated report as text;
// the designer edits the template text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxgrproLib
{
    public class AxGRPrintViewer : Control, ISupportInitialize
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 10f), BackColor = Color.White };

        public AxGRPrintViewer() { Controls.Add(text); ToolbarVisible = true; }

        /// <summary>Kept for the designer code; the stand-in has no ActiveX state.</summary>
        public AxHost.State OcxState { get; set; }
        public grproLib.GridppReport Report { get; set; }
        public bool ToolbarVisible { get; set; }
        /// <summary>The text now shown.</summary>
        public string ViewText { get { return text.Text; } }

        /// <summary>Generates the report and shows it.</summary>
        public void Start()
        {
            if (Report == null) return;
            Report.Generate();
            text.Text = Report.ToText().Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");
        }

        public void Stop() { }

        public override void Refresh()
        {
            if (Report != null) Start();
            base.Refresh();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AxGRDesigner : Control, ISupportInitialize
    {
        private readonly TextBox text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 10f), AcceptsTab = true, AcceptsReturn = true };
        private grproLib.GridppReport report;

        public AxGRDesigner() { Controls.Add(text); text.TextChanged += delegate { Dirty = true; }; }

        public AxHost.State OcxState { get; set; }
        public bool Dirty { get; set; }

        public grproLib.GridppReport Report
        {
            get { return report; }
            set { report = value; text.Text = value == null ? "" : value.SaveToStr().Replace("\r\n", "\n").Replace("\n", "\r\n"); Dirty = false; }
        }

        /// <summary>Copies the edited text back into the report.</summary>
        public void Post()
        {
            if (report != null) report.LoadFromStr(text.Text);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
