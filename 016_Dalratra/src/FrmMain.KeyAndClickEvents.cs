/*
 * Handles global key presses and the ribbon and menu clicks of the main window. InputSpy_KeyDown
 * first looks the pressed key up in a table of command shortcuts and runs each matching command
 * against the active form and its focused control. If the key has no command shortcut, it looks
 * the key up in a table of data shortcuts and replays keystrokes through SendKeys.
 * GetSelectedCardType climbs from a control to the nearest search box or entry grid to supply the
 * card type and value for the "runtheseted" action. Ribbon group launchers open FrmCostomizeOrder
 * with a group number and reload that group when it returns true.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData.RatedForms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ElnoRa.lControls;
using Dalratra.Forms.DataEntry.Tools;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.Tools;
using Dalratra.Forms.Tools.Messages;
using Dalratra.Forms.Tools.RelatedForms;

namespace Dalratra
{
    public partial class FrmMain : MnForm
    {
        /// <summary>
        /// Shortcuts are keyed by the integer of e.KeyData, so modifiers are part of the key:
        /// Ctrl+P and P are looked up as different entries.
        /// </summary>
        private void InputSpy_KeyDown(object sender, Elegant.Ui.InputSpyKeyEventArgs e)
        {
            // A null result means no command shortcut, and control passes to the data-shortcut
            // branch instead.
            var shSr = Statics.ShortCuts.GetValue((int)e.KeyData);
            if (shSr != null)
            {
                _actvFrm = GetActiveForm();
                var actvForm = Form.ActiveForm;
                var actvControl = actvForm?.ActiveControl;
                foreach (var command in shSr)
                {
                    // Reset for every command, so a command gets an empty definition source when
                    // there is no active form or focused control.
                    var definitionSrc = "";
                    if (actvForm != null)
                        if (actvControl != null)
                            definitionSrc = SpFun.CrValue(actvControl, "", true);
                    // A non-negative Int1 is cast to CommandType and run through DatabaseVoids. A
                    // negative Int1 marks a built-in action written in Text as "TypeName.action".
                    if (command.Int1 >= 0)
                        DatabaseVoids.RunCommand((CommandType) command.Int1, command.Text, definitionSrc);
                    else
                    {
                        var cText = command.Text.Split('.');
                        // A text without a dot, with an empty action part, or with no active form
                        // skips only this command; later commands still run.
                        if (cText.Length <= 1 || SpFun.NoText(cText[1]) || actvForm == null) continue;
                        switch (cText[1].ToLowerInvariant())
                        {
                            // Actions are matched in lower case. This action fires only when the
                            // active form's type name equals the part before the dot, so
                            // "FrmBill.GetAccessPrice" fires only on a form of type FrmBill.
                            case "getaccessprice":
                                if (SpFun.IsEqualString(actvForm.GetType().Name, cText[0]))
                                    ((FrmBill)actvForm).MyBillsTools.CallGetPriceForm();
                                break;
                            // This action ignores the part before the dot and checks only that the
                            // active form is a FrmBill.
                            case "resetprices":
                                if (actvForm is FrmBill)
                                    ((FrmBill)actvForm).MyBillsTools.ResetAllPrices();
                                break;
                            // Finds a card type and value from the focused control; nothing runs
                            // when the card type stays None.
                            case "runtheseted":
                                var stt = GetSelectedCardType(actvControl);
                                if (stt.CardType != ICardType.None)
                                {
                                    DatabaseVoids.RunCommand(stt.CardType,stt.Value);
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // Handling ends here when the key has no data shortcut or no form is active.
                var dtStr = Statics.DataShortCuts.GetValue((int)e.KeyData);
                if (!dtStr.HasValue) return;
                if (Form.ActiveForm == null) return;
                if (e.Shift)
                {
                }
                // Any key outside this list queues a backspace before the shortcut text; the
                // arrows, function keys, Enter, Escape and the listed punctuation and modifier
                // keys queue none.
                switch (e.KeyCode)
                {
                    case Keys.Left:
                    case Keys.Up:
                    case Keys.Right:
                    case Keys.Down:
                    case Keys.End:
                    case Keys.Delete:
                    case Keys.Back:
                    case Keys.Return:
                    case Keys.Escape:
                    case Keys.F1:
                    case Keys.F2:
                    case Keys.F3:
                    case Keys.F4:
                    case Keys.F5:
                    case Keys.F6:
                    case Keys.F7:
                    case Keys.F8:
                    case Keys.F9:
                    case Keys.F10:
                    case Keys.F11:
                    case Keys.F12:
                    case Keys.Oemplus:
                    case Keys.OemMinus:
                    case Keys.OemQuestion:
                    case Keys.OemCloseBrackets:
                    case Keys.OemQuotes:
                    case Keys.Control:
                    case Keys.Alt:
                    case Keys.Attn:
                        break;
                    default:
                        SendKeys.Send("{BS}");
                        break;
                }

                SendKeys.Send("{" + dtStr.Value.Text);
                // Int1 > 0 appends "{+}" and Int3 > 0 appends "{^}", which SendKeys sends as
                // literal plus and caret characters.
                if (dtStr.Value.Int1 > 0) SendKeys.Send("{+}");
                if (dtStr.Value.Int3 > 0) SendKeys.Send("{^}");
            }
        }

        /// <summary>
        /// Returns CardType None with an empty Value unless a search box or a tagged grid column is
        /// found, and also when fCr is null. A SplitContainer is first swapped for
        /// ControlsLibraries.LastActiveGrid, and the loop then climbs through Parent one level at a
        /// time.
        /// </summary>
        public StringBooleanCardType GetSelectedCardType(Control fCr)
        {
            var data = new StringBooleanCardType(ICardType.None, "", false);
            if (fCr is SplitContainer) fCr = ControlsLibraries.LastActiveGrid;
            while (true)
            {
                if (fCr is XtrSearchData)
                {
                    data.Value = ((XtrSearchData)fCr).Value;
                    data.CardType = ((XtrSearchData)fCr).SearchAutoType;
                    break;
                }

                // In a grid, the current cell's AuxValue becomes the value. The card type is taken
                // from the column's Tag only when the value has text and the Tag is
                // XtrColInformations, so a blank cell or an untagged column leaves CardType at
                // None.
                if (fCr is XtrEnterDataGrid)
                {
                    var ptr = (XtrEnterDataGrid)fCr;
                    if (ptr.CurCell != null)
                    {
                        data.Value = ptr.CurCell.AuxValue.CString();
                        if (!data.Value.NoText())
                        {
                            if (ptr.CurCell.Col.Tag is XtrColInformations)
                            {
                                data.CardType = ((XtrColInformations)ptr.CurCell.Col.Tag).CardType;
                            }
                        }
                    }
                    // A grid ends the climb even when it has no current cell, so the containers
                    // around it are never examined.
                    break;
                }
                if (fCr?.Parent == null)
                {
                    break;
                }
                fCr = fCr.Parent;
            }
            return data;
        }

        private void actHook_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11)
            {
            }
        }

        private void actHook_OnMouseActivity(object sender, MouseEventArgs e)
        {
        }

        private void actHook_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void actHook_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void applicationMenu1_OptionsButtonClick(object sender, EventArgs e)
        {
            // Opens settings as a named operation routed through DatabaseVoids.
            DatabaseVoids.RunOperation("settings");
        }

        private void MnMiniMize_Click(object sender, EventArgs e)
        {
            // Minimizes every form that DatabaseOperations tracks as open.
            DatabaseOperations.MinimizeOpendForms();
        }

        private void button6_Click(object sender, EventArgs e)
        {
        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand("showtype");
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        private void BtCalc_Click(object sender, EventArgs e)
        {
            // Each click creates a new calculator instance; the menu item below does the same.
            new FrmCalculator().ShowMe();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            new FrmCalculator().ShowMe();
        }

        private void obdavoButton75_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            DatabaseVoids.ShowTabView();
        }

        private void BtHelpAbout_Click(object sender, EventArgs e)
        {
            // The about form is shown with the main window passed as its owner.
            Statics.GetAboutForm().ShowMe(this);
        }

        private void BtChangePass_Click(object sender, EventArgs e)
        {
            // Stops unless BoolValue is true. Value1 is then checked as the old password, and
            // Value2 is treated as the new one.
            var pp = new FrmPass().GetPassInfo();
            if (!pp.BoolValue) return;

            // Single quotes in the user ID are doubled so the ID stays inside the quoted SQL
            // literal.
            var tbPss = SpFun.GetTBReader("select * from Personell where ID = '" + (Statics.CurrentUser + "").Replace("'", "''") + "'", DataAccessingType.TBReader);
            // When no Personell row matches the current user, the click ends without a message.
            if (!tbPss.Read()) return;
            // SpFun.GetPass receives the entered old password and the row's DefDate, as an OLE
            // Automation number, combined with the current user; the result must equal the stored
            // Password column.
            if (SpFun.GetPass(pp.Value1, tbPss.GetDate("DefDate").ToOADate() + Statics.CurrentUser)
                == tbPss.GetString("Password"))
            {
                // On a match the change is recorded through AddEventToData for the current user
                // with codes 1 and 13. On a mismatch a message box reports that the old password
                // is wrong.
                DatabaseVoids.AddEventToData(Statics.CurrentUser,
                    "فعال شدن گذرواژه قدیمی جدید-" +
                    SpFun.GetPass(pp.Value2,
                                   tbPss.GetDate("DefDate").ToOADate() +
                                   Statics.CurrentUser) +
                    @"-حرکت انجام شده توسط " + Statics.CurrentUser, 1, 13, "", "");
            }
            else
                SpFun.MsgBox("گذرواژه قدیمی فعلی وارد شده صحیح نیست");
        }

        private void BtCheckUpdates_Click(object sender, EventArgs e)
        {
            DatabaseVoids.RunCommand("checkupdate");
        }

        private void GrpBills_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            // The number passed to ShowMe selects the ribbon group: 0 bills, 1 bonds, 2 custom
            // forms, 3 custom operations, 4 POS, 5 quick commands, 6 reports, 7 transfers, 8
            // notes, 10 attendance, 11 workflows. A true result triggers the group's reload.
            if (new FrmCostomizeOrder().ShowMe(0, GrpBills.Controls)) DatabaseOperations.LoadBills();
        }

        private void GrBonds_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            if (new FrmCostomizeOrder().ShowMe(1, GrBonds.Controls)) DatabaseOperations.LoadBonds();
        }

        private void GrCustomize_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            if (new FrmCostomizeOrder().ShowMe(2, GrCustomize.Controls)) DatabaseOperations.LoadCustomizeForms();
        }

        private void GrCustomOperations_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            // Group 3 reloads through LoadCustomizeForms, the same loader that group 2 uses.
            if (new FrmCostomizeOrder().ShowMe(3, GrCustomOperations.Controls)) DatabaseOperations.LoadCustomizeForms();
        }

        private void GrPOS_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            if (new FrmCostomizeOrder().ShowMe(4, GrPOS.Controls)) DatabaseOperations.LoadPOS();
        }

        private void RdCustomButtons_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            var frmCostomize = new FrmCostomizeOrder();
            // Among the launchers, only the quick-command group sets AutoNameForButtons before the
            // form is shown.
            frmCostomize.AutoNameForButtons = true;
            if (frmCostomize.ShowMe(5, RdCustomButtons.Controls)) DatabaseOperations.LoadQuickCommands();
        }

        private void GrTransfers_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            if (new FrmCostomizeOrder().ShowMe(7, GrTransfers.Controls)) DatabaseOperations.LoadTransareBills();
        }

        private void TbNotes_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            if (new FrmCostomizeOrder().ShowMe(8, TbNotes.Controls)) DatabaseOperations.LoadNotePaper();
        }

        private void GrCustomReports_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            if (new FrmCostomizeOrder().ShowMe(6, GrCustomReports.Controls)) DatabaseOperations.LoadDesignedReports();
        }

        private void obdavoButton37_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps ribbon group 17 visible exactly when button 37 is visible.
            obdavoRibbonGroup17.Visible = obdavoButton37.Visible;
        }

        private void GrAttendance_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            if (new FrmCostomizeOrder().ShowMe(10, GrAttendance.Controls)) DatabaseOperations.LoadGeneralAttendance();
        }

        private void GrWorkFlows_DialogLauncherButtonClick(object sender, EventArgs e)
        {
            if (new FrmCostomizeOrder().ShowMe(11, GrWorkFlows.Controls)) DatabaseOperations.LoadWorkFlows();
        }

        private void FrmMain_RightToLeftChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds one button to SpLang per ProgramLanguage item. The language ID is stored in each
        /// button's Tag, so the shared ProgramLanguage.Btn_Click handler can tell the buttons
        /// apart.
        /// </summary>
        public void PrepareLangsButtons()
        {
            foreach (var lang in ProgramLanguage.Items)
            {
                var btn = SpLang.AddButton(lang.ID.ToString(), lang.Name);
                btn.Tag = lang.ID;
                btn.Click += ProgramLanguage.Btn_Click;
            }
        }

        private void CmbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only records the selected index in _stlIndex; no style is applied here.
            _stlIndex = CmbStyle.SelectedIndex;
        }

        private void BtInfo_Click(object sender, EventArgs e)
        {
            new FrmAllInfo().ShowMeAsDialog();
        }

        private void LpUsr_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the user label opens a TestForm.
            new Dalratra.Forms.TestForm().ShowMe();
        }

        private void obdavoButton87_Click(object sender, EventArgs e)
        {
            // Current data is closed before it is loaded again, and LastLoadedMessageID is then
            // reset to 0.
            lControlsStaticTools.CloseCurrentData();
            lControlsStaticTools.LoadCurrentData();
            DatabaseStaticTools.LastLoadedMessageID = 0;
        }

        private void button14_Click(object sender, EventArgs e)
        {
            // Opens the type activation form as a modal dialog.
            new FrmActivateType().ShowMeAsDialog();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Container components are disposed only on an explicit dispose; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
