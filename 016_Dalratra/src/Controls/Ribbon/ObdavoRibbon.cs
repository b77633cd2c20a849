using System;
using System.Windows.Forms;

namespace Dalratra.Controls.Ribbon
{
    /// <summary>
    /// Contextual tab group whose caption is the translated form of Word, which is empty by
    /// default.
    /// </summary>
    public class ObdavoRibbonContextualTabGroup : Elegant.Ui.RibbonContextualTabGroup
    {
        public ObdavoRibbonContextualTabGroup()
        {
            _wrd = "";
        }
        string _wrd;
        public string Word
        {
            get { return _wrd; }
            set { _wrd = value; }
        }
        /// <summary>
        /// The caption is set first, and then every tab page in the group is passed to
        /// PrepareForLanguage.
        /// </summary>
        public void PrepareMe()
        {
            Caption = Translator.Term(_wrd);
            foreach (Elegant.Ui.Control tb in TabPages)
            {
                Dalratra.Classes.Voids.PrepareForLanguage(tb);
            }
        }
    }
    public class ObdavoRibbon : Elegant.Ui.Ribbon
    {
        public ObdavoRibbon() {
            CurrentTabPageChanged += new EventHandler(ObdavoRibbon_CurrentTabPageChanged);
        }

        /// <summary>
        /// Hides the panel of every tab page and then shows only the panel of the current page, so
        /// at most one MyPanel is visible. Every tab page must be an ObdavoRibbonTabPage, or the cast
        /// throws.
        /// </summary>
        void ObdavoRibbon_CurrentTabPageChanged(object sender, EventArgs e) {
            foreach (ObdavoRibbonTabPage tb in TabPages)
            {
                if (tb.MyPanel!=null)
                {
                    tb.MyPanel.Visible = false;
                }
            }
            if (((ObdavoRibbonTabPage)CurrentTabPage).MyPanel != null)
            {
                ((ObdavoRibbonTabPage)CurrentTabPage).MyPanel.Visible = true;
            }
        }
        /// <summary>
        /// Translation runs before the image is chosen. Xtra and Mini_Xtra share the same image,
        /// and any other program type gets MiniIcon.
        /// </summary>
        public void PrepareMe()
        {
            ApplicationButtonVisible = true;
            Lanuageprepare();
            switch (Dalratra.Classes.Statics.ProgramType)
            {
                case TypeProgram.Xtra:
                    ApplicationButtonImages.Images.Add(new Elegant.Ui.ControlImage("ApplicationButton", Dalratra.Classes.ProgramResource.MiniXtra));
                    break;
                case TypeProgram.Mini_Xtra:
                    ApplicationButtonImages.Images.Add(new Elegant.Ui.ControlImage("ApplicationButton", Dalratra.Classes.ProgramResource.MiniXtra));
                    break;
                case TypeProgram.GarlaTro_Mini:
                    ApplicationButtonImages.Images.Add(new Elegant.Ui.ControlImage("ApplicationButton", Dalratra.Classes.ProgramResource.GarlaTroMiniIcon));
                    break;
                case TypeProgram.Qawi:
                    ApplicationButtonImages.Images.Add(new Elegant.Ui.ControlImage("ApplicationButton", Dalratra.Classes.ProgramResource.QawiIcon));
                    break;
                default:
                    ApplicationButtonImages.Images.Add(new Elegant.Ui.ControlImage("ApplicationButton", Dalratra.Classes.ProgramResource.MiniIcon));
                    break;
            }
        }
        void Lanuageprepare()
        {
            // When a popup is set, it must be an ObdavoApplicationMenu, or the cast throws.
            if (ApplicationButtonPopup != null) ((ObdavoApplicationMenu)ApplicationButtonPopup).PrepareMe();
            foreach (ObdavoRibbonTabPage tb in TabPages)
            {
                Dalratra.Classes.Voids.PrepareForLanguage(tb);
            }
        }
    }
    public partial class ObdavoRibbonTabPage : Elegant.Ui.RibbonTabPage
    {
        public ObdavoRibbonTabPage()
        {
            _forDb = false;
            _isPublic = true;
            _word = "";
        }
        public bool ForDatabase
        {
            get { return _forDb; }
            set { _forDb = value; }
        }
        public bool IsPublic
        {
            get { return _isPublic; }
            set { _isPublic = value; }
        }
        public string Word
        {
            get { return _word; }
            // Setting Word also overwrites Text with the same raw value.
            set { _word = value; Text = _word; }
        }
        bool _forDb;
        bool _isPublic;
        string _word;
        //For use As a container for many Control types
        System.Windows.Forms.Control _myPanel;
        /// <summary>
        /// A null value means the tab has no panel. ObdavoRibbon toggles this panel's Visible flag on
        /// every tab change.
        /// </summary>
        public System.Windows.Forms.Control MyPanel { set { _myPanel = value; } get { return _myPanel; } }
    }
}
