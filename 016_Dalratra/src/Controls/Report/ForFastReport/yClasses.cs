/*
 * Builds one report definition string from report sections held in public fields. Callers fill the
 * bands through AddValue or by direct assignment, and may load an iGrid's columns as the table
 * data source. They may also supply footer, constant, extra-source and other-information data.
 * ToString then calls CheckFoChildsSize on the stored bands and names any unnamed section from a
 * shared counter. It joins the data sources, the report properties and the bands in a fixed order
 * between looked-up string fragments. yFastGrid turns each grid column into a yFastGridField with
 * its stack of yFastHeaderCell objects, and links cells covered by a column span to the cell that
 * starts the span.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalratra.Classes;
using System.Data;



namespace Dalratra.Controls.Report.ForFastReport
{
    /// <summary>
    /// Each section field stays null until it is filled, and a null section adds nothing to the
    /// output string.
    /// </summary>
    public class yFastClass
    {
        /// <summary>
        /// When this is set, FormReportFooter uses only its column names and ignores FooterData;
        /// rows are never read here.
        /// </summary>
        public DataTable CustomFooterData;
        /// <summary>
        /// Read only when AddValue first creates ReportFooter: CrossData makes that band a DataBand
        /// category, and any other value makes a summary band. Changing it afterwards has no
        /// effect.
        /// </summary>
        public FastFooterType FooterLoadtype;
        public yFastCategory ReportTitle;
        public yFastCategory ColumnHeader;
        public yFastCategory PageHeader;
        public yFastGrid TableDataSource;
        public yFastCategory ReportDataBand;
        public yFastCategory ReportFooter;
        public yFastCategory PageFooter;
        /// <summary>
        /// Only each entry's Name is used, as a column name without text.
        /// </summary>
        public StringAndObjectCollection FooterData;
        /// <summary>
        /// Each entry gives one column, with its Name and Text.
        /// </summary>
        public StringAndObjectCollection ConstsData;
        /// <summary>
        /// Each pair becomes one column: Value1 is the name and Value2 the text.
        /// </summary>
        public List<TowStringsValue> LstOtherInformations;
        /// <summary>
        /// GetExtraDataSource changes these entries in place each time ToString runs.
        /// </summary>
        public List<yFastCategory> ExtraDataSources;
        /// <summary>
        /// Report-level properties. GetReportProperties skips items whose Value is empty.
        /// </summary>
        private TreePropertyCollection _rpPrps;
        /// <summary>
        /// Backs LocalCounter and starts at 0, so the first generated name ends in 1.
        /// </summary>
        private int _lcCntr;



        /// <summary>
        /// Replaces any TableDataSource, including one already built up by AddValue. The yFastGrid
        /// constructor reads the columns at once, so _tv must already hold its columns and header
        /// rows.
        /// </summary>
        public void LoadDataSourceGrid(EvteRio.Windows.iGridLib.iGrid _tv, string _src)
        {
            TableDataSource = new yFastGrid(_tv, _src);
        }


        /// <summary>
        /// Only the reference is kept; the columns are read when ToString runs, so column changes
        /// made before then are included.
        /// </summary>
        public void AddFooterCustomSource(DataTable db)
        {
            CustomFooterData = db;
        }

        /// <summary>
        /// Null sections are skipped, so GeneralPrepare can pass bands that were never filled.
        /// </summary>
        private void GeneralCheck(yFastCategory Im)
        {
            if (Im == null)
            {
                return;
            }
            Im.CheckFoChildsSize();
        }

        /// <summary>
        /// Builds a new section on every read, so changes made to the returned object are not kept.
        /// </summary>
        private yFastCategory OtherInformations
        {
            get
            {
                if (LstOtherInformations == null)
                {
                    return null;
                }
                // An empty list is treated like null, so no empty table is emitted.
                if(LstOtherInformations.Count<1)
                {
                    return null;
                }

                string tablename="OtherInformations";
                yFastCategory res = new yFastCategory(FastObjectType.TableDataSource);
                res["Name"] = tablename;
                res["DataType"] = "String";
                res["DataSource"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                res["Dic"] = tablename;
                foreach (TowStringsValue t in LstOtherInformations)
                {
                    yFastCategory myField = new yFastCategory(FastObjectType.Column);
                    myField["Name"] = t.Value1;
                    myField["Text"] = t.Value2;
                    myField["DataType"] = "String";
                    res.AddControl(myField);
                }
                return res;
            }
        }

        
        /// <summary>
        /// Unlike OtherInformations, an empty ConstsData still yields a table with no columns; only
        /// null suppresses it.
        /// </summary>
        private yFastCategory FormReportConsts
        {
            get
            {
                if (ConstsData == null)
                {
                    return null;
                }

                string tablename="ReportConsts";
                yFastCategory res = new yFastCategory(FastObjectType.TableDataSource);
                res["Name"] = tablename;
                res["DataType"] = "String";
                res["DataSource"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                res["Dic"] = tablename;
                foreach (lFastComponent t in ConstsData.Items)
                {
                    yFastCategory myField = new yFastCategory(FastObjectType.Column);
                    myField["Name"] = t.Name;
                    myField["Text"] = t.Text;
                    myField["DataType"] = "String";
                    res.AddControl(myField);
                }
                return res;
            }
        }


        /// <summary>
        /// Both branches produce a table named ReportFooterData, so only one of them can appear.
        /// CustomFooterData takes priority when both are set.
        /// </summary>
        private yFastCategory FormReportFooter
        {
            get
            {
                if (CustomFooterData != null)
                {
                    yFastCategory res2 = new yFastCategory(FastObjectType.TableDataSource);
                    res2.Name="ReportFooterData";
                    res2["DataType"] = "String";
                    res2["DataSource"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                    res2["Dic"] = "ReportFooterData";
                    // A table with columns A and B gives two String columns named A and B, with no
                    // Text.
                    foreach (DataColumn t in CustomFooterData.Columns)
                    {
                        yFastCategory myField = new yFastCategory(FastObjectType.Column);
                        myField.Name = t.ColumnName;
                        myField["DataType"] = "String";
                        res2.AddControl(myField);
                    }
                    return res2;
                }

                if (FooterData == null)
                {
                    return null;
                }

                string tablename="ReportFooterData";
                yFastCategory res = new yFastCategory(FastObjectType.TableDataSource);
                res["Name"] = tablename;
                res["DataType"] = "String";
                res["DataSource"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                res["Dic"] = tablename;
                foreach (lFastComponent t in FooterData.Items)
                {
                    yFastCategory myField = new yFastCategory(FastObjectType.Column);
                    myField["Name"] = t.Name;
                    myField["DataType"] = "String";
                    res.AddControl(myField);
                }
                return res;
            }
        }


        private yFastCategory GetSection(FastCategoryObject Tp)
        {
            return GetSection(Tp,null);
        }

        /// <summary>
        /// Computed sections are rebuilt on each call, while stored fields are returned as they
        /// are. A value that matches no case gives null, which GetSetctionString turns into an
        /// empty string.
        /// </summary>
        private yFastCategory GetSection(FastCategoryObject Tp,DataTable _customData)
        {
            switch (Tp)
            {
                case FastCategoryObject.FormReportConsts:
                    {
                        return FormReportConsts;
                    }
                case FastCategoryObject.FormReportFooter:
                    {
                        return FormReportFooter;
                    }
                case FastCategoryObject.TableDataSource:
                    {
                        return TableDataSource;
                    }
                case FastCategoryObject.PageFooter:
                    {
                        return PageFooter;
                    }
                case FastCategoryObject.PageHeader:
                    {
                        return PageHeader;
                    }
                case FastCategoryObject.ColumnHeaderBand:
                    {
                        return ColumnHeader;
                    }
                case FastCategoryObject.ReportFooter:
                    {
                        return ReportFooter;
                    }
                case FastCategoryObject.ReportTitle:
                    {
                        return ReportTitle;
                    }
                case FastCategoryObject.DataBand:
                    {
                        return ReportDataBand;
                    }
                case FastCategoryObject.OtherInformations:
                    {
                        return OtherInformations;
                    }
            }
            return null;
        }



        /// <summary>
        /// Adds Cr to the band chosen by IntoSection and creates that band on first use.
        /// IntoSection is cast by numeric value to FastObjectType, so its values must match the
        /// FastObjectType members handled below. A value matching none of them leaves Cr
        /// unattached, though Cr may already have used up a counter number for its name.
        /// </summary>
        public void AddValue(FastCategoryObject IntoSection, yFastCategory Cr)
        {
            FastObjectType myType = ((FastObjectType)IntoSection);
            // If the counter stands at 2, an unnamed component gets its TagName followed by 3,
            // formatted with a looked-up format string.
            if (SpFun.NoText(Cr["Name"]))
            {
                Cr["Name"] = Cr.TagName + LocalCounter.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282));                
            }
            switch (myType)
            {
                case FastObjectType.TableDataSource:
                    {
                        if (TableDataSource == null)
                        {
                            // Uses the constructor that loads no grid. The name is used as is when
                            // captions are allowed and is translated otherwise.
                            TableDataSource = new yFastGrid(FastStaticTools.CurrentFile_AllowCaption ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(658264) : DatabaseProperties.QuickTranslate(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(658264)));
                        }
                        TableDataSource.AddControl(Cr);
                        break;
                    }
                case FastObjectType.DataBand:
                    {
                        if (ReportDataBand == null)
                        {
                            // The band's Text is set only when captions are allowed.
                            ReportDataBand = new yFastCategory(FastObjectType.DataBand);
                            ReportDataBand["DataSource"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31096);
                            if(FastStaticTools.CurrentFile_AllowCaption) 
                                ReportDataBand["Text"] = DatabaseProperties.QuickTranslate(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31096));
                            ReportDataBand["BackColor"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                        }
                        ReportDataBand.AddControl(Cr);
                        break;
                    }
                case FastObjectType.ReportTitleBand:
                    {
                        if (ReportTitle == null)
                        {
                            ReportTitle = new yFastCategory(FastObjectType.ReportTitleBand);
                            ReportTitle["BackColor"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                        }
                        ReportTitle.AddControl(Cr);
                        break;
                    }
                case FastObjectType.PageHeaderBand:
                    {
                        if (PageHeader == null)
                        {
                            PageHeader = new yFastCategory(FastObjectType.PageHeaderBand);
                            PageHeader["BackColor"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                        }
                        PageHeader.AddControl(Cr);
                        break;
                    }
                case FastObjectType.ColumnHeaderBand:
                    {
                        if (ColumnHeader == null)
                        {
                            ColumnHeader = new yFastCategory(FastObjectType.ColumnHeaderBand);
                            ColumnHeader["BackColor"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                        }
                        ColumnHeader.AddControl(Cr);
                        break;
                    }
                case FastObjectType.PageFooterBand:
                    {
                        if (PageFooter == null)
                        {
                            PageFooter = new yFastCategory(FastObjectType.PageFooterBand);
                            PageFooter["BackColor"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                        }
                        PageFooter.AddControl(Cr);
                        break;
                    }
                case FastObjectType.ReportSummaryBand:
                    {
                        if (ReportFooter == null)
                        {
                            // The footer's kind is fixed at its first creation; later components
                            // join whatever band already exists.
                            switch (FooterLoadtype)
                            {
                                case FastFooterType.CrossData:
                                    {
                                        ReportFooter = new yFastCategory(FastObjectType.DataBand);
                                        ReportFooter["BackColor"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                                        break;
                                    }
                                default:
                                    {
                                        ReportFooter = new yFastCategory(FastObjectType.ReportSummaryBand);
                                        ReportFooter["BackColor"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                                        break;
                                    }
                            }
                        }
                        ReportFooter.AddControl(Cr);
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs from ToString on every call. Sections produced by the computed properties and
        /// ExtraDataSources are not passed to CheckFoChildsSize.
        /// </summary>
        private void GeneralPrepare()
        {
            GeneralCheck(ReportTitle);
            GeneralCheck(PageHeader);
            GeneralCheck(ColumnHeader);
            GeneralCheck(ColumnHeader);
            GeneralCheck(TableDataSource);
            GeneralCheck(ReportDataBand);
            GeneralCheck(ReportFooter);
            GeneralCheck(PageFooter);
        }

        /// <summary>
        /// Before serializing each extra source, it either names an unnamed entry from the counter
        /// or sets Text to the translated Name, then copies Name into Dic. On a second ToString
        /// call, an entry named on the first call now takes the translated-Text branch.
        /// </summary>
        private string GetExtraDataSource()
        {
            string rp = "";
            if (ExtraDataSources == null)
            {
                return "";
            }
            foreach (yFastCategory t in ExtraDataSources)
            {
                if (SpFun.NoText(t["Name"]))
                {
                    t["Name"] = t.TagName + LocalCounter.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282));                    
                }
                else
                    t["Text"] = DatabaseProperties.QuickTranslate(SpFun.CString(t["Name"]));
                t["Dic"] = t["Name"];
                t["DataSource"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
                rp = rp + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3290) + t.GetXmlPath(6);
            }
            return rp;
        }


        /// <summary>
        /// Output order: constants, other informations, table source and footer data, then the
        /// extra sources, report properties, and the bands from title through page footer. Each
        /// call reruns GeneralPrepare, rebuilds the computed sections and may advance the counter.
        /// </summary>
        public string ToString()
        {
            GeneralPrepare();
            string rMe = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1841374) + GetSetctionString(FastCategoryObject.FormReportConsts) +
                          l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3290) + GetSetctionString(FastCategoryObject.OtherInformations) +
                          l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3290) + GetSetctionString(FastCategoryObject.TableDataSource) +
                          l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3290) + GetSetctionString(FastCategoryObject.FormReportFooter) +
                          GetExtraDataSource() +
                          l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1842792) + GetReportProperties() +
                          l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1843248) + GetSetctionString(FastCategoryObject.ReportTitle) +
                          GetSetctionString(FastCategoryObject.PageHeader) + GetSetctionString(FastCategoryObject.ColumnHeaderBand) +
                          GetSetctionString(FastCategoryObject.DataBand) + GetSetctionString(FastCategoryObject.ReportFooter) +
                          GetSetctionString(FastCategoryObject.PageFooter) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1839760);
            return rMe;
        }


        /// <summary>
        /// FooterData and ConstsData are not assigned here, so they keep the default null until a
        /// caller sets them.
        /// </summary>
        public yFastClass()
        {


            CustomFooterData = null;
            FooterLoadtype = FastFooterType.None;
            ReportTitle = null;
            ColumnHeader = null;
            PageHeader = null;
            TableDataSource = null;
            ReportDataBand = null;
            ReportFooter = null;
            PageFooter = null;
            LstOtherInformations = null;
            ExtraDataSources = null;
            _lcCntr = 0;
            _rpPrps = new TreePropertyCollection("");
            // Seeds one report property with the value 9 before any caller adds more.
            _rpPrps[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1843340)] = 9;
        }

        /// <summary>
        /// Returns the live collection, so properties added by callers appear in
        /// GetReportProperties.
        /// </summary>
        public TreePropertyCollection ReportProperties
        {
            get
            {
                return _rpPrps;
            }
        }

        /// <summary>
        /// Emits "&lt;", the Name, a fragment, the Text and a closing fragment for each item.
        /// Whether an item is skipped depends on Value, but the output uses Text.
        /// </summary>
        public string GetReportProperties()
        {
            string rt = "";
            foreach (TreePropertyCollection t in _rpPrps.Items)
            {
                if (!SpFun.NoText(t.Value)) 
                    rt = rt + "<" + t.Name + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1840720) + t.Text + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1148292);
            }
            return rt;
        }

        /// <summary>
        /// Every read increments the counter, so even a read for display uses up a number and
        /// shifts later generated names.
        /// </summary>
        public int LocalCounter
        {
            get
            {
                _lcCntr++;
                return _lcCntr;
            }
        }

        /// <summary>
        /// Returns a looked-up prefix plus GetXmlPath(6) of the section, or "" when the section is
        /// null. A stored section that has no name is renamed permanently here.
        /// </summary>
        private string GetSetctionString(FastCategoryObject Tp)
        {
            yFastCategory Srs = GetSection(Tp);
            if (Srs != null)
            {
                if (SpFun.NoText(Srs["Name"]))
                {
                    Srs["Name"] = Srs.TagName + LocalCounter.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282));                    
                }
                string rtn = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3290) + Srs.GetXmlPath(6);
                return rtn;
            }
            return "";
        }

    }

    //////////////////////////////////////////////////////

    public class yFastGridField : yFastControl
    {
        /// <summary>
        /// Copied by Clone.
        /// </summary>
        public double MainWidth;
        /// <summary>
        /// LoadGrid fills this from the bottom header row upward, because it walks the column's
        /// cells in reverse.
        /// </summary>
        public List<yFastHeaderCell> Headers;

        public yFastGridField()
            : base(FastControlObject.Column)
        {
            MainWidth = 0;
            Headers = null;
            // The list is replaced straight away, so Headers is never null after construction.
            Headers = new List<yFastHeaderCell>();
        }


        /// <summary>
        /// Gives every header cell the column's width and left, so spanning cells are sized like a
        /// single column here.
        /// </summary>
        public void SetPamars(double wdth, double lft)
        {
            this.Width = wdth;
            this.Left = lft;
            if (Headers != null)
            {
                foreach (yFastHeaderCell t in Headers)
                {
                    t.Width = wdth;
                    t.Left = lft;
                }
            }
        }

        /// <summary>
        /// The clone shares Childs and Properties with the base clone. Its Headers is a new list
        /// holding the same cell objects, whose Field still points at the original.
        /// </summary>
        public yFastGridField Clone()
        {
            yFastCategory myField = base.Clone();
            yFastGridField res = new yFastGridField();
            res.Childs = myField.Childs;
            res.Properties = myField.Properties;
            res.MainWidth = MainWidth;
            foreach (yFastHeaderCell t in Headers)
                res.Headers.Add(t);
            return res;
        }

    }

    //////////////////////////////////////////////////

    public class yFastHeaderCell : yFastControl
    {
        /// <summary>
        /// Set by LoadGrid when this cell lies under a column span started by an earlier column's
        /// cell; it stays null for a cell that starts its own span.
        /// </summary>
        public yFastHeaderCell MainHeaderCell;
        public yFastGridField Field;
        public bool Printed;
        /// <summary>
        /// Working copies written by the span setters. LoadGrid decrements TempSpanCols on the cell
        /// tracked for each header level to count how many more columns the span covers.
        /// </summary>
        public int TempSpanRows;
        public int TempSpanCols;
        public yFastHeaderCell(yFastGridField myField)
            : base(FastControlObject.TextObject)
        {
            MainHeaderCell = null;
            Field = null;
            Printed = false;
            TempSpanRows = 0;
            TempSpanCols = 0;
            Field = myField;
        }


        /// <summary>
        /// Stored as the SpanY property and read back through CInt. Setting it also resets
        /// TempSpanRows.
        /// </summary>
        public int SpanRows
        {
            get
            {
                return SpFun.CInt(this["SpanY"]);
            }
            set
            {
                this["SpanY"] = value;
                TempSpanRows = value;
            }
        }



        /// <summary>
        /// Same pattern as SpanRows, using SpanX and TempSpanCols.
        /// </summary>
        public int SpanCols
        {
            get
            {
                return SpFun.CInt(this["SpanX"]);
            }
            set
            {
                this["SpanX"] = value;
                TempSpanCols = value;
            }
        }
    }

    ///////////////////////////////////

    public class yFastGrid : yFastControl
    {
        /// <summary>
        /// Set from the grid's header row count in LoadGrid; it stays 0 with the string-only
        /// constructor.
        /// </summary>
        public int HeaderRowsCount;
        public EvteRio.Windows.iGridLib.iGrid Tv;
        /// <summary>
        /// Both constructors set this to true before any caller can change it, so the loading done
        /// in the grid constructor always names header cells by the column key.
        /// </summary>
        public bool LoadCaption;

        /// <summary>
        /// Loads the grid at once and, unlike the string constructor, sets no translated Text.
        /// </summary>
        public yFastGrid(EvteRio.Windows.iGridLib.iGrid _tv, string _src)
            : base(FastObjectType.TableDataSource)
        {
            HeaderRowsCount = 0;
            Tv = null;
            LoadCaption = true;
            Tv = _tv;
            DataSourceName = _src;
            this["Name"] = _src;
            this["DataType"] = "String";
            this["DataSource"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
            this["Dic"] = _src;
            LoadGrid();
        }

        /// <summary>
        /// Tv stays null here, so LoadGrid must not be called on an instance made by this
        /// constructor.
        /// </summary>
        public yFastGrid(string _src)
            : base(FastObjectType.TableDataSource)
        {
            HeaderRowsCount = 0;
            Tv = null;
            LoadCaption = true;
            DataSourceName = _src;
            this["Name"] = _src;
            if (FastStaticTools.CurrentFile_AllowCaption) this["Text"] = DatabaseProperties.QuickTranslate(_src);
            this["DataType"] = "String";
            this["DataSource"] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(349218);
            this["Dic"] = _src;
        }

        /// <summary>
        /// If the found child is not a yFastGridField, the cast throws.
        /// </summary>
        public yFastGridField FindField(string Fw)
        {
            return (yFastGridField)FindChild(Fw);
        }

        /// <summary>
        /// For each grid column, walks down the header rows one cell block at a time, moving by
        /// SpanRows, so a cell spanning two rows covers the row below it. A SpanRows of 0 would
        /// never advance s.
        /// </summary>
        public void LoadGrid()
        {
            HeaderRowsCount = Tv.Header.Rows.Count;
            double OrigHeadHeight = Tv.Header.Height;
            // One slot per header level, kept across columns, holds the cell whose column span is
            // still being counted.
            List<yFastHeaderCell> TempSpanCells = new List<yFastHeaderCell>();
            while (TempSpanCells.Count < HeaderRowsCount) TempSpanCells.Add(null);
            for (int I = 0; I < Tv.Cols.Count; I++)
            {
                var myField = new yFastGridField();
                myField["Name"] = Tv.Cols[I].Key;
                if (!SpFun.NoText(Tv.Cols[I].Text)) myField["Text"] = Tv.Cols[I].Text;
                myField["DataType"] = "String";
                myField[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1838418)] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(248490);
                // Right-to-left text is aligned MiddleLeft.
                if (ProgramLanguage.IsRightToLeft)
                {
                    myField.RightToLeft = SpBoolean.True;
                    myField.Alignment = FastContentAlignment.MiddleLeft;
                }

                myField.Dock = System.Windows.Forms.DockStyle.Left;
                int s = 0;
                List<yFastHeaderCell> myCols = new List<yFastHeaderCell>();
                // Running top offset of the header cells, measured from the first cell placed.
                double HCellTop = 0;
                while (s < HeaderRowsCount)
                {


                    var HdrCll = new yFastHeaderCell(myField);

                    HdrCll.SpanRows = Tv.Header.Cells[s, I].SpanRows;
                    HdrCll.SpanCols = Tv.Header.Cells[s, I].SpanCols;



                    // Name comes from the column key or from the cell value, depending on
                    // LoadCaption.
                    HdrCll["Name"] = LoadCaption ? Tv.Cols[I].Key : Tv.Header.Cells[s, I].Value;
                    HdrCll["Text"] = Tv.Header.Cells[s, I].Value;
                    HdrCll["Value"] = Tv.Header.Cells[s, I].Value;
                    // Only a single header row gets the left dock and the BackColor flag.
                    if (HeaderRowsCount == 1)
                    {
                        HdrCll.Dock = System.Windows.Forms.DockStyle.Left;
                        HdrCll["BackColor"] = true;
                    }
                    HdrCll.Alignment = FastContentAlignment.MiddleCenter;
                    if (ProgramLanguage.IsRightToLeft) HdrCll.RightToLeft = SpBoolean.True;
                    HdrCll[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1838418)] = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(248490);
                    // Height is the grid's full header height scaled by SpFun.Ratio of the rows
                    // spanned to all header rows.
                    HdrCll.Height = OrigHeadHeight * SpFun.Ratio(HdrCll.SpanRows, HeaderRowsCount);

                    myCols.Add(HdrCll);
                    s = s + HdrCll.SpanRows;
                }
                ////
                for (int j = myCols.Count - 1; j >= 0; j--)
                {
                    // The slot index is the number of cells already added to this field, counted
                    // from the bottom. Example: column 0's top cell spans 2 columns and fills slot
                    // 1 with TempSpanCols 2, which is decremented to 1. In column 1, slot 1 still
                    // holds a value above 0, so column 1's top cell gets column 0's cell as
                    // MainHeaderCell and the count drops to 0.
                    if (TempSpanCells[myField.Headers.Count] != null && TempSpanCells[myField.Headers.Count].TempSpanCols > 0)
                        myCols[j].MainHeaderCell = TempSpanCells[myField.Headers.Count];
                    else
                        TempSpanCells[myField.Headers.Count] = myCols[j];

                    TempSpanCells[myField.Headers.Count].TempSpanCols = TempSpanCells[myField.Headers.Count].TempSpanCols - 1;
                    // Top is written to the tracked cell, which for a covered cell is the spanning
                    // main cell, so the covered cell gets no Top of its own here.
                    TempSpanCells[myField.Headers.Count].Top = HCellTop;

                    // The offset grows by the tracked cell's height, so the next cell up sits
                    // above it.
                    HCellTop += TempSpanCells[myField.Headers.Count].Height;


                    myField.Headers.Add(myCols[j]);
                }
                AddControl(myField);
            }
        }


    }
}
