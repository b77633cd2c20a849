/*
 * Shows an HTML print preview as a modal dialog, with its ribbon buttons and printer list handed
 * to a PreparePreviewButtons helper. A caller uses ShowMe, which stores the form, template type,
 * optional source grid and print ID, refreshes the helper, then opens the dialog. The Shown
 * handler then picks a template and redraws Hv. Ctrl+U, caught through a global InputSpy hook, and
 * the Print button take the same print path.
 */
using System;
using System.Windows.Forms;
using Elegant.Ui;
using FastColoredTextBoxNS;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Forms.InheritsXtra.HTMLPrint;

namespace Dalratra.Forms.Tools.HTMLPrint
{
    public partial class FrmHTMLPrintPreview : XtraForm
    {
        public FrmHTMLPrintPreview(Form ForForm)
        {
            InitializeComponent();
            mTols = new PreparePreviewButtons(BtPrint, BtNew, BtLoad, BtImport, BtExport, BtDelete, BtDesign,
                BtImportTemplate, CmbPrint,ForForm,Hv);
            // The event is static, so Dispose unsubscribes it; otherwise the hook would keep a
            // reference to this form after it closes.
            InputSpy.KeyDown += InputSpy_KeyDown;
        }

        private void InputSpy_KeyDown(object sender, InputSpyKeyEventArgs e)
        {
            if (e.KeyCode == Keys.U&&e.Control)
            {
                StringAndObjectCollection mTmp = new JsPrintPrepview().ShowMe("`","",Hv.PrintRows);
                if (mTmp != null) Hv.Print(mTmp);
            }
        }

        private PreparePreviewButtons mTols;
        private string PrintID = "";

        public void ShowMe(XtrForm Frm, string FrmTp, iGrid RPSource = null)
        {
            ShowMe(Frm, FrmTp, RPSource,"");
        }

        public void ShowMe(XtrForm Frm,string FrmTp,iGrid RPSource,string _printID)
        {
            PrintID = _printID;
            Hv.MyForm = Frm;
            // A given form's Name overrides FrmTp, so FrmTp only matters when Frm is null.
            if (Frm != null) FrmTp = Frm.Name;
            mTols.Refresh(FrmTp);
            if (RPSource!=null) Hv.SourceGrid=RPSource;
            ShowMeAsDialog();
        }
        
        private void FrmHTMLPrintPrevire_Shown(object sender, EventArgs e)
        {
            if (CmbPrint.Items.Count>0) CmbPrint.SelectedIndex = 0;
            TabMain.IsExpand = false;
            // Runs after index 0 is chosen, so a non-empty PrintID replaces that default
            // selection.
            if (!SpFun.NoText(PrintID)) CmbPrint.SetValue(PrintID);
            if(CmbPrint.SelectedItem!=null)Hv.Redraw(CmbPrint.Value);
        }

        private void BtExport_Click(object sender, EventArgs e)
        {
            SpWebBrowser mTmp = (SpWebBrowser) Hv.Controls[0];
            Clipboard.SetText(mTmp.DocumentText);
        }

        private void BtImport_Click(object sender, EventArgs e)
        {
            
        }

        private void BtPrint_Click(object sender, EventArgs e)
        {
            StringAndObjectCollection mTmp = new JsPrintPrepview().ShowMe("`", "", Hv.PrintRows);
            if (mTmp != null) Hv.Print(mTmp);
        }
    }
}
