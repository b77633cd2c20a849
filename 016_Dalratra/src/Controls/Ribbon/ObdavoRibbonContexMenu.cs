/*
 * Context menu that builds XtrButton items by name and Word, finds an item by name, and hands
 * every item to Voids.PrepareForLanguage for translation.
 */
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoRibbonContexMenu : Elegant.Ui.ContextMenu
    {
        public XtraControls.XtrRibbon.XtrButton AddButton(string Nm, string Wrd)
        {
            return AddButton(Nm, Wrd, true);
        }
        /// <summary>
        /// The two-argument overload passes true here, so the button is visible.
        /// </summary>
        public XtraControls.XtrRibbon.XtrButton AddButton(string Nm, string Wrd, bool IVisible)
        {
            XtraControls.XtrRibbon.XtrButton NBtn = new XtraControls.XtrRibbon.XtrButton();
            NBtn.Name = Nm;
            NBtn.Word = Wrd;
            NBtn.Visible = IVisible;
            Items.Add(NBtn);
            return NBtn;
        }
        /// <summary>
        /// Linear search by Name that returns the first match, or null when no item has that name.
        /// </summary>
        public System.Windows.Forms.Control this[string CrName]
        {
            get
            {
                foreach (System.Windows.Forms.Control VCr in Items)
                {
                    if (VCr.Name == CrName) return VCr;
                }
                return null;
            }
        }

        public void PrepareMe()
        {
            foreach (System.Windows.Forms.Control Rc in Items)
            {
                Voids.PrepareForLanguage(Rc);
            }
        }

        public ObdavoRibbonContexMenu()
        {
        }
    }
}
