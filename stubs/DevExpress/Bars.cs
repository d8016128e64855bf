// Stand-in for the DevExpress WinForms suite (see README): XtraBars as a real menu on the form
// (a MenuStrip made from the main bar's links when the manager ends its initialisation), and
// XtraNavBar as a panel of groups whose links raise LinkClicked.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class AppearanceLook
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions { public bool UseBackColor { get; set; } }

    public class MenuAppearanceLook { public AppearanceLook SideStrip { get; } = new AppearanceLook(); }

    public class BarItem : Component
    {
        private bool enabled = true;
        internal readonly ArrayList MenuItems = new ArrayList();

        public string Caption { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; }
        public string Name { get; set; }
        public event ItemClickEventHandler ItemClick;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (ToolStripItem m in MenuItems) m.Enabled = value; }
        }

        /// <summary>A menu entry for this item; a sub item's entry holds its links.</summary>
        internal virtual ToolStripMenuItem MakeMenuItem()
        {
            ToolStripMenuItem m = new ToolStripMenuItem(Caption);
            m.Enabled = enabled;
            m.Click += delegate { PerformClick(); };
            MenuItems.Add(m);
            return m;
        }

        public void PerformClick()
        {
            if (enabled && ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarSubItem : BarItem
    {
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();
        public MenuAppearanceLook MenuAppearance { get; } = new MenuAppearanceLook();

        internal override ToolStripMenuItem MakeMenuItem()
        {
            ToolStripMenuItem m = new ToolStripMenuItem(Caption);
            m.Enabled = Enabled;
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                if (link.BeginGroup && m.DropDownItems.Count > 0) m.DropDownItems.Add(new ToolStripSeparator());
                m.DropDownItems.Add(link.Item.MakeMenuItem());
            }
            MenuItems.Add(m);
            return m;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class LinkPersistInfoCollection : ArrayList
    {
        public void AddRange(LinkPersistInfo[] links) { base.AddRange(links); }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        /// <summary>
        /// Not acted on in this stub: only the manager's MainMenu bar is shown, as a menu, whatever
        /// its dock, while the suite docks each bar on the side this names.
        /// </summary>
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public AppearanceLook Appearance { get; } = new AppearanceLook();
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();
    }

    public class BarDockControl : Control
    {
        /// <summary>
        /// Takes no room and holds nothing in this stub; in the suite the dock controls hold the
        /// bars docked to each side of the form.
        /// </summary>
        public BarDockControl() { Size = Size.Empty; }
    }

    public class ListAdder : ArrayList
    {
        public void AddRange(object[] items) { base.AddRange(items); }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }

        public ListAdder Bars { get; } = new ListAdder();
        public ListAdder Items { get; } = new ListAdder();
        public ListAdder DockControls { get; } = new ListAdder();
        public ListAdder RepositoryItems { get; } = new ListAdder();
        public bool AllowCustomization { get; set; }
        public Control Form { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        /// <summary>Puts the main bar on the form as its menu.</summary>
        public void EndInit()
        {
            if (MainMenu == null || Form == null) return;
            MenuStrip strip = new MenuStrip();
            foreach (LinkPersistInfo link in MainMenu.LinksPersistInfo) strip.Items.Add(link.Item.MakeMenuItem());
            Form.Controls.Add(strip);
            Form f = Form as Form;
            if (f != null) f.MainMenuStrip = strip;
        }
    }
}

namespace DevExpress.XtraBars.Preview
{
    public class PreviewBarManager : BarManager { }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText, SmallIconsList, LargeIconsList, ControlContainer }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }

    public class NavBarItem : Component
    {
        private bool enabled = true;
        internal readonly ArrayList Labels = new ArrayList();

        public string Caption { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// No icons are drawn in this stub; the suite draws each link's image from the control's
        /// small image list.
        /// </summary>
        public int SmallImageIndex { get; set; }
        public event NavBarLinkEventHandler LinkClicked;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (Control c in Labels) c.Enabled = value; }
        }

        internal void Click(NavBarItemLink link)
        {
            if (enabled && LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
    }

    public class NavBarItemLinkCollection : ArrayList
    {
        private readonly NavBarGroup group;
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }
        public void AddRange(NavBarItemLink[] links) { base.AddRange(links); group.Changed(); }
    }

    public class NavBarGroup : Component
    {
        internal NavBarControl Owner;
        private NavBarGroupControlContainer container;

        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }

        public string Caption { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Ignored here: every group is laid out open, while the suite shows only the caption of a
        /// collapsed group.
        /// </summary>
        public bool Expanded { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; private set; }
        public NavBarGroupControlContainer ControlContainer { get { return container; } set { container = value; Changed(); } }

        internal void Changed() { if (Owner != null) Owner.Arrange(); }
    }

    public class NavBarGroupControlContainer : Panel { }

    public class NavBarGroupCollection : ArrayList
    {
        private readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups) { foreach (NavBarGroup g in groups) { g.Owner = owner; Add(g); } owner.Arrange(); }
    }

    public class NavBarItemCollection : ArrayList
    {
        public void AddRange(NavBarItem[] items) { base.AddRange(items); }
    }

    /// <summary>The groups one under another: a caption, then its links or its control.</summary>
    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        public NavBarControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
            Groups = new NavBarGroupCollection(this);
            Styles = new StyleCollection();
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public StyleCollection Styles { get; private set; }
        public NavBarGroup ActiveGroup { get; set; }
        public object SmallImages { get; set; }
        /// <summary>
        /// Ignored in this stub, which draws every group as plain labels; the suite paints the
        /// groups in the look of the chosen view.
        /// </summary>
        public object View { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        internal void Arrange()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (NavBarGroup g in Groups)
            {
                Label caption = new Label();
                caption.Text = g.Caption;
                caption.Font = new Font(Font, FontStyle.Bold);
                caption.AutoSize = true;
                caption.Margin = new Padding(4, 8, 4, 2);
                Controls.Add(caption);
                foreach (NavBarItemLink link in g.ItemLinks)
                {
                    LinkLabel l = new LinkLabel();
                    l.Text = link.Item.Caption;
                    l.AutoSize = true;
                    l.Margin = new Padding(12, 2, 4, 2);
                    l.Enabled = link.Item.Enabled;
                    NavBarItemLink current = link;
                    l.LinkClicked += delegate { current.Item.Click(current); };
                    link.Item.Labels.Add(l);
                    Controls.Add(l);
                }
                if (g.ControlContainer != null) Controls.Add(g.ControlContainer);
            }
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class AdvExplorerBarViewInfoRegistrator { }
}
