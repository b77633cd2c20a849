using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System;
using Elegant.Ui;
using System.ComponentModel;
using Dalratra.Classes;
using Dalratra.Controls.Compares;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Equations;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.EnterDataXtra;
using EvteRio.Windows.iGridLib;
using ComponentFactory.Krypton.Toolkit;
using System.Threading;

namespace Dalratra.Forms.Tools
{
    public partial class FrmPricingManagementOLD : Dalratra.Controls.Forms.XtrForm
    {



        bool TreeLoaded;
        Thread ReportThead;
        public FrmPricingManagementOLD()
        {
            TreeLoaded = false;
            ReportThead = null;
            InitializeComponent();
        }
        private void ChkTree_CheckedChanged(object sender, EventArgs e)
        {
            Tv.Visible = ChkTree.Checked;
            if (ChkTree.Checked)
            {
                ChkBill.Checked = false;
            }

            if (!TreeLoaded)
            {
                Tv.LoadMain();
                TreeLoaded = true;
            }

        }



        #region LocalCodes

        private void LoadFromBill()
        {
            DataTable Dt=SpFun.GetTable(DatabaseQueries.BillList, DataAccessingType.Both);

            CmbFromBill.DataSource = SpFun.GetTable(DatabaseQueries.BillList, DataAccessingType.Both); ;
            CmbBill.DataSource = Dt;
            CmbFromBill.ValueMember = CmbBill.ValueMember=Str("1346");
            CmbFromBill.DisplayMember = CmbBill.DisplayMember=Str("doc_code");
      
        }
        #endregion

        private static string SqlText(string Value)
        {
            if (Value == null) return "";
            return Value.Replace("'", "''");
        }

        private void FrmPricingManagement_FormLoaded(object sender, EventArgs e)
        {
            TxtEq.RightToLeft=RightToLeft.No;
            
            Dalratra.Classes.Voids.PrepareForLanguage(CmbPrice);
            Dalratra.Classes.Voids.PrepareForLanguage(obdavoLabel1);
            Dalratra.Classes.Voids.PrepareForLanguage(CmbFromBill);
            Dalratra.Classes.Voids.PrepareForLanguage(CmbFromNumber);
            

            Lpl.RightToLeft = RightToLeft.No;

            LocalLoad();
            LoadFromBill();


            ChkBill.CheckedChanged += new EventHandler(ChkBill_CheckedChanged);
            CmbBill.SelectedIndexChanged += new EventHandler(CmbBill_SelectedIndexChanged);
            CmbFromBill.SelectedIndexChanged += new EventHandler(CmbFromBill_SelectedIndexChanged);
            NmbBillNum.ValueChanged += new EventHandler(NmbBillNum_ValueChanged);

            CmbRnd.Items.Add(Translator.Term(Str("33847")));
            CmbRnd.Items.Add(Translator.Term(Str("33848")));
            CmbRnd.Items.Add(Translator.Term(Str("33849")));
            CmbRnd.Items.Add(Translator.Term(Str("33850")));

            CmbRnd.SelectedIndex = 0;
     

        }
        private void CmbFromBill_SelectedIndexChanged(object sender, EventArgs e)
        {

            CmbFromNumber.Minimum = 0;
            CmbFromNumber.Value = 0;
            CmbFromNumber.Maximum = 1000000;


            string GuideCode = SpFun.CString(CmbFromBill.SelectedValue); 
            
            if (GuideCode.Length < 5) return;

            
            CmbFromNumber.Value =(decimal)SpFun.GetNumber(Str("33854") + SqlText(GuideCode) + "'", DataAccessingType.Both);

            CmbFromNumber.Minimum = CmbFromNumber.Value;
            CmbFromNumber.Maximum =(decimal) SpFun.GetNumber(Str("33858") + SqlText(GuideCode) + "'", DataAccessingType.Both);
            CmbFromNumber.Value = CmbFromNumber.Maximum;
        }


        private void NmbBillNum_ValueChanged(object sender, EventArgs e)
        {
            if (!StillInSelect)
            LoadSelectedBill();
        }

        bool StillInSelect = false;
        private void CmbBill_SelectedIndexChanged(object sender, EventArgs e)
        {

            StillInSelect = true;
            NmbBillNum.Minimum = 0;
            NmbBillNum.Value = 0;
            NmbBillNum.Maximum = 1000000;


            string GuideCode = SpFun.CString(CmbBill.SelectedValue);
            
            if (GuideCode.Length < 5) return;


            NmbBillNum.Value = (decimal)SpFun.GetNumber(Str("33854") + SqlText(GuideCode) + "'", DataAccessingType.Both);
            NmbBillNum.Minimum = NmbBillNum.Value;
            NmbBillNum.Maximum = (decimal)SpFun.GetNumber(Str("33858") + SqlText(GuideCode) + "'", DataAccessingType.Both);
            NmbBillNum.Value = NmbBillNum.Maximum;

            if(GrFromBill.Visible)
            LoadSelectedBill();

            StillInSelect = false;
        }


        private void LoadSelectedBill()
        {
            string GuideCode = SpFun.CString(CmbBill.SelectedValue);

            string S33862 = Str("33862") + Convert.ToInt32(NmbBillNum.Value) +
            Str("33924") + SqlText(GuideCode) + Str("33928");

            Lv.Items.Clear();
            foreach (DataRow R in SpFun.GetTable(S33862, DataAccessingType.Both).Rows)
            {
               
                   Lv.Items.Add(SpFun.CString(R[Str("1346")]), SpFun.CString(R[Str("33938")]), 0).Checked = true;
           
            }

        }

        private void ChkBill_CheckedChanged(object sender, EventArgs e)
        {
            GrFromBill.Visible = ChkBill.Checked;
            if (ChkBill.Checked)
            {
                CmbBill_SelectedIndexChanged(null, null);
                ChkTree.Checked = false;
            }
        }


        private void SrhGroup_ValueChanged(object sender, EventArgs e)
        {
            if(SrhGroup.Value.Length > 0)SrhItem.Value = "";
        }

        private void SrhItem_ValueChanged(object sender, EventArgs e)
        {
            if (SrhItem.Value.Length > 0) SrhGroup.Value = "";
        }

        #region LocalCodes

        private void LocalLoad()
        {
      
           
                DataTable Dt = SpFun.GetTable(DatabaseQueries.PriceTableSections, DataAccessingType.Both);
                Dt.Columns.Add(Str("33508"), typeof(string));
                foreach (DataRow Ro in Dt.Rows)
                {
                    Ro[Str("33508")] = Translator.Term(Ro[Str("30162")].ToString());
                }
                Cmb.DisplayMember = Str("33508");
                Cmb.ValueMember = Str("22178");
                Cmb.DataSource = Dt;

      

            
                DataTable Dt2 = SpFun.GetTable(DatabaseQueries.PriceTableStrucs, DataAccessingType.Both);
                Dt2.Columns.Add(Str("33508"), typeof(string));
                Dt2.Rows.Add(20, Str("33958"), Str("3398"));
                Dt2.Rows.Add(10, Str("33968"), Str("33968"));
                
                foreach (DataRow Ro in Dt2.Rows)
                {
                    Ro[Str("33508")] = Translator.Term(Ro[Str("30162")].ToString());
                }
                CmbPrice.DisplayMember = Str("33508");
                CmbPrice.ValueMember = Str("22178");
                CmbPrice.DataSource = Dt2;
                CmbPrice.SelectedIndexChanged += new EventHandler(CmbPrice_SelectedIndexChanged);
                try
                {
                    CmbPrice.SelectedIndex = 4;
                    

                }
                catch
                {
                }



            
        }

        private void CmbPrice_SelectedIndexChanged(object sender, EventArgs e)
        {

            bool IsFromBill = (SpFun.CString(CmbPrice.SelectedValue) == Str("3398"));
            CmbFromBill.Visible = CmbFromNumber.Visible = IsFromBill;
            if (IsFromBill)
            {
                if (SpFun.CString(CmbFromBill.SelectedValue).ToUpper() != SpFun.CString(CmbBill.SelectedValue).ToUpper()) CmbFromBill.SelectedIndex = CmbBill.SelectedIndex;
                else
                    CmbFromBill_SelectedIndexChanged(null, null);
            }
        }




        #endregion


        private void BtClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RpThreadWork()
        {
            try
            {
                this.Invoke(new MethodInvoker(RunUpdate));
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void RunUpdate()
        {
            Thread.Sleep(10);
            StartUpdate();
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            ReportThead = new Thread(new ThreadStart(RpThreadWork));
            ReportThead.IsBackground = true;
            ReportThead.Start();
        }

        private void FrmPricingManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
         
             if (ReportThead != null) ReportThead.Abort();
        }


        DataTable LVSelectedItems()
        {
            DataTable Dt = new DataTable();
            Dt.Columns.Add(Str("1346"), typeof(string));
            Dt.Columns.Add(Str("34458"), typeof(string));
            for (int i = 0; i < Lv.CheckedItems.Count; i++)
            {
              Dt.Rows.Add(Lv.CheckedItems[i].Name,Lv.CheckedItems[i].Text);
            }
            return Dt;
        }
        DataTable TVSelectedItems()
        {
            DataTable Dt = new DataTable();
            Dt.Columns.Add(Str("1346"), typeof(string));
            Dt.Columns.Add(Str("34458"), typeof(string));
            for (int i = 0; i < Tv.Nodes.Count; i++)
                AddToTable(Tv.Nodes[i], Dt);
            return Dt;
        }
        void AddToTable(TreeNode Nd, DataTable Dt)
        {
            if (Nd.ImageIndex > 0 && Nd.Checked)
                Dt.Rows.Add(Nd.Name, Nd.Text);
            else
            {
                for (int i = 0; i < Nd.Nodes.Count; i++)
                    AddToTable(Nd.Nodes[i], Dt);
            }
        }

        private void StartUpdate()
        {
            Pgs.Visible = true;
            Lpl.Visible = true;



            Pgs.Value = 0;


            DataTable Dt;
            if (SrhGroup.Value.Length + SrhItem.Value.Length > 0 &&
                !ChkTree.Checked&&!ChkBill.Checked)
            {
                if (SrhItem.Value.Length > 0)
                    Dt = SpFun.GetTable(Str("34488") + SqlText(SrhItem.Value) + "'", DataAccessingType.Both);
                else
                    Dt = SpFun.GetTable(Str("34696") + DatabaseValues.GroupCondition(SrhGroup.Value, Str("20006")), DataAccessingType.Both);
            }
            else if (ChkTree.Checked)
            {
                Dt = TVSelectedItems();
            }
            else if(ChkBill.Checked)
            {
                Dt = LVSelectedItems();
            }
            else
                Dt = SpFun.GetTable(Str("34820"), DataAccessingType.Both);

            int RowCounts = Dt.Rows.Count;

            double UpdatedValue = 0;
       
                
                string StrPrice = SpFun.CString(CmbPrice.SelectedValue); 
          
                if (StrPrice == "5")
                {
                    DatabaseVoids.CheckCostAvrgPrices();
                }
              

                string ExtraStringQuery;
                ExtraStringQuery = "";
                if (Dt.Rows.Count > 0)
                {
                    Pgs.Maximum = Dt.Rows.Count;


                    for (int i = 0; i < Dt.Rows.Count; i++)
                    {



                        Lpl.Text = (i + 1) + Str("35048") + RowCounts + Str("35058") + Dt.Rows[i][1].ToString();
                        LpPer.Text = ((double)i / (double)RowCounts * 100).ToString(Str("35064"))  + Str("35066");

                        Refresh();
                        Thread.Sleep(10);

                     


                        #region UpdatePrice

                        switch (SpFun.CString(CmbPrice.SelectedValue)) 
                        {
                              case "dynamic":
                                if (ChkUnt1.Checked)
                                {
                                    DataFunctions.ExcuteThis(Str("35070") + SpFun.CString(Cmb.SelectedValue) + 
                                        Str("33874") + 
                                        ItemPriceRnd(SpFun.Calculate(TxtEq.Text)) + Str("35106") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");
                                }
                                if (ChkUnt2.Checked)
                                {
                                    DataFunctions.ExcuteThis(Str("35070") + SpFun.CString(Cmb.SelectedValue) +
                                 Str("35158") + ItemPriceRnd(SpFun.Calculate(TxtEq.Text)) +
                                 Str("35170") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");
                                }
                                if (ChkUnt3.Checked)
                                {
                                    DataFunctions.ExcuteThis(Str("35070") + SpFun.CString(Cmb.SelectedValue) +
                                 Str("35224") + ItemPriceRnd(SpFun.Calculate(TxtEq.Text)) +
                                 Str("35236") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");
                                }



                                break;


                            case "whole_table":
                                ExtraStringQuery = "";
                                UpdatedValue=ItemPriceRnd(SpFun.Calculate(DatabaseValues.ItemPrice(Dt.Rows[i][Str("1346")].ToString(), 1, PriceType.Buy)+TxtEq.Text));
                                if (ChkUnt1.Checked)
                                    ExtraStringQuery =  Str("15738")+  SpFun.CString(Cmb.SelectedValue) 
                                        + Str("33874")+
                                        UpdatedValue;
                                if (ChkUnt2.Checked)
                                {
                                    if (ExtraStringQuery.Length > 0) ExtraStringQuery += ",";
                                    ExtraStringQuery +=  Str("15738")  + SpFun.CString(Cmb.SelectedValue) +
                                    Str("35158") + UpdatedValue + 
                                    Str("35288");
                                }
                                if (ChkUnt3.Checked)
                                {
                                    if (ExtraStringQuery.Length > 0) ExtraStringQuery += ",";
                                    ExtraStringQuery +=  Str("15738")+  SpFun.CString(Cmb.SelectedValue) +
                                    Str("35224") + UpdatedValue +
                                    Str("35302");
                                }
                                
                                if (ExtraStringQuery.Length > 0)
                                    DataFunctions.ExcuteThis(Str("35326") + ExtraStringQuery + Str("35106") +
                                         SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");


                                break;




                        case "4":
                                ExtraStringQuery = "";
                                UpdatedValue = ItemPriceRnd(SpFun.Calculate(DatabaseValues.ItemPrice(Dt.Rows[i][Str("1346")].ToString(), 1, PriceType.Sell1) + TxtEq.Text));
                                if (ChkUnt1.Checked)
                                    ExtraStringQuery =  Str("15738")+  SpFun.CString(Cmb.SelectedValue) 
                                        + Str("33874")+
                                        UpdatedValue;
                                if (ChkUnt2.Checked)
                                {
                                    if (ExtraStringQuery.Length > 0) ExtraStringQuery += ",";
                                    ExtraStringQuery +=   Str("15738")+  SpFun.CString(Cmb.SelectedValue) +
                                    Str("35158") + UpdatedValue +
                                    Str("35288");
                                }
                                if (ChkUnt3.Checked)
                                {
                                    if (ExtraStringQuery.Length > 0) ExtraStringQuery += ",";
                                    ExtraStringQuery +=   Str("15738")+  SpFun.CString(Cmb.SelectedValue) +
                                    Str("35224") + 
                                    UpdatedValue + Str("35302");
                                }

                                if (ExtraStringQuery.Length > 0)
                                    DataFunctions.ExcuteThis(Str("35326") + ExtraStringQuery + Str("35106") +
                                         SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");


                                break;

                            case "5":
                                ExtraStringQuery = "";
                                UpdatedValue = ItemPriceRnd(SpFun.Calculate(DatabaseValues.ItemPrice(Dt.Rows[i][Str("1346")].ToString(), 1, PriceType.Sell2) + TxtEq.Text));
                                if (ChkUnt1.Checked)
                                    ExtraStringQuery = Str("15738") + SpFun.CString(Cmb.SelectedValue)
                                        + Str("33874")
                                    + "" +
                                    UpdatedValue;
                                if (ChkUnt2.Checked)
                                {
                                    if (ExtraStringQuery.Length > 0) ExtraStringQuery += ",";
                                    ExtraStringQuery +=  Str("15738")+  SpFun.CString(Cmb.SelectedValue) +
                                    Str("35158") + "" + UpdatedValue +
                                    Str("35288");
                                }
                                if (ChkUnt3.Checked)
                                {
                                    if (ExtraStringQuery.Length > 0) ExtraStringQuery += ",";
                                    ExtraStringQuery +=  Str("15738")+  SpFun.CString(Cmb.SelectedValue) +
                                    Str("35224") + "" +
                                    UpdatedValue +
                                    Str("35302");
                                }

                                if (ExtraStringQuery.Length > 0)
                                    DataFunctions.ExcuteThis(Str("35326") + ExtraStringQuery + Str("35106") +
                                         SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");


                                break;






                        case "7":
                                if (ChkUnt1.Checked)
                                {
                                    DataFunctions.ExcuteThis(Str("35070") + SpFun.CString(Cmb.SelectedValue)
                                        + Str("33874") +
                                        ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber(
                                                Str("205926") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + Str("205984"), DataAccessingType.Both) +
                                                TxtEq.Text))
                                        + Str("35106") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");
                                }
                                if (ChkUnt2.Checked)
                                {
                                    DataFunctions.ExcuteThis(Str("35070") + SpFun.CString(Cmb.SelectedValue)
                                        + Str("35158") +
                                        ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber(
                                                Str("205926") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + Str("205984"), DataAccessingType.Both) +
                                                TxtEq.Text))
                                        + Str("35170") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");
                                }
                                if (ChkUnt3.Checked)
                                {
                                    DataFunctions.ExcuteThis(Str("35070") + SpFun.CString(Cmb.SelectedValue)
                                        + Str("35224") +
                                        ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber(
                                                Str("205926") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + Str("205984"), DataAccessingType.Both) +
                                                TxtEq.Text))
                                        + Str("35236") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");
                                }

                                break;


                            case "8":
                                ExtraStringQuery = "";
                                UpdatedValue = ItemPriceRnd(SpFun.Calculate(DatabaseValues.ItemPrice(Dt.Rows[i][Str("1346")].ToString(), 1, PriceType.whole) + TxtEq.Text));
                                if (ChkUnt1.Checked)
                                    ExtraStringQuery = Str("15738") + SpFun.CString(Cmb.SelectedValue)
                                        + Str("33874")
                                         +
                                    UpdatedValue;
                                if (ChkUnt2.Checked)
                                {
                                    if (ExtraStringQuery.Length > 0) ExtraStringQuery += ",";
                                    ExtraStringQuery += Str("15738") + SpFun.CString(Cmb.SelectedValue) +
                                    Str("35158") +
                                    UpdatedValue +
                                    Str("35288");
                                }
                                if (ChkUnt3.Checked)
                                {
                                    if (ExtraStringQuery.Length > 0) ExtraStringQuery += ",";
                                    ExtraStringQuery += Str("15738") + SpFun.CString(Cmb.SelectedValue) +
                                    Str("35224") +

                                    UpdatedValue +
                                    Str("35302");
                                }

                                if (ExtraStringQuery.Length > 0)
                                    DataFunctions.ExcuteThis(Str("35326") + ExtraStringQuery + Str("35106") +
                                         SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");


                                break;



                        case "9":
                                break;
                            default:
                                if (ChkUnt1.Checked)
                                {
                                    DataFunctions.ExcuteThis(Str("35070") + SpFun.CString(Cmb.SelectedValue)
                                        + Str("33874") +
                                        ItemPriceRnd(SpFun.Calculate(SpFun.GetNumber(
                                                Str("33894") + SpFun.CString(CmbPrice.SelectedValue) + 
                                                Str("33906") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'", DataAccessingType.Both) +
                                                TxtEq.Text))
                                        + Str("35106") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");
                                }
                                
                                break;


                            case "ad_balance":
                                double B=SpFun.GetNumber(Str("35364") + SqlText(Dt.Rows[i][Str("1346")].ToString()) +
                                Str("35422") + SqlText(SpFun.CString(CmbFromBill.SelectedValue))
                                + Str("35458") + CmbFromNumber.Value, DataAccessingType.Both) ;

                                if (ChkUnt1.Checked)
                                {
                                    DataFunctions.ExcuteThis(Str("35070") + SpFun.CString(Cmb.SelectedValue)
                                        + Str("33874") +
                                        ItemPriceRnd(SpFun.Calculate(B.ToString()
                                                + TxtEq.Text))
                                        + Str("35106") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");
                                }
                                if (ChkUnt2.Checked)
                                {
                                    DataFunctions.ExcuteThis(Str("35070") + SpFun.CString(Cmb.SelectedValue)
                                        + Str("35158") +
                                        ItemPriceRnd(SpFun.Calculate(B.ToString()
                                                + TxtEq.Text))
                                        + Str("35106") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");
                                }
                                if (ChkUnt3.Checked)
                                {
                                    DataFunctions.ExcuteThis(Str("35070") + SpFun.CString(Cmb.SelectedValue)
                                        + Str("35224") +
                                        ItemPriceRnd(SpFun.Calculate(B.ToString()
                                                + TxtEq.Text))
                                        + Str("35106") + SqlText(Dt.Rows[i][Str("1346")].ToString()) + "'");
                                }
                                break;

                        }
                        #endregion


                        Pgs.Value++;







                    }
                    LpPer.Text = Str("35522");

                    


                }
                


        }

        private double ItemPriceRnd(double Prc)
        {
            if (NmbRnd.Value > 0)
            {


                switch (CmbRnd.SelectedIndex)
                {
                    case 1:
                        return SpFun.MathRoundNumber(Prc, NmbRnd.Value);
                    case 2:
                        return SpFun.MathRoundUpNumber(Prc, NmbRnd.Value);
                    case 3:
                        return SpFun.MathRoundDownNumber(Prc, NmbRnd.Value);
                    default:
                        return Prc;
                }

            }
            else return Prc;
        }


        private void FrmPricingManagement_Shown(object sender, EventArgs e)
        {

           
            foreach (System.Windows.Forms.Form F in Program.MainForm.OwnedForms)
            {
                if (F.GetType().Name == Str("35528"))
                {

                    Dalratra.Forms.DataEntry.Warehouses.FrmBill XB = ((Dalratra.Forms.DataEntry.Warehouses.FrmBill)F);
                    if (XB.CurrentGuide.Length > 0)
                    {
                        ChkBill.Checked = true;
                        CmbPrice.SelectedIndex = 9;
                        CmbFromBill.SelectedValue=CmbBill.SelectedValue
                            = XB.Name;
                       CmbFromNumber.Value =NmbBillNum.Value=
                           (decimal)(int)SpFun.GetNumber( Str("35560")+ SqlText(XB.CurrentGuide) + "'", DataAccessingType.Both);
                        break;
                    }
                }
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterData.EnterBySearch SrhItem;
        private Dalratra.Controls.EnterData.EnterBySearch SrhGroup;
        private Dalratra.Controls.ViewData.CompleteTree Tv;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkTree;
        private Dalratra.Controls.Equations.EquationTextBox TxtEq;
        private System.Windows.Forms.Panel panel1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.ObdavoComboBox CmbPrice;
        private Dalratra.Controls.Ribbon.ObdavoComboBox Cmb;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoButton Btn;
        private Dalratra.Controls.Ribbon.ObdavoProgressBar Pgs;
        private Elegant.Ui.Label Lpl;
        private Dalratra.Controls.Ribbon.ObdavoButton BtClose;
        private Elegant.Ui.Label LpPer;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkBill;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrFromBill;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox CmbBill;
        private Dalratra.Controls.Ribbon.ObdavoNumeric NmbBillNum;
        private Dalratra.Controls.Explorer.StyledCheckBoxes Lv;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRnd;
        private Dalratra.Controls.Ribbon.ObdavoComboBox CmbRnd;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkUnt1;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkUnt2;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkUnt3;
        private Dalratra.Controls.Ribbon.ObdavoNumeric CmbFromNumber;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox CmbFromBill;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SrhItem = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhGroup = new Dalratra.Controls.EnterData.EnterBySearch();
            this.Tv = new Dalratra.Controls.ViewData.CompleteTree();
            this.ChkTree = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.TxtEq = new Dalratra.Controls.Equations.EquationTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CmbFromNumber = new Dalratra.Controls.Ribbon.ObdavoNumeric();
            this.CmbFromBill = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.NmbRnd = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.CmbRnd = new Dalratra.Controls.Ribbon.ObdavoComboBox();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbPrice = new Dalratra.Controls.Ribbon.ObdavoComboBox();
            this.Cmb = new Dalratra.Controls.Ribbon.ObdavoComboBox();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.Btn = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.Pgs = new Dalratra.Controls.Ribbon.ObdavoProgressBar();
            this.Lpl = new Elegant.Ui.Label();
            this.BtClose = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.LpPer = new Elegant.Ui.Label();
            this.ChkBill = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.GrFromBill = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Lv = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.NmbBillNum = new Dalratra.Controls.Ribbon.ObdavoNumeric();
            this.CmbBill = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.ChkUnt1 = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkUnt2 = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkUnt3 = new Dalratra.Controls.Ribbon.XtrCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbFromNumber)).BeginInit();
            this.GrFromBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbBillNum)).BeginInit();
            this.SuspendLayout();
            // 
            // SrhItem
            // 
            this.SrhItem.AlwaysSearch = false;
            this.SrhItem.AutoSave = true;
            this.SrhItem.AutoSetButtonLeft = true;
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.DefaultKey = "";
            this.SrhItem.Id = Str("206386");
            this.SrhItem.IsNeeded = false;
            this.SrhItem.LabelAreaWidthTemplate = Str("104786");
            this.SrhItem.Location = new System.Drawing.Point(26, 84);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.OrderByColumn = "";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.ReturnFields = Str("130612");
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchFor = SearchControlType.Items;
            this.SrhItem.SearchIDField = Str("1346");
            this.SrhItem.SearchinFields = Str("130656");
            this.SrhItem.SearchSource = Str("116664");
            this.SrhItem.Size = new System.Drawing.Size(262, 21);
            this.SrhItem.TabIndex = 50;
            this.SrhItem.TextEditorWidth = 187;
            this.SrhItem.Value = "";
            this.SrhItem.Word = Str("33938");
            this.SrhItem.ValueChanged += new System.EventHandler(this.SrhItem_ValueChanged);
            // 
            // SrhGroup
            // 
            this.SrhGroup.AlwaysSearch = false;
            this.SrhGroup.AutoSave = true;
            this.SrhGroup.AutoSetButtonLeft = true;
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.DefaultKey = "";
            this.SrhGroup.Id = Str("206462");
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.LabelAreaWidthTemplate = Str("104786");
            this.SrhGroup.Location = new System.Drawing.Point(26, 54);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.OrderByColumn = "";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.ReturnFields = Str("206538");
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchFor = SearchControlType.Groups;
            this.SrhGroup.SearchIDField = Str("1346");
            this.SrhGroup.SearchinFields = Str("206538");
            this.SrhGroup.SearchSource = Str("206578");
            this.SrhGroup.Size = new System.Drawing.Size(262, 21);
            this.SrhGroup.TabIndex = 49;
            this.SrhGroup.TextEditorWidth = 187;
            this.SrhGroup.Value = "";
            this.SrhGroup.Word = Str("95104");
            this.SrhGroup.ValueChanged += new System.EventHandler(this.SrhGroup_ValueChanged);
            // 
            // Tv
            // 
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoCheck = true;
            this.Tv.AutoFillData = false;
            this.Tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tv.CardGuide = Str("1346");
            this.Tv.CheckBoxes = true;
            this.Tv.GrupBy = "";
            this.Tv.ImageIndex = 0;
            this.Tv.Location = new System.Drawing.Point(362, 54);
            this.Tv.MainField = Str("106864");
            this.Tv.Name = "Tv";
            this.Tv.SaveCardField = Str("20124");
            this.Tv.SaveInTable = Str("206594");
            this.Tv.SaveMainField = Str("102468");
            this.Tv.SaveMainGroupField = Str("206610");
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(305, 150);
            this.Tv.SlaveCardGuide = Str("1346");
            this.Tv.SlaveMainField = Str("20006");
            this.Tv.SlaveSaveCardField = Str("206632");
            this.Tv.SlaveSaveInTable = Str("206654");
            this.Tv.SlaveSaveMainField = Str("102468");
            this.Tv.Slavetable = Str("116664");
            this.Tv.SlaveTextField1 = Str("99558");
            this.Tv.SlaveTextField2 = Str("34458");
            this.Tv.TabIndex = 51;
            this.Tv.TableName = Str("206578");
            this.Tv.TextField1 = Str("99558");
            this.Tv.TextField2 = Str("177820");
            this.Tv.Visible = false;
            // 
            // ChkTree
            // 
            this.ChkTree.Id = Str("206670");
            this.ChkTree.Location = new System.Drawing.Point(362, 23);
            this.ChkTree.Name = "ChkTree";
            this.ChkTree.Size = new System.Drawing.Size(265, 23);
            this.ChkTree.TabIndex = 52;
            this.ChkTree.Text = Str("206764");
            this.ChkTree.Word = Str("206764");
            this.ChkTree.CheckedChanged += new System.EventHandler(this.ChkTree_CheckedChanged);
            // 
            // TxtEq
            // 
            this.TxtEq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtEq.Id = Str("206786");
            this.TxtEq.Location = new System.Drawing.Point(187, 33);
            this.TxtEq.MaxLength = 256;
            this.TxtEq.Name = "TxtEq";
            this.TxtEq.RelatedLabel = null;
            this.TxtEq.Size = new System.Drawing.Size(142, 21);
            this.TxtEq.TabIndex = 53;
            this.TxtEq.TextEditorWidth = 214;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.CmbFromNumber);
            this.panel1.Controls.Add(this.CmbFromBill);
            this.panel1.Controls.Add(this.NmbRnd);
            this.panel1.Controls.Add(this.CmbRnd);
            this.panel1.Controls.Add(this.obdavoLabel1);
            this.panel1.Controls.Add(this.CmbPrice);
            this.panel1.Controls.Add(this.TxtEq);
            this.panel1.Location = new System.Drawing.Point(12, 169);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(344, 134);
            this.panel1.TabIndex = 54;
            // 
            // CmbFromNumber
            // 
            this.CmbFromNumber.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.CmbFromNumber.EditorImage = null;
            this.CmbFromNumber.Id = Str("206876");
            this.CmbFromNumber.IntValue = 0;
            this.CmbFromNumber.LabelText = Str("23840");
            this.CmbFromNumber.Location = new System.Drawing.Point(187, 101);
            this.CmbFromNumber.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.CmbFromNumber.Name = "CmbFromNumber";
            this.CmbFromNumber.Size = new System.Drawing.Size(142, 21);
            this.CmbFromNumber.TabIndex = 60;
            this.CmbFromNumber.TextEditorWidth = 64;
            this.CmbFromNumber.Visible = false;
            this.CmbFromNumber.Word = Str("23840");
            // 
            // CmbFromBill
            // 
            this.CmbFromBill.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbFromBill.DroppedDown = false;
            this.CmbFromBill.Editable = false;
            this.CmbFromBill.FormatInfo = null;
            this.CmbFromBill.FormatString = "";
            this.CmbFromBill.FormattingEnabled = false;
            this.CmbFromBill.Id = Str("206982");
            this.CmbFromBill.LabelText = Str("207058");
            this.CmbFromBill.Location = new System.Drawing.Point(9, 101);
            this.CmbFromBill.Name = "CmbFromBill";
            this.CmbFromBill.Size = new System.Drawing.Size(168, 21);
            this.CmbFromBill.Sorted = false;
            this.CmbFromBill.TabIndex = 59;
            this.CmbFromBill.TextEditorWidth = 107;
            this.CmbFromBill.Visible = false;
            this.CmbFromBill.Word = Str("207058");
            // 
            // NmbRnd
            // 
            this.NmbRnd.AllowNegative = true;
            this.NmbRnd.AllowPart = true;
            this.NmbRnd.AutoNumber = false;
            this.NmbRnd.ClearOnNew = true;
            this.NmbRnd.DefaultValue = 0D;
            this.NmbRnd.FormatCostom = Str("35064");
            this.NmbRnd.FormatType = IFormatetype.Custom;
            this.NmbRnd.Id = Str("207106");
            this.NmbRnd.IsNeeded = false;
            this.NmbRnd.IsUnique = false;
            this.NmbRnd.LabelAreaWidthTemplate = "";
            this.NmbRnd.Location = new System.Drawing.Point(187, 62);
            this.NmbRnd.MaxLength = 256;
            this.NmbRnd.Name = "NmbRnd";
            this.NmbRnd.RelatedLabel = null;
            this.NmbRnd.ReserveWord = "";
            this.NmbRnd.SaveInField = "";
            this.NmbRnd.Size = new System.Drawing.Size(118, 21);
            this.NmbRnd.TabIndex = 58;
            this.NmbRnd.TextEditorWidth = 112;
            this.NmbRnd.Value = 0D;
            this.NmbRnd.ValueEquation = "";
            this.NmbRnd.Word = "";
            // 
            // CmbRnd
            // 
            this.CmbRnd.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbRnd.DroppedDown = false;
            this.CmbRnd.Editable = false;
            this.CmbRnd.FormatInfo = null;
            this.CmbRnd.FormatString = "";
            this.CmbRnd.FormattingEnabled = false;
            this.CmbRnd.Id = Str("207198");
            this.CmbRnd.Location = new System.Drawing.Point(14, 62);
            this.CmbRnd.Name = "CmbRnd";
            this.CmbRnd.Size = new System.Drawing.Size(162, 21);
            this.CmbRnd.Sorted = false;
            this.CmbRnd.TabIndex = 57;
            this.CmbRnd.TextEditorWidth = 143;
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = Str("207290");
            this.obdavoLabel1.Location = new System.Drawing.Point(14, 10);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(162, 18);
            this.obdavoLabel1.TabIndex = 56;
            this.obdavoLabel1.Text = Str("207366");
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = Str("207366");
            // 
            // CmbPrice
            // 
            this.CmbPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice.DroppedDown = false;
            this.CmbPrice.Editable = false;
            this.CmbPrice.FormatInfo = null;
            this.CmbPrice.FormatString = "";
            this.CmbPrice.FormattingEnabled = false;
            this.CmbPrice.Id = Str("207390");
            this.CmbPrice.Location = new System.Drawing.Point(14, 33);
            this.CmbPrice.Name = "CmbPrice";
            this.CmbPrice.Size = new System.Drawing.Size(162, 21);
            this.CmbPrice.Sorted = false;
            this.CmbPrice.TabIndex = 55;
            this.CmbPrice.TextEditorWidth = 143;
            // 
            // Cmb
            // 
            this.Cmb.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cmb.DroppedDown = false;
            this.Cmb.Editable = false;
            this.Cmb.FormatInfo = null;
            this.Cmb.FormatString = "";
            this.Cmb.FormattingEnabled = false;
            this.Cmb.Id = Str("207466");
            this.Cmb.Location = new System.Drawing.Point(10, 145);
            this.Cmb.Name = "Cmb";
            this.Cmb.Size = new System.Drawing.Size(178, 21);
            this.Cmb.Sorted = false;
            this.Cmb.TabIndex = 55;
            this.Cmb.TextEditorWidth = 159;
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = Str("207552");
            this.obdavoLabel2.Location = new System.Drawing.Point(9, 119);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(291, 18);
            this.obdavoLabel2.TabIndex = 56;
            this.obdavoLabel2.Text = Str("207628");
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = Str("207628");
            // 
            // Btn
            // 
            this.Btn.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.Btn.Id = Str("207656");
            this.Btn.Location = new System.Drawing.Point(212, 119);
            this.Btn.MyCommand = "";
            this.Btn.Name = "Btn";
            this.Btn.Size = new System.Drawing.Size(114, 47);
            this.Btn.StartLocation = new System.Drawing.Point(0, 0);
            this.Btn.TabIndex = 57;
            this.Btn.Text = Str("207742");
            this.Btn.Word = Str("207742");
            this.Btn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // Pgs
            // 
            this.Pgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pgs.DesiredWidth = 655;
            this.Pgs.Id = Str("207758");
            this.Pgs.Location = new System.Drawing.Point(14, 335);
            this.Pgs.Name = "Pgs";
            this.Pgs.Size = new System.Drawing.Size(655, 23);
            this.Pgs.TabIndex = 58;
            this.Pgs.Text = Str("207844");
            this.Pgs.Visible = false;
            // 
            // Lpl
            // 
            this.Lpl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lpl.Id = Str("207878");
            this.Lpl.Location = new System.Drawing.Point(14, 306);
            this.Lpl.Name = "Lpl";
            this.Lpl.Size = new System.Drawing.Size(653, 29);
            this.Lpl.TabIndex = 59;
            this.Lpl.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lpl.Visible = false;
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = Str("207964");
            this.BtClose.Location = new System.Drawing.Point(557, 364);
            this.BtClose.MyCommand = "";
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(110, 23);
            this.BtClose.StartLocation = new System.Drawing.Point(0, 0);
            this.BtClose.TabIndex = 60;
            this.BtClose.Text = Str("129516");
            this.BtClose.Word = Str("129516");
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // LpPer
            // 
            this.LpPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpPer.Font = new System.Drawing.Font(Str("44896"), 10F, System.Drawing.FontStyle.Bold);
            this.LpPer.Id = Str("208040");
            this.LpPer.Location = new System.Drawing.Point(9, 364);
            this.LpPer.Name = "LpPer";
            this.LpPer.Size = new System.Drawing.Size(79, 23);
            this.LpPer.TabIndex = 61;
            this.LpPer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkBill
            // 
            this.ChkBill.Id = Str("208130");
            this.ChkBill.Location = new System.Drawing.Point(362, 4);
            this.ChkBill.Name = "ChkBill";
            this.ChkBill.Size = new System.Drawing.Size(265, 21);
            this.ChkBill.TabIndex = 62;
            this.ChkBill.Text = Str("33958");
            this.ChkBill.Word = Str("33958");
            // 
            // GrFromBill
            // 
            this.GrFromBill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrFromBill.BackColor = System.Drawing.Color.Transparent;
            this.GrFromBill.Controls.Add(this.Lv);
            this.GrFromBill.Controls.Add(this.NmbBillNum);
            this.GrFromBill.Controls.Add(this.CmbBill);
            this.GrFromBill.Location = new System.Drawing.Point(362, 54);
            this.GrFromBill.Name = "GrFromBill";
            this.GrFromBill.RelatedControl = null;
            this.GrFromBill.ReplasmentLabel = "";
            this.GrFromBill.Size = new System.Drawing.Size(305, 150);
            this.GrFromBill.TabIndex = 63;
            this.GrFromBill.TabStop = false;
            this.GrFromBill.Visible = false;
            this.GrFromBill.Word = "";
            // 
            // Lv
            // 
            this.Lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Lv.CheckBoxes = true;
            this.Lv.DefaultValue = new string[0];
            this.Lv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Lv.Location = new System.Drawing.Point(7, 71);
            this.Lv.Name = "Lv";
            this.Lv.RightToLeftLayout = true;
            this.Lv.SaveInField = "";
            this.Lv.Size = new System.Drawing.Size(292, 73);
            this.Lv.TabIndex = 2;
            this.Lv.UseCompatibleStateImageBehavior = false;
            this.Lv.Value = "";
            this.Lv.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.Lv.View = System.Windows.Forms.View.List;
            // 
            // NmbBillNum
            // 
            this.NmbBillNum.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbBillNum.EditorImage = null;
            this.NmbBillNum.Id = Str("208248");
            this.NmbBillNum.IntValue = 0;
            this.NmbBillNum.LabelText = Str("23840");
            this.NmbBillNum.Location = new System.Drawing.Point(13, 46);
            this.NmbBillNum.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NmbBillNum.Name = "NmbBillNum";
            this.NmbBillNum.Size = new System.Drawing.Size(197, 21);
            this.NmbBillNum.TabIndex = 1;
            this.NmbBillNum.TextEditorWidth = 119;
            this.NmbBillNum.Word = Str("23840");
            // 
            // CmbBill
            // 
            this.CmbBill.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBill.DroppedDown = false;
            this.CmbBill.Editable = false;
            this.CmbBill.FormatInfo = null;
            this.CmbBill.FormatString = "";
            this.CmbBill.FormattingEnabled = false;
            this.CmbBill.Id = Str("208348");
            this.CmbBill.LabelText = Str("207058");
            this.CmbBill.Location = new System.Drawing.Point(13, 16);
            this.CmbBill.Name = "CmbBill";
            this.CmbBill.Size = new System.Drawing.Size(220, 21);
            this.CmbBill.Sorted = false;
            this.CmbBill.TabIndex = 0;
            this.CmbBill.TextEditorWidth = 159;
            this.CmbBill.Word = Str("207058");
            // 
            // ChkUnt1
            // 
            this.ChkUnt1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkUnt1.Checked = true;
            this.ChkUnt1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkUnt1.Id = Str("208442");
            this.ChkUnt1.Location = new System.Drawing.Point(385, 215);
            this.ChkUnt1.Name = "ChkUnt1";
            this.ChkUnt1.Size = new System.Drawing.Size(282, 23);
            this.ChkUnt1.TabIndex = 64;
            this.ChkUnt1.Text = Str("208536");
            this.ChkUnt1.Word = Str("208536");
            // 
            // ChkUnt2
            // 
            this.ChkUnt2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkUnt2.Checked = true;
            this.ChkUnt2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkUnt2.Id = Str("208594");
            this.ChkUnt2.Location = new System.Drawing.Point(385, 245);
            this.ChkUnt2.Name = "ChkUnt2";
            this.ChkUnt2.Size = new System.Drawing.Size(282, 23);
            this.ChkUnt2.TabIndex = 65;
            this.ChkUnt2.Text = Str("208688");
            this.ChkUnt2.Word = Str("208688");
            // 
            // ChkUnt3
            // 
            this.ChkUnt3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkUnt3.Checked = true;
            this.ChkUnt3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkUnt3.Id = Str("208748");
            this.ChkUnt3.Location = new System.Drawing.Point(385, 275);
            this.ChkUnt3.Name = "ChkUnt3";
            this.ChkUnt3.Size = new System.Drawing.Size(282, 23);
            this.ChkUnt3.TabIndex = 66;
            this.ChkUnt3.Text = Str("208842");
            this.ChkUnt3.Word = Str("208842");
            // 
            // FrmPricingManagementOLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtClose;
            this.ClientSize = new System.Drawing.Size(679, 396);
            this.Controls.Add(this.ChkUnt3);
            this.Controls.Add(this.ChkUnt2);
            this.Controls.Add(this.ChkUnt1);
            this.Controls.Add(this.ChkBill);
            this.Controls.Add(this.LpPer);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.Lpl);
            this.Controls.Add(this.Btn);
            this.Controls.Add(this.Pgs);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.Cmb);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ChkTree);
            this.Controls.Add(this.SrhItem);
            this.Controls.Add(this.SrhGroup);
            this.Controls.Add(this.GrFromBill);
            this.Font = new System.Drawing.Font(Str("44896"), 8.5F);
            this.Name = "FrmPricingManagementOLD";
            this.Text = Str("83294");
            this.Word = Str("83294");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPricingManagement_FormClosing);
            this.Shown += new System.EventHandler(this.FrmPricingManagement_Shown);
            this.FormLoaded += new System.EventHandler(this.FrmPricingManagement_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbFromNumber)).EndInit();
            this.GrFromBill.ResumeLayout(false);
            this.GrFromBill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbBillNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

     
    }
}
