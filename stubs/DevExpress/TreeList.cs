// Stand-in for the DevExpress WinForms suite (see README): the XtraTreeList on a TreeView. A node
// holds a value for each column and shows the first visible one; where the code handles
// StateImageClick, the state image (0 unticked, 1 ticked) shows as the node's check box.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    [Flags] public enum ViewOptionsFlags
    {
        None = 0, ShowColumns = 1, ShowHorzLines = 2, ShowVertLines = 4, ShowIndicator = 8, ShowButtons = 16, ShowRoot = 32,
        ShowLines = 64, ShowCheckBoxes = 128, MultiLineCells = 256, AutoWidth = 512
    }

    [Flags] public enum BehaviorOptionsFlags
    {
        None = 0, Drag = 1, Drop = 2, DragMultipleSibling = 4, DragNodes = 8, DragNodesCopyOnly = 16, DragNodesExternal = 32,
        ShowRootTreeLines = 64, EnterMode = 128, ImmediateEditor = 256, EnableAppearanceEvenRow = 512, EnableAppearanceOddRow = 1024,
        EnableAppearanceFocusedRow = 2048, EnableAppearanceFocusedCell = 4096, ToggleNodeByRightClick = 8192,
        RepositionExpanded = 16384, ProcessEditorTabKey = 32768, MouseDownFocusesRow = 65536, KeepSelectionOnCollapse = 131072,
        CachingFilterData = 262144, CachingAppearanceEvenRow = 524288, AutoPopulateColumns = 1048576
    }

    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public delegate void NodeClickEventHandler(object sender, NodeClickEventArgs e);

    public class NodeClickEventArgs : EventArgs
    {
        public NodeClickEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        private readonly ArrayList all = new ArrayList();
        private NodeClickEventHandler stateImageClick;

        public TreeList()
        {
            HideSelection = false;
            Columns = new TreeListColumnCollection();
            Styles = new StyleCollection();
            Nodes = new TreeListNodes(base.Nodes);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public new TreeListNodes Nodes { get; private set; }
        public StyleCollection Styles { get; private set; }
        /// <summary>
        /// ViewOptions, BehaviorOptions, ShowButtonMode and BorderStyle are only stored in this
        /// stub and change nothing on screen, whereas DevExpress applies them to the tree's look
        /// and behaviour.
        /// </summary>
        public ViewOptionsFlags ViewOptions { get; set; }
        public BehaviorOptionsFlags BehaviorOptions { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        /// <summary>
        /// Stored but never drawn here: a state image shows only as the node's check box, ticked
        /// for index 1 and clear for any other index, where DevExpress draws the image at that
        /// index of the list.
        /// </summary>
        public object StateImageList { get; set; }
        public new XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        /// <summary>Raised when a node's state image (its check box here) is clicked, the node focused.</summary>
        public event NodeClickEventHandler StateImageClick
        {
            add { stateImageClick += value; CheckBoxes = true; }
            remove { stateImageClick -= value; }
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode == null ? null : (TreeListNode)SelectedNode.Tag; }
            set { SelectedNode = value == null ? null : value.Node; }
        }

        public int VisibleNodesCount
        {
            get
            {
                int n = 0;
                foreach (TreeListNode node in all) if (node.Node.TreeView != null && node.Visible) n++;
                return n;
            }
        }

        /// <summary>
        /// Both do nothing in this stub, while the DevExpress control holds back its setup between
        /// BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }

        public void ClearNodes()
        {
            base.Nodes.Clear();
            all.Clear();
        }

        /// <summary>Adds a node under the node of parentNodeId (-1 for the root); ids count up from 0.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode parent = parentNodeId >= 0 && parentNodeId < all.Count ? (TreeListNode)all[parentNodeId] : null;
            TreeListNode node = new TreeListNode(this, all.Count, (object[])nodeData, parent);
            all.Add(node);
            (parent == null ? base.Nodes : parent.Node.Nodes).Add(node.Node);
            node.StateImageIndex = stateImageIndex;
            return node;
        }

        internal int ColumnIndex(object column)
        {
            if (column is int) return (int)column;
            if (column is TreeListColumn) return Columns.IndexOf(column);
            for (int i = 0; i < Columns.Count; i++)
            {
                TreeListColumn c = Columns[i];
                if (c.FieldName == (string)column || c.Name == (string)column) return i;
            }
            return -1;
        }

        /// <summary>
        /// A node shows the text of a single column, the one with the lowest VisibleIndex of 0 or
        /// more, falling back to column 0; DevExpress shows a cell for every visible column.
        /// </summary>
        internal string DisplayText(object[] values)
        {
            int best = -1, shown = int.MaxValue;
            for (int i = 0; i < Columns.Count; i++)
                if (Columns[i].VisibleIndex >= 0 && Columns[i].VisibleIndex < shown) { shown = Columns[i].VisibleIndex; best = i; }
            if (best < 0) best = 0;
            return values != null && best < values.Length && values[best] != null ? values[best].ToString() : "";
        }

        private bool syncing;

        /// <summary>A node is focused as the mouse goes down on it, so Click sees it focused.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeNode node = GetNodeAt(e.Location);
            if (node != null) SelectedNode = node;
            base.OnMouseDown(e);
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            if (syncing) return;
            e.Cancel = true;
            SelectedNode = e.Node;
            if (stateImageClick != null) stateImageClick(this, new NodeClickEventArgs((TreeListNode)e.Node.Tag));
            syncing = true;
            foreach (TreeListNode n in all) n.Node.Checked = n.StateImageIndex == 1;
            syncing = false;
        }

        internal void ShowState(TreeListNode n)
        {
            syncing = true;
            n.Node.Checked = n.StateImageIndex == 1;
            syncing = false;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// Caption, Width and Options are kept but no column header or cell is drawn in this stub.
    /// </summary>
    public class TreeListColumn
    {
        public TreeListColumn() { VisibleIndex = -1; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public object Options { get; set; }
    }

    public class TreeListColumnCollection : CollectionBase
    {
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public int IndexOf(object column) { return List.IndexOf(column); }
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) List.Add(c); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeList tree;
        private readonly object[] values;
        private int stateImageIndex = -1;

        internal TreeListNode(TreeList tree, int id, object[] values, TreeListNode parent)
        {
            this.tree = tree;
            this.values = values ?? new object[0];
            Id = id;
            ParentNode = parent;
            Node = new TreeNode(tree.DisplayText(this.values));
            Node.Tag = this;
            Nodes = new TreeListNodes(Node.Nodes);
        }

        internal TreeNode Node { get; private set; }
        public int Id { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public TreeList TreeList { get { return tree; } }

        public bool Visible { get { return ParentNode == null || (ParentNode.Expanded && ParentNode.Visible); } }

        public bool Expanded
        {
            get { return Node.IsExpanded; }
            set { if (value) Node.Expand(); else Node.Collapse(); }
        }

        public int StateImageIndex
        {
            get { return stateImageIndex; }
            set { stateImageIndex = value; tree.ShowState(this); }
        }

        public object GetValue(object column)
        {
            int i = tree.ColumnIndex(column);
            return i >= 0 && i < values.Length ? values[i] : null;
        }

        public void SetValue(object column, object value)
        {
            int i = tree.ColumnIndex(column);
            if (i >= 0 && i < values.Length) values[i] = value;
            Node.Text = tree.DisplayText(values);
        }

        public object this[object column] { get { return GetValue(column); } set { SetValue(column, value); } }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly TreeNodeCollection nodes;
        internal TreeListNodes(TreeNodeCollection nodes) { this.nodes = nodes; }

        public int Count { get { return nodes.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)nodes[index].Tag; } }

        public IEnumerator GetEnumerator()
        {
            ArrayList list = new ArrayList();
            foreach (TreeNode n in nodes) list.Add(n.Tag);
            return list.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }
}
