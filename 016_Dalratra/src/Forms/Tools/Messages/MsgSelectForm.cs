/*
 * Lets the user pick a category and then a page within it, and returns that choice. ShowMe resets
 * the result, stores the caption and opens the dialog. Shown fills the categories, each category
 * change refills the pages, and OK packs both choices into the result before closing; Cancel
 * leaves the reset result, whose flag is false.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using static Dalratra.Classes.FormOperations;
using Dalratra.Controls.Forms;



namespace Dalratra.Forms.Tools.Messages
{
public partial class MsgSelectForm : XtrForm
{
    public bool ForReport = false;
    TowStringsIntBoolean Rt = new TowStringsIntBoolean("","",false,0);
    private string MyText = "";

    public MsgSelectForm()
    {

        InitializeComponent();
    }
    public TowStringsIntBoolean ShowMe(string FormCap)
    {
        return ShowMe(FormCap, false);
    }
    public TowStringsIntBoolean ShowMe(string FormCap,bool _forReport)
    {
        ForReport = _forReport;
        // Reset so a Cancel after an earlier OK does not return the old choice.
        Rt = new TowStringsIntBoolean("","",false,0);
        this.MyText = FormCap;
        this.ShowMeAsDialog();
        return Rt;
    }

    private void Cmb_SelectedIndexChanged(object sender, EventArgs e)
    {
        int ST = SelectedCategory;
        SCmb.Items.Clear();
        // Entry 0 is a placeholder; BTOK_Click rejects it.
        SCmb.AddItem(null, "CHOOSE_PAGE");
        foreach(TowStringsAndObject O in StaticForms.GetWindowsOfType(ST))
            SCmb.AddItem(O.Value1, O.Value2, null);
        if(ForReport)
            SCmb.AddItem("[Генератор най-търсени]", Term("BUILD_REPORT"), null);
        SCmb.SelectedIndex = 0;
    }

    int SelectedCategory
    {
        get
        {
            int Rt = SpFun.CInt( Cmb.Value);
            return Rt;
        }
    }

    private void MsgTowCombos_Shown(object sender, EventArgs e)
    {
        this.Text = MyText;
        foreach (IntAndString F in StaticForms.GetFormsCategories(!ForReport, ForReport))
            Cmb.AddItem(F.IntValue, F.StringValue);

        // Wired after filling, so the adds above do not refill the pages; setting index 0 then
        // does.
        Cmb.SelectedIndexChanged += new EventHandler(Cmb_SelectedIndexChanged);
        if(Cmb.Items.Count>0) Cmb.SelectedIndex = 0;

        Cmb.Editable = SCmb.Editable = false;
    }
    private void BTOK_Click(object sender, EventArgs e)
    {
        if (SCmb.SelectedIndex < 1)
        {
            ShowError(SCmb);
            return;
        }
        // The text joins both captions, e.g. "Sales" and "Invoices" give "Sales||Invoices".
        Rt = new TowStringsIntBoolean(SCmb.Value, Cmb.Text + "||" + SCmb.Text, true, (int)SpFun.CNumber(Cmb.Value));
        Close();
    }

    private void BtCancel_Click(object sender, EventArgs e)
    {
        Close();
    }


}
}
