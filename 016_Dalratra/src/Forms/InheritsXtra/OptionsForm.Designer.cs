using Dalratra.Classes;
namespace Dalratra.Forms.InheritsXtra
{
    partial class OptionsForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.obdavoUnderControl1 = new Dalratra.Controls.Explorer.ObdavoUnderControl();
            this.PnlOptions = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).BeginInit();
            this.obdavoUnderControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAccept.Id = "OptionsForm.BtAccept";
            this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new System.Drawing.Point(405, 223);
            this.BtAccept.MyCommand = FormCommand.RecordUpdate_InsertAndClose;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(107, 30);
            this.BtAccept.TabIndex = 4;
            this.BtAccept.Text = "Записать";
            this.BtAccept.Word = "Записать";
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "OptionsForm.BtClose";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(289, 223);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(107, 30);
            this.BtClose.TabIndex = 5;
            this.BtClose.Text = "Закрыть";
            this.BtClose.Word = "Закрыть";
            // 
            // obdavoUnderControl1
            // 
            this.obdavoUnderControl1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.obdavoUnderControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.obdavoUnderControl1.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.PnlOptions});
            this.obdavoUnderControl1.Location = new System.Drawing.Point(0, 0);
            this.obdavoUnderControl1.Name = "obdavoUnderControl1";
            this.obdavoUnderControl1.Size = new System.Drawing.Size(214, 262);
            this.obdavoUnderControl1.TabIndex = 13;
            this.obdavoUnderControl1.Text = "obdavoUnderControl1";
            // 
            // PnlOptions
            // 
            this.PnlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlOptions.Animate = true;
            this.PnlOptions.Collapsed = true;
            this.PnlOptions.DefaultValue = new string[0];
            this.PnlOptions.ExpandedHeight = 275;
            this.PnlOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PnlOptions.Location = new System.Drawing.Point(12, 12);
            this.PnlOptions.Name = "PnlOptions";
            this.PnlOptions.SaveInField = "";
            this.PnlOptions.Size = new System.Drawing.Size(190, 23);
            this.PnlOptions.TabIndex = 4;
            this.PnlOptions.Text = "Варианты обработки";
            this.PnlOptions.Value = "";
            this.PnlOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.PnlOptions.Word = "Варианты обработки";
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 262);
            this.Controls.Add(this.obdavoUnderControl1);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtClose);
            this.Name = "OptionsForm";
            this.Text = "Варианты обработки документа";
            this.Word = "Варианты обработки документа";
            this.Shown += new System.EventHandler(this.OptionsForm_Shown);
            this.SizeChanged += new System.EventHandler(this.OptionsForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).EndInit();
            this.obdavoUnderControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        internal Controls.Explorer.ObdavoCheckboxesTabControls PnlOptions;
        public Controls.Explorer.ObdavoUnderControl obdavoUnderControl1;
    }
}
