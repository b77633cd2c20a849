/*
 * Turns a report form's grid, footer, constant fields and extra values into a FastReport template
 * and a matching DataSet, then hands both to the form's viewer. Reload drives everything: it
 * rebuilds the shared yFastClass model (Tv), builds the footer and constants tables, runs the
 * header and data loaders, then lays out grid columns and footer in GridToPreviewPrepare. After
 * that it appends the info table and any extra grid tables, and loads the template. The footer
 * tables must be built before GridToPreviewPrepare, which reads the footer preview data they
 * refresh. yFastStatics exposes the last built model to other code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.Inherits;

namespace Dalratra.Controls.Report.ForFastReport
{
    /// <summary>
    /// Stateful loader bound to one FinalReport form; each Reload replaces Tv, while MyTools and
    /// its GridsData list live across reloads.
    /// </summary>
    public class yFastReportViewLoader
    {
        /// <summary>
        /// Created lazily by MyTools and then kept, so GridsData and CustomFooterData set on it
        /// persist between reloads.
        /// </summary>
        private FastReportTools _rpt;
        /// <summary>
        /// Template model; Reload replaces it with a new instance every time, so references taken
        /// earlier go stale.
        /// </summary>
        public yFastClass Tv;
        FinalReport Frm;
        /// <summary>
        /// Printed grid fields in output order (reversed for right-to-left), filled by
        /// GridToPreviewPrepare.
        /// </summary>
        List<yFastGridField> QuickGridLoaderFields;
        int InVersion = 2025;
        /// <summary>
        /// Set only while Reload(object) runs with a byte array; Reload(string) may replace it with
        /// an upgraded copy, and it is cleared afterwards.
        /// </summary>
        Stream TempTpLoad;
        /// <summary>
        /// Selects how the footer is built in both Reload and GridToPreviewPrepare; Reload copies
        /// it onto Tv.
        /// </summary>
        public FastFooterType FooterLoadType = FastFooterType.None;
        public FastReportTools MyTools
        {
            get
            {
                if (_rpt == null)
                    _rpt = new FastReportTools();
                return _rpt;
            }
        }

        public DataSet GetDataSource(Dalratra.Controls.XtraControls.XtrGrid.xGrid eTv)
        {
            return MyTools.GetReportData(eTv);
        }
        /// <summary>
        /// Only stores the form; every later method reads the form's grid, footer, date fields and
        /// constants panel.
        /// </summary>
        public yFastReportViewLoader(FinalReport _frm):base()
        {   
            Frm = _frm;
        }

        /// <summary>
        /// Fixed printable width that every layout calculation here scales to; integer casts such
        /// as (int)ReportWidth give 718.
        /// </summary>
        public double ReportWidth
        {
            get
            {
                return 718.2;
            }
        }

        /// <summary>
        /// Ends early when the table data source or its children are missing, leaving Tv without
        /// columns or footer.
        /// </summary>
        void GridToPreviewPrepare()
        {
            if (Tv.TableDataSource == null || Tv.TableDataSource.Childs == null)
                return;
            Tv.FooterData = Frm.FooterPreviewData;
           double Gridwidth = 0;
            double widthdiff = 0;
            double tempWidth = 0;
            QuickGridLoaderFields = new List<yFastGridField>();
            // Walks columns in display order (FromOrder), keeping only visible columns with
            // positive width and summing their widths for scaling.
            for (int n = 0; n < Tv.TableDataSource.Tv.Cols.Count; n++)
            {
                iGCol cl = Tv.TableDataSource.Tv.Cols.FromOrder(n);
                if (cl.Visible && cl.Width > 0)
                {
                   yFastGridField f = Tv.TableDataSource.FindField(cl.Key);
                   f.IsPrinted = true;
                   Gridwidth += cl.Width;
                   f.Width = f.MainWidth = cl.Width;
                    QuickGridLoaderFields.Add(f);
                }
            }
            double tfp = 0;
            // Right-to-left output reverses the column order, so the first displayed column ends
            // up at the far right of the page.
            if (ProgramLanguage.IsRightToLeft)
            {
                List<yFastGridField> _tmp = new List<yFastGridField>();
                for (int f = QuickGridLoaderFields.Count - 1; f >= 0; f--)
                    _tmp.Add(QuickGridLoaderFields[f]);
                QuickGridLoaderFields = _tmp;
            }
            // Re-parents header cells whose parent belongs to an unprinted column: they move up to
            // the grandparent, or, with no grandparent, take the parent's properties and become a
            // root, with the old parent now pointing to them.
            foreach (yFastGridField Fldds in QuickGridLoaderFields)
            {
                foreach (yFastHeaderCell fh in Fldds.Headers)
                {
                    if (fh.MainHeaderCell != null && !fh.MainHeaderCell.Field.IsPrinted)
                    {
                        if (fh.MainHeaderCell.MainHeaderCell != null)
                            fh.MainHeaderCell =fh.MainHeaderCell.MainHeaderCell;
                        else
                        {
                            fh.Properties = fh.MainHeaderCell.Properties;
                            fh.MainHeaderCell.MainHeaderCell = fh;
                            fh.MainHeaderCell = null;
                        }
                    }
                }
            }
            foreach (yFastGridField Fld in QuickGridLoaderFields)
            {
                // Scales each width by SpFun.Ratio(ReportWidth, Gridwidth). A value that rounds up
                // loses 0.01, so it is cut down instead: 123.456 rounds to 123.46 and becomes
                // 123.45. Rounding can therefore never push the running left position tfp past the
                // page.
                Fld.Width=Fld.Width* SpFun.Ratio( ReportWidth, Gridwidth);
                tempWidth = Fld.Width;
                widthdiff = Math.Round(tempWidth, 2);
                if (widthdiff > tempWidth)
                    widthdiff -= 0.01;
                Fld.SetPamars(widthdiff, tfp);
                tfp += widthdiff;
            }
            
            // Grows each parent header cell by its children's widths and pushes each child below
            // its parent; in right-to-left mode the parent's left edge moves to its leftmost
            // child.
            foreach (yFastGridField Fldds in QuickGridLoaderFields)
            {
                if (Fldds.Headers != null)
                    foreach (yFastHeaderCell fh in Fldds.Headers)
                    {
                        if (fh.MainHeaderCell != null)
                        {
                            fh.MainHeaderCell.Width += fh.Width;
                            fh.Top += (fh.MainHeaderCell.Top + fh.MainHeaderCell.Height);
                            if (ProgramLanguage.IsRightToLeft && fh.MainHeaderCell.Left > fh.Left)
                                fh.MainHeaderCell.Left = fh.Left;
                        }
                    }
            }
            foreach (yFastGridField Fldds in QuickGridLoaderFields)
            {
                // Only root header cells go into the column header band; child cells are reached
                // through their parents.
                foreach (yFastHeaderCell fh in Fldds.Headers)
                {
                    if (fh.MainHeaderCell == null)
                    {
                        Tv.AddValue(FastCategoryObject.ColumnHeaderBand, fh);
                    }
                }
                string ptip = "";
                // The data binding name comes from the second header's text when the field has no
                // text of its own and more than one header, otherwise from the first header; a
                // field with text uses its toolTip.
                if (SpFun.NoText(Fldds["text"]))
                {
                    if (Fldds.Headers.Count > 1)
                        ptip = SpFun.CString(Fldds.Headers[1]["text"]);
                    else
                        ptip = SpFun.CString(Fldds.Headers[0]["text"]);
                }
                else
                    ptip = SpFun.CString(Fldds["toolTip"]);
                yFastCategory cat1 = Fldds.Clone();

                // Binds the cell to the "Details" source that LoadData registers.
                cat1["text"] = "[Details." + ptip + "]";
                cat1["toolTip"] = "";
                cat1.Type = FastObjectType.TextObject;
                cat1["CanGrow"] = true;
                cat1.Height = 20;
                Tv.AddValue(FastCategoryObject.DataBand, cat1);
            }


            // Footer positions come from FooterPreviewData entries carrying a TowIntAndString, or
            // else from TempFooterValues as row 0, column n.
            if (Frm.eTv.ShowFooter)
            {
                yFastTable Tbl = new yFastTable();
                // Leaves a 25-unit margin on each side: 718.2 - 50 = 668.2 wide starting at 25.
                Tbl.Width = ReportWidth - 50;
                Tbl.Left = 25;
                Tbl.Top = 10;
                List<TowIntAndString> footerstars = new List<TowIntAndString>();

                if (Frm.FooterPreviewData != null)
                {
                    foreach (lFastComponent vt in Frm.FooterPreviewData.Items)
                    {
                        if (vt.Value2 is TowIntAndString)
                        {
                            TowIntAndString th2 = (TowIntAndString)vt.Value2;
                            // Mirrors the column index for right-to-left; with 5 footer columns,
                            // column 1 becomes 5 - 1 - 1 = 3.
                            if (ProgramLanguage.IsRightToLeft)
                                footerstars.Add(new TowIntAndString(th2.Int1, Frm.eTv.Footer.Cols.Count - 1 - th2.Int2, th2.Text));
                            else footerstars.Add(new TowIntAndString(th2.Int1, th2.Int2, th2.Text));
                        }
                    }

                }
                else  if (Frm.eTv.TempFooterValues!=null)
                {
                    for (int n = 0; n < Frm.eTv.TempFooterValues.Count; n++)
                    {
                        footerstars.Add(new TowIntAndString(0, n, Frm.eTv.TempFooterValues[n].Value1));
                    }

                }

                switch (FooterLoadType)
                {
                    // Builds a footer from Tv.FooterData bound to the "Footer_Data" table, plus a
                    // 10-high data header band named from the last loaded class's counter.
                    case FastFooterType.CrossData:
                        Tv.AddValue(FastCategoryObject.ReportFooter, new yFastCategory(FastObjectType.TextObject));
                        Tv.ReportFooter.LoadFromList(ProgramLanguage.IsRightToLeft, Tv.FooterData,ReportWidth-100, 50);
                        Tv.ReportFooter.Properties["SelectTable"] = "Footer_Data";
                        yFastCategory CatRD1 = new yFastCategory(FastObjectType.DataHeaderBand);
                        CatRD1.Height = 10;
                        CatRD1.Name = CatRD1.TagName + yFastStatics.LastLoadedClass.LocalCounter.ToString("0");
                        Tv.ReportFooter.AddControl(CatRD1);
                        break;
                    // The custom footer band was already built in Reload, so nothing is added
                    // here.
                    case FastFooterType.CustomTableData:
                        break;
                    default:
                        // Copies the form's footer grid into a table using the collected positions
                        // and centres it, passing -1 as the row.
                        Tbl.LoadFromGrid(Frm.eTv.Footer, ProgramLanguage.IsRightToLeft, footerstars);
                        Tbl.SetAlignmentByRow(-1, FastContentAlignment.MiddleCenter);
                        Tv.AddValue(FastCategoryObject.ReportFooter, Tbl);
                        break;
                }
            }
        }

        /// <summary>
        /// Registers a DataTable as an extra report source in which every column is declared as
        /// System.String, whatever its real type; a null table is ignored.
        /// </summary>
        void AddTableToSources(DataTable Dt)
        {
            if (Dt == null)
                return;
            yFastCategory cts=new yFastCategory(FastObjectType.TableDataSource);
            cts.Name = Dt.TableName;
            foreach (DataColumn dc in Dt.Columns)
            {
                yFastCategory cts2 = new yFastCategory(FastObjectType.Column);
                cts2.Name = dc.ColumnName;
                cts2["dataType"] = "System.String";
                cts.AddControl(cts2);
            }
            if (Tv.ExtraDataSources == null)
                Tv.ExtraDataSources = new List<yFastCategory>();
            if (Tv == null)               
            {
                yFastStatics.LastLoadedClass = Tv = new yFastClass();
                if (Dt == null) return;
            }
            Tv.AddValue(FastCategoryObject.TableDataSource, cts);
            Tv.ExtraDataSources.Add(cts);
        }

        public void Reload()
        {
            Reload("");
        }
        /// <summary>
        /// Byte arrays become TempTpLoad for one reload; any other non-null value loads without it.
        /// The call below resolves to the string overload, and the stream is cleared once it
        /// returns.
        /// </summary>
        public void Reload(object BtLst)
        {
            InVersion = 2025;
            if (BtLst is byte[])
            {
                spFilesTools fl = new Classes.Database.spFilesTools();
                TempTpLoad = fl.GetStreamFromBytes((byte[])BtLst);
            }
            Reload("");
            TempTpLoad = null;
        }

        /// <summary>
        /// load from Fast report template file
        /// </summary>
        public void Reload(string LocalFileLocation)
        {
            try
            {
                // A non-empty path means the report comes entirely from that template file; the
                // generated layout is skipped.
                bool FullTempUsing = !SpFun.NoText(LocalFileLocation);
                // Publishes the new model through yFastStatics before any loader runs, since
                // footer band naming reads LastLoadedClass.
                yFastStatics.LastLoadedClass = Tv = new yFastClass();
                Tv.FooterLoadtype = FooterLoadType;
                DataSet ds = MyTools.GetReportData(Frm.eTv.Details);
                DataTable Dt1=null;
                switch (FooterLoadType)
                {
                    // Cross footer: reads the footer grid as "Footer_Data" and rebuilds
                    // FooterPreviewData with one "[Footer_Data.column]" entry per column, tagged
                    // with position -1, -1.
                    case FastFooterType.CrossData:
                        Dt1 = MyTools.GetReportData(Frm.eTv.Footer, "Footer_Data",false);
                        Frm.FooterPreviewData = new StringAndObjectCollection();
                        if (Dt1 != null)
                            foreach (DataColumn ddc in Dt1.Columns)
                            {
                                lFastComponent ft = new lFastComponent(ddc.ColumnName, "[Footer_Data." + ddc.ColumnName + "]");
                                ft.Value2 = new TowIntAndString(-1, -1, ddc.ColumnName);
                                Frm.FooterPreviewData.Items.Add(ft);
                            }
                        break;
                    // Custom footer: builds a data band with one text per CustomFooterData column,
                    // each SpFun.Ratio(ReportWidth, column count) - 1 wide. The table columns get
                    // a "Footer_" prefix, while the texts bind to "[Footer_Data.column]".
                    case FastFooterType.CustomTableData:
                        if (MyTools.CustomFooterData != null)
                        {
                            DataTable Dt3 = new DataTable();
                            Dt3.TableName = "Footer_Data";
                            Tv.ReportFooter = new yFastCategory(FastObjectType.DataBand);
                            Tv.ReportFooter.Name = "Footer";
                            Tv.ReportFooter["CanGrow"] = "true";
                            Tv.ReportFooter["Select"] = "Footer_Data";
                            Tv.ReportFooter["AutoWidth"] = "false";
                            Tv.ReportFooter["Width"] = ReportWidth.ToString();
                            int ColsWidth = (int)SpFun.Ratio(ReportWidth, MyTools.CustomFooterData.Columns.Count) - 1;
                            foreach (DataColumn dc in MyTools.CustomFooterData.Columns)
                            {
                                Dt3.Columns.Add("Footer_" + dc.ColumnName);
                                yFastControl CatRD2 = new yFastControl(FastObjectType.TextObject);

                                CatRD2.Name = "Footer_Data" + dc.ColumnName.Replace(".", "_");
                                CatRD2["Width"] = ColsWidth.ToString();
                                CatRD2["AutoWidth"] = "false";
                                CatRD2["Border.Lines"] = ProgramProperties.IsRightToLeft ? "Right" : "Left";
                                CatRD2["TextFill.Color"] = "#d5eaff";
                                CatRD2["CanGrow"] = "true";
                                CatRD2["Text"] = "[Footer_Data." + dc.ColumnName + "]";
                                CatRD2["Height"] = "20";
                                if (ProgramProperties.IsRightToLeft)
                                    CatRD2["HorzAlign"] = "Right";
                                CatRD2["Font"] = "Tahoma, 9.75pt";
                                Tv.ReportFooter.AddControl(CatRD2);

                            }
                            Tv.AddFooterCustomSource(Dt3);
                        }
                        break;

                    // Default footer: uses existing FooterPreviewData, or else builds the table
                    // from TempFooterValues and seeds FooterPreviewData from them.
                    default:
                        if (Frm.FooterPreviewData != null)
                        {
                            Dt1 = MyTools.GetTableFromList(Frm.FooterPreviewData);
                        }
                        else if (Frm.eTv.TempFooterValues != null)
                        {
                            Dt1 = MyTools.GetTableFromList(Frm.eTv.TempFooterValues);
                            Frm.FooterPreviewData = new StringAndObjectCollection();
                            foreach (TowStringsValue ds3 in Frm.eTv.TempFooterValues)
                            {
                                Frm.FooterPreviewData[ds3.Value1] = ds3.Value2;
                            }

                        }
                        break;
                }
                DataTable Dt2 = MyTools.GetTableFromControls(Frm);
                DataColumn dto;
                // With captions allowed, the column keeps the fixed name "USER" and shows the
                // translated term as caption; otherwise the translated term is the column name
                // itself.
                if (FastStaticTools.CurrentFile_AllowCaption)
                {
                    dto = Dt2.Columns.Add("USER");
                    dto.Caption = ProgramLanguage.Term("USER");
                }
                else
                {
                    dto = Dt2.Columns.Add(ProgramLanguage.Term("USER"));
                }
                // Filled only when the constants table has a row, using SpFun.GetString on a
                // statement built around Statics.CurrentUser.
                if (Dt2.Rows.Count > 0)
                    Dt2.Rows[0][dto] = SpFun.GetString("Select_EMPLOYEE_From_EMPLOYEES_Where_EMPLOYEE_Code_Is_" + Statics.CurrentUser + "FROM_", DataAccessingType.Default);
                Tv.ConstsData = new StringAndObjectCollection();
                Tv.LstOtherInformations = new List<TowStringsValue>();
                // The template-file path loads with the details DataSet only; the footer,
                // constants and info tables built here are not attached.
                if (FullTempUsing)
                {
                    Frm.Fv.LoadSpecifiedTemplate(LocalFileLocation, ds, true);
                    return;
                }
                // LoadPageHeader, LoadReportFooter and LoadPageFooter have empty bodies; the
                // header, details source and column layout come from the other three calls.
                LoadReportHeader();
                LoadPageHeader();
                LoadData();
                LoadReportFooter();
                LoadPageFooter();
                GridToPreviewPrepare();
                string tbname = "";
                // Adds footer and constants tables to the DataSet under the names the template
                // binds to; constants also go into Tv.ConstsData, with captions when allowed.
                if (Dt1 != null)
                {
                    tbname = "Footer_Data";
                    Dt1.TableName = tbname;
                    ds.Tables.Add(Dt1);
                }
                if (Dt2 != null && Dt2.Rows.Count > 0)
                {
                    tbname = "ConstsData";
                    Dt2.TableName = tbname;
                    ds.Tables.Add(Dt2);
                    foreach (DataColumn ddc in Dt2.Columns)
                    {
                        if (FastStaticTools.CurrentFile_AllowCaption)
                            Tv.ConstsData.Items.Add(new lFastComponent(ddc.ColumnName, Dt2.Rows[0][ddc],ddc.Caption));
                        else Tv.ConstsData.Items.Add(new lFastComponent(ddc.ColumnName, Dt2.Rows[0][ddc]));
                    }
                }
                

                // Must run before Tv.ToString so that its table is registered as a source in the
                // generated template.
                AddinfoTable();   
                string template = Tv.ToString();
                // Reads a copy of the stored template so the original stream is left alone;
                // templates older than file version 2 are upgraded against the DataSet and replace
                // TempTpLoad.
                if (TempTpLoad is MemoryStream)
                {
                    MemoryStream mss = new MemoryStream(((MemoryStream)TempTpLoad).ToArray());
                    string tmpp = SpFun.ConvertStreamToString(mss);
                    if (FastStaticTools.GetFileVersion(tmpp) < 2)
                    {
                        tmpp = MyTools.UpdateFastTemplate(tmpp, ds);
                        TempTpLoad = SpFun.GetStreamFromString(tmpp);
                    }
                }
                // A DataTable can belong to only one DataSet, so tables already owned elsewhere
                // are copied first. A failure on one table, such as a duplicate name, skips it and
                // its source registration silently.
                if (MyTools.GridsData != null)
                {
                    foreach (DataTable Dtx in MyTools.GridsData)
                    {
                        try
                        {
                            if (Dtx.DataSet != null)
                                ds.Tables.Add(SpFun.CopyFromTable( Dtx));
                            else ds.Tables.Add(Dtx);
                            AddTableToSources(Dtx);
                        }
                        catch (Exception) { }
                    }
                }
                // The template stream is visible to the viewer only during this load call.
                Frm.Fv.TempToLoad = TempTpLoad;
                Frm.Fv.LoadSpecifiedTemplate(template, ds, false);
                Frm.Fv.TempToLoad = null;
            }
            catch (Exception ex) { DatabaseVoids.ShowError(ex, "Load_Template"); }
        }
        /// <summary>
        /// /Add to Data Grid
        /// </summary>


        private void AddinfoTable()
        {
            // Builds a one-row info table: user name, form title, then one column per OtherValues
            // entry filled with a scalar query result.
            DataTable tbl = new DataTable();
            tbl.TableName = FastStaticTools.CurrentFile_AllowCaption ? "otherinfo"
                : Frm.Term("otherinfo");
           DataColumn Dc1= tbl.Columns.Add(Frm.Term("USER"), typeof(string));
           tbl.Rows.Add(tbl.NewRow());
           tbl.Rows[0][Dc1]=SpFun.GetString("Select_EMPLOYEE_From_EMPLOYEES_Where_EMPLOYEE_Code_Is_" + Statics.CurrentUser + "FROM_", DataAccessingType.Default);
            Dc1 = tbl.Columns.Add(Frm.Term("Title"), typeof(string));
            tbl.Rows[0][Dc1] = Frm.Text;
            if (Frm.OtherValues != null && Frm.OtherValues.Count > 0)
            {
                foreach (ThreeStringsAndType tst in Frm.OtherValues)
                {
                    Dc1 = tbl.Columns.Add(Frm.Term(tst.Value1), typeof(string));

                    if (tbl.Rows.Count == 0)
                    {
                        DataRow NRo = tbl.NewRow();
                        tbl.Rows.Add(NRo);
                    }
                    object Outs = null;
                    // A full select statement runs as given; otherwise a statement is built from
                    // Value2 as the column and Value3 as the source.
                    if (StatementsTools.IsSelectStatement(tst.Value2))
                        Outs = SpFun.GetObject(StatementsTools.GetCommand(tst.Value2, Frm), DataAccessingType.Scalar);
                    else
                    {
                        Outs = SpFun.GetObject(StatementsTools.GetCommand("SELECT_TOP_1_" + tst.Value2 + "_FROM_" + tst.Value3 + "_", Frm), DataAccessingType.Scalar);
                    }
                    tbl.Rows[0][Dc1] = Outs;
                }
            }
            if (MyTools.GridsData == null)
                MyTools.GridsData = new List<DataTable>();
            // Runs backwards so RemoveAt does not skip entries; dropping same-named tables keeps
            // repeated reloads from piling up duplicate info tables.
            for(int n=MyTools.GridsData.Count-1; n>=0; n--)
            {
                if (SpFun.IsEqualString(MyTools.GridsData[n].TableName, tbl.TableName))
                    MyTools.GridsData.RemoveAt(n);
            }
            
            MyTools.GridsData.Add(tbl);
            
            AddTableToSources(tbl);
        }

        /// <summary>
        /// Reads the checked state of the form's print option with that key.
        /// </summary>
        bool  PrintOptions(string OpName)
        {
            return Frm.ChkPrintOptions[OpName].Checked;
        }
        void LoadReportHeader()
        {
            int Toppos = 0;
            int FontSize = 25;
           // With width 718: lm1 = 25 + 359 = 384 is the right column's left, and lm2 = 119 spaces
           // the date texts.
           int lm=(int)(ReportWidth - 60) / 2;
            int lm1 = FontSize + (int)(ReportWidth / 2);
            int lm2 = (int)ReportWidth / 6;
            // The optional title is 16pt bold blue, centred across 698 units, and moves later
            // lines down by 45.
            if (PrintOptions("PrintHeader1"))
            {
                yFastControl Fasttxt = new yFastControl(FastControlObject.TextObject);
                Fasttxt["Text"] = Frm.Text;
                Fasttxt.Font = new Font(Frm.Font.Name, 16, FontStyle.Bold);
                Fasttxt.Size = new FastRectangle(Toppos, 10, 40, (int)ReportWidth-20);
                Fasttxt.TextColor = Color.Blue;
                Fasttxt.Alignment = FastContentAlignment.TopCenter;
                Tv.AddValue(FastCategoryObject.ReportTitle, Fasttxt);
                Toppos += 45;
            }
            Font f12 = new Font(Frm.Font.Name, 12);
            // Dates go on one line at left 144 and 382, each 179 wide; right-to-left swaps which
            // date is on the left. Only the second call advances Toppos, since both share a row.
            if (Frm.EDFDate.DateValue > 5 || Frm.EDToDate.DateValue > 5)
            {
                XtrDataDate Ddell = ProgramLanguage.IsRightToLeft ? Frm.EDToDate : Frm.EDFDate;
                XtrDataDate Ddelr = ProgramLanguage.IsRightToLeft ? Frm.EDFDate : Frm.EDToDate;
                AddFastText(FastCategoryObject.ReportTitle, Ddell.LabelText + " : " + Ddell.Text, f12, FontSize + lm2,  Toppos, (int)ReportWidth/4);
                Toppos += AddFastText(FastCategoryObject.ReportTitle, Ddelr.LabelText + " : " + Ddelr.Text, f12, FontSize + lm2 * 3, Toppos, (int)ReportWidth/4);
            }
            bool Isr = false;
            string lbx="";
            foreach (Control ctrl in Frm.TbConsts.Controls)
            {
                 // Paper and sheet labels are never printed, and the currency search is skipped
                 // when it holds the default currency.
                 switch (ctrl.Name.ToLowerInvariant())
                     {
                         case "lblpaper":
                         case "lblsheetno":
                         case "lblsheetcaption":
                             continue;
                         case "srhcurrency":
                             if (SpFun.IsEqualString(Frm.SrhCurrency.Value, DatabaseProperties.DefaultCurrency))
                                 continue;
                             break;
                     }
                   lbx= GetText(ctrl);
                if (!SpFun.NoText(lbx))
                {
                    // Texts alternate between two columns, left 25 and 384; right-to-left fills
                    // the right column first. Toppos moves down only after the second text of each
                    // pair.
                    int lctp = ProgramLanguage.IsRightToLeft ? (Isr ? FontSize : lm1) : (Isr ? lm1 : FontSize);
                   int op= AddFastText(FastCategoryObject.ReportTitle, lbx, f12,lctp  , Toppos, 0);
                   if (Isr) Toppos += op;
                   Isr = !Isr;
                }
               
            }
        }

        /// <summary>
        /// Empty control text gives "". Otherwise the result is the label followed by the control
        /// text, e.g. "Branch : Main". A search box without its own label falls
        /// back to its related label.
        /// </summary>
        string GetText(Control Cr)
        {
            if (SpFun.NoText(Cr.Text))
                return "";
            string ll = "";
            if ((Cr is Elegant.Ui.TextBox))
            {
              ll = ((Elegant.Ui.TextBox)Cr).LabelText;
              if (SpFun.NoText(ll))
              {
                  if (Cr is XtrSearchData)
                  {
                      if (((XtrSearchData)Cr).RelatedLabel != null)
                          ll = ((XtrSearchData)Cr).RelatedLabel.Text;
                  }
              }
            }
            else if ((Cr is Elegant.Ui.ComboBox))
            {
                ll = ((Elegant.Ui.ComboBox)Cr).LabelText;
            }
            else if ((Cr is Elegant.Ui.NumericUpDown))
            {
                ll = ((Elegant.Ui.NumericUpDown)Cr).LabelText;
            }
            // Controls other than these three types keep an empty label and so return "" even when
            // they have text.
            if (!SpFun.NoText(ll))
                ll = ll + " : " + Cr.Text;
            return ll;
        }

        /// <summary>
        /// Always returns the fixed height 25 so callers can advance their top position. A width of
        /// 1 or less means half the page: (718 - 30) / 2 = 344.
        /// </summary>
        int AddFastText(FastCategoryObject SectionID, string Txt, Font Fnt,int Lft, int Tp,int Wdth)
        {
            yFastControl Fasttxt = new yFastControl(FastControlObject.TextObject);
            Fasttxt["Text"] = Txt;
            Fasttxt.Font = Fnt;
            if (Wdth <= 1)
                Wdth = ((int)ReportWidth - 30)/2;
            Fasttxt.Size = new FastRectangle(Tp, Lft, 25, Wdth);
            Fasttxt.Alignment = FastContentAlignment.MiddleLeft;
            if (ProgramLanguage.IsRightToLeft)
               Fasttxt.RightToLeft = SpBoolean.True;
            Tv.AddValue(SectionID, Fasttxt);
            return 25;
        }
        void LoadPageHeader()
        {

        }

        /// <summary>
        /// Registers the details grid under the "Details" name used by the data band bindings in
        /// GridToPreviewPrepare.
        /// </summary>
        void LoadData()
        {
            Tv.LoadDataSourceGrid(Frm.eTv.Details,"Details");
        }

        void LoadReportFooter()
        {
        }

        void LoadPageFooter()
        {

        }
    }

    public static class yFastStatics
    {
        /// <summary>
        /// Written by Reload and by AddTableToSources when Tv is null; read when naming footer
        /// bands, so it points to the current model only after Reload has started.
        /// </summary>
        public static yFastClass LastLoadedClass = null;
    }
}
