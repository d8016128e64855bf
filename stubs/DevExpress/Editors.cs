// Stand-in for the DevExpress WinForms suite (see README): the XtraEditors, built on
// System.Windows.Forms controls. Editors hold and raise their values for real; look-only
// properties are kept and do nothing.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor whose value can be bound.</summary>
    public interface IEdit
    {
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
    }

    /// <summary>
    /// Bindings of an editor's EditValue to a DataRow column: the editor shows the column's value
    /// and writes each change back, as a binding does; a value the column cannot take is left out.
    /// </summary>
    public class EditBindings
    {
        private readonly IEdit edit;
        private readonly ArrayList handlers = new ArrayList();

        public EditBindings(IEdit edit) { this.edit = edit; }

        public void Add(string propertyName, object dataSource, string dataMember)
        {
            // Only a DataRow is taken as the source here, and the member is a column name; the
            // Windows Forms bindings the suite's editors use take a list or object and a member
            // path.
            DataRow row = (DataRow)dataSource;
            edit.EditValue = row[dataMember];
            EventHandler h = delegate
            {
                object v = edit.EditValue;
                if (v == null || ("".Equals(v) && row.Table.Columns[dataMember].DataType != typeof(string))) v = DBNull.Value;
                try { if (!v.Equals(row[dataMember])) row[dataMember] = v; } catch (ArgumentException) { } catch (FormatException) { }
            };
            edit.EditValueChanged += h;
            handlers.Add(h);
        }

        public void Clear()
        {
            foreach (EventHandler h in handlers) edit.EditValueChanged -= h;
            handlers.Clear();
        }
    }

    public class TextEdit : TextBox, IEdit
    {
        private EditBindings bindings;
        private readonly RepositoryItemTextEdit properties;

        public TextEdit() { properties = new RepositoryItemTextEdit(this); }

        public RepositoryItemTextEdit Properties { get { return properties; } }
        public new EditBindings DataBindings { get { return bindings ?? (bindings = new EditBindings(this)); } }
        public StyleController StyleController { get; set; }
        public ViewStyle Style { get; set; }
        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            // Reads back as the text, a string, whatever type was set; the suite's editor returns
            // the value that was set until it is edited.
            get { return Text; }
            set { Text = value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    /// <summary>A date editor: its text is the short date, and its value the date or null.</summary>
    public class DateEdit : TextEdit
    {
        /// <summary>
        /// Typed text only: this stub has no drop-down calendar, unlike the suite's date editor.
        /// </summary>
        public override object EditValue
        {
            get
            {
                DateTime d;
                return DateTime.TryParse(Text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? (object)d : null;
            }
            set
            {
                DateTime d;
                if (value is DateTime) Text = ((DateTime)value).ToString("d", CultureInfo.InvariantCulture);
                else if (value is string && DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) Text = d.ToString("d", CultureInfo.InvariantCulture);
                else Text = "";
            }
        }

        public DateTime DateTime
        {
            get { object v = EditValue; return v == null ? DateTime.MinValue : (DateTime)v; }
            set { EditValue = value; }
        }
    }

    public class CheckEdit : CheckBox, IEdit
    {
        private EditBindings bindings;
        private readonly RepositoryItemCheckEdit properties;

        public CheckEdit() { properties = new RepositoryItemCheckEdit(this); }

        public RepositoryItemCheckEdit Properties { get { return properties; } }
        public new EditBindings DataBindings { get { return bindings ?? (bindings = new EditBindings(this)); } }
        public StyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A list of a data source's rows, showing DisplayMember and giving ValueMember. The value is
    /// kept apart from the list: binding a list changes neither, and an empty value or one not in
    /// the list shows nothing.
    /// </summary>
    public class LookUpEdit : ComboBox, IEdit
    {
        private EditBindings bindings;
        private readonly RepositoryItemLookUpEdit properties;
        private object value;
        private bool selecting;

        public LookUpEdit() { DropDownStyle = ComboBoxStyle.DropDownList; properties = new RepositoryItemLookUpEdit(this); }

        public RepositoryItemLookUpEdit Properties { get { return properties; } }
        public new EditBindings DataBindings { get { return bindings ?? (bindings = new EditBindings(this)); } }
        public StyleController StyleController { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return value is DBNull ? null : value; }
            set
            {
                if (Equals(this.value, value)) return;
                this.value = value;
                Select();
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        internal void Bind()
        {
            selecting = true;
            Items.Clear();
            DisplayMember = properties.DisplayMember;
            IEnumerable rows = properties.DataSource is DataTable ? ((DataTable)properties.DataSource).DefaultView : properties.DataSource as IEnumerable;
            if (rows != null) foreach (object row in rows) Items.Add(row);
            selecting = false;
            Select();
        }

        private object ItemValue(int index) { return ((DataRowView)Items[index])[properties.ValueMember]; }

        private new void Select()
        {
            int index = -1;
            for (int i = 0; i < Items.Count && index < 0; i++) if (Equals(ItemValue(i), value)) index = i;
            selecting = true;
            SelectedIndex = index;
            selecting = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (selecting || SelectedIndex < 0 || Equals(ItemValue(SelectedIndex), value)) return;
            value = ItemValue(SelectedIndex);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class ComboBoxEdit : ComboBox, IEdit
    {
        private readonly RepositoryItemComboBox properties;

        public ComboBoxEdit() { DropDownStyle = ComboBoxStyle.DropDownList; properties = new RepositoryItemComboBox(this); }

        public RepositoryItemComboBox Properties { get { return properties; } }
        public event EventHandler EditValueChanged;

        public object EditValue { get { return SelectedItem; } set { SelectedItem = value; } }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>Radio buttons made from Properties.Items; SelectedIndex is the chosen one.</summary>
    public class RadioGroup : Panel, IEdit
    {
        private readonly RepositoryItemRadioGroup properties;
        private int selectedIndex = -1;

        public RadioGroup() { properties = new RepositoryItemRadioGroup(this); }

        public RepositoryItemRadioGroup Properties { get { return properties; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return selectedIndex < 0 ? null : properties.Items[selectedIndex].Value; }
            set
            {
                for (int i = 0; i < properties.Items.Count; i++)
                    if (Equals(properties.Items[i].Value, value)) SelectedIndex = i;
            }
        }

        internal void Layout(RadioGroupItemCollection items)
        {
            Controls.Clear();
            for (int i = 0; i < items.Count; i++)
            {
                RadioButton b = new RadioButton();
                b.Text = items[i].Description;
                int index = i;
                b.CheckedChanged += delegate { if (b.Checked) SelectedIndex = index; };
                Controls.Add(b);
            }
            PlaceItems();
        }

        /// <summary>The items side by side across the group, each as wide as its text, the room left shared between them.</summary>
        private void PlaceItems()
        {
            int total = 0;
            foreach (Control c in Controls) total += ItemWidth(c);
            int gap = Math.Max(0, (Width - total) / Math.Max(1, Controls.Count));
            int x = 2;
            foreach (Control c in Controls)
            {
                c.SetBounds(x, 0, ItemWidth(c), Height);
                x += c.Width + gap;
            }
        }

        /// <summary>The round button and the item's text.</summary>
        private static int ItemWidth(Control c)
        {
            return TextRenderer.MeasureText(c.Text, c.Font).Width + 20;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            PlaceItems();
        }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// A smaller caption than the form's, as the suite draws it: Mono draws none that does not
        /// fit whole, and the designer's buttons are 21 pixels high.
        /// </summary>
        public SimpleButton()
        {
            Style = new ViewStyle();
            Font = new Font(FontFamily.GenericSansSerif, 7.5f);
        }
        public ViewStyle Style { get; set; }
        /// <summary>The button's picture from an image list; the art is missing, so none shows.</summary>
        public new int ImageIndex { get; set; }
        public new ImageList ImageList { get; set; }
        private ToolTip tip;
        /// <summary>Shown on hover.</summary>
        public string ToolTip
        {
            get { return tip == null ? null : tip.GetToolTip(this); }
            set
            {
                // Shown whether or not the form is active, as the suite's tips are.
                if (tip == null) tip = new ToolTip { ShowAlways = true };
                tip.SetToolTip(this, value);
            }
        }
        public BorderStyles ButtonStyle { get; set; }
        public StyleController StyleController { get; set; }
    }

    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit(null);
        public RepositoryItemPictureEdit Properties { get { return properties; } }
        /// <summary>
        /// Kept apart from the picture shown in this stub; in the suite the edit value is the image
        /// the control displays.
        /// </summary>
        public object EditValue { get; set; }
    }

    public class ProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemProgressBar properties;

        public ProgressBarControl() { properties = new RepositoryItemProgressBar(this); }

        public RepositoryItemProgressBar Properties { get { return properties; } }
        public int Position { get { return Value; } set { Value = value; } }
    }

    public class StyleController : Component, ISupportInitialize
    {
        public StyleController() { Style = new ViewStyle(); }
        public StyleController(IContainer container) : this() { container.Add(this); }
        /// <summary>
        /// Kept only: editors that name this controller take none of its style here, unlike the
        /// suite, where they share it.
        /// </summary>
        public ViewStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Moves the focused row of the grid it navigates: first, previous, next, last.</summary>
    public class ControlNavigator : FlowLayoutPanel
    {
        private readonly NavigatorButtons buttons = new NavigatorButtons();

        public ControlNavigator()
        {
            Font = new Font(FontFamily.GenericSansSerif, 7.5f);
            string[] captions = { "|<", "<", ">", ">|" };
            for (int i = 0; i < captions.Length; i++)
            {
                Button b = new Button();
                b.Text = captions[i];
                b.Size = new Size(32, 22);
                b.Margin = new Padding(0);
                int step = i;
                b.Click += delegate { Move(step); };
                Controls.Add(b);
            }
        }

        public NavigatorButtons Buttons { get { return buttons; } }
        public Control NavigatableControl { get; set; }
        public ViewStyle Style { get; set; }

        private void Move(int step)
        {
            XtraGrid.GridControl grid = NavigatableControl as XtraGrid.GridControl;
            if (grid == null || grid.MainView == null) return;
            XtraGrid.Views.Grid.GridView view = grid.MainView;
            if (step == 0) view.MoveFirst();
            else if (step == 1) view.MoveBy(-1);
            else if (step == 2) view.MoveNext();
            else view.MoveBy(view.RowCount);
        }
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append = new NavigatorButton(), CancelEdit = new NavigatorButton(), Edit = new NavigatorButton(),
            EndEdit = new NavigatorButton(), Remove = new NavigatorButton(), First = new NavigatorButton(),
            Last = new NavigatorButton(), Next = new NavigatorButton(), Prev = new NavigatorButton(),
            NextPage = new NavigatorButton(), PrevPage = new NavigatorButton();
    }

    public class NavigatorButton
    {
        /// <summary>
        /// These flags change nothing here: the navigator always has its four move buttons, while
        /// the suite shows just the buttons marked visible.
        /// </summary>
        public bool Visible { get; set; }
    }

    public class DateControl : MonthCalendar
    {
        public DateTime EditDate { get { return SelectionStart; } set { SetDate(value); } }
        public BorderStyles BorderStyle { get; set; }
        public ViewStyle CalendarStyle { get; set; }
        public bool ShowClearButton { get; set; }
        public bool ShowTodayButton { get; set; }
        public bool ShowWeekNumbers { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    using DevExpress.XtraEditors;

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, DateTime }
    public enum ProgressViewStyle { Solid, Broken }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(params object[] args) { }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(params object[] args) { }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        private readonly RadioGroup owner;
        internal RadioGroupItemCollection(RadioGroup owner) { this.owner = owner; }
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public void AddRange(object[] items) { foreach (RadioGroupItem i in items) List.Add(i); owner.Layout(this); }
    }

    public class LookAndFeel { public object Style { get; set; } }

    /// <summary>A list that only keeps what the designer adds to it.</summary>
    public class LookOnlyList : ArrayList
    {
        public void AddRange(object[] items) { base.AddRange(items); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, Simple, Regular, RegEx }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The Properties of an editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() { Style = new ViewStyle(); }
        public ViewStyle Style { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public LookOnlyList Buttons { get; } = new LookOnlyList();
        public string Name { get; set; }
        public virtual bool ReadOnly { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public Mask.MaskType MaskType { get; set; }
        public string Blank { get; set; }
        public bool SaveLiteral { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox owner;
        internal RepositoryItemTextEdit(TextBox owner) { this.owner = owner; }
        public override bool ReadOnly { get { return owner.ReadOnly; } set { owner.ReadOnly = value; } }
        public int MaxLength { get { return owner.MaxLength; } set { owner.MaxLength = value == 0 ? 32767 : value; } }
        public char PasswordChar { get { return owner.PasswordChar; } set { owner.PasswordChar = value; } }
        /// <summary>
        /// Kept but not applied: this stub uses no input mask and no display or edit format, while
        /// the suite masks typing and formats the shown text.
        /// </summary>
        public MaskProperties MaskData { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox owner;
        internal RepositoryItemCheckEdit(CheckBox owner) { this.owner = owner; }
        public string Caption { get { return owner.Text; } set { owner.Text = value; } }
        public override bool ReadOnly { get { return !owner.AutoCheck; } set { owner.AutoCheck = !value; } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private readonly LookUpEdit owner;
        private object dataSource;
        internal RepositoryItemLookUpEdit(LookUpEdit owner) { this.owner = owner; }
        /// <summary>
        /// The list in this stub shows only the DisplayMember text; the suite shows these columns
        /// in its drop-down.
        /// </summary>
        public LookOnlyList Columns { get; } = new LookOnlyList();
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        /// <summary>
        /// Not shown in this stub: an empty value leaves the box blank, where the suite shows this
        /// text.
        /// </summary>
        public string NullText { get; set; }
        public object DataSource { get { return dataSource; } set { dataSource = value; owner.Bind(); } }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBox owner;
        internal RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }
        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        public bool PopupSizeable { get; set; }
        /// <summary>
        /// Ignored: the box is always a drop-down list that takes no typing, while the suite's
        /// Standard style lets the user type.
        /// </summary>
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection items;
        internal RepositoryItemRadioGroup(RadioGroup owner) { items = new RadioGroupItemCollection(owner); }
        public RadioGroupItemCollection Items { get { return items; } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        internal RepositoryItemPictureEdit(object owner) { }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private readonly ProgressBar owner;
        public RepositoryItemProgressBar() : this(new ProgressBar()) { }
        internal RepositoryItemProgressBar(ProgressBar owner) { this.owner = owner; }
        public int Maximum { get { return owner.Maximum; } set { owner.Maximum = value; } }
        public int Step { get { return owner.Step; } set { owner.Step = value; } }
        /// <summary>
        /// Ignored: no progress text is drawn on the bar, unlike the suite when this is true.
        /// </summary>
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Empty in this stub, so no error can be set or shown; the suite's provider marks an editor
    /// with an error icon and text.
    /// </summary>
    public class DXErrorProvider : System.ComponentModel.Component { }
}
