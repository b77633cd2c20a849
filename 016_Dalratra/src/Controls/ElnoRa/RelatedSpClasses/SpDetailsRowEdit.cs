/*
 * Shows one data row as a two-column grid of field captions and values, lets the user edit it in a
 * dialog, and then returns the row. ShowMe stores the row, the column definitions and an optional
 * quantity column before showing the form. PrepareGrid builds one grid row per editable, visible
 * column when the form loads. The private indexer is the one path for writing a value: it stores
 * the value, formats the cell and then recalculates dependent columns. The side images step the
 * quantity column up or down, a mouse-up on a cell opens a number pad or a lookup list, and on
 * accept every grid value is copied back into the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Classes.Methods;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ElnoRa.SimpleChart;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.Tools.RelatedForm;
using Dalratra.Forms.Tools.Messages;
using Dalratra.Properties;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Controls.ElnoRa.RelatedSpClasses {
    public class SpDetailsRowEdit : FormOKCancel {
        /// <summary>
        /// Row being edited. The indexer setter writes into it as soon as a value changes, and the
        /// accept handler writes into it again from the grid.
        /// </summary>
        private yDataRow Rt;
        private List<SpDetailsCol> DataCols;
        /// <summary>
        /// Name of the column that the side images step; an empty name turns both off.
        /// </summary>
        private string QtyCol;
        /// <summary>
        /// Set while PrepareGrid loads values or RecalcRow writes dependents, so those writes do
        /// not start another recalculation.
        /// </summary>
        private bool InRecalc;
        private IContainer components;
        private xGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private SpPictureBox PcM;
        private SpPictureBox PcL;

        public SpDetailsRowEdit() {
            QtyCol = "";
            InRecalc = false;
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// The fields must be set before ShowMeAsDialog, because PrepareGrid reads DataCols and Rt
        /// when the form loads; the same row object comes back, edited in place.
        /// </summary>
        public yDataRow ShowMe(yDataRow Dr, List<SpDetailsCol> _DataCols, string _qtyCol) {
            QtyCol = _qtyCol;
            Rt = Dr;
            DataCols = _DataCols;
            ShowMeAsDialog();
            return Rt;
        }

        /// <summary>
        /// Grid rows are keyed by column name, so each row maps straight back to its field;
        /// SpFun.IsNull chooses between the raw value kept in AuxValue and the text shown in Value.
        /// </summary>
        private void SpDetailsRowEdit_Accepted(object sender, CancelEventArgs e) {
            foreach (iGRow Row in Tv.Rows) {
                Rt[Row.Key] = SpFun.IsNull(Row.Cells["value"].AuxValue, Row.Cells["value"].Value);
            }
        }

        private void SpDetailsRowEdit_FormWillBeLoad(object sender, EventArgs e) {
            PrepareGrid();
        }

        /// <summary>
        /// Read-only or hidden columns get no grid row, so GetCell finds no cell for them and their
        /// values change only in Rt.
        /// </summary>
        private void PrepareGrid() {
            Tv.Cols.Add("name", ProgramLanguage.Term("name"), 150);
            Tv.Cols.Add("value", ProgramLanguage.Term("value"), 275);

            foreach (SpDetailsCol Ft in DataCols) {
                if (!Ft.ReadOnly && Ft.Visible) {
                    iGRow rw = Tv.Rows.Add();
                    switch (Ft.ColType) {
                        case XtrColType.Number:
                        case XtrColType.SearshData:
                            rw.CellStyle.ReadOnly = iGBool.False;
                            break;
                    }

                    rw.Key = Ft.Name;
                    rw.Cells["name"].Value = Ft.Text;
                    // InRecalc is raised so that loading an initial value does not run RecalcRow
                    // before all rows exist.
                    InRecalc = true;
                    this[Ft.Name] = Rt[Ft.Name];
                    InRecalc = false;
                }
            }
        }

        /// <summary>
        /// The getter accepts a column or a name. The setter resolves its key through GetCol, so
        /// the key must match a column in DataCols, because GetCol returns null otherwise.
        /// </summary>
        private object this[object ClKey] {
            get {
                if (ClKey is SpDetailsCol) ClKey = ((SpDetailsCol)ClKey).Name;
                return Rt[ClKey];
            }
            set {
                SpDetailsCol cl = GetCol(ClKey);
                // Row and cell are cleared first, so a value that fails the checks below leaves
                // the field empty rather than keeping the old one.
                Rt[cl.Name] = null;
                SetValue(cl.Name, null, cl);

                switch (cl.ColType) {
                    case XtrColType.Number:
                    case XtrColType.NumberView:
                        // Number columns store the result of SpMath.CalcThis, since values such as
                        // the number pad's result arrive here as text.
                        Rt[cl.Name] = SpMath.CalcThis(value);
                        break;
                    case XtrColType.SearshData:
                        // A blank lookup value leaves the field null.
                        if (!SpFun.NoText(value)) {
                            Rt[cl.Name] = value;
                        }

                        break;
                    default:
                        Rt[cl.Name] = value;
                        break;
                }

                SetValue(cl.Name, Rt[cl.Name], cl);
                // Dependents are recalculated only for user-driven changes; the writes RecalcRow
                // makes run with InRecalc set, so recalculation goes one level deep.
                if (!InRecalc) RecalcRow(cl);
            }
        }

        /// <summary>
        /// Updates only the grid cell. AuxValue keeps the raw value and Value keeps the text shown,
        /// and both are cleared first, so an empty or unusable value shows as blank.
        /// </summary>
        private void SetValue(string Fd, object Vlu, SpDetailsCol Fw) {
            iGCell Cll = GetCell(Fd);
            if (Cll == null) return;
            Cll.AuxValue = null;
            Cll.Value = null;
            switch (Fw.ColType) {
                case XtrColType.Number:
                case XtrColType.NumberView:
                    if (!SpFun.NoNumber(Vlu)) {
                        Cll.AuxValue = Vlu;
                        // The column's ViewStatement property is the format string for the shown
                        // number.
                        Cll.Value = SpFun.CNumber(Vlu).ToString(Fw.Properties.GetString("ViewStatement"));
                    }

                    break;
                case XtrColType.SearshData:
                    // For lookup columns with a CardValueCol, the shown text is read from the card
                    // source table by key; if no row matches, the cell stays blank.
                    if (!SpFun.NoText(Vlu) && !SpFun.NoText(Fw.Properties.GetString("CardValueCol"))) {
                        TBReader db = SpFun.GetTBReader(
                            "select cast( " + Fw.Properties.GetString("CardValueCol").Replace("as", "_-_-_-_-_-_-_-_-")
                            + " as varchar(5000)) as '0', " +
                            Fw.Properties.GetString("CardKeyCol") + ", " + Fw.Properties.GetString("CardSortCol") +
                            " from " +
                            DatabaseValues.GetCardSourceTable(Fw.SearchFor) +
                            " where floot=" + SpFun.CString(Vlu),
                            DataAccessingType.ActiveChain);
                        if (db.Read()) {
                            Cll.AuxValue = Vlu;
                            Cll.Value = db[0];
                        }
                    }

                    break;
                default:
                    if (!SpFun.NoText(Vlu)) Cll.Value = Cll.AuxValue = Vlu;
                    break;
            }
        }


        /// <summary>
        /// Matches the row key case-insensitively and returns null when the column has no grid row.
        /// </summary>
        private iGCell GetCell(string Fd) {
            Fd = Fd.ToLowerInvariant();
            foreach (iGRow rw in Tv.Rows) {
                if (rw.Key.ToLowerInvariant() == Fd) return rw.Cells["value"];
            }

            return null;
        }

        /// <summary>
        /// Resolves a column from a column object, an index into DataCols or a case-insensitive
        /// name; an out-of-range index throws and an unknown name returns null.
        /// </summary>
        private SpDetailsCol GetCol(object Fw) {
            if (Fw is SpDetailsCol)
                return (SpDetailsCol)Fw;
            else if (Fw is int)
                return DataCols[(int)Fw];
            else {
                string nm = SpFun.CString(Fw).ToLowerInvariant();
                foreach (SpDetailsCol srt in DataCols) {
                    if (srt.Name.ToLowerInvariant() == nm) return srt;
                }

                return default(SpDetailsCol);
            }
        }

        private void PcM_Click(object sender, EventArgs e) {
            // Goes through the indexer, so formatting and recalculation run: a quantity of 3
            // becomes 4.
            if (SpFun.NoText(QtyCol)) return;
            this[QtyCol] = SpFun.CNumber(this[QtyCol]) + 1;
        }

        private void PcL_Click(object sender, EventArgs e) {
            if (SpFun.NoText(QtyCol)) return;
            // The decrement floors at zero: 3 becomes 2, while 0.5 gives -0.5 and is stored as 0.
            double tmp = SpFun.CNumber(this[QtyCol]) - 1;
            if (tmp > 0)
                this[QtyCol] = tmp;
            else
                this[QtyCol] = 0;
        }

        private void Tv_CellMouseUp(object sender, iGCellMouseUpEventArgs e) {
            EditCell(e.RowIndex);
        }

        /// <summary>
        /// Number columns open the number pad with the current text and write through the indexer.
        /// Lookup columns fall through to the list below, and any other type is not edited here.
        /// </summary>
        private void EditCell(int Rw) {
            string clKey = Tv.Rows[Rw].Key;
            SpDetailsCol Ftr = GetCol(clKey);
            StringAndBool rty;
            switch (Ftr.ColType) {
                case XtrColType.Number:
                case XtrColType.NumberView:
                    rty = new EnterNumber().ShowMe(GetCell(Ftr.Name).Text, '\0');
                    if (rty.BoolValue) this[Ftr] = rty.StringValue;
                    return;
                case XtrColType.SearshData: break;
                default: return;
            }

            // The list pairs display text with key values read from the card source table.
            List<StringAndObject> tmp = new List<StringAndObject>();
            TBReader db = SpFun.GetTBReader("select cast(0 as varchar(5000)) as '0',floot as '1' from " +
                                            DatabaseValues.GetCardSourceTable(Ftr.SearchFor) +
                                            " order by cast(0 as varchar(5000))",
                DataAccessingType.ActiveChain);

            while (db.Read()) {
                tmp.Add(new StringAndObject(db.GetString("cast(0 as varchar(5000))"), db["floot"]));
            }

            StringAndBool rtn = SpFun.InpuBox("", "", "", Dalratra.Forms.Tools.Messages.ValueType.Combo, tmp);
            // The chosen key goes straight into the cell and bypasses the indexer, so Rt and the
            // dependent columns change only when Accepted copies the cell back.
            if (rtn.BoolValue) {
                Tv.Cells[Rw, "value"].Value =
                    SpFun.GetString("SELECT cast(0 as varchar(5000)) as '0' from " +
                                    DatabaseValues.GetCardSourceTable(Ftr.SearchFor) +
                                    " where floot=" + rtn.StringValue,
                        DataAccessingType.ActiveChain);
                Tv.Cells[Rw, "value"].AuxValue = rtn.StringValue;
            }
        }


        /// <summary>
        /// For each name in Fld.RecalcCols that has a CalcStatement, the statement is filled in
        /// from the current row. A select statement is run and its result stored; anything else is
        /// stored as the value itself.
        /// </summary>
        private void RecalcRow(SpDetailsCol Fld) {
            InRecalc = true;
            foreach (string st in Fld.RecalcCols) {
                if (!SpFun.NoText(st)) {
                    SpDetailsCol tmp = GetCol(st);
                    if (!SpFun.NoText(tmp.CalcStatement)) {
                        string f = DataListDetailsViewTools.GetCalcStatement(tmp.CalcStatement, DataCols, Rt);
                        if (StatementsTools.IsSelectStatement(f))
                            this[st] = SpFun.GetObject(f, DataAccessingType.ActiveChain);
                        else
                            this[st] = f;
                    }
                }
            }

            InRecalc = false;
        }

        private void SpDetailsRowEdit_Shown(object sender, EventArgs e) {
            Tv.ReadOnly = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the grid between the two side images, PcL on the left and PcM on the right, and
        /// hooks up the click, mouse-up, accept, load and shown handlers.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SpDetailsRowEdit));
            this.Tv = new xGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.PcM = new SpPictureBox();
            this.PcL = new SpPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PcM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PcL)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.Tv.AutoRecalculate = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.DefaultAutoGroupRow.Height = 27;
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.DefaultRow.Height = 27;
            this.Tv.DefaultRow.NormalCellHeight = 27;
            this.Tv.EndEditByArrows = true;
            this.Tv.Font = new System.Drawing.Font("arial", 14F);
            this.Tv.Header.Height = 28;
            this.Tv.Location = new System.Drawing.Point(66, 7);
            this.Tv.Name = "Tv";
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.Size = new System.Drawing.Size(465, 495);
            this.Tv.TabIndex = 3;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CellMouseUp += new EvteRio.Windows.iGridLib.iGCellMouseUpEventHandler(this.Tv_CellMouseUp);
            // 
            // PcM
            // 
            this.PcM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PcM.BackColor = System.Drawing.Color.Transparent;
            this.PcM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PcM.Image = ((System.Drawing.Image)(resources.GetObject("PcM.Image")));
            this.PcM.Location = new System.Drawing.Point(538, 7);
            this.PcM.Name = "PcM";
            this.PcM.Size = new System.Drawing.Size(51, 495);
            this.PcM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PcM.TabIndex = 4;
            this.PcM.TabStop = false;
            this.PcM.Click += new System.EventHandler(this.PcM_Click);
            // 
            // PcL
            // 
            this.PcL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.PcL.BackColor = System.Drawing.Color.Transparent;
            this.PcL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PcL.Image = global::Dalratra.Properties.Resources.Pic058;
            this.PcL.Location = new System.Drawing.Point(9, 7);
            this.PcL.Name = "PcL";
            this.PcL.Size = new System.Drawing.Size(51, 495);
            this.PcL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PcL.TabIndex = 4;
            this.PcL.TabStop = false;
            this.PcL.Click += new System.EventHandler(this.PcL_Click);
            // 
            // SpDetailsRowEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 551);
            this.Controls.Add(this.PcL);
            this.Controls.Add(this.PcM);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("arial", 8.5F);
            this.Name = "SpDetailsRowEdit";
            this.Text = "";
            this.Word = "";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.SpDetailsRowEdit_Accepted);
            this.FormWillBeLoad += new System.EventHandler(this.SpDetailsRowEdit_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.SpDetailsRowEdit_Shown);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.PcM, 0);
            this.Controls.SetChildIndex(this.PcL, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PcM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PcL)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
