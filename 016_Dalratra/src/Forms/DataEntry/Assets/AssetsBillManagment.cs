/*
 * An asset-specific bill form built on FrmBillsTypes, driven entirely by the base form's lifecycle
 * events. Before loading it clears the saved objects and data condition and fixes the bill type
 * key and Word to the asset constants; after loading it sets the key again, adds a check choice
 * and defers removal of the bill-type group to Shown. New records get default combo and checkbox
 * values, and closing calls DatabaseOperations.LoadAssetsBill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Elegant.Ui;
using VelviVan;
using Dalratra.Classes;
using Dalratra.Forms;
using Dalratra.Forms.DataEntry.Tools;

namespace Dalratra.Forms.DataEntry.Assets
{
    public class AssetsBillManagment : FrmBillsTypes
    {
        private System.ComponentModel.IContainer components = null;

        #region "Constructor & Destructor"

        public AssetsBillManagment()
        {
            InitializeComponent();
            FormWillBeLoad += new EventHandler(AssetsBillManagment_FormWillBeLoad);
            FormClosed += new FormClosedEventHandler(AssetsBillManagment_FormClosed);
            DataRecordNew += new EventHandler(AssetsBillManagment_DataRecordNew);
            FormLoaded += new EventHandler(AssetsBillManagment_FormLoaded);
        }

        #endregion

        #region "Events"

        void AssetsBillManagment_FormLoaded(object sender, System.EventArgs e)
        {
            // The bill type is assigned again here as well as in FormWillBeLoad, so the key is set
            // to AsstBi once loading has finished.
            KeysToSave["BillType"] = DataConstants.AsstBi;
            ChkFields.AddChoice(FldDefs.CmbDsc, FldDefs.ChkCmbAssets, false);
            // Subscribing here rather than in the constructor means the group removal runs only on
            // a Shown that follows FormLoaded.
            Shown += AssetsBillManagment_Shown;
        }

        void AssetsBillManagment_Shown(object sender, System.EventArgs e)
        {
            // The group is taken out of Controls entirely, so the user cannot switch away from the
            // asset bill type.
            Controls.Remove(GrBillType);
        }

        void AssetsBillManagment_DataRecordNew(object sender, System.EventArgs e)
        {
            CmbBillTp.SelectedIndex = 0;
            // This index only works if CmbBillMethod holds at least two items.
            CmbBillMethod.SelectedIndex = 1;
            ChkOptions["ChkSingleBalance"].Checked = true;
        }


        void AssetsBillManagment_FormWillBeLoad(object sender, System.EventArgs e)
        {
            ObjectsToSave.Clear();
            DataCondition = "";
            KeysToSave["BillType"] = DataConstants.AsstBi;
            Word = DataConstants.AssBll;
        }

        void AssetsBillManagment_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseOperations.LoadAssetsBill();
        }

        #endregion
        #region Designer generated code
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

        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
