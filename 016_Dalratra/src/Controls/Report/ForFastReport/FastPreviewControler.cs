/*
 * Connects ribbon buttons and a combo of saved print designs to a FastPreviewLoader. Designs are
 * listed from a table named after the loader's FormType followed by "Design". Picking one loads
 * its template into the preview, and the print, delete, new and design actions work on the current
 * selection, most of them reloading the list afterwards. The list is first filled when the loader
 * raises Ready, and the host form is found lazily through the combo.
 */
using System;
using System.Text;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Report.DesignCard;
using Dalratra.Forms.Inherits;

namespace Dalratra.Controls.Report.ForFastReport
{
    public class FastPreviewControler
    {
        XtrDataCombo Cmb;
        FastPreviewLoader Fv;
        /// <summary>
        /// Caches the host form once it has been resolved.
        /// </summary>
        Form mForm;
        string OnID;
        /// <summary>
        /// Every button, the combo and _fv must be non-null. Each button gets its icon and click
        /// handler, and the Ready subscription comes last.
        /// </summary>
        public FastPreviewControler(Dalratra.Controls.Ribbon.ObdavoButton BtPrint, Dalratra.Controls.Ribbon.ObdavoButton BtNew, Dalratra.Controls.Ribbon.ObdavoButton BtLoad, Dalratra.Controls.Ribbon.ObdavoButton BtImport, Dalratra.Controls.Ribbon.ObdavoButton BtExport, Dalratra.Controls.Ribbon.ObdavoButton BtDelete, Dalratra.Controls.Ribbon.ObdavoButton BtDesign, Dalratra.Controls.Ribbon.ObdavoButton BtImportFromWeb, XtrDataCombo CmbPrint, FastPreviewLoader _fv)
        {
            Fv = null; 
            mForm = null;
            OnID = "";
            
            Fv = _fv;
            BtPrint.DefaultLargeImage = BtPrint.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtPrint;
            BtNew.DefaultLargeImage = BtNew.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtNew;
            BtLoad.DefaultLargeImage = BtLoad.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtReafresh;
            BtImport.DefaultLargeImage = BtImport.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtImport;
            BtExport.DefaultLargeImage = BtExport.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtSave;
            BtDelete.DefaultLargeImage = BtDelete.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BtDelete;
            BtDesign.DefaultLargeImage = BtDesign.DefaultSmallImage = Dalratra.Classes.ProgramIcons.BTDesign;
            BtImportFromWeb.DefaultLargeImage = BtImportFromWeb.DefaultSmallImage = Dalratra.Properties.Resources.Pic048;
              Cmb = CmbPrint;
            this.Cmb.SelectedIndexChanged += new System.EventHandler(this.Cmb_SelectedIndexChanged);
            BtDesign.Click += new System.EventHandler(this.BtDesign_Click);
            BtNew.Click += new System.EventHandler(this.BtNew_Click);
            BtDelete.Click += new System.EventHandler(this.BtDelete_Click);
            BtExport.Click += new System.EventHandler(this.BtExport_Click);
            BtImport.Click += new System.EventHandler(this.BtImport_Click);
            BtLoad.Click += new System.EventHandler(this.BtLoad_Click);
            BtPrint.Click += new System.EventHandler(this.BtPrint_Click);
            BtImportFromWeb.Click += new System.EventHandler(this.BtImportFromWeb_Click);
            
            Fv.Ready += new EventHandler(Fv_Ready);
            
        }

        void Fv_Ready(object sender, EventArgs e)
        {
            Refresh();
        }

       Form myFrm
        {
            get 
            {
                // Stays null until the combo sits on a form, so the lookup is retried on the next
                // access.
                if (mForm == null) mForm = Cmb.FindForm();
                // When the combo is hosted inside a FrmFastPreview, that form's MyForm is used and
                // cached in its place.
                if (mForm is FrmFastPreview) mForm = ((FrmFastPreview)mForm).MyForm;
                return mForm; 
            }
        }

        void Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores changes while the list is empty or no host form exists yet.
            if (Cmb.Items.Count < 1 || myFrm==null) return;
            DrawSelected();
           
        }
        void DrawSelected()
        {
            if (Cmb.SelectedIndex > -1)
            {

                // The selected item's value is the design Code filled in by Refresh.
                Fv.LoadTemplate(Cmb.Value);
            }
        }
        void myFrm_Shown(object sender, EventArgs e)
        {
            Cmb.SelectedIndexChanged += new System.EventHandler(this.Cmb_SelectedIndexChanged);
        }


        void BtImportFromWeb_Click(object sender, EventArgs e)
        {
            Refresh();

        }

        void BtPrint_Click(object sender, EventArgs e)
        {
            Fv.PrintOut();
        }

        void BtLoad_Click(object sender, EventArgs e)
        {
            DrawSelected();
        }


        public void ShowPreview(XtrForm _frm, string _onID)
        {
        }

        public void Refresh()
        {
            // Without a FormType there is no table to read, and the combo is left untouched.
            if (SpFun.NoText(Fv.FormType)) return;
            // Reads Code as the item value and Descr as its text, ordered by description.
            TBReader BH = SpFun.GetTBReader(DatabaseProperties.GeneralProperties.GetBoolean("EnableCustomerCheckSum")
                ? "Select Code,Descr from [" + Fv.FormType + "Design] order by descr"
                : "Select Code,Descr from [" + Fv.FormType + "Design] order by descr");
            Cmb.Items.Clear();
            while (BH.Read()) Cmb.AddItem(BH[0], BH.GetString("Descr"));
            // Selecting the first item lets Cmb_SelectedIndexChanged load that design once a host
            // form exists.
            if (Cmb.Items.Count > 0) Cmb.SelectedIndex = 0;
        }

        void BtImport_Click(object sender, EventArgs e)
        {
            Refresh();
        }

        void BtExport_Click(object sender, EventArgs e)
        {

        }

        void BtDelete_Click(object sender, EventArgs e)
        {
            // The Code value is converted with null mapped to an empty string and single quotes
            // doubled before being placed in the delete statement; the list is then reloaded.
            if (SpFun.BooleanMessege("Are you sure?"))
            {
                DataFunctions.ExcuteThis("Delete from [" + Fv.FormType + "Design] where Code='" + (Convert.ToString(Cmb.Value) ?? "").Replace("'", "''") + "';");
                Refresh();
            }
        }

        void BtNew_Click(object sender, EventArgs e)
        {
            // The designer opens at 96 percent of width and height.
            FrmCardDesign HereS = new FrmCardDesign();
            HereS.HeightPercentage = HereS.WidthPercentage = 96;
            // The new design name is the host form's text plus "-0" and the next count, e.g. three
            // designs on "Invoice" give "Invoice-04". A host form that is neither FinalReport nor
            // XtrForm makes the cast throw InvalidCastException.
            if (myFrm is FinalReport) HereS.ShowMeForXtr((FinalReport)myFrm, null, "", myFrm.Text + "-0" + (Cmb.Items.Count + 1).ToString()); 
            else HereS.ShowMeForXtr((XtrForm)myFrm, null, "", myFrm.Text + "-0" + (Cmb.Items.Count + 1).ToString()); 
            Refresh();
        }

        void BtDesign_Click(object sender, EventArgs e)
        {
            // Opens the loaded document in the designer, then reloads the list so renamed or new
            // designs show up.
            Fv.PreviewControl.DesignCurrentDocument();
            Refresh();
        }
    }
}
