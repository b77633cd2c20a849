/*
 * Hosts the MDI shell with help and language menus, and opens the frmindex window through
 * Commands.RunCommand once first shown.
 */
using System;
using Help.Classes;
using Help.ElnoRa;

namespace Help
{
    public partial class MainForm : EmptyForm
    {
        #region Start Point
        public MainForm()
        {
            InitializeComponent();

        }
        #endregion
        
        #region Shown
        private void MainForm_Shown(object sender, EventArgs e)
        {
            Commands.RunCommand(Classes.Commands.Win, "frmindex");
        }
        #endregion


    }
}
