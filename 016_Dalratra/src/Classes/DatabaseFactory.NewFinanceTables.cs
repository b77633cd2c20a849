/*
 * Runs a numbered sequence of copy steps in which CopyTablesInNewFinance performs the single step
 * picked by CurSpT on each call. Each step passes numbered tables to NormalCopy, TreeCopy or
 * CopyToTable, runs statements through ExcuteThis, and many steps depend on check flags read from
 * BNfFrm. Some steps leave state in fields for later ones: CRepFlag from step 6 is read in step 7,
 * and ReCopyProjects, set when step 5 throws, makes step 8 retry. Template steps insert master
 * rows one at a time, read back each new number, rewrite references in rows not yet inserted, then
 * copy child rows under that number. CopyTreeTable walks a parent/child table depth first,
 * inserting rows missing from the target.
 */
using System.Data.SqlClient;
using System.Data;
using System;
using System.IO;
using System.Data.Odbc;
using EvteRio.Windows.iGridLib;
using System.Text;
using Dalratra.Forms.DataEntry.Assets;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// Set in step 6 from a count query being above zero; step 7 adds the relation between
        /// table numbers 4 and 50 only when it is true.
        /// </summary>
        private bool CRepFlag = false;
        /// <summary>
        /// Each call runs only the case matching CurSpT. Any value without a case, such as one
        /// above 64 or below 0, clears InInternalJob, hides BNfFrm.TGS and stops SpT, which ends
        /// the sequence. Cases 40 and 58 do nothing.
        /// </summary>
        private void CopyTablesInNewFinance()
        {
            // CRepFlag is a field, so the value set in case 6 is still there when case 7 runs on a
            // later call.
            switch (CurSpT)
            {
                case 0:
                    // InInternalJob stays true until the default case clears it.
                    InInternalJob = true;
                    AddBuildNewFinanceCycleStep();
                    break;
                case 1:
                    NormalCopy(0);//Employees
                    NormalCopy(134);//Services
                    break;
                case 2: ExcuteThis(Lng.trans(1912104));//To Feed Identity Handling Garanate In Access
                    break;
                // Before the text of TxFileName is embedded in the statement, each Lng.trans(12)
                // in it is replaced by Lng.trans(14214), the same substitution used for every
                // value concatenated into statements below.
                case 3: ExcuteThis(Lng.trans(1912208) + BNfFrm.TxFileName.Text.Replace(Lng.trans(12), Lng.trans(14214)) + Lng.trans(9166));break;//Collection Of Actually Finance
                case 4: CopyToTable(SpFun.GetTable(Lng.trans(302180)), 1,Lng.trans(1246), ""); break;//Actually Post Accounts Tree
                case 5:
                    TreeCopy(2, Lng.trans(304710)); //Finance Cost Centers
                    // If the flag check or the copy throws, the exception is swallowed and
                    // ReCopyProjects makes case 8 try the copy again.
                    try { if (BNfFrm[Lng.trans(138218)]) TreeCopy(49, Lng.trans(99200)); } catch { ReCopyProjects = true; }//Projects
                    break;
                case 6:
                    CRepFlag = SpFun.GetNumber(Lng.trans(1912354)) > 0;
                    // The statement runs only when the count was positive and ObjectIsExsits finds
                    // the named object.
                    if (CRepFlag && ObjectIsExsits(Lng.trans(1912478))) ExcuteThis(Lng.trans(1912514));//Copy The Drop of Constructing Tree
                    if (BNfFrm[Lng.trans(138292)]) TreeCopy(50, Lng.trans(115506));//Controling Reports
                    break;
                case 7:
                    // Both trees are copied repeatedly until one full pass throws nothing, at most
                    // three passes.
                    for (int Pass = 1; ; Pass++)
                    {
                        // A throw from either copy only sets Recopy, so the second tree is still
                        // attempted in the same pass.
                        try { if (BNfFrm[Lng.trans(138142)]) TreeCopy(5, Lng.trans(115726)); }catch { Recopy = true; }
                        try { if (BNfFrm[Lng.trans(137944)]) TreeCopy(4, Lng.trans(109766)); }catch { Recopy = true; }
                        // Example: pass 1 throws in tree 5, Recopy is cleared and pass 2 runs; a
                        // clean pass 2 exits, and if passes 2 and 3 both throw the loop exits
                        // after clearing Recopy, so Recopy is always false after this case.
                        if (!Recopy) break;
                        Recopy = false;
                        if (Pass == 3) break;
                    }
                    // Runs after the retry loop whatever its outcome, since exceptions in case 7
                    // are never rethrown.
                    if (CRepFlag) AddRelation(4, 50, Lng.trans(1246), Lng.trans(100038), RelationType.Normal);
                    break;
                // Unlike case 5 this retry has no catch, so a second failure propagates to the
                // caller, and it does not recheck the BNfFrm flag.
                case 8: if (ReCopyProjects) TreeCopy(49, Lng.trans(99200)); break;
                case 9:
                    if (BNfFrm[Lng.trans(138014)]) //new analytic accounts
                    {
                        TreeCopy(6, Lng.trans(106864)); //Analytic Accounts
                    }
                    break;
                case 10:
                    if (BNfFrm[Lng.trans(138080)])//Vendors
                    {
                        NormalCopy(7);
                        NormalCopy(128);
                        NormalCopy(152);
                    }
                    break;
                case 11: TreeCopy(8, Lng.trans(120050));//Warehouses
                    TreeCopy(30, Lng.trans(106864));

                    break;
                case 12: NormalCopy(67); break;//Currencies
                case 13: NormalCopy(9); break;//Taxes
                case 14: NormalCopy(13); NormalCopy(125); break;//Promos With Promos Plus
                case 15: NormalCopy(42); break;//Payment Methods
                case 16:
                    TreeCopy(15, Lng.trans(106864)); //Purchase Scheme
                    NormalCopy(71);
                    break;
                case 17:
                    NormalCopy(81); //Destinations Sectors
                    NormalCopy(104);
                    break;
                  
                case 18:
                    if (BNfFrm[Lng.trans(138366)])//Item Families
                        {
                            NormalCopy(16);
                            NormalCopy(92);//Families Group
                            NormalCopy(105);
                        } break;
                case 19:
                    // Needs both of the flags that cases 18 and 10 check separately.
                    if (BNfFrm[Lng.trans(138366)] && BNfFrm[Lng.trans(138080)])//Families And Vendors
                        {
                            NormalCopy(74);
                        }
                    break;
                case 20: NormalCopy(101); NormalCopy(102); break;//Paint Methods
                case 21: NormalCopy(25); break;//Stock Priorities
                case 22:
                    NormalCopy(14);//Items
                    NormalCopy(114);//MWOS
                    NormalCopy(110);//Items Warehouses Coded
                    NormalCopy(111);//Items Warehouses Paginated
                    NormalCopy(119);//Items Quantities
                    NormalCopy(120);

                    NormalCopy(121);
                    ExcuteThis(Lng.trans(1912640));
                    ExcuteThis(Lng.trans(1912708));
                    NormalCopy(124);//MWOS Patches
                    break;
                case 23://Setup
                    CopyToTable(SpFun.GetTable(Lng.trans(1912890)), 20, "", "");
                    if (BNfFrm[Lng.trans(138014)])
                    {
                        NormalCopy(77);//fixed assets levels
                    }
                    NormalCopy(129);//hr defs
                    break;

                case 24: CopyToTable(SpFun.GetTable(Lng.trans(1172916)), 26, Lng.trans(1246), ""); break;//Accounting Setup

                case 25: CopyToTable(SpFun.GetTable(Lng.trans(1913098)), 20, "", ""); NormalCopy(118); break;//General Statement


                case 26: if (BNfFrm[Lng.trans(138626)]) CopyTamplates(); break;//For Standard Templates
                case 27: NormalCopy(138); NormalCopy(36); break;//Addition Types
                case 28: NormalCopy(37); break;//Car Patches
                case 29: NormalCopy(39); break;//Providers FA
                case 30: NormalCopy(44); break;//General Lab Tools
                case 31: NormalCopy(45); break;//Assets and License Locations
                case 32: NormalCopy(47); break;//Items Warehouses
                case 33: NormalCopy(48); break;//Cars Basic Operation Types
                case 34: NormalCopy(51); break;//Cars Entrance Types
                case 35: NormalCopy(52); break;
                case 36: NormalCopy(53); break;//Driving Programs
                case 37: NormalCopy(54); break;//Vacations Types
                case 38: NormalCopy(55); break;//Services Types
                case 39: if (BNfFrm[Lng.trans(138080)]) NormalCopy(56); break;//HR Custom Statistics
                case 40:
                    break;
                case 41: NormalCopy(58); break;//Qustions For Engineer Evaluate
                case 42: NormalCopy(61); break;//Performance Grades
                case 43: NormalCopy(62); break;//Performance Codes
                case 44://Annual Performance
                    if (BNfFrm[Lng.trans(138080)])
                        CopyToTable(SpFun.GetTable(Lng.trans(1913314)), 63);
                    break;
                case 45: NormalCopy(65); break;//Periodical Tasks
                case 46: NormalCopy(69); break;//Employees Chief Of And Manager Of
                case 47: NormalCopy(70); break;//Employees Catogries
                case 48: if (BNfFrm[Lng.trans(138588)]) NormalCopy(78); break;//Construction Progress Levels
                case 49: NormalCopy(79); break;//Project Time Sheets Services
                case 50: NormalCopy(80); break;//Electronic Dockets
                case 51: NormalCopy(83); break;//Sell Schemes
                case 52: NormalCopy(86); break;//Orders Manage Commands
                case 53: NormalCopy(72); NormalCopy(103); NormalCopy(144); NormalCopy(145); NormalCopy(167); break;//POS Points Creit Rules Conditions
                case 54: NormalCopy(94); NormalCopy(96); NormalCopy(97);  break;//Payment Controls
                // The value concatenated into both queries is the day after the date part of
                // eDDate, converted by SpFun.GetDateValue.
                case 55: CopyToTable(SpFun.GetTable(Lng.trans(1913382) + SpFun.GetDateValue(BNfFrm.eDDate.Value.Date.AddDays(1)).ToString() + Lng.trans(1913460)), 98);//Cars Next Oil Change
                    CopyToTable(SpFun.GetTable(Lng.trans(1913488) + SpFun.GetDateValue(BNfFrm.eDDate.Value.Date.AddDays(1)).ToString() + Lng.trans(1913674)), 99);//Cars Activation Expire
                    NormalCopy(86); //Orders to Manage Commands
                    break;
                case 56://Unified Operation Syndicate (Coding)
           
                    NormalCopy(84);
                    // When this flag is off, table 85 still gets rows, but through a query built
                    // around the day after eDDate instead of a NormalCopy.
                    if (BNfFrm[Lng.trans(138432)])
                    {
                        NormalCopy(85); //Financial Operations Syndicate
                        NormalCopy(93); //Orders Unified Reasons
                    }
                    else
                    {
                        CopyToTable(SpFun.GetTable(Lng.trans(1913710) + SpFun.GetDateValue(BNfFrm.eDDate.Value.Date.AddDays(1)).ToString() + Lng.trans(1913460)), 85); //Financial Operations Syndicate
                    }
                    break;
                case 57: NormalCopy(107); break;
                case 58:
                    break;
                case 59:
                    CopyCustomTamplates();
                    break;
                case 60: NormalCopy(88); break;//Assets Withdraw Exchanges

                case 61: NormalCopy(150); break;//Services Types
                case 62: NormalCopy(122); NormalCopy(123); NormalCopy(133); break;//Items Inventory Deletion Tamplates
                case 63: SaveExtraOptions(); break;

                // Copies into table 91 only when ChkCopyTrans is checked; the query again embeds
                // the day after eDDate.
                case 64: if (BNfFrm.ChkCopyTrans.Checked) CopyToTable(SpFun.GetTable(Lng.trans(1913788) + SpFun.GetDateValue(BNfFrm.eDDate.Value.Date.AddDays(1)).ToString() + Lng.trans(1913460)), 91); break;//Orders Settings
                default:
                    InInternalJob = false;
                    BNfFrm.TGS.Visible = false; SpT.Stop();
                    break;
            }
        }
        /// <summary>
        /// Stores the day after eDDate under one setting key and, for yearly finance, eDDate plus
        /// one year under another; otherwise that second key is set to null. These use eDDate.Value
        /// directly, so any time part is kept, unlike the .Date calls in cases 55, 56 and 64.
        /// </summary>
        private void SaveExtraOptions()
        {
            SetDateValue(BNfFrm.eDDate.Value.AddDays(1), Lng.trans(11736));//Save Last Date To Start From
            if (DatabaseProperties.FinanceisYear) SetDateValue(BNfFrm.eDDate.Value.AddYears(1), Lng.trans(12082));//Save The Next Period End Time
            else SetDateValue(null, Lng.trans(12082));
        }
        /// <summary>
        /// Reads a value from AssetsTools.FinancialTransactionsGuide and, when it has text, runs
        /// one statement per row of a query built around it, with the row's first column placed
        /// between two Lng.trans(12) pieces. Nothing runs when the value is empty.
        /// </summary>
        private void CopyAfterBuild()
        {
            string OP = Forms.DataEntry.Assets.AssetsTools.FinancialTransactionsGuide();
            if (!SpFun.NoText(OP))
            {
                TBReader Tb = SpFun.GetTBReader(Lng.trans(1913870) + OP + Lng.trans(21554));
                while (Tb.Read())
                {
                    ExcuteThis(Lng.trans(1625660) + Tb.GetString(0) + Lng.trans(12));
                }
            }
        }

        /// <summary>
        /// Returns Lng.trans(0) for an empty value; otherwise the value with each Lng.trans(12)
        /// replaced by Lng.trans(14214), prefixed by Lng.trans(24226) and closed by Lng.trans(12),
        /// ready to be joined into a value list.
        /// </summary>
        private string GetStringValueIfExists(object Op)
        {
            if (SpFun.NoText(Op)) return Lng.trans(0); else return Lng.trans(24226) + SpFun.CString(Op).Replace(Lng.trans(12), Lng.trans(14214)) + Lng.trans(12);
        }
        /// <summary>
        /// NormalCopy(112) runs first; then each row of the query result is inserted into table 113
        /// one at a time and the number just created is read back with GetNumber.
        /// </summary>
        private void CopyCustomTamplates()
        {
            NormalCopy(112);//Copy Custom Objects
            DataTable Dt = SpFun.GetTable(Lng.trans(1913966));
            int Rp = 0;
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                DataRow Dr = Dt.Rows[i];
                // The Lng.trans(233390) column and the two other numeric columns become
                // Lng.trans(0) when SpFun.NoNumber is true; text columns go through
                // GetStringValueIfExists.
                InsertThis(113, Lng.trans(1914034), Lng.trans(12) + SpFun.CString(Dr[Lng.trans(106864)]) + Lng.trans(9982) + (SpFun.NoNumber( Dr[Lng.trans(233390)])?Lng.trans(0): SpFun.CString( Dr[Lng.trans(233390)])) + Lng.trans(10616) +
                    GetStringValueIfExists(Dr[Lng.trans(123446)]) + Lng.trans(10616) + GetStringValueIfExists(Dr[Lng.trans(322686)]) + Lng.trans(10616)+ GetStringValueIfExists(Dr[Lng.trans(21706)]) + Lng.trans(10616) + (SpFun.NoNumber(Dr[Lng.trans(1100294)]) ? Lng.trans(0) : SpFun.CString(Dr[Lng.trans(1100294)])) + Lng.trans(10616) + (SpFun.NoNumber(Dr[Lng.trans(1147996)]) ? Lng.trans(0) : SpFun.CString(Dr[Lng.trans(1147996)])));//Copy Tamplates Mast Use
                Rp = (int)GetNumber(Lng.trans(1147492));
                // Rewrites the Lng.trans(233390) column in this and all later rows that held this
                // row's old number. Example: row 0 has old number 5 and receives 40; a later row
                // whose column is 5 becomes 40 before its own insert. A reference to a row that
                // comes later in Dt is not rewritten, so referenced rows must come first.
                ReplaceNumber(SpFun.CInt(Dr[Lng.trans(23232)]), Rp, ref Dt, Lng.trans(233390), i);
            }
        }
        /// <summary>
        /// Runs from case 26 when its flag is set. NormalCopy(33) runs first, then each template
        /// row is inserted into table 34 and its contents into table 35 under the number read back
        /// for it.
        /// </summary>
        private void CopyTamplates()
        {
            NormalCopy(33);
            DataTable Dt = SpFun.GetTable(Lng.trans(313458));//Getting The All Templates
            // TbCont stays open across the loop and serves one content query per template, keyed
            // by the template's old number.
            TBReader TbCont = SpFun.GetTBReader(Lng.trans(313542));
            int Rp = 0;
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                DataRow Dr = Dt.Rows[i];
                // Binary columns are turned into text by SpFun.ConvertBytesToString; a value that
                // is not a byte array, such as DBNull, becomes Lng.trans(0). ControlType and the
                // Lng.trans(322648) column are written through SpFun.CString without
                // GetStringValueIfExists.
                InsertThis(34, Lng.trans(1914190), Lng.trans(12) + SpFun.CString(Dr[Lng.trans(106864)]) + Lng.trans(9982) + GetStringValueIfExists(Dr[Lng.trans(123446)]) + Lng.trans(10616)
                    + SpFun.CString(Dr["ControlType"]) + Lng.trans(10616) + (SpFun.NoNumber(Dr[Lng.trans(107874)]) ? Lng.trans(0) : SpFun.CString(Dr[Lng.trans(107874)])) + Lng.trans(10616)
                    + (Dr[Lng.trans(99746)] is byte[] ? SpFun.ConvertBytesToString((byte[])Dr[Lng.trans(99746)]) : Lng.trans(0))
                    + Lng.trans(10616) + SpFun.CString(Dr[Lng.trans(322648)]) + Lng.trans(10616) + GetStringValueIfExists(Dr[Lng.trans(322670)]) + Lng.trans(10616) + GetStringValueIfExists(Dr[Lng.trans(322686)]));//Copy The Main File
                Rp = (int)GetNumber(Lng.trans(322708));
                // Later rows whose Lng.trans(322670) column names this template's old number,
                // compared case-insensitively, are switched to the new number as text before their
                // own insert.
                ReplaceValue(SpFun.CString(Dr[Lng.trans(23232)]), Rp.ToString(), ref Dt, Lng.trans(322670), i);//The File Actually Replace
                // Content rows with an empty Lng.trans(122736) column are skipped; each kept row
                // is inserted with Rp as its first value.
                foreach (DataRow Dn in TbCont.GetTable(Lng.trans(322762) + SpFun.CString(Dr[Lng.trans(23232)])).Rows)
                    if (!SpFun.NoText(Dn[Lng.trans(122736)]))
                    {
                        InsertThis(35, Lng.trans(322780), Rp.ToString() + Lng.trans(10616) + GetStringValueIfExists(Dn[Lng.trans(122736)]) + Lng.trans(10616) +
                            GetStringValueIfExists(Dn["PropertyValue"]) + Lng.trans(10616) + GetStringValueIfExists(Dn[Lng.trans(322946)]) + Lng.trans(10616) + SpFun.CString(Dn[Lng.trans(233506)]) + Lng.trans(10616) +
                            (Dn[Lng.trans(322978)] is byte[] ? SpFun.ConvertBytesToString((byte[])Dn[Lng.trans(322978)]) : Lng.trans(0)));//Copy The Contents
                    }
            }
        }
        /// <summary>
        /// Scans from row RSt to the end, comparing with SpFun.CInt, and overwrites every match;
        /// rows before RSt are untouched, and the row count is read once.
        /// </summary>
        private void ReplaceNumber(int OLDNum, int NEWNum, ref DataTable Dt, string Fd, int RSt)
        {
            int ii = Dt.Rows.Count;
            for (int i = RSt; i < ii; i++)
            { if (SpFun.CInt(Dt.Rows[i][Fd]) == OLDNum) Dt.Rows[i][Fd] = NEWNum; }
        }
        /// <summary>
        /// Lower-cases both sides with the invariant culture, so "Ab" matches "aB"; the replacement
        /// is stored as given, not lower-cased.
        /// </summary>
        private void ReplaceValue(object OLDNum, object NEWNum, ref DataTable Dt, string Fd, int RSt)
        {
            string VL = SpFun.CString(OLDNum).ToLowerInvariant();
            int ii = Dt.Rows.Count;
            for (int i = RSt; i < ii; i++) { if (SpFun.CString(Dt.Rows[i][Fd]).ToLowerInvariant() == VL) Dt.Rows[i][Fd] = NEWNum; }
        }
        /// <summary>
        /// Builds an insert for table Ix from the current row of Tb. The destination's columns come
        /// from a table fetched with Ix formatted by Lng.trans(1194); a source column is included
        /// only when it is not the Lng.trans(23232) column, exists in the destination and holds
        /// text.
        /// </summary>
        private string GetInsertStatement(int Ix, TBReader Tb)
        {
            DataTable Dt = GetTable(Lng.trans(1908426) + Ix.ToString(Lng.trans(1194)));
            string Fld = ""; string Fld2 = ""; string Op = ""; string Typ = "";
            foreach (DataColumn Dc in Tb.Columns)
            {
                Op = Dc.ColumnName; Typ = Dc.DataType.Name.ToLowerInvariant();
                if (Op != Lng.trans(23232))//num
                    if (Dt.Columns.IndexOf(Op) > -1)
                    {
                        if (!SpFun.NoText(Tb[Op]))
                        {
                            // A separator is added before every item but the first; Fld and Fld2
                            // always grow together, keeping names and values aligned.
                            if (Fld.Length > 0) Fld += Lng.trans(10616); if (Fld2.Length > 0) Fld2 += Lng.trans(10616);
                            Fld += Op;
                            // Columns whose lowercase type name is one of these four are written
                            // unquoted through GetDouble; all others are escaped and wrapped in
                            // Lng.trans(12).
                            if (Typ == Lng.trans(1601570) || Typ == Lng.trans(1914356) || Typ == Lng.trans(1914370) || Typ == Lng.trans(1914384))
                                Fld2 += Tb.GetDouble(Op);
                            else
                                Fld2 = Fld2 + Lng.trans(12) + Tb.GetString(Op).Replace(Lng.trans(12), Lng.trans(14214)) + Lng.trans(12);
                        }
                    }
            }

            // If no column qualifies, both lists are empty and the statement is still returned.
            return Lng.trans(1908558) + Ix.ToString(Lng.trans(1194)) + Lng.trans(732) + Fld + Lng.trans(15718) + Fld2 + Lng.trans(738);
        }
        /// <summary>
        /// Copies TBL rows into TBLName, then recurses into each row's children, the MainTBL rows
        /// whose MainFld equals that row's Lng.trans(1246) value, so a parent is always handled
        /// before its children.
        /// </summary>
        private void CopyTreeTable(string TBLName, DataTable TBL, DataTable MainTBL, string MainFld)
        {
            SqlDataAdapter Da = new SqlDataAdapter(Lng.trans(13528) + TBLName, DatabaseConnection);
            SqlCommandBuilder CMM = new SqlCommandBuilder(Da); System.Data.DataTable oDS = new System.Data.DataTable();
            DataView Dv = new DataView(MainTBL);
            // oDS is filled once per call; each recursive call builds its own adapter and refills
            // the whole table.
            Da.Fill(oDS);
            for (int i = 0; i < TBL.Rows.Count; i++)
            {
                // A row is inserted only when the count query finds no row with the same
                // Lng.trans(1246) value; its children are still visited when it already exists.
                if (GetNumber(Lng.trans(421932) + TBLName +Lng.trans(205664) + SpFun.CString(TBL.Rows[i][Lng.trans(1246)]).Replace(Lng.trans(12), Lng.trans(14214)) + Lng.trans(12)) < 1)
                {
                    DataRow Dr = oDS.NewRow();
                    for (int jj = 0; jj < TBL.Columns.Count; jj++)
                    {
                        // After AddColumnToTable succeeds the column is added to oDS as object and
                        // the copy is retried; when it returns false the value is left out of the
                        // new row.
                        while (true)
                        {
                            if (oDS.Columns.IndexOf(TBL.Columns[jj].ColumnName) > -1)
                            {
                                Dr[TBL.Columns[jj].ColumnName] = TBL.Rows[i][jj];
                                break;
                            }
                            if (!this.AddColumnToTable(TBL.Columns[jj].ColumnName)) break;
                            oDS.Columns.Add(TBL.Columns[jj].ColumnName, typeof(object));
                        }
                    }
                    oDS.Rows.Add(Dr);
                    // Update runs per row, so each insert is written before the child lookup and
                    // before the next sibling's existence check.
                    Da.Update(oDS);

                    // The progress bar moves only for inserted rows, each followed by a 10 ms
                    // pause.
                    BNfFrm.TGS.Value++; BNfFrm.Refresh();
                    System.Threading.Thread.Sleep(10);
                }
                // Example: a row whose Lng.trans(1246) value is "A" leads to a recursive call on
                // the MainTBL rows whose MainFld is "A"; a row with no children gives an empty
                // table and the recursion stops there.
                Dv.RowFilter = MainFld + Lng.trans(20004) + SpFun.CString(TBL.Rows[i][Lng.trans(1246)]).Replace(Lng.trans(12), Lng.trans(14214)) + Lng.trans(12);
                CopyTreeTable(TBLName, Dv.ToTable(), MainTBL, MainFld);
            }
        }
    }
}
