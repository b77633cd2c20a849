/*
 * Tab strip of editing pages that keeps only pages created through AddPage: a guard flag is raised
 * around each insertion, and any other control added is removed at once. A one-item context menu
 * closes the selected tab, and the menu does not open while no tabs exist.
 */
using TransactionsController.Classes;

using TransactionsController.Controls;

using System;

using System.Collections.Generic;




using System.Windows.Forms;



namespace TransactionsController.Controls

{
    public class EditingControl : TabControl

    {

        ContextMenuStrip CntnxtM;

        private bool AddedInCode;



        public EditingControl()

        {

            RightToLeft = ProgramProperties.ProgramRightToLeft;

            RightToLeftLayout = RightToLeft == RightToLeft.Yes;

            AddedInCode = false;



            CntnxtM = new ContextMenuStrip();

            ToolStripMenuItem TsmiEdit = new ToolStripMenuItem();

            TsmiEdit.Text = Translator.Term("Close");

            TsmiEdit.Click += new EventHandler(Tsmi_Close_Click);

            CntnxtM.Items.Add(TsmiEdit);

            CntnxtM.Opening += new System.ComponentModel.CancelEventHandler(CntnxtM_Opening);

            ControlAdded += new ControlEventHandler(EditingControl_ControlAdded);

            ContextMenuStrip = CntnxtM;

        }



        private void CntnxtM_Opening(object sender, System.ComponentModel.CancelEventArgs e)

        {

            // With no pages there is nothing to close, so opening the menu is cancelled.
            e.Cancel = (Controls.Count < 1);

        }



        private void Tsmi_Close_Click(object sender, EventArgs e)

        {

            if (SelectedTab != null) Controls.Remove(SelectedTab);

        }



        void EditingControl_ControlAdded(object sender, ControlEventArgs e)

        {

            // ControlAdded runs synchronously inside TabPages.Add, so a page added by AddPage
            // survives because the flag is still true at that moment.
            if(!AddedInCode) Controls.Remove(e.Control);

        }





        public void AddPage(string Nme, string Txt, bool LocalPage)

        {

            AddedInCode = true;

            EditingPage P = new EditingPage();

            P.Text = Txt;

            P.Name = Nme;

            if(LocalPage) P.SetLocalSource(Nme);

            else P.SetSourceIP(Nme);

            TabPages.Add(P);

            SelectedTab = P;

            // The flag is lowered only after the add and the selection, so later direct additions
            // are rejected again.
            AddedInCode = false;



            P.BringToFront();

        }

    }

}
