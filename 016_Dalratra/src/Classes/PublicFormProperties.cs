/*
 * Reads the ribbon of Program.MainForm to list its tabs and the command buttons inside them, and
 * to find a button by name. The listing and the search both walk the control tree depth-first with
 * the same rules. A DropDown is entered only through an ApplicationMenuRightPanePopupMenu popup,
 * an ObdavoButton is a leaf, and any other control is entered through its Controls. Buttons are
 * keyed by Name, with MyCommand given to SpFun.IsEmpty as the alternative, so a key taken from
 * GetCommandsInTab can be passed to FindButtonInMainForm.
 */
using System;
using System.Collections.Generic;
using Dalratra;
using Dalratra.Controls.Ribbon;
using Elegant.Ui;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Classes
{
    public class PublicFormProperties
    {
        public List<TowStringsValue> GetMainFormTabs()
        {
            var Tbs = new List<TowStringsValue>();
            foreach (RibbonTabPage Tb in Program.MainForm.RbMain.TabPages) Tbs.Add(new TowStringsValue(Tb.Name, Tb.Text));
            return Tbs;
        }
        /// <summary>
        /// Matches the tab's Name ignoring case and returns null when no tab matches.
        /// </summary>
        public RibbonTabPage FindTabInMainForm(string TbName)
        {
            TbName = TbName.ToLowerInvariant();
            foreach (RibbonTabPage Tb in Program.MainForm.RbMain.TabPages)
            {
                if (Tb.Name.ToLowerInvariant() == TbName) return Tb;
            }
            return null;
        }
        /// <summary>
        /// Returns null for an unknown tab and an empty list for a tab with no reachable buttons,
        /// so callers can tell the two cases apart.
        /// </summary>
        public List<Strings5AndInt> GetCommandsInTab(string TbName)
        {
            var Tb = FindTabInMainForm(TbName);
            if (Tb == null) return null; else
            {
                var Cmnd = new List<Strings5AndInt>();
                AddCommandFromDropButton(Tb, Cmnd);
                return Cmnd;
            }
        }
        private void AddCommandFromDropButton(Control Cr, List<Strings5AndInt> Rt)
        {
            // A DropDown with any other popup type contributes nothing, and its own child controls
            // are not visited.
            if (Cr is DropDown)
            {
                DropDown dpd = (DropDown)Cr;
                if(dpd.Popup is ApplicationMenuRightPanePopupMenu)
                {
                    foreach (Control Cdb in ((ApplicationMenuRightPanePopupMenu)dpd.Popup).Items) AddCommandFromDropButton(Cdb, Rt);
                }
            }
            else if (Cr is ObdavoButton)
            {
                ObdavoButton Etb = (ObdavoButton)Cr;
                // The fields are the key, the caption, the command, three empty strings and the
                // command type as an int.
                Rt.Add(new Strings5AndInt(SpFun.IsEmpty(Etb.Name, Etb.MyCommand), Cr.Text, Etb.MyCommand, "", "", "", (int)Etb.CommandType));
            }
            else
            {
                foreach (Control Cdn in Cr.Controls) AddCommandFromDropButton(Cdn, Rt);
            }
        }
        public ObdavoButton FindButtonInMainForm(string BtName)
        {
            ObdavoButton BtFnd = null;
            // Tabs are searched in ribbon order and the first match wins, so a key that appears
            // twice resolves to the earliest button.
            foreach (RibbonTabPage Tb in Program.MainForm.RbMain.TabPages)
            {
                BtFnd = FindButtonInMainForm(Tb, BtName);
                if (BtFnd != null) return BtFnd;
            }
            return BtFnd;
        }
        private ObdavoButton FindButtonInMainForm(Control Cr, string BtName)
        {
            BtName = BtName.ToLowerInvariant();
            ObdavoButton BtFnd = null;
            if (Cr is DropDown)
            {
                DropDown dpd = (DropDown)Cr;
                if (dpd.Popup is ApplicationMenuRightPanePopupMenu)
                {
                    foreach (Control Cdb in ((ApplicationMenuRightPanePopupMenu)dpd.Popup).Items)
                    {
                        BtFnd = FindButtonInMainForm(Cdb, BtName);
                        if (BtFnd != null) return BtFnd;
                    }
                }
            }
            else if (Cr is ObdavoButton)
            {
                ObdavoButton Etb = (ObdavoButton)Cr;
                if (SpFun.IsEmpty(Etb.Name, Etb.MyCommand).ToLowerInvariant() == BtName) return Etb;
            }
            else
            {
                foreach (Control Cdn in Cr.Controls)
                {
                    BtFnd = FindButtonInMainForm(Cdn, BtName);
                    if (BtFnd != null) return BtFnd;
                }
            }
            return BtFnd;
        }
    }
}
