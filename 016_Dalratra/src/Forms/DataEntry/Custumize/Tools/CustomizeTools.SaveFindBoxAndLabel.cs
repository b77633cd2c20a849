/*
 * Writes the design settings of custom data-entry controls (dynamic tools, find boxes, check boxes
 * and labels) as rows, one SpFun.InsertValues call per setting. Each SaveControl overload builds a
 * value list from the control id, a setting key and the value, joined by "','" separators. It
 * passes that list to InsertValues with the code 35 and a column name. Apostrophes in free text
 * are either doubled by QuoteSqlText or turned into backticks so the text fits inside the quoted
 * list. Many settings are written only when non-empty or non-zero, so a missing row stands for the
 * default.
 */
using System.Windows.Forms;
using Dalratra.Classes;


namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {

        /// <summary>
        /// Doubles each apostrophe so the value can sit between the quotes of the list, for example
        /// "it's" becomes "it''s". Null passes through as null, and string concatenation then adds
        /// it as empty text.
        /// </summary>
        private static string QuoteSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Always writes the tool's type as a number under key '0', then one res_txt row per
        /// non-empty SaveImageTo slot, keyed resTxt1 to resTxt10. For example, CrId "12" with
        /// SaveImageTo1 "O'Neil" gives "12','resTxt1','O''Neil','1".
        /// </summary>
        private static void SaveControl(string CrId, string DesignID, DataEntry.Custumize.Tools.SpDinamicTool Cr)
        {                        
            SpFun.InsertValues(35, "res_date", CrId.ToString() + "','0','" + ((int)Cr.MyType).ToString(), true);
            if (!SpFun.NoText(Cr.SaveImageTo1)) SpFun.InsertValues(35, "res_txt", CrId.ToString() + "','resTxt1','" + QuoteSqlText(Cr.SaveImageTo1) + "','1", true);
            if (!SpFun.NoText(Cr.SaveImageTo2)) SpFun.InsertValues(35, "res_txt", CrId.ToString() + "','resTxt2','" + QuoteSqlText(Cr.SaveImageTo2) + "','1", true);
            if (!SpFun.NoText(Cr.SaveImageTo3)) SpFun.InsertValues(35, "res_txt", CrId.ToString() + "','resTxt3','" + QuoteSqlText(Cr.SaveImageTo3) + "','1", true);
            if (!SpFun.NoText(Cr.SaveImageTo4)) SpFun.InsertValues(35, "res_txt", CrId.ToString() + "','resTxt4','" + QuoteSqlText(Cr.SaveImageTo4) + "','1", true);
            if (!SpFun.NoText(Cr.SaveImageTo5)) SpFun.InsertValues(35, "res_txt", CrId.ToString() + "','resTxt5','" + QuoteSqlText(Cr.SaveImageTo5) + "','1", true);
            if (!SpFun.NoText(Cr.SaveImageTo6)) SpFun.InsertValues(35, "res_txt", CrId.ToString() + "','resTxt6','" + QuoteSqlText(Cr.SaveImageTo6) + "','1", true);
            if (!SpFun.NoText(Cr.SaveImageTo7)) SpFun.InsertValues(35, "res_txt", CrId.ToString() + "','resTxt7','" + QuoteSqlText(Cr.SaveImageTo7) + "','1", true);
            if (!SpFun.NoText(Cr.SaveImageTo8)) SpFun.InsertValues(35, "res_txt", CrId.ToString() + "','resTxt8','" + QuoteSqlText(Cr.SaveImageTo8) + "','1", true);
            if (!SpFun.NoText(Cr.SaveImageTo9)) SpFun.InsertValues(35, "res_txt", CrId.ToString() + "','resTxt9','" + QuoteSqlText(Cr.SaveImageTo9) + "','1", true);
            if (!SpFun.NoText(Cr.SaveImageTo10)) SpFun.InsertValues(35, "res_txt", CrId.ToString() + "','resTxt10','" + QuoteSqlText(Cr.SaveImageTo10) + "','1", true);
        }

        private static void SaveControl(string CrId, DesignFindBox Cr)
        {
            // Saves the settings shared with a text box first through the DesignTextBox overload,
            // then adds the rows specific to the find box.
            SaveControl(CrId, (DesignTextBox)Cr);
            SpFun.InsertValues(35, "act1", CrId.ToString() + "','0','" + ((int)Cr.SearchFor).ToString(), true);
            SpFun.InsertValues(35, "act1", CrId.ToString() + "','1','" + Cr.ControlType.ToString(), true);
            // A default value of five characters or fewer is not written.
            if (Cr.DefaultValue.Length > 5) SpFun.InsertValues(35, "defText", CrId.ToString() + "','" + QuoteSqlText(Cr.DefaultValue) + "','1", true);
            if (!SpFun.NoText(Cr.MainID)) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','prmText1','" + QuoteSqlText(Cr.MainID) + "','1", true);
            if (!SpFun.NoText(Cr.MainID2)) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','prmText2','" + QuoteSqlText(Cr.MainID2) + "','1", true);
            if (!SpFun.NoText(Cr.MainID3)) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','prmText3','" + QuoteSqlText(Cr.MainID3) + "','1", true);
            // Unlike QuoteSqlText, these four settings swap apostrophes for backticks. The stored
            // text therefore differs from the input, for example "a='x'" is stored as "a=`x`".
            if (!SpFun.NoText(Cr.Condition)) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','check4','" + Cr.Condition.Replace("'", "`") + "','1", true);
            if (!SpFun.NoText(Cr.SearchSource)) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','check2','" + Cr.SearchSource.Replace("'", "`") + "','1", true);
            if (!SpFun.NoText(Cr.DblCaption)) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','check3','" + Cr.DblCaption.Replace("'", "`") + "','1", true);
            if (!SpFun.NoText(Cr.ValueEquation)) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','res_memo','" + Cr.ValueEquation.Replace("'", "`") + "','1", true);
        }

        /// <summary>
        /// Caption, Latin caption, target field and the default value converted through SpFun.CInt
        /// are always written. The show and hide lists and the equation are written only when they
        /// hold text.
        /// </summary>
        private static void SaveControl(string CrId, DesignCheckBox Cr)
        {
            SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','LatinCaption','" + QuoteSqlText(Cr.Text) + "','1", true);
            SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','Title','" + QuoteSqlText(Cr.LatinCaption) + "','1", true);
            SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','resTxt1','" + QuoteSqlText(Cr.SaveInField) + "','1", true);
            SpFun.InsertValues(35, "res_date", CrId.ToString() + "','0','" + SpFun.CInt(Cr.DefValue).ToString(), true);
            if (Cr.ShowControlOnCheck.Length > 0) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','ShowOnFalse','" + QuoteSqlText(Cr.ShowControlOnCheck) + "','1", true);
            if (Cr.HideControlOnCheck.Length > 0) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','HideOnTrue','" + QuoteSqlText(Cr.HideControlOnCheck) + "','1", true);
            if (!SpFun.NoText(Cr.ValueEquation)) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','res_memo','" + Cr.ValueEquation.Replace("'", "`") + "','1", true);
            // A res_bool row is written only for a disabled box, so having no row means the box is
            // enabled.
            if (!Cr.Enabled) SpFun.InsertValues(35, "res_bool", CrId.ToString() + "','0", true);
            // The anchor settings are stored as byte values under keys 20001 and 20002, and only
            // when non-zero.
            if ((byte)Cr.AnchorHorizontal != 0) SpFun.InsertValues(35, "res_date", CrId.ToString() + "','20001','" + (byte)Cr.AnchorHorizontal, true);
            if ((byte)Cr.AnchorVertical != 0) SpFun.InsertValues(35, "res_date", CrId.ToString() + "','20002','" + (byte)Cr.AnchorVertical, true);
        }

        /// <summary>
        /// The label's Text is always stored under LatinCaption, and LatinText is stored under
        /// Title only when it is non-empty.
        /// </summary>
        private static void SaveControl(string CrId, DesignLabel Cr)
        {
            SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','LatinCaption','" + QuoteSqlText(Cr.Text) + "','1", true);
            if (!SpFun.NoText(Cr.LatinText)) SpFun.InsertValues(35, "res_text3", CrId.ToString() + "','Title','" + QuoteSqlText(Cr.LatinText) + "','1", true);
        }

    }
}
