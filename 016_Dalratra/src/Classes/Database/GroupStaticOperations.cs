/*
 * Builds SQL Server views for each group and names them View_<group number>_<index>.
 * PrepareGroupsViews reads every row of TBGroups and passes each group's code and number to
 * PrepareGroup. PrepareGroup first makes sure a ViewsSz_<code> table exists. It then walks indices
 * 0 to 349 and, for each index that has a query, drops any view with that name and creates it
 * again. Many views select from views with lower indices, and the ascending loop creates those
 * first. GetViewName gives the same names the loop builds, and ObjectExists checks a name with
 * OBJECT_ID.
 */
using StaticClasses;
using System;
using System.Data;

namespace Dalratra.Classes.Database
{

	/// <summary>
	/// Has no fields: every method works through static helpers and the database, so any instance
	/// behaves the same.
	/// </summary>
	public class GroupStaticOperations
	{
		/// <summary>
		/// Takes the group number from UserProperties.Group, so the name depends on which group the
		/// current user belongs to.
		/// </summary>
		public string GetViewName(int Vw)
		{
			return GetViewName(Vw, UserProperties.Group.GroupNumber);
		}

		public string GetViewName(int Vw, int Gn)
		{
			// The "00" format pads to at least two digits and never truncates: Vw=5, Gn=3 gives
			// "View_03_05", while Vw=213, Gn=3 gives "View_03_213".
			return "View_" + Gn.ToString("00") + "_" + Vw.ToString("00");
		}

		public void PrepareGroupsViews()
		{
			// Each group row triggers a full rebuild of that group's views, in the order the
			// reader returns the rows.
			TBReader TBR = SpFun.GetTBReader("SELECT Gc,Gn FROM TBGroups", DataAccessingType.EasyDatabaseOperations );
			while (TBR.Read()) PrepareGroup(TBR.GetString("Gc"), TBR.GetInt("Gn"));
		}

		public void PrepareGroup(string Gd, int Vn)
		{
			// The CREATE runs only when OBJECT_ID returns NULL, so repeat calls keep an existing
			// ViewsSz table and its rows. This step comes before the empty-code check below, so it
			// also runs when Gd is empty.
			DataFunctions.ExcuteThis("DECLARE @T sysname='ViewsSz_" + Gd + "';IF OBJECT_ID(@T) IS NULL EXEC('CREATE TABLE ['+@T+'](Vn int,Sz int)')");
			string S = "";
			// When the caller passes 0, the group number is looked up by code. Gd goes into the
			// SQL without quotes, so it must be text that SQL Server can compare with Gc.
			if (Vn == 0) Vn = (int)SpFun.GetNumber("SELECT Gn FROM TBGroups WHERE Gc=" + Gd + "", DataAccessingType.GetTheFirst );
			// An empty code stops here, after the table step, and no views are built.
			if (SpFun.NoText(Gd)) return;
			// Read once for the whole loop. Together with each per-table flag, it decides whether
			// views 213, 214, 215 and 228 get the extra A14 column.
			bool DOCCreated = !DatabaseProperties.DatabaseClosed;
			// Only the indices with a case below produce SQL. For every other index S stays empty,
			// and the check further down skips it.
			for (int I = 0; I < 350; I++)
			{
				S = "";
				// Uses the same format as GetViewName(I, Vn), so views found by GetViewName match
				// the names created here.
				string ViwName = "View_" + Vn.ToString("00") + "_" + I.ToString("00");
				switch (I)
				{
					case 1:
						// Cases 1 to 3 join the ViewsSz table to one of the group's views-of
						// tables, matching its Vs column to the view number Vn.
						S += "SELECT vs.Vn,vs.Sz FROM ViewsSz_" + Gd + " vs INNER JOIN TBGroups tg ON tg.Gc=" + Gd + " INNER JOIN TBGroupViewsOfOffice tgvo ON tgvo.Gn=tg.Gn AND tgvo.Vs=vs.Vn";
						break;
					case 2:
						S += "SELECT vs.Vn,vs.Sz,tgvf.Vs FROM ViewsSz_" + Gd + " vs INNER JOIN TBGroups g ON g.Gc=" + Gd + " INNER JOIN TBGroupViewsOfFace tgvf ON tgvf.Gn=g.Gn AND tgvf.Vs=vs.Vn";
						break;
					case 3:
						S += "SELECT vs.Vn,vs.Sz FROM ViewsSz_" + Gd + " vs INNER JOIN TBGroups ON TBGroups.Gc=" + Gd + " INNER JOIN TBGroupViewsOfInstitute tgvi ON tgvi.Gn=TBGroups.Gn AND tgvi.Vs=vs.Vn";
						break;
					case 10:
						// Quoted aliases such as '[g]$Sz' become literal column names. Later views
						// read them back with ]] escaping: v.[[g]]StaffPerm.PermanentNumber] names
						// the column [g]StaffPerm.PermanentNumber.
						S += "SELECT v.Sz '[g]$Sz',TBGroupStaff.SnI '[g]Staff.SnI',TBGroupStaff.GsTi '[g]Staff.GsTi',TBGroupStaff.WpName '[g]Staff.WpName',TBGroupStaff.PermNumber '[g]StaffPerm.PermanentNumber' FROM TBGroupStaff LEFT JOIN [" + GetViewName(1, Vn) + "] v ON v.Vn=TBGroupStaff.Vn";
						break;
					case 11:
						// Reads views 1 and 2 of this group. Index 11 is reached after both have
						// been created in this pass.
						S += "SELECT v.Sz '[v]$Sz',vf.Sz '[vf]$Sz',TBGroupStaff.SnI '[vf]Staff.SnI',TBGroupStaff.GsTi '[vf]Staff.GsTi',TBGroupStaff.WpName '[vf]Staff.WpName',TBGroupStaff.WID '[vf]Staff.WID',TBGroupStaff.PermNumber '[vf]StaffPerm.PermanentNumber' FROM (TBGroupStaff LEFT JOIN [" + GetViewName(1, Vn) + "] v ON v.Vn=TBGroupStaff.Vn) LEFT JOIN [" + GetViewName(2, Vn) + "] vf ON vf.Vn=TBGroupStaff.Vn";
						break;
					case 25:
						S += "SELECT TBGroupStaff.WpName '[g]TBGroupStaff.WpName' FROM TBGroupStaff INNER JOIN TBGroups tg ON tg.Gn=TBGroupStaff.Gn WHERE tg.Gc=" + Gd;
						break;
					case 30:
						// Selects from view 10 using its bracketed column name, so view 10 must
						// exist and keep that alias.
						S += "SELECT v.[[g]]StaffPerm.PermanentNumber] '[v]StaffPerm.PermanentNumber',Tissot.xptOut 'EmployeeAttTBV.xptOut',Tissot.xptOut 'EmployeeAttTComp.AfterTrig',Tissot.TheDel 'Tissot.Del' FROM [" + GetViewName(10, Vn) + "] v INNER JOIN Tissot ON Tissot.PermNumber=v.[[g]]StaffPerm.PermanentNumber]";
						break;
					case 87:
						// DATEADD limits the rows to Tissot days from now through three days
						// ahead.
						S += "SELECT TBGroupStaff.PermNumber '[v]StaffPerm.PermanentNumber',Tissot.TheStamp 'HolidayMission.HlmExit',1 'Trf.Action' FROM [" + GetViewName(1, Vn) + "] v INNER JOIN Tissot ON Tissot.PermNumber=TBGroupStaff.PermNumber WHERE (Tissot.TheTS BETWEEN v.HlmStart AND v.HlmFinish OR Tissot.TheTS BETWEEN v.HlmStart AND v.HlmFinish) AND (Tissot.TheDay>=GetDate() AND Tissot.TheDay<=DATEADD(DAY,3,GetDate()))";
						break;
					case 132:
						// Keeps Wrofa rows from the last 60 days, plus today's rows whose stamp is
						// already past, that have a positive xTotal, Before7 or After9.
						S += "SELECT Wrofa.xTotal,Wrofa.AptTotal,Wrofa.Tina FROM TBGroups tg INNER JOIN TBGroupStaff tgs ON tgs.Gn=tg.Gn INNER JOIN ViewsSz_" + Gd + " vs ON vs.Vn=tgs.Vn INNER JOIN Wrofa ON Wrofa.PrsWP=tgs.WP WHERE tg.Gc=" + Gd + " AND ((Wrofa.TheDay<GetDate() AND Wrofa.TheDay>DATEADD(DAY,-60,GetDate())) OR (Wrofa.TheDay=GetDate() AND Wrofa.TheStamp<GetDate())) AND (Wrofa.xTotal>0 OR Wrofa.Before7>0 OR Wrofa.After9>0)";
						break;
					case 174:
						S += "SELECT ISNULL(Wrofa.xTotal,0) \"Wrofa.xTotal\",ISNULL(Wrofa.AptTotal,0) \"Wrofa.AptTotal\",Wrofa.Tina '[" + GetViewName(3, Vn) + "]$Tina',TBGroupStaff.WpName '[" + GetViewName(2, Vn) + "]$WpName' FROM TBGroups INNER JOIN TBGroupStaff ON TBGroupStaff.Gn=TBGroups.Gn LEFT JOIN Wrofa ON Wrofa.PrsWP=TBGroupStaff.WP WHERE INSTITUTECODE IN(SELECT DepCode FROM TBGroups t WHERE t.Gn=TBGroupStaff.Gn)";
						break;
					case 187:
						S += "SELECT isnull(Wrofa.xTotal,0) '[v]Wrofa.xTotal', isnull(Wrofa.AptTotal,0) '[v]Wrofa.AptTotal' FROM " + GetViewName(11, Vn) + " v";
						break;
					case 188:
						S += "SELECT v.[[v]]StaffPerm.PermanentNumber] '[v]$PermanentNumber', v.[EmployeeAttTBV.xptOut] '[v]EmployeeAttTBV.xptOut', v.[EmployeeAttTComp.AfterTrig] '[v]EmployeeAttTComp.AfterTrig', Tissot.TheDel '[v]Tissot.Del' FROM [" + GetViewName(30, Vn) + "] v INNER JOIN Tissot ON Tissot.PermNumber=v.[[v]]StaffPerm.PermanentNumber] ";
						break;
					case 206:
						S += "SELECT vf.Sz '[v]$Sz',TBGroupStaff.PermNumber '[v]StaffPerm.PermanentNumber' FROM TBGroupStaff INNER JOIN TBGroups ON TBGroups.Gn=TBGroupStaff.Gn AND INSTITUTECODE IN (SELECT DepCode FROM TBGroups WHERE Gc=" + Gd + ") INNER JOIN [" + GetViewName(2, Vn) + "] vf ON vf.Vn=TBGroupStaff.Vn";
						break;
					case 213:
						// Faces.A14 is added as AptData$F15 only when the database is open and the
						// FacesA13Ex flag is false. Otherwise the view has one column fewer. Views
						// 214, 215 and 228 repeat this with their own table and flag.
						S += "SELECT 'Faces' 'Definitions$GoName',(SELECT Gn FROM TBGroups WHERE Gc=" + Gd + ") 'Faces$Gn',(SELECT DepCode FROM TBGroups WHERE Gc=" + Gd + ") 'Faces$DepCode',Z.WP \"$F9\",Faces.A01 'AptData$F1',Faces.A02 'AptData$F2',Faces.A03 'AptData$F3',Faces.A04 'AptData$F4',Faces.A05 'AptData$F5',Faces.A06 'AptData$F6',Faces.A07 'AptData$F7',Faces.A08 'AptData$F8',Faces.A09 'AptData$F9',Faces.A10 'AptData$F10',Faces.A11 'AptData$F11',Faces.A12 'AptData$F12',Faces.A13 'AptData$F14'" + ((DOCCreated && !DatabaseProperties.GeneralProperties.GetBoolean("FacesA13Ex")) ? ",Faces.A14 'AptData$F15'" : "") + " FROM (SELECT DISTINCT PrsWP 'WP' FROM Wrofa WHERE DtDoor=dbo.BasedDayTime(GetDate()) AND Wrofa.PrsWP>0) Z LEFT JOIN Faces ON Faces.WP=Z.WP";
						break;
					case 214:
						S += "SELECT 'Offices' 'Definitions$GoName',(SELECT Gn FROM TBGroups WHERE Gc=" + Gd + ") 'Offices$Gn',(SELECT DepCode FROM TBGroups WHERE Gc=" + Gd + ") 'Offices$DepCode',Z.WP \"$F9\",Offices.A01 'AptData$F1',Offices.A02 'AptData$F2',Offices.A03 'AptData$F3',Offices.A04 'AptData$F4',Offices.A05 'AptData$F5',Offices.A06 'AptData$F6',Offices.A07 'AptData$F7',Offices.A08 'AptData$F8',Offices.A09 'AptData$F9',Offices.A10 'AptData$F10',Offices.A11 'AptData$F11',Offices.A12 'AptData$F12',Offices.A13 'AptData$F14'" + ((DOCCreated && !DatabaseProperties.GeneralProperties.GetBoolean("OfficesA13Ex")) ? ",Offices.A14 'AptData$F15'" : "") + " FROM (SELECT DISTINCT PrsWP 'WP' FROM Wrofa WHERE DtDoor=dbo.BasedDayTime(GetDate()) AND Wrofa.PrsWP>0) Z LEFT JOIN Offices ON Offices.WP=Z.WP";
						break;
					case 215:
						S += "SELECT 'Institute' 'Definitions$GoName',(SELECT Gn FROM TBGroups WHERE Gc=" + Gd + ") 'Institute$Gn',(SELECT DepCode FROM TBGroups WHERE Gc=" + Gd + ") 'Institute$DepCode',Z.WP \"$F9\",Institute.A01 'AptData$F1',Institute.A02 'AptData$F2',Institute.A03 'AptData$F3',Institute.A04 'AptData$F4',Institute.A05 'AptData$F5',Institute.A06 'AptData$F6',Institute.A07 'AptData$F7',Institute.A08 'AptData$F8',Institute.A09 'AptData$F9',Institute.A10 'AptData$F10',Institute.A11 'AptData$F11',Institute.A12 'AptData$F12',Institute.A13 'AptData$F14'" + ((DOCCreated && !DatabaseProperties.GeneralProperties.GetBoolean("InstituteA13Ex")) ? ",Institute.A14 'AptData$F15'" : "") + " FROM (SELECT DISTINCT PrsWP 'WP' FROM Wrofa WHERE DtDoor=dbo.BasedDayTime(GetDate()) AND Wrofa.PrsWP>0) Z LEFT JOIN Institute ON Institute.WP=Z.WP";
						break;
					case 228:
						S += "SELECT 'Organs' 'Definitions$GoName',(SELECT Gn FROM TBGroups WHERE Gc=" + Gd + ") 'Organs$Gn',(SELECT DepCode FROM TBGroups WHERE Gc=" + Gd + ") 'Organs$DepCode',Z.WP \"$F9\",Organs.A01 'AptData$F1',Organs.A02 'AptData$F2',Organs.A03 'AptData$F3',Organs.A04 'AptData$F4',Organs.A05 'AptData$F5',Organs.A06 'AptData$F6',Organs.A07 'AptData$F7',Organs.A08 'AptData$F8',Organs.A09 'AptData$F9',Organs.A10 'AptData$F10',Organs.A11 'AptData$F11',Organs.A12 'AptData$F12',Organs.A13 'AptData$F14'" + ((DOCCreated && !DatabaseProperties.GeneralProperties.GetBoolean("OrgansA13Ex")) ? ",Organs.A14 'AptData$F15'" : "") + " FROM (SELECT DISTINCT PrsWP 'WP' FROM Wrofa WHERE DtDoor=dbo.BasedDayTime(GetDate()) AND Wrofa.PrsWP>0) Z LEFT JOIN Organs ON Organs.WP=Z.WP";
						break;
					case 230:
						// Cases 230, 231, 232 and 239 each take one of views 213, 214, 215 and 228
						// and keep only the rows whose $F9 value appears in that view's source
						// table. Because they select v.*, their columns follow whether A14 was
						// included.
						S += "SELECT v.* FROM [" + GetViewName(213, Vn) + "] v WHERE v.[$F9] IN(SELECT WP FROM Faces)";
						break;
					case 231:
						S += "SELECT v.* FROM [" + GetViewName(214, Vn) + "] v WHERE v.[$F9] IN(SELECT WP FROM Offices)";
						break;
					case 232:
						S += "SELECT v.* FROM [" + GetViewName(215, Vn) + "] v WHERE v.[$F9] IN(SELECT WP FROM Institute)";
						break;
					case 239:
						S += "SELECT v.* FROM [" + GetViewName(228, Vn) + "] v WHERE v.[$F9] IN(SELECT WP FROM Organs)";
						break;
					case 246:
						// Left-joins every ViewsSz row to the staff subquery on Vn, so view
						// numbers with no staff still appear.
						S += "SELECT vs.Sz '[g]$Sz',f.Plc '[f]$Plc',f.PrsName '[f]$PrsName',f.VrzShdrj '[f]$VrzShdrj',f.MhmFrom '[f]$MhmFrom',f.MhmExpire '[f]$MhmExpire' FROM ViewsSz_" + Gd + " vs LEFT JOIN (SELECT TBGroupStaff.Vn,TBGroupStaff.WpName From TBGroupStaff) f ON f.Vn=vs.Vn";
						break;
					case 256:
						// Collects staff of this group and of any group with the same DepCode.
						// Views 258 and 301 to 306 select from this view.
						S += "SELECT DISTINCT TBGroupStaff.PermNumber,TBGroupStaff.SnI \"$SnI\" FROM TBGroupStaff INNER JOIN TBGroups ON TBGroups.Gn=TBGroupStaff.Gn WHERE TBGroups.Gc=" + Gd + " OR TBGroups.DepCode IN(SELECT DepCode FROM TBGroups WHERE Gc=" + Gd + ")";
						break;
					case 258:
						// The View_<Gd>_256 name is built from the code Gd, not through
						// GetViewName. It refers to view 256 above only when that text equals Vn
						// in "00" format. For example, Gd "3" gives View_3_256, while the loop
						// created View_03_256.
						S += "SELECT t.SnI \"SnI$Staff\",Trf.Action \"Trf.Action\",Trf.TrfDay \"MT$TrfDay\",Trf.TheStamp \"MT$TheStamp\",Trf.TrfFNumber \"MT$TrfFNumber\" FROM (SELECT DISTINCT TBGroupStaff.PermNumber FROM TBGroups LEFT JOIN TBGroupStaff ON TBGroups.Gn=TBGroupStaff.Gn WHERE TBGroups.Gc=" + Gd + ") tgs INNER JOIN View_" + Gd + "_256 ON View_" + Gd + "_256.PermNumber=tgs.PermNumber LEFT JOIN TBGroupStaff t ON t.PermNumber=View_" + Gd + "_256.PermNumber LEFT JOIN Trf ON Trf.PermNumber=tgs.PermNumber WHERE Trf.TrfDay=GetDate() AND Trf.Action IN(20,26,42) AND Trf.TheStamp<GetDate()";
						break;
					case 301:
						// Cases 301 to 306 share one shape: they keep today's Trf rows stamped
						// before now. They differ only in the Trf.Action list they accept.
						S += "SELECT t.SnI \"SnI$Staff\",Trf.Action \"Trf.Action\",Trf.TrfDay \"MT$TrfDay\",Trf.TheStamp \"MT$TheStamp\" FROM View_" + Gd + "_256 LEFT JOIN TBGroupStaff t ON t.PermNumber=View_" + Gd + "_256.PermNumber LEFT JOIN Trf ON Trf.PermNumber=View_" + Gd + "_256.PermNumber WHERE Trf.TrfDay=GetDate() AND Trf.Action IN(20,27,43) AND Trf.TheStamp<GetDate()";
						break;
					case 302:
						S += "SELECT t.SnI \"SnI$Staff\",Trf.Action \"Trf.Action\",Trf.TrfDay \"MT$TrfDay\",Trf.TheStamp \"MT$TheStamp\" FROM View_" + Gd + "_256 LEFT JOIN TBGroupStaff t ON t.PermNumber=View_" + Gd + "_256.PermNumber LEFT JOIN Trf ON Trf.PermNumber=View_" + Gd + "_256.PermNumber WHERE Trf.TrfDay=GetDate() AND Trf.Action IN(21,22,23,33,28,44,45,46,47) AND Trf.TheStamp<GetDate()";
						break;
					case 303:
						S += "SELECT t.SnI \"SnI$Staff\",Trf.Action \"Trf.Action\",Trf.TrfDay \"MT$TrfDay\",Trf.TheStamp \"MT$TheStamp\" FROM View_" + Gd + "_256 LEFT JOIN TBGroupStaff t ON t.PermNumber=View_" + Gd + "_256.PermNumber LEFT JOIN Trf ON Trf.PermNumber=View_" + Gd + "_256.PermNumber WHERE Trf.TrfDay=GetDate() AND Trf.Action IN(24,25,34,29,36,48,49,50,51) AND Trf.TheStamp<GetDate()";
						break;
					case 304:
						S += "SELECT t.SnI \"SnI$Staff\",Trf.Action \"Trf.Action\",Trf.TrfDay \"MT$TrfDay\",Trf.TheStamp \"MT$TheStamp\" FROM View_" + Gd + "_256 LEFT JOIN TBGroupStaff t ON t.PermNumber=View_" + Gd + "_256.PermNumber LEFT JOIN Trf ON Trf.PermNumber=View_" + Gd + "_256.PermNumber WHERE Trf.TrfDay=GetDate() AND Trf.Action IN(30) AND Trf.TheStamp<GetDate()";
						break;
					case 305:
						S += "SELECT t.SnI \"SnI$Staff\",Trf.Action \"Trf.Action\",Trf.TrfDay \"MT$TrfDay\",Trf.TheStamp \"MT$TheStamp\" FROM View_" + Gd + "_256 LEFT JOIN TBGroupStaff t ON t.PermNumber=View_" + Gd + "_256.PermNumber LEFT JOIN Trf ON Trf.PermNumber=View_" + Gd + "_256.PermNumber WHERE Trf.TrfDay=GetDate() AND Trf.Action IN(32,37) AND Trf.TheStamp<GetDate()";
						break;
					case 306:
						S += "SELECT t.SnI \"SnI$Staff\",Trf.Action \"Trf.Action\",Trf.TrfDay \"MT$TrfDay\",Trf.TheStamp \"MT$TheStamp\" FROM View_" + Gd + "_256 LEFT JOIN TBGroupStaff t ON t.PermNumber=View_" + Gd + "_256.PermNumber LEFT JOIN Trf ON Trf.PermNumber=View_" + Gd + "_256.PermNumber WHERE Trf.TrfDay=GetDate() AND Trf.Action IN(31,35,38,39,40,41,52,53,54,55) AND Trf.TheStamp<GetDate()";
						break;
				}
				if (!SpFun.NoText(S))
				{
					if (I >= 0) S = "CREATE VIEW " + ViwName + " AS " + S;
					// CREATE VIEW fails if the name is already taken, so an existing view is
					// dropped first. This lets each run rebuild every view with its current
					// definition.
					if (ObjectExists(ViwName)) DataFunctions.ExcuteThis("DROP VIEW " + ViwName);
					DataFunctions.ExcuteThis(S);
				}
			}
		}

		public bool ObjectExists(string VIm)
		{
			// Single quotes are doubled so the name stays inside the string literal, and a null
			// name becomes an empty one. The result is true only when the returned object id is
			// greater than zero.
			return SpFun.GetNumber("SELECT OBJECT_ID('" + (VIm ?? "").Replace("'", "''") + "')", default(DataAccessingType) ) > 0;
		}

	}
}
