/*
 * Builds Fast-report previews for forms and grids. FastPreviewLoader loads a stored template from
 * the database and resolves control values, either from the host form through StatementsTools or
 * from the current row of a supplied iGrid. It then turns control definition rows into report
 * objects with size, borders, alignment and text. FastReportPreviewTools keeps the report bands as
 * FastBlankControl sections, names added controls from a running count and writes the sections out
 * as one text definition. LoadSourceFromGrid must run before grid-based resolution or template
 * loading, because both read the stored grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Classes.Barcode.BarcodeLib;
using Dalratra.Forms;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.Reports;
using Dalratra.Forms.DataEntry.Custumize.Tools;


using EvteRio.Windows.iGridLib;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Controls.Report.ForFastReport
{
    /// <summary>
    /// Ties one FastPreview control to the form it reports on; the form is the source for control
    /// lookups and statement expansion when the data does not come from a grid.
    /// </summary>
    public class FastPreviewLoader
    {
        FastPreview Fv;
        TBReader CDv;
        DataTable CrDt;

        public string CurGridCondition = "";
        int CurrentCr = 0;
        StringAndObjectCollection MyPr;
        Size PageSize = new Size(0, 0);
        int ReportLanguage = 0;
        SpMargins Margins = new SpMargins(0);
        bool AutoHeight = false;

        Form Frm;

        public FastPreview PreviewControl { get { return Fv; } }

        /// <summary>
        /// نموذج العرض التابع له
        /// </summary>
        public Form MyForm { get { return Frm; } }

        /// <summary>
        /// نوع النموذج يُفيد بتحديد فيما إذا كان التقرير يُعرض من لائحة
        /// </summary>
        public string FormType
        {
            // A report shown from a list form gets one of two fixed keys, chosen by the
            // EnableMyPointer database property. Any other form is identified by its Name, and no
            // form gives an empty string.
            get
            {
                if (Frm == null) return "";
                else if (Frm is ListPreview)
                {
                    if (DatabaseProperties.GeneralProperties.GetBoolean("EnableMyPointer")) return "AboutMe";
                    else return "Filled";
                }
                else return Frm.Name;
            }
        }


        yFastClass Tv;
        /// <summary>
        /// Returns false when there is no preview control; otherwise the preview's own result is
        /// passed back.
        /// </summary>
        public bool PrintOut()
        {                       
            if (Fv == null) return false;
            return Fv.PrintOut();
        }

        /// <summary>
        /// The preview must not be null, because its Ready event is subscribed here so that Ready
        /// on this loader fires whenever the preview finishes loading.
        /// </summary>
        public FastPreviewLoader(FastPreview _fv, Form _forForm)
        {
            Fv = _fv;
            Frm = _forForm;
            Fv.Ready += new EventHandler(Fv_Ready);
        }

        StringAndObjectCollection Oj;
        public bool SourceIsGrid = false;

        public bool ForceAsText = false;

        iGrid inGrid = null;
        int inGridRow = 0;

        /// <summary>
        /// لتحميل التقرير من جدول لائحة تم تزويدها
        /// </summary>
        /// <param name="Gv"></param>
        public void LoadSourceFromGrid(iGrid Gv)
        {
            // Switches AddControl to read values from the grid's current row (inGridRow, starting
            // at 0) instead of from the form; the grid is also the data table source for
            // LoadTemplate.
            SourceIsGrid = true;
            inGrid = Gv;
        }


        /// <summary>
        /// يحدث بعد الانتهاء من تحميل التقرير
        /// </summary>
        public event EventHandler Ready;

        /// <summary>
        /// Forwards the preview's sender unchanged, so handlers see the FastPreview rather than
        /// this loader as sender.
        /// </summary>
        private void Fv_Ready(object sender, EventArgs e)
        {
            if (Ready != null) Ready(sender, e);
        }

        /// <summary>
        /// تحميل قالب اللوحة
        /// </summary>
        /// <param name="tmpID"></param>
        public void LoadTemplate(string tmpID)
        {
            // A numeric id goes into the query unquoted; any other id is quoted with embedded
            // single quotes doubled, so ab'c becomes 'ab''c'. The Memo blob holds the template
            // text.
            object Dy = ("select Memo from bank0000 where ino=" + (SpFun.IsNumber(tmpID) ? tmpID : "'" + tmpID.Replace("'", "''") + "'")).GetObject(DataAccessingType.FromBlob);
            if (Dy == null) return;
            byte[] o = (byte[])Dy;
            if (o == null) return;
            // The template is fed one table built from the stored grid, and the stored bytes are
            // decoded as UTF-8 text before loading.
            DataSet Ds = new DataSet();
            Ds.Tables.Add(MyTools.GetReportData(inGrid, "", false));
            Fv.LoadSpecifiedTemplate(System.Text.Encoding.UTF8.GetString(o), Ds, false);
        }

        /// <summary>
        /// Type 0 gives the current user name; every other type gives the current time formatted
        /// with TFormat, for example "yyyy/MM/dd".
        /// </summary>
        public string GetInformation(int Tp, string TFormat)
        {
            switch (Tp)
            {
                case 0:
                    return DatabaseProperties.CurrentUserName;
                default:break;
            }
            return DateTime.Now.ToString(TFormat);                    
        }
        private string GridCrValue(string CrName)
        {            
            return SpFun.CString(GridCrObValue(CrName));
        }
        /// <summary>
        /// Resolves a control source against the current grid row. A name containing @ is a query
        /// template run against the database; a plain name is matched case-insensitively against
        /// the grid column keys.
        /// </summary>
        private object GridCrObValue(string CrName)
        {
            // Lowercasing happens first, so the whole expression, literals included, reaches the
            // database in lower case, and column keys are compared in lower case.
            CrName = CrName.ToLowerInvariant();
            string nul = "";
            if (CrName.IndexOf("@") > -1)
            {
                if (CrName.StartsWith("#")) CrName = CrName.Substring(1);
                // @row becomes the quoted key of the current grid row; every substituted value is
                // wrapped in single quotes with inner quotes doubled.
                string Cm = CrName.Replace("@row", "'" + SpFun.CString(inGrid.Rows[inGridRow].Key).Replace("'", "''") + "'");
                
                int i = 0;
                // Each grid column key replaces @key@ with the quoted cell value, and the loop
                // stops early once no @ remains. Example: with column ID holding 5, "select n from
                // t where id=@id@" becomes "select n from t where id='5'".
                while (Cm.IndexOf("@") > -1 && i < inGrid.Cols.Count)
                {
                    Cm = Cm.Replace("@" + SpFun.CString(inGrid.Cols[i].Key).ToLowerInvariant() + "@", "'" + SpFun.CString(inGrid.Cells[inGridRow, i].Value).Replace("'", "''") + "'");
                    i++;
                }

                /*أعمدة الجدول */
                if (inGrid.Tag is DataTable)
                {
                    DataTable Dt = (DataTable)inGrid.Tag;
                    // The DataTable behind the grid is used only when its row count matches the
                    // grid's, because its rows are read with the grid's row index; this lets table
                    // columns that the grid does not show fill the remaining placeholders.
                    if (inGrid.Rows.Count == Dt.Rows.Count)
                    {
                        foreach (DataColumn d in Dt.Columns)
                        {
                            Cm = Cm.Replace("@" + d.ColumnName.ToLowerInvariant() + "@", "'" + SpFun.CString(Dt.Rows[inGridRow][d.ColumnName]).Replace("'", "''") + "'");
                        }
                    }
                }
                
                return SpFun.GetString(Cm, DataAccessingType.FromDatabase);                      
            }
            else
            {
                //اسم الحقل
                for (int i = 0; i < inGrid.Cols.Count; i++)
                {
                    if (SpFun.CString(inGrid.Cols[i].Key).ToLowerInvariant() == CrName)
                    {
                        // Byte array cells are treated as stored pictures and returned as an Image
                        // so image controls can use them; all other values are converted to
                        // strings.
                        if (inGrid.Cells[inGridRow, i].Value is byte[])
                            return SpFun.CImage(inGrid.Cells[inGridRow, i].Value);
                        return SpFun.CString(inGrid.Cells[inGridRow, i].Value);
                    }                   
                }
                // An unknown column name yields an empty string rather than null.
                return nul;
            }
        }
        /// <summary>
        /// Serializes the image to bytes and then to a string for placing in the report text;
        /// without an image the result is empty.
        /// </summary>
        private string ImageData(Image Ig)
        {
            if (!SpFun.NoText(Ig))
                return SpFun.BytesToString(SpFun.ImageToBytes(Ig, false));               
            return "";
        }

        /// <summary>
        /// A leading # is dropped. Names with @ are expanded against the form, and if the expansion
        /// is a select statement it is run and its value taken. ForceAsText is set true when the
        /// result is not a number, and AddControl then shows the value as text.
        /// </summary>
        public string CrValue(string CrName, bool NullIsEmpty)
        {
            if (CrName.StartsWith("#")) CrName = CrName.Substring(1);
            if (CrName.IndexOf("@") > -1)
            {
                string K = StatementsTools.GetCommand(CrName, Frm, NullIsEmpty);
                if (StatementsTools.IsSelectStatement(K)) K = SpFun.GetString(K, DataAccessingType.FromDatabase);
                ForceAsText = !SpFun.IsNumber(K);
                return K;
            }
            
            // Plain names are read from the form by StatementsTools.
            return SpFun.CString(StatementsTools.GetCrValue(CrName, Frm, 0));            
        }
       
        /// <summary>
        /// Empty sources give no image. @ expressions are expanded against the form and loaded
        /// through SpFun.GetImage. Otherwise the named control must be an EnterImageData, and any
        /// other control gives null.
        /// </summary>
        private Image GetImage(string Src)
        {
            if (SpFun.NoText(Src)) return null;
            else if (Src.ToLowerInvariant().IndexOf("@") > -1)
            {
                Src = StatementsTools.GetCommand(Src, Frm);
                Image g = SpFun.GetImage(Src);
                return g;
            }
            else
            {
                Control Ct = FindControl(Src);
                if (Ct is Dalratra.Controls.EnterData.EnterImageData) return ((Dalratra.Controls.EnterData.EnterImageData)Ct).Image;
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Looks a control up by name first and falls back to the field it saves into, so either
        /// identifier can be used as a source.
        /// </summary>
        private Control FindControl(string Src)
        {
            Control C = SpFun.FindControl(Src, Frm);
            if (C == null) C = SpFun.FindControlBySaveInField(Src, Frm);
            return C;
        }

        /// <summary>
        /// Turns one control definition row into a report object on the data band. Properties come
        /// from ControlsLibraries by control id and type; when none are found nothing is added.
        /// </summary>
        private void AddControl(DataRow Rd, bool AutoSizeCr)
        {
            yFastControl CrObj;
            int ObT = SpFun.CInt(Rd["ControlType"]);
            StringAndObjectCollection Pr = ControlsLibraries.GetPtoperties(SpFun.CInt(Rd["ControlID"]), ObT, CDv);
            if (Pr != null)
            {
                // A positive BarcodeType makes a barcode object, and barcodes never auto-size
                // whatever AutoSizeCr says.
                if (Pr.GetInt("BarcodeType") > 0)
                {
                    AutoSizeCr = false;
                    CrObj = new yFastControl(FastControlObject.BarcodeObject);
                    TYPE Tp = SpFun.BarcodeType(Pr.GetInt("BarcodeType"));

                    CrObj["Text"] = SpFun.FirstLetterIsCapital(Tp.ToString());
                    CrObj["CalcCheckSum"] = true;
                    CrObj["ShowText"] = false;

                }
                else CrObj = new yFastControl(FastControlObject.TextObject);
                CrObj.Width = Pr.GetInt("Width");
                CrObj.Height = Pr.GetInt("Height");
                CrObj.Top = Pr.GetInt("Top");
                CrObj.Left = Pr.GetInt("Left");
                CrObj["AutoSize"] = AutoSizeCr;

                string DasT = Pr.GetString("DataType");
                string Val = null;
                string CDt = "";
                Image Img = null;
                ValueType CrType = ValueType.Text;
                //بعض الضوابط لها نوع بيانات مخصص
                if (DasT.Length > 0)
                {
                    if (DasT.IndexOf("-") > -1) CrType = ValueType.Number;
                    else CrType = ValueType.Date;
                }

                bool AvForce = false;
                switch (ObT)
                {
                    // Text-like controls take their value from ClassName, read from the grid row
                    // when a grid is the source and otherwise from the form. NullIsEmpty is passed
                    // true unless ClassName is a select statement.
                    case 0: //نص                        
                    case 1: //مركب نص   
                    case 2: //مركب ارقام  
                    case 5: //حقيبة نص ورقم ديناميكي 
                    case 18://حقل برمجي
                        CDt = Pr.GetString("ClassName");
                        if (SourceIsGrid) Val = GridCrValue(CDt);
                        else Val = CrValue(CDt, !StatementsTools.IsSelectStatement(CDt));
                        if (ForceAsText) CrType = ValueType.Text;
                        break;
                    case 4: //علاقة
                        Val = Pr.GetString("Text");
                        break;
                    // Static pictures come from the definition row's Image column, not from the
                    // form or grid.
                    case 6: //صورة                                           
                        CrType = ValueType.Image;
                        Img = SpFun.CImage(Rd["Image"]);
                        if (Img != null) Val = ImageData(Img);
                        break;
                    // The DataType property doubles as the date format passed to GetInformation.
                    case 7://معلومات
                        CrType = ValueType.Text;
                        Val = GetInformation(Pr.GetInt("InformationType"), Pr.GetString("DataType"));
                        break;
                    // Linked pictures use ClassName as the source, or "Image" when ClassName is
                    // empty and the form is the source.
                    case 9: //وصلة صور                       
                        CrType = ValueType.Image;
                        if (SourceIsGrid)
                        {
                            object gb = GridCrObValue(Pr.GetString("ClassName"));
                            if (gb is Image) Img = (Image)gb;
                        }
                        else Img = GetImage(SpFun.IsEmpty(Pr.GetString("ClassName"), "Image"));
                        if (Img != null) Val = ImageData(Img);
                        break;
                    // Image combos and charts produce an object with null text.
                    case 3:  //مركب صور - منتقى الصور
                        //ليس لهما معنى ضمن لوحة عرض بالاضافة إلى حقيبة البرمجة
                        break;
                    case 8://مخطط بياني - لوحة رسم إحصائي بياني
                        break;
                }
                // FlatStyle is read as a border bitmask: 8 Bottom, 4 Left, 2 Right, 1 Top. For
                // example 13 = 8 + 4 + 1 gives "Bottom, Left, Top"; zero leaves the border lines
                // unset.
                int T = Pr.GetInt("FlatStyle");
                string kk = "";
                if (T > 0)
                {
                    if (T >= 8)
                    {
                        kk += "Bottom";
                        T -= 8;
                    }
                    if (T >= 4)
                    {
                        if (!SpFun.NoText(kk)) kk += ", ";
                        kk += "Left";
                        T -= 4;
                    }
                    if (T >= 2)
                    {
                        if (!SpFun.NoText(kk)) kk += ", ";
                        kk += "Right";
                        T -= 2;
                    }
                    if (T >= 1)
                    {
                        if (!SpFun.NoText(kk)) kk += ", ";
                        kk += "Top";                       
                    }
                    CrObj["Border.Lines"] = kk;
                }
                
                // The stored integer is cast straight to FastContentAlignment, so stored values
                // must follow that enum's numbering.
                T = Pr.GetInt("ContentAlignment");
                CrObj.Alignment = (FastContentAlignment)T;
                //الخاصية النهائية
                CrObj["Text"] = Val;
                Tv.AddValue(FastCategoryObject.DataBand, CrObj);                    

            }

        }
        /*********************************** */
        FastReportTools MyTools
        {
            get
            {
                // Created on first use and reused for every later call.
                if (_rpt == null) _rpt = new FastReportTools();
                return _rpt;
            }
        }
        FastReportTools _rpt = null;
        /// <summary>
        /// تحميل خواص التقرير
        /// </summary>
        /// <param name="Dt"></param>
        private void LoadProperties(DataTable Dt)
        {
            // Each row stores PropertyValue under its Property name, and later rows overwrite
            // earlier ones with the same name. The page settings are read from the collection only
            // after all rows are copied.
            foreach (DataRow R in Dt.Rows)
                MyPr[SpFun.CString(R["Property"])] = R["PropertyValue"];
            
            PageSize = new Size(MyPr.GetInt("Width"), MyPr.GetInt("Height"));
            ReportLanguage = MyPr.GetInt("Direction");
            // Margins are semicolon-separated. Four or more parts, such as "10;5;10;5", set the
            // four sides from the first four in order; anything shorter uses the first part for
            // all sides.
            string[] D = MyPr.GetString("Margins").Split(';');
            if (D.Length > 3) Margins = new SpMargins((int)EnCoding.Val(D[0]), (int)EnCoding.Val(D[1]), (int)EnCoding.Val(D[2]), (int)EnCoding.Val(D[3]));
            else Margins = new SpMargins((int)EnCoding.Val(D[0]));

            AutoHeight = MyPr.GetBoolean("AutoHeight");
        }


    }
    /// <summary>
    /// Holds the report's band sections, each created when the first control is added to it, and
    /// writes them out as a single text definition.
    /// </summary>
    public class FastReportPreviewTools  /***********************************************************************************/
    {
        /// <summary>
        /// العنوان
        /// </summary>
        public FastBlankControl ReportTitle;
        /// <summary>
        /// عنوان الصفحة
        /// </summary>
        public FastBlankControl PageHeader;        
        /// <summary>
        /// عنوان الأعمدة
        /// </summary>
        public FastBlankControl ColumnsHeader;
        /// <summary>
        /// بند تقرير
        /// </summary>
        public FastGridReport Details;       
         /// <summary>
         /// ذيل التقرير
         /// </summary>
        public FastBlankControl ReportFooter;
        /// <summary>
        /// ذيل الصفحة
        /// </summary>
        public FastBlankControl PageFooter;

        Form Frm;

        /// <summary>
        /// إفراغ أدوات التقرير
        /// </summary>
        public void Clear()
        {
            ClearChilds(ReportTitle);
            ClearChilds(PageHeader);
            ClearChilds(Details);
            ClearChilds(ReportFooter);
            ClearChilds(PageFooter);
        }
        /// <summary>
        /// Empties a section's item list; a null section or a null list is left alone.
        /// </summary>
        private void ClearChilds(FastBlankControl Im)
        {
            if (Im != null)
            {
            if (Im.Items != null)
            {                            
                    Im.Items.Clear();
                Im = null;
            }
        }
    }
        /// <summary>
        /// عدد الضوابط التي يحتويها التقرير بالاضافة إلى أقسامه
        /// </summary>
        /// <returns></returns>
        public int GetControlsCount()
        {
            // Starts at -1, and each existing section adds one for itself plus its items. Example:
            // only ReportTitle with one item gives -1 + 1 + 1 = 1.
            int i = -1;
            i += CheckControlChilds(ReportTitle);
            i += CheckControlChilds(PageHeader);
            i += CheckControlChilds(Details);
            i += CheckControlChilds(ReportFooter);
            i += CheckControlChilds(PageFooter);
            return i;
        }
        private int CheckControlChilds(FastBlankControl Im)
        {
            int i = 0;
            if (Im != null)
            {
                i++;
                if (Im.Items != null)
                    i += Im.Items.Count;
            }
            return i;
        }
        /// <summary>
        /// أعطي اسما لمتحول وهمي
        /// </summary>
        /// <param name="CrName"></param>
        /// <returns></returns>
        public string GetTempName(string CrName)
        {
            // Empty names become "Variable". The suffix is the control count plus one, padded to
            // three digits, so a count of 1 yields "Variable002".
            if (SpFun.NoText(CrName)) CrName = "Variable";
            int i = GetControlsCount() + 1;
            CrName += i.ToString("000");
            return CrName;
        }
        /// <summary>
        /// الانشاء
        /// </summary>
        /// <param name="_frm"></param>
        public FastReportPreviewTools(FinalReport _frm)
        {
            // Details is built from the form's detail grid and fully loaded before the title is
            // added, so it is already part of the count used to name the title object.
            Frm = _frm;
            Details = new Dalratra.Controls.Report.ForFastReport.FastGridReport(_frm.eTv.Details, this, "Master Data");
            Details.FullLoad();

            // The title is a text object showing the form's caption, docked to fill its band.
            FastGeneralControl s = new FastGeneralControl(FastControlObject.TextObject);
            s["Text"] = _frm.Text;
            s.Dock = System.Windows.Forms.DockStyle.Fill;
            AddValue(FastCategoryObject.ReportTitle, s);
        }
        public string ToString()
        {
            // Writes a fixed header line, each mapped section prefixed by two tabs, then an empty
            // dictionary block and the closing End. Sections that are null or not mapped by
            // GetSection add nothing.
            string H = "Output file version 2.4.25\r\n" +
                GetSetctionString(FastCategoryObject.ReportTitle) +
                GetSetctionString(FastCategoryObject.PageHeader) +
                GetSetctionString(FastCategoryObject.ColumnHeaderBand) +
                GetSetctionString(FastCategoryObject.ReportFooter) +
                GetSetctionString(FastCategoryObject.PageFooter) +
                "\t\tDictionary\r\n\t\tEnd\r\nEnd\r\n";
            return H;
        }
        private string GetSetctionString(FastCategoryObject Tp)
        {
            FastBlankControl f = GetSection(Tp);
            if (f != null) return "\t\t" + f.ToString();
            return "";
        }
        /// <summary>
        /// Only TableDataSource, the two page bands, the report footer and the title map to
        /// sections; any other category returns null.
        /// </summary>
        private FastBlankControl GetSection(FastCategoryObject Tp)
        {
            switch (Tp)
            {
                case FastCategoryObject.TableDataSource:
                    return Details;
                case FastCategoryObject.PageFooter:
                    return PageFooter;
                case FastCategoryObject.PageHeader:
                    return PageHeader;
                case FastCategoryObject.ReportFooter:
                    return ReportFooter;
                case FastCategoryObject.ReportTitle:
                    return ReportTitle;
                default: return null;
            }
        }
        /// <summary>
        /// Builds the same closing block as ToString, but with the Details text placed inside the
        /// dictionary.
        /// </summary>
        private string GetDictionaries()
        {
            string H = "\t\tDictionary\r\n";

            if (Details != null)
            {
                H += Details.ToString();
            }
            H += "\t\tEnd\r\nEnd\r\n";
            return H;
        }
        public void AddValue(FastCategoryObject IntoSection, FastGeneralControl Cr)
        {
            // The category is cast to FastObjectType, so both enums must share numbering for the
            // band cases to match. Unnamed controls get a generated name before they are added,
            // and categories outside the five bands handled here are ignored.
            FastObjectType t = (FastObjectType)IntoSection;
            if (SpFun.NoText(Cr["Name"])) Cr["Name"] = GetTempName("");
            switch (t)
            {
                case FastObjectType.ReportTitleBand:
                    if (ReportTitle == null) ReportTitle = new FastBlankControl(FastObjectType.ReportTitleBand);
                    ReportTitle.AddControl(Cr);
                    break;

                case FastObjectType.ColumnHeaderBand:
                    if (ColumnsHeader == null) ColumnsHeader = new FastBlankControl(FastObjectType.ColumnHeaderBand);
                    ColumnsHeader.AddControl(Cr);
                    break;
                case FastObjectType.PageHeaderBand:
                    if (PageHeader == null) PageHeader = new FastBlankControl(FastObjectType.PageHeaderBand);
                    PageHeader.AddControl(Cr);
                    break;
                case FastObjectType.PageFooterBand:
                    if (PageFooter == null) PageFooter = new FastBlankControl(FastObjectType.PageFooterBand);
                    PageFooter.AddControl(Cr);
                    break;
                case FastObjectType.ReportSummaryBand:
                    if (ReportFooter == null) ReportFooter = new FastBlankControl(FastObjectType.ReportSummaryBand);
                    ReportFooter.AddControl(Cr);
                    break;
                default: break;
            }
        }
    }
    public class FastGeneralControl : FastBlankControl
    {
        /// <summary>
        /// The object type is cast straight to FastObjectType, so the two enums must share
        /// numbering.
        /// </summary>
        public FastGeneralControl(FastControlObject ObjectType)
            : base((FastObjectType)ObjectType)
        {
        }
    }
}
