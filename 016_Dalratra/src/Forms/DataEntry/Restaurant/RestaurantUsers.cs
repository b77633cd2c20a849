/*
 * Edits the user rows stored under one Jb value in a grid. On load, it reads the rows for that Jb
 * into the grid. On accept, it writes back every row with a Name, inserting rows that have no key
 * and updating keyed ones. Each row's Key holds JbUser, which also seeds the password encoding.
 * Passwords appear as asterisks in the cell Value, while the plain text lives in the cell's
 * AuxValue; LoadData and the double-click editor write it there, and SaveData reads it.
 */
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.Restaurant
{
    public class RestaurantUsers : Controls.Forms.FormOKCancel {
        /// <summary>
        /// Jb value the grid is bound to. While it is empty, LoadData loads nothing and SaveData
        /// falls back to a database option.
        /// </summary>
        string mJb;
        private System.ComponentModel.IContainer components = null;
        private XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        public RestaurantUsers()
        {
        InitializeComponent();
            mJb = "";
        }
        /// <summary>
        /// mJb is assigned before the dialog opens, so the load and save handlers work on this Jb.
        /// </summary>
        public void ShowMe(string Jb)
        {
            mJb = Jb;
            ShowMeAsDialog();
        }
        

        #region Events
        private void RestaurantUsers_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SaveData();
        }
        private void RestaurantUsers_FormLoaded(object sender, System.EventArgs e)
        {
            // Starts with 50 blank rows; LoadData grows the grid when more records come back.
            XtrGridTools.SetRowsCount(50, Tv);
            LoadData();        
        }
        void LoadData()
        {
            RestaurantTools.CheckRestaurantTools();
            if (Dalratra.Classes.SpFun.NoText(mJb)) return;
            TBReader Ch = SpFun.GetTBReader("select * from xtr1133972 where jb=" + mJb, DataAccessingType.OnlineFirst);
            // Grows the grid to Count+1 rows whenever the records do not fit beside one spare row.
            // For example, 60 records against 50 rows: 60 > 49, so the grid gets 61 rows.
            if (Ch.Count > Tv.Rows.Count - 1) XtrGridTools.SetRowsCount(Ch.Count + 1, Tv);
            while (Ch.Read())
            {
                // SaveData reads this key to tell existing users from new ones.
                Tv.Rows[Ch.CurrentRowIndex].Key = Ch.GetString("JbUser");
                Tv["Name", Ch.CurrentRowIndex] = Ch["Name"];
                Tv["PosGd", Ch.CurrentRowIndex] = Ch["PosGd"];
                Tv["Cash", Ch.CurrentRowIndex] = Ch["Cash"];
                // The stored password is decoded with JbUser. Only asterisks go into Value, and
                // the plain text is kept in AuxValue.
                string Pass = SpFun.GetTextFromPass(Ch.GetString("Pass"), Ch.GetString("JbUser"));
                Tv.Cells[Ch.CurrentRowIndex, "PassWord"].Value = GetStarts(Pass);
                Tv.Cells[Ch.CurrentRowIndex, "PassWord"].AuxValue = Pass;
            }
        }
        void SaveData()
        {
            RestaurantTools.CheckRestaurantTools();
            if (SpFun.NoText(mJb)) mJb = DatabaseProperties.GetXtrStrinOption("Jb", "15");
            string JbUser = "";
            string PreSql;
            int i;
            for (i = 0; i < Tv.Rows.Count; i++)
            {
                // Rows with an empty Name are skipped, so blank filler rows are never written.
                if (!SpFun.NoText(Tv["Name", i]))
                {
                    if (SpFun.NoText(Tv.Rows[i].Key))
                    {//InsertNew
                        // A row without a key is new, so it gets a fresh GUID as JbUser, which is
                        // also passed to GetPass when the password is encoded.
                        JbUser = System.Guid.NewGuid().ToString();
                        string CostCenterid = DatabaseValues.NewCostCenter(mJb, 1);
                        string Cols = "Jb,JbUser,Name";
                        string Vals = "'" + mJb + "','" + JbUser + "','" + SpFun.CString(Tv["Name", i]).Replace("'", "''") + "'";
                        // Optional columns are appended to both lists only when filled, so Cols
                        // and Vals stay aligned. Single quotes in text are doubled.
                        if (!SpFun.NoText(Tv["PosGd", i]))
                        {
                            Cols += ",PosGd";
                            Vals += ",'" + SpFun.CString(Tv["PosGd", i]).Replace("'", "''") + "'";
                        }
                        if (!SpFun.NoText(Tv.Cells[i, "PassWord"].AuxValue))
                        {
                            Cols += ",Pass";
                            Vals += ",'" + SpFun.GetPass(SpFun.CString(Tv.Cells[i, "PassWord"].AuxValue), JbUser) + "'";
                        }
                        if (!SpFun.NoText(Tv["Cash", i]))
                        {
                            Cols += ",Cash";
                            Vals += ",'" + SpFun.CString(Tv["Cash", i]).Replace("'", "''") + "'";
                        }
                        SpFun.InsertValues(5, Cols,Vals);
                    }
                    else
                    {
                        // Keyed rows are updated in place, matched on jbuser.
                        JbUser = Tv.Rows[i].Key;
                        PreSql = "update xtr1133972 set Jb = "+ mJb + ",Name@@=" + SpFun.CString(Tv["Name", i]).Replace("'", "''") + "'";
                        if (!SpFun.NoText(Tv["PosGd", i]))
                            PreSql += ",PosGd@@=" + SpFun.CString(Tv["PosGd", i]).Replace("'", "''") + "'";
                        if (!SpFun.NoText(Tv.Cells[i,"PassWord"].AuxValue))
                            PreSql += ",Pass@@" + SpFun.GetPass(SpFun.CString(Tv.Cells[i, "PassWord"].AuxValue), JbUser) + "'";
                        if (!SpFun.NoText(Tv["Cash", i]))
                            PreSql += ",Cash@@" + SpFun.CString(Tv["Cash", i]).Replace("'", "''") + "'";
                        PreSql += " where jbuser='" + JbUser + "'";
                        DataFunctions.ExcuteThis(PreSql);
                    }
                }
            }
        }
        private void RestaurantUsers_FormWillBeLoad(object sender, System.EventArgs e)
        {
            // NoTextEdit blocks typing in the PassWord column, so it changes only through the
            // double-click editor.
            var TheCol = Tv.Cols.Add("PassWord", Translator.Term("PassWord"), 100);
            TheCol.CellStyle.TypeFlags = EvteRio.Windows.iGridLib.iGCellTypeFlags.NoTextEdit | EvteRio.Windows.iGridLib.iGCellTypeFlags.HasEllipsisButton;
            TheCol.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
            Tv.CellEllipsisButtonClick += Tv_EllipsisButtonClick;
            Tv.CellDoubleClick += Tv_CellDoubleClick;        
            Tv.AddTextColumn("Name", "Name", 150, true);
            Tv.AddSearchColumn("PosGd", "PosGd", true, ICardType.Users);
            Tv.AddSearchColumn("Cash", "Cash", false, ICardType.POSTypes);
        }
        /// <summary>
        /// Builds one asterisk per character, so "abc" gives "***" and an empty text gives an empty
        /// mask.
        /// </summary>
        string GetStarts(string Txt)
        {
            string Ret = "";
            while (Ret.Length < Txt.Length) Ret += "*";
            return Ret;
        }
        void Tv_CellDoubleClick(object sender, EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs e)
        {
            string ColKey = Tv.Cols[e.ColIndex].Key.ToLowerInvariant();
            if (ColKey == "password")
            {
                // Opens the entry dialog with the current plain password and '*'. The cell changes
                // only when BoolValue comes back true.
                StringAndBool Ep = new EnterNumber().ShowMe(SpFun.CString(Tv.Cells[e.RowIndex, "password"].AuxValue), '*');
                if (Ep.BoolValue)
                {
                    string Pass = GetStarts(Ep.StringValue);
                    Tv.Cells[e.RowIndex, "password"].Value = Pass;
                    Tv.Cells[e.RowIndex, "password"].AuxValue = Ep.StringValue;
                }
            }
        }
        void Tv_EllipsisButtonClick(object sender, EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventArgs e)
        {
            
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(6, 6);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 50;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(350, 287);
            this.Tv.TabIndex = 3;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // RestaurantUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 338);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "RestaurantUsers";
            this.Text = "Users";
            this.Word = "Users";
            this.FormWillBeLoad += new System.EventHandler(this.RestaurantUsers_FormWillBeLoad);
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.RestaurantUsers_Accepted);
            this.FormLoaded += new System.EventHandler(this.RestaurantUsers_FormLoaded);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
