/*
 * Builds printed pages as HTML by running scripts in a browser control, following a print design
 * stored in a SQLite database under PrintID. BeginPrint loads the design: page properties, the
 * scripts to run after each page, and the ordered control rows. Each PagePrint event replays the
 * header controls, then walks the control rows from CurCr, turning each row into a positioned box
 * holding text, an image, a barcode, or a table of grid or details-view rows. When a table row
 * would pass the printable bottom, that row is removed and the cursors CurCr and CurRw keep their
 * places, so the next page resumes at the same row. When the print source is a grid, each page
 * ends by moving to the next grid row and restarting the control list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Barcode.BarcodeLib;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.Tools.HTMLPrint;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes.Methods;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    public class JsDesignPrint : HTMLCardPrinter
    {
        /// <summary>
        /// Index of the next row to print in the current grid or details view. It survives between
        /// pages so a split table resumes where it stopped, and it goes back to 0 when a table
        /// finishes or a new source starts.
        /// </summary>
        private int CurRw;
        /// <summary>
        /// Index into CrDt of the next control row to add. PagePrint advances it only when
        /// AddControl reports that the control fitted.
        /// </summary>
        private int CurCr;

        private iGrid inGrid; //Grid that is the source of the printed rows.
        private int inGridRow; //Current row of inGrid when the print source is a grid.

        private SpMargins Margins; //Margins of the HTML page.
        private bool CurGridAutoHeight;
        /// <summary>
        /// Filled from the AutoHeight page property in LoadProperties.
        /// </summary>
        private bool AutoHeight;
        private StringAndObjectCollection CurGrid; //keep GridControl properies
        /// <summary>
        /// Passed to ControlsLibraries.GridRowsToPrint together with CurGridCondition to choose
        /// which grid rows are printed.
        /// </summary>
        public Strings5AndInt GridCondition;
        /// <summary>
        /// Row indexes filled by ControlsLibraries.GridRowsToPrint through its ref argument.
        /// AddGrid walks this list, starting from the position of CurRw.
        /// </summary>
        private List<int> _gridRowsToPrint;
        public string PrintID; //ID of the print design.
        private List<string> CurGridFields; //Fields of the current grid, for knowing if a grid row is empty in every field. 
        public string CurGridCondition; //Condition for grid rows that are inside current print control.
        private HTMLPreview MyWb;
        private List<DataRow> HdrCr; //list of headers. each control that lies above the top margin goes to the header list and prints on top of each page.
        private List<DataRow> FtrCr; //list of footers. each control that lies below the bottom margin goes to the footer list and prints at the bottom of each page.
        private TBReader CDv; //Reader of sourceses of controls inside code
        private DataTable CrDt; //Data table of control, all information regording control shows from these
        private int CurrentCr;
        private StringAndObjectCollection MyPr; //Print design properties collections
        private List<string> JSScripts; //scripts that are executed at end of printing each page.
        private List<ValueCol> EmptyCols; //If not inside XtraGrid control this passed to ExstraCols, otherwise ExstraCols get DefEdControl.ExstraCols of the connecting grid control.
        /// <summary>
        /// Set to true at the start of every page and cleared after the page's first control has
        /// been handled. IsFirstControlInPage reads it.
        /// </summary>
        private bool frstControl;
        private int OLDTop; //Top of the control that was first on the page
        private DataListDetailsView InSpDetails; //Current DataListDetailsView control and processing 
        private List<SpDetailsView> CurSpDetailsRows;
        private XtrEnterDataGrid TmpGrd; //Tamporery grid display to print control with different size.
        private bool WithTmpGrd; //IF TmpGrd is not null then InGrid must be direct to TmpGrd
        /// <summary>
        /// Set by CrValue when an evaluated expression does not give a number. AddControl then
        /// prints the value as text even when a number format is set.
        /// </summary>
        private bool ForceAsText;

        #region Define and Method And Properties

        /// <summary>
        /// Fills every field with a default value and takes the starting source grid from the
        /// preview. It then hooks the two print events that drive all rendering.
        /// </summary>
        public JsDesignPrint(Form ForForm, HTMLPreview Brp)
            : base(ForForm)
        {
            CurRw = 0;
            CurCr = 0;
            inGrid = null;
            inGridRow = 0;
            Margins = new SpMargins(0);
            CurGridAutoHeight = false;
            AutoHeight = false;
            CurGrid = null;

            GridCondition = new Strings5AndInt("", "", "", "", "", "", 0);
            _gridRowsToPrint = null;
            PrintID = "";
            CurGridCondition = "";

            CurGridFields = null;

            CurrentCr = 0;
            MyPr = new StringAndObjectCollection();
            EmptyCols = new List<ValueCol>();
            frstControl = false;
            OLDTop = 0;

            InSpDetails = null;
            CurSpDetailsRows = null;
            TmpGrd = null;
            WithTmpGrd = false;
            ForceAsText = false;

            // This is only the starting grid. AddGridHeaders replaces it with whichever grid a
            // table control names.
            inGrid = Brp.SourceGrid;
            MyWb = Brp;

            // PagePrint fills one page per call, and BeginPrint loads the design before the first
            // page.
            PagePrint += JsDesignPrint_PagePrint;
            BeginPrint += JsDesignPrint_BeginPrint;

            HdrCr = new List<DataRow>();
            FtrCr = new List<DataRow>();
        }

        /// <summary>
        /// Every drawing step goes through the page that is currently being built. Script variables
        /// such as myTable, myRow and ColEl stay alive between calls, so later calls rely on names
        /// declared by earlier ones.
        /// </summary>
        private void Exec(string JsC)
        {
            Wb.ExecuteScript(JsC);
        }
        /// <summary>
        /// Process before print, Load all data here
        /// </summary>
        void JsDesignPrint_BeginPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every query in LoadData filters on PrintID, so printing is cancelled when it is
            // empty.
            if (SpFun.NoText(PrintID))
            {
                e.Cancel = true;
                return;
            }
            LoadData();
            // When the design has a printer assigned, the Windows printer is set up with the
            // BackPage and DuplexPrint properties before any page prints.
            String LK = DatabaseProperties.GetPrinterNameForType(PrintID);
            if (!SpFun.NoText(LK))
                HTMLPrintTools.StaticTools.SetWindowsPrinter(LK, MyPr.GetBoolean("BackPage"), MyPr.GetInt("DuplexPrint"));
            // A design with no control rows has nothing to draw, so printing is cancelled.
            if (CrDt.Rows.Count < 1) {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Reads MyWb.CurrentPage on every access, so it always refers to the page being built,
        /// even after the preview moves to a new page.
        /// </summary>
        public SpWebBrowser Wb {
            get { return MyWb.CurrentPage; }
        }

        /// <summary>
        /// Copies each PropertyName and PropertyValue pair into MyPr; when a name repeats, the
        /// later row wins. It then reads the page size, the report language, the margins and
        /// AutoHeight from those values.
        /// </summary>
        private void LoadProperties(DataTable Dt)
        {
            foreach(DataRow Rd in Dt.Rows) MyPr[SpFun.CString(Rd["PropertyName"])] = Rd["PropertyValue"];
            PageSize = new Size(MyPr.GetInt("NormalPageW"),MyPr.GetInt("NormalPageH"));
            ReportLanguage = MyPr.GetInt("ReportLanguage");
            // Margins is stored as semicolon-separated numbers. Four or more parts fill the
            // four-argument constructor, for example "20;40;20;40"; with fewer parts only the
            // first value is passed to the one-argument constructor.
            String[] Vs = MyPr.GetString("Margins").Split(new[] {';'});
            if (Vs.Length > 3)
                Margins = new SpMargins((int) EnCoding.Val(Vs[0]), (int) EnCoding.Val(Vs[1]), (int) EnCoding.Val(Vs[2]),
                    (int) EnCoding.Val(Vs[3]));
            else Margins = new SpMargins((int) EnCoding.Val(Vs[0]));
            AutoHeight = MyPr.GetBoolean("AutoHeight");
        }

        /// <summary>
        /// Must run before the first page. It reloads the page scripts, the source reader CDv, the
        /// control table CrDt and the page properties, and it resets the cursors, so a second print
        /// of the same object starts from the beginning.
        /// </summary>
        private void LoadData()
        {
            JSScripts = new List<string>();
            // Scripts are kept in PrintJSSItemOrderID order, and blank entries are skipped.
            // PagePrint runs them all at the end of every page.
            TBReader Dv = SpFun.GetTBReader("SELECT ControlData from PrintJSSource where PrintID=" + PrintID + " order by PrintJSSItemOrderID",
                DataAccessingType.SQLiteDatabase);
            while (Dv.Read()) {
                if (!SpFun.NoText(Dv[0])) JSScripts.Add(Dv.GetString(0));
            }
            CurGrid = null;
            HdrCr.Clear();
            FtrCr.Clear();
            // CDv stays open for the whole job. ControlsLibraries.GetPtoperties reads each
            // control's properties through it on every AddControl call.
            CDv = SpFun.GetTBReader("SELECT * from PrintJSources where PrintID=" + PrintID + " ORDER BY PrintJSItemOrderID",
                DataAccessingType.SQLiteDatabase);
            CrDt = SpFun.GetTable("SELECT * from PrintControls where PrintID=" + PrintID + " order by PrintControlOrderID",
                DataAccessingType.SQLiteDatabase);
            // This has to come after CDv is assigned, because the property table is read through
            // that reader.
            LoadProperties(CDv.GetTable("SELECT * from Properties where PropertiesKindID=30 ORDER BY PropertiesItemOrderID"));
            CurCr = 0;
            CurRw = 0;
            inGridRow = 0;
        }

        /// <summary>
        /// Decides how the image fills its box. The image's ratio from SpFun.Ratio is compared with
        /// the ratio of MaxWidth to NormalPageH: when the image ratio is larger, Py is set to 1,
        /// otherwise Hpy is set to 1. Both flags go to the createImageControl script, and the
        /// method always returns an empty string.
        /// </summary>
        private String AddImageToBox(String MnCr, String ForID, String Txt, Image Img, StringAndObjectCollection Prp,
            bool Stretch)
        {
            int Py = 0;
            int Hpy = 0;
            double RImg = SpFun.Ratio(Img.Width, Img.Height);
            double RClnt = SpFun.Ratio(Prp.GetDouble("MaxWidth"), Prp.GetDouble("NormalPageH"));
            if (RImg > RClnt) Py = 1;
            else Hpy = 1;

            // Txt carries the image bytes as a string from ImageData.
            Exec("createImageControl('" + MnCr + "',\"" + ForID + "\",'" + Txt + "'," + Py + "," + Hpy + ");");
            return "";
        }

        /// <summary>
        /// Escapes the text and passes it to the TextToBox script together with the number
        /// alignment, text alignment, font name, size and color. It always returns an empty string.
        /// </summary>
        private String AddTextToBox(String MnCr, String ForID, String Txt, StringAndObjectCollection Prp)
        {
            Txt = JsLiteral(Txt);
            Exec("TextToBox('" + MnCr + "',\"" + ForID + "\",'" + Txt + "'," + Prp.GetInt("NumAlign") + "," + Prp.GetInt("TxAlign") +
                "," + "'" + Prp.GetString("FontName") + "'," + Prp.GetDouble("FontSize") + ",'" + GetColor(Prp.GetInt("FontColor")) + "');");
            return "";
        }
        private String AddBox(StringAndObjectCollection Prp)
        {
            return AddBox(Prp.Name, Prp);
        }
        /// <summary>
        /// Creates a positioned box through the createBox script. It passes Left, Top, NormalPageW
        /// and NormalPageH from the properties, FontSize, and the background color as a quoted
        /// string from GetColor.
        /// </summary>
        private String AddBox(String ForID, StringAndObjectCollection Prp)
        {
            Exec("createBox('" + ForID + "'," + Prp.GetInt("Left") + "," + Prp.GetInt("Top") + "," + Prp.GetInt("NormalPageW") +
                "," + Prp.GetInt("NormalPageH") + "," + Prp.GetInt("FontSize") + "," + GetColor(Prp.GetInt("BackColor")) + ");");
            // The returned fixed name is how callers refer to the box just created.
            // AddGeneralTable uses it as a script variable, and AddControl passes it to the text
            // and image helpers.
            return "myBox";
        }
        private String AddGeneralTable(String TbName,String tvID,StringAndObjectCollection BxB) {
            return AddGeneralTable(TbName,tvID, BxB, "", "");
        }
        /// <summary>
        /// Fetches the table with id tvID through the getTable script, makes it visible and appends
        /// it to the box. It then creates an inner table (myTable unless a name is given) inside it
        /// and returns that name, because rows are inserted into the inner table.
        /// </summary>
        private String AddGeneralTable(String TbName,String tvID,StringAndObjectCollection BxB, String BxName, String InTbName)
        {
            // With no box name given, a new box is created from BxB and the fixed box name is
            // used.
            if (SpFun.NoText(BxName)) BxName = AddBox(TbName,BxB);
            if (SpFun.NoText(InTbName)) InTbName = "myTable";

            // theTable is left as a page-wide script variable. AddGrid and AddSpViewGrid later set
            // theTable's height through it when AutoHeight is on.
            Exec("var theTable, theTbBody, theTbHead;");
            Exec("theTable=getTable('" + tvID + "');");
            Exec("theTbBody=theTable.tBodies[0];");
            Exec("theTbHead=theTable.tHead;");
            Exec("theTable.style.visibility= 'visible' ");
            Exec(BxName + ".appendChild(theTable);");
            Exec("var " + InTbName + " = document.createElement('TABLE');");
            Exec("theTable.appendChild(" + InTbName + ");");
            return InTbName;
        }
        /// <summary>
        /// Draws the column captions of the current grid. On the first control of a continuation
        /// page the table moves up to the top margin, and the skin is forced to 0 on a copy so
        /// CurGrid keeps its own value. When ScrollControl is set, only the empty table is created.
        /// </summary>
        private String AddTableHeaderToBox(StringAndObjectCollection Prp)
        {
            if (IsFirstControlInPage) Prp["Top"] = Margins.Top;
            StringAndObjectCollection TbT = CurGrid.NormalClone();
            TbT["ControlSkin"] = 0;
            AddGeneralTable(CurGrid.Name,Prp.Name, TbT);
            
            // Each caption cell gets an id of grid name, underscore and column name, plus its
            // percentage width and a solid border.
            if (!Prp.GetBoolean("ScrollControl"))
            {
                Exec(@"var myRow= myTable.insertRow(0);");
                Exec("myRow.setAttribute('id','" + CurGrid.Name + "_Header');");
                SetFont(@"myRow", CurGrid.GetInt("FontStyle"), CurGrid.GetString("FontName"), CurGrid.GetDouble("FontSize"),
                    CurGrid.GetInt("ItemColor"));
                Exec("myRow.style.backgroundColor = " + GetColor(Prp.GetInt("BackColor")) + ";");
                Exec("myRow.setAttribute('width'," + "'100%'" + ");");
                foreach (StringAndObjectCollection I in Prp.RelatedItems)
                {
                    Exec(@"var ColEl = document.createElement('TD');");
                    string TeX = "";
                    // Exists is 1 when the grid has a column with this name. Such captions come
                    // from the column text, or from the translated term of its XtrColInformations
                    // tag when the report language differs from the program language.
                    if (I.GetBoolean("Exists"))
                    {
                        iGCol CCl = inGrid.Cols[I.Name];
                        if (CCl.Tag is XtrColInformations && (ReportLanguage != ProgramLanguage.CurrentLanguageID))
                            TeX = ProgramLanguage.Term(((XtrColInformations)CCl.Tag).Term, ReportLanguage);
                        else TeX = SpFun.CString(CCl.Text);
                    }
                    else
                    {
                        // Columns that are not in the grid are looked up among the extra columns,
                        // which gives the caption or its translated term.
                        ValueCol Vc = XtrGridTools.GetByName(ExstraCols, I.Name);
                        if (ReportLanguage != ProgramLanguage.CurrentLanguageID)
                            TeX = ProgramLanguage.Term(Vc.Term, ReportLanguage);
                        else TeX = Vc.ColText;
                    }
                    SetBorder(@"ColEl", BorderEdge.All, 1, BorderStyle.Bsolid, CurGrid.GetInt("BoxBorderColor"));
                    Exec("ColEl.setAttribute('id','" + CurGrid.Name + "_" + I.Name + "');");
                    Exec("ColEl.style.width=" + "'" + I.GetString("Width") + "%'" + ";");
                    Exec(@"ColEl.style.textAlign='left';");
                    Exec("ColEl.innerHTML='" + TeX + "';");
                    Exec("myRow.appendChild(ColEl);");
                }
            }
            return "myTable";
        }
        /// <summary>
        /// Only an xGrid has extra columns; any other grid gets the empty list, so lookups by name
        /// find nothing.
        /// </summary>
        private List<ValueCol> ExstraCols
        {
            get
            {
                if (inGrid is xGrid) return ((xGrid) inGrid).ExstraCols;
                return EmptyCols;
            }
        }

        /// <summary>
        /// Information such as the current date time, the page number or the user name
        /// </summary>
        public String GetInformation(int Tp, String TFormat)
        {
            // Tp 0 gives the user name, 4 gives the page index, and 5 gives the number of controls
            // in the preview. Any other value gives the current time formatted with TFormat.
            switch (Tp)
            {
                case 0:
                    return DatabaseProperties.CurrentUserName;
                case 4:
                    return CurrentPageIndex.ToString();
                case 5:
                    return MyWb.Controls.Count.ToString();

            }
            return DateTime.Now.ToString(TFormat);
        }
        /// <summary>
        /// Prepares the grid table for a table control and then draws its header row. When the
        /// control names a grid other than the current one, the grid state is rebuilt; when it
        /// names the same grid, as on a continuation page, only the header is drawn again.
        /// </summary>
        private bool AddGridHeaders(StringAndObjectCollection Prp)
        {
            if (CurGrid == null)
            {
                CurGrid = new StringAndObjectCollection();
            }
            // A new source resets CurRw to 0, records the design top and clones the control
            // properties into CurGrid under the source name.
            if (CurGrid.Name != Prp.GetString("PrintControlSourceName"))
            {
                OLDTop = Prp.GetInt("Top");
                CurRw = 0;
                CurGrid = Prp.NormalClone();
                CurGrid.Name = Prp.GetString("PrintControlSourceName");
                WithTmpGrd = false;
                CurGridAutoHeight = Prp.GetBoolean("AutoDesign");
                // If the named control is not an iGrid, CurGrid is cleared and false is returned.
                // AddGrid then treats the control as done without printing rows.
                Control Src = SpFun.FindControl(CurGrid.Name, Frm);
                if (Src is iGrid)
                {
                    inGrid = (iGrid) Src;
                    if (!SpFun.NoText(Prp.GetString("XtraDesign")))
                        LoadTmpGrd(inGrid, Prp.GetString("XtraDesign"));
                    // After a temporary layout grid is loaded, every later row and column lookup
                    // uses it in place of the form's grid.
                    if (WithTmpGrd) inGrid = TmpGrd;
                }
                else
                {
                    CurGrid = null;
                    return false;
                }
                // Only columns whose width is greater than 0 become printed columns.
                CurGrid.RelatedItems = new List<StringAndObjectCollection>();
                foreach (StringAndObjectCollection I in Prp.RelatedItems)
                {
                    if (I.GetDouble("Width") > 0)
                    {
                        StringAndObjectCollection nNewAdd = I.CompleteClone();
                        // Exists is stored as 1 or 0 depending on whether the grid has this
                        // column. PrintRow and AddTableHeaderToBox read it back with GetBoolean.
                        nNewAdd["Exists"] = SpFun.CInt(inGrid.Cols.KeyExists(I.Name));
                        // A column named pricehistory, in any letter case, always gets value type
                        // 2.
                        if (nNewAdd.Name.ToLowerInvariant() == "pricehistory") nNewAdd["ValueType"] = 2;
                        // Columns that are not in the grid take their value type from the extra
                        // column of the same name.
                        if (!nNewAdd.GetBoolean("Exists"))
                        {
                            ValueCol Vl = XtrGridTools.GetByName(ExstraCols, nNewAdd.Name);
                            nNewAdd["ValueType"] = Vl.MyType;
                        }
                        CurGrid.RelatedItems.Add(nNewAdd);
                    }
                }
            }
            // Unless ScrollControl is set, the font size of the grid copy is fixed at 15 before
            // the header is drawn.
            if (!CurGrid.GetBoolean("ScrollControl")) CurGrid["FontSize"] = 15;
            AddTableHeaderToBox(CurGrid);
            return true;

        }
        /// <summary>
        /// Adds one grid row to myTable and returns its id, which is the grid name, an underscore
        /// and RName. AddGrid passes that id to AllowInThisPage to measure the row. A negative
        /// index adds nothing and returns an empty string.
        /// </summary>
        private string PrintRow(int RwI, string RName, StringAndObjectCollection Prp)
        {
            if (RwI < 0) return "";
            iGRow Rw = inGrid.Rows[RwI];
            bool IsGroupRow = Rw.Type != iGRowType.Normal;
            // Every row is inserted at index 0 of myTable through insertRow(0).
            Exec(@"var myRow= myTable.insertRow(0);");

            String MRName = CurGrid.Name + "_" + RName;

            Exec("myRow.setAttribute('id','" + MRName + "');");

            SetFont(@"myRow", CurGrid.GetInt("TxAlign"), CurGrid.GetString("FontName"), CurGrid.GetDouble("FontSize"), CurGrid.GetInt("FontColor"));

            int BackClr = 0;
            // A group row gets an empty first cell and one cell with the group text. Its
            // background is ColOddColor plus 5, while normal rows use ColOddColor as given.
            if (IsGroupRow)
            {
                BackClr = CurGrid.GetInt("ColOddColor") + 5;
                Exec(@"var firCell = myRow.insertCell(0);");
                Exec("myRow.style.backgroundColor = " + BackClr + ";");
            }
            else Exec("myRow.style.backgroundColor = " + CurGrid.GetString("ColOddColor") + ";");
            Exec("myRow.setAttribute('width'," + "'100%'" + ");");
            if (IsGroupRow)
            {
                Exec(@"var ColEl = document.createElement('TD');");
                Exec("ColEl.setAttribute('id','" + CurGrid.Name + "_Group_" + RName + "');");
                Exec(@"ColEl.style.textAlign='left';");
                Exec("ColEl.innerHTML='" + JsLiteral(SpFun.CString(Rw.RowTextCell.Text)) + "';");
                Exec("if(myTable.primkeyvalue) myRow['primkeyvalue'] = myTable.primkeyvalue;");
                Exec("firCell.style.backgroundColor = " + BackClr + ";");
                Exec("myRow.appendChild(firCell);");
                Exec("myRow.setAttribute('class'," + "'PrintRow'" + ");");
                Exec("myRow.appendChild(ColEl);");
            }
            else
                for (int ic = 0; ic < CurGrid.RelatedItems.Count; ic++)
                {
                    // A normal row gets one cell per printed column. The cell text depends on
                    // whether the column exists in the grid and on its value type.
                    StringAndObjectCollection PrpIc = CurGrid.RelatedItems[ic];
                    Exec(@"var ColEl = document.createElement('TD');");
                    String TeX = "";
                    Image Img = null;
                    ValueColType ClType = (ValueColType)PrpIc.GetInt("ValueType");
                    // For columns not in the grid: equation types are computed by GetEquText;
                    // images are loaded from XtraGridRows through the row id held in the
                    // EquColName cell; ImageLocation images are read from DataField plus the row
                    // key plus .jpg. Other types read DataField for that row id, and a failed
                    // lookup leaves the text empty.
                    if (!PrpIc.GetBoolean("Exists"))
                    {
                        switch (ClType) {
                            case ValueColType.Equation:
                            case ValueColType.EquationByParameter:
                                TeX = GetEquText(ClType, PrpIc, RwI, (XtrEnterDataGrid)inGrid);
                                break;
                            // NoNumber text wins when the value is not a number. Otherwise
                            // NumberFormat is applied when the value is not null, for example
                            // "#,##0.00" turns 1234.5 into 1,234.50. Otherwise the cell text is
                            // used, with MinusText in brackets added for negative values, so -3
                            // with MinusText "Cr" becomes "-3 (Cr)" if the cell shows -3.
                            case ValueColType.Number:
                                if (PrpIc.GetString("NoNumber").Length > 0 && SpFun.NoNumber(Rw.Cells[PrpIc.Name].AuxValue))
                                    TeX = PrpIc.GetString("NoNumber");
                                else if (PrpIc.GetString("NumberFormat").Length > 0 && Rw.Cells[PrpIc.Name].AuxValue != null)
                                    TeX = SpFun.CNumber(Rw.Cells[PrpIc.Name].AuxValue).ToString(PrpIc.GetString("NumberFormat"));
                                else {
                                    if (SpFun.CNumber(Rw.Cells[PrpIc.Name].AuxValue) < 0 && MinusText.Length > 0)
                                        TeX = SpFun.CString(Rw.Cells[PrpIc.Name].Text) + " (" + MinusText + ")";
                                    else TeX = SpFun.CString(Rw.Cells[PrpIc.Name].Text);
                                }
                                break;
                            case ValueColType.Image:
                                if (!SpFun.NoText(Rw.Cells[PrpIc.GetString("EquColName")].AuxValue))
                                {
                                    Img = SpFun.GetImage("SELECT " + PrpIc.GetString("DataField") + " FROM XtraGridRows WHERE XtraGridRowID='" + SqlText(Rw.Cells[PrpIc.GetString("EquColName")].AuxValue.ToString()) + "'");
                                }
                                break;
                            case ValueColType.ImageLocation:
                                if (!SpFun.NoText(Rw.Key))
                                {
                                    Img = SpFun.GetImageFromLocation(PrpIc.GetString("DataField") + SpFun.CString(Rw.Key) + ".jpg");
                                }
                                break;
                            default:
                                try {
                                    if (!SpFun.NoText(Rw.Cells[PrpIc.GetString("EquColName")].AuxValue))
                                        TeX = SpFun.GetString("SELECT " + PrpIc.GetString("DataField") + " FROM XtraGridRows WHERE XtraGridRowID = '" + SqlText(Rw.Cells[PrpIc.GetString("EquColName")].AuxValue.ToString()) + "' ", DataAccessingType.MainDatabase);
                                } catch {
                                }
                                break;
                        }
                    }
                    else
                    {
                        // IDSerial prints the serials stored in the row Tag. Checkbox columns
                        // print the translated Yes when the value is greater than 0 and No
                        // otherwise. Numbers follow the same rules as above, and all other types
                        // print the cell text.
                        if (PrpIc.Name == "IDSerial")
                        {
                            TeX = GetSerialsAsText(Rw);
                        } else switch (ClType)
                        {
                            case ValueColType.CheckBox:
                                TeX = SpFun.CNumber(Rw.Cells[PrpIc.Name].Value) > 0 ? Translator.Term("Yes") : Translator.Term("No");
                                break;
                            case ValueColType.Number:
                                if (PrpIc.GetString("NoNumber").Length > 0 && SpFun.NoNumber(Rw.Cells[PrpIc.Name].AuxValue))
                                    TeX = PrpIc.GetString("NoNumber");
                                else if (PrpIc.GetString("NumberFormat").Length > 0 && Rw.Cells[PrpIc.Name].AuxValue != null)
                                    TeX = SpFun.CNumber(Rw.Cells[PrpIc.Name].AuxValue).ToString(PrpIc.GetString("NumberFormat"));
                                else {
                                    if (SpFun.CNumber(Rw.Cells[PrpIc.Name].AuxValue) < 0 && MinusText.Length > 0)
                                        TeX = SpFun.CString(Rw.Cells[PrpIc.Name].Text) + @" (" + MinusText + @")";
                                    else TeX = SpFun.CString(Rw.Cells[PrpIc.Name].Text);
                                }
                                break;
                            default:
                                TeX = SpFun.CString(Rw.Cells[PrpIc.Name].Text);
                                break;
                        }
                    }
                    SetBorder(@"ColEl", BorderEdge.All, 1, BorderStyle.Bsolid, CurGrid.GetInt("BoxBorderColor"));
                    SetPadding(@"ColEl", BorderEdge.Left | BorderEdge.Right, 4);

                    Exec("ColEl.setAttribute('id','" + CurGrid.Name + "_" + PrpIc.Name + "_" + RName + "');");

                    // Align 2 gives right alignment, 1 gives centre, and any other value gives
                    // left.
                    switch (PrpIc.GetInt("Align"))
                    {
                        case 2:
                            Exec("ColEl.style.textAlign='right';");
                            break;
                        case 1:
                            Exec("ColEl.style.textAlign='center';");
                            break;
                        default:
                            Exec(@"ColEl.style.textAlign='left';");
                            break;
                    }

                    // The text is escaped only here, after every branch has set it, so images and
                    // values fetched from the database are all escaped the same way.
                    TeX = JsLiteral(TeX);
                    Exec("ColEl.innerHTML='" + TeX + "';");

                    // An image is added into the same cell. Its fit is judged against the table
                    // control's properties in Prp, not the column's.
                    if (!SpFun.NoText(Img))
                    {
                        AddImageToBox("ColEl", "", ImageData(Img), Img, Prp, false);
                    }
                    Exec("myRow.appendChild(ColEl);");
                }
            return MRName;
        }
        /// <summary>
        /// Reads the inline style height of the element. An element that is not found gives 0.
        /// </summary>
        private int GetElementHeight(String Elmnt)
        {
            HtmlElement El = Wb.Document.GetElementById(Elmnt);
            if (El == null) return 0;
            return (int)SpFun.CNumber(El.GetAttribute("Style.height"));
        }
        /// <summary>
        /// Adds the inline top and height, so an element at top 900 with height 40 gives 940.
        /// AllowInThisPage compares that bottom with the printable limit.
        /// </summary>
        private int GetElemetBottom(String Elmnt)
        {
            HtmlElement El = Wb.Document.GetElementById(Elmnt);
            if (El == null) return 0;
            int IR=(int)(SpFun.CNumber(El.GetAttribute("Style.height"))+SpFun.CNumber(El.GetAttribute("Style.top")));
            return IR;
        }
        /// <summary>
        /// Looks up the element id with "fr" appended, so it reads the top of that element and not
        /// of the element named in the argument.
        /// </summary>
        private int GetElemetTop(String Elmnt)
        {
            HtmlElement El = Wb.Document.GetElementById(Elmnt + "fr");
            if (El == null) return 0;
            return (int)SpFun.CNumber(El.GetAttribute("Style.top"));
        }

        /// <summary>
        /// Joins the strings in the row Tag with commas. A Tag that is not a list of strings gives
        /// an empty string.
        /// </summary>
        private string GetSerialsAsText(iGRow Rw) {
            string resu = "";
            if (Rw.Tag is List<string>) {
                foreach (string OnSerial in (List<string>) Rw.Tag) {
                    if (resu.Length > 0) resu += ",";
                    resu += OnSerial;
                }
            }
            return resu;
        }
        /// <summary>
        /// Calculates the text of an equation column.
        /// </summary>
        private string GetEquText(ValueColType Tp, StringAndObjectCollection Clf, int Rw, XtrEnterDataGrid XGv)
        {
            // Builds an expression in EquString from the column settings and the row values, then
            // evaluates it against the main database. For EquationByParameter and Equation only;
            // any other type gives an empty string.
            string resu = "";
            string EquString = "";
            double nAmount = 0;
            ValueCol Cl = XtrGridTools.GetByName(ExstraCols, Clf.Name);
            string DefCol = Clf.GetString("DataField");
            String EquColName = Clf.GetString("EquColName");
            String FormatS = Clf.GetString("NumberFormat");
            string NoNumber = Clf.GetString("NoNumber");
            switch (Tp)
            {
                case ValueColType.EquationByParameter:
                    // When DataField starts with "ColParam:" and EquColName lists names without
                    // the {ColParam} marker, the value of each named column in this row is added
                    // into the expression.
                    if (DefCol.StartsWith("ColParam:") && !SpFun.NoText(EquColName) && (EquColName.IndexOf("{ColParam}") < 0))
                    {
                        EquString = "ColParam:" + DefCol + ",";
                        
                        foreach(string Par in EquColName.Split(',')) {
                            EquString += "," + SpFun.CString(XGv[Par, Rw]) + ",";
                        }
                        EquString += ")";
                    }else
                    {
                        // Otherwise the value in the DataField column is put into EquColName
                        // wherever {ColParam} appears. An empty value leaves the expression empty.
                        EquString = SpFun.CString(XGv[DefCol, Rw]);
                        if(EquString.Length>0)
                        {
                            EquString = EquColName.Replace(",", ",").Replace("{ColParam}", EquString);
                        }
                    }
                    break;
                // An Equation starts from Value1 of the column's related parameter, when there is
                // one. EquColName is used only when it is longer than one character.
                case ValueColType.Equation:
                    if (Cl.RelatedParamter != null)
                        EquString = SpFun.GetValue(Cl.RelatedParamter).Value1;
                    if (EquColName.Length > 1)
                    {
                        if (Cl.RelatedParamter != null)
                        {
                            // {#} is checked with IndexOf greater than 0, so a marker at the very
                            // start is not taken as present. When found, {#} becomes this row's
                            // DataField number and every comma is removed. {ColParam} becomes the
                            // parameter expression, and the result is evaluated.
                            if (EquColName.IndexOf("{#}") > 0)
                            {
                                nAmount = XGv.GetNumber(Rw, DefCol);
                                EquString = EquColName.Replace("{#}", nAmount.ToString()).Replace(",", "").Replace("{ColParam}", EquString);
                                nAmount = SpFun.GetNumber(EquString, DataAccessingType.MainDatabase);
                            }
                            else
                            {
                                // Without {#}, the parameter expression is evaluated first. Its
                                // result is put into the DataField template to form a column name,
                                // and that column's number in this row is read.
                                EquString = SpFun.CString(SpFun.GetObject(EquColName.Replace("{ColParam}", EquString).Replace(",",""), DataAccessingType.MainDatabase));
                                EquString = DefCol.Replace("{ColParam}", EquString);
                                nAmount = XGv.GetNumber(Rw, EquString);
                            }
                        }
                        else
                        {
                            // With no related parameter, this row's DataField number replaces
                            // {ColParam} in EquColName, and the expression is evaluated.
                            nAmount = XGv.GetNumber(Rw, DefCol);
                            nAmount=SpFun.CNumber(SpFun.GetObject(EquColName.Replace("{ColParam}", nAmount.ToString()).Replace(",",""), DataAccessingType.MainDatabase));
                        }
                    }
                    break;
                    default:
                    return "";
            }
            // The returned text follows the column's second type. A Number evaluates EquString
            // once more; NoNumber is used for a result that is not a number, NumberFormat is
            // applied only to non-zero results, and zero falls through to plain conversion. Other
            // types run EquString as a query when it is longer than one character.
            switch (Cl.MyType2)
            {
                case ValueColType.Number:
                    nAmount = SpFun.GetNumber(EquString, DataAccessingType.MainDatabase);
                    if (NoNumber.Length > 0 && SpFun.NoNumber(nAmount)) resu = NoNumber;
                    else if (FormatS.Length > 0 && nAmount != 0) resu = nAmount.ToString(FormatS);
                    else resu = SpFun.CString(nAmount);
                    break;
                default:
                    if (EquString.Length > 1) resu = SpFun.GetString(EquString, DataAccessingType.MainDatabase);
                    break;
            }
            return resu;

        }

        #endregion

        #region Process Areas

        /// <summary>
        /// The printable height. With a page height of 1100 and margins of 50 at the top and 60 at
        /// the bottom, it is 990.
        /// </summary>
        private int BottomPaint {
            get { return PageSize.Height - (Margins.Bottom + Margins.Top); }}

        /// <summary>
        /// Checks whether the element fits on the page and removes it when it does not. The limit
        /// is BottomPaint minus ExtrOnTop and the comparison is strict: with 990 and 100 the limit
        /// is 890, so a bottom of 880 fits and a bottom of 890 is removed.
        /// </summary>
        private bool AllowInThisPage(String Cr, String DelName, int ExtrOnTop)
        {
            int Btm = GetElemetBottom(Cr);
            bool allowed = (Btm < BottomPaint - ExtrOnTop);
            if (!allowed)
            {
                // Callers pass "myRow", the script variable of the row just inserted, so the last
                // row is the one removed. With no name given, the element id itself is used as the
                // script name.
                if (DelName.Length<1) 
                    DelName = Cr;
                
                Exec(DelName + ".parentNode.removeChild(" + DelName + ");");
            }
            return allowed;
        }

        /// <summary>
        /// When a details-view control names a different source, CurRw is reset, the view is found
        /// on the form, and its table is created with skin 0. A name that finds no control leaves
        /// InSpDetails null.
        /// </summary>
        private int SpDetailsRowsToPrint(StringAndObjectCollection Prp)
        {
            if (InSpDetails == null || InSpDetails.Name != Prp.GetString("PrintControlSourceName"))
            {
                CurRw = 0;
                InSpDetails = (DataListDetailsView)SpFun.FindControl(Prp.GetString("PrintControlSourceName"), Frm);
                if (InSpDetails == null) return 0;
                
                Prp["ControlSkin"] = 0;
                String Gry = AddGeneralTable(InSpDetails.Name,InSpDetails.Name, Prp);
            }
            return 0;
        }

        /// <summary>
        /// Prints the rows of a DataListDetailsView into its table and returns false when the page
        /// fills. A missing view counts as done.
        /// </summary>
        private bool AddSpViewGrid(StringAndObjectCollection Prp)
        {
            int OverOnTop = 0;
            if (SpDetailsRowsToPrint(Prp) > 0)
            {
                OverOnTop = IsFirstControlInPage ? 0 : GetElemetTop(InSpDetails.Name) - Margins.Top;
                return true;
                
            }
            if (InSpDetails == null) return true;
            // On the first control of a continuation page the offset is 0. Otherwise it is the
            // distance of the table's top below the top margin, which tightens the fit limit for
            // every row.
            OverOnTop = IsFirstControlInPage ? 0 : GetElemetTop(InSpDetails.Name) - Margins.Top;
            // Starts at CurRw, so after a page break the row that did not fit is printed first on
            // the next page.
            for (int i = CurRw; i < InSpDetails.Controls.Count; i++)
            {
                if (!PrintSpRow((SpDetailsView)InSpDetails.Controls[i], Prp, i, OverOnTop))
                {
                    CurRw = i;
                    return false;
                }
            }
            // Once all rows fit, CurRw goes back to 0 and the table height can be adjusted.
            CurRw = 0;
            int El = GetElemetTop(InSpDetails.Name);
            int Hgt = GetElementHeight(InSpDetails.Name);
            int BTI = Prp.GetInt("Top");
            int DstncPixels = Prp.GetInt("NormalPageH");
            // With AutoHeight, the growth beyond the design height plus the table's shift from its
            // design top is added. For example, height 500, design height 300, top 120 and design
            // top 100 give 220. This is added to theTable and to the first preview control.
            int Rsult = (Hgt - DstncPixels) + (El - BTI);
            if (Prp.GetBoolean("AutoHeight"))
            {
                Exec("theTable['style'].height =" + Rsult.ToString());
                MyWb.Controls[0].Height += Rsult;
            }
            return true;
        }

        /// <summary>
        /// Adds one details-view row as a cell holding one small table per item that has text, and
        /// returns false when the row does not fit. Hidden rows count as printed.
        /// </summary>
        private bool PrintSpRow(SpDetailsView Rw, StringAndObjectCollection Prp, int RIx,int ExOnTop) {
            if (!Rw.Visible) return true;
            bool DidIt = false;
            String RwNm = InSpDetails.Name + "_" + RIx.ToString();
            String Fld = "";
            String Wt = "";
            int Kind = 0;
            int RCls = 0;
            Font IFnt = null;
            // For each item, the view field to show is chosen. With no ConditionToPrint,
            // FalseValue is used. When ConditionToPrint holds, FalseValue is also used. Otherwise
            // ConditionToPrintAlternative picks TrueValue when it holds and DefaultValue when it
            // does not.
            foreach (StringAndObjectCollection I in Prp.RelatedItems)
            {
                Fld = I.GetString("ConditionToPrint");
                if (!SpFun.NoText(Fld))
                {
                    Fld = DataListDetailsViewTools.GetCalcStatement(Fld, InSpDetails.Cols.DataCols, Rw.Record);
                    if (SpMath.CheckCondition(Fld))
                        Wt = I.GetString("FalseValue");
                    else
                    {
                        Fld = I.GetString("ConditionToPrintAlternative");
                        if (SpMath.CheckCondition(Fld))
                            Wt = I.GetString("TrueValue");
                        else Wt = I.GetString("DefaultValue");
                    }
                }
                else Wt = I.GetString("FalseValue");
                Kind = I.GetInt("Kind");
                IFnt = SpFun.GetSpGetFont(IFnt, Frm.Font, I.GetString("FontName"),(float)I.GetDouble("FontSize"), I.GetBoolean("FontBlold"), I.GetBoolean("FontItalic"), I.GetBoolean("FontUnderline"));
                // Only fields whose view text is not empty add anything. The row and its single
                // outer cell are created the first time one does.
                if (!SpFun.NoText(Wt))
                {
                    Fld = Rw.GetView(Wt);
                    if (!SpFun.NoText(Fld))
                    {
                        if (!DidIt)
                        {
                            Exec("var myRow= myTable.insertRow(0);");
                            Exec("myRow.setAttribute('id','" + RwNm + "');");
                            Exec("myRow.setAttribute('width'," + "'100%'" + ");");
                            Exec(@"var ColEl = document.createElement('TD');");
                            SetBorder(@"ColEl", BorderEdge.All, 1, BorderStyle.Bsolid, 0);
                            Exec("ColEl.setAttribute('id','" + RwNm + "_Cell');");
                            Exec("myRow.appendChild(ColEl);");
                            DidIt = true;
                        }
                        // Each shown item gets a sub-table fetched as row name, underscore and
                        // RCls. RCls counts the items shown so far in this row, which keeps the
                        // ids of the sub-cells unique.
                        String COl = AddGeneralTable(RwNm + "_Table", RwNm + "_Table", I, "ColEl", "subTable");
                        Exec("var table, tbody;");
                        Exec("table=window.getTableByID('" + RwNm + "_" + RCls.ToString() + "');");
                        SetFont("table", System.Convert.ToByte(IFnt.Bold), IFnt.Name, IFnt.Size, Kind);
                        Exec(COl + ".appendChild(table);");
                        Exec("tbody=table.tBodies[0];");
                        Exec("var ColSub = tbody.rows[0].cells[0]; ColSub.setAttribute('id','" + RwNm + "_Sub_" + RCls.ToString() + "');");
                        SetPadding(@"ColSub", BorderEdge.Left | BorderEdge.Right, 4);
                        Exec("ColSub.innerHTML='" + JsLiteral(Fld) + "';");
                        Exec("ColSub.style.verticalAlign='top';");
                        RCls++;
                    }
                }
            }
            // The fit check applies only when something was drawn and AutoHeight is off. A row
            // that does not fit is removed, and false makes AddSpViewGrid store its index.
            if (DidIt)
            {
                if (!Prp.GetBoolean("AutoHeight") && !AllowInThisPage(RwNm, "myRow", ExOnTop))
                {
                    return false;
                }                
            }
            return true;
        }

        /// <summary>
        /// A temporary layout grid is built only from an XtrEnterDataGrid. For any other grid
        /// WithTmpGrd stays false and the form's grid is printed.
        /// </summary>
        private void LoadTmpGrd(iGrid nCr, String Src)
        {
            if (nCr is XtrEnterDataGrid)
            {
                TmpGrd = XtrGridTools.LoadTmpGrd((XtrEnterDataGrid) nCr, Src, Frm);
                WithTmpGrd = true;
            }
        }

        /// <summary>
        /// Prints the rows of a grid table control and returns false when the page fills, leaving
        /// CurRw at the row that did not fit. A control whose source is not a grid returns true, so
        /// it is skipped.
        /// </summary>
        private bool AddGrid(StringAndObjectCollection Prp,bool FrstCr)
        {
            string SkpGrd = "";
            if (!AddGridHeaders(Prp)) return true;
            bool DidIt = true;
            int OverOnTop = IsFirstControlInPage ? 0 : GetElemetTop(CurGrid.Name) - Margins.Top;
            int nRow = 1;
            CurGridCondition = Prp.GetString("Condition");
            // A positive count means _gridRowsToPrint holds the rows to print. Zero means every
            // visible row is walked by index, and a negative count prints no rows.
            int GriRwAr = GridRowsToPrint(inGrid, MyPr.GetBoolean("PrintAllItems"));
            if (GriRwAr > 0)
            {
                // Resumes at the position of CurRw in the list; IndexOf gives -1 when it is
                // absent, and Math.Max turns that into 0. For example, with [2, 5, 9] and CurRw 5,
                // printing restarts at row 5, the row that was removed on the previous page.
                int FrstIx = Math.Max(0, _gridRowsToPrint.IndexOf(CurRw));
                foreach (int CrRw in _gridRowsToPrint.Skip(FrstIx))
                {
                    CurRw = CrRw;
                    // Rows with no text in any column after the first are skipped and do not use a
                    // row number. nRow numbers only the rows drawn on this page and makes their
                    // ids unique.
                    if (FillWithData(inGrid.Rows[CurRw], inGrid.Cols.Count)) {
                        SkpGrd = PrintRow(CurRw, nRow.ToString(), Prp);
                        if (!AllowInThisPage(SkpGrd, "myRow", OverOnTop))
                        {
                            DidIt = false;
                            break;
                        }
                        nRow++;
                    }
                }
                // Only a finished table resets CurRw. After an overflow it keeps the index of the
                // row that was removed.
                if (DidIt) CurRw = 0;
            } else if (GriRwAr > -1)
            {
                // CurRw is not advanced on overflow, because the break comes before the increment,
                // so the next page starts with the same row.
                while (CurRw < inGrid.Rows.Count)
                {
                    if (inGrid.Rows[CurRw].Visible && FillWithData(inGrid.Rows[CurRw], inGrid.Cols.Count)) {
                        SkpGrd = PrintRow(CurRw, nRow.ToString(), Prp);
                        if(!AllowInThisPage(SkpGrd, "myRow", OverOnTop)) {
                            DidIt = false;
                            break;
                        }
                        nRow++;
                    }
                    ++CurRw;
                }
            }
            int El = GetElemetTop(CurGrid.Name);
            int Hgt = GetElementHeight(CurGrid.Name);
            int BTI = Prp.GetInt("Top");
            int DstncPixels = Prp.GetInt("NormalPageH");
            // Same height adjustment as for details views. On the page's first control the top
            // margin is used in place of the element's top.
            int Rsult = (Hgt - DstncPixels) + ((FrstCr ? Margins.Top : El) - BTI);
            if (Prp.GetBoolean("AutoHeight")) Exec("theTable['style'].height =" + Rsult.ToString());
            return DidIt;
        }

        /// <summary>
        /// Column 0 is ignored, so a grid with a single column never counts a row as filled.
        /// </summary>
        private bool FillWithData(iGRow Rw, int TotCls)
        {
            for (int i = 1; i < TotCls; i++)
            {
                if(!SpFun.NoText(Rw.Cells[i].Value)) return true;
            }
            return false;
        }

        /// <summary>
        /// Looks the control up by name first, then by the field it saves into.
        /// </summary>
        private Control FindControl(String Src)
        {
            Control Nct = SpFun.FindControl(Src, Frm);
            if (Nct == null) Nct = SpFun.FindControlBySaveInField(Src, Frm);
            return Nct;
        }

        /// <summary>
        /// A source containing "select" is expanded with the form's values and run as an image
        /// query. Otherwise only an EnterImageData control gives an image; empty text or any other
        /// control gives null.
        /// </summary>
        private Image GetImage(String Src)
        {
            if (SpFun.NoText(Src)) return null;
            if (Src.ToLowerInvariant().IndexOf("select") > -1)
            {
                Src = StatementsTools.GetCommand(Src, Frm);
                return SpFun.GetImage(Src);
            }
            Control Nct = FindControl(Src);
            if(Nct is EnterImageData) return ((EnterImageData) Nct).Image;
            return null;
        }

        /// <summary>
        /// A null image gives an empty string, which AddControl treats as nothing to draw.
        /// </summary>
        private String ImageData(Image Ig)
        {
            if(!SpFun.NoText(Ig)) return SpFun.BytesToString(SpFun.ImageToBytes(Ig, false));
            return "";
        }

        /// <summary>
        /// Draws one control row and returns false only when a table control did not fit. Control
        /// type 10 goes to AddGrid and 19 to AddSpViewGrid; every other type becomes a single box
        /// with text or an image.
        /// </summary>
        private bool AddControl(DataRow Rd,bool FrstCr)
        {
            bool rslt = true;
            int Top = 0;
            int OMargTop = 0;
            ForceAsText = false;
            int Tp = SpFun.CInt(Rd["ControlType"]);
            StringAndObjectCollection Prp = ControlsLibraries.GetPtoperties(SpFun.CInt(Rd["PrintControlID"]), Tp, CDv);
            // While the page index is below 2, every control above the top margin is recorded, so
            // PagePrint repeats it at the top of later pages.
            if(CurrentPageIndex<2 && Prp.GetInt("Top")<Margins.Top) HdrCr.Add(Rd);
            // For the page's first control, the design top and the top margin are kept so the
            // table can be padded down to its design position at the end.
            if (FrstCr)
            {
                Top = Prp.GetInt("Top");
                OMargTop = Margins.Top;
            }
            if (Tp == 10)
            {
                rslt = AddGrid(Prp, FrstCr);
            }
            else if (Tp == 19) {
                rslt = AddSpViewGrid(Prp);
            }
            else
            {
                // On the first control of a continuation page, a top that lies between the top and
                // bottom margin values is moved up to the top margin.
                if (IsFirstControlInPage)
                {
                    OLDTop = Prp.GetInt("Top");
                    if (Prp.GetInt("Top") > Margins.Top && Prp.GetInt("Top") < Margins.Bottom) Prp["Top"] = Margins.Top;
                }
                String NumDsnd = Prp.GetString("NumberFormat");
                String DrctNn = null;
                String ClFd = "";
                Image Img = null;
                ValueType LL = ValueType.Text;
                // A format containing "0" marks a number, for example "0.00". Any other non-empty
                // format marks a date, for example "dd/MM/yyyy". No format means text.
                if (NumDsnd.Length > 0)
                {
                    if (NumDsnd.IndexOf("0") > -1) LL = ValueType.Number;
                        else LL = ValueType.Date;
                }

                bool PrintImgAsStretch = false;
                // Types 0, 1, 2, 5 and 18 read DataField from the current grid row or from the
                // form. Type 4 prints custom text, 6 an image stored in the row, 7 an information
                // value, and 9 an image from the grid or the form. Types 3 and 8 draw an empty
                // box.
                switch (Tp)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 5:
                    case 18:
                        ClFd = Prp.GetString("DataField");
                        // On the form, DataField is read as a statement only when it is not a
                        // select statement.
                        if (SourceIsGrid) DrctNn = GridCrValue(ClFd);
                        else DrctNn = CrValue(ClFd, !StatementsTools.IsSelectStatement(ClFd));
                        if (ForceAsText) LL = ValueType.Text;
                        break;
                    case 4:
                        DrctNn = Prp.GetString("CustumeText");
                        break;
                    case 6:
                        LL = ValueType.Image;
                        Img = SpFun.CImage(Rd["PrintControlData"]);
                        if (Img != null) DrctNn = ImageData(Img);
                        break;
                    case 7:
                        LL = ValueType.Text;
                        DrctNn = GetInformation(Prp.GetInt("InformationType"), Prp.GetString("NumberFormat"));
                        break;
                    case 9:
                        LL = ValueType.Image;
                        if (SourceIsGrid)
                        {
                            Object IOb = GridCrObValue(Prp.GetString("DataField"));
                            if (IOb is Image) Img = (Image) IOb;
                        }
                        else Img = GetImage(SpFun.IsEmpty(Prp.GetString("DataField"), "PrintControlData"));
                        if (Img != null) DrctNn = ImageData(Img);
                        break;

                    case 3:
                        break;
                    case 8:
                        break;
                    default:
                        break;
                }
                // A TimesToPrint above 0 replaces the value with the text from
                // NumberToString.GetNumberStringForCurrency, wrapped in the PriceTernStart and
                // PriceTernEnd texts. A value of 2 sets that call's boolean argument, and the
                // result is always printed as text.
                int TimesMoney = Prp.GetInt("TimesToPrint");
                if (TimesMoney > 0)
                {
                    string Crncy = "";
                    try {
                        if (Frm is FormDataEntryXtra) {
                            if (((FormDataEntryXtra) Frm).CardCurrency != null) Crncy = ((FormDataEntryXtra) Frm).CardCurrency.Value;
                        }
                    }
                    catch
                    {
                    }
                    // The currency comes from the data-entry form's card when one is set; any
                    // failure while reading it is ignored, and the default currency is used.
                    if(SpFun.NoText(Crncy)) Crncy = DatabaseProperties.DefaultCurrency;
                    DrctNn = DatabaseProperties.GeneralProperties.GetTextAsStart("PriceTernStart") + 
                        NumberToString.GetNumberStringForCurrency(EnCoding.Val(DrctNn), 
                        Crncy, Prp.GetString("NumberFormat"), TimesMoney==2, ReportLanguage) +
                        DatabaseProperties.GeneralProperties.GetTextAsEnd("PriceTernEnd");
                    LL = ValueType.Text;                    
                }
                // The box id is DataField, unless it is empty or contains a space, as a statement
                // would. In that case the control name is used.
                String Scp = Prp.GetString("DataField");
                if (SpFun.NoText(Scp) || Scp.IndexOf(" ") > -1) Scp = SpFun.CString(Rd["PrintControlName"]);
                String Box = AddBox(Scp, Prp);
                // Line breaks become BR tags here because JsLiteral would later turn them into
                // spaces.
                DrctNn = SpFun.CString(DrctNn).Replace("\r\n", "<BR>");
                if (!SpFun.NoText(DrctNn))
                {
                    int Gt = Prp.GetInt("BarCodeType");
                    // A BarCodeType above 0 encodes the text as a barcode image. If encoding gives
                    // no image, the text is printed as it is.
                    if (Gt > 0) {
                        Img = Barcode.DoEncode(SpFun.BarcodeType(Gt), DrctNn,true);
                        if (Img != null)
                        {
                            LL = ValueType.Image;
                            DrctNn = ImageData(Img);
                        }
                    }
                    // Numbers are printed with the format, and dates are printed from the numeric
                    // value with the format. An empty value leaves the box empty.
                    switch(LL) {
                        case ValueType.Image:
                            AddImageToBox(Box, Scp, DrctNn, Img, Prp, PrintImgAsStretch);
                            break;
                        case ValueType.Number:
                            AddTextToBox(Box, Scp, EnCoding.Val(DrctNn).ToString(NumDsnd), Prp);
                            break;
                        case ValueType.Date:
                            AddTextToBox(Box, Scp, SpFun.CDate(EnCoding.Val(DrctNn)).ToString(NumDsnd), Prp);
                            break;
                        default:
                            AddTextToBox(Box, Scp, DrctNn, Prp);
                            break;
                    }
                }
            }
            // Pads the page's table down to the design top. For example, a design top of 180 with
            // a top margin of 50 gives 130 of padding.
            if (FrstCr)
            {
                if (Top > OMargTop) Exec("theTable.style.paddingTop =" + (Top-OMargTop).ToString() + ";");
            }
            return rslt;
        }

        /// <summary>
        /// Reads a value from the form for a named control or an expression.
        /// </summary>
        public String CrValue(String CrName, bool NullIsEmpty)
        {
            // A leading "@" is dropped.
            if (CrName.StartsWith("@")) CrName = CrName.Substring(1);
            // A name containing "(" is an expression. It is expanded with the form's values and
            // run when it is a select statement, and ForceAsText is set when the result is not a
            // number.
            if (CrName.IndexOf("(") > -1) {
                String Gs = StatementsTools.GetCommand(CrName, Frm,NullIsEmpty);
                if (StatementsTools.IsSelectStatement(Gs)) Gs = SpFun.GetString(Gs, DataAccessingType.MainDatabase);
                ForceAsText = !SpFun.IsNumber(Gs);
                return Gs;
            }
            return SpFun.CString(StatementsTools.GetCrValue(CrName, Frm, 0));
        }
        private String GridCrValue(String CrName)
        {
            return SpFun.CString(GridCrObValue(CrName));
        }

        /// <summary>
        /// Reads a value from the current grid row for a column name or a select statement.
        /// </summary>
        private Object GridCrObValue(String CrName)
        {
            // Lowercases the whole input, so placeholders and column keys are matched without
            // regard to letter case.
            CrName = CrName.ToLowerInvariant();
            String Txt = "";
            if (CrName.IndexOf("select") > -1)
            {
                if (CrName.StartsWith("@")) CrName = CrName.Substring(1);
                // Adds the current row key as a recID column right after the first "select ".
                String Cdd = CrName.Replace("select ","select '" + SqlText(inGrid.Rows[inGridRow].Key) + "' as recID,");
                int Irt = 0;
                // Each "@column " placeholder becomes the quoted value from the current row. The
                // trailing space is part of the match, so a placeholder at the very end of the
                // statement is left as it is. The loop stops once no "@" is left.
                while (Cdd.IndexOf("@") > -1 && Irt < inGrid.Cols.Count)
                {
                    Cdd = Cdd.Replace("@" + SpFun.CString(inGrid.Cols[Irt].Key).ToLowerInvariant() + " ",
                        "'" + SqlText(inGrid.Cells[inGridRow, Irt].Value) + "' ");
                    Irt++;
                }
                // When the grid Tag is a DataTable with the same number of rows, that table's
                // columns can also fill placeholders from the same row index.
                if (inGrid.Tag is DataTable) { 
                    DataTable Dt=(DataTable) inGrid.Tag;
                    if(inGrid.Rows.Count==Dt.Rows.Count) {
                        foreach(DataColumn Dcol in Dt.Columns) {
                            Cdd = Cdd.Replace("@" + Dcol.ColumnName.ToLowerInvariant() + " ",
                            "'" + SqlText(Dt.Rows[inGridRow][Dcol.ColumnName]) + "' ");
                        }
                    }
                    
                }
                return SpFun.GetString(Cdd,DataAccessingType.MainDatabase);
            }
            else {
                // With no statement, the first column whose key matches is returned. byte[] values
                // come back as an image and anything else as text; no match gives an empty string.
                for (int Irt = 0; Irt < inGrid.Cols.Count; Irt++)
                    if (SpFun.CString(inGrid.Cols[Irt].Key).ToLowerInvariant() == CrName){
                        if (inGrid.Cells[inGridRow,Irt].Value is byte[]) return SpFun.CImage(inGrid.Cells[inGridRow, Irt].Value);
                        return SpFun.CString(inGrid.Cells[inGridRow, Irt].Value);
                    }
                return Txt;
            }
        }

        /// <summary>
        /// Puts text inside a single-quoted script string: line breaks become spaces, and
        /// backslashes and quotes are escaped. Markup such as a BR tag stays as it is.
        /// </summary>
        private static string JsLiteral(string Tx)
        {
            // Backslashes are doubled before quotes are escaped, so the backslashes added for
            // quotes are not doubled again. For example, a'b\c becomes a\'b\\c.
            return Tx.Replace('\r', ' ').Replace('\n', ' ').Replace(@"\", @"\\").Replace("'", @"\'");
        }

        private static string SqlText(object Vl)
        {
            // Doubles single quotes for use inside a quoted SQL value, so it's becomes it''s.
            return SpFun.CString(Vl).Replace("'", "''");
        }
        #endregion

        #region events

        /// <summary>
        /// Fills one page and sets e.Value to true when another page is needed.
        /// </summary>
        void JsDesignPrint_PagePrint(SpHtmlElement CurrentPage, BooleanEventArgs e)
        {
            OverOnTop = 0;
            frstControl = true;
            // While the page index is below 2, the browser is prepared and the script variables
            // topMrg and uporLimit are set from the margins.
            if (CurrentPageIndex < 2)
            {
                Wb.RightStart = RightStart;
                Wb.PrepareForJs();
                Wb.Index = CurrentPageIndex;
                Exec("topMrg=" + Margins.Top + ";");
                Exec("uporLimit=" + (Wb.Height-Margins.Bottom).ToString() + ";");
                frstControl = true;
            }
            Wb.ExecuteScript("Paper_Width=" + PageSize.Height.ToString() + ";");
            // Headers recorded on earlier pages are drawn first, with FrstCr false, so they keep
            // their design position.
            foreach (DataRow Dw in HdrCr) {
                AddControl(Dw,false);
            }
            // Controls are added in design order from CurCr. The first failure stops the page
            // without advancing CurCr, so the same control continues on the next page.
            while (CurCr < CrDt.Rows.Count)
            {
                if (AddControl(CrDt.Rows[CurCr], frstControl)) {
                    CurCr++;
                }
                else
                {
                    e.Value = true;
                    break;
                }   
                frstControl = false;
            }
            // While the page index is below 2, the controls after the one where the page stopped
            // are scanned. Those whose top is below the bottom limit become footers.
            int Tm = CurCr + 1;
            while (CurrentPageIndex < 2 && Tm < CrDt.Rows.Count)
            {
                int Tp = SpFun.CInt(CrDt.Rows[Tm]["ControlType"]);
                StringAndObjectCollection Prp = ControlsLibraries.GetPtoperties(SpFun.CInt(CrDt.Rows[Tm]["PrintControlID"]), Tp, CDv);
                if(Prp.GetInt("Top")>Wb.Height-Margins.Bottom) FtrCr.Add(CrDt.Rows[Tm]);
                ++Tm;
            }
            // Footers and the design's scripts run at the end of every page, after the body.
            foreach (DataRow Dw in FtrCr) AddControl(Dw, false);
            foreach (String Jss in JSScripts) Wb.ExecuteScript(Jss);
            // With a grid as the print source, the next page prints the design again for the next
            // grid row. e.Value then depends only on whether rows remain, which overrides an
            // overflow flag set above.
            if (SourceIsGrid) {
                inGridRow++;
                CurCr = 0;
                e.Value = inGridRow < inGrid.Rows.Count; 
            }
        }
        /// <summary>
        /// True only on pages from index 2 onward and only until the page's first control has been
        /// handled. Controls on the first pages therefore keep their design positions.
        /// </summary>
        private bool IsFirstControlInPage
        {
            get {
                if (CurrentPageIndex < 2) return false;
                return frstControl;
            }
        }

        /// <summary>
        /// Passes style, font name, size and color to the CellFont script. The color comes from
        /// HTMLPrintTools.GetColor, not from the local GetColor.
        /// </summary>
        private void SetFont(String Cr, int FT, String FN, double FS, int FC) {
            Exec("CellFont(" + Cr + ",'" + FT + "','" + FN + "'," + FS + ",'" + HTMLPrintTools.GetColor(FC) + "');");
        }

        private void SetBorder(String Cr, BorderEdge Eg, double Bw, BorderStyle Bs, int Bc)
        {
            Wb.SetBorder(Cr, Eg, Bw, Bs, Bc);
        }

        private void SetPadding(String Cr, BorderEdge Eg, int Bc)
        {
            Wb.SetPadding(Cr, Eg, Bc);
        }

        /// <summary>
        /// Returns a quoted script string. Zero or values outside the tested range give 'black';
        /// other values give a hex color built by SpFun.HexBGR from Color.FromArgb.
        /// </summary>
        private String GetColor(int TmpVl)
        {
            if (TmpVl != 0 && TmpVl < 16777215 && TmpVl > -16777216) return "'#" + SpFun.HexBGR(Color.FromArgb(TmpVl)) + "'";
            return "'black'";
        }

        /// <summary>
        /// An XtrEnterDataGrid supplies its own field list. Any other grid gives each column's key
        /// and text.
        /// </summary>
        public List<TowStringsValue>FieldsNames(iGrid Gx)
        {
            if(Gx is XtrEnterDataGrid) return ((XtrEnterDataGrid)Gx).FieldsNames;
            List<TowStringsValue> Re = new List<TowStringsValue>();
            foreach(iGCol Cl in Gx.Cols) Re.Add(new TowStringsValue(Cl.Key,SpFun.CString(Cl.Text)));
            return Re;
        }

        /// <summary>
        /// Returns the count that AddGrid uses to choose how rows are walked.
        /// </summary>
        private int GridRowsToPrint(iGrid Gx, bool PrintAllItems)
        {
            // The field list is built on the first call and then kept; it leaves out additem in
            // any letter case. It is then passed to ControlsLibraries.GridRowsToPrint.
            if(CurGridFields==null) {
                List<string> IDts = new List<string>();
                foreach (TowStringsValue Cls in FieldsNames(Gx)) {
                    String Vl = Cls.Value1.ToLowerInvariant();
                    if(Vl=="additem") continue;
                    IDts.Add(Cls.Value1);
                }
                CurGridFields = IDts;
            }
            // _gridRowsToPrint is passed by ref, so the call can replace the list that AddGrid
            // walks.
            return ControlsLibraries.GridRowsToPrint(Gx, ref _gridRowsToPrint, GridCondition, CurGridCondition, CurGridFields, PrintAllItems, false);
        }
        #endregion
}
}
