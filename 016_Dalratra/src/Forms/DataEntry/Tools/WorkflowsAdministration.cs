/*
 * A data-entry form for the WorkflowsItems table. It has two text fields and four radio buttons
 * that all save to the same field. Each radio names, through MyControl, a hidden group box holding
 * one search field with its own column. The constructor registers the BillTypes key in KeysToSave,
 * and closing the form reloads workflows.
 */
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class WorkflowsAdministration : FormDataEntryXtra
    {
        private System.ComponentModel.IContainer components;
        private XtrDataText xtrDataText1;
        private XtrDataText xtrDataText2;
        private XtrRadioButton.XtrDataRadio Rdu2;
        private XtrRadioButton.XtrDataRadio xtrDataRadio1;
        private XtrRadioButton.XtrDataRadio xtrDataRadio2;
        private Controls.Ribbon.ObdavoGroupBox GrStockTransfer;
        private Controls.Ribbon.ObdavoGroupBox GrBill;
        private Controls.Ribbon.ObdavoGroupBox GrBond;
        private XtrSearchData xtrSearchData1;
        private XtrSearchData xtrSearchData2;
        private XtrSearchData xtrSearchData3;
        private XtrRadioButton.XtrDataRadio xtrDataRadio3;
        private Controls.Ribbon.ObdavoGroupBox GrProductionOrder;
        private XtrSearchData xtrSearchData4;

        public WorkflowsAdministration()
        {
            InitializeComponent();
            // The key is the enum's integer value as a string, not its name.
            KeysToSave[((int)WorkFlowKeys.BillTypes).ToString()] = "BillTypes";
        }

        private void WorkflowsAdministration_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after every close, however the form is closed.
            Dalratra.Classes.DatabaseOperations.LoadWorkFlows();
        }

        protected override void Dispose(bool disposing)
        {
            // The components field is null when the designer added no components, so it is checked
            // before disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four group boxes share location and size, so they overlap and only visibility
        /// separates them.
        /// </summary>
        private void InitializeComponent()
        {
            xtrDataText1 = new Controls.EnterDataXtra.XtrDataText();
            xtrDataText2 = new Controls.EnterDataXtra.XtrDataText();
            Rdu2 = new Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            GrBill = new Controls.Ribbon.ObdavoGroupBox();
            xtrSearchData1 = new Controls.EnterDataXtra.XtrSearchData();
            xtrDataRadio1 = new Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            GrBond = new Controls.Ribbon.ObdavoGroupBox();
            xtrSearchData2 = new Controls.EnterDataXtra.XtrSearchData();
            xtrDataRadio2 = new Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            GrStockTransfer = new Controls.Ribbon.ObdavoGroupBox();
            xtrSearchData3 = new Controls.EnterDataXtra.XtrSearchData();
            xtrDataRadio3 = new Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            GrProductionOrder = new Controls.Ribbon.ObdavoGroupBox();
            xtrSearchData4 = new Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrBill.SuspendLayout();
            this.GrBond.SuspendLayout();
            this.GrStockTransfer.SuspendLayout();
            this.GrProductionOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(440, 265);
            // 
            // btnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(346, 265);
            // 
            // btnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(252, 265);
            // 
            // btnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(158, 265);
            // 
            // btnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(64, 265);
            // 
            // btnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(-34, 264);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "10023";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "-------------------------------";
            this.xtrDataText1.LabelText = "عنوان ردیف";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 10);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "XtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "الگو";
            this.xtrDataText1.Size = new System.Drawing.Size(300, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 231;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "عنوان ردیف";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "10023";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "-------------------------------";
            this.xtrDataText2.LabelText = "نام ردیف";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(10, 40);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "XtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "نام";
            this.xtrDataText2.Size = new System.Drawing.Size(300, 21);
            this.xtrDataText2.TabIndex = 5;
            this.xtrDataText2.TextEditorWidth = 231;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "نام ردیف";
            // 
            // Rdu2
            // 
            this.Rdu2.AutoLoadFromRecord = true;
            this.Rdu2.AutoSaveFromRecord = true;
            this.Rdu2.CheckedValue = 34;
            this.Rdu2.DefaultValue = true;
            this.Rdu2.Id = "10023";
            this.Rdu2.Location = new System.Drawing.Point(10, 70);
            this.Rdu2.MyControl = this.GrBill;
            this.Rdu2.Name = "Rdu2";
            this.Rdu2.SaveInField = "انتخاب1";
            this.Rdu2.Size = new System.Drawing.Size(125, 23);
            this.Rdu2.TabIndex = 6;
            this.Rdu2.Text = "رسید و حواله";
            this.Rdu2.Word = "رسید و حواله";
            // 
            // GrBill
            // 
            this.GrBill.BackColor = System.Drawing.Color.Transparent;
            this.GrBill.Controls.Add(this.xtrSearchData1);
            this.GrBill.Location = new System.Drawing.Point(140, 70);
            this.GrBill.Name = "GrBill";
            this.GrBill.RelatedControl = null;
            this.GrBill.ReplasmentLabel = "انتخاب کنید";
            this.GrBill.Size = new System.Drawing.Size(384, 163);
            this.GrBill.TabIndex = 10;
            this.GrBill.TabStop = false;
            this.GrBill.Text = "رسید و حواله";
            this.GrBill.Visible = false;
            this.GrBill.Word = "رسید و حواله";
            // 
            // XtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "10023";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "-----------------------------";
            this.xtrSearchData1.LabelText = "رسید و حواله";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 20);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "XtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "BillType";
            this.xtrSearchData1.SearchAutoType = ICardType.BillsTypes;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(300, 21);
            this.xtrSearchData1.TabIndex = 0;
            this.xtrSearchData1.Text = "حواله مرجوعی";
            this.xtrSearchData1.TextEditorWidth = 183;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "رسید و حواله";
            // 
            // xtrDataRadio1
            // 
            this.xtrDataRadio1.AutoLoadFromRecord = true;
            this.xtrDataRadio1.AutoSaveFromRecord = true;
            this.xtrDataRadio1.CheckedValue = 35;
            this.xtrDataRadio1.DefaultValue = false;
            this.xtrDataRadio1.Id = "10023";
            this.xtrDataRadio1.Location = new System.Drawing.Point(10, 100);
            this.xtrDataRadio1.MyControl = this.GrBond;
            this.xtrDataRadio1.Name = "XtrDataRadio1";
            this.xtrDataRadio1.SaveInField = "انتخاب1";
            this.xtrDataRadio1.Size = new System.Drawing.Size(125, 23);
            this.xtrDataRadio1.TabIndex = 6;
            this.xtrDataRadio1.Text = "قبض و برگ";
            this.xtrDataRadio1.Word = "قبض و برگ";
            // 
            // GrBond
            // 
            this.GrBond.BackColor = System.Drawing.Color.Transparent;
            this.GrBond.Controls.Add(this.xtrSearchData2);
            this.GrBond.Location = new System.Drawing.Point(140, 70);
            this.GrBond.Name = "GrBond";
            this.GrBond.RelatedControl = null;
            this.GrBond.ReplasmentLabel = "انتخاب کنید";
            this.GrBond.Size = new System.Drawing.Size(384, 163);
            this.GrBond.TabIndex = 10;
            this.GrBond.TabStop = false;
            this.GrBond.Text = "قبض و برگ";
            this.GrBond.Visible = false;
            this.GrBond.Word = "قبض و برگ";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "10023";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "-----------------------------";
            this.xtrSearchData2.LabelText = "قبض و برگ";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(10, 20);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "XtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "BondType";
            this.xtrSearchData2.SearchAutoType = ICardType.AllBonds;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(300, 21);
            this.xtrSearchData2.TabIndex = 2;
            this.xtrSearchData2.Text = "حواله مرجوعی";
            this.xtrSearchData2.TextEditorWidth = 183;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "قبض و برگ";
            // 
            // xtrDataRadio2
            // 
            this.xtrDataRadio2.AutoLoadFromRecord = true;
            this.xtrDataRadio2.AutoSaveFromRecord = true;
            this.xtrDataRadio2.CheckedValue = 43;
            this.xtrDataRadio2.DefaultValue = false;
            this.xtrDataRadio2.Id = "10023";
            this.xtrDataRadio2.Location = new System.Drawing.Point(10, 130);
            this.xtrDataRadio2.MyControl = this.GrStockTransfer;
            this.xtrDataRadio2.Name = "XtrDataRadio2";
            this.xtrDataRadio2.SaveInField = "انتخاب1";
            this.xtrDataRadio2.Size = new System.Drawing.Size(125, 23);
            this.xtrDataRadio2.TabIndex = 6;
            this.xtrDataRadio2.Text = "تحویل و انبارگردانی";
            this.xtrDataRadio2.Word = "تحویل و انبارگردانی";
            // 
            // GrStockTransfer
            // 
            this.GrStockTransfer.BackColor = System.Drawing.Color.Transparent;
            this.GrStockTransfer.Controls.Add(this.xtrSearchData3);
            this.GrStockTransfer.Location = new System.Drawing.Point(140, 70);
            this.GrStockTransfer.Name = "GrStockTransfer";
            this.GrStockTransfer.RelatedControl = null;
            this.GrStockTransfer.ReplasmentLabel = "انتخاب کنید";
            this.GrStockTransfer.Size = new System.Drawing.Size(384, 163);
            this.GrStockTransfer.TabIndex = 9;
            this.GrStockTransfer.TabStop = false;
            this.GrStockTransfer.Text = "تحویل و انبارگردانی";
            this.GrStockTransfer.Visible = false;
            this.GrStockTransfer.Word = "تحویل و انبارگردانی";
            // 
            // XtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "10023";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "-----------------------------";
            this.xtrSearchData3.LabelText = "تحویل و انبارگردانی";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(10, 20);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "XtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "StockType";
            this.xtrSearchData3.SearchAutoType = ICardType.TransferWithEntry;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(300, 21);
            this.xtrSearchData3.TabIndex = 3;
            this.xtrSearchData3.Text = "حواله مرجوعی";
            this.xtrSearchData3.TextEditorWidth = 183;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "تحویل و انبارگردانی";
            // 
            // xtrDataRadio3
            // 
            this.xtrDataRadio3.AutoLoadFromRecord = true;
            this.xtrDataRadio3.AutoSaveFromRecord = true;
            this.xtrDataRadio3.CheckedValue = 98;
            this.xtrDataRadio3.DefaultValue = false;
            this.xtrDataRadio3.Id = "10023";
            this.xtrDataRadio3.Location = new System.Drawing.Point(9, 162);
            this.xtrDataRadio3.MyControl = this.GrProductionOrder;
            this.xtrDataRadio3.Name = "XtrDataRadio3";
            this.xtrDataRadio3.SaveInField = "انتخاب1";
            this.xtrDataRadio3.Size = new System.Drawing.Size(125, 23);
            this.xtrDataRadio3.TabIndex = 6;
            this.xtrDataRadio3.Text = "دستور تولید";
            this.xtrDataRadio3.Word = "دستور تولید";
            // 
            // GrProductionOrder
            // 
            this.GrProductionOrder.BackColor = System.Drawing.Color.Transparent;
            this.GrProductionOrder.Controls.Add(this.xtrSearchData4);
            this.GrProductionOrder.Location = new System.Drawing.Point(140, 70);
            this.GrProductionOrder.Name = "GrProductionOrder";
            this.GrProductionOrder.RelatedControl = null;
            this.GrProductionOrder.ReplasmentLabel = "انتخاب کنید";
            this.GrProductionOrder.Size = new System.Drawing.Size(384, 163);
            this.GrProductionOrder.TabIndex = 11;
            this.GrProductionOrder.TabStop = false;
            this.GrProductionOrder.Text = "دستور تولید";
            this.GrProductionOrder.Visible = false;
            this.GrProductionOrder.Word = "دستور تولید";
            // 
            // XtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "10023";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "-----------------------------";
            this.xtrSearchData4.LabelText = "دستور تولید";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(10, 20);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "XtrSearchData4";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "ProductionOrderType";
            this.xtrSearchData4.SearchAutoType = ICardType.ProductionOrder;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(300, 21);
            this.xtrSearchData4.TabIndex = 3;
            this.xtrSearchData4.Text = "حواله مرجوعی";
            this.xtrSearchData4.TextEditorWidth = 183;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "دستور تولید";
            // 
            // WorkflowsAdministration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 295);
            this.Controls.Add(this.GrProductionOrder);
            this.Controls.Add(this.xtrDataRadio1);
            this.Controls.Add(this.xtrDataRadio3);
            this.Controls.Add(this.xtrDataRadio2);
            this.Controls.Add(this.Rdu2);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.GrStockTransfer);
            this.Controls.Add(this.GrBond);
            this.Controls.Add(this.GrBill);
            this.Name = "WorkflowsAdministration";
            this.SaveInTable = "WorkflowsItems";
            this.Text = "مدیریت جریان کار";
            this.Word = "مدیریت جریان کار";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WorkflowsAdministration_FormClosed);
            this.Controls.SetChildIndex(this.GrBill, 0);
            this.Controls.SetChildIndex(this.GrBond, 0);
            this.Controls.SetChildIndex(this.GrStockTransfer, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.Rdu2, 0);
            this.Controls.SetChildIndex(this.xtrDataRadio2, 0);
            this.Controls.SetChildIndex(this.xtrDataRadio3, 0);
            this.Controls.SetChildIndex(this.xtrDataRadio1, 0);
            this.Controls.SetChildIndex(this.GrProductionOrder, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrBill.ResumeLayout(false);
            this.GrBill.PerformLayout();
            this.GrBond.ResumeLayout(false);
            this.GrBond.PerformLayout();
            this.GrStockTransfer.ResumeLayout(false);
            this.GrStockTransfer.PerformLayout();
            this.GrProductionOrder.ResumeLayout(false);
            this.GrProductionOrder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
