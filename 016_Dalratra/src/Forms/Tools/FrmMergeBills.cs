/*
 * Builds and runs a single SQL batch that merges bills, driven by the filters chosen on this form.
 * FrmMergeBills_FormWillBeLoad fills the bill list from the database, and FrmMergeBills_FormLoaded
 * fills the security, posting and option lists. On Merge, StartMerging asks for confirmation, can
 * take a backup, and executes a stored procedure. MyStatement writes the filter values as DECLARE
 * lines, and MyCondition appends a WHERE-style fragment made from the checked bills and the date
 * range. Every user-supplied value passes through SqlText before it is spliced into the SQL.
 */
using System;
using System.Windows.Forms;
using Elegant.Ui.Samples.ControlsSample;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.Tools
{
    public partial class FrmMergeBills : XtrForm
    {
        public FrmMergeBills()
        {
            // The controls exist only after InitializeComponent, so the button images are set
            // after it.
            InitializeComponent();
            //Buttons images.................
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.Icon001;
        }

        private void Rd3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void FrmMergeBills_FormLoaded(object sender, EventArgs e)
        {
            var sc = new Theme(Translator.Term("Stytem"), "FusionOrange", ProgramResource.Checkbox);
            CmbSec.Items.Add(sc);
            // Selects the item just added, which is always the last one in the list.
            CmbSec.SelectedIndex = CmbSec.Items.Count - 1;
            CmbSec.LabelText = Translator.Term("Determined") + " " + CmbSec.LabelText;
            CmPost.AddItem("Stytem");
            CmPost.AddItem("UnPosted");
            CmPost.AddItem("Posted");
            // The order of these three items matters to PostedFld. Index 0 becomes NULL, UnPosted
            // becomes 0 and Posted becomes 1.
            CmPost.SelectedIndex = 0;
            TvOptions.AddChoice("QuickBackUp", "نسخة احتياطية قبل الدمج", true);
            TvOptions.AddChoice("ReCompute","اعادة احتساب الفواتير بعد الدمج",true);
            CmPost.Editable = false;
        }

        private void FrmMergeBills_FormWillBeLoad(object sender, EventArgs e)
        {
            var Rd = DatabaseValues.UserBills(PermissionsCommand.UpdatePosted);
            while (Rd.Read())
            {
                // Adds one choice per row returned by UserBills, using the FsTitleAra and
                // FsBilName columns.
                TvBills.AddChoice(Rd.GetString("FsTitleAra"),true,Rd.GetString("FsBilName"));
            }
        }

        private void BtAccept_Click(object sender, EventArgs e)
        {
            StartMerging();
        }

        private void StartMerging()
        {
            // Nothing runs unless the user confirms.
            if (SpFun.BooleanMessege("هل تريد حقا القيام بعملية الدمج؟") == false) return;
            // The backup is taken before the merge statement executes.
            if (TvOptions["QuickBackUp"].Checked) SpFun.QuiqeBackUP(true);
            // Both options are sent as 0 or 1 through Convert.ToByte. An empty store or cost
            // center is passed as the SQL literal NULL.
            DataFunctions.ExcuteThis("EXEC GARMETRA_ExMergeBils " + MyStatement() + @",'" + SqlText(Translator.Term("MergeBil")) + @"','" + SqlText(Translator.Term("Mergedbil")) + "'," + Convert.ToByte(TvOptions["ReCompute"].Checked) + "," + SnSrhVlu(SrhStore,"NULL") + "," + SnSrhVlu(SrhCost,"NULL") + ",N'" + SqlText(Statics.CurrentUser) + "'",3600);
            SpFun.MsgBox("تم دمج الفواتير");
        }

        private string MyStatement()
        {
            var CommandText = "DECLARE @StoreS INT = " + SrhVlu(SrhStore, "NULL") + @";
                            DECLARE @DateFrom FLOAT = " + DateFld() + @";
                            DECLARE @AgentS INT = " + SrhVlu(SrhAgent, "NULL") + @";
                            DECLARE @AccountS INT = " + SrhVlu(SrhAccount, "NULL") + @";
                            DECLARE @SecurityStyle INT = " + SecurityFld() + @";
                            DECLARE @BilPTpye INT = " + PostedFld() + @";
                            DECLARE @CostS INT = " + SrhVlu(SrhCost, "0") + @";
                            DECLARE @ProjectS INT = " + SrhVlu(SrhProject, "0") + @";
                            DECLARE @BranchS INT = " + SrhVlu(SrhBranch, "0") + @";
                            DECLARE @BilNameStr NVARCHAR(2048) = ";
            return CommandText + MyCondition();
        }    

        private string SecurityFld()
        {
            switch (CmbSec.SelectedIndex)
            {
                case 4:
                    return @"NULL";
                default:
                    // Sends the selected index plus one, so index 0 gives "1"; index 4 gives NULL.
                    return (CmbSec.SelectedIndex + 1).ToString();
            }
        }

        private string PostedFld()
        {
            switch (CmPost.SelectedIndex)
            {
                case 0:
                    return @"NULL";
                default:
                    return (CmPost.SelectedIndex - 1).ToString();
            }
        }

        private string SrhVlu(XtrSearchData Cr,string Fld)
        {
            // A value of five characters or fewer, including an empty one, is replaced by the
            // fallback text. A longer value is quoted, for example 'abcdef'.
            return Cr.Value.Length > 5 ? @"'" + SqlText(Cr.Value) + @"'" : Fld;
        }
        private string SnSrhVlu(XtrSearchData Cr, string Fld)
        {
            return Cr.Value.Length > 5 ? "'" + SqlText(Cr.Value) + "'" : Fld;
        }

        private static string SqlText(object Vlu)
        {
            // Doubles single quotes so a value stays inside its SQL string literal, for example
            // O'Neil becomes O''Neil.
            return Convert.ToString(Vlu).Replace("'", "''");
        }

        private string DateFld()
        {
            if (Rd1.Checked) return @"dbo.ExMaxDate()";
            if (Rd2.Checked) return @"dbo.ExDate()";
            return @"dbo.ExMinDate()";
        }

        private string BillsCondition()
        {
            var MyCondition = "";
            foreach (ListViewItem Li in TvBills.Items)
            {
                if (!Li.Checked) continue;
                // After the first quoted name the text is at least two characters long, so each
                // later name is preceded by a comma.
                if (MyCondition.Length > 1) MyCondition += ",";
                MyCondition = MyCondition + @"'" + SqlText(Li.Name) + @"'";
            }
            return MyCondition;
        }

        private string DateCondition()
        {
            var MyCondition = "";
            // A date value of 0 or less adds no bound. Each bound is widened by one, so 43689
            // gives DateFrom>=43688.
            if (Dt1.DateValue > 0) MyCondition = @"DateFrom>=" + (Dt1.DateValue - 1);
            if (Dt2.DateValue > 0)
            {
                if (MyCondition.Length > 0) MyCondition += @" AND ";
                MyCondition = MyCondition + (@"DateFrom<=" + (Dt2.DateValue + 1));
            }
            return MyCondition;
        }

        private string MyCondition()
        {
            var MyCondition = @"IsConnectd = 1 AND BilBalance <> 0 AND ";
            var MyText = BillsCondition();
            // If no bill is checked, the text is empty and no BilName filter is added.
            if (MyText.Length > 1) MyCondition = MyCondition + "BilName IN (" + MyText + @") AND ";
            MyText = DateCondition();
            if (MyText.Length > 1) MyCondition = MyCondition + @"(" + MyText + @") AND ";
            return MyCondition;
        }
    }
}
