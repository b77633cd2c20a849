/*
 * Lets the user edit the template rows of one archive in a grid. ShowMe stores the archive ID,
 * adds the grid's three columns and opens the form. The Shown handler then loads the archive's
 * rows, keeping each template's raw content in the third column's AuxValue under a translated
 * label. Double-clicking that column hands the content to a TemplateFile, whose ValueChanged event
 * writes the result back through SetValue into the row held in TmpRow. On Accepted, the code runs
 * one statement keyed on the archive ID and then inserts one row for each grid row whose first
 * column has text.
 */
namespace Dalratra.Forms.DataEntry.Custumize
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;
    using Dalratra.Classes;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.XtraControls.XtrRibbon;
    using Dalratra.Forms.InheritsXtra;

    public class ArchiveTemplates : FormOKCancel  
    {
        List<ArchiveTemplatesValue> Rt;
        /// <summary>
        /// MyArchive is set by ShowMe and read by both queries. Empty and Edt stay "" until the
        /// Shown handler fills them with translated labels, so a SetValue call before then writes
        /// "" labels.
        /// </summary>
        string MyArchive = "", Empty = "", Edt = "";
        /// <summary>
        /// Created on first use in EditTemplate and reused afterwards, so its ValueChanged handler
        /// is attached only once.
        /// </summary>
        TemplateFile TmpFile = null;
        /// <summary>
        /// Target row for TmpFile_ValueChanged. It stays -1 until EditTemplate first runs.
        /// </summary>
        int TmpRow = -1;
        /// <summary>
        /// True only while Tv_ValueChanged writes a default type into the second column.
        /// EditTemplate skips BeginEdit while it is set.
        /// </summary>
        bool InChange = false;

        #region Designer Region
        private IContainer components = null;
        private XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrButton BtEdit;
        #endregion



        /// <summary>
        /// The order in which columns are added matters. Tv_ValueChanged and Tv_CellDoubleClick
        /// switch on column indices 1, 2 and 3 for these three columns.
        /// </summary>
        public List<ArchiveTemplatesValue> ShowMe(string ArchiveID)
        {
            MyArchive = ArchiveID;
            Rt = new List<ArchiveTemplatesValue>();

            List<TowStringsValue> TowStringsVals = new List<TowStringsValue>();
            // Each record supplies the same field as both the value and the text of a combo item.
            TBReader Tbr = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1578788), DataAccessingType.WithOutUserAccess);
            while (Tbr.Read()) TowStringsVals.Add(new TowStringsValue(Tbr.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(146282)), Tbr.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(146282))));
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(Tv, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(164142), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(164142), 125, TowStringsVals, false);
            TowStringsVals.Clear();
            // The first fixed pair's value is also the default that Tv_ValueChanged writes when a
            // row's type is empty.
            TowStringsVals.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24094))));
            TowStringsVals.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(744), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1579022))));
            TowStringsVals.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(117334), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1579040))));
            TowStringsVals.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(237488), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1579060))));
			Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(Tv, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680), 125, TowStringsVals, false);
            Tv.Cols.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286)), 125).CellStyle.ReadOnly = iGBool.False;

            ShowMeAsDialog();
            // Returns Rt once ShowMeAsDialog returns.
            return Rt;
        }
        public ArchiveTemplates()
        {
            InitializeComponent();
            
            AutoSetButtons = true;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, for example a'b
        /// becomes a''b. Null stays null.
        /// </summary>
        static string SqlText(string Vlu)
        {
            return Vlu == null ? null : Vlu.Replace("'", "''");
        }

        private void ArchiveTemplates_Shown(object sender, EventArgs e)
        {
            Tv.NewRecord();
            TBReader Tbr = SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1579092) + SqlText(MyArchive) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), DataAccessingType.WithOutUserAccess);
            Empty = ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155812));
            Edt = ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(120272));
            
            while (Tbr.Read())
            {
                // Grid rows are addressed by the reader's CurrentRowIndex, so record n fills grid
                // row n.
                Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(164142), Tbr.CurrentRowIndex] = Tbr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(25484)];
                Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680), Tbr.CurrentRowIndex] = Tbr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1579176)];
                // The cell shows only a label, Empty or Edt. The raw content goes into AuxValue,
                // where EditTemplate reads it back.
                Tv.Cells[Tbr.CurrentRowIndex, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286)].Value = SpFun.NoText(Tbr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99746)]) ? Empty : Edt;
                Tv.Cells[Tbr.CurrentRowIndex, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286)].AuxValue = Tbr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99746)];
            }
        }

        void EditTemplate(int Rw)
        {
            // TmpRow must be set before TmpFile.Value is assigned, because that assignment raises
            // ValueChanged, which writes to TmpRow.
            TmpRow = Rw;
            if (TmpFile == null)
            {
                TmpFile = new TemplateFile();
                TmpFile.ValueChanged += TmpFile_ValueChanged;
            }

            // Any AuxValue that is not a byte array, such as null, is passed on as null.
            byte[] Vlu = null;
            if (Tv.Cells[Rw, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286)].AuxValue is byte[])
                Vlu = (byte[])Tv.Cells[Rw, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286)].AuxValue;
            TmpFile.Value = Vlu;
            // The template type comes from the second column's value through EnCoding.Val and a
            // byte cast.
            TmpFile.TmType = (ArchiveTemplatesTypes)(byte)EnCoding.Val(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680), Rw]);
            
            if (!InChange)
            {
                TmpFile.BeginEdit();
            }
        }
        /// <summary>
        /// Writes a label and the raw value into the third column of row Rw. For an Html row both
        /// are then cleared to null, whatever Vlu was.
        /// </summary>
        void SetValue(int Rw, object Vlu)
        {
            Tv.Cells[Rw, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286)].Value = SpFun.NoText(Vlu) ? Empty : Edt;
            Tv.Cells[Rw, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286)].AuxValue = Vlu;

            int TmpIntValue = Tv.GetInt(Rw, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680));

            if (TmpIntValue != (int)ArchiveTemplatesTypes.Html)
            {

            }
            else
            {
                Tv.Cells[Rw, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286)].Value = null;
                Tv.Cells[Rw, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(420286)].AuxValue = null;
            }
        }
        /// <summary>
        /// Called again when EditTemplate assigns Value, so that assignment rewrites the same row
        /// with the value just loaded.
        /// </summary>
        void TmpFile_ValueChanged(object sender, EventArgs e)
        {
            SetValue(TmpRow, TmpFile.Value);
        }

        private void BtEdit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Html rows ignore double-clicks in every column. For other rows, only the third added
        /// column opens the editor.
        /// </summary>
        private void Tv_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            switch (Tv.GetInt(e.RowIndex, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680)))
            {
                case (int)ArchiveTemplatesTypes.Html:
                    return;
            }
            switch (e.ColIndex)
            {
                case 3:
                    EditTemplate(e.RowIndex);
                    break;
            }
        }

        private void Tv_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            switch (e.ColIndex)
            {
                case 1:
                    // Editing the first column gives the row a default type when the second column
                    // is empty. InChange brackets that write.
                    if (SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680), e.RowIndex]))
                    {
                        InChange = true;
                        Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680), e.RowIndex] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728);
                        InChange = false;
                    }
                    break;
                // Changing the type discards the row's content, and SetValue(null) makes the label
                // Empty.
                case 2:
                    SetValue(e.RowIndex, null);
                    break;
            }
        }

        private void ArchiveTemplates_Accepted(object sender, CancelEventArgs e)
        {
            // Runs the statement built around the escaped archive ID before the inserts.
            DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1579204) + SqlText(MyArchive) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
            for(int i=0;i < Tv.Rows.Count; i++)
            {
                // Rows whose first column has no text are skipped, which includes blank grid rows.
                if (!SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(164142), i]))
                {
                    // Each insert carries the escaped archive ID, the escaped first-column text
                    // and the second column's value as an unquoted integer. The template content
                    // is not part of it.
                    SpFun.InsertValues(108, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1579284), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + SqlText(MyArchive) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(10032) + SqlText(Tv.GetString(i, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(164142))) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9982) + Tv.GetInt(i, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680)).ToString());
                }
            }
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
        /// Also wires the grid's CellValueChanged and CellDoubleClick events and the form's
        /// Accepted and Shown events to the handlers above. AllowAddRows is false.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            this.BtEdit = new XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = (iGBorderStyle)2;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(6, 6);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105910);
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = (iGSelectionMode)3;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(447, 273);
            this.Tv.TabIndex = 3;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CellValueChanged += new CellEventHandler(this.Tv_ValueChanged);
            this.Tv.CellDoubleClick += new iGCellDoubleClickEventHandler(this.Tv_CellDoubleClick);
            // 
            // BtEdit
            // 
            this.BtEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEdit.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1579356);
            this.BtEdit.Location = new System.Drawing.Point(160, 286);
            this.BtEdit.MyCommand = FormCommand.None;
            this.BtEdit.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(247268);
            this.BtEdit.Size = new System.Drawing.Size(90, 30);
            this.BtEdit.TabIndex = 4;
            this.BtEdit.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(120272);
            this.BtEdit.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(120272);
            this.BtEdit.Click += new System.EventHandler(this.BtEdit_Click);
            // 
            // ArchiveTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 326);
            this.Controls.Add(this.BtEdit);
            this.Controls.Add(this.Tv);
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1579432);
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(120310);
            this.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(120310);
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.ArchiveTemplates_Accepted);
            this.Shown += new System.EventHandler(this.ArchiveTemplates_Shown);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtEdit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }
    }
    public partial class TemplateFile
    {
        public event EventHandler ValueChanged;
        public ArchiveTemplatesTypes TmType = ArchiveTemplatesTypes.Picture;
        byte[] _vlu;
        /// <summary>
        /// The setter stores the array and then raises ValueChanged, passing the array as sender
        /// and null as args. TmpFile_ValueChanged ignores both and rereads Value.
        /// </summary>
        public byte[] Value 
        {
            get
            {
                return _vlu;
            }
            set
            {
                _vlu = value;
                ValueChanged(_vlu, null); 
            }
        }
        object Ix = 0;
        public bool ECld = false;
        public bool WCld = false;
        /// <summary>
        /// Subscribes an empty handler, so the setter's direct invocation of ValueChanged always
        /// has at least that one subscriber.
        /// </summary>
        public TemplateFile()
        {
            ValueChanged += TemplateFile_ValueChanged;
        }

        void TemplateFile_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
