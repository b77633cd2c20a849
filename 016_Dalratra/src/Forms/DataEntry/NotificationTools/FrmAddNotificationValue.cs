/*
 * Shows a dialog that collects one notification value, either as a balance (a card type, a
 * searched value and an equation script) or as a table (a name, a SQL script and a grid of field
 * mappings). GetValue stores the previous settings, shows the form modally and returns the
 * iCardInfo that the Accepted handler fills in. On load the type combo is filled and any old
 * settings are replayed through LoadOldData. After that, the two radio buttons decide which group
 * box is enabled and which branch GetSelectedProperties writes. LoadOldData reads back the same
 * collection layout and column mapping that GetSelectedProperties produces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.NotificationTools
{
    public class FrmAddNotificationValue : Dalratra.Controls.Forms.FormOKCancel
    {
     
        /// <summary>
        /// Result handed back by GetValue; only the Accepted handler sets its fields, so a
        /// cancelled dialog returns it as the constructor left it.
        /// </summary>
        iCardInfo Rt;
        /// <summary>
        /// Settings from an earlier edit, replayed in FormLoaded when not null.
        /// </summary>
        StringAndObjectCollection OldValue;
        private XtrRadioButton.XtrDataRadio Rdu1;
        private XtrRadioButton.XtrDataRadio Rdu0;
        private XtrDataCombo CmbType;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhValue;
      
      
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrBalance;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrEquation;
        private DataScriptingText Tv;
        private XtrDataText TxName;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrTable;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private DataScriptingText TblTv;
        private Controls.XtraControls.XtrRibbon.XtrButton BtTest;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvFlds;
        /// <summary>
        /// Re-entrancy guard for CheckSelectedControls.
        /// </summary>
        bool _incheck = false;
        /// <summary>
        /// Rt starts with an empty name and ICardType.None, so a caller can detect a cancel because
        /// BoolValue is not set to true.
        /// </summary>
        public FrmAddNotificationValue() : base()
        { 
            InitializeComponent();
            Rt = new iCardInfo("", ICardType.None);
            TblTv.GotFocus += new EventHandler(TblTv_GotFocus);
           
        }

        void TblTv_GotFocus(object sender, EventArgs e)
        {
         
        }
        List<TowStringsValue> GetParams()
        {
            List<TowStringsValue> rt = new List<TowStringsValue>();
         
            return rt;

        }
        /// <summary>
        /// Applies each stored entry by case-insensitive name, so "ValueType" and "valuetype" match
        /// alike; unknown names are ignored.
        /// </summary>
        void LoadOldData(StringAndObjectCollection Pp)
        {
            foreach (lFastComponent Cp in Pp.Items)
            {
                switch (Cp.Name.ToLowerInvariant())
                {
                    case "valuetype": SelectedType = (int)SpFun.CNumber(Cp.Value); break;
                    // CmbType_SelectedIndexChanged clears SrhValue and overwrites Tv, so the
                    // "value" and "equation" entries must come after this one;
                    // GetSelectedProperties writes them in that order.
                    case "cardtype": CmbType.SetValue(Cp.Value); SrhValue.SearchAutoType = (ICardType)SpFun.CInt(Cp.Value); break;
                    case "value": SrhValue.Value = SpFun.CString(Cp.Value); break;
                    case "equation": 
                        
                        Tv.Value = SpFun.CString(Cp.Value);
                         break;
                    case "cardtables":
                        if (Cp.Value2 is yDataTable)
                        {
                            yDataTable T = ((yDataTable)Cp.Value2);
                            foreach(yDataRow r in T.Rows)
                            {
                                // Adds one grid row per stored row and fills it column by column
                                // through the index this returns.
                                int i = TvFlds.Rows.Add().Index;
                              
                                foreach(yDataColumn c in T.Cols)
                                {
                                  
                                    // Maps stored table columns back to grid keys, inverting
                                    // GetSelectedProperties: FldName goes to FldWord, Title to
                                    // FldName, IsDateField to Title; any other column, such as
                                    // IsDateFld, uses its own name.
                                    switch(c.Name.ToLowerInvariant())
                                    {
                                        case "fldname":
                                            TvFlds["FldWord", i] = r[c.Name];
                                            break;
                                        case "title":
                                            TvFlds["FldName", i] = r[c.Name];
                                            break;
                                        case "isdatefield":
                                            TvFlds["Title", i] = r[c.Name];
                                            break;
                                        default:
                                            TvFlds[c.Name, i] = r[c.Name];
                                            break;
                                    }
                                }
                            }
                            TvFlds.SetRowsNumbers();
                        }
                        break;
                    case "table":
                        {
                            this.TxName.Text = SpFun.CString (Cp.Value);
                            break;

                        }
                    case "tablescript":
                        TblTv.Text = SpFun.CString(Cp.Value);
                        break;
                }
            }

        }
        /// <summary>
        /// Blocks in ShowMeAsDialog until the user closes the form, then returns Rt as filled by
        /// FrmAddNotificationValue_Accepted.
        /// </summary>
        public iCardInfo GetValue(StringAndObjectCollection _OldValue)
        {
            OldValue = _OldValue;
            
            ShowMeAsDialog();
            return Rt;
        }
        private int GetValueType()
        {
            if (Rdu1.Checked) return 1;
            else return 0;
        }
        private string GetSelectedValue()
        {
            return SrhValue.Value;
        }
        /// <summary>
        /// Returns true to keep the dialog open; only balance mode (SelectedType 0) requires a
        /// searched value, and table mode is never rejected here.
        /// </summary>
        bool CancelAccepting()
        {
            if (SelectedType == 0)
            {
                if (SrhValue.IsEmpty)
                {
                    ShowError(SrhValue);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Cancelling the event keeps the form open after ShowError has flagged SrhValue; otherwise
        /// every Rt field is taken from the controls.
        /// </summary>
        private void FrmAddNotificationValue_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CancelAccepting())
            {
                e.Cancel = true;
                return;
            }

            Rt.BoolValue = true;
            Rt.CardType = (ICardType)SpFun.CInt(CmbType.Value);
            Rt.Number = GetValueType();
            Rt.Value = GetSelectedValue();
            Rt.Name = GetName();
            Rt.Properties = GetSelectedProperties();
        }
        /// <summary>
        /// Balance mode names the value after the search box text, and table mode after TxName.
        /// </summary>
        string GetName()
        {
            if (Rdu0.Checked) return this.SrhValue.Text;
            else return this.TxName.Text;
        }
        /// <summary>
        /// Scans only the form's direct children, where Rdu0 (CheckedValue 0) and Rdu1
        /// (CheckedValue 1) sit. The getter returns 0 when neither is checked. The setter checks
        /// the radio whose CheckedValue equals the value and does nothing when none matches.
        /// </summary>
        int SelectedType
        {
            get
            {
                foreach (Control DC in this.Controls)
                {
                    if (DC is XtrRadioButton.XtrDataRadio)
                    {
                        if (((XtrRadioButton.XtrDataRadio)DC).Checked)
                            return ((XtrRadioButton.XtrDataRadio)DC).CheckedValue;
                    }

                }
                return 0;
            }
            set
            {
                foreach (Control DC in this.Controls)
                {
                    if (DC is XtrRadioButton.XtrDataRadio)
                    {
                        if (((XtrRadioButton.XtrDataRadio)DC).CheckedValue == value)
                            ((XtrRadioButton.XtrDataRadio)DC).Checked = true;
                    }

                }
               
            }
        }
        /// <summary>
        /// Builds the settings collection that LoadOldData can replay. ValueType comes first, then
        /// either the balance entries or the table script plus a CardTables table.
        /// </summary>
        StringAndObjectCollection GetSelectedProperties()
        {
            StringAndObjectCollection rt = new StringAndObjectCollection();
          
            rt.Items.Add(new lFastComponent("ValueType", SelectedType, XtrColType.Numeric));
            switch(SelectedType)
            {
                case 0:
                    rt.Items.Add(new lFastComponent("CardType", SpFun.CInt (CmbType.Value) , XtrColType.Numeric));
                    rt.Items.Add(new lFastComponent("Value", SrhValue.Value, XtrColType.String));
                    rt.Items.Add(new lFastComponent("Equation", this.Tv.Value, XtrColType.large_Text)); 
                    break;
                case 1:
                    rt.Items.Add(new lFastComponent("TableScript", this.TblTv.Text));
                    yDataTable TDM = new yDataTable();
                    TDM.ID = 6;
                    TDM.Name = "CardTables";
                    // Each grid row i becomes table row i, using the reverse of LoadOldData's
                    // column mapping.
                    for (int i =0; i<this.TvFlds.Rows.Count; i++)
                    {
                        TDM[i, "FldName"] = TvFlds["FldWord", i];
                        TDM[i, "Title"] = TvFlds["FldName", i];
                        TDM[i, "IsDateField"] = TvFlds["Title", i];
                        // The check box cell is stored as an integer through SpFun.CInt.
                        TDM[i, "IsDateFld"] = SpFun.CInt(TvFlds["IsDateFld", i]);
                    }
                    rt.Items.Add(new lFastComponent( "CardTables", TDM, XtrColType.Table));
                    break;
               
            }
            return rt;
        }
        /// <summary>
        /// Installs the script keywords and fills the read-only type combo before any old data is
        /// applied, since LoadOldData sets the combo by value.
        /// </summary>
        private void FrmAddNotificationValue_FormLoaded(object sender, EventArgs e)
        {
            TblTv.SetKeyWords(GetParams());
            this.CmbType.Editable = false;
            foreach (IntAndString iii in DatabaseValues.CardTypes())
            {
                CmbType.AddItem(iii.IntValue, iii.StringValue);
            }
            // With no old data, the first card type is selected.
            if (OldValue != null) LoadOldData(OldValue);
            else CmbType.SelectedIndex = 0;
        }
        string Term(string Im)
        {
            return Translator.ReplaceTerm(Im);
        }
        /// <summary>
        /// Takes the first three search fields for the current card type and blanks the fourth. For
        /// the three account types it fixes the displayed columns to "id,Name,NName", orders by
        /// Name and sets the fourth field so that a where clause is added.
        /// </summary>
        FourStringsValues GetDataSource()
        {
            FourStringsValues rD = SpFun.GetSearchInformation(SrhValue.SearchAutoType);
            FourStringsValues rt = new FourStringsValues ( rD.Value1 , rD.Value2 ,rD.Value3,"");
            switch (SrhValue.SearchAutoType)
            {
                case ICardType.MainAccounts:
                case ICardType.NormalAccounts:
                case ICardType.AllAccounts:

                    rt.Value1 = "id,Name,NName";
                    rt.Value3 = "Name";
                    rt.Value4 = "displaywhere";
                    break;
            }
            return rt;
        }
        /// <summary>
        /// Retargets the search box to the chosen card type, clears its value and rewrites the
        /// equation script with a default query and keyword list.
        /// </summary>
        private void CmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SrhValue.SearchAutoType = (ICardType)SpFun.CInt(CmbType.Value);
            SrhValue.Value = "";
            FourStringsValues DataS = GetDataSource();
            string X = "";
            List<TowStringsValue> KW = new List<TowStringsValue>();
            KW.Add(new TowStringsValue("CurrentRecord", Term("سجل المدخل الحالية")));
            
            
            // Joins the column list with a '-' literal between columns, for example
            // "id,Name,NName" becomes "id,'-',Name,'-',NName".
            foreach (string sss in DataS.Value1.Split(','))
            {
                if (X.Length > 0) X += ",'-',";
                    X += sss;
            }
            // A where clause using DatabaseProperties.ValuesFormat is added only when the fourth
            // source field is non-empty. For accounts this gives "select id,'-',Name,'-',NName
            // from <table> where <format> order by Name".
            X = "select " + X + " from " + DataS.Value2 + (DataS.Value4.Length > 0 ? " where " + DatabaseProperties.ValuesFormat + "" : "") + " order by " + DataS.Value3 + "";

            TBReader RED = SpFun.GetTBReader("select " + DataS.Value3 + " as VALUEMEMBER", DataAccessingType.Count_Base );
            while (RED.Read()) {
               
                string iXX = RED.GetString(0);
                switch(iXX.ToLowerInvariant())
                {
                    case "count": continue;
                }
            }
            Tv.ResitKeyWords(KW);
            Tv.Value = X;
        }

        /// <summary>
        /// Defines the grid columns by key; LoadOldData, GetSelectedProperties and BtTest_Click all
        /// address cells by these keys.
        /// </summary>
        private void FrmAddNotificationValue_FormWillBeLoad(object sender, EventArgs e)
        {
            TvFlds.AddTextColumn("FldWord", "خانة الحقل", 125, true);
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddBooleanCol(TvFlds, "IsDateFld", "عمود تاريخ");
            TvFlds.AddTextColumn("FldName", "إسم الجدول", 125, false);
            TvFlds.AddTextColumn("Title", "إسم العمود", 125, false);
        }

        private void Rdu0_CheckedChanged(object sender, EventArgs e)
        {

            CheckSelectedControls();
        }

        private void Rdu1_CheckedChanged(object sender, EventArgs e)
        {
       
            CheckSelectedControls();
        }
        /// <summary>
        /// Enables the table group only for Rdu1 and the balance group only for Rdu0.
        /// </summary>
        void CheckSelectedControls()
        {
            // Both radios' CheckedChanged events route here, and _incheck stops a nested call
            // while the flags are being set.
            if (_incheck) return;
            _incheck = true;
            GrTable.Enabled = Rdu1.Checked;
            GrBalance.Enabled = Rdu0.Checked;
            _incheck = false;
        }

        /// <summary>
        /// Replaces the grid contents with one row per column of the table script's result, with
        /// each column name placed in FldWord.
        /// </summary>
        private void BtTest_Click(object sender, EventArgs e)
        {
            TvFlds.Rows.Clear();
            // Wraps the script from TblTv.GetEmptyScript in a derived table aliased ttt, so only
            // the result's column list is needed.
            TBReader TB = SpFun.GetTBReader("select * from (" + TblTv.GetEmptyScript() + ") ttt", DataAccessingType.SqlAccessing);
            if(TB != null && TB.Columns.Count > 0)
            {
                // Sizes the grid to exactly the column count before the names are written by
                // index.
                Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetRowsCount(TB.Columns.Count, TvFlds);
                for(int i =0; i<TB.Columns.Count;i++)
                {
                    TvFlds["FldWord", i] = TB.Columns[i].ColumnName;
                }
            }
        }

        /// <summary>
        /// Standard designer disposal of the component container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components;
        private void InitializeComponent()
        {
            this.Rdu1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.Rdu0 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.GrBalance = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.GrEquation = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Tv = new Dalratra.Controls.EnterDataXtra.DataScriptingText();
            this.SrhValue = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.GrTable = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.BtTest = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TvFlds = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TblTv = new Dalratra.Controls.EnterDataXtra.DataScriptingText();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrBalance.SuspendLayout();
            this.GrEquation.SuspendLayout();
            this.GrTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvFlds)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Rdu1
            // 
            this.Rdu1.AutoLoadFromRecord = true;
            this.Rdu1.CheckedValue = 1;
            this.Rdu1.DefaultValue = false;
            this.Rdu1.Id = "4a8f26f3-f7a9-4999-bd1d-438941e03e64";
            this.Rdu1.Location = new System.Drawing.Point(10, 220);
            this.Rdu1.MyControl = null;
            this.Rdu1.Name = "Rdu1";
            this.Rdu1.SaveInField = "Ten_S40";
            this.Rdu1.Size = new System.Drawing.Size(108, 23);
            this.Rdu1.TabIndex = 5;
            this.Rdu1.Text = "جدول";
            this.Rdu1.Word = "جدول";
            this.Rdu1.CheckedChanged += new System.EventHandler(this.Rdu1_CheckedChanged);
            // 
            // Rdu0
            // 
            this.Rdu0.AutoLoadFromRecord = true;
            this.Rdu0.Checked = true;
            this.Rdu0.CheckedValue = 0;
            this.Rdu0.DefaultValue = true;
            this.Rdu0.Id = "73aee891-aa06-4e05-89ac-0421bcb17443";
            this.Rdu0.Location = new System.Drawing.Point(10, 10);
            this.Rdu0.MyControl = null;
            this.Rdu0.Name = "Rdu0";
            this.Rdu0.SaveInField = "Ten_S40";
            this.Rdu0.Size = new System.Drawing.Size(83, 23);
            this.Rdu0.TabIndex = 0;
            this.Rdu0.Text = "رصيد";
            this.Rdu0.Word = "رصيد";
            this.Rdu0.CheckedChanged += new System.EventHandler(this.Rdu0_CheckedChanged);
            // 
            // GrBalance
            // 
            this.GrBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrBalance.BackColor = System.Drawing.Color.Transparent;
            this.GrBalance.Controls.Add(this.GrEquation);
            this.GrBalance.Controls.Add(this.SrhValue);
            this.GrBalance.Controls.Add(this.CmbType);
            this.GrBalance.Location = new System.Drawing.Point(10, 35);
            this.GrBalance.Name = "GrBalance";
            this.GrBalance.RelatedControl = null;
            this.GrBalance.ReplasmentLabel = "";
            this.GrBalance.Size = new System.Drawing.Size(676, 179);
            this.GrBalance.TabIndex = 6;
            this.GrBalance.TabStop = false;
            this.GrBalance.Word = "";
            // 
            // GrEquation
            // 
            this.GrEquation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrEquation.BackColor = System.Drawing.Color.Transparent;
            this.GrEquation.Controls.Add(this.Tv);
            this.GrEquation.Location = new System.Drawing.Point(345, 15);
            this.GrEquation.Name = "GrEquation";
            this.GrEquation.RelatedControl = null;
            this.GrEquation.ReplasmentLabel = "";
            this.GrEquation.Size = new System.Drawing.Size(325, 157);
            this.GrEquation.TabIndex = 80;
            this.GrEquation.TabStop = false;
            this.GrEquation.Text = "معادلة القيمة";
            this.GrEquation.Word = "معادلة القيمة";
            // 
            // Tv
            // 
            this.Tv.AcceptsTab = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadFromSource = true;
            this.Tv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tv.Font = new System.Drawing.Font("Consolas", 10F);
            this.Tv.Location = new System.Drawing.Point(3, 16);
            this.Tv.Name = "Tv";
            this.Tv.SaveInField = "Equation";
            this.Tv.Size = new System.Drawing.Size(319, 138);
            this.Tv.TabIndex = 6;
            this.Tv.Text = "";
            this.Tv.Value = "";
            // 
            // SrhValue
            // 
            this.SrhValue.ClearOnNew = true;
            this.SrhValue.DefaultValue = "";
            this.SrhValue.Id = "5add8b3f-48e2-48b9-9401-9cd945c95486";
            this.SrhValue.IsNeeded = false;
            this.SrhValue.IsUnique = false;
            this.SrhValue.LabelAreaWidthTemplate = "mmm";
            this.SrhValue.LabelText = "الحقل";
            this.SrhValue.Location = new System.Drawing.Point(10, 50);
            this.SrhValue.MaxLength = 256;
            this.SrhValue.Name = "SrhValue";
            this.SrhValue.RelatedLabel = null;
            this.SrhValue.SaveInField = "";
            this.SrhValue.SearchAutoType = ICardType.None;
            this.SrhValue.SearchCondition = "";
            this.SrhValue.Size = new System.Drawing.Size(293, 21);
            this.SrhValue.TabIndex = 1;
            this.SrhValue.Text = "";
            this.SrhValue.TextEditorWidth = 218;
            this.SrhValue.Value = "";
            this.SrhValue.ValueEquation = "";
            this.SrhValue.Word = "الحقل";
            // 
            // CmbType
            // 
            this.CmbType.ClearOnNew = false;
            this.CmbType.DataValue = null;
            this.CmbType.DefaultValue = null;
            this.CmbType.DisplayMemberIsTerm = false;
            this.CmbType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbType.DroppedDown = false;
            this.CmbType.Editable = false;
            this.CmbType.FormatInfo = null;
            this.CmbType.FormatString = "";
            this.CmbType.FormattingEnabled = false;
            this.CmbType.Id = "99cd4fd8-408a-4d4d-be0d-9a80022a4cf5";
            this.CmbType.IsNeeded = false;
            this.CmbType.LabelAreaWidthTemplate = "mmm";
            this.CmbType.LabelText = "النوع";
            this.CmbType.Location = new System.Drawing.Point(10, 20);
            this.CmbType.Name = "CmbType";
            this.CmbType.OrderField = "ID";
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new System.Drawing.Size(293, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = "";
            this.CmbType.TabIndex = 0;
            this.CmbType.TextEditorWidth = 205;
            this.CmbType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbType.Word = "النوع";
            this.CmbType.SelectedIndexChanged += new System.EventHandler(this.CmbType_SelectedIndexChanged);
            // 
            // GrTable
            // 
            this.GrTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrTable.BackColor = System.Drawing.Color.Transparent;
            this.GrTable.Controls.Add(this.BtTest);
            this.GrTable.Controls.Add(this.TvFlds);
            this.GrTable.Controls.Add(this.obdavoGroupBox1);
            this.GrTable.Controls.Add(this.TxName);
            this.GrTable.Enabled = false;
            this.GrTable.Location = new System.Drawing.Point(10, 240);
            this.GrTable.Name = "GrTable";
            this.GrTable.RelatedControl = null;
            this.GrTable.ReplasmentLabel = "";
            this.GrTable.Size = new System.Drawing.Size(676, 146);
            this.GrTable.TabIndex = 7;
            this.GrTable.TabStop = false;
            this.GrTable.Word = "";
            // 
            // BtTest
            // 
            this.BtTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTest.Id = "5939258c-4f74-472a-9e3f-cf41ba711b08";
            this.BtTest.Location = new System.Drawing.Point(431, 16);
            this.BtTest.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtTest.Name = "BtTest";
            this.BtTest.Size = new System.Drawing.Size(236, 21);
            this.BtTest.TabIndex = 83;
            this.BtTest.Text = "إختبار التعابير السابقة";
            this.BtTest.Word = "إختبار التعابير السابقة";
            this.BtTest.Click += new System.EventHandler(this.BtTest_Click);
            // 
            // TvFlds
            // 
            this.TvFlds.AfectRowSaveEvent = true;
            this.TvFlds.AllowAddRows = false;
            this.TvFlds.AllowDeleteRows = false;
            this.TvFlds.AllowUserToSortData = true;
            this.TvFlds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TvFlds.AutoLoadData = true;
            this.TvFlds.AutoSaveData = true;
            this.TvFlds.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvFlds.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat3D;
            this.TvFlds.ClearOnNew = true;
            this.TvFlds.CurrencyField = "";
            this.TvFlds.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvFlds.Header.Height = 19;
            this.TvFlds.IsNeeded = false;
            this.TvFlds.Location = new System.Drawing.Point(333, 40);
            this.TvFlds.MainField = "FldWord";
            this.TvFlds.MinRowsCount = 0;
            this.TvFlds.Name = "TvFlds";
            this.TvFlds.NeedToSetChange = true;
            this.TvFlds.ProcessEnter = false;
            this.TvFlds.ProcessTab = false;
            this.TvFlds.RecordGuideField = "";
            this.TvFlds.SaveinTable = "BaseRecord";
            this.TvFlds.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvFlds.ShowControlsInAllCells = false;
            this.TvFlds.ShowNumbers = true;
            this.TvFlds.Size = new System.Drawing.Size(334, 99);
            this.TvFlds.TabIndex = 82;
            this.TvFlds.TreeCol = null;
            this.TvFlds.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvFlds.UseProgramStyle = true;
            this.TvFlds.WindowKey = "";
            this.TvFlds.Word = "";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.TblTv);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(10, 40);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(317, 100);
            this.obdavoGroupBox1.TabIndex = 81;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "معادلة القيمة";
            this.obdavoGroupBox1.Word = "معادلة القيمة";
            // 
            // TblTv
            // 
            this.TblTv.AcceptsTab = true;
            this.TblTv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TblTv.AutoLoadFromSource = true;
            this.TblTv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TblTv.Font = new System.Drawing.Font("Consolas", 10F);
            this.TblTv.Location = new System.Drawing.Point(3, 16);
            this.TblTv.Name = "TblTv";
            this.TblTv.SaveInField = "Equation";
            this.TblTv.Size = new System.Drawing.Size(311, 81);
            this.TblTv.TabIndex = 6;
            this.TblTv.Text = "";
            this.TblTv.Value = "";
            // 
            // TxName
            // 
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "5b76dfc2-42a3-4039-9749-44d67ccecb98";
            this.TxName.IsNeeded = false;
            this.TxName.IsUnique = false;
            this.TxName.LabelAreaWidthTemplate = "mmm";
            this.TxName.LabelText = "إسم الجدول";
            this.TxName.Location = new System.Drawing.Point(14, 16);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "";
            this.TxName.Size = new System.Drawing.Size(410, 21);
            this.TxName.TabIndex = 10;
            this.TxName.TextEditorWidth = 305;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "إسم الجدول";
            // 
            // FrmAddNotificationValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 439);
         
         
            this.Controls.Add(this.GrTable);
            this.Controls.Add(this.GrBalance);
            this.Controls.Add(this.Rdu1);
            this.Controls.Add(this.Rdu0);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.MinimizeBox = false;
            this.Name = "FrmAddNotificationValue";
            this.Text = "رصيد";
            this.Word = "رصيد";
            this.FormWillBeLoad += new System.EventHandler(this.FrmAddNotificationValue_FormWillBeLoad);
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmAddNotificationValue_Accepted);
            this.FormLoaded += new System.EventHandler(this.FrmAddNotificationValue_FormLoaded);
            this.Controls.SetChildIndex(this.Rdu0, 0);
            this.Controls.SetChildIndex(this.Rdu1, 0);
         
            this.Controls.SetChildIndex(this.GrBalance, 0);
            this.Controls.SetChildIndex(this.GrTable, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrBalance.ResumeLayout(false);
            this.GrBalance.PerformLayout();
            this.GrEquation.ResumeLayout(false);
            this.GrTable.ResumeLayout(false);
            this.GrTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvFlds)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
