// Stand-in for the Telerik WinForms tree view (Telerik.WinControls.UI), which is not served by any
// package registry. It holds only the members the screens call, over the WinForms TreeView, and
// draws a real tree; it is not Telerik's control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A tree of RadTreeNodes shown by a WinForms TreeView. Hidden nodes are taken out of the
    /// shown tree and put back in their place; disabled nodes are greyed and cannot be selected or
    /// checked.
    /// </summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        private readonly RadTreeNodeCollection nodes;
        private readonly RootRadElement rootElement;
        private bool blnAllowDefaultContextMenu = true;
        private int intInitCount;

        /// <summary>Raised when a mouse button is released over a node.</summary>
        public event TreeViewMouseEventHandler NodeMouseUp;

        public RadTreeView()
        {
            this.nodes = new RadTreeNodeCollection(this, null);
            this.rootElement = new RootRadElement(this);
            this.HideSelection = false;
            this.UpdateContextMenu();
        }

        /// <summary>The top-level nodes.</summary>
        public new RadTreeNodeCollection Nodes
        {
            get { return this.nodes; }
        }

        public new RadTreeNode SelectedNode
        {
            get { return RadTreeNode.FromTreeNode(base.SelectedNode); }
            set { base.SelectedNode = value == null ? null : value.Item; }
        }

        /// <summary>The look of the tree's frame.</summary>
        [Browsable(false)]
        public RootRadElement RootElement
        {
            get { return this.rootElement; }
        }

        /// <summary>Name of the look; kept, the tree is drawn as a WinForms tree.</summary>
        public string ThemeName { get; set; }

        /// <summary>Keyboard navigation; the WinForms tree has it built in.</summary>
        public bool EnableKeyMap { get; set; }

        /// <summary>True gives the tree a context menu that expands or collapses all nodes.</summary>
        public bool AllowDefaultContextMenu
        {
            get { return this.blnAllowDefaultContextMenu; }
            set
            {
                this.blnAllowDefaultContextMenu = value;
                this.UpdateContextMenu();
            }
        }

        private void UpdateContextMenu()
        {
            if (!this.blnAllowDefaultContextMenu)
            {
                this.ContextMenuStrip = null;
                return;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Expand all", null, delegate { this.ExpandAll(); });
            menu.Items.Add("Collapse all", null, delegate { this.CollapseAll(); });
            this.ContextMenuStrip = menu;
        }

        /// <summary>
        /// A transparent colour, which the WinForms tree cannot draw, gives the colour of the
        /// control behind the tree, or the window colour.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A < 255 ? (this.Parent != null ? this.Parent.BackColor : SystemColors.Window) : value; }
        }

        /// <summary>Lays out and redraws the tree.</summary>
        public void InvalidateLayout()
        {
            this.Invalidate();
            this.Update();
        }

        void ISupportInitialize.BeginInit()
        {
            if (this.intInitCount++ == 0)
                this.BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            if (this.intInitCount > 0 && --this.intInitCount == 0)
                this.EndUpdate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            RadTreeNode node = RadTreeNode.FromTreeNode(this.GetNodeAt(e.Location));
            if (node != null && this.NodeMouseUp != null)
                this.NodeMouseUp(this, new RadTreeViewMouseEventArgs(node, e));
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            RadTreeNode node = RadTreeNode.FromTreeNode(e.Node);
            if (node != null && !node.Enabled)
                e.Cancel = true;
            base.OnBeforeSelect(e);
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            RadTreeNode node = RadTreeNode.FromTreeNode(e.Node);
            if (node != null && (!node.Enabled || !node.ShowCheckBox) && e.Action != TreeViewAction.Unknown)
                e.Cancel = true;
            base.OnBeforeCheck(e);
        }
    }

    /// <summary>
    /// The frame of a RadTreeView.
    /// </summary>
    public sealed class RootRadElement
    {
        private readonly RadTreeView owner;
        private Padding thickness = new Padding(1);

        internal RootRadElement(RadTreeView owner)
        {
            this.owner = owner;
        }

        /// <summary>Width of the frame: 0 draws none, more a single line.</summary>
        public Padding BorderThickness
        {
            get { return this.thickness; }
            set
            {
                this.thickness = value;
                this.owner.BorderStyle = value.All == 0 ? BorderStyle.None : BorderStyle.FixedSingle;
            }
        }
    }

    /// <summary>
    /// A node of a RadTreeView.
    /// </summary>
    public class RadTreeNode
    {
        /// <summary>The WinForms node that shows this node.</summary>
        internal sealed class TreeItem : TreeNode
        {
            internal readonly RadTreeNode Owner;

            internal TreeItem(RadTreeNode owner)
            {
                this.Owner = owner;
            }
        }

        private readonly TreeItem item;
        private readonly RadTreeNodeCollection nodes;
        private bool blnEnabled = true;
        private bool blnVisible = true;
        private bool blnShowCheckBox = true;
        private Color foreColor = Color.Empty;

        public RadTreeNode()
            : this(string.Empty)
        {
        }

        public RadTreeNode(string text)
        {
            this.item = new TreeItem(this);
            this.item.Text = text ?? string.Empty;
            this.nodes = new RadTreeNodeCollection(null, this);
            this.TextAlignment = ContentAlignment.MiddleLeft;
        }

        internal TreeItem Item
        {
            get { return this.item; }
        }

        /// <summary>The collection this node is in.</summary>
        internal RadTreeNodeCollection Collection { get; set; }

        internal static RadTreeNode FromTreeNode(TreeNode node)
        {
            TreeItem treeItem = node as TreeItem;
            return treeItem == null ? null : treeItem.Owner;
        }

        public RadTreeNodeCollection Nodes
        {
            get { return this.nodes; }
        }

        /// <summary>The node this node is a child of; null for a top-level node.</summary>
        internal RadTreeNode Parent
        {
            get { return this.Collection == null ? null : this.Collection.OwnerNode; }
        }

        /// <summary>The tree the node is in, or null.</summary>
        public RadTreeView TreeView
        {
            get
            {
                RadTreeNode node = this;
                while (node.Parent != null)
                    node = node.Parent;
                return node.Collection == null ? null : node.Collection.OwnerTree;
            }
        }

        /// <summary>0 for a top-level node, one more for each level below.</summary>
        public int Level
        {
            get { return this.Parent == null ? 0 : this.Parent.Level + 1; }
        }

        /// <summary>
        /// The node's ancestor (or the node itself) at the given level; null when there is none.
        /// </summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            RadTreeNode node = this;
            while (node != null && node.Level > depth)
                node = node.Parent;
            return node != null && node.Level == depth ? node : null;
        }

        public string Text
        {
            get { return this.item.Text; }
            set { this.item.Text = value ?? string.Empty; }
        }

        public string Name
        {
            get { return this.item.Name; }
            set { this.item.Name = value; }
        }

        public object Tag { get; set; }

        public Font Font
        {
            get { return this.item.NodeFont; }
            set { this.item.NodeFont = value; }
        }

        /// <summary>Alignment of the text; kept, the WinForms tree draws text left-aligned.</summary>
        public ContentAlignment TextAlignment { get; set; }

        public int ImageIndex
        {
            get { return this.item.ImageIndex; }
            set { this.item.ImageIndex = value; }
        }

        public int SelectedImageIndex
        {
            get { return this.item.SelectedImageIndex; }
            set { this.item.SelectedImageIndex = value; }
        }

        public bool Checked
        {
            get { return this.item.Checked; }
            set { this.item.Checked = value; }
        }

        /// <summary>False keeps the user from checking the node.</summary>
        public bool ShowCheckBox
        {
            get { return this.blnShowCheckBox; }
            set { this.blnShowCheckBox = value; }
        }

        public bool Selected
        {
            get { return this.item.IsSelected; }
            set
            {
                RadTreeView tree = this.TreeView;
                if (tree == null)
                    return;
                if (value)
                    tree.SelectedNode = this;
                else if (tree.SelectedNode == this)
                    tree.SelectedNode = null;
            }
        }

        /// <summary>False greys the node; it cannot be selected or checked.</summary>
        public bool Enabled
        {
            get { return this.blnEnabled; }
            set
            {
                if (this.blnEnabled == value)
                    return;
                if (!value)
                    this.foreColor = this.item.ForeColor;
                this.blnEnabled = value;
                this.item.ForeColor = value ? this.foreColor : SystemColors.GrayText;
            }
        }

        /// <summary>False takes the node, with its children, out of the shown tree.</summary>
        public bool Visible
        {
            get { return this.blnVisible; }
            set
            {
                if (this.blnVisible == value)
                    return;
                this.blnVisible = value;
                if (this.Collection != null)
                    this.Collection.ShowOrHide(this);
            }
        }

        public void Expand()
        {
            this.item.Expand();
        }

        public override string ToString()
        {
            return this.Text;
        }
    }

    /// <summary>
    /// The children of a RadTreeView or a RadTreeNode.
    /// </summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly List<RadTreeNode> list = new List<RadTreeNode>();

        internal RadTreeNodeCollection(RadTreeView ownerTree, RadTreeNode ownerNode)
        {
            this.OwnerTree = ownerTree;
            this.OwnerNode = ownerNode;
        }

        internal RadTreeView OwnerTree { get; private set; }
        internal RadTreeNode OwnerNode { get; private set; }

        private TreeNodeCollection Shown
        {
            get { return this.OwnerNode != null ? this.OwnerNode.Item.Nodes : ((TreeView)this.OwnerTree).Nodes; }
        }

        public int Count
        {
            get { return this.list.Count; }
        }

        public RadTreeNode this[int index]
        {
            get { return this.list[index]; }
        }

        public void Add(RadTreeNode node)
        {
            if (node.Collection != null)
                node.Collection.Remove(node);
            this.list.Add(node);
            node.Collection = this;
            if (node.Visible)
                this.Shown.Add(node.Item);
        }

        internal void Remove(RadTreeNode node)
        {
            if (!this.list.Remove(node))
                return;
            node.Item.Remove();
            node.Collection = null;
        }

        public void Clear()
        {
            foreach (RadTreeNode node in this.list)
                node.Collection = null;
            this.list.Clear();
            this.Shown.Clear();
        }

        /// <summary>Puts a node into the shown tree at its place, or takes it out.</summary>
        internal void ShowOrHide(RadTreeNode node)
        {
            if (!node.Visible)
            {
                node.Item.Remove();
                return;
            }
            if (node.Item.Parent != null || node.Item.TreeView != null)
                return;
            int position = 0;
            foreach (RadTreeNode sibling in this.list)
            {
                if (sibling == node)
                    break;
                if (sibling.Visible)
                    position++;
            }
            this.Shown.Insert(position, node.Item);
        }

        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }
    }

    /// <summary>
    /// The node a mouse event of a RadTreeView happened on.
    /// </summary>
    public class RadTreeViewMouseEventArgs : MouseEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node, MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            this.Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }
}
