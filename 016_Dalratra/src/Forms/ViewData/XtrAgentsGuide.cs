/*
 * Sets up a tree-grid form for agent groups and handles saving rows through grid events. When the
 * base form raises FormWillBeLoad, the handler sets the inherited Tv grid's save table and main
 * field. It then adds a long run of text, number, date, boolean, combo and search columns, most of
 * them hidden. Combo choices are read from two database tables during that setup. Grid events do
 * the row work: an account is created for a row that has none, one search column is filled by a
 * lookup on another, a follow-up statement and CheckTaxForAgent run after a save, new rows get a
 * flag set, and edits to the two name columns capture the names held before the edit.
 */
#region Using Directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;
using static Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods;
using RowEventArgs = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs;

#endregion

namespace Dalratra.Forms.ViewData
{
    /// <summary>
    /// Inherits its tree-grid (Tv), card type, term and ignored-field handling from
    /// XtrDataTreeView; this class only supplies the column layout and the per-row save handlers.
    /// </summary>
    public class XtrAgentsGuide : XtrDataTreeView
    {
        /// <summary>
        /// Holds the pair of name values captured by Tv_BeforeCellValueChange, taken before an edit
        /// to either name column is applied; it stays null until such an edit happens.
        /// </summary>
        private TowStringsValue? LstAgName;
        /// <summary>
        /// Designer container released in Dispose; nothing in this class creates it, so Dispose has
        /// to allow for it being null.
        /// </summary>
        private IContainer components;

        public XtrAgentsGuide()
        {
            // Runs first so the form's size, name and text are set before any handler is attached
            // or any base property is changed.
            InitializeComponent();
            // Column setup is deferred to this handler rather than done here, so Tv is configured
            // only when the base form raises FormWillBeLoad.
            FormWillBeLoad += XtrAgentsGuide_FormWillBeLoad;
            InNewTerm = EncryptAndDecrypt.Decrypt(Constants.TermProgramBuildingGuide);

            AllowRecoding = false;

        }

        /// <summary>
        /// Lays out every Tv column in a fixed order and then wires the row events; the column keys
        /// come from Constants through EncryptAndDecrypt.Decrypt, and later handlers look columns
        /// up by those same keys.
        /// </summary>
        private void XtrAgentsGuide_FormWillBeLoad(object sender, System.EventArgs e)
        {
            Tv.SaveinTable = EncryptAndDecrypt.Decrypt(Constants.TableTreeOption1);
            Tv.MainField = EncryptAndDecrypt.Decrypt(Constants.Kcode);
            if (DatabaseProperties.CurrentUser.LockAgentGroups)
                Tv.CustomShowSource = DatabaseValues.DefaultSearchSource(ICardType.AgentsGroups);
            if (DatabaseProperties.CurrentUser.LockAgentGroups)
                Tv.CustomShowSource = EncryptAndDecrypt.Decrypt(Constants.ViewAgentTreeXtra);
            // The base form's card type is set to ICardType.AgentsGroups, the same card type that
            // the tree search column added further down uses.
            CardType = ICardType.AgentsGroups;
            // The only column added here with Visible set to true explicitly; the many columns
            // below are hidden one by one.
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.AgTreeGN), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgTreeGt)), false, "", "", EncryptAndDecrypt.Decrypt(Constants.AgTreeGF)).Visible = true;
            // The last argument is read from DatabaseProperties.GeneralProperties at load time, so
            // changing that setting takes effect only when the form is next loaded.
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreeTN), EncryptAndDecrypt.Decrypt(Constants.AgTreeTT), 150, true,
                DatabaseProperties.GeneralProperties.GetBoolean(EncryptAndDecrypt.Decrypt(Constants.AgTreeTAut)));
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreeTnn), EncryptAndDecrypt.Decrypt(Constants.AgTreeTtn2), 150, false, false);
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreaEns), EncryptAndDecrypt.Decrypt(Constants.AgTreaEns), 150, false, false);
            // Combo choices are built as (value, display) pairs, one per row of the table returned
            // by GetTable; an empty table gives a combo with no choices.
            List<TowStringsValue> ToShowItems=new List<TowStringsValue>();
            foreach (DataRow Row in SpFun.GetTable(EncryptAndDecrypt.Decrypt(Constants.ViewAgentTree5), DataAccessingType.ByStringsNoWait).Rows)
                ToShowItems.Add(new TowStringsValue(SpFun.CString(Row[EncryptAndDecrypt.Decrypt(Constants.ViewAgentTreeTag)]), SpFun.CString(Row[EncryptAndDecrypt.Decrypt(Constants.GenCName)])));
            // Attaches the combo column to Tv with the pairs collected above; unlike the second
            // combo further down, this one stays visible.
            XtrGridTools.AddComo(Tv, EncryptAndDecrypt.Decrypt(Constants.AgTreeTz), EncryptAndDecrypt.Decrypt(Constants.AgTreeTx), 100, ToShowItems, true);
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.VALTerm9), EncryptAndDecrypt.Decrypt(Constants.VALTerm9), 150, false);
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreea3), EncryptAndDecrypt.Decrypt(Constants.AgTreea4), 150, false);
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.VAlTerm10), EncryptAndDecrypt.Decrypt(Constants.VAlTerm10), 150, false);
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreaB3), EncryptAndDecrypt.Decrypt(Constants.AgTreaB4), 150, false);
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTrea23), EncryptAndDecrypt.Decrypt(Constants.AgTrea24), 150, false);
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.clActivity), EncryptAndDecrypt.Decrypt(Constants.clActivity), 150, false);
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreaAg1), EncryptAndDecrypt.Decrypt(Constants.AgTreaAg1), 150, false);
            // This hidden boolean column is the one Tv_NewRowAdded sets to true on every new row.
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.AgTreaAg), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgTreaAg1NewET))).Visible =
                false;
            // The two search columns below point at ICardType.CostCenters, so the user picks
            // values from cost-center cards.
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.dbBranch), EncryptAndDecrypt.Decrypt(Constants.AgTreaB5), false, ICardType.CostCenters);
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.AgTree2B), EncryptAndDecrypt.Decrypt(Constants.AgTree2T), false, ICardType.CostCenters);
            // Tree search column over agent groups; its AuxValue is passed to
            // DatabaseValues.AddAgentAccount in Tv_RowReadyToSave.
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.dbTree), EncryptAndDecrypt.Decrypt(Constants.AgTree3T), true, ICardType.AgentsGroups);
            // Search column over ICardType.NormalAccounts; Tv_RowReadyToSave fills it when it has
            // no AuxValue, and Tv_RowSaved reads its AuxValue for the post-save lookup.
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreea6), EncryptAndDecrypt.Decrypt(Constants.AgTree46), false, ICardType.NormalAccounts);
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreaTc)).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreaTw), EncryptAndDecrypt.Decrypt(Constants.AgTreaTt2), 125, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.BooksTypeclm)).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreaAdw), EncryptAndDecrypt.Decrypt(Constants.AgTreaATt2), 125, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AtTreea)).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTreaAt), EncryptAndDecrypt.Decrypt(Constants.AgTreea5), 125, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgTrezT)).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.TzkH1)).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.TzkH2)).Visible = false;

            // Same (value, display) pattern as the first combo, except each display text is passed
            // through Translator.Term, so users see the translated term.
            List<TowStringsValue> consl = new List<TowStringsValue>();
            foreach (DataRow Row in SpFun.GetTable(EncryptAndDecrypt.Decrypt(Constants.DATGRD19), DataAccessingType.ByStringsNoWait).Rows)
                consl.Add(new TowStringsValue(SpFun.CString(Row[EncryptAndDecrypt.Decrypt(Constants.BankCardEBId)]), Translator.Term(SpFun.CString(Row[EncryptAndDecrypt.Decrypt(Constants.FChk25)]))));
            // The caption joins three pieces: two translated terms around a plain separator string
            // from Constants.
            XtrGridTools.AddComo(Tv, EncryptAndDecrypt.Decrypt(Constants.CostCenterFType), Term(EncryptAndDecrypt.Decrypt(Constants.DATGRD25)) + EncryptAndDecrypt.Decrypt(Constants.DATGRD26) + Term(EncryptAndDecrypt.Decrypt(Constants.CompanyClient)), 100, consl, false).Visible = false;
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.TnmStr), Term(EncryptAndDecrypt.Decrypt(Constants.DATGRD25)) + EncryptAndDecrypt.Decrypt(Constants.DATGRD26) + Term(EncryptAndDecrypt.Decrypt(Constants.dbcostTime)), false, "", "", EncryptAndDecrypt.Decrypt(Constants.AgTreeGF)).Visible = false;
            // Shares its caption pattern with the column above but formats its value with
            // DatabaseProperties.ValuesFormat instead of the format used in the first number
            // column.
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.tnMTnm), Term(EncryptAndDecrypt.Decrypt(Constants.DATGRD25)) + EncryptAndDecrypt.Decrypt(Constants.DATGRD26) + Term(EncryptAndDecrypt.Decrypt(Constants.dbFileDown)), false, "", "", DatabaseProperties.ValuesFormat).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.TnmTn2), EncryptAndDecrypt.Decrypt(Constants.BankCardTypesid), 125, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.Tnm2Tn), EncryptAndDecrypt.Decrypt(Constants.BankCardTypedesid), 125, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.LSsks), EncryptAndDecrypt.Decrypt(Constants.LSSs), 125, false).Visible = false;
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.AgGdBoolN0), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdBoolT0))).Visible = false;
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdDateN0), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdDateT0)), 100, false, DatabaseProperties.ShortDateFormat).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN0)).Visible = false;
            // Stays visible and takes its caption from ProgramLanguage.Term, unlike the
            // surrounding columns, which use Translator.Term or a raw string.
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN1), ProgramLanguage.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdTextT1)), 120, false);
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.AgGdRatioN), EncryptAndDecrypt.Decrypt(Constants.AgGdRatioT), false, "", "", DatabaseProperties.RatioFormat).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN2)).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN3)).Visible = false;
            // Every date column uses DatabaseProperties.ShortDateFormat, so date display follows
            // that database setting.
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt(Constants.LPP1), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.dbp1)), 100, false, DatabaseProperties.ShortDateFormat).Visible=false;
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt(Constants.LPl0), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.DataBaseMpss)), 100, false, DatabaseProperties.ShortDateFormat).Visible=false;
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt(Constants.LPl8), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.DataBaseMplils)), 100, false, DatabaseProperties.ShortDateFormat).Visible=false;
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt(Constants.KDgLVch), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.xtraCaptionsdStatusxtraCaptionsD2Now)), 100, false, DatabaseProperties.ShortDateFormat).Visible=false;
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt(Constants.LLVdre), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.del_vald5)), 100, false, DatabaseProperties.ShortDateFormat).Visible=false;
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt(Constants.KLCodtodf), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.IzLDAwD)), 100, false, DatabaseProperties.ShortDateFormat).Visible=false;
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt(Constants.LLVdofd5), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.REFDODA)), 100, false, DatabaseProperties.ShortDateFormat).Visible=false;
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt(Constants.LLVdofd8), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.REFDODA2)), 100, false, DatabaseProperties.ShortDateFormat).Visible=false;
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt( Constants.KChkch), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.FKOD)), 100, false, DatabaseProperties.ShortDateFormat).Visible=false;
            Tv.AddDateColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdDateN1), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdDateT1)), 100, false, DatabaseProperties.ShortDateFormat).Visible = false;
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.KChkchL), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.ZavkMms15))).Visible =false;
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.KChks1), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.ZavkMms13))).Visible =false;
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.KChks2), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.ZavkMms14))).Visible =false;
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.KChks3), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Zavkms9))).Visible =false;
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.KChks5), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Zavkms10))).Visible =false;
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.KChsk6), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Zavkms11))).Visible =false;
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.KChks7), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Zavkms16))).Visible =false;
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.AgGdBoolN1), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdBoolT1))).Visible = false;
            Tv.AddBoolean(EncryptAndDecrypt.Decrypt(Constants.AgGdBoolN2), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdBoolT2))).Visible = false;
            // These hidden number columns all use DatabaseProperties.ValuesFormat for their
            // display.
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.NkCh1), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.CLErrVal9)), false, "", "", DatabaseProperties.ValuesFormat).Visible=false;
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.NkCh2), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.CLErrVal10)), false, "", "", DatabaseProperties.ValuesFormat).Visible=false;
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.Nkch3), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.CLErrVal11)), false, "", "", DatabaseProperties.ValuesFormat).Visible=false;
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.NkCN5), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.CLErrVal12)), false, "", "", DatabaseProperties.ValuesFormat).Visible=false;
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.NjCA6), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.CLErrVal13)), false, "", "", DatabaseProperties.ValuesFormat).Visible=false;
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.NkCh7), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Error14)), false, "", "", DatabaseProperties.ValuesFormat).Visible=false;
            Tv.AddNumber(EncryptAndDecrypt.Decrypt(Constants.NKCh8), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.ZavkMms21)), false, "", "", DatabaseProperties.ValuesFormat).Visible=false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.FCchCN), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.txtLnkThis2196)), 100, false).Visible=false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.N2NK), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.CLErrVal168)), 100, false).Visible=false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.N2NV), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.CurrDepm252)), 100, false).Visible=false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.N2NL), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.PirsmPs131)), 100, false).Visible=false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.N2NS), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Guid23)), 100, false).Visible=false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN4), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdTextT4)), 100, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN5), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdTextT5)), 100, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN6), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdTextT6)), 100, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN7), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdTextT7)), 100, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN8), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdTextT8)), 100, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN9), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdTextT9)), 100, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN10), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdTextT10)), 100, false).Visible = false;
            Tv.AddTextColumn(EncryptAndDecrypt.Decrypt(Constants.AgGdTextN11), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.AgGdTextT11)), 100, false).Visible = false;
            // Each hidden search column below restricts its lookup to the card type given as its
            // last fixed argument.
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.MMxcdh), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.MMxcdh)), false, ICardType.Projects).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.MMxBCb), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.MMxBCb)), false, ICardType.Branches).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.StateCardx), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Ems9)), false, ICardType.AgentsCards).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.LstFeild), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.qualmt116)), false, ICardType.AgentsCards).Visible=false;
            // These five category search columns differ only in the index 1 to 5 passed to
            // GetExtraContidion for ICardType.AgentsCards, which sets the extra condition for each
            // lookup.
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.debm), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.EMM3)), false, ICardType.Category, 120, "", null,"", "", ControlsAdjustment.GetExtraContidion("", ICardType.AgentsCards, 1)).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.LstField1), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.EMM4)), false, ICardType.Category, 120, "", null,"", "", ControlsAdjustment.GetExtraContidion("", ICardType.AgentsCards, 2)).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.LstField2), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.EMM5)), false, ICardType.Category, 120, "", null,"", "", ControlsAdjustment.GetExtraContidion("", ICardType.AgentsCards, 3)).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.del_LstField1), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.EMM6)), false, ICardType.Category, 120, "", null, "", "", ControlsAdjustment.GetExtraContidion("", ICardType.AgentsCards, 4)).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.del_LstField2), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.EMM7)), false, ICardType.Category, 120, "", null, "", "", ControlsAdjustment.GetExtraContidion("", ICardType.AgentsCards, 5)).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.Txd16), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Txd16T)), false, ICardType.Category).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.NoteCardx), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.NoteCardxT)), false, ICardType.Category).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.Pic22), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Pic22T)), false, ICardType.Category).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.Pic23), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Pic23T)), false, ICardType.Category).Visible=false;
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.Pic25), Translator.Term(EncryptAndDecrypt.Decrypt(Constants.Pic25T)), false, ICardType.Category).Visible=false;
            // Source column for Tv_RowWillBeSaved: its text decides what goes into the GCn28
            // column below.
            Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.PwCompla), Term(EncryptAndDecrypt.Decrypt(Constants.PwCompla1)), false, ICardType.AddressesCards).Visible=false;
            // Kept in a local so its cell style can be changed before hiding it; ReadOnly is set
            // to False, so cells in this hidden column can still be written.
            iGCol GCn28 = Tv.AddSearchColumn(EncryptAndDecrypt.Decrypt(Constants.VATB27), Term(EncryptAndDecrypt.Decrypt(Constants.cmn1)), false, ICardType.AddressesCards);
            GCn28.CellStyle.ReadOnly = iGBool.False;
            GCn28.Visible=false;
            // Handlers are attached only after all columns exist, because each one reads or writes
            // columns by key.
            Tv.RowReadyToSave += Tv_RowReadyToSave;
            Tv.AddShowCardMenu = false;
            Tv.BeforeCellValueChange += Tv_BeforeCellValueChange;
            Tv.RowSaved += Tv_RowSaved;
            Tv.NewRowAdded += Tv_NewRowAdded;
            Tv.RowWillBeSaved += Tv_RowWillBeSaved;
            // Called last, after every column has been added, so it can act on the full column
            // set.
            FormOperations.StaticForms.RemoveIgnoredFields(this, EncryptAndDecrypt.Decrypt(Constants.Tviragh));




        }

        /// <summary>
        /// Fills the VATB27 column from the PwCompla column before the row is written; an empty
        /// PwCompla value clears VATB27 to null rather than running the lookup.
        /// </summary>
        private void Tv_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            string Driver = SpFun.CString(Tv[EncryptAndDecrypt.Decrypt(Constants.PwCompla), e.RowIndex]);
            if (SpFun.NoText(Driver))
                Tv[EncryptAndDecrypt.Decrypt(Constants.VATB27), e.RowIndex] = null;
            else
                Tv[EncryptAndDecrypt.Decrypt(Constants.VATB27), e.RowIndex] = SpFun.GetString(EncryptAndDecrypt.Decrypt(Constants.Tviragh0) + Driver.Replace("'", "''") + EncryptAndDecrypt.Decrypt(Constants.Tviragh1), DataAccessingType.ByStrings);
        }

        /// <summary>
        /// Gives each new row a true default in the hidden boolean column added at setup.
        /// </summary>
        private void Tv_NewRowAdded(XtrEnterDataGrid sender, RowEventArgs e)
        {

            // Checked with KeyExists so the handler does nothing when that column is not in the
            // grid.
            if (Tv.Cols.KeyExists(EncryptAndDecrypt.Decrypt(Constants.AgTreaAg)))
                Tv[EncryptAndDecrypt.Decrypt(Constants.AgTreaAg), e.RowIndex] = true;
        }

        /// <summary>
        /// Post-save step, run only for rows that have a key: it looks up a number using the
        /// account column's AuxValue and acts only when that number is exactly 1.
        /// </summary>
        private void Tv_RowSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // A row with an empty RowKey skips the whole step, because the statement below is
            // built from that key.
            if (!SpFun.NoText(e.RowKey))
            {

                string CN = SpFun.CString(Tv.Cells[e.RowIndex, EncryptAndDecrypt.Decrypt(Constants.AgTreea6)].AuxValue);
                // The result of GetNumber is cast to int before the comparison, so any other
                // result, including 0, skips the statement and the tax check.
                if ((int)SpFun.GetNumber(EncryptAndDecrypt.Decrypt(Constants.Tviragh2) + CN.Replace("'", "''") + EncryptAndDecrypt.Decrypt(Constants.Tviragh3), DataAccessingType.ByStrings) == 1)
                {
                    // The statement is built around the row key, with its single quotes doubled,
                    // and runs before CheckTaxForAgent is called with the same key.
                    DataFunctions.ExcuteThis(
                        EncryptAndDecrypt.Decrypt(Constants.Tviragh4) + e.RowKey.Replace("'", "''") + EncryptAndDecrypt.Decrypt(Constants.Tviragh5));
                    DatabaseValues.CheckTaxForAgent(e.RowKey);
                }

            }
        }

        /// <summary>
        /// Reads the cells before the new value is applied, so LstAgName receives the names as they
        /// were before this edit.
        /// </summary>
        private void Tv_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {
            string Column = Tv.Cols[e.ColIndex].Key;
            // Only edits to the two name columns trigger the capture; changes to other columns
            // leave LstAgName as it was.
            if (Column == EncryptAndDecrypt.Decrypt(Constants.AgTreeTN) || Column == EncryptAndDecrypt.Decrypt(Constants.AgTreeTnn))
                LstAgName = new TowStringsValue(SpFun.CString(Tv.Cells[e.RowIndex, EncryptAndDecrypt.Decrypt(Constants.AgTreeTN)].Value), GetLatinName(e.RowIndex));
        }

        /// <summary>
        /// Returns the second name column's value for row NRw, or an empty string when the grid has
        /// no such column; both name captures and account creation call it.
        /// </summary>
        private string GetLatinName(int NRw)
        {
            if (Tv.Cols.KeyExists(EncryptAndDecrypt.Decrypt(Constants.AgTreeTnn)))
                return SpFun.CString(Tv.Cells[NRw, EncryptAndDecrypt.Decrypt(Constants.AgTreeTnn)].Value);
            else return "";
        }



        /// <summary>
        /// Makes sure a row has an account before it is saved: when the account column's AuxValue
        /// is empty, it creates one from the row's two names and its tree AuxValue.
        /// </summary>
        private void Tv_RowReadyToSave(object sender, CancelRowEventArgs e)
        {
            string CN = SpFun.CString(Tv.Cells[e.RowIndex, EncryptAndDecrypt.Decrypt(Constants.AgTreea6)].AuxValue);
            // A row that already has an AuxValue in this column is left unchanged, so no second
            // account is created for it.
            if (SpFun.NoText(CN))
            {
                CN = DatabaseValues.AddAgentAccount(
                                                    SpFun.CString(Tv.Cells[e.RowIndex, EncryptAndDecrypt.Decrypt(Constants.AgTreeTN)].Value), GetLatinName(e.RowIndex),
                                                    SpFun.CString(Tv.Cells[e.RowIndex, EncryptAndDecrypt.Decrypt(Constants.dbTree)]
                                                                  .AuxValue));
                // An empty result from AddAgentAccount sets CancelMessage to a translated term and
                // returns before the column is written.
                if (SpFun.NoText(CN))
                {
                    e.CancelMessage = Translator.Term(EncryptAndDecrypt.Decrypt(Constants.XtraDataTreeViewXtraC));
                    return;
                }
                // Writes the new value into the account column and then sets ResetSave;
                // Tv_RowSaved later reads the same column's AuxValue.
                Tv[EncryptAndDecrypt.Decrypt(Constants.AgTreea6), e.RowIndex] = CN;
                e.ResetSave = true;

            }
        }

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets size and naming while layout is suspended; Errp's initialization is opened and
        /// closed around these settings, and the minimum size of 600 by 450 is below the starting
        /// client size of 672 by 469.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)Errp).BeginInit();
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(672, 469);
            MinimumSize = new Size(600, 450);
            Name = EncryptAndDecrypt.Decrypt(Constants.AgGdFormName);
            Text = EncryptAndDecrypt.Decrypt(Constants.AgGdFormName);
            Word = EncryptAndDecrypt.Decrypt(Constants.AgGdWord);
            ((ISupportInitialize)Errp).EndInit();
            ResumeLayout(false);
        }
    }
}
