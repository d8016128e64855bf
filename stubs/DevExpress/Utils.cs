// Stand-in for the DevExpress WinForms suite (see README): look-only style types of
// DevExpress.Utils, DevExpress.Data and DevExpress.XtraPrinting. Styles keep their colours so that
// a grid can colour a cell; everything else about the look is kept and does nothing.
using System.Collections;
using System.Drawing;

namespace DevExpress.Utils
{
    [System.Flags]
    public enum StyleOptions
    {
        None = 0, StyleEnabled = 1, UseBackColor = 2, UseDrawEndEllipsis = 4, UseDrawFocusRect = 8, UseFont = 16,
        UseForeColor = 32, UseHorzAlignment = 64, UseImage = 128, UseVertAlignment = 256, UseWordWrap = 512
    }

    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>A look of a control part; the first two colours given are the back and fore colour.</summary>
    public class ViewStyle
    {
        public ViewStyle(params object[] args)
        {
            foreach (object a in args)
            {
                if (a is Font && Font == null) Font = (Font)a;
                if (!(a is Color)) continue;
                if (BackColor.IsEmpty && !backSet) { BackColor = (Color)a; backSet = true; }
                else if (ForeColor.IsEmpty && !foreSet) { ForeColor = (Color)a; foreSet = true; }
            }
        }

        private bool backSet, foreSet;
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public StyleOptions Options { get; set; }
    }

    public class ViewStyleEx : ViewStyle
    {
        public ViewStyleEx(params object[] args) : base(args) { }
    }

    /// <summary>The named styles of a control or view.</summary>
    public class StyleCollection : Hashtable
    {
        public void AddReplace(string name, object style) { this[name] = style; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight
    }
}
