/*
 * A PictureBox-based entry field that shows, edits and stores an image or file for the current
 * record of its host DataForm. SetValue chooses where the value comes from using SaveType,
 * FileType, SaveInField and MyFunction: an external table keyed by field name plus the form's
 * current guide, a quick multi-file menu, a folder path, a record column, or a computed
 * expression. New images arrive through a linked browse button, the context menu or a default file
 * path, and pass through ReBrowseImage, ResetPicture and SetImage, which raise ValueChanged and
 * AfterImageSet. When SaveInField resolves to a grid on the form, the control instead mirrors that
 * grid's current cell and writes changes back to it. Most setup steps return early until
 * ProgramProperties.ProgramLoaded is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Elegant.Ui;
using VelviVan.IxmetecControls;
using Dalratra.Classes;
using static Dalratra.Classes.Database.ExternalValues;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Properties;
using Button = Elegant.Ui.Button;
using Voids = Dalratra.Classes.Voids;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Controls.EnterData
{
    public partial class EnterImageData : PictureBox
    {
        public int AnchorInDesign;
        /// <summary>
        /// Raises IsNeededChanged on every assignment, even when the value is unchanged, and passes
        /// null as the event arguments.
        /// </summary>
        public bool IsNeeded
        {
            get { return _ndd; }
            set
            {
                _ndd = value;
                if (IsNeededChanged != null) IsNeededChanged(this, null);
            }
        }
        bool _ndd;
        DataForm _frm;
        /// <summary>
        /// Finds the containing form lazily and caches it only when it is a DataForm. Until the
        /// control sits on such a form this returns null and searches again on the next access.
        /// </summary>
        public DataForm MyForm
        {
            get
            {
                if (_frm == null)
                {
                    var tf = FindForm();
                    if ( tf is DataForm)
                        _frm = (DataForm)tf;
                }
                return _frm;
            }
            
        }
        public event EventHandler IsNeededChanged;
        /// <summary>
        /// Save to external table. in order to accept it should have a filed GuideField, the record should be updated already 
        /// </summary>
        public bool ExternalSave()
        {
            // Needs a host form and a non-empty current guide. The stored name is SaveInField, an
            // underscore and the lowercased guide: field "PInf" with guide "AB12" gives
            // "PInf_ab12". ExternalLoad and the delete handler rebuild the same key.
            if (MyForm == null)
                return false;
            string tMaster = MyForm.CurrentGuide;
            if (tMaster.NoText())
                return false;
            byte[] imgArr = null;
            bool opok = true;
            try
            {
                // Raw bytes in RelatedValue win over the displayed Image, so a file whose picture
                // is only a type icon is saved as its real content.
                if (RelatedValue is byte[])
                    imgArr = (byte[]) RelatedValue;
                else if (Image != null)
                {
                    imgArr = Classes.SpFun.ImageToBytes(Image, true);
                }
                // When neither source yields bytes nothing is written, and the method still
                // reports success.
                if (imgArr != null)
                    opok = DataFileTools.SaveFile(MyForm.SaveInTable,
                        imgArr, SaveInField + "_" + tMaster.ToLowerInvariant());
            }
            catch (Exception)
            {
                opok = false;
            }
            // An exception or a false result from SaveFile marks the control with an error and a
            // tooltip on the form, then returns false.
            if (!opok)
            {
                MyForm.ShowError(this );
                MyForm.ShowTip(this, "تعذر حفظ الصورة");
                return false;
            }
            return true;

        }
        /// <summary>
        /// Load Value (External source)
        /// </summary>
        public bool ExternalLoad()
        {
            // Clearing first means a missing form, an empty guide or a missing stored file all
            // leave the control blank.
            Image = null;
            if (MyForm == null)
                return false;
            string tMaster = MyForm.CurrentGuide;
            if (tMaster.NoText())
                return false;
            byte[] imgArr = DataFileTools.ReadFile(MyForm.SaveInTable, SaveInField + "_" + tMaster.ToLowerInvariant());
            if (imgArr != null)
            {
                if (imgArr.Length != 0)
                {
                    // For positive file types the picture becomes the type's icon and the bytes
                    // are kept in RelatedValue. Otherwise the bytes are decoded as an image. The
                    // method returns true even when nothing was found.
                    if (FileType>0)
                    {
                        Image = FileTools.GetFileTypeImage((spFileType) FileType);
                        RelatedValue = imgArr;
                    }else
                    Image = Classes.SpFun.CImage(imgArr);
                }
            }
            return true;
        }
        object _relatedValue;
        /// <summary>
        /// For FileType 9 the value lives in the quick menu: it is read back through ToBytes and
        /// written through SetValue. Any other type uses the backing field.
        /// </summary>
        public object RelatedValue
        {
            get
            {
                if (FileType==9)
                {
                    return ClM.ToBytes();

                }
                 
                else
                    return _relatedValue;
            }
            set
            {
                if (FileType==9)
                {
                    ClM.SetValue(value);
                }
                else
                    _relatedValue = value;
            }
        }
        int fTp;
        public int FileType
        {
            get { return fTp; }
            set
            {
                fTp = value;

                // Each assignment of 9 creates a fresh quick menu and wires its events. Other
                // positive types hand the file dialog and one of the two buttons, chosen by
                // SpFun.IsNull, to FileTools.PrepareForFile.
                if (fTp==9)
                {
                    ClM = new lImageQuickMenu(this);
                    ClM.CurrentFileChanged += ClM_CurrentFileChanged;
                    ClM.EditFileButtonClicked += ClM_EditFileButtonClicked;
                    
                }
                else if (fTp > 0)
                {
                    if (!ProgramProperties.ProgramLoaded) return;
                    // Detaching Btn_Click stops the current button from also running this
                    // control's own browse handler once PrepareForFile takes it over.
                    if (TmpBt != null) TmpBt.Click -= Btn_Click;
                    FileTools.PrepareForFile(this, Dg, (Control)SpFun.IsNull(Btn, TmpBt));
                    
                }

            }
        }

        /// <summary>
        /// Acts only when the backing field holds bytes. It passes the current RelatedValue through
        /// SpFun.GetMultiFilesData and stores the result, or null when that call returns null.
        /// </summary>
        void ClM_EditFileButtonClicked(object sender, EventArgs e)
        {
            if (_relatedValue is byte [])
            {
              byte [] tFile = SpFun.GetMultiFilesData((byte []) RelatedValue);
                if (tFile!=null)
                {
                    RelatedValue = tFile;
                }
                else
                {
                    RelatedValue = null;
                }
            }
        }

        /// <summary>
        /// Keeps the backing field in step with the file selected in the quick menu. The edit
        /// handler and Save As read that field.
        /// </summary>
        void ClM_CurrentFileChanged(object sender, EventArgs e)
        {
            _relatedValue = ClM.CurrentFile.FileData;
        }
        private Control TmpBt;
        public string MyFunction
        {
            get
            {
                return _myFun;
            }
            set
            {
                _myFun = value;
            }
        }
        /// <summary>
        /// Recomputes the image from the MyFunction expression when the sending control is in range
        /// of it according to InRange. Does nothing while MyFunction is empty.
        /// </summary>
        public void _tmpFrmToLoad_ValueChanged(object sender, EventArgs e)
        {
            if (MyFunction.NoText()) return;
            if (((Control) sender).InRange(MyFunction)) Image = SpFun.GetImage(ControlsLibraries.GetNetStatement(MyFunction, FindForm()));
        }
        private string _myFun = "";
        public bool AllowDoublicate = true;
        public byte SaveType = 0;
        OpenFileDialog Dg = new OpenFileDialog();
        Dalratra.Controls.Ribbon.ObdavoButton Btn;
        public bool GetFromScanner = false;
        public string ImageLocation
        {
            get
            {
                return _imgLoc;
            }
            // The trailing backslash is added only after program load. Earlier values are
            // normalised in PrepareMe instead, and only when longer than three characters.
            set
            {

                _imgLoc = value;
                if (!ProgramProperties.ProgramLoaded) return;
                if (!_imgLoc.EndsWith("\\")) _imgLoc += "\\";
            }
        }
        public string _imgLoc = "";
        public string Defaultlocation = "";
        string DefExtn = "";
        ObdavoContexMenuStrip Ctx;
        ObdavoToolStripItem PMnDelete;
        ObdavoToolStripItem MnShowPic;
        ObdavoToolStripItem MnDefaultLocation;
        ObdavoToolStripItem MnDelDefLocation;
        ObdavoToolStripItem MnImageSaveAs;
        ObdavoToolStripItem MnCaptureImage;

        /// <summary>
        /// Locked is derived from whether the Save As item is visible. Setting it before program
        /// load is ignored.
        /// </summary>
        public bool Locked
        {
            get { return !MnImageSaveAs.Visible; }
            set
            {

                if (!ProgramProperties.ProgramLoaded) return;
                ObdavoToolStripItem tEdit = MnImageSaveAs; ObdavoToolStripItem tDe = PMnDelete; ObdavoToolStripItem tTk = MnCaptureImage;
                // Save As, delete, capture and both default-location items are shown or hidden
                // together. The show-picture item stays visible.
                tTk.Visible = tDe.Visible = tEdit.Visible = MnDelDefLocation.Visible = MnDefaultLocation.Visible = !value;
                if (TmpBt != null) TmpBt.Visible = !value;
            }
        }
        private string _saveInField = "PInf";
        public string SaveInField
        {
            get { return _saveInField; }
            set { SetDataSource(value); }
        }
        public bool SourceIsGrid = false;
        public bool AutoSaveData = true;
        public bool AutoLoadData = true;

        /// <summary>
        /// Stores the field name first so SaveInField reads it back even before program load. A
        /// source that contains "CFM." and also has "CFM.GuideField" past its first character is
        /// resolved only after CustomizeTools._tmpFrmToLoad raises FormLoaded.
        /// </summary>
        private void SetDataSource(string Src)
        {
            _saveInField = Src;
            if (!ProgramProperties.ProgramLoaded) return;
            //Point the CFM.GuideField and CFM.CurWnd
            if (Src.IndexOf("CFM.") >= 0 && Src.IndexOf("CFM.GuideField") > 0)
            {
                CustomizeTools._tmpFrmToLoad.FormLoaded += _tmpFrmToLoad_FormLoaded;
            }
        }
        XtrEnterDataGrid GridSrc=null;
        /// <summary>
        /// Shows the linked grid's _saveInField column at the current row, accepting an Image or
        /// bytes. With no current cell, or any other value type, the control stays empty.
        /// </summary>
        void EnterImageData_CurCellChanged(object sender, EventArgs e)
        {
            Image = null;
            if (GridSrc.CurCell==null) return;
            object Val = GridSrc[_saveInField, GridSrc.CurCell.RowIndex];
            if (Val is Image) Image = (Image )Val;
            else if (Val is byte[]) Image = Val.CImage();

        }

        /// <summary>
        /// Appends the "#^#" marker to the field name, and gives an empty string when there is no
        /// field.
        /// </summary>
        public string SaveTagField
        {
            get
            {
                if (!SaveInField.NoText()) return SaveInField+"#^#";
                return "";
            }
        }

        /// <summary>
        /// Exists only after FileType has been set to 9.
        /// </summary>
        private lImageQuickMenu ClM = null;
        /// <summary>
        /// Armed when a record holds only a positive integer placeholder. A double-click then
        /// fetches the real image.
        /// </summary>
        public bool OnClickDownload = false;
        public object LastActiveClass = null;
        /// <summary>
        /// Occurs before a click is fired on this image then use it in Order to Cancel button Click
        /// </summary>
        public event CancelEventHandler RelatedButtonClicked;
        /// <summary>
        /// Reset the link between the button and the value changed
        /// </summary>
        /// <param name="nBt"></param>
        public void ResetButton(Elegant.Ui.Button nBt)
        {
            // A null button is ignored. This overload does not set Btn, so Word and BrowseButton
            // do not see the button.
            if (nBt != null)
            {
                SetButton(nBt);
            }
        }

        private void SetButton(Button nBt)
        {
            TmpBt = nBt;
            TmpBt.Click += Btn_Click;
        }

        /// <summary>
        /// Keeps the linked button's visibility in step with the control's own.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (TmpBt != null) TmpBt.Visible = Visible;
        }

        /// <summary>
        /// Used by the BrowseButton setter: stores the button in Btn and sets its Word before
        /// wiring its click.
        /// </summary>
        void ResetButton(ObdavoButton nBt)
        {
            if (nBt == null) return;
            Btn = nBt;
            Btn.Word = "Images^Js";
            SetButton(nBt);
        }
        /// <summary>
        /// Reset the button name
        /// </summary>
        public string Word
        {
            get { if (Btn != null) return Btn.Word; else return ""; }
            set { if (Btn != null) Btn.Word = value; }
        }
        /// <summary>
        /// Brows for image then rebuild it
        /// </summary>
        /// <returns></returns>
        public Image ReBrowseImage()
        {
            // Returns null on cancel, on an empty file name or on a read failure. A failure shows
            // a message and still raises AfterImageSet. On success ResetPicture raises
            // ValueChanged before AfterImageSet.
            if (Dg.ShowDialog() == DialogResult.OK)
                if (Dg.FileName.Length > 0)
                {
                    try
                    {
                        ResetPicture(Dg.FileName);
                        AfterImageSet(this, null);
                        return Image;
                    }
                    catch (Exception)
                    {
                        SpFun.MsgBox("خطأ في قراءة الصورة");
                        AfterImageSet(this, null);
                        return null;
                    }
                }
            return null;

        }
        public event EventHandler AfterImageSet;

        /// <summary>
        /// Type 9 adds a file to the quick menu. Otherwise RelatedButtonClicked subscribers may
        /// cancel. A set default location is loaded directly without a dialog, and if that file no
        /// longer exists nothing happens.
        /// </summary>
        void Btn_Click(object sender, EventArgs e)
        {
            if (FileType == 9)
            {
                ClM.AddFile();
            }
            else
            {
                CancelEventArgs Ea = new CancelEventArgs();
                RelatedButtonClicked(this, Ea);
                if (Ea.Cancel) return;
                if (Defaultlocation.Length > 0)
                {
                    if (File.Exists(Defaultlocation))
                    {
                        SetImage(Image.FromFile(Defaultlocation));
                        AfterImageSet(this, null);

                    }
                }
                else
                    ReBrowseImage();
            }
        }
        /// <summary>
        /// Reads the whole file with ReadWrite sharing, so a file still open elsewhere can be read.
        /// ImageMaxSize is in kilobytes: 200 rejects files over 204800 bytes, shows a message and
        /// returns without changing the image or raising ValueChanged.
        /// </summary>
        public void ResetPicture(string Loc)
        {
            if (Loc.Length > 0 && File.Exists(Loc))
            {
                using (var fileStream = new FileStream(Loc, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    if (DatabaseProperties.ImageMaxSize > 0)
                    {
                        if (fileStream.Length > DatabaseProperties.ImageMaxSize*1024)
                        {
                            SpFun.MsgBox("حجم الصورة كبير");
                            return;
                        }
                    }
                    var buffer = new byte[fileStream.Length];
                    fileStream.Read(buffer, 0, (int) fileStream.Length);

                    // Image.FromStream needs its stream to stay alive for the image's lifetime.
                    // Copying into a memory stream lets the file stream close.
                    var ms = new MemoryStream(buffer);
                    Image = Image.FromStream(ms);
                }
            }
            else
                Image = null;
            // An empty or missing path clears the image and still raises ValueChanged.
            ValueChanged(this, null);
        }

        public ObdavoButton BrowseButton { get { return Btn; } set { ResetButton(value); } }

        /// <summary>
        /// Must run after construction, because the menus are created in InitializeComponent, and
        /// after the control is placed on its form, because SaveType is read from MyForm. Each call
        /// adds the dialog filters and menu handlers again, so repeated calls run those handlers
        /// repeatedly.
        /// </summary>
        public void PrepareMe()
        {

            //To prepare the Browse INMage Dialog
            DatabaseVoids.AddFormateToDialogs(Dg, "JPG Files(*.jpg)|*.jpg", Translator.Term("ملفات الصور"));
            DatabaseVoids.AddFormateToDialogs(Dg, "HMl Files(*.htm)|*.htm", Translator.Term("HTML ملفات"));

            Voids.PrepareForLanguage(Ctx);
            if (_imgLoc.Length > 3)
            {
                if (_imgLoc.EndsWith("\\") == false) _imgLoc += "\\"; //to be sure that there is a \ at the end
            }
            else
                _imgLoc = "";
            DefExtn = ".jpg";
            // Only SaveType 1, the external-table mode, subscribes to record deletion so the
            // stored file is removed with the record.
            SaveType = DatabaseProperties.SaveFormImageMethod(MyForm);
            Ctx.PrepareMe();
            MnDefaultLocation.Click += MnDefaultLocation_Click;
            MnDelDefLocation.Click += MnDelDefLocation_Click;
            MnImageSaveAs.Click += MnImageSaveAs_Click;
            MnCaptureImage.Click += MnCaptureImage_Click;
            if (SaveType ==1)
            {
                if (MyForm != null)
                {
                    MyForm.DataDeletedSuccessfully += MyForm_DataDeletedSuccessfully;
                }
            }
        }

        /// <summary>
        /// Rebuilds the ExternalSave key from the guide current when the event fires.
        /// </summary>
        void MyForm_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            DataFileTools.DeleteFile(MyForm.SaveInTable,
                        SaveInField + "_" +MyForm.CurrentGuide.ToLowerInvariant());
        }

        /// <summary>
        /// Replaces the image only when the capture returns one, and raises no events.
        /// </summary>
        void MnCaptureImage_Click(object sender, EventArgs e)
        {
            SpImageCapture Scp = new SpImageCapture();
            var tImg = Scp.GetImage();
            if (tImg!=null)
                Image = tImg;
        }

        /// <summary>
        /// Writes the raw bytes when the backing field holds them, and otherwise saves a Bitmap
        /// copy of the displayed image. Does nothing when there is no image or no location is
        /// chosen.
        /// </summary>
        void MnImageSaveAs_Click(object sender, EventArgs e)
        {
            if (Image == null) return;
            var tLoc = SpFun.GetSaveLocation((spFileType) FileType);
            if(tLoc.Length>0)
            {
                if (_relatedValue is byte [])
                {
               FileTools.SaveBytesToFile((byte [])_relatedValue,tLoc);
                }
                else {
                var vImg = new Bitmap(Image);
                vImg.Save(tLoc);
                }
            }
        }

        /// <summary>
        /// A value that reduces to "Grid1.Photo" splits into "Grid1", the control to find, and
        /// "Photo", the column. Only an XtrEnterDataGrid switches the control to grid mode, which
        /// turns off automatic save and load. The column name goes into _saveInField directly so
        /// SetDataSource does not run again.
        /// </summary>
        void _tmpFrmToLoad_FormLoaded(object sender, EventArgs e)
        {
            //-Set Datasource to the CurrentForm SaveInTable, GuideField and the CurrentForm CurWnd
            //" CFM.GuideField " ==> CFM.GuideField.CurWnd
            string [] sTmp = SaveInField.Replace("CFM.", "").Replace("''", "").Split('.');
            if (sTmp.Length < 2) return;
            string sInCarries = sTmp[0];
            Control FindResult = Dalratra.Classes.SpFun.FindControl(sInCarries, FindForm());
            if (FindResult is XtrEnterDataGrid)
            {
                GridSrc = (XtrEnterDataGrid)FindResult;
                SourceIsGrid = true;
                AutoSaveData = false;
                AutoLoadData = false;
                _saveInField = sTmp[1];
                GridSrc.CurCellChanged += EnterImageData_CurCellChanged;
            } 
        }

        void MnDelDefLocation_Click(object sender, EventArgs e)
        {
            Defaultlocation = "";
        }

        /// <summary>
        /// Uses the same dialog as browsing, so the default file is picked with the same filters.
        /// </summary>
        void MnDefaultLocation_Click(object sender, EventArgs e)
        {
            if (Dg.ShowDialog() == DialogResult.OK)
                if (Dg.FileName.Length > 0) Defaultlocation = Dg.FileName;
        }

        /// <summary>
        /// Before program load the constructor returns before InitializeComponent, so the menu
        /// fields stay null and no handlers are attached.
        /// </summary>
        public EnterImageData()
        {
            if (!ProgramProperties.ProgramLoaded) return;
            DoubleClick += EnterImageData_DoubleClick;
            BackColor = Color.Transparent;
            BorderStyle = BorderStyle.FixedSingle;
            InitializeComponent();
            PMnDelete.Click += PMnDelete_Click;
            MnShowPic.Click += MnShowPic_Click;
            SizeMode = PictureBoxSizeMode.Zoom;
            AfterImageSet += EnterImageData_AfterImageSet;
            ValueChanged += EnterImageData_ValueChanged;
            RelatedButtonClicked += EnterImageData_RelatedButtonChanged;
        }

        void EnterImageData_RelatedButtonChanged(object sender, CancelEventArgs e)
        {
           
        }

        /// <summary>
        /// In grid mode every ValueChanged writes the current image back into the grid's current
        /// row.
        /// </summary>
        void EnterImageData_ValueChanged(object sender, EventArgs e)
        {
            if (SourceIsGrid)
                if (GridSrc.CurCell!=null)
                    GridSrc[_saveInField, GridSrc.CurCell.RowIndex] = Image;
        }

        void EnterImageData_AfterImageSet(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Shows the image in a modal viewer, then repaints the control.
        /// </summary>
        void MnShowPic_Click(object sender, EventArgs e)
        {
            var NewFm = new ViewData.FrmShowPic();
            NewFm.Pic.Image = Image;
            NewFm.ShowMeAsDialog();
            Refresh();
        }

        /// <summary>
        /// Clears both the picture and the stored value. It raises AfterImageSet but not
        /// ValueChanged.
        /// </summary>
        void PMnDelete_Click(object sender, EventArgs e)
        {
            Image = null;
            RelatedValue = null;
            AfterImageSet(this, null);
        }

        /// <summary>
        /// Acts only while a placeholder is armed. It queries the form's table for SaveInField
        /// where the guide field equals the current guide, doubling single quotes in the guide,
        /// then disarms so the fetch happens once.
        /// </summary>
        void EnterImageData_DoubleClick(object sender, EventArgs e)
        {
            if (OnClickDownload && Image!=null)
            {
                DataForm oFrm = (DataForm)FindForm();
                Image = SpFun.GetImage("SELECT " + SaveInField + " FROM " + oFrm.SaveInTable + " WHERE " + oFrm.GuideField
                                       + " = '" + (oFrm.CurrentGuide ?? "").Replace("'", "''") + "'");
                OnClickDownload = false;
            }
        }
        /// <summary>
        /// Sources are tried in order: SaveType 1 external table, SaveType 9 quick menu, positive
        /// FileType, a non-empty SaveInField, then a MyFunction longer than seven characters. With
        /// a folder set, "C:\Pics\" plus the value "1001" and ".jpg" gives the path that is loaded.
        /// </summary>
        public void SetValue(TBReader Ord)
        {
            // Clearing first stops the previous record's bytes from surviving into this one.
            RelatedValue =  null;
            if (SaveType==1)
            {
             ExternalLoad();
            }
            else if (SaveType==9)
            {
                ClM.SetValue(Ord[SaveInField]);
            }
            else if (FileType > 0)
            {
                FileTools.SetValueForImage(this, Ord[SaveInField]);
            }
            else if (SaveInField.Length > 0)
            {
                if (_imgLoc.Length > 3) ResetPicture(_imgLoc + Ord.GetString(SaveInField) + DefExtn);
                else
                {
                    if (Ord[SaveInField] is Int32) SetImageByInt(Ord[SaveInField].CInt());
                    else SetImage(Ord[SaveInField].CImage());
                }
            }
            else if (MyFunction.Length > 7) SetImage(SpFun.GetImageFromEuation(Ord, MyFunction, this));
        }

        /// <summary>
        /// A positive value shows a stock picture and arms the double-click download. Zero or a
        /// negative value clears the picture and disarms it.
        /// </summary>
        private void SetImageByInt(int Vl)
        {
            if (Vl > 0)
            {
                OnClickDownload = true;
                Image = Resources.Pic044;
            }
            else
            {
                OnClickDownload = false;
                Image = null;
            }
        }

        public event EventHandler ValueChanged;
        /// <summary>
        /// LastActiveClass is set only while ValueChanged handlers run, so they can tell which
        /// object caused the change.
        /// </summary>
        public void SetValueChanged(object sender)
        {
            LastActiveClass = sender;
            ValueChanged(this, null);
            LastActiveClass = null;
        }
        /// <summary>
        /// Clearing RelatedValue makes the save paths use the new image. A null image also disarms
        /// the double-click download.
        /// </summary>
        public void SetImage(Image Img)
        {
            RelatedValue = null;
            Image = Img;
            ValueChanged(this, null);
            if (Img == null) OnClickDownload = false;
        }
        /// <summary>
        /// Unlike SetImage, this keeps RelatedValue and raises AfterImageSet instead of
        /// ValueChanged.
        /// </summary>
        public void SetValue(Image Img)
        {
            Image = Img;
            AfterImageSet(this, null);
        }
        /// <summary>
        /// When the file is missing the control stays blank and no event is raised.
        /// </summary>
        public void SetLocation(string Gd)
        {
            Image = null;
            string tImgSrc = GetLocation(Gd);
            if (File.Exists(tImgSrc))
            {
                ResetPicture(tImgSrc);
            }
        }
        /// <summary>
        /// With _imgLoc "D:\Img\" and guide "A7" this gives "D:\Img\A7.jpg". DefExtn stays empty
        /// until PrepareMe sets ".jpg".
        /// </summary>
        public string GetLocation(string Gd)
        {
            return _imgLoc + Gd + DefExtn;
        }
        /// <summary>
        /// Save the image in an external location
        /// </summary>
        /// <param name="CId">Identified Code</param>
        public void SaveImage(string CId)
        {
            // Runs only when a folder is set and an image is shown. It writes to the same path
            // GetLocation builds, so SetLocation can read the image back.
            if (_imgLoc.Length > 0 && Image != null)
            {
                Image.Save(_imgLoc + CId + DefExtn);
            }
        }
        /// <summary>
        /// Builds the six-item context menu and attaches it to the control. Click handlers are
        /// wired by the constructor and PrepareMe, not here.
        /// </summary>
        private void InitializeComponent()
        {
            var ctxResources = new ComponentResourceManager(typeof(EnterImageData));
            Ctx = new ObdavoContexMenuStrip();
            PMnDelete = new ObdavoToolStripItem();
            MnShowPic = new ObdavoToolStripItem();
            MnDefaultLocation = new ObdavoToolStripItem();
            MnDelDefLocation = new ObdavoToolStripItem();
            MnImageSaveAs = new ObdavoToolStripItem();
            MnCaptureImage = new ObdavoToolStripItem();
            Ctx.SuspendLayout();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // Ctx
            // 
            Ctx.Items.AddRange(new ToolStripItem[] {PMnDelete, MnShowPic, MnImageSaveAs, MnDefaultLocation, MnDelDefLocation, MnCaptureImage});
            Ctx.Name = "contextMenuStrip1";
            Ctx.Size = new Size(181, 92);
            // 
            // PMnDelete
            // 
            PMnDelete.Image = ((Image) (ctxResources.GetObject("PMnDelete.Image")));
            PMnDelete.Name = "PMnDelete";
            PMnDelete.Size = new Size(180, 22);
            PMnDelete.Text = "حذف الصورة";
            PMnDelete.Word = "حذف الصورة";
            // 
            // MnShowPic
            // 
            MnShowPic.Name = "PMnDelete";
            MnShowPic.Size = new Size(180, 22);
            MnShowPic.Text = "عرض الصورة";
            MnShowPic.Word = "عرض الصورة";
            // 
            // MnCaptureImage
            // 
            MnCaptureImage.Name = "PMnDelete";
            MnCaptureImage.Size = new Size(180, 22);
            MnCaptureImage.Text = "التقاط صورة";
            MnCaptureImage.Word = "التقاط صورة";
            // 
            // MnDefaultLocation
            // 
            MnDefaultLocation.Name = "MnDefaultLocation";
            MnDefaultLocation.Size = new Size(180, 22);
            MnDefaultLocation.Text = "تحديد المسار الافتراضى";
            MnDefaultLocation.Word = "تحديد المسار الافتراضى";
            // 
            // MnDelDefLocation
            // 
            MnDelDefLocation.Name = "MnDelDefLocation";
            MnDelDefLocation.Size = new Size(180, 22);
            MnDelDefLocation.Text = "إلغاء المسار الافتراضى";
            MnDelDefLocation.Word = "إلغاء المسار الافتراضى";
            // 
            // MnImageSaveAs
            // 
            MnImageSaveAs.Name = "MnImageSaveAs";
            MnImageSaveAs.Size = new Size(180, 22);
            MnImageSaveAs.Text = "حفظ الصورة باسم";
            MnImageSaveAs.Word = "حفظ الصورة باسم";
            // 
            // EnterImageData
            // 
            ContextMenuStrip = Ctx;
            Ctx.ResumeLayout(false);
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);

        }
    }
}
