/*
 * Edits a calendar view type by choosing which columns supply its date, time and period. Whenever
 * the type changes, all three combos are cleared and refilled. Date and time get the datetime
 * columns of matching tables plus this type's property keys, and period gets integer columns plus
 * int-valued keys. The first item is preselected when any exist.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
	public class FrmCalenderViewTypes : BoxViewTypes
	{
		private XtrDataCombo CmbDate;

		private XtrDataCombo CmbTime;

		private XtrDataCombo CmbPeriod;
		public FrmCalenderViewTypes()
		{
			LocalInitializeComponent();
			MyType = ICardType.CalendarView;
            AddExtraControl("تاریخ", CmbDate);
            AddExtraControl("زمان", CmbTime);
            AddExtraControl("مدت ماندگاری", CmbPeriod);
		}

		public void LocalInitializeComponent()
		{
			Height = 600;
			CmbDate = new XtrDataCombo();
			CmbTime = new XtrDataCombo();
			CmbPeriod = new XtrDataCombo();

			TbConsts.Controls.Add(CmbDate);
			TbConsts.Controls.Add(CmbTime);
			TbConsts.Controls.Add(CmbPeriod);

			CmbType.SelectedIndexChanged += new EventHandler(CmbType_SelectedIndexChanged);

			CmbDate.Size = new Size(250, 20);
			CmbDate.Location = new Point(20, GrButtons.Top + GrButtons.Height + 10);
			CmbDate.Editable = false;
			CmbDate.Word = "تاریخ";
			CmbDate.ValueType = XtrComboValueType.ValueMember;
			CmbDate.LabelAreaWidthTemplate = "__________";

			CmbTime.Size = new Size(250, 20);
			CmbTime.Location = new Point(20, CmbDate.Top + 30);
			CmbTime.Editable = false;
			CmbTime.Word = "زمان";
			CmbTime.ValueType = XtrComboValueType.ValueMember;
			CmbTime.LabelAreaWidthTemplate = "__________";

			CmbPeriod.Size = new Size(250, 20);
			CmbPeriod.Location = new Point(20, CmbTime.Top + 30);
			CmbPeriod.Editable = false;
			CmbPeriod.Word = "مدت ماندگاری";
			CmbPeriod.ValueType = XtrComboValueType.ValueMember;
			CmbPeriod.LabelAreaWidthTemplate = "__________";
		}

		void CmbType_SelectedIndexChanged(object sender, EventArgs e)
		{
			CmbDate.Items.Clear();
			CmbTime.Items.Clear();
			CmbPeriod.Items.Clear();
			// The combos stay empty when nothing is selected or the value is not an integer.
			if (CmbType.SelectedIndex < 0) return;

			string C = CmbType.Value;
			int TypeID;
			if (!int.TryParse(C, out TypeID)) return;
			// Re-formatting the parsed number, as in "007" to "7", keeps only digits in the query
			// text.
			C = TypeID.ToString();

			// Wrapping the name in x lets the id match at either end while requiring non-digits
			// around it. For example, id 12 matches pers12 but not pers112. Union rows come back
			// under COLUMN_NAME and duplicates collapse.
			TBReader Tb = SpFun.GetTBReader("Select COLUMN_NAME from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME LIKE 'pers%" +
				C + "%' AND ('x' + TABLE_NAME + 'x') LIKE 'x%[^0-9]" + C + "[^0-9]%' AND DATA_TYPE IN('datetime') union " +
				" Select DISTINCT PropertyKey from DynamicPropertyType where ReferenceID=" + C + " and ReferenceType=2", DataAccessingType.dtbNone);

			while (Tb.Read())
			{
				CmbDate.AddItem(Tb["COLUMN_NAME"], Tb.GetString("COLUMN_NAME"));
				CmbTime.AddItem(Tb["COLUMN_NAME"], Tb.GetString("COLUMN_NAME"));
			}

			if (Tb.Count > 0)
			{
				CmbDate.SelectedIndex = 0;
				CmbTime.SelectedIndex = 0;
			}

			Tb = SpFun.GetTBReader("Select COLUMN_NAME from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME LIKE 'pers%" +
				C + "%' AND ('x' + TABLE_NAME + 'x') LIKE 'x%[^0-9]" + C + "[^0-9]%' AND DATA_TYPE IN('int','smallint') union " +
				" Select DISTINCT PropertyKey from DynamicPropertyType where ReferenceID=" + C + " and ReferenceType=2 and PropertyValue like '%int%'", DataAccessingType.dtbNone);

			while (Tb.Read())
			{
				CmbPeriod.AddItem(Tb["COLUMN_NAME"], Tb.GetString("COLUMN_NAME"));
			}

			if (Tb.Count > 0)
			{
				CmbPeriod.SelectedIndex = 0;
			}
		}
	}

}
