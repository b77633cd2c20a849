/*
 * An Expando panel that starts collapsed. Once PrepareMe hands it its parent ObdavoUnderControl,
 * it takes its caption from the translated Word and collapses every other panel of that parent
 * whenever it expands, so only one stays open.
 */
using XPExplorerBar;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.Explorer
{
    public class ObdavoExpando : Expando
    {

        public string SaveInField
        {
            set
            {
                myField = value;
            }
            get
            {
                return myField;
            }
        }
        
        string myField;
        ObdavoUnderControl MyMain;

        public void PrepareMe(ObdavoUnderControl Mn)
        {
            MyMain = Mn;
            StateChanged += new ExpandoEventHandler(ObdavoExpando_StateChanged);
            // Word must be set before PrepareMe, since the caption is translated only here.
            // Calling PrepareMe twice subscribes the handler twice.
            Text = Translator.Term(wrd);
        }

        void ObdavoExpando_StateChanged(object sender, ExpandoEventArgs e)
        {
            if (!e.Collapsed)
            {
                // Every child of MyMain is cast to ObdavoExpando, so the parent must hold only
                // such panels. Panels are told apart by Name, so two panels sharing a name would
                // not collapse each other.
                foreach (ObdavoExpando ex in MyMain.Controls)
                {
                    if (ex.Name != Name)
                        ex.Collapse();
                }
            }
        }

        string wrd;
        public string Word
        {
            get
            {
                return wrd;
            }
            set
            {
                wrd = value;
            }
        }
        public ObdavoExpando()
            : base()
        {
            myField = "";
            wrd = "";
            this.Animate = true;
            Collapse();
        }

    }
}
