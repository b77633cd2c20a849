/*
 * When data entry is complete and the matching checkbox is checked, numbers each detail row of the
 * report grid from 1 upward in its own column, adding that column first if it is missing.
 */
using System;
using System.Threading;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Inherits
{
	public partial class FinalReport : XtraForm
	{
		private struct ItemColumns
		{
			public string Item;

			public string Col;

			public string Col2;

			public string Col3;
		}

		private void FillRowNumbers()
		{
			Thread.Sleep(10);
			if (this.EntredDataComplated)
			{
				if (this.ChkFields[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(400378)].Checked)
				{
					int num;
					int num3;
					if (!this.eTv.Details.Cols.KeyExists(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(400378)))
					{
						// Inserting at position 0 makes the numbering column the leftmost one.
						this.eTv.Details.Cols.Insert(0, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(400378), "");
					}
					num = this.eTv.Details.Rows.Count;
					num3 = this.eTv.Details.Cols[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(400378)].Index;
					// Row j gets j + 1, so a grid with three rows reads 1, 2, 3.
					for (int j = 0; j < num; j++)
						this.eTv.Details.Cells[j, num3].Value = j + 1;
				}
			}
		}
	}
}
