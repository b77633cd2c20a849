/*
 * Connects a set of ribbon buttons and a combo box to the print designs of one form. The
 * constructor sets each button's icon and click handler. The combo holds design IDs as values and
 * names as text, read from ReportDesigns joined to ReportMaker_Forms for the form's name. Load,
 * and combo selection once the form is shown, redraw the chosen design in the HTML preview. Most
 * actions (New, Design, Import, web import, Delete) end by calling Refresh to rebuild the list.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    public class PreparePreviewButtons
    {
        /// <summary>
        /// The combo's Value is the DesignID that load, export, delete and design all act on.
        /// </summary>
        XtrDataCombo Cmb;
        /// <summary>
        /// Form name used as ReportMaker_Forms.FormID in Refresh. When empty, the first Refresh
        /// fills it from the combo's form, and Refresh(string) can set it directly.
        /// </summary>
        string FrmTp="";
        Dalratra.Forms.Tools.HTMLPrint.HTMLPreview Hv;
        /// <summary>
        /// frmTpGd backs FrmTypeID. mFrm caches the host form and may stay null until myFrm looks
        /// it up.
        /// </summary>
        string frmTpGd = ""; Form mFrm = null;
        public PreparePreviewButtons(ObdavoButton BtPrint, ObdavoButton BtNew, ObdavoButton BtLoad, ObdavoButton BtImport, ObdavoButton BtExport, ObdavoButton BtDelete, ObdavoButton BtDesign, ObdavoButton BtImportFromWeb, XtrDataCombo CmbPrint, Form ForForm, 
            Dalratra.Forms.Tools.HTMLPrint.HTMLPreview FHv)
        {
        Hv=FHv;
        mFrm=ForForm;
            BtDesign.DefaultLargeImage = BtDesign.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BTDesign;
            BtNew.DefaultLargeImage = BtNew.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtNew;
            BtDelete.DefaultLargeImage = BtDelete.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtDelete;
            BtExport.DefaultLargeImage = BtExport.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtSave;
            BtImport.DefaultLargeImage = BtImport.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtImport;
            BtLoad.DefaultLargeImage = BtLoad.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtReafresh;
            BtPrint.DefaultLargeImage = BtPrint.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtPrint;
            BtImportFromWeb.DefaultSmallImage=BtImportFromWeb.DefaultLargeImage = Properties.Resources.Pic048;
            Cmb = CmbPrint;
            BtDesign.Click += new EventHandler(BtDesign_Click);
            BtNew.Click += new EventHandler(BtNew_Click);
            BtDelete.Click += new EventHandler(BtDelete_Click);
            BtExport.Click += new EventHandler(BtExport_Click);
            BtImport.Click += new EventHandler(BtImport_Click);
            BtLoad.Click += new EventHandler(BtLoad_Click);
            // The selection handler is attached on Shown rather than here, so filling the combo
            // before the form appears does not redraw the preview.
            if (ForForm != null) 
            ForForm.Shown += new EventHandler(myFrm_Shown);
            BtPrint.Click += new EventHandler(BtPrint_Click);
            // Imports a design for this form type and form name, then reloads the list so the new
            // design shows up.
            BtImportFromWeb.Click += (o, s) => { new ImportDesignFromWeb().ShowMe(FrmTypeID, myFrm.Name); Refresh(); };
        }

        #region Prepare Events
        void BtPrint_Click(object sender, EventArgs e)
        {
            // Passes the preview's child control count to the print dialog; a null result skips
            // printing.
            StringAndObjectCollection lp = new JsPrintPrepview().ShowMe("", "", Hv.Controls.Count);
            if (lp!=null) Hv.Print(lp);
        }

        void myFrm_Shown(object sender, EventArgs e)
        {
            Cmb.SelectedIndexChanged += new EventHandler(Cmb_SelectedIndexChanged);
        }

        void BtLoad_Click(object sender, EventArgs e)
        {
            DrawSelected();

        }

        void DrawSelected()
        {
            // A SelectedIndex of -1 means nothing is chosen, so the preview keeps its current
            // content.
            if (Cmb.SelectedIndex > -1)
                Hv.Redraw(Cmb.Value);
        }


        void BtImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog ovDialog = new OpenFileDialog();
            ovDialog.PrepareFileDialog(LangControl.GetValue("Payam", "ImportCard"),
                LangControl.GetValue("Payam", "FiltersXtrabee"));

            if (ovDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The import is filed under the related form's name when the host is an XtrForm
                // with a RelatedForm, and otherwise under the host's own name.
                if (myFrm is Dalratra.Controls.Forms.XtrForm 
                    && ((Dalratra.Controls.Forms.XtrForm)myFrm).RelatedForm!=null)
                Dalratra.Forms.Reports.ReportsTools.ImportFromFile(ovDialog.FileName, FrmTypeID,
                    ((Dalratra.Controls.Forms.XtrForm)myFrm).RelatedForm.Name);
                else
                    Dalratra.Forms.Reports.ReportsTools.ImportFromFile(ovDialog.FileName, FrmTypeID, myFrm.Name);
            }
                // Runs whether or not the dialog was confirmed, so the list is reloaded either
                // way.
                Refresh();
        }

        public string FrmTypeID
        {
            get { 
                // Any value shorter than two characters, including the empty default, is replaced
                // by the host form's class name and kept.
                if (frmTpGd.Length <2) frmTpGd=myFrm.GetType().Name;
                return frmTpGd; }
            set { frmTpGd = value; }
        }

        void BtExport_Click(object sender, EventArgs e)
        {
            string DRId = SpFun.CString(Cmb.Value);
            // IDs of five characters or fewer count as no selection, so an empty combo exports
            // nothing.
            if (DRId.Length > 5)
            {
                SaveFileDialog svDialog = new SaveFileDialog();
                svDialog.PrepareFileDialog(LangControl.GetValue("Payam", "ExportCard"),
                LangControl.GetValue("Payam", "FiltersXtrabee"));

                if (svDialog.ShowDialog() == DialogResult.OK)
                    Dalratra.Forms.Reports.ReportsTools.ExportToFile(svDialog.FileName, DRId, FrmTypeID);
            }
        }

        void BtDelete_Click(object sender, EventArgs e)
        {
            if (SpFun.BooleanMessege(LangControl.GetValue("Dalratra", "AllAboutReports", "ConFirmDeleteThis")))
            {
                // Deletes the design whose ID is the combo's current value; the list is then
                // reloaded so the entry disappears.
                DataFunctions.ExcuteThis("Delete From ReportDesigns Where  DesignID=" + Cmb.Value + "");

                Refresh();
            }
        }

        /// <summary>
        /// Resolves the host form from the combo's parent chain when none was given to the
        /// constructor, and caches it.
        /// </summary>
        Form myFrm
        {
            get
            {
                if (mFrm == null)
                    mFrm = Cmb.FindForm();
                return mFrm;
            }
        }


        void BtNew_Click(object sender, EventArgs e)
        {
            
            Dalratra.Controls.Report.DesignCard.FrmCardDesign fr = new Controls.Report.DesignCard.FrmCardDesign();
            fr.HeightPercentage = fr.WidthPercentage = 96;
            // FinalReport hosts use their own overload; any other host is cast to XtrForm. An
            // empty design ID opens a new design, named after the host text plus the next number,
            // e.g. "Sales-4" when the combo holds 3 items.
            if (myFrm is Dalratra.Forms.Inherits.FinalReport)
                fr.ShowMeForXtr((Dalratra.Forms.Inherits.FinalReport)myFrm, null, "", myFrm.Text + "-" + ( Cmb.Items.Count + 1).ToString());
            else
                fr.ShowMeForXtr((Dalratra.Controls.Forms.XtrForm)myFrm, null, "", myFrm.Text + "-" + ( Cmb.Items.Count + 1).ToString());
            
            
            
            Refresh();
        }

        void BtDesign_Click(object sender, EventArgs e)
        {
            Dalratra.Controls.Report.DesignCard.FrmCardDesign fr = new Controls.Report.DesignCard.FrmCardDesign();
            fr.HeightPercentage = fr.WidthPercentage = 96;
            // Same as New, but passes the selected design ID so that design is opened for editing.
            if (myFrm is Dalratra.Forms.Inherits.FinalReport)
                fr.ShowMeForXtr((Dalratra.Forms.Inherits.FinalReport)myFrm, null, Cmb.Value, myFrm.Text + "-" + ( Cmb.Items.Count + 1).ToString());
            else
                fr.ShowMeForXtr((Dalratra.Controls.Forms.XtrForm)myFrm, null, Cmb.Value, myFrm.Text + "-" + ( Cmb.Items.Count + 1).ToString());
            Refresh();
        }

        void Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the redraw when the list is empty or no host form can be found.
            if (Cmb.Items.Count < 1) return;
            if (myFrm == null) return;
           
            DrawSelected();
        }

        public void Refresh()
        {

            // The form name is looked up once from the combo's form; if the combo is not yet on a
            // form, Refresh returns without touching the list.
            if (SpFun.NoText(FrmTp))
            {
                Form fr = Cmb.FindForm();
                if (fr != null)
                    FrmTp = fr.Name;

            }
            if (SpFun.NoText(FrmTp)) return;

            TBReader rd;
            // Double quotes in the form name are doubled because the name sits inside a
            // double-quoted literal in the query.
            rd = SpFun.GetTBReader(@"SELECT        ReportDesigns.DesignID, ReportDesigns.Name
FROM            ReportDesigns INNER JOIN
                         ReportMaker_Forms  ON ReportDesigns.DesignID = ReportMaker_Forms.PrintDesignID
WHERE        (ReportMaker_Forms.FormID = """ + FrmTp.Replace("\"", "\"\"") + @""") Order By  ReportDesigns.Name");
            // The list is rebuilt from scratch and the first design selected, which redraws the
            // preview once the Shown handler is attached.
            Cmb.Items.Clear();
            while (rd.Read())
                Cmb.AddItem(rd[0], rd.GetString("Name"));
            if (Cmb.Items.Count > 0)
                Cmb.SelectedIndex=0;
        }
        /// <summary>
        /// Replaces the form name used for the lookup, then reloads the list.
        /// </summary>
        public void Refresh(string FTp)
        {
            FrmTp = FTp;
            Refresh();

        }
        #endregion
    }
}
