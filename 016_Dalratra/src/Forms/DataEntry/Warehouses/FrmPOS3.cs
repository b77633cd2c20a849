/*
 * Lays out and drives a touch-oriented sales-entry screen built on FrmPOSE. The constructor moves
 * the inherited details grid and total boxes into the left pane of a split container, and the two
 * view toggles, the inherited grid GrD and the item button panel into the right pane. On load, it
 * reads optional category columns and per-user button settings, then fills the group buttons.
 * Group buttons drill into sub-groups and items in Fv. Item clicks and the Nmbs keypad add rows to
 * EGDetails and update LastItm, which the category buttons in LsC then write into. The piece count
 * in NmbPiece is the sum of the grid's Quantity column.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry.Warehouses.POS3Components;

namespace Dalratra.Forms.DataEntry.Warehouses
{
	#region Frm Class
    public partial class FrmPOS3 : FrmPOSE
    {
        /// <summary>
        /// Holds (category name, grid column name) pairs for the non-empty Col01 to Col05 entries.
        /// It stays null when none are set, and the category code only runs once it exists.
        /// </summary>
        private List<TowStringsValue> Catgs = null;
        /// <summary>
        /// Grid row of the last item added or edited; -1 means no row yet, so category clicks are
        /// ignored.
        /// </summary>
        private int LastItm = -1;
        /// <summary>
        /// Re-entrancy guard for the two toggles: setting one toggle's Pressed fires the other's
        /// handler, which would otherwise bounce back.
        /// </summary>
        private bool InPress = false;
        public FrmPOS3()
        {
            InitializeComponent();
            // Hooked here rather than in the designer because SrhAgent belongs to the base form;
            // any agent change refreshes the ticket and phone labels.
            SrhAgent.ValueChanged += SrhAgent_ValueChanged;
            SetNewLocations();
        }
        private void SetNewLocations()
        {
            SpA.Height = 320;
            SpA.Panel1.Controls.Add(EGDetails);
            SpA.Panel1.Controls.Add(obdavoLabel2);
            SpA.Panel1.Controls.Add(NmbPiece);
            SpA.Panel1.Controls.Add(LpDisc);
            SpA.Panel1.Controls.Add(NmbDisc);
            SpA.Panel1.Controls.Add(obdavoLabel1);
            SpA.Panel1.Controls.Add(NmbTotal);
            SpA.Panel2.Controls.Add(Tg1);
            SpA.Panel2.Controls.Add(Tg2);
            SpA.Panel2.Controls.Add(GrD);
            SpA.Panel2.Controls.Add(PnlItems);
            EGDetails.Location = new Point(0, 0);
            // GrD and PnlItems get the same rectangle below the toggles so the toggles swap them
            // in place. For example, a pane 320 high with 38-high toggles gives both 282.
            GrD.Size = PnlItems.Size = new Size(SpA.Panel2.Width, SpA.Panel2.Height - Tg1.Height);
            GrD.Location = PnlItems.Location = new Point(0, Tg1.Height);
            Tg1.Location = new Point(0, 0);
            Tg2.Location = new Point(Tg1.Width + 2, 0);
            EGDetails.Anchor = GrD.Anchor = PnlItems.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            EGDetails.Height = 235;
            // Lays the three label/value pairs left to right with 5-pixel gaps. With 66-wide
            // labels the x positions are 5, 76 and 147. Labels go 5 below the 235-high grid and
            // value boxes 30 below it.
            obdavoLabel2.Left = NmbPiece.Left = 5;
            LpDisc.Left = NmbDisc.Left = obdavoLabel2.Left + obdavoLabel2.Width + 5;
            obdavoLabel1.Left = NmbTotal.Left = LpDisc.Left + LpDisc.Width + 5;
            obdavoLabel2.Top = LpDisc.Top = obdavoLabel1.Top = EGDetails.Height + 5;
            NmbPiece.Top = NmbDisc.Top = NmbTotal.Top = EGDetails.Height + 30;
            SpA.ParentChanged += new EventHandler(SpA_ParentChanged);
            SpA.SizeChanged += new EventHandler(SpA_SizeChanged);
            ControlsLibraries.AddRightToLeftGroupPrepare(SpA.Panel1);
        }
        private void SetTg1_2Size()
        {
            // Splits the right pane evenly between the toggles, so a 300-wide pane gives two
            // 150-wide toggles, with Tg2 starting at x=150.
            Tg1.Width = Tg2.Width = SpA.Panel2.Width / 2;
            Tg2.Location = new Point(Tg1.Width, 0);
        }
        void SpA_SizeChanged(object sender, EventArgs e)
        {
            SetTg1_2Size();
        }

        private void SpA_ParentChanged(object sender, EventArgs e)
        {
            SetTg1_2Size();
        }

        #region Splitedup locak functions
        private void SrhAgent_ValueChanged(object sender, EventArgs e)
        {
            SetLpTckt();
        }
        private void SetLpTckt()
        {
            // Values of five characters or fewer leave both labels unchanged. Quotes are doubled
            // before being placed in the query text.
            if (SrhAgent.Value.Length > 5)
            {
                string AgentId = SrhAgent.Value.Replace("'", "''");
                LpTckt.Text = SpFun.GetString("SELECT codes from Agents WHERE id='" + AgentId + "';",
                    DataAccessingType.Active);
                LpPhone.Text = SpFun.GetString("SELECT Phone from Agents WHERE id='" + AgentId + "';",
                     DataAccessingType.Active);
            }
        }
        private void LoadGroup()
        {
            // Reads top-level groups for this form, skipping Special rows, in OrderIndex order.
            // Color is stored as an ARGB integer.
            string SQL = "SELECT Catgs.Name Name,CallText,[Color]  FROM CatInListOrderFTC, Catgs WHERE CatInListOrderFTC.Catgory = Catgs.Name AND FormName='"
                          + Name + "' AND Special=0";
            SQL += " ORDER BY OrderIndex";
            LsG.Clear();
            bool L2R = !ProgramLanguage.IsRightToLeft;
            TBReader Rd = SpFun.GetTBReader(SQL, DataAccessingType.Active);
            // Group buttons copy Fv's button size here, after loadCatgs has run.
            LsG.DefaultButtonSize = Fv.DefaultButtonSize;
            if (L2R)
                while (Rd.Read())
                    LsG.AddButton(Rd["Name"].ToString(), Rd["CallText"].ToString(), Color.FromArgb(Convert.ToInt32(Rd["Color"]))).Click += FrmPOS3_Click;
            else
                while (Rd.Read())
                    LsG.AddButton(Rd["Name"].ToString(), Rd["CallText"].ToString(), Color.FromArgb(Convert.ToInt32(Rd["Color"]))).Click += FrmPOS3_Click;
        }
        private void FrmPOS3_Click(object sender, EventArgs e)
        {
            // Shared by top-level group buttons and sub-group buttons in Fv, so clicking either
            // refills Fv with the children of the clicked name.
            LoadGroup(((Control)sender).Name);
        }
        private void FrmPOS3_Shown(object sender, EventArgs e)
        {
        }
        private void FrmPOS3_FormLoaded(object sender, EventArgs e)
        {
            // Runs after loadCatgs, so the per-user sizes and fonts read there are applied to
            // this first set of group buttons.
            loadCatgs();
            LoadGroup();
        }
        private void loadCatgs()
        {
            // Checks columns Col01 to Col05; each non-empty one becomes a category whose value is
            // the column's text and whose grid target is the column name itself.
            for (int i = 1; i < 6; i++)
            {
                if (!SpFun.NoText(MyOrd["Col" + i.ToString("00")]))
                {
                    if (Catgs == null) Catgs = new List<TowStringsValue>();
                    Catgs.Add(new TowStringsValue(MyOrd.GetString("Col" + i.ToString("00")), "Col" + i.ToString("00")));
                }
            }
            if (Catgs != null)
            {
                LsC.Visible = BtCats.Visible = true;
                LoadCat();
                BtCats.Click += new EventHandler(BtCats_Click);
            }
            // Per-user settings for this form: MideName picks the control (sgrid for Fv, lsgrid
            // for LsG), and ValueName picks size or font.
            TBReader TB = SpFun.GetTBReader("SELECT * FROM RSettings WHERE Forms='" + this.Name + "' AND UserName=" + Statics.CurrentUser + ";", DataAccessingType.Settings);
            string[] Sts = new string[0];
            while (TB.Read())
            {
                switch (TB.GetString("MideName").ToLowerInvariant())
                {
                    case "sgrid":
                        switch (TB.GetString("ValueName").ToLowerInvariant())
                        {
                            case "size":
                                Sts = TB.GetString("StringValue").Split(';');
                                // Size is stored as "width;height". Entries with fewer than two
                                // parts are ignored.
                                if (Sts.Length > 1) Fv.DefaultButtonSize = new System.Drawing.Size((int)EnCoding.Val(Sts[0]), (int)EnCoding.Val(Sts[1]));
                                break;
                            case "font":
                                FontStyle FSt = FontStyle.Regular;
                                Sts = TB.GetString("StringValue").Split(';');
                                // Font is stored as "name;size;bold;italic" with flags above zero
                                // switching the style on. For example, "Tahoma;10;1;0" gives bold
                                // 10-point Tahoma. Entries with fewer than four parts are ignored.
                                if (Sts.Length > 3)
                                {
                                    if (EnCoding.Val(Sts[2]) > 0) FSt = FontStyle.Bold;
                                    if (EnCoding.Val(Sts[3]) > 0) FSt = FSt | FontStyle.Italic;
                                    Fv.DefaultButtonFont = Fv.Font = new System.Drawing.Font(Sts[0], (float)EnCoding.Val(Sts[1]), FSt);
                                }
                                break;
                        }
                        break;
                    case "lsgrid":
                        switch (TB.GetString("ValueName").ToLowerInvariant())
                        {
                            case "size":
                                Sts = TB.GetString("StringValue").Split(';');
                                if (Sts.Length > 1) LsG.DefaultButtonSize = new System.Drawing.Size((int)EnCoding.Val(Sts[0]), (int)EnCoding.Val(Sts[1]));
                                break;
                            case "font":
                                FontStyle FSt = FontStyle.Regular;
                                Sts = TB.GetString("StringValue").Split(';');
                                if (Sts.Length > 3)
                                {
                                    if (EnCoding.Val(Sts[2]) > 0) FSt = FontStyle.Bold;
                                    if (EnCoding.Val(Sts[3]) > 0) FSt = FSt | FontStyle.Italic;
                                    LsG.Font = new System.Drawing.Font(Sts[0], (float)EnCoding.Val(Sts[1]), FSt);
                                }
                                break;
                        }
                        break;
                }
            }
        }
        void BtCats_Click(object sender, EventArgs e)
        {
            LoadCat();
        }
        private string CurCat()
        {
            // Returns the category after the one named by BtCats.Name, wrapping from the last back
            // to the first. With A, B, C: B gives C and C gives A. An unknown name, such as the
            // designer's initial one, gives the first.
            for (int i = 0; i < Catgs.Count; i++)
            {
                if (Catgs[i].Value1 == BtCats.Name)
                {
                    if (i < Catgs.Count - 1) return Catgs[i + 1].Value1;
                    else return Catgs[0].Value1;
                }
            }
            return Catgs[0].Value1;
        }
        private void LoadCat()
        {
            string HW = CurCat();
            // The button's Name records the current category, so CurCat and FrmPOS3_CatClick both
            // read it back from here.
            BtCats.Name = HW;
            BtCats.Text = SpFun.GetString("SELECT Name FROM Catgs WHERE Catgs.Name='" + HW.Replace("'", "''") + "';",
                DataAccessingType.Fact);
            LsC.Clear();
            TBReader Rd = SpFun.GetTBReader("SELECT Name,CallText FROM CatInListOrderFTC WHERE Catgory='" + HW.Replace("'", "''") + "';",
                DataAccessingType.Active);

            // One LsC button per entry in the current category. Its Name is the value written into
            // the grid.
            while (Rd.Read())
                LsC.AddButton(Rd.GetString("Name"), Rd.GetString("CallText")).Click += new EventHandler(FrmPOS3_CatClick);
        }
        void FrmPOS3_CatClick(object sender, EventArgs e)
        {
            // Does nothing until an item row exists. Otherwise it writes the clicked button's name
            // into the column of the category shown on BtCats, on row LastItm, matched
            // case-insensitively.
            if (LastItm < 0) return;
            foreach (TowStringsValue TSV in Catgs)
            {
                if (TSV.Value1.ToLowerInvariant() == BtCats.Name.ToLowerInvariant())
                {
                    EGDetails[TSV.Value2, LastItm] = ((Control)sender).Name;
                    return;
                }
            }
        }
        private void Nmbs_EndInput(object sender, EventArgs e)
        {
            int Row = ReadyRow(false, "");
            // Input "3 ABC" sets item ABC with quantity 3. A single token is an item code when the
            // row's TypeOfSoled is empty. Otherwise it is a new quantity for the row above.
            string[] Cmd = Nmbs.Text.Trim().Split(' ');
            if (Cmd.Length > 1 && Cmd[1].Length > 0)
            {
                EGDetails.Cells[Row, ItemCol].Value = Cmd[1];
                XtrGridTools.SetCellValue(EGDetails, Row, ItemCol);
                EGDetails["Quantity", Row] = EnCoding.Val(Cmd[0]);
            }
            else
            {
                if (SpFun.NoText(EGDetails["TypeOfSoled", Row]))
                {
                    EGDetails.Cells[Row, ItemCol].Value = Cmd[0];//then add items
                    XtrGridTools.SetCellValue(EGDetails, Row, ItemCol);
                }
                else
                {//change quantity
                    // A filled TypeOfSoled marks the prepared row as already used, so the quantity
                    // goes to the previous row.
                    Row--;
                    EGDetails["Quantity", Row] = EnCoding.Val(Cmd[0]);
                }
            }
            LastItm = Row;
        }
        private void LoadGroup(string Grp)
        {
            Fv.Clear();
            
            // First adds sub-groups (light green, drilling down again), then items from the
            // CatsInListsNN table, where NN is MyOrd's Lists value padded to two digits.
            TBReader Rd = SpFun.GetTBReader("SELECT ItemCatg.Name Name,CallText,Color FROM ItemInListOrder,ItemCatg WHERE ItemInListOrder.Catgory = ItemCatg.Name AND FormName='"
                           + Name + "' AND Special=0 AND Itm='" + Grp.Replace("'", "''") + "' ORDER BY OrderIndex;", DataAccessingType.Active);
            while (Rd.Read())
                Fv.AddButton(Rd.GetString("Name"), Rd.GetString("CallText"), Color.LightGreen).Click += new EventHandler(FrmPOS3_Click);
            Rd = SpFun.GetTBReader("SELECT Items.Name Name,CallText,Color FROM CatsInLists"
                + MyOrd.GetInt("Lists").ToString("00") + " C,Items WHERE C.Catgory=Items.Name AND Itm='" + Grp.Replace("'", "''") + "';", DataAccessingType.Active);
            while (Rd.Read())
                Fv.AddButton(Rd.GetString("Name"), Rd.GetString("CallText"), Color.FromArgb(Rd.GetInt("Color"))).Click += new EventHandler(FrmPOS3Item_Click);
        }
        private void FrmPOS3Item_Click(object sender, EventArgs e)
        {
            // Keypad text typed before an item click becomes its quantity. Zero or less keeps the
            // quantity of 1 passed to AddItem. The keypad is cleared afterwards either way.
            double QT = EnCoding.Val(Nmbs.Text);
            LastItm = AddItem(((Control)sender).Name, 1, false, -1);
            if (QT > 0)
            {
                EGDetails["Quantity", LastItm] = QT;
                RecalcTotals();
            }
            Nmbs.Text = "";
            LocalSetTotals();
        }
        private void Tg1_PressedChanged(object sender, EventArgs e)
        {
            if (InPress) return;
            InPress = true;
            // Keeps the toggles opposite each other and shows exactly one of the button panel and
            // GrD.
            Tg2.Pressed = !Tg1.Pressed;
            PnlItems.Visible = Tg1.Pressed;
            GrD.Visible = !PnlItems.Visible;
        	InPress = false;
        }

        private void Tg2_PressedChanged(object sender, EventArgs e)
        {
            if (InPress) return;
            InPress = true;
            Tg1.Pressed = !Tg2.Pressed;
            GrD.Visible = Tg2.Pressed;
            PnlItems.Visible = !GrD.Visible;
        	InPress = false;
        }

        private void FrmPOS3_DataRecordNew(object sender, EventArgs e)
        {
            // A new record has no rows, so category clicks are disabled until the next item is
            // added.
            LastItm = -1;
            LpTckt.Text = "";
        }

        private void EGDetails_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            LocalSetTotals();
        }
        void LocalSetTotals()
        {
            // Total pieces is the sum of the Quantity column, including fractional or negative
            // values that NmbPiece allows.
            NmbPiece.Value = EGDetails.GetTotal("Quantity");
        }

        private void BtClear_Click(object sender, EventArgs e)
        {
            EGDetails.NewRecord();
        }
        #endregion
    }
	#endregion
}
