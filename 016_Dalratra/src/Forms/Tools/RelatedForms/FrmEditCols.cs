/*
 * Lets the user edit one card's extra-column settings in a grid dialog and returns the edited rows
 * to the caller. ShowMe reads the card's ExtraCols table and builds the list of fields the user
 * can pick for the card type: defaults, fixed fields, and extra database fields whose column types
 * it keeps. It then adds the grid columns and shows the dialog modally. When the form loads, the
 * stored rows are copied into the grid; on accept, each row that names a field and has at least
 * one other setting becomes an entry in the returned list. A row's AutoCompleteSource cell becomes
 * a file-type combo when its field is an extra field of image type, and a text cell otherwise.
 * ShowMe must run first, because the load handler reads the reader that ShowMe opens.
 */
using System;
using System.Collections.Generic;
using Dalratra.Classes;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes.Database;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Forms.Tools.RelatedForms
{
    /// <summary>
    /// Modal OK/Cancel dialog whose result exists only after the user accepts; cancelling leaves
    /// the returned value as it was.
    /// </summary>
    public class FrmEditCols : FormOKCancel
    {
        /// <summary>
        /// Result returned by ShowMe; it is assigned only in the Accepted handler, so it stays null
        /// if the dialog is cancelled on a fresh instance.
        /// </summary>
        private BoolAnd5StringsInt RtValue;
        /// <summary>
        /// Reader opened in ShowMe and consumed once, forward only, by the FormLoaded handler.
        /// </summary>
        private TBReader Tb;
        /// <summary>
        /// Pairs each extra database field's name with its column type, stored as an int from a
        /// byte cast; GetFieldType searches it. Entries are only ever appended.
        /// </summary>
        private List<StringAndInt> DataAddedFields;
        /// <summary>
        /// Backing cache for SupportedTypes; it is built on first use.
        /// </summary>
        private List<StringAndObject> _supportedTypes;
        private System.ComponentModel.IContainer components;
        private XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;

        public FrmEditCols()
        {
            InitializeComponent();
            DataAddedFields = new List<StringAndInt>();
        }

        public BoolAnd5StringsInt ShowMe(ICardType Tp, string CardName)
        {
            object x = null;
            // Selects the stored settings of the card's extra columns in position order. A ']' in
            // the card name is doubled so it stays inside the bracketed table name, and a null
            // name gives "[CardExtraCols]". The FormLoaded handler reads the first three selected
            // fields by position, so their order here matters.
            Tb = SpFun.GetTBReader("Select ColName,CaptionKey,[Values],ColType,Height,UseInDetails,PrintDetails,Script,PrintScript,Mustfit,Required,AutoQuantityPrice,AutoCompleteSource,AutoCompleteKeyCol,AutoCompleteValueCol,AutoCompleteFilter,AutoCompleteRowFilter from [Card" + (CardName ?? "").Replace("]", "]]") + "ExtraCols] Order By ColPos", DataAccessingType.TBReader);
            List<TowStringsValue> Tm = new List<TowStringsValue>();

            // The first selectable entry is the defaults row, with a caption framed by dashes.
            Tm.Add(new TowStringsValue("Card/Mods", "--- " + ProgramLanguage.Term("Defaults") + " ---"));

            // Each card type gets its own fixed field keys, prefixed with '+'. Card types without
            // a case get only the defaults entry and later "Card/Script".
            switch (Tp)
            {
                case ICardType.AttendanceTypes:
                    Tm.Add(new TowStringsValue("+Code", ProgramLanguage.Term("Code" )));
                    Tm.Add(new TowStringsValue("+Name", ProgramLanguage.Term("Name")));
                    Tm.Add(new TowStringsValue("+AboutType", ProgramLanguage.Term("About type" )));
                    Tm.Add(new TowStringsValue("+Mood", ProgramLanguage.Term("Mood" )));
                    Tm.Add(new TowStringsValue("+In1", ProgramLanguage.Term("Out 1" )));
                    Tm.Add(new TowStringsValue("+Out1", ProgramLanguage.Term("In 1" )));
                    Tm.Add(new TowStringsValue("+In2", ProgramLanguage.Term("Out 2" )));
                    Tm.Add(new TowStringsValue("+Out2", ProgramLanguage.Term("In 2")));
                    Tm.Add(new TowStringsValue("+In3", ProgramLanguage.Term("Out 3" )));
                    Tm.Add(new TowStringsValue("+Out3", ProgramLanguage.Term("In 3")));

                    Tm.Add(new TowStringsValue("+In4", ProgramLanguage.Term("Out 4" )));
                    Tm.Add(new TowStringsValue("+Out4", ProgramLanguage.Term("In 4" )));
                    Tm.Add(new TowStringsValue("+In5", ProgramLanguage.Term("Out 5" )));
                    Tm.Add(new TowStringsValue("+Out5", ProgramLanguage.Term("In 5" )));
                    Tm.Add(new TowStringsValue("+In6", ProgramLanguage.Term("Out 6" )));
                    Tm.Add(new TowStringsValue("+Out6", ProgramLanguage.Term("In 6" )));

                    Tm.Add(new TowStringsValue("+In7", ProgramLanguage.Term("Out 7" )));
                    Tm.Add(new TowStringsValue("+Out7", ProgramLanguage.Term("In 7" )));
                    Tm.Add(new TowStringsValue("+In8", ProgramLanguage.Term("Out 8" )));
                    Tm.Add(new TowStringsValue("+Out8", ProgramLanguage.Term("In 8" )));
                    Tm.Add(new TowStringsValue("+In9", ProgramLanguage.Term("Out 9" )));
                    break;
                case ICardType.NormalBonds:
                    Tm.Add(new TowStringsValue("+ErrorNum", ProgramLanguage.Term("Error number" )));
                    Tm.Add(new TowStringsValue("+BondType", ProgramLanguage.Term("Bond type" )));
                    Tm.Add(new TowStringsValue("+Errorval", ProgramLanguage.Term("Error value" )));
                    Tm.Add(new TowStringsValue("+Debtor", ProgramLanguage.Term("Debtor")));
                    Tm.Add(new TowStringsValue("+Creditor", ProgramLanguage.Term("Creditor")));
                    Tm.Add(new TowStringsValue("+Cost", ProgramLanguage.Term("Cost" )));
                    Tm.Add(new TowStringsValue("+Date", ProgramLanguage.Term("Date" )));
                    Tm.Add(new TowStringsValue("+Mood", ProgramLanguage.Term("Mood" )));
                    Tm.Add(new TowStringsValue("+Details", ProgramLanguage.Term("Details" )));
                    Tm.Add(new TowStringsValue("+In1", ProgramLanguage.Term("Out 1" )));
                    Tm.Add(new TowStringsValue("+Out1", ProgramLanguage.Term("In 1" )));
                    Tm.Add(new TowStringsValue("+DueDate", ProgramLanguage.Term("Due Date" )));
                    Tm.Add(new TowStringsValue("+AddDate", ProgramLanguage.Term("Added Date" )));
                    Tm.Add(new TowStringsValue("+ManageFactors", ProgramLanguage.Term("Manage Factors" )));
                    Tm.Add(new TowStringsValue("+Code", ProgramLanguage.Term("Account" )));
                    Tm.Add(new TowStringsValue("+In2", ProgramLanguage.Term("Account 2" )));
                    Tm.Add(new TowStringsValue("+Out2", ProgramLanguage.Term("Account 3" )));
                    Tm.Add(new TowStringsValue("+In3", ProgramLanguage.Term("Account 4" )));
                    Tm.Add(new TowStringsValue("+Out3", ProgramLanguage.Term("Account 5" )));
                    Tm.Add(new TowStringsValue("+In4", ProgramLanguage.Term("Account 6" )));
                    Tm.Add(new TowStringsValue("+Profit", ProgramLanguage.Term("Profit" )));
                    Tm.Add(new TowStringsValue("+StoreNum", ProgramLanguage.Term("Store" )));
                    Tm.Add(new TowStringsValue("+AddUser", ProgramLanguage.Term("Added User People")));
                    Tm.Add(new TowStringsValue("+Currency", ProgramLanguage.Term("Currency")));
                    Tm.Add(new TowStringsValue("+PC", ProgramLanguage.Term("Computer" )));
                    Tm.Add(new TowStringsValue("+BondField26", ProgramLanguage.Term("Bond field 26")));
                    Tm.Add(new TowStringsValue("+Code", ProgramLanguage.Term("Code" )));
                    Tm.Add(new TowStringsValue("+BondField28", ProgramLanguage.Term("Bond field 28")));
                    Tm.Add(new TowStringsValue("+BondField29", ProgramLanguage.Term("Bond field 29")));
                    // Extra database fields are offered with the key "--- name ---". Their types
                    // are kept in DataAddedFields so PrepareFormatCell can decide the cell kind;
                    // anything other than a FieldInfoCollection adds nothing.
                    x = DatabaseProperties.Structure[38];
                    if (x is FieldInfoCollection)
                    {
                        foreach (TableFieldInfo fi in (FieldInfoCollection)x)
                        {
                            Tm.Add(new TowStringsValue("--- " + fi.Name + " ---", Translator.Term("Extra column: " + fi.Name)));
                            DataAddedFields.Add(new StringAndInt(fi.Name, (byte)fi.ColType));
                        }
                    }
                    break;
                case ICardType.NormalBills:
                case ICardType.TransferWithEntry:
                    Tm.Add(new TowStringsValue("+Num", ProgramLanguage.Term("No." )));
                    Tm.Add(new TowStringsValue("+Name", ProgramLanguage.Term("Name" )));
                    Tm.Add(new TowStringsValue("+ThirdPartyNumber", ProgramLanguage.Term("Customer/Vendor No." )));
                    Tm.Add(new TowStringsValue("+Date", ProgramLanguage.Term("Date" )));
                    Tm.Add(new TowStringsValue("+Extra", ProgramLanguage.Term("Extra" )));
                    Tm.Add(new TowStringsValue("+Status", ProgramLanguage.Term("Status" )));
                    Tm.Add(new TowStringsValue("+Maked", ProgramLanguage.Term("Maked By" )));
                    Tm.Add(new TowStringsValue("+ChargeType", ProgramLanguage.Term("Credit Type" )));
                    Tm.Add(new TowStringsValue("+PayCode", ProgramLanguage.Term("Credit Code"  )));
                    Tm.Add(new TowStringsValue("+Details", ProgramLanguage.Term("Details" )));
                    Tm.Add(new TowStringsValue("+TotalCost", ProgramLanguage.Term("Total cost" )));
                    Tm.Add(new TowStringsValue("+TotalDiscount", ProgramLanguage.Term("Total discounts" )));
                    Tm.Add(new TowStringsValue("+Cost", ProgramLanguage.Term("Cost" )));
                    Tm.Add(new TowStringsValue("+Profit", ProgramLanguage.Term("Profit" )));
                    Tm.Add(new TowStringsValue("+Charges", ProgramLanguage.Term("Costs" )));
                    Tm.Add(new TowStringsValue("+Factor", ProgramLanguage.Term("Bill ID" )));
                    Tm.Add(new TowStringsValue("+BillType", ProgramLanguage.Term("Bill type" )));
                    Tm.Add(new TowStringsValue("+In2", ProgramLanguage.Term("Source" )));
                    Tm.Add(new TowStringsValue("+Out2", ProgramLanguage.Term("From" )));
                    Tm.Add(new TowStringsValue("+In3", ProgramLanguage.Term("To" )));
                    Tm.Add(new TowStringsValue("+Out3", ProgramLanguage.Term("Weight" )));
                    Tm.Add(new TowStringsValue("+In4", ProgramLanguage.Term("Extra added number" )));
                    Tm.Add(new TowStringsValue("+Mood", ProgramLanguage.Term("Mood" )));
                    Tm.Add(new TowStringsValue("+Mozayede", ProgramLanguage.Term("Mozaede number" )));
                    Tm.Add(new TowStringsValue("+MozaedeYear", ProgramLanguage.Term("Mozaede year" )));
                    Tm.Add(new TowStringsValue("+FiscalYear", ProgramLanguage.Term("Fiscal year" )));
                    Tm.Add(new TowStringsValue("+AccNum", ProgramLanguage.Term("Account Number" )));
                    Tm.Add(new TowStringsValue("+VoucherNum", ProgramLanguage.Term("Voucher number" )));
                    Tm.Add(new TowStringsValue("+SourceBill", ProgramLanguage.Term("Source Bill" )));
                    Tm.Add(new TowStringsValue("+PC", ProgramLanguage.Term("Computer" )));
                    Tm.Add(new TowStringsValue("+BillField31", ProgramLanguage.Term("Bill field 31" )));
                    Tm.Add(new TowStringsValue("+BillField32", ProgramLanguage.Term("Bill field 32" )));
                    Tm.Add(new TowStringsValue("+BillField33", ProgramLanguage.Term("Bill field 33" )));
                    Tm.Add(new TowStringsValue("+BillField34", ProgramLanguage.Term("Bill field 34" )));
                    Tm.Add(new TowStringsValue("+BillField35", ProgramLanguage.Term("Bill field 35" )));
                    Tm.Add(new TowStringsValue("+BillField36", ProgramLanguage.Term("Bill field 36" )));
                    Tm.Add(new TowStringsValue("+BillField37", ProgramLanguage.Term("Bill field 37" )));
                    Tm.Add(new TowStringsValue("+BillField38", ProgramLanguage.Term("Bill field 38" )));
                    Tm.Add(new TowStringsValue("+BillField39", ProgramLanguage.Term("Bill field 39" )));
                    Tm.Add(new TowStringsValue("+BillField40", ProgramLanguage.Term("Bill field 40" )));
                    Tm.Add(new TowStringsValue("+StoreNum", ProgramLanguage.Term("Store" )));
                    Tm.Add(new TowStringsValue("+BillField42", ProgramLanguage.Term("Bill field 42" )));
                    Tm.Add(new TowStringsValue("+BillField43", ProgramLanguage.Term("Bill field 43" )));
                    Tm.Add(new TowStringsValue("+BillField44", ProgramLanguage.Term("Bill field 44" )));
                    Tm.Add(new TowStringsValue("+BillField45", ProgramLanguage.Term("Bill field 45" )));
                    // Same extra-field step as for bonds, reading a different structure entry.
                    x = DatabaseProperties.Structure[23];
                    if (x is FieldInfoCollection)
                    {
                        foreach (TableFieldInfo fi in (FieldInfoCollection)x)
                        {
                            Tm.Add(new TowStringsValue("--- " + fi.Name + " ---", Translator.Term("Extra column: " + fi.Name)));
                            DataAddedFields.Add(new StringAndInt(fi.Name, (byte)fi.ColType));
                        }
                    }
                    break;
            }

            // The field-picker combo column "cc_tv" is built from the list gathered so far.
            XtrGridTools.AddComo(Tv, "cc_tv", "nncc_-coc", 125, Tm, false);
            // "Card/Script" is appended after the combo is built and before the script columns
            // receive the same list.
            Tm.Add(new TowStringsValue("Card/Script", ProgramLanguage.Term("Script")));
            XtrGridTools.AddScriptCol(Tv, "thnrht", "ferfefr", "", 225, true, Tm);
            Tv.AddTextColumn("erfefewfc", "Caption key", 125, false);
            XtrGridTools.AddScriptCol(Tv, "ddffd", "ddderb", "", 225, true, Tm);
            Tv.AddBoolean("UseInDetails", "fffe");
            Tv.AddTextColumn("Script", "Extra", 125, false);
            Tv.AddTextColumn("AutoCompleteSource", "Width", 125, false);
            XtrGridTools.AddScriptCol(Tv, "Height", "eolecolc", "", 225, true, Tm);
            // Row loading is deferred to the FormLoaded event so it runs once the grid exists on
            // the shown dialog.
            FormLoaded += new EventHandler(FrmEditCols_FormLoaded);
            // Blocks until the dialog closes; by then the Accepted handler has filled RtValue if
            // the user accepted.
            ShowMeAsDialog();
            return RtValue;
        }

        private void FrmEditCols_FormLoaded(object sender, EventArgs e)
        {
            // If the reader has at least as many rows as the grid, the grid is grown to one more
            // than the record count. For example, 120 stored rows against the 100-row minimum
            // gives 121 rows; 5 stored rows leave the grid unchanged.
            Tv.NewRecord();
            if (!(Tb.Count < Tv.Rows.Count)) XtrGridTools.SetRowsCount(Tb.Count + 1, Tv);
            while (Tb.Read())
            {
                // The first three selected fields, ColName, CaptionKey and [Values], go to grid
                // columns 1 to 3 by position; the rest are matched by column key.
                Tv[1, Tb.CurrentRowIndex] = Tb[0];
                Tv[2, Tb.CurrentRowIndex] = Tb[1];
                Tv[3, Tb.CurrentRowIndex] = Tb[2];
                Tv["ddffd", Tb.CurrentRowIndex] = Tb["ColType"];
                Tv["UseInDetails", Tb.CurrentRowIndex] = Tb["UseInDetails"];
                Tv["Script", Tb.CurrentRowIndex] = Tb["Script"];
                Tv["Height", Tb.CurrentRowIndex] = Tb["Height"];
                // Runs after the row's field cell is filled, because GetFieldType reads it, and
                // before AutoCompleteSource is set, so the value goes into a cell already prepared
                // as combo or text.
                PrepareFormatCell(Tb.CurrentRowIndex);
                Tv["AutoCompleteSource", Tb.CurrentRowIndex] = Tb["AutoCompleteSource"];
            }
        }

        /// <summary>
        /// Rebuilds the result from scratch on every accept and marks it accepted. Rows whose
        /// "cc_tv" is empty are dropped, and so are rows with nothing in any other column.
        /// </summary>
        private void FrmEditCols_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RtValue = new BoolAnd5StringsInt();
            RtValue.List = new List<Strings5AndInt>();
            RtValue.BoolValue = true;
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                string txt = SpFun.CString(Tv["AutoCompleteSource", i]).Trim();
                // Combo cells are read through ReadComboCell instead of their plain cell value;
                // text cells keep the trimmed text.
                if (Tv.Cells[i, "AutoCompleteSource"].DropDownControl != null) txt = SpFun.CString(XtrGridTools.ReadComboCell(Tv, i, "AutoCompleteSource"));
                // Requires a picked field plus at least one other filled column. The Height test
                // sits outside the inner parentheses but is still OR-ed in, and the raw
                // AutoCompleteSource value is tested rather than txt.
                if (!SpFun.NoText(Tv["cc_tv", i]) && ((!SpFun.NoText(Tv["thnrht", i]) || !SpFun.NoText(Tv["erfefewfc", i]) || !SpFun.NoText(Tv["ddffd", i]) || !SpFun.NoText(Tv["UseInDetails", i]) || !SpFun.NoText(Tv["Script", i]) || !SpFun.NoText(Tv["AutoCompleteSource", i])) || !SpFun.NoText(Tv["Height", i])))
                    RtValue.List.Add(new Strings5AndInt(Tv.GetString(i, "cc_tv"), "\f" + Tv.GetString(i, "thnrht").Replace("\f", "\b") + "\f", Tv.GetValue(i, "erfefewfc"), SpFun.CString(Tv["ddffd", i]).Trim(), SpFun.CString(Tv["Script", i]).Trim(), SpFun.CString(Tv["Height", i]).Trim(), txt, Tv.GetInt(i, "UseInDetails")));
            }
        }

        /// <summary>
        /// Strips the dash framing from the row's picked key, so "--- Weight ---" becomes "Weight",
        /// and looks the name up among the extra fields. Fixed '+' keys, empty cells and names with
        /// no match give None, as do all card types that add no extra fields.
        /// </summary>
        private XtrColType GetFieldType(int Rw)
        {
            // Replace removes every occurrence, including one inside a name, not just the framing.
            string s = SpFun.CString(Tv["cc_tv", Rw]).Replace("--- ", "").Replace(" ---", "");
            if (SpFun.NoText(s)) return XtrColType.None;
            foreach (StringAndInt si in DataAddedFields)
            {
                if (SpFun.IsEqualString(s, si.Txt)) return (XtrColType)(byte)si.Value;
            }
            return XtrColType.None;
        }

        /// <summary>
        /// File types offered for image fields: each supported file's term paired with its file
        /// type as an int. The list is built once per form instance and then reused.
        /// </summary>
        private List<StringAndObject> SupportedTypes
        {
            get
            {
                if (_supportedTypes == null)
                {
                    _supportedTypes = new List<StringAndObject>();
                    foreach (spSupportedFile s in ExternalValues.FileTools.SupportedFiles) _supportedTypes.Add(new StringAndObject(s.FileTerm, (int)(byte)s.FileType));
                }
                return _supportedTypes;
            }
        }

        /// <summary>
        /// The cell kind is re-checked when the user enters AutoCompleteSource, because the row's
        /// picked field may have changed since loading.
        /// </summary>
        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            if (Tv.CurCell == null) return;
            string colKey = Tv.CurCell.ColKey;
            if (colKey == "AutoCompleteSource") PrepareFormatCell(Tv.CurCell.RowIndex);
        }

        /// <summary>
        /// Turns the row's AutoCompleteSource cell into a combo of SupportedTypes for image-type
        /// extra fields, and into a plain text cell for every other type.
        /// </summary>
        private void PrepareFormatCell(int Rw)
        {
            iGCell C = Tv.Cells[Rw, "AutoCompleteSource"];
            XtrColType FieldType = GetFieldType(Rw);
            switch (FieldType)
            {
                case XtrColType.Image:
                    XtrGridTools.PrepareComboCell(C, SupportedTypes);
                    break;
                default:
                        XtrGridTools.PrepareTextCell(C);
                    break;
            }
        }

        /// <summary>
        /// Disposes designer components, if any exist, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the grid. MinRowsCount of 100 is the row count that FormLoaded
        /// compares against the stored rows, and the Accepted and CurCellChanged handlers that
        /// drive saving and cell preparation are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BackColorOddRows = System.Drawing.Color.White;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.EndEditByArrows = true;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(12, 12);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new System.Drawing.Size(541, 308);
            this.Tv.TabIndex = 3;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CurCellChanged += new System.EventHandler(this.Tv_CurCellChanged);
            // 
            // FrmEditCols
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 370);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmEditCols";
            this.Text = "Edit columns";
            this.Word = "Edit columns";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmEditCols_Accepted);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
