/*
 * Turns terms and messages into display text for two language ids, 0 for English and 1 for Arabic.
 * ReplaceTerm looks up a lowercased key in a fixed table of encoded string ids and returns the key
 * itself when no case matches. The Term overloads send languages 0 and 1 through the private
 * English and Arabic helpers. Those helpers, like the other-language branch, end in
 * ProgramLanguage.Term. Translate splits a message on backticks, translates each trimmed piece in
 * the current program language and joins the results.
 */
using Elegant.Ui;
using System;
using Dalratra.Forms;
using Dalratra.Classes;
using System.Windows.Forms;
using System.Web;

namespace Dalratra
{
    public static partial class Translator
    {
        #region The Word Replacer in the resource file
        /// <summary>
        /// Cases are matched against the invariant-lowercased key, but the default branch returns
        /// Trm in its original casing. A null Trm throws when it is lowercased.
        /// </summary>
        public static string ReplaceTerm(string Trm)
        {
            string tempTerm = Trm.ToLowerInvariant();
            switch (tempTerm)
            {
                case "zhrouhrouh:": return EncodedStrings.Get(92668);
                case "-1:g11..dl]c"
                    :
                    return EncodedStrings.Get(92694);
                case "-r..dxi"
                    :
                    return EncodedStrings.Get(92716);
                // This key returns the same id as the first case, so both keys give identical
                // text. Other key pairs below also share an id, so changing one id entry affects
                // every key that points to it.
                case "-r..dxi-"
                    :
                    return EncodedStrings.Get(92668);
                case "zrxes irg"
                    :
                    return EncodedStrings.Get(92750);
                case "getfix rdrghetjrf"
                    :
                    return EncodedStrings.Get(92788);
                case "qrt":
                    return EncodedStrings.Get(92812);
                case "qjt":
                    return EncodedStrings.Get(92836);
                case "ztler":
                    return EncodedStrings.Get(92862);
                case "e-xcriirth":
                    return EncodedStrings.Get(92892);
                case "ztrunihx":
                    return EncodedStrings.Get(92922);
                case "insrt":
                    return EncodedStrings.Get(92952);
                case "reelit":
                    return EncodedStrings.Get(92982);
                case "reguirt":
                    return EncodedStrings.Get(93016);
                case "reguirtragnfiurfdx":
                    return EncodedStrings.Get(93050);
                case "reguirt-ip-rorgjrt"
                    :
                    return EncodedStrings.Get(93084);
                case "nrrdx ztrunihx":
                    return EncodedStrings.Get(93118);
                case "iintirnjt":
                    return EncodedStrings.Get(93152);
                case "storetudri":
                    return EncodedStrings.Get(93190);
                case "etfretittud":
                    return EncodedStrings.Get(93228);
                case "tfelo":
                    return EncodedStrings.Get(93264);
                case "ti":
                    return EncodedStrings.Get(93288);
                case "truhle":
                    return EncodedStrings.Get(93324);
                case "inierift nge trip - ":
                    return EncodedStrings.Get(93380);
                case "fsicit":
                    return EncodedStrings.Get(93402);
                case "loovy3":
                    return EncodedStrings.Get(93446);
                case "rrepeti tsit":
                    return EncodedStrings.Get(93474);
                case "lrarrnjt defdor":
                    return EncodedStrings.Get(93508);
                case "erdqfelit":
                    return EncodedStrings.Get(93532);
                case "inisti - - s iti":
                    return EncodedStrings.Get(93560);
                case "boovy3usut":
                    return EncodedStrings.Get(93580);
                case "rbridet":
                    return EncodedStrings.Get(93602);
                case "toll-ebe":
                    return EncodedStrings.Get(93624);
                case "ixe-rbriddet-r cixtrnrjt":
                    return EncodedStrings.Get(93624);
                case "fxti-tloovy3":
                    return EncodedStrings.Get(93650);
                case "etbge & fxti-tloovy3":
                    return EncodedStrings.Get(93678);
                case "fxti thctrajt+":
                    return EncodedStrings.Get(93720);
                case "frframri -":
                    return EncodedStrings.Get(93738);
                case "kipped":
                    return EncodedStrings.Get(93756);
                case "tppdntdor":
                    return EncodedStrings.Get(93774);
                case "l3be":
                    return EncodedStrings.Get(50504);
                case "glitit":
                    return EncodedStrings.Get(93792);
                case "fsade":
                    return EncodedStrings.Get(48182);
                case "separew-ixied":
                    return EncodedStrings.Get(93806);
                case "imerguit oovy3":
                    return EncodedStrings.Get(93834);
                case "loovy3uTheto":
                    return EncodedStrings.Get(93860);
                case "livdsit":
                    return EncodedStrings.Get(93876);
                case "qtmrlit":
                    return EncodedStrings.Get(23866);
                case "lruine ktije"
                    :
                    return EncodedStrings.Get(93898);
                case "loovy3uThetu":
                    return EncodedStrings.Get(93936);
                case "loovy35se riet":
                    return EncodedStrings.Get(23840);
                case "ktittwds":
                    return EncodedStrings.Get(93960);
                case "vdsitwd":
                    return EncodedStrings.Get(93982);
                case "irerift ktije"
                    :
                    return EncodedStrings.Get(93834);
                case "ktilayvu":
                    return EncodedStrings.Get(94014);
                case "irse riet":
                    return EncodedStrings.Get(94060);
                case "prorfles ristier":
                    return EncodedStrings.Get(94106);
                case "ttord rirsr loovy3 gzd&keisit-e":
                    return EncodedStrings.Get(94152);
                case "fetfau ltord rirsr":
                    return EncodedStrings.Get(94198);
                case "7trtltord rirsr":
                    // The result depends on DatabaseProperties.UnitUsage when the call is made, so
                    // the same key can give different text before and after the unit mode changes.
                    // Only VariableUnits picks the first id; every other mode falls through to the
                    // second.
                    if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits) return EncodedStrings.Get(94244);
                    return EncodedStrings.Get(94264);
                case "ipdretitj":
                    // In VariableUnits mode this key returns the same id as the vdsitwd case
                    // above.
                    if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits) return EncodedStrings.Get(93982);
                    return EncodedStrings.Get(94322);
                case "qkut¡":
                    return EncodedStrings.Get(94392);
                case "7trt":
                    return EncodedStrings.Get(94404);
                case "e&wpir-otudde-l":
                    return EncodedStrings.Get(94424);
                case "vwtimovyf error - - 2enil t-u60128-zu0104-100110-2u3107-u70109-2e-\\":
                    return EncodedStrings.Get(94448);
                case "nissing itk nipo sxul11111zuq0111115uq011710421334003u70109-21u701092":
                    return EncodedStrings.Get(94472);
                case "ta Felin rrgft igcne tahq77311732i":
                    return EncodedStrings.Get(94500);
                case "rilit rftd -":
                    return EncodedStrings.Get(94524);
                case "erxtrfit-rf":
                    return EncodedStrings.Get(93532);
                // Unknown keys come back unchanged, so callers can pass any text through this
                // method without checking it first.
                default:
                    return Trm;
            }
        }
        #endregion The Word Replacer in the resource file

        #region Terms

        #region Public Term Reading Functions
        /// <summary>
        /// Language 1 and language 0 first pass the word through SpFun.CString and trim it. They
        /// then reach ProgramLanguage.Term with language 1 or 0 through the private helpers. Any
        /// other Lng goes straight to ProgramLanguage.Term.
        /// </summary>
        public static string Term(string mWord, int Lng)
        {
            switch (Lng)
            {
                case 1://Arabic
                    return FileTranslateForArabic(SpFun.CString(mWord).Trim());
                case 0://English
                    return FileTranslateForEnglish(SpFun.CString(mWord).Trim());
                default:
                    // This branch passes mWord as it came in, without CString or Trim. Surrounding
                    // spaces can therefore affect the lookup only for languages other than 0 and
                    // 1.
                    return ProgramLanguage.Term(mWord, Lng);
            }
        }
        /// <summary>
        /// No language is passed here, so ProgramLanguage.Term decides which language is used.
        /// </summary>
        public static string Term(string mWord)
        {
            return ProgramLanguage.Term(mWord);
        }
        public static string FileTranslateForArabic(string mWord)
        {
            return TranslateForArabic(mWord);
        }
        public static string FileTranslateForEnglish(string mWord)
        {
            return TranslateForEnglish(mWord);
        }
        /// <summary>
        /// Same call as the one-argument Term overload, so both return identical results for the
        /// same word.
        /// </summary>
        public static string MainTerm(string mWord)
        {
            return ProgramLanguage.Term(mWord);
        }
        #endregion

        #region Translation Functions
        /// <summary>
        /// Main Function for the whole project to use
        /// </summary>
        /// <param name="mWord">Original Message</param>
        public static string Translate(string mWord)
        {
            // An empty message gives an empty result without any lookup. A null message throws
            // here on Length.
            if (mWord.Length == 0) return "";
            // Only language id 1 takes the Arabic path; any other current language id, not just 0,
            // is translated as English.
            return (ProgramLanguage.CurrentLanguageID == 1) ? ComlateTranslateAr(mWord.Trim()) : ComlateTranslateEn(mWord.Trim());
        }

        /// <summary>
        /// This function takes a string and return translation of this string in English if not found return the original message
        /// </summary>
        /// <param name="mWord">Original Message</param>
        /// <returns></returns>
        private static string ComlateTranslateEn(string mWord)
        {
            string rString = "";
            // Backticks mark separately translatable pieces. For example, "Save ` File" splits
            // into "Save " and " File". These are trimmed to "Save" and "File", looked up one by
            // one and joined with no separator. Spaces around a backtick are therefore lost from
            // the result.
            string[] InStr = mWord.Split('`');
            // Each piece is trimmed again here even though the whole message was trimmed by
            // Translate. Without this, the spaces next to each backtick would reach the lookup.
            foreach (string Str in InStr) rString += TranslateForEnglish(Str.Trim());
            return rString;
        }

        /// <summary>
        /// This function takes a string and return translation of this string in Arabic if not found return the original message
        /// </summary>
        /// <param name="mWord">Original Message</param>
        /// <returns></returns>
        private static string ComlateTranslateAr(string mWord)
        {
            string rString = "";
            // Mirrors ComlateTranslateEn with language 1, so the same splitting, trimming and
            // joining rules apply to Arabic text.
            string[] InStr = mWord.Split('`');
            foreach (string Str in InStr) rString += TranslateForArabic(Str.Trim());
            return rString;
        }
        /// <summary>
        /// This function determines the English Translation for Global message if not found returns the original message
        /// </summary>
        /// <param name="mWord">Original Message</param>
        /// <returns></returns>
        private static string TranslateForEnglish(string mWord)
        {
            // The fixed language id 0 makes this lookup independent of
            // ProgramLanguage.CurrentLanguageID.
            return ProgramLanguage.Term(mWord, 0);
        }
        /// <summary>
        /// This function determines the Arabic Translation for Global message if not found returns the original message
        /// </summary>
        /// <param name="mWord">Original Message</param>
        /// <returns></returns>
        private static string TranslateForArabic(string mWord)
        {
            // The fixed language id 1 selects Arabic whatever the current program language is.
            return ProgramLanguage.Term(mWord, 1);
        }
        #endregion
        #endregion
    }
}
