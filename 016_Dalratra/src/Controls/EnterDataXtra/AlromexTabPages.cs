/*
 * Tab control whose pages are all AlromexTabPage instances. PrepareMe swaps each page's raw key
 * for its translated text and readies each page's direct child controls for the current language.
 * SetNew resets a data entry form by handing each page's direct child controls to
 * DataEntryMethods.RecordNew.
 */
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra
{
    public class AlromexTabPages : TabControl
    {
        /// <summary>
        /// Every page must be a AlromexTabPage or the cast throws. Pages and their direct child
        /// controls are made visible.
        /// </summary>
        public void PrepareMe()
        {
            for (int I = 0; I < this.TabPages.Count; I++)
            {
                AlromexTabPage FtTb = (AlromexTabPage)this.TabPages[I];
                FtTb.Text = Translator.Term(FtTb.Word);
                FtTb.Show();
                foreach (Control Cr in FtTb.Controls)
                {
                    Dalratra.Classes.Voids.PrepareForLanguage(Cr, FtTb);
                    Cr.Visible = true;
                }
            }
        }
        
        /// <summary>
        /// Resets every page in index order; a page that is not an AlromexTabPage makes the cast
        /// throw.
        /// </summary>
        public void SetNew(FormDataEntryXtra Frm)
        {
            for (int I = 0; I < TabPages.Count; I++)
            {
                SetNew((AlromexTabPage)TabPages[I], Frm);
            }
        }

        /// <summary>
        /// Only the page's direct children are passed, one at a time, each with the same form.
        /// </summary>
        public void SetNew(AlromexTabPage Pg, FormDataEntryXtra Frm)
        {
            for (int I = 0; I < Pg.Controls.Count; I++)            
                DataEntryMethods.RecordNew(Pg.Controls[I], Frm);            
        }
    }
}
