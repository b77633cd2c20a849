/*
 * Lets the user compose a calculation statement for a form by picking a control from a tree and an
 * operation from a list. A caller passes the current statement and the form to GetCalculate or
 * GetCalculateForXtr. These record the kind of form, let LocalLoad prepare the editor, tree and
 * handlers, and show the dialog. Selecting a tree node refills the operation list for that
 * control's type, and double-clicking an operation appends a wrapped token to the editor.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.VSControls;

namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    public partial class BuildEquation : XtrForm
    {
        /// <summary>
        /// Holds the result for the caller. It is set to the incoming statement before the dialog
        /// shows and is replaced only in BTOK_Click, so Cancel or closing the window returns the
        /// input unchanged.
        /// </summary>
        string CalcilationStatement = "";
        Form myForm;
        /// <summary>
        /// Chooses the path in LocalLoad. True treats myForm as an ObdavoRibbonForm and loads the
        /// tree from its obdavoPanel1, while false hands the plain Form to the Xtr methods.
        /// </summary>
        bool IsOldForm;
        public BuildEquation()
        {
            IsOldForm = true;
            InitializeComponent();
            // The data refresh waits for Shown, so it runs after the entry method has assigned
            // Tv.MyCalc.
            this.Shown += new EventHandler(BuildEquation_Shown);
        }

        void BuildEquation_Shown(object sender, EventArgs e)
        {
            Tv.RefreachData();
        }
        /// <summary>
        /// Returns the statement without the prefix that GetCalculateForXtr adds; ForForm is cast
        /// back to ObdavoRibbonForm in LocalLoad.
        /// </summary>
        public string GetCalculate(string Vlu, ObdavoRibbonForm ForForm) {
            IsOldForm = true;
            myForm = ForForm;
            LocalLoad();
            CalcilationStatement = Vlu;
            Tv.MyCalc = Vlu;
            ShowMeAsDialog();
            return CalcilationStatement;
        }
        public string GetCalculateForXtr(string Vlu, Form ForForm)
        {
            IsOldForm = false;
            myForm = ForForm;
            LocalLoad();
            CalcilationStatement = Vlu;
            Tv.MyCalc = Vlu;
            ShowMeAsDialog();
            // The prefix is added only to a non-empty result.
            if (CalcilationStatement.Length > 0) CalcilationStatement = StaticClasses.ProgramText.ControlShowCalculate + CalcilationStatement;
            return CalcilationStatement;
        }

        void LocalLoad() {
            // When SpFun.NoText rejects the form, nothing is prepared and no handlers are
            // attached, so the tree and list stay inert.
            if (SpFun.NoText(myForm)) return;
            if (IsOldForm) Tv.PrepareMe((ObdavoRibbonForm)myForm);
            else Tv.PrepareMeXtr(myForm);
            TvValue.BackColor = ProgramProperties.StyleFormColor;
            if (IsOldForm) MyTree.LoadControls(((ObdavoRibbonForm)myForm).obdavoPanel1);
            else MyTree.LoadControls(myForm);
            MyTree.AfterSelect += new TreeViewEventHandler(MyTree_AfterSelect);
            TvValue.DoubleClick += new EventHandler(TvValue_DoubleClick);
        }

        void TvValue_DoubleClick(object sender, EventArgs e)
        {
            // str starts as the selected tree node's Name, which for grid nodes is the column key.
            // If no operation is selected, it is wrapped as it is.
            string str = MyTree.SelectedNode.Name;
            myTVNode MyNode = (myTVNode)MyTree.SelectedNode;
            if (TvValue.SelectedItems.Count > 0) {
                string SelectedValue = TvValue.SelectedItems[0].Name;
                // For control Grid1, column node Price and ValueText, str becomes Grid1,
                // CalculateOpratorSubDirectory, Price and CalculationEqual, joined in that order.
                // The other cases differ only in the trailing SpecialWords token.
                switch (SelectedValue)
                {
                    case ControlCalculateOperations.LoadFromIDCode:
                        str = MyNode.RatedControl.Name + ControlCalculateOperations.CalculateOpratorSubDirectory + str + SpecialWords.CalculateLoadFromIDCode;
                        break;
                    case ControlCalculateOperations.CalculationStayText:
                        str = MyNode.RatedControl.Name + ControlCalculateOperations.CalculateOpratorSubDirectory + str + SpecialWords.CalculationStayText;
                        break;
                    case ControlCalculateOperations.GetText:
                        str = MyNode.RatedControl.Name + ControlCalculateOperations.CalculateOpratorSubDirectory + str + SpecialWords.CalculationGet;
                        break;
                    case ControlCalculateOperations.LessDate:
                        str = MyNode.RatedControl.Name + ControlCalculateOperations.CalculateOpratorSubDirectory + str + SpecialWords.CalculationLessDate;
                        break;
                    case ControlCalculateOperations.BiggerDate:
                        str = MyNode.RatedControl.Name + ControlCalculateOperations.CalculateOpratorSubDirectory + str + SpecialWords.CalculationMorDate;
                        break;
                    case ControlCalculateOperations.ValueText:
                        str = MyNode.RatedControl.Name + ControlCalculateOperations.CalculateOpratorSubDirectory + str + SpecialWords.CalculationEqual;
                        break;
                }
            }
            // Every token, with or without an operation, is enclosed between CalculateOpratorUp
            // and CalculationStayText_End.
            str = SpecialWords.CalculateOpratorUp + str + SpecialWords.CalculationStayText_End;
            // AddChar receives the raw token and also its readable form, which
            // SpFun.DisplayCalcStatement builds against myForm.
            Tv.AddChar(str, SpFun.DisplayCalcStatement(str, myForm));
        }

        void LoadSelectedTools(Control Cr) {
            // The list is cleared on every selection, so a control of any type not matched below
            // leaves it empty.
            TvValue.Items.Clear();
            // These are exact type comparisons, so subclasses of these controls and of
            // EnterDataGrid fall through. The Xtr grid below is matched with is and so also
            // accepts subclasses.
            if (Cr.GetType() == typeof(Dalratra.Controls.EnterData.EnterNumberData) ||
                Cr.GetType() == typeof(Dalratra.Controls.EnterData.NumberView))
            {
                // Number controls get a single StayText entry, added with an empty key rather than
                // the operation name.
                TvValue.Items.Add("", Translator.Term(ControlCalculateOperations.StayText), 0);
            }
            else if (Cr.GetType() == typeof(Dalratra.Controls.EnterData.EnterDataGrid))
            {
                // The selected node's Name must be a column key of the grid and that column's Tag
                // must be a ColInfo, otherwise an exception is raised.
                Dalratra.Controls.EnterData.EnterDataGrid.ColInfo ct = (Dalratra.Controls.EnterData.EnterDataGrid.ColInfo)((Dalratra.Controls.EnterData.EnterDataGrid)Cr).Cols[MyTree.SelectedNode.Name].Tag;
                switch (ct.ColType)
                {
                    // Text and search columns offer loading from the ID code or the stay text.
                    // Every other column type gets the value, get, date-comparison and stay
                    // operations.
                    case Dalratra.Controls.EnterData.EnterDataGrid.ColType.Text:
                    case Dalratra.Controls.EnterData.EnterDataGrid.ColType.BySearch:
                        TvValue.Items.Add(ControlCalculateOperations.LoadFromIDCode, Translator.Term(ControlCalculateOperations.LoadFromIDCode), 0);
                        TvValue.Items.Add(ControlCalculateOperations.CalculationStayText, Translator.Term(ControlCalculateOperations.CalculationStayText), 0);
                        break;
                    default:
                        TvValue.Items.Add(ControlCalculateOperations.ValueText, Translator.Term(ControlCalculateOperations.ValueText), 0);
                        TvValue.Items.Add(ControlCalculateOperations.GetText, Translator.Term(ControlCalculateOperations.GetText), 0);
                        TvValue.Items.Add(ControlCalculateOperations.LessDate, Translator.Term(ControlCalculateOperations.LessDate), 0);
                        TvValue.Items.Add(ControlCalculateOperations.BiggerDate, Translator.Term(ControlCalculateOperations.BiggerDate), 0);
                        TvValue.Items.Add(ControlCalculateOperations.CalculationStayText, Translator.Term(ControlCalculateOperations.CalculationStayText), 0);
                        break;
                }
            }
            else if (Cr is Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)
            {
                XtrColInformations xtrCol = (XtrColInformations)((Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)Cr).Cols[MyTree.SelectedNode.Name].Tag;
                switch (xtrCol.ColType)
                {
                    case XtrColType.Number:
                    case XtrColType.NumberView:
                    case XtrColType.Formula:
                        TvValue.Items.Add(ControlCalculateOperations.ValueText, Translator.Term(ControlCalculateOperations.ValueText), 0);
                        TvValue.Items.Add(ControlCalculateOperations.GetText, Translator.Term(ControlCalculateOperations.GetText), 0);
                        TvValue.Items.Add(ControlCalculateOperations.LessDate, Translator.Term(ControlCalculateOperations.LessDate), 0);
                        TvValue.Items.Add(ControlCalculateOperations.BiggerDate, Translator.Term(ControlCalculateOperations.BiggerDate), 0);
                        TvValue.Items.Add(ControlCalculateOperations.CalculationStayText, Translator.Term(ControlCalculateOperations.CalculationStayText), 0);
                        break;
                    default:
                        break;
                }
                // These two entries are appended for every Xtr column type, after any
                // number-specific ones.
                TvValue.Items.Add(ControlCalculateOperations.LoadFromIDCode, Translator.Term(ControlCalculateOperations.LoadFromIDCode), 0);
                TvValue.Items.Add(ControlCalculateOperations.CalculationStayText, Translator.Term(ControlCalculateOperations.CalculationStayText), 0);
            }
        }
        void MyTree_AfterSelect(object sender, TreeViewEventArgs e)
        {

            // The cast requires every MyTree node to be a myTVNode, and its RatedControl decides
            // which operations are listed.
            LoadSelectedTools(((myTVNode)e.Node).RatedControl);
        }

        private void BTOK_Click(object sender, EventArgs e)
        {
            // Copying Tv.MyCalc here is the only way an edited statement reaches the caller.
            CalcilationStatement = Tv.MyCalc;
            this.Close();
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
