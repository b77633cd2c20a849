using System;
using System.Reflection;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ElnoRa;

namespace Dalratra.Forms.InheritsXtra
{
    partial class DataForm
    {
        const string CrLf = "\r\n";

        private bool _controlsPrepared = false;

        /// <summary>
        /// Hooks the form's change tracking to its data controls, once per form: a number control
        /// through PrepareDataNumber, grids and detail lists through their cell and row changes,
        /// and any other control with a SaveInField through its ValueChanged (or else TextChanged).
        /// </summary>
        public void PrepareControls(Control Parent)
        {
            if (Parent == this)
            {
                if (_controlsPrepared) return;
                _controlsPrepared = true;
            }
            foreach (Control Cr in Parent.Controls)
            {
                if (Cr is XtrDataNumber)
                    PrepareDataNumber((XtrDataNumber)Cr);
                else if (Cr is XtrEnterDataGrid)
                    ((XtrEnterDataGrid)Cr).CellValueChanged += DataForm_CellValueChanged;
                else if (Cr is DataListDetailsView)
                    ((DataListDetailsView)Cr).RowValueChanged += DataForm_RowValueChanged;
                else if (Cr is iGrid)
                    ((iGrid)Cr).AfterCommitEdit += DataForm_AfterCommitEdit;
                else if (Cr.GetSaveInField().Length > 0)
                {
                    EventInfo Ev = Cr.GetType().GetEvent("ValueChanged");
                    if (Ev != null && Ev.EventHandlerType == typeof(EventHandler))
                        Ev.AddEventHandler(Cr, new EventHandler(DataForm_ValueChanged));
                    else
                        Cr.TextChanged += DataForm_TextChanged;
                }
                else
                    PrepareControls(Cr);
            }
        }
    }
}
