/*
 * Keeps a desktop control sized and placed inside its owning form, below RbMain. It recomputes its
 * bounds whenever the form is shown or resized. It also adds pages to Center, with captions that
 * can first be passed through ProgramLanguage.Term.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VelviVan;
using VelviVan.IxmetecControls;
using Dalratra.Classes;


namespace Dalratra.Controls.ElnoRa.lControls
{
    public class SpMainDesktopControl : MainDesktopControl
    {
        FrmMain Frm;

        public SpMainDesktopControl(FrmMain _frm) : base()
        {
            Frm = null;
            Frm = _frm;
            // Frm is dereferenced here, so passing a null form throws before either handler is
            // attached.
            Frm.SizeChanged += Frm_SizeChanged;
            Frm.Shown += Frm_Shown;
        }

        void Frm_Shown(object sender, EventArgs e)
        {
            RefreshPosition();
        }
      
        void Frm_SizeChanged(object sender, EventArgs e)
        {
            RefreshPosition();
        }

        public lTabControl AddPage(string pName, string pTerm, Image pImg)
        {
            return AddPage(pName, pTerm, pImg, true);
        }

        public lTabControl AddPage(string pName, string pTerm, Image pImg, bool isTerm)
        {
            // When isTerm is true, pTerm is replaced by its ProgramLanguage.Term result; when
            // false, it is used unchanged as the caption.
            if (isTerm)
                pTerm = Term(pTerm);
            return Center.AddPage(pName, pTerm, pImg);
        }

        private string Term(string Trm)
        {
            return ProgramLanguage.Term(Trm);
        } 

        public void RefreshPosition()
        {
            Size = NewSize();
            Location = NewPoint();
        }

        private Size NewSize()
        {
            // For example, an 800x600 form with a 120-pixel RbMain gives 780 by 600-120-4-28 =
            // 448.
            return new Size(Frm.Width - 20, Frm.Height - Frm.RbMain.Height - 4 - 28);
        }

        private Point NewPoint()
        {
            // The 4-pixel gap below RbMain matches the 4 subtracted from the height in NewSize.
            return new Point(5, Frm.RbMain.Height + 4);
        }
    }
}
