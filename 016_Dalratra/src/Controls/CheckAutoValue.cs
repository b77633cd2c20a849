/*
 * Reacts to saves by checking whether the wrapped control is an XtrDataNumber; if so, it runs one
 * SQL update that writes Frm.CurrentGuide into the ID field of the row holding the control's
 * value.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Controls
{
	public class CheckAutoValue
	{
		private XtrDataText Cr;

		private DataForm Frm;

		public CheckAutoValue(XtrDataText FCr)
		{
			Cr = FCr;
			Cr.ParentChanged += Cr_ParentChanged;
		}

		private void Cr_ParentChanged(object sender, EventArgs e)
		{
		}

		private void Frm_DataDeletedSuccessfully(object sender, EventArgs e)
		{
			SechDataSaved();
		}

		private void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
		{
			SechDataSaved();
		}

		/// <summary>
		/// Any other control type makes a save a no-op.
		/// </summary>
		private void SechDataSaved()
		{
			if (Cr is XtrDataNumber)
				CheckForNumber();
		}

		private void CheckForNumber()
		{
			var M = ((XtrDataNumber) Cr).Value;
			// The not-exists subquery restricts the update to values unique across IDs: if value 5
			// sits on rows with IDs 1 and 2, nothing changes.
			var StSql = " update " + Frm.SaveInTable + " set " + Frm.IDField + " = " + Frm.CurrentGuide +
						" where " + Cr.SaveInField + " = " + M +
						" and not exists (select * from " + Frm.SaveInTable + " Wh where Wh." + Cr.SaveInField +
						"  = " + Frm.SaveInTable + "." + Cr.SaveInField +
						" and Wh." + Frm.IDField + " <> " + Frm.SaveInTable + "." + Frm.IDField + ")";
			DataFunctions.ExcuteThis(StSql);
		}
	}
}
