// Stand-in for the DevExpress WinForms suite (see README): XtraReports is a renderer, so the
// report here is plain text. Bands and controls keep their text; an XRBinding fills a control
// from the current row of its data source through its format string; the detail band repeats once
// per row of the report's DataSource and DataMember (filled through DataAdapter where one is set).
// ShowPreview opens a window that lists the report as that text, band by band.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ParentStyleUsing
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderWidth { get; set; }
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }

        /// <summary>The table part of "Table.Column".</summary>
        internal string TableName { get { int i = DataMember.LastIndexOf('.'); return i < 0 ? null : DataMember.Substring(0, i); } }
        internal string ColumnName { get { return DataMember.Substring(DataMember.LastIndexOf('.') + 1); } }

        internal string Format(DataRow row)
        {
            if (row == null || !row.Table.Columns.Contains(ColumnName)) return "";
            object v = row[ColumnName];
            if (v is DBNull) return "";
            return string.IsNullOrEmpty(FormatString) ? Convert.ToString(v, CultureInfo.CurrentCulture) : string.Format(FormatString, v);
        }
    }

    public class XRBindingCollection : CollectionBase
    {
        public XRBinding this[int index] { get { return (XRBinding)List[index]; } }
        public void Add(XRBinding binding) { List.Add(binding); }
        public void AddRange(XRBinding[] bindings) { foreach (XRBinding b in bindings) List.Add(b); }
    }

    public class XRControl : Component
    {
        public XRControl() { Visible = true; DataBindings = new XRBindingCollection(); ParentStyleUsing = new ParentStyleUsing(); }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Multiline { get; set; }
        public string NavigateUrl { get; set; }
        public ParentStyleUsing ParentStyleUsing { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }

        /// <summary>What the control prints for the current row, or null for nothing.</summary>
        internal virtual string Print(DataRow row)
        {
            foreach (XRBinding b in DataBindings)
                if (b.PropertyName == "Text") return b.Format(row);
            return Text;
        }
    }

    public class XRLabel : XRControl { }

    public class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }
        internal override string Print(DataRow row) { return (Checked ? "[x] " : "[ ] ") + base.Print(row); }
    }

    public class XRLine : XRControl
    {
        /// <summary>
        /// A line prints nothing in this text form, while XtraReports draws it on the page.
        /// </summary>
        internal override string Print(DataRow row) { return null; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        /// <summary>
        /// The image is never shown here, unlike in XtraReports, which draws it.
        /// </summary>
        internal override string Print(DataRow row) { return null; }
    }

    public class XRPageInfo : XRControl
    {
        /// <summary>
        /// Every page prints as "Page 1" in this stub, whereas XRPageInfo in XtraReports prints
        /// what its PageInfo setting names, such as the current page number.
        /// </summary>
        internal override string Print(DataRow row) { return "Page 1"; }
    }

    [Serializable]
    public class SerializableString
    {
        public string Value { get; set; }
        public override string ToString() { return Value; }
    }

    public class XRRichTextBox : XRControl
    {
        /// <summary>
        /// RtfText is not printed here: the control prints its Text or its Text binding, while
        /// XtraReports renders the rich text.
        /// </summary>
        public SerializableString RtfText { get; set; }
    }

    public class XRControlCollection : CollectionBase
    {
        public XRControl this[int index] { get { return (XRControl)List[index]; } }
        public void Add(XRControl control) { List.Add(control); }
        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) List.Add(c); }
    }

    public class Band : Component
    {
        public Band() { Controls = new XRControlCollection(); Visible = true; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int Height { get; set; }
        public XRControlCollection Controls { get; private set; }
        internal virtual int Order { get { return 0; } }

        /// <summary>The band's controls, line by line from the top, left to right on a line.</summary>
        internal void Print(StringBuilder text, DataRow row)
        {
            if (!Visible) return;
            ArrayList list = new ArrayList();
            foreach (XRControl c in Controls) if (c.Visible) list.Add(c);
            list.Sort(new Placement());
            int lineTop = int.MinValue;
            StringBuilder line = new StringBuilder();
            foreach (XRControl c in list)
            {
                string s = c.Print(row);
                if (string.IsNullOrEmpty(s)) continue;
                if (c.Location.Y >= lineTop + 8 && line.Length > 0) { text.AppendLine(line.ToString()); line.Length = 0; }
                if (line.Length == 0) lineTop = c.Location.Y;
                else line.Append("  ");
                line.Append(s);
            }
            if (line.Length > 0) text.AppendLine(line.ToString());
        }

        private class Placement : IComparer
        {
            public int Compare(object x, object y)
            {
                Point a = ((XRControl)x).Location, b = ((XRControl)y).Location;
                return a.Y != b.Y ? a.Y.CompareTo(b.Y) : a.X.CompareTo(b.X);
            }
        }
    }

    public class TopMarginBand : Band { internal override int Order { get { return 0; } } }
    public class ReportHeaderBand : Band { internal override int Order { get { return 1; } } }
    public class PageHeaderBand : Band { internal override int Order { get { return 2; } } }
    public class DetailBand : Band { internal override int Order { get { return 3; } } }
    public class ReportFooterBand : Band { internal override int Order { get { return 4; } } }
    public class PageFooterBand : Band { internal override int Order { get { return 5; } } }
    public class BottomMarginBand : Band { internal override int Order { get { return 6; } } }

    public class BandCollection : CollectionBase
    {
        public Band this[int index] { get { return (Band)List[index]; } }
        public void Add(Band band) { List.Add(band); }
        public void AddRange(Band[] bands) { foreach (Band b in bands) List.Add(b); }
    }

    public class XtraReport : Component, ISupportInitialize
    {
        public XtraReport() { Bands = new BandCollection(); }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public string Version { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The rows that the detail band repeats for, filled through DataAdapter if set.</summary>
        private DataTable DetailTable()
        {
            DataSet ds = DataSource as DataSet;
            if (DataSource is DataTable) return (DataTable)DataSource;
            if (ds == null) return null;
            DbDataAdapter adapter = DataAdapter as DbDataAdapter;
            if (adapter != null)
            {
                ds.Clear();
                adapter.Fill(ds);
            }
            string member = DataMember;
            if (string.IsNullOrEmpty(member))
                foreach (Band b in Bands)
                    if (b is DetailBand)
                        foreach (XRControl c in b.Controls)
                            foreach (XRBinding x in c.DataBindings) member = member ?? x.TableName;
            if (!string.IsNullOrEmpty(member)) return ds.Tables[member];
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>The report as text, band by band, the detail once per row.</summary>
        public string BuildText()
        {
            ArrayList bands = new ArrayList(Bands);
            bands.Sort(new BandOrder());
            DataTable table = DetailTable();
            DataRow first = table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
            StringBuilder text = new StringBuilder();
            foreach (Band b in bands)
            {
                if (b is DetailBand && table != null)
                {
                    foreach (DataRow row in table.Rows)
                        if (row.RowState != DataRowState.Deleted) b.Print(text, row);
                }
                else
                {
                    b.Print(text, first);
                }
            }
            return text.ToString();
        }

        private class BandOrder : IComparer
        {
            public int Compare(object x, object y) { return ((Band)x).Order.CompareTo(((Band)y).Order); }
        }

        /// <summary>A window that lists the report as text.</summary>
        public void ShowPreview()
        {
            Form preview = new Form();
            preview.Text = "Preview - " + GetType().Name;
            preview.Size = new Size(760, 560);
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Both;
            box.WordWrap = false;
            box.Font = new Font(FontFamily.GenericMonospace, 9);
            box.Dock = DockStyle.Fill;
            box.Text = BuildText().Replace("\r\n", "\n").Replace("\n", "\r\n");
            Button close = new Button();
            close.Text = "Close";
            close.Dock = DockStyle.Bottom;
            close.Click += delegate { preview.Close(); };
            preview.Controls.Add(box);
            preview.Controls.Add(close);
            preview.CancelButton = close;
            preview.Show();
            box.Select(0, 0);
        }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    /// <summary>
    /// An empty watermark that adds nothing to a report, while XtraPrinting's PageWatermark draws
    /// text or an image behind the page content.
    /// </summary>
    public class PageWatermark { }
}

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// An empty control that shows nothing, while the real PivotGridControl shows its data
    /// summarized in a pivot table.
    /// </summary>
    public class PivotGridControl : Control { }
}
