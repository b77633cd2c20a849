/*
 * Prepares a FastReport preview for either a data entry form or a single DataTable. The form
 * constructor also answers the preview's SELECT statements, while the table constructor keeps the
 * table to load. ReLoad builds a fresh yFastClass with a title text object, collects data through
 * GetDataSource, and serializes the class with ToString as template text for FastPreview. The
 * template overloads set Fv.TempToLoad before calling ReLoad and clear it after, so a pending
 * stream applies to one load only. Tv is shared through yFastStatics.LastLoadedClass.
 */
using Dalratra.Classes.Database;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Classes;
using System.Data;
using FastReport.Functions;

namespace Dalratra.Controls.Report.ForFastReport
{
    public class yFastCardViewLoader
    {
        FastPreview Fv = null;
        System.Data.DataTable DataToLoad = null;
        public yFastClass Tv = null;
        FastReportTools _rpt = null;
        private XtrForm Frm = null;
        /// <summary>
        /// Registers a data table with the template as a TableDataSource category listing its
        /// columns, all typed Text. With CurrentFile_AllowCaption, nodes keep raw table and column
        /// names and put QuickTranslate or caption text in DataDesc. Otherwise the column node is
        /// named from SpFun.IsEmpty over caption and column name.
        /// </summary>
        private void AddTableToSources(DataTable Dt)
        {
            if (Dt == null)
                return;
            yFastCategory DTS = new yFastCategory(FastObjectType.TableDataSource);
            DTS.Name = Dt.TableName;
            if (FastStaticTools.CurrentFile_AllowCaption)
                DTS[FastPreview.DataDesc] = DatabaseProperties.QuickTranslate(Dt.TableName);
            foreach (DataColumn Cl in Dt.Columns)
            {
                yFastCategory DC = new yFastCategory(FastObjectType.Column);
                DC.Name = FastStaticTools.CurrentFile_AllowCaption ? Cl.ColumnName : SpFun.IsEmpty(Cl.Caption, Cl.ColumnName);
                if (FastStaticTools.CurrentFile_AllowCaption && !SpFun.NoText(Cl.Caption))
                    DC[FastPreview.DataDesc] = Cl.Caption;
                DC[FastPreview.DataType] = "Text";
                DTS.AddControl(DC);
            }
            // Creates and publishes a template class if none exists yet, so tables can be
            // registered before ReLoad.
            if (Tv == null)
            {
                yFastStatics.LastLoadedClass = Tv = new yFastClass();
                if (Dt == null)
                    return;
            }
            if(Tv.ExtraDataSources == null)
                Tv.ExtraDataSources = new List<yFastCategory>();
            Tv.ExtraDataSources.Add(DTS);
        }
        public yFastCardViewLoader(System.Data.DataTable Db, FastPreview _fv)
        {
            DataToLoad = Db;
            Fv = _fv;
        }
        public yFastCardViewLoader(XtrForm _frm, FastPreview _fv)
        {
            Fv = _fv;
            Frm = _frm;
            Fv.StatementCalled += new StatementCalledEventHandler(Fv_StatementCalled);
        }

        /// <summary>
        /// Answers preview statements only when they are SELECT queries, which are run after
        /// GetCommand expands them against Frm; any other statement returns null.
        /// </summary>
        void Fv_StatementCalled(string mQr, string mFrmt, out object mValue)
        {
            object RR = null;
            if (StatementsTools.IsSelectStatement(mQr))
            {
                mQr = StatementsTools.GetCommand(mQr, Frm, false, "1", "1");
                RR = SpFun.GetObject(mQr, DataAccessingType.Indexing);
            }
            mValue = RR;
        }

        private FastReportTools MyTools
        {
            get
            {
                if (_rpt == null)
                    _rpt = new FastReportTools();
                return _rpt;
            }
        }
        public void ResitForm(XtrForm nFrm)
        {
            Frm = nFrm;
        }
        /// <summary>
        /// Gives 0 for forms that are not DataForm, which stops the table name lookup in
        /// GetDataSource.
        /// </summary>
        private int FrmTableNumber()
        {
            if (Frm is DataForm)
                return ((DataForm)Frm).MyTable;
            return 0;
        }
        /// <summary>
        /// Builds the data set handed to the preview. In form mode it takes the form's control
        /// table, registers its columns in Tv, and adds a one-row table of general values. Any
        /// table given to the table constructor is appended as well. Every table in
        /// MyTools.GridsData is then added to the result and registered by AddTableToSources.
        /// </summary>
        public System.Data.DataSet GetDataSource()
        {
            System.Data.DataSet Dts = new System.Data.DataSet();
            // Cleared first so tables from a previous load are not added again.
            MyTools.GridsData = null;
            if (Frm != null)
            {
                DataTable Dt = MyTools.GetTableFromControls(Frm);
                foreach (DataColumn Cl in Dt.Columns)
                {
                    yFastCategory DC = new yFastCategory(FastObjectType.Column);
                    DC.Name = FastStaticTools.CurrentFile_AllowCaption ? Cl.ColumnName : Cl.Caption;
                    if (FastStaticTools.CurrentFile_AllowCaption)
                        DC[FastPreview.DataDesc] = Cl.Caption;
                    DC[FastPreview.DataType] = "Text";
                    // Needs Tv to be set already; ReLoad assigns it before calling this method.
                    Tv.AddValue(FastCategoryObject.TableDataSource, DC);
                }
                DataTable Tb = new DataTable(FastStaticTools.CurrentFile_AllowCaption ? "GenerallValues" : Frm.Term("GenerallValues"));
                DataColumn Cxx = Tb.Columns.Add(Frm.Term("UserName"), typeof(string));
                // The general values table has one row from here on, and each added column fills
                // row 0.
                Tb.Rows.Add(Tb.NewRow());
                Tb.Rows[0][Cxx] = SpFun.GetString("SELECT Name FROM tblUsers Where ID=" + Statics.CurrentUser + ";", DataAccessingType.Universal);
                Cxx = Tb.Columns.Add(Frm.Term("FrmName"), typeof(string));
                Tb.Rows[0][Cxx] = Frm.Text;
                Cxx = Tb.Columns.Add(Frm.Term("TableName"), typeof(string));
                if (!SpFun.NoText(Frm.CurrentGuide))
                {
                    int Tn = FrmTableNumber();
                    if (Tn > 0)
                        Tb.Rows[0][Cxx] = SpFun.GetString("SELECT Table_Name FROM cardviewRefrences WHERE Guide='" + Frm.CurrentGuide.Replace("'", "''") + "' AND tbl=" + Tn.ToString() + "", DataAccessingType.Indexing);
                }
                Cxx = Tb.Columns.Add(Frm.Term("LeftLogo"), typeof(string));
                Tb.Rows[0][Cxx] = DatabaseProperties.GeneralProperties.GetText("Left Logo");
                Cxx = Tb.Columns.Add(Frm.Term("RightLogo"), typeof(string));
                Tb.Rows[0][Cxx] = DatabaseProperties.GeneralProperties.GetText("Right Logo");
                if (Frm.OtherValues != null && Frm.OtherValues.Count > 0)
                {
                    foreach (ThreeStringsAndType Tss in Frm.OtherValues)
                    {
                        // Column names come from Frm.Term, so a Value1 whose term matches an
                        // existing column makes Columns.Add throw a DuplicateNameException.
                        Cxx = Tb.Columns.Add(Frm.Term(Tss.Value1), typeof(string));
                        object val;
                        if (Tb.Rows.Count == 0)
                        {
                            DataRow ee = Tb.NewRow();
                            Tb.Rows.Add(ee);
                        }
                        val = null;
                        // Value2 is either a full SELECT run as given, or a column expression read
                        // from cardviewRefrences. That expression is looked up by the form's
                        // current guide when Value3 is empty, and by the table name in Value3
                        // otherwise; with no guide the value stays null.
                        if (StatementsTools.IsSelectStatement(Tss.Value2))
                            val = SpFun.GetObject(StatementsTools.GetCommand(Tss.Value2, Frm), DataAccessingType.Indexing);
                        else if (SpFun.NoText(Tss.Value3))
                        {
                            if (!SpFun.NoText(Frm.CurrentGuide))
                                val = SpFun.GetObject(StatementsTools.GetCommand("Select " + Tss.Value2 + " From cardviewRefrences Where Guide='" + Frm.CurrentGuide.Replace("'", "''") + "'", Frm), DataAccessingType.Indexing);
                        }
                        else
                        {
                            val = SpFun.GetObject(StatementsTools.GetCommand("Select " + Tss.Value2 + " From cardviewRefrences Where Table_Name='" + Tss.Value3.Replace("'", "''") + "'", Frm), DataAccessingType.Indexing);
                        }
                        Tb.Rows[0][Cxx] = val;
                    }
                }
                if (MyTools.GridsData == null)
                    MyTools.GridsData = new List<System.Data.DataTable>();
                MyTools.GridsData.Add(Tb);
                // The form table goes into the data set directly and is not passed to
                // AddTableToSources, since its columns were registered above.
                Dt.TableName = FastStaticTools.CurrentFile_AllowCaption ? "FormData" : ProgramLanguage.MainTerm("FormData");
                Dts.Tables.Add(Dt);
            }
            if (DataToLoad != null)
            {
                if (MyTools.GridsData == null)
                    MyTools.GridsData = new List<System.Data.DataTable>();
                MyTools.GridsData.Add(DataToLoad);
            }
            if (MyTools.GridsData != null)
                foreach (DataTable dt in MyTools.GridsData)
                {
                    try
                    {
                        // A DataTable can belong to only one DataSet, so a table already owned by
                        // one is copied before adding.
                        if (dt.DataSet != null)
                            Dts.Tables.Add(SpFun.CopyFromTable(dt));
                        else
                            Dts.Tables.Add(dt);
                        AddTableToSources(dt);
                    }
                    catch (Exception) { }
                }
            return Dts;
        }
        public void LoadNew()
        {
            Fv.CurrentFileVersion = 2;
            ReLoad("");
        }
        public void ReLoad(string Lcc)
        {
            // Each reload starts from a new template class, replacing the previous one and the
            // shared LastLoadedClass.
            yFastStatics.LastLoadedClass = Tv = new yFastClass();
            yFastControl Ctr = new yFastControl(FastControlObject.TextObject);
            Ctr.Name = "FrmName";
            if (Frm == null)
                Ctr.Text = ProgramLanguage.Term("Table Data");
            else
                Ctr.Text = Frm.Text;
            Ctr.Size = new FastRectangle(50, 50, 30, 500);
            Ctr.VertAlign = FastVertAlign.Center;
            Ctr.HorzAlign = FastHorzAlign.Center;
            Tv.AddValue(FastCategoryObject.DataBand, Ctr);
            if (DataToLoad != null)
            {
                // In table mode the data band is bound to the loaded table's name.
                if (Tv.ReportDataBand["DataSource"] != DataToLoad.TableName)
                    Tv.ReportDataBand["DataSource"] = DataToLoad.TableName;
            }
            System.Data.DataSet Dst = GetDataSource();
            SetReportDataSource();
            // The template text is taken only after GetDataSource, because that call adds columns
            // and extra data sources to Tv.
            string Cc = Tv.ToString();
            Fv.LoadSpecifiedTemplate(Cc, Dst, false);
            Fv.Show();
            Fv.TempToLoad = null;
        }
        private void SetReportDataSource()
        {
            if (!SpFun.NoText(Tv.ReportDataBand["DataSource"]))
            {
            }
        }
        /// <summary>
        /// A Stream is used as is, and a byte array is converted to a stream. Any other argument
        /// leaves TempToLoad unchanged before the load.
        /// </summary>
        public void ReLoad(object BtLst)
        {
            if (BtLst is System.IO.Stream)
            {
                Fv.TempToLoad = (System.IO.Stream)BtLst;
            }
            else if (BtLst is byte[])
            {
                spFilesTools Flt = new spFilesTools();
                Fv.TempToLoad = Flt.GetStreamFromBytes((byte[])BtLst);
            }
            ReLoad("");
            Fv.TempToLoad = null;
        }

        /// <summary>
        /// Only byte arrays are applied, both as the temp file and as the stream. The version is
        /// set to 2 before loading, and the preview is refreshed afterwards.
        /// </summary>
        public void ReloadTemplate(object BtLst)
        {
            Fv.CurrentFileVersion = 2;
            if (BtLst is byte[])
            {
                var Flt = new spFilesTools();
                Fv.SetTempFileToLoad((byte[])BtLst, Flt);
                Fv.TempToLoad = Flt.GetStreamFromBytes((byte[])BtLst);
            }
            ReLoad("");
            Fv.TempToLoad = null;
            Fv.Refresh();
        }
    }
}
