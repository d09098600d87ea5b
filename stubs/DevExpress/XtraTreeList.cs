// Stand-in for DevExpress XtraTreeList (not served), built on Windows Forms: a TreeView whose nodes
// hold one value per column; a node shows its values side by side at the columns' positions.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 150;
        /// <summary>
        /// This stub only keeps the repository item and never uses it to show or edit a cell,
        /// unlike DevExpress, where it is the column's in-place editor.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    // A row of the tree: its values (one per column) and its children.
    public class TreeListNode
    {
        internal TreeListNode(int id, object[] values, TreeNode view)
        {
            Id = id;
            Values = values ?? new object[0];
            View = view;
            view.Tag = this;
        }
        internal int Id { get; }
        internal object[] Values { get; }
        internal TreeNode View { get; }
        public bool Expanded
        {
            get { return View.IsExpanded; }
            set { if (value) View.Expand(); else View.Collapse(); }
        }
    }

    // The top-level rows.
    public class TreeListNodes
    {
        private readonly TreeNodeCollection nodes;
        private readonly Action cleared;
        internal TreeListNodes(TreeNodeCollection nodes, Action cleared) { this.nodes = nodes; this.cleared = cleared; }
        public void Clear() { nodes.Clear(); cleared?.Invoke(); }
    }
}

namespace DevExpress.XtraTreeList
{
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;

    public class TreeListOptionsBehavior
    {
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListOptionsView
    {
        /// <summary>
        /// This stub never reads this option, so no indicator is drawn whatever its value;
        /// DevExpress draws an indicator panel left of the rows when it is true.
        /// </summary>
        public bool ShowIndicator { get; set; } = true;
    }

    // Rows are appended with AppendNode (parent: a node, or the Id of an earlier node, -1 for the root).
    // Each row is drawn as its values in the columns' order, each at its column's position; the column
    // captions are drawn in a header strip above the rows.
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView tree = new TreeView();
        private readonly Panel header = new Panel();
        private readonly List<TreeListNode> byId = new List<TreeListNode>();

        public TreeList()
        {
            Nodes = new TreeListNodes(tree.Nodes, () => byId.Clear());
            tree.Dock = DockStyle.Fill;
            tree.DrawMode = TreeViewDrawMode.OwnerDrawText;
            tree.DrawNode += DrawNode;
            tree.FullRowSelect = true;
            tree.HideSelection = false;
            header.Dock = DockStyle.Top;
            header.Height = Font.Height + 8;
            header.Paint += PaintHeader;
            Controls.Add(tree);
            Controls.Add(header);
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        /// <summary>
        /// This is a plain List in this stub rather than DevExpress's repository collection, and
        /// nothing here reads it.
        /// </summary>
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUnboundLoad() { tree.BeginUpdate(); }
        public void EndUnboundLoad() { tree.EndUpdate(); tree.Invalidate(); header.Invalidate(); }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            TreeListNode parent = parentNodeId >= 0 && parentNodeId < byId.Count ? byId[parentNodeId] : null;
            return AppendNode(nodeData, parent);
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            object[] values = nodeData as object[] ?? new object[] { nodeData };
            TreeNode view = new TreeNode(TextOf(values));
            TreeListNode node = new TreeListNode(byId.Count, values, view);
            byId.Add(node);
            if (parentNode == null) tree.Nodes.Add(view);
            else parentNode.View.Nodes.Add(view);
            return node;
        }

        private static string TextOf(object[] values)
        {
            List<string> parts = new List<string>();
            foreach (object v in values) parts.Add(Convert.ToString(v).Trim());
            return string.Join("  ", parts);
        }

        private List<TreeListColumn> ShownColumns()
        {
            List<TreeListColumn> list = new List<TreeListColumn>();
            foreach (TreeListColumn c in Columns) if (c.Visible) list.Add(c);
            return list;
        }

        private void PaintHeader(object sender, PaintEventArgs e)
        {
            int x = 0;
            foreach (TreeListColumn c in ShownColumns())
            {
                TextRenderer.DrawText(e.Graphics, c.Caption, Font, new Rectangle(x + 4, 0, c.Width - 4, header.Height), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                x += c.Width;
            }
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, header.Height - 1, header.Width, header.Height - 1);
        }

        // The first value starts at the node's indented position; the others at their column's left edge.
        private void DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            TreeListNode node = e.Node.Tag as TreeListNode;
            if (node == null || e.Bounds.IsEmpty) { e.DrawDefault = true; return; }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            Color fore = selected ? SystemColors.HighlightText : ForeColor;
            if (selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, new Rectangle(e.Bounds.X, e.Bounds.Y, tree.ClientSize.Width - e.Bounds.X, e.Bounds.Height));
            List<TreeListColumn> cols = ShownColumns();
            int x = 0;
            for (int i = 0; i < node.Values.Length; i++)
            {
                int width = i < cols.Count ? cols[i].Width : 150;
                int left = i == 0 ? e.Bounds.X : x;
                int right = x + width;
                if (right > left)
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(node.Values[i]).Replace("\r", " ").Replace("\n", " ").Trim(), tree.Font,
                        new Rectangle(left, e.Bounds.Y, right - left, e.Bounds.Height), fore,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                x += width;
            }
        }
    }
}
