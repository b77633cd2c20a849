/*
 * Lists and edits one day's vouchers of this form's type in an auto-saving grid, with header
 * controls for date, account, currency, rate and cost center, and debit, credit and difference
 * totals below the grid. Before the form loads, LoadOptions reads this form's settings row from
 * time_vchTypes into MyOrd and may add an image panel, then PrepareGrid builds the columns from
 * those settings; the order matters because PrepareGrid reads MyOrd and checks Img. When the form
 * has loaded, changing the date or account calls LoadDate, which queries time_vouchers, fills the
 * grid and recomputes the totals. Before a row is saved, EGrd_RowWillBeSave fills in its date,
 * serial, currency, rate and missing amounts. After it is saved, EGrd_RecordSaved rebuilds its
 * single time_VoucherDetail row and, when images are on, SaveImage stores or clears the row's
 * picture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using EvteRio.Windows.iGridLib;
using RowEventArgs = Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventArgs;
using Dalratra;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.DataEntry.Accounting;

public class FrmDaylyDocumentary : DataForm
{
    /// <summary>
    /// Image editor created only by AddWithImage when the OptDoc setting is on; otherwise it stays
    /// null, which is why LoadDate tests it before use.
    /// </summary>
    private EnterImageData Img;
    
    /// <summary>
    /// True while EGrd_CurCellChanged loads the current row's picture, so that Img_AfterImageSet
    /// does not write the picture it just loaded back to storage.
    /// </summary>
    private bool InShowData = false;
    
    /// <summary>
    /// Settings row for this form, read from time_vchTypes by form Name in LoadOptions;
    /// AddWithImage and PrepareGrid read options from it, so it must be loaded before either runs.
    /// </summary>
    private TBReader MyOrd;
    
    private XtrColInformations RateCol;
    
    /// <summary>
    /// Date passed to ShowMe(DateTime?); the FormLoaded handler puts it into eDate, or today's date
    /// when it is null.
    /// </summary>
    private DateTime? StartOnDate = null;
    
    /// <summary>
    /// Translated text written into a row's FlLocation cell to mark that the row has a stored
    /// picture.
    /// </summary>
    private string ImgTrm = "";
    
    /// <summary>
    /// Set by PrepareGrid once Img exists; it adds the FlLocation column and makes LoadDate check
    /// every row for a picture.
    /// </summary>
    private bool WithImage = false;
    
    private System.ComponentModel.IContainer components;
    
    internal XtrAutoSaveGrid EGrd;
    
    private DateSelector eDate;
    
    private XtrSearchData SrhAccount;
    
    private XtrSearchData SrhCurrency;
    
    private XtrDataNumber NmbRate;
    
    private XtrSearchData SrhCostCenter;
    
    private XtrButton BtSave;
    
    private XtrCheckBox ChkSave;
    
    public XtrButton BtClose;
    
    public XtrButton xtrButton1;
    
    private ObdavoLabel obdavoLabel1;
    
    private XtrDataNumber DiffRate;
    
    private ObdavoLabel LpCr;
    
    private XtrDataNumber NmbCredit;
    
    private ObdavoLabel LpDb;
    
    private XtrDataNumber NmbDebit;
    
    private ObdavoLabel LpEx;
    
    private XtrDataNumber NmbDifference;
    
    [DebuggerNonUserCode]
    public FrmDaylyDocumentary() : base()
    {
        // Hooked before InitializeComponent; the handler runs once layout and column visibility
        // are final.
        Shown += this.FrmDaylyDocumentary_Shown;
        
        components = null;
        
        this.InitializeComponent();
        EGrd.ActiveNewRowEvent = true;
        IsXtrDataEntry = false;
        BtSave.DefaultSmallImage = ProgramResource.BtSave;
        // Sort order for the grid, keyed by column: first an empty key, then the target account,
        // then the comment.
        EGrd.ColumnsSort = new string[] { "", "VchAccTo", "Comment" };
        BtSave.Click += BtSave_Click;
        ChkSave.CheckedChanged += ChkSave_CheckedChanged;
        EGrd.BeforeDataPast += EGrd_BeforeDataPast;
        EGrd.AfterDataPast += EGrd_AfterDataPast;
        BtClose.DefaultSmallImage = ProgramResource.BtAccept;
        // Save target as a FROM clause joining time_vouchers to time_vchTypes on FormName =
        // TypeName; the grid's SaveinTable in InitializeComponent uses the same text.
        SaveInTable = "time_vouchers, time_vchTypes WHERE time_vchTypes.FormName=time_vouchers.TypeName";
        // Paired with the explicit EGrd.SetEvents() call at the end of PrepareGrid, which runs
        // after all columns and handlers are in place.
        EGrd.ManualSetEvents = true;
        // Deleting rows changes the sums, so the totals are recomputed.
        EGrd.RowDeleted += EGrd_RowDeleted;
        this.CardSecurityType = global::Dalratra.CardSecurityType.Bond;
    }
    
    private void EGrd_RowDeleted(object sender, EventArgs e)
    {
        SetTotals();
    }
    
    /// <summary>
    /// Shows each total box when any grid column that feeds it is visible, so it can show boxes
    /// that PrepareGrid hid, because it also checks BedCurBase and BesCurBase. DataChanged is
    /// cleared here, after loading.
    /// </summary>
    private void FrmDaylyDocumentary_Shown(object sender, EventArgs e)
    {
        DataChanged = false;
        if (EGrd.Cols["BedCurBase"].Visible || EGrd.Cols["FloatDepor"].Visible)
            LpDb.Visible = NmbDebit.Visible = true;
        
        if (EGrd.Cols["BesCurBase"].Visible || EGrd.Cols["FloatCredit"].Visible)
            LpCr.Visible = NmbCredit.Visible = true;
        
        // The difference box needs both sides, so it is shown only when both the debit and the
        // credit box are visible.
        LpEx.Visible = NmbDifference.Visible = NmbDebit.Visible && NmbCredit.Visible;
    }
    
    /// <summary>
    /// Shrinks the grid by 175 px and puts a 140×175 picture box at its right edge, aligned with
    /// its top, with a browse button 10 px below it. Pictures go to files under ImageLocation when
    /// OptDocImgLoc is set and general image locations exist; otherwise they go to a column of
    /// time_vouchers. The extra NmageFileBuy column is typed to match: text for file storage, image
    /// for the table.
    /// </summary>
    private void AddWithImage()
    {
        EGrd.Width = this.Width - 175;
        Img = new EnterImageData();
        Img.Size = new Size(140, 175);
        Img.Location = new Point(this.Width - 163, EGrd.Top);
        Img.SaveInField = "FILEPATH";
        Img.Name = "NmageFileBuy";
        Img.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        if (MyOrd.GetBoolean("OptDocImgLoc") && DatabaseProperties.GeneralImageLocations.Length > 0)
            Img.ImageLocation = DatabaseProperties.GeneralImageLocations;
        
        Controls.Add(Img);
        var BtSearch = new ObdavoButton();
        BtSearch.Size = new Size(Img.Width, 25);
        BtSearch.Location = new Point(Img.Left, Img.Top + Img.Height + 10);
        BtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Controls.Add(BtSearch);
        Img.BrowseButton = BtSearch;
        EGrd.CurCellChanged += EGrd_CurCellChanged;
        EGrd.RowSaved += EGrd_RowSavedForImage;
        Img.AfterImageSet += Img_AfterImageSet;
        if (Img.ImageLocation.Length > 0)
            XtrGridTools.AddExtraCol(EGrd, "NmageFileBuy", "نام فایل تصویر", Img.ImageLocation, "FILEPATH", ValueColType.Text);
        else
            XtrGridTools.AddExtraCol(EGrd, "NmageFileBuy", "نام فایل تصویر", "time_vouchers, time_vchTypes WHERE time_vchTypes.FormName=time_vouchers.TypeName", "FILEPATH", ValueColType.Image);
    }
    
    /// <summary>
    /// Saves a picture that the user picked for the current row; loads done by EGrd_CurCellChanged
    /// are skipped through InShowData.
    /// </summary>
    private void Img_AfterImageSet(object sender, EventArgs e)
    {
        if (InShowData)
            return;
        
        if (EGrd.CurCell != null)
            SaveImage(EGrd.CurCell.RowKey.CString(), EGrd.CurCell.RowIndex);
    }
    
    /// <summary>
    /// After a row is saved, its grid key is used to store the picture now in the editor.
    /// </summary>
    private void EGrd_RowSavedForImage(XtrEnterDataGrid sender, RowEventArgs e)
    {
        string Gd = EGrd.Rows[e.RowIndex].Key.CString();
        SaveImage(Gd, e.RowIndex);
    }
    
    /// <summary>
    /// Only keys longer than 5 characters are treated as saved voucher codes; shorter keys just
    /// reach CheckImageForRow. With no picture in the editor, the file is deleted, or the picture
    /// column is set to NULL. The field name "images" is mapped to FilePath in both branches.
    /// </summary>
    private void SaveImage(string Gd, int InRw)
    {
        if (Gd.Length > 5 & Img.Image == null)
        {
            if (Img.ImageLocation.Length > 0)
            {
                if (File.Exists(Img.GetLocation(Gd)))
                    File.Delete(Img.GetLocation(Gd));
            }
            else if (Img.SaveInField.ToLowerInvariant() != "images")
                DataFunctions.ExcuteThis("UPDATE time_vouchers WITH (ROWLOCK) SET " + Img.SaveInField + "=NULL WHERE VchCode='" + Gd.Replace("'", "''") + "'");
            else
                DataFunctions.ExcuteThis("UPDATE time_vouchers WITH (ROWLOCK) SET FilePath=NULL WHERE VchCode='" + Gd.Replace("'", "''") + "'");
        }
        else if (Gd.Length > 5 && Img.Image != null)
        {
            if (Img.ImageLocation.Length > 0)
            {
                if (File.Exists(Img.GetLocation(Gd)))
                    File.Delete(Img.GetLocation(Gd));
                
                if (Img.Image != null)
                {
                    // Draws the picture onto a fresh bitmap of the same size and pixel format,
                    // round-tripped through a PNG stream, and saves that copy. The original bitmap
                    // is then disposed.
                    Bitmap Im = (Bitmap)Img.Image;
                    var bmp = new Bitmap(Im.Width, Im.Height, Im.PixelFormat);
                    var ms = new MemoryStream();
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    bmp = (Bitmap)Image.FromStream(ms);
                    Graphics g = Graphics.FromImage(bmp);
                    g.DrawImage(Im, new Point(0, 0));
                    g.Dispose();
                    Im.Dispose();
                    try
                    {
                        // A save failure is shown to the user and does not stop the rest of the
                        // method.
                        bmp.Save(Img.GetLocation(Gd));
                    }
                    catch (Exception error)
                    {
                        error.ShowError("Error for save image");
                    }

                    // The editor gets the copy, because the bitmap it held was disposed above.
                    Img.Image = bmp;
                }
            }
            else if (Img.SaveInField.ToLowerInvariant() == "images")
                DataFunctions.ExcuteThis("UPDATE time_vouchers WITH (ROWLOCK) SET FilePath=" + Img.Image.ConvertImageToString(true) + " WHERE VchCode='" + Gd.Replace("'", "''") + "'");
            else
                DataFunctions.ExcuteThis("UPDATE time_vouchers WITH (ROWLOCK) SET " + Img.SaveInField + "=" + Img.Image.ConvertImageToString(true) + " WHERE VchCode='" + Gd.Replace("'", "''") + "'");
        }
        
        // Refreshes the FlLocation marker so the grid shows the new state of storage.
        CheckImageForRow(InRw);
    }
    
    /// <summary>
    /// Loads the picture for the row that just became current. Keys of 5 characters or fewer clear
    /// the editor, and a null current cell leaves it as it is. Here file mode is chosen when
    /// ImageLocation is longer than 3 characters.
    /// </summary>
    private void EGrd_CurCellChanged(object sender, EventArgs e)
    {
        InShowData = true;
        if (EGrd.CurCell != null)
        {
            string Dp = EGrd.CurCell.RowKey.CString();
            if (Dp.Length > 5)
            {
                if (Img.ImageLocation.Length > 3)
                    Img.SetLocation(Dp);
                else
                    Img.Image = SpFun.GetImage("SELECT FilePath FROM time_vouchers WITH (NOLOCK) WHERE VchCode='" + Dp.Replace("'", "''") + "'");
            }
            else
                Img.Image = null;
        }
        
        InShowData = false;
    }
    
    private void EGrd_AfterDataPast(object sender, EventArgs e)
    {
        // Checks each pasted row, from LastTopPastRow up to but not including LastEndPastRow.
        for (int Rw = XtrGridTools.LastTopPastRow; Rw < XtrGridTools.LastEndPastRow; Rw++)
            EGrd.CheckDataReady(Rw);
    }
    
    private void EGrd_BeforeDataPast(object sender, EventArgs e)
    {
        // Unchecking raises ChkSave_CheckedChanged, which turns AutoSave off and shows BtSave, so
        // pasted rows wait for an explicit save.
        ChkSave.Checked = false;
    }
    
    private void ChkSave_CheckedChanged(object sender, EventArgs e)
    {
        // The assignment inside the expression sets AutoSave to the check state, and the manual
        // save button is shown only while auto-save is off.
        BtSave.Visible = !(EGrd.AutoSave = ChkSave.Checked);
    }
    
    private void BtSave_Click(object sender, EventArgs e)
    {
        EGrd.SaveAll();
    }
    
    public void ShowMe(DateTime? OnDate)
    {
        // Must be set before the base ShowMe, because the FormLoaded handler reads it.
        StartOnDate = OnDate;
        ShowMe();
    }
    
    /// <summary>
    /// Sets the title, then narrows the grid's query to voucher types listed in time_Entries for
    /// this form. The date and account handlers are attached before eDate is assigned, so the
    /// assignment raises MainCrChanged_ValueChanged and the first LoadDate when the value changes.
    /// </summary>
    private void FrmDaylyDocumentary_FormLoaded(object sender, EventArgs e)
    {
        Text = DatabaseValues.EntryName(Name);
        XtrGridTools.CheckShowStatement(EGrd);
        EGrd.ShowStatement += " AND VchTypeBun in (Select VchTypeBun from time_Entries WHERE FormName='" + Name + @"')";
        ControlsLibraries.AddAccountCurrencyGridLoc(this, EGrd, "VchAccTo", "VchCurrFrm", "VchCurrConFrm", SrhCurrency, eDate);
        eDate.ValueChanged += MainCrChanged_ValueChanged;
        SrhAccount.ValueChanged += MainCrChanged_ValueChanged;
        if (!StartOnDate.HasValue)
            eDate.Value = DateTime.Now.Date;
        else
            eDate.Value = StartOnDate.Value;
    }
    
    private void FrmDaylyDocumentary_FormWillBeLoad(object sender, EventArgs e)
    {
        // LoadOptions fills MyOrd and may create Img; PrepareGrid depends on both.
        LoadOptions();
        PrepareGrid();
    }
    
    public void PrepareGrid()
    {
        // NmrLoc of this form's voucher type, or empty when no row is found; it is passed as the
        // last argument of the VchAccFrm search column.
        SqlDataReader Rd = SpFun.GetReader("SELECT NmrLoc FROM time_vchTypes WITH (NOLOCK) WHERE FormName='" + Name + "'");
        string VchType = "";
        if (Rd != null)
        {
            if (Rd.Read())
                VchType = Rd[0].CString();
            
            Rd.Close();
        }
        
        EGrd.AddNumber("VchKey", "شماره سریال", false, "", "", "");
        EGrd.AddNumber("VchSanad", "شماره سند", false, 100, "", "", null, "", 0d, "", true);
        EGrd.AddDateColumn("VchDate", "تاریخ سند", 100, false, DatabaseProperties.ShortDateFormat + "");
        EGrd.AddSearchColumn("VchAccFrm", "حساب کارت", false, ICardType.AgentsCards, 125, "", null, "", VchType);
        EGrd.AddNumber("FloatFrm", "FloatFrm", false, "", "", DatabaseProperties.ValuesFormat);
        EGrd.AddNumberView("FloatDepor", "BedCurBase", 125, "وارز عملیات", "BedCurBase", DatabaseProperties.ValuesFormat, "FloatCredit", null, false, false, "");
        EGrd.AddNumberView("FloatCredit", "BesCurBase", 125, "وارز عملیات", "BesCurBase", DatabaseProperties.ValuesFormat, "FloatDepor", null, false, false, "");
        EGrd.AddSearchColumn("VchAccTo", "حساب کارت", true, ICardType.NormalAccounts, 125, "", null, "", "");
        EGrd.AddTextColumn("Comment");
        EGrd.AddTextColumn("DocNo", "شماره فاکتور", 150, false);
        EGrd.AddTextColumn("TransportType", "نوع بارگیری", 150, false);
        EGrd.AddTextColumn("BillOfLading", "شماره خط آهن", 150, false);
        EGrd.AddTextColumn("StockPlace", "محل تخلیه", 150, false);
        EGrd.AddTextColumn("VoucherID", "شماره ثبت سفارش", 150, false);
        EGrd.AddTextColumn("LCNo", "شماره بیمه نامه", 150, false);
        EGrd.AddTextColumn("ContNo", "شماره کانتینر", 150, false);
        EGrd.AddTextColumn("TransportCompany", "نام حق بارگیری", 150, false);
        EGrd.AddTextColumn("", "", 150, false);
        EGrd.AddDateColumn("TransportDate", "تاریخ ورود به مبدا", 100, false, DatabaseProperties.ShortDateFormat);
        EGrd.AddSearchColumn("VchCurrFrm", "وارز", true, ICardType.Currency, 150, "", SrhCurrency);
        EGrd.AddNumber("VchCurrConFrm", "VchCurrConFrm", true, 125, "نرخ تسعیر", "Rate یابرایر است با تعداد واحد حساب معین بر نسبت به واحد حساب معین مبدا. تنظیم خودکار نرخ", NmbRate, DatabaseProperties.RateFormat, 0d, "");
        EGrd.AddNumberView("BedCurBase", "مبلغ پایه", 125, "وارز عملیات", "FloatDepor", DatabaseProperties.ValuesFormat, "BesCurBase", null, false, false, "");
        EGrd.AddNumberView("BesCurBase", "مبلغ دوران", 125, "وارز عملیات", "FloatCredit", DatabaseProperties.ValuesFormat, "BedCurBase", null, false, false, "");
        EGrd.AddFunctionReadOnly("ColSPlusStd", "جمع موجودی", "EVALUATE(ColSPlus*ColSExc)", "FILEPATH", "ColSPlusStd", 100, "VchAccFrm");
        EGrd.AddSearchColumn("vchcostcenter", "مرکز هزینه", false, ICardType.CostCenters);
        EGrd.AddSearchColumn("VchAccProject", "حساب معین مبدا", false, ICardType.NormalAccounts);
        EGrd.AddSearchColumn("VchProject", "VchProject", false, ICardType.Projects);
        EGrd.AddSearchColumn("vchbranch", "vchbranch", false, ICardType.Branches);
        // Each of the five category columns is limited to entries whose ColSub matches the option
        // of the same name, and is unfiltered when that option is empty.
        XtrGridTools.AddSearchCol(EGrd, "VchCat1", "گروه1", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["VchCat1"]) ? "" : " WHERE ColSub='" + MyOrd.GetString("VchCat1") + "'");
        XtrGridTools.AddSearchCol(EGrd, "VchCat2", "گروه2", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["VchCat2"]) ? "" : " WHERE ColSub='" + MyOrd.GetString("VchCat2") + "'");
        XtrGridTools.AddSearchCol(EGrd, "VchCat3", "گروه3", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["VchCat3"]) ? "" : " WHERE ColSub='" + MyOrd.GetString("VchCat3") + "'");
        XtrGridTools.AddSearchCol(EGrd, "VchCat4", "گروه4", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["VchCat4"]) ? "" : " WHERE ColSub='" + MyOrd.GetString("VchCat4") + "'");
        XtrGridTools.AddSearchCol(EGrd, "VchCat5", "گروه5", false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd["VchCat5"]) ? "" : " WHERE ColSub='" + MyOrd.GetString("VchCat5") + "'");
        XtrGridTools.AddExtraCol(EGrd, "FileNmber", "فایل شماره", "", "VchAccTo");
        XtrGridTools.AddExtraCol(EGrd, "Version", "ویرایش", "0", "VchAccTo");
        EGrd.AddBoolean("Archived", "آرشیو شده");
        EGrd.AddBoolean("Locked", "قفل شده");
        if (Img != null)
        {
            ImgTrm = ProgramLanguage.Term("تصویر");
            WithImage = true;
        }
        
        // OptColumns is a comma-separated list of column keys; a column stays visible only when
        // its key is in it, except NameImage and OptColumns. Columns added after this loop, such
        // as FlLocation, are not affected.
        string[] OptVisibleFlds = MyOrd["OptColumns"].ToString().Split(',');
        foreach (iGCol C in EGrd.Cols)
        {
            if (C.Key != "NameImage" && C.Key != "OptColumns")
                C.Visible = SpFun.InRange(C.Key, OptVisibleFlds);
        }
        
        // When WithCurrency is set, the custom debit and credit captions replace both the column
        // header and the total label.
        if (MyOrd["WithCurrency"].CBoolean())
        {
            if (!MyOrd["DebitLabel"].NoText())
                EGrd.Cols["FloatDepor"].Text = LpDb.Word = MyOrd["DebitLabel"].CString();
            
            if (!MyOrd["CreditLabel"].NoText())
                EGrd.Cols["FloatCredit"].Text = LpCr.Word = MyOrd["CreditLabel"].CString();
        }
        
        // If either foreign-amount column is hidden, the debit and credit boxes are hidden and the
        // difference box is relabelled.
        if (!EGrd.Cols["FloatDepor"].Visible || !EGrd.Cols["FloatCredit"].Visible)
        {
            LpCr.Visible = LpDb.Visible = NmbDebit.Visible = NmbCredit.Visible = false;
            LpEx.Word = "مبلغ دفتر";
        }
        
        EGrd.RowWillBeSaved += EGrd_RowWillBeSave;
        RateCol = (XtrColInformations)EGrd.Cols["VchCurrConFrm"].Tag;
        // Every saved row gets TypeName equal to the form Name; CurrentDb and the VchKey numbering
        // in EGrd_RowWillBeSave filter on that value.
        EGrd.ExtraValuesToSave.Add(new ObjectValue(ValueType.Text, "TypeName", Name));
        EGrd.AfterCellValueChanged += EGrd_CellValueChanged;
        var DmValues = new List<TowStringsValue>();
        DmValues.Add(new TowStringsValue("VchSanad", "DocNo"));
        DmValues.Add(new TowStringsValue("BedCurBase", "TransportType"));
        DmValues.Add(new TowStringsValue("BesCurBase", "BillOfLading"));
        DmValues.Add(new TowStringsValue("VchCurrCon", "StockPlace"));
        DmValues.Add(new TowStringsValue("VchCurr", "VoucherID"));
        // Read-only marker column, filled by CheckImageForRow with ImgTrm or null.
        if (WithImage)
            EGrd.Cols.Add("FlLocation", Translator.Term("FlLocation")).CellStyle.ReadOnly = iGBool.True;
        
        var GrdFn = new GridCustomValueBuilder(this, DmValues, EGrd);
        EGrd.SetEvents();
        EGrd.AfterCellValueChanged += EGrd_AfterCellValueChanged2;
    }
    
    private void EGrd_AfterCellValueChanged2(XtrEnterDataGrid sender, CellEventArgs e)
    {
        SetTotals();
    }
    
    /// <summary>
    /// Marks whether a stored picture exists for the row. Keys shorter than 10 characters are
    /// skipped. File mode looks for a .bmp, .png or .jpg named after the key in ImageLocation, and
    /// table mode asks whether FilePath is non-null for that VchCode.
    /// </summary>
    private void CheckImageForRow(int Rw)
    {
        string VKey = EGrd.Rows[Rw].Key.CString();
        if (VKey.Length < 10)
            return;
        
        if (Img.ImageLocation.Length > 0)
        {
            if (File.Exists(Img.ImageLocation + VKey + ".bmp") || File.Exists(Img.ImageLocation + VKey + ".png") || File.Exists(Img.ImageLocation + VKey + ".jpg"))
                EGrd["FlLocation", Rw] = ImgTrm;
            else
                EGrd["FlLocation", Rw] = null;
        }
        else if (("SELECT Cast(1 as bit) AS BitVal FROM time_vouchers WHERE FilePath IS NOT NULL AND VchCode='" + VKey.Replace("'", "''") + "'").GetNumber(DataAccessingType.Read) > 0d)
            EGrd["FlLocation", Rw] = ImgTrm;
        else
            EGrd["FlLocation", Rw] = null;
    }
    
    /// <summary>
    /// Acts only when the changed cell is now non-empty. Choosing a card account fills
    /// VchAccProject with that agent's account and VchAccTo with the header account. Editing
    /// VchAccProject directly refills VchAccTo only.
    /// </summary>
    private void EGrd_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
    {
        if (!SpFun.NoText(EGrd[e.ColIndex, e.RowIndex]))
            switch (EGrd.Cols[e.ColIndex].Key ?? "")
            {
                case "VchAccFrm":
                {
                    EGrd["VchAccProject", e.RowIndex] = DatabaseValues.AgentAccount(EGrd["VchAccFrm", e.RowIndex].CString());
                    EGrd["VchAccTo", e.RowIndex] = SrhAccount.Value;
                    break;
                }
                case "VchAccProject":
                {
                    EGrd["VchAccTo", e.RowIndex] = SrhAccount.Value;
                    break;
                }
            }
    }
    
    /// <summary>
    /// RoundNumber is the count of digits after the point in ValuesFormat, so "#,##0.00" gives 2.
    /// With a header rate of 0 or less, no row is read and every total becomes 0. A row counts only
    /// when its foreign debit plus credit is above 0 and VchAccTo is set.
    /// </summary>
    public void SetTotals()
    {
        var OrgDigit = DatabaseProperties.ValuesFormat.Split('.');
        int RoundNumber = 0;
        if (OrgDigit.Length > 1)
            RoundNumber = OrgDigit[1].Length;
        
        double BaseRate = NmbRate.Value;
        double TotalFlCr = 0d;
        double TotalFlDp = 0d;
        double TotalLogDp = 0d;
        double TotalLogCr = 0d;
        string MainCr = SrhCurrency.Value;
        if (BaseRate > 0d)
        {
            for (int Rw = 0, loopTo = EGrd.Rows.Count - 1; Rw <= loopTo; Rw++)
            {
                if (EGrd.Cells[Rw, "FloatDepor"].AuxValue.CNumber() + EGrd.Cells[Rw, "FloatCredit"].AuxValue.CNumber() > 0d && !EGrd.Cells[Rw, "VchAccTo"].Value.NoText())
                {
                    // Base totals: with no rate on the row, foreign × header rate is used, so 100
                    // at header rate 2 adds 200. With a row rate, the stored base amounts are
                    // used.
                    if (EGrd.Cells[Rw, "VchCurrConFrm"].AuxValue.NoText())
                    {
                        TotalLogDp += System.Math.Round(EGrd.Cells[Rw, "FloatDepor"].AuxValue.CNumber() * BaseRate, RoundNumber);
                        TotalLogCr += System.Math.Round(EGrd.Cells[Rw, "FloatCredit"].AuxValue.CNumber() * BaseRate, RoundNumber);
                    }
                    else
                    {
                        TotalLogDp += System.Math.Round(EGrd.Cells[Rw, "BedCurBase"].AuxValue.CNumber(), RoundNumber);
                        TotalLogCr += System.Math.Round(EGrd.Cells[Rw, "BesCurBase"].AuxValue.CNumber(), RoundNumber);
                    }
                    
                    // Foreign totals: a row whose currency differs from the header currency gives
                    // base ÷ header rate, so BedCurBase 300 at rate 2 adds 150. Rows in the header
                    // currency, or with no currency, add their foreign amounts directly.
                    if (!EGrd.Cells[Rw, "VchCurrFrm"].AuxValue.NoText() && EGrd.Cells[Rw, "VchCurrFrm"].AuxValue.CString() != MainCr)
                    {
                        TotalFlDp += System.Math.Round(EGrd.Cells[Rw, "BedCurBase"].AuxValue.CNumber() / BaseRate, RoundNumber);
                        TotalFlCr += System.Math.Round(EGrd.Cells[Rw, "BesCurBase"].AuxValue.CNumber() / BaseRate, RoundNumber);
                    }
                    else
                    {
                        TotalFlDp += System.Math.Round(EGrd.Cells[Rw, "FloatDepor"].AuxValue.CNumber(), RoundNumber);
                        TotalFlCr += System.Math.Round(EGrd.Cells[Rw, "FloatCredit"].AuxValue.CNumber(), RoundNumber);
                    }
                }
            }
        }
        
        // NmbDifference is foreign debit minus credit; DiffRate is the same difference in base
        // amounts.
        NmbCredit.Value = TotalFlCr;
        NmbDebit.Value = TotalFlDp;
        NmbDifference.Value = TotalFlDp - TotalFlCr;
        DiffRate.Value = TotalLogDp - TotalLogCr;
    }
    
    /// <summary>
    /// Rows with neither a card account nor a target account are left as they are.
    /// </summary>
    private void EGrd_RowWillBeSave(XtrEditableGrid sender, RowEventArgs e)
    {
        if (EGrd["VchAccFrm", e.RowIndex].NoText() && EGrd["VchAccTo", e.RowIndex].NoText())
            return;
        
        // A lone FloatFrm amount is copied into BesCurBase when a credit column is visible,
        // otherwise into BedCurBase; the foreign side is then derived below.
        if (EGrd.GetNumber(e.RowIndex, "FloatFrm") > 0d)
        {
            if (EGrd.GetNumber(e.RowIndex, "FloatDepor") == 0d & EGrd.GetNumber(e.RowIndex, "FloatCredit") == 0d & EGrd.GetNumber(e.RowIndex, "BedCurBase") == 0d & EGrd.GetNumber(e.RowIndex, "BesCurBase") == 0d)
            {
                if (EGrd.Cols["FloatCredit"].Visible || EGrd.Cols["BesCurBase"].Visible)
                    EGrd["BesCurBase", e.RowIndex] = EGrd["FloatFrm", e.RowIndex];
                else
                    EGrd["BedCurBase", e.RowIndex] = EGrd["FloatFrm", e.RowIndex];
            }
        }
        
        // An empty date becomes DateTime.Now, time included, when the header shows today, and the
        // header date otherwise.
        if (EGrd["VchDate", e.RowIndex].NoText())
        {
            if (eDate.Value.Date == DateTime.Now.Date)
                EGrd["VchDate", e.RowIndex] = DateTime.Now;
            else
                EGrd["VchDate", e.RowIndex] = eDate.Value;
        }
        
        // The next serial for this form's type is MAX(VchKey)+1, or 1 when none exists; for
        // example, a maximum of 41 gives 42.
        if (EGrd["VchKey", e.RowIndex].NoNumber())
            EGrd["VchKey", e.RowIndex] = ("SELECT Cast(Case When MAX(VchKey) is Null Then 1 else MAX(VchKey)+1 End AS BIGINT) AS BitVal FROM time_vouchers WHERE TypeName='" + Name + "'").GetNumber(DataAccessingType.Read);
        
        if (EGrd.Cells[e.RowIndex, "VchCurrFrm"].AuxValue.NoText())
            EGrd.Cells[e.RowIndex, "VchCurrFrm"].AuxValue = SrhCurrency.Value;
        
        // The rate comes from the header when the row's currency equals the header currency
        // (ignoring case), and from DatabaseValues.CurrencyRate otherwise.
        if (EGrd.Cells[e.RowIndex, "VchCurrConFrm"].AuxValue.NoNumber())
        {
            string Vc = EGrd.Cells[e.RowIndex, "VchCurrFrm"].AuxValue.CString().ToLowerInvariant();
            EGrd.Cells[e.RowIndex, "VchCurrConFrm"].AuxValue = Vc == SrhCurrency.Value.ToLowerInvariant() ? NmbRate.Value : DatabaseValues.CurrencyRate(Vc);
        }
        
        // Only the empty side of each pair is filled: base = foreign × rate, so FloatDepor 50 at
        // rate 3 gives BedCurBase 150; or foreign = SpFun.Ratio(base, rate) when the foreign side
        // is empty and the base is positive.
        if (EGrd.Cells[e.RowIndex, "FloatDepor"].AuxValue.CNumber() > 0d && EGrd["BedCurBase", e.RowIndex].NoNumber())
            EGrd["BedCurBase", e.RowIndex] = EGrd.Cells[e.RowIndex, "FloatDepor"].AuxValue.CNumber() * EGrd.Cells[e.RowIndex, "VchCurrConFrm"].AuxValue.CNumber();
        else if (EGrd.Cells[e.RowIndex, "BedCurBase"].AuxValue.CNumber() > 0d && EGrd["FloatDepor", e.RowIndex].NoNumber())
            EGrd["FloatDepor", e.RowIndex] = SpFun.Ratio(EGrd.Cells[e.RowIndex, "BedCurBase"].AuxValue, EGrd.Cells[e.RowIndex, "VchCurrConFrm"].AuxValue);
        
        if (EGrd.Cells[e.RowIndex, "FloatCredit"].AuxValue.CNumber() > 0d && EGrd["BesCurBase", e.RowIndex].NoNumber())
            EGrd["BesCurBase", e.RowIndex] = EGrd.Cells[e.RowIndex, "FloatCredit"].AuxValue.CNumber() * EGrd.Cells[e.RowIndex, "VchCurrConFrm"].AuxValue.CNumber();
        else if (EGrd.Cells[e.RowIndex, "BesCurBase"].AuxValue.CNumber() > 0d && EGrd["FloatCredit", e.RowIndex].NoNumber())
            EGrd["FloatCredit", e.RowIndex] = SpFun.Ratio(EGrd.Cells[e.RowIndex, "BesCurBase"].AuxValue, EGrd.Cells[e.RowIndex, "VchCurrConFrm"].AuxValue);
    }
    
    private void LoadOptions()
    {
        // MyOrd.Read() moves to the first matching row before any option is read.
        MyOrd = SpFun.GetTBReader("SELECT * FROM time_vchTypes WITH (NOLOCK) WHERE FormName='" + Name + "'", DataAccessingType.TempRead);
        MyOrd.Read();
        CurrencyRateLocker CrRt = new CurrencyRateLocker(NmbRate, SrhCurrency, null);
        // The header values are set before the rate and currency ValueChanged handlers are
        // attached, and SrhAccount's reload handler is attached only in FormLoaded, so these
        // assignments trigger neither read-only toggling nor LoadDate.
        SrhAccount.Value = MyOrd["AgentAccountNo"].ToString();
        SrhCurrency.Value = MyOrd["Currency"].ToString();
        NmbRate.ValueChanged += NmbRate_ValueChanged;
        SrhCostCenter.Value = MyOrd["CostCenter"].CString();
        SrhCurrency.ValueChanged += SrhCurrency_ValueChanged;
        EGrd.ActiveNewRowEvent = true;
        if (MyOrd.GetBoolean("OptDoc"))
            AddWithImage();
        
        EGrd.NewRowAdded += EGrd_NewRowAdded;
    }
    
    private void EGrd_NewRowAdded(XtrEnterDataGrid sender, RowEventArgs e)
    {
    }

    private void NmbRate_ValueChanged(object sender, EventArgs e)
    {
        // Both this handler and SrhCurrency_ValueChanged set EGrd.ReadOnly, so the later of the
        // two events decides it; here editing needs a positive rate.
        EGrd.ReadOnly = !(NmbRate.Value > 0d);
    }
    
    private void SrhCurrency_ValueChanged(object sender, EventArgs e)
    {
        // Editing needs a header currency.
        EGrd.ReadOnly = SrhCurrency.Value.Length <= 0;
    }
    
    private void MainCrChanged_ValueChanged(object sender, EventArgs e)
    {
        // A date or account change reloads the grid from the database.
        LoadDate();
    }
    
    /// <summary>
    /// Adds this form's TypeName to the grid's query and, when a date is chosen, a half-open
    /// one-day range on the numeric VchDate; with no date, every date is listed. Rows are ordered
    /// by VchKey.
    /// </summary>
    private DataTable CurrentDb()
    {
        return SpFun.GetTable(EGrd.ShowStatement + " AND TypeName='" + Name + "'" + (eDate.DateValue > 0d ? " AND VchDate>=" + SpFun.GetDateValue(eDate.Value.Date).ToString() + " AND VchDate<" + (SpFun.GetDateValue(eDate.Value.Date) + 1d).ToString() : "") + " ORDER BY VchKey", DataAccessingType.Read);
    }
    
    private void LoadDate()
    {
        // Clears any picture from the previous row set before the grid is refilled.
        if (Img != null)
            Img.Image = null;
        XtrGridTools.ShowGridData(EGrd, CurrentDb());
        if (WithImage)
        {
            for (int Rw = 0, loopTo = EGrd.Rows.Count - 1; Rw <= loopTo; Rw++)
                CheckImageForRow(Rw);
        }
        
        SetTotals();
    }
    
    /// <summary>
    /// Hooked to RowSaved in InitializeComponent. For keys longer than 5, the voucher's detail rows
    /// are always deleted first, so a row with zero foreign amounts ends up with no detail.
    /// Otherwise a single row is inserted.
    /// </summary>
    private void EGrd_RecordSaved(XtrEnterDataGrid sender, RowEventArgs e)
    {
        string BsKey = e.RowKey;
        if (BsKey.Length > 5)
        {
            DataFunctions.ExcuteThis("DELETE FROM time_VoucherDetail WITH (ROWLOCK) WHERE VchCode='" + BsKey.Replace("'", "''") + "'");
            if (EGrd.GetNumber(e.RowIndex, "FloatCredit") + EGrd.GetNumber(e.RowIndex, "FloatDepor") > 0d)
            {
                // The detail account comes from VchAccProject, then the agent account of
                // VchAccFrm, then VchAccTo; if all are empty, nothing is inserted.
                string Ax = EGrd.GetString(e.RowIndex, "VchAccProject");
                if (Ax.NoText() && !EGrd["VchAccFrm", e.RowIndex].NoText())
                    Ax = DatabaseValues.AgentAccount(SpFun.CString(EGrd["VchAccFrm", e.RowIndex]));
                
                if (Ax.NoText())
                    Ax = SpFun.CString(EGrd["VchAccTo", e.RowIndex]);
                
                if (!Ax.NoText())
                {
                    // Fills the currency, rate and base amounts on the cell values in the same way
                    // as EGrd_RowWillBeSave, in case they are still empty after saving.
                    if (EGrd.Cells[e.RowIndex, "VchCurrFrm"].AuxValue.NoText())
                        EGrd.Cells[e.RowIndex, "VchCurrFrm"].AuxValue = SrhCurrency.Value;
                    
                    if (EGrd.Cells[e.RowIndex, "VchCurrConFrm"].AuxValue.NoNumber())
                    {
                        string Vc = EGrd.Cells[e.RowIndex, "VchCurrFrm"].AuxValue.CString().ToLowerInvariant();
                        EGrd.Cells[e.RowIndex, "VchCurrConFrm"].AuxValue = Vc == SrhCurrency.Value.ToLowerInvariant() ? NmbRate.Value : DatabaseValues.CurrencyRate(Vc);
                    }
                    
                    if (EGrd.Cells[e.RowIndex, "FloatDepor"].AuxValue.CNumber() > 0d && EGrd.Cells[e.RowIndex, "BedCurBase"].AuxValue.NoNumber())
                        EGrd.Cells[e.RowIndex, "BedCurBase"].AuxValue = EGrd.Cells[e.RowIndex, "FloatDepor"].AuxValue.CNumber() * EGrd.Cells[e.RowIndex, "VchCurrConFrm"].AuxValue.CNumber();
                    
                    if (EGrd.Cells[e.RowIndex, "FloatCredit"].AuxValue.CNumber() > 0d && EGrd.Cells[e.RowIndex, "BesCurBase"].AuxValue.NoNumber())
                        EGrd.Cells[e.RowIndex, "BesCurBase"].AuxValue = EGrd.Cells[e.RowIndex, "FloatCredit"].AuxValue.CNumber() * EGrd.Cells[e.RowIndex, "VchCurrConFrm"].AuxValue.CNumber();
                    
                    // Column list and value list are built in parallel; numbers use the invariant
                    // culture so the decimal separator is always a point, and text is quoted with
                    // doubled apostrophes.
                    var RdVal = new TowStringsValue("VchCode,VchAccFrm,BedCur,BesCur,BedCurV,BesCurV,VchCurr", "'" + BsKey.Replace("'", "''") + "','" + Ax.Replace("'", "''") + "'," + EGrd.GetNumber(e.RowIndex, "BedCurBase").ToString(CultureInfo.InvariantCulture) + "," + EGrd.GetNumber(e.RowIndex, "BesCurBase").ToString(CultureInfo.InvariantCulture) + "," + EGrd.GetNumber(e.RowIndex, "FloatDepor").ToString(CultureInfo.InvariantCulture) + "," + EGrd.GetNumber(e.RowIndex, "FloatCredit").ToString(CultureInfo.InvariantCulture) + ",N'" + EGrd.GetString(e.RowIndex, "VchCurrFrm").Replace("'", "''") + "'");
                    var TwVal = new TowStringsValue("", "");
                    // Each category is appended only when it is non-empty, so the two lists stay
                    // the same length.
                    TwVal = AddValueToSava("VchCat1", EGrd.GetString(e.RowIndex, "VchCat1"));
                    RdVal.Value1 += TwVal.Value1;
                    RdVal.Value2 += TwVal.Value2;
                    TwVal = AddValueToSava("VchCat2", EGrd.GetString(e.RowIndex, "VchCat2"));
                    RdVal.Value1 += TwVal.Value1;
                    RdVal.Value2 += TwVal.Value2;
                    TwVal = AddValueToSava("VchCat3", EGrd.GetString(e.RowIndex, "VchCat3"));
                    RdVal.Value1 += TwVal.Value1;
                    RdVal.Value2 += TwVal.Value2;
                    TwVal = AddValueToSava("VchCat4", EGrd.GetString(e.RowIndex, "VchCat4"));
                    RdVal.Value1 += TwVal.Value1;
                    RdVal.Value2 += TwVal.Value2;
                    TwVal = AddValueToSava("VchCat5", EGrd.GetString(e.RowIndex, "VchCat5"));
                    RdVal.Value1 += TwVal.Value1;
                    RdVal.Value2 += TwVal.Value2;
                    // Exceptions from the insert and from CheckBondEntry are caught and discarded;
                    // DataChanged is still cleared below.
                    try
                    {
                        SpFun.InsertValues(38, RdVal.Value1, RdVal.Value2, true);
                        DatabaseValues.CheckBondEntry(BsKey);
                    }
                    catch
                    {
                    }
                }
            }
        }
        
        DataChanged = false;
    }
    
    /// <summary>
    /// Returns a leading-comma field name and an N-quoted value, so "A'B" gives ",N'A''B'". An
    /// empty value gives two empty strings, so appending it changes neither list.
    /// </summary>
    private TowStringsValue AddValueToSava(string Fld, string Vlu)
    {
        var TwVal = new TowStringsValue("", "");
        if (Vlu.Length > 0)
        {
            TwVal.Value1 = "," + Fld;
            TwVal.Value2 = ",N'" + Vlu.Replace("'", "''") + "'";
        }
        
        return TwVal;
    }
    
    #region Windows Form Designer generated code
    
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        // Frees the designer components container when disposing.
        if (disposing && components is object)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. ChkSave starts checked to match the grid's initial AutoSave = true and the
    /// hidden BtSave. The total boxes and their labels start hidden until PrepareGrid and the Shown
    /// handler decide. EGrd_RecordSaved is attached to RowSaved here, while the image handler for
    /// RowSaved is added only by AddWithImage.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
            components = new System.ComponentModel.Container();
            EGrd = new Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid();
            eDate = new Dalratra.Controls.VSControls.DateSelector();
            SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ChkSave = new XtrCheckBox();
            BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            obdavoLabel1 = new ObdavoLabel();
            DiffRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            LpCr = new ObdavoLabel();
            NmbCredit = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            LpDb = new ObdavoLabel();
            NmbDebit = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            LpEx = new ObdavoLabel();
            NmbDifference = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EGrd).BeginInit();
            SuspendLayout();
            // 
            // EGrd
            // 
            EGrd.AfectRowSaveEvent = true;
            EGrd.AllowAddRows = true;
            EGrd.AllowDeleteRows = true;
            EGrd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            EGrd.AutoLoadData = true;
            EGrd.AutoSave = true;
            EGrd.AutoSaveData = true;
            EGrd.BackColorEvenRows = Color.LemonChiffon;
            EGrd.BorderStyle = iGBorderStyle.NoBorder;
            EGrd.ClearOnNew = true;
            EGrd.CurrencyField = "";
            EGrd.ForeColor = System.Drawing.SystemColors.WindowText;
            EGrd.GroupBox.Visible = true;
            EGrd.Header.Height = 20;
            EGrd.IsNeeded = true;
            EGrd.Location = new Point(7, 68);
            EGrd.MainField = "";
            EGrd.MinRowsCount = 500;
            EGrd.Name = "EGrd";
            EGrd.NeedToSetChange = true;
            EGrd.ProcessEnter = false;
            EGrd.ProcessTab = false;
            EGrd.RecordGuideField = "FILEPATH";
            EGrd.SaveinTable = "" + "time_vouchers, time_vchTypes WHERE time_vchTypes.FormName=time_vouchers.TypeName";
            EGrd.SelectionMode = iGSelectionMode.MultiExtended;
            EGrd.ShowControlsInAllCells = false;
            EGrd.ShowNumbers = true;
            EGrd.Size = new Size(770, 397);
            EGrd.TabIndex = 10;
            EGrd.TreeCol = null;
            EGrd.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            EGrd.UseProgramStyle = true;
            EGrd.WindowKey = "";
            EGrd.Word = "";
            EGrd.RowSaved += EGrd_RecordSaved;
            // 
            // eDate
            // 
            eDate.AllowNullValues = true;
            eDate.DateFormat = DateFormats.MinusShort;
            eDate.DateType = IDateType.Miladi;
            eDate.Font = new Font("Tahoma", 12.0f);
            eDate.Location = new Point(7, 7);
            eDate.Margin = new Padding(4);
            eDate.Name = "A1eDate";
            eDate.Size = new Size(292, 26);
            eDate.TabIndex = 11;
            eDate.Text = "تاریخ:";
            // 
            // SrhAccount
            // 
            SrhAccount.ClearOnNew = true;
            SrhAccount.DefaultValue = "";
            SrhAccount.Id = "A1SrhAccProject";
            SrhAccount.IsNeeded = false;
            SrhAccount.IsUnique = false;
            SrhAccount.LabelAreaWidthTemplate = "طرف مقابل:";
            SrhAccount.LabelText = "حساب کارت";
            SrhAccount.Location = new Point(10, 40);
            SrhAccount.MaxLength = 256;
            SrhAccount.Name = "A1SrhAccProject";
            SrhAccount.RelatedLabel = null;
            SrhAccount.SaveInField = "";
            SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            SrhAccount.SearchCondition = "";
            SrhAccount.Size = new Size(240, 21);
            SrhAccount.TabIndex = 12;
            SrhAccount.Text = "...";
            SrhAccount.TextEditorWidth = 189;
            SrhAccount.Value = "";
            SrhAccount.Word = "حساب کارت";
            // 
            // SrhCurrency
            // 
            SrhCurrency.ClearOnNew = true;
            SrhCurrency.DefaultValue = "";
            SrhCurrency.Id = "VSrhCurr";
            SrhCurrency.IsNeeded = true;
            SrhCurrency.IsUnique = false;
            SrhCurrency.LabelAreaWidthTemplate = "طرف مقابل:";
            SrhCurrency.LabelText = "وارز";
            SrhCurrency.Location = new Point(308, 11);
            SrhCurrency.MaxLength = 256;
            SrhCurrency.Name = "SrhCurrency";
            SrhCurrency.RelatedLabel = null;
            SrhCurrency.SaveInField = "VchCurrFrm";
            SrhCurrency.SearchAutoType = ICardType.Currency;
            SrhCurrency.SearchCondition = "";
            SrhCurrency.Size = new Size(184, 21);
            SrhCurrency.TabIndex = 13;
            SrhCurrency.Text = "...";
            SrhCurrency.TextEditorWidth = 131;
            SrhCurrency.Value = "";
            SrhCurrency.Word = "وارز";
            // 
            // NmbRate
            // 
            NmbRate.AllowNegative = true;
            NmbRate.AllowPart = true;
            NmbRate.AutoNumber = false;
            NmbRate.ClearOnNew = false;
            NmbRate.DefaultValue = 0d;
            NmbRate.FormatCostom = "ValuesFormat";
            NmbRate.FormatType = IFormatetype.Rate;
            NmbRate.Id = "VIntNumberRateFrm";
            NmbRate.IsNeeded = true;
            NmbRate.IsUnique = false;
            NmbRate.LabelAreaWidthTemplate = "طرف مقابل:";
            NmbRate.LabelText = "VchCurrConFrm";
            NmbRate.Location = new Point(524, 11);
            NmbRate.MaxLength = 256;
            NmbRate.Name = "VIntNumberRateFrm";
            NmbRate.RelatedLabel = null;
            NmbRate.ReserveWord = "";
            NmbRate.SaveInField = "VchCurrConFrm";
            NmbRate.Size = new Size(138, 21);
            NmbRate.TabIndex = 14;
            NmbRate.TextEditorWidth = 87;
            NmbRate.Value = 0d;
            NmbRate.ValueEquation = "";
            NmbRate.Word = "VchCurrConFrm";
            // 
            // SrhCostCenter
            // 
            SrhCostCenter.ClearOnNew = true;
            SrhCostCenter.DefaultValue = "";
            SrhCostCenter.Id = "SrhAccProject111";
            SrhCostCenter.IsNeeded = false;
            SrhCostCenter.IsUnique = false;
            SrhCostCenter.LabelAreaWidthTemplate = "طرف مقابل حساب:";
            SrhCostCenter.LabelText = "مرکز هزینه";
            SrhCostCenter.Location = new Point(308, 40);
            SrhCostCenter.MaxLength = 256;
            SrhCostCenter.Name = "SrhCostCenter";
            SrhCostCenter.RelatedLabel = null;
            SrhCostCenter.SaveInField = "vchcostcenter";
            SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            SrhCostCenter.SearchCondition = "";
            SrhCostCenter.Size = new Size(240, 21);
            SrhCostCenter.TabIndex = 65;
            SrhCostCenter.Text = "...";
            SrhCostCenter.TextEditorWidth = 171;
            SrhCostCenter.Value = "";
            SrhCostCenter.Word = "مرکز هزینه";
            // 
            // BtSave
            // 
            BtSave.Id = "DVIBtSave";
            BtSave.Location = new Point(700, 11);
            BtSave.MyCommand = FormCommand.None;
            BtSave.Name = "BtSave";
            BtSave.Size = new Size(75, 50);
            BtSave.TabIndex = 66;
            BtSave.Visible = false;
            BtSave.Word = "";
            // 
            // ChkSave
            // 
            ChkSave.Checked = true;
            ChkSave.CheckState = CheckState.Checked;
            ChkSave.Id = "ChkSaveContinuously";
            ChkSave.Location = new Point(587, 40);
            ChkSave.Name = "ChkSave";
            ChkSave.Size = new Size(91, 23);
            ChkSave.TabIndex = 67;
            ChkSave.Text = "ذخیره مستمر";
            ChkSave.Word = "ذخیره مستمر";
            // 
            // BtClose
            // 
            BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtClose.DialogResult = DialogResult.Cancel;
            BtClose.Id = "VIBtClose";
            BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtClose.Location = new Point(670, 473);
            BtClose.MyCommand = FormCommand.CloseForm;
            BtClose.Name = "BtClose";
            BtClose.Size = new Size(107, 30);
            BtClose.TabIndex = 68;
            BtClose.Text = "بازگشت";
            BtClose.Word = "بازگشت";
            // 
            // xtrButton1
            // 
            xtrButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            xtrButton1.DialogResult = DialogResult.Cancel;
            xtrButton1.Id = "VIBtPrintForm";
            xtrButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            xtrButton1.Location = new Point(555, 473);
            xtrButton1.MyCommand = FormCommand.RecordPrint;
            xtrButton1.Name = "xtrButton1";
            xtrButton1.Size = new Size(107, 30);
            xtrButton1.TabIndex = 68;
            xtrButton1.Text = "چاپ بلیط خزانه";
            xtrButton1.Word = "چاپ بلیط خزانه";
            // 
            // obdavoLabel1
            // 
            obdavoLabel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            obdavoLabel1.Id = "VILbLFut";
            obdavoLabel1.Location = new Point(413, 468);
            obdavoLabel1.Name = "obdavoLabel1";
            obdavoLabel1.Size = new Size(132, 16);
            obdavoLabel1.TabIndex = 91;
            obdavoLabel1.Text = "اختلاف مبلغ";
            obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            obdavoLabel1.Visible = false;
            obdavoLabel1.Word = "اختلاف مبلغ";
            // 
            // DiffRate
            // 
            DiffRate.AllowNegative = true;
            DiffRate.AllowPart = true;
            DiffRate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            DiffRate.AutoNumber = false;
            DiffRate.ClearOnNew = true;
            DiffRate.DefaultValue = 0d;
            DiffRate.FormatCostom = "ValuesFormat";
            DiffRate.FormatType = IFormatetype.Ammount;
            DiffRate.Id = "VINmbDiffRate";
            DiffRate.IsNeeded = false;
            DiffRate.IsUnique = false;
            DiffRate.LabelAreaWidthTemplate = "";
            DiffRate.Location = new Point(413, 488);
            DiffRate.MaxLength = 256;
            DiffRate.Name = "DiffRate";
            DiffRate.ReadOnly = true;
            DiffRate.RelatedLabel = obdavoLabel1;
            DiffRate.ReserveWord = "ValuesFormat";
            DiffRate.SaveInField = "";
            DiffRate.Size = new Size(132, 21);
            DiffRate.TabIndex = 90;
            DiffRate.TabStop = false;
            DiffRate.TextAlign = HorizontalAlignment.Center;
            DiffRate.TextEditorWidth = 126;
            DiffRate.Value = 0d;
            DiffRate.ValueEquation = "";
            DiffRate.Visible = false;
            DiffRate.Word = "";
            // 
            // LpCr
            // 
            LpCr.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LpCr.Id = "VILbLPriceRois";
            LpCr.Location = new Point(143, 468);
            LpCr.Name = "LpCr";
            LpCr.Size = new Size(132, 16);
            LpCr.TabIndex = 89;
            LpCr.Text = "BesCurBase";
            LpCr.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            LpCr.Visible = false;
            LpCr.Word = "BesCurBase";
            // 
            // NmbCredit
            // 
            NmbCredit.AllowNegative = true;
            NmbCredit.AllowPart = true;
            NmbCredit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            NmbCredit.AutoNumber = false;
            NmbCredit.ClearOnNew = true;
            NmbCredit.DefaultValue = 0d;
            NmbCredit.FormatCostom = "ValuesFormat";
            NmbCredit.FormatType = IFormatetype.Ammount;
            NmbCredit.Id = "VINmbResPlus";
            NmbCredit.IsNeeded = false;
            NmbCredit.IsUnique = false;
            NmbCredit.LabelAreaWidthTemplate = "";
            NmbCredit.Location = new Point(143, 488);
            NmbCredit.MaxLength = 256;
            NmbCredit.Name = "NmbCredit";
            NmbCredit.ReadOnly = true;
            NmbCredit.RelatedLabel = LpCr;
            NmbCredit.ReserveWord = "BesCurBase";
            NmbCredit.SaveInField = "";
            NmbCredit.Size = new Size(132, 21);
            NmbCredit.TabIndex = 88;
            NmbCredit.TabStop = false;
            NmbCredit.TextAlign = HorizontalAlignment.Center;
            NmbCredit.TextEditorWidth = 126;
            NmbCredit.Value = 0d;
            NmbCredit.ValueEquation = "";
            NmbCredit.Visible = false;
            NmbCredit.Word = "";
            // 
            // LpDb
            // 
            LpDb.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LpDb.Id = "VILbLFutPrice";
            LpDb.Location = new Point(7, 468);
            LpDb.Name = "LpDb";
            LpDb.Size = new Size(132, 16);
            LpDb.TabIndex = 87;
            LpDb.Text = "BedCurBase";
            LpDb.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            LpDb.Visible = false;
            LpDb.Word = "BedCurBase";
            // 
            // NmbDebit
            // 
            NmbDebit.AllowNegative = true;
            NmbDebit.AllowPart = true;
            NmbDebit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            NmbDebit.AutoNumber = false;
            NmbDebit.ClearOnNew = true;
            NmbDebit.DefaultValue = 0d;
            NmbDebit.FormatCostom = "ValuesFormat";
            NmbDebit.FormatType = IFormatetype.Ammount;
            NmbDebit.Id = "VINmbFutPrice";
            NmbDebit.IsNeeded = false;
            NmbDebit.IsUnique = false;
            NmbDebit.LabelAreaWidthTemplate = "";
            NmbDebit.Location = new Point(7, 488);
            NmbDebit.MaxLength = 256;
            NmbDebit.Name = "NmbDebit";
            NmbDebit.ReadOnly = true;
            NmbDebit.RelatedLabel = LpDb;
            NmbDebit.ReserveWord = "BedCurBase";
            NmbDebit.SaveInField = "";
            NmbDebit.Size = new Size(132, 21);
            NmbDebit.TabIndex = 86;
            NmbDebit.TabStop = false;
            NmbDebit.TextAlign = HorizontalAlignment.Center;
            NmbDebit.TextEditorWidth = 126;
            NmbDebit.Value = 0d;
            NmbDebit.ValueEquation = "";
            NmbDebit.Visible = false;
            NmbDebit.Word = "";
            // 
            // LpEx
            // 
            LpEx.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            LpEx.Id = "VILbLPerPrice";
            LpEx.Location = new Point(278, 468);
            LpEx.Name = "LpEx";
            LpEx.Size = new Size(132, 16);
            LpEx.TabIndex = 85;
            LpEx.Text = "اختلاف تسویه";
            LpEx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            LpEx.Visible = false;
            LpEx.Word = "اختلاف تسویه";
            // 
            // NmbDifference
            // 
            NmbDifference.AllowNegative = false;
            NmbDifference.AllowPart = true;
            NmbDifference.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            NmbDifference.AutoNumber = false;
            NmbDifference.ClearOnNew = true;
            NmbDifference.DefaultValue = 0d;
            NmbDifference.FormatCostom = "ValuesFormat";
            NmbDifference.FormatType = IFormatetype.Ammount;
            NmbDifference.Id = "VINmbExEW";
            NmbDifference.IsNeeded = false;
            NmbDifference.IsUnique = false;
            NmbDifference.LabelAreaWidthTemplate = "";
            NmbDifference.Location = new Point(278, 488);
            NmbDifference.MaxLength = 256;
            NmbDifference.Name = "NmbDifference";
            NmbDifference.ReadOnly = true;
            NmbDifference.RelatedLabel = LpEx;
            NmbDifference.ReserveWord = "ValuesFormat";
            NmbDifference.SaveInField = "";
            NmbDifference.Size = new Size(132, 21);
            NmbDifference.TabIndex = 84;
            NmbDifference.TabStop = false;
            NmbDifference.TextAlign = HorizontalAlignment.Center;
            NmbDifference.TextEditorWidth = 126;
            NmbDifference.Value = 0d;
            NmbDifference.ValueEquation = "";
            NmbDifference.Visible = false;
            NmbDifference.Word = "";
            // 
            // FrmDaylyDocumentary
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 512);
            Controls.Add(obdavoLabel1);
            Controls.Add(DiffRate);
            Controls.Add(LpCr);
            Controls.Add(NmbCredit);
            Controls.Add(LpDb);
            Controls.Add(NmbDebit);
            Controls.Add(LpEx);
            Controls.Add(NmbDifference);
            Controls.Add(BtClose);
            Controls.Add(xtrButton1);
            Controls.Add(ChkSave);
            Controls.Add(BtSave);
            Controls.Add(SrhCostCenter);
            Controls.Add(SrhCurrency);
            Controls.Add(NmbRate);
            Controls.Add(SrhAccount);
            Controls.Add(eDate);
            Controls.Add(EGrd);
            Name = "FrmDaylyDocumentary";
            Text = "FrmDaylyDocumentary";
            FormWillBeLoad += FrmDaylyDocumentary_FormWillBeLoad;
            FormLoaded += FrmDaylyDocumentary_FormLoaded;
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)EGrd).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    

    #endregion
    
}
