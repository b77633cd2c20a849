using System.Windows.Forms;
using Dalratra.Classes;
using Elegant.Ui;
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    /// <summary>
    /// Button holding separate Arabic and English captions plus a command table for the form
    /// designer.
    /// </summary>
    public class DesignButton : Elegant.Ui.Button
    {
        /// <summary>
        /// النص باللغة العربية
        /// </summary>
        private string Cap;

        /// <summary>
        /// النص باللغة الانجليزية
        /// </summary>
        private string EnCap;

        #region Properties

        public string TextF
        {
            get
            {
                return Cap;
            }
            set
            {
                Cap = value;
                // Only the caption of the active language is pushed to the displayed text; the
                // other is stored silently.
                if (!ProgramLanguage.IsSecondLang) this.Text = Cap;
            }
        }
        public string TextS
        {
            get
            {
                return EnCap;
            }
            set
            {
                EnCap = value;
                // When the second language is active this English caption becomes the visible
                // text, overriding TextF.
                if (ProgramLanguage.IsSecondLang) this.Text = EnCap;
            }
        }

        /// <summary>
        /// هل يسأل هذا الزر نفسه في كل مرة
        /// </summary>
        public bool AskEveryTime;

        /// <summary>
        /// برمجة أوامر هذا الزر
        /// </summary>
        public yDataTable CommandsList;

        /// <summary>
        /// هل جميع الحقول في هذا الزر مرئية ام لا
        /// </summary>
        public bool IsVisible;
        #endregion
        public DesignButton()
        {
            Cap = "";
            EnCap = "";
            AskEveryTime = false;
            // Null means no commands have been programmed yet, so readers of CommandsList must
            // check for null.
            CommandsList = null;
            IsVisible = true;
        }
    }
}
