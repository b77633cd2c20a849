/*
 * Defines the column layout of the form's permission grids, one region per grid, by calling the
 * grid's Add methods in the order the columns are meant to appear. Three option lists are built
 * once and shared by the combo columns of the bills, POS and transactions grids. Two of these
 * lists come from fixed values and one from a data reader. A second reader supplies extra checkbox
 * columns; it is read for the bills grid and then rewound and read again for the POS grid, so
 * those two regions must keep their order. Grids for bonds and bills get an extra leading checkbox
 * and a cell-change handler only when Statics.IsAdminGroup is true.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmUsersGroupsAdministration : FormDataEntryXtra
    {
        /// <summary>
        /// Adds columns only and never removes any, so calling it twice on the same grids would
        /// likely duplicate every column; it holds no state of its own beyond the local lists and
        /// the reader variable r.
        /// </summary>
        private void LoadGrids()
        {
            #region Cards

            // Each call pairs a first number with a second number, and the same pairs recur across
            // grids (for example 1268 with 152622 here, in TvHrCards, TvSalarySip, TvReports and
            // TvAdmins), so a pair changed in one region usually needs the same change elsewhere.
            TvCards.AddSecurityField(1268, 152622);
            TvCards.AddSecurityField(1492, 1211284);
            TvCards.AddSecurityField(1288, 236946);
            TvCards.AddSecurityField(1310, 207742);
            TvCards.AddSecurityField(1330, 107032);
            TvCards.AddSecurityField(1466, 1173124);
            TvCards.AddSecurityField(1350, 1173152);
            // This pair appears only in TvCards; the otherwise identical TvHrCards list below has
            // no such line.
            TvCards.AddSecurityField(1211298, 1171146);
            TvCards.AddSecurityField(1370, 1171182);
            TvCards.AddSecurityField(1420, 1171220);
            TvCards.AddSecurityField(1440, 1171260);
            TvCards.AddSecurityField(1394, 1171300);
            // Both card grids save under the key name "fid" but with different values ("9999"
            // here, "7777" for TvHrCards), which is what keeps their saved rows apart.
            TvCards.KeysToSave.Add(new TowStringsValue("fid", "9999"));
            // Called after KeysToSave is filled, so the "fid" entry just added is already in the
            // list when the extra keys are reset.
            TvCards.ResetExtraKeys();

            #endregion

            #region HrCards

            TvHrCards.AddSecurityField(1268, 152622);
            TvHrCards.AddSecurityField(1492, 1211284);
            TvHrCards.AddSecurityField(1288, 236946);
            TvHrCards.AddSecurityField(1310, 207742);
            TvHrCards.AddSecurityField(1330, 107032);
            TvHrCards.AddSecurityField(1466, 1173124);
            TvHrCards.AddSecurityField(1350, 1173152);
            TvHrCards.AddSecurityField(1370, 1171182);
            TvHrCards.AddSecurityField(1420, 1171220);
            TvHrCards.AddSecurityField(1440, 1171260);
            TvHrCards.AddSecurityField(1394, 1171300);
            // The same key name as TvCards with a different value; swapping the two values would
            // make each grid save under the other's key.
            TvHrCards.KeysToSave.Add(new TowStringsValue("fid", "7777"));
            TvHrCards.ResetExtraKeys();

            #endregion

            #region Salary Tax

            // Has no KeysToSave entry and no ResetExtraKeys call, unlike the two card grids above,
            // and uses a subset of their pairs.
            TvSalarySip.AddSecurityField(1268, 152622);
            TvSalarySip.AddSecurityField(1288, 236946);
            TvSalarySip.AddSecurityField(1310, 207742);
            TvSalarySip.AddSecurityField(1330, 107032);
            TvSalarySip.AddSecurityField(1350, 1173152);
            TvSalarySip.AddSecurityField(1370, 1171182);
            TvSalarySip.AddSecurityField(1420, 1171220);
            TvSalarySip.AddSecurityField(1440, 1171260);
            TvSalarySip.AddSecurityField(1394, 1171300);

            #endregion

            #region Headerds Bonds

            // When the user is in the admin group, the checkbox is added before any other column,
            // so it becomes the first column, and the grid gets the shared
            // TvGeneral_AfterCellValueChanged handler. For other users neither exists.
            if (Statics.IsAdminGroup)
            {
                TvBonds.AddCheckBox(1211260, 43454);
                TvBonds.AfterCellValueChanged += TvGeneral_AfterCellValueChanged;
            }

            TvBonds.AddSecurityField(1586, 1170794);
            TvBonds.AddSecurityField(1650, 1170824);
            TvBonds.AddSecurityField(1684, 1170854);
            TvBonds.AddSecurityField(1618, 1170884);
            TvBonds.AddSecurityField(2080, 1170914);
            TvBonds.AddSecurityField(1716, 1716);
            TvBonds.AddSecurityField(1762, 1170960);
            TvBonds.AddSecurityField(1834, 1170994);
            TvBonds.AddSecurityField(1872, 1171028);
            TvBonds.AddSecurityField(1798, 1171062);
            TvBonds.AddSecurityField(2144, 1171096);
            // Here the 2180/1171146 column is added with AddBoolean, while the bills, POS and
            // transactions grids add the same pair with AddCheckBox.
            TvBonds.AddBoolean(2180, 1171146);
            TvBonds.AddSecurityField(1370, 1171182);
            TvBonds.AddSecurityField(1420, 1171220);
            TvBonds.AddSecurityField(1440, 1171260);
            TvBonds.AddSecurityField(1394, 1171300);
            // This checkbox is added after all security fields, so it sits at the end of the
            // column list for every user, whereas the 1211260 checkbox appears only for admins.
            TvBonds.AddCheckBox(1211332, 1167430);


            // Each search column takes a card type that selects what it looks up (accounts, cost
            // centers, projects, branches); the third argument is false for all four.
            TvBonds.AddSearchColumn(100038, 99978, false, ICardType.NormalAccounts);
            TvBonds.AddSearchColumn(103236, 331450, false, ICardType.CostCenters);
            TvBonds.AddSearchColumn(103274, 109980, false, ICardType.Projects);
            TvBonds.AddSearchColumn(103306, 110014, false, ICardType.Branches);

            #endregion

            #region Bills

            #region Prepare Lists

            // Shared by the combo columns in the bills and POS grids; the values are 1 and 0, with
            // captions taken from ProgramLanguage terms.
            var isPublicList = new List<IntAndString>
            {
                new IntAndString(1, ProgramLanguage.Term(13052)),
                new IntAndString(0, ProgramLanguage.Term(13044))
            };

            // Filled from database rows instead of fixed values: each row's bool_id becomes the
            // value, and its bool_lname is passed through ProgramLanguage.Term for the caption. If
            // the reader returns no rows, the list is empty and the combos built from it have no
            // choices.
            var yesNoList = new List<IntAndString>();
            var r = SpFun.GetTBReader("41d6af5p-6c67-495c-9f24-d7341d187182", DataAccessingType.SoNonCards);
            while (r.Read())
                yesNoList.Add(new IntAndString(r.GetInt("bool_id"), ProgramLanguage.Term(r.GetString("bool_lname"))));

            

            // Extends the two values of isPublicList (1 and 0) with the values 2 and 3, giving
            // four choices in the order 1, 0, 2, 3.
            var approve2VisaList = new List<IntAndString>()
            {
                new IntAndString(1, ProgramLanguage.Term(13052)),
                new IntAndString(0, ProgramLanguage.Term(13044)),
                new IntAndString(2, ProgramLanguage.Term(1171340)),
                new IntAndString(3, ProgramLanguage.Term(1171370))
            };

            #endregion

            // Same admin-only leading checkbox and handler as the bonds grid, applied here to the
            // bills grid.
            if (Statics.IsAdminGroup)
            {
                TvBills.AddCheckBox(1211260, 43454);
                TvBills.AfterCellValueChanged += TvGeneral_AfterCellValueChanged;
            }

            TvBills.AddSecurityField(1586, 1170794);
            TvBills.AddSecurityField(1650, 1170824);
            TvBills.AddSecurityField(1684, 1170854);
            TvBills.AddSecurityField(1618, 1170884);
            TvBills.AddSecurityField(2080, 1170914);
            // Every AddNumber call in this method except the last passes
            // DatabaseProperties.ValuesFormat and 100 after the two numbers.
            TvBills.AddNumber(1944, 1171536, DatabaseProperties.ValuesFormat, 100);
            TvBills.AddNumber(1908, 1171610, DatabaseProperties.ValuesFormat, 100);
            TvBills.AddNumber(2030, 1171678, DatabaseProperties.ValuesFormat, 100);
            TvBills.AddNumber(1986, 1171750, DatabaseProperties.ValuesFormat, 100);
            TvBills.AddSecurityField(1716, 1716);
            TvBills.AddSecurityField(1734, 1171816);
            TvBills.AddSecurityField(1762, 1170960);
            TvBills.AddSecurityField(1834, 1170994);
            TvBills.AddSecurityField(1872, 1171028);
            TvBills.AddSecurityField(1798, 1171062);
            TvBills.AddSecurityField(2144, 1171096);
            TvBills.AddCheckBox(3070, 1211368);
            TvBills.AddCheckBox(3116, 1211426);
            TvBills.AddNumber(2254, 1171846, DatabaseProperties.ValuesFormat, 100);
            TvBills.AddNumber(2214, 1171924, DatabaseProperties.ValuesFormat, 100);
            TvBills.AddNumber(2348, 1171996, DatabaseProperties.ValuesFormat, 100);
            TvBills.AddNumber(2300, 1172084, DatabaseProperties.ValuesFormat, 100);
            // All combos built from isPublicList and approve2VisaList pass 1, 0 as their last two
            // arguments.
            TvBills.AddCombo(3036, 1172166, isPublicList, 1, 0); 
            TvBills.AddCheckBox(2112, 1172214);
            TvBills.AddCombo(1514, 1172258, approve2VisaList, 1, 0); 
            TvBills.AddCombo(1548, 1172296, approve2VisaList, 1, 0);
            TvBills.AddCombo(2884, 1172338, approve2VisaList, 1, 0); 
            TvBills.AddCombo(2930, 1172390, approve2VisaList, 1, 0);
            TvBills.AddCheckBox(2180, 1171146);
            // The yesNoList combos pass 0, 0 here and in the POS grid but 1, 0 in the transactions
            // grid.
            TvBills.AddCombo(2980, 1172446, yesNoList, 0, 0);
            TvBills.AddCombo(3008, 1172476, yesNoList, 0, 0);
            TvBills.AddSecurityField(1370, 1171182);
            TvBills.AddSecurityField(1420, 1171220);
            TvBills.AddSecurityField(1440, 1171260);
            TvBills.AddSecurityField(1394, 1171300);

            TvBills.AddCheckBox(1211332, 1167430);

            // Reassigns r to a second query; the earlier reader for yesNoList is not used after
            // this point. The rows read here are read again for TvPOS after a rewind.
            r = SpFun.GetTBReader("41d95f21-34a2-1z4„-c94x-35b4111b816x");
            while (r.Read()) TvBills.AddCheckBox(("25571_") + r.GetString("n_bool"), r.GetString("c_bool"));

            // The AddFindColumn calls take no boolean argument, unlike AddSearchColumn in the
            // bonds and tax-rate grids.
            TvBills.AddFindColumn(217848, 254008, ICardType.StoresNormal);
            TvBills.AddFindColumn(1185204, 331208, ICardType.NormalAccounts);
            TvBills.AddFindColumn(1122066, 331180, ICardType.NormalAccounts);
            TvBills.AddFindColumn(103236, 331450, ICardType.CostCenters);
            TvBills.AddFindColumn(103274, 109980, ICardType.Projects);
            TvBills.AddFindColumn(103306, 110014, ICardType.Branches);

            #endregion

            #region POS

            // The POS grid repeats most of the bills grid's columns in nearly the same order,
            // without the admin-only checkbox and without the find columns.
            TvPOS.AddSecurityField(1586, 1170794);
            TvPOS.AddSecurityField(1650, 1170824);
            TvPOS.AddSecurityField(1684, 1170854);
            TvPOS.AddSecurityField(1618, 1170884);
            TvPOS.AddSecurityField(2080, 1170914);
            TvPOS.AddNumber(1944, 1171536, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddNumber(1908, 1171610, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddNumber(2030, 1171678, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddNumber(1986, 1171750, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddSecurityField(1716, 1716);
            TvPOS.AddSecurityField(1734, 1171816);
            TvPOS.AddSecurityField(1762, 1170960);
            TvPOS.AddSecurityField(1834, 1170994);
            TvPOS.AddSecurityField(1872, 1171028);
            TvPOS.AddSecurityField(1798, 1171062);
            TvPOS.AddSecurityField(2144, 1171096);
            TvPOS.AddCheckBox(3070, 1211368);
            TvPOS.AddCheckBox(3116, 1211426);
            TvPOS.AddNumber(2254, 1171846, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddNumber(2214, 1171924, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddNumber(2348, 1171996, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddNumber(2300, 1172084, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddCombo(3036, 1172166, isPublicList, 1, 0); 
            TvPOS.AddCheckBox(2180, 1171146);
            TvPOS.AddCheckBox(2112, 1172214);
            TvPOS.AddCombo(1514, 1172258, approve2VisaList, 1, 0);
            TvPOS.AddCombo(1548, 1172296, approve2VisaList, 1, 0);
            TvPOS.AddCombo(2884, 1172338, approve2VisaList, 1, 0); 
            TvPOS.AddCombo(2930, 1172390, approve2VisaList, 1, 0);
            // These two checkboxes appear only in the POS grid.
            TvPOS.AddCheckBox(1172648, 1131098);
            TvPOS.AddCheckBox(1172676, 1172700);

            // The caption is built from the term of the matching column added above plus 118424.
            // For example, 1170824 is the caption term of field 1650, so field 2470 shows the text
            // of that term combined with 118424.
            TvPOS.AddSecurityField(2470, ProgramLanguage.Term(1170824) + 118424);
            TvPOS.AddSecurityField(2506, ProgramLanguage.Term(1170854) + 118424);
            TvPOS.AddSecurityField(2436, ProgramLanguage.Term(1170884) + 118424);
            TvPOS.AddNumber(2732, ProgramLanguage.Term(1171536) + 118424, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddNumber(2694, ProgramLanguage.Term(1171610) + 118424, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddSecurityField(2616, ProgramLanguage.Term(1170994) + 118424);
            TvPOS.AddSecurityField(2656, ProgramLanguage.Term(1171028) + 118424);
            TvPOS.AddSecurityField(2578, ProgramLanguage.Term(1171062) + 118424);
            // Same caption pattern as the previous lines, reusing the terms of the 2254 and 2214
            // number columns.
            TvPOS.AddNumber(1172726, ProgramLanguage.Term(1171846) + 118424, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddNumber(1172774, ProgramLanguage.Term(1171924) + 118424, DatabaseProperties.ValuesFormat, 100);
            TvPOS.AddCheckBox(1172816, ProgramLanguage.Term(1172338) + 118424);
            TvPOS.AddCheckBox(1172864, ProgramLanguage.Term(1172390) + 118424);
            TvPOS.AddCombo(2980, 1172446, yesNoList, 0, 0);
            TvPOS.AddCombo(3008, 1172476, yesNoList, 0, 0);
            TvPOS.AddSecurityField(1370, 1171182);
            TvPOS.AddSecurityField(1420, 1171220);
            TvPOS.AddSecurityField(1440, 1171260);
            TvPOS.AddSecurityField(1394, 1171300);

            // Rewinds the reader from the bills region so the same rows produce the same "25571_"
            // checkbox columns here. This only works because r still holds that second query. If
            // the bills region is moved below this point or its reader is changed, the POS grid
            // gets different or no dynamic columns.
            r.ResetRead();
            while (r.Read()) TvPOS.AddCheckBox(("25571_") + r.GetString("n_bool"), r.GetString("c_bool"));

            #endregion

            #region Transactions

            // The transactions grid turns 2884 and 2930 into checkboxes, where the bills and POS
            // grids use approve2VisaList combos for the same pairs.
            TvTransactions.AddSecurityField(1586, 1170794);
            TvTransactions.AddSecurityField(1650, 1170824);
            TvTransactions.AddSecurityField(1684, 1170854);
            TvTransactions.AddSecurityField(1618, 1170884);
            TvTransactions.AddSecurityField(2080, 1170914);
            TvTransactions.AddSecurityField(1716, 1716);
            TvTransactions.AddSecurityField(1734, 1171816);
            TvTransactions.AddNumber(1944, 1171536, DatabaseProperties.ValuesFormat, 100);
            TvTransactions.AddNumber(1908, 1171610, DatabaseProperties.ValuesFormat, 100);
            TvTransactions.AddNumber(2030, 1171678, DatabaseProperties.ValuesFormat, 100);
            TvTransactions.AddNumber(1986, 1171750, DatabaseProperties.ValuesFormat, 100);
            TvTransactions.AddSecurityField(1762, 1170960);
            TvTransactions.AddSecurityField(1834, 1170994);
            TvTransactions.AddSecurityField(1872, 1171028);
            TvTransactions.AddSecurityField(1798, 1171062);
            TvTransactions.AddSecurityField(2144, 1171096);
            TvTransactions.AddNumber(2254, 1171846, DatabaseProperties.ValuesFormat, 100);
            TvTransactions.AddNumber(2214, 1171924, DatabaseProperties.ValuesFormat, 100);
            TvTransactions.AddNumber(2348, 1171996, DatabaseProperties.ValuesFormat, 100);
            TvTransactions.AddNumber(2300, 1172084, DatabaseProperties.ValuesFormat, 100);
            TvTransactions.AddCheckBox(2112, 1172214);
            TvTransactions.AddCheckBox(3166, 1172984);
            TvTransactions.AddCheckBox(3198, 1173018);
            TvTransactions.AddCheckBox(2884, 1172338);
            TvTransactions.AddCheckBox(2930, 1172390);
            TvTransactions.AddCheckBox(2180, 1171146);
            // Passes 1, 0 where the bills and POS grids pass 0, 0 for the same yesNoList combos.
            TvTransactions.AddCombo(2980, 1172446, yesNoList, 1, 0);
            TvTransactions.AddCombo(3008, 1172476, yesNoList, 1, 0);
            TvTransactions.AddSecurityField(1370, 1171182);
            TvTransactions.AddSecurityField(1420, 1171220);
            TvTransactions.AddSecurityField(1440, 1171260);
            TvTransactions.AddSecurityField(1394, 1171300);

            #endregion

            #region Reports

            // All report and admin checkboxes pass true as the third argument, which none of the
            // data-entry grids' checkboxes do.
            TvReports.AddCheckBox(1268, 152622, true); 
            TvReports.AddCheckBox(3232, 247180, true); 
            TvReports.AddCheckBox(888176, 236982, true);
            TvReports.AddCheckBox(1330, 107032, true);
            TvReports.AddCheckBox(888260, 98834, true);
            TvReports.AddCheckBox(888230, 418236, true);
            TvReports.AddCheckBox(888198, 419704, true);

            #endregion

            #region Prices

            // The prices grid has a single security-field column.
            TvPrices.AddSecurityField(1173252, 1173276);

            #endregion

            #region Admins

            TvAdmins.AddCheckBox(1268, 152622, true);
            TvAdmins.AddCheckBox(1288, 236946, true);
            TvAdmins.AddCheckBox(1310, 207742, true);
            TvAdmins.AddCheckBox(1330, 107032, true);
            #endregion

            #region Tax Rates

            // Search columns for item groups and for items, both with false as the third argument.
            TvTaxItems.AddSearchColumn(20124, 95104, false, ICardType.ItemsGroups);
            TvTaxItems.AddSearchColumn(206632, 204994, false, ICardType.Items);
            // Uses a different AddNumber overload from the other grids: a true flag, two empty
            // strings and DatabaseProperties.RatioFormat in place of ValuesFormat and 100.
            TvTaxItems.AddNumber(20148, 119442, true, "", "", DatabaseProperties.RatioFormat);

            #endregion
        }
    }
}
