/*
 * Shows and edits the properties of a report-design control as a two-column grid of name and value
 * rows, each row identified by its key. LoadProperty stores the target control in MyCr, and
 * LoadControl picks a set of rows from the control's runtime type name and builds them with the
 * Add* helpers. Committed edits and ellipsis clicks go to SetProperty, which writes each row back
 * to the control according to the row key. Rows tagged with CellValueInformation take a separate
 * path through SetValue and the indexer, which open search or script editors. PrepareThis must
 * create the columns before any rows are loaded, and one of the PrepareGrid methods must set
 * RelatedForm before formulas are edited.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Report.DesignCard.GridProperties;
using Dalratra.Controls.ElnoRa;
using ReportControles = Dalratra.Controls.Report.DesignCard;

namespace Dalratra.Controls.Report.DesignCard
{
    /// <summary>
    /// Property grid built on EGrid. MyCr is the control being shown, SelectedControls is an
    /// optional multi-selection that receives the same edits, and RelatedForm with IsOldForm
    /// chooses how formulas are built.
    /// </summary>
    public class ObdavoGridProperties : Dalratra.Controls.ForProgram.EGrid
    {
        
        /// <summary>
        /// Label that EGridAutoNumber_CurCellChanged fills with help text for the current row. It
        /// has to be assigned before the current cell changes on a row key that has help text.
        /// </summary>
        public Elegant.Ui.Label MyLabel
        {
            get
            {
                return myLable;
            }

            set
            {
                myLable = value;
            }
        }

        Elegant.Ui.Label myLable;

        /// <summary>
        /// Starts as an empty delegate, so ObdavoGridProperties_AfterCommitEdit can invoke it with
        /// no subscribers and no null check. The event accessors below combine handlers into this
        /// field and remove them from it.
        /// </summary>
        EventHandler needToReDraw = delegate { };

        public event EventHandler NeedToReDraw
        {
            add
            {
                needToReDraw = (EventHandler)Delegate.Combine(needToReDraw, value);
            }

            remove
            {
                needToReDraw = (EventHandler)Delegate.Remove(needToReDraw, value);
            }
        }

        /// <summary>
        /// Marker type. AddIntProperty stores CellTp.Int in the AuxValue of integer rows.
        /// </summary>
        enum CellTp
        {
            Other, Int
        }

        /// <summary>
        /// Binds the grid to a ribbon form and sets IsOldForm. SetEquation then uses GetCalculate
        /// with this form cast to ObdavoRibbonForm.
        /// </summary>
        public void PrepareGrid(Dalratra.Controls.Forms.ObdavoRibbonForm Frm)
        {
            IsOldForm = true;
            RelatedForm = Frm;
        }

         /// <summary>
         /// Binds the grid to an XtrForm and clears IsOldForm, so SetEquation uses
         /// GetCalculateForXtr.
         /// </summary>
         public void PrepareGridXtr(Dalratra.Controls.Forms.XtrForm Frm)
        {
            IsOldForm = false;
            RelatedForm = Frm;
        }

        /// <summary>
        /// Clears IsOldForm for a FinalReport. SetEquation only builds a formula when RelatedForm
        /// is a FrmReportLoader or an XtrForm; for any other form its CellSource keeps its initial
        /// empty value.
        /// </summary>
        public void PrepareGridXtr(Dalratra.Forms.Inherits.FinalReport Frm)
        {
            IsOldForm = false;
            RelatedForm = Frm;
        }

        /// <summary>
        /// Form set by the PrepareGrid methods. SetEquation chooses its formula builder from it,
        /// and DisplayCalcStatement also receives it.
        /// </summary>
        System.Windows.Forms.Form RelatedForm;

        bool IsOldForm;

        /// <summary>
        /// Control whose properties fill the rows. SetRelatedGroups, SetEquation, SetPrintAllItems,
        /// the indexer setter and the Delete key handler act on MyCr only, even when several
        /// controls are selected.
        /// </summary>
        System.Windows.Forms.Control MyCr;

        /// <summary>
        /// Null, or the list given to LoadProperty(List). When it holds more than one control, each
        /// commit or ellipsis click is applied to every control in it.
        /// </summary>
        List<Control> SelectedControls;

        /// <summary>
        /// Sets IsOldForm to true until a PrepareGrid method overrides it. TextWord starts as an
        /// empty string so the length check in AddProperty for PropertyType.Text has a string to
        /// test. The constructor also subscribes the grid's edit, key and ellipsis events.
        /// </summary>
        public ObdavoGridProperties()
            : base()
        {
            IsOldForm = true;
            InChangeLoc = false;
            TextWord = "";
            this.CurCellChanged += new EventHandler(EGridAutoNumber_CurCellChanged);
            this.AfterCommitEdit += new iGAfterCommitEditEventHandler(ObdavoGridProperties_AfterCommitEdit);
            this.NeedToReDraw += new EventHandler(ObdavoGridProperties_NeedToReDraw);
            this.CellEllipsisButtonClick += new iGEllipsisButtonClickEventHandler(fGrid_EllipsisButtonClick);
            this.KeyDown += new KeyEventHandler(ObdavoGridProperties_KeyDown);
            this.BeforeCommitEdit += new iGBeforeCommitEditEventHandler(ObdavoGridProperties_BeforeCommitEdit);
            PropertyChanged += new RowEventHandler(ObdavoGridProperties_PropertyChanged);
        }

        void ObdavoGridProperties_PropertyChanged(object sender, RowEventArgs e)
        {

        }

        void ObdavoGridProperties_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {
            SetEllipsisValueChanged(e.RowIndex);
        }

        /// <summary>
        /// Switches on the key of the edited column. SetProperty, by contrast, switches on the row
        /// key.
        /// </summary>
        void ObdavoGridProperties_BeforeCommitEdit(object sender, iGBeforeCommitEditEventArgs e)
        {
            if (CurCell != null)
                switch (Cols[e.ColIndex].Key)
                {
                    case "Aggregate":
                        SetRelatedGroups(e.RowIndex);
                        break;
                    case "Alignment":
                        SetPrintAllItems(e.RowIndex);
                        break;
                }
        }

        /// <summary>
        /// With a current cell, the Delete key on the "picture" row clears the row's text and
        /// stored image and removes the image from MyCr, which is cast to PictureBox.
        /// </summary>
        void ObdavoGridProperties_KeyDown(object sender, KeyEventArgs e)
        {
            if (base.CurCell != null)
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        string n = SpFun.CString(Rows[CurCell.RowIndex].Key);
                        switch (n)
                        {
                            case "picture":
                                if (MyCr != null)
                                {
                                    this.Cells[CurCell.RowIndex, "Value"].Value = Translator.Term("Empty");
                                    this.Cells[CurCell.RowIndex, "Value"].AuxValue = null;
                                    ((System.Windows.Forms.PictureBox)MyCr).Image = null;
                                }
                                break;
                        }
                        break;
                }
        }

        void ObdavoGridProperties_NeedToReDraw(object sender, EventArgs e)
        {
 
        }

        /// <summary>
        /// Writes one row back to FCr. Rw is the row, Fw the edited column, AsElapce says the call
        /// came from an ellipsis click, and WithDialog is true only for the first control of a
        /// batch. Most cases cast FCr to the type that owns the property, so the row key has to
        /// match the kind of control the rows were built for.
        /// </summary>
        void SetProperty(Control FCr, int Rw, int Fw, bool AsElapce, bool WithDialog)
        {
            // Rows tagged with CellValueInformation (search and script rows) are handled entirely
            // by SetValue, and the switch below is skipped.
            if (SetEllipsisValueChanged(Rw))
                return;
            string Hss = Rows[Rw].Key;
            switch (Hss)
            {
                case ("numberlanguage"):
                    (FCr as Dalratra.Controls.Report.DesignCard.DataControl).IntValue = this.Cells[Rw, "Value"].ImageIndex;
                    break;
                case ("bordered"):
                    (FCr as ReportControles.nUnderControl).AutoSetMargins = Convert.ToBoolean(this.Cells[Rw, "Value"].ImageIndex);
                    break;
                case ("bodyrelatedvoices"):
                    EditSpDetailsValues(Rw);
                    break;
                // For a multi-selection only the first control gets its font from
                // FontCell.SetCellValue. The others copy the Font already on the Value cell, so
                // the value is resolved once and reused.
                case ("bodyfont"):
                    if (WithDialog) FCr.Font = FontCell.SetCellValue(Cells[Rw, Fw]);
                    else
                        FCr.Font = Cells[Rw, "Value"].Font;
                    break;
                case ("rowsautoincrement"):
                    (FCr as GridBox).HeaderFont = FontCell.SetCellValue(Cells[Rw, Fw]);
                    break;
                // ReBrowseImage supplies the new image. The cell shows "picture" and keeps the
                // image in AuxValue, or shows "Empty" with a null AuxValue when no image comes
                // back.
                case ("picture"):
                    System.Drawing.Image IM= ((EnterImageData)FCr).ReBrowseImage();
                    if (IM!=null)
                    {
                        Cells[Rw, "Value"].Value = Translator.Term("picture");
                        Cells[Rw, "Value"].AuxValue = IM;
                    }
                    else
                    {
                        Cells[Rw, "Value"].Value = Translator.Term("Empty");
                        Cells[Rw, "Value"].AuxValue = null;
                    }                   
                    break;
                // An ellipsis click opens the formula builder through SetEquation. A typed commit
                // copies the cell text into FieldSource, choosing the target type by the runtime
                // type name.
                case ("Equation"):
                    if (AsElapce)
                        SetEquation(Rw);
                    else
                    {
                        switch (FCr.GetType().Name)
                        {
                            case "DataCheckControl":
                                (FCr as Dalratra.Controls.Report.DesignCard.DataCheckControl).FieldSource = ToStr(Cells[Rw, "Value"].Value);
                                break;
                            case "ImageControl":
                                (FCr as ImageControl).FieldSource = ToStr(Cells[Rw, "Value"].Value);
                                break;
                            default:
                                (FCr as Dalratra.Controls.Report.DesignCard.DataControl).FieldSource = ToStr(Cells[Rw, "Value"].Value);
                                break;
                        }
                    }
                    break;
                case ("Aggregate"):
                    SetRelatedGroups(Rw);
                    break;
                case ("Alignment"):
                    SetPrintAllItems(Rw);
                    break;
                // The border set is read from AuxValue, where AddBorder stores the BorderLines
                // value, and cast back through an integer. The if chain tests ImageBox, ImageData
                // and ImageControl in that order and otherwise treats FCr as a LabelControl.
                case ("Borders"):
                    if (FCr is ImageBox)
                        (FCr as ImageBox).Borders = (BorderLines)SpFun.CInt(Cells[Rw, Fw].AuxValue );
                    else if (FCr is ImageData)
                        (FCr as ImageData).Borders = (BorderLines)SpFun.CInt(Cells[Rw, Fw].AuxValue);
                    else if (FCr is ImageControl)
                        (FCr as ImageControl).Borders = (BorderLines)SpFun.CInt(Cells[Rw, Fw].AuxValue);
                    else (FCr as ReportControles.LabelControl).Borders = (BorderLines)SpFun.CInt(Cells[Rw, Fw].AuxValue);
                    break;
                case ("bodylanguage"):
                    (FCr as ReportControles.nUnderControl).ReportLang = this.Cells[Rw, "Value"].ImageIndex;
                    break;
                // Security comes from the chosen item's ImageIndex. In AddMultiChoices that is one
                // of the values 1 to 4, so the byte cast cannot overflow for those items.
                case ("security"):
                    (FCr as ReportControles.nUnderControl).Security = (byte)SpFun.CInt(this.Cells[Rw, "Value"].ImageIndex);
                    break;
                case ("rows"):
                    (FCr as GridBox).ImageHight = Classes.SpFun.CInt(this.Cells[Rw, "Value"].Value); ;
                    break;
                case ("showpunct"):
                    (FCr as Dalratra.Controls.Report.DesignCard.DataControl).ShowPunctuation = (byte)EnCoding.Val(this.Cells[Rw, "Value"].ImageIndex);
                    break;
                case ("bodylanguageB"):
                    FCr.Text = ToStr(this.Cells[Rw, "Value"].Value);
                    break;
                case ("bodybackcolor"):
                    FCr.BackColor = ToColor(this.Cells[Rw, "Value"].Value);
                    break;
                case ("bodyfor"):
                    FCr.ForeColor = ToColor(this.Cells[Rw, "Value"].Value);
                    break;
                // The size and position rows first rewrite the edited cell as an int through
                // EnCoding.Val, then read the Value column with Convert.ToInt32. Fw is normally
                // the Value column itself, so the number just normalised is the one applied.
                case ("bodyheight"):
                    this.Cells[Rw, Fw].Value = (int)EnCoding.Val(this.Cells[Rw, Fw].Value);
                    FCr.Height = Convert.ToInt32(this.Cells[Rw, "Value"].Value);
                    break;
                case ("bodyleft"):
                    this.Cells[Rw, Fw].Value = (int)EnCoding.Val(this.Cells[Rw, Fw].Value);
                    FCr.Left = Convert.ToInt32(this.Cells[Rw, "Value"].Value);
                    break;
                case ("bodytop"):
                    this.Cells[Rw, Fw].Value = (int)EnCoding.Val(this.Cells[Rw, Fw].Value);
                    FCr.Top = Convert.ToInt32(this.Cells[Rw, "Value"].Value);
                    break;
                case ("bodywidth"):
                    this.Cells[Rw, Fw].Value = (int)EnCoding.Val(this.Cells[Rw, Fw].Value);
                    FCr.Width = Convert.ToInt32(this.Cells[Rw, "Value"].Value);
                    break;
                // The Value cell holds a ContentAlignment. The cell's own text alignment is set to
                // match it, and the alignment is also applied to FCr when FCr is a LabelControl.
                case ("bodybackground"):
                    this.Cells[Rw, "Value"].TextAlign = CnttiGToAlignmen((ContentAlignment)this.Cells[Rw, "Value"].Value);
                    if(FCr is ReportControles.LabelControl)(FCr as ReportControles.LabelControl).TextAlign=(ContentAlignment)this.Cells[Rw, "Value"].Value;
                    break;
                // InfoControl is matched by exact type, not by inheritance. After its Format
                // changes the rows are rebuilt through Reload.
                case ("header"):
                    if (FCr.GetType() == typeof(ReportControles.InfoControl))
                    {
                        (FCr as ReportControles.InfoControl).Format = ToStr(Cells[Rw, "Value"].Value);
                        Reload();
                    }
                    else (FCr as Dalratra.Controls.Report.DesignCard.DataControl).Format = ToStr(Cells[Rw, "Value"].Value);
                    break;
                // Changing the information type rebuilds every row through Reload, so the grid
                // shows values read fresh from the control.
                case ("InformationType"):
                    (FCr as ReportControles.InfoControl).InfoType = this.Cells[Rw, "Value"].ImageIndex;
                    Reload();
                    break;
                // Boolean rows pass the cell's ImageIndex to Convert.ToBoolean. 0 gives false and
                // any other number gives true, matching the False=0 and True=1 items that
                // SetBoolCell creates.
                case ("rowsheight"):
                    (FCr as ReportControles.nUnderControl).AutoHight = Convert.ToBoolean(this.Cells[Rw, "Value"].ImageIndex);
                    break;
                case ("type"):
                    (FCr as Dalratra.Controls.Report.DesignCard.DataControl).BarcodeType = this.Cells[Rw, "Value"].ImageIndex;
                    break;
                case ("rowsnot"):
                    (FCr as GridBox).HideHeader = Convert.ToBoolean(this.Cells[Rw, "Value"].ImageIndex);
                    break;
                case ("Part"):
                    (FCr as GridBox).AutoHeight = Convert.ToBoolean(this.Cells[Rw, "Value"].ImageIndex);
                    break;
                case ("Grid"):
                    (FCr as GridBox).ImageHorizontal = Convert.ToBoolean(this.Cells[Rw, "Value"].ImageIndex);
                    break;
                case ("HeaderBackColor"):
                    (FCr as GridBox).HeaderBackColor = ToColor(this.Cells[Rw, "Value"].Value);
                    break;
                case ("HeaderFontColor"):
                    (FCr as GridBox).HeaderFontColor = ToColor(this.Cells[Rw, "Value"].Value);
                    break;
                case ("LineColor"):
                    (FCr as GridBox).LineColor = ToColor(this.Cells[Rw, "Value"].Value);
                    break;
                // Margins are written field by field into nUnderControl.Margins after EnCoding.Val
                // converts the text to a number.
                case ("TopMargin"):
                    (FCr as ReportControles.nUnderControl).Margins.Top=(int)EnCoding.Val(this.Cells[Rw, "Value"].Value);
                    break;
                case ("BottomMargin"):
                    (FCr as ReportControles.nUnderControl).Margins.Bottom = (int)EnCoding.Val(this.Cells[Rw, "Value"].Value);
                    break;
                case ("printOnall"):
                     (FCr as ReportControles.nUnderControl).PrintOnlyUnPrinted = Convert.ToBoolean(this.Cells[Rw, "Value"].ImageIndex);
                    break;
            }

        }

        /// <summary>
        /// Runs after each committed edit. It applies the row to every control of a
        /// multi-selection, or otherwise to MyCr, and then raises NeedToReDraw.
        /// </summary>
        public void ObdavoGridProperties_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            bool v1 = true;
            if (SelectedControls != null)
            {
                if (SelectedControls.Count > 1)
                {
                    foreach (Control c in SelectedControls)
                    {
                        SetProperty(c, e.RowIndex, e.ColIndex, false, v1);
                        // Only the first control of the batch gets WithDialog true. For example,
                        // with three selected controls the flags go true, false, false.
                        v1 = false;
                    }
                }
                else SetProperty(MyCr, e.RowIndex, e.ColIndex, false, v1);
            }
            else SetProperty(MyCr, e.RowIndex, e.ColIndex, false, v1);
            // Raised after every commit, whichever branch ran above, so subscribers can repaint
            // the design surface.
            needToReDraw(sender, e);
        }

        /// <summary>
        /// Same dispatch as ObdavoGridProperties_AfterCommitEdit but with AsElapce true. The first
        /// else belongs to the Count check and the second to the null check, so a null list or a
        /// single selection both go to MyCr.
        /// </summary>
        void fGrid_EllipsisButtonClick(object sender, iGEllipsisButtonClickEventArgs e)
        {   
            bool v1 = true;
            if (SelectedControls != null)
            if (SelectedControls.Count > 1)
            {
                foreach (Control c in SelectedControls)
                {
                    SetProperty(c, e.RowIndex, e.ColIndex, true, v1);
                    v1 = false;
                }
            }
            else SetProperty(MyCr, e.RowIndex, e.ColIndex, true, v1);
            else SetProperty(MyCr, e.RowIndex, e.ColIndex, true, v1);
        }

        /// <summary>
        /// Reads the selected item's ImageIndex from the row's Value cell, as the other boolean
        /// rows do.
        /// </summary>
        void SetPrintAllItems(int Rw)
        {
            (MyCr as ReportControles.nUnderControl).PrintAllItems = Convert.ToBoolean(this.Cells[Rw, "Value"].ImageIndex);
        }

        /// <summary>
        /// Edits the grouping list of a print-condition object. The RelatedObject lives in the
        /// Value cell's AuxValue, its Value1 is the card type, and its Value3 is the list of chosen
        /// items.
        /// </summary>
        void SetRelatedGroups(int Rw)
        {
            if (SpFun.NoText(this.Cells[Rw, "Value"].AuxValue)) return;
            RelatedObject RO = (RelatedObject)this.Cells[Rw, "Value"].AuxValue;
          
            ICardType IT = (ICardType)RO.Value1;          
            List<string> Lis;

            // With no stored list, the dialog starts from an empty one.
            if (SpFun.NoText(RO.Value3))
                Lis = new List<string>();
            else
                Lis =
                     (List<string>)RO.Value3;

            Dalratra.Forms.Tools.RelatedForms.FrmTypesForPrint Ds = new Dalratra.Forms.Tools.RelatedForms.FrmTypesForPrint();
            BoolAndObject BL = Ds.ShowMe(IT, Lis);
            // On acceptance the new list goes back into RO, and RO becomes both the cell's Value
            // and its AuxValue.
            if (BL.BoolValue)
            {
                Lis = (List<string>)BL.ObjectValue;
                
                RO.Value3 = Lis;
                this.Cells[Rw, "Value"].Value = this.Cells[Rw, "Value"].AuxValue = RO;

                // Replaces the first entry of MyObjects whose ObjectType matches, then stops.
                // Later entries of the same type stay as they were.
                for (int i = 0; i < (MyCr as ReportControles.nUnderControl).MyObjects.Items.Count; i++)

                    if ((MyCr as ReportControles.nUnderControl).MyObjects.Items[i].ObjectType == RO.ObjectType)
                    {
                        (MyCr as ReportControles.nUnderControl).MyObjects.Items[i] = RO;
                        return;
                    }
            }
        }

        /// <summary>
        /// Opens a formula builder seeded with the current source (DataSource for a GridBox,
        /// FieldSource otherwise). The result is stored in the row and in the control.
        /// </summary>
        void SetEquation(int Rw)
        {
            string s1 = null;
            if (MyCr is GridBox)
                s1 = (MyCr as GridBox).DataSource;
            else
                s1 = (MyCr as Dalratra.Controls.Report.DesignCard.DataControl).FieldSource;

            string CellSource = "";

            // IsOldForm chooses GetCalculate with the ribbon form. Otherwise the form's runtime
            // type chooses which GetCalculateForXtr overload gets the cast.
            if (IsOldForm)
                CellSource = new GridProperties.BuildEquation().GetCalculate(s1, (ObdavoRibbonForm)RelatedForm);
            else
                if (RelatedForm is Dalratra.Forms.DataEntry.Custumize.FrmReportLoader)
                    CellSource = new GridProperties.BuildEquation().GetCalculateForXtr(s1, (Dalratra.Forms.DataEntry.Custumize.FrmReportLoader)RelatedForm);
                else if (RelatedForm is XtrForm)
                    CellSource = new GridProperties.BuildEquation().GetCalculateForXtr(s1, (XtrForm)RelatedForm);


            // The cell shows the readable statement from DisplayCalcStatement and keeps the raw
            // formula in AuxValue. The control receives the raw formula.
            string Ds = SpFun.DisplayCalcStatement(CellSource, RelatedForm);
            this.Cells[Rw, "Value"].Value = Ds;
            this.Cells[Rw, "Value"].AuxValue = CellSource;

            if (MyCr is GridBox)
                (MyCr as GridBox).DataSource = CellSource;
            else
                (MyCr as Dalratra.Controls.Report.DesignCard.DataControl).FieldSource = CellSource;
        }

        /// <summary>
        /// A numeric value is taken as a packed ARGB integer, so -16777216 (0xFF000000) gives
        /// opaque black. Any non-numeric value, such as a colour name, gives Transparent.
        /// </summary>
        Color ToColor(object Vlu)
        {
            if (Classes.SpFun.IsNumber(Vlu))
                return Color.FromArgb((int)EnCoding.Val(Vlu));
            else return Color.Transparent;
        }

        /// <summary>
        /// Turns null into an empty string, so FieldSource and Format receive "" rather than null.
        /// </summary>
        string ToStr(object Vlu)
        {
            if (Vlu != null) return Vlu.ToString();
            else return "";
        }

        /// <summary>
        /// Keeps editing off the name column and shows help text for the row under the cursor.
        /// </summary>
        void EGridAutoNumber_CurCellChanged(object sender, EventArgs e)
        {
            if (CurCell != null)
            {
                // A cell in column 0 (the Nam column) is moved to column 1 on the same row, so
                // only the value column ever becomes current.
                if (CurCell.ColIndex == 0)
                    if (Cols.Count > 1)
                        this.CurCell = Cells[CurCell.RowIndex, 1];

                // Each known row key puts a translated description into myLable. Any other key
                // leaves the previous text in place.
                if (CurCell.RowKey != null)
                {
                    string Se = CurCell.RowKey.ToString();
                    switch (Se)
                    {
                        case ("bodylanguageB"):
                            myLable.Text = Translator.Term("Text shown in the control");
                            break;
                        case ("bodybackcolor"):
                            myLable.Text = Translator.Term("Background color of the control");
                            break;
                        case ("bodyfor"):
                            myLable.Text = Translator.Term("Text color of the control");
                            break;
                        case ("bodyheight"):
                            myLable.Text = Translator.Term("Height of the control");
                            break;
                        case ("bodywidth"):
                            myLable.Text = Translator.Term("Width of the control");
                            break;
                        case ("bodyleft"):
                            myLable.Text = Translator.Term("Distance of the control from the left side");
                            break;
                        case ("bodytop"):
                            myLable.Text = Translator.Term("Distance of the control from the top");
                            break;
                        case ("bodyfont"):
                            myLable.Text = Translator.Term("Font of the control text");
                            break;
                        case ("bodybackground"):
                            myLable.Text = Translator.Term("Alignment of the text in the control");
                            break;
                        case ("header"):
                            myLable.Text = Translator.Term("Display format of the value");
                            break;
                        case ("rowsheight"):
                            myLable.Text = Translator.Term("If color attribute is true then whole row in the table will impressed with alternate coloring once again by  even and odd row numbers");
                            break;
                        case ("type"):
                            myLable.Text = Translator.Term("You use this property to change the type of your barcode to best suit your specific needs.");
                            break;
                        case ("Equation"):
                            myLable.Text = Translator.Term("Description for all formulas can be one of the following");
                            break;
                        case ("Part"):
                            myLable.Text = Translator.Term("If this property is true auto enlarge will be continued in the next page of report");
                            break;
                        case ("rowsautoincrement"):
                            myLable.Text = Translator.Term("Grid text font is used in this control");
                            break;
                        case ("HeaderFontColor"):
                            myLable.Text = Translator.Term("Image header text color");
                            break;
                        case ("HeaderBackColor"):
                            myLable.Text = Translator.Term("Image header back color");
                            break;
                        case ("Top Margin"):
                            myLable.Text = Translator.Term("Top margin to create control");
                            break;
                        case ("Bottom Margin"):
                            myLable.Text = Translator.Term("Bottom margin to create control");
                            break;
                        case ("Show Punctuation"):
                            myLable.Text = Translator.Term("Show Punctuation");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the Nam column (width 100) and then the Value column (width 170). The indexer,
        /// SetValue and CurCellChanged address them by index, so this order makes index 0 the name
        /// and index 1 the value.
        /// </summary>
        void LoadCols()
        {
            // необходимые столбцы
            this.Cols.Add("Nam", Translator.Term("Nam"), 100);
            PrepareFCol(Cols["Nam"], true);
            this.Cols.Add("Value", Translator.Term("Value"), 170);
            // Rows default to a height of 23, and the shared colour list is loaded once here for
            // the colour cells.
            this.DefaultRow.Height = 23;
            ColorCell.LoadColorCombo();
        }

        /// <summary>
        /// Must run before LoadProperty, because every row helper writes to the Nam and Value
        /// columns by key.
        /// </summary>
        public void PrepareThis()
        {
            PrepareMe();
            LoadCols();
        }

        /// <summary>
        /// Makes later commits act on MyCr alone.
        /// </summary>
        public void ClearSelectedList()
        {
            SelectedControls = null;
        }

        /// <summary>
        /// Stores the selection but builds rows from the first control only. An empty list keeps
        /// the previous rows and MyCr.
        /// </summary>
        public void LoadProperty(List<Control> CrS)
        {
            SelectedControls = CrS;
            if (SelectedControls != null && SelectedControls.Count > 0)
                LoadProperty(SelectedControls[0]);
        }

        /// <summary>
        /// Clears all rows and, for a non-null control, rebuilds them from it. A null control
        /// leaves the grid empty.
        /// </summary>
        public void LoadProperty(Control Cr)
        {
            this.Rows.Clear();
            this.MyCr = Cr;
            if (MyCr != null)
            {
                LoadControl();
                // Each load subscribes these handlers, so moving or resizing the control in the
                // designer refreshes the grid.
                MyCr.SizeChanged += new EventHandler(MyCr_SizeChanged);
                MyCr.LocationChanged += new EventHandler(MyCr_LocationChanged);  
            }
        }
        /// <summary>
        /// Re-entrancy guard. A Reload that raises LocationChanged again returns at once instead of
        /// rebuilding a second time.
        /// </summary>
        bool InChangeLoc;
        void MyCr_LocationChanged(object sender, EventArgs e)
        {
            if (InChangeLoc)return;
            InChangeLoc = true;
            Reload();
            InChangeLoc = false;
        }

        void MyCr_SizeChanged(object sender, EventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// Rebuilds every row from MyCr's current state. The rows, and any values cached in them,
        /// are replaced.
        /// </summary>
        void Reload()
        {
            this.Rows.Clear();
            LoadControl();
        }

        string _textWord;
        /// <summary>
        /// Caption for the Text row. When it is empty, AddProperty uses "Control Content" instead.
        /// </summary>
        public string TextWord
        {
            get
            {
                return _textWord;
            }
            set
            {
                _textWord = value;
            }
        }

        /// <summary>
        /// Language choices for drop-down rows. The first entry, "Defult", carries -1, followed by
        /// each program language with its ID as the value.
        /// </summary>
        List<ChoiceValue> GetLanguages()
        {
            List<ChoiceValue> SpCh = new List<ChoiceValue>();
            SpCh.Add(new ChoiceValue(Translator.Term("Defult"), -1));
            foreach (Classes.SpLanguage Sl in Classes.ProgramLanguage.Items)
                SpCh.Add(new ChoiceValue(Sl.Name, Sl.ID));
            return SpCh;
        }

        /// <summary>
        /// Chooses rows by the exact runtime type name, compared case-sensitively, so a subclass
        /// with another name gets no rows. The order of the Add calls is the order of the rows.
        /// </summary>
        void LoadControl()
        {
            switch (MyCr.GetType().Name)
            {
                case ("SpDetailsBox"):
                    AddProperty(PropertyType.Width, true);
                    AddProperty(PropertyType.Height, true);
                    AddProperty(PropertyType.Left, true);
                    AddProperty(PropertyType.Top, true);
                    AddSpDetailsView();
                    break;
                case ("ImageControl"):
                    AddTextProperty("Equation", Classes.ProgramLanguage.Term("Formula"), (MyCr as ImageControl).FieldSource);
                    AddProperty(PropertyType.Width, true);
                    AddProperty(PropertyType.Height, true);
                    AddProperty(PropertyType.Left, true);
                    AddProperty(PropertyType.Top, true);
                    AddProperty(PropertyType.Border, false);
                    break;
                case ("LabelControl"):
                    AddDefault();
                    break;
                case ("label"):
                    AddProperty(PropertyType.Text);
                    AddDefault();
                    break;
                case ("RichLabelControl"):
                    AddDefault();
                    break;
                // Rows depend on DataType. Every DataControl then also gets the barcode row,
                // whatever its data type.
                case ("DataControl"):
                    switch ((MyCr as DataControl).DataType)
                    {
                        case DataType.Text:
                            AddProperty(PropertyType.Equation);
                            AddDefault();
                            break;
                        case DataType.Number:
                            AddProperty(PropertyType.Format);
                            AddProperty(PropertyType.Equation);
                            var CmShh = new List<ChoiceValue>();
                            CmShh.Add(new ChoiceValue(Classes.ProgramLanguage.Term("Without Punctuation"), 0));
                            CmShh.Add(new ChoiceValue(Classes.ProgramLanguage.Term("With Punctuation"), 1));
                            CmShh.Add(new ChoiceValue(Classes.ProgramLanguage.Term("Auto"), 2));
                            // Punctuation choices carry the values 0, 1 and 2. The current
                            // ShowPunctuation picks the initial item through GetItem.
                            AddMultiChoices("showpunct", Translator.Term("Show Punctuation"), CmShh, ((MyCr as DataControl).ShowPunctuation));
                            AddMultiChoices("numberlanguage", Translator.Term("bodylanguage"), GetLanguages(), ((MyCr as DataControl).IntValue));
                            AddDefault();
                            break;
                        case DataType.Date:
                            AddProperty(PropertyType.Format);
                            AddProperty(PropertyType.Equation);
                            AddDefault();
                            break;
                        case DataType.FromFunction:
                            AddProperty(PropertyType.Format);
                            AddProperty(PropertyType.Equation);
                            AddDefault();
                            break;
                    }
                    AddBarcodeProperties();
                    break;
                // The Formula row gets the key "BodyEdit", which the Script branch of the indexer
                // setter sends to DataSource. The Condition row goes to ConditionFormola.
                case ("GridBox"):
                    AddConditionFormola("Formula", (MyCr as GridBox).DataSource, "BodyEdit");
                    AddBoolean("Part", Translator.Term("Autohigh"), (MyCr as GridBox).AutoHeight);
                    AddFontProperty("rowsautoincrement", Translator.Term("Row Font"), (MyCr as GridBox).HeaderFont);
                    AddColorProperty("HeaderFontColor", Translator.Term("Head Font Color"), (MyCr as GridBox).HeaderFontColor);
                    AddColorProperty("HeaderBackColor", Translator.Term("Head Back Color"), (MyCr as GridBox).HeaderBackColor);
                    AddColorProperty("LineColor", Translator.Term("Line Color"), (MyCr as GridBox).LineColor);
                    AddBoolean("rowsnot", Classes.ProgramLanguage.Term("Hide Fields"), (MyCr as GridBox).HideHeader);
                    AddIntProperty("rows", Translator.Term("Grid Row Num"), (MyCr as GridBox).ImageHight);
                    // WthAl false leaves out the text-alignment row, and Grid true leaves out the
                    // border row.
                    AddDefault(false,true);
                    AddConditionFormola("Condition", (MyCr as GridBox).ConditionFormola);
                    AddBoolean("repeat", Classes.ProgramLanguage.Term("Repeate"), false);
                    AddBoolean("Grid", Classes.ProgramLanguage.Term("picture") + " Or " + Classes.ProgramLanguage.Term("Text"), (MyCr as GridBox).ImageHorizontal);
                    break;
                // Picture controls get autoheight, language, margins, size, security and their
                // related print objects.
                case ("PictureControl"):
                    AddBoolean("rowsheight", Translator.Term("Autohigh"), (MyCr as ReportControles.nUnderControl).AutoHight);
                    AddMultiChoices("bodylanguage", Translator.Term("bodylanguage"), GetLanguages(), (MyCr as ReportControles.nUnderControl).ReportLang); 
                    AddIntProperty("TopMargin", Translator.Term("Top Margin"), (MyCr as ReportControles.nUnderControl).Margins.Top);
                    AddIntProperty("BottomMargin", Translator.Term("Bottom Margin"), (MyCr as ReportControles.nUnderControl).Margins.Bottom);
                    AddBoolean("bordered", Classes.ProgramLanguage.Term("Margin Auto"), (MyCr as ReportControles.nUnderControl).AutoSetMargins);
                    AddProperty(PropertyType.Width);
                    AddProperty(PropertyType.Height);
                    List<ChoiceValue> Lst = new List<ChoiceValue>();
                    Lst.Add(new ChoiceValue(Translator.Term("Left Side"), 1));
                    Lst.Add(new ChoiceValue(Translator.Term("Right"), 2));
                    Lst.Add(new ChoiceValue(Translator.Term("Both Side"), 3));
                    Lst.Add(new ChoiceValue(Translator.Term("Don't Care"), 4));
                    // Security choices are 1 to 4. A stored value outside that range selects "Left
                    // Side" through GetItem's fallback.
                    AddMultiChoices("security", Translator.Term("security"), Lst, (MyCr as ReportControles.nUnderControl).Security);
                    AddRelatedObjects();
                    break;
                case ("BarCode"):
                    AddProperty(PropertyType.Left, false);
                    AddProperty(PropertyType.Top, false);
                    AddProperty(PropertyType.Width, false);
                    AddProperty(PropertyType.Height, false);
                    AddProperty(PropertyType.Image, false);
                    AddProperty(PropertyType.Border, false);
                    break;
                // Info controls get their type and format first, then the common appearance rows
                // with alignment, and then a border row.
                case ("InfoControl"):
                    AddProperty(PropertyType.InformationType);
                    AddProperty(PropertyType.Format);
                    AddProperty(PropertyType.TextAlignment, true);
                    AddMainDefault(true);
                    AddProperty(PropertyType.Border, false);
                    break;
                case ("DataCheckControl"):
                    AddEquation((MyCr as DataCheckControl).FieldSource, (MyCr as DataCheckControl).FieldSource);
                    AddMainDefault(false);
                    break;
            }

        }

        /// <summary>
        /// Adds rows only when MyObjects has content according to SpFun.NoText. Each
        /// ConditionsForPrint object adds its own grouping rows, and the print-unprinted row
        /// follows once after all of them.
        /// </summary>
        void AddRelatedObjects()
        {
            if (!Classes.SpFun.NoText((MyCr as ReportControles.nUnderControl).MyObjects))
            {
                foreach (RelatedObject Ti in (MyCr as ReportControles.nUnderControl).MyObjects.Items)
                {
                    switch (Ti.ObjectType)
                    {
                        case ObjectType.ConditionsForPrint:
                            AddPrintGroupBy(Ti);
                            break;
                    }
                }
                AddProperty(PropertyType.PrintUnPrinted);
            }
        }


        /// <summary>
        /// Copies the box's child views into a yDataTable, one row per view and one column per data
        /// column, so the list can be edited in a table.
        /// </summary>
        void AddSpDetailsView()
        {
            var Td = (MyCr as SpDetailsBox);
            iGRow Ro = Rows.Add();
            Ro.Key = "bodyrelatedvoices";
            Ro.Cells["Nam"].Value = Classes.ProgramLanguage.Term("List Item");
            yDataTable DT = new yDataTable();
            // Walks the children from the last index down to 0, so the table rows come out in the
            // reverse of Controls order. Every child is cast to SpDetailsView.
            for (int i = Td.Controls.Count - 1; i > -1; i--)
            {
                var DV = (SpDetailsView)Td.Controls[i];
                DT.AddRow();
                int j = DT.RowsCount - 1;
                foreach (SpDetailsCol DC in Td.Cols.DataCols)
                    DT[j, DC.Name] = DV[DC];
            }

            // The cell shows the number of items (for example, 3 children give 3) and keeps the
            // table in AuxValue for EditSpDetailsValues.
            Ro.Cells["Value"].Value = DT.RowsCount;
            Ro.Cells["Value"].AuxValue = DT;
            Ro.Cells["Value"].DropDownControl = new iGDropDownList();
            Ro.Cells["Value"].TypeFlags = iGCellTypeFlags.HideComboButton
                                            | iGCellTypeFlags.HasEllipsisButton
                                            | iGCellTypeFlags.NoTextEdit;
        }


        /// <summary>
        /// Adds the Aggregate row for one print-condition object and, after it, the boolean
        /// Alignment row bound to PrintAllItems.
        /// </summary>
        void AddPrintGroupBy(RelatedObject Ti)
        {
            iGRow RRO = Rows.Add();
            RRO.Key = "Aggregate";
            RRO.Cells["Nam"].Value = Translator.Term("Groupings");
            string Cs = Classes.ProgramLanguage.Term("None");
            List<string> L = null;
            // The cell text is the number of stored groupings; for example, a list of 4 entries
            // shows "4". An empty or missing list shows "None".
            if (!Classes.SpFun.NoText(Ti.Value3))
            {
                L = (List<string>)Ti.Value3;
                if (L.Count > 0)
                    Cs = L.Count.ToString();
            }
            RRO.Cells["Value"].Value = Cs;
            RRO.Cells["Value"].AuxValue = Ti;
            RRO.Cells["Value"].DropDownControl = new iGDropDownList();
            RRO.Cells["Value"].TypeFlags = iGCellTypeFlags.HideComboButton
                                            | iGCellTypeFlags.HasEllipsisButton
                                            | iGCellTypeFlags.NoTextEdit;
            // The Alignment row is added once for each ConditionsForPrint object, so several such
            // objects give several rows with the same key.
            AddBoolean("Alignment", Classes.ProgramLanguage.Term("One Alignment"), (MyCr as ReportControles.nUnderControl).PrintAllItems);

        }

        void AddConditionFormola(String Txt, string EqValue)
        {
            AddConditionFormola(Txt, EqValue, "");
        }

        /// <summary>
        /// Script row with an ellipsis and no typed text. Its Tag routes edits through
        /// SetEllipsisValueChanged to the script editor in SetValue.
        /// </summary>
        void AddConditionFormola(String Txt, string EqValue, string PKey)
        {
            CellValueInformation SelVlu;
            SelVlu = new CellValueInformation();
            SelVlu.OpetionType = OptionType.Script;
            iGRow RowShp = Rows.Add();
            // The two-argument overload passes an empty PKey, and the key then comes from IsEmpty
            // with "condition". The Script setter sends any key other than "bodyedit" to
            // ConditionFormola.
            RowShp.Key = PKey.IsEmpty("condition");
            RowShp.Cells["Nam"].Value = Dalratra.Classes.ProgramLanguage.Term(Txt);
            RowShp.Cells["Value"].Value = EqValue;
            RowShp.Cells["Value"].AuxValue = EqValue;
            RowShp.Cells["Value"].TypeFlags = iGCellTypeFlags.HasEllipsisButton | iGCellTypeFlags.NoTextEdit;
            RowShp.Tag = SelVlu;
        }

        /// <summary>
        /// Formula row with no Tag, so SetProperty handles it in its "Equation" case. Txt passes
        /// through IsEmpty with the formula as its argument, and the raw formula stays in AuxValue.
        /// </summary>
        void AddEquation(string Txt, string EqValue)
        {
            Txt = Txt.IsEmpty(EqValue);
            iGRow TEDel = Rows.Add();
            TEDel.Key = "Equation";
            TEDel.Cells["Nam"].Value = Translator.Term("Formula");
            TEDel.Cells["Value"].Value = Txt;
            TEDel.Cells["Value"].AuxValue = EqValue;
            TEDel.Cells["Value"].TypeFlags = iGCellTypeFlags.HasEllipsisButton | iGCellTypeFlags.NoTextEdit;
        }
        void AddBarcodeProperties()
        {
            AddProperty((PropertyType.BarcodeType));
        }

        /// <summary>
        /// FontCell.InitCell shapes the Value cell, and SetProperty later reads the font back
        /// through FontCell.SetCellValue.
        /// </summary>
        void AddFontProperty(string Ky, string Txt, Font _value)
        {
            iGRow TextSpac = Rows.Add();
            TextSpac.Key = Ky;
            TextSpac.Cells["Nam"].Value = Txt;
            FontCell.InitCell(TextSpac.Cells["Value"], _value);
        }

        /// <summary>
        /// Holds the number as the cell value and marks the row with CellTp.Int in AuxValue.
        /// </summary>
        void AddIntProperty(string Ky, string Txt, int _value)
        {
            CellTp NeedTp = CellTp.Int;
            iGRow TextSpac = Rows.Add();
            TextSpac.Key = Ky;
            TextSpac.Cells["Nam"].Value = Txt;
            TextSpac.Cells["Value"].Value = _value;
            TextSpac.Cells["Value"].AuxValue = NeedTp;
        }

        /// <summary>
        /// Adds a search row whose Tag carries the card type and search details from
        /// SpFun.GetSearchInformation. The row reaches the database search through SetValue.
        /// </summary>
        public void AddSearchProperty(string Ky, string Txt, string _value, ICardType SearchFor)
        {
            var TextSpac = Rows.Add();
            TextSpac.Key = Ky;
            TextSpac.Cells[0].Value = Txt;
            TextSpac.Cells[1].TypeFlags = iGCellTypeFlags.HasEllipsisButton;
            var SearchInfo = SpFun.GetSearchInformation(SearchFor);
            TextSpac.Tag = new CellValueInformation(
            OptionType.DataSearch, SearchFor, SearchInfo.Value1, SearchInfo.Value2,
            SearchInfo.Value3, "");

            // An initial value goes through the indexer setter, which stores the raw value in
            // AuxValue and shows the looked-up text.
            if (!SpFun.NoText(_value))
                this[TextSpac.Index] = _value;
        }

        /// <summary>
        /// Returns true after running SetValue for tagged rows. SetProperty then skips its key
        /// switch.
        /// </summary>
        bool SetEllipsisValueChanged(int Rw)
        {
            if (Rows[Rw].Tag is CellValueInformation)
            {
                SetValue(Rw,false);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Reads and writes a row's logical value, as opposed to its displayed text. Both accessors
        /// treat column 1 as the value column.
        /// </summary>
        public object this[int Rw]
        {
            get
            {
                // Tagged rows: a search row returns the raw key held in AuxValue, a list row
                // returns an item's ImageIndex, and any other type returns the cell text.
                if (Rows[Rw].Tag is CellValueInformation)
                {
                    switch (((CellValueInformation)Rows[Rw].Tag).OpetionType)
                    {
                        case OptionType.DataSearch:
                            return Cells[Rw, 1].AuxValue;
                        // When AuxValue holds no item, the selected item in Value is used. Both
                        // paths cast to iGDropDownListItem.
                        case OptionType.ListIntAndString:
                            if (Cells[Rw, 1].AuxValue == null)
                                return ((iGDropDownListItem)Cells[Rw, 1].Value).ImageIndex;
                            else return ((iGDropDownListItem)Cells[Rw, 1].AuxValue).ImageIndex;
                        default:
                            return SpFun.CString(Cells[Rw, 1].Value);
                    }
                }
                else
                    if (this.Cells[Rw, 1].DropDownControl is iGDropDownList)
                    {
                        // Untagged drop-down rows return the ImageIndex of the item held in
                        // AuxValue.
                        if( this.Cells[Rw, 1].AuxValue is iGDropDownListItem)
                        return ((iGDropDownListItem)(this.Cells[Rw, 1].AuxValue)).ImageIndex;
                    }
                // Any other row returns null.
                return null;
            }
            // The setter needs a CellValueInformation Tag on the row. An index past the end is
            // pulled down to the last row; for example, 10 with 8 rows becomes 7.
            set
            {
                while (Rw >= Rows.Count) Rw--;
                CellValueInformation TgC = (CellValueInformation)Rows[Rw].Tag;
                switch (TgC.OpetionType)
                {
                    // For a GridBox, the row key lowercased to "bodyedit" writes DataSource and
                    // any other key writes ConditionFormola. The cell text is set for every
                    // control type.
                    case OptionType.Script:
                        if (MyCr is GridBox)
                        {
                            string Per = SpFun.CString(Rows[Rw].Key).ToString().ToLowerInvariant();
                            switch (Per)
                            {
                                case "bodyedit":
                                    (MyCr as GridBox).DataSource = SpFun.CString(value);
                                    break;
                                default:
                                    (MyCr as GridBox).ConditionFormola = SpFun.CString(value);
                                    break;
                            }
                        }
                        Cells[Rw, 1].Value = value;
                        break;
                    // Black, or the colour named like ProgramProperties.StyleFormColor, counts as
                    // default: the cell shows "Defult" with AuxValue 0. Any other colour stores
                    // its name as text and its ARGB value.
                    case OptionType.Color:
                        if (value != null && ((((Color)value) != Color.Black) && (((Color)value).Name != ProgramProperties.StyleFormColor.Name)))
                        {
                            Cells[Rw, 1].Value = ((Color)value).Name;
                            Cells[Rw, 1].AuxValue = ((Color)value).ToArgb();
                        }
                        else
                        {
                            Cells[Rw, 1].Value = Translator.Term("Defult");
                            Cells[Rw, 1].AuxValue = 0;
                        }
                        break;
                    // The cell shows the description found for the key, or null for an empty
                    // value, while AuxValue always keeps the raw value.
                    case OptionType.DataSearch:
                        if (SpFun.NoText(value))
                            Cells[Rw, 1].Value = null;
                        else
                        {
                            Cells[Rw, 1].Value = DatabaseValues.GetSeachText(SpFun.CString(value), TgC);
                        }
                        Cells[Rw, 1].AuxValue = value;
                        break;
                    // Selects the drop-down item whose ImageIndex equals the value.
                    case OptionType.ListIntAndString:
                        Cells[Rw, 1].Value = SpFun.GetGridCompoItemByImageIndex((iGDropDownList)Cells[Rw, 1].DropDownControl, SpFun.CInt(value));
                        break;
                    // Image and internal-design rows show only whether a value is present ("None"
                    // or a not-empty word), not the value itself.
                    case OptionType.Image:
                        if (value == null)
                            Cells[Rw, 1].Value = Classes.ProgramLanguage.Term("None");
                        else Cells[Rw, 1].Value = Classes.ProgramLanguage.Term("Float");
                        break;
                    case OptionType.InternalDesign:
                        if (value == null)
                            Cells[Rw, 1].Value = Classes.ProgramLanguage.Term("None");
                        else Cells[Rw, 1].Value = Classes.ProgramLanguage.Term("Not Empty");
                        break;
                    default:
                        Cells[Rw, 1].Value = SpFun.CString(value);
                        break;
                }
            }
        }

        /// <summary>
        /// Opens a table editor for the items of the SpDetailsBox and, if the user accepts,
        /// rebuilds the box's views from the edited table.
        /// </summary>
        void EditSpDetailsValues(int Rw)
        {
            SpDetailsColCollection SDC = new SpDetailsColCollection();
            List<TowStringsValue> lSh = new List<TowStringsValue>();

            // Each data column of mDv becomes a placeholder such as "@valueQty@" paired with its
            // caption, and these placeholders are offered in the script columns.
            foreach (SpDetailsCol SCC in (MyCr as SpDetailsBox).mDv.Cols.DataCols)
                lSh.Add(new TowStringsValue("@value" + SCC.Name + "@", SCC.Text));
            // The value, column, mSelect, eselect and useiT columns share the placeholder list.
            // Three of them also get help text appended.
            SDC.AddScriptCol("value", "Value", true, lSh);
            SDC.AddScriptCol("column", "column", true, lSh);
            var SOO = SDC.AddScriptCol("mSelect", "Value", true, lSh);
            SOO.Text += "\r\nSelect Statement For {0}\r\nSELECT ltrim(STR(Codename"
                + "))+'-'+ItemName FROM ????? Where we_use='1' order by Codename";
            // Writes the changed column back into the last slot, which is the slot AddScriptCol
            // just filled.
            SDC.DataCols[SDC.DataCols.Count - 1] = SOO;
            SOO = SDC.AddScriptCol("eselect", "column", true, lSh);
            SOO.Text += "\r\nSelect Statement For {0}\r\nSELECT ltrim(STR(Codename"
                + "))+'-'+ItemName FROM ????? Where we_use='1' order by Codename";
            SDC.DataCols[SDC.DataCols.Count - 1] = SOO;
            SOO = SDC.AddScriptCol("useiT", "Value", true, lSh);
            SOO.Text += "\r\nWe Use {0}\r\nPut here 0 for not use or 1 for use";
            SDC.DataCols[SDC.DataCols.Count - 1] = SOO;
            // The color and bodyfont columns later feed the CustomBrush and CustomFont of each
            // rebuilt view.
            SDC.AddColor("color", "color");
            SDC.AddFont("bodyfont", "bodyfont");
            yDataTable Dth = new yDataTable();

            // Starts from the table built by AddSpDetailsView when the cell holds one, or
            // otherwise from an empty table.
            if (Cells[Rw, "Value"].AuxValue is yDataTable)
                Dth = (yDataTable)Cells[Rw, "Value"].AuxValue;
            var Ds = SpFun.EnterData(Dth, SDC, "List Item");

            // On acceptance the box is cleared and one view is added for each table row, with
            // every table column copied into it.
            if (Ds.Accepted)
            {
                SpDetailsBox Sd = (MyCr as SpDetailsBox);
                Sd.Clear();
                foreach (yDataRow Rs in Ds.Data.Rows)
                {
                    SpDetailsView Sv = Sd.AddRow(true);
                    foreach (yDataColumn Col in Ds.Data.Cols)
                    {
                        Sv[Col.Name] = Rs[Col.Name];
                        // Relation and select columns also get a _Text description from
                        // DataListDetailsViewTools.GetDescriptionForText.
                        switch (Col.Name.ToLowerInvariant())
                        {
                            case ("arelation"):
                            case ("brelation"):
                            case ("bringtablename"):
                            case ("cbringtablename"):
                            case ("mselect"):
                                string NmKy = SpFun.CString(Rs[Col.Name]);
                                Sv[Col.Name + "_Text"] = DataListDetailsViewTools.GetDescriptionForText(NmKy, Sd.mDv);
                                // When a _Key column exists it gets "1" for a value that
                                // SpFun.NoText finds non-empty and "0" otherwise, from
                                // Convert.ToByte on the bool.
                                if (Sd.Cols.ColumnExists(Col.Name + "_Key"))
                                    Sv[Col.Name + "_Key"] = Convert.ToByte(!SpFun.NoText(NmKy)).ToString();
                                break;
                        }
                    }
                    // Font and colour are applied only when the stored cells hold a Font or a
                    // Color, and ResitView then refreshes the view.
                    if (Sv["bodyfont"] is Font)
                        Sv.CustomFont = (Font)Sv["bodyfont"];
                    if (Sv["color"] is Color)
                        Sv.CustomBrush = new System.Drawing.SolidBrush((Color)Sv["color"]);
                    Sv.ResitView();
                }
            }
        }

        /// <summary>
        /// Starts as an empty delegate so SetValue can raise it without a null check. It carries
        /// the row index and the lowercased row key.
        /// </summary>
        public event RowEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Runs the editor that matches a tagged row's option type and stores the result through
        /// the indexer. Bl1 is passed on to the database search.
        /// </summary>
        public void SetValue(int Rw, bool Bl1)
        {
            CellValueInformation TgC = (CellValueInformation)Rows[Rw].Tag;
            while (Rw >= Rows.Count) Rw--;
                switch (TgC.OpetionType)
                {
                    // The random search starts from the row's current text and also receives the
                    // form name, the card type and String4 from the Tag.
                    case OptionType.DataSearch:
                        this[Rw] = DatabaseValues.GetRandomSearch(SpFun.CString(Cells[Rw, 1].Value), FindForm().Name, TgC.CardType,
                            Bl1,TgC.String4);
                        break;
                    case OptionType.Script:

                        // The script editor receives the row caption twice, the current script,
                        // the row key, the column placeholders and the source table. Only an
                        // accepted result is written back.
                        var Bls = new Dalratra.Forms.DataEntry.Custumize.FormScriptEditor(GetCurrentControlParams()).ShowMe(SpFun.CString(Cells[Rw, 0].Value), SpFun.CString(Cells[Rw, 0].Value),
                            SpFun.CString(this[Rw]), SpFun.CString(Rows[Rw].Key), GetCurrentControlSource());
                        if (Bls.BoolValue)
                            this[Rw] = Bls.StringValue;
                        break;
                }
            // Raised even when the editor was cancelled or the option type matched no case.
            PropertyChanged(this, new RowEventArgs(Rw, SpFun.CString(this.Rows[Rw].Key).ToLowerInvariant()));
        }

        /// <summary>
        /// Returns the SaveinTable of a GridBox whose Grid is an XtrEnterDataGrid, and "" in every
        /// other case.
        /// </summary>
        string GetCurrentControlSource()
        {
            if (MyCr is GridBox)
                    if ((MyCr as GridBox).Grid is EnterDataXtra.XtrEnterDataGrid)
                        return ((EnterDataXtra.XtrEnterDataGrid)(MyCr as GridBox).Grid).SaveinTable;
                    else return "";
                else return "";
        }

        List<TowStringsValue> GetCurrentControlParams()
        {
            List<TowStringsValue> Lst = new List<TowStringsValue>();
            if (MyCr is GridBox)
            {
                if ((MyCr as GridBox).Grid != null)
                    foreach (iGCol iGc in (MyCr as GridBox).Grid.Cols)
                        if (iGc.Tag != null)
                            Lst.Add(new TowStringsValue("@value" + iGc.Key + "@", SpFun.CString(iGc.Text)));   
            }
            return Lst;
        }
  
        /// <summary>
        /// Plain text row with no Tag and no drop-down, so its edits reach SetProperty by key.
        /// </summary>
        void AddTextProperty(string Ky, string Txt, string _value)
        {
            iGRow TextSpac = Rows.Add();
            TextSpac.Key = Ky;
            TextSpac.Cells["Nam"].Value = Txt;
            TextSpac.Cells["Value"].Value = _value;
        }

        /// <summary>
        /// Alignment row. The cell holds the ContentAlignment and aligns its own text the same way
        /// as a visual cue.
        /// </summary>
        void AddTextAligment(string Ky, string Txt, ContentAlignment _value)
        {
            iGRow TextSpac = Rows.Add();
            TextSpac.Key = Ky;
            TextSpac.Cells["Nam"].Value = Txt;
            TextSpac.Cells["Value"].Value = _value;
            ContentAlignmentDropDown CSH = new ContentAlignmentDropDown();
            TextSpac.Cells["Value"].DropDownControl = CSH;
            TextSpac.Cells["Value"].TextAlign = CnttiGToAlignmen(_value);
        }

        /// <summary>
        /// Maps a System.Drawing alignment to the grid's alignment. TopLeft, and any value not
        /// listed, map to iGContentAlignment.TopLeft.
        /// </summary>
        public iGContentAlignment CnttiGToAlignmen(System.Drawing.ContentAlignment Vlu)
        {
            switch (Vlu)
            {
                case (ContentAlignment.BottomCenter):
                    return iGContentAlignment.BottomCenter;
                case (ContentAlignment.BottomLeft):
                    return iGContentAlignment.BottomLeft;
                case (ContentAlignment.BottomRight):
                    return iGContentAlignment.BottomRight;
                case (ContentAlignment.MiddleCenter):
                    return iGContentAlignment.MiddleCenter;
                case (ContentAlignment.MiddleLeft):
                    return iGContentAlignment.MiddleLeft;
                case (ContentAlignment.MiddleRight):
                    return iGContentAlignment.MiddleRight;
                case (ContentAlignment.TopCenter):
                    return iGContentAlignment.TopCenter;
                case (ContentAlignment.TopRight):
                    return iGContentAlignment.TopRight;
                default:
                    return iGContentAlignment.TopLeft;
            }
        }

        /// <summary>
        /// Inverse of CnttiGToAlignmen with the same TopLeft default.
        /// </summary>
        public ContentAlignment iGtToCntAlignmen(iGContentAlignment Vlu)
        {
            switch (Vlu)
            {
                case (iGContentAlignment.BottomCenter):
                    return ContentAlignment.BottomCenter;
                case (iGContentAlignment.BottomLeft):
                    return ContentAlignment.BottomLeft;
                case (iGContentAlignment.BottomRight):
                    return ContentAlignment.BottomRight;
                case (iGContentAlignment.MiddleCenter):
                    return ContentAlignment.MiddleCenter;
                case (iGContentAlignment.MiddleLeft):
                    return ContentAlignment.MiddleLeft;
                case (iGContentAlignment.MiddleRight):
                    return ContentAlignment.MiddleRight;
                case (iGContentAlignment.TopCenter):
                    return ContentAlignment.TopCenter;
                case (iGContentAlignment.TopRight):
                    return ContentAlignment.TopRight;
                default:
                    return ContentAlignment.TopLeft;
            }
        }

        /// <summary>
        /// Boolean row built as a two-item drop-down through SetBoolCell.
        /// </summary>
        void AddBoolean(string Ky, string Txt, bool _value)
        {
            iGRow TextSpac = Rows.Add();
            TextSpac.Key = Ky;
            TextSpac.Cells["Nam"].Value = Txt;
            SetBoolCell(TextSpac.Cells["Value"], _value);
        }

        void SetBoolCell(iGCell Rc, bool defValue)
        {
            // False is given index 0 and True index 1, and the Value is set to the item object.
            // Any exception while building the cell is swallowed, leaving the cell as far as it
            // got.
            try
            {
                iGDropDownList DDSh = new iGDropDownList();
                DDSh.Items.Add(Translator.Term("False"), 0);
                DDSh.Items.Add(Translator.Term("True"), 1);
                Rc.TypeFlags = iGCellTypeFlags.ComboPreferValue | iGCellTypeFlags.NoTextEdit;
                Rc.DropDownControl = DDSh;
                if (defValue)
                    Rc.Value = DDSh.Items[1];
                else Rc.Value = DDSh.Items[0];
            }
            catch { }
        }

        /// <summary>
        /// ColorCell.SetColorCell shapes the Value cell for the given colour.
        /// </summary>
        void AddColorProperty(string Ky, string Txt, Color _value)
        {
            iGRow TextSpac = Rows.Add();
            TextSpac.Key = Ky;
            TextSpac.Cells["Nam"].Value = Txt;
            ColorCell.SetColorCell(TextSpac.Cells["Value"], _value);
        }

        /// <summary>
        /// Adds the row with WDthAl true.
        /// </summary>
        void AddProperty(Dalratra.Classes.PropertyType Pty)
        {
            AddProperty(Pty, true);
        }

        /// <summary>
        /// Adds the row for one property type. WDthAl only affects TextAlignment, and property
        /// types without a case add nothing.
        /// </summary>
        void AddProperty(Dalratra.Classes.PropertyType Pty, bool WDthAl)
        {
            switch (Pty)
            {
                // Uses TextWord as the translated caption when it has text, and "Control Content"
                // otherwise.
                case PropertyType.Text:
                    if( _textWord.Length>0)
                        AddTextProperty("bodylanguageB", Translator.Term(_textWord), MyCr.Text);
                    else AddTextProperty("bodylanguageB", Translator.Term("Control Content"), MyCr.Text);
                    break;
                case PropertyType.Format:
                    if (MyCr.GetType() == typeof(ReportControles.InfoControl))
                    {
                        AddTextProperty("header", Translator.Term("header"), (MyCr as ReportControles.InfoControl).Format);
                    }
                    else AddTextProperty("header", Translator.Term("header"), (MyCr as DataControl).Format);
                    break;
                case PropertyType.BackColor:
                    AddColorProperty("bodybackcolor", Translator.Term("Background"), MyCr.BackColor);
                    break;
                case PropertyType.ForeColor:
                    AddColorProperty("bodyfor", Translator.Term("Display Colour"), MyCr.ForeColor);
                    break;
                case PropertyType.Height:
                    AddIntProperty("bodyheight", Translator.Term("bodyheight"), MyCr.Height);
                    break;
                case PropertyType.Left:
                    AddIntProperty("bodyleft", Translator.Term("Left"), MyCr.Left);
                    break;
                case PropertyType.Top:
                    AddIntProperty("bodytop", Translator.Term("Top"), MyCr.Top);
                    break;
                case PropertyType.Width:
                    AddIntProperty("bodywidth", Translator.Term("bodywidth"), MyCr.Width);
                    break;
                case PropertyType.Font:
                    AddFontProperty("bodyfont", Translator.Term("bodyfont"), MyCr.Font);
                    break;
                case PropertyType.TextAlignment:
                    if (WDthAl)
                        AddTextAligment("bodybackground", Translator.Term("Text Alignment"), (MyCr as ReportControles.LabelControl).TextAlign);
                    break;
                // Reads the border value from the first matching type, in the same order that
                // SetProperty uses to write it back.
                case PropertyType.Border:
                    if (MyCr is ImageBox)
                        AddBorder("Borders", Translator.Term("Borders"), (MyCr as ImageBox).Borders);
                    else if (MyCr is ImageData)
                        AddBorder("Borders", Translator.Term("Borders"), (MyCr as ImageData).Borders);
                    else if (MyCr is ImageControl)
                        AddBorder("Borders", Translator.Term("Borders"), (MyCr as ImageControl).Borders);
                    else AddBorder("Borders", Translator.Term("Borders"), (MyCr as ReportControles.LabelControl).Borders);
                    break;
                case Classes.PropertyType.Image:
                    AddImageProperty("picture", Translator.Term("picture"), (MyCr as ReportControles.ImageBox).Image);
                    break;
                case PropertyType.BarcodeType:
                    AddMultiChoices("type", Translator.Term("Barcode"), Classes.Statics.BarcodeTypes(), (MyCr as Dalratra.Controls.Report.DesignCard.DataControl).BarcodeType);
                    break;
                case PropertyType.InformationType:
                    AddMultiChoices("InformationType", Translator.Term("The Information To Show"), Classes.Statics.InformationTypes(), (MyCr as ReportControles.InfoControl).InfoType);
                    break;
                // A GridBox shows its DataSource as the formula, and any other control its
                // FieldSource. Both use the control text as the displayed value.
                case PropertyType.Equation:
                    if (MyCr is GridBox)
                        AddEquation(MyCr.Text, (MyCr as GridBox).DataSource);
                    else
                        AddEquation(MyCr.Text, (MyCr as DataControl).FieldSource);
                    break;
                case PropertyType.PrintUnPrinted:
                    AddBoolean("printOnall", Classes.ProgramLanguage.Term("Print UnPrinted"), (MyCr as ReportControles.nUnderControl).PrintOnlyUnPrinted);
                    break;
            }
        }

        /// <summary>
        /// Builds a drop-down of choices and selects the one matching DefaultValue. If adding an
        /// item throws, the method returns before the drop-down is attached, leaving the row with
        /// only its name.
        /// </summary>
        void AddMultiChoices(string PrName, String PrText, List<Dalratra.ChoiceValue> Lst, int DefaultValue)
        {
            iGRow TextSpac = Rows.Add();
            TextSpac.Key = PrName;
            TextSpac.Cells["Nam"].Value = PrText;
            iGDropDownList DDSh = new iGDropDownList();

            for (int i = 0; i < Lst.Count; i++)
                try
                {
                    DDSh.Items.Add(Lst[i].Text, Lst[i].Value);
                }
                catch (Exception)
                {
                    return;
                }

            TextSpac.Cells["Value"].TypeFlags = iGCellTypeFlags.ComboPreferValue;
            TextSpac.Cells["Value"].DropDownControl = DDSh;
            TextSpac.Cells["Value"].TypeFlags = iGCellTypeFlags.NoTextEdit;
            // GetItem falls back to the first choice when DefaultValue is not among the items.
            TextSpac.Cells["Value"].Value = GetItem(DDSh, DefaultValue);
        }

        /// <summary>
        /// Returns the first item whose ImageIndex equals VlKy. Otherwise it returns the first
        /// item, or null when the list is empty.
        /// </summary>
        iGDropDownListItem GetItem(iGDropDownList Lst, int VlKy)
        {
            for (int i = 0; i < Lst.Items.Count; i++)
                if (Lst.Items[i].ImageIndex == VlKy)
                    return Lst.Items[i];
            if (Lst.Items.Count > 0) return Lst.Items[0];
            else return null;
        }

        /// <summary>
        /// Shows "picture" or "Empty" and keeps the image in AuxValue, where the Delete key handler
        /// and SetProperty read and reset it.
        /// </summary>
        void AddImageProperty(string PrName, string PrText, System.Drawing.Image eValue)
        {
            iGRow TextSpac = Rows.Add();
            TextSpac.Key = PrName;
            TextSpac.Cells["Nam"].Value = PrText;
            if (eValue != null)
            {
                TextSpac.Cells["Value"].Value = Translator.Term("picture");
                TextSpac.Cells["Value"].AuxValue = eValue;
            }
            else
            {
                TextSpac.Cells["Value"].Value = Translator.Term("Empty");
                TextSpac.Cells["Value"].AuxValue = null;
            }
            TextSpac.Cells["Value"].TypeFlags = iGCellTypeFlags.HasEllipsisButton | iGCellTypeFlags.NoTextEdit;
        }

        /// <summary>
        /// The cell text comes from SpFun.BorderValueString, while AuxValue keeps the BorderLines
        /// value that SetProperty reads back.
        /// </summary>
        void AddBorder(string PrName, String PrText, BorderLines eValue)
        {
            iGRow TextSpac = Rows.Add();
            TextSpac.Key = PrName;
            TextSpac.Cells["Nam"].Value = PrText;
            TextSpac.Cells["Value"].Value = SpFun.BorderValueString((int)eValue);
            TextSpac.Cells["Value"].AuxValue = eValue;  
            TextSpac.Cells["Value"].TypeFlags = iGCellTypeFlags.ComboPreferValue | iGCellTypeFlags.NoTextEdit;
            BorderLineDropDown CSH = new BorderLineDropDown();
            TextSpac.Cells["Value"].DropDownControl = CSH;
        }

        /// <summary>
        /// Standard rows for label-like controls, with alignment and border included.
        /// </summary>
        void AddDefault()
        {
            AddDefault(true, false);
        }
        /// <summary>
        /// WthAl is passed on to every row, and Grid true leaves out the border row.
        /// </summary>
        void AddDefault(bool WthAl ,bool Grid)
        {
            AddProperty((Classes.PropertyType.FieldSource), WthAl);
            AddMainDefault(WthAl);
            if (!Grid)
                AddProperty((Classes.PropertyType.Border), WthAl);
        }

        /// <summary>
        /// Adds the shared appearance rows in this order: back colour, fore colour, font,
        /// alignment, width, height, left, top.
        /// </summary>
        void AddMainDefault(bool WthAl)
        {
            AddProperty((Classes.PropertyType.BackColor), WthAl);
            AddProperty((Classes.PropertyType.ForeColor), WthAl);
            AddProperty((Classes.PropertyType.Font), WthAl);
            AddProperty((Classes.PropertyType.TextAlignment), WthAl);
            AddProperty((Classes.PropertyType.Width), WthAl);
            AddProperty((Classes.PropertyType.Height), WthAl);
            AddProperty((Classes.PropertyType.Left), WthAl);
            AddProperty((Classes.PropertyType.Top), WthAl);
        }
    }
}
