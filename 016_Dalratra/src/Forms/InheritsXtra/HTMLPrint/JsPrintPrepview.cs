/*
 * Print-options dialog that lets the user pick an installed printer, a paper size for that printer
 * and which pages to print, then returns those choices as a keyed collection. ShowMe stores the
 * defaults and row count, sets up the page-range spinners and opens the dialog. On load the
 * printer list is filled, and selecting a printer rebuilds the paper list. The radio buttons
 * decide which range inputs are enabled, and on OK the Accepted handler packs the printer text,
 * paper text and page string into Rt, which ShowMe then returns.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using System.Drawing.Printing;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra.HTMLPrint;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    public partial class JsPrintPrepview : Controls.Forms.FormOKCancel
    {
        /// <summary>
        /// Paper RawKind to preselect when it is 0 or above; the printer handler uses it once and
        /// then sets it back to -1.
        /// </summary>
        int TmpPg = -1;
        string DefPrinter = "", DefPage = "";
        //اندیس چاپگر پیش فرض
        private int Ix;
        private int RwsCount= 0;
        StringAndObjectCollection Rt=null;
        public JsPrintPrepview()
        {
            InitializeComponent();
        }

        //بعد از تعیین چاپگر لیست کاغذ های موجود برای این چاپگر را بساز
        private void CmbPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            String Txt = "";
            int Ix = 0;
            bool Def = true;
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = CmbPrinter.Value;
            CmbPage.Items.Clear();
            foreach (PaperSize ppSz in ps.PaperSizes)
            {
                Txt = ppSz.PaperName;
                // A requested kind takes priority over the A4 rule; otherwise the first paper
                // whose name contains A4 is chosen, e.g. papers Letter, A4, A4 Small select index
                // 1, and with no match index 0 is kept.
                if (TmpPg > -1)
                {
                    if (TmpPg == ppSz.RawKind) { Ix = CmbPage.Items.Count; Def = false; }
                }
                else
                {
                    if (Def && Txt.IndexOf("A4") > -1)
                    {
                        Ix = CmbPage.Items.Count;
                        Def = false;
                    }
                }
                CmbPage.AddItem(ppSz.RawKind, Txt, null);
            }
            TmpPg = -1;
            if (CmbPage.Items.Count > 0) CmbPage.SelectedIndex = Ix;
            
        }
        public StringAndObjectCollection ShowMe(String _DefPrinter, String _DefPage, int _RwsCount)
        {
            DefPrinter = _DefPrinter;
            DefPage = _DefPage;
            RwsCount = _RwsCount;
            Nmb2.Maximum = Nmb1.Maximum = RwsCount;
            Nmb2.Value = RwsCount;
            if (RwsCount > 0) Nmb1.Value = 1;
            ShowMeAsDialog();
            // Rt is only assigned by the Accepted handler, so it stays null when the dialog is
            // cancelled.
            return Rt;
        }
        private void JsPrintPrepview_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Rt = new StringAndObjectCollection();

            Rt["PrinterName"] = CmbPrinter.Text;
            Rt["PaperName"] = CmbPage.Text;
            Rt["Pages"] = GetSelectedPages();
        }

        private void JsPrintPrepview_FormLoaded(object sender, EventArgs e)
        {
            //این کار برای این انجام می شود تا در صورتی که لیست چاپگر های مشخص نشده در ادامه تعیین می شوند اطلاعات ابتدا به کنترل داده شده و سپس
            //مقدار اولیه داده شود
            try
            {
                foreach (string Prn in PrinterSettings.InstalledPrinters)
                {
                    // Printer names are lowercased before comparing, so only a DefPrinter given in
                    // lowercase matches; with no match the field Ix keeps 0 and the first printer
                    // is selected.
                    if (Prn.ToLowerInvariant() == DefPrinter) Ix = CmbPrinter.Items.Count;
                    CmbPrinter.Items.Add(Prn);
                }
            }
            catch { }
            // Setting the index fires CmbPrinter_SelectedIndexChanged, which fills the paper list
            // for that printer.
            if (CmbPrinter.Items.Count > 0) CmbPrinter.SelectedIndex = Ix;
        }

        private void Rd_CheckedChanged(object sender, EventArgs e)
        {
            // InCheck keeps a nested call from running the update again.
            if (InCheck) return;
            InCheck = true;
            Nmb1.Enabled = Nmb2.Enabled = Rd02.Checked;
            TxPages.Enabled = Rd03.Checked;
            InCheck = false;

        }
        bool InCheck=false;
        private String GetSelectedPages()
        {
            String Rt="";
            if (Rd02.Checked)
            {
                // From needs a start of at least 1 and an end strictly above it, e.g. 2 to 4 gives
                // 2,3,4; equal values or the All option give an empty string.
                if (Nmb1.Value >= 1 && Nmb2.Value > Nmb1.Value)
                {
                    for (int I = (int)Nmb1.Value; I <= Nmb2.Value; I++)
                    {
                        if (!Rt.NoText()) Rt+=",";
                        Rt += I;
                    }
                }
            }
            else if (Rd03.Checked)
            {
                Rt=TxPages.Text;
            }
            return Rt;
        }

        private void TxPages_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only backspace, comma, the digits 0 to 9 and semicolon are let through; every other
            // key is replaced by the null character.
            switch (e.KeyChar)
            {
                case (char)8:
                case (char)44:
                case (char)48:
                case (char)49:
                case (char)50:
                case (char)51:
                case (char)52:
                case (char)53:
                case (char)54:
                case (char)55:
                case (char)56:
                case (char)57:
                case (char)59:
                    break;
                default:
                    e.KeyChar = (char)0;
                    break;
            }
        }
    }
}
