/*
 * Provides a student data-entry form on top of FormDataEntryXtra. The designer code places three
 * group boxes (GtGeneral, GnInfo, GnCourses) at the same position, and each is tied through
 * MyGroupBox to a toggle button in the navigation bar; only GtGeneral starts visible. Before load,
 * a looked-up value is stored in KeysToSave and both grids get their columns. After load, up to
 * five optional combos are filled from option settings. On insert, an ExtraToSave entry is built
 * from AgentName and that KeysToSave value, and it is cleared again after a successful insert or
 * when a record loads.
 */
using Dalratra;
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.SP.Education
{
    /// <summary>
    /// Uses members inherited from FormDataEntryXtra that are not declared in this class, such as
    /// KeysToSave, ExtraToSave, CurrentGuide, MyReader, CancelOpenForm, Errp and the Btn* buttons.
    /// </summary>
    public class FrmStudents : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// The constructor sets this to null and InitializeComponent never assigns it, so the null
        /// check in Dispose skips it unless something else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Dalratra.Controls.EnterDataXtra.XtrDataNumber CardNumber;

        private Dalratra.Controls.EnterDataXtra.XtrDataText AgentName;

        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNationalNumber;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxFirstName;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLevel;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLastName;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLatinName;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxFatherName;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxMotherName;

        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate1;

        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxWork;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNationality;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxFullAdress;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxBuilding;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLiver;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxMobile;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxPhone2;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxPhone;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxMail;

        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;

        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;

        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;

        private Dalratra.Controls.EnterDataXtra.XtrSearchData TxAcc;

        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox3;

        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox4;

        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox5;

        /// <summary>
        /// LstKnowIn, LstJoinFor and LstInterests all use the same SaveInTable value and differ
        /// only by Category.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrCategorySelector LstKnowIn;

        private Dalratra.Controls.EnterDataXtra.XtrCategorySelector LstJoinFor;

        private Dalratra.Controls.EnterDataXtra.XtrCategorySelector LstInterests;

        private Dalratra.Controls.Ribbon.ObdavoGroupBox GnCourses;

        /// <summary>
        /// The course grid is read-only and disallows adding rows; its columns are added at runtime
        /// in FrmStudents_FormWillBeLoad, and its rows are acted on through the context-menu
        /// handlers.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvCources;

        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;

        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;

        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;

        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAddToCourse;

        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio xtrDataRadio1;

        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu1;

        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;

        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;

        private Elegant.Ui.Separator separator5;

        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;

        private Elegant.Ui.Separator separator2;

        private Dalratra.Controls.Ribbon.ObdavoGroupBox GtGeneral;

        private Dalratra.Controls.Ribbon.ObdavoGroupBox GnInfo;

        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;

        private Elegant.Ui.Separator separator1;

        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox7;

        /// <summary>
        /// CmbC1 to CmbC5 start hidden in the designer and are made visible only by PrepareComb
        /// when their option is configured.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbC5;

        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbC4;

        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbC3;

        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbC2;

        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbC1;

        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton3;

        private Elegant.Ui.Separator separator3;

        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate4;

        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText12;

        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText11;

        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText10;

        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText9;

        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText8;

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes;

        /// <summary>
        /// TvInfo has AllowAddRows and AutoSaveData set, and its columns are also added at runtime
        /// rather than in the designer.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvInfo;

        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;

        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;

        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;

        /// <summary>
        /// InitializeComponent must run before TxMail.LostFocus is hooked, since TxMail is created
        /// there.
        /// </summary>
        public FrmStudents()
        {
            CO5sEPhCP6SpH4XhV2.NJOADhoFiIhdt67r9V.c7qQbgazhIZnZ();
            components = null;

            InitializeComponent();
            // Sets the inherited security identity of the form: the card type first, then the card
            // name.
            CardSecurityType = global::Dalratra.CardSecurityType.Card;

            SecurityCardName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1032);

            // The handler is a static method of FormOperations, not a method of this form.
            TxMail.LostFocus += new System.EventHandler(Dalratra.Classes.FormOperations.TxMail_LostFocus);

            // DataWillBeInserted is subscribed here in code, while the other data events are wired
            // at the end of InitializeComponent.
            DataWillBeInserted += new BooleanEventHandler(Frm_DataWillBeInserted);
        }

        /// <summary>
        /// Runs before an insert. It reads the KeysToSave entry written in
        /// FrmStudents_FormWillBeLoad, so that handler must already have run.
        /// </summary>
        void Frm_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            // The entry uses the same key as TxAcc.SaveInField. Its value is
            // DatabaseValues.BuidAccount given AgentName.Text and a string looked up around the
            // KeysToSave value.
            ExtraToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002)] = Dalratra.Classes.DatabaseValues.BuidAccount(AgentName.Text, Dalratra.Classes.SpFun.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314006) + KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(362)] + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),
            Dalratra.DataAccessingType.InTable));
        }

        /// <summary>
        /// Runs after the form has loaded. It fills the optional combos first, then decides how the
        /// name fields behave.
        /// </summary>
        private void FrmStudents_FormLoaded(object sender, System.EventArgs e)
        {
            // Slots are numbered 1 to 5, and each number picks its own option in PrepareComb.
            PrepareComb(CmbC1, 1);
            PrepareComb(CmbC2, 2);
            PrepareComb(CmbC3, 3);
            PrepareComb(CmbC4, 4);
            PrepareComb(CmbC5, 5);

            // When the general property is true, the three name parts become optional and
            // AgentName, which the designer makes read-only, becomes directly editable.
            if(DatabaseProperties.GeneralProperties.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314116)))
            {
                TxFirstName.IsNeeded = TxFatherName.IsNeeded = TxLastName.IsNeeded = false;

                AgentName.Enabled = true;
                AgentName.ReadOnly = false;
            }
            else
                Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.AddThreeTextLocker(this, TxFirstName, TxFatherName, TxLastName,AgentName);
        }

        /// <summary>
        /// Configures one optional combo from the option whose name is a fixed prefix followed by
        /// Nmb formatted as text.
        /// </summary>
        private void PrepareComb(Dalratra.Controls.EnterDataXtra.XtrDataCombo Cr,int Nmb)
        {
            string MyStr = DatabaseProperties.GetXtrStrinOption(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314152) + Nmb.ToString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24282)), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(15288));

            // Only values longer than one character count as configured. An empty or
            // single-character value leaves Cr hidden, as the designer made it.
            if (MyStr.Length > 1)
            {

                // The combo's label text comes from a lookup built around MyStr.
                string Wor = (Dalratra.Classes.SpFun.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314194) + MyStr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12),

                Dalratra.DataAccessingType.InTable));

                Cr.LabelText = Wor;

                // A second query built around MyStr supplies the items. Each row adds one item
                // from column 0 and a named column, with null as the third argument.
                Dalratra.Classes.TBReader MyRed = Dalratra.Classes.SpFun.GetTBReader(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1127310) + MyStr + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314288),
                Dalratra.DataAccessingType.TWord);

                // If the query returns no rows, the combo is still shown but has no items, because
                // Visible is set after the loop.
                while (MyRed.Read())
                    Cr.AddItem(MyRed[0], MyRed.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106910)),null);

                Cr.Visible = true;

                // obdavoGroupBox7 starts hidden and is shown once any slot is configured, so with no
                // configured slot the whole box stays out of view.
                if (!Cr.Parent.Visible) Cr.Parent.Visible = true;
            }
        }

        /// <summary>
        /// Runs before the form opens. The value read here is required by Frm_DataWillBeInserted.
        /// </summary>
        private void FrmStudents_FormWillBeLoad(object sender, System.EventArgs e)
        {
            string str = Dalratra.Classes.SpFun.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314336), Dalratra.DataAccessingType.Constant);

            // An empty value shows a message and sets CancelOpenForm, but execution continues
            // through the rest of the method.
            if (str.Length == 0)
            {
                Dalratra.Classes.SpFun.MsgBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(180874));
                CancelOpenForm = true;
            }

            // This assignment sits outside the if, so the key is stored even when the value is
            // empty.
            KeysToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(362)] = str;

            //TvCources قائمة الدورات
            TvCources.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102560), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24022)), false,
            "", "", l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728));

            TvCources.AddTextColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314468), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(998154)), 125, false);
            TvCources.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106886), Translator.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314486)), false,
            "", "", l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728));

            TvCources.AddDateColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(996688), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(294340), 125, false, DatabaseProperties.ShortDateFormat);
            TvCources.AddDateColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23212), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(294448), 125, false, DatabaseProperties.ShortDateFormat);
            TvCources.AddTextColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314516), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314536), 125, false);

            // Two context-menu items act on the current row of TvCources: the first is handled by
            // FrmStudents_Click and the second by FrmShowReservation_Click.
            TvCources.AddMenuItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314566), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314590), true).Click += new System.EventHandler(this.FrmStudents_Click);

            TvCources.AddMenuItem(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1301142), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1301176), true).Click += new System.EventHandler(FrmShowReservation_Click);

            //TvInfo قائمة المواد
            Dalratra.Classes.ValuesCollections op = DatabaseProperties.GetOption(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314616)); string lst;

            // A filter string is built only when the option has items and its named entry has
            // text; otherwise an empty string is passed to AddSearchColumn.
            if (op.Items != null && op.Items.Count > 0 && !Dalratra.Classes.SpFun.NoText(op[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(15288)].StringValue)) lst = (l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(430454) + op[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(15288)].StringValue + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));

            else lst = "";
            TvInfo.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1141622), false, ICardType.Category,200,"",null,"","", lst);

            TvInfo.AddTextColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108094), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107220), 100, false);
            TvInfo.AddTextColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(21706), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102738), 200, false);

            TvInfo.AddDateColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1141666), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24082), 100, false, DatabaseProperties.DateFormat);
            TvInfo.AddDateColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1141692), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481790), 100, false, DatabaseProperties.DateFormat);
            TvInfo.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(838480), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752), false, "", "", "");

            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddImageCol(TvInfo, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99746), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24094), false);
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddAttachmentCol(TvInfo, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1100914), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1100914), false);

            // Adds a fixed key/value pair to the grid's KeysToSave; ResetExtraKeys runs only after
            // the pair is added.
            TvInfo.KeysToSave.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(134202), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1100938)));

            TvInfo.ResetExtraKeys();
        }

        /// <summary>
        /// Passes the current row key to RunCommand with the same command id that
        /// BtAddToCourse_Click uses, along with 0 and an empty string.
        /// </summary>
        private void FrmShowReservation_Click(object sender, System.EventArgs e)
        {
            // With no current cell there is no row key, so nothing happens.
            if (TvCources.CurCell == null) return;

            string ky = Dalratra.Classes.SpFun.CString(TvCources.CurCell.RowKey);

            // Keys of five characters or fewer are ignored, so empty or placeholder rows do
            // nothing.
            if (ky.Length > 5)
            {
                Dalratra.Classes.DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1300414), 0, ky, "");
            }
        }

        /// <summary>
        /// Works in two steps: the row key is first replaced by a value looked up from it, and then
        /// a command is run with that value.
        /// </summary>
        private void FrmStudents_Click(object sender, System.EventArgs e)
        {
            if (TvCources.CurCell == null) return;

            string ky = Dalratra.Classes.SpFun.CString(TvCources.CurCell.RowKey);

            if (ky.Length > 5)
            {
                // If the lookup returns a string of five characters or fewer, including an empty
                // one, no command runs.
                ky = Dalratra.Classes.SpFun.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314678) + ky + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12), 
                Dalratra.DataAccessingType.InTable);

                //فتح استمارة الدورات
                if (ky.Length > 5) Dalratra.Classes.DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1000108), 0, ky, "");
            }
        }

        /// <summary>
        /// After an update, runs a statement built around CurrentGuide. The insert handler runs the
        /// same statement.
        /// </summary>
        private void FrmStudents_DataUpdateSuccessfully(object sender, System.EventArgs e)
        {
            Dalratra.Classes.DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115376) + 
            CurrentGuide + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
        }

        /// <summary>
        /// Opens the course-request form for the current record and pre-fills it.
        /// </summary>
        private void BtAddToCourse_Click(object sender, System.EventArgs e)
        {
            // A CurrentGuide shorter than five characters is treated as no saved record, so the
            // method returns without opening anything.
            if (CurrentGuide.Length < 5) return;

            FrmWantCource Fr = (FrmWantCource)Dalratra.Classes.DatabaseVoids.RunCommand(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1300414));
            // RunCommand may return null, for example when the form is not opened, and the method
            // then stops.
            if (Fr == null) return;

            // Hooking FormClosing ties the refresh of TvCources to the request form closing.
            Fr.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Frm_FormClosing);

            Fr.SrhAgent.DefaultValue = CurrentGuide;

            // The contra account is pre-filled with the account that DatabaseValues.AgentAccount
            // returns for CurrentGuide.
            Fr.SrhContraAccount.DefaultValue = Dalratra.Classes.DatabaseValues.AgentAccount(CurrentGuide);

            // The guard above ensures CurrentGuide has at least five characters, so Length > 2 is
            // always true here and both fields become read-only.
            Fr.SrhAgent.ReadOnly = Fr.SrhContraAccount.ReadOnly = CurrentGuide.Length > 2;
        }

        /// <summary>
        /// Refills TvCources for CurrentGuide whenever the request form closes, whether or not
        /// anything was saved there.
        /// </summary>
        void Frm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ShowGridData(TvCources, CurrentGuide);
        }

        /// <summary>
        /// After an insert succeeds, clears the entry set by Frm_DataWillBeInserted and runs the
        /// same statement as the update handler.
        /// </summary>
        private void FrmStudents_DataInsertedSuccessfully(object sender, System.EventArgs e)
        {
            ExtraToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002)] = null;

            Dalratra.Classes.DataFunctions.ExcuteThis(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115376) + CurrentGuide
            +l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(12));
        }

        private void FrmStudents_DataWillBeDeleted(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// After a delete, reads the field under the same key as TxAcc from MyReader. It deletes
        /// that item through DeleteThis with 4 only if the field has text and the user confirms.
        /// </summary>
        private void FrmStudents_DataDeletedSuccessfully(object sender, System.EventArgs e)
        {
            string co = MyReader.GetString(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002));

            if (!Dalratra.Classes.SpFun.NoText(co) && Dalratra.Classes.SpFun.BooleanMessegeYesNo(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314784)))
            {
                try
                {
                    Dalratra.Classes.SpFun.DeleteThis(4, co, false);
                }
                catch
                {
                    Dalratra.Classes.SpFun.MsgBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(384096));
                }
            }
        }

        /// <summary>
        /// Clearing the entry on every record load means the value exists only between the insert
        /// hook and the end of that insert.
        /// </summary>
        private void FrmStudents_DataRecordLoaded(object sender, System.EventArgs e)
        {
            ExtraToSave[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002)] = null;
        }

        /// <summary>
        /// Disposes components only when disposing is true, then lets the base form dispose its own
        /// parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the data event handlers. Because each SetChildIndex call
        /// moves its control to index 0, the last control called ends up in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.CardNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.AgentName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TxNationalNumber = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxFirstName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxLevel = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxLastName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxLatinName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxFatherName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxMotherName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxWork = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TxNationality = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxFullAdress = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxBuilding = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxLiver = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxMobile = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxPhone2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxPhone = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxMail = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.TxAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoGroupBox3 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.LstKnowIn = new Dalratra.Controls.EnterDataXtra.XtrCategorySelector();
            this.obdavoGroupBox4 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.LstJoinFor = new Dalratra.Controls.EnterDataXtra.XtrCategorySelector();
            this.obdavoGroupBox5 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.LstInterests = new Dalratra.Controls.EnterDataXtra.XtrCategorySelector();
            this.GnCourses = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvCources = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.BtAddToCourse = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrDataRadio1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.Rdu1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator1 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GtGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText12 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText11 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText10 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText9 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText8 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataDate4 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.separator2 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GnInfo = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoGroupBox7 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.CmbC5 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbC4 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbC3 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbC2 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbC1 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TvInfo = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator5 = new Elegant.Ui.Separator();
            this.obdavoToggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.separator3 = new Elegant.Ui.Separator();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.obdavoGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.obdavoGroupBox3.SuspendLayout();
            this.obdavoGroupBox4.SuspendLayout();
            this.obdavoGroupBox5.SuspendLayout();
            this.GnCourses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvCources)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GtGeneral.SuspendLayout();
            this.GnInfo.SuspendLayout();
            this.obdavoGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(888, 540);
            this.BtnClose.TabIndex = 13;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(794, 540);
            this.BtnDelete.TabIndex = 12;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(700, 540);
            this.BtnUpdate.TabIndex = 11;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(606, 540);
            this.BtnNew.TabIndex = 10;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(512, 540);
            this.BtnInsert.TabIndex = 9;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPrint.Location = new System.Drawing.Point(778, 286);
            this.BtnPrint.Size = new System.Drawing.Size(196, 23);
            this.BtnPrint.TabIndex = 14;
            // 
            // CardNumber
            // 
            this.CardNumber.ActivateAltAction = false;
            this.CardNumber.AllowNegative = false;
            this.CardNumber.AllowPart = false;
            this.CardNumber.AutoNumber = true;
            this.CardNumber.CharsList = "";
            this.CardNumber.ClearOnNew = true;
            this.CardNumber.DefaultValue = 0D;
            this.CardNumber.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728);
            this.CardNumber.FormatType = Dalratra.IFormatetype.Custom;
            this.CardNumber.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314864);
            this.CardNumber.IsNeeded = false;
            this.CardNumber.IsUnique = false;
            this.CardNumber.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.CardNumber.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92668);
            this.CardNumber.LabelTip = "";
            this.CardNumber.Location = new System.Drawing.Point(10, 9);
            this.CardNumber.MaxLength = 256;
            this.CardNumber.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106886);
            this.CardNumber.RelatedLabel = null;
            this.CardNumber.ReserveWord = "";
            this.CardNumber.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106886);
            this.CardNumber.Size = new System.Drawing.Size(226, 21);
            this.CardNumber.TabIndex = 0;
            this.CardNumber.TextEditorWidth = 121;
            this.CardNumber.UseGroupStartNumber = false;
            this.CardNumber.Value = 0D;
            this.CardNumber.ValueEquation = "";
            this.CardNumber.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92668);
            // 
            // AgentName
            // 
            this.AgentName.ActivateAltAction = false;
            this.AgentName.CharsList = "";
            this.AgentName.ClearOnNew = true;
            this.AgentName.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1314940);
            this.AgentName.IsNeeded = true;
            this.AgentName.IsUnique = true;
            this.AgentName.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.AgentName.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27508);
            this.AgentName.LabelTip = "";
            this.AgentName.Location = new System.Drawing.Point(10, 39);
            this.AgentName.MaxLength = 256;
            this.AgentName.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108938);
            this.AgentName.ReadOnly = true;
            this.AgentName.RelatedLabel = null;
            this.AgentName.ReserveWord = "";
            this.AgentName.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108938);
            this.AgentName.Size = new System.Drawing.Size(352, 21);
            this.AgentName.TabIndex = 1;
            this.AgentName.TabStop = false;
            this.AgentName.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.AgentName.TextEditorWidth = 277;
            this.AgentName.ValueEquation = "";
            this.AgentName.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27508);
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.xtrDataDate1);
            this.obdavoGroupBox1.Controls.Add(this.TxNationalNumber);
            this.obdavoGroupBox1.Controls.Add(this.TxFirstName);
            this.obdavoGroupBox1.Controls.Add(this.TxLevel);
            this.obdavoGroupBox1.Controls.Add(this.TxLastName);
            this.obdavoGroupBox1.Controls.Add(this.TxLatinName);
            this.obdavoGroupBox1.Controls.Add(this.TxFatherName);
            this.obdavoGroupBox1.Controls.Add(this.TxMotherName);
            this.obdavoGroupBox1.Controls.Add(this.TxWork);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(6, 15);
            this.obdavoGroupBox1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(191680);
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(302, 260);
            this.obdavoGroupBox1.TabIndex = 4;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315016);
            this.obdavoGroupBox1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315016);
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = true;
            this.xtrDataDate1.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate1.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate1.DateValue = 45133D;
            this.xtrDataDate1.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315060);
            this.xtrDataDate1.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataDate1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111966);
            this.xtrDataDate1.Location = new System.Drawing.Point(32, 227);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1060072);
            this.xtrDataDate1.OnlyDate = false;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111944);
            this.xtrDataDate1.Size = new System.Drawing.Size(215, 21);
            this.xtrDataDate1.TabIndex = 8;
            this.xtrDataDate1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315136);
            this.xtrDataDate1.TextEditorWidth = 146;
            this.xtrDataDate1.Value = new System.DateTime(2023, 7, 28, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111966);
            // 
            // TxNationalNumber
            // 
            this.TxNationalNumber.ActivateAltAction = false;
            this.TxNationalNumber.CharsList = "";
            this.TxNationalNumber.ClearOnNew = true;
            this.TxNationalNumber.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315158);
            this.TxNationalNumber.IsNeeded = false;
            this.TxNationalNumber.IsUnique = false;
            this.TxNationalNumber.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxNationalNumber.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315234);
            this.TxNationalNumber.LabelTip = "";
            this.TxNationalNumber.Location = new System.Drawing.Point(8, 200);
            this.TxNationalNumber.MaxLength = 256;
            this.TxNationalNumber.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315268);
            this.TxNationalNumber.RelatedLabel = null;
            this.TxNationalNumber.ReserveWord = "";
            this.TxNationalNumber.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111502);
            this.TxNationalNumber.Size = new System.Drawing.Size(288, 21);
            this.TxNationalNumber.TabIndex = 7;
            this.TxNationalNumber.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxNationalNumber.TextEditorWidth = 200;
            this.TxNationalNumber.ValueEquation = "";
            this.TxNationalNumber.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315234);
            // 
            // TxFirstName
            // 
            this.TxFirstName.ActivateAltAction = false;
            this.TxFirstName.CharsList = "";
            this.TxFirstName.ClearOnNew = true;
            this.TxFirstName.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315304);
            this.TxFirstName.IsNeeded = true;
            this.TxFirstName.IsUnique = false;
            this.TxFirstName.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxFirstName.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111586);
            this.TxFirstName.LabelTip = "";
            this.TxFirstName.Location = new System.Drawing.Point(8, 17);
            this.TxFirstName.MaxLength = 256;
            this.TxFirstName.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315380);
            this.TxFirstName.RelatedLabel = null;
            this.TxFirstName.ReserveWord = "";
            this.TxFirstName.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111564);
            this.TxFirstName.Size = new System.Drawing.Size(288, 21);
            this.TxFirstName.TabIndex = 0;
            this.TxFirstName.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxFirstName.TextEditorWidth = 213;
            this.TxFirstName.ValueEquation = "";
            this.TxFirstName.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111586);
            // 
            // TxLevel
            // 
            this.TxLevel.ActivateAltAction = false;
            this.TxLevel.CharsList = "";
            this.TxLevel.ClearOnNew = true;
            this.TxLevel.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315406);
            this.TxLevel.IsNeeded = false;
            this.TxLevel.IsUnique = false;
            this.TxLevel.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxLevel.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(198690);
            this.TxLevel.LabelTip = "";
            this.TxLevel.Location = new System.Drawing.Point(8, 173);
            this.TxLevel.MaxLength = 256;
            this.TxLevel.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315482);
            this.TxLevel.RelatedLabel = null;
            this.TxLevel.ReserveWord = "";
            this.TxLevel.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113862);
            this.TxLevel.Size = new System.Drawing.Size(288, 21);
            this.TxLevel.TabIndex = 6;
            this.TxLevel.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxLevel.TextEditorWidth = 213;
            this.TxLevel.ValueEquation = "";
            this.TxLevel.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(198690);
            // 
            // TxLastName
            // 
            this.TxLastName.ActivateAltAction = false;
            this.TxLastName.CharsList = "";
            this.TxLastName.ClearOnNew = true;
            this.TxLastName.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315500);
            this.TxLastName.IsNeeded = true;
            this.TxLastName.IsUnique = false;
            this.TxLastName.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxLastName.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111872);
            this.TxLastName.LabelTip = "";
            this.TxLastName.Location = new System.Drawing.Point(8, 43);
            this.TxLastName.MaxLength = 256;
            this.TxLastName.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315576);
            this.TxLastName.RelatedLabel = null;
            this.TxLastName.ReserveWord = "";
            this.TxLastName.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111852);
            this.TxLastName.Size = new System.Drawing.Size(288, 21);
            this.TxLastName.TabIndex = 1;
            this.TxLastName.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxLastName.TextEditorWidth = 213;
            this.TxLastName.ValueEquation = "";
            this.TxLastName.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111872);
            // 
            // TxLatinName
            // 
            this.TxLatinName.ActivateAltAction = false;
            this.TxLatinName.CharsList = "";
            this.TxLatinName.ClearOnNew = true;
            this.TxLatinName.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315600);
            this.TxLatinName.IsNeeded = false;
            this.TxLatinName.IsUnique = false;
            this.TxLatinName.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxLatinName.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508);
            this.TxLatinName.LabelTip = "";
            this.TxLatinName.Location = new System.Drawing.Point(8, 121);
            this.TxLatinName.MaxLength = 256;
            this.TxLatinName.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107754);
            this.TxLatinName.RelatedLabel = null;
            this.TxLatinName.ReserveWord = "";
            this.TxLatinName.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100868);
            this.TxLatinName.Size = new System.Drawing.Size(288, 21);
            this.TxLatinName.TabIndex = 4;
            this.TxLatinName.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxLatinName.TextEditorWidth = 213;
            this.TxLatinName.ValueEquation = "";
            this.TxLatinName.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508);
            // 
            // TxFatherName
            // 
            this.TxFatherName.ActivateAltAction = false;
            this.TxFatherName.CharsList = "";
            this.TxFatherName.ClearOnNew = true;
            this.TxFatherName.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315676);
            this.TxFatherName.IsNeeded = true;
            this.TxFatherName.IsUnique = false;
            this.TxFatherName.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxFatherName.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111826);
            this.TxFatherName.LabelTip = "";
            this.TxFatherName.Location = new System.Drawing.Point(8, 69);
            this.TxFatherName.MaxLength = 256;
            this.TxFatherName.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315752);
            this.TxFatherName.RelatedLabel = null;
            this.TxFatherName.ReserveWord = "";
            this.TxFatherName.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111802);
            this.TxFatherName.Size = new System.Drawing.Size(288, 21);
            this.TxFatherName.TabIndex = 2;
            this.TxFatherName.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxFatherName.TextEditorWidth = 213;
            this.TxFatherName.ValueEquation = "";
            this.TxFatherName.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111826);
            // 
            // TxMotherName
            // 
            this.TxMotherName.ActivateAltAction = false;
            this.TxMotherName.CharsList = "";
            this.TxMotherName.ClearOnNew = true;
            this.TxMotherName.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315780);
            this.TxMotherName.IsNeeded = false;
            this.TxMotherName.IsUnique = false;
            this.TxMotherName.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxMotherName.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111918);
            this.TxMotherName.LabelTip = "";
            this.TxMotherName.Location = new System.Drawing.Point(8, 95);
            this.TxMotherName.MaxLength = 256;
            this.TxMotherName.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315856);
            this.TxMotherName.RelatedLabel = null;
            this.TxMotherName.ReserveWord = "";
            this.TxMotherName.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111894);
            this.TxMotherName.Size = new System.Drawing.Size(288, 21);
            this.TxMotherName.TabIndex = 3;
            this.TxMotherName.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxMotherName.TextEditorWidth = 213;
            this.TxMotherName.ValueEquation = "";
            this.TxMotherName.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111918);
            // 
            // TxWork
            // 
            this.TxWork.ActivateAltAction = false;
            this.TxWork.CharsList = "";
            this.TxWork.ClearOnNew = true;
            this.TxWork.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315884);
            this.TxWork.IsNeeded = false;
            this.TxWork.IsUnique = false;
            this.TxWork.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxWork.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315960);
            this.TxWork.LabelTip = "";
            this.TxWork.Location = new System.Drawing.Point(8, 147);
            this.TxWork.MaxLength = 256;
            this.TxWork.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315972);
            this.TxWork.RelatedLabel = null;
            this.TxWork.ReserveWord = "";
            this.TxWork.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113918);
            this.TxWork.Size = new System.Drawing.Size(251, 21);
            this.TxWork.TabIndex = 5;
            this.TxWork.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxWork.TextEditorWidth = 176;
            this.TxWork.ValueEquation = "";
            this.TxWork.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315960);
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.TxNationality);
            this.obdavoGroupBox2.Controls.Add(this.TxFullAdress);
            this.obdavoGroupBox2.Controls.Add(this.TxBuilding);
            this.obdavoGroupBox2.Controls.Add(this.TxLiver);
            this.obdavoGroupBox2.Controls.Add(this.TxMobile);
            this.obdavoGroupBox2.Controls.Add(this.TxPhone2);
            this.obdavoGroupBox2.Controls.Add(this.TxPhone);
            this.obdavoGroupBox2.Controls.Add(this.TxMail);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(313, 15);
            this.obdavoGroupBox2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(157244);
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(311, 260);
            this.obdavoGroupBox2.TabIndex = 5;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315988);
            this.obdavoGroupBox2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1315988);
            // 
            // TxNationality
            // 
            this.TxNationality.ActivateAltAction = false;
            this.TxNationality.CharsList = "";
            this.TxNationality.ClearOnNew = true;
            this.TxNationality.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316030);
            this.TxNationality.IsNeeded = false;
            this.TxNationality.IsUnique = false;
            this.TxNationality.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxNationality.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(112094);
            this.TxNationality.LabelTip = "";
            this.TxNationality.Location = new System.Drawing.Point(7, 227);
            this.TxNationality.MaxLength = 256;
            this.TxNationality.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316106);
            this.TxNationality.RelatedLabel = null;
            this.TxNationality.ReserveWord = "";
            this.TxNationality.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(112094);
            this.TxNationality.Size = new System.Drawing.Size(296, 21);
            this.TxNationality.TabIndex = 7;
            this.TxNationality.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxNationality.TextEditorWidth = 221;
            this.TxNationality.ValueEquation = "";
            this.TxNationality.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(112094);
            // 
            // TxFullAdress
            // 
            this.TxFullAdress.ActivateAltAction = false;
            this.TxFullAdress.CharsList = "";
            this.TxFullAdress.ClearOnNew = true;
            this.TxFullAdress.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316136);
            this.TxFullAdress.IsNeeded = false;
            this.TxFullAdress.IsUnique = false;
            this.TxFullAdress.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxFullAdress.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111218);
            this.TxFullAdress.LabelTip = "";
            this.TxFullAdress.Location = new System.Drawing.Point(7, 179);
            this.TxFullAdress.MaxLength = 256;
            this.TxFullAdress.Multiline = true;
            this.TxFullAdress.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316212);
            this.TxFullAdress.RelatedLabel = null;
            this.TxFullAdress.ReserveWord = "";
            this.TxFullAdress.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111194);
            this.TxFullAdress.Size = new System.Drawing.Size(296, 42);
            this.TxFullAdress.TabIndex = 6;
            this.TxFullAdress.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxFullAdress.TextEditorWidth = 221;
            this.TxFullAdress.ValueEquation = "";
            this.TxFullAdress.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111218);
            // 
            // TxBuilding
            // 
            this.TxBuilding.ActivateAltAction = false;
            this.TxBuilding.CharsList = "";
            this.TxBuilding.ClearOnNew = true;
            this.TxBuilding.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316240);
            this.TxBuilding.IsNeeded = false;
            this.TxBuilding.IsUnique = false;
            this.TxBuilding.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxBuilding.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316316);
            this.TxBuilding.LabelTip = "";
            this.TxBuilding.Location = new System.Drawing.Point(7, 152);
            this.TxBuilding.MaxLength = 256;
            this.TxBuilding.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316336);
            this.TxBuilding.RelatedLabel = null;
            this.TxBuilding.ReserveWord = "";
            this.TxBuilding.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114030);
            this.TxBuilding.Size = new System.Drawing.Size(296, 21);
            this.TxBuilding.TabIndex = 5;
            this.TxBuilding.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxBuilding.TextEditorWidth = 221;
            this.TxBuilding.ValueEquation = "";
            this.TxBuilding.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316316);
            // 
            // TxLiver
            // 
            this.TxLiver.ActivateAltAction = false;
            this.TxLiver.CharsList = "";
            this.TxLiver.ClearOnNew = true;
            this.TxLiver.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316360);
            this.TxLiver.IsNeeded = false;
            this.TxLiver.IsUnique = false;
            this.TxLiver.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxLiver.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316436);
            this.TxLiver.LabelTip = "";
            this.TxLiver.Location = new System.Drawing.Point(7, 125);
            this.TxLiver.MaxLength = 256;
            this.TxLiver.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316450);
            this.TxLiver.RelatedLabel = null;
            this.TxLiver.ReserveWord = "";
            this.TxLiver.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113974);
            this.TxLiver.Size = new System.Drawing.Size(296, 21);
            this.TxLiver.TabIndex = 4;
            this.TxLiver.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxLiver.TextEditorWidth = 221;
            this.TxLiver.ValueEquation = "";
            this.TxLiver.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316436);
            // 
            // TxMobile
            // 
            this.TxMobile.ActivateAltAction = false;
            this.TxMobile.CharsList = "";
            this.TxMobile.ClearOnNew = true;
            this.TxMobile.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316468);
            this.TxMobile.IsNeeded = false;
            this.TxMobile.IsUnique = false;
            this.TxMobile.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxMobile.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23512);
            this.TxMobile.LabelTip = "";
            this.TxMobile.Location = new System.Drawing.Point(7, 98);
            this.TxMobile.MaxLength = 256;
            this.TxMobile.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316544);
            this.TxMobile.RelatedLabel = null;
            this.TxMobile.ReserveWord = "";
            this.TxMobile.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23512);
            this.TxMobile.Size = new System.Drawing.Size(296, 21);
            this.TxMobile.TabIndex = 3;
            this.TxMobile.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxMobile.TextEditorWidth = 221;
            this.TxMobile.ValueEquation = "";
            this.TxMobile.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23512);
            // 
            // TxPhone2
            // 
            this.TxPhone2.ActivateAltAction = false;
            this.TxPhone2.CharsList = "";
            this.TxPhone2.ClearOnNew = true;
            this.TxPhone2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316564);
            this.TxPhone2.IsNeeded = false;
            this.TxPhone2.IsUnique = false;
            this.TxPhone2.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxPhone2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111176);
            this.TxPhone2.LabelTip = "";
            this.TxPhone2.Location = new System.Drawing.Point(7, 71);
            this.TxPhone2.MaxLength = 256;
            this.TxPhone2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316640);
            this.TxPhone2.RelatedLabel = null;
            this.TxPhone2.ReserveWord = "";
            this.TxPhone2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111160);
            this.TxPhone2.Size = new System.Drawing.Size(296, 21);
            this.TxPhone2.TabIndex = 2;
            this.TxPhone2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxPhone2.TextEditorWidth = 221;
            this.TxPhone2.ValueEquation = "";
            this.TxPhone2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111176);
            // 
            // TxPhone
            // 
            this.TxPhone.ActivateAltAction = false;
            this.TxPhone.CharsList = "";
            this.TxPhone.ClearOnNew = true;
            this.TxPhone.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316660);
            this.TxPhone.IsNeeded = false;
            this.TxPhone.IsUnique = false;
            this.TxPhone.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxPhone.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23498);
            this.TxPhone.LabelTip = "";
            this.TxPhone.Location = new System.Drawing.Point(7, 44);
            this.TxPhone.MaxLength = 256;
            this.TxPhone.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316736);
            this.TxPhone.RelatedLabel = null;
            this.TxPhone.ReserveWord = "";
            this.TxPhone.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23498);
            this.TxPhone.Size = new System.Drawing.Size(296, 21);
            this.TxPhone.TabIndex = 1;
            this.TxPhone.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxPhone.TextEditorWidth = 221;
            this.TxPhone.ValueEquation = "";
            this.TxPhone.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23498);
            // 
            // TxMail
            // 
            this.TxMail.ActivateAltAction = false;
            this.TxMail.CharsList = "";
            this.TxMail.ClearOnNew = true;
            this.TxMail.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316754);
            this.TxMail.IsNeeded = false;
            this.TxMail.IsUnique = false;
            this.TxMail.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(104786);
            this.TxMail.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111258);
            this.TxMail.LabelTip = "";
            this.TxMail.Location = new System.Drawing.Point(7, 17);
            this.TxMail.MaxLength = 256;
            this.TxMail.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1146640);
            this.TxMail.RelatedLabel = null;
            this.TxMail.ReserveWord = "";
            this.TxMail.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111244);
            this.TxMail.Size = new System.Drawing.Size(296, 21);
            this.TxMail.TabIndex = 0;
            this.TxMail.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxMail.TextEditorWidth = 221;
            this.TxMail.ValueEquation = "";
            this.TxMail.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111258);
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316830);
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.securityComboBox1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99844);
            this.securityComboBox1.Location = new System.Drawing.Point(450, 9);
            this.securityComboBox1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99864);
            this.securityComboBox1.Size = new System.Drawing.Size(205, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 2;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 123;
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316906);
            this.BtBrowse.Location = new System.Drawing.Point(778, 255);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99654);
            this.BtBrowse.Size = new System.Drawing.Size(196, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 15;
            this.BtBrowse.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99674);
            this.BtBrowse.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99674);
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = Dalratra.Controls.EnterData.FilterType.Images;
            this.enterImageData1.ImageLocation = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706);
            this.enterImageData1.Location = new System.Drawing.Point(778, 41);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99712);
            this.enterImageData1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99746);
            this.enterImageData1.Size = new System.Drawing.Size(196, 208);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 38;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99674);
            // 
            // TxAcc
            // 
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.TxAcc.DefaultValue = "";
            this.TxAcc.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316982);
            this.TxAcc.IsNeeded = false;
            this.TxAcc.IsUnique = false;
            this.TxAcc.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.TxAcc.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270);
            this.TxAcc.LabelTip = "";
            this.TxAcc.Location = new System.Drawing.Point(405, 39);
            this.TxAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxAcc.MaxLength = 256;
            this.TxAcc.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1102336);
            this.TxAcc.ReadOnly = true;
            this.TxAcc.RelatedLabel = null;
            this.TxAcc.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002);
            this.TxAcc.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.TxAcc.SearchCondition = "";
            this.TxAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.TxAcc.Size = new System.Drawing.Size(302, 21);
            this.TxAcc.TabIndex = 3;
            this.TxAcc.TabStop = false;
            this.TxAcc.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxAcc.TextEditorWidth = 203;
            this.TxAcc.Value = "";
            this.TxAcc.ValueEquation = "";
            this.TxAcc.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270);
            // 
            // obdavoGroupBox3
            // 
            this.obdavoGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox3.Controls.Add(this.LstKnowIn);
            this.obdavoGroupBox3.Location = new System.Drawing.Point(9, 15);
            this.obdavoGroupBox3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317058);
            this.obdavoGroupBox3.RelatedControl = null;
            this.obdavoGroupBox3.ReplasmentLabel = "";
            this.obdavoGroupBox3.Size = new System.Drawing.Size(301, 102);
            this.obdavoGroupBox3.TabIndex = 6;
            this.obdavoGroupBox3.TabStop = false;
            this.obdavoGroupBox3.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317086);
            this.obdavoGroupBox3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317086);
            // 
            // LstKnowIn
            // 
            this.LstKnowIn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LstKnowIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LstKnowIn.Category = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317124);
            this.LstKnowIn.CheckBoxes = true;
            this.LstKnowIn.Location = new System.Drawing.Point(8, 16);
            this.LstKnowIn.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317200);
            this.LstKnowIn.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317222);
            this.LstKnowIn.Size = new System.Drawing.Size(286, 78);
            this.LstKnowIn.TabIndex = 0;
            this.LstKnowIn.UseCompatibleStateImageBehavior = false;
            this.LstKnowIn.View = System.Windows.Forms.View.List;
            // 
            // obdavoGroupBox4
            // 
            this.obdavoGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox4.Controls.Add(this.LstJoinFor);
            this.obdavoGroupBox4.Location = new System.Drawing.Point(9, 123);
            this.obdavoGroupBox4.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317238);
            this.obdavoGroupBox4.RelatedControl = null;
            this.obdavoGroupBox4.ReplasmentLabel = "";
            this.obdavoGroupBox4.Size = new System.Drawing.Size(301, 105);
            this.obdavoGroupBox4.TabIndex = 7;
            this.obdavoGroupBox4.TabStop = false;
            this.obdavoGroupBox4.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317266);
            this.obdavoGroupBox4.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317266);
            // 
            // LstJoinFor
            // 
            this.LstJoinFor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LstJoinFor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LstJoinFor.Category = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317286);
            this.LstJoinFor.CheckBoxes = true;
            this.LstJoinFor.Location = new System.Drawing.Point(8, 15);
            this.LstJoinFor.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317362);
            this.LstJoinFor.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317222);
            this.LstJoinFor.Size = new System.Drawing.Size(286, 81);
            this.LstJoinFor.TabIndex = 1;
            this.LstJoinFor.UseCompatibleStateImageBehavior = false;
            this.LstJoinFor.View = System.Windows.Forms.View.List;
            // 
            // obdavoGroupBox5
            // 
            this.obdavoGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox5.Controls.Add(this.LstInterests);
            this.obdavoGroupBox5.Location = new System.Drawing.Point(319, 15);
            this.obdavoGroupBox5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317386);
            this.obdavoGroupBox5.RelatedControl = null;
            this.obdavoGroupBox5.ReplasmentLabel = "";
            this.obdavoGroupBox5.Size = new System.Drawing.Size(301, 212);
            this.obdavoGroupBox5.TabIndex = 8;
            this.obdavoGroupBox5.TabStop = false;
            this.obdavoGroupBox5.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(995778);
            this.obdavoGroupBox5.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(995778);
            // 
            // LstInterests
            // 
            this.LstInterests.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LstInterests.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LstInterests.Category = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1296968);
            this.LstInterests.CheckBoxes = true;
            this.LstInterests.Location = new System.Drawing.Point(8, 15);
            this.LstInterests.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317414);
            this.LstInterests.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317222);
            this.LstInterests.Size = new System.Drawing.Size(285, 189);
            this.LstInterests.TabIndex = 1;
            this.LstInterests.UseCompatibleStateImageBehavior = false;
            this.LstInterests.View = System.Windows.Forms.View.List;
            // 
            // GnCourses
            // 
            this.GnCourses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GnCourses.BackColor = System.Drawing.Color.Transparent;
            this.GnCourses.Controls.Add(this.TvCources);
            this.GnCourses.Location = new System.Drawing.Point(128, 65);
            this.GnCourses.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317442);
            this.GnCourses.RelatedControl = null;
            this.GnCourses.ReplasmentLabel = "";
            this.GnCourses.Size = new System.Drawing.Size(634, 469);
            this.GnCourses.TabIndex = 39;
            this.GnCourses.TabStop = false;
            this.GnCourses.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1000108);
            this.GnCourses.Visible = false;
            this.GnCourses.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1000108);
            // 
            // TvCources
            // 
            this.TvCources.AfectRowSaveEvent = true;
            this.TvCources.AllowAddRows = false;
            this.TvCources.AllowDeleteRows = true;
            this.TvCources.AllowRemoveSeparateCol = true;
            this.TvCources.AllowUserToSortData = true;
            this.TvCources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvCources.AutoLoadData = true;
            this.TvCources.AutoRecalculate = true;
            this.TvCources.AutoSaveData = false;
            this.TvCources.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvCources.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvCources.ClearOnNew = true;
            this.TvCources.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvCources.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvCources.CurrencyField = "";
            this.TvCources.CustomShowSource = "";
            this.TvCources.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvCources.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvCources.Header.Height = 20;
            this.TvCources.IsNeeded = false;
            this.TvCources.Location = new System.Drawing.Point(3, 16);
            this.TvCources.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217712);
            this.TvCources.MinRowsCount = 0;
            this.TvCources.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317464);
            this.TvCources.NeedToSetChange = true;
            this.TvCources.ProcessEnter = false;
            this.TvCources.ProcessTab = false;
            this.TvCources.ReadOnly = true;
            this.TvCources.RecordGuideField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1246);
            this.TvCources.SaveinTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317486);
            this.TvCources.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvCources.ShowControlsInAllCells = false;
            this.TvCources.ShowNumbers = true;
            this.TvCources.Size = new System.Drawing.Size(628, 450);
            this.TvCources.TabIndex = 0;
            this.TvCources.UniqueRowKey = false;
            this.TvCources.UseProgramStyle = true;
            this.TvCources.WindowKey = "";
            this.TvCources.Word = "";
            // 
            // BtAddToCourse
            // 
            this.BtAddToCourse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAddToCourse.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317502);
            this.BtAddToCourse.Location = new System.Drawing.Point(67, 540);
            this.BtAddToCourse.MyCommand = FormCommand.None;
            this.BtAddToCourse.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317578);
            this.BtAddToCourse.Size = new System.Drawing.Size(224, 23);
            this.BtAddToCourse.TabIndex = 40;
            this.BtAddToCourse.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1308370);
            this.BtAddToCourse.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1308370);
            this.BtAddToCourse.Click += new System.EventHandler(this.BtAddToCourse_Click);
            // 
            // xtrDataRadio1
            // 
            this.xtrDataRadio1.AutoLoadFromRecord = true;
            this.xtrDataRadio1.AutoSaveFromRecord = true;
            this.xtrDataRadio1.CheckedValue = 1;
            this.xtrDataRadio1.DefaultValue = true;
            this.xtrDataRadio1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317608);
            this.xtrDataRadio1.Location = new System.Drawing.Point(381, 9);
            this.xtrDataRadio1.MyControl = null;
            this.xtrDataRadio1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1140218);
            this.xtrDataRadio1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145618);
            this.xtrDataRadio1.Size = new System.Drawing.Size(68, 21);
            this.xtrDataRadio1.TabIndex = 53;
            this.xtrDataRadio1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145634);
            this.xtrDataRadio1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145634);
            // 
            // Rdu1
            // 
            this.Rdu1.AutoLoadFromRecord = true;
            this.Rdu1.AutoSaveFromRecord = true;
            this.Rdu1.Checked = true;
            this.Rdu1.CheckedValue = 0;
            this.Rdu1.DefaultValue = true;
            this.Rdu1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317684);
            this.Rdu1.Location = new System.Drawing.Point(313, 9);
            this.Rdu1.MyControl = null;
            this.Rdu1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(326532);
            this.Rdu1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145618);
            this.Rdu1.Size = new System.Drawing.Size(68, 21);
            this.Rdu1.TabIndex = 54;
            this.Rdu1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145726);
            this.Rdu1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145726);
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317760);
            this.obdavoLabel2.Location = new System.Drawing.Point(245, 9);
            this.obdavoLabel2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105426);
            this.obdavoLabel2.Size = new System.Drawing.Size(63, 21);
            this.obdavoLabel2.TabIndex = 52;
            this.obdavoLabel2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145618);
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145618);
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton3);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317836);
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(10, 69);
            this.obdavoNavigationBar1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185034);
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 280);
            this.obdavoNavigationBar1.TabIndex = 55;
            this.obdavoNavigationBar1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185034);
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator1
            // 
            this.separator1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317912);
            this.separator1.Location = new System.Drawing.Point(2, 2);
            this.separator1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33008);
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 10;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317988);
            this.obdavoToggleButton2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            this.obdavoToggleButton2.MyGroupBox = this.GtGeneral;
            this.obdavoToggleButton2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(212444);
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184638);
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.TabIndex = 0;
            this.obdavoToggleButton2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185306);
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185306);
            // 
            // GtGeneral
            // 
            this.GtGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GtGeneral.BackColor = System.Drawing.Color.Transparent;
            this.GtGeneral.Controls.Add(this.TxNotes);
            this.GtGeneral.Controls.Add(this.xtrDataText12);
            this.GtGeneral.Controls.Add(this.xtrDataText11);
            this.GtGeneral.Controls.Add(this.xtrDataText10);
            this.GtGeneral.Controls.Add(this.xtrDataText9);
            this.GtGeneral.Controls.Add(this.xtrDataText8);
            this.GtGeneral.Controls.Add(this.xtrDataDate4);
            this.GtGeneral.Controls.Add(this.obdavoGroupBox1);
            this.GtGeneral.Controls.Add(this.obdavoGroupBox2);
            this.GtGeneral.Location = new System.Drawing.Point(128, 65);
            this.GtGeneral.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318064);
            this.GtGeneral.RelatedControl = null;
            this.GtGeneral.ReplasmentLabel = "";
            this.GtGeneral.Size = new System.Drawing.Size(634, 469);
            this.GtGeneral.TabIndex = 82;
            this.GtGeneral.TabStop = false;
            this.GtGeneral.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185306);
            this.GtGeneral.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185306);
            // 
            // TxNotes
            // 
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318086);
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.TxNotes.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
            this.TxNotes.LabelTip = "";
            this.TxNotes.Location = new System.Drawing.Point(9, 401);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxNotes.Multiline = true;
            this.TxNotes.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(160752);
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
            this.TxNotes.Size = new System.Drawing.Size(611, 49);
            this.TxNotes.TabIndex = 50;
            this.TxNotes.TextEditorWidth = 512;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
            // 
            // xtrDataText12
            // 
            this.xtrDataText12.ActivateAltAction = false;
            this.xtrDataText12.CharsList = "";
            this.xtrDataText12.ClearOnNew = true;
            this.xtrDataText12.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318162);
            this.xtrDataText12.IsNeeded = false;
            this.xtrDataText12.IsUnique = false;
            this.xtrDataText12.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText12.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318238);
            this.xtrDataText12.LabelTip = "";
            this.xtrDataText12.Location = new System.Drawing.Point(9, 370);
            this.xtrDataText12.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText12.MaxLength = 256;
            this.xtrDataText12.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText12.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318274);
            this.xtrDataText12.RelatedLabel = null;
            this.xtrDataText12.ReserveWord = "";
            this.xtrDataText12.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114366);
            this.xtrDataText12.Size = new System.Drawing.Size(301, 21);
            this.xtrDataText12.TabIndex = 50;
            this.xtrDataText12.TextEditorWidth = 202;
            this.xtrDataText12.ValueEquation = "";
            this.xtrDataText12.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318238);
            // 
            // xtrDataText11
            // 
            this.xtrDataText11.ActivateAltAction = false;
            this.xtrDataText11.CharsList = "";
            this.xtrDataText11.ClearOnNew = true;
            this.xtrDataText11.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318304);
            this.xtrDataText11.IsNeeded = false;
            this.xtrDataText11.IsUnique = false;
            this.xtrDataText11.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText11.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318380);
            this.xtrDataText11.LabelTip = "";
            this.xtrDataText11.Location = new System.Drawing.Point(321, 341);
            this.xtrDataText11.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText11.MaxLength = 256;
            this.xtrDataText11.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText11.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318416);
            this.xtrDataText11.RelatedLabel = null;
            this.xtrDataText11.ReserveWord = "";
            this.xtrDataText11.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114310);
            this.xtrDataText11.Size = new System.Drawing.Size(300, 21);
            this.xtrDataText11.TabIndex = 49;
            this.xtrDataText11.TextEditorWidth = 201;
            this.xtrDataText11.ValueEquation = "";
            this.xtrDataText11.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318380);
            // 
            // xtrDataText10
            // 
            this.xtrDataText10.ActivateAltAction = false;
            this.xtrDataText10.CharsList = "";
            this.xtrDataText10.ClearOnNew = true;
            this.xtrDataText10.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318446);
            this.xtrDataText10.IsNeeded = false;
            this.xtrDataText10.IsUnique = false;
            this.xtrDataText10.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText10.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318522);
            this.xtrDataText10.LabelTip = "";
            this.xtrDataText10.Location = new System.Drawing.Point(321, 312);
            this.xtrDataText10.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText10.MaxLength = 256;
            this.xtrDataText10.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText10.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1144488);
            this.xtrDataText10.RelatedLabel = null;
            this.xtrDataText10.ReserveWord = "";
            this.xtrDataText10.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114198);
            this.xtrDataText10.Size = new System.Drawing.Size(300, 21);
            this.xtrDataText10.TabIndex = 47;
            this.xtrDataText10.TextEditorWidth = 201;
            this.xtrDataText10.ValueEquation = "";
            this.xtrDataText10.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318522);
            // 
            // xtrDataText9
            // 
            this.xtrDataText9.ActivateAltAction = false;
            this.xtrDataText9.CharsList = "";
            this.xtrDataText9.ClearOnNew = true;
            this.xtrDataText9.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318558);
            this.xtrDataText9.IsNeeded = false;
            this.xtrDataText9.IsUnique = false;
            this.xtrDataText9.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText9.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318634);
            this.xtrDataText9.LabelTip = "";
            this.xtrDataText9.Location = new System.Drawing.Point(9, 341);
            this.xtrDataText9.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText9.MaxLength = 256;
            this.xtrDataText9.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText9.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1144632);
            this.xtrDataText9.RelatedLabel = null;
            this.xtrDataText9.ReserveWord = "";
            this.xtrDataText9.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114254);
            this.xtrDataText9.Size = new System.Drawing.Size(301, 21);
            this.xtrDataText9.TabIndex = 48;
            this.xtrDataText9.TextEditorWidth = 202;
            this.xtrDataText9.ValueEquation = "";
            this.xtrDataText9.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318634);
            // 
            // xtrDataText8
            // 
            this.xtrDataText8.ActivateAltAction = false;
            this.xtrDataText8.CharsList = "";
            this.xtrDataText8.ClearOnNew = true;
            this.xtrDataText8.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318670);
            this.xtrDataText8.IsNeeded = false;
            this.xtrDataText8.IsUnique = false;
            this.xtrDataText8.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText8.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318746);
            this.xtrDataText8.LabelTip = "";
            this.xtrDataText8.Location = new System.Drawing.Point(9, 312);
            this.xtrDataText8.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText8.MaxLength = 256;
            this.xtrDataText8.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText8.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1144774);
            this.xtrDataText8.RelatedLabel = null;
            this.xtrDataText8.ReserveWord = "";
            this.xtrDataText8.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114142);
            this.xtrDataText8.Size = new System.Drawing.Size(301, 21);
            this.xtrDataText8.TabIndex = 46;
            this.xtrDataText8.TextEditorWidth = 202;
            this.xtrDataText8.ValueEquation = "";
            this.xtrDataText8.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318746);
            // 
            // xtrDataDate4
            // 
            this.xtrDataDate4.AllowNullValues = true;
            this.xtrDataDate4.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate4.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate4.DateValue = 45133D;
            this.xtrDataDate4.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate4.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318782);
            this.xtrDataDate4.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataDate4.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(180652);
            this.xtrDataDate4.Location = new System.Drawing.Point(9, 283);
            this.xtrDataDate4.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate4.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1146296);
            this.xtrDataDate4.OnlyDate = true;
            this.xtrDataDate4.RelatedTimeControl = null;
            this.xtrDataDate4.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(112342);
            this.xtrDataDate4.Size = new System.Drawing.Size(196, 21);
            this.xtrDataDate4.TabIndex = 45;
            this.xtrDataDate4.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1143802);
            this.xtrDataDate4.TextEditorWidth = 127;
            this.xtrDataDate4.Value = new System.DateTime(2023, 7, 28, 0, 0, 0, 0);
            this.xtrDataDate4.ValueEquation = "";
            this.xtrDataDate4.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(180652);
            // 
            // separator2
            // 
            this.separator2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318858);
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(35222);
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318934);
            this.obdavoToggleButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 46);
            this.obdavoToggleButton1.MyGroupBox = this.GnInfo;
            this.obdavoToggleButton1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(212160);
            this.obdavoToggleButton1.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184638);
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.TabIndex = 9;
            this.obdavoToggleButton1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(38818);
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(38818);
            // 
            // GnInfo
            // 
            this.GnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GnInfo.BackColor = System.Drawing.Color.Transparent;
            this.GnInfo.Controls.Add(this.xtrSearchData5);
            this.GnInfo.Controls.Add(this.xtrSearchData4);
            this.GnInfo.Controls.Add(this.xtrSearchData1);
            this.GnInfo.Controls.Add(this.obdavoGroupBox7);
            this.GnInfo.Controls.Add(this.obdavoGroupBox3);
            this.GnInfo.Controls.Add(this.obdavoGroupBox4);
            this.GnInfo.Controls.Add(this.obdavoGroupBox5);
            this.GnInfo.Controls.Add(this.TvInfo);
            this.GnInfo.Location = new System.Drawing.Point(128, 65);
            this.GnInfo.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319010);
            this.GnInfo.RelatedControl = null;
            this.GnInfo.ReplasmentLabel = "";
            this.GnInfo.Size = new System.Drawing.Size(634, 469);
            this.GnInfo.TabIndex = 83;
            this.GnInfo.TabStop = false;
            this.GnInfo.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(38818);
            this.GnInfo.Visible = false;
            this.GnInfo.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(38818);
            // 
            // obdavoGroupBox7
            // 
            this.obdavoGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox7.Controls.Add(this.CmbC5);
            this.obdavoGroupBox7.Controls.Add(this.CmbC4);
            this.obdavoGroupBox7.Controls.Add(this.CmbC3);
            this.obdavoGroupBox7.Controls.Add(this.CmbC2);
            this.obdavoGroupBox7.Controls.Add(this.CmbC1);
            this.obdavoGroupBox7.Location = new System.Drawing.Point(380, 266);
            this.obdavoGroupBox7.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319026);
            this.obdavoGroupBox7.RelatedControl = null;
            this.obdavoGroupBox7.ReplasmentLabel = "";
            this.obdavoGroupBox7.Size = new System.Drawing.Size(244, 192);
            this.obdavoGroupBox7.TabIndex = 42;
            this.obdavoGroupBox7.TabStop = false;
            this.obdavoGroupBox7.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(38818);
            this.obdavoGroupBox7.Visible = false;
            this.obdavoGroupBox7.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(38818);
            // 
            // CmbC5
            // 
            this.CmbC5.ClearOnNew = false;
            this.CmbC5.DataValue = null;
            this.CmbC5.DefaultValue = null;
            this.CmbC5.DisplayMemberIsTerm = false;
            this.CmbC5.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbC5.DroppedDown = false;
            this.CmbC5.Editable = false;
            this.CmbC5.FormatInfo = null;
            this.CmbC5.FormatString = "";
            this.CmbC5.FormattingEnabled = false;
            this.CmbC5.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319054);
            this.CmbC5.IsNeeded = false;
            this.CmbC5.Location = new System.Drawing.Point(9, 151);
            this.CmbC5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319130);
            this.CmbC5.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
            this.CmbC5.ReserveWord = "";
            this.CmbC5.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(490);
            this.CmbC5.SearchCondition = "";
            this.CmbC5.Size = new System.Drawing.Size(225, 21);
            this.CmbC5.Sorted = false;
            this.CmbC5.SourceStatement = "";
            this.CmbC5.TabIndex = 4;
            this.CmbC5.TextEditorWidth = 206;
            this.CmbC5.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbC5.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbC5.Visible = false;
            this.CmbC5.Word = "";
            // 
            // CmbC4
            // 
            this.CmbC4.ClearOnNew = false;
            this.CmbC4.DataValue = null;
            this.CmbC4.DefaultValue = null;
            this.CmbC4.DisplayMemberIsTerm = false;
            this.CmbC4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbC4.DroppedDown = false;
            this.CmbC4.Editable = false;
            this.CmbC4.FormatInfo = null;
            this.CmbC4.FormatString = "";
            this.CmbC4.FormattingEnabled = false;
            this.CmbC4.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319144);
            this.CmbC4.IsNeeded = false;
            this.CmbC4.Location = new System.Drawing.Point(9, 119);
            this.CmbC4.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319220);
            this.CmbC4.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
            this.CmbC4.ReserveWord = "";
            this.CmbC4.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(466);
            this.CmbC4.SearchCondition = "";
            this.CmbC4.Size = new System.Drawing.Size(225, 21);
            this.CmbC4.Sorted = false;
            this.CmbC4.SourceStatement = "";
            this.CmbC4.TabIndex = 3;
            this.CmbC4.TextEditorWidth = 206;
            this.CmbC4.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbC4.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbC4.Visible = false;
            this.CmbC4.Word = "";
            // 
            // CmbC3
            // 
            this.CmbC3.ClearOnNew = false;
            this.CmbC3.DataValue = null;
            this.CmbC3.DefaultValue = null;
            this.CmbC3.DisplayMemberIsTerm = false;
            this.CmbC3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbC3.DroppedDown = false;
            this.CmbC3.Editable = false;
            this.CmbC3.FormatInfo = null;
            this.CmbC3.FormatString = "";
            this.CmbC3.FormattingEnabled = false;
            this.CmbC3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319234);
            this.CmbC3.IsNeeded = false;
            this.CmbC3.Location = new System.Drawing.Point(9, 87);
            this.CmbC3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319310);
            this.CmbC3.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
            this.CmbC3.ReserveWord = "";
            this.CmbC3.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(442);
            this.CmbC3.SearchCondition = "";
            this.CmbC3.Size = new System.Drawing.Size(225, 21);
            this.CmbC3.Sorted = false;
            this.CmbC3.SourceStatement = "";
            this.CmbC3.TabIndex = 2;
            this.CmbC3.TextEditorWidth = 206;
            this.CmbC3.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbC3.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbC3.Visible = false;
            this.CmbC3.Word = "";
            // 
            // CmbC2
            // 
            this.CmbC2.ClearOnNew = false;
            this.CmbC2.DataValue = null;
            this.CmbC2.DefaultValue = null;
            this.CmbC2.DisplayMemberIsTerm = false;
            this.CmbC2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbC2.DroppedDown = false;
            this.CmbC2.Editable = false;
            this.CmbC2.FormatInfo = null;
            this.CmbC2.FormatString = "";
            this.CmbC2.FormattingEnabled = false;
            this.CmbC2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319324);
            this.CmbC2.IsNeeded = false;
            this.CmbC2.Location = new System.Drawing.Point(9, 55);
            this.CmbC2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319400);
            this.CmbC2.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
            this.CmbC2.ReserveWord = "";
            this.CmbC2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(418);
            this.CmbC2.SearchCondition = "";
            this.CmbC2.Size = new System.Drawing.Size(225, 21);
            this.CmbC2.Sorted = false;
            this.CmbC2.SourceStatement = "";
            this.CmbC2.TabIndex = 1;
            this.CmbC2.TextEditorWidth = 206;
            this.CmbC2.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbC2.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbC2.Visible = false;
            this.CmbC2.Word = "";
            // 
            // CmbC1
            // 
            this.CmbC1.ClearOnNew = false;
            this.CmbC1.DataValue = null;
            this.CmbC1.DefaultValue = null;
            this.CmbC1.DisplayMemberIsTerm = false;
            this.CmbC1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbC1.DroppedDown = false;
            this.CmbC1.Editable = false;
            this.CmbC1.FormatInfo = null;
            this.CmbC1.FormatString = "";
            this.CmbC1.FormattingEnabled = false;
            this.CmbC1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319414);
            this.CmbC1.IsNeeded = false;
            this.CmbC1.Location = new System.Drawing.Point(9, 23);
            this.CmbC1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319490);
            this.CmbC1.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
            this.CmbC1.ReserveWord = "";
            this.CmbC1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394);
            this.CmbC1.SearchCondition = "";
            this.CmbC1.Size = new System.Drawing.Size(225, 21);
            this.CmbC1.Sorted = false;
            this.CmbC1.SourceStatement = "";
            this.CmbC1.TabIndex = 0;
            this.CmbC1.TextEditorWidth = 206;
            this.CmbC1.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbC1.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbC1.Visible = false;
            this.CmbC1.Word = "";
            // 
            // TvInfo
            // 
            this.TvInfo.AfectRowSaveEvent = false;
            this.TvInfo.AllowAddRows = true;
            this.TvInfo.AllowDeleteRows = true;
            this.TvInfo.AllowRemoveSeparateCol = true;
            this.TvInfo.AllowUserToSortData = true;
            this.TvInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvInfo.AutoLoadData = true;
            this.TvInfo.AutoRecalculate = true;
            this.TvInfo.AutoSaveData = true;
            this.TvInfo.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvInfo.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvInfo.ClearOnNew = true;
            this.TvInfo.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvInfo.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvInfo.CurrencyField = "";
            this.TvInfo.CustomShowSource = "";
            this.TvInfo.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvInfo.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvInfo.Header.Height = 20;
            this.TvInfo.IsNeeded = false;
            this.TvInfo.Location = new System.Drawing.Point(10, 297);
            this.TvInfo.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217712);
            this.TvInfo.MinRowsCount = 100;
            this.TvInfo.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1143398);
            this.TvInfo.NeedToSetChange = true;
            this.TvInfo.ProcessEnter = false;
            this.TvInfo.ProcessTab = false;
            this.TvInfo.RecordGuideField = "";
            this.TvInfo.SaveinTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1143414);
            this.TvInfo.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvInfo.ShowControlsInAllCells = false;
            this.TvInfo.ShowNumbers = true;
            this.TvInfo.Size = new System.Drawing.Size(360, 160);
            this.TvInfo.TabIndex = 1;
            this.TvInfo.UniqueRowKey = false;
            this.TvInfo.UseProgramStyle = true;
            this.TvInfo.WindowKey = "";
            this.TvInfo.Word = "";
            // 
            // separator5
            // 
            this.separator5.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319504);
            this.separator5.Location = new System.Drawing.Point(2, 76);
            this.separator5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(39050);
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // obdavoToggleButton3
            // 
            this.obdavoToggleButton3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319580);
            this.obdavoToggleButton3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.Location = new System.Drawing.Point(2, 83);
            this.obdavoToggleButton3.MyGroupBox = this.GnCourses;
            this.obdavoToggleButton3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1061168);
            this.obdavoToggleButton3.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184638);
            this.obdavoToggleButton3.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.TabIndex = 12;
            this.obdavoToggleButton3.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1000108);
            this.obdavoToggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1000108);
            // 
            // separator3
            // 
            this.separator3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319656);
            this.separator3.Location = new System.Drawing.Point(2, 113);
            this.separator3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(35976);
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(111, 5);
            this.separator3.TabIndex = 11;
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = false;
            this.xtrSearchData5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319732);
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrSearchData5.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346);
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(10, 266);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1077698);
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346);
            this.xtrSearchData5.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(266, 21);
            this.xtrSearchData5.TabIndex = 45;
            this.xtrSearchData5.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData5.TextEditorWidth = 197;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346);
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = false;
            this.xtrSearchData4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319808);
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrSearchData4.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328);
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(317, 236);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1077548);
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328);
            this.xtrSearchData4.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(266, 21);
            this.xtrSearchData4.TabIndex = 43;
            this.xtrSearchData4.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData4.TextEditorWidth = 197;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328);
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = false;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319884);
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrSearchData1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834);
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 236);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108660);
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304);
            this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(266, 21);
            this.xtrSearchData1.TabIndex = 44;
            this.xtrSearchData1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData1.TextEditorWidth = 197;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834);
            // 
            // FrmStudents
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 570);
            this.Controls.Add(this.xtrDataRadio1);
            this.Controls.Add(this.Rdu1);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.BtAddToCourse);
            this.Controls.Add(this.TxAcc);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.CardNumber);
            this.Controls.Add(this.AgentName);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.GnInfo);
            this.Controls.Add(this.GnCourses);
            this.Controls.Add(this.GtGeneral);
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319960);
            this.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110930);
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319986);
            this.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1319986);
            this.FormWillBeLoad += new System.EventHandler(this.FrmStudents_FormWillBeLoad);
            this.DataDeletedSuccessfully += new System.EventHandler(this.FrmStudents_DataDeletedSuccessfully);
            this.DataWillBeDeleted += new System.EventHandler(this.FrmStudents_DataWillBeDeleted);
            this.DataUpdateSuccessfully += new System.EventHandler(this.FrmStudents_DataUpdateSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.FrmStudents_DataRecordLoaded);
            this.DataInsertedSuccessfully += new System.EventHandler(this.FrmStudents_DataInsertedSuccessfully);
            this.FormLoaded += new System.EventHandler(this.FrmStudents_FormLoaded);
            this.Controls.SetChildIndex(this.GtGeneral, 0);
            this.Controls.SetChildIndex(this.GnCourses, 0);
            this.Controls.SetChildIndex(this.GnInfo, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.AgentName, 0);
            this.Controls.SetChildIndex(this.CardNumber, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.TxAcc, 0);
            this.Controls.SetChildIndex(this.BtAddToCourse, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.Controls.SetChildIndex(this.Rdu1, 0);
            this.Controls.SetChildIndex(this.xtrDataRadio1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.obdavoGroupBox3.ResumeLayout(false);
            this.obdavoGroupBox4.ResumeLayout(false);
            this.obdavoGroupBox5.ResumeLayout(false);
            this.GnCourses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvCources)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GtGeneral.ResumeLayout(false);
            this.GtGeneral.PerformLayout();
            this.GnInfo.ResumeLayout(false);
            this.GnInfo.PerformLayout();
            this.obdavoGroupBox7.ResumeLayout(false);
            this.obdavoGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
