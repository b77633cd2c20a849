/*
 * Builds the column set of the bill-details grid EGDetails, starting with the item search column
 * and its filter. The filter is chosen from a bill-group form query, the user's group options and
 * the bill's kind. Fixed groups of columns follow: unit, extra, price, quantity, tax, discount,
 * category, date, source and cost. The choices read shared state (MyOrd, OpOrd, NormalBill,
 * BillFeatures, TaxInludeInValue) and QryName, which the method also rewrites. The readonly lock
 * and the unit-usage pass find columns by key, so they run after those columns are added. The
 * method also subscribes EGDetails_CurCellChanged and calls ControlsLibraries.LoadExtraFields
 * before hiding columns for the unit mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Classes;
using Halp = Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls;
using static Dalratra.Controls.ControlsLibraries;
using System.Threading;
using EvteRio.Windows.iGridLib;
using System.Linq;
using System.Diagnostics; using FastReport;
using Microsoft.Office.Interop.Word;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public partial class BillsTools
    {
        /// <summary>
        /// CheckForQryname lets the item column take the stored query named by QryName, but only
        /// when Controls has rows for that name. LoadExtraBillColumns adds the agent search column
        /// at the end. Both flags only add to what the rest of the method builds.
        /// </summary>
        private void LoadCols(bool CheckForQryname, bool LoadExtraBillColumns)
        {
            // Stores the translated term in the Tmr field before any column is built.
            Tmr = ProgramLanguage.Term("الكمية");

            // An empty QryName gets the default prefix here, so the block below runs both when a
            // name was already set and when it was empty.
            if (SpFun.NoText(QryName)) { QryName = "BillColumns.BillGroup=X@"; }
            if (QryName.Length > 0)
            {
                // Appends the bill group number, converted with SpFun.CNumber and formatted with
                // "0", so it has no decimals. For example, starting from the default and with
                // BillGroup 3, QryName becomes "BillColumns.BillGroup=X@3".
                QryName += SpFun.CNumber(MyOrd["BillGroup"]).ToString("0");
                // Quotes are doubled so a name containing ' stays inside the SQL literal. When the
                // system-data Forms table has no row with this name,
                // DatabaseVoids.SetBillGroupsAndItems is called with the form's name.
                if ((int)SpFun.GetNumber("SELECT COUNT(*) FROM Forms WHERE Formname='" + QryName.Replace("'", "''") + "'", DataAccessingType.SystemData) == 0)
                { DatabaseVoids.SetBillGroupsAndItems(Frm.Name); }
            }

            // The SamePrices group option replaces the name built above with view 246 from
            // GroupOperations, so the Controls check below tests that view name instead of the
            // bill-group name.
            if (SpFun.CBoolean(DatabaseProperties.CurrentUser.GroupOptions["SamePrices"]))
            {
                QryName = DatabaseValues.GroupOperations.GetViewName(246);
            }

            // The query path is taken only when the caller asked for it, QryName is non-empty and
            // the company-data Controls table has at least one row for that name. Otherwise the
            // item column gets no stored query and uses the fixed filters below.
            if (CheckForQryname && QryName.Length > 0 && SpFun.GetNumber("SELECT COUNT(*) FROM Controls WHERE Formname='" + QryName.Replace("'", "''") + "'", DataAccessingType.CompanyData) > 0)
            {
                // The item column is added without a row filter when NoSign is not True and either
                // the bill is not normal or BillKind is above zero. For example, a normal bill
                // with BillKind 0 falls to the else branch and limits items to FORB=1.
                if (GetBoolProperty("NoSign") != SpBoolean.True && (!NormalBill || MyOrd.GetInt("BillKind") > 0)) { EGDetails.AddSearchColumn("اسم الحساب", "XACCOUNT", true, ICardType.Items, 175, "XNAME",null,"", QryName); }
                else { EGDetails.AddSearchColumn("اسم الحساب", "XACCOUNT", true, ICardType.Items, 175, "XNAME", null, "", QryName, "FORB=1"); }
                // DoNotGetUnSelectedCodes is read from the general properties only on the query
                // path; on the other path it keeps whatever value it already had.
                DoNotGetUnSelectedCodes = DatabaseProperties.GeneralProperties.GetBoolean("BillFrms_NoUnSelectedItem"); 
            }
            else
            {
                // Same NoSign/NormalBill/BillKind test as the query path, but without a stored
                // query.
                if (GetBoolProperty("NoSign") != SpBoolean.True && (!NormalBill || MyOrd.GetInt("BillKind") > 0))
                { EGDetails.AddSearchColumn("اسم الحساب", "XACCOUNT", true, ICardType.Items, 175, "XNAME"); }
                else
                {
                    // POS bills list items with FORB=1, or with FORB2=1 and all three unit costs
                    // zero. Every other feature set lists only items with at least one nonzero
                    // unit cost.
                    switch (BillFeatures)
                    {
                        case iBillFeatures.POS:
                            EGDetails.AddSearchColumn("اسم الحساب", "XACCOUNT", true, ICardType.Items, 175, "XNAME", null, "", "(FORB=1 OR (FORB2=1 AND Unit1Cost=0 AND Unit2Cost=0 AND Unit3Cost=0))");
                            break;
                        default:
                            EGDetails.AddSearchColumn("اسم الحساب", "XACCOUNT", true, ICardType.Items, 175, "XNAME", null, "", "(Unit1Cost<>0 OR Unit2Cost<>0 OR Unit3Cost<>0)");
                            break;
                    }
                    
                }
            }
            // Extra columns are added through XtrGridTools.AddExtraCol. First come two unit
            // columns, only the first of which gets SrhCurrency, then the reference-number and
            // barcode columns. ExtraCol5–16 follow as text values and ExtraCol17–34 as numbers.
            Halp.AddExtraCol(EGDetails, "CN2", "الوحدة الثانية", "Xpr", "XNAME", ValueColType.Unit, SrhCurrency);
            Halp.AddExtraCol(EGDetails, "CN3", "الوحدة الثالثة", "Xpr", "XNAME", ValueColType.Unit, null);
            Halp.AddExtraCol(EGDetails, "RefNum", "الرقم المرجعي", "", "اسم الحساب", ValueColType.Date);
            Halp.AddExtraCol(EGDetails, "XBARCODE", "البيان", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol5", "ExtraCaption5", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol6", "ExtraCaption6", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol7", "ExtraCol7", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol8", "ExtraCaption8", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol9", "ExtraCaption9", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol10", "ExtraCaption9", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol11", "ExtraCaption9", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol12", "ExtraCaption9", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol13", "ExtraCol13", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol14", "ExtraCaption14", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol15", "ExtraCaption15", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol16", "ExtraCol16", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Text);
            Halp.AddExtraCol(EGDetails, "ExtraCol17", "ExtraCaption17", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol18", "ExtraCaption18", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol19", "ExtraCaption19", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol20", "ExtraCaption20", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol21", "ExtraCaption21", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol22", "ExtraCaption22", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            // For ExtraCol23–34 the caption comes from Translator.Term; concatenating with ""
            // turns a null term into an empty caption. Columns 23–28 and 29–34 each reuse the six
            // terms ExtraCaption17–22, in order.
            Halp.AddExtraCol(EGDetails, "ExtraCol23", Translator.Term("ExtraCaption17") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol24", Translator.Term("ExtraCaption18") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol25", Translator.Term("ExtraCaption19") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol26", Translator.Term("ExtraCaption20") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol27", Translator.Term("ExtraCaption21") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol28", Translator.Term("ExtraCaption22") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol29", Translator.Term("ExtraCaption17") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol30", Translator.Term("ExtraCaption18") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol31", Translator.Term("ExtraCaption19") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol32", Translator.Term("ExtraCaption20") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol33", Translator.Term("ExtraCaption21") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            Halp.AddExtraCol(EGDetails, "ExtraCol34", Translator.Term("ExtraCaption22") + "", "اسم الحساب", "", ValueColType.Value, null, ValueColType.Number);
            // The defaults, an empty UnEditablePrice and an FRatio of 1, hold unless a normal bill
            // has DoNotChangePriceInForms set. Then "X5" and 0 are passed to the Extxprice column
            // instead.
            string UnEditablePrice = "";
            double FRatio = 1;
            if (NormalBill && DatabaseProperties.GeneralProperties.GetBoolean("DoNotChangePriceInForms"))
            {
                UnEditablePrice = "X5";
                FRatio = 0;
            }
            // The price column uses QuantityFormat and names FirstVc in the position that the
            // currency column also uses.
            EGDetails.AddNumber("السعر", "Xprice", false, "", "FirstVc", DatabaseProperties.QuantityFormat);
            // The two Extxprice calls differ only in one argument: a normal bill with
            // PriceSellType above zero passes "Ext Price" there, any other bill passes an empty
            // string.
            if (NormalBill && SpFun.CNumber(MyOrd["PriceSellType"]) > 0)
            {
                EGDetails.AddNumber("Extxprice", "Extxprice", true, 100, "Ext Price",
                    "سعر بعض البنود", null, DatabaseProperties.QuantityFormat, FRatio, UnEditablePrice, AllowNigative, false);
            }
            else
            {
                EGDetails.AddNumber("Extxprice", "Extxprice", true, 100, "", "سعر بعض البنود", null, DatabaseProperties.QuantityFormat, FRatio, UnEditablePrice, AllowNigative, false);
            }
            
            EGDetails.AddItemUnitCol("XNAME", "XNAME", true, 100, "اسم الحساب", "text~numbers");
            EGDetails.AddSearchColumn("العملة", "XCurrency", DatabaseProperties.GeneralProperties.GetBoolean("UsedCurrency"), ICardType.VariableUnits, 100, "FirstVc", null, "", "", "ONLY=0");
            // The filter strings are built from SaveinTable. For example, with SaveinTable "T"
            // both quantity views get "QT > 0 AND QRT > 0".
            EGDetails.AddNumberView("Xq", "الكمية1", 125, "Q", "", DatabaseProperties.ValuesFormat, "", null, true, false, "Q" + EGDetails.SaveinTable + " > 0 AND QR" + EGDetails.SaveinTable + " > 0");
            EGDetails.AddNumberView("X2", "الكمية2", 125, "A", "FirstVc", DatabaseProperties.ValuesFormat, "", null, true, false, "Q" + EGDetails.SaveinTable + " > 0 AND QR" + EGDetails.SaveinTable + " > 0");

            EGDetails.AddNumber("X5", "X5", false, "", "", DatabaseProperties.QuantityFormat);
            EGDetails.AddNumber("Xqr", "Xqr", false, "", "", DatabaseProperties.QuantityFormat);
            // Xpr is added with the same arguments in both branches. What differs is that a normal
            // bill with PriceSellType above zero also sets AutoChangePrice to false; otherwise
            // AutoChangePrice keeps its previous value.
            if(NormalBill && SpFun.CNumber(MyOrd["PriceSellType"]) > 0 )
            {
                EGDetails.AddNumber("Xpr", "Xpr", false,125, "", "", null, DatabaseProperties.ValuesFormat, 0, "",AllowNigative, true);
                AutoChangePrice = false;
            }
            else { EGDetails.AddNumber("Xpr", "Xpr", false, 125, "", "", null, DatabaseProperties.ValuesFormat, 0, "", AllowNigative, true); }
            // Fld is "X6a" only for FrmBill or POS forms where PriceByTotal1 is set on OpOrd
            // (checked only when OpOrd is not null) or on MyOrd. Otherwise it is "X6". It is
            // embedded in the tax formulas below and is reassigned later on the branches where tax
            // is not included in the value.
            string Fld = ((Frm is FrmBill || Frm is POS) 
                && ((OpOrd != null && OpOrd.GetBoolean("PriceByTotal1")) || MyOrd.GetBoolean("PriceByTotal1"))) ? "X6a" : "X6";
            // X6 and X7 each name the other in the same argument position, so the two columns are
            // configured as a pair.
            EGDetails.AddNumber("X6", "X6", false, 125, "", "", null, DatabaseProperties.ValuesFormat, 0, "X7", AllowNigative);
            EGDetails.AddNumber("X7", "X7", false, 125,"","", null, DatabaseProperties.ValuesFormat, 0, "X6", AllowNigative);
            // TaxPerc is read-only in both branches, and its expression ends with Fld; for example
            // it is "0,0X6a" when PriceByTotal1 applies. The tax-included branch passes the extra
            // AllowNigative and filter arguments.
            if (TaxInludeInValue) { EGDetails.AddNumberView("TaxPerc", "النسبة ", 100, "0,0" + Fld, "", DatabaseProperties.ValuesFormat, "", null, false, AllowNigative, "").CellStyle.ReadOnly = iGBool.True; }
            else { EGDetails.AddNumberView("TaxPerc", "النسبة ", 100, "0,0" + Fld, "", DatabaseProperties.ValuesFormat, "").CellStyle.ReadOnly = iGBool.True; }
            // The X9 expression repeats Fld once more when tax is included in the value. With Fld
            // "X6" it is "X6X6X6TaxPerc" when tax is included and "X6X6TaxPerc" when it is not;
            // both branches pass "X8" next.
            if (TaxInludeInValue)
            {
                EGDetails.AddNumber("X9", "الضريبة", false, 125, "X6" + Fld + "" + Fld + "TaxPerc", "X8",
                    null, DatabaseProperties.ValuesFormat, 0, "", AllowNigative);
            }
            else
            {
                EGDetails.AddNumber("X9", "الضريبة", false, 125, "X6" + Fld + "TaxPerc",
                    "X8", null, DatabaseProperties.ValuesFormat, 0, "", AllowNigative);
            } 
            // X10 is added with no expression and then locked read-only.
            EGDetails.AddNumber("X10", "X10", false, 125, "", "", null, DatabaseProperties.ValuesFormat, 0, "", AllowNigative).CellStyle.ReadOnly = iGBool.True;
            // X11 and X12 both draw on X2 with RatioFormat and name each other as their partner.
            EGDetails.AddNumberView("X11", "Ratio1", 100, "0.0000000000", "X2", DatabaseProperties.RatioFormat, "X12");
            EGDetails.AddNumberView("X12", "Ratio2", 100, "0.0000000000", "X2", DatabaseProperties.RatioFormat, "X11");

            // The discount-value filter repeats SaveinTable seven times when tax is included in
            // the value and five times otherwise. The Totals branch also sets Fld to "X6", which
            // it keeps until the branches below reassign it.
            if (TaxInludeInValue)
            {
                EGDetails.AddNumberView("X13", "قيمة الحسم", 100, "0,0", "", DatabaseProperties.RatioFormat, "", null, false, true, "Q" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "");
            }
            else
            {
                if (BillFeatures == iBillFeatures.Totals)
                {
                    Fld = "X6";
                    EGDetails.AddNumberView("X13", "قيمة الحسم", 100, "0,0", "", DatabaseProperties.RatioFormat, "", null, false, true, "Q" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "");
                }
                else
                {
                    EGDetails.AddNumberView("X13", "قيمة الحسم", 100, "0,0", "", DatabaseProperties.RatioFormat, "", null, false, true, "Q" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "");
                }
            }
            // Three layouts exist for the discount-ratio column (X13d) and the two additions
            // columns (X14 and X14ad): tax included with Totals, tax included without Totals, and
            // tax not included. All three columns are read-only in every layout.
            if (TaxInludeInValue && BillFeatures == iBillFeatures.Totals)
            {
                EGDetails.AddNumberView("X13d", "نسبة الحسم", 100, "X13", "", DatabaseProperties.ValuesFormat, "", null, false, AllowNigative, EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "").CellStyle.ReadOnly = iGBool.True;
                EGDetails.AddNumberView("X14", "قيمة الاضافات", 100, "0,0", "", DatabaseProperties.ValuesFormat, "", null, false, false, "Q" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + " > 0").CellStyle.ReadOnly = iGBool.True;
                EGDetails.AddNumberView("X14ad", "نسبة الاضافات", 100, "X14", "", DatabaseProperties.ValuesFormat, "", null, false, false, "Q" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + " > 0").CellStyle.ReadOnly = iGBool.True;
            }
            else if (TaxInludeInValue)
            {
                EGDetails.AddNumberView("X13d", "نسبة الحسم", 100, "X13", "", DatabaseProperties.ValuesFormat, "", null, false, AllowNigative, EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "").CellStyle.ReadOnly = iGBool.True;
                EGDetails.AddNumberView("X14", "قيمة الاضافات", 100, "0,0", "", DatabaseProperties.ValuesFormat, "", null, false, false, "Q" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + " > 0").CellStyle.ReadOnly = iGBool.True;
                EGDetails.AddNumberView("X14ad", "نسبة الاضافات", 100, "X14", "", DatabaseProperties.ValuesFormat, "", null, false, false, "Q" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + " > 0").CellStyle.ReadOnly = iGBool.True; 
            }
            else
            {
                // With tax not included, Fld is set again so the strings embed "X6" under Totals
                // and nothing otherwise. For example, with SaveinTable "T" and Totals, the X13d
                // expression is "X13X6" and its filter is "TTTX6".
                if (BillFeatures == iBillFeatures.Totals)
                {
                    Fld = "X6";
                    EGDetails.AddNumberView("X13d", "نسبة الحسم", 100, "X13" + Fld + "", "", DatabaseProperties.ValuesFormat, "", null, false, AllowNigative, EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + Fld + "").CellStyle.ReadOnly = iGBool.True;
                    EGDetails.AddNumberView("X14", "قيمة الاضافات", 100, "0,0" + Fld + "", "", DatabaseProperties.ValuesFormat, "", null, false, false, "Q" + EGDetails.SaveinTable + "" + Fld + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + " > 0").CellStyle.ReadOnly = iGBool.True;
                    EGDetails.AddNumberView("X14ad", "نسبة الاضافات", 100, "X14" + Fld + "", "", DatabaseProperties.ValuesFormat, "", null, false, false, "Q" + EGDetails.SaveinTable + "" + Fld + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + " > 0").CellStyle.ReadOnly = iGBool.True;
                    
                }
                else
                {
                    Fld = "";
                    EGDetails.AddNumberView("X13d", "نسبة الحسم", 100, "X13" + Fld + "", "", DatabaseProperties.ValuesFormat, "", null, false, AllowNigative, EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + Fld + "").CellStyle.ReadOnly = iGBool.True;
                    EGDetails.AddNumberView("X14", "قيمة الاضافات", 100, "0,0" + Fld + "", "", DatabaseProperties.ValuesFormat, "", null, false, false, "Q" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + " > 0").CellStyle.ReadOnly = iGBool.True;
                    EGDetails.AddNumberView("X14ad", "نسبة الاضافات", 100, "X14" + Fld + "", "", DatabaseProperties.ValuesFormat, "", null, false, false, "Q" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + "" + EGDetails.SaveinTable + " > 0").CellStyle.ReadOnly = iGBool.True;
                }
            }
            // Store, text and category search columns follow. Their position after the price and
            // tax columns has no dependency in this method.
            EGDetails.AddSearchColumn("موقع التخزين", "XStore", false, ICardType.Stores);
            EGDetails.AddTextColumn("EXTPROP");
            EGDetails.AddTextColumn("الحقل المميز 2", "EXTRAPROP", 150, false);
            // Each category column is filtered by the matching field of MyOrd. An empty field
            // gives no filter; otherwise the value is used with its quotes doubled.
            EGDetails.AddSearchColumn("المشروع", "XCC", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["المشروع"]) ? "" : "" + MyOrd.GetString("المشروع").Replace("'", "''") + "'");
            EGDetails.AddSearchColumn("الفرع", "XCC2", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["الفرع"]) ? "" : "" + MyOrd.GetString("الفرع").Replace("'", "''") + "'");
            EGDetails.AddSearchColumn("الفلتر الثالث", "XCC3", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["الفلتر الثالث"]) ? "" : "" + MyOrd.GetString("الفلتر الثالث").Replace("'", "''") + "'");
            EGDetails.AddSearchColumn("الفلتر الرابع", "XCC4", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["الفلتر الرابع"]) ? "" : "" + MyOrd.GetString("الفلتر الرابع").Replace("'", "''") + "'");
            EGDetails.AddSearchColumn("الفلتر الخامس", "XCC5", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["الفلتر الخامس"]) ? "" : "" + MyOrd.GetString("الفلتر الخامس").Replace("'", "''") + "'");
            EGDetails.AddSearchColumn("مركز التكلفة", "CostCenter", false, ICardType.CostCenters);
            // The due, expiry and manufacture date columns all use the short date format.
            EGDetails.AddDateColumn("ASARCD", "الاستحقاق", 125, false, DatabaseProperties.ShortDateFormat);
            EGDetails.AddDateColumn("EXD", "الانتهاء", 125, false, DatabaseProperties.ShortDateFormat);
            EGDetails.AddDateColumn("PRODDATE", "الصنع", 125, false, DatabaseProperties.ShortDateFormat);
            EGDetails.AddTextColumn("BATCH", "الرقم التسلسلي", 100, false);
            // Numeric columns for the source line, source document and agent links, all added as
            // not-required numbers.
            EGDetails.AddNumber("SOURCEIND", "SOURCEIND", false, "", "", DatabaseProperties.QuantityFormat);
            EGDetails.AddNumber("SOURCEDOC", "SOURCEDOC", false, "", "", DatabaseProperties.QuantityFormat);
            EGDetails.AddNumber("SOURCELINE", "SOURCELINE", false, "", "", DatabaseProperties.QuantityFormat);
            EGDetails.AddNumber("AGENTCODE", "AGENTCODE", false, "", "", DatabaseProperties.QuantityFormat);
            EGDetails.AddNumber("AGENTLOT", "SOURCEDOCKEY", false, "", "", DatabaseProperties.QuantityFormat);
            EGDetails.AddNumber("SOURCEKEY", "SOURCELINEKEY", false, "", "", DatabaseProperties.ValuesFormat);
            // UNITQ1 and UNITQ2 are read-only views, while UNITQ3 stays editable and uses
            // QuantityFormat. UNITQ1 alone passes the extra 1f argument.
            EGDetails.AddNumberView("UNITQ1", "UNITQ1", 100, "UNITQ1", "", DatabaseProperties.ValuesFormat, "", null, false, false, "", 1f).CellStyle.ReadOnly = iGBool.True;
            EGDetails.AddNumberView("UNITQ2", "UNITQ2", 100, "UNITQ", "", DatabaseProperties.ValuesFormat, "").CellStyle.ReadOnly = iGBool.True;
            EGDetails.AddNumberView("UNITQ3", "UNITQ3", 100, "UNITQ3", "", DatabaseProperties.QuantityFormat, "");
            EGDetails.AddTextColumn("XWPLACE");
            EGDetails.AddTextColumn("XWPLACENAME");
            EGDetails.AddTextColumn("TextCol3");
            EGDetails.AddTextColumn("TextCol4");
            EGDetails.AddTextColumn("TextCol5");
            // RateValue is derived from X13 with RateFormat, made read-only and listed as a
            // forbidden field.
            EGDetails.AddNumber("RateValue", "قيمة الحسم", false, "X13", "", DatabaseProperties.RateFormat).CellStyle.ReadOnly = iGBool.True;
            EGDetails.AddForbiddenFields("RateValue");
            // HiddenValue is kept in the grid but neither shown nor editable.
            iGCol HiddenCol = EGDetails.AddNumber("HiddenValue", "HiddenValue", false, 100, "", "", null, DatabaseProperties.ValuesFormat, 0, "", true);
            HiddenCol.Visible = false;
            HiddenCol.CellStyle.ReadOnly = iGBool.True;
            HiddenCol.Visible = false;
            // The taxed flag, the cost-type search, the cost-calculated flag and the
            // counter-account search close the fixed column list.
            EGDetails.AddBoolean("is_taxed", "is_taxed");
            EGDetails.AddSearchColumn("حسابات الكلف", "CostType", false, ICardType.EntryBills);           
            EGDetails.AddBoolean("COST_CALCULATED", "COST_CALCULATED");
            EGDetails.AddSearchColumn("الحساب المقابل", "CostAccount", false, ICardType.NormalAccounts);
            
            // On normal bills, an order marked isOV locks the item and cost-account columns. POS
            // reads the flag from OpOrd and skips the lock when OpOrd is null. Other forms read the flag
            // from MyOrd.
            if (NormalBill) 
            {
                if (BillFeatures == iBillFeatures.POS)
                {

                    if (OpOrd != null && OpOrd.GetBoolean("isOV"))
                    {
                        // These lookups depend on the keys "اسم الحساب" and "حسابات الكلف" given
                        // when the item and cost columns were added earlier; changing either
                        // caption there breaks these lines.
                        EGDetails.Cols["اسم الحساب"].CellStyle.ReadOnly = iGBool.True;
                        EGDetails.Cols["حسابات الكلف"].CellStyle.ReadOnly = iGBool.True;
                    }                    
                }
                else
                {
                    if (MyOrd.GetBoolean("isOV"))
                    {
                        EGDetails.Cols["اسم الحساب"].CellStyle.ReadOnly = iGBool.True;
                        EGDetails.Cols["حسابات الكلف"].CellStyle.ReadOnly = iGBool.True;
                    }
                }
            }

            // Because an empty QryName was given the default prefix earlier, the stage column is
            // skipped only when the SamePrices branch replaced QryName with an empty view name.
            if (QryName.Length > 0)
            {
                EGDetails.AddSearchColumn("المرحلة", "Tmr", false, ICardType.Stages);
            }
            if (LoadExtraBillColumns)
            {
                // The agent column is added only when the caller passes LoadExtraBillColumns.
                EGDetails.AddSearchColumn("المندوب", "XAGENT", false, ICardType.AgentsCards);
            }
            // The current-cell handler is subscribed after every fixed column exists.
            EGDetails.CurCellChanged += new EventHandler(EGDetails_CurCellChanged);
            // Extra fields for this form are loaded before the unit-usage pass, so that pass runs
            // over the finished grid.
            ControlsLibraries.LoadExtraFields(EGDetails, EGDetails.SaveinTable, Frm.Name);
            // VariableUnits hides Extxprice, XNAME, X5 and Xq; Unit hides the price, currency, Xqr
            // and X2 columns. The KeyExists guard skips keys that were never added, and each
            // hidden column is also added to the forbidden fields. Any other UnitUsage leaves the
            // grid unchanged.
            switch (DatabaseProperties.UnitUsage)
            {
                case Dalratra.Classes.yUnitUsage.VariableUnits:
                    foreach (string s in new string[] { "Extxprice", "XNAME", "X5", "Xq" })
                    {
                        if (EGDetails.Cols.KeyExists(s))
                        {
                            EGDetails.Cols[s].Visible = false;
                            EGDetails.AddForbiddenFields(s);
                        }
                    }
                    break;
                case Dalratra.Classes.yUnitUsage.Unit:
                    foreach (string s in new string[] { "السعر", "العملة", "Xqr", "X2"})
                    {
                        if (EGDetails.Cols.KeyExists(s))
                        {
                            EGDetails.Cols[s].Visible = false;
                            EGDetails.AddForbiddenFields(s);
                        }
                    }
                    break;
                default: break;
            }
        }
    }
}
