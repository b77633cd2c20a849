/*
 * Ribbon group holding an untranslated Word key and a string indexer that looks controls up
 * through SpFun.FindControl.
 */
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoRibbonGroup : RibbonGroup
    {
        string _wrd;
        public string Word
        {
            get
            {
                return _wrd;
            }
            set
            {
                _wrd = value;
            }
        }

        /// <summary>
        /// The lookup is delegated to SpFun.FindControl with this group as the container.
        /// </summary>
        public System.Windows.Forms.Control this[string Im]
        {
            get { return SpFun.FindControl(Im, this); }
        }

        public ObdavoRibbonGroup()
        {
            _wrd = "";
        }
    }
}
