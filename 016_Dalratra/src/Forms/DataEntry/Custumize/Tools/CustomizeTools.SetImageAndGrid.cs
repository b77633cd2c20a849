/*
 * Applies stored design options, one DataRow at a time, to data-entry controls while a form is
 * being loaded. Each SetControl overload reads the row's key column, lowercases it and compares it
 * with keys from qZdWvqGMnV, then writes the row's value into a property of the control or hands
 * the control to a helper object. GetInfoTable turns dotted "name.index" option rows into a
 * yDataTable, and SetTagInfoTable stores such a table in the ControlInfo held in a control's Tag.
 * SetExtraValue collects name/value pairs in a grid's Tag. Several cases pass the shared static
 * _tmpFrmToLoad to helper objects or subscribe to its ValueChanged event, so it must refer to the
 * form being loaded before these methods run.
 */
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class CustomizeTools
    {

        /// <summary>
        /// Handles option rows for an image-entry control. MainCr is the container searched when a
        /// row names another control. A key that matches no case leaves the control unchanged.
        /// </summary>
        private static void SetControl(Dalratra.Controls.EnterData.EnterImageData Cr, System.Data.DataRow Dr, bool ArLan, System.Windows.Forms.Control MainCr)
        {
            // The key is lowercased with the invariant culture before the exact == comparisons, so
            // a case key containing capital letters could never match.
            switch (Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122736)]).ToLowerInvariant())
            {
                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587834):
                    {
                        // The integer value goes through a byte cast before becoming
                        // spControlAnchor. In the default unchecked context this truncates, so 260
                        // becomes 4. This case passes the value as the third argument with None as
                        // the fourth; the next case swaps them.
                        Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, (spControlAnchor)(byte)Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]), spControlAnchor.None);
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587866):
                    {
                        Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, spControlAnchor.None, (spControlAnchor)(byte)Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]));
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1584596):
                    {
                        // CBoolean converts the value read through qZdWvqGMnV(233506); that column
                        // is separate from the "PropertyValue" column used by other cases.
                        Cr.IsNeeded = Dalratra.Classes.SpFun.CBoolean(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]);
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1584836):
                    {
                        // This case reads the "PropertyValue" column. An empty string skips the
                        // image capture completely.
                        var aStr = Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]);
                        if (aStr.Length > 0)
                        {
                            // The capture is given its location and the control's name before
                            // AddToRelatedClass registers it with the form.
                            var aa = new Dalratra.Classes.NewImageCapture(_tmpFrmToLoad);
                            aa.SetFromLocation(aStr);
                            aa.AddToList(Cr.Name);
                            Dalratra.Controls.ControlsLibraries.AddToRelatedClass(_tmpFrmToLoad, aa);
                        }

                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1584816):
                    {
                        // FileType takes the integer from CInt without any range check.
                        Cr.FileType = Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]);
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1584416):
                    {
                        // SaveInField stores the raw "PropertyValue" text.
                        Cr.SaveInField = Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]);
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587902):
                    {
                        try
                        {
                            // FindControl looks up, inside MainCr, the control named by the row
                            // value. Only an Elegant.Ui.Button is passed to ResetButton; null or
                            // any other type is ignored.
                            var aControl = Dalratra.Classes.SpFun.FindControl(Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]), MainCr);
                            if (aControl is Elegant.Ui.Button)
                                Cr.ResetButton((Elegant.Ui.Button)aControl);
                        }
                        catch (System.Exception ex)
                        {
                            // A failure is reported through ShowError together with the looked-up
                            // name, and loading continues with the next row.
                            Dalratra.Classes.DatabaseVoids.ShowError(ex, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587992) + Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]));
                        }

                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1586122):
                    {
                        // The scanner helper is created only when the value converts to true. It
                        // receives the control and the form and is not stored here.
                        if (Dalratra.Classes.SpFun.CBoolean(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]))
                        {
                            var aF = new Dalratra.Controls.ImageAutoGetFromScanner(Cr, _tmpFrmToLoad);
                        }

                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587932):
                    {
                        // The test is negated, so PrepareForMatcheing runs only when the value
                        // converts to false.
                        if (!Dalratra.Classes.SpFun.CBoolean(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]))
                        {
                            Dalratra.Classes.MatchingTools.PrepareForMatcheing(Cr);
                        }

                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587964):
                    {
                        Cr.MyFunction = Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]);
                        // Each matching row adds one more subscription. Two rows with this key
                        // make the handler run twice for each ValueChanged event.
                        _tmpFrmToLoad.ValueChanged += Cr._tmpFrmToLoad_ValueChanged;
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1584882):
                    {
                        // The integer is truncated to a byte in the same way as the anchor values.
                        Cr.SaveType = (byte)Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]);
                        break;
                    }
            }
        }

        /// <summary>
        /// A tab control accepts only the two anchor keys. All other keys are ignored.
        /// </summary>
        private static void SetControl(Dalratra.Controls.Customize.SpTabControl Cr, System.Data.DataRow Dr, bool ArLan)
        {
            switch (Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122736)]).ToLowerInvariant())
            {
                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587834):
                    {
                        Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, (spControlAnchor)(byte)Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]), spControlAnchor.None);
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587866):
                    {
                        Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, spControlAnchor.None, (spControlAnchor)(byte)Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]));
                        break;
                    }
            }
        }

        private static void SetControl(Dalratra.Controls.Ribbon.ObdavoGroupBox Cr, System.Windows.Forms.Control MainCr, System.Data.DataRow Dr, bool ArLan)
        {
            switch (Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122736)]).ToLowerInvariant())
            {
                // The single handled key changes the group box's text only when IsSecondLang is
                // true. Otherwise the row has no effect.
                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1584458):
                    {
                        if (Dalratra.Classes.ProgramLanguage.IsSecondLang)
                            Cr.Text = Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]);
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns null when Dt is null or has no rows. It can still return a table with no columns
        /// when none of the rows has a dotted key.
        /// </summary>
        public static Dalratra.Classes.yDataTable GetInfoTable(System.Data.DataTable Dt)
        {
            if (Dt != null)
            {
                if (Dt.Rows.Count > 0)
                {
                    var aTable = new Dalratra.Classes.yDataTable();
                    foreach (System.Data.DataRow aRow in Dt.Rows)
                    {
                        // The key is split on '.'. Only the parts before the first dot and after
                        // it are used, so for "a.b.c" the part "c" is ignored. Keys without a dot
                        // skip the row.
                        string[] aColumn = Dalratra.Classes.SpFun.CString(aRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122736)]).Split('.');
                        if (aColumn.Length > 1)
                        {
                            // The OptionType comes from the column read through
                            // qZdWvqGMnV(322946). The column is created with the type of the first
                            // row that names it; later rows for that column do not change its
                            // type.
                            var aType = (OptionType)Dalratra.Classes.SpFun.CInt(Dalratra.Classes.EnCoding.Val(aRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(322946)]));
                            if (!aTable.ColumnExist(aColumn[0]))
                                aTable.AddColumn(aColumn[0], "", aType);
                            // The text after the dot, converted by EnCoding.Val and cast to int,
                            // selects the row index. "Color.0" and "Color.1" fill rows 0 and 1 of
                            // a single Color column.
                            int aNumber = (int)Dalratra.Classes.EnCoding.Val(aColumn[1]);
                            switch (aType)
                            {
                                // Number options copy the value from the qZdWvqGMnV(233506) column
                                // unconverted. Image options convert a separate column with
                                // CImage. All other types take "PropertyValue".
                                case OptionType.Number:
                                    {
                                        aTable[aNumber][aColumn[0]] = aRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)];
                                        break;
                                    }

                                case OptionType.Image:
                                    {
                                        aTable[aNumber][aColumn[0]] = Dalratra.Classes.SpFun.CImage(aRow[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(322978)]);
                                        break;
                                    }

                                default:
                                    {
                                        aTable[aNumber][aColumn[0]] = aRow["PropertyValue"];
                                        break;
                                    }
                            }
                        }
                    }

                    return aTable;
                }
            }

            return null;
        }
        /// <summary>
        /// Attaches, to the ControlInfo in Cr.Tag, the option table built from the rows of PrDt
        /// that the filter selects for Dr.
        /// </summary>
        private static void SetTagInfoTable(System.Windows.Forms.Control Cr, System.Data.DataRow Dr, System.Data.DataTable PrDt)
        {
            var aDv = new System.Data.DataView(PrDt);
            // The filter is the prefix from qZdWvqGMnV(1588048) followed by the row's value,
            // concatenated as plain text. ToTable then copies only the matching rows.
            aDv.RowFilter = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588048) + Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232)]);
            var aInfoTable = aDv.ToTable();
            var aResults = GetInfoTable(aInfoTable);
            // When no rows matched, GetInfoTable returns null and the Tag is left untouched.
            if (aResults != null)
            {
                // An empty Tag starts from default(ControlInfo). A Tag holding any other type
                // makes the cast throw.
                ControlInfo aRai = !Dalratra.Classes.SpFun.NoText(Cr.Tag) ? (ControlInfo)Cr.Tag : default(ControlInfo);
                if (aRai.RelatedExtraOptions == null)
                    aRai.RelatedExtraOptions = new System.Collections.Generic.List<StringAndObject>();
                // The loop runs backwards so that RemoveAt does not shift unvisited entries. Every
                // entry whose trimmed, case-insensitive name equals the row's name is removed, so
                // "A" and "a " both go for "a".
                for (int i = aRai.RelatedExtraOptions.Count - 1; i > -1; i -= 1)
                {
                    if (aRai.RelatedExtraOptions[i].Name.Trim().ToLowerInvariant() == Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(123446)]).Trim().ToLowerInvariant())
                        aRai.RelatedExtraOptions.RemoveAt(i);
                }

                // The new table is added after the removals, so each name keeps one entry, the one
                // from the latest call.
                aRai.RelatedExtraOptions.Add(new StringAndObject(Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(123446)]), aResults));
                // The updated ControlInfo is written back to Tag; this also fills a Tag that was
                // empty.
                Cr.Tag = aRai;
            }
        }
        /// <summary>
        /// Appends a name/value pair to the list kept in the grid's Tag and creates the list first
        /// when Tag is empty. Repeated names are not merged. A non-empty Tag of another type makes
        /// the cast throw.
        /// </summary>
        private static void SetExtraValue(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Cr, string Sr, object Oj)
        {
            if (Dalratra.Classes.SpFun.NoText(Cr.Tag))
            {
                Cr.Tag = new System.Collections.Generic.List<StringAndObject>();
            }

            ((System.Collections.Generic.List<StringAndObject>)Cr.Tag).Add(new StringAndObject(Sr, Oj));
        }

        /// <summary>
        /// Handles option rows for the entry grid. Unknown keys are ignored.
        /// </summary>
        private static void SetControl(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Cr, System.Data.DataRow Dr, bool ArLan)
        {
            switch (Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122736)]).ToLowerInvariant())
            {
                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587834):
                    {
                        Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, (spControlAnchor)(byte)Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]), spControlAnchor.None);
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587866):
                    {
                        Cr.AnchorInDesign = SetControlAnchor(Cr, Cr.AnchorInDesign, spControlAnchor.None, (spControlAnchor)(byte)Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]));
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588068):
                    {
                        // A pair is added to KeysToSave only when the qZdWvqGMnV(322946) column
                        // has text. The pair holds "PropertyValue" first and that column second.
                        if (!Dalratra.Classes.SpFun.NoText(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(322946)]))
                            Cr.KeysToSave.Add(new TowStringsValue(Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]), Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(322946)])));
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1586226):
                    {
                        // Any integer above zero means true. Zero and negative values give false.
                        Cr.IsNeeded = Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]) > 0;
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1584516):
                    {
                        Cr.ReadOnly = Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]) > 0;
                        // AutoSaveData follows from the ReadOnly value set just before. A ReadOnly
                        // row processed after the SaveinTable case can turn auto-save back on
                        // after that case switched it off, so row order matters.
                        Cr.AutoSaveData = (Cr.ReadOnly == false);
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233406):
                    {
                        Cr.SaveinTable = Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]);
                        var aWho = Cr.SaveinTable.ToLowerInvariant();
                        switch (aWho)
                        {
                            // For one specific table key, automatic saving is switched off and
                            // AgentsGridSaveTools is created with the grid and the form. Other
                            // table names are only stored.
                            case var _ when aWho == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225644):
                                {
                                    Cr.AutoSaveData = false;
                                    var aF = new AgentsGridSaveTools(Cr, _tmpFrmToLoad);
                                    break;
                                }
                        }

                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233432):
                    {
                        Cr.MainField = Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]);
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233454):
                    {
                        // The name passed on is the lowercased key, which equals the matched case
                        // key. This case stores "PropertyValue"; the two cases after it store the
                        // qZdWvqGMnV(233506) column.
                        SetExtraValue(Cr, Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122736)]).ToLowerInvariant(), Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]));
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1587656):
                    {
                        SetExtraValue(Cr, Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122736)]).ToLowerInvariant(), Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]));
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233480):
                    {
                        SetExtraValue(Cr, Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122736)]).ToLowerInvariant(), Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]));
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588092):
                    {
                        // As with IsNeeded, only values above zero give true.
                        Cr.DirectlyCheckRules = Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]) > 0;
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(885438):
                    {
                        Cr.DefaultValue = Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]);
                        // SetEquation receives the text just stored, so both calls use the same
                        // default.
                        SetEquation(Cr, Cr.DefaultValue);
                        break;
                    }
            }
        }
        /// <summary>
        /// Unlike the other overloads, this one returns a control. It returns Cr except for one key
        /// and tool type, where a new grid is returned, so callers have to use the result.
        /// </summary>
        private static System.Windows.Forms.Control SetControl(System.Windows.Forms.Control Cr, System.Data.DataRow Dr, bool ArLan)
        {
            switch (Dalratra.Classes.SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(122736)]).ToLowerInvariant())
            {
                // All ten keys add "PropertyValue" to the AgentsFingersGridPrepare held in Cr.Tag.
                // If the Tag holds another type the cast throws; if it is null the call throws.
                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588132)
                    || aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588158)
                    || aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588184)
                    || aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588210)
                    || aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588236)
                    || aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588262)
                    || aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588288)
                    || aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588314)
                    || aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588340)
                    || aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1588366):
                    {
                        ((Dalratra.Controls.AgentsFingersGridPrepare)Cr.Tag).AddToList(Dalratra.Classes.SpFun.CString(Dr["PropertyValue"]));
                        break;
                    }

                case var aKey when aKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1030556):
                    {
                        {
                            // The value is read as a SpToolType. Only EnterDataGridView builds
                            // anything; every other tool type leaves Cr as the result.
                            var withBlock = (SpToolType)Dalratra.Classes.SpFun.CInt(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(233506)]);
                            switch (withBlock)
                            {
                                case SpToolType.EnterDataGridView:
                                    {
                                        // The new grid gets fixed SaveinTable and MainField keys
                                        // and is handed with the form to AgentsFingersGridPrepare.
                                        // The grid, not Cr, is then returned.
                                        var aGrid = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
                                        aGrid.SaveinTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1573564);
                                        aGrid.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217712);
                                        var aG = new Dalratra.Controls.AgentsFingersGridPrepare(aGrid, _tmpFrmToLoad);
                                        return aGrid;
                                    }

                                default:
                                    {
                                        break;
                                    }
                            }

                            // Ends the outer case after a tool type that built nothing.
                            break;
                        }
                    }

                default:
                    {
                        break;
                    }
            }

            // Reached for every key that did not return a new grid.
            return Cr;
        }
    }
}
