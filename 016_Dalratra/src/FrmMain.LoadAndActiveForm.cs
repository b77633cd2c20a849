/*
 * Fills the main form's ribbon containers with buttons, rebuilds the buttons that depend on the
 * open database, strips controls for the mini version, and keeps track of the active form.
 * LoadButtinsInGroups adds a fixed set of buttons to seven containers and detaches obdavoButton114
 * from its parent; it never clears a container first. LoadAfterOpenDatabase records the buttons it
 * creates in DataButtons, so a later call can remove exactly those before deciding whether to add
 * them again. LoadMiniVersion only removes controls, and the last members read and write the
 * _actvFrm field that holds the last form reported as active.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;

namespace Dalratra
{
    public partial class FrmMain : MnForm
    {
        #region Methods

        /// <summary>
        /// Every AddButton call here passes -1 and null as its third and fourth arguments, plus an
        /// image from Properties.Resources, texts fetched by numeric key through qZdWvqGMnV, and a
        /// CommandType. Only the calls with a composed label add a trailing true. The only check of
        /// Statics.IsMiniVersion is one Enabled flag, so these buttons are added whether or not the
        /// mini version applies.
        /// </summary>
        void LoadButtinsInGroups()
        {
            // DrpPoints gets three buttons: the first and third are OpenCard commands and the
            // middle one is a Report.
            DrpPoints.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27802), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27810), -1, null, Properties.Resources.Pic131, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27860), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            DrpPoints.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27906), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27914), -1, null, Properties.Resources.Pic132, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27944), Dalratra.Controls.Ribbon.CommandType.Report);
            // Key 27972 is used again as the first argument of one SpAdvancedAccountsRp button
            // below, so changing what it maps to affects both buttons.
            DrpPoints.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27972), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27980), -1, null, Properties.Resources.Pic136, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28006), Dalratra.Controls.Ribbon.CommandType.OpenCard);

            // Every button added to SpAdvancedAccountsRp is a Report command, and the next three
            // in a row share the Pic134 image.
            SpAdvancedAccountsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28032), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28042), -1, null, Properties.Resources.Pic145, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28096), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedAccountsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28138), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28146), -1, null, Properties.Resources.Pic134, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28192), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedAccountsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28234), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28244), -1, null, Properties.Resources.Pic134, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28296), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedAccountsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28344), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28354), -1, null, Properties.Resources.Pic134, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28400), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedAccountsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28440), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28448), -1, null, Properties.Resources.Pic072, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28496), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedAccountsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28540), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28548), -1, null, Properties.Resources.Pic123, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28602), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedAccountsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27972), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28652), -1, null, Properties.Resources.Pic128, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28676), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedAccountsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28698), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28708), -1, null, Properties.Resources.Pic117, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28762), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedAccountsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28810), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28820), -1, null, Properties.Resources.Pic156, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28866), Dalratra.Controls.Ribbon.CommandType.Report);
            // The label is built as Term(first key), then the text for key 28954, then Term(second
            // key). Only the two outer parts go through ProgramLanguage.Term; the middle separator
            // does not. The same 28954 separator and the same shape appear in each composed label
            // in this file.
            SpAdvancedAccountsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28910), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28920)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28954) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28964)), -1, null, Properties.Resources.Pic193, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29012), Dalratra.Controls.Ribbon.CommandType.Report, true);

            // Removes obdavoButton114 from whatever parent holds it. Parent must be set when this
            // runs, because a null Parent throws a NullReferenceException on this line.
            obdavoButton114.Parent.Controls.Remove(obdavoButton114);

            // SpAdvancedItemsRp receives only Report buttons here. LoadAfterOpenDatabase later
            // adds and removes other buttons in this same container, so these fixed buttons must
            // stay out of DataButtons, or the next database open would remove them.
            SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29066), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29074), -1, null, Properties.Resources.Pic119, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29116), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29154), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29162), -1, null, Properties.Resources.Pic011, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29190), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29216), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29224), -1, null, Properties.Resources.Pic135, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29252), Dalratra.Controls.Ribbon.CommandType.Report);
            // Key 28344 is also the first argument of one SpAdvancedAccountsRp button above.
            SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28344), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29282), -1, null, Properties.Resources.Pic171, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29310), Dalratra.Controls.Ribbon.CommandType.Report);
            // This button is created even in the mini version but disabled there, because Enabled
            // takes the negation of Statics.IsMiniVersion: a value of true gives a disabled
            // button. Setting the flag this way relies on AddButton returning the new control.
            SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29336), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29346), -1, null, Properties.Resources.Pic161, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29412), Dalratra.Controls.Ribbon.CommandType.Report).Enabled = !Statics.IsMiniVersion;
            // This is a composed label with the trailing true; the next button repeats the pattern
            // with its own pair of terms.
            SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29474), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29484)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28954) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29526)), -1, null, Properties.Resources.Pic193, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29546), Dalratra.Controls.Ribbon.CommandType.Report, true);
            SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29584), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29594)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28954) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29638)), -1, null, Properties.Resources.Pic193, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29668), Dalratra.Controls.Ribbon.CommandType.Report, true);
            SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29712), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29722), -1, null, Properties.Resources.Pic135, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29778), Dalratra.Controls.Ribbon.CommandType.Report);
            SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29828), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29838), -1, null, Properties.Resources.Pic215, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29864), Dalratra.Controls.Ribbon.CommandType.Report);

            // SpFinancialStatements holds one OpenCard button followed by one Report button.
            SpFinancialStatements.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29892), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29902), -1, null, Properties.Resources.Pic148, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(750), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            SpFinancialStatements.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29958), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(29968), -1, null, Properties.Resources.Pic147, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30036), Dalratra.Controls.Ribbon.CommandType.Report);

            // All five SpDrpAdvancedForAgents buttons are OpenCard commands, each with its own
            // image.
            SpDrpAdvancedForAgents.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30090), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30100), -1, null, Properties.Resources.Pic157, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1082), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            SpDrpAdvancedForAgents.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30130), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30140), -1, null, Properties.Resources.Pic154, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30174), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            SpDrpAdvancedForAgents.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30206), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30216), -1, null, Properties.Resources.Pic158, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30246), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            SpDrpAdvancedForAgents.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30274), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30284), -1, null, Properties.Resources.Pic159, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(826), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            SpDrpAdvancedForAgents.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30320), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30330), -1, null, Properties.Resources.Pic160, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30366), Dalratra.Controls.Ribbon.CommandType.OpenCard);

            // BtHrAdvanced mixes OpenCard, Administration and Report commands.
            BtHrAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30410), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30418), -1, null, Properties.Resources.Pic096, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30452), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            BtHrAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30488), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30496), -1, null, Properties.Resources.Pic124, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30528), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            BtHrAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30562), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30570), -1, null, Properties.Resources.Pic042, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30602), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            // This Administration button is created and then hidden at once through the returned
            // control. It stays in the container but is not shown until its Visible is set back to
            // true.
            BtHrAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30630), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30638), -1, null, Properties.Resources.Pic127, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30684), Dalratra.Controls.Ribbon.CommandType.Administration).Visible = false;
            BtHrAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30726), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30734), -1, null, Properties.Resources.Pic004, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30804), Dalratra.Controls.Ribbon.CommandType.Administration);
            BtHrAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30870), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30878), -1, null, Properties.Resources.Pic071, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30914), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            BtHrAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30948), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(30958), -1, null, Properties.Resources.Pic010, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31000), Dalratra.Controls.Ribbon.CommandType.Administration);
            // This composed label with the trailing true is the only Report command in
            // BtHrAdvanced.
            BtHrAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31040), ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31050)) + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(28954) + ProgramLanguage.Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31096)), -1, null, Properties.Resources.Pic185, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31112), Dalratra.Controls.Ribbon.CommandType.Report, true);

            // BtManufactureAdvanced gets one Report, one OpenCard and three Administration
            // buttons, in that mixed order.
            BtManufactureAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31168), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31176), -1, null, Properties.Resources.Pic129, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31256), Dalratra.Controls.Ribbon.CommandType.Report);
            BtManufactureAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31302), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31310), -1, null, Properties.Resources.Pic177, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31358), Dalratra.Controls.Ribbon.CommandType.Administration);
            BtManufactureAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31402), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31410), -1, null, Properties.Resources.Pic137, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31500), Dalratra.Controls.Ribbon.CommandType.OpenCard);
            BtManufactureAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31564), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31572), -1, null, Properties.Resources.Pic179, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31618), Dalratra.Controls.Ribbon.CommandType.Administration);
            BtManufactureAdvanced.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31662), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31670), -1, null, Properties.Resources.Pic203, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31728), Dalratra.Controls.Ribbon.CommandType.Administration);
        }

        /// <summary>
        /// First undoes whatever its own previous call added, then adds the buttons again only when
        /// the server allows it. This lets it run after every database open without piling up
        /// copies.
        /// </summary>
        public void LoadAfterOpenDatabase()
        {
            // On the first call DataButtons is null and there is nothing to remove. On later calls
            // it holds exactly the controls this method added last time.
            if (DataButtons != null)
            {
                // Only the controls recorded in DataButtons are taken out of SpAdvancedItemsRp,
                // leaving the fixed buttons from LoadButtinsInGroups in place.
                foreach (var f in DataButtons)
                    SpAdvancedItemsRp.Remove(f);

                // Clearing after removal keeps the list in step with the container. Without it,
                // the next call would try to remove controls already gone and the list would keep
                // growing.
                DataButtons.Clear();
            }
            else
                DataButtons = new List<Control>();

            // A server reporting ServerVersion 11 or higher gets both buttons, while one reporting
            // 10 gets none. Because removal happens first, moving from a version 11 database to a
            // version 10 database leaves SpAdvancedItemsRp without them.
            if (DatabaseProperties.ServerVersion >= 11)
            {
                // Each returned control is stored so the next call can remove it again.
                DataButtons.Add(SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31784), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31798), -1, null, Properties.Resources.Pic173, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31850), Dalratra.Controls.Ribbon.CommandType.Report));
                DataButtons.Add(SpAdvancedItemsRp.AddButton(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31898), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31912), -1, null, Properties.Resources.Pic174, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(31954), Dalratra.Controls.Ribbon.CommandType.Report));
            }
        }

        /// <summary>
        /// Removes whole tabs, groups and single buttons that the mini version does not offer.
        /// DrpPoints and obdavoButton114 are among them, even though LoadButtinsInGroups works with
        /// both.
        /// </summary>
        public void LoadMiniVersion()
        {
            // Each control is handed to Voids.RemoveControl one at a time, and no result is
            // checked.
            Voids.RemoveControl(TbHrForCompany);
            Voids.RemoveControl(RbFixedAssets);
            Voids.RemoveControl(TbChecks);
            Voids.RemoveControl(TbGym);
            Voids.RemoveControl(TBServices);
            Voids.RemoveControl(obdavoRibbonGroup23);
            Voids.RemoveControl(obdavoButton116);
            Voids.RemoveControl(obdavoButton117);
            Voids.RemoveControl(DrpPoints);
            Voids.RemoveControl(obdavoButton114);
        }

        /// <summary>
        /// Returns the form Windows Forms currently reports as active for the application. This is
        /// null when none of its forms is active, for example while another application has focus.
        /// It does not consult _actvFrm.
        /// </summary>
        public Form GetActiveForm()
        {
            return Form.ActiveForm;
        }

        /// <summary>
        /// Gives back the form last passed to SetLastActiveForm. In this file nothing else writes
        /// _actvFrm, so the value reflects the caller's last report rather than the live state that
        /// GetActiveForm reads.
        /// </summary>
        public Form LastActiveForm
        {
            get { return _actvFrm; }
        }

        /// <summary>
        /// Stores the reference as given, null included, replacing the previous one. It does not
        /// check that the form is still open.
        /// </summary>
        public void SetLastActiveForm(XtrForm Frm)
        {
            _actvFrm = Frm;
        }

        #endregion
    }
}
