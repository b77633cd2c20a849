/*
 * Builds the export dialog that copies chosen company data into one file. On load, LocalPrepare
 * fills the TvOptions list of data groups and two grids, one row per bill type and one per bond
 * type, with each type's lowest and highest number. Accept runs StartExport, which asks for a file
 * name and hands ExportedData's DataSet to SpFun.ExportThisToXML. ExportedData calls the TBLnnn
 * builders in a fixed order. A builder reads a whole table when its option is ticked; otherwise it
 * narrows rows with a WHERE clause that GridCondition builds from the grids, the number ranges or
 * the date range. CheckRelatedValues and CheckTreeTable then add rows that the exported rows point
 * to.
 */
namespace Dalratra.Forms.Tools.RelatedForms
{
    using System;
    using System.Windows.Forms;

    using Dalratra.Classes;
    using Dalratra.Controls;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.Explorer;
    using Dalratra.Controls.XtraControls.XtrRibbon;

    using System.Data;
    using EvteRio.Windows.iGridLib;
    using Dalratra.Controls.VSControls;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.Ribbon;

    /// <summary>
    /// Clase de control de  FrmExportData
    /// </summary>
    public class FrmExportData : XtrForm
    {
        #region Campos
        /// <summary>
        /// Recordings table last read by TBL015; each TBL015 call first sets it back to null.
        /// </summary>
        private System.Data.DataTable _tbl015;
        /// <summary>
        /// Agents table cached by TBL016. Once it holds a table, TBL016 returns it without
        /// querying, so TBL004 and ExportedData get the same object for the life of the form. A
        /// null result is queried again on the next call.
        /// </summary>
        private System.Data.DataTable? _tbl016;

        /// <summary>
        /// Designer container released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdDetailed;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdDailyTotals;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdTotals;
        /// <summary>
        /// Keyed checkbox list. LocalPrepare adds each choice under a key, and the builders read
        /// TvOptions[key].Checked, so a key must match exactly in both places.
        /// </summary>
        private Dalratra.Controls.Explorer.StyledCheckBoxes TvOptions;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        /// <summary>
        /// One row per bill type, keyed by the type ID. The code uses column 1 as the selection
        /// tick, column 2 as the name, and columns 3 and 4 as the from and to numbers.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvBills;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox Grp1;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdNumber;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton RdDate;
        private Dalratra.Controls.Ribbon.ObdavoLabel Lpl1;
        private Dalratra.Controls.Ribbon.ObdavoLabel Lpl2;
        /// <summary>
        /// One row per bond type, with the same column layout and keys as TvBills.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvBonds;
        /// <summary>
        /// Panel 1 holds the bills grid and panel 2 the bonds grid; SetVisibilities collapses the
        /// panel whose export checkbox is unticked.
        /// </summary>
        private Dalratra.Controls.VSControls.ObdavoSplitContainer Sp;
        /// <summary>
        /// Holds FDate and TDate; RdDate_CheckedChanged shows it only while date mode is selected.
        /// </summary>
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrDate;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        /// <summary>
        /// Upper date bound read through DateValue; GridCondition and AddToCndt add the bound only
        /// when the value is greater than zero.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDateControl TDate;
        /// <summary>
        /// Lower date bound; like TDate, a DateValue of zero or less leaves that side of the range
        /// open.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDateControl FDate;
        /// <summary>
        /// Gates every bill-based builder; it also decides which panel of Sp is visible.
        /// </summary>
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkExportBills;
        /// <summary>
        /// Gates the bond-based builders such as TBL009, TBL010, TBL011, TBL012 and TBL038.
        /// </summary>
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkExportBonds;
        private System.Windows.Forms.PictureBox Img;
        #endregion

        #region Propiedades

        #endregion

        #region Constructor
        /// <summary>
        /// Clase constructora de FrmExportData
        /// </summary>
        public FrmExportData()
        {
            // Both table fields start empty, so the first TBL016 call always queries the database.
            _tbl015 = null;
            _tbl016 = null;
            this.components = null;

            // Creates every control. It must run before the two lines below, which set images on
            // buttons that exist only after this call.
            this.InitializeComponent();
            this.BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            this.BtAccept.DefaultSmallImage = ProgramResource.BtSave2;
        }
        /// <summary>
        /// Adds the same four columns in the same order to a grid, so both grids share the indices
        /// GridCondition reads. The hidden "Hide" boolean column becomes visible in date mode, and
        /// Df and Df1 hold the from and to numbers used in number mode. VTp is the caption of the
        /// name column.
        /// </summary>
        private void PrepareGrid(XtrEnterDataGrid Grd, string VTp)
        {
            Grd.AddBoolean("Hide", "Hide").Visible = false;
            Grd.AddTextColumn("مبرمجلڈي", VTp, 150, true).CellStyle.ReadOnly = iGBool.NotSet;
            Grd.AddNumber("Df", "بن من", false, 75, "", "");
            Grd.AddNumber("Df1", "بن الى", false, 75, "", "");
        }
        /// <summary>
        /// Runs once from the FormLoaded handler. It adds the options, builds the grid columns,
        /// then adds one row per visible bill type and bond type, with each row's full number range
        /// filled in. The selection starts as "everything".
        /// </summary>
        private void LocalPrepare()
        {
            TvOptions.AddChoice("Currencies", "العملات", true);
            TvOptions.AddChoice("Bills", "الفواتير", true);
            TvOptions.AddChoice("Companies", "الجهات المالية", true);
            TvOptions.AddChoice("BillOfEntries", "البيانات الجمركية", true);
            TvOptions.AddChoice("Agents", "بيانات المندوبين", true);
            TvOptions.AddChoice("Groups", "مجموعات البنوف", true);
            TvOptions.AddChoice("Items", "المواد", true);
            TvOptions.AddChoice("Stors", "المخازن", true);
            TvOptions.AddChoice("CostCenters", "مراكز الكلفة", true);
            TvOptions.AddChoice("Branches", "الفروع", true);
            TvOptions.AddChoice("Projects", "المشاريع", true);
            // This is the only choice added unticked, so TBL033, TBL034, TBL035 and TBL094 return
            // null unless the user ticks it.
            TvOptions.AddChoice("ERPSettings", "إعدادات النظام", false);
            TvOptions.AddChoice("ExportingSettings", "إعدادات التصدير", true);
            TvOptions.AddChoice("CheckBooks", "دفاتر الصكوك", true);
            TvOptions.AddChoice("Languages", "اللغات", true);
            TvOptions.AddChoice("Images", "الصور", true);
            TvOptions.AddChoice("RestPrintingSettings", "إعدادات الطباعة", true);
            // Column captions come from Translator.Term, so they follow the program language.
            this.PrepareGrid(TvBills, Translator.Term("FrmDates"));
            this.PrepareGrid(TvBonds, Translator.Term("لقيود"));
            
            // Reader over the bill types the current user may view.
            Classes.TBReader d1 = DatabaseValues.UserBills(PermissionsCommand.Show);
            string TmpSt = "";
            while (d1.Read())
            {
                // The ID is upper-cased before it is compared with the Statics type constants; the
                // row key below keeps the original text.
                string BTypeSt = d1["ID"].ToString().ToUpper();
                // A CommandBill row shows the translated "Predefined" caption instead of its
                // stored name. CompinedBill is left out of the bills grid, and is handled in the
                // bonds grid instead.
                if (BTypeSt == Statics.CommandBill)
                    TmpSt = Translator.Term("Predefined");
                else if (BTypeSt == Statics.CompinedBill)
                    continue;
                else
                    TmpSt = "";
                iGRow r = TvBills.Rows.Add();
                // GridCondition writes this key straight into the SQL as the type value, so it
                // must hold a numeric ID.
                r.Key = d1["ID"].ToString();
                if (TmpSt.Length > 0)
                    r.Cells[2].Value = TmpSt;
                else
                {
                    // In the second language, Name1 is preferred and Name is the fallback when
                    // Name1 is empty; otherwise the order is reversed.
                    if (ProgramLanguage.IsSecondLang)
                        r.Cells[2].Value = SpFun.NoText(d1["Name1"]) ? SpFun.CString(d1["Name"]) : SpFun.CString(d1["Name1"]);
                    else
                        r.Cells[2].Value = SpFun.NoText(d1["Name"]) ? SpFun.CString(d1["Name1"]) : SpFun.CString(d1["Name"]);
                }
                // Every row starts ticked, so date mode selects all types by default.
                r.Cells[1].Value = 1;

                // Lowest bill number stored for this type, placed in the from column. A type whose
                // bills run from 3 to 57 gets 3 here and 57 from the DESC query below, so the
                // default range covers all of its bills.
                TvBills[3, r.Index] = SpFun.GetNumber("Select TOP 1 BILLNUMBER From BILLMAIN2 Where BTYPE = " +
                    r.Key.ToString() + " ORDER BY BILLNUMBER");
                TvBills[4, r.Index] = SpFun.GetNumber("Select TOP 1 BILLNUMBER From BILLMAIN2 Where BTYPE = " +
                    r.Key.ToString() + " ORDER BY BILLNUMBER DESC");
            }


            // The same reader variable is reused for the bond types the user can see.
            d1 = DatabaseValues.UserBonds();
            while (d1.Read())
            {
                iGRow r = TvBonds.Rows.Add();
                r.Key = d1["ID"].ToString();
                if (ProgramLanguage.IsSecondLang)
                    r.Cells[2].Value = SpFun.NoText(d1["Name1"]) ? SpFun.CString(d1["Name"]) : SpFun.CString(d1["Name1"]);
                else
                    r.Cells[2].Value = SpFun.NoText(d1["Name"]) ? SpFun.CString(d1["Name1"]) : SpFun.CString(d1["Name"]);
                r.Cells[1].Value = 1;

                // The CompinedBill bond row takes its range from STATEMENT1.ST1, read as a number
                // and skipping rows flagged EmptyRow, rather than from BILLMAIN2.
                if (d1["ID"].ToString().ToUpper() == Statics.CompinedBill)
                {
                    TvBonds[3, r.Index] = SpFun.GetNumber("SELECT TOP 1 CONVERT(NUMERIC(18,0), ST1) AS CD FROM STATEMENT1 WHERE EmptyRow = 0 ORDER BY CD");
                    TvBonds[4, r.Index] = SpFun.GetNumber("SELECT TOP 1 CONVERT(NUMERIC(18,0), ST1) AS CD FROM STATEMENT1 WHERE EmptyRow = 0 ORDER BY CD DESC");
                }
                else
                {
                    TvBonds[3, r.Index] = SpFun.GetNumber("Select TOP 1 BILLNUMBER From BILLMAIN2 Where BTYPE = " +
                        r.Key.ToString() + " ORDER BY BILLNUMBER");
                    TvBonds[4, r.Index] = SpFun.GetNumber("Select TOP 1 BILLNUMBER From BILLMAIN2 Where BTYPE = " +
                        r.Key.ToString() + " ORDER BY BILLNUMBER DESC");
                }
            }

            // Picks the header picture by Statics.ProgramType.
            if (Statics.ProgramType == TypeProgram.Dalratra)
                Img.Image = ProgramResource.DalratraTitle;
            else
                Img.Image = ProgramResource.GarlaTroTitle;
        }
        /// <summary>
        /// The grids are filled here, after the form is built, not in the constructor.
        /// </summary>
        private void FrmExportData_FormLoaded(object sender, EventArgs e)
        {
            this.LocalPrepare();
        }
        /// <summary>
        /// All export work starts from this button.
        /// </summary>
        private void BtAccept_Click(object sender, EventArgs e)
        {
            StartExport();
        }
        /// <summary>
        /// Grid overload with LoadEntry true, so a CompinedBill row is filtered by range only,
        /// without a type test.
        /// </summary>
        private string GridCondition(XtrEnterDataGrid GTv, string CnFld, string IDFld)
        {
            return GridCondition(GTv, CnFld, IDFld, true);
        }
        /// <summary>
        /// Turns one grid into a bracketed OR-list of per-row clauses. It returns "" only when a
        /// field name is empty; with no qualifying row it returns "()". For example, in number
        /// mode, rows with keys 1 and 2, ranges 1–10 and 5–8, ID field T and condition field F give
        /// "(T=1 And F&gt;=1 And F&lt;=10 OR T=2 And F&gt;=5 And F&lt;=8)".
        /// </summary>
        private string GridCondition(XtrEnterDataGrid GTv, string CnFld, string IDFld, bool LoadEntry)
        {
            // An empty field name means this grid must not filter at all. For example, TBL006
            // passes "" for the bond fields, so only the bills grid contributes.
            if (CnFld.Length == 0 || IDFld.Length == 0) return "";

            string CndtSt = "(";
            // The radio button is read once, so one call uses a single mode for every row.
            bool DCnt = RdDate.Checked;
            for (int I = 0; I < GTv.Rows.Count; I++)
            {
                // Date mode uses only ticked rows (column 1) and applies the same FDate/TDate
                // bounds to each clause.
                if (DCnt)
                {
                    if (SpFun.CBoolean(GTv[1, I]))
                    {
                        // With LoadEntry true, the CompinedBill row becomes "(1=1)" plus the date
                        // bounds, so it matches rows of any type inside the range.
                        if (GTv.Rows[I].Key.ToString() == Statics.CompinedBill & LoadEntry)
                        {
                            // A separator is added only when something already follows the opening
                            // bracket, so the list never starts with OR.
                            if (CndtSt.Length > 1) CndtSt += " OR ";
                            CndtSt += "(1=1)";
                            if (FDate.DateValue > 0)
                                CndtSt += " And " + CnFld + ">=" + "" + FDate.DateValue.ToString();
                            if (TDate.DateValue > 0)
                                CndtSt += " And " + CnFld + "<=" + "" + TDate.DateValue.ToString();
                        }
                        else
                        {
                            if (CndtSt.Length > 1) CndtSt += " OR ";
                            // The key is written without quotes, so the ID field is compared as a
                            // number.
                            CndtSt += IDFld + "=" + GTv.Rows[I].Key + "";
                            if (FDate.DateValue > 0)
                                CndtSt += " And " + CnFld + ">=" + "" + FDate.DateValue.ToString();
                            if (TDate.DateValue > 0)
                                CndtSt += " And " + CnFld + "<=" + "" + TDate.DateValue.ToString();

                            // A CommandBill row also adds a clause for type -10 with the same
                            // bounds, so rows stored under -10 are exported along with that type.
                            if (GTv.Rows[I].Key.ToString().ToUpper() == Statics.CommandBill)
                            {
                                if (CndtSt.Length > 1) CndtSt += " OR ";
                                CndtSt += IDFld + "=(-10)";
                                if (FDate.DateValue > 0)
                                    CndtSt += " And " + CnFld + ">=" + "" + FDate.DateValue.ToString();
                                if (TDate.DateValue > 0)
                                    CndtSt += " And " + CnFld + "<=" + "" + TDate.DateValue.ToString();
                            }
                        }
                    }
                }
                else
                {
                    // Number mode ignores the tick. A row is used only when its to-number is
                    // positive and its from-number is not above it. Range 5–20 is used; 30–20 or a
                    // to-number of 0 drops the row.
                    if (SpFun.CNumber(GTv[4, I]) > 0 && SpFun.CNumber(GTv[3, I]) <= SpFun.CNumber(GTv[4, I]))
                    {
                        // The CompinedBill row is limited by the number range alone, with no type
                        // test.
                        if (GTv.Rows[I].Key.ToString() == Statics.CompinedBill & LoadEntry)
                        {
                            if (CndtSt.Length > 1) CndtSt += " OR ";
                            CndtSt += CnFld + ">=" + "" + SpFun.CNumber(GTv[3, I]).ToString() +
                                " And " + CnFld + "<=" + "" + SpFun.CNumber(GTv[4, I]).ToString();
                        }
                        else
                        {
                            if (CndtSt.Length > 1) CndtSt += " OR ";
                            CndtSt += IDFld + "=" + GTv.Rows[I].Key + " And " + CnFld + ">=" + "" +
                                SpFun.CNumber(GTv[3, I]).ToString() + " And " + CnFld + "<=" + "" +
                                SpFun.CNumber(GTv[4, I]).ToString();

                            // The CommandBill row again adds a -10 clause, here with the same
                            // number range.
                            if (GTv.Rows[I].Key.ToString().ToUpper() == Statics.CommandBill)
                            {
                                if (CndtSt.Length > 1) CndtSt += " OR ";
                                CndtSt += IDFld + "=(-10) And " + CnFld + ">=" + "" +
                                    SpFun.CNumber(GTv[3, I]).ToString() + " And " + CnFld + "<=" + "" +
                                    SpFun.CNumber(GTv[4, I]).ToString();
                            }
                        }
                    }
                }
            }

            // Closes the bracket. When no row qualified, the result is "()", length 2, which the
            // combining overload treats as empty.
            return (CndtSt + ")");
        }
        /// <summary>
        /// Uses one condition field for both grids, for example Statement1.StatementDate in date
        /// mode.
        /// </summary>
        private string GridCondition(string CnFld, string BillIDFld, string BondIDFld)
        {
            return GridCondition(CnFld, CnFld, BillIDFld, BondIDFld);
        }
        /// <summary>
        /// Separate condition fields for each grid, with LoadEntry true.
        /// </summary>
        private string GridCondition(string BillCnFld, string BondCnFld, string BillIDFld, string BondIDFld)
        {
            return GridCondition(BillCnFld, BondCnFld, BillIDFld, BondIDFld, true);
        }
        /// <summary>
        /// Builds the bills and bonds conditions and joins them. A result of "" tells the builders
        /// there is nothing to export.
        /// </summary>
        private string GridCondition(
                    string BillCnFld, string BondCnFld, string BillIDFld, string BondIDFld, bool LoadEntry)
        {
            string BillStr = GridCondition(TvBills, BillCnFld, BillIDFld, LoadEntry);
            string BondStr = GridCondition(TvBonds, BondCnFld, BondIDFld, LoadEntry);

            // The length test of 5 drops both "" and "()". When both grids give clauses they are
            // joined with AND, so a row must satisfy both lists.
            if (BillStr.Length > 5 && BondStr.Length > 5)
                return BillStr + " AND " + BondStr;
            else if (BillStr.Length > 5)
                return BillStr;
            else if (BondStr.Length > 5)
                return BondStr;
            else
                return "";
        }
        /// <summary>
        /// Applies the filter to the view and reports whether any row matches. The RowFilter stays
        /// set on the view after the call. A view with no table gives false.
        /// </summary>
        private bool ValueExist(DataView Dv, string Cndt)
        {
            if (Dv.Table == null) return false;

            Dv.RowFilter = Cndt;
            return (Dv.ToTable().Rows.Count > 0);
        }
        /// <summary>
        /// Currencies. With the option ticked, the whole table is read. Otherwise only currencies
        /// used by the Statement1 rows selected by the grids are read, and only while bills are
        /// exported; an empty condition returns null so the table is skipped.
        /// </summary>
        private DataTable TBL001()
        {
            DataTable? Dt = null;
            if (TvOptions["Currencies"].Checked)
                Dt = SpFun.GetTable("Select * From Currencies ", DataAccessingType.Data);
            else
            {
                string Stm = "";
                if (ChkExportBills.Checked && RdNumber.Checked)
                {
                    Stm = GridCondition("BillMain2.BillDate", "Statement1.Ser3", "BillMain2.BType", "Statement1.CBill");

                    // Without any grid condition there is nothing to narrow, so null is returned
                    // and ExportedData adds no Currencies table.
                    if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

                    // The LEFT JOIN keeps statement rows that have no bill header; the INNER JOIN
                    // drops rows without a currency. DISTINCT leaves one row per currency.
                    Stm = "Select Distinct Currencies.* " +
                               "FROM Statement1 LEFT JOIN BillMain2 " +
                               "ON Statement1.CBill = BillMain2.BType AND " +
                               "Statement1.Ser3 = BillMain2.BillNumber " +
                               "INNER JOIN Currencies ON Statement1.Currency = Currencies.ID " + Stm;
                    Dt = SpFun.GetTable(Stm, DataAccessingType.Data);
                }
                else
                {
                    if (!ChkExportBills.Checked) return null!;

                    Stm = GridCondition("Statement1.StatementDate", "BillMain2.BType", "Statement1.CBill");

                    if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

                    Stm = "Select Distinct Currencies.* " +
                               "FROM Statement1 LEFT JOIN BillMain2 " +
                               "ON Statement1.CBill = BillMain2.BType AND " +
                               "Statement1.Ser3 = BillMain2.BillNumber " +
                               "INNER JOIN Currencies ON Statement1.Currency = Currencies.ID " + Stm;
                    Dt = SpFun.GetTable(Stm, DataAccessingType.Data);
                }
            }

            // The table name is set here because it becomes the table's name in the DataSet built
            // by ExportedData.
            if (Dt != null) Dt.TableName = "Currencies";
            // The result can be null despite the return type; every caller has to expect that.
            return Dt!;
        }
        /// <summary>
        /// Bill headers. With Companies or Bills ticked, the whole BILLMAIN2 is read. Otherwise
        /// only the headers joined to matching Statement1 rows are read, ordered by type, date and
        /// number, and then parent rows are added.
        /// </summary>
        private DataTable TBL002()
        {
            bool BasicTables = TvOptions["Companies"].Checked || TvOptions["Bills"].Checked;
            DataTable? Dt = null;
            if (BasicTables)
                Dt = SpFun.GetTable("Select * From BILLMAIN2 ", DataAccessingType.Data);
            else
            {
                // With neither export checkbox nor the Companies or Groups option ticked, there is
                // nothing to select, so null is returned.
                if (!ChkExportBills.Checked && !ChkExportBonds.Checked &&
                    !TvOptions["Companies"].Checked && !TvOptions["Groups"].Checked)
                    return null!;
                string Stm = "";
                if (RdNumber.Checked)
                {
                    Stm = GridCondition("BillMain2.BillDate", "Statement1.Ser3", "BillMain2.BType", "Statement1.CBill");

                    if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

                    Stm = "Select Distinct BillMain2.* " +
                               "FROM Statement1 LEFT JOIN BillMain2 " +
                               "ON Statement1.CBill = BillMain2.BType AND " +
                               "Statement1.Ser3 = BillMain2.BillNumber " + Stm + " ORDER BY BillMain2.BType, BillMain2.BillDate, BillMain2.BillNumber";
                }
                else
                {
                    Stm = GridCondition("Statement1.StatementDate", "BillMain2.BType", "Statement1.CBill");

                    if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;
                    Stm = "Select Distinct BillMain2.* " +
                               "FROM Statement1 LEFT JOIN BillMain2 " +
                               "ON Statement1.CBill = BillMain2.BType AND " +
                               "Statement1.Ser3 = BillMain2.BillNumber " + Stm + " ORDER BY BillMain2.BType, BillMain2.BillDate, BillMain2.BillNumber";
                }
                Dt = SpFun.GetTable(Stm, DataAccessingType.Data);
            }

            if (Dt != null)
            {
                Dt.TableName = "BillMain2";
                // The full-table read already has every parent, so parent rows are looked up only
                // for the filtered read. TableName must be set first because CheckTreeTable
                // reloads the source table by that name.
                if (!BasicTables)
                    CheckTreeTable(ref Dt, "BILL_DOC_INNER_ID", "ID");
            }
            return Dt!;

        }
        /// <summary>
        /// Accounts. With Companies ticked, every account within the user's Accounts security level
        /// is read (all of them for admins). Otherwise only accounts referenced by matching
        /// Statement1 rows are read, and related Tb004 rows and parents are added.
        /// </summary>
        private DataTable TBL004()
        {
            DataTable? Dt = null;
            string Query = "";
            if (TvOptions["Companies"].Checked)
            {
                if (Statics.IsAdminGroup)
                    Query = "Select * From Companies";
                else
                    Query = "Select * From Companies WHERE ISNULL(SecurityLevel, 0) <= " +
                            DatabaseValues.SecurityLevel(SearchControlType.Accounts).ToString();
            }
            else
            {
                // With neither bills nor bonds exported, no statement rows are selected, so null
                // is returned.
                if (!ChkExportBills.Checked && !ChkExportBonds.Checked) return null!;
                string Stm = "";
                if (RdNumber.Checked)
                    Stm = GridCondition("BillMain2.BillDate", "Statement1.Ser3", "BillMain2.BType", "Statement1.CBill");
                else
                    Stm = GridCondition("Statement1.StatementDate", "BillMain2.BType", "Statement1.CBill");

                Query = "Select Distinct Companies2.* From STATEMENT1 " +
                        "INNER JOIN COMPANIES2 ON Statement1.Account = Companies2.ID ";

                if (Stm.Length > 0)
                {
                    Stm = " WHERE " + Stm;

                    Query += Stm;

                    // The security test is appended only after a WHERE exists, so it always
                    // follows a grid condition.
                    if (!Statics.IsAdminGroup)
                        Query += " And (ISNULL(Companies2.securitylevel, 0) <= " +
                                 DatabaseValues.SecurityLevel(SearchControlType.Accounts).ToString() + ")";
                }
                else
                    Query = "";
            }
            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            // For each Formule value in the agents table and each Item value in Recordings, Tb004
            // rows are added when they are missing from Dt. Calling TBL016 here fills the _tbl016
            // cache that ExportedData reuses.
            if (!TvOptions["Companies"].Checked)
            {
                CheckRelatedValues(4, new TableAndString[] {
                    new(this.TBL016(), "Formule"),
                    new(this.TBL015(), "Item")}, ref Dt);
            }

            if (Dt != null)
            {
                Dt.TableName = "Companies2";
                // Parent accounts are added only for the filtered read, linked through
                // ACCOUNT_DOC_INNER_ID.
                if (!TvOptions["Companies"].Checked)
                    CheckTreeTable(ref Dt, "ACCOUNT_DOC_INNER_ID", "ID");
            }
            return Dt!;
        }
        /// <summary>
        /// Tb is formatted to three digits, so 4 reads "Tb004". Dt and the Tb table must share the
        /// same column order, because rows are copied by ItemArray. For each source row, the value
        /// of column TbName is looked up in Dt's "Tb" column. When it is missing, the matching Tb
        /// rows are appended, or, if Dt is still null, the whole Tb table becomes Dt.
        /// </summary>
        private void CheckRelatedValues(int Tb, TableAndString[] Lst, ref DataTable? Dt)
        {
            string TbNm = "Tb" + Tb.ToString("000");
            foreach (TableAndString Tsv in Lst)
            {
                // The Dv.Table check below skips any source that gives no table.
                DataView Dv = new(Tsv.Data);
                DataTable? MdDt = null;
                DataView? DvM = null;

                DataView? Dv2 = null;

                if (Dv.Table != null)
                {
                    foreach (DataRow Dr in Dv.ToTable().Rows)
                    {
                        if (Dv2 == null)
                        {
                            // One view over Dt is shared by the source's rows. A DataView follows
                            // later additions to its table, so a repeated value finds the rows
                            // already appended and is not fetched twice.
                            Dv2 = new DataView(Dt);
                        }
                        // The value is written unquoted, so the "Tb" column is compared as a
                        // number. For example, an agent with Formule 7 and no Dt row with Tb=7
                        // leads to the Tb004 rows with Tb=7 being added.
                        if (!ValueExist(Dv2, "Tb=" + SpFun.CString(Dr[Tsv.TbName]) + ""))
                        {
                            if (Dt == null)
                            {
                                // With no Dt yet, the whole Tb table is taken as the result and
                                // the view is rebuilt over it; the continue skips the append step
                                // for this row.
                                Dt = SpFun.GetTable("Select * From " + TbNm, DataAccessingType.Data);
                                Dv2 = new DataView(Dt);
                                continue;
                            }

                            if (DvM == null)
                            {
                                // The full Tb table is read at most once per source table, on the
                                // first missing value.
                                MdDt = SpFun.GetTable("Select * From " + TbNm, DataAccessingType.Data);
                                DvM = new(MdDt);
                            }

                            DvM.RowFilter = "Tb=" + SpFun.CString(Dr[Tsv.TbName]) + "";

                            foreach (DataRow Dr2 in DvM.ToTable().Rows)
                            {
                                Dt.Rows.Add(Dr2.ItemArray);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Cost centers. With the option ticked, the whole table is read under the CostCenters
        /// security level. Otherwise cost centers referenced by matching Statement1 rows are read,
        /// only while bills are exported.
        /// </summary>
        private DataTable TBL005()
        {
            DataTable? Dt = null;
            string Query = "";
            if (TvOptions["CostCenters"].Checked)
            {
                if (Statics.IsAdminGroup)
                    Query = "Select * From CostCenters";
                else
                    Query = "Select * From CostCenters WHERE ISNULL(SecurityLevel, 0) <= " +
                            DatabaseValues.SecurityLevel(SearchControlType.CostCenters).ToString();
            }
            else
            {
                string Stm = "";
                if (RdNumber.Checked && ChkExportBills.Checked)
                    Stm = GridCondition("BillMain2.BillDate", "Statement1.Ser3", "BillMain2.BType", "Statement1.CBill");
                else if (ChkExportBills.Checked)
                    Stm = GridCondition("Statement1.StatementDate", "BillMain2.BType", "Statement1.CBill");

                Query = "Select Distinct CostCenters2.* From STATEMENT1 " +
                        "INNER JOIN CostCenters2 ON Statement1.CostCenter = CostCenters2.ID ";

                // When bills are not exported, Stm is still empty here, so null is returned.
                if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

                Query += Stm;

                if (!Statics.IsAdminGroup)
                    Query += " And (ISNULL(CostCenters2.securitylevel, 0) <= " +
                             DatabaseValues.SecurityLevel(SearchControlType.CostCenters).ToString() + ")";
            }
            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            // The related merge and the parent lookup depend on the Companies option, not on
            // CostCenters. Each TBL call listed here runs its own query, and ExportedData runs the
            // same builders again later.
            if (!TvOptions["Companies"].Checked)
            {
                CheckRelatedValues(5, new TableAndString[] {
                        new(TBL010(), "Pr"),
                        new(TBL022(), "Pr"),
                        new(TBL011(), "Pr"),
                        new(TBL023(), "Pr"),
                        new(TBL024(), "Pr"),
                        new(TBL038(), "Pr"),
                        new(TBL012(), "Pr")}, ref Dt);
            }

            // When the merge has loaded Dt from Tb005, the name and parent lookup still apply.
            if (Dt != null)
            {
                Dt.TableName = "CostCenters2";
                if (!TvOptions["Companies"].Checked)
                    CheckTreeTable(ref Dt, "CostCenter_DOC_INNER_ID", "ID");
            }
            return Dt!;
        }
        /// <summary>
        /// Item groups. With Groups or Items ticked, every group within the security level is read.
        /// Otherwise only groups of BillItemsExt rows selected by the bills grid are read.
        /// </summary>
        private DataTable TBL006()
        {
            DataTable? Dt = null;
            string Query = "";
            if (TvOptions["Groups"].Checked || TvOptions["Items"].Checked)
            {
                if (Statics.IsAdminGroup)
                    Query = "Select * From Groups";
                else
                    Query = "Select * From Groups WHERE ISNULL(SecurityLevel, 0) <= " +
                            DatabaseValues.SecurityLevel(SearchControlType.Groups).ToString();
            }
            else
            {
                string Stm = "";
                if (ChkExportBills.Checked && RdNumber.Checked)
                    Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
                else if (ChkExportBills.Checked)
                    Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

                Query = "Select Distinct Groups.* From BillItemsExt " +
                        "INNER JOIN Groups ON BillItemsExt.ItemGroup = Groups.ID ";

                if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

                Query += Stm;

                if (!Statics.IsAdminGroup)
                    Query += " And (ISNULL(Groups.securitylevel, 0) <= " +
                             DatabaseValues.SecurityLevel(SearchControlType.Groups).ToString() + ")";
            }
            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);

            if (Dt != null)
            {
                Dt.TableName = "Groups";
                // Parent groups are added through GROUP_DOC_INNER_ID unless the full Groups table
                // was read.
                if (!TvOptions["Groups"].Checked)
                    CheckTreeTable(ref Dt, "GROUP_DOC_INNER_ID", "ID");
            }

            return Dt!;
        }
        /// <summary>
        /// Items. With the option ticked, every item within the Items security level is read.
        /// Otherwise items of BillItemsExt rows selected by the bills grid are read. Parent rows
        /// are not added for this table.
        /// </summary>
        private DataTable TBL007()
        {
            DataTable? Dt = null;
            string Query = "";
            if (TvOptions["Items"].Checked)
            {
                if (Statics.IsAdminGroup)
                    Query = "Select * From Items";
                else
                    Query = "Select * From Items WHERE ISNULL(SecurityLevel, 0) <= " +
                            DatabaseValues.SecurityLevel(SearchControlType.Items).ToString();
            }
            else
            {
                string Stm = "";
                if (ChkExportBills.Checked && RdNumber.Checked)
                    Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
                else if (ChkExportBills.Checked)
                    Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

                Query = "Select Distinct Items.* From BillItemsExt " +
                        "INNER JOIN Items ON BillItemsExt.Item = Items.ID ";

                if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

                Query += Stm;

                if (!Statics.IsAdminGroup)
                    Query += " And (ISNULL(Items.securitylevel, 0) <= " +
                             DatabaseValues.SecurityLevel(SearchControlType.Items).ToString() + ")";
            }
            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);

            if (Dt != null)
            {
                Dt.TableName = "Items";
            }

            return Dt!;
        }
        /// <summary>
        /// Stores. The option reads every store within the security level. Otherwise stores used by
        /// selected BillItemsExt rows are read, and parents are added through STOR_DOC_INNER_ID.
        /// </summary>
        private DataTable TBL008()
        {
            DataTable? Dt = null;
            string Query = "";
            if (TvOptions["Stors"].Checked)
            {
                if (Statics.IsAdminGroup)
                    Query = "Select * From Stors";
                else
                    Query = "Select * From Stors WHERE ISNULL(SecurityLevel, 0) <= " +
                            DatabaseValues.SecurityLevel(SearchControlType.Stors).ToString();
            }
            else
            {
                string Stm = "";
                if (ChkExportBills.Checked && RdNumber.Checked)
                    Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
                else if (ChkExportBills.Checked)
                    Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

                Query = "Select Distinct Stors.* From BillItemsExt " +
                        "INNER JOIN Stors ON BillItemsExt.Stor = Stors.ID ";

                if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

                Query += Stm;

                if (!Statics.IsAdminGroup)
                    Query += " And (ISNULL(Stors.securitylevel, 0) <= " +
                             DatabaseValues.SecurityLevel(SearchControlType.Stors).ToString() + ")";
            }
            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);

            if (Dt != null)
            {
                Dt.TableName = "Stors";
                if (!TvOptions["Stors"].Checked)
                    CheckTreeTable(ref Dt, "STOR_DOC_INNER_ID", "ID");
            }

            return Dt!;
        }
        /// <summary>
        /// Import records linked to the selected bond rows; the bills grid is left out by passing
        /// empty bill fields.
        /// </summary>
        private DataTable TBL009()
        {
            DataTable? Dt = null;
            if (!ChkExportBonds.Checked) return Dt!;

            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
                Stm = GridCondition("", "Statement1.Ser3", "", "Statement1.CBill", false);
            else
                Stm = GridCondition("", "Statement1.StatementDate", "", "Statement1.CBill", false);

            // With no ticked or valid bond row, null is returned before any query runs.
            if (Stm.Length == 0) return null!;

            // The join keeps only import rows whose No is 1.
            Query = "Select Distinct FaImports.* From Statement1 " +
                    "INNER JOIN FaImports ON Statement1.FaImport = FaImports.Bill " +
                    "And FaImports.No=1 ";

            if (Stm.Length > 0) Stm = " WHERE " + Stm;

            Query += Stm;

            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            if (Dt != null) Dt.TableName = "FaImports";

            return Dt!;
        }
        /// <summary>
        /// Result rows linked through Statement1.FaResult, for bonds only; an empty bond condition
        /// returns null. TBL005 also calls this builder during its merge.
        /// </summary>
        private DataTable TBL010()
        {
            DataTable? Dt = null;
            if (!ChkExportBonds.Checked) return Dt!;

            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
                Stm = GridCondition("", "Statement1.Ser3", "", "Statement1.CBill", false);
            else
                Stm = GridCondition("", "Statement1.StatementDate", "", "Statement1.CBill", false);

            Query = "Select Distinct FaResults.* From Statement1 " +
                    "INNER JOIN FaResults ON Statement1.FaResult = FaResults.Bill ";
            if (Stm.Length > 0)
                Stm = " WHERE " + Stm;
            else
            {
                return null!;
            }
            Query += Stm;

            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            if (Dt != null) Dt.TableName = "FaResults";

            return Dt!;
        }
        /// <summary>
        /// Bill main rows for bonds. Unlike most builders, this one does not use GridCondition: it
        /// reads only row 0 of TvBonds. Number mode uses that row's columns 3 and 4. Date mode
        /// requires its tick and uses FDate and TDate; when row 0 is unticked it returns null.
        /// </summary>
        private DataTable TBL011()
        {
            DataTable? Dt = null;
            if (!ChkExportBonds.Checked) return Dt!;

            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
            {
                Stm = "Select * FROM BillMain2 WHERE BType = " + SpFun.CNumber(TvBonds[3, 0]).ToString() +
                      "  And BillNumber = " + SpFun.CNumber(TvBonds[4, 0]).ToString();
            }
            else
            {
                if (SpFun.CBoolean(TvBonds[1, 0]))
                {
                    Stm = "Select * FROM BillMain2 WHERE (BType = ";

                    if (FDate.DateValue > 0)
                        Stm = Stm + ") And (BillDate >=" + FDate.DateValue.ToString();
                    if (TDate.DateValue > 0)
                        Stm = Stm + ") And (BillDate <=" + TDate.DateValue.ToString();
                }
                else
                    return Dt!;
            }

            Query = "Select Distinct BillMain.* From Statement1 " +
                    "INNER JOIN BillMain ON Statement1.CBill = BillMain.BType ";
            if (Stm.Length > 0)
                Stm = " WHERE " + Stm;
            else
            {
                return null!;
            }
            Query += Stm;

            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            if (Dt != null) Dt.TableName = "BillMain";

            return Dt!;
        }
        /// <summary>
        /// Built the same way as TBL011 from row 0 of TvBonds, but reads BillMain2, and names the
        /// result BillMain2 like TBL002.
        /// </summary>
        private DataTable TBL012()
        {
            DataTable? Dt = null;
            if (!ChkExportBonds.Checked) return Dt!;

            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
            {
                Stm = "Select * FROM BillMain2 WHERE BType = " + SpFun.CNumber(TvBonds[3, 0]).ToString() +
                    "  And BillNumber = " + SpFun.CNumber(TvBonds[4, 0]).ToString();

            }
            else
            {
                if (SpFun.CBoolean(TvBonds[1, 0]))
                {
                    Stm = "Select * FROM BillMain2 WHERE (BType = ";

                    if (FDate.DateValue > 0)
                        Stm = Stm + ") And (BillDate >=" + FDate.DateValue.ToString();
                    if (TDate.DateValue > 0)
                        Stm = Stm + ") And (BillDate <=" + TDate.DateValue.ToString();
                }
                else
                    return Dt!;
            }

            Query = "Select Distinct BillMain2.* From Statement1 " +
                    "INNER JOIN BillMain2 ON Statement1.CBill = BillMain2.BType ";
            if (Stm.Length > 0)
                Stm = " WHERE " + Stm;
            else
            {
                return null!;
            }
            Query += Stm;

            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            if (Dt != null) Dt.TableName = "BillMain2";

            return Dt!;
        }
        /// <summary>
        /// Always returns null, so ExportedData adds nothing for it.
        /// </summary>
        private DataTable TBL014()
        {
            return null!;
        }
        /// <summary>
        /// Recordings. The whole table is read when BillOfEntries is ticked or either export
        /// checkbox is ticked; otherwise null is returned. The result is also kept in _tbl015.
        /// </summary>
        private DataTable TBL015()
        {
            _tbl015 = null!;
            if (!TvOptions["BillOfEntries"].Checked)
            {
                if (!ChkExportBills.Checked && !ChkExportBonds.Checked)
                    return null!;
            }
            _tbl015 = SpFun.GetTable("Select * From Recordings ", DataAccessingType.Data);
            _tbl015.TableName = "Recordings";
            return _tbl015;

        }
        /// <summary>
        /// Agents. The Agents option reads every agent within the security level. Otherwise agents
        /// whose AgentNumber appears in the BillMain2 rows chosen by the bills grid are read. The
        /// outcome is cached in _tbl016.
        /// </summary>
        private DataTable TBL016()
        {
            if (_tbl016 != null) return _tbl016;
            DataTable? Dt = null;
            string Query = "";
            if (TvOptions["Agents"].Checked)
            {
                if (Statics.IsAdminGroup)
                    Query = "Select * From Agents";
                else
                    Query = "Select * From Agents WHERE ISNULL(SecurityLevel, 0) <= " +
                            DatabaseValues.SecurityLevel(SearchControlType.Agents).ToString();
            }
            else
            {
                string Stm = "";
                if (ChkExportBills.Checked && RdNumber.Checked)
                    Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
                else if (ChkExportBills.Checked)
                    Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

                // The grid condition goes inside the subquery, so the closing brackets are added
                // only after Stm below.
                Query = "Select * From Agents WHERE (AgentNumber IN (" +
                            "Select Distinct BillMain2.Agent From BillMain2 ";

                if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

                Query += Stm + "))";

                // This filter uses the Accounts security level, and is added after the closing
                // brackets so it applies to Agents itself.
                if (!Statics.IsAdminGroup)
                    Query += " AND (ISNULL(securitylevel, 0) <= " +
                             DatabaseValues.SecurityLevel(SearchControlType.Accounts).ToString() + ")";
            }
            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);

            if (Dt != null) Dt.TableName = "Agents";

            _tbl016 = Dt;
            return Dt!;
        }
        /// <summary>
        /// Bill cycles of the selected bills, joined on type and number, filtered by the Accounts
        /// security level for non-admins.
        /// </summary>
        private DataTable TBL020()
        {
            DataTable? Dt = null;
            if (!ChkExportBills.Checked) return Dt!;

            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
                Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
            else
                Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

            Query = "Select Distinct BillCycles.* From BillMain2 " +
                    "INNER JOIN BillCycles ON BillMain2.BType = BillCycles.BType " +
                    "And BillMain2.BillNumber = BillCycles.BNumber ";

            if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

            Query += Stm;

            if (!Statics.IsAdminGroup)
                Query += " And (ISNULL(BillCycles.securitylevel, 0) <= " +
                         DatabaseValues.SecurityLevel(SearchControlType.Accounts).ToString() + ")";

            if (Query.Length > 0)
            {
                Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            }
            if (Dt != null) Dt.TableName = "BillCycles";
            return Dt!;
        }
        /// <summary>
        /// Bill groups of the selected bills; returns null when the bills grid gives no condition.
        /// </summary>
        private DataTable TBL022()
        {
            DataTable? Dt = null;
            if (!ChkExportBills.Checked) return Dt!;

            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
                Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
            else
                Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

            Query = "Select Distinct BillGroups.* From BillGroups " +
                    "INNER JOIN BillMain2 ON BillGroups.BType = BillMain2.BType " +
                    "And BillGroups.BNumber = BillMain2.BillNumber ";

            if (Stm.Length == 0) return null!;

            if (Stm.Length > 0) Stm = " WHERE " + Stm;

            Query += Stm;

            if (Query.Length > 0)
            {
                Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            }
            if (Dt != null) Dt.TableName = "BillGroups";
            return Dt!;
        }
        /// <summary>
        /// Bill item rows of the selected bills, joined on type and number.
        /// </summary>
        private DataTable TBL023()
        {
            DataTable? Dt = null;
            if (!ChkExportBills.Checked) return Dt!;

            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
                Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
            else
                Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

            Query = "Select Distinct BillItems.* From BillMain2 " +
                    "INNER JOIN BillItems ON BillMain2.BType = BillItems.BType " +
                    "And BillMain2.BillNumber = BillItems.BNumber ";

            if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

            Query += Stm;

            if (Query.Length > 0)
            {
                Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            }
            if (Dt != null) Dt.TableName = "BillItems";
            return Dt!;
        }
        /// <summary>
        /// Extended bill item rows of the selected bills, joined on type and number.
        /// </summary>
        private DataTable TBL024()
        {
            DataTable? Dt = null;
            if (!ChkExportBills.Checked) return Dt!;

            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
                Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
            else
                Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

            Query = "Select Distinct BillItemsExt.* From BillMain2 " +
                    "INNER JOIN BillItemsExt ON BillMain2.BType = BillItemsExt.BType " +
                    "And BillMain2.BillNumber = BillItemsExt.BNumber ";

            if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

            Query += Stm;

            if (Query.Length > 0)
            {
                Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            }
            if (Dt != null) Dt.TableName = "BillItemsExt";
            return Dt!;
        }
        /// <summary>
        /// The whole BillsEffect table, with no option or grid filter; an empty table gives null.
        /// </summary>
        private DataTable TBL025()
        {
            DataTable? Dt = null;
            Dt = SpFun.GetTable("Select * From BillsEffect", DataAccessingType.Data);
            if (Dt != null && Dt.Rows.Count > 0)
            {
                Dt.TableName = "BillsEffect";
                return Dt;
            }
            else
                return null!;
        }
        /// <summary>
        /// The whole ItemsPrices table, returned only when it has rows.
        /// </summary>
        private DataTable TBL107()
        {
            DataTable? Dt = null;
            Dt = SpFun.GetTable("Select * From ItemsPrices", DataAccessingType.Data);
            if (Dt != null && Dt.Rows.Count > 0)
            {
                Dt.TableName = "ItemsPrices";
                return Dt;
            }
            else return null!;
        }
        /// <summary>
        /// Read only when ERPSettings is ticked; TBL034, TBL035 and TBL094 follow the same rule.
        /// </summary>
        private DataTable TBL033()
        {
            DataTable? Dt = null;
            if (TvOptions["ERPSettings"].Checked)
            {
                Dt = SpFun.GetTable("Select * From ERPSettings", DataAccessingType.Data);
                Dt.TableName = "ERPSettings";
            }
            return Dt;
        }
        private DataTable TBL034()
        {
            DataTable? Dt = null;
            if (TvOptions["ERPSettings"].Checked)
            {
                Dt = SpFun.GetTable("Select * From CountriesPresident", DataAccessingType.Data);
                Dt.TableName = "CountriesPresident";
            }
            return Dt;
        }
        private DataTable TBL035()
        {
            DataTable? Dt = null;
            if (TvOptions["ERPSettings"].Checked)
            {
                Dt = SpFun.GetTable("Select * From CountryKeys", DataAccessingType.Data);
                Dt.TableName = "CountryKeys";
            }
            return Dt;
        }
        /// <summary>
        /// Read only when the Languages option is ticked.
        /// </summary>
        private DataTable TBL036()
        {
            DataTable? Dt = null;
            if (TvOptions["Languages"].Checked)
            {
                Dt = SpFun.GetTable("Select * From Languages", DataAccessingType.Data);
                Dt.TableName = "Languages";
            }
            return Dt;
        }
        /// <summary>
        /// Projects referenced by selected Statement1 rows, using the bonds grid only, and not
        /// gated by any checkbox.
        /// </summary>
        private DataTable TBL037()
        {
            DataTable? Dt = null;
            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
                Stm = GridCondition("", "Statement1.Ser3", "", "Statement1.CBill", false);
            else
                Stm = GridCondition("", "Statement1.StatementDate", "", "Statement1.CBill", false);

            // With no condition, no WHERE is added, so every project referenced by any Statement1
            // row is read.
            if (Stm.Length > 0) Stm = " WHERE " + Stm;
            Query = "Select Distinct Projects.* From Statement1 INNER JOIN Projects " +
                    "ON Statement1.Project = Projects.ID " + Stm;
            if (Query.Length > 0)
            {
                Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            }
            if (Dt != null) Dt.TableName = "Projects";
            return Dt!;
        }
        /// <summary>
        /// Results from FaResultsX for bonds, linked the same way as TBL010.
        /// </summary>
        private DataTable TBL038()
        {
            DataTable? Dt = null;
            if (!ChkExportBonds.Checked) return Dt!;

            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
                Stm = GridCondition("", "Statement1.Ser3", "", "Statement1.CBill", false);
            else
                Stm = GridCondition("", "Statement1.StatementDate", "", "Statement1.CBill", false);

            Query = "Select Distinct FaResultsX.* From Statement1 " +
                    "INNER JOIN FaResultsX ON Statement1.FaResult = FaResultsX.Bill ";
            if (Stm.Length > 0)
                Stm = " WHERE " + Stm;
            else
            {
                return null!;
            }
            Query += Stm;

            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            if (Dt != null) Dt.TableName = "FaResultsX";

            return Dt!;
        }
        /// <summary>
        /// The first condition opens the WHERE and later ones are joined with AND. With FDate 100
        /// and TDate 200, two calls give " WHERE InnerDate &gt;= 100 AND InnerDate &lt;= 200".
        /// </summary>
        private string AddToCndt(string OCnt, string Cnt)
        {
            if (OCnt.Trim().Length > 0)
                return OCnt + " AND " + Cnt;
            else
                return " WHERE " + Cnt;
        }
        /// <summary>
        /// Projects. The option reads every project within the security level. Otherwise only
        /// Projects rows whose ModifyNumber equals the largest one among projects linked to Shafts
        /// rows in the date range are read. Without any date bound, null is returned.
        /// </summary>
        private DataTable TBL049()
        {
            DataTable? Dt = null;
            string Query = "";
            if (TvOptions["Projects"].Checked)
            {
                if (Statics.IsAdminGroup)
                    Query = "Select * From Projects";
                else
                    Query = "Select * From Projects WHERE ISNULL(SecurityLevel, 0) <= " +
                            DatabaseValues.SecurityLevel(SearchControlType.Projects).ToString();
            }
            else
            {
                string Stm = "";
                if (FDate.DateValue > 0)
                    Stm = AddToCndt(Stm, "InnerDate >= " + FDate.DateValue.ToString());
                if (TDate.DateValue > 0)
                    Stm = AddToCndt(Stm, "InnerDate <= " + TDate.DateValue.ToString());

                if (Stm.Trim().Length == 0) return null!;

                // Stm begins with a space and " WHERE", so it can be placed right after the join
                // condition inside the inner subquery.
                Query = "SELECT * FROM Projects WHERE (ModifyNumber IN " +
                        "(SELECT DISTINCT MAX(ModifyNumber) " +
                        "FROM Projects WHERE ID IN (SELECT DISTINCT Projects.ID FROM Shafts INNER JOIN Projects " +
                        "ON Shafts.Project = Projects.ID" + Stm + "))) ";

                if (!Statics.IsAdminGroup)
                    Query += " AND (ISNULL(securitylevel, 0) <= " +
                             DatabaseValues.SecurityLevel(SearchControlType.Projects).ToString() + ")";
            }

            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            if (Dt != null)
            {
                Dt.TableName = "Projects";
                // Parent rows are looked up through BILL_DOC_INNER_ID for the filtered read.
                if (!TvOptions["Projects"].Checked)
                    CheckTreeTable(ref Dt, "BILL_DOC_INNER_ID", "ID");
            }
            return Dt!;
        }
        /// <summary>
        /// Branches, built like TBL049 from Shafts rows in the date range, and adding parents
        /// through BRANCH_DOC_INNER_ID for the filtered read.
        /// </summary>
        private DataTable TBL050()
        {
            DataTable? Dt = null;
            string Query = "";
            if (TvOptions["Branches"].Checked)
            {
                if (Statics.IsAdminGroup)
                    Query = "Select * From Branches";
                else
                    Query = "Select * From Branches WHERE ISNULL(SecurityLevel, 0) <= " +
                            DatabaseValues.SecurityLevel(SearchControlType.Branches).ToString();
            }
            else
            {
                string Stm = "";
                if (FDate.DateValue > 0)
                    Stm = AddToCndt(Stm, "InnerDate >= " + FDate.DateValue.ToString());
                if (TDate.DateValue > 0)
                    Stm = AddToCndt(Stm, "InnerDate <= " + TDate.DateValue.ToString());

                if (Stm.Trim().Length == 0) return null!;

                Query = "SELECT * FROM Branches WHERE (ModifyNumber IN " +
                        "(SELECT DISTINCT MAX(ModifyNumber) " +
                        "FROM Branches WHERE ID IN (SELECT DISTINCT Branches.ID FROM Shafts INNER JOIN Branches " +
                        "ON Shafts.Branch = Branches.ID" + Stm + "))) ";

                if (!Statics.IsAdminGroup)
                    Query += " AND (ISNULL(securitylevel, 0) <= " +
                             DatabaseValues.SecurityLevel(SearchControlType.Branches).ToString() + ")";

                // SQL gives AND higher precedence than OR, so branch 1 is read even when it fails
                // the ModifyNumber or security tests.
                Query += "Or (Branches.ID = 1)";
            }

            if (Query.Length > 0) Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            if (Dt != null)
            {
                Dt.TableName = "Branches";
                if (!TvOptions["Branches"].Checked)
                    CheckTreeTable(ref Dt, "BRANCH_DOC_INNER_ID", "ID");
            }
            return Dt!;
        }
        /// <summary>
        /// Shaft rows of the selected bills, not gated by the bills checkbox.
        /// </summary>
        private DataTable TBL060()
        {
            DataTable? Dt = null;
            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
                Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
            else
                Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

            Query = "Select Distinct BillShafts.* From BillMain2 " +
                    "INNER JOIN BillShafts ON BillMain2.BType = BillShafts.BType " +
                    "And BillMain2.BillNumber = BillShafts.BNumber ";

            if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

            Query += Stm;

            if (Query.Length > 0)
            {
                Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            }
            if (Dt != null) Dt.TableName = "BillShafts";
            return Dt!;
        }
        /// <summary>
        /// Barcodes. With Items ticked, every barcode is read, limited for non-admins to items
        /// within the Items security level. Otherwise only barcodes of items in the BillItems of
        /// selected bills are read.
        /// </summary>
        private DataTable TBL063()
        {
            DataTable? Dt = null;
            string Query = "";
            if (TvOptions["Items"].Checked)
            {
                if (Statics.IsAdminGroup)
                    Query = "Select * From ItemsBarcodes";
                else
                    Query = "Select * From ItemsBarcodes WHERE Item IN " +
                        "(SELECT ID FROM Items WHERE ISNULL(securitylevel, 0) <= " +
                        DatabaseValues.SecurityLevel(SearchControlType.Items).ToString() + ")";
            }
            else
            {
                string Stm = "";
                if (RdNumber.Checked)
                    Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
                else
                    Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

                Query = "Select * From ItemsBarcodes " +
                        "WHERE Item IN " +
                        "(SELECT DISTINCT BillItems.Item FROM " +
                         "BillMain2 INNER JOIN BillItems " +
                         "ON BillMain2.BType = BillItems.BType And " +
                         "BillMain2.BillNumber = BillItems.BNumber ";

                // The grid condition goes inside the IN subquery, whose bracket is closed on the
                // next line.
                if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

                Query += Stm + ") ";
            }

            if (Query.Length > 0)
            {
                Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            }
            if (Dt != null) Dt.TableName = "ItemsBarcodes";
            return Dt!;
        }
        /// <summary>
        /// Related-bill rows of the selected bills, joined on type and number.
        /// </summary>
        private DataTable TBL066()
        {
            DataTable? Dt = null;
            string Query = "";
            string Stm = "";
            if (RdNumber.Checked)
                Stm = GridCondition("BillMain2.BillDate", "", "BillMain2.BType", "");
            else
                Stm = GridCondition("BillItemsExt.XPpDateBill", "BillMain2.BType", "");

            Query = "Select Distinct BillsRelated.* From BillMain2 " +
                    "INNER JOIN BillsRelated ON BillMain2.BType = BillsRelated.BType " +
                    "And BillMain2.BillNumber = BillsRelated.BNumber ";

            if (Stm.Length > 0) Stm = " WHERE " + Stm; else return null!;

            Query += Stm;

            if (Query.Length > 0)
            {
                Dt = SpFun.GetTable(Query, DataAccessingType.Data);
            }
            if (Dt != null) Dt.TableName = "BillsRelated";
            return Dt!;
        }
        /// <summary>
        /// Read only when RestPrintingSettings is ticked; TBL081 shares this option.
        /// </summary>
        private DataTable TBL067()
        {
            DataTable? Dt = null;
            if (TvOptions["RestPrintingSettings"].Checked)
            {
                Dt = SpFun.GetTable("Select * From RestPrintingSettings", DataAccessingType.Data);
                Dt.TableName = "RestPrintingSettings";
            }
            return Dt;
        }
        /// <summary>
        /// Read only when ExportingSettings is ticked, like TBL079 and TBL080.
        /// </summary>
        private DataTable TBL078()
        {
            DataTable? Dt = null;
            if (TvOptions["ExportingSettings"].Checked)
            {
                Dt = SpFun.GetTable("Select * From ExportingSettings", DataAccessingType.Data);
                Dt.TableName = "ExportingSettings";
            }
            return Dt;
        }
        private DataTable TBL079()
        {
            DataTable? Dt = null;
            if (TvOptions["ExportingSettings"].Checked)
            {
                Dt = SpFun.GetTable("Select * From MainDirectories", DataAccessingType.Data);
                Dt.TableName = "MainDirectories";
            }
            return Dt;
        }
        private DataTable TBL080()
        {
            DataTable? Dt = null;
            if (TvOptions["ExportingSettings"].Checked)
            {
                Dt = SpFun.GetTable("Select * From DirectoryKeys", DataAccessingType.Data);
                Dt.TableName = "DirectoryKeys";
            }
            return Dt;
        }
        private DataTable TBL081()
        {
            DataTable? Dt = null;
            if (TvOptions["RestPrintingSettings"].Checked)
            {
                Dt = SpFun.GetTable("Select * From BoldTypes", DataAccessingType.Data);
                Dt.TableName = "BoldTypes";
            }
            return Dt;
        }
        /// <summary>
        /// Read only when CheckBooks is ticked, like TBL093.
        /// </summary>
        private DataTable TBL085()
        {
            DataTable? Dt = null;
            if (TvOptions["CheckBooks"].Checked)
            {
                Dt = SpFun.GetTable("Select * From ChecksBooks", DataAccessingType.Data);
                Dt.TableName = "ChecksBooks";
            }
            return Dt;
        }
        private DataTable TBL093()
        {
            DataTable? Dt = null;
            if (TvOptions["CheckBooks"].Checked)
            {
                Dt = SpFun.GetTable("Select * From ChecksItems", DataAccessingType.Data);
                Dt.TableName = "ChecksItems";
            }
            return Dt;
        }
        private DataTable TBL094()
        {
            DataTable? Dt = null;
            if (TvOptions["ERPSettings"].Checked)
            {
                Dt = SpFun.GetTable("Select * From Graphics", DataAccessingType.Data);
                Dt.TableName = "Graphics";
            }
            return Dt;
        }
        /// <summary>
        /// Starts parent lookup for an exported table. It passes the rows whose MainFld equals ''
        /// as the starting set, together with the full table read again under ForDt.TableName, so
        /// TableName must already be set.
        /// </summary>
        private void CheckTreeTable(ref DataTable ForDt, string MainFld, string IDFld)
        {
            DataView Dv = new DataView(ForDt);
            Dv.RowFilter = MainFld + " = ''";
            CheckTreeTable(ref ForDt, Dv.ToTable(),
                SpFun.GetTable("Select * From " + ForDt.TableName, DataAccessingType.Data),
                    MainFld, IDFld);
        }
        /// <summary>
        /// Walks up the parent chain. For each row with a non-empty MainFld, the row whose IDFld
        /// equals that value is copied from MdDt when ForDt lacks it, and then the search repeats
        /// from that row. For example, row A pointing to 12 brings in row 12, and if row 12 points
        /// to 5, row 5 follows. MdDt must hold every parent, and each chain must end at an empty
        /// parent field.
        /// </summary>
        private void CheckTreeTable(ref DataTable ForDt, DataTable FltrDt,
                DataTable MdDt, string MainFld, string IDFld)
        {
            DataView Dv = new DataView(ForDt);
            DataView MvDv = new DataView(MdDt);
            foreach (DataRow Dr in FltrDt.Rows)
            {
                if (!SpFun.NoText(Dr[MainFld]))
                {
                    // The value is written unquoted, so IDFld is compared as a number.
                    Dv.RowFilter = IDFld + "=" + Dr[MainFld].ToString() + "";
                    DataTable TmpTbl = Dv.ToTable();
                    if (TmpTbl.Rows.Count == 0)
                    {
                        MvDv.RowFilter = IDFld + "=" + Dr[MainFld].ToString() + "";

                        DataRow Dr30 = ForDt.NewRow();

                        TmpTbl = MvDv.ToTable();
                        for (int i = 0; i < TmpTbl.Columns.Count; i++)
                            Dr30[MdDt.Columns[i].ColumnName] = TmpTbl.Rows[0][i];

                        ForDt.Rows.Add(Dr30);
                    }
                    // The recursion runs even when the parent was already present, so the whole
                    // chain above each row is checked.
                    CheckTreeTable(ref ForDt, Dv.ToTable(), MdDt, MainFld, IDFld);
                }
            }
        }
        /// <summary>
        /// Runs every builder in a fixed order and adds only tables that exist and have rows. Some
        /// builders also run inside others: TBL004 calls TBL015 and TBL016, and TBL005 calls seven
        /// more. Their tables are therefore queried more than once per export, except agents, which
        /// come from the cache.
        /// </summary>
        private DataSet ExportedData()
        {
            DataTable Dt;
            DataSet Ds = new DataSet();

            Dt = this.TBL001(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL002(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL004(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL005(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL006(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL007(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL008(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL009(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL010(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL011(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL012(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL014(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL015(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL016(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL107(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL025(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL033(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL034(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL035(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL036(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL037(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL020(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL022(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL023(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL024(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL038(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL049(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL050(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL060(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL063(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL066(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL067(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL078(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL079(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL080(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL081(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL085(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL093(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);
            Dt = this.TBL094(); if (!SpFun.NoText(Dt) && Dt.Rows.Count > 0) Ds.Tables.Add(Dt);

            return Ds;
        }
        /// <summary>
        /// Nothing is exported if the dialog is cancelled. After a successful write, a message is
        /// shown and the form closes.
        /// </summary>
        private void StartExport()
        {
            SaveFileDialog SvFlDg = new SaveFileDialog();
            Voids.PrepareFileDialog(SvFlDg, "(*.xtr)|*.xtr", "DalratraHD");

            if (SvFlDg.ShowDialog() == DialogResult.OK)
            {
                // The Images option is passed as the last argument.
                SpFun.ExportThisToXML(ExportedData(), SvFlDg.FileName, "DalratraHardware", "", "", TvOptions["Images"].Checked);
                SpFun.MsgBox("تمت عملية تصدير البيانات بنجاح");
                this.Close();
            }
        }
        /// <summary>
        /// The tick column matters only in date mode, because GridCondition ignores it for number
        /// ranges, so it is shown together with the date group.
        /// </summary>
        private void RdDate_CheckedChanged(object sender, EventArgs e)
        {
            GrDate.Visible = TvBonds.Cols["Hide"].Visible = TvBills.Cols["Hide"].Visible = RdDate.Checked;
        }
        /// <summary>
        /// The from and to columns are read only in number mode, so they are visible only then.
        /// </summary>
        private void RdNumber_CheckedChanged(object sender, EventArgs e)
        {
            TvBills.Cols["Df"].Visible = TvBonds.Cols["Df"].Visible = TvBills.Cols["Df1"].Visible = TvBonds.Cols["Df1"].Visible =
                RdNumber.Checked;
        }
        private void ChkExportBills_CheckedChanged(object sender, EventArgs e)
        {
            SetVisibilities();
        }
        private void ChkExportBonds_CheckedChanged(object sender, EventArgs e)
        {
            SetVisibilities();
        }
        /// <summary>
        /// Hides the selection group and the grids when neither bills nor bonds are exported, and
        /// collapses the panel of the unticked one.
        /// </summary>
        private void SetVisibilities()
        {
            Grp1.Visible = Sp.Visible = ChkExportBills.Checked || ChkExportBonds.Checked;
            Sp.Panel1Collapsed = !ChkExportBills.Checked;
            Sp.Panel2Collapsed = !ChkExportBonds.Checked;
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose, before the base class
        /// disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        #endregion
        #endregion

        /// <summary>
        /// Designer layout. Number mode and both export checkboxes start checked, the date group
        /// and the obdavoGroupBox1 group start hidden, and FormLoaded is wired to the handler that
        /// fills the grids.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExportData));
            this.RdDetailed = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.RdDailyTotals = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.RdTotals = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.TvOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TvBills = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Grp1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.RdNumber = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.RdDate = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.Lpl1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.Lpl2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TvBonds = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.Sp = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.GrDate = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TDate = new Dalratra.Controls.EnterDataXtra.XtrDateControl();
            this.FDate = new Dalratra.Controls.EnterDataXtra.XtrDateControl();
            this.ChkExportBills = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkExportBonds = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.Img = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvBills)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.Grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvBonds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sp)).BeginInit();
            this.Sp.Panel1.SuspendLayout();
            this.Sp.Panel2.SuspendLayout();
            this.Sp.SuspendLayout();
            this.GrDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img)).BeginInit();
            this.SuspendLayout();
            // 
            // RdDetailed
            // 
            this.RdDetailed.Checked = true;
            this.RdDetailed.Id = "Ow_OB_rT<OF]J@IuW[hN.F";
            this.RdDetailed.Location = new System.Drawing.Point(14, 16);
            this.RdDetailed.MyControl = null;
            this.RdDetailed.Name = "RdDetailed";
            this.RdDetailed.Size = new System.Drawing.Size(115, 26);
            this.RdDetailed.TabIndex = 1;
            this.RdDetailed.Text = "بالتفصيل";
            this.RdDetailed.Word = "بالتفصيل";
            // 
            // RdDailyTotals
            // 
            this.RdDailyTotals.Id = "Ow_OB_s:0LJB@@D<vk1p";
            this.RdDailyTotals.Location = new System.Drawing.Point(14, 48);
            this.RdDailyTotals.MyControl = null;
            this.RdDailyTotals.Name = "RdDailyTotals";
            this.RdDailyTotals.Size = new System.Drawing.Size(115, 26);
            this.RdDailyTotals.TabIndex = 2;
            this.RdDailyTotals.Text = "بالمجموع اليومي";
            this.RdDailyTotals.Word = "بالمجموع اليومي";
            // 
            // RdTotals
            // 
            this.RdTotals.Id = "Ow_OB_s<;xB>:WdHqPv";
            this.RdTotals.Location = new System.Drawing.Point(14, 80);
            this.RdTotals.MyControl = null;
            this.RdTotals.Name = "RdTotals";
            this.RdTotals.Size = new System.Drawing.Size(115, 26);
            this.RdTotals.TabIndex = 3;
            this.RdTotals.Text = "بالشامل";
            this.RdTotals.Word = "بالشامل";
            // 
            // TvOptions
            // 
            this.TvOptions.CheckBoxes = true;
            this.TvOptions.DefaultValue = new string[0];
            this.TvOptions.Dock = System.Windows.Forms.DockStyle.Right;
            this.TvOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvOptions.LineAfter = -1;
            this.TvOptions.LineBefore = -1;
            this.TvOptions.Location = new System.Drawing.Point(577, 0);
            this.TvOptions.Name = "TvOptions";
            this.TvOptions.RightToLeftLayout = true;
            this.TvOptions.SaveInField = "";
            this.TvOptions.ShowItemToolTips = true;
            this.TvOptions.Size = new System.Drawing.Size(207, 562);
            this.TvOptions.TabIndex = 4;
            this.TvOptions.UseCompatibleStateImageBehavior = false;
            this.TvOptions.Value = "";
            this.TvOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvOptions.View = System.Windows.Forms.View.Details;
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAccept.Id = "Ow_OC_l\\:q9JJ]C_V[qW";
            this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new System.Drawing.Point(428, 523);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(139, 30);
            this.BtAccept.TabIndex = 10;
            this.BtAccept.Text = "تنفيذ العملية";
            this.BtAccept.Word = "تنفيذ العملية";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "Ow_OC_k7lC5<<]vjew]";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(280, 523);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(139, 30);
            this.BtClose.TabIndex = 11;
            this.BtClose.Text = "اغلاق";
            this.BtClose.Word = "اغلاق";
            // 
            // TvBills
            // 
            this.TvBills.AfectRowSaveEvent = false;
            this.TvBills.AllowAddRows = false;
            this.TvBills.AllowDeleteRows = true;
            this.TvBills.AllowRemoveSeparateCol = true;
            this.TvBills.AllowUserToSortData = true;
            this.TvBills.AutoLoadData = true;
            this.TvBills.AutoRecalculate = true;
            this.TvBills.AutoSaveData = true;
            this.TvBills.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvBills.BackColorOddRows = System.Drawing.Color.White;
            this.TvBills.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
            this.TvBills.ClearOnNew = true;
            this.TvBills.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvBills.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvBills.CurrencyField = "";
            this.TvBills.CustomShowSource = "";
            this.TvBills.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvBills.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvBills.EndEditByArrows = true;
            this.TvBills.IsNeeded = true;
            this.TvBills.Location = new System.Drawing.Point(0, 13);
            this.TvBills.MainField = "";
            this.TvBills.MinRowsCount = 0;
            this.TvBills.Name = "TvBills";
            this.TvBills.NeedToSetChange = true;
            this.TvBills.ProcessEnter = false;
            this.TvBills.ProcessTab = false;
            this.TvBills.RecordGuideField = "";
            this.TvBills.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvBills.SaveinTable = "";
            this.TvBills.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvBills.ShowControlsInAllCells = false;
            this.TvBills.ShowNumbers = true;
            this.TvBills.Size = new System.Drawing.Size(417, 225);
            this.TvBills.TabIndex = 12;
            this.TvBills.UniqueRowKey = false;
            this.TvBills.UseProgramStyle = true;
            this.TvBills.WindowKey = "";
            this.TvBills.Word = "";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.RdDetailed);
            this.obdavoGroupBox1.Controls.Add(this.RdDailyTotals);
            this.obdavoGroupBox1.Controls.Add(this.RdTotals);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(12, 220);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(137, 116);
            this.obdavoGroupBox1.TabIndex = 13;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "حركة الفواتير";
            this.obdavoGroupBox1.Visible = false;
            this.obdavoGroupBox1.Word = "حركة الفواتير";
            // 
            // Grp1
            // 
            this.Grp1.BackColor = System.Drawing.Color.Transparent;
            this.Grp1.Controls.Add(this.RdNumber);
            this.Grp1.Controls.Add(this.RdDate);
            this.Grp1.Location = new System.Drawing.Point(12, 6);
            this.Grp1.Name = "Grp1";
            this.Grp1.RelatedControl = null;
            this.Grp1.ReplasmentLabel = "";
            this.Grp1.Size = new System.Drawing.Size(137, 84);
            this.Grp1.TabIndex = 14;
            this.Grp1.TabStop = false;
            this.Grp1.Text = "بحسب";
            this.Grp1.Word = "بحسب";
            // 
            // RdNumber
            // 
            this.RdNumber.Checked = true;
            this.RdNumber.Id = "Ow_OB_s6UqB<OB`s0;";
            this.RdNumber.Location = new System.Drawing.Point(14, 18);
            this.RdNumber.MyControl = null;
            this.RdNumber.Name = "RdNumber";
            this.RdNumber.Size = new System.Drawing.Size(115, 26);
            this.RdNumber.TabIndex = 1;
            this.RdNumber.Text = "الترقيم";
            this.RdNumber.Word = "الترقيم";
            this.RdNumber.CheckedChanged += new System.EventHandler(this.RdNumber_CheckedChanged);
            // 
            // RdDate
            // 
            this.RdDate.Id = "Ow_OB_s=aSBHU^Rc`tIh";
            this.RdDate.Location = new System.Drawing.Point(14, 50);
            this.RdDate.MyControl = null;
            this.RdDate.Name = "RdDate";
            this.RdDate.Size = new System.Drawing.Size(115, 26);
            this.RdDate.TabIndex = 2;
            this.RdDate.Text = "التاريخ";
            this.RdDate.Word = "التاريخ";
            this.RdDate.CheckedChanged += new System.EventHandler(this.RdDate_CheckedChanged);
            // 
            // Lpl1
            // 
            this.Lpl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lpl1.Id = "Ow_OB_l>ib_=I^jdS>_";
            this.Lpl1.Location = new System.Drawing.Point(0, 0);
            this.Lpl1.Name = "Lpl1";
            this.Lpl1.Size = new System.Drawing.Size(417, 13);
            this.Lpl1.TabIndex = 15;
            this.Lpl1.Text = "الفواتير";
            this.Lpl1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lpl1.Word = "الفواتير";
            // 
            // Lpl2
            // 
            this.Lpl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lpl2.Id = "Ow_OB_l5wEu[4ktT@^";
            this.Lpl2.Location = new System.Drawing.Point(0, 0);
            this.Lpl2.Name = "Lpl2";
            this.Lpl2.Size = new System.Drawing.Size(417, 13);
            this.Lpl2.TabIndex = 17;
            this.Lpl2.Text = "القيود";
            this.Lpl2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lpl2.Word = "القيود";
            // 
            // TvBonds
            // 
            this.TvBonds.AfectRowSaveEvent = false;
            this.TvBonds.AllowAddRows = false;
            this.TvBonds.AllowDeleteRows = true;
            this.TvBonds.AllowRemoveSeparateCol = true;
            this.TvBonds.AllowUserToSortData = true;
            this.TvBonds.AutoLoadData = true;
            this.TvBonds.AutoRecalculate = true;
            this.TvBonds.AutoSaveData = true;
            this.TvBonds.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvBonds.BackColorOddRows = System.Drawing.Color.White;
            this.TvBonds.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.FixedSingle;
            this.TvBonds.ClearOnNew = true;
            this.TvBonds.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvBonds.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvBonds.CurrencyField = "";
            this.TvBonds.CustomShowSource = "";
            this.TvBonds.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvBonds.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvBonds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvBonds.EndEditByArrows = true;
            this.TvBonds.IsNeeded = true;
            this.TvBonds.Location = new System.Drawing.Point(0, 13);
            this.TvBonds.MainField = "";
            this.TvBonds.MinRowsCount = 0;
            this.TvBonds.Name = "TvBonds";
            this.TvBonds.NeedToSetChange = true;
            this.TvBonds.ProcessEnter = false;
            this.TvBonds.ProcessTab = false;
            this.TvBonds.RecordGuideField = "";
            this.TvBonds.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvBonds.SaveinTable = "";
            this.TvBonds.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvBonds.ShowControlsInAllCells = false;
            this.TvBonds.ShowNumbers = true;
            this.TvBonds.Size = new System.Drawing.Size(417, 222);
            this.TvBonds.TabIndex = 16;
            this.TvBonds.UniqueRowKey = false;
            this.TvBonds.UseProgramStyle = true;
            this.TvBonds.WindowKey = "";
            this.TvBonds.Word = "";
            // 
            // Sp
            // 
            this.Sp.BackColor = System.Drawing.Color.Transparent;
            this.Sp.Location = new System.Drawing.Point(155, 37);
            this.Sp.Name = "Sp";
            this.Sp.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Sp.Panel1
            // 
            this.Sp.Panel1.Controls.Add(this.TvBills);
            this.Sp.Panel1.Controls.Add(this.Lpl1);
            this.Sp.Panel1Word = "";
            // 
            // Sp.Panel2
            // 
            this.Sp.Panel2.Controls.Add(this.TvBonds);
            this.Sp.Panel2.Controls.Add(this.Lpl2);
            this.Sp.Panel2Word = "";
            this.Sp.Size = new System.Drawing.Size(417, 477);
            this.Sp.SplitterDistance = 238;
            this.Sp.TabIndex = 18;
            // 
            // GrDate
            // 
            this.GrDate.BackColor = System.Drawing.Color.Transparent;
            this.GrDate.Controls.Add(this.obdavoLabel4);
            this.GrDate.Controls.Add(this.obdavoLabel3);
            this.GrDate.Controls.Add(this.TDate);
            this.GrDate.Controls.Add(this.FDate);
            this.GrDate.Location = new System.Drawing.Point(12, 96);
            this.GrDate.Name = "GrDate";
            this.GrDate.RelatedControl = null;
            this.GrDate.ReplasmentLabel = "";
            this.GrDate.Size = new System.Drawing.Size(137, 118);
            this.GrDate.TabIndex = 15;
            this.GrDate.TabStop = false;
            this.GrDate.Text = "من - الى";
            this.GrDate.Visible = false;
            this.GrDate.Word = "من - الى";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "Ow_OB_l@EyErIS[TwdPC";
            this.obdavoLabel4.Location = new System.Drawing.Point(9, 64);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(110, 15);
            this.obdavoLabel4.TabIndex = 17;
            this.obdavoLabel4.Text = "الى تاريخ";
            this.obdavoLabel4.Word = "الى تاريخ";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "Ow_OB_l44>Bl0^Y30b:";
            this.obdavoLabel3.Location = new System.Drawing.Point(9, 15);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(110, 15);
            this.obdavoLabel3.TabIndex = 16;
            this.obdavoLabel3.Text = "من تاريخ";
            this.obdavoLabel3.Word = "من تاريخ";
            // 
            // TDate
            // 
            this.TDate.AllowNullValues = true;
            this.TDate.DateFormat = DateFormats.MinusShort;
            this.TDate.DateType = IDateType.Miladi;
            this.TDate.DateValue = 45415D;
            this.TDate.DefaultValue = new System.DateTime(((long)(0)));
            this.TDate.Id = "Ow_OB_c`:bL04`OSHAZqd";
            this.TDate.LabelAreaWidthTemplate = "";
            this.TDate.Location = new System.Drawing.Point(14, 82);
            this.TDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.TDate.Name = "TDate";
            this.TDate.OnlyDate = false;
            this.TDate.RelatedTimeControl = null;
            this.TDate.Size = new System.Drawing.Size(115, 21);
            this.TDate.TabIndex = 0;
            this.TDate.Text = "xtrDateControl1";
            this.TDate.TextEditorWidth = 109;
            this.TDate.Value = new System.DateTime(2024, 5, 5, 0, 0, 0, 0);
            this.TDate.ValueEquation = "";
            this.TDate.Word = "";
            // 
            // FDate
            // 
            this.FDate.AllowNullValues = true;
            this.FDate.DateFormat = DateFormats.MinusShort;
            this.FDate.DateType = IDateType.Miladi;
            this.FDate.DateValue = 45415D;
            this.FDate.DefaultValue = new System.DateTime(((long)(0)));
            this.FDate.Id = "Ow_OB_c8Y9:sGBPj?^D]";
            this.FDate.LabelAreaWidthTemplate = "";
            this.FDate.Location = new System.Drawing.Point(14, 38);
            this.FDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.FDate.Name = "FDate";
            this.FDate.OnlyDate = false;
            this.FDate.RelatedTimeControl = null;
            this.FDate.Size = new System.Drawing.Size(115, 21);
            this.FDate.TabIndex = 0;
            this.FDate.Text = "xtrDateControl1";
            this.FDate.TextEditorWidth = 109;
            this.FDate.Value = new System.DateTime(2024, 5, 5, 0, 0, 0, 0);
            this.FDate.ValueEquation = "";
            this.FDate.Word = "";
            // 
            // ChkExportBills
            // 
            this.ChkExportBills.Checked = true;
            this.ChkExportBills.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkExportBills.Id = "Ow_OB_n3tC?D0ioP]ae5";
            this.ChkExportBills.Location = new System.Drawing.Point(156, 11);
            this.ChkExportBills.Name = "ChkExportBills";
            this.ChkExportBills.Size = new System.Drawing.Size(139, 23);
            this.ChkExportBills.TabIndex = 19;
            this.ChkExportBills.Text = "تصدير الفواتير";
            this.ChkExportBills.Word = "تصدير الفواتير";
            this.ChkExportBills.CheckedChanged += new System.EventHandler(this.ChkExportBills_CheckedChanged);
            // 
            // ChkExportBonds
            // 
            this.ChkExportBonds.Checked = true;
            this.ChkExportBonds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkExportBonds.Id = "Ow_OB_n?jcj7x<SBf]QK";
            this.ChkExportBonds.Location = new System.Drawing.Point(378, 11);
            this.ChkExportBonds.Name = "ChkExportBonds";
            this.ChkExportBonds.Size = new System.Drawing.Size(139, 23);
            this.ChkExportBonds.TabIndex = 19;
            this.ChkExportBonds.Text = "تصدير القيود";
            this.ChkExportBonds.Word = "تصدير القيود";
            this.ChkExportBonds.CheckedChanged += new System.EventHandler(this.ChkExportBonds_CheckedChanged);
            // 
            // Img
            // 
            this.Img.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Img.Image = ((System.Drawing.Image)(resources.GetObject("Img.Image")));
            this.Img.Location = new System.Drawing.Point(157, 96);
            this.Img.Name = "Img";
            this.Img.Size = new System.Drawing.Size(450, 120);
            this.Img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Img.TabIndex = 20;
            this.Img.TabStop = false;
            // 
            // FrmExportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.ChkExportBonds);
            this.Controls.Add(this.ChkExportBills);
            this.Controls.Add(this.GrDate);
            this.Controls.Add(this.Sp);
            this.Controls.Add(this.Grp1);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.TvOptions);
            this.Controls.Add(this.Img);
            this.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.Name = "FrmExportData";
            this.Text = "FrmExportData";
            this.Word = "FrmExportData";
            this.FormLoaded += new System.EventHandler(this.FrmExportData_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvBills)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.Grp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvBonds)).EndInit();
            this.Sp.Panel1.ResumeLayout(false);
            this.Sp.Panel1.PerformLayout();
            this.Sp.Panel2.ResumeLayout(false);
            this.Sp.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sp)).EndInit();
            this.Sp.ResumeLayout(false);
            this.GrDate.ResumeLayout(false);
            this.GrDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img)).EndInit();
            this.ResumeLayout(false);
        }
        #region Nested Types
        /// <summary>
        /// Pairs a source table with the column whose values CheckRelatedValues looks up in the
        /// "Tb" column of the target table.
        /// </summary>
        private struct TableAndString
        {
            /// <summary>
            /// Can be null; CheckRelatedValues skips such entries.
            /// </summary>
            public DataTable Data;
            /// <summary>
            /// Column read from each row of Data, such as "Pr" or "Formule".
            /// </summary>
            public string TbName;
            public TableAndString(DataTable _Data, string _TbName)
            {
                Data = _Data;
                TbName = _TbName;
            }
        }
        #endregion
    }
}
