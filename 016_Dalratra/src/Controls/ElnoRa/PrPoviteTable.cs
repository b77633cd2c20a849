/*
 * Builds a pivot table from the rows of a source grid (Rv) into a report grid (Tv), with a
 * settings panel on the right for choosing the grouping column, the row fields, the value column,
 * the aggregate kinds (Sum, Count, Max, Min) and options. ReloadData reads those choices, saves
 * them per form, rebuilds the table with StartReport and can append a totals row and column with
 * LoadTotals. StartReport keeps two key lists, LstFw for columns and LstRw for rows, whose
 * positions match Tv's column and row indexes, so a key's index is also its grid index. Saved
 * choices are restored by LoadConsts at the end of LocalPrepare.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Controls.ElnoRa
{
    public class PrPoviteTable : SplitContainer
    {
        private Form mFrm;
        /// <summary>
        /// Looks the form up on first use and caches it; while the control is not yet on a form
        /// this returns null and tries again on the next call.
        /// </summary>
        public Form MyForm
        {
            get
            {
                if (mFrm == null)
                    mFrm = this.FindForm();
                return mFrm;
            }
        }
        ObdavoLabel LblCols = null, LblRow = null, LblVal = null, LblVTp = null, LblOpt = null;
        XtrDataCombo CmbCol = null, CmbVal = null;
        StyledCheckBoxes ChkRow = null, CmbVTp = null, ChkOpt = null;
        xGrid Tv = null;
        public ObdavoReportGrid ReportGrd;
        xGrid Rv = null;
        Control MainCr = null;
        //------------------------------------------
        Timer nTmr = null;
        /// <summary>
        /// Single pending command for the timer; a second RunCommand before the tick replaces the
        /// first.
        /// </summary>
        int cuCmd = 0;
        /// <summary>
        /// TFw is the grouping column key (empty means no grouping), TVu the value column key, both
        /// read from the combos in ReloadData.
        /// </summary>
        string TFw = "", TVu = "";
        /// <summary>
        /// Aggregate codes taken from the checked value types: 1 Sum, 2 Count, 3 Max, 4 Min.
        /// </summary>
        List<int> VuTp;
        /// <summary>
        /// LstFw holds Tv column keys in Tv column order, LstRw holds row keys in Tv row order, so
        /// IndexOf gives the grid index.
        /// </summary>
        List<string> LstRw, LstFw;
        string MainColText = "";
        string Trm_1 = "";
        string Trm_2 = "";
        string Trm_3 = "";
        string Trm_4 = "";
        bool UseCostomName = false;
        List<string> RwFields;
        //=========================================
        public PrPoviteTable(xGrid _rv, Control _mainCr)
        {
            // Size is copied from the host before InitializeComponent so that SplitterDistance =
            // Width - 300 leaves about 300 pixels for the settings panel.
            MainCr = _mainCr;
            Rv = _rv;
            MainCr.Controls.Add(this);
            Size = MainCr.Size;
            Dock = DockStyle.Fill;
            Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            InitializeComponent();
            LocalPrepare();
        }

        /// <summary>
        /// Returns at once before the program is loaded, leaving every control null; LocalPrepare
        /// makes the same check. Each label is placed below the previous control, so moving one
        /// shifts all below it. The Name of each combo and check box list is the key used when
        /// settings are saved and restored.
        /// </summary>
        private void InitializeComponent()
        {
            if (!ProgramProperties.ProgramLoaded)
                return;
            BackColor = Color.White;
            RightToLeft = MainCr.RightToLeft;
            SplitterDistance = Width - 300;
            FixedPanel = FixedPanel.Panel2;
            BackColor = ProgramProperties.StyleFormColor;
            ReportGrd = new ObdavoReportGrid();
            Tv = ReportGrd.Details;
            Panel1.Controls.Add(Tv);
            ReportGrd.Dock = DockStyle.Fill;
            // add controls
            LblCols = new ObdavoLabel();
            LblCols.Text = ProgramLanguage.Term("Columns");
            Panel2.Controls.Add(LblCols);
            LblCols.Size = new Size(290, 19);
            LblCols.Location = new Point(5, 5);
            LblCols.TextAlignment = ContentAlignment.MiddleLeft;
            CmbCol = new XtrDataCombo();
            CmbCol.Name = "CmbCol";
            Panel2.Controls.Add(CmbCol);
            CmbCol.Size = new Size(LblCols.Width - 30, LblCols.Height);
            CmbCol.Location = new Point(20, 25);
            CmbCol.RightToLeft = RightToLeft.No;
            CmbCol.Editable = false;
            //-----------------------------
            LblRow = new ObdavoLabel();
            LblRow.Text = ProgramLanguage.Term("Rows");
            Panel2.Controls.Add(LblRow);
            LblRow.Size = LblCols.Size;
            LblRow.Location = new Point(LblCols.Left, CmbCol.Top + 30);
            LblRow.TextAlignment = ContentAlignment.MiddleLeft;
            ChkRow = new StyledCheckBoxes();
            ChkRow.Name = "ChkRow";
            Panel2.Controls.Add(ChkRow);
            ChkRow.Size = new Size(CmbCol.Width, 120);
            ChkRow.Location = new Point(CmbCol.Left, LblRow.Top + 25);
            ChkRow.Columns[0].Width = ChkRow.Width - 40;
            //-----------------------------
            LblVal = new ObdavoLabel();
            LblVal.Text = ProgramLanguage.Term("Values");
            Panel2.Controls.Add(LblVal);
            LblVal.Size = LblRow.Size;
            LblVal.Location = new Point(LblCols.Left, ChkRow.Top + ChkRow.Height + 10);
            LblVal.TextAlignment = ContentAlignment.MiddleLeft;
            CmbVal = new XtrDataCombo();
            CmbVal.Name = "CmbVal";
            Panel2.Controls.Add(CmbVal);
            CmbVal.Size = CmbCol.Size;
            CmbVal.Location = new Point(ChkRow.Left, LblVal.Top + 25);
            CmbVal.Editable = false;
            //-----------------------------
            LblVTp = new ObdavoLabel();
            LblVTp.Text = ProgramLanguage.Term("ValueTypes");
            Panel2.Controls.Add(LblVTp);
            LblVTp.Size = LblRow.Size;
            LblVTp.Location = new Point(LblCols.Left, CmbVal.Top + 30);
            LblVTp.TextAlignment = ContentAlignment.MiddleLeft;
            CmbVTp = new StyledCheckBoxes();
            CmbVTp.Name = "CmbVTp";
            Panel2.Controls.Add(CmbVTp);
            CmbVTp.Size = new Size(CmbCol.Width, 100);
            CmbVTp.Location = new Point(ChkRow.Left, LblVTp.Top + 25);
            //-----------------------------
            LblOpt = new ObdavoLabel();
            LblOpt.Text = ProgramLanguage.Term("Options");
            Panel2.Controls.Add(LblOpt);
            LblOpt.Size = LblRow.Size;
            LblOpt.Location = new Point(LblCols.Left, CmbVTp.Top + CmbVTp.Height + 10);
            LblOpt.TextAlignment = ContentAlignment.MiddleLeft;
            ChkOpt = new StyledCheckBoxes();
            ChkOpt.Name = "ChkOpt";
            Panel2.Controls.Add(ChkOpt);
            ChkOpt.Size = new Size(CmbCol.Width, 80);
            ChkOpt.Location = new Point(ChkRow.Left, LblOpt.Top + 25);
            //-----------------------------
            CmbCol.LabelAreaWidthTemplate = CmbVal.LabelAreaWidthTemplate;
            CmbCol.ValueType = CmbVal.ValueType = XtrComboValueType.Key;
            Tv.PrepareMe();
            AddValueTypes();
            if (RightToLeft == RightToLeft.Yes)
                RunCommand(1);
            Trm_1 = ProgramLanguage.Term("Sum");
            Trm_2 = ProgramLanguage.Term("Count");
            Trm_3 = ProgramLanguage.Term("Max");
            Trm_4 = ProgramLanguage.Term("Min");
            ChkOpt.AddChoice("ShowTotals", "ShowTotals", true);
        }

        /// <summary>
        /// True when a checked entry in the options list has a Name equal to opName by
        /// IsEqualString, for example this["ShowTotals"].
        /// </summary>
        public bool this[string opName]
        {
            get
            {
                foreach (ListViewItem it in ChkOpt.CheckedItems)
                    if (it.Name.IsEqualString(opName))
                        return true;
                return false;
            }
        }
        /// <summary>
        /// Fills the pickers from the visible columns of Rv. CmbCol starts with a "-" entry with a
        /// null key, so index 0 means no grouping and the whole table gets one column titled
        /// MainCol. Only the first visible column is checked as a row field. Saved settings are
        /// applied last, so they override these defaults.
        /// </summary>
        public void LocalPrepare()
        {
            if (!ProgramProperties.ProgramLoaded)
                return;
            CmbCol.Items.Clear();
            ChkRow.Items.Clear();
            CmbVal.Items.Clear();
            CmbCol.AddItem(null, "-");
            MainColText = ProgramLanguage.Term("MainCol");
            foreach (iGCol cl in Rv.Cols)
            {
                if (cl.Visible)
                {
                    foreach (XtrDataCombo _cmb in new XtrDataCombo[] { CmbCol, CmbVal })
                        _cmb.AddItem(cl.Key, cl.Text.CString(), null);
                    ChkRow.AddChoice(cl.Key, ChkRow.Items.Count < 1, cl.Text.CString());
                }
            }
            if (CmbCol.Items.Count > 0)
            {
                CmbCol.SelectedIndex = 0;
                CmbVal.SelectedIndex = 0;
            }
            Refresh();
            LoadConsts();
        }

        /// <summary>
        /// Defers a command by 200 ms through one shared timer created on first use.
        /// </summary>
        private void RunCommand(int CmdID)
        {
            if (nTmr == null)
            {
                nTmr = new Timer();
                nTmr.Interval = 200;
                nTmr.Tick += new EventHandler(NTmr_Tick);
            }
            cuCmd = CmdID;
            nTmr.Start();
        }
        /// <summary>
        /// Adds the four aggregate choices named "VTp_1" to "VTp_4" once; only Sum starts checked.
        /// </summary>
        private void AddValueTypes()
        {
            if (CmbVTp.Items.Count > 0)
                return;
            foreach (StringAndInt it in new StringAndInt[]
            { new StringAndInt("Sum",1), new StringAndInt("Count",2), new StringAndInt("Max",3), new StringAndInt("Min",4) })
                CmbVTp.AddChoice("VTp_" + it.Value.CString(), it.Txt, CmbVTp.Items.Count < 1);
        }
        private void NTmr_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each RunCommand fire a single tick.
            nTmr.Stop();
            switch (cuCmd)
            {
                case 1:
                    foreach (XtrDataCombo _cmb in new XtrDataCombo[] { CmbCol, CmbVal })
                    {
                        _cmb.RightToLeft = RightToLeft.No;
                        _cmb.Refresh();
                        _cmb.SelectedIndexChanged += new EventHandler(Cm_SelectedIndexChanged);
                    }
                    // Command 1 chains into command 2, which adds the aggregate choices only if
                    // they are not already there. Both run only when RightToLeft is Yes.
                    RunCommand(2);
                    break;
                case 2:
                    AddValueTypes();
                    break;
            }
        }

        private void Cm_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void ClearGrid()
        {
            Tv.Rows.Clear();
            Tv.Cols.Clear();
        }
        private void ShowError(Control Cr)
        {
            if (MyForm is FinalReport)
            {
                ((FinalReport)MyForm).ShowError(Cr);
            }
        }
        /// <summary>
        /// Aggregate codes are parsed from the part after the underscore, so "VTp_3" gives 3. When
        /// the grouping and value columns are the same, both combos are flagged and nothing is
        /// saved or rebuilt.
        /// </summary>
        public void ReloadData()
        {
            bool ok = true;
            TFw = CmbCol.Value;
            TVu = CmbVal.Value;
            if (VuTp == null)
                VuTp = new List<int>();
            else VuTp.Clear();
            foreach (ListViewItem it in CmbVTp.CheckedItems)
                VuTp.Add(it.Name.Split('_')[1].CInt());
            if (TFw == TVu)
            {
                ok = false;
                ShowError(CmbCol);
                ShowError(CmbVal);
            }
            if (!ok)
                return;
            SaveConsts();
            StartReport();
            if (this["ShowTotals"])
                LoadTotals();
        }
        /// <summary>
        /// Restores the choices saved by SaveConsts from the XML stored under the form name plus
        /// "_PrPoviteTable"; each item's Name is matched to a child control by FindControl, and
        /// names that match no combo or check box list are ignored.
        /// </summary>
        private void LoadConsts()
        {
            string v = DatabaseProperties.GeneralProperties.GetText(MyForm.Name + "_PrPoviteTable");
            if (v.NoText())
                return;
            ObjectsTree ot = v.ObjectsTreeFromXMLString();
            if (ot.Items == null)
                return;
            foreach (ObjectsTree _it in ot.Items)
            {
                Control Itf = _it.Name.FindControl(this);
                if (Itf is XtrDataCombo)
                    ((XtrDataCombo)Itf).SetValue(_it.Value);
                else
                    if (Itf is StyledCheckBoxes)
                {
                    StyledCheckBoxes Its = (StyledCheckBoxes)Itf;
                    // Check box lists are switched to string values so the saved text can be
                    // assigned, as SaveConsts does before reading.
                    if (Its.ValueType != IValueType.String)
                        Its.ValueType = IValueType.String;
                    Its.Value = _it.Value.CString();
                }
            }
        }
        private void SaveConsts()
        {
            ObjectsTree ot = new ObjectsTree();
            foreach (XtrDataCombo _cmb in new XtrDataCombo[] { CmbCol, CmbVal })
            {
                ObjectsTree _TN = new ObjectsTree();
                _TN.Name = _cmb.Name;
                _TN.Value = _cmb.Value;
                ot.AddItem(_TN);
            }
            foreach (StyledCheckBoxes _chk in new StyledCheckBoxes[] { ChkRow, CmbVTp, ChkOpt })
            {
                if (_chk.ValueType != IValueType.String)
                    _chk.ValueType = IValueType.String;
                ObjectsTree _TN = new ObjectsTree();
                _TN.Name = _chk.Name;
                _TN.Value = _chk.Value;
                ot.AddItem(_TN);
            }
            DatabaseProperties.GeneralProperties.SetText(MyForm.Name + "_PrPoviteTable",
                SpFun.ObjectsTreeToXMLString("Root", ot));
        }

        /// <summary>
        /// Finds or creates the Tv column for one grouping value and aggregate kind. The key is
        /// lower case, so "North" and "north" share a column: "North" with Sum gives key
        /// "north_vTpe_1". When more than one kind is checked the header shows the kind, as
        /// "North&lt;Sum&gt;". New columns take the number format of the value column.
        /// </summary>
        private int GetColIndex(string ov, int vtp)
        {
            string _k = ov.ToLowerInvariant() + "_vTpe_" + vtp.ToString();
            int _i = LstFw.IndexOf(_k);
            if (_i < 0)
            {
                LstFw.Add(_k);
                Tv.Cols.Add(_k, ov + (UseCostomName ? "<" + GetVTypeText(vtp) + ">" : "")).CellStyle.FormatString = Rv.Cols[TVu].CellStyle.FormatString;
                return LstFw.Count - 1;
            }
            else
                return _i;
        }

        /// <summary>
        /// Any code other than 2, 3 or 4 reads as Sum.
        /// </summary>
        private string GetVTypeText(int vtp)
        {
            switch (vtp)
            {
                case 4:
                    return Trm_4;
                case 3:
                    return Trm_3;
                case 2:
                    return Trm_2;
                default:
                    return Trm_1;
            }
        }

        /// <summary>
        /// Row key is the text of every row field followed by "_cb_", in lower case: fields with
        /// texts "Paris" and "2020" give "paris_cb_2020_cb_". A new key adds a Tv row and copies
        /// the row field values into its "RwVal_" columns.
        /// </summary>
        private int GetRowIndex(int pRw)
        {
            string _k = "";
            foreach (string v in RwFields)
                _k += Rv.Cells[pRw, v].Text + "_cb_";
            string Key = _k.ToLowerInvariant();
            int _i = LstRw.IndexOf(Key);
            if (_i < 0)
            {
                LstRw.Add(Key);
                _i = Tv.Rows.Add().Index;
                Tv.Rows[_i].Sortable = true;
                foreach (string v in RwFields)
                    Tv.Cells[_i, "RwVal_" + v].Value = Rv.Cells[pRw, v].Value;
                return LstRw.Count - 1;
            }
            else
                return _i;
        }

        /// <summary>
        /// Row field columns go first in both LstFw and Tv, so value columns created later by
        /// GetColIndex get the next indexes. For each cell of the value column and each chosen
        /// aggregate, the source row is mapped to a column and a row, and the running value in that
        /// Tv cell is combined with the source cell value through GetCellValue.
        /// </summary>
        private void StartReport()
        {
            ClearGrid();
            if (LstFw == null)
                LstFw = new List<string>();
            else
                LstFw.Clear();
            if (RwFields == null)
                RwFields = new List<string>();
            else
                RwFields.Clear();
            foreach (ListViewItem it in ChkRow.CheckedItems)
            {
                RwFields.Add(it.Name);
                LstFw.Add("RwVal_" + it.Name);
                iGCol _cl = Tv.Cols.Add("RwVal_" + it.Name, it.Text);
                _cl.CellStyle.BackColor = Color.LightGray;
                if (Rv.Cols.KeyExists(it.Name))
                    _cl.CellStyle.FormatString = Rv.Cols[it.Name].CellStyle.FormatString;
            }
            // Keeps the first column in place while scrolling sideways.
            Tv.FrozenArea.ColCount = 1;
            if (LstRw == null)
                LstRw = new List<string>();
            else
                LstRw.Clear();
            // Resets the flag GetCellValue clears after its first Max or Min step in this report.
            vSet = true;
            int ColIndx = 0, RwIndx = 0;
            UseCostomName = VuTp.Count > 1;
            foreach (iGCell mcl in Rv.Cols[TVu].Cells)
            {
                foreach (int vTp in VuTp)
                {
                    if (string.IsNullOrEmpty(TFw))
                    {
                        ColIndx = GetColIndex(MainColText, vTp);
                    }
                    else
                        ColIndx = GetColIndex(Rv.Cells[mcl.RowIndex, TFw].Text, vTp);
                    RwIndx = GetRowIndex(mcl.RowIndex);
                    Tv.Cells[RwIndx, ColIndx].Value =
                        GetCellValue(Tv.Cells[RwIndx, ColIndx].Value,
                        mcl.Value.IsNull(mcl.AuxValue), vTp);
                }
            }
        }
        /// <summary>
        /// True from the start of StartReport until the first Max or Min step; while true, Max
        /// takes any non-null new value without comparing.
        /// </summary>
        bool vSet = true;
        /// <summary>
        /// Combines the running cell value Pw with a new source value Tw for aggregate vTp. Sum
        /// adds their numbers, so Pw 5 and Tw 3 give 8; Count adds one to Pw, so a null Pw and any
        /// non-null Tw give 1. Max and Min keep the larger or smaller value by CNumber and keep Pw
        /// when Tw is null. When both are null every kind returns null.
        /// </summary>
        private object GetCellValue(object Pw, object Tw, int vTp)
        {
            object vle = null;
            switch (vTp)
            {
                case 1:
                    if (Pw != null || Tw != null)
                    {
                        vle = Pw.CNumber() + Tw.CNumber();
                    }
                    break;
                case 2:
                    if (Pw != null || Tw != null)
                    {
                        vle = Pw.CInt() + 1;
                    }
                    break;
                case 3:
                    if (Pw != null || Tw != null)
                    {
                        if (Tw != null && (vSet || Pw == null || Pw.CNumber() < Tw.CNumber()))
                            vle = Tw;
                        else
                            vle = Pw;
                        vSet = false;
                    }
                    break;
                case 4:
                    if (Pw != null || Tw != null)
                    {
                        if (Tw != null && (Pw == null || Pw.CNumber() > Tw.CNumber()))
                            vle = Tw;
                        else
                            vle = Pw;
                        vSet = false;
                    }
                    break;
            }
            return vle;
        }
        /// <summary>
        /// Appends a totals row whose label goes in column 0. For each aggregate kind it sums every
        /// column whose key ends in that kind's suffix over the rows above, putting the results in
        /// the new row, then adds a "Total_vTpe_N" column holding each row's sum across those
        /// columns. Row field columns start with "RwVal_" and carry no such suffix, so they are
        /// skipped. The loops stop before LastRow, so the new row is never counted in its own sums.
        /// </summary>
        private void LoadTotals()
        {
            List<string> lst = new List<string>();
            string frm = "";
            string TotalTxt = ProgramLanguage.Term("Total");
            int LastRow = Tv.Rows.Add().Index;
            Tv.Cells[LastRow, 0].Value = TotalTxt;
            foreach (iGCell cl in Tv.Rows[LastRow].Cells)
                cl.BackColor = Color.LightGray;
            foreach (int vTP in VuTp)
            {
                frm = "";
                lst.Clear();
                string Keyv = "_vTpe_" + vTP.ToString();
                double Vl = 0;
                double _v = 0;
                lst.Clear();
                foreach (string v in LstFw)
                {
                    _v = 0;
                    if (v.EndsWith(Keyv))
                    {
                        // The first matching column's number format is applied to the new total
                        // column.
                        if (frm == "")
                            frm = Tv.Cols[v].CellStyle.FormatString;
                        lst.Add(v);
                        for (int i = 0; i < LastRow; i++)
                        {
                            _v += Tv.Cells[i, v].Value.CNumber();
                        }
                        Tv.Cells[LastRow, v].Value = _v;
                    }
                }
                iGCol vCol = Tv.Cols.Add("Total" + Keyv.ToString(), TotalTxt + (UseCostomName ? "<" + GetVTypeText(vTP) + ">" : ""));
                for (int i = 0; i < LastRow; i++)
                {
                    Vl = 0;
                    foreach (string v in LstFw)
                    {
                        if (v.EndsWith(Keyv))
                        {
                            Vl += Tv.Cells[i, v].Value.CNumber();
                        }
                    }
                    Tv.Cells[i, "Total" + Keyv.ToString()].Value = Vl;
                }
                vCol.CellStyle.BackColor = Color.LightGray;
                vCol.CellStyle.FormatString = frm;
            }
        }
    }
}
