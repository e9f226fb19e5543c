// Plain stand-in for DevExpress (XtraReports.UI): reports keep their bands, DataSource and layout bytes;
// nothing is rendered. ShowPreview/Print/CreateDocument are no-ops that let the calling code go on.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseTextAlignment { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }
        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FormatString { get; set; }
    }
    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings) { foreach (var b in bindings) Add(b); }
        public XRBinding this[string propertyName] { get { foreach (var b in this) if (b.PropertyName == propertyName) return b; return null; } }
    }

    public class XRControl : Component
    {
        public XRControl() { StylePriority = new StylePriority(); DataBindings = new XRBindingCollection(); Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public StylePriority StylePriority { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public XRControlCollection Controls { get; private set; }
        public TextAlignment TextAlignment { get; set; }
        public PaddingInfo Padding { get; set; }
        public double Weight { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public Color BorderColor { get; set; }
        public virtual Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get; set; }
        public float WidthF { get; set; }
        public bool Visible { get; set; } = true;
        public bool WordWrap { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public XRControl Parent { get; internal set; }
        public XtraReport RootReport { get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;
        protected void RaiseAfterPrint() { var h = AfterPrint; if (h != null) h(this, EventArgs.Empty); }
        protected void RaiseBeforePrint() { var h = BeforePrint; if (h != null) h(this, EventArgs.Empty); }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl _owner;
        public XRControlCollection(XRControl owner) { _owner = owner; }
        public void AddRange(XRControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, XRControl item) { base.InsertItem(index, item); item.Parent = _owner; }
    }

    public class XRLabel : XRControl { public bool Multiline { get; set; } }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; private set; }
    }
    public class XRTableCell : XRLabel { }
    public class XRTableRowCollection : Collection<XRTableRow>
    {
        readonly XRTable _owner;
        public XRTableRowCollection(XRTable owner) { _owner = owner; }
        public void AddRange(XRTableRow[] rows) { foreach (var r in rows) Add(r); }
        protected override void InsertItem(int index, XRTableRow item) { base.InsertItem(index, item); item.Parent = _owner; }
    }
    public class XRTableCellCollection : Collection<XRTableCell>
    {
        readonly XRTableRow _owner;
        public XRTableCellCollection(XRTableRow owner) { _owner = owner; }
        public void AddRange(XRTableCell[] cells) { foreach (var c in cells) Add(c); }
        protected override void InsertItem(int index, XRTableCell item) { base.InsertItem(index, item); item.Parent = _owner; }
    }

    public class Band : XRControl { }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class GroupHeaderBand : Band { }
    public class GroupFooterBand : Band { }
    public class BandCollection : Collection<Band>
    {
        readonly XRControl _owner;
        public BandCollection(XRControl owner) { _owner = owner; }
        public void AddRange(Band[] bands) { foreach (var b in bands) Add(b); }
        protected override void InsertItem(int index, Band item) { base.InsertItem(index, item); item.Parent = _owner; }
    }

    public class XtraReportScripts { public string OnDataSourceRowChanged { get; set; } public string OnBeforePrint { get; set; } public string OnAfterPrint { get; set; } }

    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        byte[] _layout;
        PrintingSystem _printingSystem;

        public XtraReport() { Scripts = new XtraReportScripts(); Margins = new Margins(100, 100, 100, 100); PaperKind = PaperKind.A4; PageWidth = 850; PageHeight = 1100; }

        public string DisplayName { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public Margins Margins { get; set; }
        public bool Landscape { get; set; }
        public string ScriptReferencesString { get; set; }
        public XtraReportScripts Scripts { get; private set; }
        public string ScriptsSource { get; set; }
        public string Version { get; set; }
        public string SourceUrl { get; set; }
        public PrintingSystem PrintingSystem { get { return _printingSystem ?? (_printingSystem = new PrintingSystem()); } }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Writes the layout: the bytes last loaded, or a small description of this report.</summary>
        public void SaveLayout(Stream stream)
        {
            var bytes = _layout ?? Describe();
            stream.Write(bytes, 0, bytes.Length);
        }
        public void SaveLayout(string fileName) { SaveLayout(fileName, true); }
        public void SaveLayout(string fileName, bool throwOnError)
        {
            try { using (var fs = File.Create(fileName)) SaveLayout(fs); }
            catch (Exception) { if (throwOnError) throw; }
        }
        public void SaveLayoutToXml(string fileName) { SaveLayout(fileName, true); }

        /// <summary>Keeps the layout bytes (saved again by SaveLayout) and takes DisplayName from them when present.</summary>
        public void LoadLayout(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            _layout = ms.ToArray();
            var name = ReadAttribute(_layout, "DisplayName");
            if (name != null) DisplayName = name;
        }
        public void LoadLayout(string fileName) { using (var fs = File.OpenRead(fileName)) LoadLayout(fs); }

        /// <summary>A report from a layout file: an instance of the type named in it when that type is loaded, else a plain report.</summary>
        public static XtraReport FromFile(string path, bool loadState)
        {
            var bytes = File.ReadAllBytes(path);
            XtraReport report = null;
            var typeName = ReadAttribute(bytes, "Type");
            if (typeName != null)
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    var t = asm.GetType(typeName, false);
                    if (t != null && typeof(XtraReport).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null) { report = (XtraReport)Activator.CreateInstance(t); break; }
                }
            if (report == null) report = new XtraReport();
            report.LoadLayout(new MemoryStream(bytes));
            report.SourceUrl = path;
            return report;
        }

        byte[] Describe()
        {
            var ms = new MemoryStream();
            using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("XtraReportsLayoutSerializer");
                w.WriteAttributeString("Type", GetType().FullName);
                w.WriteAttributeString("DisplayName", DisplayName ?? "");
                w.WriteAttributeString("Version", Version ?? "");
                w.WriteEndElement();
            }
            return ms.ToArray();
        }
        static string ReadAttribute(byte[] bytes, string name)
        {
            try
            {
                var doc = new XmlDocument();
                doc.Load(new MemoryStream(bytes));
                var a = doc.DocumentElement.Attributes[name];
                return a == null ? null : a.Value;
            }
            catch (Exception) { return null; }
        }


        public void CreateDocument() { CreateDocument(false); }
        public void CreateDocument(bool buildPagesInBackground) { RaiseBeforePrint(); }
        public void ShowPreview() { CreateDocument(false); }
        public void ShowPreviewDialog() { CreateDocument(false); }
        public void ShowDesigner() { }
        public void ShowDesignerDialog() { }
        public void Print() { CreateDocument(false); RaiseAfterPrint(); }
        public void Print(string printerName) { Print(); }
        /// <summary>No printing is done; the dialog is reported as cancelled.</summary>
        public System.Windows.Forms.DialogResult PrintDialog() { return System.Windows.Forms.DialogResult.Cancel; }
        public void ExportToPdf(string path) { }
    }
}
