/*
 * A Windows Forms tree view that stores its nodes in one database table under a main key string,
 * in one of two modes chosen by SaveTreeNodes. In node-ID mode the tree is a fixed set of nodes,
 * and only the names of checked nodes are written, one row each; loading checks the nodes whose
 * names come back. In tree mode every node is written as a row that points to its parent's ID.
 * Node properties held in Tag become rows of type 2, and table-valued properties become further
 * rows under those; loading rebuilds nodes, properties and sub-tables from the same table. Every
 * query is built from the field-name properties, so those must be set before SaveData or LoadData,
 * and SaveData first deletes the key's existing rows when AutoDeleteData is on.
 */
namespace Dalratra.Controls.ElnoRa.SpDataControls
{
    public class SpDataTreeView : Dalratra.Controls.Customize.YXTreeView
    {
        /// <summary>
        /// Extra column/value pairs appended to every row written in node-ID mode; an item is used
        /// only when its value is not empty, and its Name is the column.
        /// </summary>
        public Dalratra.Classes.StringAndObjectCollection ExtraToSave;

        private bool _fTreeCheck;

        private string svTbl;
        private string _textField;
        private string _recordTypeField;
        private int _recordTypeID;
        private string mnField;
        private string _parentIDField;
        private string _recordIDField;
        private bool svTagAsProperty;
        private bool _saveTreeNodes;
        private string _checkedField;
        private bool _autoDelete;
        /// <summary>
        /// Set only while LoadByNodeName ticks the stored nodes, so the AfterCheck cascade is
        /// skipped then unless FullTreeCheck is on.
        /// </summary>
        private bool BreakTreeCheck;

        private bool _recordisGuide;
        private string _propertyTextField;
        private string _propertyNumberField;
        private string _propertyGuideField;
        private string _propertyNameField;
        private string _imgIxField;

        /// <summary>
        /// Unset field names start empty so the NoText checks in the save and load paths leave
        /// those columns out; deleting before save is on by default.
        /// </summary>
        public SpDataTreeView()
        {
            ExtraToSave = null;

            _fTreeCheck = false;

            Mnu = null;
            svTbl = "";
             _textField = "";
             _recordTypeField = "";
             _recordTypeID = 0;
             mnField = ""; 
             _parentIDField = "";
             _recordIDField = "";
             svTagAsProperty = false;
             _saveTreeNodes = false;
             _checkedField = "";
            _autoDelete = true;
             BreakTreeCheck = false;

             _recordisGuide = false;
             _propertyTextField = "";
             _propertyNumberField = "";
             _propertyGuideField = "";
             _propertyNameField = "";
             _imgIxField = ""; 

             // Makes checking or unchecking a node cascade to its descendants, subject to the test
             // in the handler.
             AfterCheck += SpDataTreeView_AfterCheck; 

            ExtraToSave = new Classes.StringAndObjectCollection();
        }

        /// <summary>
        /// Doubles each single quote and maps null to an empty string, so the value can sit inside
        /// a quoted SQL literal; O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string Vl)
        {
            return Vl == null ? "" : Vl.Replace("'", "''");
        }

        private void SpDataTreeView_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {

            // Cascades on ordinary checks; during LoadByNodeName it cascades only with
            // FullTreeCheck, so a stored parent doesn't tick children that had no row of their
            // own.
            if (!BreakTreeCheck || _fTreeCheck)
                CheckChilds(e.Node);
        }

        /// <summary>
        /// Copies the node's check state to every descendant, depth first.
        /// </summary>
        private void CheckChilds(System.Windows.Forms.TreeNode ND)
        {
            foreach (System.Windows.Forms.TreeNode SubNd in ND.Nodes)
            {
                SubNd.Checked = ND.Checked;
                CheckChilds(SubNd);
            }
        }

        public bool FullTreeCheck
        {
            get { return _fTreeCheck; }
            set { _fTreeCheck = value; }
        }

        Dalratra.Controls.VSControls.ObdavoContexMenuStrip Mnu;

        public Dalratra.Controls.VSControls.ObdavoToolStripItem AddMenuItem(string Trm)
        { return AddMenuItem("", Trm); }

        /// <summary>
        /// Builds the context menu on the first call, copying the current RightToLeft and attaching
        /// it as ContextMenuStrip; later calls only add buttons, so later RightToLeft changes are
        /// not copied.
        /// </summary>
        public Dalratra.Controls.VSControls.ObdavoToolStripItem AddMenuItem(string MnName, string Trm)
        {
            if (Mnu == null)
            {
                Mnu = new Controls.VSControls.ObdavoContexMenuStrip();
                Mnu.RightToLeft = RightToLeft;
                Mnu.PrepareMe();
                ContextMenuStrip = Mnu;
            }

            return Mnu.AddButton(MnName, Trm);
        }


        /// <summary>
        /// Table every row is deleted from, inserted into and read from; the SpData category groups
        /// these settings in the designer's property grid.
        /// </summary>
        [System.ComponentModel.Category("SpData")]
        public string SaveInTable
        {
            get { return svTbl; }
            set { svTbl = value; }
        }

        [System.ComponentModel.Category("SpData")]
        public string TextField
        {
            get { return _textField; }
            set { _textField = value; }
        }

        [System.ComponentModel.Category("SpData")]
        public string TypeField
        {
            get { return _recordTypeField; }
            set { _recordTypeField = value; }
        }

        /// <summary>
        /// Value written to and filtered on the type column for node rows; property rows always use
        /// 2 instead, so node rows and property rows are told apart by this column.
        /// </summary>
        [System.ComponentModel.Category("SpData")]
        public int TypeID
        {
            get { return _recordTypeID; }
            set { _recordTypeID = value; }
        }

        [System.ComponentModel.Category("SpData")]
        public string MainField
        {
            get { return mnField; }
            set { mnField = value; }
        }

        [System.ComponentModel.Category("SpData")]
        public string ParentIDField
        {
            get { return _parentIDField; }
            set { _parentIDField = value; }
        }

        [System.ComponentModel.Category("SpData")]
        public string RecordIDField
        {
            get { return _recordIDField; }
            set { _recordIDField = value; }
        }

        [System.ComponentModel.Category("SpData")]
        public bool SaveTagAsProperty
        {
            get { return svTagAsProperty; }
            set { svTagAsProperty = value; }
        }

        /// <summary>
        /// Chooses the mode: true stores the whole tree structure, false stores only checked node
        /// names against a fixed tree.
        /// </summary>
        [System.ComponentModel.Category("SpData")]
        public bool SaveTreeNodes
        {
            get { return _saveTreeNodes; }
            set { _saveTreeNodes = value; }
        }

        /// <summary>
        /// Written as 'true' only for checked nodes; for unchecked nodes the column is left out of
        /// the insert.
        /// </summary>
        [System.ComponentModel.Category("SpData")]
        public string CheckedField
        {
            get { return _checkedField; }
            set { _checkedField = value; }
        }


        /// <summary>
        /// In tree mode the nodes are the data and are removed; in node-ID mode the nodes are
        /// fixed, so only their checks are cleared.
        /// </summary>
        public void NewRecord()
        {
            if (_saveTreeNodes)
                Nodes.Clear();
            else
                ClearCheckedNodes(null);
        }

        public bool AutoDeleteData { get { return _autoDelete; } set { _autoDelete = value; } }

        /// <summary>
        /// Replaces the stored rows for MainGD: the delete runs before the inserts, so with
        /// AutoDeleteData off, earlier rows stay and new ones are added beside them.
        /// </summary>
        public void SaveData(string MainGD)
        {
            if (AutoDeleteData)
            {
                // E.g. table T, MainField DocID, MainGD 7 gives DELETE FROM T WHERE DocID='7'.
                string QrExc = "DELETE FROM " + svTbl + " WHERE " + mnField + "='" + SqlText(MainGD) + "'";

                // With a type field Kind and TypeID 3 this appends AND Kind=3 AND Kind IS NOT
                // NULL, so only this control's node rows go; property rows of type 2 are outside
                // that filter.
                if (!Classes.SpFun.NoText(_recordTypeField))
                    QrExc += " AND " + _recordTypeField + "=" + _recordTypeID.ToString() + " AND " + _recordTypeField + " IS NOT NULL ";

                Classes.DataFunctions.ExcuteThis(QrExc);
            }

            if (_saveTreeNodes)
                SaveWithTree(MainGD);
            else
                SaveByNodeID(MainGD);
        }

        private void SaveByNodeID(string MainGD)
        {
            // Without a record ID column there is nowhere to store node names, so nothing is
            // written.
            if (Classes.SpFun.NoText(_recordIDField)) return;

            // The foreach casts each root to SpTreeNode, so every node must be of that type.
            foreach (SpTreeNode Nd in Nodes)
            {
                SaveChckedNodeByID(MainGD, Nd);
            }
        }

        /// <summary>
        /// Inserts one row for a checked node, holding the main key, the node's Name and any
        /// non-empty ExtraToSave values, then repeats for its subtree.
        /// </summary>
        private void SaveChckedNodeByID(string MainGD, SpTreeNode Nd)
        {
            if (Nd.Checked)
            {
                string ss1 = mnField + "," + _recordIDField;
                // E.g. MainGD A'1 and node N5 give the values 'A''1','N5'.
                string ss2 = "'" + SqlText(MainGD) + "','" + SqlText(Nd.Name) + "'";

                foreach (lFastComponent AT in ExtraToSave.Items)
                {
                    if (!Dalratra.Classes.SpFun.NoText(AT.Value))
                    {
                        ss1 += "," + AT.Name;
                        ss2 += ",'" + SqlText(Classes.SpFun.CString(AT.Value)) + "'";
                    }
                }

                Classes.SpFun.InsertValues(svTbl, ss1, ss2);
            }

            // Children are visited even when this node is unchecked, so a checked child under an
            // unchecked parent is still saved.
            foreach (SpTreeNode Nds in Nd.Nodes)
                SaveChckedNodeByID(MainGD, Nds);
        }

        private void SaveWithTree(string MainGD)
        {
            foreach (SpTreeNode Nd in Nodes)
                SaveWithTree(0, Nd, MainGD);
        }

        public void LoadData(string MainGD)
        {
            if (_saveTreeNodes)
                LoadWithTree(MainGD);
            else
                LoadByNodeName(MainGD);
        }

        private void LoadByNodeName(string MainGD)
        {
            // Keeps the cascade off while stored checks are applied, so only nodes with a stored
            // row end up ticked.
            BreakTreeCheck = true;

            ClearCheckedNodes(null);


            // Reads only the stored node names for this key; the type column is not filtered here.
            string Qr0 = "SELECT " + _recordIDField + " FROM " + svTbl + " WHERE " + mnField + "='" + SqlText(MainGD) + "' ";

            Classes.TBReader RD = Classes.SpFun.GetTBReader(Qr0, DataAccessingType.DataBaseAccessing);

            while (RD.Read())
            {
               // Find matches node Name at every depth, so all nodes sharing a stored name are
               // ticked.
               System.Windows.Forms.TreeNode[] TN =  Nodes.Find(RD.GetString(_recordIDField), true);

                foreach (System.Windows.Forms.TreeNode ND in TN)
                    ND.Checked = true;
            }

            BreakTreeCheck = false;
        }

        /// <summary>
        /// Passing null starts at the root nodes; otherwise it walks the given node's children,
        /// unchecking any checked node and descending into each.
        /// </summary>
        private void ClearCheckedNodes(System.Windows.Forms.TreeNode Nd)
        {
            if (Nd == null)
            {
                foreach (System.Windows.Forms.TreeNode mNd in Nodes)
                {
                    if (mNd.Checked)
                        mNd.Checked = false;

                    ClearCheckedNodes(mNd);
                }
            }
            else
            {
                foreach (System.Windows.Forms.TreeNode mNd in Nd.Nodes)
                {
                    if (mNd.Checked)
                        mNd.Checked = false;

                    ClearCheckedNodes(mNd);
                }
            }
        }

        private void LoadWithTree(string MainGD)
        {
            // SaveTreeNodes is true on this path, so NewRecord removes all nodes before the tree
            // is rebuilt.
            NewRecord();

            string Qr0 = "SELECT * FROM " + svTbl + " WHERE " + mnField + "='" + SqlText(MainGD) + "'";

            if (!Classes.SpFun.NoText(_recordTypeField))
                Qr0 += " AND " + _recordTypeField + "=" + _recordTypeID.ToString();

            // Ascending ID returns rows in insertion order, which is the depth-first order
            // SaveWithTree writes them in.
            Qr0 += " ORDER BY ID";

            Classes.TBReader RD = Classes.SpFun.GetTBReader(Qr0, DataAccessingType.DataBaseAccessing);
            // Property rows are the type-2 rows for the key, read once and filtered per node
            // later.
            Classes.TBReader PrRD = Classes.SpFun.GetTBReader("SELECT * FROM " + svTbl + " WHERE " + mnField + "='" + SqlText(MainGD) + "' AND " + _recordTypeField + "=2 " , DataAccessingType.DataBaseAccessing);
            // Root rows have a null or zero parent, because SaveWithTree leaves the parent column
            // out for top-level nodes.
            LoadTreeNodes(RD, PrRD, RD.GetTable(_parentIDField + " IS NULL OR " + _parentIDField + "=0"), Nodes);
        }

        /// <summary>
        /// Turns each row of Db into a node in Lst, then uses that row's ID as the parent filter to
        /// find its properties in PrRd and its child rows in Rd, recursing for the children.
        /// </summary>
        private void LoadTreeNodes(Classes.TBReader Rd, Classes.TBReader PrRd, System.Data.DataTable Db, System.Windows.Forms.TreeNodeCollection Lst)
        {
            foreach (System.Data.DataRow Dr in Db.Rows)
            {
                SpTreeNode Nd = new SpTreeNode();

                // Node names come back only when record IDs are GUIDs, matching SaveWithTree,
                // which writes the name only in that case.
                if (_recordisGuide)
                    Nd.Name = Classes.SpFun.CString(Dr[_recordIDField]);

                if (!Dalratra.Classes.SpFun.NoText(_textField))
                    Nd.Text = Classes.SpFun.CString(Dr[_textField]);

                if (!Dalratra.Classes.SpFun.NoText(_imgIxField))
                    Nd.ImageIndex = (Nd.SelectedImageIndex = Classes.SpFun.CInt(Dr[_imgIxField]));

                if (!Dalratra.Classes.SpFun.NoText(_checkedField))
                    Nd.Checked = Classes.SpFun.CBoolean(Dr[_checkedField]);

                Lst.Add(Nd);
                // Properties are matched on the parent column against this node row's ID, as
                // SaveNodeProperties wrote them.
                Nd.Tag = LoadProperties(PrRd.GetTable(_parentIDField + "=" + Dalratra.Classes.SpFun.CInt(Dr["ID"]).ToString()), Rd);
                LoadTreeNodes(Rd, PrRd, Rd.GetTable(_parentIDField + "=" + Dalratra.Classes.SpFun.CInt(Dr["ID"]).ToString()), Nd.Nodes);
            }
        }

        /// <summary>
        /// Builds one lFastComponent per property row; the value type is chosen from which value
        /// column is filled, and a related sub-table is attached as Value2.
        /// </summary>
        private Classes.StringAndObjectCollection LoadProperties(System.Data.DataTable PrDt, Classes.TBReader ADt)
        {
            Classes.StringAndObjectCollection Ret = new Classes.StringAndObjectCollection();

            foreach (System.Data.DataRow Dr in PrDt.Rows)
            {
                object Vl = null;
                Dalratra.XtrColType VlType = XtrColType.Number;

                // Order of preference is text, then GUID, then number; a row with neither text nor
                // GUID is read as a number.
                if (!Classes.SpFun.NoText(Dr[_propertyTextField]))
                {
                    VlType = XtrColType.Text;
                    Vl = Dr[_propertyTextField];
                }
                else if (!Classes.SpFun.NoText(Dr[_propertyGuideField]))
                {
                    VlType = XtrColType.SearshData;
                    Vl = Dr[_propertyGuideField];
                }
                else
                    Vl = Dr[_propertyNumberField];

                lFastComponent FC = new lFastComponent(Classes.SpFun.CString(Dr[_propertyNameField]), Vl, VlType);
                FC.Value2 = GetRelatedObject(Dalratra.Classes.SpFun.CInt(Dr["ID"]), Dalratra.Classes.SpFun.CInt(Dr["PropertyType"]), ADt);

                // A sub-table with at least one column overrides the type to Table.
                if (FC.Value2 is Classes.yDataTable && ((Classes.yDataTable)FC.Value2).ColsCount > 0)
                    FC.ValueType = XtrColType.Table;

                Ret.Items.Add(FC);

            }

            return Ret;
        }


        /// <summary>
        /// For a Table-typed property, gathers the ADt rows whose PropertyID equals ID into a
        /// yDataTable, one row per match, copying four columns; for any other type it returns null.
        /// </summary>
        public object GetRelatedObject(int ID, int CType, Classes.TBReader ADt)
        {
            XtrColType VlType = (XtrColType)CType;

            if (VlType == XtrColType.Table)
            {
                int Ix = 0;
                Classes.yDataTable TB = new Classes.yDataTable();
                foreach (System.Data.DataRow Dr in ADt.GetTable("PropertyID=" + ID.ToString()).Rows)
                {
                    TB[Ix, "Name"] = Dr["Name"];
                    TB[Ix, "PropertyType"] = Dr["PropertyType"];
                    TB[Ix, "PropertyTextValue"] = Dr["PropertyTextValue"];
                    TB[Ix, "PropertyNumberValue"] = Dr["PropertyNumberValue"];
                    Ix++;
                }
                return TB;
            }

            return null;
        }

        /// <summary>
        /// When true, node names are stored in the record ID column in tree mode, and nodes without
        /// a name get a new GUID on save.
        /// </summary>
        [System.ComponentModel.Category("SpData")]
        public bool RecordIDIsGuide
        {
            get { return _recordisGuide; }
            set { _recordisGuide = value; }
        }
        [System.ComponentModel.Category("SpData")]
        public string PropertyTextField
        {
            get { return _propertyTextField; }
            set { _propertyTextField = value; }
        }

        [System.ComponentModel.Category("SpData")]
        public string PropertyNumberField
        {
            get { return _propertyNumberField; }
            set { _propertyNumberField = value; }
        }

        [System.ComponentModel.Category("SpData")]
        public string PropertyGuideField
        {
            get { return _propertyGuideField; }
            set { _propertyGuideField = value; }
        }

        [System.ComponentModel.Category("SpData")]
        public string PropertyNameField
        {
            get { return _propertyNameField; }
            set { _propertyNameField = value; }
        }
        [System.ComponentModel.Category("SpData")]
        public string ImageIndexField
        {
            get { return _imgIxField; }
            set { _imgIxField = value; }
        }


        /// <summary>
        /// Inserts one node row, reads back its ID, saves the node's Tag properties under that ID,
        /// then saves each child with that ID as its parent.
        /// </summary>
        private void SaveWithTree(int MainID, SpTreeNode Nd, string MainGD)
        {
            string ss1 = MainField, ss2 = "'" + SqlText(MainGD) + "'";
            if (_recordisGuide)
            {
                ss1 += "," + _recordIDField;

                // The generated GUID is written back to the node, so saving again reuses the same
                // name.
                if (Classes.SpFun.NoText(Nd.Name))
                    Nd.Name = System.Guid.NewGuid().ToString();

                ss2 += ",'" + SqlText(Nd.Name) + "'";
            }

            if (!Classes.SpFun.NoText(_recordTypeField))
            {
                ss1 += "," + _recordTypeField;
                ss2 += "," + _recordTypeID.ToString();
            }

            // Roots are called with 0 and get no parent column; e.g. a root stored as ID 40 passes
            // 40, so its children get parent 40.
            if (MainID > 0)
            {
                ss1 += "," + _parentIDField;
                ss2 += "," + MainID.ToString();
            }

            if (!Dalratra.Classes.SpFun.NoText(_imgIxField))
            {
                ss1 += "," + _imgIxField;
                ss2 += "," + Nd.ImageIndex.ToString();
            }

            if (!Dalratra.Classes.SpFun.NoText(_textField))
            {
                ss1 += "," + TextField;
                ss2 += ",'" + SqlText(Nd.Text) + "'";
            }

            if (Nd.Checked && !Dalratra.Classes.SpFun.NoText(_checkedField))
            {
                ss1 += "," + _checkedField;
                ss2 += ",'true'";
            }

            Classes.SpFun.InsertValues(svTbl, ss1, ss2);


            // Takes the highest ID for this key as the row just inserted, so properties and
            // children must be written after this lookup, as they are here.
            int ThisID = (int)Classes.SpFun.GetNumber("SELECT TOP 1 ID FROM " + svTbl + " WHERE " + mnField + "='" + SqlText(MainGD) + "' ORDER BY ID DESC", DataAccessingType.DataBaseAccessing);
            // Only a StringAndObjectCollection in Tag is treated as properties; any other Tag is
            // not saved.
            if (Nd.Tag is Classes.StringAndObjectCollection)
                SaveNodeProperties(ThisID, MainGD, (Classes.StringAndObjectCollection)Nd.Tag);

            foreach (SpTreeNode Nds in Nd.Nodes)
                SaveWithTree(ThisID, Nds, MainGD);

        }

        /// <summary>
        /// Writes each yDataTable row as a table row carrying the main key, parent MID, the
        /// control's TypeID, the property name and every column of the yDataTable.
        /// </summary>
        private void SaveyTable(string MainGD, int MID, string OjName, Classes.yDataTable Tb)
        {
            foreach (Classes.yDataRow Dr in Tb.Rows)
            {
                string ss1 = mnField + "," + _parentIDField + "," + _recordTypeField + "," + _propertyNameField;
                string ss2 = "'" + SqlText(MainGD) + "'," + MID.ToString() + "," + _recordTypeID + ",'" + SqlText(OjName) + "'";


                foreach (Classes.yDataColumn Cl in Tb.Cols)
                {
                    ss1 += "," + Cl.Name;
                    ss2 += "," + Classes.SpFun.ValueToSQLText(Dr[Cl]);
                }

                Classes.SpFun.InsertValues(svTbl, ss1, ss2, true);
            }
        }

        /// <summary>
        /// Writes each non-empty property as a type-2 row under node MID, putting the value in the
        /// column that matches its type.
        /// </summary>
        private void SaveNodeProperties(int MID, string MainGD, Classes.StringAndObjectCollection Prps)
        {
            foreach (lFastComponent FC in Prps.Items)
            {
                if (!Dalratra.Classes.SpFun.NoText(FC.Value))
                {
                    object TBVL = null;
                    // E.g. key 7, node 40, property Size of type Number with value 5 gives values
                    // '7',40,2,'Size',n,5, where n is the byte value of Number.
                    string ss1 = mnField + "," + _parentIDField + "," + _recordTypeField + "," + _propertyNameField + ",PropertyType", ss2 = "'" + SqlText(MainGD) + "'," + MID.ToString() + ",2,'" + SqlText(FC.Name) + "'," + ((byte)FC.ValueType).ToString();
                    switch (FC.ValueType)
                    {
                        // A Table property has no value column of its own; its rows are written
                        // afterwards with SaveyTable, taking the table from Value first, then
                        // Value2.
                        case XtrColType.Table:
                            if (FC.Value is Classes.yDataTable)
                                TBVL = FC.Value;
                            else if (FC.Value2 is Classes.yDataTable)
                                TBVL = FC.Value2;
                            break;
                        case XtrColType.SearshData:
                            ss1 += "," + _propertyGuideField;
                            ss2 += ",'" + SqlText(Dalratra.Classes.SpFun.CString(FC.Value)) + "'";
                            break;
                        case XtrColType.Number:
                            ss1 += "," + _propertyNumberField;
                            ss2 += "," + Dalratra.Classes.SpFun.CNumber(FC.Value).ToString();
                            break;
                        default:
                            ss1 += "," + _propertyTextField;
                            ss2 += ",'" + Dalratra.Classes.SpFun.CString(FC.Value).Replace("'", "''") + "'";
                            break;
                    }
                    Classes.SpFun.InsertValues(svTbl, ss1, ss2, true);

                    if (TBVL is Classes.yDataTable)
                    {
                        // SELECT @@IDENTITY returns the identity of the property row just
                        // inserted, which becomes the parent of the sub-table rows.
                        SaveyTable(MainGD, (int)Classes.SpFun.GetNumber("SELECT @@IDENTITY", DataAccessingType.DataBaseAccessing), FC.Name, (Classes.yDataTable)TBVL);
                    }
                }
            }
        }




        /// <summary>
        /// True when any node at any depth has ndName as its Name.
        /// </summary>
        public bool Exists(string ndName)
        {

            System.Windows.Forms.TreeNode[] Nds = Nodes.Find(ndName, true);

            if (Nds == null) return false;

           return (Nds.Length > 0);
        }



    }
}
