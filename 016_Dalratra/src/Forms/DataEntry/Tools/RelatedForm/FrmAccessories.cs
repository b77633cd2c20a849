/*
 * Lets a user edit the accessory descriptions of one group in a grid and writes them back to the
 * Accessories table. ShowMe(string) sets the group id, and the FormLoaded handler uses it to build
 * the columns and fill the grid with that group's rows. Saving deletes all stored rows of the
 * group, reinserts each grid row that has text, and then closes the form.
 */
namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    using Controls;
    using Controls.EnterData;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using EvteRio.Windows.iGridLib;
    using Dalratra.Classes;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.Ribbon;

    public class FrmAccessories : XtrForm
    {
        /// <summary>
        /// Loading and saving both pass this through SqlNumber, so it must hold a number before the
        /// form loads; the empty default fails conversion.
        /// </summary>
        private string GroupID;

        private IContainer components;

        private ObdavoButton BtSave;
        [AccessedThroughProperty("obdavoButton1")]
        private ObdavoButton obdavoButton1;
        [AccessedThroughProperty("obdavoLabel1")]
        private ObdavoLabel obdavoLabel1;
        [AccessedThroughProperty("Tv")]
        private EnterDataGrid Tv;

        [AccessedThroughProperty("enterDataGrid1DefaultCellStyle")]
        private iGCellStyle enterDataGrid1DefaultCellStyle;

        [AccessedThroughProperty("enterDataGrid1DefaultColHdrStyle")]
        private iGColHdrStyle enterDataGrid1DefaultColHdrStyle;

        [AccessedThroughProperty("enterDataGrid1RowTextColCellStyle")]
        private iGCellStyle enterDataGrid1RowTextColCellStyle;

        [AccessedThroughProperty("eGrid1DefaultCellStyle")]
        private iGCellStyle eGrid1DefaultCellStyle;

        [AccessedThroughProperty("eGrid1DefaultColHdrStyle")]
        private iGColHdrStyle eGrid1DefaultColHdrStyle;

        [AccessedThroughProperty("eGrid1RowTextColCellStyle")]
        private iGCellStyle eGrid1RowTextColCellStyle;

        public FrmAccessories()
        {
            this.GroupID = "";
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Existing rows are kept by reinserting them with their old Code1, and rows with a blank
        /// description are dropped.
        /// </summary>
        private void BtSave_Click(object sender, EventArgs e)
        {
            iGRowCollection rows = this.Tv.Rows;
            string groupNumber = SqlNumber(this.GroupID);
            DataFunctions.ExcuteThis("Delete from Accessories where GroupID=" + groupNumber + "");
            foreach (iGRow row in rows)
            {
                if (!SpFun.NoText(RuntimeHelpers.GetObjectValue(row.Cells["descri"].Value)))
                {
                    if (SpFun.NoText(RuntimeHelpers.GetObjectValue(row.Cells["Code1"].Value)))
                    {
                        // The new code is the table-wide maximum plus one, written back into the
                        // cell. If the largest Code1 is 7, the first blank row gets 8 and the next
                        // gets 9, because the earlier insert has already landed.
                        row.Cells["Code1"].Value = SpFun.GetNumber("select isnull(max(Code1),0) From Accessories", DataAccessingType.AccessCommand) + 1.0;
                    }
                    // Single quotes are doubled so that a description like O'Ring stays inside the
                    // SQL string literal.
                    DataFunctions.ExcuteThis("Insert into Accessories(Code1,GroupID,descri) select " + SqlNumber(RuntimeHelpers.GetObjectValue(row.Cells["Code1"].Value)) + "," + groupNumber + ",'" + SpFun.CString(RuntimeHelpers.GetObjectValue(row.Cells["descri"].Value)).Replace("'", "''") + "'");
                }
            }
            this.Close();
        }

        /// <summary>
        /// Parses with the current culture and prints invariantly with round-trip precision, so
        /// "3,5" in a comma culture becomes "3.5" in SQL.
        /// </summary>
        private static string SqlNumber(object value)
        {
            return Convert.ToDouble(value, CultureInfo.CurrentCulture).ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The group must be set before the base ShowMe runs, because loading reads it.
        /// </summary>
        public void ShowMe(string GrpID)
        {
            this.GroupID = GrpID;
            ShowMe();
        }
        private void obdavoButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmAccessories_FormLoaded(object sender, EventArgs e)
        {
            // The hidden column carries each row's key, so that saving can reuse the key instead
            // of allocating a new one.
            iGCol c = this.Tv.AddNumber("Code1", "", "", "", "");
            c.Visible = false;
            c.CellStyle.Selectable = iGBool.True;
            this.Tv.AddText("descri", Translator.Term("descri"), 200, false);
            this.Tv.Load(Classes.SpFun.GetTable("Select * From Accessories where GroupID=" + SqlNumber(this.GroupID) + "", DataAccessingType.AccessCommand));
            this.Tv.SetNumbers();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (!(this.components == null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAccessories));
            EvteRio.Windows.iGridLib.iGRowPattern irowpattern = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern irowpattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern irowpattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern irowpattern4 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGCellPattern icellpattern = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern icellpattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern icellpattern3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern icellpattern4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            this.eGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.eGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.eGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.obdavoButton1 = new ObdavoButton();
            this.BtSave = new ObdavoButton();
            this.obdavoLabel1 = new ObdavoLabel();
            this.Tv = new EnterDataGrid();
            this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            ((ISupportInitialize)this.Errp).BeginInit();
            ((ISupportInitialize)this.Tv).BeginInit();
            this.SuspendLayout();
            ((System.Windows.Forms.Control)this.obdavoButton1).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.obdavoButton1.CommandType = CommandType.None;
            ((Elegant.Ui.Control)this.obdavoButton1).Id = "59f7861f-fb7c-4b2c-a4cf-17100d7cb935";
            ((Elegant.Ui.ButtonBase)this.obdavoButton1).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Control)this.obdavoButton1).Location = new System.Drawing.Point(40, 228);
            this.obdavoButton1.MyCommand = "";
            ((System.Windows.Forms.Control)this.obdavoButton1).Name = "obdavoButton1";
            ((System.Windows.Forms.Control)this.obdavoButton1).Size = new System.Drawing.Size(117, 29);
            ((Elegant.Ui.Control)this.obdavoButton1).SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[]
            {
                new Elegant.Ui.ControlImage("Normal", ((global::System.Drawing.Image)(resources.GetObject("obdavoButton1.SmallImages.Images"))))
            });
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.obdavoButton1).TabIndex = 4;
            ((System.Windows.Forms.Control)this.obdavoButton1).Text = "btnCancl";
            this.obdavoButton1.Word = "btnCancl";
            ((System.Windows.Forms.Control)this.obdavoButton1).Click += new System.EventHandler(this.obdavoButton1_Click);
            ((System.Windows.Forms.Control)this.BtSave).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtSave.CommandType = CommandType.None;
            ((Elegant.Ui.Control)this.BtSave).Id = "2a048140-c40c-44db-b2cc-bc98b43ed2ef";
            ((Elegant.Ui.ButtonBase)this.BtSave).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Control)this.BtSave).Location = new System.Drawing.Point(163, 228);
            this.BtSave.MyCommand = "";
            ((System.Windows.Forms.Control)this.BtSave).Name = "BtSave";
            ((System.Windows.Forms.Control)this.BtSave).Size = new System.Drawing.Size(117, 29);
            ((Elegant.Ui.Control)this.BtSave).SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[]
            {
                new Elegant.Ui.ControlImage("Normal", ((global::System.Drawing.Image)(resources.GetObject("BtSave.SmallImages.Images1"))))
            });
            this.BtSave.StartLocation = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.BtSave).TabIndex = 3;
            ((System.Windows.Forms.Control)this.BtSave).Text = "btnSave";
            this.BtSave.Word = "btnSave";
            ((System.Windows.Forms.Control)this.BtSave).Click += new System.EventHandler(this.BtSave_Click);
            ((System.Windows.Forms.Control)this.obdavoLabel1).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((Elegant.Ui.Control)this.obdavoLabel1).Id = "f8c5ed60-9607-4f41-ba6b-a7a823d10c12";
            ((System.Windows.Forms.Control)this.obdavoLabel1).Location = new System.Drawing.Point(4, 4);
            ((System.Windows.Forms.Control)this.obdavoLabel1).Name = "obdavoLabel1";
            ((System.Windows.Forms.Control)this.obdavoLabel1).Size = new System.Drawing.Size(276, 19);
            ((System.Windows.Forms.Control)this.obdavoLabel1).TabIndex = 5;
            ((System.Windows.Forms.Control)this.obdavoLabel1).Text = "obdavoLabel1";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "descri";
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRow = false;
            this.Tv.AllowPasteData = true;
            ((System.Windows.Forms.Control)this.Tv).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Tv.AutoFillColumnSize = false;
            this.Tv.AutoLoadFormData = true;
            this.Tv.AutoRecalc = true;
            this.Tv.AutoSaveWithForm = true;
            this.Tv.CurrentID = "";
            this.Tv.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
            this.Tv.EntersColumns = new string[0];
            this.Tv.FieldsToFill = "";
            this.Tv.FieldToReturn = "";
            ((System.Windows.Forms.Control)this.Tv).Font = new System.Drawing.Font("Tahoma", 8.5F);
            ((System.Windows.Forms.Control)this.Tv).ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IDField = "ID";
            this.Tv.IsNeeded = false;
            this.Tv.KeyField = "";
            this.Tv.LoadFromSource = "";
            ((System.Windows.Forms.Control)this.Tv).Location = new System.Drawing.Point(5, 27);
            this.Tv.MainField = "";
            ((System.Windows.Forms.Control)this.Tv).Name = "Tv";
            this.Tv.ProcessEnter = false;
            this.Tv.RecalcCol1 = false;
            this.Tv.ReCalcMyForm = false;
            this.Tv.RowHieght = 16;
            this.Tv.Rows.AddRange(new iGRowPattern[]
            {
                irowpattern,
                irowpattern2,
                irowpattern3,
                irowpattern4
            }, new iGCellPattern[]
            {
                icellpattern,
                icellpattern2,
                icellpattern3,
                icellpattern4
            });
            this.Tv.RowsCount = 0;
            this.Tv.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
            this.Tv.SaveInTable = "";
            this.Tv.ShowControlsInAllCells = false;
            ((System.Windows.Forms.Control)this.Tv).Size = new System.Drawing.Size(274, 197);
            ((System.Windows.Forms.Control)this.Tv).TabIndex = 6;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.UseUltraColors = true;
            this.Tv.Word = "";
            this.Tv.AfterCommitEdit += new iGAfterCommitEditEventHandler(this.Tv_AfterCommitEdit);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            base.Controls.Add(this.Tv);
            base.Controls.Add(this.obdavoLabel1);
            base.Controls.Add(this.obdavoButton1);
            base.Controls.Add(this.BtSave);
            base.Name = "FrmAccessories";
            this.Text = "FrmAccessories";
            this.Word = "Forms";
            base.FormLoaded += new System.EventHandler(this.FrmAccessories_FormLoaded);
            ((ISupportInitialize)this.Errp).EndInit();
            ((ISupportInitialize)this.Tv).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();

        }
        /// <summary>
        /// After every committed edit, the current cell returns to the descri column of the same
        /// row.
        /// </summary>
        private void Tv_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            this.Tv.CurCell = this.Tv.Cells[this.Tv.CurCell.RowIndex, "descri"];
        }
    }
}
