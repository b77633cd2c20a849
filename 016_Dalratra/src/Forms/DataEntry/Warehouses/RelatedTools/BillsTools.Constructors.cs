/*
 * Sets up a helper for bill data-entry forms from the form's grid, search boxes, rate, pay-method
 * and currency controls. Every constructor overload funnels into LoadBillTools, filling unused
 * options with fixed defaults, and some first store properties, features or side so that they are
 * in place before that call. GetProperty and GetBoolProperty read optional settings from the
 * properties collection. BillTaxRatio applies the stored tax ratio unless the chosen agent is not
 * subject to tax.
 */
using System.Drawing;
using System.Windows.Forms;
using Dalratra;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Forms.InheritsXtra;
using Color = System.Drawing.Color;
using ComboBox = System.Windows.Forms.ComboBox;
using TextBox = System.Windows.Forms.TextBox;
namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools {
public partial class BillsTools {
/// <summary>
/// Shortest overload: turns on the query-name check, passes no bill order reader, and leaves extra
/// columns, tax-in-value and bill features off.
/// </summary>
public BillsTools(DataForm MyFrm,
	XtrEnterDataGrid iEGDetails,
	XtrSearchData iSrhStore,
	XtrSearchData iSrhAgent,
	XtrSearchData iSrhCostCenter,
	XtrSearchData iSrhProject,
	XtrSearchData iSrhBranch,
	TBReader OptionRd,
	XtrDataNumber iNmbRate,
	XtrDataCombo iCmbPayMethod,
	XtrSearchData iSrhCurrency,
	string PersonalQry,
	bool IsNormalBill,
	SpBoolean IsAllowNegative) {
	LoadBillTools(MyFrm,
		iEGDetails,
		iSrhStore,
		iSrhAgent,
		OptionRd,
		iNmbRate,
		iCmbPayMethod,
		iSrhCurrency,
		PersonalQry,
		IsNormalBill,
		IsAllowNegative,
		true,
		null, false,
		false, iSrhCostCenter,
		iSrhProject,
		iSrhBranch, iBillFeatures.None);
}
/// <summary>
/// Same as the shortest overload, but the caller chooses the query-name check and the bill order
/// reader; extra columns and tax-in-value stay off.
/// </summary>
public BillsTools(DataForm MyFrm,
	XtrEnterDataGrid iEGDetails,
	XtrSearchData iSrhStore,
	XtrSearchData iSrhAgent,
	XtrSearchData iSrhCostCenter,
	XtrSearchData iSrhProject,
	XtrSearchData iSrhBranch,
	TBReader OptionRd,
	XtrDataNumber iNmbRate,
	XtrDataCombo iCmbPayMethod,
	XtrSearchData iSrhCurrency,
	string PersonalQry,
	bool IsNormalBill,
	SpBoolean IsAllowNegative,
	bool CheckForQryName,
	TBReader BillOrd) {
	LoadBillTools(MyFrm,
		iEGDetails,
		iSrhStore,
		iSrhAgent,
		OptionRd,
		iNmbRate,
		iCmbPayMethod,
		iSrhCurrency,
		PersonalQry,
		IsNormalBill,
		IsAllowNegative,
		CheckForQryName,
		BillOrd,
		false,
		false, iSrhCostCenter,
		iSrhProject,
		iSrhBranch, iBillFeatures.None);
}
/// <summary>
/// Adds the choice of extra bill columns; tax-in-value is still passed as false and features as
/// None.
/// </summary>
public BillsTools(DataForm MyFrm,
	XtrEnterDataGrid iEGDetails,
	XtrSearchData iSrhStore,
	XtrSearchData iSrhAgent,
	XtrSearchData iSrhCostCenter,
	XtrSearchData iSrhProject,
	XtrSearchData iSrhBranch,
	TBReader OptionRd,
	XtrDataNumber iNmbRate,
	XtrDataCombo iCmbPayMethod,
	XtrSearchData iSrhCurrency,
	string PersonalQry,
	bool IsNormalBill,
	SpBoolean IsAllowNegative,
	bool CheckForQryName,
	TBReader BillOrd,
	bool LoadExtraBillColumns) {
	LoadBillTools(MyFrm,
		iEGDetails,
		iSrhStore,
		iSrhAgent,
		OptionRd,
		iNmbRate,
		iCmbPayMethod,
		iSrhCurrency,
		PersonalQry,
		IsNormalBill,
		IsAllowNegative,
		CheckForQryName,
		BillOrd,
		LoadExtraBillColumns, false,
		iSrhCostCenter,
		iSrhProject,
		iSrhBranch, iBillFeatures.None);
}
/// <summary>
/// With no properties collection this returns null, so callers can treat a missing collection like
/// a missing entry.
/// </summary>
object GetProperty(string OpName) {
	if (MyProperties == null)
		return null;
	return MyProperties[OpName];
}
/// <summary>
/// Returns a three-state value so callers can tell an explicit false from an unset option.
/// </summary>
SpBoolean GetBoolProperty(string OpName) {
	object TmpObj = GetProperty(OpName);
	// Only a boxed bool counts; null or any other type, such as the string "true", gives NotSet.
	if (TmpObj is bool) {
		if (SpFun.CBoolean(TmpObj))
			return SpBoolean.True;
		return SpBoolean.False;
	} else
		return SpBoolean.NotSet;
}
/// <summary>
/// Stores the properties collection before LoadBillTools runs, so any GetProperty call made during
/// loading sees it.
/// </summary>
public BillsTools(DataForm MyFrm,
	XtrEnterDataGrid iEGDetails,
	XtrSearchData iSrhStore,
	XtrSearchData iSrhAgent,
	XtrSearchData iSrhCostCenter,
	XtrSearchData iSrhProject,
	XtrSearchData iSrhBranch,
	TBReader OptionRd,
	XtrDataNumber iNmbRate,
	XtrDataCombo iCmbPayMethod,
	XtrSearchData iSrhCurrency,
	string PersonalQry,
	bool IsNormalBill,
	SpBoolean IsAllowNegative,
	bool CheckForQryName,
	TBReader BillOrd,
	bool LoadExtraBillColumns,
	PropertiesCollection Pp) {
	MyProperties = Pp;
	LoadBillTools(MyFrm,
		iEGDetails,
		iSrhStore,
		iSrhAgent,
		OptionRd,
		iNmbRate,
		iCmbPayMethod,
		iSrhCurrency,
		PersonalQry,
		IsNormalBill,
		IsAllowNegative,
		CheckForQryName,
		BillOrd,
		LoadExtraBillColumns,
		false,
		iSrhCostCenter,
		iSrhProject,
		iSrhBranch, iBillFeatures.None);
}
/// <summary>
/// The feature set is both kept in BillFeatures and passed to LoadBillTools, and both are set
/// before loading starts.
/// </summary>
public BillsTools(DataForm MyFrm,
	XtrEnterDataGrid iEGDetails,
	XtrSearchData iSrhStore,
	XtrSearchData iSrhAgent,
	XtrSearchData iSrhCostCenter,
	XtrSearchData iSrhProject,
	XtrSearchData iSrhBranch,
	TBReader OptionRd,
	XtrDataNumber iNmbRate,
	XtrDataCombo iCmbPayMethod,
	XtrSearchData iSrhCurrency,
	string PersonalQry,
	bool IsNormalBill,
	SpBoolean IsAllowNegative,
	bool CheckForQryName,
	TBReader BillOrd,
	bool LoadExtraBillColumns,
	PropertiesCollection Pp,
	bool _taxInValue,
	iBillFeatures _bFeature) {
	MyProperties = Pp;
	BillFeatures = _bFeature;
	LoadBillTools(MyFrm,
		iEGDetails,
		iSrhStore,
		iSrhAgent,
		OptionRd,
		iNmbRate,
		iCmbPayMethod,
		iSrhCurrency,
		PersonalQry,
		IsNormalBill,
		IsAllowNegative,
		CheckForQryName,
		BillOrd,
		LoadExtraBillColumns,
		_taxInValue,
		iSrhCostCenter,
		iSrhProject,
		iSrhBranch, _bFeature);
}
/// <summary>
/// Sets MySide before loading; this overload always passes iBillFeatures.None.
/// </summary>
public BillsTools(DataForm MyFrm,
	XtrEnterDataGrid iEGDetails,
	XtrSearchData iSrhStore,
	XtrSearchData iSrhAgent,
	XtrSearchData iSrhCostCenter,
	XtrSearchData iSrhProject,
	XtrSearchData iSrhBranch,
	TBReader OptionRd,
	XtrDataNumber iNmbRate,
	XtrDataCombo iCmbPayMethod,
	XtrSearchData iSrhCurrency,
	string PersonalQry,
	bool IsNormalBill,
	SpBoolean IsAllowNegative,
	bool CheckForQryName,
	TBReader BillOrd,
	bool LoadExtraBillColumns,
	PropertiesCollection Pp,
	bool _taxInValue,
	int _Mside) {
	MyProperties = Pp;
	MySide = _Mside;
	LoadBillTools(MyFrm,
		iEGDetails,
		iSrhStore,
		iSrhAgent,
		OptionRd,
		iNmbRate,
		iCmbPayMethod,
		iSrhCurrency,
		PersonalQry,
		IsNormalBill,
		IsAllowNegative,
		CheckForQryName,
		BillOrd,
		LoadExtraBillColumns,
		_taxInValue,
		iSrhCostCenter,
		iSrhProject,
		iSrhBranch,
		iBillFeatures.None);
}
/// <summary>
/// The setter always stores the ratio, but the getter can hide it. For example, with a stored 0.15
/// and a chosen agent for whom AgentSubjectToTax returns false, the result is 0.
/// </summary>
double BillTaxRatio {
	get {
		// If no agent search box is present or it is empty, the stored ratio is returned
		// unchanged.
		if (((SrhAgent != null)) && ((!SrhAgent.IsEmpty))) {
			if (!DatabaseValues.AgentSubjectToTax(SrhAgent.Value))
				return 0;
		}
		return _localTaxRatio;
	}
	set { _localTaxRatio = value; }
}
}
}
