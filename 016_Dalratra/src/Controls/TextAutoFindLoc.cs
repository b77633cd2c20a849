/*
 * Mirrors each user edit of a data text control into the search box of a quick-find FormSearcher,
 * which is created and shown over the owning entry form on first need.
 */
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Tools;

namespace Dalratra.Controls
{
	public class TextAutoFindLoc
	{
		private XtrDataText ThisCr;

		public TextAutoFindLoc(XtrDataText Cr)
		{
		    _qFindFrm = null;

			ThisCr = Cr;
			Cr.TextChanged += delegate
			{
				#region AUTOFIND
                // Skips programmatic changes, such as record display or value setting, so loading
                // data never opens the searcher.
                if (Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.InShowData || Cr.InSetValue) return;

			    if (Cr.AutoFind == 1)
			        QFindFrm.QFindCol = "QFindText_" + Cr.Name;
		    
				QFindFrm.TxSrh.Text = Cr.Text;
				// Puts the caret at the end so further typing appends.
				QFindFrm.TxSrh.SelectionStart = QFindFrm.TxSrh.Text.Length;
				#endregion
			};
		}

        private FormSearcher _qFindFrm;
        private FormSearcher QFindFrm
        {
            get
            {
                // Builds the searcher once, passing the form's extra conditions only when there
                // are any.
                if (SpFun.NoText(_qFindFrm))
                {
                    var Frm = (Dalratra.Forms.InheritsXtra.FormDataEntryXtra)ThisCr.FindForm();
                    _qFindFrm = new FormSearcher();
                    if ((Frm.ExtraCndt != null) && (Frm.ExtraCndt.Count > 0))
                        _qFindFrm.PrepareExtraCndt(Frm.ExtraCndt);

                    _qFindFrm.Name = Frm.Name + "_QFind";
                    _qFindFrm.ShowMe(Frm);
                    _qFindFrm.AutoGotoRecord = false;
                }
                return _qFindFrm;
            }
        }
    }
}
