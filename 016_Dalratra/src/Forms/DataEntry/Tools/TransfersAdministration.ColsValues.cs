/*
 * Part of the transfers data-entry form: it opens a column-editing dialog for the current record,
 * resets those column values whenever a record loads, saves them through DataEntryMethods, enables
 * two group boxes from their check boxes, and disposes designer components.
 */
using System;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Tools.RelatedForms;
using Dalratra.Classes;
using System.CodeDom.Compiler;

namespace Dalratra.Forms.DataEntry.Tools
{
	public partial class TransfersAdministration : FormDataEntryXtra
	{
		#region Event handler

		void Btn_Click(object sender, EventArgs e)
		{
			var res = new FrmEditCols().ShowMe(ICardType.TransferWithEntry,CurrentGuide);
			// The stored values are replaced only when the dialog result's BoolValue is true;
			// otherwise the previous ColsValues stay.
			if (res.BoolValue)ColsValues = res;
		}

		void TransfersAdministration_DataRecordLoaded(object sender, EventArgs e)
		{
			this.ShowCurrentGroups();
			// Each loaded record starts from a fresh instance with BoolValue false, so column
			// edits made on the previous record are not carried over.
			ColsValues = new BoolAnd5StringsInt();
			ColsValues.BoolValue = false;
			Btn.Visible=true;
		}

		#endregion Event handler

		#region Methods

		void SaveColumndValues()
		{
			DataEntryMethods.SaveColumndValues(ColsValues,CurrentGuide);
		}
		#endregion Methods

		private void ChkContinuousInventory_CheckedChanged(object sender, EventArgs e)
		{
			// The group box is enabled exactly while the check box is checked.
			if( ChkContinuousInventory.Checked)
				GrCntuInv.Enabled = true;
			else 
			{

				GrCntuInv.Enabled = false;
			}
		}

		private void enterCheckBoxData1_CheckedChanged(object sender, EventArgs e)
		{
			if (enterCheckBoxData1.Checked)
				obdavoGroupBox1.Enabled = true;
			else
				obdavoGroupBox1.Enabled = false;
		}

		protected override void Dispose(bool disposing)
		{
			// Only disposes components when there is a container to release.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
