/*
 * Builds a data-entry form that stores a code, a name, an operation type and a grid of account
 * rows. The grid's columns are built in the FormWillBeLoad handler, and row height is set in the
 * FormLoaded handler. Only after the form is first shown does it hook closing, which reloads the
 * customized forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmOperationsBuilder : FormDataEntryXtra
    {
        public FrmOperationsBuilder()
        {
            // The DefaultSizeOfControls instance is created before InitializeComponent and is
            // never stored; it receives the form and the result of the "DisConnect" install check.
            DefaultSizeOfControls control = new DefaultSizeOfControls(this, "DisConnect".IsInstalled(), "");
            InitializeComponent();
            SecurityType = SecurityType.ByAllow;
        }

        private void FrmOperationsBuilder_FormWillBeLoad(object sender, EventArgs e)
        {

            AcTv.DefaultCol.CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            AcTv.DefaultCol.CellStyle.TextFormatFlags = iGStringFormatFlags.WordWrap;

            // The AccCode column carries the same field name as the grid's MainField set in the
            // designer.
            AcTv.AddSearchColumn("AccCode", Translator.Term("NormalAccounts"), false, ICardType.AllAccounts);
            AcTv.AddTextColumn("AccName", Translator.Term("NormalAccounts"), 150, false);
            AcTv.AddSearchColumn("AgentsCode", Translator.Term("AgentsGroups"), false, ICardType.AgentsGroups);
            AcTv.AddSearchColumn("CostCode", "LocationType44", false, ICardType.CostCenters);

            XtrGridTools.AddScriptCol(AcTv, "AccEquation", "Script0", "", 150, false, null);
            XtrGridTools.AddScriptCol(AcTv, "CreditEquation", "EquationCredit", "", 200, true, null);
            XtrGridTools.AddScriptCol(AcTv, "DayCreditEquation", "EquationDayCredit", "", 200, false, null);
            XtrGridTools.AddScriptCol(AcTv, "DebtEquation", "EquationDebt", "", 200, false, null);


            AcTv.AddBoolean("Effective", "CtrlEff");


            // Each pair stores 1 or 2 in ShowAccType with a translated label for display.
            List<IntAndString> v = new List<IntAndString>();
            v.Add(new IntAndString(1, Translator.Term("Creditor")));
            v.Add(new IntAndString(2, Translator.Term("Debitor")));
            XtrGridTools.AddMultiValuesCol(AcTv, "ShowAccType", Translator.Term("AccountType"), v);


            XtrGridTools.AddScriptCol(AcTv, "Script0", ProgramLanguage.Term("SwitchingBetweenDebtCredit"), "", 200, false, new List<TowStringsValue>());

            // Shown is subscribed from inside this handler, so the close hook attaches only once
            // the form is displayed.
            Shown += FrmOperationsBuilder_Shown;
        }


        private void FrmOperationsBuilder_Shown(object sender, EventArgs e)
        {
            FormClosed += FrmOperationsBuilder_FormClosed;
        }

        private void FrmOperationsBuilder_FormClosed(object sender, FormClosedEventArgs e)
        {
            DatabaseOperations.LoadCustomizeForms();
        }

        private void FrmOperationsBuilder_FormLoaded(object sender, EventArgs e)
        {
            // The 35-pixel rows leave room for the word-wrapped cell text enabled in
            // FormWillBeLoad.
            AcTv.DefaultRow.Height = 35;
        }
    }
}
