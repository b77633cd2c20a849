/*
 * Turns rows of a command table into ribbon buttons and runs their stored commands against the
 * rows chosen in Tv. LoadReportCustomCommands creates one button per distinct caption and stacks
 * each row's command onto that button's Tag list. Clicking a button gathers the selected data
 * rows, fills report constants into the command text, and runs each stored command in list order
 * according to its type number. PublicCommand is the shared step that turns a command string into
 * a query by filling in row fields, report dates, constants and option checkboxes, then applying
 * the current user condition.
 */
using StaticClasses;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.Reports {
    public class RibbonButtonsLoader {
        private Elegant.Ui.RibbonGroup Grp;
        private xGrid Tv;

        public RibbonButtonsLoader(Elegant.Ui.RibbonGroup _Grp, xGrid _Tv) {
            Grp = _Grp;
            Tv = _Tv;
        }

        /// <summary>
        /// A null table does nothing. Rows whose captions match after trimming and lowercasing
        /// share one button. For example, rows "Print" and " print " give a single button carrying
        /// two commands, run in that order on click. Only the first such row sets the button's text
        /// and name.
        /// </summary>
        public void LoadReportCustomCommands(System.Data.DataTable Tb, string TxtFld, string Fld1, string Fld2, string Fld3, string Fld4, string TypeFld) {
            if (Tb == null) return;
            foreach (System.Data.DataRow Rd in Tb.Rows) {
                XtrButton Bt = FinBtByText(Dalratra.Classes.SpFun.CString(Rd[TxtFld]));
                if (Bt == null) {
                    Bt = new XtrButton();
                    Bt.DefaultSmallImage = Bt.DefaultLargeImage = SpResource.BtMethods;
                    Bt.Click += Bt_Click;
                    Bt.Text = Dalratra.Classes.SpFun.CString(Rd[TxtFld]);
                    Bt.Name = "qsdiqpyu1" + Dalratra.Classes.SpFun.CString(Rd["Nx5YpiAmEnIyPtKLZkAm"]);
                    Grp.Controls.Add(Bt);
                }
                
                System.Collections.Generic.List<String5IntBool> St;

                // A fresh button has no command list yet, so one is created here. Each entry keeps
                // the four fields, an empty fifth value, the type number from TypeFld and false.
                if (Bt.Tag is System.Collections.Generic.List<String5IntBool>) St = (System.Collections.Generic.List<String5IntBool>)Bt.Tag;
                else St = new System.Collections.Generic.List<String5IntBool>();
                St.Add(new String5IntBool(Dalratra.Classes.SpFun.CString(Rd[Fld1]), Dalratra.Classes.SpFun.CString(Rd[Fld2]), Dalratra.Classes.SpFun.CString(Rd[Fld3]), Dalratra.Classes.SpFun.CString(Rd[Fld4]), "",
                    Dalratra.Classes.SpFun.CInt(Rd[TypeFld]), false));
                Bt.Tag = St;
            }
        }

        private void Bt_Click(object sender, System.EventArgs e) {
            // Collects the rows to act on: with several selected rows, those rows; with several
            // selected cells, each row once, tracked by RowIndex; with no current cell, one blank
            // row from a new single-column table so commands still get a row to fill; otherwise
            // the current cell's row. Grid rows whose Tag isn't a DataRow are skipped, and an
            // empty result ends the click.
            System.Collections.Generic.List<System.Data.DataRow> RRw = null;
            if (Tv.SelectedRows.Count > 1) {
                RRw = new System.Collections.Generic.List<System.Data.DataRow>();
                foreach (EvteRio.Windows.iGridLib.iGRow Rw in Tv.SelectedRows) {
                    if (Rw.Tag is System.Data.DataRow)
                        RRw.Add((System.Data.DataRow)Rw.Tag);
                }
            }
            else if (Tv.SelectedCells.Count > 1) {
                RRw = new System.Collections.Generic.List<System.Data.DataRow>();
                System.Collections.Generic.List<int> lstRw = new System.Collections.Generic.List<int>();
                foreach (EvteRio.Windows.iGridLib.iGCell Clm in Tv.SelectedCells) {
                    if (lstRw.IndexOf(Clm.RowIndex) < 0) {
                        lstRw.Add(Clm.RowIndex);
                        if (Clm.Row.Tag is System.Data.DataRow) RRw.Add((System.Data.DataRow)Clm.Row.Tag);
                    }
                }
            }
            else if (Tv.CurCell == null) {
                System.Data.DataTable DtNew = new System.Data.DataTable();
                DtNew.Columns.Add("qsdqw31e3rdqszxd1", typeof(string));
                RRw = new System.Collections.Generic.List<System.Data.DataRow>();
                RRw.Add(DtNew.NewRow());
            }
            else { if (Tv.CurCell.Row.Tag is System.Data.DataRow) { RRw = new System.Collections.Generic.List<System.Data.DataRow>(); RRw.Add((System.Data.DataRow)Tv.CurCell.Row.Tag); } }
            if (RRw == null || RRw.Count == 0) return;
            // Rd, the first collected row, feeds every command type except 1, which runs once for
            // each row.
            System.Data.DataRow Rd = RRw[0];
            string SelectStr = "";
            yDataTable TbSelects = null;
            object NewSender = null;

            System.Collections.Generic.List<String5IntBool> St = (System.Collections.Generic.List<String5IntBool>)((Dalratra.Controls.XtraControls.XtrRibbon.XtrButton)sender).Tag;
            System.Windows.Forms.Form xFrm = ((System.Windows.Forms.Control)sender).FindForm();
            StringAndBool Sb = new StringAndBool("", false);
            foreach (String5IntBool Dt in St) {
                // Works on a copy, so the substitutions below change only this run and not the
                // entry stored in the button's Tag.
                String5IntBool __st = new String5IntBool(Dt.Value1, Dt.Value2, Dt.Value3, Dt.Value4, Dt.Value5, Dt.Number, Dt.Boolean);

                // On a FinalReport, each @Name@ in Value1 is replaced by that constant control's
                // value. Dates and numbers use their ToString text; other controls become Null
                // when empty, or are wrapped between NN and NN otherwise. The search ignores case
                // and repeats until no token is left.
                if (xFrm is Inherits.FinalReport) {
                    foreach (System.Windows.Forms.Control Cnt in ((Inherits.FinalReport)xFrm).TbConsts.Controls) {
                        string Val = "";
                        if (Cnt is Dalratra.Controls.EnterDataXtra.XtrDataDate) Val = ((Dalratra.Controls.EnterDataXtra.XtrDataDate)Cnt).DateValue.ToString();
                        else if (Cnt is Dalratra.Controls.EnterDataXtra.XtrDataNumber) Val = ((Dalratra.Controls.EnterDataXtra.XtrDataNumber)Cnt).Value.ToString();
                        else {
                            Val = SpFun.CrValue(Cnt, "", true);
                            if (SpFun.NoText(Val)) Val = "Null";
                            else Val = "NN" + Val + "NN";
                        }

                        while (__st.Value1.ToLowerInvariant().IndexOf("@" + Cnt.Name.ToLowerInvariant() + "@") > -1) __st.Value1 = Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(__st.Value1, "@" + Cnt.Name + "@", Val);
                    }
                }

                switch (__st.Number) {
                    case 1: //Public Command
                        // Runs Value1 once for each collected row without adding Select. An empty
                        // command returns from the click, so the button's remaining commands are
                        // skipped too.
                        Sb = new StringAndBool(__st.Value1, true);
                        if (SpFun.NoText(Sb.StringValue)) return;
                        foreach (System.Data.DataRow Rf in RRw) PublicCommand(Sb.StringValue, Rf, false, xFrm);
                        break;
                    case 2: //Add New Data
                        // Value1 gives the card type. For the four bond and bill types the row
                        // query goes in RunCommand's third argument; for all others it goes in the
                        // second.
                        switch ((ICardType)EnCoding.Val(__st.Value1)) {//Card Type
                            case ICardType.NormalBonds:
                            case ICardType.NormalBills:
                            case ICardType.EntryBills:
                            case ICardType.EntryBonds:
                                NewSender = DatabaseVoids.RunCommand((ICardType)EnCoding.Val(__st.Value1), "", PublicCommand(__st.Value2, Rd, true, xFrm));
                                break;
                            case ICardType.ArchiveTypes:
                            default:
                                NewSender = DatabaseVoids.RunCommand((ICardType)EnCoding.Val(__st.Value1), PublicCommand(__st.Value2, Rd, true, xFrm), "");
                                break;
                        }
                        // When a DataForm opens and Value4 carries a defaults table with the value
                        // column, each table row names a control and a query, and that query,
                        // resolved against Rd, becomes the control's default. DataChanged is
                        // cleared and RecordNew is run only after all defaults are set.
                        if (NewSender is DataForm) {
                            TbSelects = null;
                            if (!SpFun.NoText(__st.Value4)) {
                                TbSelects = new yDataTable(SpFun.ObjectsTreeFromXMLString(StaticClasses.Functions.Decompress(__st.Value4)));
                                if (TbSelects != null && TbSelects.ColumnExist("qsdiqpyu1qe3e1seizue1qdq")) {
                                    foreach (yDataRow Rew in TbSelects.Rows) {
                                        SelectStr = SpFun.CString(Rew["iliqjfdl8yz3updst168"]);
                                        Dalratra.Controls.ControlsLibraries.SetDefaultValue(SpFun.FindControl(SpFun.CString(Rew["iliqjfdl8yz3updst168"]), (Dalratra.Controls.Forms.XtrForm)NewSender), PublicCommand(SpFun.CString(Rew["qsdiqpyu1qe3e1seizue1qdq"]).Replace("@nonull ", ""), Rd, true, xFrm));
                                    }

                                    ((DataForm)NewSender).DataChanged = false;
                                    DataEntryMethods.RunFormCommand((DataForm)NewSender, FormCommand.RecordNew);
                                }
                            }
                        }
                        break;
                    case 3:
                        // Runs Value1 with no row or select substitution; only the @Name@ step
                        // above has touched it.
                        DatabaseVoids.RunCommand(__st.Value1);
                        break;
                    case 4: //New Design
                        // Value1 names the designed form, and Value2 resolved against Rd is the
                        // select passed to it. The opened form then gets the same defaults
                        // handling as type 2.
                        SelectStr = PublicCommand(__st.Value2, Rd, true, xFrm);

                        NewSender = DatabaseVoids.RunCommand(
                            Dalratra.Controls.Ribbon.CommandType.FormBuilder,
                            __st.Value1,
                            DatabaseValues.DesignedFormType(__st.Value1),
                            SelectStr);
                        if (NewSender is DataForm) {
                            TbSelects = null;
                            if (!SpFun.NoText(__st.Value4)) {
                                TbSelects = new yDataTable(SpFun.ObjectsTreeFromXMLString(StaticClasses.Functions.Decompress(__st.Value4)));
                                if (TbSelects != null && TbSelects.ColumnExist("qsdiqpyu1qe3e1seizue1qdq")) {
                                    foreach (yDataRow Rew in TbSelects.Rows) {
                                        SelectStr = SpFun.CString(Rew["iliqjfdl8yz3updst168"]);
                                        Dalratra.Controls.ControlsLibraries.SetDefaultValue(SpFun.FindControl(SpFun.CString(Rew["iliqjfdl8yz3updst168"]), (Dalratra.Controls.Forms.XtrForm)NewSender), PublicCommand(SpFun.CString(Rew["qsdiqpyu1qe3e1seizue1qdq"]).Replace("@nonull ", ""), Rd, true, xFrm));
                                    }

                                    ((DataForm)NewSender).DataChanged = false;
                                    DataEntryMethods.RunFormCommand((DataForm)NewSender, FormCommand.RecordNew);
                                }
                            }
                        }
                        break;
                    case 7: //New Shape
                        break;
                    case 5: //Quick Print
                        // Value3 resolved against Rd gives the query. Printing runs only when both
                        // that query and Value2 are non-empty, and the opened form is closed right
                        // after printing.
                        SelectStr = PublicCommand(__st.Value3, Rd, true, xFrm);
                        if (!SpFun.NoText(SelectStr) && !SpFun.NoText(__st.Value2)) {
                            DataForm xForm = DatabaseVoids.OpenDesignedForm(__st.Value1, SelectStr);
                            DataEntryMethods.QuickPrint(xForm, __st.Value2, "");
                            xForm.Close();
                        }
                        break;
                    case 8: //New Report
                        // Opens the designed report named by Value1, passing null as the second
                        // argument.
                        Forms.DataEntry.Custumize.FrmReportLoader Ff = DatabaseVoids.OpenDesignedReport(__st.Value1, null);
                        break;
                }
            }
        }

        private string PublicCommand(string Vlu, System.Data.DataRow Rd, bool WithSelect, System.Windows.Forms.Form xFrm) {
            Vlu = Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(Vlu, "@nonull ", "");
            string Str1 = Forms.DataEntry.Custumize.Tools.StatementsTools.ReplaceParams(Vlu, Rd, 1, true);
            if (xFrm is Forms.Inherits.FinalReport) {
                string ParamValue = "";
                Forms.Inherits.FinalReport xxForm = (Forms.Inherits.FinalReport)xFrm;
                Str1 = Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(Str1, "@FinalDateParam@", xxForm.EDFDate.DateValue.ToString());
                // @ToDateParam@ uses EDToDate only when its value exceeds 10; otherwise it is
                // replaced by the fixed value 2958466.
                Str1 = Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(Str1, "@ToDateParam@", xxForm.EDToDate.DateValue > 10 ? xxForm.EDToDate.DateValue.ToString() : "2958466");
                foreach (System.Windows.Forms.Control Cnt in xxForm.TbConsts.Controls) {
                    if (!SpFun.NoText(Cnt.Name)) {
                        ParamValue = SpFun.CString(Forms.DataEntry.Custumize.Tools.StatementsTools.GetValue("", Cnt, true));
                        Str1 = Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(Str1, "@" + Cnt.Name, ParamValue);
                    }
                }

                foreach (System.Windows.Forms.ListViewItem Li in xxForm.ChkOptions.Items) {
                    ParamValue = System.Convert.ToByte(Li.Checked).ToString();
                    Str1 = Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(Str1, "@" + Li.Name, ParamValue);
                }
            }

            // When asked, adds Select unless the trimmed text already starts with it in any case;
            // for example, "Max(ID) From T" becomes "Select Max(ID) From T". This happens before
            // the user condition and GetString are applied.
            if (WithSelect && !Str1.ToLowerInvariant().Trim().StartsWith("select")) Str1 = "Select " + Str1;
            Str1 = DatabaseValues.GetCurrentUserCondition(Str1);
            Str1 = SpFun.GetString(Str1, 600);
            return Str1;
        }

        /// <summary>
        /// Returns the first control in Grp whose text matches after trimming and lowercasing both
        /// sides, or null when none does.
        /// </summary>
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton FinBtByText(string BtText) {
            BtText = BtText.ToLowerInvariant().Trim();
            foreach (System.Windows.Forms.Control Btn in Grp.Controls) {
                if (Btn.Text.ToLowerInvariant().Trim() == BtText) return (Dalratra.Controls.XtraControls.XtrRibbon.XtrButton)Btn;
            }
            return null;
        }
    }
}
