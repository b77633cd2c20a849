/*
 * Lists the tables and fields for FromTable and lets the user add a field to it. ShowMe remembers
 * the designed form. ReloadFields fills the list through TableLoader.LoadTables for a given form
 * and then raises TableLoaded. The button adds a field and reloads against the remembered form. A
 * user close only hides the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;
namespace Dalratra.Forms.DataEntry.Custumize
{
    public class FrmTableLoader : XtrForm
    {
        public ListView Tv;
        public string FromTable;
        XtrForm DesignedForm;
        public event EventHandler TableLoaded;

        public FrmTableLoader()
        {
            FromTable=string.Empty;
            DesignedForm = null;
            components = null;
            InitializeComponent();
            this.FormClosing+=new FormClosingEventHandler(FrmTableLoader_FormClosing);
            // Because this empty handler is always subscribed, TableLoaded is never null, so
            // ReloadFields can raise it without a null check.
            TableLoaded += new EventHandler(FrmTableLoader_TableLoaded);
        }

        void FrmTableLoader_TableLoaded(object sender, EventArgs e)
        {

        }

        void FrmTableLoader_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling a user close and hiding keeps the form alive for the next ShowMe.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Hide();
        }
        public void ShowMe(System.Windows.Forms.Form MnFrm, XtrForm _designedForm)
        {
            // xtrButton1_Click reloads against this form; until ShowMe runs, the field is null,
            // and null is what ReloadFields would receive.
            DesignedForm = _designedForm;
            Tv.BackColor = ProgramProperties.StyleFormColor;
            base.ShowMe(MnFrm);
        }
        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.Tv = new System.Windows.Forms.ListView();
            this.xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();

            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Tv.Location = new System.Drawing.Point(6, 6);
            this.Tv.Name = "Tv";
            this.Tv.RightToLeftLayout = true;
            this.Tv.Size = new System.Drawing.Size(295, 316);
            this.Tv.TabIndex = 1;
            this.Tv.UseCompatibleStateImageBehavior = false;
            this.Tv.View = System.Windows.Forms.View.Details;
            // 
            // xtrButton1
            // 
            this.xtrButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrButton1.Location = new System.Drawing.Point(77, 330);
            this.xtrButton1.MyCommand = FormCommand.None;
            this.xtrButton1.Name = "xtrButton1";
            this.xtrButton1.Size = new System.Drawing.Size(150, 24);
            this.xtrButton1.TabIndex = 2;
            this.xtrButton1.Word = "افزودن نمایش";
            this.xtrButton1.Text = "افزودن نمایش";
            this.xtrButton1.Id = "1";
            this.xtrButton1.Click += new System.EventHandler(this.xtrButton1_Click);

            // 
            // FrmTableLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 362);
            this.Controls.Add(this.Tv);
            this.Controls.Add(xtrButton1);
            this.Name = "FrmTableLoader";
            this.Text = "لیست فیلد ها و جدول ها";
            this.Word = "لیست فیلد ها و جدول ها";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        public void ReloadFields(XtrForm Frm)
        {
            TableLoader.LoadTables(Tv, FromTable, Frm);
            TableLoaded(this, null);
        }
        

        private void xtrButton1_Click(object sender, EventArgs e)
        {//ادزودن فیلد به نمایش انتخاب شده
            // The list is refreshed only when AddFieldToTable reports success.
            if (TableLoader.AddFieldToTable(FromTable, null))
                ReloadFields(DesignedForm);
        }

        private XtrButton xtrButton1;
    }
}
