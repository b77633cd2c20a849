/*
 * Builds a checkable tree of cards from a self-referencing table, where each row names its parent
 * through MainField and top-level rows hold 0 there, optionally hanging "slave" rows from a second
 * table under each card. Image index 0 marks card nodes and index 1 marks slave nodes, and every
 * loading and saving routine branches on that index. PrepareMe fills the tree either lazily
 * (LoadMain, then LoadNode on expand) or all at once (LoadAllNodes). LoadData then ticks nodes
 * from the link tables for one main record, and SaveData rewrites those link rows from the current
 * checks. Check propagation runs in the AfterCheck handler, and the InCheck flag keeps checks set
 * by code from cascading.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.ElnoRa;

namespace Dalratra.Controls.ViewData
{
    public partial class CompleteTree : Dalratra.Controls.EnterData.ViewData.Tree.HjTreeView
    {
        /// <summary>
        /// Set true by every AfterCheck that gets past the InCheck guard and reset at the end of
        /// LoadData, so it reports user edits made since the last load.
        /// </summary>
        public bool ValueChanged = false;
        private bool _autoFill = true;
        public bool AutoFillData
        {
            get { return _autoFill; }
            set { _autoFill = value; }
        }

        public CompleteTree()
        {
            InitializeComponent();
            this.AfterCheck += new TreeViewEventHandler(CompleteTree_AfterCheck);
        }


        private string _saveMainField = "";
        private string _saveCardField = "";
        private string _slavesaveCardField = "";
        private string _savemainGroupField = "";
        private string _saveinTable = "";
        private string _slaveSaveInTable = "";
        private string _slavesaveMainField = "";
        private string _ord = "";
        public string MainOrderBy = "Sort";
        public string TreeOrderBy = "Sort";

        public string SaveMainField
        {
            get { return _saveMainField; }
            set { _saveMainField = value; }
        }

        public string SaveCardField
        {
            get { return _saveCardField; }
            set { _saveCardField = value; }
        }
        public string SlaveSaveCardField
        {
            get { return _slavesaveCardField; }
            set { _slavesaveCardField = value; }
        }

        public string SaveMainGroupField
        {
            get { return _savemainGroupField; }
            set { _savemainGroupField = value; }
        }
        public string SlaveSaveInTable
        {
            get { return _slaveSaveInTable; }
            set { _slaveSaveInTable = value; }
        }

        public string SlaveSaveMainField
        {
            get { return _slavesaveMainField; }
            set { _slavesaveMainField = value; }
        }

        public string SaveInTable
        {
            get { return _saveinTable; }
            set { _saveinTable = value; }
        }

        public void UpdateData(string MainID)
        {
        }

        /// <summary>
        /// All existing link rows for MainID are deleted first, then one row is inserted per
        /// checked node, so unchecked nodes leave nothing behind. Either delete is skipped when its
        /// table name is empty. Roots go to SaveNode with a null parent.
        /// </summary>
        public void SaveData(string MainID)
        {
            if (_saveinTable.Length>0)
                Dalratra.Classes.DataFunctions.ExcuteThis("Delete from " + _saveinTable + " where " + _saveMainField + "=" + MainID + ";");
            if (_slaveSaveInTable.Length > 0)
                Dalratra.Classes.DataFunctions.ExcuteThis("Delete from " + _slaveSaveInTable + " where " + _slavesaveMainField + "=" + MainID + ";");

            foreach (TreeNode Nd in this.Nodes)
            {
                SaveNode(null,MainID, Nd); 
            }
        }
        public string OrderColumn
        {
            get { return _ord; }
            set { _ord = value; }
        }

        public void LoadData(string MainID)
        {
            // With InCheck set, the Checked assignments below do not cascade to children or
            // parents, so every node keeps exactly the state stored for it.
            InCheck=true;
            DataTable Dt = Dalratra.Classes.SpFun.GetTable("Select * from " + _saveinTable + " where " + _saveMainField + "=" + MainID + ";");
            if (Dt.Rows.Count > 0)
            {
                // An empty placeholder keeps SlvDv non-null when no slave link table is
                // configured.
                DataTable SlvDt = new DataTable();
                DataView SlvDv = new DataView(SlvDt);
                if (_slaveSaveInTable.Length > 0)
                {
                    SlvDt = Dalratra.Classes.SpFun.GetTable("Select * from " + _slaveSaveInTable + " where " + _slavesaveMainField + "=" + MainID + ";");
                    SlvDv = new DataView(SlvDt);
                }
                DataView Dv = new DataView(Dt);
                try
                {
                    foreach (TreeNode Nd in this.Nodes)
                    {
                        LoadNodeData(Nd, Dv, SlvDv);
                    }
                }
                catch
                { }
            }else
            {
                // InCheck is cleared before unchecking the roots, so with AutoCheck on each
                // cleared root also clears all of its descendants through AfterCheck.
                InCheck=false;
                foreach (TreeNode Nd in this.Nodes)
                    Nd.Checked = false;
            }
            InCheck = false;
            // Reset last, because the Checked changes above may have set it through AfterCheck.
            ValueChanged = false;
        }

        /// <summary>
        /// A card node is checked when a main link row holds its Name in SaveCardField. For
        /// example, Name "12" gives the filter "CardField=12", and one matching row checks the
        /// node. LoadNode runs before the recursion so branches never expanded still get their
        /// children and are marked. Slave nodes are matched against the slave view instead.
        /// </summary>
        void LoadNodeData(TreeNode mNd, DataView Dv, DataView SlvDv)
        {
            if (mNd.ImageIndex == 0)
            {
                Dv.RowFilter = _saveCardField + "=" + mNd.Name;
                mNd.Checked = Dv.ToTable().Rows.Count > 0;
                LoadNode(mNd);
                foreach (TreeNode Nd in mNd.Nodes)
                {
                    LoadNodeData(Nd, Dv, SlvDv);
                    if (Nd.Index > 100)
                        continue;

                }
            }
            else
            {
                SlvDv.RowFilter = _slavesaveCardField + "=" + mNd.Name;
                mNd.Checked = SlvDv.ToTable().Rows.Count > 0;

            }
        }



        /// <summary>
        /// MainNd is the parent card node, or null for roots. A checked card whose parent is also
        /// checked writes the parent's Name into SaveMainGroupField when that field is set. For
        /// example, MainID 5, checked parent "3", node "7" and group field "Grp" give columns
        /// "Main,Grp,Card" with values "5,3,7". Other checked cards write only MainID and their own
        /// Name.
        /// </summary>
        void SaveNode(TreeNode MainNd,string MainID, TreeNode mNd)
        {
            if (mNd.ImageIndex == 0)
            {
                if (mNd.Checked)
                {
                    if (MainNd == null || !MainNd.Checked)
                        Dalratra.Classes.SpFun.InsertValues(_saveinTable, _saveMainField + "," + _saveCardField, "" + MainID + "," + mNd.Name + "");
                    else
                    {
                        if (MainNd.Checked)
                            Dalratra.Classes.SpFun.InsertValues(_saveinTable, _saveMainField + "," + (_savemainGroupField.Length>0?_savemainGroupField+",":"") + _saveCardField, "" + MainID + "," + (_savemainGroupField.Length > 0 ? "" + MainNd.Name + "," : "") + "" + mNd.Name + "");
                        else
                            Dalratra.Classes.SpFun.InsertValues(_saveinTable, _saveMainField + "," + _saveCardField, "" + MainID + "," + mNd.Name + "");
                        
                    }
                }
                // Filling unexpanded branches here lets their children, which inherit this node's
                // check state, be saved as well.
                LoadNode(mNd);
                foreach (TreeNode Nd in mNd.Nodes)
                {
                    SaveNode(mNd,MainID, Nd);
                }
            }
            else
            {
                // Slave nodes write only MainID and their own Name to the slave link table,
                // whatever the parent's state.
                if (mNd.Checked)
                    Dalratra.Classes.SpFun.InsertValues(_slaveSaveInTable, _slavesaveMainField + "," + _slavesaveCardField, "" + MainID + "," + mNd.Name + "");

            }
        }

        bool _autoChk = true;
        public bool AutoCheck
        {
            get { return _autoChk; }
            set { _autoChk = value; }
        }
        public bool InCheck = false;
        /// <summary>
        /// When AutoCheck is on, the new state is copied to every descendant, and checking or
        /// unchecking a slave node sets its parent card checked. InCheck is raised around these
        /// assignments so the AfterCheck events they raise return at once instead of recursing.
        /// </summary>
        void CompleteTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_autoChk)
            {
                if (InCheck) return;
                InCheck = true;
                CheckAllNodes(e.Node, e.Node.Checked);
                if (e.Node.ImageIndex > 0)
                    if (e.Node.Parent != null) e.Node.Parent.Checked = true;
                InCheck = false;
            }
            ValueChanged = true;
        }

        /// <summary>
        /// This must be called after the table and field properties are set, because WithSlave is
        /// worked out here from Slavetable and the fill uses all of them.
        /// </summary>
        public void PrepareMe()
        {
            if (Dalratra.Classes.ProgramLanguage.IsRightToLeft)
            {
                this.RightToLeftLayout = true;
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
            else
            {
                this.RightToLeftLayout = false;
                this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            }

            this.BackColor = Dalratra.Classes.ProgramProperties.StyleFormColor;

            WithSlave = _slaveTbl.Length > 0;
            if (_autoFill)
            {
                LoadTreeData();
            }
        }

        bool _treeReady = false;
        public bool TreeReady
        {
            get { return _treeReady; }
        }

        public void LoadTreeData()
        {
            if (_fullAutoLoad) LoadAllNodes();
            else LoadMain();
            // TreeReady turns true only after the first fill, whichever loading path was taken.
            _treeReady = true;
        }

        bool _fullAutoLoad = false;
        public bool FullAutoLoad
        {
            get { return _fullAutoLoad; }
            set { _fullAutoLoad = value; }
        }

        string _slaveTbl = "";
        public string Slavetable
        {
            get { return _slaveTbl; }
            set { _slaveTbl = value; }
        }
        bool WithSlave = false;
        public string SlaveMainField
        {
            get { return _slaveMainFld; }
            set { _slaveMainFld = value; }
        }
        string _slaveMainFld = "";
        public string SlaveCardGuide
        {
            get { return _slaveCardGuide; }
            set { _slaveCardGuide = value; }
        }
        string _slaveCardGuide = "";
        public string CardGuide
        {
            get { return _cardGuide; }
            set { _cardGuide = value; }
        }
        string _mainFld = "ParentGuide";
        public string MainField
        {
            get { return _mainFld; }
            set { _mainFld = value; }
        }
        string _cardGuide = "Guide";
        string _textField1 = "";
        public string SlaveTextField1
        {
            get { return _slaveTextField1; }
            set { _slaveTextField1 = value; }
        }
        string _slaveTextField1 = "";
        public string SlaveTextField2
        {
            get { return _slaveTextField2; }
            set { _slaveTextField2 = value; }
        }
        string _slaveTextField2 = "";

        /// <summary>
        /// Depth-first. Each assignment raises AfterCheck, which the caller's InCheck flag turns
        /// into a no-op.
        /// </summary>
        void CheckAllNodes(TreeNode mNd, bool Chk)
        {
            foreach (TreeNode Nd in mNd.Nodes)
            {
                Nd.Checked = Chk;
                CheckAllNodes(Nd, Chk);
            }
        }

        void CheckAllParents(TreeNode mNd, bool Chk)
        {
            mNd.Checked = Chk;
            if (mNd.Parent != null)
            {
                CheckAllParents(mNd.Parent, Chk);
            }
        }


        public string TextField1
        {
            get { return _textField1; }
            set { _textField1 = value; }
        }
        public string TextField2
        {
            get { return _textField2; }
            set { _textField2 = value; }
        }
        string _textField2 = "";
        bool _defaultChecked = true;

        /// <summary>
        /// The whole table is read once into a TBReader, and the tree is then built recursively
        /// from the rows whose MainField is 0, so no later expansion needs the database.
        /// </summary>
        public void LoadAllNodes()
        {
            Nodes.Clear();
            Dalratra.Classes.TBReader Rd = Dalratra.Classes.SpFun.GetTBReader("Select * from " + _table + " ORDER BY " + MainOrderBy + "", Dalratra.DataAccessingType.Online);
            LoadAllNodes(null, Rd, Rd.GetTable(_mainFld + "=0"));
            if(Nodes.Count>0) this.SelectedNode = this.Nodes[0];
        }

        /// <summary>
        /// Each row becomes a card node that is always checked, whatever DefaultChecked says. Its
        /// children come from filtering the reader on MainField equal to this row's CardGuide.
        /// After a level is built, slave rows are added under the parent of that level, so every
        /// card node gets its slaves after its card children, while the root level has no parent to
        /// receive them.
        /// </summary>
        private void LoadAllNodes(TreeNode mNd, Dalratra.Classes.TBReader Rd, DataTable Dt)
        {
            foreach (DataRow Rw in Dt.Rows)
            {
                TreeNode ND = new TreeNode();
                ND.Name = SpFun.CString(Rw[_cardGuide]);
                if (_textField1.Length > 0)
                    ND.Text = SpFun.CString(Rw[_textField1]);
                if (_textField2.Length > 0)
                {
                    ND.Text += " - " + SpFun.CString(Rw[_textField2]);
                }
                ND.Checked = true;
                ND.ImageIndex = 0;
                ND.SelectedImageIndex = 0;
                if (mNd == null)
                    Nodes.Add(ND);
                else
                    mNd.Nodes.Add(ND);
                LoadAllNodes(ND, Rd, Rd.GetTable(_mainFld + "=" + Dalratra.Classes.SpFun.CString(Rw[_cardGuide])));
            }

            if (mNd != null && WithSlave)
            {
                LoadNodeSlave(mNd);
            }
        }

        public bool DefaultChecked
        {
            get { return _defaultChecked; }
            set { _defaultChecked = value; }
        }

        /// <summary>
        /// Only root rows are queried here. Each root gets one level of children at once through
        /// LoadNode so that it shows an expand glyph. Deeper levels wait for AfterExpand. With no
        /// table name the tree is left empty.
        /// </summary>
        public void LoadMain()
        {
            Nodes.Clear();
            if (Dalratra.Classes.SpFun.NoText(_table)) return;
            DataTable Dt =SpFun.GetTable("Select * from " + _table + " where " + _mainFld + "=0 ORDER BY " + MainOrderBy);

            foreach (DataRow Rw in Dt.Rows)
            {
                TreeNode Nd = new TreeNode();
                Nd.Name = SpFun.CString(Rw[_cardGuide]);
                if (_textField1.Length > 0)
                    Nd.Text = SpFun.CString(Rw[_textField1]) ;
                if (_textField2.Length > 0)
                {
                    Nd.Text +=  " - " + SpFun.CString(Rw[_textField2]);
                }
                Nd.Checked =_defaultChecked;
                Nd.ImageIndex = 0;
                Nd.SelectedImageIndex =0;
                this.Nodes.Add(Nd);
                LoadNode(Nd);
            }
            if (Nodes.Count > 0) this.SelectedNode = this.Nodes[0];
        }

        DataTable mDt = null;
        /// <summary>
        /// The whole table is read on first access and cached in mDt. Nothing in this class clears
        /// mDt, so later loads reuse that first snapshot.
        /// </summary>
        DataTable FDt
        {
            get
            {
                if (mDt == null) mDt=SpFun.GetTable("Select * from " + _table + " ORDER BY " + TreeOrderBy);
                return mDt;
            }
        }

        /// <summary>
        /// Nothing is done when the node already has children, so repeated expands, loads and saves
        /// never add a node twice. Nothing is done either when the cached table has no columns or
        /// lacks MainField. Children copy the parent's check state.
        /// </summary>
        private void LoadNode(TreeNode mNd)
        {
            if (mNd == null) return;
            if (mNd.Nodes.Count > 0) return;
            if (FDt.Columns.Count < 1) return;
            DataView Dv = new DataView(FDt);
            if(Dv.Table.Columns.IndexOf(_mainFld)<0) return ;
            Dv.RowFilter = _mainFld + "=" + mNd.Name;
            foreach (DataRow Rw in Dv.ToTable().Rows)
            {
                TreeNode Nd = new TreeNode();
                Nd.Name = SpFun.CString(Rw[_cardGuide]);
                if (_textField1.Length > 0)
                    Nd.Text = SpFun.CString(Rw[_textField1]);
                if (_textField2.Length > 0)
                {
                    Nd.Text += " - " + SpFun.CString(Rw[_textField2]);
                }
                Nd.Checked = mNd.Checked;
                Nd.ImageIndex = 0;
                Nd.SelectedImageIndex = 0;
                mNd.Nodes.Add(Nd);
            }

            if (WithSlave)
            {
                LoadNodeSlave(mNd);
            }
        }

        /// <summary>
        /// One query per card node. Slave nodes get image 1, inherit the parent's check state and
        /// are appended after any card children.
        /// </summary>
        void LoadNodeSlave(TreeNode mNd)
        {

            DataTable Dt = SpFun.GetTable("Select * from " + _slaveTbl + " where " + _slaveMainFld + "=" + mNd.Name + " ORDER BY " + TreeOrderBy);

            foreach (DataRow Rw in Dt.Rows)
            {
                TreeNode Nd = new TreeNode();
                Nd.Name = SpFun.CString(Rw[_slaveCardGuide]);
                if (_slaveTextField1.Length > 0)
                    Nd.Text = SpFun.CString(Rw[_slaveTextField1]);
                if (_slaveTextField2.Length > 0)
                {
                    Nd.Text += " - " + SpFun.CString(Rw[_slaveTextField2]);
                }
                Nd.ImageIndex = 1;
                Nd.SelectedImageIndex = 1;
                Nd.Checked = mNd.Checked;
                mNd.Nodes.Add(Nd);
            }
        }
        /// <summary>
        /// Fills each card child of the expanded node, so the level below the one now visible
        /// already has its own children and expand glyphs. Slave children are skipped.
        /// </summary>
        void CompleteItemsTree_AfterExpand(object sender, TreeViewEventArgs e)
        {

            foreach (TreeNode Nd in e.Node.Nodes)
            {
                if(Nd.ImageIndex==0)
                LoadNode(Nd);
            }
        }
        public TreeNode AddNode(string NKy, string NTerm, string ImgKey)
        {
            return AddNode(NKy, NTerm, ImgKey, "");
        }
        /// <summary>
        /// When MainNKy is given, the whole tree is searched by key and the new node goes under the
        /// first match. ImgKey serves as both the image and the selected-image key.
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

        /// <summary>
        /// Same placement rule, but the caller's SpTreeNode is inserted and handed back.
        /// </summary>
        public SpTreeNode AddNode(SpTreeNode Nd, string MainNKy)
        {
            if (MainNKy.Length > 0)
            {
                Nodes.Find(MainNKy, true)[0].Nodes.Add(Nd);
            }
            else
            {
                Nodes.Add(Nd);
            }
            return Nd;
        }
    }
}
