using System.Windows.Forms;

using System.Runtime.CompilerServices;


using Dalratra.Forms.Reports;
using System.Data;
using Elegant.Ui;
using FastReport;
using Dalratra.Properties;
using StaticClass;
using Dalratra.Classes;

namespace Dalratra.Forms.Reports
{
	public class GeneralReportFields
	{

		public string GetFieldStatament(int Fw, string Src)
		{
			return GetFieldStatament(Fw, Src, "", 0.0, false);
		}
		
		public string GetFieldStatament(int Fw, string Src, string P1, double N1, bool B1)
		{
			if (!SpFun.NoText(Src))
				Src = Src.Replace("[", "").Replace("]", "");
			switch (Fw) {
				case 0:
					//currency
					return !SpFun.IsEqualString(P1, DatabaseProperties.DefaultCurrency) & B1
						? "IIF( ((FORMAT([" + Src
							+ "],\"" + P1 + "\") IS NULL)||(["
							+ Src
							+ "] IS NULL), \"\", \"" + P1 + " \" & FORMAT([" + Src + "]))"
						: "IIF( ((FORMAT([" + Src
							+ "],\"" + P1 + "\") IS NULL)||(["
							+ Src
							+ "] IS NULL), \"" + N1.ToString() + "\", FORMAT([" + Src + "]))";
				case 1:
					//date
					if (DatabaseProperties.GeneralProperties.GetBoolean("DateInShamsi")) {
						return "[" + Src + "]=[" + Src
							+ "] & \" \" & LEFT(GREGORIANTOSHAMSI([" + Src
							+ "]),4) & \"-\" & MID(GREGORIANTOSHAMSI([" + Src
							+ "]),5,2) & \"-\" & MID(GREGORIANTOSHAMSI([" + Src
							+ "]),7,2) & \" \" & HOUR([" + Src
							+ "]) & \":\" & MINUTE([" + Src
							+ "]) & \":\" & (Second([" + Src + "]))";
					}
					
					return "[" + Src + "]=[" + Src + "]";
				case 2:
					//date
					if (DatabaseProperties.GeneralProperties.GetBoolean("DateInShamsi")) {
						return "[" + Src + "]=[" + Src
							+ "] & \" \" & LEFT(GREGORIANTOSHAMSI([" + Src
							+ "]),4) & \"-\" & MID(GREGORIANTOSHAMSI([" + Src
							+ "]),5,2) & \"-\" & MID(GREGORIANTOSHAMSI([" + Src + "]),7,2)";
					}
					
					return "[" + Src + "]=[" + Src
						+ "] & \" \" & YEAR([" + Src
						+ "]) & \"-\" & MONTH([" + Src
						+ "]) & \"-\" & DAY([" + Src + "])";
				case 3:
					//time
					if (DatabaseProperties.GeneralProperties.GetBoolean("DateInShamsi")) {
						return "[" + Src + "]=HOUR([" + Src
							+ "]) & \":\" & MINUTE([" + Src
							+ "]) & \":\" & Second([" + Src + "])";
					}
					
					return "[" + Src + "]=HOUR([" + Src
						+ "]) & \":\" & MINUTE([" + Src + "]) & \":\" & Second([" + Src + "])";
				case 4:
					//Calculated date
					if (DatabaseProperties.GeneralProperties.GetBoolean("DateInShamsi")) {
						return "[" + Src + "]";
					}
					
					return "[" + Src + "]";
			} //switch
			return null;
		}
		
	} //GeneralReportFields
} //Namespace
