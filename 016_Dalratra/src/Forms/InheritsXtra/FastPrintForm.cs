/*
 * Shows a modal dialog that lists the quick-print templates set up for a data form, and prints the
 * ticked rows when the user accepts. PrintForm stores the target form and its type string, then
 * opens the dialog and returns the flag that the Accepted handler sets. The grid columns are built
 * when the form loads. Rows are filled from a permission-filtered query when the form is shown,
 * and again whenever the view-all box changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra;
using System.Drawing.Printing;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Reports;

namespace Dalratra.Forms.InheritsXtra
{
    public partial class FastPrintForm : FormOKCancel
    {
        DataForm Frm;
        string FormTp;
        string PrintID;
        bool RtValue;

        public FastPrintForm()
        {
            this.InitializeComponent();
            FormTp = "";
            PrintID = "";
            RtValue = false;
        }

        /// <summary>
        /// ShowMeAsDialog blocks until the dialog closes. The result stays false unless Accepted
        /// ran and every requested copy printed.
        /// </summary>
        public bool PrintForm(DataForm PFrm, string _formTp, string _printID)
        {
            this.Frm = PFrm;
            this.FormTp = _formTp;
            this.PrintID = _printID;
            ShowMeAsDialog();
            return RtValue;
        }

        private void FastPrintForm_FormWillBeLoad(object sender, EventArgs e)
        {
            // The view-all box is shown only when the form's Name differs from its type name,
            // since only then can LoadData's name filter narrow the rows.
            ChkViewAll.Visible = (Frm.GetType().Name != Frm.Name);
            LoadGrid();
            BtCustomize.Visible = Statics.IsAdminGroup;
        }

        private void LoadGrid()
        {
            // LoadData and PrintAll read and write cells by these column keys ("Templ", "Count",
            // "Print", "Printer"), so the keys must stay in step.
            this.Tv.AddSearchColumn("Templ", "Template", true, ICardType.FastTemplate);
            this.Tv.AddNumber("Count", "Count", false, "", "", "W80");
            this.Tv.AddBoolean("Print", "Print");
            List<TowStringsValue> Prns = new List<TowStringsValue>();
            // Each installed printer's name is used as both the value and the text of its combo
            // entry.
            foreach (String prn in PrinterSettings.InstalledPrinters)
                Prns.Add(new TowStringsValue(prn, prn));
            XtrGridTools.AddComo(Tv, "Printer", "Printer for print", 100, Prns, false);
        }

        private void BtPreview_Click(object sender, EventArgs e)
        {
            FastCardPrint Prn = new FastCardPrint();
            try
            {
                Prn.ShowMe(FormTp, Frm, null);
            }
            catch (Exception) { }
        }

        private void BtPrint_Click(object sender, EventArgs e)
        {
            FrmPrintCard Prn = new FrmPrintCard();
            try
            {
                Prn.ShowMe(FormTp, Frm, null);
            }
            catch { }
        }

        private void FastPrintForm_Shown(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // Single quotes are doubled so that type or form names containing apostrophes still
            // form valid SQL literals.
            String SQL = "SELECT FastforForms.ID,FastforForms.Templ,FastforForms.Counter,FastforForms.PrintIt,FastforForms.PrinterToPrint AS Printer FROM FastforForms WHERE FormType='" + Frm.GetType().Name.Replace("'", "''") + "'";
            // When the box is unchecked, only rows whose FormName starts with the form's Name are
            // kept; for example, Name "Inv" matches "Inv" and "Inv2".
            if (!ChkViewAll.Checked)
                SQL += " And FormName LIKE '" + Frm.Name.Replace("'", "''") + "%'";
            // The inner query is wrapped so that rows are also filtered by the printing-permission
            // function for the current user and group.
            SQL = " from (" + SQL + ") Q1 Where PrinterstatusForSPXtraUserBasedOnSecurity(" + Dalratra.Classes.Statics.CurrentUser +
                "," + Dalratra.Classes.Statics.CurrentGroup + " ,'PrintingPermission') = 1";
            SQL = "SELECT  ForaccessID(Q1.ID) AS ID,Q1.Templ,Q1.Counter,Q1.PrintIt,Q1.Printer" + SQL;
            TBReader Rd = SpFun.GetTBReader(SQL, DataAccessingType.ReadOnly);
            // Ten spare rows beyond the result count leave room for adding entries by hand.
            XtrGridTools.SetRowsCount(Rd.Count + 10, Tv);
            while (Rd.Read())
            {
                Tv["Templ", Rd.CurrentRowIndex] = Rd["Templ"];
                Tv["Count", Rd.CurrentRowIndex] = Rd["Counter"];
                // Every loaded row starts ticked, whatever its stored PrintIt value.
                Tv["Print", Rd.CurrentRowIndex] = true;
                Tv["Printer", Rd.CurrentRowIndex] = Rd["Printer"];
            }
        }

        private void ChkViewAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private void FastPrintForm_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RtValue = PrintAll();
        }

        private bool PrintAll()
        {
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (SpFun.CBoolean(Tv["Print", i]))
                {
                    String Templ = SpFun.CString(Tv["Templ", i]);
                    int Copy = SpFun.CInt(Tv["Count", i]);
                    // A zero or blank count still prints one copy, while a count of 3 prints the
                    // template three times.
                    if (Copy == 0)
                        Copy = 1;
                    while (Copy > 0)
                    {
                        // Printing stops at the first failure, so earlier copies stay printed and
                        // the dialog reports false.
                        if (!DataEntryMethods.QuickPrintFast(Frm, Templ))
                            return false;
                        Copy -= 1;
                    }
                }
            }
            return true;
        }

        private void BtCustomize_Click(object sender, EventArgs e)
        {
            FrmFastCustomizations Fc = new FrmFastCustomizations();
            Fc.CustomizeForm(Frm);
        }
    }
}
