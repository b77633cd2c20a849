/*
 * Moves records from one account or agent to another. The user fills a source-and-target pair of
 * search fields, an optional date range and a checked list of sources, and on accept the form runs
 * a series of statements for each checked source. FormLoaded triggers LoadSources, which fills
 * both checklists, and every ValueChanged on a search field calls CheckEntries to decide which
 * pair is required. BtAccept_Click passes DataNotReady and a confirmation before calling
 * MergeAccounts. MergeAccounts builds its statements through UpdtStmnt, which reads the date
 * controls and SrhFAc directly, so those controls act as shared state rather than parameters.
 */
namespace Dalratra.Forms.Managment
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using Dalratra.Controls.EnterDataXtra;

    public class MergeTowAccounts : Dalratra.Controls.Forms.XtrForm
    {
        /// <summary>
        /// Set to null by the constructor; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Value is the account matched in every filter built by the short UpdtStmnt overload,
        /// and it is passed as FAc wherever the long overload is used for accounts.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhFAc;
        /// <summary>
        /// Its Value is the NewAc written by every account statement in MergeAccounts.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhTAc;
        /// <summary>
        /// A DateValue above zero adds a lower bound on DtFld to each filter; zero or less leaves
        /// the range open at that end.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDateControl EDFDate;
        /// <summary>
        /// Same rule as EDFDate for the upper bound, so either end of the range can be left open
        /// independently.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDateControl EDTDate;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        /// <summary>
        /// Its Value is the NewAc for the agent statements; CheckEntries makes it required together
        /// with SrhFAg.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhTAg;
        /// <summary>
        /// Its Value is matched as FAc in the agent statements and is the key passed to
        /// DeleteThis(16, ...) after the merge.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhFAg;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl PnlStudents;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl PnlTeatches;
        /// <summary>
        /// Holds two keyed choices that decide, after the loop, whether the SrhFAg and SrhFAc
        /// records are deleted.
        /// </summary>
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
        /// <summary>
        /// Each checked item's Name is the source value that MergeAccounts puts into every filter
        /// on that pass, so no checked items means no statements run.
        /// </summary>
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkReportSources;
        /// <summary>
        /// InitializeComponent must run first because it creates BtClose and BtAccept; setting
        /// their images earlier would dereference null fields.
        /// </summary>
        public MergeTowAccounts()
        {
            components = null;
            InitializeComponent();
            ((Elegant.Ui.Control)BtClose).DefaultSmallImage = (System.Drawing.Image)Dalratra.Classes.ProgramResource.BtCancel;
            ((Elegant.Ui.Control)BtAccept).DefaultSmallImage = (System.Drawing.Image)Dalratra.Classes.ProgramResource.BtAccept;
        }
        /// <summary>
        /// Fills ChkReportSources from two queries, using column 0 of each row as the key. The
        /// first query's rows are labelled through EntryName and the second's through BillName.
        /// Every item starts checked, so a merge covers all sources unless the user unticks some.
        /// </summary>
        private void LoadSources()
        {
            System.Data.DataTable TB = Dalratra.Classes.SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020182), (DataAccessingType)(byte)5);
            Dalratra.Forms.InheritsXtra.RelatedClasses.AddAgentAccountLoc FromLoc, ToLoc;

            foreach (System.Data.DataRow TB1 in TB.Rows)
            {
                ChkReportSources.AddChoice(TB1[0].ToString(), true, Dalratra.Classes.DatabaseValues.EntryName(TB1[0].ToString()));
            }

            TB = Dalratra.Classes.SpFun.GetTable(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020284), (DataAccessingType)(byte)5);
            foreach (System.Data.DataRow TB1 in TB.Rows)
            {
                ChkReportSources.AddChoice(TB1[0].ToString(), true, Dalratra.Classes.DatabaseValues.BillName(TB1[0].ToString()));
            }
           
            // Pairs each agent search field with its account search field. Both pairs are passed
            // with the remaining arguments null.
            FromLoc = new Dalratra.Forms.InheritsXtra.RelatedClasses.AddAgentAccountLoc(SrhFAg, SrhFAc, null, null, null, null);
            ToLoc = new Dalratra.Forms.InheritsXtra.RelatedClasses.AddAgentAccountLoc(SrhTAg, SrhTAc, null, null, null, null);


            // Both options start unchecked, so by default nothing is deleted. Each label joins
            // Term's text with the LabelText of the field that option acts on.
            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020454), false,
                                Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107032)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23904) + ((Elegant.Ui.ControlWithLabel)SrhFAg).LabelText + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23956));

            ChkOptions.AddChoice(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020480), false,
                                Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107032)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23904) + ((Elegant.Ui.ControlWithLabel)SrhFAc).LabelText + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23956));
            // Subscribed only after both choices exist, so the handler's keyed lookups find them.
            ChkOptions.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ChkOptions_ItemChecked);
        }

        /// <summary>
        /// Keeps the rule that the second option implies the first. If the user checks only the
        /// second, the first is checked as well; unchecking the first while the second stays
        /// checked re-checks it. The null test covers a list that lacks the second key.
        /// </summary>
        private void ChkOptions_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            if (!ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020454)].Checked)
            {
                if (ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020480)]!=null)
                {
                    if(ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020480)].Checked) ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020454)].Checked = true;
                }
            }
        }
        /// <summary>
        /// LoadSources adds choices without clearing, so the lists are populated each time this
        /// event is raised.
        /// </summary>
        private void MergeTowAccounts_FormLoaded(object sender, EventArgs e)
        {
            LoadSources();
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A true result from DataNotReady aborts without prompting. Otherwise MergeAccounts runs
        /// only when BooleanMessege returns true.
        /// </summary>
        private void BtAccept_Click(object sender, EventArgs e)
        {
            if (DataNotReady()) return; 
            if(Dalratra.Classes.SpFun.BooleanMessege(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020510)))
            {
                MergeAccounts();
            }
        }

        /// <summary>
        /// Doubles each apostrophe so the value stays one quoted literal, for example O'Neil
        /// becomes O''Neil; null passes through as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Convenience overload with no second source field, and the account to match taken from
        /// SrhFAc.Value.
        /// </summary>
        private string UpdtStmnt(string TBL,string SrcFld,string SrcValue, string DtFld,string AcFld,string NewAc,int SrcTBL )
        {
            return UpdtStmnt(TBL, SrcFld, SrcValue,"","", DtFld, AcFld, NewAc,SrhFAc.Value,SrcTBL);
        }

        /// <summary>
        /// Builds a filter that matches AcFld against FAc and adds optional DtFld bounds from
        /// EDFDate and EDTDate. It then matches SrcFld against SrcValue, plus SrcFld2 against
        /// SrcValue2 when SrcFld2 is non-empty, which means SrcFld2 must not be null. The result is
        /// a prefix, TBL, AcFld set to NewAc, then that filter.
        /// </summary>
        private string UpdtStmnt(string TBL, string SrcFld, string SrcValue,string SrcFld2, string SrcValue2, string DtFld, string AcFld, string NewAc, string FAc, int SrcTBL)
        {
            string Cond = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(400404) + AcFld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20004) + SqlText(FAc) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9166);

            if (EDFDate.DateValue > 0) Cond = Cond + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(134254) + DtFld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(256996) + EDFDate.DateValue.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(738);
            if (EDTDate.DateValue > 0) Cond = Cond + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(134254) + DtFld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(301878) + EDTDate.DateValue.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(738);
            // An empty SrcFld2, as passed by the short overload, selects the single-field branch
            // below.
            if(SrcFld2.Length>0) Cond = Cond + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(241654) + SrcFld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20004) + SqlText(SrcValue) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(287168) + SrcFld2 + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20004) + SqlText(SrcValue2) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9166);
            else Cond = Cond + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(241654) + SrcFld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20004) + SqlText(SrcValue) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(9166);
            // Any positive SrcTBL (10, 11 and 22 are used) runs an extra statement with the
            // current user, SrcFld, TBL and the same filter. It executes here, before the caller
            // runs the returned text, so it sees the rows before they are reassigned. A SrcTBL of
            // 0 skips it.
            if(SrcTBL>0)
            {
                var LogStmnt = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020584) + SqlText(Convert.ToString(Dalratra.Classes.Statics.CurrentUser)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020772) + SrcFld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(19970) + TBL + Cond + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020804) + SrcFld;
                Dalratra.Classes.DataFunctions.ExcuteThis(LogStmnt);
            }

            // Cond is reused: the filter built above becomes the tail of the returned statement.
            Cond = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230808) + TBL + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020848) + AcFld + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(230798) + SqlText(NewAc) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12) + Cond;
            return Cond;
        }

        /// <summary>
        /// For each checked source, runs the account statements when both account fields hold more
        /// than 10 characters, and the agent statements under the same rule for the agent pair.
        /// Both blocks can run in one pass. Deletion and the final message happen once, after all
        /// sources.
        /// </summary>
        private void MergeAccounts()
        {

            for (int i = 0; i < ChkReportSources.CheckedItems.Count; i++)
            {
                // Values of 10 characters or fewer skip this block without any message.
                if (SrhFAc.Value.Length > 10 && SrhTAc.Value.Length > 10)
                {
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(310374), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(257218), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), SrhTAc.Value, 0));
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(310374), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(257218), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(320792), SrhTAc.Value, 0));
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(312746), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(127180), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102248), SrhTAc.Value, 0));
                    // Uses the long overload to add a second match on the source, giving SrcFld2
                    // the same checked Name. FAc is passed explicitly, and SrcTBL 11 triggers the
                    // extra statement first.
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020862), "BillType", ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(518228), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(257298), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), SrhTAc.Value, SrhFAc.Value, 11));
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020862), "BillType", ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(518228), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(257298), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103092), SrhTAc.Value, SrhFAc.Value, 11));
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020878), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(257218), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), SrhTAc.Value, 10));
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020878), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(257218), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103092), SrhTAc.Value, 10));
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020894), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020910), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(257298), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), SrhTAc.Value, 11));
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020894), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020910), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(257298), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103092), SrhTAc.Value, 11));
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020920), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(127180), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002), SrhTAc.Value, 22));
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020920), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), ChkReportSources.CheckedItems[i].Name, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(127180), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103092), SrhTAc.Value, 22));
                }
                if (SrhFAg.Value.Length > 10 && SrhTAg.Value.Length > 10)
                {
                    // The long overload is required here because the short one always matches
                    // SrhFAc, whereas the agent statements must match SrhFAg.
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020894), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020910), ChkReportSources.CheckedItems[i].Name, "", "", l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(257298), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217712), SrhTAg.Value, SrhFAg.Value, 11));
                    // Built directly rather than through UpdtStmnt, so the date range does not
                    // apply; each inserted value is still escaped with SqlText.
                    Dalratra.Classes.DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020936) + SqlText(SrhTAg.Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021002) + SqlText(SrhFAg.Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021044) + SqlText(ChkReportSources.CheckedItems[i].Name) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
                    Dalratra.Classes.DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021080) + SqlText(SrhTAg.Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021148) + SqlText(SrhFAg.Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021044) + SqlText(ChkReportSources.CheckedItems[i].Name) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
                    Dalratra.Classes.DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021192) + SqlText(SrhTAg.Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021248) + SqlText(SrhFAg.Value) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021418) + SqlText(ChkReportSources.CheckedItems[i].Name) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
                    // SrcTBL 0, so no extra statement runs before this one.
                    Dalratra.Classes.DataFunctions.ExcuteThis(UpdtStmnt(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(312746), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864), ChkReportSources.CheckedItems[i].Name, "", "", l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(127180), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217712), SrhTAg.Value, SrhFAg.Value, 0));
                }
            }
            // These checks test only IsEmpty and the option, not the length rule above. The first
            // option is forced on whenever the second is checked, so checking the second deletes
            // both records.
            if (!SrhFAg.IsEmpty && ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020454)].Checked) Dalratra.Classes.SpFun.DeleteThis(16, SrhFAg.Value);
            if (!SrhFAc.IsEmpty && ChkOptions[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1020480)].Checked) Dalratra.Classes.SpFun.DeleteThis(4, SrhFAc.Value);
            Dalratra.Classes.SpFun.MsgBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021460));
        }

        private void SrhFAc_ValueChanged(object sender, EventArgs e)
        {
            CheckEntries();
        }

        private void SrhTAc_ValueChanged(object sender, EventArgs e)
        {
            CheckEntries();
        }

        private void SrhFAg_ValueChanged(object sender, EventArgs e)
        {
            CheckEntries();
        }

        private void SrhTAg_ValueChanged(object sender, EventArgs e)
        {
            CheckEntries();
        }

        /// <summary>
        /// Resets all four required flags, then requires the agent pair if either agent field has
        /// text, and the account pair otherwise. For example, typing into SrhFAg alone makes SrhFAg
        /// and SrhTAg required and the account fields optional. Clearing both agent fields makes
        /// the account pair required again.
        /// </summary>
        private void CheckEntries()
        {
            SrhTAc.IsNeeded = SrhTAg.IsNeeded = false;
            SrhFAg.IsNeeded = false;
            SrhFAc.IsNeeded = false;

            if (!Dalratra.Classes.SpFun.NoText(SrhTAg.Value) || !Dalratra.Classes.SpFun.NoText(SrhFAg.Value))
            {
                SrhFAg.IsNeeded = SrhTAg.IsNeeded = true;
            }
            else
            {
                SrhTAc.IsNeeded = SrhFAc.IsNeeded = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the ValueChanged, Click and FormLoaded
        /// handlers that drive the rest of the form. Errp is bracketed by BeginInit/EndInit and
        /// layout is suspended until every control is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.SrhFAc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhTAc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.EDFDate = new Dalratra.Controls.EnterDataXtra.XtrDateControl();
            this.EDTDate = new Dalratra.Controls.EnterDataXtra.XtrDateControl();
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.SrhTAg = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhFAg = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.PnlStudents = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.PnlTeatches = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkReportSources = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.PnlStudents.SuspendLayout();
            this.PnlTeatches.SuspendLayout();
            this.SuspendLayout();
            // 
            // SrhFAc
            // 
            this.SrhFAc.ClearOnNew = true;
            this.SrhFAc.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhFAc.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhFAc)).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021540);
            this.SrhFAc.IsNeeded = true;
            this.SrhFAc.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhFAc)).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            ((Elegant.Ui.ControlWithLabel)(this.SrhFAc)).LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021616);
            this.SrhFAc.LabelTip = "";
            ((System.Windows.Forms.Control)(this.SrhFAc)).Location = new System.Drawing.Point(300, 9);
            this.SrhFAc.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhFAc)).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021644);
            this.SrhFAc.RelatedLabel = null;
            this.SrhFAc.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270);
            this.SrhFAc.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhFAc.SearchCondition = "";
            this.SrhFAc.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhFAc)).Size = new System.Drawing.Size(326, 21);
            ((System.Windows.Forms.Control)(this.SrhFAc)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.SrhFAc)).Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhFAc)).TextEditorWidth = 209;
            this.SrhFAc.Value = "";
            this.SrhFAc.ValueEquation = "";
            this.SrhFAc.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021616);
            this.SrhFAc.ValueChanged += new System.EventHandler(this.SrhFAc_ValueChanged);
            // 
            // SrhTAc
            // 
            this.SrhTAc.ClearOnNew = true;
            this.SrhTAc.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhTAc.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhTAc)).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021660);
            this.SrhTAc.IsNeeded = true;
            this.SrhTAc.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhTAc)).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            ((Elegant.Ui.ControlWithLabel)(this.SrhTAc)).LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021736);
            this.SrhTAc.LabelTip = "";
            ((System.Windows.Forms.Control)(this.SrhTAc)).Location = new System.Drawing.Point(300, 41);
            this.SrhTAc.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhTAc)).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021760);
            this.SrhTAc.RelatedLabel = null;
            this.SrhTAc.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270);
            this.SrhTAc.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhTAc.SearchCondition = "";
            this.SrhTAc.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhTAc)).Size = new System.Drawing.Size(326, 21);
            ((System.Windows.Forms.Control)(this.SrhTAc)).TabIndex = 4;
            ((System.Windows.Forms.Control)(this.SrhTAc)).Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhTAc)).TextEditorWidth = 209;
            this.SrhTAc.Value = "";
            this.SrhTAc.ValueEquation = "";
            this.SrhTAc.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021736);
            this.SrhTAc.ValueChanged += new System.EventHandler(this.SrhTAc_ValueChanged);
            // 
            // EDFDate
            // 
            this.EDFDate.AllowNullValues = true;
            this.EDFDate.DateFormat = DateFormats.MinusShort;
            this.EDFDate.DateType = IDateType.Miladi;
            this.EDFDate.DateValue = 45919D;
            this.EDFDate.DefaultValue = new System.DateTime(((long)(0)));
            ((Elegant.Ui.Control)(this.EDFDate)).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021776);
            ((Elegant.Ui.ControlWithLabel)(this.EDFDate)).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            ((Elegant.Ui.ControlWithLabel)(this.EDFDate)).LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(294340);
            ((System.Windows.Forms.Control)(this.EDFDate)).Location = new System.Drawing.Point(300, 172); 
            ((System.Windows.Forms.Control)(this.EDFDate)).MinimumSize = new System.Drawing.Size(50, 21);
            ((System.Windows.Forms.Control)(this.EDFDate)).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(384780);
            this.EDFDate.OnlyDate = false;
            this.EDFDate.RelatedTimeControl = null;
            ((System.Windows.Forms.Control)(this.EDFDate)).Size = new System.Drawing.Size(266, 21);
            ((System.Windows.Forms.Control)(this.EDFDate)).TabIndex = 5;
            ((System.Windows.Forms.Control)(this.EDFDate)).Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021852);
            ((Elegant.Ui.InputControlWithLabel)(this.EDFDate)).TextEditorWidth = 149;
            this.EDFDate.Value = new System.DateTime(2025, 9, 21, 0, 0, 0, 0);
            this.EDFDate.ValueEquation = "";
            this.EDFDate.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(294340);
            // 
            // EDTDate
            // 
            this.EDTDate.AllowNullValues = true;
            this.EDTDate.DateFormat = DateFormats.MinusShort;
            this.EDTDate.DateType = IDateType.Miladi;
            this.EDTDate.DateValue = 45919D;
            this.EDTDate.DefaultValue = new System.DateTime(((long)(0)));
            ((Elegant.Ui.Control)(this.EDTDate)).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021872);
            ((Elegant.Ui.ControlWithLabel)(this.EDTDate)).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            ((Elegant.Ui.ControlWithLabel)(this.EDTDate)).LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(294448);
            ((System.Windows.Forms.Control)(this.EDTDate)).Location = new System.Drawing.Point(300, 204); 
            ((System.Windows.Forms.Control)(this.EDTDate)).MinimumSize = new System.Drawing.Size(50, 21);
            ((System.Windows.Forms.Control)(this.EDTDate)).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021948);
            this.EDTDate.OnlyDate = false;
            this.EDTDate.RelatedTimeControl = null;
            ((System.Windows.Forms.Control)(this.EDTDate)).Size = new System.Drawing.Size(266, 21);
            ((System.Windows.Forms.Control)(this.EDTDate)).TabIndex = 6;
            ((System.Windows.Forms.Control)(this.EDTDate)).Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021852);
            ((Elegant.Ui.InputControlWithLabel)(this.EDTDate)).TextEditorWidth = 149;
            this.EDTDate.Value = new System.DateTime(2025, 9, 21, 0, 0, 0, 0);
            this.EDTDate.ValueEquation = "";
            this.EDTDate.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(294448);
            // 
            // BtAccept
            // 
            ((System.Windows.Forms.Control)(this.BtAccept)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ((Elegant.Ui.Control)(this.BtAccept)).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1021966);
            ((Elegant.Ui.ButtonBase)(this.BtAccept)).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Control)(this.BtAccept)).Location = new System.Drawing.Point(561, 359);
            this.BtAccept.MyCommand = Dalratra.Classes.FormCommand.None;
            ((System.Windows.Forms.Control)(this.BtAccept)).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(129402);
            this.BtAccept.PauseEvent = false;
            ((System.Windows.Forms.Control)(this.BtAccept)).Size = new System.Drawing.Size(107, 30);
            ((System.Windows.Forms.Control)(this.BtAccept)).TabIndex = 9;
            ((System.Windows.Forms.Control)(this.BtAccept)).Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94548);
            this.BtAccept.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94548);
            ((System.Windows.Forms.Control)(this.BtAccept)).Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // BtClose
            // 
            ((System.Windows.Forms.Control)(this.BtClose)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((Elegant.Ui.Control)(this.BtClose)).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022042);
            ((Elegant.Ui.ButtonBase)(this.BtClose)).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Control)(this.BtClose)).Location = new System.Drawing.Point(445, 359);
            this.BtClose.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            ((System.Windows.Forms.Control)(this.BtClose)).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(129498);
            this.BtClose.PauseEvent = false;
            ((System.Windows.Forms.Control)(this.BtClose)).Size = new System.Drawing.Size(107, 30);
            ((System.Windows.Forms.Control)(this.BtClose)).TabIndex = 10;
            ((System.Windows.Forms.Control)(this.BtClose)).Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(129516);
            this.BtClose.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(129516);
            ((System.Windows.Forms.Control)(this.BtClose)).Click += new System.EventHandler(this.BtClose_Click);
            // 
            // SrhTAg
            // 
            this.SrhTAg.ClearOnNew = true;
            this.SrhTAg.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhTAg.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhTAg)).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022118);
            this.SrhTAg.IsNeeded = true;
            this.SrhTAg.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhTAg)).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            ((Elegant.Ui.ControlWithLabel)(this.SrhTAg)).LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022194);
            this.SrhTAg.LabelTip = "";
            ((System.Windows.Forms.Control)(this.SrhTAg)).Location = new System.Drawing.Point(300, 123);
            this.SrhTAg.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhTAg)).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022214);
            this.SrhTAg.RelatedLabel = null;
            this.SrhTAg.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270);
            this.SrhTAg.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.SrhTAg.SearchCondition = "";
            this.SrhTAg.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhTAg)).Size = new System.Drawing.Size(326, 21);
            ((System.Windows.Forms.Control)(this.SrhTAg)).TabIndex = 12;
            ((System.Windows.Forms.Control)(this.SrhTAg)).Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhTAg)).TextEditorWidth = 209;
            this.SrhTAg.Value = "";
            this.SrhTAg.ValueEquation = "";
            this.SrhTAg.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022194);
            this.SrhTAg.ValueChanged += new System.EventHandler(this.SrhTAg_ValueChanged);
            // 
            // SrhFAg
            // 
            this.SrhFAg.ClearOnNew = true;
            this.SrhFAg.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhFAg.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhFAg)).Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022230);
            this.SrhFAg.IsNeeded = true;
            this.SrhFAg.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhFAg)).LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            ((Elegant.Ui.ControlWithLabel)(this.SrhFAg)).LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022306);
            this.SrhFAg.LabelTip = "";
            ((System.Windows.Forms.Control)(this.SrhFAg)).Location = new System.Drawing.Point(300, 91);
            this.SrhFAg.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhFAg)).Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022330);
            this.SrhFAg.RelatedLabel = null;
            this.SrhFAg.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270);
            this.SrhFAg.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.SrhFAg.SearchCondition = "";
            this.SrhFAg.SearchType = Dalratra.Controls.SearchType.Normal;
            ((System.Windows.Forms.Control)(this.SrhFAg)).Size = new System.Drawing.Size(326, 21);
            ((System.Windows.Forms.Control)(this.SrhFAg)).TabIndex = 11;
            ((System.Windows.Forms.Control)(this.SrhFAg)).Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            ((Elegant.Ui.InputControlWithLabel)(this.SrhFAg)).TextEditorWidth = 209;
            this.SrhFAg.Value = "";
            this.SrhFAg.ValueEquation = "";
            this.SrhFAg.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022306);
            this.SrhFAg.ValueChanged += new System.EventHandler(this.SrhFAg_ValueChanged);
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = null;
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155412);
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 398);
            this.TabMain.TabIndex = 46;
            this.TabMain.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51102);
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.PnlStudents);
            this.TbLst.Controls.Add(this.PnlTeatches);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155430);
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 369);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155444);
            // 
            // PnlStudents
            // 
            this.PnlStudents.AllowMinimize = true;
            this.PnlStudents.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlStudents.CaptionHeight = 26;
            this.PnlStudents.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlStudents.Controls.Add(this.ChkOptions);
            this.PnlStudents.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlStudents.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PnlStudents.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlStudents.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlStudents.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlStudents.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlStudents.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlStudents.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlStudents.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlStudents.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlStudents.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlStudents.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlStudents.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlStudents.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlStudents.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlStudents.Expand = true;
            this.PnlStudents.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlStudents.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlStudents.Image = null;
            this.PnlStudents.IsExpand = true;
            this.PnlStudents.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022346);
            this.PnlStudents.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlStudents.Size = new System.Drawing.Size(286, 343);
            this.PnlStudents.TabIndex = 1;
            this.PnlStudents.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155510);
            this.PnlStudents.ToolTipTextCloseIcon = null;
            this.PnlStudents.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlStudents.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlStudents.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(155510);
            // 
            // ChkOptions
            // 
            this.ChkOptions.CheckBoxes = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkOptions.LineAfter = -1;
            this.ChkOptions.LineBefore = -1;
            this.ChkOptions.Location = new System.Drawing.Point(1, 26);
            this.ChkOptions.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(235236);
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.ShowItemToolTips = true;
            this.ChkOptions.Size = new System.Drawing.Size(284, 317);
            this.ChkOptions.TabIndex = 4;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // PnlTeatches
            // 
            this.PnlTeatches.AllowMinimize = true;
            this.PnlTeatches.CaptionFont = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlTeatches.CaptionHeight = 26;
            this.PnlTeatches.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlTeatches.Controls.Add(this.ChkReportSources);
            this.PnlTeatches.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlTeatches.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PnlTeatches.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlTeatches.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlTeatches.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlTeatches.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlTeatches.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlTeatches.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlTeatches.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlTeatches.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlTeatches.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlTeatches.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlTeatches.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlTeatches.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlTeatches.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlTeatches.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlTeatches.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlTeatches.Image = null;
            this.PnlTeatches.IsExpand = false;
            this.PnlTeatches.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022372);
            this.PnlTeatches.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlTeatches.Size = new System.Drawing.Size(286, 26);
            this.PnlTeatches.TabIndex = 3;
            this.PnlTeatches.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(240142);
            this.PnlTeatches.ToolTipTextCloseIcon = null;
            this.PnlTeatches.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlTeatches.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlTeatches.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(240142);
            // 
            // ChkReportSources
            // 
            this.ChkReportSources.CheckBoxes = true;
            this.ChkReportSources.DefaultValue = new string[0];
            this.ChkReportSources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkReportSources.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkReportSources.LineAfter = -1;
            this.ChkReportSources.LineBefore = -1;
            this.ChkReportSources.Location = new System.Drawing.Point(1, 26);
            this.ChkReportSources.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(395422);
            this.ChkReportSources.RightToLeftLayout = true;
            this.ChkReportSources.SaveInField = "";
            this.ChkReportSources.ShowItemToolTips = true;
            this.ChkReportSources.Size = new System.Drawing.Size(284, 317);
            this.ChkReportSources.TabIndex = 3;
            this.ChkReportSources.UseCompatibleStateImageBehavior = false;
            this.ChkReportSources.Value = "";
            this.ChkReportSources.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkReportSources.View = System.Windows.Forms.View.Details;
            // 
            // MergeTowAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 398);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.SrhTAg);
            this.Controls.Add(this.SrhFAg);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.EDTDate);
            this.Controls.Add(this.EDFDate);
            this.Controls.Add(this.SrhTAc);
            this.Controls.Add(this.SrhFAc);
            this.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 8.5F);
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1022398);
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(83794);
            this.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(83794);
            this.FormLoaded += new System.EventHandler(this.MergeTowAccounts_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.PnlStudents.ResumeLayout(false);
            this.PnlTeatches.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
