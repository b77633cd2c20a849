/*
 * Populates the account settings of the options form. LoadAccounts_Items first registers a long
 * run of general entries through AddGeneralMsItem, each pairing a short key string with a text
 * string and starting at SpBoolean.NotSet, then a few offline entries through AddOfflineMSItem. It
 * then copies the default balance sheet and trading accounts from DatabaseProperties into two
 * search controls, fills the tax combo with five numbered choices and sets the width of the
 * offline list's first column. Last, it looks up one general entry in ChkMs by its key, so that
 * entry has to be registered earlier in the same call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using FastReport;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ElnoRa;

namespace Dalratra.Forms.Tools
{
	#region FrmOptions

	public partial class FrmOptions : XtrForm
	{
		#region LoadAccounts_Items

		/// <summary>
		/// Runs strictly top to bottom and returns nothing. The final step depends on the
		/// registrations above it, so moving it earlier or changing the key it looks up would leave
		/// the indexer without the item it expects. Every entry starts at SpBoolean.NotSet, so the
		/// only entry whose value this method changes is the one forced at the end.
		/// </summary>
		private void LoadAccounts_Items()
		{
			/*#####|GENERAL|#####*/
			AddGeneralMsItem("ෂා", "S300=1+1-2-%%1", SpBoolean.NotSet);
			AddGeneralMsItem("ශප", "S300i=1+2-2-1-1-2-1", SpBoolean.NotSet);
			AddGeneralMsItem("෦", "S300xt=1+2-2-2-2-2-3-4", SpBoolean.NotSet);
			AddGeneralMsItem("৷", "S300ps=1+2-2-3-5-9-%%1", SpBoolean.NotSet);
			AddGeneralMsItem("߆",  "S275=1-2-1-1", SpBoolean.NotSet);
			AddGeneralMsItem("क", "KT2021=1+2-3', [%%3]" , SpBoolean.NotSet);
			AddGeneralMsItem("ൌ", "ipos=5-1+2-3', [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("ൔ", "FlexC2=1-2+3-4-1-4" , SpBoolean.NotSet);
			AddGeneralMsItem("෺", "DiPos=1-2+3', [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("়", "aDiPos=1+2-2-3', [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("ൢ", "DiPosXT=1-2-3-4-3', [%%3]" , SpBoolean.NotSet);
			AddGeneralMsItem("߸", "UPos=1+2-3', 0, [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("ൾ", "SP2000=1+2-3', [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("൝", "S1000=1-2+3", SpBoolean.NotSet);
			AddGeneralMsItem("ൣ", "S2000i=1+2-2-3-4-5+5-%%1-", SpBoolean.NotSet);
			AddGeneralMsItem("ൗ", "miPos=1+2-1-1-3', 0, [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("ർ", "xPos=1+2-1-1-3', [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("ൽ", "xPosMini=%%1", SpBoolean.NotSet);
			AddGeneralMsItem("ൟ", "xpmP=1', 0", SpBoolean.NotSet);
			AddGeneralMsItem("൲", "Light=1-2", SpBoolean.NotSet);
			AddGeneralMsItem("൴", "s200=1-1-%%1", SpBoolean.NotSet);
			AddGeneralMsItem("൶", "s300ps=1-1-2-3-%%1", SpBoolean.NotSet);
			AddGeneralMsItem("൸", "200P=1-2-2-3", SpBoolean.NotSet);
			AddGeneralMsItem("൬", "s200v2=%%1+1-1-2-3-4-5-6", SpBoolean.NotSet);
			AddGeneralMsItem("EC", "Efex2 Mifare=1-2+3-4-5-6", SpBoolean.NotSet);
			AddGeneralMsItem("ඒ", "SecugenMother=1+2', [%%3]-3", SpBoolean.NotSet);
			AddGeneralMsItem("ඔ", "ZK4500=1-2+3', [%%3]-4", SpBoolean.NotSet);
			AddGeneralMsItem("ක", "ZK9500=1+2-%%3-2,3,4", SpBoolean.NotSet);
			// These two calls share the key "POP" and differ only in their text. Both start with
			// the same Term result; one then adds " A" and one Term result, the other " D" and a
			// different one.
			AddGeneralMsItem("POP", Term("iCamtd100 Offline Event") + " A" + Term("creditting the account"), SpBoolean.NotSet);
			AddGeneralMsItem("POP", Term("iCamtd100 Offline Event") + " D" + Term("debiting the account"), SpBoolean.NotSet);
			AddGeneralMsItem("ඛ", "ZKSilk20=1+2-%%4-3,4,5,6", SpBoolean.NotSet);
			AddGeneralMsItem("ඞ", "iThemba1a=1-2-1,2,3", SpBoolean.NotSet);
			AddGeneralMsItem("ච", "iThemba1e=1-2-1,2,4", SpBoolean.NotSet);
			AddGeneralMsItem("ඳ", "Virdi=1+2-3', [%%3]-1,4,5", SpBoolean.NotSet);
			AddGeneralMsItem("ඩ", "FD80=1+1-2-%%3", SpBoolean.NotSet);
			AddGeneralMsItem("ණ", "FD70=1+2-1-%%3", SpBoolean.NotSet);
			AddGeneralMsItem("ඬ", "FD90=1+2-%%3", SpBoolean.NotSet);
			AddGeneralMsItem("ත", "YSD2000=1+2-%%3", SpBoolean.NotSet);
			AddGeneralMsItem("ථ", "YSD6000=1+2-%%3", SpBoolean.NotSet);
			AddGeneralMsItem("TCM", "YSD7000=1+2-%%3", SpBoolean.NotSet);
			AddGeneralMsItem("ධ", "Lumidigm=1-2-3-4-5-6-%%3", SpBoolean.NotSet);
			AddGeneralMsItem("ඌ", "TCMZK=1+2-%%3', [%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("ඤ", "MSO300=1+2-%%3', [%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("ඥ", "KianNa=1+2-%%3', [%%4]"  , SpBoolean.NotSet);
			AddGeneralMsItem("ඦ", "Mantra MSO=1+2-%%3', [%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("ත", "YDFM101=1+2-4, [%%3]"  , SpBoolean.NotSet);
			AddGeneralMsItem("ඨ", "ZK8000=1+2-%%3', [%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("ද", "BIOMETRIKA ALPPA=1+2-%%2,3', [%%2,4]", SpBoolean.NotSet);
			AddGeneralMsItem("ත", "DER200=1+2-%%3', [%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("ප", "MSP500=1+2-%%3', [%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("ඊ", "eStar2=1+2-%%3', [%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("ඓ", "DFP600e=1+2-%%3', [%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("සට", "ZFM2020=1+2-%%3', [%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("ඨ", "Integra Mini BT=1-2-3-5-6-%%1-4", SpBoolean.NotSet);
			AddGeneralMsItem("ඦ", "AuthenTec TCS=1+2-%%3-3', [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("ත", "GenPlus Siva=1-%%1-2", SpBoolean.NotSet);
			AddGeneralMsItem("مح", "WinSCard=1+2-%%3', [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("GDS", "iCamtd100=%%1', 0-1-2-3-4-5-6", SpBoolean.NotSet);
			AddGeneralMsItem("෻", "TouchChip=1+2-%%1', [%%3]-3", SpBoolean.NotSet);
			AddGeneralMsItem("MDM", "OSPI=1',[%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("මන", "Japan ICT=1+2-%%3', [%%5]"  , SpBoolean.NotSet);
			AddGeneralMsItem("ඝ", "APS50=1+2-%%3', [%%4]", SpBoolean.NotSet);
			AddGeneralMsItem("DAM", "Type 300 analog meters=1', 0, [%%2]-4, Tax=1', [%%2]-2", SpBoolean.NotSet);
			AddGeneralMsItem("COM", "Day comparison=1, [%%2]-3", SpBoolean.NotSet);
			AddGeneralMsItem("ERO", "RCM Bypass Meters=1-2+3,4,5-6-7", SpBoolean.NotSet);

			// The PNS entry is added only when ProgramProperties.SpecialVersion is false. In the
			// special version the list has one entry fewer, so code looking up the "US$" key
			// cannot count on finding it.
			if (!ProgramProperties.SpecialVersion)
				AddGeneralMsItem("US$", "PNS=1+2-4', [%%3]", SpBoolean.NotSet);

			AddGeneralMsItem("߆",  "LGlectronics=1,[%%2]", SpBoolean.NotSet);
			AddGeneralMsItem("≥",  "LGlectronics300=1,0,[%%2]", SpBoolean.NotSet);
			AddGeneralMsItem("₡",  "RANC=1', [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("⋚", "RK3399 Petpack=1-2-1,2,3,4", SpBoolean.NotSet);
			AddGeneralMsItem("₡",  "EDMI=1', [%%2]", SpBoolean.NotSet);
			AddGeneralMsItem("MRS", "Secugen FDU05=1-2-1,3,4,5", SpBoolean.NotSet);
			AddGeneralMsItem("෾", "Suprema=1+2-%%1', [%%3]-3,4,5", SpBoolean.NotSet);
			AddGeneralMsItem("මර්චන්ට් පොලිසිය", "Token2FoneLayer=1-2+3', [%%2]", SpBoolean.NotSet);
			AddGeneralMsItem("br", "SKYE=1-2', [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("JOY", "Joy Lite=1', [%%3]", SpBoolean.NotSet);
			AddGeneralMsItem("Option 76", "Option 76 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 77", "Option 77 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 78", "Option 78 Setting", SpBoolean.NotSet);
			// This call and the three after it pass an explicit false as a fourth argument, as do
			// the EUR, rate and QR entries below, while the other calls pass only three. Their
			// text joins two Term results, the second in parentheses; for example, Term("Option
			// Group") + " (" + Term("Variant 79") + ")".
			AddGeneralMsItem("Option 79", Term("Option Group") + " (" + Term("Variant 79") + ")", SpBoolean.NotSet, false);
			AddGeneralMsItem("Option 80", Term("Option Group") + " (" + Term("Variant 80") + ")", SpBoolean.NotSet, false);
			AddGeneralMsItem("Option 81", Term("Option Group") + " (" + Term("Variant 81") + ")", SpBoolean.NotSet, false);
			AddGeneralMsItem("Option 82", Term("Option Group") + " (" + Term("Variant 82") + ")", SpBoolean.NotSet, false);
			AddGeneralMsItem("Option 83", "Option 83 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 84", "Option 84 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("EUR", "EUR=1', [%%2]", SpBoolean.NotSet, false);
			AddGeneralMsItem("Option 86", "Option 86 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 87", "Option 87 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 88", "Option 88 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 89", "Option 89 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 90", "Option 90 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 91", "Option 91 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 92", "Option 92 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 93", "Option 93 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 94", "Option 94 Setting", SpBoolean.NotSet);
			AddGeneralMsItem("Option 95", "Option 95 Setting", SpBoolean.NotSet);
			// Here the key is the formula-like string rather than a short label, and the Term text
			// comes second. The ChkMs lookup at the end of the method uses this exact key string,
			// so the two must change together.
			AddGeneralMsItem("Rate=1', 0", Term("Option 96") + " (" + Term("Variant 96") + ")", SpBoolean.NotSet, false);
			AddGeneralMsItem("@", "Qr Code Type [%%6]=1+2", SpBoolean.NotSet, false);
			// The items' names repetition option, which the general options load and save by this key.
			AddGeneralMsItem("RepetitionOfItemsName", "Allow repetition of items name", SpBoolean.NotSet);

			/*#####|OFFLINE|#####*/
			AddOfflineMSItem("සර්ටියන්", "Credit=1+2,1', 0, [%%3]", SpBoolean.NotSet);
			AddOfflineMSItem("හාස්ච්","Debit=1', 0, [%%2]-1'", SpBoolean.NotSet);
			AddOfflineMSItem("Redeem", "Points=1',[%%3]", SpBoolean.NotSet);

			// Both search controls start from the database-wide defaults, so the form shows
			// whatever DatabaseProperties holds at the time this method runs.
			SrhBalance.Value = DatabaseProperties.DefaultBalanceSheetAccount;
			SrhTrade.Value = DatabaseProperties.DefaultTradingAccount;

			// Tax Options
			CmbTax.AddItem(0, Term("Per Item"));
			// The values run from 0 to 4 in display order, with Per Item at 0. Each label comes
			// from Term, while each integer is fixed in the code and does not depend on the label
			// text.
			CmbTax.AddItem(1, Term("Per Page"));
			CmbTax.AddItem(2, Term("Manually"));
			CmbTax.AddItem(3, Term("Fixed"));
			CmbTax.AddItem(4, Term("Exempted"));

			// Sets the first column of ChkOfflineOptions to a width of 400, whatever the length of
			// its content.
			ChkOfflineOptions.Columns[0].Width = 400;

			// With VariableUnits the rate entry is forced to True. ChkMs returns the item by its
			// key, and the cast to SpListViewItem is needed to reach ForceValue. With any other
			// unit usage the entry keeps its NotSet starting value.
			if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits)
				((SpListViewItem)ChkMs["Rate=1', 0"]).ForceValue = SpBoolean.True;
		}

		#endregion
	}

	#endregion
}
