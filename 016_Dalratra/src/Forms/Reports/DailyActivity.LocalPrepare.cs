/*
 * Builds the report's column layout and filter inputs from fixed field names and from database
 * lookups. LocalPrepare clears the detail columns, registers every field in display order, then
 * fills the check-option list, the two value combos, payment texts, report parameters, numeric
 * bounds and search conditions. Several steps call SpFun, so the choices and limits follow the
 * current database contents. The fields go in before column 0 is locked, because the lock relies
 * on the columns already existing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.Reports
{
    public partial class DailyActivity : Inherits.FinalReport
    {
        private void LocalPrepare() 
        {
            // Clearing first means a second call rebuilds the columns instead of appending
            // duplicates after the existing ones.
            eTv.Details.Cols.Clear();
            // Fields are registered in display order. Overloads with a format pass a
            // DatabaseProperties format (date, quantity, values or ratio), so these columns render
            // with the system-wide number and date styles.
            AddField("FAC_FhU", "FAC_FhU", true, DatabaseProperties.DateFormat);
            AddField("FAC_Dws", false);
            AddField("FAC_Sns", false);
            AddField("FAC_PlnNam", "FAC_PlnNam", false);
            AddField("XFr_Nam", "XFr_Nam", false);
            AddField("XFr_DFr", "XFr_DFr", false);
            AddField("XFr_STm", true);
            AddField("XFr_ETm", "XFr_ETm", true);
            AddField("XFr_Cur", "XFr_Cur", false);
            AddField("TRf_ExtTxNo", true);
            AddField("NXT_Nam", "NXT_Nam", false);
            AddField("FRF_LtCod", "FRF_LtCod", false);
            AddField("LRF_LtNam", "LRF_LtNam", false);
            AddField("TNORq_CstTp", false);           
            AddField("TNORq_CstSubTp", false);
            AddField("TWekOfYr_FrCod", "TWekOfYr_FrCod", true, DatabaseProperties.QuantityFormat);
            AddField("TTauCdKlenTg_PD", "TTauCdKlenTg_PD", false, DatabaseProperties.QuantityFormat);
            AddField("TTauKlenTg_PD", "TTauKlenTg_PD", false, DatabaseProperties.QuantityFormat);
            AddField("TFr_ZhOp", "TFr_ZhOp", false, DatabaseProperties.ValuesFormat);
            AddField("TGT_Op", "TGT_Op", false, DatabaseProperties.ValuesFormat);
            AddField("TGtnzcc_Op", "TGtnzcc_Op", false, DatabaseProperties.ValuesFormat);
            AddField("TtzhrHosp_Op", "TtzhrHosp_Op", true, DatabaseProperties.ValuesFormat);
            AddField("TtzhrEzcc_Op", "TtzhrEzcc_Op", true, DatabaseProperties.ValuesFormat);
            AddField("TTpBilZh_PrnInf", "TTpBilZh_PrnInf", false, DatabaseProperties.ValuesFormat);
            AddField("XSFr_ZhRfx", "XSFr_ZhRfx", false, DatabaseProperties.ValuesFormat);
            AddField("XSFr_FhRfx", "XSFr_FhRfx", false, DatabaseProperties.ValuesFormat);
            AddField("XSFr_TNmr", "XSFr_TNmr", false, DatabaseProperties.RatioFormat);
            AddField("XSFr_TZhNm", "XSFr_TZhNm", false, DatabaseProperties.RatioFormat);
            AddField("TFr_FhOp", "TFr_FhOp", false, DatabaseProperties.ValuesFormat);
            AddField("XFr_Qtl", "XFr_Qtl", false, DatabaseProperties.ValuesFormat);
            AddField("DcFr_Qty", "DcFr_Qty", true);

            // This second block uses the same overloads. The two-name calls repeat the field name
            // as their second argument.
            AddField("TFr_Wst", false);       
            AddField("FtmTm", "FtmTm", false);
            AddField("FTmNtm", "FTmNtm", false);
            AddField("TLCam_InTxDealTm", "TLCam_InTxDealTm", false);
            AddField("XFTz_PrvTzDt", false);
            AddField("XFTz_PrvTzCtmTp", "XFTz_PrvTzCtmTp", false);
            AddField("XFTz_PrvTzOrd", "XFTz_PrvTzOrd", false);
            AddField("XFTz_PrvTzAtv", "XFTz_PrvTzAtv", false);
            AddField("XFTz_PrvTzDtZ", "XFTz_PrvTzDtZ", false, DatabaseProperties.ValuesFormat);
            AddField("XFTz_TzhrQdm", "XFTz_TzhrQdm", false, DatabaseProperties.QuantityFormat);
            AddField("XFTz_PrvTzRfx", "XFTz_PrvTzRfx", false, DatabaseProperties.QuantityFormat);
            AddField("Camrot_PrvTzNmSbo", "Camrot_PrvTzNmSbo", false, DatabaseProperties.QuantityFormat);
            AddField("Camrot_PrvTzNmSlp", "Camrot_PrvTzNmSlp", false, DatabaseProperties.QuantityFormat);
            AddField("Camrot_PrvTzFwqQrtNm", "Camrot_PrvTzFwqQrtNm", false);
            AddField("XFTz_WynClaTzNm", "XFTz_WynClaTzNm", false);
            AddField("XFTz_WynClaTzObl", "XFTz_WynClaTzObl", false);
            AddField("Siky_PrvTzSwl", "Siky_PrvTzSwl", false);
            AddField("Siky_PrvTzCFr", "Siky_PrvTzCFr", false);
            AddField("I4ptNvr_PrvTzSup", "I4ptNvr_PrvTzSup", false);
            AddField("XFr_Jrs", "XFr_Jrs", false);
            AddField("XFr_FhEMAqdm", "XFr_FhEMAqdm", false);
            AddField("ITnzylFr_Pd", "ITnzylFr_Pd", false);
            AddField("ITnzylFr_PrhPhy", "ITnzylFr_PrhPhy", false);
            AddField("btIA_CstInZcybY", "btIA_CstInZcybY", false);
            AddField("dt_OthYOExplRny2", "dt_OthYOExplRny2", false);
            AddField("XFr_AjFivwQtySubLn", "XFr_AjFivwQtySubLn", false);
            AddField("dt_SixwtiLY2D2RBuRtH", "dt_SixwtiLY2D2RBuRtH", false);
            AddField("dt_OU7KWxM7q9ayHehs2", "dt_OU7KWxM7q9ayHehs2", false);
            AddField("dt_4QpPYdkbMPQx7jITa", "dt_4QpPYdkbMPQx7jITa", false);
            AddField("Nkhf_PrvTzTlrNje", "Nkhf_PrvTzTlrNje", false);
            AddField("Nkhf_PrvTzCFr", "Nkhf_PrvTzCFr", false);
            AddField("Sikyp_PrvTzSwl", "Sikyp_PrvTzSwl", false);
            AddField("dt_ygVtHdgPDLH507oc7", "dt_ygVtHdgPDLH507oc7", false);
            AddField("dt_3fRyRl0k7P0e8I7Fw", "dt_3fRyRl0k7P0e8I7Fw", false);
            AddField("FrmFCount", "FrmFCount", false);
            // These two fields are shown in the date format even though they are registered after
            // the value columns.
            AddField("FRF_CN", "FRF_CN", false, DatabaseProperties.DateFormat);
            AddField("FRF_CNM", "FRF_CNM", false, DatabaseProperties.DateFormat);
            AddField("XFTz_WynClaZHTp", "XFTz_WynClaZHTp", false);
            AddField("I4ptZhr_WynClaQdrNje", "I4ptZhr_WynClaQdrNje", false);
            AddField("TFuwaf_RsSvcTp", false);   
            AddField("StrFAF_FrSt", false);
            AddField("EndFAF_FrEnd", false);
            AddField("Frm_TRSt", false);
            AddField("Cunwef_DFrSt", false);
            // This field gets the literal format "0" rather than a DatabaseProperties format.
            AddField("Cunwef_STmDt", "Cunwef_STmDt", false, "0");
            AddField("dt_vbDsCFAWbz55mZbr7", false);
            AddField("dt_YnD9ND3vS7Fso0o84", false);
            AddField("dt_YMKYyUFiq0md5SWXV", false);
            AddField("dt_cAexyuMhkTS0jwL8n", false);
            AddField("dt_LZ1f7veZ5aF9Vzkps", "dt_LZ1f7veZ5aF9Vzkps", false);
            AddField("dt_kd7odl3MSIDQobGkr", "dt_kd7odl3MSIDQobGkr", false);
            AddField("Frm_Ext1", "Frm_Ext1", false);
            AddField("Frm_Ext2", "Frm_Ext2", false);
            AddField("Frm_Ext3", "Frm_Ext3", false);
            AddField("Frm_Ext4", "Frm_Ext4", false);
            AddField("Frm_Ext5", "Frm_Ext5", false);
            AddField("Frm_Ext6", "Frm_Ext6", false);
            AddField("Frm_Ext7", "Frm_Ext7", false);
            AddField("Frm_Ext8", "Frm_Ext8", false);
            AddField("Frm_Ext9", "Frm_Ext9", false);
            AddField("Frm_Ext10", "Frm_Ext10", false);

            // Column 0 is pinned so users cannot drag it to another position. The index is valid
            // only because the fields above were added after the clear.
            eTv.Details.Cols[0].AllowMoving = false;
            // Each lookup row becomes one check option. The label is the name with every "c_"
            // removed, so "c_Abc" shows as "Abc". The condition matches that code and excludes
            // rows whose XFTz_CmLsvAvsh is 'Y' or 'B'. The name value is placed into the condition
            // text as it is, without quotes.
            DataTable dtb = SpFun.GetTable("SetXFTzCmLsvSelect 0", DataAccessingType.Eand);
            foreach (DataRow dr in dtb.Rows)
                ChkOptions.AddChoice(dr["XFTz_CmLsvNm"].ToString().Replace("c_", ""), "XFTz_CmLsvCd = "
                        + dr["XFTz_CmLsvNm"] + " AND XFTz_CmLsvAvsh <> 'Y' AND XFTz_CmLsvAvsh <> 'B'", true);
            // From here on the options are fixed rather than read from the database. The overloads
            // differ: some take a translated label, and one takes the label after the flag.
            ChkOptions.AddChoice("NmdwyAF_IsAqCat1", Translator.Term("Activity Category 1"), true);
            ChkOptions.AddChoice("NmdwyAF_IsAqCat2", Translator.Term("Activity Category 2"), false);
            // The label is built from two translated terms, for example "<term> (<Total Amount
            // Taken>)".
            ChkOptions.AddChoice("MbrFTz_FrTz", false, Term("I4ptNvr_WynClaAqdm") +" (" + Term("Total Amount Taken") + ")");
            ChkOptions.AddChoice("MbrFTz_QdmTz", false, Term("I4ptNvr_WynClaAqdm") + " (" + Term("Amount Taken 2") + ")");
            // This option's boolean is read from the general property "nzcv" rather than fixed, so
            // its initial state follows the stored setting.
            ChkOptions.AddChoice("nzcv", "nzcv_" , DatabaseProperties.GeneralProperties.GetBoolean("nzcv"));
            ChkOptions.AddChoice("StrFr_IsCamerot", "StrFr_IsCamerot", true);
            ChkOptions.AddChoice("StrFr_AjFTxCat", "StrFr_AjFTxCat", true);
            ChkOptions.AddChoice("Srvwyity_InBlqe", "Srvwyity_InBlqe", false);
            ChkOptions.AddChoice("Npkq_InClsFr", "Npkq_InClsFr", true);
            ChkOptions.AddChoice("Npkq_InBlqa", "Npkq_InBlqa", true);
            ChkOptions.AddChoice("StrFr_WynQkhInQytLG", "StrFr_WynQkhInQytLG", true);
            ChkOptions.AddChoice("StrFr_InArwT", "StrFr_InArwT", true);
            ChkOptions.AddChoice("NKput_BHrmrzuQdrNje", "NKput_BHrmrzuQdrNje", false);
            ChkOptions.AddChoice("StrFr_InOthOpt", "StrFr_InOthOpt", false);

            // A fresh table replaces the lookup result. It holds the unit choices with integer
            // values 0 to 3, and LoadTable shows "Txt" while the value comes from "Val".
            dtb = new DataTable();
            dtb.Columns.Add("Val", typeof (int));
            dtb.Columns.Add("Txt", typeof (string));
            dtb.Rows.Add(new object[] { 0, Translator.Term("Value to Listed Total") });
            dtb.Rows.Add(new object[] { 1, Translator.Term("Amount to Listed Total") });
            dtb.Rows.Add(new object[] { 2, Translator.Term("Minute to Listed Total") });
            dtb.Rows.Add(new object[] { 3, Translator.Term("Hour to Listed Total") });
            CmbUnit.LoadTable(dtb, "Txt", "Val");

            // The quantity operation combo maps 0 to none, 1 to fixed quantity and -1 to inverse
            // quantity. The sign of the value distinguishes the two non-zero cases.
            dtb = new DataTable();
            dtb.Columns.Add("Val", typeof (int));
            dtb.Columns.Add("Txt", typeof (string));
            dtb.Rows.Add(new object[] { 0, Translator.Term("None") });
            dtb.Rows.Add(new object[] { 1, Translator.Term("In fixed quantity") });
            dtb.Rows.Add(new object[] { -1, Translator.Term("Inverse quantity") });
            // DataSource is assigned before ValueMember and DisplayMember, and SelectedIndex 0
            // then selects the "None" row, whose value is 0.
            CmbQOp.DataSource = dtb; CmbQOp.ValueMember = "Val"; CmbQOp.DisplayMember = "Txt"; CmbQOp.SelectedIndex = 0;

            // Each payment row pairs its "Val" with the translated XFTz_CmLsvNm text. An empty
            // result leaves DtPayments unchanged.
            dtb = SpFun.GetTable("SetOptPaySelect 0", DataAccessingType.Eand);
            for (int i = 0; i < dtb.Rows.Count; i++)
                DtPayments.SetText2(dtb.Rows[i]["Val"].ToString(), Translator.Term(dtb.Rows[i]["XFTz_CmLsvNm"].ToString()));

            AddParametr("Prm_i4ptrq_CstTp", "Prm_i4ptrq_CstTp");
            AddParametr("Prm_i4ptrq_CstSubTp", "Prm_i4ptrq_CstSubTp");

            // Both values are zeroed before the maximum is changed, so they start at 0 whatever
            // bound the next line sets.
            NmbENF.Value = NmbENT.Value = 0;
            // Both inputs share one upper bound, read from the device-side setting Prm_OrgCode and
            // cast to int.
            NmbENT.Maximum = NmbENF.Maximum = (int)SpFun.GetNumber("Prm_OrgCode", DataAccessingType.Device);

            // The same rule is applied to the five category search controls in turn.
            foreach (XtrSearchData obj in new[] { SrhCategory1, SrhCategory2, SrhCategory3, SrhCategory4, SrhCategory5 })
            {
                // Dropping the first three characters of the control name gives the key suffix.
                // For example, "SrhCategory3" becomes "Category3", and the key becomes
                // "StrPerm_CstAjCategory3".
                string nm = obj.Name.Substring(3);
                nm = "StrPerm_CstAj" + nm;
                string str = DatabaseProperties.GeneralProperties.GetKey(nm);
                // A condition is set only when the stored key text is non-empty. The result reads
                // "SrhEnable=1 AND <text><>0". With an empty setting, the control keeps whatever
                // SearchCondition it already had.
                if (!str.NoText()) obj.SearchCondition = "SrhEnable=1 AND " + str + "<>0";
            }
        }
    }
}
