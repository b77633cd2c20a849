/*
 * Builds ribbon tabs, groups and buttons at run time, and defines a button that runs a form
 * command when it is clicked. The RibbonTools helpers chain together: AddRibbonTab inserts a
 * hidden tab into the main form's ribbon, AddRibbonGroup adds a group to that tab, and
 * AddRibbonButton adds a button to that group. XtrButton keeps a term word and a FormCommand. Its
 * PrepareMe must run after both are set, because it translates the caption and wires the Click
 * handler only when a command is present.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Classes;

namespace Dalratra.Controls.XtraControls.XtrRibbon
{
    public static class RibbonTools
    {
        /// <summary>
        /// Ix is an insert position in the main form's ribbon tab list, so it must lie between 0
        /// and the current tab count. The tab starts hidden and marked ForDatabase, and only its
        /// Word is stored; its caption is not translated here.
        /// </summary>
        public static ObdavoRibbonTabPage AddRibbonTab(string TbName, string TbTerm, int Ix)
        {
            ObdavoRibbonTabPage Tb = new ObdavoRibbonTabPage();
            Tb.Name = TbName;
            Tb.ForDatabase = true;
            Tb.Visible = false;
            Tb.Word = TbTerm;
            Program.MainForm.RbMain.TabPages.Insert(Ix, Tb);
            return Tb;
        }


        /// <summary>
        /// The tab is passed by ref but never reassigned, so the caller's variable is unchanged.
        /// Unlike the tab, the group's Text is translated from its word at once.
        /// </summary>
        public static ObdavoRibbonGroup AddRibbonGroup(string TbName, string TbTerm,ref ObdavoRibbonTabPage Tb)
        {
            ObdavoRibbonGroup Gr = new ObdavoRibbonGroup();
            Gr.Name = TbName;
            Gr.Word = TbTerm;
            Gr.Text = Dalratra.Classes.ProgramLanguage.Term(Gr.Word);
            Tb.Controls.Add(Gr);
            return Gr;
        }


        /// <summary>
        /// The caption is kept only as a word, untranslated. The command string, command type and
        /// large image are all set before the button is added to the group's controls.
        /// </summary>
        public static ObdavoButton AddRibbonButton(ref ObdavoRibbonGroup Gr, string BtName, string BtTerm, string BtCommand, Controls.Ribbon.CommandType BtFor, Image BtIcon)
        {
            ObdavoButton Bt = new ObdavoButton();
            Bt.Name = BtName;
            Bt.Word = BtTerm;
            Bt.MyCommand = BtCommand;
            Bt.CommandType = BtFor;
            Bt.DefaultLargeImage = BtIcon;
            Gr.Controls.Add(Bt);
            return Bt;
        }

    }
    public class XtrButton : Elegant.Ui.Button
    {
        public CommandState CommandState = CommandState.Case1;
        private string wrd="";

        private FormCommand _cmnd = FormCommand.None;


        public String Word
        {
            get
            {
                return wrd;
            }
            set
            {
                wrd = value;
                this.Text = wrd;
            }
        }
        

        public void PrepareMe()
        {
            // When the word is not empty, the caption becomes its translated term followed by "
            // :". Call this once per button: each call subscribes the handlers again, and a second
            // call would make one click run the command twice.
            if (!Classes.SpFun.NoText(wrd)) this.Text = Dalratra.Classes.ProgramLanguage.Term(wrd) + " :";
            if (MyCommand != FormCommand.None) this.Click += new EventHandler(XtrButton_Click);
            this.EnabledChanged += new EventHandler(XtrButton_EnabledChanged);
        }

        private void XtrButton_EnabledChanged(object sender, EventArgs e)
        {
        }


        private Boolean pausevt = false;        // Do Not Proccess any thing while True


        public FormCommand MyCommand
        {
            get
            {
                return _cmnd;
            }
            set
            {
                _cmnd = value;
            }
        }


        public Boolean PauseEvent
        {
            get { return this.pausevt; }
            set { this.pausevt = value; }
        }

        /// <summary>
        /// While PauseEvent is true, clicks are ignored. Exit closes the containing form and
        /// swallows any exception, for example when FindForm finds no form.
        /// </summary>
        private void XtrButton_Click(object sender, EventArgs e)
        {
            if (this.PauseEvent) return;
            switch (_cmnd)
            {
                case FormCommand.Exit:
                    try
                    {
                        this.FindForm().Close();
                    }
                    catch
                    {
                    }
                    break;
                default:
                    // Other commands run on the containing DataForm; on any other form (the error
                    // box, dialogs) the close command closes it, as Exit does.
                    var Frm = this.FindForm() as Dalratra.Forms.InheritsXtra.DataForm;
                    if (Frm != null) Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.RunFormCommand(Frm, _cmnd);
                    else if (_cmnd == FormCommand.CloseForm) this.FindForm().Close();
                    break;
            }
        }


        public XtrButton()
        {
            _cmnd = FormCommand.None;
            wrd = "";
        }
    }
}
