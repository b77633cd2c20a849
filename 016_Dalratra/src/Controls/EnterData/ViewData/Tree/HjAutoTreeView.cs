/*
 * Builds a tree from a database table in which each row names its parent by key, and manages
 * cascading checkboxes on it. LoadMe reads the table once into Maintable. It makes roots from rows
 * whose parent field is null or 0, and the private AddNode overloads recurse by filtering that
 * cached table for each node's children. AfterCheck pushes a check state down to children, and
 * unchecking clears the node's ancestors. TextFields, OrderByColumn and the image settings must be
 * set before AddTable or ReLoadMe, because loading reads them. HjStyledTreeView is a separate
 * checkbox tree, and HjTreeView supplies the shared table name.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterData.ViewData.Tree
{
    public class HjAutoTreeView : HjTreeView
    {
        /// <summary>
        /// Raised from AfterSelect. The constructor subscribes an empty handler, so the Invoke call
        /// never finds it null.
        /// </summary>
        public event EventHandler KeyChanged;
        /// <summary>
        /// Stays true only while SetCheched changes one node. During that time the AfterCheck
        /// handler returns early, so the change does not spread to that node's children.
        /// </summary>
        public bool InChk = false;
        /// <summary>
        /// When false, ChechedItems drops a parent from the result once one of its checked children
        /// is added.
        /// </summary>
        public bool AllSelect = false;
        string _orderBy = "";
        string _mainField = "";
        string _keyField = "";
        /// <summary>
        /// The whole table from the last LoadMe. Every AddNode filters it to find children, with no
        /// further database reads.
        /// </summary>
        DataTable Maintable;
        /// <summary>
        /// The default single empty name makes NdText return "" for every node.
        /// </summary>
        string[] _caption = new string[] { "" };
        string _imageField = "";
        string _defaultItemImage = "";
        string _defaultMainItemImage = "";

        public HjAutoTreeView()
        {
            InitializeComponent();
            KeyChanged += HjAutoTreeView_KeyChanged;
            AfterSelect += HjAutoTreeView_AfterSelect;
            RightToLeftLayout = true;
            RightToLeft = RightToLeft.Inherit;
            AfterCheck += AccountTreeView_AfterCheck;
        }

        /// <summary>
        /// Each child set here fires AfterCheck again, so the state reaches every descendant level.
        /// Unchecking goes through SetCheched for the ancestors, which blocks that downward
        /// cascade, so their other children keep their state.
        /// </summary>
        void AccountTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (InChk) return;
            foreach (TreeNode nD in e.Node.Nodes)
            {
                    nD.Checked = e.Node.Checked;
            }
            if (!e.Node.Checked & e.Node.Parent != null)
            {
                SetCheched(e.Node.Parent, false);
            }
        }

        /// <summary>
        /// The getter walks depth-first with parents before children. For example, if A and its
        /// child B are both checked, A is added, then B is added and A is removed, giving [B]. The
        /// setter matches by Name, not by node reference, and each change runs through the
        /// AfterCheck handler.
        /// </summary>
        public List<TreeNode> ChechedItems
        {
            get
            {
                List<TreeNode> Rt = new List<TreeNode>();
                foreach (TreeNode Nd in Nodes)
                {
                    AddToRtChds(ref Rt, Nd);
                }
                return Rt;
            }
            set
            {
                foreach (TreeNode Nd in Nodes) SetCheckedValue(value, Nd);
            }
        }

        void SetCheckedValue(List<TreeNode> Lst, TreeNode LcNd)
        {
            bool Chk = false;
            foreach (TreeNode Nd in Lst)
            {
                if (Nd.Name == LcNd.Name)
                {
                    Chk = true;
                }
            }
            LcNd.Checked = Chk;
            foreach (TreeNode Nd in LcNd.Nodes)
            {
                SetCheckedValue(Lst, Nd);
            }
        }

        /// <summary>
        /// Removes list entries whose Name equals Ky.
        /// </summary>
        void DeleteIfExist(string Ky, ref List<TreeNode> Lst)
        {
            for (int k = 0; k < Lst.Count; k++)
            {
                if (Lst[k].Name == Ky) Lst.RemoveAt(k);
            }
        }
        void AddToRtChds(ref List<TreeNode> Lst, TreeNode LcNd)
        {
            if (LcNd.Checked)
            {
                Lst.Add(LcNd);
                if (LcNd.Parent != null & !AllSelect) DeleteIfExist(LcNd.Parent.Name, ref Lst);
            }
            foreach (TreeNode Nd in LcNd.Nodes)
            {
                AddToRtChds(ref Lst, Nd);
            }
        }
        /// <summary>
        /// Sets the node and then each ancestor in turn to Chk. InChk is raised around each
        /// assignment so the AfterCheck handler does not cascade to children. If InChk is already
        /// true on entry, nothing changes.
        /// </summary>
        public void SetCheched(TreeNode Nd, bool Chk)
        {
            if (InChk) return;
            InChk = true;
            Nd.Checked = Chk;
            InChk = false;
            if (Nd.Parent != null) SetCheched(Nd.Parent, Chk);
        }
        public string OrderByColumn
        {
            get
            { return _orderBy; }
            set
            { _orderBy = value; }
        }

        void HjAutoTreeView_KeyChanged(object sender, EventArgs e)
        {
        }
        void HjAutoTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            KeyChanged.Invoke(sender, e);
        }
        public string MainField
        {
            get
            { return _mainField; }
            set
            { _mainField = value; }
        }
        public string KeyField
        {
            get
            { return _keyField; }
            set
            { _keyField = value; }
        }

        /// <summary>
        /// The setter looks up the key only among root nodes by Name. An empty key, an empty tree
        /// or an unknown key leaves the selection as it is.
        /// </summary>
        public string KeyValue
        {
            get
            {
                if (SelectedNode != null)
                    return SelectedNode.Name;
                else
                    return "";
            }
            set
            {
                if (Nodes.Count > 0)
                    if (value.Length > 0)
                    {
                        if (Nodes[value] != null && Nodes[value].Index > -1)
                        {
                            SelectedNode = Nodes[value];
                        }
                    }
            }
        }

        /// <summary>
        /// LoadMe does not clear Nodes, so calling this again appends a second set of roots.
        /// ReLoadMe clears first.
        /// </summary>
        public void AddTable(string Tbl, string KyFld, string MnFld, string DfImg, string DfMnImg)
        {
            _table = Tbl;
            _keyField = KyFld;
            _mainField = MnFld;
            _defaultItemImage = DfImg;
            _defaultMainItemImage = DfMnImg;
            LoadMe();
        }

        /// <summary>
        /// The tree stays empty unless the table, key and parent field names are all non-empty.
        /// </summary>
        public void ReLoadMe()
        {
            Nodes.Clear();
            if (_table.Length > 0 & _keyField.Length > 0 & _mainField.Length > 0) LoadMe();
        }

        /// <summary>
        /// For example, with _table "NoKindTBl" and _orderBy "Code" the query is "Select * From
        /// NoKindTBl Order By Code". With _mainField "MainKay" the root filter is "MainKay Is Null
        /// or MainKay=0".
        /// </summary>
        void LoadMe()
        {
            string Orby = "";
            if (_orderBy.Length>0) Orby = " Order By " + _orderBy;
            Maintable = SpFun.GetTable("Select * From " + _table + Orby, DataAccessingType.GetNew);
            DataView Dv = new DataView(Maintable);
            Dv.RowFilter = _mainField  +" Is Null or "+_mainField+"=0" ;
            var xk = Dv.ToTable();
            foreach (DataRow Dr in xk.Rows) AddNode(Dr);
        }
        
        /// <summary>
        /// Joins the values of the non-empty column names with " - ". For TextFields
        /// {"Code","Name"} and a row with Code 101 and Name Cash, the text is "101 - Cash".
        /// </summary>
        string NdText(DataRow Dr)
        {
            string Rt = "";
            foreach (string S in _caption)
            {
                if (S.Length > 0)
                {
                    if (Rt.Length > 0) Rt += " - ";
                    Rt += Dr[S].ToString();
                }
            }
            return Rt;
        }
       
        public string[] TextFields
        {
            get
            {
                return _caption;
            }
            set
            {
                 _caption = value;
            }
        }

        public string MyImageColumn
        {
            get
            {
                return _imageField;
            }
            set
            {
                _imageField = value;
            }
        }

        public string DefaultItemImage
        {
            get
            {
                return _defaultItemImage;
            }
            set
            {
                _defaultItemImage = value;
            }
        }
        public string DefaultMainItemImage
        {
            get
            {
                return _defaultMainItemImage;
            }
            set
            {
                _defaultMainItemImage = value;
            }
        }
        /// <summary>
        /// Builds a root node named by its key. Its children are rows whose parent field equals
        /// this key, added by recursion before the image is chosen. Without an image column, a node
        /// that ends up with children gets the main image and a leaf gets the item image.
        /// </summary>
        void AddNode(DataRow Dr)
        {
            TreeNode Nd = new TreeNode();
            Nd.Name = Dr[_keyField].ToString();
            Nd.Text = NdText(Dr);
            DataView Dv = new DataView(Maintable);
            Dv.RowFilter = _mainField + " =" + Dr[_keyField].ToString();
            var xk = Dv.ToTable();
            foreach (DataRow DrN in xk.Rows)
                AddNode(DrN, Nd);
            if (_imageField.Length > 0)
                SetImg(ref Nd, Dr[_imageField].ToString());
            else
            {
                if (Nd.Nodes.Count > 0)
                    SetImg(ref Nd, _defaultMainItemImage);
                else
                    SetImg(ref Nd, _defaultItemImage);
            }
            Nodes.Add(Nd);
        }
        /// <summary>
        /// Uses the name as the display text too.
        /// </summary>
        public void AddNode(string NDName, TreeNode MainNd, int ImgKay)
        {
            AddNode(NDName, NDName, MainNd, ImgKay);
        }
        /// <summary>
        /// A null MainNd adds the node at root level. The index sets both the normal and the
        /// selected image.
        /// </summary>
        public void AddNode(string NDName, string nNDText, TreeNode MainNd, int ImgKay)
        {
            TreeNode Nd = new TreeNode();
            Nd.Name = NDName;
            Nd.Text = nNDText;
            Nd.ImageIndex = ImgKay;
            Nd.SelectedImageIndex = ImgKay;
            if (MainNd != null)
            {
                MainNd.Nodes.Add(Nd);
            }
            else Nodes.Add(Nd);
        }
        
        void SetImg(ref TreeNode Nd, string Imge)
        {
            Nd.ImageKey = Imge;
            Nd.SelectedImageKey = Imge;
        }

        /// <summary>
        /// Same steps as the root version, but the node is attached under Mnd. Mnd itself is only
        /// added to the tree after all its children are built.
        /// </summary>
        void AddNode(DataRow Dr, TreeNode Mnd)
        {
            TreeNode Nd = new TreeNode();
            Nd.Name = Dr[_keyField].ToString();
            Nd.Text = NdText(Dr);
            DataView Dv = new DataView(Maintable);
            Dv.RowFilter = _mainField + " =" + Dr[_keyField].ToString();
            var xk = Dv.ToTable();
            foreach (DataRow DrN in xk.Rows)
                AddNode(DrN, Nd);
            if (_imageField.Length > 0)
                SetImg(ref Nd, Dr[_imageField].ToString());
            else
            {
                if (Nd.Nodes.Count > 0)
                    SetImg(ref Nd, _defaultMainItemImage);
                else
                    SetImg(ref Nd, _defaultItemImage);
            }
            Mnd.Nodes.Add(Nd);
        }
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ImageList MyImages;
        /// <summary>
        /// The ImageKey strings set by SetImg are looked up in MyImages, a 16x16 list with 8-bit
        /// colour.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            //
            //MyImages
            //
            this.MyImages = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            this.MyImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.MyImages.ImageSize = new System.Drawing.Size(16, 16);
            this.MyImages.TransparentColor = System.Drawing.Color.Transparent;

            this.ImageIndex = 0;
            this.ImageList = this.MyImages;
            this.LineColor = System.Drawing.Color.Black;
            this.SelectedImageIndex = 0;

            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Checkbox tree whose nodes are added, found and removed by name key.
    /// </summary>
    public class HjStyledTreeView : System.Windows.Forms.TreeView
    {

        public HjStyledTreeView()
        {
            InitializeComponent();
            AfterCheck += HjStyledTreeView_AfterCheck;
        }
        /// <summary>
        /// Set while the AfterCheck handler changes Checked in code, so those changes do not run
        /// the handler again.
        /// </summary>
        public bool InCheck;
        /// <summary>
        /// Copies the new state to all descendants. Then, when the node's ImageIndex is above 0, it
        /// checks the parent whatever the new state is. The guard stops that parent change from
        /// spreading further.
        /// </summary>
        void HjStyledTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (InCheck) return;
            InCheck = true;
            CheckAllNodes(e.Node, e.Node.Checked);
            if (e.Node.ImageIndex > 0)
                if (e.Node.Parent != null)
                    e.Node.Parent.Checked = true;
            InCheck = false;
        }

        void CheckAllNodes(TreeNode mNd, bool Chk)
        {
            foreach (TreeNode Nd in mNd.Nodes)
            {
                Nd.Checked = Chk;
                CheckAllNodes(Nd, Chk);
            }
        }
        /// <summary>
        /// Sets the node and every ancestor to Chk.
        /// </summary>
        void CheckAllParents(TreeNode mNd, bool Chk)
        {
            mNd.Checked = Chk;
            if (mNd.Parent != null)
            {
                CheckAllParents(mNd.Parent, Chk);
            }
        }
        /// <summary>
        /// Follows ProgramLanguage.IsRightToLeft for layout direction and takes the back colour
        /// from ProgramProperties.StyleFormColor.
        /// </summary>
        public void PrepareMe()
        {
            if (ProgramLanguage.IsRightToLeft)
            {
                RightToLeftLayout = true;
                RightToLeft = RightToLeft.Yes;
            }
            else
            {
                RightToLeftLayout = false;
                RightToLeft = RightToLeft.No;
            }
            BackColor = ProgramProperties.StyleFormColor;
        }
        public TreeNode AddNode(string NKy, string NTerm, string ImgKey)
        {
            return AddNode(NKy, NTerm, ImgKey, "");
        }
        /// <summary>
        /// Searches every level for nodes named MKy. Each match is removed from its own parent's
        /// collection, or from the roots if it has no parent.
        /// </summary>
        public void FindAndDelete(string MKy)
        {
            foreach( TreeNode ND in Nodes.Find(MKy, true))
            {
                if(ND.Parent==null)
                Nodes.Remove(ND);
                else
                    ND.Parent.Nodes.Remove(ND);
            }
        }
        /// <summary>
        /// With a parent key, the node goes under the first match from a whole-tree search, and no
        /// match throws. The image key is used for both normal and selected images.
        /// </summary>
        public TreeNode AddNode(string NKy, string NTxt, string ImgKey, string MainNKy)
        {
            if (MainNKy.Length > 0)
            {
                return Nodes.Find(MainNKy, true)[0].Nodes.Add(NKy, NTxt, ImgKey, ImgKey);
            }

            else
            {
                return Nodes.Add(NKy, NTxt, ImgKey, ImgKey);
            }
        }
        #region "Styled Tree-View"
        private System.Windows.Forms.ImageList MyImg;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The resource image list holds keys "Check2.ico" at index 0 and "Check1.ico" at index 1.
        /// Index 0 is the default, which the ImageIndex &gt; 0 test in the AfterCheck handler
        /// depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HjStyledTreeView));
            //
            //MyImg
            //
            this.MyImg = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            this.MyImg.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MyImg.ImageStream")));
            this.MyImg.TransparentColor = System.Drawing.Color.Transparent;
            this.MyImg.Images.SetKeyName(0, "Check2.ico");
            this.MyImg.Images.SetKeyName(1, "Check1.ico");
            //
            //HjStyledTreeView
            //

            this.ImageIndex = 0;
            this.ImageList = this.MyImg;
            this.LineColor = System.Drawing.Color.Black;
            this.SelectedImageIndex = 0;

            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// _table is internal so HjAutoTreeView can read and set it directly when loading.
    /// </summary>
    public class HjTreeView : System.Windows.Forms.TreeView
    {
        internal string _table = "", _grupBy = "";
        public HjTreeView()
        {
        }

        public string TableName
        {
            get
            { return _table; }
            set
            { _table = value; }
        }

        public string GrupBy
        {
            get
            { return _grupBy; }
            set
            { _grupBy = value; }
        }
        
    }
}
