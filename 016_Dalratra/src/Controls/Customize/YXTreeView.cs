using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Controls.ElnoRa;
namespace Dalratra.Controls.Customize
{
    /// <summary>
    /// TreeView that owns its own ImageList, can cascade checks to child nodes and lets the user
    /// reorder nodes by dragging. A drop target is held as a "|"-separated path of child indexes
    /// from the root.
    /// </summary>
    public class YXTreeView : System.Windows.Forms.TreeView
    {

        private ImageList Imgs;
        private bool _checkAllChilds;
        /// <summary>
        /// Set while a check change is being handled. Setting Checked on child nodes raises
        /// AfterCheck again, and this flag makes those nested events return at once.
        /// </summary>
        private bool InCheck;
        /// <summary>
        /// Target path of the last drag hover, for example "2|0|3": root node 2, its child 0,
        /// insert at index 3. An empty string marks the hovered spot as refused, and DragDrop then
        /// does nothing.
        /// </summary>
        private string NodeMap;
        /// <summary>
        /// Reused buffer for the candidate path. It is compared with NodeMap before anything is
        /// redrawn.
        /// </summary>
        private StringBuilder NewNodeMap;
        NodeSorter MySorter;
        #region MainProperties
        public YXTreeView():base()
        {
            _checkAllChilds = false;
            InCheck = false;
            NewNodeMap = new StringBuilder(128);
            //Instantiates the ImageList and attaches it to the base Image List
            this.Imgs = new ImageList();
            // The control keeps its own list. Images are added through AddImage or Images, because
            // the public ImageList property is read-only.
            base.ImageList = this.Imgs;
            this.RightToLeftLayout = true;
            // Sets up all the event handlers
            //Gets the TreeView ready for receiving drags
            this.MouseDown += new MouseEventHandler(this.treeView1_MouseDown);
            this.DragOver += new DragEventHandler(this.treeView1_DragOver);
            this.DragEnter += new DragEventHandler(this.treeView1_DragEnter);
            //Gets the TreeView ready for initiating drags
            this.ItemDrag += new ItemDragEventHandler(this.treeView1_ItemDrag);
            this.DragDrop += new DragEventHandler(this.treeView1_DragDrop);

            this.AfterCheck += new TreeViewEventHandler(YXTreeView_AfterCheck);
            this.AllowDrop = true;
        }

        public bool CheckAllChilds
        {
            set { _checkAllChilds = value; }
            get { return _checkAllChilds; }
        }

        /// <summary>
        /// Only the outermost event does work. Any cascade is driven by CheckAll, so each
        /// descendant is set exactly once.
        /// </summary>
        void YXTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (InCheck)
                return;
            InCheck = true;
            if (_checkAllChilds)
                this.CheckAll(e.Node, e.Node.Checked);
            InCheck = false;
        }
        /// <summary>
        /// Depth-first recursion that gives every descendant the same state. A node without
        /// children is left as it is.
        /// </summary>
        private void CheckAll(System.Windows.Forms.TreeNode Nd, bool Chk)
        {
            foreach (TreeNode nd in Nd.Nodes)
            {
                nd.Checked = Chk;
                CheckAll(nd, Chk);
            }
        }

        [System.ComponentModel.Browsable(false)]
        public new ImageList ImageList { get { return base.ImageList; } }
        [System.ComponentModel.Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new int ImageIndex { get { return base.ImageIndex; } set { } }
        [System.ComponentModel.Browsable(false)]
        public new string ImageKey { get { return base.ImageKey; } }
        public new ImageList.ImageCollection Images { get { return Imgs.Images; } }
        public new System.Drawing.Size ImageSize { get { return Imgs.ImageSize; } set { Imgs.ImageSize = value; } }
        #endregion
        public void PrepareMe()
        {
            this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;
        }

        public void AddImage(Image Img)
        {
            if (Img != null)
                Imgs.Images.Add(Img);
        }
        public SpTreeNode AddItem(string ItmName,  string ItmText, int ImgIndex)
        {
            return AddItem(ItmName, "", ItmText, ImgIndex);
        }
        /// <summary>
        /// MainItem is looked up by name anywhere in the tree, and the first match becomes the
        /// parent. An empty name or no match adds the node at the root. MainItem must not be null,
        /// and a node found this way must be an SpTreeNode or the cast throws.
        /// </summary>
        public SpTreeNode AddItem(string ItmName, string MainItem, string ItmText, int ImgIndex)
        {
            SpTreeNode MainTnNode = null;
            if(MainItem.Length>0)
                foreach (TreeNode nd in this.Nodes.Find(MainItem, true))
                {
                    MainTnNode = (SpTreeNode) nd;
                    break;
                }
            return AddItem(ItmName, MainTnNode, ItmText, ImgIndex);
        }

        public SpTreeNode AddItem(string ItmName, TreeNode MainItem, string ItmText, int ImgIndex)
        {
            return AddItem(ItmName, MainItem, ItmText, ImgIndex, SpBoolean.NotSet);
        }
        public SpTreeNode AddItem(string ItmName, TreeNode MainItem, string ItmText, int ImgIndex, SpBoolean _forceValue)
        {
            SpTreeNode tn = new SpTreeNode();
            tn.Name = ItmName;
            tn.Text = ItmText;
            // The same index is used for both states, so the icon does not change when the node is
            // selected.
            tn.ImageIndex = tn.SelectedImageIndex = ImgIndex;
            if (MainItem != null)
                MainItem.Nodes.Add(tn);
            else
                this.Nodes.Add(tn);
            // ForceValue is only assigned for an explicit value, so NotSet leaves the node's own
            // default untouched.
            if (_forceValue != SpBoolean.NotSet)
                tn.ForceValue = _forceValue;
            return tn;
        }

        #region Drag and Drop methods

        private void treeView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clicking empty space sets SelectedNode to null, which clears the selection.
            SelectedNode = GetNodeAt(e.X, e.Y);

        }
        private void treeView1_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            //Initiate the DragDrop
            DoDragDrop(e.Item, DragDropEffects.Move);

        }
        //These events now take care of changing the mouse icon to arrow/no drop

        private void treeView1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Any data is accepted as a move here. DragDrop decides whether it can be used.
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        private void treeView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The sorter is cleared first, so that Insert keeps the node at the mapped index
            // instead of a sorted position.
            MySorter = null;
            TreeViewNodeSorter = null;
            // A DataObject stores a node under its runtime type name, so an SpTreeNode is only
            // found under its full type name. A refused target (empty map) cancels the drop.
            if ((e.Data.GetDataPresent(typeof(TreeNode)) ||
                e.Data.GetDataPresent("Dalratra.Controls.ElnoRa.SpTreeNode", false)) && NodeMap != "")
            {
                TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                if (draggedNode == null)
                    draggedNode = (SpTreeNode)e.Data.GetData("Dalratra.Controls.ElnoRa.SpTreeNode");

                // Split the node map into its component parts.
                string[] nodeMap = NodeMap.Split('|');

                TreeNodeCollection currentNodes = this.Nodes;
                // Iterate through the array that traces the nodes to 
                // find the node in the treeview.
                for (int i = 0; i < nodeMap.Length - 1; i++)
                {
                    // Every element except the last selects a child collection. For "1|2" this
                    // walks into Nodes[1].Nodes and inserts at 2.
                    currentNodes = currentNodes[Int32.Parse(nodeMap[i])].Nodes;
                }

                // Note that the last element in the array that describes
                // the path to the node is skipped to be consistent with
                // the SetNewNodeMap method.
                
                if (currentNodes != null)
                {
                    // Perform the actual node move.
                    currentNodes.Insert(Int32.Parse(nodeMap[nodeMap.Length - 1]),
                        (TreeNode)(draggedNode.Clone()));

                    this.SelectedNode = currentNodes[Int32.Parse(nodeMap[nodeMap.Length - 1])];

                    // Remove the dragged node from its old position.
                    draggedNode.Remove();
                }
            }
        }

        /// <summary>
        /// Recomputes the drop target on every mouse move, stores it in NodeMap and draws a marker.
        /// A target inside the dragged node's own subtree sets NodeMap to "", so the node cannot be
        /// dropped into itself.
        /// </summary>
        private void treeView1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {

            // Determine the target node for the dragged node.
            TreeNode nodeOver = GetNodeAt(this.PointToClient(Control.MousePosition));
            TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            if (draggedNode == null)
                draggedNode = (SpTreeNode)e.Data.GetData("Dalratra.Controls.ElnoRa.SpTreeNode");

            // Only examine further if the dragged node is not targeted for itself,
            // unless the target is the last child of its parent.
            if (nodeOver != null && (nodeOver != draggedNode ||
                (nodeOver.Parent != null &&
                nodeOver.Index == nodeOver.Parent.Nodes.Count - 1)))
            {

                // Find the mouse y position in the target node.
                int YPos = (this.PointToClient(Control.MousePosition)).Y - nodeOver.Bounds.Top;
                int iShiftLeftOffset = ImageList.Images[nodeOver.ImageIndex>-1?nodeOver .ImageIndex:0].Size.Width + 8;
                // Set up a drawing object to let us fill shapes with color.
                Graphics graphicsObj = this.CreateGraphics();

                // Determine whether we're hovering to leaf or folder. If it's a leaf
                // it's handled differently.
                if (nodeOver.ImageIndex > 0)
                {
                    // If the mouse cursor is within the upper half, the dragged treenode
                    // is inserted above the target node.
                    if (YPos < (nodeOver.Bounds.Height) / 2)
                    {
                        // Iterate the ancestor tree of the target node. If the dragged node
                        // is one of its ancestors, null the node map so the dragged node
                        // is recognized as a nonissue.
                        TreeNode currentNode = nodeOver;
                        while (currentNode.Parent != null)
                        {
                            if (currentNode.Parent == draggedNode)
                            {
                                NodeMap = "";
                                return;
                            }
                            currentNode = currentNode.Parent;
                        }

                        // Set up information contained in the global variable NewNodeMap
                        // that will provide sufficient information for the
                        // node to be moved during the DragDrop event.
                        SetNewNodeMap(nodeOver, false);
                        // True when the target has not changed since the last move. The redraw is
                        // skipped, which stops the marker from flickering.
                        if (SetMapsEqual())
                            return;

                        // Use the Refresh method to clear any earlier placeholders.
                        Refresh();

                        // Draw two triangles on either side of the selected node 
                        // and a line from them to indicate where the item will be
                        // placed when the mouse button is released.
                        DrawLeafTopPlaceholders(nodeOver);
                    }
                    else
                    {
                        // If the pointer is in the lower half, the dragged node
                        // is placed below the target node.
                        TreeNode currentNode = nodeOver;
                        while (currentNode.Parent != null)
                        {
                            if (currentNode.Parent == draggedNode)
                            {
                                NodeMap = "";
                                return;
                            }
                            currentNode = currentNode.Parent;
                        }

                        TreeNode ParentDragDrop = null;

                        // If the target is the last child and the pointer has moved left of it,
                        // the dragged item will be inserted below its parent (or grandparent).
                        if (nodeOver.Parent != null && nodeOver.Index == nodeOver.Parent.Nodes.Count - 1)
                        {
                            int mpos = (this.PointToClient(Control.MousePosition)).X;
                            if (mpos < nodeOver.Bounds.Left)
                            {
                                ParentDragDrop = nodeOver.Parent;
                                if (mpos < ParentDragDrop.Bounds.Left - (ParentDragDrop.ImageIndex < 0 ? 24 : ImageList.Images[ParentDragDrop.ImageIndex].Size.Width))
                                {
                                    if (ParentDragDrop.Parent != null)
                                        ParentDragDrop = ParentDragDrop.Parent;
                                }
                            }
                        }
                        // Set the node map for the new (in-between) position of the dragged node, 
                        // indicating the item will be inserted below the
                        // current (target) node.
                        SetNewNodeMap(ParentDragDrop != null ? ParentDragDrop : nodeOver, true);

                        // The maps must not be equal for the remainder of the procedure to execute.
                        if (SetMapsEqual())
                            return;

                        // Clear any earlier placeholders with the Refresh method.
                        Refresh();

                        // Draw two triangles on either side of the selected node 
                        // and a line from them to indicate where the item will be
                        // placed when the mouse button is released.
                        DrawLeafBottomPlaceholders(nodeOver, ParentDragDrop);
                    }
                }
                else    // Handle hovering for folder objects.
                {
                    // If the mouse cursor is within the upper third, the dragged node
                    // is inserted above the target node.
                    if (YPos < (nodeOver.Bounds.Height) / 3)
                    {
                        // Iterate the ancestor tree of the target node. If the dragged node
                        // is one of its ancestors, null the node map so the dragged node
                        // is recognized as a nonissue.
                        TreeNode currentNode = nodeOver;
                        while (currentNode.Parent != null)
                        {
                            if (currentNode.Parent == draggedNode)
                            {
                                NodeMap = "";
                                return;
                            }
                            currentNode = currentNode.Parent;
                        }

                        // Set up information contained in the global variable NewNodeMap
                        // that will provide sufficient information for the
                        // node to be moved during the DragDrop event.
                        SetNewNodeMap(nodeOver, false);
                        if (SetMapsEqual())
                            return;

                        // Use the Refresh method to clear any earlier placeholders.
                        Refresh();

                        // Draw two triangles on either side of the selected node 
                        // and a line from them to indicate where the item will be
                        // placed when the mouse button is released.
                        DrawFolderTopPlaceholders(nodeOver);
                    }
                    else if (nodeOver.Parent != null && nodeOver.Index == 0 && YPos > nodeOver.Bounds.Height - nodeOver.Bounds.Height / 3)
                    {
                        // Iterate the ancestor tree of the target node. If the dragged node
                        // is one of its ancestors, null the node map so the dragged node
                        // is recognized as a nonissue.
                        TreeNode currentNode = nodeOver;
                        while (currentNode.Parent != null)
                        {
                            if (currentNode.Parent == draggedNode)
                            {
                                NodeMap = "";
                                return;
                            }
                            currentNode = currentNode.Parent;
                        }

                        // Set up information contained in the global variable NewNodeMap
                        // that will provide sufficient information for the
                        // node to be moved during the DragDrop event.
                        SetNewNodeMap(nodeOver, true);
                        if (SetMapsEqual())
                            return;

                        // Use the Refresh method to clear any earlier placeholders.
                        Refresh();

                        // Draw two triangles on either side of the selected node 
                        // and a line from them to indicate where the item will be
                        // placed when the mouse button is released.

                        DrawFolderTopPlaceholders(nodeOver);
                    }
                    else
                    {
                        // If the target folder has child nodes, expand it so the user can
                        // see where the dragged item will fall within the hierarchy. If it
                        // has no children, show a marker beside the node to indicate the
                        // dragged node becomes its child.
                        if (nodeOver.Nodes.Count > 0)
                        {
                            // Automatically expand the target node if it has child nodes
                            // so the user can see where the dragged node will fit in
                            // the hierarchy.
                            nodeOver.Expand();
                        }
                        else  // the target node has no children, so show the placeholder for
                              // the dragged node joining it as a child.
                        {
                            if (draggedNode == nodeOver)
                                return;
                            TreeNode currentNode = nodeOver;
                            while (currentNode.Parent != null)
                            {
                                if (currentNode.Parent == draggedNode)
                                {
                                    NodeMap = "";
                                    return;
                                }
                                currentNode = currentNode.Parent;
                            }

                            // The folder is the new parent of the dragged node. At this point,
                            // the dragged node needs to be mapped to the top of its child list.
                            SetNewNodeMap(nodeOver, false);
                            // Appending "|0" puts the node first in the folder's child list.
                            // Example: "1|2" becomes "1|2|0".
                            NewNodeMap = NewNodeMap.Insert(NewNodeMap.Length, "|0");
                            if (SetMapsEqual())
                                return;

                            // Use the Refresh method to clear any earlier placeholders.
                            Refresh();

                            // Draw a triangle beside the selected node to indicate where
                            // the item will be placed when the mouse button is released.
                            DrawAddToFolderPlaceholder(nodeOver);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Draws end markers and a 2px line along the node's top edge, from left of its icon to 4px
        /// inside the right edge. This needs a valid ImageIndex, which holds because it is only
        /// called for index &gt; 0.
        /// </summary>
        private void DrawLeafTopPlaceholders(TreeNode NodeOver)
        {
            Graphics graphicsObj = this.CreateGraphics();
            int iShiftLeftOffset = ImageList.Images[NodeOver.ImageIndex].Size.Width+8;
            int TriPos_left = NodeOver.Bounds.Left - iShiftLeftOffset;
            int TriPos_right = this.Width - 4;
            Point[] leftTriangle = new Point[5] 
                            { 
                              new Point(TriPos_left,  NodeOver.Bounds.Top-4), 
                              new Point(TriPos_left, NodeOver.Bounds.Top+4),
                              new Point(TriPos_left + 4, NodeOver.Bounds.Y), 
                              new Point(TriPos_left + 4, NodeOver.Bounds.Top-1), 
                              new Point(TriPos_left, NodeOver.Bounds.Top-5)
                            };

            Point[] rightTriangle = new Point[5] 
                             {  new Point(TriPos_right, NodeOver.Bounds.Top-4), 
                                new Point(TriPos_right, NodeOver.Bounds.Top+4),
                                new Point(TriPos_right - 4, NodeOver.Bounds.Y), 
                                new Point(TriPos_right - 4, NodeOver.Bounds.Top-1), 
                                new Point(TriPos_right, NodeOver.Bounds.Top-5)
                             };
            graphicsObj.FillPolygon(System.Drawing.Brushes.Black, leftTriangle);
            graphicsObj.FillPolygon(System.Drawing.Brushes.Black, rightTriangle);
            graphicsObj.DrawLine(new Pen(Color.Black, 2),
            new Point(TriPos_left, NodeOver.Bounds.Top),
            new Point(TriPos_right, NodeOver.Bounds.Top));
        }
        /// <summary>
        /// With ParentDragDrop set, the line starts at that ancestor's icon, to show the level the
        /// node will land on.
        /// </summary>
        private void DrawLeafBottomPlaceholders(TreeNode NodeOver, TreeNode ParentDragDrop)
        {
            Graphics graphicsObj = this.CreateGraphics();

            int iShiftLeftOffset = ImageList.Images[NodeOver.ImageIndex].Size.Width + 8;
            int TriPos_left;
            if (ParentDragDrop != null)
                TriPos_left = ParentDragDrop.Bounds.Left - (ParentDragDrop.ImageIndex < 0 ? 24 : ImageList.Images[ParentDragDrop.ImageIndex].Size.Width + 8);
            else
                TriPos_left = NodeOver.Bounds.Left - iShiftLeftOffset;
            int TriPos_right = this.Width - 4;

            // Set the start point of the left triangle using the left side of the
            // tree with the y position of the mouse.
            Point[] leftTriangle = new Point[5] 
                                      { new Point(TriPos_left,  NodeOver.Bounds.Bottom-4), 
                                        new Point(TriPos_left, NodeOver.Bounds.Bottom+4),
                                        new Point(TriPos_left + 4, NodeOver.Bounds.Bottom), 
                                        new Point(TriPos_left + 4, NodeOver.Bounds.Bottom-1), 
                                        new Point(TriPos_left, NodeOver.Bounds.Bottom-5)};

            // Set the start point of the right triangle using the right side of the
            // tree with the y position of the mouse.
            Point[] rightTriangle = new Point[5] 
                             {  new Point(TriPos_right, NodeOver.Bounds.Bottom-4), 
                                new Point(TriPos_right, NodeOver.Bounds.Bottom+4),
                                new Point(TriPos_right - 4, NodeOver.Bounds.Bottom), 
                                new Point(TriPos_right - 4, NodeOver.Bounds.Bottom-1), 
                                new Point(TriPos_right, NodeOver.Bounds.Bottom-5)
                             };
            graphicsObj.FillPolygon(System.Drawing.Brushes.Black, leftTriangle);
            graphicsObj.FillPolygon(System.Drawing.Brushes.Black, rightTriangle);
            // Draw a line between the triangle end points.
            graphicsObj.DrawLine(new Pen(Color.Black, 2),
            new Point(TriPos_left, NodeOver.Bounds.Bottom),
            new Point(TriPos_right, NodeOver.Bounds.Bottom));
        }
        private void DrawFolderTopPlaceholders(TreeNode NodeOver)
        {
            Graphics graphicsObj = this.CreateGraphics();
            // A node without an image falls back to a 24px offset.
            int iShiftLeftOffset = NodeOver.ImageIndex<0?24: ImageList.Images[NodeOver.ImageIndex].Size.Width + 8;
            int TriPos_left = NodeOver.Bounds.Left - iShiftLeftOffset;
            int TriPos_right = this.Width - 4;
            Point[] leftTriangle = new Point[5] 
                            { 
                              new Point(TriPos_left,  NodeOver.Bounds.Top-4), 
                              new Point(TriPos_left, NodeOver.Bounds.Top+4),
                              new Point(TriPos_left + 4, NodeOver.Bounds.Y), 
                              new Point(TriPos_left + 4, NodeOver.Bounds.Top-1), 
                              new Point(TriPos_left, NodeOver.Bounds.Top-5)
                            };

            Point[] rightTriangle = new Point[5] 
                             {  new Point(TriPos_right, NodeOver.Bounds.Top-4), 
                                new Point(TriPos_right, NodeOver.Bounds.Top+4),
                                new Point(TriPos_right - 4, NodeOver.Bounds.Y), 
                                new Point(TriPos_right - 4, NodeOver.Bounds.Top-1), 
                                new Point(TriPos_right, NodeOver.Bounds.Top-5)
                             };
            graphicsObj.FillPolygon(System.Drawing.Brushes.Black, leftTriangle);
            graphicsObj.FillPolygon(System.Drawing.Brushes.Black, rightTriangle);
            graphicsObj.DrawLine(new Pen(Color.Black, 2),
            new Point(TriPos_left, NodeOver.Bounds.Top),
            new Point(TriPos_right, NodeOver.Bounds.Top));
        }
        /// <summary>
        /// Draws a single marker 6px right of the node's text, at its vertical middle.
        /// </summary>
        private void DrawAddToFolderPlaceholder(TreeNode NodeOver)
        {
            Graphics graphicsObj = this.CreateGraphics();

            // Set the start point of the triangle using the right side of the
            // current node at its vertical middle.
            int TriPos_left = NodeOver.Bounds.Right+6;
            Point[] leftTriangle = new Point[5] 
                            { new Point(TriPos_left,  NodeOver.Bounds.Y + NodeOver.Bounds.Height / 2+4), 
                              new Point(TriPos_left, NodeOver.Bounds.Y + NodeOver.Bounds.Height / 2+4),
                              new Point(TriPos_left - 4, NodeOver.Bounds.Y + NodeOver.Bounds.Height / 2), 
                              new Point(TriPos_left - 4, NodeOver.Bounds.Y + NodeOver.Bounds.Height / 2-1), 
                              new Point(TriPos_left, NodeOver.Bounds.Y + NodeOver.Bounds.Height / 2-5)};


            // Refresh runs before filling the marker, so that earlier lines are erased and the new
            // marker is not.
            Refresh();
            graphicsObj.FillPolygon(System.Drawing.Brushes.Black, leftTriangle);
        }

        /*      SetNewNodeMap is called whenever the user hovers the cursor over a target node. It
                          sets the destination node map to contain all the index numbers necessary to rebuild the full path
                          of the target node. It also determines whether the dragged node goes at the position of the target
                          node or just below it.*/
        private void SetNewNodeMap(TreeNode tnNode, bool boolBelowNode)
        {
            // Empties the shared buffer without reallocating it.
            NewNodeMap.Length = 0;
            if (boolBelowNode)
                NewNodeMap.Insert(0, tnNode.Index + 1);
            else
                NewNodeMap.Insert(0, tnNode.Index);

            TreeNode currentNode = tnNode;

            while (currentNode.Parent != null)
            {
                currentNode = currentNode.Parent;
                if (NewNodeMap.Length == 0 & boolBelowNode)
                {   // make the Node map value 1 higher for the presence of the 
                    // actual node to clarify for the reorder method
                    NewNodeMap.Insert(0, (currentNode.Index + 1) + "|");
                }
                else
                {
                    NewNodeMap.Insert(0, (currentNode.Index) + "|");
                }
            }

        }
        /*  SetMapsEqual simply checks to see if the Node map last used for the target node is equal to the new Node map
                         of the current target node.  This is necessary so the TreeView doesn't blink the placeholders and
                         get stuck in a loop where the insertPos flag is constantly switching*/
        private bool SetMapsEqual()
        {
            if (NewNodeMap.ToString() == NodeMap)
                return true;
            else
            {
                NodeMap = NewNodeMap.ToString();
                return false;
            }
        }
        /// <summary>
        /// NTerm serves as both the node key and the translation term. AddNode creates plain
        /// TreeNodes, not SpTreeNodes.
        /// </summary>
        public TreeNode AddNode(string NTerm, int ImgKey)
        {
            return AddNode(NTerm, Translator.Term(NTerm), ImgKey, null);
        }
        public TreeNode AddNode(string NKy,string NTerm, int ImgKey)
        {
            return AddNode(NKy, Translator.Term(NTerm), ImgKey, null);
        }
        /// <summary>
        /// A null MainNn adds the node at the root. The same index is used for the selected and
        /// unselected image.
        /// </summary>
        public TreeNode AddNode(string NKy, string NTxt, int ImgKey, TreeNode MainNn)
        {
            if (MainNn != null)
            {
                return MainNn.Nodes.Add(NKy,NTxt, ImgKey, ImgKey);
            }
            else
            {
                return this.Nodes.Add(NKy,NTxt, ImgKey, ImgKey);
            }
        }
        #endregion

    }
}
