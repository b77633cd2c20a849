/*
 * Holds process-wide state that the whole application shares: edition and lock settings, database
 * and user details, and search and language flags. Some members are lazy caches filled on first
 * use. GetTypeFields fills the per-card-type field lists from the Types table, and
 * ProgramsMessages builds its list from language item 1. TempSpCardType is a one-shot hand-off
 * that resets to Normal each time it is read. ProgramType drives IsNotGarlaTro, ProgramTitle,
 * GetAboutForm and SetMustHided. The two static events, InfoWillShow and LanguageLoaded, are
 * raised with a null sender and null args through SetInfoWillShow and SetLanguageChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using Elegant.Ui;
using Dalratra.Classes.Methods;
using Dalratra.Controls.Grid.Cells;
using DeviceManager;
using Dalratra.Forms.Tools;
using ySerial = Dalratra.Classes.Methods.ySerial;

namespace Dalratra.Classes
{
    public static partial class Statics
    {
        /// <summary>
        /// Makes sure the device probe in IsMiniVersion runs only on the first read of that
        /// property.
        /// </summary>
        private static bool FirstCheckDevice = true;

        /// <summary>
        /// A ready serial reports the full version even without the Pro feature; without it, the
        /// result is true unless Pro is activated.
        /// </summary>
        public static bool IsMiniVersion
        {
            get
            {
                if (FirstCheckDevice)
                {
                    FirstCheckDevice = false;
                    // Runs once, before the first serial and feature checks; its return value is
                    // not used here.
                    Methods.SMXTools.lSMXTools.DeviceReady();
                }

                if (ySerial.SerialStaticTools.SerialReady())
                    return false;
                return !Methods.SMXTools.lSMXTools.FeatureIsActivated(yApplicationFeature.Pro);
            }
        }

        #region Special Version
        /// <summary>
        /// حقيقية اذا كان هناك نسخة خاصة قادمة مع صانع النسخة
        /// </summary>
        public static SpBoolean isSpecialVersion = SpBoolean.NotSet;

        #endregion

        #region Information

        /// <summary>
        /// مفتاح المعلومات المراد فتحها
        /// </summary>
        public static string TempKeyForInformations = "";

        /// <summary>
        /// Cache that GetTypeFields searches and appends to. While RtFields is null, GetTypeFields
        /// returns an empty string. RtLatinFields is the list used when ForLatin is true.
        /// </summary>
        public static List<StringBooleanCardType> RtFields;
        public static List<StringBooleanCardType> RtLatinFields;

        /// <summary>
        /// تعيين نظام حدث للإعلام بأن شاشة المعلومات ستفتح
        /// </summary>
        public static void SetInfoWillShow()
        {
            // Clears the key before raising the event, so a key from an earlier opening is not
            // reused; subscribers run after the reset and can set it again.
            Statics.TempKeyForInformations = "";
            // Nothing is raised when no handler is subscribed.
            if (Statics.InfoWillShow != null)
                Statics.InfoWillShow(null, null);
        }

        /// <summary>
        /// حدث يتم استدعاءه عندما تفتح شاشة المعلومات
        /// </summary>
        public static event EventHandler InfoWillShow;
        #endregion

        #region Authentication
        public static SpBoolean LocCardsByAuthentications = SpBoolean.NotSet;
        #endregion

        /// <summary>
        /// The list is chosen from the current language setting: when the second language is
        /// active, the Latin fields are used.
        /// </summary>
        public static string GetTypeFields(ICardType Tp)
        {
            return GetTypeFields(Tp, ProgramLanguage.IsSecondLang);
        }

        public static string GetTypeFields(ICardType Tp, bool ForLatin)
        {
            if (RtFields == null) return "";
            // Folds variant types into one cache entry. MainAccounts and NormalAccounts map to
            // AllAccounts, and AllAgents maps to AgentsCards, so a request for NormalAccounts is
            // looked up and stored under AllAccounts.
            switch (Tp)
            {
                #region Get Lock Accounts Fields
                case ICardType.MainAccounts:
                case ICardType.NormalAccounts:
                case ICardType.AllAccounts:
                    Tp = ICardType.AllAccounts;
                    break;
                case ICardType.AllAgents:
                    Tp = ICardType.AgentsCards;
                    break;
                #endregion
            }

            List<StringBooleanCardType> Tfs = ForLatin ? RtLatinFields : RtFields;

            // Linear scan of the chosen list; the first entry whose CardType matches is returned.
            foreach (StringBooleanCardType Tf in Tfs)
            {
                if (Tp == Tf.CardType)
                    return Tf.Value;
            }

            // This code is running only if Fit is not exist
            string Rv = SpFun.GetString("Select " + (ForLatin ? "LatinGetFields" : "GetFields") + " from Types where TypesID = " + ((int)Tp).ToString(), DataAccessingType.Direct);
            // Whatever the query returned is cached, so each type is queried at most once per
            // list.
            Tfs.Add(new StringBooleanCardType(Tp, Rv, false));
            return Rv;
        }

        /// <summary>
        /// Backing value for TempSpCardType; Normal is both its default and its reset value.
        /// </summary>
        private static SpCardType _tmpSpCTp = SpCardType.Normal;
        /// <summary>
        /// Read-once hand-off: the getter returns the stored value and then resets it to Normal.
        /// After one assignment, the first read returns the assigned value and a second read
        /// returns Normal.
        /// </summary>
        public static SpCardType TempSpCardType
        {
            get
            {
                SpCardType Rt = _tmpSpCTp;
                _tmpSpCTp = SpCardType.Normal;
                return Rt;
            }
            set { _tmpSpCTp = value; }
        }

        public static XtrForm[] StaticsForms;

        public static System.Windows.Forms.Form LastSearchInForm;

        #region Search Enhancement
        public static SpBoolean _notautosearchOnOpen = SpBoolean.NotSet;

        public static SpBoolean _viewHeaderOnFirstPageOnly = SpBoolean.NotSet;
        #endregion

        /// <summary>
        /// التحكم فيما اذا كان النظام سيلتقط الأخطاء ام لا
        /// </summary>
        public static bool CatchError = true;

        /// <summary>
        /// Default edition. IsNotGarlaTro, ProgramTitle, SetMustHided and GetAboutForm all branch
        /// on this value.
        /// </summary>
        public static TypeProgram ProgramType = TypeProgram.GarlaTro;

        public static DateTime? TodayValue;

        public static bool ForceLatinName = false;

        #region تجميع القيم الحقيقية

        public static SpBoolean CollectRealValues = SpBoolean.NotSet;

        #endregion

        #region Lock
        public static byte DateType = 0;
        public static DateTime? DateStart = null;
        public static DateTime? DateEnd = null;
        public static DateTime? DateLock = null;
        public static int LockByDaysCount = 0;

        #endregion

        public static bool InDesignMode = false;

        #region Singer Interface
        public static string CustomerInterfacePort = "";
        public static event EventHandler LanguageLoaded;
        #endregion

        public static List<object> PublicClasses = null;

        public static StringsAndControlCollection PublicTools = new StringsAndControlCollection(); 

        public static bool ChangeFormStyle = true;

        #region Languages Indecies
        public static string DynamicSearchText = "";
        public static int ArLangIndex = 0;
        public static int EnLangIndex = 0;
        #endregion

        #region Database
        public static string LastOpendDatabase = "";
        public static string LastOpendUser = "";

        public static string SupportName = "GKE eklh den";
        public const string SupportInfo = "fsl hggi hgvpdl";

        public const string DesignCardDescription = "Form Design";

        public static bool DongleExist = false;

        /// <summary>
        /// التحكم في الصفحات التي تظهر لمديري النظام فقط
        /// </summary>
        public static bool IsAdminGroup = false;

        public static bool SeparateGroup = false;

        /// <summary>
        /// A single shared connection created without a connection string, so it must be given one
        /// before it can be opened.
        /// </summary>
        public static SqlConnection DataConnection = new SqlConnection();

        public static string DBInfoTableName = "DataBaseInformation2";
        public static string RegConnectionKey = "ConK2";
        public static string RegRecentLoc = "RecentLoc2";
        public static string DefaultDBName = "Karim Data V7";

        private static string _curUser = "";

        public static string CurrentGroup = "";

        public static bool IsPOSUser = false;
        public static string UserPOS = "";

        public static int CurrentSPID = 0;

        #region NonSpeicial Classes
        /// <summary>
        /// True only for Xtra and Mini_Xtra. GarlaTro, its mini edition and Qawi all return false.
        /// </summary>
        public static bool IsNotGarlaTro
        {
            get
            {
                switch (ProgramType)
                {
                    case TypeProgram.Xtra:
                    case TypeProgram.Mini_Xtra: return true;
                    default: return false;
                }
            }
        }
        #endregion

        #endregion

        #region Current User
        /// <summary>
        /// Plain wrapper over _curUser. SetMustHided treats an empty value as no signed-in user.
        /// </summary>
        public static string CurrentUser
        {
            get { return _curUser; }
            set
            {
                _curUser = value;
            }
        }
        #endregion

        /// <summary>
        /// GarlaTro and any program type not listed fall through to the default title.
        /// </summary>
        public static string ProgramTitle
        {
            get
            {
                switch (ProgramType)
                {
                    case TypeProgram.Qawi: return "v قوي هادي";
                    case TypeProgram.Xtra: return "vXtra";
                    case TypeProgram.Mini_Xtra: return "vMini Xtra";
                    case TypeProgram.GarlaTro_Mini: return "v هادي";
                    default: return "vV";
                }
            }
        }

        public static string TmpGuid = "";

        public static TowIntAndStringCollection ShortCuts = new TowIntAndStringCollection();
        public static ThreeIntAndStringCollection DataShortCuts = new ThreeIntAndStringCollection();

        #region Set Must Hided
        /// <summary>
        /// Acts only when ProgramType is Xtra and CurrentUser is empty; in every other case no
        /// ribbon page changes. It walks every page in DTabs and hides each page whose tag is not
        /// "aAccounts". Inside the "aAccounts" page, a "bAccounts" group hides the whole page, and
        /// groups tagged "rAuthentications" or "rAdministrative" are made invisible.
        /// </summary>
        public static void SetMustHided()
        {
            ObdavoRibbonTabPage Tg;
            ObdavoRibbonGroup TgI;
            if (ProgramType == TypeProgram.Xtra)
            {
                if (Statics.CurrentUser.Length == 0)
                {
                    #region Set As No User Permission
                    foreach (RibbonTabPage T in DTabs.Pages)
                    {
                        Tg = ((ObdavoRibbonTabPage)T);
                        switch (Tg.Tag.ToString())
                        {
                            case "aAccounts":

                                foreach (RibbonGroup R in Tg.Groups)
                                {
                                    TgI = (ObdavoRibbonGroup)R;
                                    switch (TgI.Tag.ToString())
                                    {
                                        case "bAccounts":
                                            // Hiding the page does not stop the group loop, so the
                                            // authentication and administrative groups on the same
                                            // page are still made invisible.
                                            HideRibbontabPage(Tg);
                                            break;
                                        case "rAuthentications":
                                        case "rAdministrative":
                                            //User is not Authenticated
                                            TgI.Visible = false;
                                            break;
                                    }
                                }
                                break;
                            default:
                                // Every page other than the accounts page is hidden for a user who
                                // has not signed in.
                                HideRibbontabPage(Tg);
                                break;
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Xtra and Mini_Xtra share one about form. Every other program type gets the GarlaTro
        /// form.
        /// </summary>
        public static Dalratra.Controls.Forms.EmptyForm GetAboutForm()
        {
            switch (ProgramType)
            {
                case TypeProgram.Xtra: return new FromXtraAbout();
                case TypeProgram.Mini_Xtra: return new FromXtraAbout();
            }


            return new Dalratra.Forms.Tools.FormGarlaTroAbout();
        }

        /// <summary>
        /// Hides a page by clearing its IsPublic and ForDatabase flags. Groups are hidden through
        /// Visible instead.
        /// </summary>
        private static void HideRibbontabPage(ObdavoRibbonTabPage Tg)
        {
            Tg.IsPublic = false;
            Tg.ForDatabase = false;
        }
        #endregion

        #region Information Types

        /// <summary>
        /// Choices are built in display order, not value order: value 6 comes first, then 0 to 5.
        /// The values are the stored codes, and each label is looked up through Translator.
        /// </summary>
        public static List<ChoiceValue> InformationTypes()
        {
            List<ChoiceValue> Main = new List<ChoiceValue>();

            AddToChoices(ref Main, 6, Translator.Term("9530"));  //مهامنا
            AddToChoices(ref Main, 0, Translator.Term("1055"));   //ملاحظة
            AddToChoices(ref Main, 1, Translator.Term("695"));   //مهمة
            AddToChoices(ref Main, 2, Translator.Term("697"));  //اجتماع
            AddToChoices(ref Main, 3, Translator.Term("554311"));   //تذكير
            AddToChoices(ref Main, 4, Translator.Term("554308"));   //إخبار
            AddToChoices(ref Main, 5, Translator.Term("1045"));  //زيارات

            return Main;
        }

        #endregion

        #region Barcode Types

        /// <summary>
        /// Values run from 0 to 24 and then jump to 31–34; codes 25–30 do not appear in this list.
        /// Only value 0 has a translated label; the barcode names are fixed text.
        /// </summary>
        public static List<ChoiceValue> BarcodeTypes()
        {
            List<ChoiceValue> Main = new List<ChoiceValue>();

            AddToChoices(ref Main, 0, Translator.Term("100")); //None
            AddToChoices(ref Main, 1, "I2 of 5");
            AddToChoices(ref Main, 2, "Code 11");
            AddToChoices(ref Main, 3, "Code39");
            AddToChoices(ref Main, 4, "Code39 Ext.");
            AddToChoices(ref Main, 5, "Code128");
            AddToChoices(ref Main, 6, "EAN-128");
            AddToChoices(ref Main, 7, "EAN-13");
            AddToChoices(ref Main, 8, "EAN-8");
            AddToChoices(ref Main, 9, "EAN-13 Add-On Guard");
            AddToChoices(ref Main, 10, "EAN-8 Add-On Guard");
            AddToChoices(ref Main, 11, "EAN-13 Add-On 5");
            AddToChoices(ref Main, 12, "EAN-8 Add-On 5");
            AddToChoices(ref Main, 13, "UPC-E (Zero Suppressed)");
            AddToChoices(ref Main, 14, "UPC-A");
            AddToChoices(ref Main, 15, "UPC-Super");
            AddToChoices(ref Main, 16, "UPC-Supplemental 2");
            AddToChoices(ref Main, 17, "UPC-Supplemental 5");
            AddToChoices(ref Main, 18, "UPC/GTIN-14 Shipping Container");
            AddToChoices(ref Main, 19, "UPC/GTIN-14 Shipping Container Add-On Guard");
            AddToChoices(ref Main, 20, "UPC/GTIN-14 Shipping Container Add-On 5");
            AddToChoices(ref Main, 21, "ISBN");
            AddToChoices(ref Main, 22, "ISSN");
            AddToChoices(ref Main, 23, "Postnet");
            AddToChoices(ref Main, 24, "Bookland");
            AddToChoices(ref Main, 31, "QR Code");
            AddToChoices(ref Main, 32, "My QRCode");
            AddToChoices(ref Main, 33, "Web QRCode");
            AddToChoices(ref Main, 34, "Web-Service QR Code");

            return Main;
        }
        #endregion

        /// <summary>
        /// Appends one choice with the given value and text, so the order of calls sets the order
        /// of the returned list.
        /// </summary>
        private static void AddToChoices(ref List<ChoiceValue> Lst, int Vlu, string Txt)
        {
            ChoiceValue Tg = new ChoiceValue();
            Tg.Value = Vlu;
            Tg.Text = Txt;
            Lst.Add(Tg);
        }

        /// <summary>
        /// Maps a stored code to its translated label. Any value outside 1–5, including 0 and
        /// negative numbers, gets the barcode label.
        /// </summary>
        public static string CalcType(int Tp)
        {
            switch (Tp)
            {
                case 1: return Translator.Term("2463"); // Calculator
                case 2: return Translator.Term("QR Code");
                case 3: return Translator.Term("9764"); // Device
                case 4: return Translator.Term("Printer");
                case 5: return Translator.Term("1491"); // Text
                default: return Translator.Term("2481"); // Barcode
            }
        }

        private static List<string> LocMessages;
        /// <summary>
        /// Built on the first read from language item 1. The loop finds the index of the type whose
        /// name is "programs" in any letter case; if several match, the last one wins. Every item
        /// whose Number equals that index contributes its Value1. If no type matches, the index
        /// stays -1 and only items numbered -1 are collected.
        /// </summary>
        public static List<string> ProgramsMessages
        {
            get
            {
                if (LocMessages == null)
                {
                    int ProgramsIndex = -1;

                    for (int i = 0; i < ProgramLanguage.Items[1].MyTypes.Count; i++)
                    {
                        if (ProgramLanguage.Items[1].MyTypes[i].StringValue.ToLowerInvariant() == "programs")
                            ProgramsIndex = i;
                    }

                    List<string> Ms = new List<string>();

                    foreach (ThreeStringsAndInt Lt in ProgramLanguage.Items[1].Items)
                    {
                        if (Lt.Number == ProgramsIndex)
                            Ms.Add(Lt.Value1);
                    }

                    // Once stored, the list is returned unchanged on later reads; nothing here
                    // clears LocMessages.
                    LocMessages = Ms;
                }

                return LocMessages;
            }
        }

        /// <summary>
        /// Raises LanguageLoaded with a null sender and null args; nothing is raised when no
        /// handler is subscribed.
        /// </summary>
        public static void SetLanguageChanged()
        {
            if (LanguageLoaded != null)
                LanguageLoaded(null, null);
        }
    }
}
