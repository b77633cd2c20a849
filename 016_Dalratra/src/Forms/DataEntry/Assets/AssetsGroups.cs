/*
 * Edits asset group cards on top of GroupsCards. The constructor makes the balance and trade
 * search fields optional and registers a save key, and the designer code adds an optional
 * license-plate search field stored in Plat_Num. Just before the form loads, it marks the Cards
 * rows of the configured asset group type as Deleted '-1'.
 */
using Elegant.Ui;
using System;
using System.ComponentModel;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Assets
{
    public class AssetsGroups : GroupsCards
    {
        private IContainer components;
        private XtrSearchData xtrSearchData1;

        public AssetsGroups()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            InitializeComponent();
            SrhBalance.IsNeeded = SrhTrade.IsNeeded = false;
            KeysToSave["OperationsAccounting"] = "044";
            FormLoaded += AssetsGroups_FormLoaded;
        }

        private void AssetsGroups_FormLoaded(object sender, EventArgs e)
        {
            // Both search fields are set back to an empty default each time FormLoaded fires.
            SrhBalance.DefaultValue = SrhTrade.DefaultValue = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetsGroups));
            xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // SppAccounts
            // 
            this.SppAccounts.Visible = false;
            // 
            // TxName
            // 
            this.TxName.Size = new System.Drawing.Size(355, 21);
            this.TxName.TextEditorWidth = 238;
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(688, 399);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(594, 399);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(500, 399);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(406, 399);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(312, 399);
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "2521741967072";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "555555";
            this.xtrSearchData1.LabelText = "License plate";
            this.xtrSearchData1.Location = new System.Drawing.Point(484, 38);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "Plat_Num";
            this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.MainAccounts;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.Size = new System.Drawing.Size(255, 21);
            this.xtrSearchData1.TabIndex = 36;
            this.xtrSearchData1.Text = "";
            this.xtrSearchData1.TextEditorWidth = 180;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "License plate";
            // 
            // AssetsGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.xtrSearchData1);
            this.Name = "AssetsGroups";
            this.FormWillBeLoad += new System.EventHandler(this.AssetsGroups_FormWillBeLoad);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.GrAccounts, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Type is compared with AssetsTools.AssetsGroup, which rereads the AssetsGroups GUID
        /// option on every access.
        /// </summary>
        internal void LocaPrepare()
        {
            // Cards
            DataFunctions.ExcuteThis("UPDATE Cards SET Deleted = '-1' WHERE Type = " + AssetsTools.AssetsGroup + "");
        }

        private void AssetsGroups_FormWillBeLoad(object sender, EventArgs e)
        {
            LocaPrepare();
        }
    }
}
