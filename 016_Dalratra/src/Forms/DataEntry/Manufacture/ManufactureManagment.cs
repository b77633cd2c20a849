/*
 * A settings form holds five category search fields. InitializeComponent creates each field with
 * its own Id, SaveInField key and placeholder label key. Once the base form raises FormLoaded, the
 * handler replaces those labels with text assembled from Term lookups. The same handler narrows
 * three of the fields with a category type condition.
 */
using System;
using FastReport;
using StaticClasses;
using Dalratra.Controls;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Drawing;
using Dalratra.Properties;
using System.Data.OleDb;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public class ManufactureManagment : ManagmentForm
    {
        private System.ComponentModel.IContainer components;

        private XtrSearchData SrhManufactureOrderCategory;

        private XtrSearchData SrhEditCat;

        private XtrSearchData SrhBuildBillPosted;

        private XtrSearchData SrhBuildBillUnPosted;

        private XtrSearchData SrhManufacturingStagesCategory;

        public ManufactureManagment()
        {
            // InitializeComponent shown here never assigns components, so it stays null and
            // Dispose skips it.
            components = null;
            InitializeComponent();
        }


        /// <summary>
        /// This handler is attached to FormLoaded in InitializeComponent. It overwrites the
        /// designer labels, so label changes made in the designer do not show at run time. Each
        /// label ends with a space and the Term for "Category".
        /// </summary>
        private void ManufactureManagment_FormLoaded(object sender, EventArgs e)
        {
            SrhManufactureOrderCategory.LabelText = Term("Card_Manufact" + "ure_Orde" + "r_Category") + " " + Term("Category") + "";

            SrhEditCat.LabelText = Term("Card_" + "Build_" + "Category") + " " + Term("Category") + "";
            // The edit field and both build bill fields get this exact type exclusion. The order
            // and stages fields keep an empty condition. Keep the three strings identical when
            // changing one.
            SrhEditCat.SearchCondition = "Category.TypeId != 9 AND Category.TypeId != 10";

            SrhBuildBillPosted.LabelText = Term("Build_" + "Bill") + " " + Term("Posted") + " " + Term("Category") + "";
            SrhBuildBillPosted.SearchCondition = "Category.TypeId != 9 AND Category.TypeId != 10";

            SrhBuildBillUnPosted.LabelText = Term("Build_" + "Bill") + " " + Term("Un" + "posted") + " " + Term("Category") + "";
            SrhBuildBillUnPosted.SearchCondition = "Category.TypeId != 9 AND Category.TypeId != 10";

            SrhManufacturingStagesCategory.LabelText = Term("Manufact" + "uring_Stage" + "s_" + "Category") + " " + Term("Category") + "";
        }


        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be
        ///     disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The null check is needed because components is only ever null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SrhManufactureOrderCategory = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhEditCat = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBuildBillPosted = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBuildBillUnPosted = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhManufacturingStagesCategory = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAccept
            // 
            this.BtAccept.Location = new System.Drawing.Point(468, 336);
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(352, 336);
            // 
            // SrhManufactureOrderCategory
            // 
            this.SrhManufactureOrderCategory.ClearOnNew = true;
            this.SrhManufactureOrderCategory.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhManufactureOrderCategory.DefaultValue = "";
            this.SrhManufactureOrderCategory.Id = "Cardst_6_21";
            this.SrhManufactureOrderCategory.IsNeeded = false;
            this.SrhManufactureOrderCategory.IsUnique = false;
            this.SrhManufactureOrderCategory.LabelAreaWidthTemplate = "";
            this.SrhManufactureOrderCategory.LabelText = "Card_Manufacture_Order_Category";
            this.SrhManufactureOrderCategory.LabelTip = "";
            this.SrhManufactureOrderCategory.Location = new System.Drawing.Point(10, 9);
            this.SrhManufactureOrderCategory.MaxLength = 256;
            this.SrhManufactureOrderCategory.Name = "SrhManufactureOrderCategory";
            this.SrhManufactureOrderCategory.RelatedLabel = null;
            this.SrhManufactureOrderCategory.SaveInField = "Cards_21";
            this.SrhManufactureOrderCategory.SearchAutoType = ICardType.CategoriesTypes;
            this.SrhManufactureOrderCategory.SearchCondition = "";
            this.SrhManufactureOrderCategory.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhManufactureOrderCategory.Size = new System.Drawing.Size(331, 21);
            this.SrhManufactureOrderCategory.TabIndex = 21;
            this.SrhManufactureOrderCategory.Text = "Elegant.Ui.SearchControl1";
            this.SrhManufactureOrderCategory.TextEditorWidth = 218;
            this.SrhManufactureOrderCategory.Value = "";
            this.SrhManufactureOrderCategory.ValueEquation = "";
            this.SrhManufactureOrderCategory.Word = "Card_Manufacture_Order_Category";
            // 
            // SrhEditCat
            // 
            this.SrhEditCat.ClearOnNew = true;
            this.SrhEditCat.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhEditCat.DefaultValue = "";
            this.SrhEditCat.Id = "Cardst_6_19";
            this.SrhEditCat.IsNeeded = false;
            this.SrhEditCat.IsUnique = false;
            this.SrhEditCat.LabelAreaWidthTemplate = "";
            this.SrhEditCat.LabelText = "Card_Edit_Category";
            this.SrhEditCat.LabelTip = "";
            this.SrhEditCat.Location = new System.Drawing.Point(10, 53);
            this.SrhEditCat.MaxLength = 256;
            this.SrhEditCat.Name = "SrhEditCat";
            this.SrhEditCat.RelatedLabel = null;
            this.SrhEditCat.SaveInField = "CardEditCate_1";
            this.SrhEditCat.SearchAutoType = ICardType.Category;
            this.SrhEditCat.SearchCondition = "";
            this.SrhEditCat.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhEditCat.Size = new System.Drawing.Size(331, 21);
            this.SrhEditCat.TabIndex = 21;
            this.SrhEditCat.Text = "Elegant.Ui.SearchControl1";
            this.SrhEditCat.TextEditorWidth = 218;
            this.SrhEditCat.Value = "";
            this.SrhEditCat.ValueEquation = "";
            this.SrhEditCat.Word = "Card_Edit_Category";
            // 
            // SrhBuildBillPosted
            // 
            this.SrhBuildBillPosted.ClearOnNew = true;
            this.SrhBuildBillPosted.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBuildBillPosted.DefaultValue = "";
            this.SrhBuildBillPosted.Id = "CardsSettingTransa1";
            this.SrhBuildBillPosted.IsNeeded = false;
            this.SrhBuildBillPosted.IsUnique = false;
            this.SrhBuildBillPosted.LabelAreaWidthTemplate = "";
            this.SrhBuildBillPosted.LabelText = "Posted_Build_Bill_Category";
            this.SrhBuildBillPosted.LabelTip = "";
            this.SrhBuildBillPosted.Location = new System.Drawing.Point(10, 82);
            this.SrhBuildBillPosted.MaxLength = 256;
            this.SrhBuildBillPosted.Name = "SrhBuildBillPosted";
            this.SrhBuildBillPosted.RelatedLabel = null;
            this.SrhBuildBillPosted.SaveInField = "CardsSettingTranasctionBuild";
            this.SrhBuildBillPosted.SearchAutoType = ICardType.Category;
            this.SrhBuildBillPosted.SearchCondition = "";
            this.SrhBuildBillPosted.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBuildBillPosted.Size = new System.Drawing.Size(331, 21);
            this.SrhBuildBillPosted.TabIndex = 22;
            this.SrhBuildBillPosted.Text = "Elegant.Ui.SearchControl1";
            this.SrhBuildBillPosted.TextEditorWidth = 218;
            this.SrhBuildBillPosted.Value = "";
            this.SrhBuildBillPosted.ValueEquation = "";
            this.SrhBuildBillPosted.Word = "Posted_Build_Bill_Category";
            // 
            // SrhBuildBillUnPosted
            // 
            this.SrhBuildBillUnPosted.ClearOnNew = true;
            this.SrhBuildBillUnPosted.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBuildBillUnPosted.DefaultValue = "";
            this.SrhBuildBillUnPosted.Id = "CardsSettingTransa2";
            this.SrhBuildBillUnPosted.IsNeeded = false;
            this.SrhBuildBillUnPosted.IsUnique = false;
            this.SrhBuildBillUnPosted.LabelAreaWidthTemplate = "";
            this.SrhBuildBillUnPosted.LabelText = "Unposted_Build_Bill_Category";
            this.SrhBuildBillUnPosted.LabelTip = "";
            this.SrhBuildBillUnPosted.Location = new System.Drawing.Point(10, 113);
            this.SrhBuildBillUnPosted.MaxLength = 256;
            this.SrhBuildBillUnPosted.Name = "SrhBuildBillUnPosted";
            this.SrhBuildBillUnPosted.RelatedLabel = null;
            this.SrhBuildBillUnPosted.SaveInField = "CardsSettinBuildProdu";
            this.SrhBuildBillUnPosted.SearchAutoType = ICardType.Category;
            this.SrhBuildBillUnPosted.SearchCondition = "";
            this.SrhBuildBillUnPosted.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBuildBillUnPosted.Size = new System.Drawing.Size(331, 21);
            this.SrhBuildBillUnPosted.TabIndex = 22;
            this.SrhBuildBillUnPosted.Text = "Elegant.Ui.SearchControl1";
            this.SrhBuildBillUnPosted.TextEditorWidth = 218;
            this.SrhBuildBillUnPosted.Value = "";
            this.SrhBuildBillUnPosted.ValueEquation = "";
            this.SrhBuildBillUnPosted.Word = "Unposted_Build_Bill_Category";
            // 
            // SrhManufacturingStagesCategory
            // 
            this.SrhManufacturingStagesCategory.ClearOnNew = true;
            this.SrhManufacturingStagesCategory.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhManufacturingStagesCategory.DefaultValue = "";
            this.SrhManufacturingStagesCategory.Id = "CardsSettingProduct";
            this.SrhManufacturingStagesCategory.IsNeeded = false;
            this.SrhManufacturingStagesCategory.IsUnique = false;
            this.SrhManufacturingStagesCategory.LabelAreaWidthTemplate = "";
            this.SrhManufacturingStagesCategory.LabelText = "Manufacturing_Stages_Category";
            this.SrhManufacturingStagesCategory.LabelTip = "";
            this.SrhManufacturingStagesCategory.Location = new System.Drawing.Point(10, 171);
            this.SrhManufacturingStagesCategory.MaxLength = 256;
            this.SrhManufacturingStagesCategory.Name = "SrhManufacturingStagesCategory";
            this.SrhManufacturingStagesCategory.RelatedLabel = null;
            this.SrhManufacturingStagesCategory.SaveInField = "CardSettingProductio";
            this.SrhManufacturingStagesCategory.SearchAutoType = ICardType.CategoriesTypes;
            this.SrhManufacturingStagesCategory.SearchCondition = "";
            this.SrhManufacturingStagesCategory.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhManufacturingStagesCategory.Size = new System.Drawing.Size(331, 21);
            this.SrhManufacturingStagesCategory.TabIndex = 21;
            this.SrhManufacturingStagesCategory.Text = "Elegant.Ui.SearchControl1";
            this.SrhManufacturingStagesCategory.TextEditorWidth = 218;
            this.SrhManufacturingStagesCategory.Value = "";
            this.SrhManufacturingStagesCategory.ValueEquation = "";
            this.SrhManufacturingStagesCategory.Word = "Manufacturing_Stages_Category";
            // 
            // ManufactureManagment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 375);
            this.Controls.Add(this.SrhBuildBillUnPosted);
            this.Controls.Add(this.SrhBuildBillPosted);
            this.Controls.Add(this.SrhEditCat);
            this.Controls.Add(this.SrhManufacturingStagesCategory);
            this.Controls.Add(this.SrhManufactureOrderCategory);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.Name = "ManufactureManagment";
            this.Text = "Card_Managment";
            this.Word = "Card_Managment";
            this.FormLoaded += new System.EventHandler(this.ManufactureManagment_FormLoaded);
            this.Controls.SetChildIndex(this.SrhManufactureOrderCategory, 0);
            this.Controls.SetChildIndex(this.SrhManufacturingStagesCategory, 0);
            this.Controls.SetChildIndex(this.SrhEditCat, 0);
            this.Controls.SetChildIndex(this.SrhBuildBillPosted, 0);
            this.Controls.SetChildIndex(this.SrhBuildBillUnPosted, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.BtAccept, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
