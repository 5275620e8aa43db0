// Stand-in for DevExpress.XtraTreeList (+ .Nodes, .Columns): a TreeView built from the bound DataTable's
// ID/PID rows (key "ID"), with check boxes; AfterCheckNode is raised for the user's checks only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Stands in for a DevExpress tree list using a WinForms TreeView. Assigning DataSource
    /// rebuilds the nodes from a DataView or DataTable, linking rows by their key and parent
    /// fields. Each node's text joins its visible bound columns, which CustomDrawNodeCell may
    /// rewrite. TreeListNode wraps a TreeNode whose Tag points back to it, so lookups go from the
    /// TreeView node to its wrapper.
    /// </summary>
    public enum LineStyle { None, Percent50, Dark, Solid, Light, Wide, Large }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        internal CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, object value, string text) { Node = node; Column = column; CellValue = value; CellText = text; }
        public string CellText { get; set; }
        public object CellValue { get; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
    }
    public class CustomDrawNodeImagesEventArgs : EventArgs
    {
        public TreeListNode Node { get; }
        public int SelectImageIndex { get; set; }
    }
    public class GetNodeDisplayValueEventArgs : EventArgs { }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);
    public delegate void GetNodeDisplayValueEventHandler(object sender, GetNodeDisplayValueEventArgs e);

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }
    public class TreeListOptionsBehavior
    {
        public bool AutoSelectAllInEditor { get; set; }
        public bool CloseEditorOnLostFocus { get; set; }
        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
    }
    public class TreeListOptionsLayout
    {
        public bool RemoveOldColumns { get; set; }
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }
    public class TreeListOptionsView
    {
        public bool AllowBandColumnsMultiRow { get; set; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        internal readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        object dataSource;
        public TreeList()
        {
            Nodes = new TreeListNodes(tree.Nodes);
            Controls.Add(tree);
            tree.AfterCheck += (s, e) => { if (e.Action != TreeViewAction.Unknown) AfterCheckNode?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node.Tag)); };
            tree.NodeMouseClick += (s, e) => tree.SelectedNode = e.Node;
            tree.MouseClick += (s, e) => OnMouseClick(e);
            tree.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            tree.Click += (s, e) => OnClick(e);
        }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public object HtmlImages { get; set; }
        public string ImageIndexFieldName { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string PreviewFieldName { get; set; }
        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public int RowHeight { get; set; }
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        public int TreeLevelWidth { get; set; }
        public LineStyle TreeLineStyle { get; set; }
        public event NodeEventHandler AfterCheckNode;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event GetNodeDisplayValueEventHandler GetNodeDisplayValue;

        public TreeListNode FocusedNode { get => tree.SelectedNode?.Tag as TreeListNode; set => tree.SelectedNode = value?.node; }

        /// <summary>Rebuilds the nodes from the rows: a row whose parent key is null or unknown is a root.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                tree.BeginUpdate();
                tree.Nodes.Clear();
                tree.CheckBoxes = OptionsView.ShowCheckBoxes;
                DataView view = value as DataView ?? (value as DataTable)?.DefaultView;
                if (view != null)
                {
                    var byKey = new Dictionary<string, TreeListNode>();
                    var all = new List<TreeListNode>();
                    foreach (DataRowView r in view)
                    {
                        var n = new TreeListNode(this, r);
                        all.Add(n);
                        byKey[r[KeyFieldName].ToString()] = n;
                    }
                    foreach (TreeListNode n in all)
                    {
                        object pid = n.row.Row.Table.Columns.Contains(ParentFieldName) ? n.row[ParentFieldName] : null;
                        (pid != null && byKey.TryGetValue(pid.ToString(), out TreeListNode p) && p != n ? p.node.Nodes : tree.Nodes).Add(n.node);
                    }
                    foreach (TreeListNode n in all) n.node.Text = NodeText(n);
                }
                tree.EndUpdate();
            }
        }

        string NodeText(TreeListNode n)
        {
            IEnumerable<TreeListColumn> cols = Columns.Where(c => c.Visible && n.row.Row.Table.Columns.Contains(c.FieldName)).OrderBy(c => c.VisibleIndex);
            return string.Join("  ", cols.Select(c =>
            {
                object v = n.row[c.FieldName];
                var e = new CustomDrawNodeCellEventArgs(n, c, v, v.ToString());
                CustomDrawNodeCell?.Invoke(this, e);
                return e.CellText;
            }).Where(t => t != ""));
        }

        public object GetDataRecordByNode(TreeListNode node) { return node?.row; }
        /// <summary>
        /// Both AppendNode overloads add nothing and return null in this stub, unlike DevExpress,
        /// which creates and returns the new node.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return null; }
        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex) { return null; }
        public void BeginUnboundLoad() { }
        public void EndUnboundLoad() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode node = new TreeNode();
        internal readonly DataRowView row;
        readonly TreeList owner;
        internal TreeListNode(TreeList owner, DataRowView row) { this.owner = owner; this.row = row; node.Tag = this; Nodes = new TreeListNodes(node.Nodes); }
        public bool Checked { get => node.Checked; set => node.Checked = value; }
        /// <summary>
        /// In this stub the check state is only Checked or Unchecked and never Indeterminate,
        /// unlike DevExpress, which supports a third state.
        /// </summary>
        public CheckState CheckState => node.Checked ? CheckState.Checked : CheckState.Unchecked;
        /// <summary>
        /// Expanded can only be read in this stub, unlike DevExpress, where setting it expands or
        /// collapses the node.
        /// </summary>
        public bool Expanded => node.IsExpanded;
        public bool HasChildren => node.Nodes.Count > 0;
        public int Level => node.Level;
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode => node.Parent?.Tag as TreeListNode;
        public bool Selected { get => owner.tree.SelectedNode == node; set { if (value) owner.tree.SelectedNode = node; } }
        public void ExpandAll() { node.ExpandAll(); }
        public object this[object column] => row[column is TreeListColumn c ? c.FieldName : column.ToString()];
    }

    public class TreeListNodes : IEnumerable
    {
        readonly TreeNodeCollection nodes;
        internal TreeListNodes(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public TreeListNode this[int index] => (TreeListNode)nodes[index].Tag;
        public IEnumerator GetEnumerator() { return nodes.Cast<TreeNode>().Select(n => n.Tag).GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInExpressionEditor { get; set; }
    }
    public class TreeListColumn
    {
        public bool AllowIncrementalSearch { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public string FieldName { get; set; } = "";
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public SortOrder SortOrder { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
    }
}
