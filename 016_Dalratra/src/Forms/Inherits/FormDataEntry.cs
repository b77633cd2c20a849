/*
 * Binds a Windows Forms data-entry card to a single row of a database table and handles showing,
 * creating, saving, deleting and paging through records. Several recursive walks over the control
 * tree switch on each control's runtime type name. One clears the controls for a new record, one
 * fills them from a reader, and two build the column lists for UPDATE and INSERT SQL. Paging moves
 * by the numeric ID column, and non-admin users get posted and security-level filters added to
 * each query. Load wires everything once (PrepareThis, then PrepareMe). Shown then picks the first
 * record and sets localLoaded, which turns on change tracking. Saves and deletes run through
 * cancelable Before… events followed by handlers the form subscribes to itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.ComponentModel.Design;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Elegant.Ui.Samples.ControlsSample;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.Reports;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.VSControls;
namespace Dalratra.Forms.Inherits
{
    public partial class FormDataEntry : ObdavoRibbonForm
    {
       #region Public variables

        /// <summary>
        /// Esposing for implement MyTypeNam sub properry 
        /// </summary>
        /// 
        public string MyTypeName { get {
            // When TypeIsGuide is set, the type name is the loaded record's guide; otherwise it
            // falls back to the form's Name.
            if (TypeIsGuide) return CurrentGuide;
            return this.Name;
        } }
        /// <summary>
        /// Switches MyTypeName between the record guide and the form name.
        /// </summary>
        public bool TypeIsGuide = false;
        /// <summary>
        /// Column name half of an optional fixed key pair that LocalInsert puts first in every
        /// INSERT; it is used only when both this and _mainKy are non-empty.
        /// </summary>
        private string _mainFld = "";
        /// <summary>
        /// Holds EnterRelatedForm controls found by PrepareExtraControls; LocalInsert and
        /// LocalUpdate save each of them after the main row is written.
        /// </summary>
        private List<Control > ExtraControls = new List<Control>();
        /// <summary>
        /// Value half of the fixed key pair; LocalInsert wraps it in single quotes as is, with no
        /// escaping.
        /// </summary>
        private string _mainKy = "";
        /// <summary>
        /// Lets a caller set the column that receives FormKey on insert.
        /// </summary>
        public string FormKeyField { get { return _mainFld; }set { _mainFld = value; } }
        /// <summary>
        /// Lets a caller set the value written into FormKeyField on insert.
        /// </summary>
        public string FormKey { get { return _mainKy; } set { _mainKy = value; } }
        /// <summary>
        /// Raised at the end of FormDataEntry_Load; the constructor always subscribes one handler,
        /// so the unguarded call there always has a target.
        /// </summary>
        public event EventHandler FormLoaded;
        /// <summary>
        /// When set, AllowEditSecurity reads this check box's current Checked state instead of
        /// CurrentIsPosted to choose between posted and unposted update rights.
        /// </summary>
        private EnterCheckBoxData _posted;
        /// <summary>
        /// Card name used for the access-level lookup in LoadCardAth, only when the card security
        /// type is ExternalSource.
        /// </summary>
        public string ExternalType = "";
        /// <summary>
        /// Raised by LocalDelete when the DELETE command throws, just before the error message is
        /// shown.
        /// </summary>
        public event EventHandler DeleteFailed;
        /// <summary>
        /// Set by text changes and grid edits once the form is loaded and no record is being shown;
        /// cleared after a record is shown, created or updated, and checked by MyDataChanged before
        /// navigating, creating or closing.
        /// </summary>
        internal bool DataChanged = false;

        /// <summary>
        /// Raised by Record_Delete after the user confirms; a handler that sets Cancel stops
        /// LocalDelete.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler DataWillBeDeleted;

        /// <summary>
        /// A control where we will compare the result with the currency field
        /// </summary>
        private Control _pmntsCrtl;
        /// <summary>
        /// When this is an ObdavoEditPayments or ObdavoEditRent, LocalInsert calls its SaveData
        /// with the new record's guide; a control of any other type is ignored.
        /// </summary>
        public System.Windows.Forms.Control PaymentControl {get { return _pmntsCrtl; } set { _pmntsCrtl = value; }}

        /// <summary>
        /// Check box whose Checked state AllowEditSecurity uses as the posted flag for edit
        /// permission.
        /// </summary>
        public EnterCheckBoxData PostedControl { get { return _posted; } set { _posted = value; } }
        #endregion

        #region Private Properties
        /// <summary>
        /// Holds the local cached value for the actual securety level for the loaded card
        /// </summary>
        private byte CurrentSecurety = 0;
       
        /// <summary>
        /// Indicate if the current loaded record is posted
        /// </summary>
        internal bool CurrentIsPosted;

        
        /// <summary>
        /// Chooses which permission rules apply: Entry, Bill and Bond cards are checked against
        /// separate posted and unposted rights and filtered on Posted/PostedAccessLevel columns.
        /// </summary>
        private CardSecurityType _cardSecurityType = CardSecurityType.Other;
        /// <summary>
        /// None and ByAllow hide the security-level combo; ByLevel compares levels 1 to 4 against
        /// the access-level limits.
        /// </summary>
        private SecurityType _mySecurityType = SecurityType.None;
        /// <summary>
        /// Filled by LoadCardAth; its Browsing, Inserting, Updating and Deleting values and their
        /// UnPosted counterparts are compared with the level the user picks in MySec, where index +
        /// 1 gives the level.
        /// </summary>
        private AccessLevel _myAccessLevel;
        /// <summary>
        /// Cached on FormLoaded; when true, ShowRecord shows number fields whatever their MaxLevel.
        /// </summary>
        private bool CurrentIsAdmin=false;

  
        /// <summary>
        /// If still empty when PrepareMe runs, it is filled from
        /// DatabaseProperties.DefaultCurrency; ResetCurrency writes it into the currency control on
        /// each new record.
        /// </summary>
        public string DefaultCurrncy = "";
        /// <summary>
        /// Currency control, assigned through CardCurrency; it must be set before PrepareMe runs
        /// for its ValueChanged handler to be wired.
        /// </summary>
        private EnterBySearch _myCr;
        /// <summary>
        /// Rate control that _myCr_ValueChanged fills with the rate of the chosen currency.
        /// </summary>
        private EnterNumberData _myRt;
        /// <summary>
        /// Date control that InsertRecord and UpdateRecord set to today before saving.
        /// </summary>
        private EnterDateData _myDate;


        /// <summary>
        /// Column that holds each record's guide string; UPDATE, DELETE, image saving and
        /// GotoRecord(string) all locate the row through it.
        /// </summary>
        private string _guideField = "Guide";
        /// <summary>
        /// Numeric ID of the shown record; paging and the position display count relative to it,
        /// and for a new record it holds the next free ID from NewID.
        /// </summary>
        public int CurrentID = 0;
        #endregion
        #region Public Properties
     
        /// <summary>
        /// Must be set before PrepareMe, since PrepareSec and LoadCardAth read it there.
        /// </summary>
        public CardSecurityType Card_SecurityType { get { return _cardSecurityType; } set { _cardSecurityType = value; } }
        /// <summary>
        /// Must also be set before PrepareMe; PrepareSec decides from it whether MySec is shown.
        /// </summary>
        public SecurityType MySecurityType { get { return _mySecurityType; } set { _mySecurityType = value; } }
        /// <summary>
        /// Normally filled by LoadCardAth; setting it afterwards replaces the loaded rights.
        /// </summary>
        public AccessLevel MyAccessLevel { get { return _myAccessLevel; } set { _myAccessLevel = value; } }
        #endregion
        /// <summary>
        /// Switches to a touch layout: it moves the five action buttons out of PnlButtons onto
        /// obdavoPanel1, hides the panel, and places them from the current form size. For an
        /// 800×600 form, BtAdd becomes a 200×90 red button at (570, 400), and Edit and Delete sit
        /// at (570, 495) and (695, 495). The positions are computed once; later resizes only move
        /// PnlButtons.
        /// </summary>
        internal void SetPOSButtons()
        {
            obdavoPanel1.Controls.Add(BtNew);
            obdavoPanel1.Controls.Add(BtClose);
            obdavoPanel1.Controls.Add(BtAdd);
            obdavoPanel1.Controls.Add(BtDelete);
            obdavoPanel1.Controls.Add(BtBtEdit);
            PnlButtons.Visible = false;
            BtAdd.Font = new Font(BtAdd.Font.Name, 24);
            BtAdd.ForeColor = Color.Red;
            BtAdd.Size = new Size(200, 90);
            BtAdd.Location = new Point(this.Width -230, this.Height -200);
            BtBtEdit.Location = new Point(this.Width - 230, this.Height - 105);
            BtDelete.Location = new Point(this.Width - 105, this.Height - 105);
            BtClose.Width=95;
            BtClose.Location = new Point(this.Width - 125, this.Height - 75);
            BtNew.Width = 95;
            BtNew.Location = new Point(this.Width - 230, this.Height -75);
        }
        
        /// <summary>
        /// Keeps the button panel 75 pixels above the form's bottom edge; it runs on every resize
        /// and after each new record.
        /// </summary>
        private void SetButtonsLoc()
        {
            PnlButtons.Top = this.Height - 75;
        }
        /// <summary>
        /// Lets related code turn the Add button on or off without reaching into the form.
        /// </summary>
        internal void SetAddBt(bool Vl)
        {
            BtAdd.Enabled = Vl;
        }
        /// <summary>
        /// Looks up the access level for this card: the form Name, or ExternalType for
        /// ExternalSource cards. It then enables Add when any insert right, posted or unposted, is
        /// above zero.
        /// </summary>
        public void LoadCardAth()
        {
            string Crd=this.Name;
            if (_cardSecurityType == CardSecurityType.ExternalSource) Crd = ExternalType;
                _myAccessLevel = DatabaseValues.CardAccessLevel(Crd, _cardSecurityType, _mySecurityType);
                BtAdd.Enabled = _myAccessLevel.Inserting > 0 || _myAccessLevel.InsertingUnPosted > 0;
        }
        /// <summary>
        /// The form subscribes its own handlers to FormLoaded, NeedToRecalc, FormReadyAfterNew and
        /// FormReCalced, so the later unguarded raises of these events always have a subscriber.
        /// </summary>
        public FormDataEntry()
        {
            InitializeComponent();
            FormLoaded += new EventHandler(FormDataEntry_FormLoaded);
            NeedToRecalc += new EventHandler(FormDataEntry_NeedToRecalc);
            FormReadyAfterNew += new EventHandler(FormDataEntry_FormReadyAfterNew);
            FormReCalced += new EventHandler(FormDataEntry_FormReCalced);
            this.SizeChanged += FormDataEntry_SizeChanged;
        }

        /// <summary>
        /// Re-anchors the button panel whenever the form is resized.
        /// </summary>
        private void FormDataEntry_SizeChanged(object sender, EventArgs e)
        {
            SetButtonsLoc();
        }

        private void FormDataEntry_FormReCalced(object sender, EventArgs e)
        {
          }
        private void FormDataEntry_RecordWillBeShow(object sender, EventArgs e)
        {
  
        }

        /// <summary>
        /// The panel is placed again after the first record is ready, because the form's final size
        /// is known only by then.
        /// </summary>
        private void FormDataEntry_FormReadyAfterNew(object sender, EventArgs e)
        {
            SetButtonsLoc();
        }

        private void FormDataEntry_NeedToRecalc(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Caches the admin flag once the form has loaded, for ShowRecord's field hiding.
        /// </summary>
        private void FormDataEntry_FormLoaded(object sender, EventArgs e)
        {
            CurrentIsAdmin = DatabaseValues.IsAdminGroup;
        }

        private void FormDataEntry_ControlWillRecalc(object sender, CancelEventArgs e)
        {
         }
        /// <summary>
        /// Hides Add and Edit for forms that only view records; Delete and New stay visible.
        /// </summary>
        internal void HideSaveButtons()
        {
            BtAdd.Hide();
            BtBtEdit.Hide();
        }


        /// <summary>
        /// Assigning a currency control enables default-currency filling and, together with
        /// CardCurrencyRate, automatic rate lookup.
        /// </summary>
        public EnterBySearch CardCurrency { get { return _myCr; } set { _myCr = value; } }
        public EnterNumberData CardCurrencyRate {get{return _myRt;}set{_myRt=value;}}
        public EnterDateData CardDate { get { return _myDate; } set { _myDate = value; } }
        /// <summary>
        /// Defaults to "Guide"; setting it to empty stops Record_Show from reading the guide and
        /// raising BeforeShowRecord.
        /// </summary>
        public string GuideField { get { return _guideField; } set { _guideField = value; } }
        /// <summary>
        /// Raised by Record_Insert after the user confirms; a handler that sets Cancel makes
        /// Record_Insert return an empty guide with nothing written.
        /// </summary>
        public event CancelEventHandler DataWillBeInsert;


        /// <summary>
        /// Subscribed by the form's own handler but never raised here.
        /// </summary>
        public event CancelEventHandler DataWillBeUpdate;
      
        /// <summary>
        /// Raised at the end of Record_New with fresh CancelEventArgs; setting Cancel has no effect
        /// on the reset.
        /// </summary>
        public event CancelEventHandler DataRecordNew;
      
        /// <summary>
        /// Raised first by InsertRecord; the form's own handler cancels it when AllowAddedSecurity
        /// refuses, which stops DataInsert.
        /// </summary>
        public event CancelEventHandler BeforeDataInsert;
     
        /// <summary>
        /// Raised first by UpdateRecord; the form's handler cancels when AllowEditSecurity refuses.
        /// </summary>
        public event CancelEventHandler BeforeDataUpdate;
      
        /// <summary>
        /// Raised by DeleteRecord before DataDelete; any subscriber can cancel the delete.
        /// </summary>
        public event CancelEventHandler BeforeDataDelete;
      
        /// <summary>
        /// Raised by InsertRecord when not cancelled; the form's own handler performs the actual
        /// insert.
        /// </summary>
        public event EventHandler DataInsert;
   
        /// <summary>
        /// Raised by UpdateRecord when not cancelled; the form's handler calls Record_Update.
        /// </summary>
        public event EventHandler DataUpdate;
      
        /// <summary>
        /// Raised by DeleteRecord when not cancelled; the form's handler calls Record_Delete.
        /// </summary>
        public event EventHandler DataDelete;

        /// <summary>
        /// True only while Record_New is clearing the controls and assigning the new ID.
        /// </summary>
        internal bool InNewRecord = false;
        /// <summary>
        /// Set while values are being filled in by code, so Cr_TextChanged does not mark the record
        /// as changed.
        /// </summary>
        public bool InShowRecord = false;
        /// <summary>
        /// Becomes true at the end of Shown; before that, no edits count as changes and
        /// MyDataChanged never prompts.
        /// </summary>
        internal bool localLoaded = false;
      
        /// <summary>
        /// All preparation runs only once the program has loaded. If a guide was already set before
        /// loading, the user's browse right for that record is checked and the form closes at once
        /// on refusal, before FormLoaded is raised.
        /// </summary>
        public void FormDataEntry_Load(object sender, EventArgs e)
        {
            if (ProgramProperties.ProgramLoaded)
            {
                PrepareThis();
                PrepareMe();
            }
            if (CurrentGuide.Length > 0)
            {
                // Closing returns straight away, so FormLoaded is never raised for a form that is
                // refused.
                if (!RecordIsOKForLoad(CurrentGuide))
                {
                    this.Close();
                    return;
                }
            }
            // Raised with the Load arguments; the constructor's handler caches the admin flag
            // here.
            FormLoaded(sender, e);
        }

        /// <summary>
        /// The order matters: PrepareExtraControls must fill GridsToSave before PrepareEvents hooks
        /// each grid's events. PrepareSec loads the access rights last. Calling this a second time
        /// would subscribe every handler again, so each insert or update would run twice.
        /// </summary>
        public void PrepareMe()
        {
            if (!ProgramProperties.ProgramLoaded) return;
            PrepareExtraControls(this);
            PrepareEvents();
            if (_myCr != null)
            {
                // An empty default currency is taken from the database settings only once, on
                // first preparation.
                if (DefaultCurrncy.Length == 0) DefaultCurrncy = DatabaseProperties.DefaultCurrency;
                 // The rate handler is attached only when a rate control exists, because it writes
                 // to _myRt.Number.
                 if (_myRt != null) _myCr.ValueChanged += new EventHandler(_myCr_ValueChanged);
                // Applies the default currency to the first record before any record is shown.
                ResetCurrency();
            }
            PrepareSec();
            DatabaseVoids.AddTabViewItem(this);
        }
        /// <summary>
        /// Fills MySec with four levels whose values are "1" to "4", so SelectedIndex + 1 is the
        /// level compared with the access rights. For None and ByAllow the combo is hidden and its
        /// SaveInField is cleared, so neither UpdateStatement nor BuildInsertStatement writes a
        /// SecurityLevel column. It finishes by loading the card's access rights.
        /// </summary>
        private void PrepareSec()
        {
            MySec.DisplayMember = "Name";
            MySec.DrawMode = DrawMode.Normal;
            MySec.ItemImagePropertyName = "Image";
            MySec.ValueMember = "Value";
            MySec.DroppedDown = false;
            MySec.SelectedItemImageSize = new Size(16, 16);

            AddThis(Translator.Term("m1"), "1", Properties.Resources.I1);
            AddThis(Translator.Term("m1$2"), "2", Properties.Resources.I2);
            AddThis(Translator.Term("m1$3"), "3", Properties.Resources.I3);
            AddThis(Translator.Term("m1$4"), "4", Properties.Resources.I4);

            // Starts at level 1, which passes any ByLevel check whose limit is at least 1.
            MySec.SelectedIndex = 0;

            switch (_mySecurityType)
            {
                case SecurityType.None:
                case SecurityType.ByAllow:
                    MySec.SaveInField = "";
                    MySec.Visible = false;
                    break;
                default:

                    break;
            }
            if (_cardSecurityType == CardSecurityType.Card)
            {
                if (_mySecurityType == SecurityType.ByLevel || _mySecurityType == SecurityType.ByAllow)
                {

                }
            }

            // Rights are loaded after the combo is set up, and LoadCardAth also sets the Add
            // button's state.
            LoadCardAth();
        }

        /// <summary>
        /// Txt is passed through Translator.Term a second time here, after the caller has already
        /// translated it once.
        /// </summary>
        private void AddThis(string Txt, string Vlu, Image Img)
        {
            Theme AddTheme = new Theme(Translator.Term(Txt), Vlu, Img);
            MySec.Add(AddTheme);
        }
        /// <summary>
        /// Only a currency control without its own DefaultKey receives the form default; a control
        /// with a DefaultKey keeps that value.
        /// </summary>
        private void ResetCurrency()
        {
            if (_myCr != null && _myCr.DefaultKey.Length == 0) _myCr.Value = DefaultCurrncy;
        }
        public event EventHandler NeedToRecalc;
        /// <summary>
        /// Fetches the rate for the newly chosen currency and raises NeedToRecalc so dependent
        /// totals update. An empty currency leaves the rate and totals unchanged.
        /// </summary>
        void _myCr_ValueChanged(object sender, EventArgs e)
        {
            if (_myCr.Value.Length > 0)
            {
                _myRt.Number = DatabaseValues.CurrencyRate(_myCr.Value);
                NeedToRecalc(sender, e);
            }
        }

        /// <summary>
        /// Loads the record's row by guide through a SqlDataAdapter, and a SqlCommandBuilder
        /// supplies the UPDATE command. Each image control's picture is written into its column as
        /// PNG bytes, or null when there is no image. If writing a column throws, the code tries to
        /// add that column with type image and shows a message if that fails as well; the value is
        /// not written again in this call.
        /// </summary>
        private void SaveImages(string GID)
        {
            SqlDataAdapter dbCommand = new SqlDataAdapter("Select * from " + _tbl + " Where " + _guideField +"='" + GID + "'", Statics.DataConnection);
            DataTable dbTable = new DataTable();
            SqlCommandBuilder sqlCmdBuilder = new SqlCommandBuilder(dbCommand);
            dbCommand.Fill(dbTable);
            // When no row matches the guide, no columns are touched, but Update still runs with no
            // changes.
            if (dbTable.Rows.Count > 0)
            {
                foreach (EnterImageData z in ImagesToSave)
                {
                    try
                    {
                        if (z.Image != null)
                        {
                            MemoryStream Mrm = new MemoryStream();
                            // Always stored as PNG, whatever format the image was loaded from.
                            z.Image.Save(Mrm, System.Drawing.Imaging.ImageFormat.Png);
                            byte[] b = Mrm.ToArray();

                            dbTable.Rows[0][z.SaveInField] = b;
                        }
                        else dbTable.Rows[0][z.SaveInField] = null;
                    }
                    catch
                    {
                        try
                        {
                            DataFunctions.ExcuteThis("Alter Table " + _tbl + " Add " + z.SaveInField + " image ");
                        }
                        catch
                        {
                            SpFun.MsgBox("لا يمكن حفظ صورة في الاستمارة ");
                        }
                    }
                }
            }
            // Sends the changed row back to the database.
            dbCommand.Update(dbTable);
        }

        /// <summary>
        /// Walks the control tree once to collect the controls that need special handling. Matching
        /// is on the exact runtime type name, so subclasses of these controls are not recognised.
        /// Grids, images, number controls and related forms are not walked into, so their children
        /// are skipped. TextChanged is hooked only on the controls passed to this method, which are
        /// the form and the unrecognised containers and leaves.
        /// </summary>
        private void PrepareExtraControls(Control Cr)
        {
            if (!ProgramProperties.ProgramLoaded) return;
            Cr.TextChanged += new EventHandler(Cr_TextChanged);
            foreach (Control z in Cr.Controls)
                if (z.GetType().Name == "EnterDataGrid")
                {
                    GridsToSave.Add((EnterDataGrid)z);
                    // Only grids marked AutoRecalc recalculate the form after each committed cell
                    // edit.
                    if (((EnterDataGrid)z).AutoRecalc) ((EnterDataGrid)z).AfterCommitEdit += new iGAfterCommitEditEventHandler(FormDataEntry_AfterCommitEdit);
                }
                else if (z.GetType().Name == "EnterImageData")
                {
                    ImagesToSave.Add((EnterImageData)z);
                }
                else if (z.GetType().Name == "EnterNumberData")
                {
                    // An auto-numbered field doubles as a lookup box: typing a number and pressing
                    // Enter or leaving the field jumps to that record.
                    if (((EnterNumberData)z).AutoNumber)
                    {
                        z.KeyDown += new KeyEventHandler(nCr_KeyDown);
                        z.LostFocus += new EventHandler(nCr_LostFocus);
                    }
                   
                }

                    else if (z.GetType().Name == "EnterRelatedForm") ExtraControls.Add(z);
                    else
                {
                    // Controls of any other type are treated as containers and walked recursively.
                    PrepareExtraControls(z);
                }

        }

        /// <summary>
        /// Finds the guide of the record whose field equals the typed number, within
        /// MyDataSourceCondition, and shows it. For example, typing 15 in field No runs "Select
        /// Guide from T Where No=15". When no row matches, the current record stays as it is.
        /// </summary>
        private void GotoTapedCard(int Nmb, string Fld) 
        {
            string Cmd = "Select " + _guideField + " from " + _tbl + " Where " + Fld + "=" + Nmb.ToString();
            if (_condtition.Length > 0) Cmd += " and " + _condtition ;
            string Crd = SpFun.GetString(Cmd, DataAccessingType.Scaler);
            if (Crd.Length > 0) GotoRecord(Crd);        
        
        }
        /// <summary>
        /// Numbers of zero or below are ignored, so clearing the field never starts a search.
        /// </summary>
        void nCr_LostFocus(object sender, EventArgs e)
        {
            EnterNumberData Cr = (EnterNumberData)sender;
            if (Cr.Number > 0) GotoTapedCard((int)Cr.Number, Cr.SaveInField); 
        }

        /// <summary>
        /// Only the Enter key triggers the lookup; other keys pass through unchanged.
        /// </summary>
        void nCr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                EnterNumberData Cr = (EnterNumberData)sender;
                if (Cr.Number > 0) GotoTapedCard((int)Cr.Number, Cr.SaveInField); 
            }
            
        }
        /// <summary>
        /// Marks the record as changed only for user edits after loading, and never while a record
        /// is being shown.
        /// </summary>
        void Cr_TextChanged(object sender, EventArgs e)
        {
            if (!InShowRecord && localLoaded) DataChanged = true;
        }

        /// <summary>
        /// A committed grid edit always counts as a change and recalculates the totals.
        /// </summary>
        private void FormDataEntry_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            if (!ProgramProperties.ProgramLoaded) return;
            ReCalcForm();
            DataChanged = true;
        }
        #region New Properties
        /// <summary>
        /// ID column used for paging, counting and new-ID generation; defaults to "ID".
        /// </summary>
        public string IDField { get { return _idfld; } set { _idfld = value; } }

        /// <summary>
        /// SQL fragment with no leading keyword; each query adds " and " or " Where " in front of
        /// it, so it must be a valid condition on its own.
        /// </summary>
        public string MyDataSourceCondition { get { return _condtition; } set { _condtition = value; } }
        /// <summary>
        /// Table name put directly into every SELECT, INSERT, UPDATE and DELETE that this form
        /// builds.
        /// </summary>
        public string MyDataSource { get { return _tbl; } set { _tbl = value; } }
       
        #endregion
        #region
        private string _tbl = "";
        private string _idfld = "ID";
        private string _condtition = "";
        /// <summary>
        /// Grids found by PrepareExtraControls; after an insert, those with AutoSaveWithForm save
        /// under the new guide, and Shown marks each one Loaded.
        /// </summary>
        public List<EnterDataGrid> GridsToSave = new List<EnterDataGrid>();

        /// <summary>
        /// Image controls whose pictures SaveImages writes after each insert or update.
        /// </summary>
        private List<EnterImageData> ImagesToSave = new List<EnterImageData>();
        #endregion
        #region Private Properties
        /// <summary>
        /// Places the navigation strip and button panel from the form's current size. At the
        /// designed width of 451, TsMove.Left is 263 and PnlButtons.Left is 9.
        /// </summary>
        private void PrepareThis()
        {
            TsMove.Left = this.Width - 188;
            PnlButtons.Left =this.Width- 442;
            PnlButtons.Top = this.Height - 73;

        }
        /// <summary>
        /// CloseThis is inherited; closing still goes through FormClosing, which may stop it when
        /// there are unsaved changes.
        /// </summary>
        private void BtClose_Click(object sender, EventArgs e)
        {
            CloseThis();
        }
        /// <summary>
        /// Subscribes the form's own handlers to its public events, so the built-in security checks
        /// and save actions run alongside any handlers that derived forms add. Every collected grid
        /// recalculates the form on NeedToRecalc and after its data loads.
        /// </summary>
        private void PrepareEvents()
        {
            RecordShown += new EventHandler(FormDataEntry_RecordShown);
            BeforeShowRecord += new CancelEventHandler(FormDataEntry_BeforeShowRecord);
            BeforeDataInsert += new CancelEventHandler(FormDataEntry_BeforeDataInsert);
            BeforeDataUpdate += new CancelEventHandler(FormDataEntry_BeforeDataUpdate);
            BeforeDataDelete += new CancelEventHandler(FormDataEntry_BeforeDataDelete);
            DataRecordNew += new CancelEventHandler(FormDataEntry_DataRecordNew);
            DataInsert += new EventHandler(FormDataEntry_DataInsert);
            DataUpdate += new EventHandler(FormDataEntry_DataUpdate);
            DataDelete += new EventHandler(FormDataEntry_DataDelete);
            DataDeleted += new EventHandler(FormDataEntry_DataDeleted);
            DataWillBeInsert += new CancelEventHandler(FormDataEntry_BeforeSaveData);
            DataWillBeUpdate += new CancelEventHandler(FormDataEntry_DataWillBeUpdate);
            DeleteFailed += new EventHandler(FormDataEntry_DeleteFailed);
            DataInsertSuccessfuly += new EventHandler(FormDataEntry_DataInsertSuccessfuly);
            DataUpdatedSuccessfuly += new EventHandler(FormDataEntry_DataUpdatedSuccessfuly);
            DataWillBeDeleted += new CancelEventHandler(FormDataEntry_DataWillBeDeleted);
            foreach (EnterDataGrid Drg in GridsToSave)
            {
                Drg.NeedToRecalc += new EventHandler(Drg_AfterCommitEdit);
                Drg.DataLoaded += new EventHandler(Drg_DataLoaded);
            }
  
        }

        private void FormDataEntry_DataWillBeDeleted(object sender, CancelEventArgs e)
        {
          
        }

        private void FormDataEntry_DeleteFailed(object sender, EventArgs e)
        {
          
        }

        private void FormDataEntry_DataDeleted(object sender, EventArgs e)
        {
    
        }

        private void FormDataEntry_DataWillBeUpdate(object sender, CancelEventArgs e)
        {
         }

        private void FormDataEntry_BeforeSaveData(object sender, CancelEventArgs e)
        {
         }

        private void FormDataEntry_RecordLoaded(object sender, EventArgs e)
        {
           
        }

        private void FormDataEntry_DataUpdatedSuccessfuly(object sender, EventArgs e)
        {
           
        }

        private void FormDataEntry_DataInsertSuccessfuly(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Totals are recalculated once a grid finishes loading, because shown values depend on
        /// grid rows.
        /// </summary>
        void Drg_DataLoaded(object sender, EventArgs e)
        {
            ReCalcForm();
        }

        void Drg_AfterCommitEdit(object sender, EventArgs e)
        {
         
            ReCalcForm();
        }

      

        private void FormDataEntry_BeforeDataDelete(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The form's delete action; the permission check and confirmation happen inside
        /// Record_Delete.
        /// </summary>
        private void FormDataEntry_DataDelete(object sender, EventArgs e)
        {
            Record_Delete();

        }

        /// <summary>
        /// The form's update action; Record_Update returns a result, which is discarded here.
        /// </summary>
        private void FormDataEntry_DataUpdate(object sender, EventArgs e)
        {
             Record_Update();
        }

        /// <summary>
        /// Blocks the update with a message when the chosen security level is above the user's edit
        /// right.
        /// </summary>
        private void FormDataEntry_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            if (!AllowEditSecurity()) 
            {
                e.Cancel = true;
                SpFun.MsgBox("لا يوجد تصريح بتعديل المحتوى ");
            }
        }
        public event EventHandler DataInsertSuccessfuly;
        /// <summary>
        /// An empty guide from Record_Insert means the insert was refused, cancelled or not
        /// confirmed, and then nothing else happens. Otherwise the new guide becomes current, grids
        /// save under it, DataInsertSuccessfuly is raised, and the form clears itself for the next
        /// entry.
        /// </summary>
        private void FormDataEntry_DataInsert(object sender, EventArgs e)
        {
            string Gd = Record_Insert();
            if (Gd.Length > 0)
            {
                CurrentGuide = Gd;
                SaveGrids(Gd);
                DataInsertSuccessfuly(sender, e);
                Record_New();
            }
        }

        /// <summary>
        /// Only grids with AutoSaveWithForm are saved, each tied to the parent record's guide.
        /// </summary>
        private void SaveGrids(string Gd)
        {
            foreach (EnterDataGrid z in GridsToSave)
            {
                if (z.AutoSaveWithForm) z.SaveData(Gd);
            }
        }

        /// <summary>
        /// Cancels the insert when the chosen level exceeds the user's insert right; for Entry,
        /// Bill and Bond cards AllowAddedSecurity has already shown its own message.
        /// </summary>
        private void FormDataEntry_BeforeDataInsert(object sender, CancelEventArgs e)
        {
            if (!AllowAddedSecurity())
            {
                e.Cancel = true;
                SpFun.MsgBox("لا يوجد تصريح بتعديل المحتوى ");
            }
        }

        private void FormDataEntry_DataRecordNew(object sender, CancelEventArgs e)
        {
         
        }

        /// <summary>
        /// Entry point for the uniqueness pass before an update, starting from the form itself.
        /// </summary>
        private bool OKUpdateForUniqueControls()
        {
             return _unqeUpdateCtrls(this);
        }
        /// <summary>
        /// Recursive check before an update. A non-empty unique text value fails when any other
        /// row, with an ID different from CurrentID, already holds it; a tip is shown and false
        /// stops the walk. An auto-number that collides does not fail; it is replaced with max + 1,
        /// for example 42 when the highest is 41.
        /// </summary>
        private bool _unqeUpdateCtrls(Control mCr)
        {
            switch (mCr.GetType().Name)
            {
                case "EnterTextData":
                    if (((EnterTextData)mCr).Value.Length > 0)
                        if (((EnterTextData)mCr).IsUnique)
                        {
                            // Single quotes in the value are doubled so that the text literal
                            // stays well formed.
                            if (SpFun.GetNumber("select count(" + _idfld + ") from " + _tbl + " where " + ((EnterTextData)mCr).SaveInField + "='" + ((EnterTextData)mCr).Value.Replace("'", "''") + "' and " + _idfld + "<>" + CurrentID.ToString(), DataAccessingType.Scaler) > 0)
                            {
                                ShowTip(mCr, Translator.Term("نص مدخل مكرر") + ": " + ((EnterTextData)mCr).LabelText);
                                return false;
                            }
                        }
                    break;
                case "EnterNumberData":
                    if (((EnterNumberData)mCr).AutoNumber)
                    {

                        // The table condition limits the collision count for auto-numbers to the
                        // same subset that NewID draws from.
                        string Cnd = MyDataSourceCondition;
                        if (Cnd.Length > 0) Cnd = " and " + Cnd;
                        if (SpFun.GetNumber("select count(" + _idfld + ") from " + _tbl + " where " + ((EnterNumberData)mCr).SaveInField + "=" + ((EnterTextData)mCr).Value + " and " + _idfld + "<>" + CurrentID.ToString() + Cnd, DataAccessingType.Scaler) > 0)
                        {

                            string cnd = "";
                            // The replacement number is max + 1 within the same condition, so
                            // numbering stays per subset.
                            if (_condtition.Length > 0) cnd = " Where " + _condtition;
                            ((EnterNumberData)mCr).Number = SpFun.GetNumber("SELECT max(" + ((EnterNumberData)mCr).SaveInField + ") from " + _tbl + cnd, DataAccessingType.Scaler) + 1;
                        }
                    }
                    break;
            }
            // Every control's children are checked too, including those of recognised controls.
            foreach (Control Cr in mCr.Controls)
            {
                if (!_unqeUpdateCtrls(Cr)) return false;
            }
            
            

            return true;
        }

      
        /// <summary>
        /// Produces " and TypeField='FormName'" when TypeField is set, or an empty string when it
        /// is not.
        /// </summary>
        private string SrcCondition
        {
            get
            {
                string Cnd = "";
                if (_thField.Length > 0) Cnd = " and " + _thField + "='" + this.Name + "'";
                return Cnd;
            }
        }
      
       
        #endregion
        /// <summary>
        /// Column that holds the owning form's name for SrcCondition.
        /// </summary>
        public string TypeField { get { return _thField; } set { _thField = value; } }
        private string _thField = "";

        /// <summary>
        /// Entry point for the uniqueness pass before an insert.
        /// </summary>
        private bool OKInsertForUniqueControls()
        {
            return _unqeInsertCtrls(this);

        }
        /// <summary>
        /// Same check as the update pass, but without excluding CurrentID, because the new row does
        /// not exist yet; any existing match therefore counts as a duplicate.
        /// </summary>
        private bool _unqeInsertCtrls(Control mCr)
        {
            switch (mCr.GetType().Name)
            {
                case "EnterTextData":
                    if (((EnterTextData)mCr).Value.Length > 0)
                        if (((EnterTextData)mCr).IsUnique)
                        {
                            if (SpFun.GetNumber("select count(" + _idfld + ") from " + _tbl + " where " + ((EnterTextData)mCr).SaveInField + "='" + ((EnterTextData)mCr).Value.Replace("'", "''") + "'", DataAccessingType.Scaler) > 0)
                            {
                                ShowTip(mCr, Translator.Term("نص مدخل مكرر") + ": " + ((EnterTextData)mCr).LabelText);
                                return false;
                            }
                        }
                    break;
                case "EnterNumberData":
                    if (((EnterNumberData)mCr).AutoNumber)
                    {
                        // A colliding auto-number is moved to the next free value instead of
                        // blocking the save.
                        if (SpFun.GetNumber("select count(" + _idfld + ") from " + _tbl + " where " + ((EnterNumberData)mCr).SaveInField + "=" + ((EnterNumberData)mCr).Number.ToString(), DataAccessingType.Scaler) > 0)
                        {
                            string cnd = "";
                            if (_condtition.Length > 0) cnd = " Where " + _condtition;
                            ((EnterNumberData)mCr).Number = SpFun.GetNumber("SELECT max(" + ((EnterNumberData)mCr).SaveInField + ") from " + _tbl + cnd, DataAccessingType.Scaler) + 1;
                        }
                    }
                    break;
            }
            foreach (Control Cr in mCr.Controls)
            {
                if (!_unqeInsertCtrls(Cr)) return false;
            }


            return true;
        }
        /// <summary>
        /// Raised from Record_Show with null arguments, so handlers must not read or set e.Cancel.
        /// </summary>
        public event CancelEventHandler BeforeShowRecord;
        /// <summary>
        /// Raised after every attempt to show a record, including when no row matched CurrentID.
        /// </summary>
        public event EventHandler RecordShown;
        private  void FormDataEntry_RecordShown(object sender, EventArgs e)
        {
           
        }

        
        private  void FormDataEntry_BeforeShowRecord(object sender, CancelEventArgs e)
        {
          
        }
        /// <summary>
        /// Gives the next free ID as the highest ID plus one, within MyDataSourceCondition only.
        /// With a highest ID of 57 it returns 58.
        /// </summary>
        private int NewID()
        {
            string Cnd = _condtition.Length > 0 ? " Where " + _condtition : "";
            // Records the user's access level hides count too, so a new number never repeats one of theirs.
            return (int)SpFun.GetNumber("Select max(" + _idfld + ") from " + _tbl + Cnd, DataAccessingType.Scaler) + 1;

        }
        /// <summary>
        /// Updates the paging buttons and the position box for CurrentID. Non-admins get a
        /// visibility filter. Entry, Bill and Bond rows compare PostedAccessLevel with Browsing
        /// when posted and with BrowsingUnPosted when not; other cards compare SecurityLevel only
        /// under ByLevel. Next/Last are enabled only when a visible row has a higher ID, and
        /// Prev/First only when one has a lower ID.
        /// </summary>
        private void SetCurrentRecord()
        {
            string Cnd = "";
            if (!Statics.IsAdminGroup)
            { 
                switch (_cardSecurityType)
                {
                    case CardSecurityType.Entry:
                    case CardSecurityType.Bill:
                    case CardSecurityType.Bond:

                        // Posted rows are checked against Browsing and unposted rows against
                        // BrowsingUnPosted, so the same user can see different subsets.
                        Cnd = " and (([PostedAccessLevel]<=" + _myAccessLevel.Browsing.ToString() + " and [Posted]=1) or ([PostedAccessLevel]<=" + _myAccessLevel.BrowsingUnPosted.ToString() + " and [Posted]=0)  )";
                        break;
                    default:
                        switch (_mySecurityType)
                        {
                            case SecurityType.ByLevel:
                                Cnd = " and [SecurityLevel]<=" + _myAccessLevel.Browsing.ToString();
                                break;
                        }
                        break;
                }
            }
            
            string sCnd = Cnd;
            // Without the browse right under ByAllow, all four paging buttons are disabled.
            if (AllowPreview())
            {
                if (_condtition.Length > 0) sCnd += " and " + _condtition;
                if (SpFun.GetNumber("SELECT count(" + _idfld + ") FROM " + _tbl + " where "+ _idfld+">" + CurrentID+ sCnd, DataAccessingType.Scaler) > 0)
                {
                    PNext.Enabled = true;
                    PLast.Enabled = true;
                }
                else
                {
                    PNext.Enabled = false;
                    PLast.Enabled = false;
                }
                if (SpFun.GetNumber("SELECT count(" + _idfld + ") FROM " + _tbl + " where " + _idfld + "<" + CurrentID +sCnd , DataAccessingType.Scaler) > 0)
                {
                    PPrev.Enabled = true;
                    PFirst.Enabled = true;
                }
                else
                {
                    PPrev.Enabled = false;
                    PFirst.Enabled = false;
                }
            }
            else 
            {
                PFirst.Enabled = false;
                PNext.Enabled = false;
                PLast.Enabled = false;
                PPrev.Enabled = false;
            }

            // sCnd is rebuilt here, table condition first, so the position count uses the same
            // filters as the paging checks.
            if (_condtition.Length > 0) sCnd = " and " + _condtition;
            sCnd += Cnd;
            // The position is the number of visible rows with a lower ID plus one. With 3 such
            // rows the box shows 4.
            int i = (int)SpFun.GetNumber("SELECT count(" + _idfld + ") FROM " + _tbl + " where " + _idfld + "<" + CurrentID + sCnd, DataAccessingType.Scaler);
            i++;
            TxRecord.Text = i.ToString("0");
        }

        /// <summary>
        /// Only ByAllow can deny browsing here; every other security type allows paging.
        /// </summary>
        private bool AllowPreview()
        {
            switch (_mySecurityType)
            {
                case SecurityType.ByAllow:
                    return _myAccessLevel.Browsing > 0;
            }
            return true;
            
        }

        /// <summary>
        /// Starts a blank record. It takes the next ID, clears every control, refreshes paging,
        /// restores the default currency, and disables Edit and Delete because nothing is saved
        /// yet. DataChanged is reset at the end because clearing the controls fires TextChanged
        /// after the form has loaded.
        /// </summary>
        internal void  Record_New()
        {
            InNewRecord = true;
            CurrentID = NewID();
            Record_New(this);
            SetCurrentRecord();
            ResetCurrency();
            BtBtEdit.Enabled = false;
            BtDelete.Enabled = false;
            DataRecordNew(this, new CancelEventArgs());
            DataChanged = false;
            InNewRecord = false;
        }

        /// <summary>
        /// Recursive reset of each control to its empty or default state. Each control's reset sits
        /// in its own try, so one control that throws does not stop the rest. Children are always
        /// visited, even those of recognised controls.
        /// </summary>
        private void Record_New(Control Cr)
        {
            try
            {
                switch (Cr.GetType().Name)
                {
                    case "EnterTextData":
                        ((EnterTextData)Cr).Value = "";
                        break;
                    case "EnterImageData":
                        ((EnterImageData)Cr).Image = null;
                        break;

                    case "EnterNumberData":
                        // ClearOnNew zeroes the number first; for auto-number fields the next
                        // value then overwrites it with max + 1 within the table condition.
                        if (((EnterNumberData)Cr).ClearOnNew)
                        {
                            ((EnterNumberData)Cr).Number = 0;
                        }
                        if (((EnterNumberData)Cr).AutoNumber)
                        {
                            string Cnd = "";
                            if (_condtition.Length > 0) Cnd = " Where " + _condtition;
                            ((EnterNumberData)Cr).Number = SpFun.GetNumber("SELECT max(" + ((EnterNumberData)Cr).SaveInField + ") from " + _tbl+ Cnd, DataAccessingType.Scaler) + 1;
                        }
                        break;
                    case "ObdavoEditRent":
                       ((ObdavoEditRent)Cr).NewLoad();
                        break;
                    case "ObdavoEditPayments":
                          ((ObdavoEditPayments)Cr).NewLoad();
                        break;
                    case "EnterCheckButton":
                        ((EnterCheckButton)Cr).Pressed = ((EnterCheckButton)Cr).DefaultValue;
                        break;
                    case "PassButton":
                        ((PassButton)Cr).MyCoding = "";
                        ((PassButton)Cr).Value = "";
                        break;
                    case "EnterBySearch":
                       ((EnterBySearch)Cr).SetNew();
                        break;
                    case "EnterDateData":
                        // A date with UseDefaultDate gets its DefaultDate. Otherwise time formats
                        // get the current moment and other formats get today's date with no time
                        // part.
                        if (((EnterDateData)Cr).UseDefaultDate)
                            ((EnterDateData)Cr).Value = ((EnterDateData)Cr).DefaultDate;
                        else
                        {
                            switch (((ObdavoDateTimePicker)Cr).Format)
                            {
                                case Elegant.Ui.DateTimePickerFormat.LongTime:
                                case Elegant.Ui.DateTimePickerFormat.ShortTime:
                                    ((ObdavoDateTimePicker)Cr).Value = DateTime.Now;
                                    break;
                                default:
                                    ((ObdavoDateTimePicker)Cr).Value = System.DateTime.Now.Date;
                                    break;
                                  
                            }
                        }
                        break;
                    case "EnterDataGrid":
                        ((EnterDataGrid)Cr).Clear();
                        break;
                    case "NumberView":
                        ((NumberView)Cr).Number = 0;
                        break;
                    case "EnterCheckBoxData":
                        ((EnterCheckBoxData)Cr).Checked = ((EnterCheckBoxData)Cr).DefaultValue;
                        break;
                    case "EnterRelatedForm":
                        ((EnterRelatedForm)Cr).LoadNew();
                        break;
                        
                }
            }
            catch 
            {

            }
            foreach (Control z in Cr.Controls)
                Record_New(z);
        }

        /// <summary>
        /// Reads the row with CurrentID. On a match it stores its guide, raises BeforeShowRecord,
        /// and reads Posted and SecurityLevel unless the security type is None or ByAllow; then
        /// ShowRecord fills the controls. The buttons, RecordShown and the flags are reset whether
        /// or not a row was found, and InShowRecord keeps these writes from counting as user edits.
        /// </summary>
        internal  void Record_Show()
        {
            InShowRecord = true;
            string Cnd="";
            if (_condtition.Length > 0) Cnd = " and " + _condtition;
            TBReader Dr = SpFun.GetTBReader("Select * from "+_tbl+" Where "
                +_idfld +"='" +CurrentID.ToString() +"'", DataAccessingType.Scaler);
            if (Dr.Read())
            {
                if (_guideField.Length > 0)
                {
                    CurrentGuide = Dr[_guideField].ToString();
                    BeforeShowRecord(this, null);
                }
                switch (_mySecurityType)
                {

                   
                    case SecurityType.None:
                    case SecurityType.ByAllow:
                        break;
                    default:
                        switch (_cardSecurityType)
                        {
                           
                            case CardSecurityType.Bill:
                            case CardSecurityType.Bond:
                            case CardSecurityType.ExternalSource:
                                // Only Bill, Bond and ExternalSource cards read Posted here.
                                CurrentIsPosted = SpFun.CBoolean(Dr["Posted"]);
                                break;
                        }
                        // The record's own level, which CeckBtButtons and ShowRecord compare with
                        // the user's rights.
                        CurrentSecurety = Convert.ToByte(SpFun.CNumber(Dr["SecurityLevel"]));
                        break;
                }
                ShowRecord(this, Dr);
            }
            
           
            // Edit and Delete availability is set from the rights and the level just read.
            CeckBtButtons();
            RecordShown(this, new EventArgs());
           
            // Cleared last, so edits the user makes from now on set DataChanged again.
            InShowRecord = false;
            DataChanged = false;
        }

        /// <summary>
        /// Recursively copies reader values into the controls, using each control's SaveInField as
        /// the column name. EnterRelatedForm returns without visiting its children here, because
        /// ShowRelatedForm fills them from their own table.
        /// </summary>
        private void ShowRecord(Control Cr, TBReader Dr)
        {
             switch (Cr.GetType().Name)
            {
                case "EnterTextData":
                    ((EnterTextData)Cr).Value = Dr[((EnterTextData)Cr).SaveInField].ToString();
                    break;
                case "EnterBySearch":
                    if (((EnterBySearch)Cr).AutoSave)  ((EnterBySearch)Cr).Value = Dr[((EnterBySearch)Cr).SaveInField].ToString();
                    break;
                case "ObdavoEditPayments":
                    ((ObdavoEditPayments)Cr).LoadData(CurrentGuide);
                    break;
                case "ObdavoEditRent":
                    ((ObdavoEditRent)Cr).LoadData(CurrentGuide);
                    break;
                 case "ObdavoColorOptions":
                    ((ObdavoColorOptions)Cr).ShowRecord(Dr);
                    break;
                case "EnterImageData":
                    try
                    {
                        // An empty image column clears the picture; stored bytes are turned back
                        // into an Image through a MemoryStream.
                        if (!SpFun.NoText(Dr[((EnterImageData)Cr).SaveInField]))
                        {
                            byte[] MyData = new byte[0];
                            MyData = (Byte[])Dr[((EnterImageData)Cr).SaveInField];
                            MemoryStream Pmrm = new MemoryStream(MyData);
                            ((EnterImageData)Cr).Image = Image.FromStream(Pmrm);
                        }
                        else ((EnterImageData)Cr).Image = null;
                    }
                    catch
                    {
                        // A read error on the image column makes the code try to add it with type
                        // image, so later saves have somewhere to write.
                        try
                        {
                            DataFunctions.ExcuteThis("Alter Table " + _tbl + " Add " + ((EnterImageData)Cr).SaveInField + " image ");
                        }
                        catch
                        {
                            SpFun.MsgBox("لا يمكن حفظ صورة في الاستمارة ");
                        }
                    }
                    break;
                case "EnterNumberData":
                   if (((EnterNumberData)Cr).SaveInField.Length>0) 
                   {
                       // A number is shown only to admins or when the record's level does not
                       // exceed the control's MaxLevel. For a record at level 3 and a MaxLevel of
                       // 2, a non-admin sees a translated notice instead, and Edit is disabled.
                       if (CurrentIsAdmin || !(CurrentSecurety> ((EnterNumberData)Cr).MaxLevel))
                            ((EnterNumberData)Cr).Number = SpFun.CNumber(Dr[((EnterNumberData)Cr).SaveInField]);
                       else
                       {
                           Cr.Text = Translator.Term("لا يوجد تصريح");
                           BtBtEdit.Enabled = false;
                       }
                   }
                    break;
                // The pass button's coding joins the record's Date column, as an OLE Automation
                // number, with the guide.
                case "PassButton":
                    ((PassButton)Cr).MyCoding =
                            Convert.ToDateTime(Dr["Date"]).ToOADate().ToString() +
                            CurrentGuide;
                    ((PassButton)Cr).Value = Dr["NewPassCode"].ToString();
                    break;
                case "EnterCheckButton":
                    ((EnterCheckButton)Cr).Pressed = Convert.ToBoolean(Dr[((EnterCheckButton)Cr).SaveInField]);
                    break;
                case "EnterComboData":
                    if (((EnterComboData)Cr).SaveInField.Length > 0)
                    {
                        switch (((EnterComboData)Cr).ValueType)
                        {
                            case Dalratra.Controls.EnterData.ComboValueType.Text:
                                ((EnterComboData)Cr).Text = Dr[((EnterComboData)Cr).SaveInField].ToString();

                                break;
                            case Dalratra.Controls.EnterData.ComboValueType.ValueMember:
                                string s = SpFun.CString(Dr[((EnterComboData)Cr).SaveInField]);
                                // An empty stored value selects the first item instead of leaving
                                // the previous selection.
                                if (s.Length > 0)
                                    ((EnterComboData)Cr).SelectedValue = s;
                                else ((EnterComboData)Cr).SelectedIndex = 0;
                                break;
                            // AccessLevel combos store levels from 1 upward, so a stored 3 selects
                            // index 2.
                            case Dalratra.Controls.EnterData.ComboValueType.AccessLevel:
                                ((EnterComboData)Cr).SelectedIndex = Convert.ToInt32(Dr[((EnterComboData)Cr).SaveInField]) - 1;
                                break;
                           
                        }
                        
                    }
                    
                    break;
                case "ObdavoRadioButton":
                    // Only the button whose CheckedValue matches the stored value is checked; the
                    // others are not set here.
                    if (Convert.ToInt16(Dr[((ObdavoRadioButton)Cr).SaveInField]) == ((ObdavoRadioButton)Cr).CheckedValue)
                        ((ObdavoRadioButton)Cr).Checked = true;
                    break;
                case "EnterDataGrid":
                    // Grids load their rows by the parent guide only when AutoLoadFormData is set.
                    if (((EnterDataGrid)Cr).AutoLoadFormData) ((EnterDataGrid)Cr).Load(CurrentGuide); 
                    break;
                case "EnterDateData":
                    object Dt = Dr[((EnterDateData)Cr).SaveInField];
                    // An empty date column leaves the control with a null value instead of a
                    // default date.
                    if (!SpFun.NoText(Dt)) ((EnterDateData)Cr).Value = Convert.ToDateTime(Dt);
                    else ((EnterDateData)Cr).Value = null;

                    break;
                case "EnterCheckBoxData":
                    ((EnterCheckBoxData)Cr).Checked = Convert.ToBoolean(Dr[((EnterCheckBoxData)Cr).SaveInField]);
                    break;
                case "ObdavoCheckboxesTabControls":
                    ((ObdavoCheckboxesTabControls)Cr).LoadData(Dr);
                    break;
                case "ObdavoUpDownCheckboxes":
                    ((ObdavoUpDownCheckboxes)Cr).Value = SpFun.CString(Dr[((ObdavoUpDownCheckboxes)Cr).SaveInField]);
                    break;
                case "EnterRelatedForm":
                    ShowRelatedForm((EnterRelatedForm)Cr);
                    return;
            }
            // Any control without its own case, including recognised ones, has its children filled
            // as well.
            foreach (Control z in Cr.Controls) ShowRecord(z, Dr);
             
        }

        /// <summary>
        /// Loads the related table's row whose MainField holds the current guide, records that
        /// row's own guide from CardGuide, and fills the direct children. Grids load by the related
        /// guide; other controls read from the related row. When no related row exists, the
        /// controls keep whatever values they had.
        /// </summary>
        private void ShowRelatedForm(EnterRelatedForm nTv)
        {
            TBReader Dr = SpFun.GetTBReader("Select * from " + nTv.SaveInTable +" Where "
                + nTv.MainField + "='" + CurrentGuide + "'", DataAccessingType.Scaler);
            if (Dr.Read())
            {
                nTv.CurrentGuide = SpFun.CString(Dr[nTv.CardGuide]);
                for (int i = 0; i < nTv.Controls.Count; i++)
                {
                    if (nTv.Controls[i].GetType() == typeof(EnterDataGrid))
                        ((EnterDataGrid)nTv.Controls[i]).Load(nTv.CurrentGuide);
                    else ShowRecord(nTv.Controls[i], Dr);
                }
            }
        }
        /// <summary>
        /// The loaded ID this card
        /// </summary>
        /// <param name="OnKey"></param>
        private void GotoRecord(string OnKey)
        {
            // Turns a guide into its ID and shows that record. Paging state is refreshed before
            // the record is shown.
            CurrentID =(int) SpFun.GetNumber("SELECT " + _idfld + " FROM " + _tbl + " Where "+_guideField+"='" + OnKey + "'", DataAccessingType.Scaler);
            SetCurrentRecord();
            Record_Show();           
        }
        /// <summary>
        /// Moving between the cards by form's buttons
        /// </summary>
        /// <param name="Mt"></param>
        private void GotoRecord(RecordMovement Mt)
        {
            // Navigation stops when the user chooses to keep unsaved changes.
            if (MyDataChanged())return; 
            InShowRecord = true;
            
            string Cnd ="";
            // The filter starts with " 1=1 and " so that it reads correctly whether it follows "
            // Where " or " and ".
            if (!Statics.IsAdminGroup)
            {
                switch (_cardSecurityType)
                {
                    case CardSecurityType.Entry:
                    case CardSecurityType.Bill:
                    case CardSecurityType.Bond:

                        Cnd = " 1=1 and (([PostedAccessLevel]<=" + _myAccessLevel.Browsing.ToString() + " and [Posted]=1) or ([PostedAccessLevel]<=" + _myAccessLevel.BrowsingUnPosted.ToString() + " and [Posted]=0)  )";
                        break;
                    default:
                        switch (_mySecurityType)
                        {
                            case SecurityType.ByLevel:
                                Cnd = " 1=1 and [SecurityLevel]<=" + _myAccessLevel.Browsing.ToString();
                                break;
                        }
                        break;
                }
            }
            string TopCnd = "";

            switch (Mt)
            {
                // First takes the lowest visible ID. With condition "Type=2" and a filter, the
                // tail becomes " Where Type=2 and  1=1 and (...)".
                case RecordMovement.First:
                    if (_condtition.Length > 0)
                    {
                        TopCnd = " Where " + _condtition;
                        if (Cnd.Length > 0) TopCnd += " and " + Cnd;
                    }
                    else 
                    {
                        if (Cnd.Length > 0) TopCnd += " Where " + Cnd;
                    }
    
                    CurrentID = (int)SpFun.GetNumber("SELECT min(" + _idfld + ") from " + _tbl+TopCnd, DataAccessingType.Scaler);
                    break;
                // Last takes the highest visible ID, built the same way as First.
                case RecordMovement.Last:
                    if (_condtition.Length > 0)
                    {
                        TopCnd = " Where " + _condtition;
                        if (Cnd.Length > 0) TopCnd +=" and "+ Cnd;
                    }
                    else
                    {
                        if (Cnd.Length > 0) TopCnd += " Where " + Cnd;
                    }
                    CurrentID = (int)SpFun.GetNumber("SELECT max(" + _idfld + ") from " + _tbl + TopCnd, DataAccessingType.Scaler);
                    break;
                // Next takes the smallest visible ID above the current one; with IDs 3, 7 and 9
                // and the current ID 7, it moves to 9.
                case RecordMovement.Next:
                    if (_condtition.Length > 0) TopCnd = " and " + _condtition;
                    if (Cnd.Length > 0) TopCnd += " and " + Cnd;
                    CurrentID = (int)SpFun.GetNumber("SELECT min(" + _idfld + ") from " + _tbl + " Where " +_idfld+ ">" +CurrentID.ToString()+ TopCnd, DataAccessingType.Scaler);
                    break;            
                // Prev takes the largest visible ID below the current one; with IDs 3, 7 and 9 and
                // the current ID 7, it moves to 3.
                case RecordMovement.Prev:
                    if (_condtition.Length > 0) TopCnd =" and " + _condtition;
                    if (Cnd.Length > 0) TopCnd += " and " + Cnd;
                    CurrentID =(int) SpFun.GetNumber("SELECT max(" + _idfld + ") from " + _tbl +" Where "+_idfld+"<"+CurrentID.ToString()+TopCnd  , DataAccessingType.Scaler);
                    break;            
            }
            // Paging state is refreshed for the new ID before the record is read.
            SetCurrentRecord();
            Record_Show();
            InShowRecord = false;
            
        }
        /// <summary>
        /// Set the Save and Delete for a current loaded card
        /// </summary>
        /// <param name="FSt"></param>
        internal void SetButtons(bool FSt)
        {
            // Lets callers turn Save and Delete on or off together.
            BtBtEdit.Enabled = FSt;
            BtDelete.Enabled = FSt;
        }
        /// <summary>
        /// Sets Edit and Delete from the user's rights. Under ByLevel each right must reach the
        /// record's level; Bill, Bond and ExternalSource cards use the posted or unposted rights
        /// according to CurrentIsPosted. With Updating 2 and a record at level 3, Edit is disabled.
        /// ByAllow needs any right above zero, and other types enable both buttons.
        /// </summary>
        private void CeckBtButtons()
        {
            switch (_mySecurityType)
            {
                case SecurityType.ByLevel:
                    switch (_cardSecurityType)
                    {
                        case CardSecurityType.Bill:
                        case CardSecurityType.Bond:
                        case CardSecurityType.ExternalSource:
                            if (CurrentIsPosted)
                            {
                                BtDelete.Enabled = _myAccessLevel.Deleting >= CurrentSecurety;
                                BtBtEdit.Enabled = _myAccessLevel.Updating >= CurrentSecurety;
                            }
                            else
                            {
                                BtDelete.Enabled = _myAccessLevel.DeletingUnPosted >= CurrentSecurety;
                                BtBtEdit.Enabled = _myAccessLevel.UpdatingUnPosted >= CurrentSecurety;
                            }
                            break;
                        default:
                            BtDelete.Enabled = _myAccessLevel.Deleting >= CurrentSecurety;
                            BtBtEdit.Enabled = _myAccessLevel.Updating >= CurrentSecurety;
                            break;
                    }
                    break;
                case SecurityType.ByAllow:
                    BtDelete.Enabled = _myAccessLevel.Deleting > 0;
                    BtBtEdit.Enabled = _myAccessLevel.Updating > 0;
                    break;
                default:
                    BtBtEdit.Enabled = true;
                    BtDelete.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Also reached through the hidden Ctrl+Down menu shortcut; the other three paging handlers
        /// are bound to Ctrl+Up, Ctrl+Shift+Down and Ctrl+Shift+Up.
        /// </summary>
        private void PNext_Click(object sender, EventArgs e)
        {
            GotoRecord(RecordMovement.Next);
        }

        private void PLast_Click(object sender, EventArgs e)
        {
            GotoRecord(RecordMovement.Last);
        }

        private void PFirst_Click(object sender, EventArgs e)
        {
            GotoRecord(RecordMovement.First);
        }

        private void PPrev_Click(object sender, EventArgs e)
        {
            GotoRecord(RecordMovement.Prev); 
        }

        /// <summary>
        /// Asks about unsaved changes before clearing; the new CancelEventArgs is not raised to
        /// anyone, so the new record always starts once that check passes.
        /// </summary>
        private void BtNew_Click(object sender, EventArgs e)
        {
            if (MyDataChanged()) return;
            CancelEventArgs ev = new CancelEventArgs();
            if (!ev.Cancel) Record_New();
        }

        /// <summary>
        /// Direction passed to GotoRecord by the four paging handlers.
        /// </summary>
        private enum RecordMovement { First, Last, Next, Prev };
        /// <summary>
        /// WthMsg decides whether Record_Insert asks for confirmation; SaveMsg is restored to true
        /// afterwards. The date is set to today under InShowRecord so that it is not counted as an
        /// edit. The result reports only whether BeforeDataInsert was cancelled, not whether a row
        /// was written.
        /// </summary>
        public bool InsertRecord(bool WthMsg)
        {
            SaveMsg = WthMsg;
            CancelEventArgs ev=new CancelEventArgs();
            if (_myDate != null)
            {
                InShowRecord = true;
                _myDate.Today();
                InShowRecord = false;
            }
            BeforeDataInsert(this, ev);
            if (!ev.Cancel)DataInsert(this, ev);
            SaveMsg = true;
            return !ev.Cancel;
        }
        public event EventHandler DataUpdatedSuccessfuly;
        /// <summary>
        /// Same sequence as InsertRecord, but setting today's date here is not wrapped in
        /// InShowRecord; any DataChanged it causes is cleared by Record_Update when the save goes
        /// ahead.
        /// </summary>
        public void UpdateRecord(bool WthMsg)
        {
            SaveMsg = WthMsg;
            CancelEventArgs ev = new CancelEventArgs();
            if (_myDate != null)  _myDate.Today();
            BeforeDataUpdate(this, ev);
            if (!ev.Cancel) DataUpdate(this, ev);
            SaveMsg = true;
        }


        /// <summary>
        /// Runs the delete through BeforeDataDelete, so any subscriber can stop it before
        /// DataDelete runs.
        /// </summary>
        private void DeleteRecord()
        {
 
            CancelEventArgs ev = new CancelEventArgs();
            BeforeDataDelete(this, ev);
            if (!ev.Cancel) DataDelete(this, ev);
        }

        /// <summary>
        /// For Entry, Bill and Bond cards, the chosen level (index + 1) must not exceed Updating
        /// for posted records or UpdatingUnPosted otherwise; for example, index 2 gives level 3,
        /// which is refused when Updating is 2. Then readiness and uniqueness are checked, and the
        /// user confirms unless SaveMsg is false. It returns LocalUpdate's result, or false on any
        /// refusal.
        /// </summary>
        public bool Record_Update()
        {

 
            switch (_cardSecurityType)
            {
                case CardSecurityType.Entry:
                case CardSecurityType.Bill:
                case CardSecurityType.Bond:
                    if (CurrentIsPosted)
                    {
                        if (MySec.SelectedIndex + 1 > _myAccessLevel.Updating)
                        {
                            SpFun.MsgBox("لا يوجد تصريح لك بالتعديل علي هذه البيانات");
                            return false;
                        }
                    }
                    else
                    {
                        if (MySec.SelectedIndex + 1 > _myAccessLevel.UpdatingUnPosted)
                        {
                            SpFun.MsgBox("لا يوجد تصريح لك بالتعديل علي هذه البيانات");
                            return false;
                        }
                    }
                    break;
            }
            if (DataNotReady()) return false;
            if (!OKUpdateForUniqueControls()) return false;
            // A false SaveMsg skips the confirmation prompt.
            bool upd = !SaveMsg;
            if (!upd) upd=SpFun.BooleanMessege("هل تريد تعديل المحتوى؟");
            if (upd)
            {
                DataChanged = false;
                return LocalUpdate();
            }
            return false;
        }

        /// <summary>
        /// Builds the comma-separated "[column]=value" list for a control and its subtree. Text
        /// values have their quotes doubled, so it's becomes 'it''s'; check boxes become 0 or 1;
        /// empty search and combo values and non-positive dates become NULL. Payments, rent and
        /// auto-save grids save themselves while the list is being built, before the UPDATE itself
        /// runs. Related forms add nothing, because LocalUpdate saves them separately.
        /// </summary>
        private string UpdateStatement(Control Cr,string LcCardID)
        {
            string Par = "";
            switch (Cr.GetType().Name)
            {
                case "EnterTextData":
                    if (((EnterTextData)Cr).SaveInField.Length > 0)
                    {
                        Par = "[" + ((EnterTextData)Cr).SaveInField + "]='" + ((EnterTextData)Cr).Value.Replace("'", "''") + "'";
                    }
                    break;
                case "EnterCheckButton":
                     Par = "[" + ((EnterCheckButton)Cr).SaveInField + "]=" + Convert.ToByte(((EnterCheckButton)Cr).Pressed).ToString();
                    break;
                case "ObdavoEditPayments":
                    ((ObdavoEditPayments)Cr).SaveData(CurrentGuide);
                    break;
                case "ObdavoEditRent":
                    ((ObdavoEditRent)Cr).SaveData(CurrentGuide);
                    break;
                case "EnterBySearch":
                    if (((EnterBySearch)Cr).AutoSave)
                    {
                        if (((EnterBySearch)Cr).SaveInField.Length > 0)
                        {
                            if (((EnterBySearch)Cr).Value.Length > 0)
                            {
                                Par = "[" + ((EnterBySearch)Cr).SaveInField + "]='" + ((EnterBySearch)Cr).Value.Replace("'", "''") + "'";
                            }
                            else
                            {
                                Par = "[" + ((EnterBySearch)Cr).SaveInField + "]=NULL";
                            }
                        }
                    }
                    break;
                 case "ObdavoColorOptions":
                    Par += ((ObdavoColorOptions)Cr).UpdateStatementPart();
                    break;
                case "PassButton":
                    Par += "[NewPassCode]='" + SpFun.CString(((PassButton)Cr).Value).Replace("'", "''") + "'";
                    break;
                case "EnterNumberData":
                    if (((EnterNumberData)Cr).SaveInField.Length > 0)
                    {
                        Par = "[" + ((EnterNumberData)Cr).SaveInField +
                    "]=" + ((EnterNumberData)Cr).Number.ToString();
                    }
                    break;
                case "EnterComboData":
                    if (((EnterComboData)Cr).SaveInField.Length > 0)
                    {
                        switch (((EnterComboData)Cr).ValueType)
                        {
                            case Dalratra.Controls.EnterData.ComboValueType.ValueMember:
                                if (SpFun.NoText(((EnterComboData)Cr).SelectedValue))
                                    Par = "[" + ((EnterComboData)Cr).SaveInField + "]=NULL";
                                else
                                    Par = "[" + ((EnterComboData)Cr).SaveInField +
                                "]='" + ((EnterComboData)Cr).SelectedValue.ToString().Replace("'", "''") + "'";
                                break;
                            case Dalratra.Controls.EnterData.ComboValueType.Text:
                                Par = "[" + ((EnterComboData)Cr).SaveInField +
                                "]='" + ((EnterComboData)Cr).Text.Replace("'", "''") + "'";
                                break;
                            case Dalratra.Controls.EnterData.ComboValueType.AccessLevel:
                                Par = "[" + ((EnterComboData)Cr).SaveInField +
                                "]='" + (((EnterComboData)Cr).SelectedIndex + 1).ToString() + "'";
                                break;
                        }
                        
                    }
                    break;
                case "ObdavoRadioButton":
                    if (((ObdavoRadioButton)Cr).SaveInField.Length > 0)
                        if (((ObdavoRadioButton)Cr).Checked)
                        {
                            Par = "[" + ((ObdavoRadioButton)Cr).SaveInField +
                           "]=" + ((ObdavoRadioButton)Cr).CheckedValue.ToString();
                        }
                    break;
                case "EnterDataGrid":
                    if (((EnterDataGrid)Cr).AutoSaveWithForm) ((EnterDataGrid)Cr).SaveData(LcCardID);
                    break;
                case "EnterDateData":
                    if (!((EnterDateData)Cr).ReadOnly)
                    {
                        if (((EnterDateData)Cr).SaveInField.Length > 0)
                        {
                            // Dates are written as their numeric DateValue; zero or below is
                            // stored as NULL.
                            if (((EnterDateData)Cr).DateValue > 0)
                                Par = "[" + ((EnterDateData)Cr).SaveInField +
                                    "]=" + ((EnterDateData)Cr).DateValue;
                            else Par = "[" + ((EnterDateData)Cr).SaveInField +
                                    "]=NULL";
                        }
                    }
                    break;
                case "EnterCheckBoxData":
                    if (((EnterCheckBoxData)Cr).SaveInField.Length > 0)
                    {

                        Par = "[" + ((EnterCheckBoxData)Cr).SaveInField +
                            "]=" + Convert.ToByte(((EnterCheckBoxData)Cr).Checked);

                    }
                    break;
                case "ObdavoCheckboxesTabControls":
                    Par += ((ObdavoCheckboxesTabControls)Cr).UpdateString();
                    break;
                case "ObdavoUpDownCheckboxes":
                    if (((ObdavoUpDownCheckboxes)Cr).SaveInField.Length > 0)
                        Par += "[" + ((ObdavoUpDownCheckboxes)Cr).SaveInField +
                            "]='" + SpFun.CString(((ObdavoUpDownCheckboxes)Cr).Value).Replace("'", "''") + "'";
                    break;
                case "EnterRelatedForm":
                    break;
                default:
                    foreach (Control z in Cr.Controls)
                    {
                        // A comma is added only when the list does not already end with one, so
                        // children that return nothing do not create doubled commas.
                        if (Par.Length > 0) if (!Par.EndsWith(",")) Par += ",";
                        Par += UpdateStatement(z, LcCardID);
                    }
                    break;
            }
            // Removes the one trailing comma that remains when the last children added nothing.
            if (Par.EndsWith(",")) Par = Par.Substring(0, Par.Length - 1);
            return Par ;
        }
        /// <summary>
        /// Builds the related table's SET list from the related form's children, updates the row
        /// matching its CardGuide, then lets the related form save its own extra data. Any
        /// exception is swallowed, so the main update still counts as successful.
        /// </summary>
        private void UpdateRelatedForm(EnterRelatedForm Cr)
        {
            try
            {
                string UpStm = "";
                foreach (Control z in Cr.Controls)
                {
                    if (UpStm.Length > 0) if (!UpStm.EndsWith(",")) UpStm += ",";
                    UpStm += UpdateStatement(z, CurrentGuide);
                }

                if (UpStm.Length > 0)
                {
                    if (UpStm.EndsWith(",")) UpStm = UpStm.Substring(0, UpStm.Length - 1);
                    
                    DataFunctions.ExcuteThis("Update " + Cr.SaveInTable +
                    " set " + UpStm + " Where " + Cr.CardGuide + "='" + Cr.CurrentGuide + "'");
                    Cr.SaveData();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Updates the main row by guide, then saves images and related forms (insert when they
        /// have no guide yet, update otherwise) and raises DataUpdatedSuccessfuly. It returns true
        /// even when there was nothing to update, and false only when something throws.
        /// </summary>
        private bool LocalUpdate()
        {
            try
            {
                string UpStm = UpdateStatement(this, CurrentGuide);

                if (UpStm.Length > 0)
                {
                    DataFunctions.ExcuteThis("Update "+_tbl
                        + " set "+ UpStm +" Where " + _guideField + "='" +CurrentGuide+"'");
                    SaveImages(CurrentGuide);
                    
                    for (int i = 0; i < ExtraControls.Count; i++)
                    {
                        if(ExtraControls[i].GetType()==typeof(EnterRelatedForm))
                        SaveRelatedForm((EnterRelatedForm)ExtraControls[i],CurrentGuide);

                    }
                    DataUpdatedSuccessfuly(this, new EventArgs());
                }
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// A related form with no guide has no row yet, so it is inserted under the given guide;
        /// otherwise its existing row is updated.
        /// </summary>
        private void SaveRelatedForm(EnterRelatedForm Cr,string GD)
        {
            if (Cr.CurrentGuide.Length > 0) UpdateRelatedForm(Cr);
            else InsertRelatedForm(Cr,GD);
        }

        /// <summary>
        /// Applies the same posted and unposted level rule as Record_Update, using the delete
        /// rights. After the user confirms, DataWillBeDeleted may cancel; otherwise LocalDelete
        /// removes the row.
        /// </summary>
        public void Record_Delete() 
        {
 
 
            switch (_cardSecurityType)
            {
                case CardSecurityType.Entry:
                case CardSecurityType.Bill:
                case CardSecurityType.Bond:
                    if (CurrentIsPosted)
                    {
                        if (MySec.SelectedIndex + 1 > _myAccessLevel.Deleting)
                        {
                            SpFun.MsgBox("لا يوجد تصريح لك بالتعديل علي هذه البيانات");
                            return;
                        }
                    }
                    else
                    {
                        if (MySec.SelectedIndex + 1 > _myAccessLevel.DeletingUnPosted)
                        {
                            SpFun.MsgBox("لا يوجد تصريح لك بالتعديل علي هذه البيانات");
                            return;
                        }
                    }
                    break;
            }
            if (SpFun.BooleanMessege("هل تريد حذف البيانات؟"))
            {
                CancelEventArgs ev = new CancelEventArgs();
                DataWillBeDeleted(this, ev);
                if (!ev.Cancel) LocalDelete();
            }
        }
        public event EventHandler DataDeleted;
        /// <summary>
        /// Deletes the row by guide and raises DataDeleted. On an exception it raises DeleteFailed
        /// and shows a message. The controls keep showing the deleted record; nothing here clears
        /// or moves them.
        /// </summary>
        private void LocalDelete()
        {
            try
            {
                DataFunctions.ExcuteThis("Delete from " + _tbl
                + " Where " + _guideField+ "='" +CurrentGuide + "'");
                DataDeleted(this, new EventArgs());
            }
            catch
            {
                DeleteFailed(this, new EventArgs());
                SpFun.MsgBox("لا يمكن حذف هذه البيانات");
            }
        }

        public event EventHandler FormReCalced;
        /// <summary>
        /// Does nothing until the program has loaded. Each NumberView added through AddCalc
        /// recalculates in the order it was added, then FormReCalced is raised with null arguments.
        /// </summary>
        public void ReCalcForm()
        {
            if (!ProgramProperties.ProgramLoaded) return;
            foreach (NumberView z in RatedControl)
            {
                    z.ReCalc();
            }
            if (FormReCalced != null) FormReCalced(null, null);
        }
        /// <summary>
        /// Calculated fields registered by AddCalc; ReCalcForm runs them in the order they were
        /// added.
        /// </summary>
        private List<NumberView> RatedControl = new List<NumberView>();
        public void AddCalc(NumberView Cntrol)
        {
            RatedControl.Add(Cntrol);
        }
        /// <summary>
        /// True by default; InsertRecord and UpdateRecord set it to their argument for one call and
        /// then restore it.
        /// </summary>
        private bool SaveMsg = true;
        /// <summary>
        /// Returns the new record's guide, or an empty string when readiness, uniqueness,
        /// confirmation or DataWillBeInsert stops the save. The confirmation wording differs when
        /// DataChanged is false.
        /// </summary>
        public string Record_Insert() 
        {
            if (DataNotReady()) return "";
            if (!OKInsertForUniqueControls()) return "";
            bool ins = !SaveMsg;
            if (!ins)
            { 
                if(DataChanged) ins=SpFun.BooleanMessege("هل أنت متأكد من حفظ البيانات؟");
                else ins=SpFun.BooleanMessege("هل تريد حفظ محتوى بدون تغيير المحتوى تلقائيا");
            }
            if (ins) 
            {
                CancelEventArgs ev = new CancelEventArgs();
                DataWillBeInsert(this,ev);
                if (ev.Cancel) return "";
               return LocalInsert();
            }
            else return "";
        }
        /// <summary>
        /// Builds the INSERT from the optional fixed key pair and the control tree; related forms
        /// are left out of the main statement. It trims trailing commas, runs the insert, and reads
        /// back the new guide. Images, the payment control and each related form are then saved
        /// under that guide, which is returned.
        /// </summary>
        private string LocalInsert()
        {
            string CardID = "";
            string Fld = "";
            string Val = "";

            if (_mainKy.Length > 0 && _mainFld.Length>0)
            {
                Fld = _mainFld;
                Val = "'" +_mainKy + "'";
            }

            BuildInsertStatement(this, ref Fld, ref Val, false);

            if (Fld.EndsWith(",")) Fld = Fld.Substring(0, Fld.Length - 1);
            if (Val.EndsWith(",")) Val = Val.Substring(0, Val.Length - 1);
            DataFunctions.ExcuteThis("Insert Into " + _tbl + "(" + Fld
                + ") Values(" + Val + ")");

            // Reads the guide of the row whose guide column equals IDENT_CURRENT for the table,
            // the last identity value generated for it.
            CardID = SpFun.GetString("Select " + _guideField+" from "+_tbl+ " Where "+_guideField+
                "=IDENT_CURRENT('" +_tbl + "')", DataAccessingType.Scaler);
            SaveImages(CardID);
            if (PaymentControl != null)
            {   
                switch (PaymentControl.GetType().Name)
               {
               		case "ObdavoEditPayments":
                    ((ObdavoEditPayments)PaymentControl).SaveData(CardID);
					break;
					case "ObdavoEditRent":
					((ObdavoEditRent)PaymentControl).SaveData(CardID);
					break;

				}
            }
            for (int i = 0; i < ExtraControls.Count; i++)
            {
                if (ExtraControls[i].GetType() == typeof(EnterRelatedForm))
                    InsertRelatedForm((EnterRelatedForm)ExtraControls[i], CardID);
            }
            return CardID;
        }

        /// <summary>
        /// Inserts the related row. MainField links it to the parent guide, its children give the
        /// columns, and SaveSameControls adds copies of values from controls elsewhere on the form.
        /// Its new guide is read back through IDENT_CURRENT and stored on the related form before
        /// SaveData runs.
        /// </summary>
        private void InsertRelatedForm(EnterRelatedForm Tr,string Gd)
        {
            string Fld = "";
            string Val = "";
            if (Tr.MainField.Length > 0)
            {
                Fld = Tr.MainField;
                Val = "'" + Gd + "'";
            }

                 BuildInsertStatement(Tr, ref Fld, ref Val,true);

                 for (int i = 0; i < Tr.SaveSameControls.Count; i++)
                 {
                     ADDCrToRelatedFormInsertStmnt(Tr.SaveSameControls[i], ref Fld, ref Val);
                 }

            if (Fld.EndsWith(",")) Fld = Fld.Substring(0, Fld.Length - 1);
            if (Val.EndsWith(",")) Val = Val.Substring(0, Val.Length - 1);
            DataFunctions.ExcuteThis("Insert Into " + Tr.SaveInTable + "(" + Fld
                + ") Values(" + Val + ")");

            Tr.CurrentGuide = SpFun.GetString("Select " + Tr.CardGuide + " from " + Tr.SaveInTable + " Where " + Tr.CardGuide +
                "=IDENT_CURRENT('" + Tr.SaveInTable + "')", DataAccessingType.Scaler);
            Tr.SaveData();
        }

        /// <summary>
        /// Adds one extra column from a SaveSameControls entry. Value1 from SpFun.GetValue is
        /// appended directly as the SQL value, and an empty Value1 skips the column altogether.
        /// </summary>
        private void ADDCrToRelatedFormInsertStmnt(ControlToSave Cr,ref string Flds, ref string  Values)
        {
            TowStringsValue twv = SpFun.GetValue((Control)Cr.Control);
           
            if (twv.Value1.Length > 0)
            {
                if (!Flds.EndsWith(",")) Flds += ",";
                if (!Values.EndsWith(",")) Values += ",";
                Flds +=Cr.SaveInField;
                Values += twv.Value1;
            }
        }

        /// <summary>
        /// Appends column names and values to two parallel lists, and each case adds to both
        /// together so that they stay aligned. A comma is added first when a list is non-empty and
        /// lacks one; the caller trims the final trailing comma. Unlike the update, an empty search
        /// value leaves its column out of the statement.
        /// </summary>
        private void BuildInsertStatement(Control Cr,ref string Flds, ref  string  Values,bool CheckRelated)
        {
            if (Flds.Length > 0) if (!Flds.EndsWith(",")) Flds += ",";
            if (Values.Length > 0) if (!Values.EndsWith(",")) Values += ",";
            switch (Cr.GetType().Name)
            {
                case "EnterTextData":
                    if (((EnterTextData)Cr).SaveInField.Length > 0)
                    {
                        Flds += ((EnterTextData)Cr).SaveInField;
                        Values += "'" + ((EnterTextData)Cr).Value.Replace("'", "''") + "'";
                    }
                    break;
                case "EnterBySearch":
                    if (((EnterBySearch)Cr).AutoSave)
                    {
                        if (((EnterBySearch)Cr).SaveInField.Length > 0)
                        {
                            if (((EnterBySearch)Cr).Value.Length > 0)
                            {
                                Flds += ((EnterBySearch)Cr).SaveInField;
                                Values += "'" + ((EnterBySearch)Cr).Value.Replace("'", "''") + "'";
                           
                            }
                        }

                    }
                    break;
                case "EnterCheckButton":
                    Flds += ((EnterCheckButton)Cr).SaveInField;
                    Values += Convert.ToByte(((EnterCheckButton)Cr).Pressed).ToString();

                    break;
                case "EnterNumberData":
                    if (((EnterNumberData)Cr).SaveInField.Length > 0)
                    {
                        Flds += ((EnterTextData)Cr).SaveInField;
                        Values += ((EnterNumberData)Cr).Number.ToString();
                    }
                    break;
                case "EnterComboData":
                    if (((EnterComboData)Cr).SaveInField.Length > 0)
                    {
                        switch (((EnterComboData)Cr).ValueType)
                        {
                            case Dalratra.Controls.EnterData.ComboValueType.ValueMember:
                                if (!SpFun.NoText(((EnterComboData)Cr).SelectedValue))
                                {
                                    Flds += ((EnterComboData)Cr).SaveInField;
                                    Values += "'" + ((EnterComboData)Cr).SelectedValue.ToString().Replace("'", "''") + "'";
                                }
                                break;
                            case Dalratra.Controls.EnterData.ComboValueType.Text:
                                Flds += ((EnterComboData)Cr).SaveInField;
                                Values += "'" + ((EnterComboData)Cr).Text.Replace("'", "''") + "'";
                                break;
                            case Dalratra.Controls.EnterData.ComboValueType.AccessLevel:
                                Flds += ((EnterComboData)Cr).SaveInField;
                                Values += (((EnterComboData)Cr).SelectedIndex + 1).ToString();
                                break;
                               
                        }
                        
                    }
                    break;
                case "ObdavoRadioButton":
                    if (((ObdavoRadioButton)Cr).SaveInField.Length > 0)
                        if (((ObdavoRadioButton)Cr).Checked)
                        {
                            Flds += ((ObdavoRadioButton)Cr).SaveInField;
                            Values += ((ObdavoRadioButton)Cr).CheckedValue.ToString();
                        }
                    break;
                case "EnterDateData":
                    if (!((EnterDateData)Cr).ReadOnly)
                    {
                        if (((EnterDateData)Cr).SaveInField.Length > 0)
                        {
                            Flds += ((EnterDateData)Cr).SaveInField;
                            // The numeric DateValue is written as it is here, zero included,
                            // whereas the update stores NULL for zero.
                            Values += ((EnterDateData)Cr).DateValue.ToString();
                        }
                    }
                    break;
                case "EnterCheckBoxData":
                    if (((EnterCheckBoxData)Cr).SaveInField.Length > 0)
                    {
                        Flds += ((EnterCheckBoxData)Cr).SaveInField;
                        Values += Convert.ToByte(((EnterCheckBoxData)Cr).Checked).ToString();
                    }
                    break;
                case "ObdavoCheckboxesTabControls":
                    ((ObdavoCheckboxesTabControls)Cr).SetInsertParameters(ref Flds, ref Values);
                    break;
                case "ObdavoUpDownCheckboxes":
                    if (((ObdavoUpDownCheckboxes)Cr).SaveInField.Length > 0)
                    {
                        Flds += ((ObdavoUpDownCheckboxes)Cr).SaveInField;
                        Values += "'" + SpFun.CString(((ObdavoUpDownCheckboxes)Cr).Value).Replace("'", "''") + "'";
                    }
                    break;
                case "ObdavoColorOptions":
                    ((ObdavoColorOptions)Cr).BuildInsertStatement(ref Flds, ref Values);
                    break;
                // Related-form fields are included only when InsertRelatedForm builds its own
                // statement; the main insert passes false and skips them.
                case "EnterRelatedForm":
                    if (CheckRelated)
                    {
                        foreach (Control z in Cr.Controls)
                        {
                            BuildInsertStatement(z, ref Flds, ref Values,CheckRelated);
                        }
                    }
                    break;
                default:
                    foreach (Control z in Cr.Controls)
                    {
                        BuildInsertStatement(z, ref Flds, ref Values,CheckRelated);
                    }
                    break;
            }
             
        }
        #region Buttons 
        /// <summary>
        /// Also reached through the hidden F4 menu shortcut; the Enabled state is not checked here.
        /// </summary>
        private void BtAdd_Click(object sender, EventArgs e)
        {
           InsertRecord(true);
        }

        /// <summary>
        /// The Enabled check matters because the hidden F8 shortcut calls this handler even when
        /// the button is disabled.
        /// </summary>
        private void BtBtEdit_Click(object sender, EventArgs e)
        {
            if (BtBtEdit.Enabled) UpdateRecord(true);
        }

        /// <summary>
        /// Also reached through Ctrl+Delete; the Enabled check keeps the shortcut from deleting
        /// without the right.
        /// </summary>
        private void BtDelete_Click(object sender, EventArgs e)
        {
            if (BtDelete.Enabled)DeleteRecord(); 
        }
     
        #endregion
        /// <summary>
        /// Raised at the end of Shown, after the first record is ready; the constructor's handler
        /// positions the buttons.
        /// </summary>
        public event EventHandler FormReadyAfterNew;
        /// <summary>
        /// Picks the first record. If LoadCurrentGuide is set, its ID is looked up; a form with no
        /// guide and ID 0 starts a new record; a form that already has a guide shows it. A positive
        /// LoadCurrenId is then shown. Finally the grids are marked loaded and localLoaded turns on
        /// change tracking.
        /// </summary>
        public void FormDataEntry_Shown(object sender, EventArgs e)
        {
            if (!ProgramProperties.ProgramLoaded) return;
            if (LoadCurrentGuide.Length > 0) LoadCurrenId =(int)SpFun.GetNumber("Select ID from "+ _tbl +" Where "
               +_guideField +"='" +LoadCurrentGuide +"'",DataAccessingType.Scaler);
            else if ((CurrentGuide == "" && CurrentID == 0 )|| CurrentGuide == null) Record_New();
            else if (CurrentGuide.Length > 0) GotoRecord(CurrentGuide);
            if (LoadCurrenId > 0)
            {
                CurrentID = LoadCurrenId;
                SetCurrentRecord();
                Record_Show();
            }
            for (int i = 0; i < GridsToSave.Count; i++) GridsToSave[i].Loaded = true;
            localLoaded = true;
            FormReadyAfterNew(this, e);
        }

        /// <summary>
        /// Uses MyType, or the form Name when MyType is empty, as the print template type. When
        /// ShowMe throws, a message is shown and ShowMe is called once more.
        /// </summary>
        public void PrintThis()
        {
            string TpGuide = MyType;
            if (TpGuide.Length == 0) TpGuide = this.Name;
            FrmPrintCard Frm = new FrmPrintCard();
                    try
                    {   
                        Frm.ShowMe(this, TpGuide );
                    }
                    catch (Exception)
                    {
                        SpFun.MsgBox("لا يوجد استمارة لطباعة البيانات ");
                        Frm.ShowMe(this,TpGuide );
                    }
         }
        /// <summary>
        /// Print form kept for QuickPrint; it is prepared once with this form and its type, then
        /// reused.
        /// </summary>
        FrmPrintCard Frm;
        /// <summary>
        /// Returns false at once for an empty template guide; otherwise it prints through the
        /// cached print form and returns its result.
        /// </summary>
        public bool QuickPrint(string TpGuide)
        {
            if (TpGuide.Length == 0) return false;
            string cr = MyType;
            if (cr.Length == 0) cr = this.Name;
            if (Frm == null)
            {
                Frm = new FrmPrintCard();
                Frm.LocalPrepare(this, cr);
            
            }
            return Frm.QueckPrint(TpGuide);
           
        }
        private void BtPrint_Click(object sender, EventArgs e)
        {
            PrintThis();
        }

        private void mvNxtToolStripMenuItem_Click(object sender, EventArgs e)
        {
                        
        }

        /// <summary>
        /// Closing is cancelled when MyDataChanged reports that the user chose to stay.
        /// </summary>
        private void FormDataEntry_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel=MyDataChanged();
        }
        /// <summary>
        /// Prompts only when there are unsaved edits after loading. It returns true when the caller
        /// should stop. In every other case DataChanged is cleared, so the next navigation discards
        /// the edits without asking again.
        /// </summary>
        private bool MyDataChanged()
        {
            if (DataChanged && localLoaded)
            {
                if (SpFun.MsgBox("هناك تغيير في المحتوى ولذلك يجب عليك حفظ التغيير المطلوب ",MyMessageBoxStyle.YesNo)== MyMessageBoxResult.Cancel)
                {
                    return true;
                }
            }
            DataChanged = false;
            return false;
        }

        /// <summary>
        /// Bound to the hidden F12 shortcut; it minimises all open forms.
        /// </summary>
        private void MnMiniMize_Click(object sender, EventArgs e)
        {
            DatabaseOperations.MinimizeOpendForms();
        }
        /// <summary>
        /// For Entry, Bill and Bond cards, the chosen level must not exceed Inserting for posted
        /// records or InsertingUnPosted otherwise, and a refusal shows a message. Other cards under
        /// ByLevel need level ≤ Inserting, so level 2 with Inserting 3 is allowed; any other
        /// security type needs Inserting above zero.
        /// </summary>
        private bool AllowAddedSecurity()
        {
            switch (_cardSecurityType)
            {
                case CardSecurityType.Entry:
                case CardSecurityType.Bill:
                case CardSecurityType.Bond:
                    if (CurrentIsPosted)
                    {
                        if (MySec.SelectedIndex + 1 > _myAccessLevel.Inserting)
                        {
                            SpFun.MsgBox("لا يوجد تصريح لك بالتعديل علي هذه البيانات");
                            return false;
                        }
                    }
                    else
                    {
                        if (MySec.SelectedIndex + 1 > _myAccessLevel.InsertingUnPosted)
                        {
                            SpFun.MsgBox("لا يوجد تصريح لك بالتعديل علي هذه البيانات");
                            return false;
                        }
                    }
                    return true;

                default:
                    if (_mySecurityType == SecurityType.ByLevel)
                    {
                        return MySec.SelectedIndex + 1 <= _myAccessLevel.Inserting;
                    }
                    else
                    {
                        return _myAccessLevel.Inserting > 0;

                    }
            }
        }
        /// <summary>
        /// Only ByLevel restricts edits here. A PostedControl's current Checked state takes
        /// priority over the loaded CurrentIsPosted; otherwise Entry, Bill, Bond and ExternalSource
        /// cards use the posted or unposted update right, and other cards use Updating.
        /// </summary>
        private bool AllowEditSecurity()
        {
            if (_mySecurityType == SecurityType.ByLevel)
            {
                if (_posted != null)
                {
                    if (_posted.Checked)
                    {
                        return MySec.SelectedIndex + 1 <= _myAccessLevel.Updating;
                    }
                    else return MySec.SelectedIndex + 1 <= _myAccessLevel.UpdatingUnPosted;
                }
                else
                {
                    switch (_cardSecurityType)
                    {
                        case CardSecurityType.Entry:
                        case CardSecurityType.Bill:
                        case CardSecurityType.Bond:
                        case CardSecurityType.ExternalSource:
                            if (CurrentIsPosted)
                            {
                                return MySec.SelectedIndex + 1 <= _myAccessLevel.Updating;
                            }
                            else return MySec.SelectedIndex + 1 <= _myAccessLevel.UpdatingUnPosted;

                        default:
                            return MySec.SelectedIndex + 1 <= _myAccessLevel.Updating;
                    }
                }
            }
       
            return true;
        }
        /// <summary>
        /// Wraps the browse check with a message on refusal; Load closes the form when this returns
        /// false.
        /// </summary>
        private bool RecordIsOKForLoad(string Rcrd)
        {
            if (CheckRecordIsOKForLoad(Rcrd))
            {
                return true;
            }
            SpFun.MsgBox("لا يوجد تصريح لك بالتعديل علي هذه البيانات");            
            return false;
        }

        /// <summary>
        /// ByAllow needs any browse right; ByLevel lets admins through and otherwise compares the
        /// record's PostedAccessLevel with the user's rights. Entry, Bill and Bond cards read
        /// Posted first to choose between Browsing and BrowsingUnPosted; other cards compare with
        /// Browsing. Any other security type allows loading.
        /// </summary>
        private bool CheckRecordIsOKForLoad(string Rcrd)
        {
            switch (_mySecurityType)
            {
                case SecurityType.ByAllow:
                    return _myAccessLevel.Browsing > 0;
                case SecurityType.ByLevel:
                    if (DatabaseValues.IsAdminGroup) return true;
                    switch (_cardSecurityType)
                    {
                        case CardSecurityType.Entry:
                        case CardSecurityType.Bill:
                        case CardSecurityType.Bond:
                            if(SpFun.GetBoolean("Select [Posted] from " + _tbl + " Where " 
                                +_guideField +"='" + Rcrd + "'", DataAccessingType.Scaler))
                            return SpFun.GetNumber("Select [PostedAccessLevel] from " + _tbl + " Where " 
                                + _guideField + "='" + Rcrd + "'", DataAccessingType.Scaler) <= _myAccessLevel.Browsing;
                            return SpFun.GetNumber("Select [PostedAccessLevel] from " + _tbl + " Where " 
                                + _guideField + "='" + Rcrd + "'", DataAccessingType.Scaler) <= _myAccessLevel.BrowsingUnPosted;

                        default:
                            return SpFun.GetNumber("Select [PostedAccessLevel] from " + _tbl + " Where "
                                + _guideField + "='" + Rcrd + "'", DataAccessingType.Scaler) <= _myAccessLevel.Browsing;
                    }
                   
            }
            return true;
        }

        /// <summary>
        /// Bound to the hidden F9 shortcut.
        /// </summary>
        private void obdavoToolStripItem1_Click(object sender, EventArgs e)
        {
            DatabaseVoids.OpenCashBox(); 
        }

        /// <summary>
        /// Bound to the hidden F10 shortcut; it passes a fixed command name to
        /// DatabaseVoids.RunCommand.
        /// </summary>
        private void obdavoToolStripItem2_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand("Cmd-Mdsst");
        }

        private void obdavoToolStripItem3_Click(object sender, EventArgs e)
        {
            DatabaseVoids.ShowTabView();
        }

        /// <summary>
        /// Disposes the designer component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls: the bottom button panel, the paging strip with its position
        /// box, the print button, and the MySec combo, which saves into SecurityLevel as an access
        /// level. A hidden context menu supplies keyboard shortcuts for paging, insert, update,
        /// new, delete and the F9, F10 and F12 actions. BtClose is the CancelButton, so Esc closes
        /// the form, and the Load, Shown and FormClosing handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataEntry));
            this.button1 = new Elegant.Ui.Button();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.BtClose = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtDelete = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtBtEdit = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtNew = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtAdd = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.TsMove = new Dalratra.Controls.VSControls.ObdavoToolStrip();
            this.PFirst = new System.Windows.Forms.ToolStripButton();
            this.PPrev = new System.Windows.Forms.ToolStripButton();
            this.TxRecord = new System.Windows.Forms.ToolStripTextBox();
            this.PNext = new System.Windows.Forms.ToolStripButton();
            this.PLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.PnlButtons = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.BtPrint = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.CntxMv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mvNxtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mvPrevToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mvLstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mvFrstToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnInsrtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.obdavoToolStripItem2 = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            this.obdavoToolStripItem1 = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            this.MnMiniMize = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            this.MySec = new Dalratra.Controls.EnterData.EnterComboData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoPanel1.SuspendLayout();
            this.TsMove.SuspendLayout();
            this.PnlButtons.SuspendLayout();
            this.CntxMv.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.MySec);
            this.obdavoPanel1.Controls.Add(this.BtPrint);
            this.obdavoPanel1.Controls.Add(this.PnlButtons);
            this.obdavoPanel1.Controls.Add(this.TsMove);
            this.obdavoPanel1.Size = new System.Drawing.Size(451, 293);
            // 
            // button1
            // 
            this.button1.Id = "FormDataEntry.button1";
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(138, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 23);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "FormDataEntry.obdavoButton3";
            this.BtClose.Location = new System.Drawing.Point(342, 5);
            this.BtClose.MyCommand = "";
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(75, 23);
            this.BtClose.StartLocation = new System.Drawing.Point(0, 0);
            this.BtClose.TabIndex = 6;
            this.BtClose.TabStop = false;
            this.BtClose.Text = "أغلاق";
            this.BtClose.Word = "أغلاق";
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // BtDelete
            // 
            this.BtDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDelete.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtDelete.Id = "FormDataEntry.obdavoButton1";
            this.BtDelete.Location = new System.Drawing.Point(258, 5);
            this.BtDelete.MyCommand = "";
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.Size = new System.Drawing.Size(75, 23);
            this.BtDelete.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDelete.TabIndex = 8;
            this.BtDelete.TabStop = false;
            this.BtDelete.Text = "حذف";
            this.BtDelete.Word = "حذف";
            this.BtDelete.Click += new System.EventHandler(this.BtDelete_Click);
            // 
            // BtBtEdit
            // 
            this.BtBtEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBtEdit.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBtEdit.Id = "FormDataEntry.obdavoButton2";
            this.BtBtEdit.Location = new System.Drawing.Point(174, 5);
            this.BtBtEdit.MyCommand = "";
            this.BtBtEdit.Name = "BtBtEdit";
            this.BtBtEdit.Size = new System.Drawing.Size(75, 23);
            this.BtBtEdit.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBtEdit.TabIndex = 5;
            this.BtBtEdit.TabStop = false;
            this.BtBtEdit.Text = "تعديل";
            this.BtBtEdit.Word = "تعديل";
            this.BtBtEdit.Click += new System.EventHandler(this.BtBtEdit_Click);
            // 
            // BtNew
            // 
            this.BtNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNew.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtNew.Id = "FormDataEntry.obdavoButton4";
            this.BtNew.Location = new System.Drawing.Point(90, 5);
            this.BtNew.MyCommand = "";
            this.BtNew.Name = "BtNew";
            this.BtNew.Size = new System.Drawing.Size(75, 23);
            this.BtNew.StartLocation = new System.Drawing.Point(0, 0);
            this.BtNew.TabIndex = 7;
            this.BtNew.TabStop = false;
            this.BtNew.Text = "جديد";
            this.BtNew.Word = "جديد";
            this.BtNew.Click += new System.EventHandler(this.BtNew_Click);
            // 
            // BtAdd
            // 
            this.BtAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAdd.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtAdd.Id = "FormDataEntry.obdavoButton5";
            this.BtAdd.Location = new System.Drawing.Point(6, 5);
            this.BtAdd.MyCommand = "";
            this.BtAdd.Name = "BtAdd";
            this.BtAdd.Size = new System.Drawing.Size(75, 23);
            this.BtAdd.StartLocation = new System.Drawing.Point(0, 0);
            this.BtAdd.TabIndex = 9;
            this.BtAdd.TabStop = false;
            this.BtAdd.Text = "إضافة";
            this.BtAdd.Word = "إضافة";
            this.BtAdd.Click += new System.EventHandler(this.BtAdd_Click);
            // 
            // TsMove
            // 
            this.TsMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TsMove.AutoSize = false;
            this.TsMove.BackColor = System.Drawing.Color.Transparent;
            this.TsMove.Dock = System.Windows.Forms.DockStyle.None;
            this.TsMove.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TsMove.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TsMove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PFirst,
            this.PPrev,
            this.TxRecord,
            this.PNext,
            this.PLast,
            this.toolStripButton7,
            this.toolStripButton6,
            this.toolStripButton5,
            this.toolStripButton12});
            this.TsMove.Location = new System.Drawing.Point(289, 2);
            this.TsMove.Name = "TsMove";
            this.TsMove.Size = new System.Drawing.Size(227, 29);
            this.TsMove.TabIndex = 4;
            this.TsMove.Text = "obdavoToolStrip1";
            // 
            // PFirst
            // 
            this.PFirst.AutoSize = false;
            this.PFirst.BackColor = System.Drawing.Color.Transparent;
            this.PFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PFirst.Image = ((System.Drawing.Image)(resources.GetObject("PFirst.Image")));
            this.PFirst.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PFirst.Name = "PFirst";
            this.PFirst.RightToLeftAutoMirrorImage = true;
            this.PFirst.Size = new System.Drawing.Size(26, 26);
            this.PFirst.Text = "الأول";
            this.PFirst.Click += new System.EventHandler(this.PFirst_Click);
            // 
            // PPrev
            // 
            this.PPrev.AutoSize = false;
            this.PPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PPrev.Image = ((System.Drawing.Image)(resources.GetObject("PPrev.Image")));
            this.PPrev.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PPrev.Name = "PPrev";
            this.PPrev.RightToLeftAutoMirrorImage = true;
            this.PPrev.Size = new System.Drawing.Size(26, 26);
            this.PPrev.Text = "السابق";
            this.PPrev.Click += new System.EventHandler(this.PPrev_Click);
            // 
            // TxRecord
            // 
            this.TxRecord.AccessibleName = "index";
            this.TxRecord.AutoSize = false;
            this.TxRecord.Name = "TxRecord";
            this.TxRecord.Size = new System.Drawing.Size(50, 23);
            this.TxRecord.Text = "0";
            this.TxRecord.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxRecord.ToolTipText = "الرقم في المرتبة بين الغوايد الأخرى";
            // 
            // PNext
            // 
            this.PNext.AutoSize = false;
            this.PNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PNext.Image = ((System.Drawing.Image)(resources.GetObject("PNext.Image")));
            this.PNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PNext.Name = "PNext";
            this.PNext.RightToLeftAutoMirrorImage = true;
            this.PNext.Size = new System.Drawing.Size(26, 26);
            this.PNext.Text = "التالي";
            this.PNext.Click += new System.EventHandler(this.PNext_Click);
            // 
            // PLast
            // 
            this.PLast.AutoSize = false;
            this.PLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PLast.Image = ((System.Drawing.Image)(resources.GetObject("PLast.Image")));
            this.PLast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PLast.Name = "PLast";
            this.PLast.RightToLeftAutoMirrorImage = true;
            this.PLast.Size = new System.Drawing.Size(26, 26);
            this.PLast.Text = "الأخير";
            this.PLast.Click += new System.EventHandler(this.PLast_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoSize = false;
            this.toolStripButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(28, 24);
            this.toolStripButton7.Text = "التالي";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(28, 24);
            this.toolStripButton6.Text = "السابق";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(28, 24);
            this.toolStripButton5.Text = "الأول";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.AutoSize = false;
            this.toolStripButton12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(28, 24);
            this.toolStripButton12.Text = "الأخير";
            // 
            // PnlButtons
            // 
            this.PnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlButtons.Controls.Add(this.BtAdd);
            this.PnlButtons.Controls.Add(this.BtDelete);
            this.PnlButtons.Controls.Add(this.BtBtEdit);
            this.PnlButtons.Controls.Add(this.BtClose);
            this.PnlButtons.Controls.Add(this.BtNew);
            this.PnlButtons.Id = "FormDataEntry.obdavoPanel1";
            this.PnlButtons.Location = new System.Drawing.Point(25, 258);
            this.PnlButtons.Name = "PnlButtons";
            this.PnlButtons.Size = new System.Drawing.Size(422, 33);
            this.PnlButtons.TabIndex = 5;
            this.PnlButtons.TabStop = false;
            this.PnlButtons.Text = "obdavoPanel1";
            // 
            // BtPrint
            // 
            this.BtPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPrint.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtPrint.Id = "FormDataEntry.obdavoButton6";
            this.BtPrint.Location = new System.Drawing.Point(359, 235);
            this.BtPrint.MyCommand = "";
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.Size = new System.Drawing.Size(83, 23);
            this.BtPrint.StartLocation = new System.Drawing.Point(0, 0);
            this.BtPrint.TabIndex = 10;
            this.BtPrint.TabStop = false;
            this.BtPrint.Text = "طباعة";
            this.BtPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtPrint.Word = "طباعة";
            this.BtPrint.Click += new System.EventHandler(this.BtPrint_Click);
            // 
            // CntxMv
            // 
            this.CntxMv.Font = new System.Drawing.Font("Tahoma", 9F);
            this.CntxMv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mvNxtToolStripMenuItem,
            this.mvPrevToolStripMenuItem,
            this.mvLstToolStripMenuItem,
            this.mvFrstToolStripMenuItem,
            this.mnDelToolStripMenuItem,
            this.mnInsrtToolStripMenuItem,
            this.mnUpdateToolStripMenuItem,
            this.mnNewToolStripMenuItem,
            this.obdavoToolStripItem2,
            this.obdavoToolStripItem1,
            this.MnMiniMize});
            this.CntxMv.Name = "CntxMv";
            this.CntxMv.Size = new System.Drawing.Size(204, 246);
            // 
            // mvNxtToolStripMenuItem
            // 
            this.mvNxtToolStripMenuItem.Name = "mvNxtToolStripMenuItem";
            this.mvNxtToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.mvNxtToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.mvNxtToolStripMenuItem.Text = "التالي  >>";
            this.mvNxtToolStripMenuItem.Visible = false;
            this.mvNxtToolStripMenuItem.Click += new System.EventHandler(this.PNext_Click);
            // 
            // mvPrevToolStripMenuItem
            // 
            this.mvPrevToolStripMenuItem.Name = "mvPrevToolStripMenuItem";
            this.mvPrevToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.mvPrevToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.mvPrevToolStripMenuItem.Text = "<<   السابق";
            this.mvPrevToolStripMenuItem.Visible = false;
            this.mvPrevToolStripMenuItem.Click += new System.EventHandler(this.PPrev_Click);
            // 
            // mvLstToolStripMenuItem
            // 
            this.mvLstToolStripMenuItem.Name = "mvLstToolStripMenuItem";
            this.mvLstToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Down)));
            this.mvLstToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.mvLstToolStripMenuItem.Text = "الأخير   >>|";
            this.mvLstToolStripMenuItem.Visible = false;
            this.mvLstToolStripMenuItem.Click += new System.EventHandler(this.PLast_Click);
            // 
            // mvFrstToolStripMenuItem
            // 
            this.mvFrstToolStripMenuItem.Name = "mvFrstToolStripMenuItem";
            this.mvFrstToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Up)));
            this.mvFrstToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.mvFrstToolStripMenuItem.Text = "|<<   الأول";
            this.mvFrstToolStripMenuItem.Visible = false;
            this.mvFrstToolStripMenuItem.Click += new System.EventHandler(this.PFirst_Click);
            // 
            // mnDelToolStripMenuItem
            // 
            this.mnDelToolStripMenuItem.Name = "mnDelToolStripMenuItem";
            this.mnDelToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.mnDelToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.mnDelToolStripMenuItem.Text = "أخفاء";
            this.mnDelToolStripMenuItem.Visible = false;
            this.mnDelToolStripMenuItem.Click += new System.EventHandler(this.BtDelete_Click);
            // 
            // mnInsrtToolStripMenuItem
            // 
            this.mnInsrtToolStripMenuItem.Name = "mnInsrtToolStripMenuItem";
            this.mnInsrtToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnInsrtToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.mnInsrtToolStripMenuItem.Text = "إضافة جديد";
            this.mnInsrtToolStripMenuItem.Visible = false;
            this.mnInsrtToolStripMenuItem.Click += new System.EventHandler(this.BtAdd_Click);
            // 
            // mnUpdateToolStripMenuItem
            // 
            this.mnUpdateToolStripMenuItem.Name = "mnUpdateToolStripMenuItem";
            this.mnUpdateToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnUpdateToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.mnUpdateToolStripMenuItem.Text = "تحرير الحالي";
            this.mnUpdateToolStripMenuItem.Visible = false;
            this.mnUpdateToolStripMenuItem.Click += new System.EventHandler(this.BtBtEdit_Click);
            // 
            // mnNewToolStripMenuItem
            // 
            this.mnNewToolStripMenuItem.Name = "mnNewToolStripMenuItem";
            this.mnNewToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnNewToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.mnNewToolStripMenuItem.Text = "جديد";
            this.mnNewToolStripMenuItem.Visible = false;
            this.mnNewToolStripMenuItem.Click += new System.EventHandler(this.BtNew_Click);
            // 
            // obdavoToolStripItem2
            // 
            this.obdavoToolStripItem2.Name = "obdavoToolStripItem2";
            this.obdavoToolStripItem2.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.obdavoToolStripItem2.Size = new System.Drawing.Size(203, 22);
            this.obdavoToolStripItem2.Visible = false;
            this.obdavoToolStripItem2.Word = "";
            this.obdavoToolStripItem2.Click += new System.EventHandler(this.obdavoToolStripItem2_Click);
            // 
            // obdavoToolStripItem1
            // 
            this.obdavoToolStripItem1.Name = "obdavoToolStripItem1";
            this.obdavoToolStripItem1.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.obdavoToolStripItem1.Size = new System.Drawing.Size(203, 22);
            this.obdavoToolStripItem1.Visible = false;
            this.obdavoToolStripItem1.Word = "";
            this.obdavoToolStripItem1.Click += new System.EventHandler(this.obdavoToolStripItem1_Click);
            // 
            // MnMiniMize
            // 
            this.MnMiniMize.Name = "MnMiniMize";
            this.MnMiniMize.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.MnMiniMize.Size = new System.Drawing.Size(203, 22);
            this.MnMiniMize.Visible = false;
            this.MnMiniMize.Word = "";
            this.MnMiniMize.Click += new System.EventHandler(this.MnMiniMize_Click);
            // 
            // MySec
            // 
            this.MySec.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.MySec.DroppedDown = false;
            this.MySec.Editable = false;
            this.MySec.FormatInfo = null;
            this.MySec.FormatString = "";
            this.MySec.FormattingEnabled = false;
            this.MySec.Id = "FormDataEntry.EnterComboData2";
            this.MySec.IsNeeded = false;
            this.MySec.LabelAreaWidthTemplate = "111111";
            this.MySec.LoadFromTable = "";
            this.MySec.Location = new System.Drawing.Point(66, 9);
            this.MySec.MinimumSize = new System.Drawing.Size(150, 21);
            this.MySec.Name = "MySec";
            this.MySec.SaveInField = "SecurityLevel";
            this.MySec.Size = new System.Drawing.Size(222, 21);
            this.MySec.Sorted = false;
            this.MySec.TabIndex = 11;
            this.MySec.TabStop = false;
            this.MySec.TermValueMember = "";
            this.MySec.TextEditorWidth = 92;
            this.MySec.ValueText = "";
            this.MySec.ValueType = Dalratra.Controls.EnterData.ComboValueType.AccessLevel;
            this.MySec.Word = "SecurityLevel";
            // 
            // FormDataEntry
            // 
            this.CancelButton = this.BtClose;
            this.ClientSize = new System.Drawing.Size(451, 293);
            this.ContextMenuStrip = this.CntxMv;
            this.Name = "FormDataEntry";
            this.Load += new System.EventHandler(this.FormDataEntry_Load);
            this.Shown += new System.EventHandler(this.FormDataEntry_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDataEntry_FormClosing);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            this.TsMove.ResumeLayout(false);
            this.TsMove.PerformLayout();
            this.PnlButtons.ResumeLayout(false);
            this.CntxMv.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Container for components such as the context menu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
#region Internl Extra tools
        private Elegant.Ui.Button button1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Dalratra.Controls.Ribbon.ObdavoButton BtClose;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBtEdit;
        private Dalratra.Controls.Ribbon.ObdavoButton BtNew;
        /// <summary>
        /// Internal so that related code in the assembly can restyle or move the Add button.
        /// </summary>
        internal Dalratra.Controls.Ribbon.ObdavoButton BtAdd;
        private Dalratra.Controls.VSControls.ObdavoToolStrip TsMove;
        private System.Windows.Forms.ToolStripButton PFirst;
        private System.Windows.Forms.ToolStripButton PPrev;
        private System.Windows.Forms.ToolStripTextBox TxRecord;
        private System.Windows.Forms.ToolStripButton PNext;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private Dalratra.Controls.Ribbon.ObdavoPanel PnlButtons;
        private System.Windows.Forms.ToolStripButton PLast;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripMenuItem mvNxtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mvPrevToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mvLstToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mvFrstToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnDelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnInsrtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnNewToolStripMenuItem;
#endregion
        /// <summary>
        /// Public so derived forms can read the chosen security level as SelectedIndex + 1.
        /// </summary>
        public EnterComboData MySec;
        /// <summary>
        /// Public so derived forms can change Delete's state, which CeckBtButtons otherwise sets on
        /// each record shown.
        /// </summary>
        public ObdavoButton BtDelete;
        /// <summary>
        /// Public so derived forms can add their own shortcut items to the hidden menu.
        /// </summary>
        public ContextMenuStrip CntxMv;
        private Dalratra.Controls.VSControls.ObdavoToolStripItem MnMiniMize;
        internal ObdavoButton BtPrint;
        private ObdavoToolStripItem obdavoToolStripItem1;
        private ObdavoToolStripItem obdavoToolStripItem2;
       
    }
}
