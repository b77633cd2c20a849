/*
 * Collects serial numbers, with optional expiry date, manufacture date and notes, for one item row
 * of a related entry grid, up to a quantity limit. The caller constructs the form, then
 * ShowSerials seeds it with the row's earlier list, shows it and returns RtValue, which
 * BtSave_Click rebuilds from the grid's non-empty rows. Closing without saving leaves RtValue as
 * it was passed in. Edits are checked for duplicates inside the grid and, when the item's
 * ReturnBasedOnStores value is positive, against the Serial_Numbers table and other rows of the
 * same item. A negative bill side turns the serial column into a drop-down of stored serials,
 * while the two generate buttons fill every row with a run of codes.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.Forms;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Controls.EnterData.RatedForms
{
    public class SerialsForm : XtrForm
    {
        /// <summary>
        /// Upper limit on serial rows, taken from the caller's quantity; adding rows is switched
        /// off once the grid holds this many.
        /// </summary>
        private int Cnt;
        /// <summary>
        /// Only the sign is used: above zero a serial must not already be recorded under another
        /// bill, zero or below it must exist in Serial_Numbers, and below zero also switches on
        /// drop-down mode.
        /// </summary>
        private int BSide;
        private string Prcd;
        /// <summary>
        /// True when the item's ReturnBasedOnStores value is above zero; gates every check against
        /// the database and against OtherItemsSerials.
        /// </summary>
        private bool IsUnq;
        /// <summary>
        /// Serials already entered in other rows of the related grid that carry the same item code.
        /// </summary>
        private System.Collections.Generic.List<SerialDetails> OtherItemsSerials;
        private string BlID, StrID, InvoiceGuide;
        /// <summary>
        /// The list handed back to the caller; when ShowSerials receives a
        /// List&lt;SerialDetails&gt; this field points at that same object, so the Clear and Add
        /// calls in BtSave_Click change the caller's list in place.
        /// </summary>
        private System.Collections.Generic.List<SerialDetails> RtValue;
        /// <summary>
        /// Read from the related grid's "AfectDpStatus" property; when true, both edit handlers
        /// return at once and no serial is checked.
        /// </summary>
        private bool DuplicateSerials;
        /// <summary>
        /// Item code from the AuxValue of the related grid's current row; BtContinue_Click needs it
        /// to look up a prefix.
        /// </summary>
        private string CuItem;
        /// <summary>
        /// Reader opened in drop-down mode, kept so Tv_ValueChanged can run further lookups through
        /// it; stays null in the other modes.
        /// </summary>
        private TBReader LastReadDB;

        iGCol SrhCol;

        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoButton BtSave;
        private Dalratra.Controls.Ribbon.ObdavoButton BtClose;
        private XtrEnterDataGrid Tv;
        private iGCellStyle enterDataGrid1DefaultCellStyle;
        private iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private iGCellStyle enterDataGrid1RowTextColCellStyle;
        private XtrButton BtBuild;
        private XtrButton BtContinue;

        /// <summary>
        /// The Tv event handlers are attached after InitializeComponent because Tv is created
        /// there. IsUnq is queried first, so it is already known before any event can fire.
        /// </summary>
        public SerialsForm(int ForQuantity, int BillSide, string BillID, string Itm, string StorID, string InvGuide)
        {
            Cnt = 0;
            BSide = 0;
            Prcd = "";
            IsUnq = false;
            OtherItemsSerials = new System.Collections.Generic.List<SerialDetails>();
            BlID = "";
            StrID = "";
            InvoiceGuide = "";
            RtValue = new System.Collections.Generic.List<SerialDetails>();
            DuplicateSerials = false;
            CuItem = "";
            LastReadDB = null;
            SrhCol = null;
            StrID = StorID;
            BlID = BillID;
            Cnt = ForQuantity;
            BSide = BillSide;
            InvoiceGuide = InvGuide;
            IsUnq = (SpFun.GetNumber("SELECT ReturnBasedOnStores FROM AccSystemItems WHERE ItmCode='" + SqlText(Itm) + "'", DataAccessingType.OnTable) > 0);
            Prcd = Itm;
            InitializeComponent();
            this.Tv.BeforeCommitEdit += new EvteRio.Windows.iGridLib.iGBeforeCommitEditEventHandler(this.Tv_BeforeCommitEdit);
            this.Tv.BeforeCellValueChange += new CellEventHandler(this.Tv_BeforeCellValueChange);
            this.Tv.CellValueChanged += new CellEventHandler(this.Tv_CellValueChanged);
            // With no generate buttons, the grid grows by 35 pixels into the strip where the
            // buttons sat.
            if (BSide < 0)
            {
                BtContinue.Visible = BtBuild.Visible = false;
                this.Tv.Height += 35;
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, e.g. A'1 becomes A''1; null
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        private void Tv_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// Runs after a value is stored in the cell. Any rejection sets the cell back to null
        /// rather than cancelling the edit.
        /// </summary>
        private void Tv_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (DuplicateSerials == true)
                return;
            string NwValue = Tv.Cells[e.RowIndex, "Serial"].Value.CString().Trim();
            // The changed row is skipped and empty rows are ignored. Values are trimmed, so " X1 "
            // in one row matches "X1" in another.
            foreach (iGRow i in sender.Rows)
            {
                if (i.Index != e.RowIndex)
                {
                    if (!i.Cells["Serial"].Value.NoText())
                    {
                        if (i.Cells["Serial"].Value.CString().Trim() == NwValue)
                        {
                            SpFun.MsgBox("هذا السيريال مكرر");
                            Tv.Cells[e.RowIndex, "Serial"].Value = null;
                            return;
                        }
                    }
                }
            }
            if (IsUnq == true)
            {
                foreach (SerialDetails Sr in OtherItemsSerials)
                {
                    if (!NwValue.NoText())
                    {
                        if (Sr.Serial.Trim() == NwValue)
                        {
                            SpFun.MsgBox("هذا السيريال مكرر");
                            Tv.CurCell.Value = null;
                            return;
                        }
                    }
                }
                // Rejects a serial that already has a positive U value for this item. Rows of the
                // current invoice are excluded when InvoiceGuide is given, so serials the invoice
                // already owns can be entered again.
                if (BSide > 0)
                {
                    if ((!NwValue.NoText()) && (SpFun.GetNumber("SELECT U FROM Serial_Numbers WHERE ItmCode='" + SqlText(Prcd) + "'" + (InvoiceGuide.NoText() ? "" : " AND BillGuide<>'" + SqlText(InvoiceGuide) + "'") + " AND Serial=N'" + SqlText(NwValue) + "'", DataAccessingType.OnTable) > 0))
                    {
                        SpFun.MsgBox("رقم السيريال غير الساري");
                        Tv.Cells[e.RowIndex, e.ColIndex].Value = null;
                    }
                }
                else
                {
                    // Otherwise the serial must exist for this item in the store StrID; an empty
                    // value is let through unchecked.
                    if (!NwValue.NoText())
                    {
                        if (!(SpFun.GetNumber("SELECT U FROM Serial_Numbers WHERE ItmCode='" + SqlText(Prcd) + "' AND StoreCode='" + SqlText(StrID) + "' AND Serial=N'" + SqlText(NwValue) + "'", DataAccessingType.OnTable) > 0))
                        {

                            Dalratra.Classes.SpFun.MsgBox("رقم السيريال غير الساري في أمكنة التخزين");
                            Tv.Cells[e.RowIndex, e.ColIndex].Value = null;

                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the typed text is stored; a rejection cancels the edit, so the cell keeps
        /// its previous value. The steps follow the same order as Tv_CellValueChanged: grid rows,
        /// then OtherItemsSerials, then the database check chosen by the sign of BSide.
        /// </summary>
        private void Tv_BeforeCommitEdit(object sender, EvteRio.Windows.iGridLib.iGBeforeCommitEditEventArgs e)
        {
            if (DuplicateSerials == true)
                return;
            foreach (iGRow i in ((iGrid)sender).Rows)
            {
                if (!i.Cells["Serial"].Value.NoText())
                {
                    if (i.Cells["Serial"].Value.CString().Trim() == e.NewText.CString().Trim())
                    {
                        SpFun.MsgBox("هذا السيريال مكرر");
                        Tv.CancelEditCurCell();
                        return;
                    }
                }
            }

            if (IsUnq == true)
            {
                foreach (SerialDetails Sr in OtherItemsSerials)
                {
                    if (!e.NewText.NoText())
                    {
                        if (Sr.Serial.Trim() == e.NewText.Trim())
                        {
                            SpFun.MsgBox("هذا السيريال مكرر");
                            Tv.CancelEditCurCell();
                            return;
                        }
                    }
                }
                if (BSide > 0)
                {
                    if ((!e.NewText.NoText()) && (SpFun.GetNumber("SELECT U FROM Serial_Numbers WHERE ItmCode='" + SqlText(Prcd) + "' AND Serial=N'" + SqlText(e.NewText) + "'", DataAccessingType.OnTable) > 0))
                    {
                        SpFun.MsgBox("رقم السيريال غير الساري");
                        Tv.CancelEditCurCell();
                    }
                }
                else
                {
                    if (!e.NewText.NoText())
                    {
                        if (!(SpFun.GetNumber("SELECT U FROM Serial_Numbers WHERE ItmCode='" + SqlText(Prcd) + "' AND Serial=N'" + SqlText(e.NewText) + "'", DataAccessingType.OnTable) > 0))
                        {
                            Dalratra.Classes.SpFun.MsgBox("رقم السيريال غير الساري في أمكنة التخزين");
                            Tv.CancelEditCurCell();
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
            }
        }

        /// <summary>
        /// MaxRecords becomes the grid's row limit and the row count GenerateSerials fills. If
        /// OldList is not a List&lt;SerialDetails&gt;, RtValue stays the empty list from the
        /// constructor.
        /// </summary>
        public System.Collections.Generic.List<SerialDetails> ShowSerials(string Im, object OldList, int MaxRecords, XtrEnterDataGrid RelatedGrv, int CurRw)
        {
            CuItem = RelatedGrv.Cells[CurRw, "ItmCode"].AuxValue.CString();
            // DuplicateSerials changes only when the property holds a bool; otherwise it stays
            // false.
            this.Tv.MaxRowsCount = MaxRecords; object ObjDp = RelatedGrv.GetExtraProperties("AfectDpStatus"); if (ObjDp is bool) DuplicateSerials = (bool)ObjDp;
            if (OldList is System.Collections.Generic.List<SerialDetails>)
            {
                RtValue = (System.Collections.Generic.List<SerialDetails>)OldList;
            }
            ShowMeAsDialog();
            // Collects the serial lists stored in the Tag of every other related row with the same
            // trimmed item code; each such Tag is cast to List<SerialDetails>.
            if ((DuplicateSerials == false) && (IsUnq == true))
            {
                for (int i = 0; i < RelatedGrv.Rows.Count; i++)
                {
                    if ((CurRw != i) && (RelatedGrv.Cells[i, "ItmCode"].AuxValue.CString().Trim() == Prcd.Trim()))
                    {
                        if (!RelatedGrv.Rows[i].Tag.NoText())
                        {
                            System.Collections.Generic.List<SerialDetails> HC = (System.Collections.Generic.List<SerialDetails>)RelatedGrv.Rows[i].Tag;
                            foreach (SerialDetails S in HC)
                                OtherItemsSerials.Add(S);
                        }
                    }
                }
            }
            // Returns the same list object the form edited, whether or not Save was pressed.
            return RtValue;
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds RtValue in grid row order and drops rows whose Serial cell is empty, so the
        /// saved count can be lower than the number of rows.
        /// </summary>
        private void BtSave_Click(object sender, EventArgs e)
        {
            RtValue.Clear();

            for (int i = 0; i < Tv.Rows.Count; i++)
            {

                if (!Tv.Rows[i].Cells["Serial"].Value.NoText())
                {
                    RtValue.Add(new SerialDetails(Tv.Rows[i].Cells["Serial"].Value, Tv.Rows[i].Cells["ExpDate"].AuxValue, Tv.Rows[i].Cells["EtabDate"].AuxValue, Tv.Rows[i].Cells["Notes"].Value));
                }
            }

            this.Close();
        }

        /// <summary>
        /// In drop-down mode, lists each distinct non-empty serial of this item with ReturnID 0,
        /// limited to store StrID when one is given. The drop-down matches typed text anywhere
        /// within an entry.
        /// </summary>
        private void SerialsForm_FormLoaded(Object sender, EventArgs e)
        {
            if (BSide < 0)
            {
                TBReader R = LastReadDB = SpFun.GetTBReader("SELECT DISTINCT Serial FROM Serial_Numbers WHERE ReturnID=0 AND ItmCode='" + SqlText(Prcd) + "'" + (StrID.NoText() ? "" : " AND StoreCode='" + SqlText(StrID) + "'") + " ORDER BY Serial", DataAccessingType.OnTable);

                iGDropDownList A = new iGDropDownList();
                while (R.Read())
                {
                    if (!R[0].NoText())
                        A.Items.Add(R[0]);
                }
                A.MaxVisibleRowCount = 15;
                A.SearchAsType.MatchRule = EvteRio.Windows.iGridLib.iGMatchRule.Contains;
                Tv.Cols["Serial"].CellStyle.TypeFlags = EvteRio.Windows.iGridLib.iGCellTypeFlags.DropDown;
                Tv.Cols["Serial"].CellStyle.DropDownControl = A;
            }

            // Inserting each entry at position 0 while walking backwards keeps the list order: for
            // A, B, C the grid holds C, then B, C, then A, B, C.
            for (int i = RtValue.Count - 1; i > -1; i--)
            {
                iGRow Rw = Tv.Rows.Insert(0);
                Rw.Cells["Serial"].Value = RtValue[i].Serial;
                if (RtValue[i].ExpiryDate.HasValue)
                    Tv["ExpDate", Rw.Index] = RtValue[i].ExpiryDate.Value;
                if (RtValue[i].EstablishDate.HasValue)
                    Tv["EtabDate", Rw.Index] = RtValue[i].EstablishDate.Value;
                Rw.Cells["Notes"].Value = RtValue[i].Notes;
            }

            // Adding is switched off once the rows reach Cnt, e.g. Cnt 3 with three saved serials
            // leaves no new-row line. The value is set again after the refresh and focus change
            // that follow.
            Tv.AllowAddRows = Tv.Rows.Count < Cnt;
            Tv.RefreshGrid();
            if (Tv.Rows.Count > 0)
                Tv.CurCell = Tv.Cells[Tv.Rows.Count - 1, 1];
            Tv.AllowAddRows = Tv.Rows.Count < Cnt;
            Tv.Select();
        }

        /// <summary>
        /// F4 always saves. Enter saves only once adding is switched off, which happens when the
        /// row count has reached Cnt.
        /// </summary>
        private void Tv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
                BtSave_Click(sender, e);
            else if ((e.KeyCode == Keys.Return) && (!Tv.AllowAddRows))
                BtSave_Click(sender, e);
        }

        private void SerialsForm_Shown(object sender, EventArgs e)
        {
            BtSave.Text += " [F4]";
        }

        /// <summary>
        /// Runs on every cell change and re-applies the Cnt limit, so adding stops as soon as the
        /// last allowed row gets a value. A change in the Serial column in drop-down mode triggers
        /// a date lookup through LastReadDB.
        /// </summary>
        private void Tv_ValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {
            Tv.RefreshGrid();
            Tv.AllowAddRows = Tv.Rows.Count < Cnt;
            string CdSrh = (Tv.Cols[e.ColIndex].Key);
            if (CdSrh == "Serial")
            {
                if (BSide < 0)
                {
                    if (LastReadDB != null)
                    {
                        System.Data.DataTable I = LastReadDB.GetTable("SELECT ExpiryDate,EstablishDate FROM Serial_Numbers WHERE ItmCode='" + "' AND Serial=N'" + SqlText(SpFun.CString(Tv["Serial", e.RowIndex])) + "'");
                        if ((I != null) && (I.Rows.Count > 0))
                        {
                            Tv["ExpDate", e.RowIndex] = I.Rows[0]["ExpDate"];
                            Tv["EtabDate", e.RowIndex] = I.Rows[0]["EtabDate"];
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets the row count to MaxRowsCount and overwrites column 1 of every row. Row 0 gets Cd
        /// unchanged, and each later row advances the previous code with CopyAndNewValue. With
        /// IsUnq set, the code keeps advancing while RecordExists returns true. When IsUnq is
        /// false, txt stays null, but the &amp;&amp; short-circuit means RecordExists is never
        /// called.
        /// </summary>
        private void GenerateSerials(string Cd)
        {
            TBReader txt = null;
            if (IsUnq == true)
                txt = SpFun.GetTBReader("SELECT Serial FROM Srl_View WHERE ReturnID<>'" + SqlText(BlID) + "' AND Serial='", DataAccessingType.OnTable);
            this.Tv.Rows.Count = this.Tv.MaxRowsCount;
            for (int i = 0; i < Tv.MaxRowsCount; i++)
            {
                if (i > 0)
                    do
                    {
                        Cd = Cd.CopyAndNewValue();
                    } while ((IsUnq == true) && (txt.RecordExists("SELECT ExpiryDate,EstablishDate FROM Serial_Numbers WHERE ItmCode='" + "' AND Serial=N'" + SqlText(Cd) + "'")));
                // Both AuxValue and Value are set so the cell holds the code in both slots.
                this.Tv.Cells[i, 1].AuxValue = Cd;
                this.Tv.Cells[i, 1].Value = Cd;
            }
            Tv.RefreshGrid();
        }

        /// <summary>
        /// Asks for a starting code; when BoolValue is false the prompt was dismissed and nothing
        /// is generated.
        /// </summary>
        private void BtBuild_Click(object sender, EventArgs e)
        {
            StringAndBool S = SpFun.InpuBox("أدخل الرمز المبدئي");
            if (!S.BoolValue)
                return;
            GenerateSerials(S.StringValue);
        }

        private void SerialsForm_FormWillBeLoad(Object sender, EventArgs e)
        {
            this.PrepareGrid();
        }


        /// <summary>
        /// The keys Serial, ExpDate, EtabDate and Notes added here are the names every other method
        /// uses to reach cells.
        /// </summary>
        private void PrepareGrid()
        {
            SrhCol = Tv.AddTextColumn("Serial", "السيريال" , 200, true);
            Tv.AddDateColumn("ExpDate", "تاريخ الانتهاء", 75, false, DatabaseProperties.ShortDateFormat);
            Tv.AddDateColumn("EtabDate", "تاريخ التصنيع", 75, false, DatabaseProperties.ShortDateFormat);
            Tv.AddTextColumn("Notes");
        }

        /// <summary>
        /// Needs CuItem. Reads Sfix from the I_Uom row whose FromUom equals its CdUom for that
        /// item, passes it through DatabaseValues.NewCode and generates from the result.
        /// </summary>
        private void BtContinue_Click(object sender, EventArgs e)
        {
            if (CuItem.NoText()) return;
            string Cd = SpFun.GetString("SELECT Sfix FROM I_Uom WHERE Code='" + SqlText(CuItem) + "' AND FromUom=CdUom AND Code='" + SqlText(CuItem) + "'", DataAccessingType.OnTable);
            GenerateSerials(DatabaseValues.NewCode(Cd));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BtClose is the form's CancelButton, so Esc closes without saving. Tv_ValueChanged is
        /// attached here, earlier than the handlers the constructor attaches to the same
        /// CellValueChanged event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialsForm));
            this.BtSave = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtClose = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.Tv = new XtrEnterDataGrid();
            this.enterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            this.enterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.enterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            this.BtBuild = new XtrButton();
            this.BtContinue = new XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtSave
            // 
            this.BtSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtSave.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSave.Id = "SerialsForm.BtSave";
            this.BtSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSave.Location = new System.Drawing.Point(208, 318);
            this.BtSave.MyCommand = "";
            this.BtSave.Name = "BtSave";
            this.BtSave.Size = new System.Drawing.Size(125, 30);
            this.BtSave.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("NormalSize", ((System.Drawing.Image)(resources.GetObject("BtSave.SmallImages"))))});
            this.BtSave.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSave.TabIndex = 4;
            this.BtSave.Text = "حفظ";
            this.BtSave.Word = "حفظ";
            this.BtSave.Click += new System.EventHandler(this.BtSave_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtClose.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtClose.DialogResult = DialogResult.Cancel;
            this.BtClose.Id = "SerialsForm.BtClose";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(76, 318);
            this.BtClose.MyCommand = "";
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(125, 30);
            this.BtClose.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("NormalSize", ((System.Drawing.Image)(resources.GetObject("BtClose.SmallImages"))))});
            this.BtClose.StartLocation = new System.Drawing.Point(0, 0);
            this.BtClose.TabIndex = 3;
            this.BtClose.Text = "إغلاق";
            this.BtClose.Word = "إغلاق";
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
            this.Tv.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = false;
            this.Tv.Location = new System.Drawing.Point(7, 7);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(328, 269);
            this.Tv.SortByLevels = true;
            this.Tv.TabIndex = 5;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.KeyDown += new KeyEventHandler(this.Tv_KeyDown);
            this.Tv.CellValueChanged += new CellEventHandler(this.Tv_ValueChanged);
            // 
            // BtBuild
            // 
            this.BtBuild.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.BtBuild.Id = "SerialsForm.BtBuild";
            this.BtBuild.Location = new System.Drawing.Point(22, 282);
            this.BtBuild.MyCommand = FormCommand.None;
            this.BtBuild.Name = "BtBuild";
            this.BtBuild.Size = new System.Drawing.Size(122, 29);
            this.BtBuild.TabIndex = 6;
            this.BtBuild.Text = "توليد";
            this.BtBuild.Word = "توليد";
            this.BtBuild.Click += new System.EventHandler(this.BtBuild_Click);
            // 
            // BtContinue
            // 
            this.BtContinue.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.BtContinue.Id = "SerialsForm.BtContinue";
            this.BtContinue.Location = new System.Drawing.Point(153, 282);
            this.BtContinue.MyCommand = FormCommand.None;
            this.BtContinue.Name = "BtContinue";
            this.BtContinue.Size = new System.Drawing.Size(180, 29);
            this.BtContinue.TabIndex = 6;
            this.BtContinue.Text = "متابعة التسلسل";
            this.BtContinue.Word = "متابعة التسلسل";
            this.BtContinue.Click += new System.EventHandler(this.BtContinue_Click);
            // 
            // SerialsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtClose;
            this.ClientSize = new System.Drawing.Size(342, 357);
            this.Controls.Add(this.BtBuild);
            this.Controls.Add(this.BtContinue);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.BtClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "SerialsForm";
            this.Text = "السيريالات";
            this.Word = "السيريالات";
            this.FormWillBeLoad += new System.EventHandler(this.SerialsForm_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.SerialsForm_Shown);
            this.FormLoaded += new System.EventHandler(this.SerialsForm_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
