/*
 * Turns what is on Windows Forms screens into input for FastReport. It gathers grid contents and
 * labelled control values into DataTables, converts DataSets to and from XML strings, builds a
 * report template string from a grid's column layout, and rewrites version-1 templates so their
 * table and column references match a given DataSet. GridsData collects tables from every
 * AddGridData call, including those made inside GetTableFromControls, until ClearGrids empties it.
 * The report-form check is cached on the first grid seen, and CurIx is reset at the start of each
 * template build. FieldKeyIsText is read both when grid columns are collected and when the
 * template is written.
 */
using Elegant.Ui;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.Inherits;
using Form = System.Windows.Forms.Form;
using Control = System.Windows.Forms.Control;
using TextBox = Elegant.Ui.TextBox;
using ComboBox = Elegant.Ui.ComboBox;
using NumericUpDown = Elegant.Ui.NumericUpDown;

namespace Dalratra.Controls.Report.ForFastReport
{
    public class FastReportTools
    {
        /// <summary>
        /// Stays null until the first non-null table is added through AddGridData(DataTable).
        /// TableExists and ClearGrids treat null as an empty list.
        /// </summary>
        public List<DataTable> GridsData;
        /// <summary>
        /// Set only by IsReport, from the form of the first grid passed to it, and then kept for
        /// the life of this instance.
        /// </summary>
        Form MainForm;
        /// <summary>
        /// Three-state cache for IsReport. Once it leaves NotSet it never changes, even if later
        /// grids sit on other forms.
        /// </summary>
        SpBoolean _isReport;
        /// <summary>
        /// When set, GetReportData(xGrid) adds this same table object to the DataSet it returns.
        /// DataSet.Tables.Add throws if the table already belongs to another DataSet.
        /// </summary>
        public DataTable CustomFooterData;
        /// <summary>
        /// Page width used as PageWidth when column widths are scaled in GetColsToLoad. The
        /// constructor fixes it at 720.
        /// </summary>
        int wdth;
        /// <summary>
        /// When true, grid columns are named after their header text instead of their key, and each
        /// generated tablecolumn gets a datadisplayformat attribute.
        /// </summary>
        public bool FieldKeyIsText;
        /// <summary>
        /// Running counter that numbers the generated CH and TC elements and the final DataTable
        /// and Table names. GetFastDesign resets it to 0.
        /// </summary>
        int CurIx;

        public FastReportTools()
        {
            GridsData = null; MainForm = null; _isReport = SpBoolean.NotSet; CustomFooterData = null; wdth = 720; FieldKeyIsText = false; CurIx = 0;
        }

        /// <summary>
        /// Rewrites a template so its references point at the real tables and columns in Ds. Only
        /// version 1 is processed; any other version returns the input with just the
        /// included="True" fix applied. For each datatable node the matching DataTable is found by
        /// name or translated name, its child columns are matched by name or caption, and lookups
        /// from old references to Table.ColumnName are collected. The bracketed expressions in
        /// rows, headers, footers and cells, and the report script, are then rewritten through
        /// those lookups.
        /// </summary>
        public String UpdateFastTemplate(String oldS, DataSet Ds)
        {
            // t and f are reused for table names, column names and attribute text in every pass
            // below.
            String t, f;
            t = f = "";

            XmlDocument doc = null;
            List<ThreeStringsValues> ThreeS = new List<ThreeStringsValues>();
            List<TowStringsValue> TwoS = new List<TowStringsValue>();

            try
            {
                int version = FastStaticTools.GetFileVersion(oldS);
                switch (version)
                {
                    case 1:
                        doc = SpFun.LoadXMLFromString(oldS);
                        XmlNodeList da = doc.GetElementsByTagName("dataset");
                        if (da != null) foreach (XmlNode d in da)
                            {
                                // Every dataset element gets prependcolumnname set to True, and
                                // the attribute is created when it is missing.
                                SetAttributeValue(doc, d, "prependcolumnname", "True");
                            }
                        XmlNodeList lt = doc.GetElementsByTagName("datatable");
                        for (int r = 0; r < lt.Count; r++)
                        {
                            XmlNode c = lt[r];
                            t = c.Attributes["tablename"]?.Value;
                            // Tables named RestValidity are left untouched, as are nodes without a
                            // tablename.
                            if (!SpFun.NoText(t) && !SpFun.IsEqualString(t, "RestValidity"))
                            {
                                DataTable T = FindTable(t, Ds);
                                if (T != null)
                                {
                                    // This is an exact ordinal comparison. When the template name
                                    // differs from the DataSet name, tablename is set to the real
                                    // name and the old name is kept in cellname.
                                    if (t != T.TableName)
                                    {
                                        SetAttributeValue(doc, c, "tablename", T.TableName);
                                        SetAttributeValue(doc, c, "cellname", t);
                                    }
                                    // Recorded for every matched table, even when both names are
                                    // equal. These pairs drive the scriptcode replacement further
                                    // down.
                                    TwoS.Add(new TowStringsValue(t, T.TableName));
                                    if (c.ChildNodes.Count > 0)
                                    {
                                        foreach (XmlNode k in c.ChildNodes)
                                        {
                                            f = k.Attributes["tablename"]?.Value;
                                            DataColumn Co = FindColInTable(f, T);
                                            if (Co != null)
                                            {
                                                // The column node is rebound to the real column name
                                                // and gets the caption as its cellname.
                                                SetAttributeValue(doc, k, "tablename", Co.ColumnName);
                                                SetAttributeValue(doc, k, "cellname", Co.Caption);
                                                // The first key uses the name the user saw. If the
                                                // template already used the real table name, that is
                                                // its translated form; otherwise it is the template
                                                // name t. Example: template table "Sales" matched to
                                                // DataTable "SalesInv", with column caption "Total"
                                                // and ColumnName "TotAmt", gives ("Sales.Total",
                                                // "SalesInv.Total", "SalesInv.TotAmt").
                                                if (SpFun.IsEqualString(t, T.TableName))
                                                    ThreeS.Add(new ThreeStringsValues(DatabaseProperties.QuickTranslate(T.TableName) + "." + Co.Caption, T.TableName + "." + Co.Caption, T.TableName + "." + Co.ColumnName));
                                                else
                                                    ThreeS.Add(new ThreeStringsValues(t + "." + Co.Caption, T.TableName + "." + Co.Caption, T.TableName + "." + Co.ColumnName));
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        XmlNodeList exs = doc.GetElementsByTagName("tablerow");
                        if (exs != null)
                        {
                            foreach (XmlNode d in exs)
                            {
                                t = d.Attributes["cellvalue"]?.Value;
                                if (!SpFun.NoText(t))
                                {
                                    // Only values that contain both brackets are rewritten. Both
                                    // caption forms of each pair are replaced by Table.ColumnName,
                                    // so "[Sales.Total]" becomes "[SalesInv.TotAmt]". Pairs are
                                    // applied one after another in the order they were recorded.
                                    if (t.Contains("[") && t.Contains("]"))
                                    {
                                        foreach (ThreeStringsValues d4 in ThreeS)
                                        {
                                            t = StatementsTools.Replace(t, "[" + d4.Value1 + "]", "[" + d4.Value3 + "]");
                                            t = StatementsTools.Replace(t, "[" + d4.Value2 + "]", "[" + d4.Value3 + "]");
                                        }
                                        SetAttributeValue(doc, d, "cellvalue", t);
                                    }
                                }
                            }
                        }

                        // Headers and footers keep their expression in celldatavalue rather than
                        // in cellvalue.
                        exs = doc.GetElementsByTagName("tableheader");
                        if (exs != null)
                        {
                            foreach (XmlNode d in exs)
                            {
                                t = d.Attributes["celldatavalue"]?.Value;
                                if (!SpFun.NoText(t))
                                {
                                    if (t.Contains("[") && t.Contains("]"))
                                    {
                                        foreach (ThreeStringsValues d4 in ThreeS)
                                        {
                                            t = StatementsTools.Replace(t, "[" + d4.Value1 + "]", "[" + d4.Value3 + "]");
                                            t = StatementsTools.Replace(t, "[" + d4.Value2 + "]", "[" + d4.Value3 + "]");
                                        }
                                        SetAttributeValue(doc, d, "celldatavalue", t);
                                    }
                                }
                            }
                        }

                        exs = doc.GetElementsByTagName("tablefooter");
                        if (exs != null)
                        {
                            foreach (XmlNode d in exs)
                            {
                                t = d.Attributes["celldatavalue"]?.Value;
                                if (!SpFun.NoText(t))
                                {
                                    if (t.Contains("[") && t.Contains("]"))
                                    {
                                        foreach (ThreeStringsValues d4 in ThreeS)
                                        {
                                            t = StatementsTools.Replace(t, "[" + d4.Value1 + "]", "[" + d4.Value3 + "]");
                                            t = StatementsTools.Replace(t, "[" + d4.Value2 + "]", "[" + d4.Value3 + "]");
                                        }
                                        SetAttributeValue(doc, d, "celldatavalue", t);
                                    }
                                }
                            }
                        }

                        exs = doc.GetElementsByTagName("cell");
                        if (exs != null)
                        {
                            foreach (XmlNode d in exs)
                            {
                                t = d.Attributes["cellvalue"]?.Value;
                                if (!SpFun.NoText(t))
                                {
                                    if (t.Contains("[") && t.Contains("]"))
                                    {
                                        foreach (ThreeStringsValues d4 in ThreeS)
                                        {
                                            t = StatementsTools.Replace(t, "[" + d4.Value1 + "]", "[" + d4.Value3 + "]");
                                            t = StatementsTools.Replace(t, "[" + d4.Value2 + "]", "[" + d4.Value3 + "]");
                                        }
                                        SetAttributeValue(doc, d, "cellvalue", t);
                                    }
                                }
                            }
                        }

                        // The script text gets plain name replacements, without brackets, from old
                        // table name to real table name, applied in TwoS order.
                        exs = doc.GetElementsByTagName("report");
                        if (exs != null)
                        {
                            foreach (XmlNode d in exs)
                            {
                                t = d.Attributes["scriptcode"]?.Value;
                                if (!SpFun.NoText(t))
                                {
                                    foreach (TowStringsValue d2 in TwoS)
                                    {
                                        t = StatementsTools.Replace(t, d2.Value1, d2.Value2);
                                    }
                                    SetAttributeValue(doc, d, "scriptcode", t);
                                }
                            }
                        }

                        oldS = doc.OuterXml;
                        break;
                }
            }
            catch (Exception)
            {
                // Any exception ends processing. If the document was already loaded, its partly
                // updated state is returned; otherwise oldS stays the original input.
                if (doc != null) oldS = doc.OuterXml;
            }
            // Applied on every path, including unsupported versions and failures.
            oldS = oldS.Replace("included=\"True\"", "included=\"true\"");
            return oldS;
        }

        /// <summary>
        /// Returns the first column, in column order, whose name or caption matches Fw, or null
        /// when none matches.
        /// </summary>
        private DataColumn FindColInTable(string Fw, DataTable Dt)
        {
            foreach (DataColumn dc in Dt.Columns)
            {
                if (SpFun.IsEqualString(Fw, dc.ColumnName) || SpFun.IsEqualString(Fw, dc.Caption)) return dc;
            }
            return null;
        }

        /// <summary>
        /// Overwrites the attribute if it exists; otherwise creates it through doc, since an
        /// XmlAttribute must be created by the document that owns the node.
        /// </summary>
        private void SetAttributeValue(XmlDocument doc, XmlNode Nd, string atName, string atValue)
        {
            if (Nd.Attributes[atName] == null)
            {
                XmlAttribute xa = doc.CreateAttribute(atName);
                xa.Value = atValue;
                Nd.Attributes.Append(xa);
            }
            else
            {
                Nd.Attributes[atName].Value = atValue;
            }
        }

        /// <summary>
        /// Returns the first table, in Ds.Tables order, whose own name or QuickTranslate form
        /// matches t, or null when none matches.
        /// </summary>
        private DataTable FindTable(string t, DataSet Ds)
        {
            foreach (DataTable d in Ds.Tables)
            {
                if (SpFun.IsEqualString(t, d.TableName) || SpFun.IsEqualString(t, DatabaseProperties.QuickTranslate(d.TableName))) return d;
            }
            return null;
        }

        /// <summary>
        /// Parses an XML string into a new DataSet. Returns null instead of throwing on any
        /// failure. Because DTD processing is prohibited, input that carries a DTD also ends up as
        /// null.
        /// </summary>
        public DataSet ConvertXMLToDataSet(string xmlData)
        {
            System.IO.StringReader stream = null;
            System.Xml.XmlTextReader reader = null;
            try
            {
                DataSet xmlDS = new DataSet();
                stream = new System.IO.StringReader(xmlData);
                reader = new System.Xml.XmlTextReader(stream);
                reader.DtdProcessing = DtdProcessing.Prohibit;
                xmlDS.ReadXml(reader);
                return xmlDS;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (reader != null) reader.Close();
            }
        }

        /// <summary>
        /// Serializes the DataSet as UTF-16 into a memory stream and then decodes those bytes with
        /// the same encoding. Trim removes leading and trailing white space. Any failure returns an
        /// empty string.
        /// </summary>
        public string ConvertDataSetToXML(DataSet xmlDS)
        {
            System.IO.MemoryStream stream = null;
            System.Xml.XmlTextWriter writer = null;
            try
            {
                stream = new System.IO.MemoryStream();

                writer = new System.Xml.XmlTextWriter(stream, System.Text.Encoding.Unicode);
                xmlDS.WriteXml(writer);
                int count = (int)stream.Length;
                byte[] arr = new byte[count];
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                stream.Read(arr, 0, count);

                System.Text.UnicodeEncoding utf = new System.Text.UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Returns false when GridsData is null. Matching uses SpFun.IsEqualString on the table
        /// names.
        /// </summary>
        private bool TableExists(string TbName)
        {
            if (GridsData == null) return false;
            foreach (DataTable d in GridsData)
            {
                if (SpFun.IsEqualString(d.TableName, TbName))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Picks a table name for the grid. It uses the grid's Word; if that is empty and the grid
        /// is not on a DataFormDesignLoader, it uses the "Operation" term. If the result is still
        /// empty or already taken, it falls back to the control Name. If that name is taken too,
        /// nothing is added. Example: two grids with empty Word give "Operation" to the first and,
        /// say, "grid2" to the second.
        /// </summary>
        public void AddGridData(xGrid Tv)
        {
            string f = Tv.Word;
            if (SpFun.NoText(f) && !(Tv.FindForm() is DataFormDesignLoader))
                f = ProgramLanguage.MainTerm("Operation");
            if (SpFun.NoText(f)) f = Tv.Name;
            else if (TableExists(f)) f = Tv.Name;
            if (TableExists(f)) return;
            // The three-argument overload is used with false, so the first grid row is read as
            // data, not as headers.
            DataTable Dt = GetReportData(Tv, f, false);
            AddGridData(Dt);
        }

        public void ClearGrids()
        {
            if (GridsData == null) return;
            // The list instance is kept and only emptied.
            GridsData.Clear();
        }

        /// <summary>
        /// Null tables are ignored. This overload does not check for duplicate names; only the
        /// xGrid overload does.
        /// </summary>
        public void AddGridData(DataTable Dt)
        {
            if (Dt == null) return;
            if (GridsData == null) GridsData = new List<DataTable>();
            GridsData.Add(Dt);
        }

        /// <summary>
        /// Builds a one-row table in which each column holds one labelled control's value,
        /// recursing through child controls. Grids, payment buttons and extra form tables are not
        /// put in the row but pushed into GridsData as a side effect. Containers merge their
        /// children's rows, and when two controls give the same column name the first one wins.
        /// </summary>
        public DataTable GetTableFromControls(Control MainCr)
        {
            DataTable Dt = new DataTable();
            // Unnamed controls, and everything inside them, are skipped. The null tells the parent
            // to ignore them.
            if (SpFun.NoText(MainCr.Name)) return null;
            DataTable Rco;
            String f = "";
            if (MainCr is TextBox)
            {
                if (MainCr is XtrDataText) f = ProgramLanguage.MainTerm((MainCr as XtrDataText).Word);
                else if (MainCr is XtrSearchData) f = ProgramLanguage.MainTerm((MainCr as XtrSearchData).Word);
                else if (MainCr is XtrDataDate) f = ProgramLanguage.MainTerm((MainCr as XtrDataDate).Word);
                else f = (MainCr as TextBox).LabelText;
                // Fallback chain when the first lookup gives no label: the related label's Word
                // term, then ReserveWord for number and text boxes, then LabelText.
                if (SpFun.NoText(f))
                {
                    if (MainCr is XtrSearchData)
                    {
                        if ((MainCr as XtrSearchData).RelatedLabel != null) f = ProgramLanguage.MainTerm((MainCr as XtrSearchData).RelatedLabel.Word);
                        else f = (MainCr as XtrSearchData).LabelText;
                    }
                    else if (MainCr is XtrDataNumber)
                    {
                        if ((MainCr as XtrDataNumber).RelatedLabel != null) f = ProgramLanguage.MainTerm((MainCr as XtrDataNumber).RelatedLabel.Word);
                        if (SpFun.NoText(f))
                        {
                            f = ProgramLanguage.MainTerm((MainCr as XtrDataNumber).ReserveWord);
                        }
                        if (SpFun.NoText(f)) f = (MainCr as XtrDataNumber).LabelText;
                    }
                    else if (MainCr is XtrDataText)
                    {
                        if ((MainCr as XtrDataText).RelatedLabel != null) f = ProgramLanguage.MainTerm((MainCr as XtrDataText).RelatedLabel.Word);
                        string h = ProgramLanguage.MainTerm((MainCr as XtrDataText).ReserveWord);
                        if (SpFun.NoText(f))
                        {
                            f = ProgramLanguage.MainTerm((MainCr as XtrDataText).ReserveWord);
                            if (SpFun.NoText(f)) f = (MainCr as XtrDataText).LabelText;
                        }
                    }
                    else if (MainCr is XtrDataDate)
                    {
                        f = (MainCr as XtrDataDate).LabelText;
                    }
                }
            }
            else if (MainCr is XtrDataCombo)
            {
                f = ProgramLanguage.MainTerm((MainCr as XtrDataCombo).Word);
                if (SpFun.NoText(f)) f = (MainCr as XtrDataCombo).LabelText;
            }
            else if (MainCr is NumericUpDown) f = (MainCr as NumericUpDown).LabelText;
            else if (MainCr is ComboBox) f = (MainCr as ComboBox).LabelText;
            else if (MainCr is EnterImageData)
            {
                f = ProgramLanguage.MainTerm((MainCr as EnterImageData).Word);
                if (SpFun.NoText(f)) f = (MainCr as EnterImageData).Text;
            }
            else if (MainCr is xGrid) AddGridData(MainCr as xGrid);
            else if (MainCr is SplitContainer)
            {
                // Panel1 children are merged before Panel2 children, so a name in Panel1 wins.
                foreach (Control MyCr in (MainCr as SplitContainer).Panel1.Controls)
                {
                    Rco = GetTableFromControls(MyCr);
                    if (Rco != null && Rco.Columns.Count > 0 && Rco.Rows.Count > 0)
                    {
                        foreach (DataColumn dcc in Rco.Columns)
                        {
                            if (Dt.Columns.IndexOf(dcc.ColumnName) < 0)
                            {
                                Dt.Columns.Add(dcc.ColumnName).Caption = dcc.Caption;
                                if (Dt.Rows.Count < 1) Dt.Rows.Add();
                                // The new column is always the last one, and its value comes from
                                // row 0 of the child's table.
                                Dt.Rows[0][Dt.Columns.Count - 1] = Rco.Rows[0][dcc];
                            }
                        }
                    }
                }
                // Columns from Panel2 are added here without copying the child column's Caption.
                foreach (Control MyCr in (MainCr as SplitContainer).Panel2.Controls)
                {
                    Rco = GetTableFromControls(MyCr);
                    if (Rco != null && Rco.Columns.Count > 0 && Rco.Rows.Count > 0)
                    {
                        foreach (DataColumn dcc in Rco.Columns)
                        {
                            if (Dt.Columns.IndexOf(dcc.ColumnName) < 0)
                            {
                                Dt.Columns.Add(dcc.ColumnName);
                                if (Dt.Rows.Count < 1) Dt.Rows.Add();
                                Dt.Rows[0][Dt.Columns.Count - 1] = Rco.Rows[0][dcc];
                            }
                        }
                    }
                }
                // The container's own label step at the end of the method is skipped.
                return Dt;
            }
            else if (MainCr is PaymentsDetailsButton)
            {
                f = ProgramLanguage.Term("PAyments");
                DataTable Kf = (MainCr as PaymentsDetailsButton).MyData.GetTable("");
                if (Kf == null) Kf = new DataTable();
                Kf.TableName = FastStaticTools.CurrentFile_AllowCaption ? "Local" : ProgramLanguage.Term("Local");
                List<string> Li = new List<string>();
                foreach (TowStringsValue tsv in (MainCr as PaymentsDetailsButton).GetGeneralFields)
                    Li.Add(tsv.Value1.ToLowerInvariant());
                // Runs backwards so RemoveAt does not shift columns that are still to be checked.
                // The comparison ignores case.
                for (int i = Kf.Columns.Count - 1; i >= 0; i--)
                {
                    if (Li.IndexOf(Kf.Columns[i].ColumnName.ToLowerInvariant()) < 0)
                        Kf.Columns.RemoveAt(i);
                }
                // Removing "customer#" here makes the rename loop below skip that field.
                Li.Remove("customer#");
                DataColumn pm = Kf.Columns.Add(ProgramLanguage.Term("Name"));
                DataColumn pb = Kf.Columns.Add(ProgramLanguage.Term("EnterDesc"));
                if (Kf.Columns.IndexOf("CName") >= 0)
                {
                    for (int i = 0; i < Kf.Rows.Count; i++)
                    {
                        if (!SpFun.NoText(Kf.Rows[i]["CName"]))
                        {
                            // Single quotes are doubled inside the SQL literal. Only the first
                            // returned row is used, and rows with an empty CName keep empty name
                            // and description.
                            TBReader dr4 = SpFun.GetTBReader(" Select Name,Descriptions From Customers Where [Customer#]=" + "'" + SpFun.CString(Kf.Rows[i]["CName"]).Replace("'", "''") + "'" + " ", DataAccessingType.MainData);
                            if (dr4.Read()) 
                            {
                                Kf.Rows[i][pm] = dr4[0];
                                Kf.Rows[i][pb] = dr4[1];
                            }
                        }
                    }
                    Kf.Columns.Remove("CName");
                }
                foreach (TowStringsValue tsv in (MainCr as PaymentsDetailsButton).GetGeneralFields)
                {
                    if (Li.IndexOf(tsv.Value1.ToLowerInvariant()) < 0)
                        continue;
                    // Listed fields missing from the payment data are added empty, so every listed
                    // field appears before being renamed from Value1 to Value2.
                    if (Kf.Columns.IndexOf(tsv.Value1) < 0) Kf.Columns.Add(tsv.Value1);
                    Kf.Columns[tsv.Value1].ColumnName = tsv.Value2;
                }
                AddGridData(Kf);
            }
            else
            {
                // Any other control is treated as a container whose children's rows are merged,
                // with the first name winning.
                foreach (Control MyCr in MainCr.Controls)
                {
                    Rco = GetTableFromControls(MyCr);
                    if (Rco != null && Rco.Columns.Count > 0 && Rco.Rows.Count > 0)
                    {
                        foreach (DataColumn dcc in Rco.Columns)
                        {
                            if (Dt.Columns.IndexOf(dcc.ColumnName) < 0)
                            {
                                Dt.Columns.Add(dcc.ColumnName).Caption = dcc.Caption;
                                if (Dt.Rows.Count < 1) Dt.Rows.Add();
                                Dt.Rows[0][Dt.Columns.Count - 1] = Rco.Rows[0][dcc];
                            }
                        }
                    }
                }
                if (MainCr is XtrForm)
                {
                    // Extra tables attached to the form are added to GridsData and do not go into
                    // the returned row.
                    List<DataTable> Tmp = DatabaseValues.GetControlExtraTables(MainCr);
                    if (Tmp != null)
                    {
                        foreach (DataTable d in Tmp) AddGridData(d);
                    }
                }
                return Dt;
            }
            // Adds the control's own value only when it has a label that is not already a column.
            // With captions allowed, the column is named after the control and captioned with the
            // label; otherwise the label itself is the column name.
            if (!SpFun.NoText(f) && Dt.Columns.IndexOf(f) < 0)
            {
                if (FastStaticTools.CurrentFile_AllowCaption) Dt.Columns.Add(MainCr.Name).Caption = f;
                else Dt.Columns.Add(f);
                if (Dt.Rows.Count < 1) Dt.Rows.Add();
                if (MainCr is PaymentsDetailsButton) Dt.Rows[0][Dt.Columns.Count - 1] = (MainCr as PaymentsDetailsButton).Value.ToString(DatabaseProperties.ValuesFormat);
                else Dt.Rows[0][Dt.Columns.Count - 1] = MainCr.Text;
            }
            return Dt;
        }

        /// <summary>
        /// Builds a one-row table with one column per item, named by the item's Name. Returns null
        /// for a null or empty list. A repeated name makes Columns.Add throw.
        /// </summary>
        public DataTable GetTableFromList(StringAndObjectCollection Lst)
        {
            if (Lst == null || Lst.Count == 0) return null;
            DataTable Dt = new DataTable();
            foreach (lFastComponent lfc in Lst.Items)
            {
                Dt.Columns.Add(lfc.Name);
                if (Dt.Rows.Count < 1) Dt.Rows.Add();
                Dt.Rows[0][lfc.Name] = lfc.Value;
            }
            Dt.Namespace = "";
            return Dt;
        }

        /// <summary>
        /// Same shape as the overload above, with Value1 as the column name and Value2 as the
        /// value.
        /// </summary>
        public DataTable GetTableFromList(List<TowStringsValue> Lst)
        {
            if (Lst == null || Lst.Count == 0) return null;
            DataTable Dt = new DataTable();
            foreach (TowStringsValue lfc in Lst)
            {
                Dt.Columns.Add(lfc.Value1);
                if (Dt.Rows.Count < 1) Dt.Rows.Add();
                Dt.Rows[0][lfc.Value1] = lfc.Value2;
            }
            Dt.Namespace = "";
            return Dt;
        }

        /// <summary>
        /// Decided once, from the first grid's form; later calls return the cached answer.
        /// </summary>
        bool IsReport(xGrid Tv)
        {
            if (_isReport == SpBoolean.NotSet)
            {
                MainForm = Tv.FindForm();
                if (MainForm is FinalReport) _isReport = SpBoolean.True;
                else _isReport = SpBoolean.False;
            }
            return _isReport == SpBoolean.True;
        }

        /// <summary>
        /// Only a FinalReport form is asked for a field type; on any other form every field counts
        /// as text.
        /// </summary>
        private OptionType GetFieldValueType(String Fd, xGrid Tv)
        {
            if (IsReport(Tv))
            {
                return (MainForm as FinalReport).GetDataFieldType(Fd);
            }
            else return OptionType.Text;
        }

        /// <summary>
        /// Byte arrays are converted to a string, and any other value becomes null.
        /// </summary>
        private object GetImageValueString(object Vlu)
        {
            if (Vlu is byte[])
            {
                return SpFun.ConvertBytesToString((byte[])Vlu);
            }
            else return null;
        }

        /// <summary>
        /// Builds a DataSet named MainData with three parts: a "Grid" table of visible rows (manual
        /// group rows left out) with columns in index order, a Timing table holding the current
        /// user's SetupDate from terminals, and CustomFooterData when set. Rows are created only
        /// while the first column is processed, so every column relies on the same set of visible
        /// rows.
        /// </summary>
        public DataSet GetReportData(xGrid Tv)
        {
            DataTable Dt = new DataTable("Grid");
            String T;
            int kk = 0;
            int r = -1;
            OptionType Zt = OptionType.Text;
            for (int i = 0; i < Tv.Cols.Count; i++)
            {
                r = -1;
                Zt = GetFieldValueType(Tv.Cols[i].Key, Tv);
                kk = 1;
                while (true)
                {
                    T = Tv.Cols[i].Key;
                    // Repeated keys get a numbered suffix, so a second "Amt" becomes "Amt_2_" and
                    // a third "Amt_3_".
                    T += kk > 1 ? "_" + kk.ToString() + "_" : "";
                    if (!(Dt.Columns.IndexOf(T) > -1)) break;
                    kk++;
                }
                Dt.Columns.Add(T).Caption = SpFun.IsEmpty(Tv.Cols[i].Text, T);
                for (int j = 0; j < Tv.Rows.Count; j++)
                {
                    if (Tv.Rows[j].Visible && Tv.Rows[j].Type != iGRowType.ManualGroupRow)
                    {
                        // r counts only the rows that pass the filter, so table row r lines up
                        // with the r-th visible grid row.
                        r++;
                        if (i == 0)
                        {
                            DataRow Rw = Dt.NewRow();
                            Dt.Rows.Add(Rw);
                        }
                        switch (Zt)
                        {
                            case OptionType.Image:
                                Dt.Rows[r][i] = GetImageValueString(Tv.Cells[j, i].Value);
                                break;
                            default:
                                Dt.Rows[r][i] = Tv.Cells[j, i].Text;
                                break;
                        }
                    }
                }
            }
            DataSet Ds = new DataSet("MainData");
            Ds.Tables.Add(Dt);
            DataTable Dt2 = new DataTable();
            Dt2.TableName = ProgramLanguage.Term("Timing");
            DataColumn cc = Dt2.Columns.Add(ProgramLanguage.Term("StartTime"), typeof(string));
            Dt2.Rows.Add(Dt2.NewRow());
            // Single quotes in the user name are doubled inside the SQL literal.
            Dt2.Rows[0][cc] = SpFun.GetString("Select SetupDate from terminals where EnterUser=" + "'" + SpFun.CString(Statics.CurrentUser).Replace("'", "''") + "'" + " ", DataAccessingType.PSEnterData);
            Ds.Tables.Add(Dt2);
            if (CustomFooterData != null)
            {
                Ds.Tables.Add(CustomFooterData);
            }
            return Ds;
        }

        /// <summary>
        /// Collects the indexes of rows that XtrGridTools.IsNotEmptyRow accepts.
        /// </summary>
        private List<int> GetDataGridRows(XtrEditableGrid Tv)
        {
            List<int> Li = new List<int>();
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (XtrGridTools.IsNotEmptyRow(i, Tv)) Li.Add(i);
            }
            return Li;
        }

        /// <summary>
        /// Converts a grid to a table named RpName, translated unless captions are allowed.
        /// Editable grids contribute only their non-empty rows; other grids contribute all rows,
        /// skipping row 0 when it holds headers. Returns null when headers are expected but the
        /// grid has no rows. For editable grids the header flag affects only the names, and the row
        /// list is used without skipping row 0.
        /// </summary>
        public DataTable GetReportData(iGrid Tv, string RpName, bool Rw0IsHdrs)
        {
            bool IsData = Tv is XtrEditableGrid;
            List<int> Rows = new List<int>();
            if (IsData) Rows = GetDataGridRows(Tv as XtrEditableGrid);
            if (Rw0IsHdrs && Tv.Rows.Count < 1) return null;
            DataTable Dt = new DataTable(RpName);
            if (!FastStaticTools.CurrentFile_AllowCaption) Dt.TableName = DatabaseProperties.QuickTranslate(RpName);
            String T = "";
            String Tx = "";
            int kk = 0;
            bool IsNo = false;
            for (int i = 0; i < Tv.Cols.Count; i++)
            {
                kk = 1;
                while (true)
                {
                    // The header text comes from row 0 when it holds headers, otherwise from the
                    // column tag's Term or the column Text. It becomes the caption, and it is the
                    // column name unless captions are allowed, in which case the key is used.
                    Tx = SpFun.CString(Rw0IsHdrs ? Tv.Cells[0, i].Text : (Tv.Cols[i].Tag is XtrColInformations ? ProgramLanguage.MainTerm(((XtrColInformations)Tv.Cols[i].Tag).Term) : Tv.Cols[i].Text));
                    T = FastStaticTools.CurrentFile_AllowCaption ? Tv.Cols[i].Key : SpFun.IsEmpty(Tx, Tv.Cols[i].Key);
                    // Checked before the suffix is added. A column with no base name keeps all its
                    // cells DBNull, as do cells with empty text.
                    IsNo = SpFun.NoText(T);
                    T += kk > 1 ? "_" + kk.ToString() + "_" : "";
                    if (!(Dt.Columns.IndexOf(T) > -1)) break;
                    kk++;
                }
                Dt.Columns.Add(T).Caption = Tx;
                int r = 0;
                if (IsData)
                {
                    foreach (int l in Rows)
                    {
                        if (i == 0)
                        {
                            DataRow Rw = Dt.NewRow();
                            Dt.Rows.Add(Rw);
                        }
                        if (!IsNo && !SpFun.NoText(Tv.Cells[l, i].Text)) Dt.Rows[r][i] = Tv.Cells[l, i].Text;
                        r++;
                    }
                }
                else
                {
                    for (int j = (Rw0IsHdrs ? 1 : 0); j < Tv.Rows.Count; j++)
                    {
                        if (i == 0)
                        {
                            DataRow Rw = Dt.NewRow();
                            Dt.Rows.Add(Rw);
                        }
                        if (!IsNo && !SpFun.NoText(Tv.Cells[j, i].Text)) Dt.Rows[r][i] = Tv.Cells[j, i].Text;
                        r++;
                    }
                }
            }
            return Dt;
        }

        int PageWidth
        {
            get { return wdth; }
        }

        /// <summary>
        /// Row height written for every tablecolumn in the generated template.
        /// </summary>
        double BodyHieght { get { return 19; } }

        /// <summary>
        /// Passes false for FullLoad, so only the dataset columns are written, with no headers and
        /// no table columns.
        /// </summary>
        public string GetFastDesign(XtrForm Fv)
        {
            string OldDsn = GetFastDesign(GetColsToLoad(Fv), Fv.Text, false);
            return OldDsn;
        }

        private FastGridColInfoCollection GetColsToLoad(XtrForm Fv)
        {
            FastGridColInfoCollection FGI = new FastGridColInfoCollection();
            FGI.Add(new FastGridColInfo(FGI, 0, ProgramLanguage.Term("MainGridName"), Fv.Text, "", 0));
            List<FastGridColInfo> Lx = GetInfosForControl(Fv);
            foreach (FastGridColInfo fl in Lx)
            {
                FGI.Add(fl);
            }
            return FGI;
        }

        private List<FastGridColInfo> GetInfosForControl(Control nCr)
        {
            List<FastGridColInfo> Li = new List<FastGridColInfo>();
            return Li;
        }

        /// <summary>
        /// Collects visible grid columns wider than 1 pixel in display order, along with their
        /// header texts and spans. Widths are scaled once the total width is known, then summed
        /// into spanning parents, reversed for right-to-left languages, and finally given lefts.
        /// </summary>
        private FastGridColInfoCollection GetColsToLoad(xGrid Tv)
        {
            FastGridColInfoCollection FGI = new FastGridColInfoCollection();
            FGI.HeaderHieght = Tv.Header.Height;
            int Tot = 0;
            for (int i = 0; i < Tv.Cols.Count; i++)
            {
                iGCol Im = Tv.Cols.FromOrder(i);
                if (Im.Visible && Im.Width > 1)
                {
                    FastGridColInfo Fg = new FastGridColInfo(FGI, Im.Index,
                     FieldKeyIsText ? SpFun.CString(Im.Text) : Im.Key, SpFun.CString(Im.Text), Im.CellStyle.FormatString, Im.Width);
                    // HeaderRowsCount only grows, so earlier columns are scanned with the largest
                    // count seen up to that point.
                    if (Tv.Header.Cells[0, Im.Index].SpanRows > FGI.HeaderRowsCount) FGI.HeaderRowsCount = Tv.Header.Cells[0, Im.Index].SpanRows;
                    for (int j = 0; j < FGI.HeaderRowsCount; j++)
                    {
                        if (Tv.Header.Cells[j, Im.Index].Bounds.Height >= FGI.MainHeaderHieght) FGI.MainHeaderHieght = Tv.Header.Cells[j, Im.Index].Bounds.Height;
                        // Overwritten for each header row, so the span of the last row scanned is
                        // kept.
                        Fg.SpinCols = Tv.Header.Cells[j, Im.Index].SpanCols;
                        if (!SpFun.NoText(Tv.Header.Cells[j, Im.Index].Value))
                        {
                            if (Fg.Headers == null) Fg.Headers = new List<string>();
                            Fg.Headers.Add(SpFun.CString(Tv.Header.Cells[j, Im.Index].Value));
                        }
                    }
                    int SpInMainCol = GetMainSpinColName(Fg, Tv);
                    if (SpInMainCol > 0) Fg.MainCol = FGI.FindByName(Tv.Cols[SpInMainCol].Key);

                    FGI.Add(Fg);
                    Tot += Im.Width;
                }
            }
            // A second pass is needed because Tot covers every visible column only after the first
            // loop has finished.
            for (int i = 0; i < FGI.Count; i++)
            {
                FastGridColInfo fi = FGI[i];
                fi.SetWidth(Tot, PageWidth);
                if (fi.MainCol > -1)
                {
                    int SpInMainCol = FGI.FindByChidlIndex(i);
                    if (SpInMainCol > -1)
                    {
                        FastGridColInfo MF = FGI[SpInMainCol];
                        // The first child seeds the parent's header width and left from the parent
                        // itself; each child then adds its own width.
                        if (MF.HeadWidth == 0) MF.HeadWidth = MF.Width;
                        if (MF.HeadLeft == 0) MF.HeadLeft = MF.Left;
                        MF.HeadWidth += fi.Width;
                        FGI[SpInMainCol] = MF;
                    }
                }
                FGI[i] = fi;
            }
            if (ProgramLanguage.CurrentLanguage.IsRightToLeft)
            {
                FastGridColInfoCollection Flip = new FastGridColInfoCollection();
                // Reversed so that the first displayed column ends up rightmost in the layout.
                for (int i = FGI.Count - 1; i >= 0; i--) Flip.Add(FGI[i]);
                FGI.CloneProperties(Flip);
                FGI = Flip;
            }
            // Columns are laid side by side with a 1-unit gap. Example: widths 100 and 200 give
            // lefts 0 and 101.
            int LfI = 0;
            for (int i = 0; i < FGI.Count; i++)
            {
                FastGridColInfo fi = FGI[i];
                fi.SetLeft(LfI);
                LfI += fi.Width + 1;
                FGI[i] = fi;
            }
            return FGI;
        }

        /// <summary>
        /// Walks left from the column before Im and stops at the first header cell whose row-0
        /// SpanRows is at most 1. Returns that index if its SpanCols reaches Im, otherwise -1.
        /// Index 0 is never returned. Example: for Im.Index 5, column 3 with SpanCols 3 gives 3,
        /// since 3 ≥ 2, but SpanCols 1 gives -1.
        /// </summary>
        private int GetMainSpinColName(FastGridColInfo Im, xGrid Tv)
        {
            int i = Im.Index - 1;
            while (i > 0)
            {
                if (Tv.Header.Cells[0, i].SpanRows <= 1)
                {
                    if (Tv.Header.Cells[0, i].SpanCols < (Im.Index - i)) return -1;
                    return i;
                }
                i--;
            }
            return -1;
        }

        /// <summary>
        /// Passes true for FullLoad, so headers and table columns are written as well.
        /// </summary>
        public string GetFastDesign(xGrid Tv, string RpName)
        {
            string OldDsn = GetFastDesign(GetColsToLoad(Tv), RpName, true);
            return OldDsn;
        }

        /// <summary>
        /// Writes the template as a string. It has a dataset with one System.String column per
        /// entry, using the entry's text as initialValue, and when FullLoad is set also a
        /// columnheader for each header and a tablecolumn bound to [MainData.Name] for each entry.
        /// Names and texts are escaped, but RpName is inserted as given and must already be valid
        /// attribute text.
        /// </summary>
        public string GetFastDesign(FastGridColInfoCollection FGi, string RpName, bool FullLoad)
        {
            CurIx = 0;
            String Tz = "";
            String Dh = "";
            String Tc = "";
            double H = 0;
            double W = 0;
            double L = 0;
            foreach (FastGridColInfo fx in FGi)
            {
                Dh = Dh + "<column name=\"" + System.Security.SecurityElement.Escape(fx.Name) + "\" datatype=\"System.String\" enabled=\"true\" calculated=\"false\" expression=\"\" initialValue=\"" + System.Security.SecurityElement.Escape(fx.Text) + "\" propname=\"Column" + "\" />\n";
                if (FullLoad)
                {
                    H = fx.HeaderTop;
                    // Headers are written from last to first, each one HeaderHieght further on.
                    // The top attribute is left out while H is 0.
                    for (int kk = (fx.Headers?.Count ?? 0) - 1; kk >= 0; kk--)
                    {
                        W = fx.Width;
                        L = fx.Left;
                        String Hd = System.Security.SecurityElement.Escape(fx.Headers[kk]);
                        Tz += "<columnheader name=\"CH" + CurIx.ToString() + "\" align=\"Left\" left=\"" + L.ToString() + "\" width=\"" + W.ToString() + "\""
                            + (H > 0 ? " top=\"" + H.ToString() + "\"" : "")
                            + "  height=\"" + fx.HeaderHieght.ToString() + "\" foreground=\"Color4\" border.lines=\"All\" fill.color=\"GradientStart=Gainsboro; GradientEnd=White; GradientStyle=Horizontal\" border.color=\"DimGray\" column=\"[MainData.Column]\" propname=\"datatablecolumnheader" + "\">" + Hd + "</columnheader>\n";
                        CurIx++;
                        H += fx.HeaderHieght;
                    }
                    Tc += " <tablecolumn name=\"TC" + CurIx.ToString() + "\" horzalign=\"Left\" left=\"" + fx.Left.ToString() + "\" width=\"" + fx.Width.ToString() + "\""
                        + (FieldKeyIsText ? " datadisplayformat=\"UnitedStatesFormat General\"" : "")
                        + (ProgramLanguage.CurrentLanguage.IsRightToLeft ? " linesides=\"None\"" : "")
                        + "  height=\"" + BodyHieght.ToString() + "\" foreground=\"Color6\" border.lines=\"All\" fill.color=\"GradientStart=Gray; GradientEnd=White; GradientStyle=Horizontal\""
                        + " border.color=\"Gray\" column=\"[MainData." + System.Security.SecurityElement.Escape(fx.Name) + "]\" propname=\"datatablecolumn" + "\" />\n";
                }
                // Counted once per entry even without FullLoad. Example: two entries with one
                // header each give CH0, TC1, CH2 and TC3, and then DataTable5 and Table5.
                CurIx++;
            }
            // The final value names both the datatable and the tableobj.
            CurIx++;
            String ReportTemplate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<reporttemplate version = \"3.0\">\n<dataset name=\"MainData\">\n" + Dh + "</dataset>\n"
                + "<datatable name=\"DataTable" + CurIx + "\" tablename=\"" + RpName + "\" columngap=\"0\" rowselected=\"All\" maxrows=\"1\">\n"
                + Tz + "</datatable> \n"
                + " <report code = \"\" engine=\"FastReport.Script.CSScriptEngine, FastReport.Script, Version=4.4.4.0, Culture=neutral, PublicKeyToken=null,processorArchitecture=Msil\" scriptcode=\"\" productversion=\"2011.11.12\">\n"
                + Tc + "<tableobj name=\"Table" + CurIx + "\">\n" + "</tableobj>\n" + "</report>\n" + "</reporttemplate>\n";
            return ReportTemplate;
        }
    }
}
