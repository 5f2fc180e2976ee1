// Stand-in for DevComponents AdvTree: a tree of nodes with cells, built on the Windows Forms
// TreeView. The user expands nodes, clicks and double-clicks them (NodeDoubleClick), and renames
// a node in place after BeginEdit (BeforeCellEdit/AfterCellEdit, each may Cancel). A right-click
// selects the node under the mouse. Written from the callers in this repo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eTreeAction { Code, Collapse, Expand, Mouse, Keyboard }

    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    /// <summary>Cell of a node; the node's first cell holds its text and edit flag.</summary>
    public class Cell
    {
        internal Cell(Node parent) { Parent = parent; }
        public Node Parent { get; }
        /// <summary>
        /// A cell here has no text or edit flag of its own: Editable reads and writes the node's
        /// flag, and the text lives on the node. In DotNetBar each Cell keeps its own Text and
        /// Editable.
        /// </summary>
        public bool Editable { get => Parent.Editable; set => Parent.Editable = value; }
    }

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(Cell cell, string newText) { Cell = cell; NewText = newText; }
        public Cell Cell { get; }
        public string NewText { get; set; }
        public bool Cancel { get; set; }
    }

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public class TreeNodeMouseEventArgs : EventArgs
    {
        public TreeNodeMouseEventArgs(Node node) { Node = node; }
        public Node Node { get; }
    }

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    /// <summary>Child nodes of a tree or a node.</summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly TreeNodeCollection nodes;
        internal NodeCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public Node this[int index] => (Node)nodes[index];
        public void Add(Node node) => nodes.Add(node);
        public void AddRange(Node[] range) => nodes.AddRange(range);
        public void Insert(int index, Node node) => nodes.Insert(index, node);
        public void Clear() => nodes.Clear();
        public void Remove(Node node, eTreeAction action) => nodes.Remove(node);
        public Node[] Find(string name, bool searchAllChildren) => nodes.Find(name, searchAllChildren).Cast<Node>().ToArray();
        public IEnumerator<Node> GetEnumerator() => nodes.Cast<Node>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Node : TreeNode
    {
        private Image image, imageExpanded;

        public Node()
        {
            Nodes = new NodeCollection(base.Nodes);
            Cells = new List<Cell> { new Cell(this) };
        }

        public new NodeCollection Nodes { get; }
        public List<Cell> Cells { get; }
        public new Node Parent => (Node)base.Parent;
        public string TagString { get; set; }
        public bool Editable { get; set; } = true;
        public Image Image { get => image; set { image = value; ShowImage(); } }
        public Image ImageExpanded { get => imageExpanded; set { imageExpanded = value; ShowImage(); } }

        public bool Expanded
        {
            get => IsExpanded;
            set { if (value) Expand(); else Collapse(); }
        }

        public new void BeginEdit() => (TreeView as AdvTree)?.BeginEdit(this);

        /// <summary>Shows Image, or ImageExpanded while the node is expanded.</summary>
        internal void ShowImage()
        {
            Image shown = IsExpanded && ImageExpanded != null ? ImageExpanded : Image;
            ImageKey = SelectedImageKey = AdvTree.ImageKeyOf(shown);
        }
    }

    public class AdvTree : TreeView, ISupportInitialize
    {
        /// <summary>Images of all nodes, by key; the first is blank, for nodes without an image.</summary>
        private static readonly ImageList images = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        private TextBox editor;
        private Node editNode;

        public AdvTree()
        {
            Nodes = new NodeCollection(base.Nodes);
            if (images.Images.Count == 0) images.Images.Add("", new Bitmap(16, 16));
            // Every node image is drawn through this ImageList at its ImageSize, which is 16 by 16
            // pixels by default. DotNetBar's AdvTree draws node images at their own size.
            ImageList = images;
            HideSelection = false;
        }

        internal static string ImageKeyOf(Image image)
        {
            if (image == null) return "";
            string key = "i" + image.GetHashCode();
            if (!images.Images.ContainsKey(key)) images.Images.Add(key, image);
            return key;
        }

        public event TreeNodeMouseEventHandler NodeDoubleClick;
        public event CellEditEventHandler BeforeCellEdit;
        public event CellEditEventHandler AfterCellEdit;

        public new NodeCollection Nodes { get; }
        public new Node SelectedNode { get => (Node)base.SelectedNode; set => base.SelectedNode = value; }
        /// <summary>
        /// The style members only keep their values, and the tree paints as a plain TreeView.
        /// DotNetBar's AdvTree paints its background and nodes with these ElementStyles.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NodeStyle { get; set; }
        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();
        public NodeConnector NodesConnector { get; set; }
        public bool CellEdit { get; set; }
        /// <summary>
        /// DragDropEnabled only keeps its value, so nodes cannot be dragged here. DotNetBar's
        /// AdvTree lets the user drag nodes to move them when it is set.
        /// </summary>
        public bool DragDropEnabled { get; set; }
        public string LicenseKey { get; set; }

        public new Node GetNodeAt(int x, int y) => base.GetNodeAt(x, y) as Node;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && GetNodeAt(e.X, e.Y) is Node node) SelectedNode = node;
            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (GetNodeAt(e.X, e.Y) is Node node) NodeDoubleClick?.Invoke(this, new TreeNodeMouseEventArgs(node));
        }

        protected override void OnAfterExpand(TreeViewEventArgs e) { (e.Node as Node)?.ShowImage(); base.OnAfterExpand(e); }
        protected override void OnAfterCollapse(TreeViewEventArgs e) { (e.Node as Node)?.ShowImage(); base.OnAfterCollapse(e); }

        /// <summary>Opens a text box over the node for renaming it.</summary>
        internal void BeginEdit(Node node)
        {
            if (!CellEdit || !node.Editable) return;
            EndEdit(true);
            var before = new CellEditEventArgs(node.Cells[0], node.Text);
            BeforeCellEdit?.Invoke(this, before);
            if (before.Cancel) return;
            editNode = node;
            Rectangle bounds = node.Bounds;
            editor = new TextBox { Text = node.Text, Font = Font, Bounds = new Rectangle(bounds.X, bounds.Y, Math.Max(bounds.Width + 40, 120), bounds.Height) };
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; EndEdit(false); }
                else if (e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; EndEdit(true); }
            };
            editor.LostFocus += (s, e) => EndEdit(false);
            Controls.Add(editor);
            editor.Focus();
            editor.SelectAll();
        }

        /// <summary>Closes the editor; unless cancelled, raises AfterCellEdit and then takes the new text.</summary>
        private void EndEdit(bool cancel)
        {
            if (editor == null) return;
            TextBox box = editor;
            Node node = editNode;
            editor = null;
            editNode = null;
            string text = box.Text;
            Controls.Remove(box);
            box.Dispose();
            if (cancel) return;
            var after = new CellEditEventArgs(node.Cells[0], text);
            AfterCellEdit?.Invoke(this, after);
            if (!after.Cancel) node.Text = after.NewText;
            Focus();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
