/*
 * Lets the user opt into one extra save step through a check-box group that hosts either a number
 * box (MyType 1) or a grid (MyType 5). Callers first load settings from XML with AddFields and
 * AddAutoIDValues, then call PrepareMe. PrepareMe builds the hosted control with its columns and
 * preset rows, lays it out, and picks the caption by program language. Later, SaveMe runs SQL
 * through the given connection only when the box is checked. For the number box it runs the stored
 * queries; for the grid it makes one stored-procedure call per row, built from that row's cells
 * and its XML values.
 */
using System;
using System.Data;
using System.Xml;
using TransactionsController.Classes;
namespace TransactionsController.Controls
{
    public class OptionControl : CheckGroupBox
    {
        public System.Windows.Forms.Control HostedControl;
        public string LabelEnglish,
            LabelArabic,
            ExcuteCondition,
            DataSource;
        /// <summary>
        /// Name is both the grid's read-only ID column and the procedure's ID parameter; a Value
        /// below 1 makes SaveMe pass row keys as quoted text.
        /// </summary>
        public StringAndInt IDField;
        int __MyType;
        /// <summary>
        /// Queries that SaveMe runs for a number box; the list is created by the first AddExecQry
        /// call.
        /// </summary>
        public System.Collections.Generic.List<string> ExecuteQry;
        public QuickTranslator MyTerms;
        /// <summary>
        /// Field definitions filled by AddFields: each item is one field whose Value is its type
        /// code (4 gives a check-box column, 3 a combo-box column) and whose children hold its
        /// settings.
        /// </summary>
        public ValuesTree LoadFields;
        /// <summary>
        /// Preset grid rows: each item becomes one row tagged with the item name, and its children
        /// give starting cell values or, for names with no grid column, extra procedure parameters.
        /// </summary>
        public ValuesTree AutoIDValues;
        /// <summary>
        /// Picks the hosted control in PrepareMe and the branch in SaveMe: 1 is a number box, 5 a
        /// grid, and any other value hosts nothing.
        /// </summary>
        public int MyType {
            get { return __MyType; }
            set { __MyType = value; }
        }
        public OptionControl()
            : base()
        {
            LabelEnglish = "";
            LabelArabic = "";
            ExcuteCondition = "";
            DataSource = "";
            IDField = new StringAndInt("", 0);
            __MyType = 0;
            // Each time this box resizes while a hosted control exists, another handler is
            // attached to the hosted control's SizeChanged, which resizes this box from the hosted
            // width.
            base.SizeChanged += new EventHandler(OptionControl_SizeChanged);
            MyTerms = new QuickTranslator();
        }
        void OptionControl_SizeChanged(object sender, EventArgs e)
        {
            if (this.HostedControl != null)
                this.HostedControl.SizeChanged += new EventHandler(HostedControl_SizeChanged);
        }
        void HostedControl_SizeChanged(object sender, EventArgs e)
        {
            SetMySize();
        }
        void SetMySize()
        {
            // The width follows the hosted control less 10 and the height comes from the type: a
            // 400-wide grid makes this box 390 by 200.
            if (this.HostedControl != null) this.Size = new System.Drawing.Size(this.HostedControl.Width - 10, SizeByType);
        }
		/// <summary>
		/// Grids get 200 pixels of height and every other type gets 50.
		/// </summary>
		int SizeByType  {
			get {
				switch (MyType) { 
					case 5:
						return 200;
					default :
						return 50;
				}
			}
		}
        public void AddExecQry(string Qry)
        {
            if (ExecuteQry == null) ExecuteQry = new System.Collections.Generic.List<string>();
            ExecuteQry.Add(Qry);
        }
        private ValuesTree ReadXmlValues(System.Xml.XmlNode Cr)
        {
            // Copies an XML node into a tree recursively, keeping its name and full inner text;
            // text nodes are children too, so <a>5</a> yields a node "a" valued "5" with a "#text"
            // child.
            var X = new ValuesTree();
            X.Name = Cr.Name;
            X.Value = Cr.InnerText;
            foreach (XmlNode Cr2 in Cr.ChildNodes)
            {
                ValuesTree T = ReadXmlValues(Cr2);
                // Comment nodes are parsed but then dropped, so they never appear as items.
                if (T.Name != "#comment")
                    X.AddItem(T);
            }
            return X;
        }
        public void AddAutoIDValues(System.Xml.XmlNode Xt)
        {
            if (AutoIDValues == null)
                AutoIDValues = new ValuesTree();
            foreach (XmlNode Cr in Xt.ChildNodes)
            {
                // Each child element of Xt becomes one preset row whose name passes through
                // Functions.NetIDValue; its value stays null and its own children are copied
                // whole.
                ValuesTree T = new ValuesTree(Functions.NetIDValue(Cr.Name), null);
                if (Cr.ChildNodes.Count > 0)
                    foreach (XmlNode Cr2 in Cr.ChildNodes)
                    {
                        ValuesTree Q = ReadXmlValues(Cr2);
                        T.AddItem(Q);
                    }
                AutoIDValues.AddItem(T);
            }
        }
        public ValuesTree AddFields(System.Xml.XmlNode Xt)
        {
            return AddFields(Xt, false);
        }
        /// <summary>
        /// At top level (NameForParent false) each child of Xt becomes a field in LoadFields and
        /// the method returns null. In nested calls it instead collects leaf values into a flat
        /// tree that it returns, and nothing is added to LoadFields.
        /// </summary>
        public ValuesTree AddFields(System.Xml.XmlNode Xt, bool NameForParent)
        {
            if (LoadFields == null)
                LoadFields = new ValuesTree();
            ValuesTree R = new ValuesTree();
            foreach (XmlNode X in Xt.ChildNodes)
            {
                // Starts every field with type 0; a "Type" child overrides that, and fields left
                // at 0 get no grid column.
                ValuesTree Q = new ValuesTree(X.Name,0);
                foreach (XmlNode Cr in X.ChildNodes)
                {
                    string FType = Cr.Name.Trim();
                    if (FType != null)
                    {
                        // A "Type" child sets the field type from its own text.
                        if (FType == "Type")
                        { Q.Value = (int)Functions.ParseDecimalString(Cr.InnerText);
                            continue;
                        }
                    }
                    if (Cr.ChildNodes.Count > 0)
                    {
                        // A child with its own children, such as <Value><Yes>1</Yes></Value>, is
                        // read as a nested list and attached under the child's name.
                        ValuesTree K = AddFields(Cr, true);
                        K.Name = Cr.Name;
                        Q.AddItem(K);
                    }
                    else
                    {
                        // In a nested list, the leaf's text is passed through MyTerms and stored
                        // under the NetIDValue of its parent element's name: <Yes>1</Yes> gives an
                        // item named from "Yes" and valued MyTerms["1"].
                        if (NameForParent)
                            R.AddItem(Functions.NetIDValue(X.Name), MyTerms[Cr.InnerText]);
                        else
                            Q.AddItem(Cr.Name, Cr.InnerText);
                    }
                }
                if (!NameForParent)
                    LoadFields.AddItem(Q);
            }
            if (NameForParent)
                return R;
            else
                return null;
        }
        /// <summary>
        /// Sizes this box first, then fits the hosted control inside with a 15-pixel left and
        /// 20-pixel top margin, anchored on all sides so it stretches when the box does.
        /// </summary>
        void OptionControl_SizeChanged()
        {
            SetMySize();
            if (HostedControl != null)
            {
                this.Controls.Add(HostedControl);
                HostedControl.Size = new System.Drawing.Size(this.Width - 30, this.Height - 30);
                HostedControl.Location = new System.Drawing.Point(15, 20);
                HostedControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            }
        }
        public void PrepareMe()
        {
            switch (MyType)
            {
                case 1:
                    HostedControl = new SpNumberBox();
                    this.PrepareControl((SpNumberBox)HostedControl);
                    break;
                case 5:
                    HostedControl = new SpViewGrid();
                    this.PrepareControl((SpViewGrid)HostedControl);
                    break;
            }
            // Layout runs after PrepareControl, so the grid's columns and preset rows already
            // exist when it is sized.
            OptionControl_SizeChanged();
            switch(ProgramProperties.CurrentLanguage)
            {
                case ProgramLanguage.Arabic:
                    // Each language falls back to the other label when its own label has no value
                    // according to NoValue.
                    this.Text = (this.LabelArabic).NoValue()?LabelEnglish:LabelArabic;
                    break;
                default:
                    this.Text = (this.LabelEnglish).NoValue() ? LabelArabic : LabelEnglish;
                    break;
            }
            SetCheckboxLocation();
            // Every option starts unchecked, so SaveMe does nothing until the user ticks it.
            base.Checked = false;
        }
        public void PrepareControl(SpNumberBox Cr)
        {
        }
        public void PrepareControl(SpViewGrid Cr)
        {
            Cr.AllowUserToAddRows = false;
            if (this.IDField.Name.Length > 0)
            {
                // The ID column is added first, with a translated header, and made read-only
                // because it shows the row key's translated name.
                Cr.Columns[Cr.Columns.Add(IDField.Name, this.MyTerms[IDField.Name])].ReadOnly = true;
            }
            if (this.LoadFields != null)
                foreach (ValuesTree Q in LoadFields.Items)
                {
                    // Only type codes 4 and 3 create columns; each gets the field name as column
                    // name, a translated header and a width of 75.
                    switch (Functions.CInt(Q.Value))
                    {
                        case 4:
                            System.Windows.Forms.DataGridViewCheckBoxColumn Ckbx = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                            Ckbx.Name = Q.Name;
                            Ckbx.HeaderText = this.MyTerms[Q.Name];
                            Ckbx.Width = 75;
                            Cr.Columns.Add(Ckbx);
                            break;
                        case 3:
                            System.Windows.Forms.DataGridViewComboBoxColumn Cmbbx = new System.Windows.Forms.DataGridViewComboBoxColumn();
                            System.Data.DataTable DT1 = new System.Data.DataTable();
                            DT1.Columns.Add("Name");
                            DT1.Columns.Add("Value");
                            // Only the "value" child (case-insensitive) supplies combo items: each
                            // of its items adds a row showing its name and storing its value.
                            foreach (ValuesTree Q2 in Q.Items)
                            {
                                switch (Q2.Name.ToLower())
                                {
                                    case "value":
                                        foreach (ValuesTree Q3 in Q2.Items)
                                        {
                                            DT1.Rows.Add(Q3.Name, Q3.Value);
                                        }
                                        break;
                                }
                            }
                            Cmbbx.DisplayMember = "Name";
                            Cmbbx.ValueMember = "Value";
                            Cmbbx.DataSource = DT1;
                            Cmbbx.Name = Q.Name;
                            Cmbbx.HeaderText = this.MyTerms[Q.Name];
                            Cmbbx.Width = 75;
                            Cr.Columns.Add(Cmbbx);
                            break;
                    }
                }
            // The handler is attached before the preset rows are added, so each of those rows also
            // starts with its check boxes ticked.
            Cr.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(Cr_RowsAdded);
            if (this.AutoIDValues != null)
                if (this.IDField.Name.Length > 0)
                    foreach (ValuesTree Q in this.AutoIDValues.Items)
                    {
                        // Rows are added only when both preset values and an ID field name exist;
                        // the tag keeps the raw key for SaveMe, while the ID cell shows its
                        // translation.
                        int M = Cr.Rows.Add();
                        Cr.Rows[M].Tag = Q.Name;
                        Cr[IDField.Name, M].Value = this.MyTerms[Q.Name];
                        if (Q.Items != null)
                        {
                            foreach (ValuesTree Q2 in Q.Items)
                            {
                                // Preset children with no matching column are not shown here;
                                // SaveMe sends them as extra parameters.
                                if (Cr.ColumnExist(Q2.Name))
                                    Cr[Q2.Name, M].Value = Q2.Value;
                            }
                        }
                    }
        }

        void Cr_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            // Sets only e.RowIndex, the first added row, which covers rows added one at a time.
            SpViewGrid Cr = (SpViewGrid)this.HostedControl;
            foreach (System.Windows.Forms.DataGridViewColumn Col in Cr.Columns)
            {
                if (Col is System.Windows.Forms.DataGridViewCheckBoxColumn)
                    Cr[Col.Index, e.RowIndex].Value = true;
            }
        }
        public bool SaveMe(SpSQLConnection Cnn)
        {
            // An unchecked option runs nothing and still reports success.
            if(!this.Checked)
                return true;;
            switch (MyType)
            {
                case 1:
                    if (this.ExcuteCondition.Length > 0)
                    {
                        double V = ((SpNumberBox)HostedControl).Value;
                        var mQry = ExcuteCondition.ToString().P("@Value", V.ToString("0.00"));
                        if (((mQry).Trim() != "1"))
                            mQry = ("delete from" + mQry);
                        if (!mQry.EndsWith(";"))
                            mQry = (mQry + ";");
                        // The stored queries run once each, only when ExcuteCondition is
                        // non-empty, the number is positive and at least one query has been added.
                        if (V > 0 && this.ExecuteQry != null)
                        {
                            foreach (string Qry in this.ExecuteQry)
                            {
                                Cnn.Execute(Qry.P("@Value", V.ToString()));
                            }
                        }
                    }
                    break;
                case 5:
                    SpViewGrid Cr = (SpViewGrid)this.HostedControl;
                    for (int x = 0; x < Cr.Rows.Count; x++)
                    {
                        string Key = Functions.CString(Cr.Rows[x].Tag), ID = Key;
                        // Integer IDs (Value of 1 or more) go in unquoted; other keys become text
                        // with quotes doubled, so a'b is sent as 'a''b'.
                        if (IDField.Value < 1)
                            ID = ("'" + ID.Replace("'", "''") + "'");
                        // The procedure gets each value as a named parameter: @Field=value, ...
                        string F = "@" + IDField.Name + "=" + ID;
                        // Check-box and combo cells are both converted with Functions.CInt. For ID
                        // field "ID" with Value 1, key 3, a check column Active read as 1 and a
                        // combo Kind read as 2, this gives "@ID=3, @Active=1, @Kind='2'".
                        foreach (System.Windows.Forms.DataGridViewColumn Col in Cr.Columns)
                        {
                            if (Col is System.Windows.Forms.DataGridViewCheckBoxColumn)
                            {
                                int vz = Functions.CInt(Cr[Col.Index, x].Value);
                                F = F + ", @" + Col.Name + "=" + vz.ToString();
                            }
                            else if (Col is System.Windows.Forms.DataGridViewComboBoxColumn)
                            {
                                int vz = Functions.CInt(Cr[Col.Index, x].Value);
                                F = F + ", @" + Col.Name + "='" + vz.ToString() + "'";
                            }
                        }
                        // Preset values whose names are grid columns come from the grid cells;
                        // only the remaining ones are appended, as quoted text.
                        foreach (ValuesTree Q2 in AutoIDValues[Key].ChildValues)
                        {
                            if (!Cr.ColumnExist(Q2.Name))
                            {
                                F = F + ", @" + Q2.Name + "='" + Functions.CString(Q2.Value).Replace("'", "''") + "'";
                            }
                        }

                        if (F.Length > 0)
                        {
                            // The procedure name comes from DataSource, followed by the
                            // named-parameter list.
                            var mQry = ("exec " + DataSource + " " + F);
                            Cnn.Execute(mQry);
                        }
                        // After a row is saved, the name of the first preset entry matching its
                        // key, ignoring case, is blanked.
                        for (int x2 = 0; x2 < this.AutoIDValues.Items.Count; x2++)
                            if ((this.AutoIDValues.Items[x2].Name.ToLower()) == (Key.ToLower()))
                            {
                                this.AutoIDValues.Items[x2].Name = "";
                                break;
                            }
                    }
                    break;
            }
			return true;
        }
    }
}
