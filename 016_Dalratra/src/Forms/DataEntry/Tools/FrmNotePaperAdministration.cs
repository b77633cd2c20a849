/*
 * Sets up the entry form for note-paper records, which is saved through the inherited
 * FormDataEntry base. When the base raises FormLoaded, LoadPanels fills the checkbox panels and
 * combo boxes and attaches the handlers that link option checks to field visibility and required
 * flags. The two account search boxes fill each other in when one gets focus while it is empty.
 * Before an update, a change to one page option is refused if the record's cheque series is
 * already in use, and both insert and update set the hidden bond-type number to 3.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls.Explorer;
using Translator = Dalratra.Translator;
using Dalratra.Controls.EnterData;
using Dalratra.Classes;
using Elegant.Ui;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmNotePaperAdministration : Dalratra.Forms.Inherits.FormDataEntry
    {
        public FrmNotePaperAdministration()
        {
            InitializeComponent();
            this.BtPrint.Visible = false;
            // This handler is added on top of NotePaperAdministration_BeforeDataUpdate_1, which
            // InitializeComponent attaches, so both handlers run on every update.
            this.BeforeDataUpdate += new CancelEventHandler(this.NotePaperAdministration_BeforeDataUpdate);
            this.SrhCollectAcc.GotFocus += new EventHandler(this.SrhCollectAcc_GotFocus);
            this.SrhIntermediateAcc.GotFocus += new EventHandler(this.SrhIntermediateAcc_GotFocus);
        }

        /// <summary>
        /// If the field is blank or only whitespace, the collect account is copied into it. For
        /// example, with collect "X" and intermediate empty, focusing intermediate sets it to "X".
        /// A value that is already there is never overwritten.
        /// </summary>
        private void SrhIntermediateAcc_GotFocus(object sender, EventArgs e)
        {
            if (SrhIntermediateAcc.Value.Trim().Length == 0)
                SrhIntermediateAcc.Value = SrhCollectAcc.Value;
        }

        /// <summary>
        /// This mirrors SrhIntermediateAcc_GotFocus in the other direction, so whichever field the
        /// user enters second starts with the first field's account.
        /// </summary>
        private void SrhCollectAcc_GotFocus(object sender, EventArgs e)
        {
            if (SrhCollectAcc.Value.Trim().Length == 0)
                SrhCollectAcc.Value = SrhIntermediateAcc.Value;
        }

        void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Only one option item changes CmbDefPay's visibility. Every other item falls through
            // the switch, but it still triggers the IsNeeded recalculation below.
            string ofk = e.Item.Name;
            switch (ofk)
            {
                case "WGcbxUJPhzDhNvQC0Py":     CmbDefPay.Visible = e.Item.Checked; break;
            }
            // These flags are recomputed after every check change. Each account is required only
            // while the shared option is checked and that account's own exemption option is clear.
            SrhIntermediateAcc.IsNeeded = (PnlOptions["WGFvXT8O2cyRbp8mWrg"].Checked && !PnlOptions["WGhetlV5nCABvkL7tYa"].Checked);
            SrhCollectAcc.IsNeeded = (PnlOptions["WGFvXT8O2cyRbp8mWrg"].Checked && !PnlOptions["WG8a8e5e4793a8e90LyM"].Checked);
        }

        private void NotePaperAdministration_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            if (SpFun.GetNumber("Select Count(*) From PayPages Where Guide = '" + base.CurrentGuide + "'", DataAccessingType.Default) != Convert.ToDouble( PnlOptions["WGcbxUJPhzDhNvQC0Py"].Checked))
            {
                // The update is cancelled if any series row has Remainder different from Max1, or
                // if that test passes but any ChkPays row exists for the record.
                if (SpFun.GetNumber("Select Count(*) From PayPagesSers Where Remainder <> Max1 And Guide = '" + base.CurrentGuide + "'", DataAccessingType.Default) > 0)
                {
                    SpFun.MsgBox("AXtwh16AVb78J6YndLmh");//در این باسند یکی از سری چک ها استفاده شده و قابل حذف نمی باشد
                    e.Cancel = true;
                }
                else if (SpFun.GetNumber("Select Count(*) From ChkPays Where Guide = '" + base.CurrentGuide + "'", DataAccessingType.Default) > 0)
                {
                    SpFun.MsgBox("AXtwh16AVb78J6YndLmh");//در این باسند یکی از سری چک ها استفاده شده و قابل حذف نمی باشد
                    e.Cancel = true;
                }
            }
        }

        void LoadPanels()
        {
            PnlFields.AddChoice("WGxuzpMvykiYPwqow1X", "Db", true);
            PnlFields.AddChoice("WGFm7q8npdj3rXzn7Fr", "Cr", true);
            PnlFields.AddChoice("WGdHbZjqHPdUntoTN59", "TxAmount", true);
            PnlFields.AddChoice("WF8vBUYRD0rjmE9UMLH", "TxAmountNum", false);
            PnlFields.AddChoice("WGD63FtMJyrcVHmKwcY", "WGD63FtMJyrcVHmKwcY", true);
            PnlFields.AddChoice("WGWsMtnZ4JkdAdxv0PY", "TxDateLong", false);
            PnlFields.AddChoice("WGLgdPva4nTnG6ICjCi", "SrhAccount", true);
            PnlFields.AddChoice("WGmQLNfuRgiBq95N0hE", "SrhPayTo", true);
            PnlFields.AddChoice("WGa3DGdRvOR99IWHfQm", "SrhPerson", true);
            PnlFields.AddChoice("WF8xiUwpykSzeGReYEM", "WF8xiUwpykSzeGReYEM", true);
            PnlFields.AddChoice("WFal4qFkjIilNX7wEYa", "WFal4qFkjIilNX7wEYa", false);
            PnlFields.AddChoice("Db", "DbExtra", false);
            PnlFields.AddChoice("Cr", "CrExtra", false);
            ChkSearchBy.AddChoice("WGUpjgTagaweXtGbb7g", "SrhPayto", true);
            ChkSearchBy.AddChoice("WGby3g0zwRLDyRHEslr", "SrhPerson2", true);
            ChkSearchBy.AddChoice("WGGd3XX3xXKWdHVDBvR", "TxOtherText", true);
            PnlOptions.AddChoice("WGVxAHvSMKx9aPZFxvZ", "Ck0", false);
            PnlOptions.AddChoice("WGhetlV5nCABvkL7tYa", "Ck1", false);
            PnlOptions.AddChoice("WG8a8e5e4793a8e90LyM", "Ck2", false);
            PnlOptions.AddChoice("WGyV1AQXtR59OUnYcgQ", "Ck3", false);
            PnlOptions.AddChoice("WGFvXT8O2cyRbp8mWrg", "Ck4", true);
            PnlOptions.AddChoice("WGReqbsCKMrEViQLpaP", "Ck5", false);
            PnlOptions.AddChoice("WGrcvsRG3ClsRH6Y6hH", "Ck6", false);
            PnlOptions.AddChoice("WGcbxUJPhzDhNvQC0Py", "Ck7", false);
            PnlOptions.AddChoice("WGFHRQ6WIhKS68SzHrM", "Ck8", true);
            PnlOptions.AddChoice("WGdrCvi9vLLZkkUrt24", "Ck9", true);
            PnlOptions.AddChoice("WGZotHKTsQ5jyNNBnMZ", "Ck10", true);
            PnlOptions.AddChoice("WG8QGcqlzOyRBBBiNKB", "Ck11", true);
            PnlOptions.AddChoice("WGR58w6BEkt58mkwP8m", "Ck12", true);
            PnlOptions.AddChoice("WGGkmXhuLpk9nB74QrK", "Ck13", true);
            PnlOptions.AddChoice("WG8HWlrPh4oJnGR321B", "Ck14", true);
            PnlOptions.AddChoice("WGqHx5PxW3rI5cEea0s", "Ck15", false);
            // The first list column is stretched to the form's width so option captions are not
            // cut off.
            PnlOptions.MyView.Columns[0].Width = this.Width;
            DataTable DtP = new DataTable();
            DtP.Columns.Add("Val", typeof(int));
            DtP.Columns.Add("Term", typeof(string));

            DtP.Rows.Add(0, Translator.Term("WTxH2k3TNai3MGFKt1"));//عادی
            DtP.Rows.Add(1, Translator.Term("5Iuhkvp64fFreznGFpkm"));//تایید شده دریافت گیرنده

            // The designer sets CmbDefPay's ValueType to ValueMember, so the int in Val is what
            // gets saved, not the translated term.
            CmbDefPay.DataSource = DtP;
            CmbDefPay.ValueMember = "Val";
            CmbDefPay.DisplayMember = "Term";
            this.SrhCurrency.DefaultKey = DatabaseProperties.DefaultCurrency;
            // The handler is attached only after all options exist, because it looks up items in
            // PnlOptions by name.
            this.PnlOptions.MyView.ItemChecked += new ItemCheckedEventHandler(this.MyView_ItemChecked);
            DataTable DT = new DataTable();
            DT.Columns.Add("Val", typeof(int));
            DT.Columns.Add("Term", typeof(string));
            DT.Rows.Add(0, Translator.Term("edHEDJ3ofkV30eVtdU"));//دستی
            DT.Rows.Add(1, Translator.Term("5Vzae4NsZI9Bm75SSFUn"));//تراز دائم
            DT.Rows.Add(2, Translator.Term("EkGKbnvdG5jgmWEOziuF"));//تراز موقت
            CmbOtherBond.DataSource = DT;
            CmbOtherBond.ValueMember = "Val";
            CmbOtherBond.DisplayMember = "Term";
            CmbOtherBond.SelectedIndexChanged += new EventHandler(CmbOtherBond_SelectedIndexChanged);

            DataTable DbCr = new DataTable();
            DbCr.Columns.Add("Val", typeof(int));
            DbCr.Columns.Add("Term", typeof(string));
            DbCr.Rows.Add(0, Translator.Term("6StpDSc9YYMhAyf64fv"));//تغییر دائم بدهکاری
            DbCr.Rows.Add(1, Translator.Term("WGRN4rXKQk24kp6f2Pn"));//بدهکاری
            CmdDebit.DataSource = DbCr;
            // CmbCredit gets a copy of the table. If both combos were bound to the same DataTable,
            // WinForms would share one binding position between them, and choosing a debit entry
            // would also move the credit combo.
            CmbCredit.DataSource = DbCr.Copy();
            this.CmbCredit.ValueMember = this.CmdDebit.ValueMember = "Val";
            this.CmbCredit.DisplayMember = this.CmdDebit.DisplayMember = "Term";        
        }

        void CmbOtherBond_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (Val 0), or no selection (-1), hides the debit/credit group. Index 1 or 2
            // shows it.
            this.GrOtherEntry.Visible = (this.CmbOtherBond.SelectedIndex > 0);
        }

        private void FrmNotePaperAdministration_Load(object sender, EventArgs e)
        {

        }

        private void NotePaperAdministration_FormLoaded(object sender, EventArgs e)
        {
            // LoadPanels attaches event handlers on every call. If it ran more than once per form,
            // each handler would fire multiple times.
            this.LoadPanels();
            this.PnlOptions.Expand();
        }

        private void NotePaperAdministration_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            // NmbBondType is hidden, so the user never sees this value. Together with the update
            // handler below, it makes every saved record carry 3 in BondTypeField.
            this.NmbBondType.Number=3;
        }

        private void NotePaperAdministration_BeforeDataUpdate_1(object sender, CancelEventArgs e)
        {
            this.NmbBondType.Number = 3;
        }
    }
}
