/*
 * Prepares system-table data from the loaded dataset Ds for import. Templates, with their extra
 * header and detail rows, are written straight to the database. Table definitions, table
 * structure, scripts, menus, security policies, users and device data are copied into TBL fields.
 * For tables, structure and scripts, each row with a ForeignCode first rewrites references to its
 * DbName in other TBL tables and then takes the ForeignCode as its own DbName. SetTBL049 and
 * SetTBL050 read and rewrite TBL010, TBL011, TBL012, TBL022 and TBL038 as those fields stand when
 * called, and all three rewriting methods share the Moved collection.
 */
namespace Dalratra.Forms.Tools.RelatedForms
{
    public partial class FrmImportData : Dalratra.Controls.Forms.XtrForm
    {

        /// <summary>
        /// Walks the grid rows under the node for table 33. A child row is acted on only if it has
        /// a code in column 2 and a selection above 0 in column 1; its Tag then picks FormatDetails
        /// (94) or Templates as the target.
        /// </summary>
        private void SetTBL033()
        {
            // A negative position means the table has no node in the grid, so nothing is imported.
            BoolAndInt Pos = GetTablePosetion(33);
            if (Pos.Number < 0)
                return;
            int Row = Pos.Number + 1;
            // When the flag is false, ShowTemplates is called with the first child row before the
            // children are read.
            if (!Pos.Bool)
                ShowTemplates(Row);
            string Tmp = "";
            int Type = 0;
            System.Data.DataView Dv94 = null;
            System.Data.DataView Dv33 = null;
            System.Data.DataView Dv2400 = null;
            System.Data.DataView DvDet = null;
            // A view is created only when the dataset holds that table; otherwise it stays null.
            if (Ds.Tables.IndexOf("FormatDetails") > -1)
                Dv94 = new System.Data.DataView(Ds.Tables["FormatDetails"]);
            if (Ds.Tables.IndexOf("Templates") > -1)
                Dv33 = new System.Data.DataView(Ds.Tables["Templates"]);
            if (Ds.Tables.IndexOf("GFWG Extra Header Data") > -1)
                Dv2400 = new System.Data.DataView(Ds.Tables["GFWG Extra Header Data"]);
            if (Ds.Tables.IndexOf("GFWG Extra Details Data") > -1)
                DvDet = new System.Data.DataView(Ds.Tables["GFWG Extra Details Data"]);

            // Children sit at level 1 or deeper, so the first row below level 1 is the next
            // top-level node and ends the walk. For example, a node at row 4 means scanning starts
            // at row 5 and stops at the next level-0 row.
            while (Row < Tv.Rows.Count)
            {
                if (Tv.Rows[Row].Level < 1)
                    return;
                // The record code comes from the AuxValue of column 2. An empty code means the row
                // carries no record and is skipped.
                Tmp= Classes.SpFun.CString(Tv.Cells[Row, 2].AuxValue);
                if (Tmp.Length > 0)
                {
                    if (SelectedIndex(Tv.Cells[Row, 1]) > 0)
                    {
                        Type =  Classes.SpFun.CInt(Tv.Rows[Row].Tag);
                        switch (Type)
                        {
                            case 94:
                                // The code text goes into the filter unquoted, so it is compared
                                // as a number.
                                Dv94.RowFilter = " Code = " + Tmp + " ";
                                System.Data.DataTable D94 = Dv94.ToTable();
                                if (D94.Rows.Count > 0)
                                {
                                    // The existing record is deleted before the insert so the
                                    // import replaces that code instead of adding a second row.
                                    // This happens only when the source has a matching row.
                                    Classes.DataFunctions.ExcuteThis("delete from FormatDetails where Code=" + Tmp + " ");
                                    Classes.SpFun.InsertValues(94, "Insert into FormatDetails (Code,Name,Notes,Vertical,SectionType,StructuredPrint)", "\r\nvalues(" + Tmp + 
                                    "," + Classes.SpFun.CString(D94.Rows[0]["Name"]) + "," + Classes.SpFun.CString(D94.Rows[0]["T49"]) + "," + Classes.SpFun.CString(D94.Rows[0]["Vertical"]) + 
                                    "," + Classes.SpFun.CString(D94.Rows[0]["StructuredPrint"]).Replace("'", "''") + ")", true);
                                }
                                break;
                            // Every Tag other than 94 is treated as a Templates record.
                            default:
                                Dv33.RowFilter = " Code = " + Tmp + " ";
                                System.Data.DataTable D33 = Dv33.ToTable();
                                Classes.DataFunctions.ExcuteThis("delete from Templates where Code=" + Tmp + " ");
                                Classes.SpFun.InsertValues(33, "Insert Into Templates (Code,Name,[Type],TheHtml)", " Values(" + Tmp + "," + Classes.SpFun.CString(D33.Rows[0]["Name"])
                                    + "," + Classes.SpFun.CInt(D33.Rows[0]["Type"]).ToString() + "," + Classes.SpFun.CString(D33.Rows[0]["TheHtml"])
                                    + "," + Classes.SpFun.CString(D33.Rows[0]["FileExtention"]) + "," + Classes.SpFun.CString(D33.Rows[0]["Notes"]), true);
                                // Header rows whose T33 equals the template code belong to it;
                                // each is copied together with its details.
                                Dv2400.RowFilter = " T33 = " + Tmp + " ";
                                foreach (System.Data.DataRow r in Dv2400.ToTable().Rows)
                                {
                                    CopyDetails(r, DvDet, Tmp, Ds.Tables["GFWG Extra Header Data"]);
                                }
                                break;
                        }
                    }
                }
                Row++;
            }
        }

        /// <summary>
        /// Inserts one header row under the template code and reads the newest T35 as that row's
        /// new key. It then copies the detail rows that match the source header's T34 under the new
        /// key. Finally it recurses for header rows in MDt whose T33 equals the source T34; the
        /// recursion stops when none match.
        /// </summary>
        private static void CopyDetails(System.Data.DataRow Dr, System.Data.DataView D5, string Tmp, System.Data.DataTable MDt)
        {
            // Empty text columns are written as ''. Other text is quoted with its single quotes
            // doubled, so it's becomes 'it''s'. The Isformula bytes go through BytesToString.
            Classes.SpFun.InsertValues(34, "Insert Into `GFWG Extra Header Data` (T33,T49,ControlType,FieldName,Condition,Isformula,ReportColumn)", "\r\n Values(" + Tmp + "," + 
                Classes.SpFun.CString(Dr["T49"]) + "," + Classes.SpFun.CString(Dr["ControlType"]) + "," + Classes.SpFun.CString(Dr["FieldName"]) + "," + 
                (Classes.SpFun.NoText(Dr["Condition"]) ? "''" : "'" + Classes.SpFun.CString(Dr["Condition"]).Replace("'", "''") + "'") + "," + (Classes.SpFun.NoText(Dr["Isformula"]) ? "''" 
                : Classes.SpFun.BytesToString((byte[])Dr["Isformula"])) + "," + (Classes.SpFun.NoText(Dr["ReportColumn"]) ? "''" : "'" + Classes.SpFun.CString(Dr["ReportColumn"]).Replace("'", "''") + "'"), true);
            // Max(T35), read right after the insert, is used as the key of the header just
            // created.
            int T = (int)Classes.SpFun.GetNumber("Select Max(T35) From `GFWG Extra Header Data` ", Dalratra.DataAccessingType.Executable);
            // Details are found by the source header's old T34 key, while the inserts below write
            // the new key T.
            D5.RowFilter = " T34 = " + Classes.SpFun.CString(Dr["T34"]);
            foreach (System.Data.DataRow d in D5.ToTable().Rows)
            {
                Classes.SpFun.InsertValues(35, "Insert Into `GFWG Extra Details Data` (T34,PropertyName,PropertyValue,Condition,ExtraValue)\r\n Values(", T.ToString() + "," + Classes.SpFun.CString(d["PropertyName"]) +
                    "," + (Classes.SpFun.NoText(d["PropertyValue"]) ? "''" : "'" + Classes.SpFun.CString(d["PropertyValue"]).Replace("'", "''") + "'") + "," + (Classes.SpFun.NoText(d["Condition"]) ? "''" : "'" + Classes.SpFun.CString(d["Condition"]).Replace("'", "''") + "'") +
                    "," + Classes.SpFun.CString(d["DefaultValue"]).Replace("'", "''") +
                    "," + (Classes.SpFun.NoText(d["ExtraValue"]) ? "''" : Classes.SpFun.BytesToString((byte[])d["ExtraValue"])), true);
            }
            // A second view over the whole header table finds the child headers of this header.
            System.Data.DataView D6 = new System.Data.DataView(MDt);
            D6.RowFilter = " T33 = " + Classes.SpFun.CString(Dr["T34"]) + " ";
            foreach (System.Data.DataRow d in D6.ToTable().Rows)
            {
                // The child's Condition is set to the new parent key before recursing, so the
                // child's insert writes that key into its Condition column. The row belongs to a
                // table made by ToTable, so MDt itself is not changed.
                d["Condition"] = T;
                CopyDetails(d, D5, Tmp, MDt);
            }
        }

        /// <summary>
        /// The import mode comes from GetImportType(49).IntKey. Mode 0 gathers linked rows, mode 1
        /// copies every row, and any other mode leaves TBL049 as it was.
        /// </summary>
        private void SetTBL049()
        {
            IntAndInt x = GetImportType(49);
            switch (x.IntKey)
            {
                case 0:
                    TBL049 = Ds.Tables["TABLES"].Clone();
                    // The first pass is seeded from TBL011, matching Code against DbName.
                    AddValues(ref TBL049, TBL011, Ds.Tables["TABLES"], "Code", "DbName");
                    while (true)
                    {
                        // Each pass uses TBL049 as its own source, matching QueryTable, so rows
                        // linked to rows added earlier are pulled in. The loop ends when a pass
                        // returns 0 or less.
                        int Nw = AddValues(ref TBL049, TBL049, Ds.Tables["TABLES"], "QueryTable", "DbName");
                        if (Nw <= 0)
                            break;
                    }
                    break;
                case 1:
                    TBL049 = Ds.Tables["TABLES"].Clone();
                    CopyRows(Ds.Tables["TABLES"], ref TBL049);
                    break;
            }
            // Moved is shared with the other rewriting methods and is emptied so this pass starts
            // fresh.
            Moved.Clear();
            foreach (System.Data.DataRow Dr49 in TBL049.Rows)
            {
                if (Classes.SpFun.NoText(Dr49["ForeignCode"]))
                    continue;
                // References are rewritten while DbName still holds the old value; the row's own
                // DbName is changed only afterwards.
                ReplaceValue(ref TBL049, "QueryTable", Classes.SpFun.CString(Dr49["ForeignCode"]), Classes.SpFun.CString(Dr49["DbName"]));
                ReplaceValue(ref TBL012, "Code", Classes.SpFun.CString(Dr49["ForeignCode"]), Classes.SpFun.CString(Dr49["DbName"]));
                ReplaceValue(ref TBL010, "Code", Classes.SpFun.CString(Dr49["ForeignCode"]), Classes.SpFun.CString(Dr49["DbName"]));
                ReplaceValue(ref TBL022, "Code", Classes.SpFun.CString(Dr49["ForeignCode"]), Classes.SpFun.CString(Dr49["DbName"]));
                ReplaceValue(ref TBL038, "Code", Classes.SpFun.CString(Dr49["ForeignCode"]), Classes.SpFun.CString(Dr49["DbName"]));
                Dr49["DbName"] = Dr49["ForeignCode"];
            }
            TBL049.TableName = "TABLES";
        }

        /// <summary>
        /// Follows the same steps as SetTBL049 for the table structure. Here extra passes follow
        /// HyperLinks, and the rewrite also covers TBL011 and the HyperLinks column of TBL050
        /// itself.
        /// </summary>
        private void SetTBL050()
        {
            IntAndInt x = GetImportType(50);
            switch (x.IntKey)
            {
                case 0:
                    TBL050 = Ds.Tables["TABLE STRUCTURE"].Clone();
                    AddValues(ref TBL050, TBL011, Ds.Tables["TABLE STRUCTURE"], "Code", "DbName");
                    while (true)
                    {
                        int Nw = AddValues(ref TBL050, TBL050, Ds.Tables["TABLE STRUCTURE"], "HyperLinks", "DbName");
                        if (Nw <= 0)
                            break;
                    }
                    break;
                case 1:
                    TBL050 = Ds.Tables["TABLE STRUCTURE"].Clone();
                    CopyRows(Ds.Tables["TABLE STRUCTURE"], ref TBL050);
                    break;
            }
            Moved.Clear();
            foreach (System.Data.DataRow Dr50 in TBL050.Rows)
            {
                if( Classes.SpFun.NoText( Dr50["ForeignCode"]))
                    continue;
                ReplaceValue(ref TBL011, "Code", Classes.SpFun.CString(Dr50["ForeignCode"]), Classes.SpFun.CString(Dr50["DbName"]));
                ReplaceValue(ref TBL012, "Code", Classes.SpFun.CString(Dr50["ForeignCode"]), Classes.SpFun.CString(Dr50["DbName"]));
                ReplaceValue(ref TBL010, "Code", Classes.SpFun.CString(Dr50["ForeignCode"]), Classes.SpFun.CString(Dr50["DbName"]));
                ReplaceValue(ref TBL022, "Code", Classes.SpFun.CString(Dr50["ForeignCode"]), Classes.SpFun.CString(Dr50["DbName"]));
                ReplaceValue(ref TBL038, "Code", Classes.SpFun.CString(Dr50["ForeignCode"]), Classes.SpFun.CString(Dr50["DbName"]));
                ReplaceValue(ref TBL050, "HyperLinks", Classes.SpFun.CString(Dr50["ForeignCode"]), Classes.SpFun.CString(Dr50["DbName"]));
                // Set last, so the six rewrites above can still look up the old DbName.
                Dr50["DbName"] = Dr50["ForeignCode"];
            }
            TBL050.TableName = "TABLE STRUCTURE";
        }

        private void SetTBL063()
        {
            // Without a device table in the dataset, TBL063 is left untouched.
            if (Ds.Tables.IndexOf("DEVICE DATA BASE") < 0)
                return;
            // Mode 0 leaves an empty clone and mode 1 copies all rows. Any other mode keeps the
            // previous TBL063, which may be null, hence the check below.
            IntAndInt x = GetImportType(7);
            switch (x.IntKey)
            {
                case 0:
                    TBL063 = Ds.Tables["DEVICE DATA BASE"].Clone();
                    break;
                case 1:
                    TBL063 = Ds.Tables["DEVICE DATA BASE"].Clone();
                    CopyRows(Ds.Tables["DEVICE DATA BASE"], ref TBL063);
                    break;
            }
            if( TBL063 != null)
                TBL063.TableName = "DEVICE DATA BASE";
        }

        /// <summary>
        /// Scripts are copied in full whatever the import mode. Each ForeignCode then replaces the
        /// old DbName in the TableType column of TBL081.
        /// </summary>
        private void SetTBL067()
        {
            IntAndInt x = GetImportType(67);
            TBL067 = Ds.Tables["SCRIPTS"].Clone();
            CopyRows(Ds.Tables["SCRIPTS"], ref TBL067);
            Moved.Clear();
            foreach (System.Data.DataRow Dr67 in TBL067.Rows)
            {
                if (Classes.SpFun.NoText(Dr67["ForeignCode"]))
                    continue;
                ReplaceValue(ref TBL081, "TableType", Classes.SpFun.CString(Dr67["ForeignCode"]), Classes.SpFun.CString(Dr67["DbName"]));
                Dr67["DbName"] = Dr67["ForeignCode"];
            }
            TBL067.TableName = "SCRIPTS";
        }

        /// <summary>
        /// Menus are copied in full whatever the import mode.
        /// </summary>
        private void SetTBL078()
        {
            IntAndInt x = GetImportType(78);
            TBL078 = Ds.Tables["MENUS"].Clone();
            CopyRows(Ds.Tables["MENUS"], ref TBL078);
            TBL078.TableName = "MENUS";
        }

        /// <summary>
        /// Security policies are copied in full whatever the import mode.
        /// </summary>
        private void SetTBL079()
        {
            IntAndInt x = GetImportType(78);
            TBL079 = Ds.Tables["SECURITY POLICES"].Clone();
            CopyRows(Ds.Tables["SECURITY POLICES"], ref TBL079);
            TBL079.TableName = "SECURITY POLICES";
        }

        /// <summary>
        /// Only the structure of the users table is copied; TBL080 holds no rows.
        /// </summary>
        private void SetTBL080()
        {
            IntAndInt x = GetImportType(80);
            TBL080 = Ds.Tables["SECURITY USERS"].Clone();
            TBL080.TableName = "SECURITY USERS";
        }
    }
}
