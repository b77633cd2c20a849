/*
 * Builds the SQL filter that limits which rows a data form may see, and uses it to move between
 * records by ID. FormDataCondition joins the security, key, data and extra conditions. FirstID,
 * LastID, NextID and PreviousID apply that filter in MIN and MAX queries, and GotoRecord loads the
 * ID they return or prepares a new record. ShowRecord fills the form from the current reader row,
 * checks browsing rights, sets security and print state, and logs the opening.
 */
using System;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Xl = Dalratra.Forms.DataEntry.Custumize.Tools.DataEntryFormProp;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public static partial class DataEntryMethods
    {
        /// <summary>
        /// Collects a clause for every entry whose name equals Cnd. It returns an empty string when
        /// nothing matches, and FormDataCondition then uses the plain key condition.
        /// </summary>
        public static string GetConditionFromList(TowStringsValueCollection exKeys, string Cnd)
        {
            var ttt = "";
            foreach (var ttd in exKeys.Items)
            {
                if (SpFun.IsEqualString(ttd.Value1, Cnd))
                {
                    ttt += Xl.StLineAndTab + Cnd + Xl.StQuotDot + ttd.Value2 + Xl.StQuot;
                }
            }
            return ttt;
        }
        public static string FormDataCondition(DataForm Frm, bool AndSecurity = true, TowStringsValueCollection exKeys = null)
        {
            var dataCondition = "";
            // Admins get no security filter. Non-admins on level-based forms only see rows at or
            // below their browsing level, and posted and unposted rows are checked against
            // separate levels.
            switch (Statics.IsAdminGroup)
            {
                case false:
                    if (AndSecurity)
                    {
                        switch (Frm.SecurityType)
                        {
                            case SecurityType.ByLevel:
                                if (Frm.PostedField.Length > 0)
                                {
                                    dataCondition = Xl.StOr + Frm.SecurityField + Xl.SgtNo0 + Frm.AccessLevel.Browsing +
                                        Xl.StAnd + Frm.PostedField + Xl.StClsOrOp + Frm.SecurityField + Xl.SgtNo0 + Frm.AccessLevel.BrowsingUnPosted +
                                        Xl.StAnd + Frm.PostedField + Xl.StEqFalseForFox;
                                }
                                else dataCondition = Frm.SecurityField + Xl.SgtNo0 + Frm.AccessLevel.Browsing;
                                break;
                            case SecurityType.ByAllow:
                                break;
                        }
                    }
                    break;
            }
            var tmk = "";
            // Each saved key adds an equality clause. With exKeys, a matching entry turns it into
            // an alternative group of the key value and the listed values.
            for (var i = 0; i < Frm.KeysToSave.Items.Count; i++)
            {
                if (dataCondition.Length > 0) dataCondition += Xl.StAnd;
                if (exKeys != null)
                {
                    tmk = GetConditionFromList(exKeys, Frm.KeysToSave.Items[i].Value1);
                }
                if (String.IsNullOrEmpty(tmk)) dataCondition += Frm.KeysToSave.Items[i].Value1 + Xl.StQuotDot + Frm.KeysToSave.Items[i].Value2 + Xl.StQuot;
                else dataCondition += Xl.StOP + Frm.KeysToSave.Items[i].Value1 + Xl.StQuotDot + Frm.KeysToSave.Items[i].Value2 + Xl.StOpt + tmk + Xl.StOPT;
            }
            if (Frm.DataCondition.Length > 1)
            {
                var s = Frm.DataCondition.ToLowerInvariant();
                // The data condition is lower-cased, and the group and user placeholders are
                // replaced with the current group and user as quoted text. Conditions holding a
                // command marker are resolved through StatementsTools.GetCommand.
                s = s.Replace(Xl.StComma0,Xl.StQuot + Statics.CurrentGroup + Xl.StQuot).Replace(Xl.StComma1, Xl.StQuot + Statics.CurrentUser + Xl.StQuot);
                if (s.IndexOf(Xl.StSqCommand) > 0 || s.IndexOf(Xl.StCnCommand) >= 0)
                {
                    s = StatementsTools.GetCommand(s,Frm);
                }
                // No joining AND is added when the condition already starts with one of the two
                // recognised leading forms.
                if (dataCondition.Length > 0 && !s.ToLowerInvariant().Trim().StartsWith(Xl.StOnW) && !s.ToLowerInvariant().Trim().StartsWith(Xl.StOnOrD)) dataCondition += Xl.StAnd;
                dataCondition += Xl.StOp + s;
            }
            var extraCond = "";
            for (var i = 0; i < Frm.ExtraConditions.Count; i++)
            {
                if (extraCond.Length > 0) extraCond += Xl.StLineAndTab;
                extraCond += Frm.ExtraConditions[i].Value1 + Xl.StQuotDot + Frm.ExtraConditions[i].Value2 + Xl.StQuot;
            }
            // Extra conditions are appended only when their combined text is longer than ten
            // characters.
            if (extraCond.Length > 10) dataCondition += Xl.StOPTAnd + extraCond + Xl.StOPT;
            return dataCondition.Trim();
        }
        private static int NewID(FormDataEntryXtra Frm)
        {
            var extraCond = "";
            // Security is left out here, so the next ID is counted across all rows of the form's
            // scope. A highest ID of 41 gives 42.
            var dataCondition = FormDataCondition(Frm, false);
            if (dataCondition.Length > 0)
            {
                extraCond = Xl.StWhere + StatementsTools.AddToWhere(dataCondition);
            }
            return (int) SpFun.GetNumber(Xl.StSelMaxID + Frm.IDField + Xl.StFrom + Frm.SaveInTable + Xl.StExtraCondt + extraCond) + 1;
        }
        private static int FirstID(FormDataEntryXtra Frm)
        {
            var lcon = StatementsTools.AddToWhere(FormDataCondition(Frm));
            if (lcon.Length > 0) return (int) SpFun.GetNumber(Xl.StSelMinID + Frm.IDField + Xl.StFrom + Frm.ViewFromTable + Xl.StCondtOpn + lcon + ")");
            return (int) SpFun.GetNumber(Xl.StSelMinID + Frm.IDField + Xl.StFrom + Frm.ViewFromTable + Xl.StExtraCondt);
        }
        private static int LastID(FormDataEntryXtra Frm)
        {
            var lcon = StatementsTools.AddToWhere(FormDataCondition(Frm));
            if (lcon.Length > 0) return (int) SpFun.GetNumber(Xl.StSelMaxID + Frm.IDField + Xl.StFrom + Frm.ViewFromTable + Xl.StCondtOpn + lcon + Xl.StCondtCls);
            return (int) SpFun.GetNumber(Xl.StSelMaxID + Frm.IDField + Xl.StFrom + Frm.ViewFromTable + Xl.StExtraCondt);
        }
        /// <summary>
        /// Next is the smallest ID above the current one and previous is the largest below it,
        /// within the browsing filter. With IDs 3, 7 and 9 and current 7, next is 9 and previous is
        /// 3.
        /// </summary>
        private static int NextID(FormDataEntryXtra Frm)
        {
            var lcon = StatementsTools.AddToWhere(FormDataCondition(Frm));
            if (lcon.Length > 0) return (int) SpFun.GetNumber(Xl.StSelMinID + Frm.IDField + Xl.StFrom + Frm.ViewFromTable + Xl.StCondtOpWhere + Frm.IDField + Xl.StGtNo + Frm.CurrentID + Xl.StAndOP + lcon + ")");
            return (int) SpFun.GetNumber(Xl.StSelMinID + Frm.IDField + Xl.StFrom + Frm.ViewFromTable + Xl.StCondtOpWhere + Frm.IDField + Xl.StGtNo + Frm.CurrentID);
        }
        private static int PreviousID(FormDataEntryXtra Frm)
        {
            var lcon = StatementsTools.AddToWhere(FormDataCondition(Frm));
            if (lcon.Length > 0)
            {
                lcon = Xl.StSelMaxID + Frm.IDField + Xl.StFrom + Frm.ViewFromTable + Xl.StCondtOpWhere +
                    Frm.IDField + Xl.StLtNo + Frm.CurrentID + Xl.StAndOP + lcon + Xl.StCondtCls;
            }
            else
            {
                lcon = Xl.StSelMaxID + Frm.IDField + Xl.StFrom + Frm.ViewFromTable + Xl.StCondtOpWhere +
                       Frm.IDField + Xl.StLtNo + Frm.CurrentID;
            }

            return (int) SpFun.GetNumber(lcon);
        }
        public static bool AllowType(DataForm Frm, bool ForTp2)
        {
            // Returns ForTp2 unchanged and ignores the form.
            return ForTp2;
        }
        public static bool GotoRecordForNormalForm(FormCommand OnRecord, DataForm Frm)
        {
            // Unsaved changes are checked first, and a refusal leaves the current record in place.
            if (!CheckDataChanged(Frm)) return false;
            InShowData = true;
            // Only RecordNew is handled here, and every other command returns false.
            switch (OnRecord)
            {
                case FormCommand.RecordNew:
                    Frm.RecordShownTime = 0;
                    Frm.InShowData = true;
                    Frm.InSetNewRecord = true;
                    RecordNew(Frm, Frm);
                    Frm.CurrentGuide = "";
                    Frm.InShowData = false;
                    Frm.SetDataNew();
                    Frm.DataChanged = false;
                    Frm.InSetNewRecord = false;
                    return true;
            }
            return false;
        }
        public static bool GotoRecord(FormCommand OnRecord, FormDataEntryXtra Frm)
        {
            if (!CheckDataChanged(Frm))
            {
                return false;
            }
            InShowData = true;
            switch (OnRecord)
            {
                // Each move loads the record found by the ID query and then applies its record
                // security.
                case FormCommand.GotoFirstRecord:
                    GotoRecord(FirstID(Frm),Frm);
                    CheckRecordSec(Frm);
                    return true;
                case FormCommand.GotoLastRecord:
                    GotoRecord(LastID(Frm),Frm);
                    CheckRecordSec(Frm);
                    return true;
                case FormCommand.GotoNextRecord:
                    GotoRecord(NextID(Frm),Frm);
                    CheckRecordSec(Frm);
                    return true;
                case FormCommand.GotoPrevuisRecord:
                    GotoRecord(PreviousID(Frm),Frm);
                    CheckRecordSec(Frm);
                    return true;
                // A new record gets a fresh ID. Delete and update are disabled because nothing is
                // stored yet, and for bills and cards a non-admin may print only with the
                // unsaved-printing right.
                case FormCommand.RecordNew:
                    SetNewRecord(Frm);
                    Frm.CurrentID = NewID(Frm);
                    SetCurrentRecord(Frm);
                    Frm.BtnDelete.Enabled = false;
                    Frm.BtnUpdate.Enabled = false;
                    CheckFormInsert(Frm);
                    if (Frm.CardSecurityType == CardSecurityType.Bill || Frm.CardSecurityType == CardSecurityType.Card)
                    {
                        if (!Statics.IsAdminGroup) Frm.BtnPrint.Enabled = Frm.AccessLevel.PrintingUnSaved > 0;
                    }
                    return true;
            }
            return false;
        }
        private static bool SetNewRecord(DataForm Frm)
        {
            Frm.RecordShownTime = 0;
            // The show and new-record flags are raised while RecordNew clears the controls, so
            // those changes are not treated as edits. DataChanged is then cleared.
            Frm.InShowData = true;
            Frm.InSetNewRecord = true;
            RecordNew(Frm, Frm);
            Frm.CurrentGuide = "";
            Frm.InShowData = false;
            Frm.SetDataNew();
            Frm.DataChanged = false;
            Frm.InSetNewRecord = false;
            return true;
        }
        private static bool AllowShow(DataForm Cr)
        {
            // Admins see every record, and security types other than the two below show
            // everything.
            if (Statics.IsAdminGroup) return true;
            switch (Cr.SecurityType)
            {
                case SecurityType.ByLevel:
                    if (Cr.PostedField.Length > 0)
                    {
                        // A record is visible when its level does not exceed the user's browsing
                        // level. With Browsing 2, a record at level 3 is hidden, and posted and
                        // unposted records use separate limits.
                        if (Cr.IsPosted)
                            return Cr.CurrentSecurity <= Cr.AccessLevel.Browsing;
                        return Cr.CurrentSecurity <= Cr.AccessLevel.BrowsingUnPosted;
                    }
                    return Cr.CurrentSecurity <= Cr.AccessLevel.Browsing;
                case SecurityType.ByAllow:
                    return Cr.AccessLevel.Browsing > 0;
            }
            return true;
        }

        private static bool ShowRecord(DataForm Cr)
        {
            Cr.InShowData = true;
            var lGuid = false;
            // Only one reader row is read. With no row, the flags are cleared and false is
            // returned.
            if (Cr.MyReader.Read())
            {
                Cr.RecordShownTime = SpFun.NowValue();
                Cr.SetDataWillBeLoaded();
                if (Cr.IDField.Length > 0) Cr.CurrentID = (int) (SpFun.CNumber(Cr.MyReader[Cr.IDField]));
                if (Cr.GuideField.Length > 0)
                {
                    lGuid = true;
                    Cr.CurrentGuide = SpFun.CString(Cr.MyReader[Cr.GuideField]);
                }
                if (Cr.PostedField.Length > 0) Cr.IsPosted = Convert.ToBoolean(Cr.MyReader[Cr.PostedField]);
                if (Cr.Type2Value.Length > 0) Cr.CardType2 = SpFun.CString(Cr.MyReader[Xl.StCardTypeMini]).ToUpper() == Cr.Type2Value.ToUpper();
                switch (Cr.SecurityType)
                {
                    case SecurityType.ByLevel:
                        Cr.CurrentSecurity = Convert.ToByte(Cr.MyReader[Xl.StCardSecLevel]);
                        if (Cr.MySecurityControl != null)
                        {
                            // Levels 1 to 4 select list entries 0 to 3, and any other level
                            // selects the last entry.
                            if (Cr.CurrentSecurity < 5 && Cr.CurrentSecurity > 0)
                            {
                                try
                                {
                                    Cr.MySecurityControl.SelectedIndex = Cr.CurrentSecurity - 1;
                                }
                                catch
                                {
                                }
                            }
                            else Cr.MySecurityControl.SelectedIndex = 3;
                        }
                        if (!Statics.IsAdminGroup && (Cr.CardSecurityType == CardSecurityType.Bill || Cr.CardSecurityType == CardSecurityType.Entry || Cr.CardSecurityType == CardSecurityType.Bond))
                        {
                            // For bills, entries and bonds, non-admin printing depends on whether
                            // the record is posted: a positive position value uses the printing
                            // right, otherwise the unposted-printing right.
                            if (SpFun.CInt(Cr.MyReader[Xl.StCardPos]) > 0) (Cr as FormDataEntryXtra).BtnPrint.Enabled = Cr.AccessLevel.Printing > 0;
                            else (Cr as FormDataEntryXtra).BtnPrint.Enabled = Cr.AccessLevel.PrintingUnPosted > 0;
                        }
                        break;
                }

                //now if the row is not an allowed one for the user to see
                if (AllowShow(Cr))
                {
                    if (lGuid)
                    {
                        // When locking is on, the record's controls are unlocked only if the user
                        // may update this record.
                        if (DatabaseProperties.LockUnUpdateableCard && Cr is FormDataEntryXtra) Cr.UnLockCurRecord = AllowUpdating((FormDataEntryXtra)Cr);
                    }
                    ShowRecord(Cr, Cr, Cr.MyReader);
                }
                else
                {
                    SpFun.MsgBox(SpFun.EnCryptPhrase("K\x11¶v\x19Ô\x90#Mºu»OÕÂ$\bÐ", false));
                    // A hidden record cancels the form opening and returns false.
                    Cr.CancelOpenForm = true;
                    return false;
                }
                Cr.SetDataLoaded();
            }
            else
            {
                Cr.InShowData = false;
                Cr.DataChanged = false;
                return false;
            }
            // The opening is logged only for records that have a guide and when monitoring is
            // enabled.
            if (Cr.CurrentGuide.Length > 0 && DatabaseProperties.MonitoringLevel >= 0)
                DatabaseVoids.AddEventToData(Cr.CurrentGuide, "", MonitoringType.Open, Cr.MyTable, Cr.MyType, Cr.Name);
                
            Cr.DataChanged = false;
            Cr.InShowData = false;
            return true;
        }

        private static void SetEnableForCurRecord(System.Windows.Forms.Control Cr, DataForm Frm)
        {
            if (Cr is EnterCheckBoxData)
            {
                // Read-only check boxes keep their own state and are never unlocked here.
                if (((EnterCheckBoxData) Cr).IsReadOnly) return;
            }
            Cr.Enabled = Frm.UnLockCurRecord;
        }        
    }
}
