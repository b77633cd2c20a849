using System;
using System.Data;
using System.Text;
using System.Web.UI.WebControls;

using Dalratra.Classes.Database;
using Xtra.Reports;

namespace Dalratra.Classes
{
	public static partial class DatabaseValues
	{

		/// <summary>
		///  جمله پويا براي مبالغ مربوط به حسابهاي گروه اي
		/// </summary>
		public static string DynamicAccountCondition(string AcID, string GuideFld)
		{
			string RStr = "";
			// With no group rows for the account, the result stays empty.
			TBReader LRd = SpFun.GetTBReader("Select GroupID from _PubGroupsReportData where AccountID = '" + EscapeSqlLiteral(AcID) + "'", DataAccessingType.FatReader);
			while (LRd.Read())
			{
				if (RStr.Length > 0) RStr += " or ";
				RStr += AccountCondition(SpFun.CString(LRd["GroupID"]), GuideFld);
			}
			return RStr;
		}

		/// <summary>
		///  جمله پويا براي مبالغ مربوط به حسابهاي تابع
		/// </summary>
		public static string ChildAccountsCondition(string AcID, string FldMainGuide)
		{
			// Terms are joined with a bare "or", so a caller that combines this result with "and"
			// has to wrap it in parentheses.
			string RStr = FldMainGuide + "='" + EscapeSqlLiteral(AcID) + "'";
			TBReader LRd = SpFun.GetTBReader("Select EDGuide from " + GroupOperations.GetViewName(EDType.DarYafti) + " where MainGuide = '" + EscapeSqlLiteral(AcID) + "'", DataAccessingType.AutoCachedFatReader);
			while (LRd.Read())
			{
				if (!SpFun.NoText(RStr)) RStr += " or ";
				RStr += FldMainGuide + "='" + EscapeSqlLiteral(LRd.GetString(0)) + "'";
				string ChildCondition = ChildAccountsCondition(LRd.GetString(0), FldMainGuide);
				if (!SpFun.NoText(ChildCondition)) RStr += " or " + ChildCondition;
			}
			return RStr;
		}

		/// <summary>
		///  جمله پويا براي مبالغ مربوط به حسابهاي کل
		/// </summary>
		public static string MainAccountCondition(string AcID, string GuideFld)
		{
			// The outer parentheses keep this as one term when callers join several with "or".
			// Rows whose guide field is empty or null are left out.
			return "(MainGuide = '" + EscapeSqlLiteral(AcID) + "' and " + GuideFld + " <> '' and " + GuideFld + " is not null) ";
		}

		/// <summary>
		///  جمله پويا براي مبالغ مربوط به حسابهاي سطح پايين
		/// </summary>
		public static string AccountConditionMainOnly(string AcID, string GuideFld)
		{
			return AccountConditionMainOnly(AcID, GuideFld, null);
		}
		public static string AccountConditionMainOnly(string AcID, string GuideFld, TBReader LRd)
		{
			string Ret = LRd == null ? GuideFld + "='" + EscapeSqlLiteral(AcID) + "'" : "";
			// Only the outermost call opens a reader. It hands that reader down, so every nested
			// level queries Pub_Accounts through the same LRd.
			if (LRd == null) LRd = SpFun.GetTBReader("Select EDGuide from " + GroupOperations.GetViewName(EDType.Gap) + " where 1=1", DataAccessingType.AutoCachedFatReader);
			TBReader dRd = LRd.GetTBReader("Select EDGuide from Pub_Accounts where MainGuide = '" + EscapeSqlLiteral(AcID) + "'");
			while (dRd.Read())
			{
				// Nested calls pass LRd, so they start with an empty Ret and return only " or ..."
				// terms. That is why no separator is added before the appended result.
				Ret += " or " + GuideFld + "='" + EscapeSqlLiteral(dRd.GetString("EDGuide")) + "'" + AccountConditionMainOnly(dRd.GetString("EDGuide"), GuideFld, LRd);
			}
			return Ret;
		}

		/// <summary>
		///  جمله پويا براي مبالغ مربوط به حسابهاي سطح پايين
		/// </summary>
		public static string AccountCondition(string AcID, string GuideFld)
		{
			string RStr = "";
			string Condition = GuideFld + "='" + EscapeSqlLiteral(AcID) + "'";
			TBReader LRd = SpFun.GetTBReader("Select EDGuide, IsMultiCurrency from Pub_Accounts where GuideCode = '" + EscapeSqlLiteral(AcID) + "'", DataAccessingType.AutoCachedFatReader);
			while (LRd.Read())
			{
				// اگر اين سطح از اين گروه حساب با چند ارز باشد، اين موارد بايد به جمله اضافه شوند
				if (LRd.GetBoolean("IsMultiCurrency"))
				{
					// A multi-currency row is expanded by treating its EDGuide as a GuideCode one
					// level further down.
					RStr = AccountCondition(LRd.GetString("EDGuide"), GuideFld);
					if (RStr.Trim().Length > 0) Condition += " or " + RStr;
				}
				else
				{
					Condition += " or " + GuideFld + "='" + EscapeSqlLiteral(LRd.GetString("EDGuide")) + "'";
				}
			}
			return Condition;
		}

		/// <summary>
		///  جمله پويا براي مبالغ مربوط به حسابهاي نمايندگان در گروه هاي حسابهاي سنواتي
		/// </summary>
		public static string AgentsGroupAccountsCondition(string AcID, string GuideFld)
		{
			TBReader LRd = SpFun.GetTBReader("Select GuideCode from _PubPersonalGuide where GroupNo = '" + EscapeSqlLiteral(AcID) + "'", DataAccessingType.AutoCachedFatReader);
			string Ret = "";
			while (LRd.Read())
			{
				if (Ret.Length > 3) Ret += " or ";
				Ret += GuideFld + "='" + EscapeSqlLiteral(LRd.GetString("GuideCode")) + "'";
			}
			DataTable RTable = SpFun.GetTable("Select GroupNo from _PubGroups where ParentNo='" + EscapeSqlLiteral(AcID) + "'", DataAccessingType.AutoCachedFatReader);
			foreach (DataRow Row in RTable.Rows)
			{				
				string ReturnStr = AgentsGroupAccountsCondition(SpFun.CString(Row[0]), GuideFld);
				if (ReturnStr.Trim().Length > 0)
				{
					// A separator is added only when earlier terms exist, so the result never
					// begins with "or".
					if (Ret.Length > 0) Ret += " or " + ReturnStr; else Ret += ReturnStr;
				}
			}
			return Ret;
		}

		/// <summary>
		///  جمله پويا براي مبالغ مربوط به حسابهاي نمايندگان در گروه هاي حسابهاي سنواتي
		/// </summary>
		public static string AgentsGroupCondition(string AcID, string GuideFld)
		{
			// An empty code yields no condition, and the parent's length check then skips it.
			if (SpFun.NoText(AcID)) return "";
			string Condition = GuideFld + "='" + EscapeSqlLiteral(AcID) + "'";
			DataTable RTable = SpFun.GetTable("Select GroupNo from _PubGroups where ParentNo='" + EscapeSqlLiteral(AcID) + "'", DataAccessingType.AutoCachedFatReader);
			foreach (DataRow Row in RTable.Rows)
			{
				string ReturnStr = AgentsGroupCondition(SpFun.CString(Row[0]), GuideFld);
				if (ReturnStr.Trim().Length > 0)
				{
					Condition += " or " + ReturnStr;
				}
			}
			return Condition;
		}

		/// <summary>
		///  جمله پويا براي مبالغ مربوط به حسابهاي پروژه در گروه هاي حسابهاي سنواتي
		/// </summary>
		public static string ProjectsCondition(string AcID, string GuideFld)
		{
			// Example: project P1 with a single child P2 gives "F='P1' or F='P2'".
			string Condition = GuideFld + "='" + EscapeSqlLiteral(AcID) + "'";
			DataTable RTable = SpFun.GetTable("Select ProjectNo from _PubProjects where ParentNo='" + EscapeSqlLiteral(AcID) + "'", DataAccessingType.AutoCachedFatReader);
			foreach (DataRow Row in RTable.Rows)
			{
				string ReturnStr = ProjectsCondition(SpFun.CString(Row[0]), GuideFld);
				if (ReturnStr.Trim().Length > 0)
				{
					Condition += " or " + ReturnStr;
				}
			}
			return Condition;
		}

		public static AccessLevel CardAccessLevel(string CardID)
		{
			return CardAccessLevel(CardID, CardSecurityType.Card, SecurityType.ByLevel);
		}
	}
}
