/*
 * Reads one bill type's settings row from the Bills table and sets up the bill entry form from it.
 * The row sets lookup defaults, pay methods filtered by access rights, print behaviour, tax
 * values, layout variants and helper objects bound to the form. FrmBillXtr_FormWillBeLoad runs
 * LoadOptions first, because the grid, entry-button, credit-account and posting setup after it
 * read MyOrd, the reader LoadOptions leaves on the row. The short-bill layout adds a
 * discount-ratio box whose handlers turn a percentage into a discount amount.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using System.Linq;
using System.Xml.Linq;
using Application = System.Windows.Forms.Application;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Classes.Methods;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Classes;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.DataEntry.Warehouses {
public partial class FrmBill : FormDataEntryXtra {
/// <summary>
/// Turns the value into a string and doubles each single quote so it can sit inside a quoted SQL
/// literal; for example, O'Neil becomes O''Neil, and a null result becomes an empty string.
/// </summary>
static string SqlText(object value) { string s = Convert.ToString(value); return s == null ? "" : s.Replace("'", "''"); }
void LoadOptions() {
// With no Name yet, the bill name is looked up by CurrentGuide and also stored under Key_Name; if
// nothing is found, loading stops before any option is applied.
if (SpFun.NoText(Name)) {
KeysToSave[ "Key_Name"] = Name = SpFun.GetString ("Select [Name] from Bills Where GuidID='" + SqlText(CurrentGuide) + "'");
if (SpFun.NoText(Name)) return;
}
Loc02 = new ProjectLocker(SrhProject, SrhAgAccount, this);
// Resolves Name to a Bills row: a GUID-shaped Name may match either GuidID or Name. If no row
// matches, Name is tried as a GuidID; a found name replaces it, the old value moves to
// CurrentGuide, and the loop retries by name. It exits on a read row or when that lookup finds
// nothing.
while (true) {
if (SpFun.IsGuid(Name))
MyOrd = SpFun.GetTBReader("Select * From Bills Where GuidID='" + SqlText(Name) + "' Or Name='" + SqlText(Name) + "'");
else MyOrd = SpFun.GetTBReader("Select * From Bills Where Name='" + SqlText(Name) + "'");
if (MyOrd.Read()) break;
String nm = SpFun.GetString("Select [Name] from Bills Where GuidID='" + SqlText(Name) + "'");
if (SpFun.NoText(nm)) break;
CurrentGuide = Name; KeysToSave["Key_Name"] = Name = nm;
}
// These helpers receive the form (and grid or store) in their constructors and are not kept in
// fields here.
if (MyOrd.GetBoolean("TaxIsValue")) TaxTools = new BillTaxTools(this);
if (MyOrd.GetBoolean("ExpiryDateIsValid")) {
BillExpiryDateChecker c = new BillExpiryDateChecker(this, EGDetails);
}
MySide = SpFun.CInt(MyOrd["Side"]);
// Supplier-side bills (Side below zero) get expiry verification against the chosen store only when
// the database-wide flag is also on.
if (MySide < 0 && DatabaseProperties.GeneralProperties.GetBoolean("IsSupplierExpiryDateValid")) {
BillVerifyExpiryDate brd = new BillVerifyExpiryDate(this, EGDetails, SrhStore);
}
Text = DatabaseValues.BillName(MyOrd);
// Admins see every cash row. Other users see only codes whose "Ctu" plus Code custom right is
// true, and none at all when they have no custom values.
foreach (DataRow cv in SpFun.GetTable("Select * from Cashes", DataAccessingType.TableBuilder).Rows) {
if (!Statics.IsAdminGroup) {
if (AccessLevel.CustomValues == null) continue;
if (!AccessLevel.CustomValues["Ctu" + SpFun.CString(cv["Code"])]) continue;
}
CmbPayMethod.AddItem(cv["Code"], Translator.Term(SpFun.CString(cv["AcName"])));
}
// A positive Cash column preselects that code; otherwise the first listed method is selected.
if (MyOrd.GetInt("Cash") > 0) CmbPayMethod.DefaultValue = MyOrd["Cash"];
else CmbPayMethod.SelectedIndex = 0;
DefPrintTp = SpFun.CString(MyOrd["InformationTemplate"]);
// Auto printing needs the row's flag plus either a template name or FastReport in use.
AutoPrintOnInsert = (DefPrintTp.Length > 0 || (DatabaseProperties.UseFastReport)) && MyOrd.GetBoolean("PrintOnInsert");
AutoPrintOnUpdate = (DefPrintTp.Length > 0 || DatabaseProperties.UseFastReport) && MyOrd.GetBoolean("PrintOnUpdate");
SrhCurrency.DefaultValue = SpFun.CString(MyOrd["Currency"]);
SrhStore.DefaultValue = SpFun.CString(MyOrd["FromStore"]);
SrhCostCenter.DefaultValue = SpFun.CString(MyOrd["FromCostCenter"]);
SrhProject.DefaultValue = SpFun.CString(MyOrd["ToProject"]);
SrhBranch.DefaultValue = SpFun.CString(MyOrd["FromBranch"]);
// DefCashAccount is set before BtPayment reads CurrentChashAccount, which falls back on it.
DefCashAccount = SpFun.IsEmpty(Database.UserProperties.Group.CashAcID, SpFun.CString(MyOrd["AcntCS"]));
BtPayment.CashAcc = CurrentChashAccount;
DefBankAccount = SpFun.CString(MyOrd["AcntBnk"]);
AgntLocker = new AddAgentAccountLoc(SrhAgent, SrhAgAccount, this, SrhCurrency, SrhCostCenter, CmbPayMethod);
TaxRatio = MyOrd.GetDouble("TaxRatio");
TaxInludeInValue = MyOrd.GetBoolean("TaxInludeInValue");
enterImageData1.FileType = MyOrd.GetInt("ImageFileType");
// ShowWay chooses the layout. With 0, the accounts locker is added only when Features is still
// zero and default accounts or a tax ratio exist. With 1, the short-bill layout is used. With 2,
// totals mode is used and setting totals is cancelled.
switch (MyOrd.GetInt("ShowWay")) {
case 0:
if (Features == 0) if (!SpFun.NoText(MyOrd["DefAccounts"]) || MyOrd.GetDouble("TaxRatio") > 0) {
NormalBillAccountsLocker bl = new NormalBillAccountsLocker(this); bl.NeedToRecalc += CN_NeedToRecalc1;
}
break;
case 1: Features |= iBillFeatures.Short; IsShortBill = true; LoadShortBill(); break;
case 2: Features |= iBillFeatures.Totals; ClM = BillStaticTools.AddBillMethod(this); CancelSetTotals = true; break;
}
// Only short bills take the price type from the row; otherwise myPriceType keeps its current value
// before being copied to MnPrice.
if (IsShortBill) myPriceType = DatabaseValues.GetPriceType(MyOrd["PriceType"]);
MnPrice = myPriceType; myPriceType2 = DatabaseValues.GetPriceType(MyOrd["AltPriceType"]);
MyInstlmntBnd = SpFun.CString(MyOrd["BindedInstallments"]);
PaymentTools.PrepareMe(BtnPayments, this, NmbNetTotal, BtPayment, InDate);
Dalratra.Controls.ControlsLibraries.AddToRelatedClass(this, PaymentTools);
BtPayment.TransactionSide = MySide;
PaymentTools.DefaultNotes = MyOrd.GetString("NoteForPaymentIfCash");
// The local admin tax is read from LcTax only when ComTax has text.
if (!SpFun.NoText(MyOrd["ComTax"])) LocalAdminTax = SpFun.CNumber(MyOrd["LcTax"]);
DataUpdateSuccessfully += FrmBillXtr_DataUpdateSuccessfully;
DataInsertedSuccessfully += FrmBillXtr_DataInsertedSuccessfully;
// The posted toggle receives the inverse of CPST.
ClPst = Dalratra.Controls.ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["CPST"]), this, securityComboBox1);
AutoSearchForAgent = SpFun.CBoolean(MyOrd["AutoSearchForAgent"]);
RelatedBond = SpFun.CString(MyOrd["RelatedBond"]);
ViewForPrintOnInsert = SpFun.CBoolean(MyOrd["ViewOnInsert"]);
ViewForPrintOnUpdate = SpFun.CBoolean(MyOrd["ViewOnUpdate"]);
ShowTotals = SpFun.CBoolean(MyOrd["ShowTotals"]);
TaxRound = new IntAndDouble(MyOrd.GetInt("TaxRound"), MyOrd.GetDouble("TaxRounder"));
// A negative BTClass fixes pay method code 1 and hides currency, rate, pay method, the extra notes
// and the agent account, clearing their required flags. It then regroups the remaining lookups
// into two columns. Order matters because later placements read positions set just before. For
// example, SrhCostCenter first takes CmbPayMethod's spot and then moves to the date column at
// SrhAgent's new top. The splitter takes the 25 freed pixels.
if (SpFun.CInt(MyOrd["BTClass"]) < 0) {
CmbPayMethod.DefaultValue = 1;
SrhCurrency.Visible = SrhCurrency.IsNeeded = NmbRate.IsNeeded = NmbRate.Visible = CmbPayMethod.Visible = false;
TxNote2.Visible = TxNote3.Visible = SrhAgAccount.Visible = SrhAgAccount.IsNeeded = SrhAgent.IsNeeded = false;
SrhStore.Location = SrhAgent.Location;
SrhCostCenter.Location = CmbPayMethod.Location;
xtrDataText1.Width = Width - 35;
SrhAgent.Width = SrhStore.Width = SrhCostCenter.Width = SrhProject.Width = SrhBranch.Width = 350;
SrhAgent.Location = new Point(SrhStore.Left, InDate.Top);
SrhProject.Location = new Point(SrhStore.Left, SrhCostCenter.Top);
InDate.Location = new Point(SrhStore.Left + SrhStore.Width + 60, SrhStore.Top);
xtrDataText1.Top = SrhBranch.Top;
SrhBranch.Location = new Point(InDate.Left, SrhCostCenter.Top);
SrhCostCenter.Location = new Point(InDate.Left, SrhAgent.Top);
InDate.Width = 220;
SpBill.Top -= 25; SpBill.Height += 25;
}
if (MyOrd.GetInt("BillType") == 16) { Features |= iBillFeatures.Order; BCls = new OrderBillTools(this, MyOrd.GetBoolean("TaxIsValue")); }
if (MyOrd.GetBoolean("ReverseKeys")) RCls = new ReverseBillTools(this);
// The price function field is added only for admins or users with a positive price-browsing level.
if (Statics.IsAdminGroup || AccessLevel.BrowsePrices > 0) AddExtraFunctionField("Key_PrePrice", "Key_Prices");
if (MyOrd.GetBoolean("ItemsActionsIsValid")) {
ItemsActionsClass ic = new ItemsActionsClass(this);
}
// Numbering is limited to Key_Name conditions: CodesSet itself when given, plus every CodesTitle
// found for the system code that SpFun.IsEmpty picks from CodesSet and the form name.
if (MyOrd.GetInt("BillCodes") > 0 || !SpFun.NoText(MyOrd["CodesSet"])) {
xtrDataNumber1.ExtraKeysCondition = new TowStringsValueCollection();
TBReader r = SpFun.GetTBReader("Select CodesTitle From BillCodes Where SystemCode = '" + SqlText(SpFun.IsEmpty(MyOrd["CodesSet"], this.Name)) + "'");
if (!SpFun.NoText(MyOrd["CodesSet"])) xtrDataNumber1.ExtraKeysCondition.Add("Key_Name", MyOrd.GetString("CodesSet"));
while (r.Read()) { xtrDataNumber1.ExtraKeysCondition.Add("Key_Name", r.GetString(0)); }
}
 xtrDataNumber1.EmptyAutoNumberValue = MyOrd.GetInt("EmptyValue");
}
 void CN_NeedToRecalc1(object sender, EventArgs e) { RecalcTotals(); }
/// <summary>
/// Makes room for the local tax box by narrowing NmbEx by its width. In short bills the box instead
/// sits just right of NmbTotal, 77 pixels wide, with a translated label.
/// </summary>
void ShowLocalAdminTax() {
if (IsShortBill) {
NmbEx.Width = NmbEx.Width - NmbLcTax.Width; NmbLcTax.Left = NmbTotal.Width + NmbTotal.Left + 2; NmbLcTax.Width = 77;
NmbLcTax.Top = NmbTotal.Top; NmbLcTax.LabelText = Translator.Term("Localadmintax");
}
else { NmbEx.Width = NmbEx.Width - NmbLcTax.Width; NmbLcTax.Left = NmbEx.Width + NmbEx.Left; }
 NmbLcTax.Visible = true;
NmbLcTax.MouseEnter += NmbLcTax_MouseEnter;
}
 void NmbLcTax_MouseEnter(object sender, EventArgs e) { ShowTip(NmbLcTax, Translator.Term("Localadmintax")); }
/// <summary>
/// Collapses the second panel, shows the discount amount and ratio inputs, hides the other
/// discount, extra and tax rows, and moves the totals to the net-total spot. The net total is moved
/// beside the former extra field in a larger font; both text directions give the same positions.
/// </summary>
void LoadShortBill() {
SpBill.Panel2Collapsed = true;
LpDisc.Visible = true; LpDiscRatio.Visible = true; NmbDisc.Visible = true; NbDiscRatio.Visible = true;
NbDiscRatio.LostFocus += NbRatio_LostFocus;
NbDiscRatio.KeyDown += NbRatio_KeyDown;
NbDiscRatio.TextChanged += NbDiscRatio_TextChanged;
LpDs.Hide(); NmbDs.Hide();
LpEx.Hide(); NmbEx.Hide();
LplTax.Visible = NmbTax.Visible = false;
LpTotal.Location = LpNetTotal.Location; NmbTotal.Location = NmbNetTotal.Location;
NmbNetTotal.MaximumSize = new Size(0, 0);
if (RightToLeft == RightToLeft.Yes) {
LpNetTotal.Location = new Point(LpEx.Location.X + 100, LpDs.Location.Y + 15);
NmbNetTotal.Location = new Point(NmbEx.Location.X + 80, LpEx.Location.Y);
}
else {
LpNetTotal.Location = new Point(LpEx.Location.X + 100, LpDs.Location.Y + 15);
NmbNetTotal.Location = new Point(NmbEx.Location.X + 80, LpEx.Location.Y);
}
LpNetTotal.Font = new Font(LpNetTotal.Font.Name, 14);
NmbNetTotal.Font = new Font(LpNetTotal.Font.Name, 20); NmbNetTotal.Width = 180;
TaxIncluded = true;
LpTotal.Visible = false;
NmbTax.Visible = true; NmbTax.Word = "*Taxvalue";
NmbTax.Location = new Point(NmbTotal.Left, NmbTotal.Top + 2);
NmbTotal.Word = LpTotal.Word;
NmbTotal.LabelAreaWidthTemplate = NmbLcTax.LabelAreaWidthTemplate = "Localadmintax";
NmbTotal.Location = new Point(LpTotal.Left, LpTotal.Top - 1);
NmbTotal.Width = NmbLcTax.Width = 200;
}
 /// <summary>
 /// Typing clears RatioAdded so that leaving the box applies the ratio again; changes made while
 /// showing stored data are ignored.
 /// </summary>
 void NbDiscRatio_TextChanged(object sender, EventArgs e) { if (InShowData) return; RatioAdded = false; }
 void NbRatio_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) SetRatio(); }
void NbRatio_LostFocus(object sender, EventArgs e) { if (!RatioAdded) SetRatio(); }
/// <summary>
/// Zeroes both discount fields and every positive row ExtraDiscount, recalculating those rows'
/// totals. The first recalculation then leaves the undiscounted net in NmbNetTotal. For example, a
/// net of 250 at 8 gives a discount of 20, the text becomes "8.00", and the second recalculation
/// applies it.
/// </summary>
void SetRatio() {
NmbDs.Value = 0; NmbDisc.Value = 0; double a;
if (EGDetails.Cols.KeyExists("ExtraDiscount")) { for (int i = 0; i < EGDetails.Rows.Count; i++) if (SpFun.CNumber(EGDetails["ExtraDiscount", i]) > 0) { EGDetails["ExtraDiscount", i] = 0; Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.RecalcCell(EGDetails, "Gi_Total", i); } }
InRecalcTotals();
a = EnCoding.Val(NbDiscRatio.Text);
NmbDisc.Value = NmbNetTotal.Value * a / 100;
InRecalcTotals();
NbDiscRatio.Text = a.ToString("0.00");
RatioAdded = true;
}
/// <summary>
/// LoadOptions must run first because each following step reads MyOrd or fields it set.
/// </summary>
public void FrmBillXtr_FormWillBeLoad(object sender, EventArgs e) {
LoadOptions(); PrepareGrids(); BtnPayments.Visible = LeavPaymentsBt;
if (!LeavPaymentsBt && SpFun.CInt(MyOrd["BTClass"]) > -1) Dalratra.Controls.ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, true);
// A positive BTClass adds a credit-card account locker whose SideEmp is the negated side, so side
// 1 gives -1.
if (MyOrd.GetInt("BTClass") > 0) { AgLoc = Dalratra.Controls.ControlsLibraries.AddCreditAccountLoc(SrhCreditCard, SrhCurrency, SrhAgAccount, this, NmbNetTotal, NmbRate, MyOrd.GetInt("Side") < 0, SrhCostCenter, SrhProject, SrhBranch); AgLoc.SideEmp = MySide * -1; }
BtEntry.Visible = !LeavPaymentsBt && SpFun.CInt(MyOrd["BTClass"]) > -1;
// Auto posting is the inverse of CPST.
if (MyOrd.GetBoolean("AddToMessageServer")) ClPst.SetOfficialBill(this).AutoPost = !MyOrd.GetBoolean("CPST");
if (MyOrd.GetBoolean("SearchOnItemsIsValid")) { MyBillsTools.CheckItemsRules = true; BillStaticTools.AddItemsInputRules(this); }
 CashCl = new CashPaymentMethod(this, SrhCreditCard); }
 /// <summary>
 /// Returns the current user's cash account, falling back on the pick made by SpFun.IsEmpty from
 /// the group's cash account and DefCashAccount.
 /// </summary>
 public string CurrentChashAccount { get { string CheshName = DatabaseProperties.CurrentUser.CashAccount; if (SpFun.NoText(CheshName)) CheshName = SpFun.IsEmpty(Database.UserProperties.Group.CashAcID, DefCashAccount); return CheshName; } }
}
}
