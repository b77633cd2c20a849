/*
 * Sets up a DataFormDesignLoader from database settings stored under the form's name.
 * AddAndPrepareForm reads FORM_SETTING, Prp_Ctrl_Form and HR_Form_PROPERTIES rows and turns
 * property rows into flags, button settings and a localized title. It then prepares the form and
 * the access-control combo through PrepareControl and applies save keys and security names for the
 * form's card type, building a helper object for most types. SetEquation and
 * CheckForAutoFillControls work on the static _tmpFrmToLoad that AddAndPrepareForm sets, so they
 * always affect the form set last. SetPreparedForCr raises ControlPrepared with the prepared
 * control as sender.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Properties;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {
        /// <summary>
        /// لاضافة واعداد النموذج
        /// </summary>
        /// <param name="Frm">النموذج </param>
        private static void AddAndPrepareForm(DataFormDesignLoader Frm)
        {
            // Store the form in the shared static field first, because SetEquation and
            // CheckForAutoFillControls add to its BeforeSaveControls through this field rather
            // than through a parameter.
            _tmpFrmToLoad = Frm;
            string Lstr = "";
            bool IsRightToLeft = ProgramLanguage.IsRightToLeft;
            bool IsArabicLang = !(ProgramLanguage.IsSecondLang);
            // Single quotes are doubled so the name can sit inside the quoted SQL literals built
            // below, for example O'Hara becomes O''Hara.
            string FormName = Frm.Name.Replace("'", "''");
            // A FORM_SETTING row must exist for the name; with none, Rows[0] throws instead of
            // returning a default.
            DataRow DrformSetting = SpFun.GetTable("Select * from FORM_SETTING where F_S_NAME='" + FormName + "'").Rows[0];
            DataTable PrepTbl = SpFun.GetTable("Select * from Prp_Ctrl_Form where Form_Name='" + FormName + "'");
            DataTable FormPropertyTbl = SpFun.GetTable("Select * from HR_Form_PROPERTIES where Form_Name='" + FormName + "'");
            // One view over the property table is reused, and each new RowFilter replaces the
            // previous one, so every ToTable call copies only the rows matching the filter set
            // just before it.
            DataView Dw = new DataView(FormPropertyTbl);
            Dw.RowFilter = " PROPERTY_NAME='اجعل ارسال الاشارة للمتحكم بتأخير'";
            // Only the presence of a row counts here; its value is not read, so any matching row
            // sets the flag.
            if (Dw.ToTable().Rows.Count>0)
            {
                Frm.DelayEvents = true;
            }
            Dw.RowFilter = " PROPERTY_NAME='تغيير الأبعاد'";
            if (Dw.ToTable().Rows.Count > 0)
            {
                Frm.IsSizable = true;
            }
            // Rows under either the Arabic or the English repair-button name are kept together on
            // the form for later use.
            Dw.RowFilter = " ( PROPERTY_NAME='زر التصليح' or PROPERTY_NAME='RepairButton')";
            Frm.PropertiesTbl = Dw.ToTable();
            Dw.RowFilter = " PROPERTY_NAME='احجاز البيانات'";
            Frm.PrepareControlsFields(Dw.ToTable());
            // The title uses the name column for the current language and falls back to the other
            // column when that one is empty.
            if (IsArabicLang)
                Frm.Text = (SpFun.NoText(DrformSetting["NAME_ARABIC"])) ? SpFun.CString(DrformSetting["NAME_ENGLISH"]) : SpFun.CString(DrformSetting["NAME_ARABIC"]);
            else
                Frm.Text = (SpFun.NoText(DrformSetting["NAME_ENGLISH"])) ? SpFun.CString(DrformSetting["NAME_ARABIC"]) : SpFun.CString(DrformSetting["NAME_ENGLISH"]);
            Dw.RowFilter = " PROPERTY_NAME in ('زر إغلاق','CloseButton','زر إدخال جديد','زر إضافة','زر حذف','زر طباعة','زر تعديل') ";
            // Each row is routed by its property name to the button it configures, and
            // SetExtraProperty receives the whole row, so several rows for one button are applied
            // in table order.
            foreach (DataRow D in Dw.ToTable().Rows)
            {
                switch (SpFun.CString(D["PROPERTY_NAME"]). ToLowerInvariant ())
                {
                    case "زر إغلاق":
                        SetExtraProperty(Frm.BtnClose, D);
                        break;
                    case "زر إدخال جديد":
                        SetExtraProperty(Frm.BtnInsert, D);
                        break;
                    case "زر تعديل":
                        SetExtraProperty(Frm.BtnUpdate, D);
                        break;
                    case "زر إضافة":
                        SetExtraProperty(Frm.BtnNew, D);
                        break;
                    case "زر حذف":
                        SetExtraProperty(Frm.BtnDelete, D);
                        break;
                    case "زر طباعة":
                        SetExtraProperty(Frm.BtnPrint, D);
                        break;
                }
            }
            // The view now points at the control-preparation table, not the property table, so the
            // filters below match CONTROL_NAME.
            Dw = new DataView(PrepTbl);
            Dw.RowFilter = " CONTROL_NAME='فورم'";
            DataTable Ctdw = Dw.ToTable();
            // Only the first matching form row's ID is used, and it is prepared with the form as
            // both the control and its owner.
            if (Ctdw.Rows.Count > 0)
                PrepareControl(SpFun.CInt32(Ctdw.Rows[0]["ID"]), Frm, Frm, PrepTbl, FormPropertyTbl, IsRightToLeft, IsArabicLang, ControlType.Form);
            // This test comes after the controls are prepared, since equations collected while
            // preparing them fill BeforeSaveControls.
            if (Frm.BeforeSaveControls.Count > 0)
            {
                BeforeSaveSetDefValues bsdv = new BeforeSaveSetDefValues(Frm);
            }
            Dw.RowFilter = " CONTROL_NAME='صلاحيات الوصول'";
            // The security combo is prepared only when the access-control entry exists and a
            // property row with that entry's ID and the button-display name exists; otherwise it
            // is hidden.
            if (Dw.ToTable().Rows.Count > 0)
            {
                int Id = SpFun.CInt32(Dw.ToTable().Rows[0]["ID"]);
                DataView Dw1 = new DataView(FormPropertyTbl);
                Dw1.RowFilter = " ID_IN_FORM=" + Id.ToString() + " and PROPERTY_NAME='عرض الأزرار'";
                if (Dw1.ToTable().Rows.Count > 0)
                {
                    Dw1.RowFilter = " PROPERTY_NAME='عرض الأزرار'";
                    PrepareControl(Id, Frm.CmbSecurity, Frm, PrepTbl, FormPropertyTbl, IsRightToLeft, IsArabicLang, ControlType.Custom);
                }
                else
                {
                    Frm.CmbSecurity.Visible = false;
                }
            }
            else
            {
                Frm.CmbSecurity.Visible = false;
            }
            // Card types without a case get no extra keys or helper.
            switch (Frm.CardType)
            {
                case ICardType.ArchiveCards:
                    Lstr = Frm.FormProperty("User ID", FormPropertyTbl);
                    // Each key is stored only when the property has text, so KeysToSave never gets
                    // an entry with an empty value from this block.
                    if (!Lstr.NoText())
                        Frm.KeysToSave["User ID"] = Lstr;
                    Lstr = Frm.FormProperty("Work ID", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["Work ID"] = Lstr;
                    Lstr = Frm.FormProperty("Branch ID", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["Branch ID"] = Lstr;
                   
                    Lstr = Frm.FormProperty("Project ID", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["Project ID"] = Lstr;
                    Lstr = Frm.FormProperty("حفظ في جدول", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.SaveInTable = Lstr;
                    Frm.SecurityCardName = "وصول للأرشيف";
                    break;
                case ICardType.NormalAccounts:
                    Lstr = Frm.FormProperty("حفظ الحساب في جدول", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["حفظ الحساب في جدول"] = Lstr;
                    AccountsTools Rct = new AccountsTools(Frm);
                    break;
                case ICardType.Users:
                    Lstr = Frm.FormProperty("المستخدم في مجموعة", FormPropertyTbl);
                    if (!Lstr.NoText())
                    {
                        // A group filter is ANDed onto any existing condition; for example,
                        // condition X=1 and property 5 give " (X=1)  AND GROUP_ID=5", and an empty
                        // condition gives " GROUP_ID=5".
                        if (Frm.DataCondition.NoText())
                            Frm.DataCondition = " GROUP_ID=" + Lstr + "";
                        else
                        Frm.DataCondition = " (" + Frm.DataCondition + ") " + " AND GROUP_ID=" + Lstr + "";
                        Frm.SetProperty("المستخدم في مجموعة",Lstr);
                    }
                    Dalratra.Forms.DataEntry.Custumize.Tools.UsersTools UT = new UsersTools(Frm);
                    break;
                case ICardType.CostCenters:
                    Lstr = Frm.FormProperty("حفظ مركز التكلفة في جدول", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["حفظ مركز التكلفة في جدول"] = Lstr;
                    CostCenterTools CC = new CostCenterTools(Frm);
                    break;
                case ICardType.Projects:
                    Lstr = Frm.FormProperty("حفظ المشروع في جدول", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["حفظ المشروع في جدول"] = Lstr;
                    DesignedProjectTools Pko = new DesignedProjectTools(Frm);
                    break;
                case ICardType.Branches:
                    Lstr = Frm.FormProperty("حفظ الفرع في جدول", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["حفظ الفرع في جدول"] = Lstr;
                    DesignedBranchTools DBr = new DesignedBranchTools(Frm);
                    break;
                case ICardType.Items:
                    Lstr = Frm.FormProperty("حفظ الصنف في جدول", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["حفظ الصنف في جدول"] = Lstr;
                    DesignedItemTools DI = new DesignedItemTools(Frm);
                    break;
                case ICardType.ItemsGroups:
                    Lstr = Frm.FormProperty("حفظ مجموعة الصنف في جدول", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["حفظ مجموعة الصنف في جدول"] = Lstr;
                    ItemsGroupTools IGT = new ItemsGroupTools(Frm);
                    break;
                case ICardType.Stores:
                    Lstr = Frm.FormProperty("حفظ المخزن في جدول", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["حفظ المخزن في جدول"] = Lstr;
                    StoresTools ST = new StoresTools(Frm);
                    break;
                case ICardType.Category:
                    Lstr = Frm.FormProperty("حفظ الفئة في جدول", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["حفظ الفئة في جدول"] = Lstr;
                    Frm.SecurityCardName = "وصول للفئات";
                    break;
                case ICardType.AgentsCards:
                    AgentCardTools Act = new AgentCardTools(ref Frm, PrepTbl, FormPropertyTbl, IsRightToLeft, IsArabicLang);
                    break;
                case ICardType.AllOperationsBills:
                    Lstr = Frm.FormProperty("نوع العملية", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["نوع العملية"] = Frm.SecurityCardName = Lstr;
                    break;
                case ICardType.EntryBills:
                    Lstr = Frm.FormProperty("نوع العملية", FormPropertyTbl);
                    if (!Lstr.NoText())
                        Frm.KeysToSave["نوع العملية"] = Frm.SecurityCardName = Lstr;
                    EntryBillsTools EnBil = new EntryBillsTools(ref Frm, PrepTbl, FormPropertyTbl, IsRightToLeft, IsArabicLang);
                    break;
                case ICardType.StockTransfer:
                    Lstr = Frm.FormProperty("نوع العملية", FormPropertyTbl);
                    if (!Lstr.NoText())
                    {
                        // The security name keeps the property value, while the save key receives
                        // the I_O column read from Oper_Order for that value parsed as an integer
                        // ID.
                        Frm.SecurityCardName = Lstr;
                        Lstr = SpFun.GetString("Select I_O from Oper_Order where ID=" + SpFun.CInt32(Lstr).ToString() + "",
                            DataAccessingType.OpenLocal);
                        Frm.KeysToSave["نوع العملية"] = Lstr;
                    }
                    // Lstr holds the looked-up I_O value when the property was set, or the empty
                    // property value when it was not.
                    StockTranferTools StrT = new StockTranferTools(ref Frm,Lstr);
                    break;
                case ICardType.EntryBonds:
                    Lstr = Frm.FormProperty("نوع العملية", FormPropertyTbl);
                    if (!Lstr.NoText())
                    {
                        Frm.KeysToSave["نوع العملية"] = Frm.SecurityCardName = Lstr;
                    }
                    EntryBondTools EnbonD = new EntryBondTools(ref Frm, PrepTbl, FormPropertyTbl, IsRightToLeft, IsArabicLang);
                    break;
            }
        }

        /// <summary>
        /// لتعيين ارتفاع وعرض النص
        /// </summary>
        /// <param name="Nm">الارتفاع</param>
        /// <returns></returns>
        private static string SetLabelWidth(int Nm)
        {
            // Seventeen characters, nine T letters separated by spaces, give the longest possible
            // result.
            string Lstr = "T T T T T T T T T";
            // Subtract 3 and then divide by 6 with integer division. For example, 45 gives 42 and
            // then 7, which returns "T T T T". An input of 120 gives 19, which is capped to 17.
            // Inputs from -2 to 8 give 0 and an empty string. Below -2 the length turns negative
            // and Substring throws.
            Nm -= 3;
            Nm /= 6;
            if (Nm > Lstr.Length)
                Nm = Lstr.Length;
            Lstr = Lstr.Substring(0, Nm);
            return Lstr;
        }

        /// <summary>
        /// لتعيين المعادلة
        /// </summary>
        /// <param name="Cr">الكنترول</param>
        /// <param name="Vl">المعادلة</param>
        private static void SetEquation(Control Cr, string Vl)
        {
            // An empty equation leaves the control untouched, while a null one throws on Length.
            if (Vl.Length > 0)
            {
                // Dispatch uses the exact runtime type name, so a subclass with another name
                // matches no case and is skipped.
                switch (Cr.GetType().Name)
                {
                    case "EnterCheckBoxData":
                        ((EnterCheckBoxData)Cr).ValueEquation = Vl;
                        _tmpFrmToLoad.BeforeSaveControls.Add(new TowStringsValue(Cr.Name,Vl));
                        break;
                    // These four names all share one cast, which succeeds only if each of those
                    // types is XtrDataText or derives from it.
                    case "XtraNumericData":
                    case "XtraDataText":
                    case "XtrDataText":
                    case "XtrDataNumber":
                        ((XtrDataText)Cr).ValueEquation = Vl;
                        _tmpFrmToLoad.BeforeSaveControls.Add(new TowStringsValue(Cr.Name, Vl));
                        break;
                    case "XtrSearchData":
                        ((XtrSearchData)Cr).ValueEquation = Vl;
                        // Search, time and date controls are added to the before-save list only
                        // when they save into a field, while the other kinds are always added.
                        if (((XtrSearchData)Cr).SaveInField.Length>0)
                            _tmpFrmToLoad.BeforeSaveControls.Add(new TowStringsValue(Cr.Name, Vl));
                        break;
                    case "XtrDataTime":
                        ((XtrDataTime)Cr).ValueEquation = Vl;
                        if (((XtrDataTime)Cr).SaveInField.Length > 0)
                            _tmpFrmToLoad.BeforeSaveControls.Add(new TowStringsValue(Cr.Name, Vl));
                        break;
                    case "XtrDataDate":
                        ((XtrDataDate)Cr).ValueEquation = Vl;
                        if (((XtrDataDate)Cr).SaveInField.Length > 0)
                            _tmpFrmToLoad.BeforeSaveControls.Add(new TowStringsValue(Cr.Name, Vl));
                        break;
                    case "XtrEnterDataGrid":
                        if (Vl.Length>0)
                        {
                            _tmpFrmToLoad.BeforeSaveControls.Add(new TowStringsValue(Cr.Name, Vl));
                            // Grids are also checked for parameters that need automatic filling
                            // from a selection.
                            CheckForAutoFillControls((XtrEnterDataGrid)Cr,Vl);
                        }
                        break;
                }
            }
        }


        /// <summary>
        /// للتأكد من وجود دوال تحميل تلقائي  
        /// </summary>
        /// <param name="NVlu"></param>
        private static void CheckForAutoFillControls(XtrEnterDataGrid Cr, string NVlu)
        {
            // The equation's parameters are scanned, and the first one containing an asterisk
            // creates a single GridAutoValueFromSelection with the whole list before returning, so
            // at most one is made per call. With no such parameter nothing happens.
            List<string> L = ControlsLibraries.GetParamsFromStatement(NVlu);
            foreach (string C in L)
            {
                if (C.IndexOf("*") > -1)
                {
                    GridAutoValueFromSelection A = new GridAutoValueFromSelection(Cr,_tmpFrmToLoad,L,NVlu);
                    return;
                }
            }
        }

        /// <summary>
        /// لتعيين خاصية تم إعدادها
        /// </summary>
        /// <param name="Cr">الجزء</param>
        private static void SetPreparedForCr(Control Cr)
        {
            // The empty handler is subscribed once, guarded by the static EventsPrepared flag, so
            // lu is non-null after the first call.
            if (!EventsPrepared)
            {
                ControlPrepared += CustomizeTools_ControlPrepared;
                EventsPrepared = true;
            }
            // Subscribers get the prepared control as sender and null event arguments.
            lu?.Invoke(Cr,null);
        }

        /// <summary>
        /// Does nothing; SetPreparedForCr subscribes it once so the event always has a handler.
        /// </summary>
        private static void CustomizeTools_ControlPrepared(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// حدث عند اعداد خاصية
        /// </summary>
        public static event EventHandler ControlPrepared
        {
            // The custom accessors keep handlers in the static delegate lu, which SetPreparedForCr
            // invokes directly.
            add
            {
                lu += value;
            }
            remove
            {
                lu -= value;
            }
        }

    }
}
