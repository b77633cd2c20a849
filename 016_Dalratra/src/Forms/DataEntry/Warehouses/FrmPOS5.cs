
/*
 * Adapts the inherited point-of-sale form to a narrower layout. After the designer builds the
 * controls, ShortLoad hides unused fields and repositions the rest, mostly relative to each
 * other's current positions. Because of that, the order of its statements matters. When the base
 * raises NeedToLoadView, InitializeView either attaches print buttons or hides the print group. On
 * Shown, a FormSelectionLoc is built over the main entry controls.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Data.OleDb;

using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmPOS5 : POS
    {
         Dalratra.Controls.FormSelectionLoc MyLoc1;
        public FrmPOS5()
        {
            InitializeComponent();
            this.SrhAgent.GotFocus += new EventHandler(SrhAgent_GotFocus);
            // Must follow InitializeComponent, because the layout reads the positions the designer
            // set.
            ShortLoad();
            this.NeedToLoadView +=new EventHandler(FrmPOS4_NeedToLoadView);
        }

     

        void SrhAgent_GotFocus(object sender, EventArgs e)
        {
           
        }


        void ShortLoad()
        {
              this.SrhCurrency.Visible=
              this.NmbRate.Visible=
              this.BtOpenCash.Visible=
              this.BtDeleteQty.Visible=
              this.BtAddQty.Visible=
                
              this.TxNote2.Visible = 
              this.TxNote3.Visible =
              xtrToggleButton1.Visible =
              this.NmbEx.Visible    =
              this.NmbDs.Visible    =

              this.NmbLcTax.Visible    =
              this.NmbTotal.Visible= false;
              SrhCostCenter.Width -= 50;
              // Shrinking by 50 and moving right by 50 keeps the right edge fixed.
              SrhCostCenter.Left  += 50;

              NmbOrderNumber.Left += 55;
              NmbOrderNumber.Width -= 5;

              // The right side is computed from NmbEx's top before any assignment, e.g. 581
              // becomes 281 for all three.
              NmbTotal.Top = NmbEx.Top = NmbDs.Top = this.NmbEx.Top - 300;
              NmbLcTax.Top -= 300;


              // Reads SrhAgAccount's old top (88) before the next line moves it up to SrhAgent's
              // row.
              this.EGDetails.Top = this.SrhAgAccount.Top;
              TxNotes.Top = SrhAgAccount.Top = SrhAgent.Top;
              TxNotes.Width = 450;
              SrhAgAccount.Width = 300;
              // With TxNotes at left 10 and width 450, this gives 465; BtTg1 then lands at 795 and
              // BtTg2 at 900.
              SrhAgAccount.Left = TxNotes.Width+TxNotes.Left+5;


              BtTg2.Width = BtTg1.Width = 100;
              BtTg1.Left = SrhAgAccount.Left + SrhAgAccount.Width + 30;
              BtTg2.Left = BtTg1.Width + BtTg1.Left + 5;
              BtTg2.Top = BtTg1.Top = SrhAgAccount.Top;

              BtnPayments.Top = CmbPayMethod.Top = SrhAgent.Top = this.SrhCostCenter.Top;

              this.NmbDownPayment.Font = this.NmbRent.Font = EGDetails.Font = new System.Drawing.Font(this.EGDetails.Font.Name,11);
              // Set before the form height drops, so the top- and bottom-anchored grid keeps at
              // least this size.
              this.EGDetails.MinimumSize = this.EGDetails.Size;
             this.Size = new System.Drawing.Size(this.Width,this.Height-50);
             

              // Rows below the grid are stacked from its bottom edge with 5-pixel gaps.
              LpDisc.Top =LpDiscRatio.Top = LpRound.Top = EGDetails.Top + EGDetails.Height +5;
              NmbDisc.Top =NbDiscRatio.Top =NmbRound.Top = LpDisc.Top + LpDisc.Height +5;
              NmbDownPayment.Top = NmbDisc.Top+NmbDisc.Height+5;
              NmbRent.Top = NmbDownPayment.Top + NmbDownPayment.Height + 5;

              NmbRent.Left = NmbDownPayment.Left;
              NmbRent.Width=NmbDownPayment.Width = 300;

              LpNetTotal.Top = LpDisc.Top;
              // The compound assignment returns the new value, so the label and the number both
              // move to 317.
              NmbNetTotal.Left = LpNetTotal.Left-=30;
              NmbNetTotal.Width = LpNetTotal.Width+=30;
              NmbNetTotal.Top = this.LpNetTotal.Top +37;
              NmbRound.Width= LpRound.Width = 85;

              this.GrPrints.Top = this.BtnInsert.Top = this.LpNetTotal.Top;
              this.BtnPrint.Top =this.BtnDelete.Top = this.BtnInsert.Top + this.BtnInsert.Height + 5;
              this.BtnUpdate.Top = this.BtnPrint.Top;
              this.BtnClose.Top =this.BtnNew.Top = this.BtnUpdate.Top + this.BtnUpdate.Height + 5;
            

               TxBlnce.Top =BtRBill.Top =BtnExtraCommands.Top = this.BtPayments.Top = this.NmbRent.Top + this.NmbRent.Height + 5;
             
             
        }

        void FrmPOS4_NeedToLoadView(object sender, EventArgs e)
        {
            InitializeView();
        }

        public void InitializeView()
        {

            // ShowPrintingButtons comes from the base form; the POSPrintButtons object receives
            // this form.
            if (ShowPrintingButtons)
            {
                POSPrintButtons btns = new POSPrintButtons(this);
            }
            else
                GrPrints.Visible =false;
        }

        private void NmbRound_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the round-off label's visibility in step with its number field.
            LpRound.Visible = NmbRound.Visible;
        }

        private void FrmPOS5_FormLoaded(object sender, EventArgs e)
        {
            // Runs on Shown, after the layout above has been applied.
            MyLoc1 = new Dalratra.Controls.FormSelectionLoc(this);
            MyLoc1.AddControl(this.SrhAgent);
            MyLoc1.AddControl(this.SrhCostCenter);
            MyLoc1.AddControl(this.EGDetails);
            MyLoc1.AddControl(this.NmbDownPayment);
            MyLoc1.AddControl(this.NmbDisc);
            MyLoc1.AddControl(this.NbDiscRatio);
            MyLoc1.AddControl(this.TxNotes);
            CmbTables.Visible = false;
        }

    }
}
