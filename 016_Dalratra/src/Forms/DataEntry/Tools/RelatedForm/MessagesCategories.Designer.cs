namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    partial class MessagesCategories
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TbGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TbGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(602, 422);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(508, 422);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(414, 422);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(320, 422);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(226, 422);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(117, 420);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "1290776";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "MM";
            this.xtrDataText1.LabelText = "Nombre";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(14, 9);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Nombre";
            this.xtrDataText1.Size = new System.Drawing.Size(300, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.Text = "";
            this.xtrDataText1.TextEditorWidth = 195;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "Nombre";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "1290852";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "MM";
            this.xtrDataText2.LabelText = "Descripcion";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(14, 40);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "Descripcion";
            this.xtrDataText2.Size = new System.Drawing.Size(676, 21);
            this.xtrDataText2.TabIndex = 4;
            this.xtrDataText2.Text = "";
            this.xtrDataText2.TextEditorWidth = 571;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "Descripcion";
            // 
            // TbGeneral
            // 
            this.TbGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbGeneral.BackColor = System.Drawing.Color.Transparent;
            this.TbGeneral.Controls.Add(this.Tv);
            this.TbGeneral.Location = new System.Drawing.Point(12, 64);
            this.TbGeneral.Name = "TbGeneral";
            this.TbGeneral.RelatedControl = null;
            this.TbGeneral.ReplasmentLabel = "";
            this.TbGeneral.Size = new System.Drawing.Size(674, 353);
            this.TbGeneral.TabIndex = 41;
            this.TbGeneral.TabStop = false;
            this.TbGeneral.Text = "General";
            this.TbGeneral.Word = "General";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
            this.Tv.AllowAddRows = false;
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
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = false;
            this.Tv.Location = new System.Drawing.Point(9, 17);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 25;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.SaveinTable = "CategoriasMensajes";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(656, 325);
            this.Tv.TabIndex = 0;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // MessagesCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 452);
            this.Controls.Add(this.TbGeneral);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Name = "MessagesCategories";
            this.SaveInTable = "Mensajes";
            this.Text = "Categorias De Mensajes";
            this.Word = "Categorias De Mensajes";
            this.DataRecordNew += new System.EventHandler(this.MessagesCategories_DataRecordNew);
            this.FormLoaded += new System.EventHandler(this.MessagesCategories_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.TbGeneral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TbGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Forms.DataEntry.Custumize.Tools.CommandsGridloader ClsEv;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox TbGeneral;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;

    }
}
