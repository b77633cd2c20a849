/*
 * Fills one report-grid row per data-reader record with an item's quantities, costs and profit
 * figures, expressed in the package level picked in CmbUnit. LoadRow turns that choice into a
 * level VPos and a factor Frt. It divides base quantities by Frt, scales costs by it, and passes
 * money cells through RtVluByUnt, which divides by NmbRate. Each call also adds to the class-level
 * QtyIn and QtyOut totals, and IsSelected tells whether a detail column of eTv is shown.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.Reports;
using Dalratra.Classes;
using Dalratra.Controls.ViewData.ObdavoReportView;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.Reports
{
	public partial class ProfitabilityOfSalesXtr : FinalReport
	{		
		private void LoadRow(SqlDataReader Dr, ReportGrid Ev)
		{
			EvteRio.Windows.iGridLib.iGRow Dw = Ev.Rows.Add();
			Double Entry=0,Output = 0;
			String Ky=SpFun.CString(Dr["Trans"]);
			Dw.Key=Ky;
			int VPos = CmbUnit.SelectedIndex;
			double Frt=1;
			// Steps the chosen level down past levels the record lacks: index 3 with UnitPackages2
			// empty becomes 2, and if UnitPackages1 is also empty the next check brings it to 1.
			if(VPos>2)
			{
				if(SpFun.NoText(Dr["UnitPackages2"]))VPos--;
			}
			if(VPos>1)
			{
				if(SpFun.NoText(Dr["UnitPackages1"]))VPos--;
			}
			// Index 0 defers to the item's own DefaultPackage.
			if(VPos==0)
			{
				VPos = (int)SpFun.CNumber(Dr["DefaultPackage"]);				
			}
			// Levels 0 and 1 keep Frt at 1, while higher levels read the StorFactor column with
			// the level suffix. A zero factor falls back to 1, so the later divisions by Frt stay
			// defined.
			if(VPos>1){
				Frt=SpFun.CNumber(Dr["StorFactor"+VPos.ToString()]);
			}
			if(Frt==0)Frt=1;
			if(VPos>1)
			{
				Dw.Cells["PackageSold"].Value=Dr["PackageSold"+VPos.ToString()];
			}
			else Dw.Cells["PackageSold"].Value=Dr["PackageSold"];


			// Costs are the SpFun.Ratio of value to base quantity, multiplied by Frt to give a
			// cost per chosen package. Extra is set only when there is an out cost.
			Double CostIn = SpFun.Ratio(SpFun.CNumber(Dr["ValueIn"]),SpFun.CNumber(Dr["CNTAmnt"]))*Frt;
			Double CostOut = SpFun.Ratio(SpFun.CNumber(Dr["ValueOut"]),SpFun.CNumber(Dr["DTAmnt"]))*Frt;
			Double Extra = CostOut>0?CostOut-CostIn:0;

			// Quantities are divided by Frt, so CNTAmnt 24 with Frt 12 shows 2.
			Dw.Cells["AmntIn"].Value=RtQtyByUnt(Dr["CNTAmnt"],Frt);
			
			Dw.Cells["CostIn"].Value=ViewValue(CostIn);
			Dw.Cells["ValueIn"].Value=ViewValue(Dr["ValueIn"]);
			Dw.Cells["AmntOut"].Value=RtQtyByUnt(Dr["DTAmnt"],Frt);
			Dw.Cells["UnndIn"].Value=Dr["UnndIn"];
			Dw.Cells["UnndOut"].Value=Dr["UnndOut"];
			Dw.Cells["UnndSold"].Value=SpFun.CNumber(Dr["UnndIn"])-SpFun.CNumber(Dr["UnndOut"]);
			// Running totals kept on the class, fed by every row loaded.
			QtyIn+=SpFun.CNumber(Dw.Cells["AmntIn"].Value);
			QtyOut+=SpFun.CNumber(Dw.Cells["AmntOut"].Value);
			Dw.Cells["CostOut"].Value=ViewValue(CostOut);
			Dw.Cells["ValueOut"].Value=ViewValue(Dr["ValueOut"]);
			// Net quantity in the chosen package: CNTAmnt 24, DTAmnt 6 and Frt 12 give 2 - 0.5 =
			// 1.5.
			Entry = SpFun.CNumber(Dr["CNTAmnt"])/Frt-SpFun.CNumber(Dr["DTAmnt"])/Frt;
			Dw.Cells["AmntSold"].Value=Entry.ToString(DatabaseProperties.QuantityFormat);
			//profit		
			Output = EnCoding.Val(Dw.Cells["ValueIn"].Value)-EnCoding.Val(Dw.Cells["ValueOut"].Value);
			// Profit is read back from the ValueIn and ValueOut cells through EnCoding.Val, so it
			// uses the displayed values. Margin is its ratio to the net quantity.
			Dw.Cells["Profit"].Value=ViewValue(Output);
			Dw.Cells["Margin"].Value=ViewValue(SpFun.Ratio(Output,Entry).ToString(DatabaseProperties.ValuesFormat));

			// With UseGeneralCost, CostIn switches to GENAvrCost, which is not scaled by Frt. The
			// CostIn cell is already written, so only the surplus cells below use this cost.
			if(UseGeneralCost)
			{
				CostIn=SpFun.CNumber(Dr["GENAvrCost"]);
				Extra=CostOut>0?CostOut-CostIn:0;
			}
			//more easier to see this fields
			Dw.Cells["Surplus"].Value=ViewValue(Extra);
			Dw.Cells["CalculateIn"].Value=ViewValue(CostIn*SpFun.Ratio(Dr["DTAmnt"],Frt));
			Dw.Cells["SurplusCost"].Value=ViewValue(Extra*SpFun.Ratio(Dr["DTAmnt"],Frt));
			// DTAmnt appears on both sides of the ratio, so this is Extra relative to CostIn,
			// times 100.
			Dw.Cells["SurplusCostPct"].Value=ViewValue(SpFun.Ratio(Extra*SpFun.CNumber(Dr["DTAmnt"]),CostIn*SpFun.CNumber(Dr["DTAmnt"]))*100);
			// Comparison cost cells are filled only when something was net sold; otherwise they
			// are left unset.
			if(Entry>0)
			{
				Double Fct=0,Vlu=0;
				// Each of the four cost kinds reads its level-suffixed column when VPos exceeds 1.
				// The calculated cell is cost times net quantity, and the Extra cell is that minus
				// the profit.
				if(VPos>1) { Fct=SpFun.CNumber(Dr["UnitCost"+VPos.ToString()]);} else {Fct= SpFun.CNumber(Dr["UnitCost"]);}
				// With no cost for this package level, the base unit cost multiplied by Frt is used.
				if(Fct==0){ Fct= SpFun.CNumber(Dr["UnitCost"])*Frt;}
				Dw.Cells["UnitCost"].Value=RtVluByUnt(Fct,1);
				Vlu = Fct*Entry;
				Dw.Cells["CalculateProf"].Value=RtVluByUnt(Vlu,1);
				Dw.Cells["ExtraVlu"].Value=RtVluByUnt(Vlu-Output,1);
				if(VPos>1) { Fct=SpFun.CNumber(Dr["UnitCreditCost"+VPos.ToString()]);} else {Fct= SpFun.CNumber(Dr["UnitCreditCost"]);}
				if(Fct==0) Fct = SpFun.CNumber(Dr["UnitCreditCost"])*Frt;
				Dw.Cells["UnitCreditCost"].Value=RtVluByUnt(Fct,1);
				Vlu = Fct*Entry;
				Dw.Cells["CalculateCredit"].Value=RtVluByUnt(Vlu,1);
				Dw.Cells["ExtraVluCrd"].Value=RtVluByUnt(Vlu-Output,1);
				if(VPos>1) { Fct=SpFun.CNumber(Dr["LastCost"+VPos.ToString()]);} else {Fct= SpFun.CNumber(Dr["LastCost"]);}
				if(Fct==0) Fct = SpFun.CNumber(Dr["LastCost"])*Frt;
				Dw.Cells["LastCost"].Value=RtVluByUnt(Fct,1);
				Vlu=Fct*Entry;
				Dw.Cells["CalculateLst"].Value=RtVluByUnt(Vlu,1);
				Dw.Cells["ExtraVluLst"].Value=RtVluByUnt(Vlu-Output,1);
				if(VPos>1) { Fct=SpFun.CNumber(Dr["LatestCredtCost"+VPos.ToString()]);} else {Fct= SpFun.CNumber(Dr["LatestCredtCost"]);}
				if(Fct==0) Fct = SpFun.CNumber(Dr["LatestCredtCost"])*Frt;
				Dw.Cells["LatestCredtCost"].Value=RtVluByUnt(Fct,1);
				Vlu = Fct*Entry;
				Dw.Cells["CalculateLatest"].Value=RtVluByUnt(Vlu,1);
				Dw.Cells["ExtraVluLatest"].Value=RtVluByUnt(Vlu-Output,1);
			}
			// Multiplies the shown net quantity by the shown CostIn, both read back from cells
			// through SpFun.CNumber.
			Dw.Cells["Total"].Value=RtVluByUnt(SpFun.CNumber(Dw.Cells["AmntSold"].Value)*SpFun.CNumber(Dw.Cells["CostIn"].Value),1);		
			Dw.Cells["CnclCod"].Value=Dr["CnclCod"];

			Dw.Cells["Cod"].Value=Dr["Cod"];
			Dw.Cells["OldCod"].Value=Dr["OldCod"];
			
			// NotesOU follows the same level suffix as the cost columns.
			if(VPos>1) { Dw.Cells["NotesOU"].Value= Dr["NotesOU"+VPos.ToString()];} else {Dw.Cells["NotesOU"].Value= Dr["NotesOU"];}
			
			Dw.Cells["Name"].Value=Dr["Name"];
			Dw.Cells["BarCod"].Value=Dr["BarCod"];
			Dw.Cells["qoHandQty"].Value=Dr["qoHandQty"];
			Dw.Cells["PackSt"].Value=Dr["PackSt"];
			Dw.Cells["SubGroup"].Value=Dr["SubGroup"];
			Dw.Cells["Grp"].Value=Dr["Grp"];
			Dw.Cells["Fam"].Value=Dr["Fam"];
			Dw.Cells["Notes"].Value=Dr["Notes"];
			Dw.Cells["NotesOP"].Value=Dr["NotesOP"];
			Dw.Cells["Package6"].Value=Dr["Package6"];
			Dw.Cells["Package7"].Value=Dr["Package7"];
			Dw.Cells["Package1"].Value=Dr["Package1"];
			Dw.Cells["Package2"].Value=Dr["Package2"];
			Dw.Cells["Package3"].Value=Dr["Package3"];
			Dw.Cells["Package4"].Value=Dr["Package4"];
			Dw.Cells["Package5"].Value=Dr["Package5"];
			Dw.Cells["Package8"].Value=Dr["Package8"];
			Dw.Cells["PackValue"].Value=Dr["PackValue"];
			Dw.Cells["IndvValue"].Value=Dr["IndvValue"];
			
			//specialColumns	
			if(WithExtraFields) LoadExtraFieldsRow(Dw,Dr);
		}

		/// <summary>
		/// Converts with SpFun.CNumber, then delegates to the numeric overload.
		/// </summary>
		private double RtVluByUnt(object Vlu,double Fact)
		{
			return RtVluByUnt(SpFun.CNumber(Vlu),Fact);
		}

		/// <summary>
		/// Converts a value by the rate in NmbRate: value 100 with Fact 1 and rate 4 gives 25. A
		/// rate not above zero returns 0 instead of dividing.
		/// </summary>
		private double RtVluByUnt(double Vlu,double Fact)
		{
			if(NmbRate.Value>0){
				return (Vlu*Fact)/NmbRate.Value;
			}
			return 0;
		}

		private double RtQtyByUnt(object Vlu,double Fact)
		{
			return RtQtyByUnt(SpFun.CNumber(Vlu),Fact);
		}

		/// <summary>
		/// Divides a base quantity by the package factor; LoadRow passes Frt, which it keeps
		/// nonzero.
		/// </summary>
		private double RtQtyByUnt(double Vlu,double Fact)
		{
			return Vlu/Fact;
		}

		/// <summary>
		/// Source column names as a fixed array, with numbered variants for package levels 2 and 3.
		/// </summary>
		private string[] GetReportFields()
		{
			return new String[] {"CNTAmnt","DTAmnt","qoHandIn","ValueIn","ValueOut","UnndIn","UnndOut",
			"AvrCostOU","AvrCostOP","Trans","Cod","BarCod","qoHandQty","UnitNote","Name","PackValue","IndvValue",
			"NotesOU","StorFactor2","StorFactor3",
			"UnitCost","UnitCost2","UnitCost3",
			"UnitCreditCost","UnitCreditCost2","UnitCreditCost3",
			"LastCost","LastCost2","LastCost3",
			"LatestCredtCost","LatestCredtCost2","LatestCredtCost3",
			"PackageSold","UnitPackages1","UnitPackages2","PackageSold2","PackageSold3","OldCod","DefPrice","DefaultPackage",
			"CnclCod","PackSt","Package8","SubGroup","Grp","Fam","Notes","NotesOP","Package6","Package7",
			"Package1","Package2","Package3","Package4","Package5"
			};
		}

		private bool IsSelected(String Fd)
		{
			// Two lowercase spellings map to grid column keys, and any other name is looked up as
			// given. A column counts as selected only when it is visible and wider than zero.
			switch(Fd.ToLowerInvariant())
			{
				case "bacod": Fd="BarCod"; break;
				case "name": Fd="Name"; break;
			}
			return (eTv.Details.Cols[Fd].Visible && eTv.Details.Cols[Fd].Width>0);
		}
	}
}
