/*
 * Builds and runs the desktop panel on the main form when the classic desktop is off. The panel's
 * left side shows a title image, the right side a chat box, and the center holds a system tab plus
 * tabs defined for the user's group in DesignedDesktop rows. LoadCurrentData is the entry point
 * and CloseCurrentData hides the panel. A 2-second timer drains DatabaseStaticTools.LoadedMessage
 * into the chat box and shows a popup with sound for messages newer than LastNotifiedMessageID.
 * Buttons from the configured message template are attached to each message and popup, each
 * carrying a list of actions in its Tag that Bt_Click runs. All state lives in static fields
 * shared by these methods.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Classes;
using VelviVan.IxmetecControls;
using VelviVan.IxmetecForms;
using Dalratra.Controls.XtraControls;
using System.Management;
using Dalratra.Controls.XtraControls.XtrRibbon;
using System.Media;
using StringAndBool = StaticClasses.StringAndBool;
using Database = Dalratra.Classes.Database;
using StatementsTools = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools;

namespace Dalratra.Controls.ElnoRa.lControls
{
    public static class lControlsStaticTools
    {
        /// <summary>
        /// When true, LoadCurrentData stops right after hiding the refresh button and builds no
        /// desktop, so every other member then works on null or old fields.
        /// </summary>
        public static bool UseOLDStyle
        {
            get
            {
                return Classes.Methods.InitializingTools.UseClasicDesktop;
            }
        } 

        #region Initializes
        /// <summary>
        /// Only stores the form. LoadCurrentData falls back to Program.MainForm if this was never
        /// called.
        /// </summary>
        public static void InitializeTools(FrmMain _fm)
        {
            mnFrm = _fm;
        }

        private static void MnFrm_Shown(object sender, EventArgs e)
        {
            InitializeLeft();
            InitializeRight();
            InitializeCenter();
        }
        #endregion

        #region Searching
        /// <summary>
        /// Desktop control that LoadCurrentData replaces with a new instance on each call. It is
        /// null before the first load, and CloseCurrentData and the Initialize methods depend on
        /// it.
        /// </summary>
        private static SpMainDesktopControl lDMain;
        private static FrmMain mnFrm;

        #endregion Searching


        #region CurrentlyData
        /// <summary>
        /// Reader over the DesignedDesktop rows of the current user group. It is loaded once per
        /// LoadCurrentData and only read while that call builds the center tabs.
        /// </summary>
        private static TBReader CurUserData;
        /// <summary>
        /// Reader over the buttons of the template named by the MsgTemplate key. It stays null when
        /// the key is empty, and then messages and popups get no buttons.
        /// </summary>
        private static TBReader MsgButtons;
        /// <summary>
        /// Hides the panel instead of removing it and stops the message timer. LoadCurrentData
        /// starts the timer again.
        /// </summary>
        public static void CloseCurrentData()
        {
            if (lDMain != null) lDMain.Visible = false;

            if (lTmr != null) lTmr.Stop();
        }

        /// <summary>
        /// Builds the side panels and center tabs, then the user-group tabs, loads the template
        /// buttons and starts the timer. Each call adds another SpMainDesktopControl to the form.
        /// </summary>
        public static void LoadCurrentData()
        {
            // Hidden first. InitializeRight shows it again, so it stays hidden only when the old
            // style returns early.
            Program.MainForm.BtRefreshMessage.Visible = false;
            if (UseOLDStyle) return;
            if (mnFrm == null) mnFrm = Program.MainForm;
            lDMain = new SpMainDesktopControl(mnFrm);
            lDMain.Visible = false;
            mnFrm.Controls.Add(lDMain);

            // The sound player is made once and kept across loads.
            if (IncomeSound == null)
            {
                string TmpFl = ProgramProperties.MyLocation + "ChatSnd.wav";
                IncomeSound = new SoundPlayer(TmpFl);
            }

            // Positioning comes before the panels are filled, because InitializeLeft sizes its
            // picture from the left panel's current width.
            lDMain.RefreshPosition();

            InitializeLeft();
            InitializeRight();
            InitializeCenter();

            string U = Database.UserProperties.Group.CurrenctUserData["UserGroupName"];
            int I = 1;
            if (!U.NoText())
            {
                CurUserData = SpFun.GetTBReader("Select * From DesignedDesktop Where UserGroupName='" + U.Replace("'", "''") + "'", DataAccessingType.TB);
                // Each DesignedDesktop row becomes a tab. Its groups come from the table named
                // DesignedDesktop plus the row's ID.
                foreach (DataRow RW in CurUserData.GetTable("EXEC MaPropertiesPlus 'DesignedDesktop'").Rows)
                {
                    // Type 2 puts the row into the existing first center page. Every other type
                    // gets a new tab named "Tab" plus the ID.
                    I = RW["DesignedDesktopType"].CInt() == 2 ? 0 : 1;
                    lTabControl tbC = I == 0 ? lDMain.Center.GetPageByIndex(0) : lDMain.AddPage("Tab" + RW["DesignedDesktopID"].CString(), RW["DesignedDesktopTitle"].CString(), Dalratra.Properties.Resources.Pic144);
                    foreach (DataRow GR in CurUserData.GetTable("DesignedDesktop" + RW["DesignedDesktopID"].CString()).Rows)
                    {
                        Control CT = null;
                        lGroupControl GRC = I == 0 ? tbC.GetGroupByIndex(0) : tbC.AddGroup(GR["DesignedDesktopTitle"].CString(), Dalratra.Properties.Resources.Pic018);
                        I++;

                        // A group with no _Properties table simply gets no controls.
                        DataTable D2 = CurUserData.GetTable("DesignedDesktop" + GR["DesignedDesktopID"].CString() + "_Properties");
                        if (D2 != null)
                            foreach (DataRow AC in D2.Rows)
                            {
                                int GT = AC["DesignedDesktopID"].CInt();
                                // The kind defaults to 0 when missing: 0 builds a link label, 1
                                // builds a grid.
                                switch (CurUserData.GetDataInt("DesignedDesktop" + GT + "SKindOfType", "0"))
                                {
                                    case 0:
                                        // Replaces the [BrUrPaCoDe] placeholder with SGetComand
                                        // wrapped in line breaks. For example, "EXEC X
                                        // [BrUrPaCoDe]" with SGetComand "5" becomes "EXEC X
                                        // \r\n5\r\n".
                                        CT = new lLinkLabel();
                                        ((lLinkLabel)CT).DataStatement = CurUserData.GetDataString("DesignedDesktop" + GT + "SComand", "EXEC PrcGetData ").Replace("[BrUrPaCoDe]", "\r\n" + CurUserData.GetDataString("DesignedDesktop" + GT + "SGetComand", "") + "\r\n");
                                        ((lLinkLabel)CT).RefreshData();
                                        break;
                                    case 1:
                                        // Grid columns come from the table named DesignedDesktop
                                        // plus SGetComand, falling back to "DesignedDesktopID".
                                        // Each column is 200 wide.
                                        CT = new lxGrid();
                                        CT.Height = 300;
                                        ((lxGrid)CT).DataStatement = CurUserData.GetDataString("DesignedDesktop" + GT + "SComand", "EXEC PrcGetData ");
                                        foreach (DataRow HD in CurUserData.GetTable("DesignedDesktop" + CurUserData.GetDataString("DesignedDesktop" + GT + "SGetComand", "DesignedDesktopID")).Rows)
                                        {
                                            ((lxGrid)CT).Cols.Add(HD["DesignedDesktopGColCaption"].CString(), HD["DesignedDesktopGColName"].CString(), 200);
                                        }
                                        ((lxGrid)CT).RefreshData();
                                        break;
                                }
                                if (CT != null) GRC.Controls.Add(CT);
                            }
                    }
                }
                
            }
            // Shown only after all tabs are built, so the user never sees a half-filled panel.
            if (lDMain != null) lDMain.Visible = true;

            string MSg = DatabaseProperties.GeneralProperties.GetKey("MsgTemplate");
            if (!MSg.NoText())
            {
                // The template name has its single quotes doubled before it goes into the SQL
                // text. Rows are ordered so buttons are created in MessageTemplateButtonOrder.
                MsgButtons = SpFun.GetTBReader("Select * From MessageTemplateButtons Where MessageTemplateName = '" + MSg.Replace("'", "''") + "' Order By MessageTemplateButtonOrder", DataAccessingType.TB);
            }
            // The timer and its handler are set up once. Later loads only restart it, so Tick is
            // never subscribed twice.
            if (lTmr == null)
            {
                lTmr = new Timer();
                lTmr.Interval = 2000;
                lTmr.Tick += LTmr_Tick;
            }
            lTmr.Start();
        }
        /// <summary>
        /// Drains WebList from the front. Entries with Number 10 append Value2 in parentheses to
        /// the "BtRefreshMsg" link created in InitializeCenter; for example, "Updates" with Value2
        /// "3" becomes "Updates  (3)". All other entries are dropped.
        /// </summary>
        private static void LoadFromWeb()
        {
            if (DatabaseStaticTools.WebList == null) return;
            while (DatabaseStaticTools.WebList.Count > 0)
            {
                TowStringsAndInt TTA = DatabaseStaticTools.WebList[0];
                int Num = TTA.Number;
                switch (Num)
                {
                    case 10:
                        Control Ctm = GetControl("BtRefreshMsg");
                        if (Ctm is lLinkLabel)
                        {
                            Ctm.Text = Ctm.Text + "  (" + TTA.Value2 + ")";
                        }
                        break;
                }
                DatabaseStaticTools.WebList.RemoveAt(0);
            }
        }

        /// <summary>
        /// Re-entry guard for the timer handler. Every exit path after it is set must clear it
        /// again.
        /// </summary>
        private static bool InTrmWork;
        private static Timer lTmr;
        /// <summary>
        /// Runs only while LoadedMessage holds items, so WebList entries also wait until a message
        /// arrives.
        /// </summary>
        private static void LTmr_Tick(object sender, EventArgs e)
        {
            if (InTrmWork) return;
            if (DatabaseStaticTools.LoadedMessage == null) return;
            if (DatabaseStaticTools.LoadedMessage.Count == 0) return;
            InTrmWork = true;
            LoadFromWeb();
            while (DatabaseStaticTools.LoadedMessage.Count > 0)
            {
                // Title is Value1 and Value2 joined by an underscore. It is used as the first line
                // of the popup text.
                string CrTitle = DatabaseStaticTools.LoadedMessage[0].Value1 + "_" + DatabaseStaticTools.LoadedMessage[0].Value2;
                // Style 1 (right, green) is for messages whose Value7 matches the current user and
                // style 2 (left, wheat) for all others. These match the styles registered in
                // InitializeRight.
                lChatMessageBox CrMessage = ChatBox.AddMessage(DatabaseStaticTools.LoadedMessage[0].Value2, DatabaseStaticTools.LoadedMessage[0].Value7.IsEqualString(Statics.CurrentUser) ? 1 : 2, DatabaseStaticTools.LoadedMessage[0].Value1, DatabaseStaticTools.LoadedMessage[0].Value3);
                // If the list is empty at this point, the handler clears the busy flag and leaves
                // before touching index 0.
                if (DatabaseStaticTools.LoadedMessage.Count == 0) { InTrmWork = false; return; }
                // Value4 becomes the message box's Name, which Bt_Click later reads as the token
                // for its placeholders.
                CrMessage.Name = DatabaseStaticTools.LoadedMessage[0].Value4;
                if (MsgButtons != null)
                {
                    // Buttons are filtered by template ID Value5. Rows with equal text are merged
                    // onto one control by AddButton.
                    TBReader Rd1 = MsgButtons.GetTBReader("Select * From MessageTemplateButtons Where MessageTemplateID = " + DatabaseStaticTools.LoadedMessage[0].Value5 + "\r\n");
                    if (Rd1 != null)
                    {
                        while (Rd1.Read())
                        {
                            AddButton(CrMessage, Rd1);
                        }
                    }
                }


                // Only messages above LastNotifiedMessageID get a popup. After one popup the
                // handler returns, so at most one popup appears per tick and the rest wait 2
                // seconds for the next tick.
                if (DatabaseStaticTools.LoadedMessage[0].Number > DatabaseStaticTools.LastNotifiedMessageID)
                {
                    lFormNotification TFrm = new lFormNotification();
                    // The popup's Name gives Bt_Click the same token as the chat entry, and Tag
                    // keeps the template ID.
                    TFrm.Name = DatabaseStaticTools.LoadedMessage[0].Value4;
                    TFrm.Tag = DatabaseStaticTools.LoadedMessage[0].Value5;
                    if (MsgButtons != null)
                    {
                        TBReader Rd1 = MsgButtons.GetTBReader("Select * From MessageTemplateButtons Where MessageTemplateID = " + DatabaseStaticTools.LoadedMessage[0].Value5 + "\r\n");
                        if (Rd1 != null)
                        {
                            while (Rd1.Read())
                            {
                                AddButton(TFrm, Rd1);
                            }
                        }
                    }
                    // The sound starts with the popup and is stopped by TFrm_FormClosed.
                    IncomeSound.Play();
                    TFrm.Show(Term("مفتوح من قبل المستخدم"), CrTitle + "\r\n" + DatabaseStaticTools.LoadedMessage[0].Value3, Term("غلق الإشعار"), ProgramProperties.IsRightToLeft);
                    TFrm.FormClosed += TFrm_FormClosed;
                    DatabaseStaticTools.LoadedMessage.RemoveAt(0);
                    InTrmWork = false;
                    return;
                }
                DatabaseStaticTools.LoadedMessage.RemoveAt(0);
            }
            InTrmWork = false;
        }
        #region ChatFormMethods
        /// <summary>
        /// Stops the shared sound player, whichever popup closed.
        /// </summary>
        private static void TFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            IncomeSound.Stop();
        }

        /// <summary>
        /// Compares trimmed, lower-cased Text against the direct children and returns the first
        /// match. This is how buttons with the same caption are merged.
        /// </summary>
        private static XtrButton FinBtByText(lFormNotification lFrm, string BtText)
        {
            BtText = BtText.ToLowerInvariant().Trim();
            foreach (Control ct in lFrm.Controls)
            {
                if (ct.Text.ToLowerInvariant().Trim() == BtText) return (XtrButton)ct;
            }
            return null;
        }

        private static XtrButton FinBtByText(lChatMessageBox lFrm, string BtText)
        {
            BtText = BtText.ToLowerInvariant().Trim();
            foreach (Control ct in lFrm.Controls)
            {
                if (ct.Text.ToLowerInvariant().Trim() == BtText) return (XtrButton)ct;
            }
            return null;
        }

        /// <summary>
        /// Returns the match uncast so the chat overload of AddButton can cast it to LinkLabel
        /// itself.
        /// </summary>
        private static Control FinControlBtByText(lChatMessageBox lFrm, string BtText)
        {
            BtText = BtText.ToLowerInvariant().Trim();
            foreach (Control ct in lFrm.Controls)
            {
                if (ct.Text.ToLowerInvariant().Trim() == BtText) return ct;
            }
            return null;
        }

        /// <summary>
        /// Runs every action stored in the clicked control's Tag, in the order they were added.
        /// Each action gets its own try, so a failing action is reported and the next one still
        /// runs.
        /// </summary>
        private static void Bt_Click(object sender, EventArgs e)
        {

            string SrcTkn = "";
            string PrgId = "";
            Form SndFrm = ((Control)sender).FindForm();
            if (sender is XtrButton)
            {
                // Popup buttons take the token from their form's Name, which holds the message's
                // Value4. Chat links take it from the message box two levels up.
                if (SndFrm == null) return;
                SrcTkn = SndFrm.Name;
            }
            else
            {
                SrcTkn = ((Control)sender).Parent.Parent.Name;
            }
            List<ThreeStringsAndInt> LI = (List<ThreeStringsAndInt>)((Control)sender).Tag;
            foreach (ThreeStringsAndInt ThSt in LI)
            {
                // Each of the three strings has [BrUrPaCoDe] replaced by the token wrapped in line
                // breaks. For token "42", "WHERE Id=[BrUrPaCoDe]" becomes "WHERE Id=\r\n42\r\n".
                StringAndBool Stm1 = new StringAndBool(StatementsTools.Replace(ThSt.Value1, "[BrUrPaCoDe]", "\r\n" + SrcTkn + "\r\n"), true);
                StringAndBool Stm2 = new StringAndBool(StatementsTools.Replace(ThSt.Value2, "[BrUrPaCoDe]", "\r\n" + SrcTkn + "\r\n"), true);
                StringAndBool Stm3 = new StringAndBool(StatementsTools.Replace(ThSt.Value3, "[BrUrPaCoDe]", "\r\n" + SrcTkn + "\r\n"), true);
                try
                {
                    // A non-select query is executed and then blanked. A select is replaced by its
                    // single string result. Plain text only loses its line breaks, so the token
                    // ends up inline.
                    if (StatementsTools.IsQuery(Stm1.StringValue))
                    {
                        if (!StatementsTools.IsSelectStatement(Stm1.StringValue))
                        {
                            DataFunctions.ExcuteThis(Stm1.StringValue);
                            Stm1.StringValue = "";
                        }
                        else
                            Stm1.StringValue = SpFun.GetString(Stm1.StringValue);
                    }
                    else
                        Stm1.StringValue = Stm1.StringValue.Replace("\r\n", "");
                    if (StatementsTools.IsQuery(Stm2.StringValue))
                    {
                        if (!StatementsTools.IsSelectStatement(Stm2.StringValue))
                        {
                            DataFunctions.ExcuteThis(Stm2.StringValue);
                            Stm2.StringValue = "";
                        }
                        else
                            Stm2.StringValue = SpFun.GetString(Stm2.StringValue);
                    }
                    else
                        Stm2.StringValue = Stm2.StringValue.Replace("\r\n", "");

                    if (StatementsTools.IsQuery(Stm3.StringValue))
                    {
                        if (!StatementsTools.IsSelectStatement(Stm3.StringValue))
                        {
                            DataFunctions.ExcuteThis(Stm3.StringValue);
                            Stm3.StringValue = "";
                        }
                        else
                            Stm3.StringValue = SpFun.GetString(Stm3.StringValue);
                    }
                    else
                        Stm3.StringValue = Stm3.StringValue.Replace("\r\n", "");
                    // Dispatches on the action type. All cases other than the sub-switch of type
                    // 10 use the strings produced above.
                    switch (ThSt.Number)
                    {
                        case 10:
                            // Reads the raw Value1 as a number. 1 closes only popup forms, 2 plays
                            // Value2 or a default sound, and 3 opens Stm2 in the browser.
                            switch ((int)EnCoding.Val(ThSt.Value1))
                            {
                                case 1://Close
                                    if (SndFrm is lFormNotification) SndFrm.Close();
                                    break;
                                case 2://Play
                                    if (ThSt.Value2.NoText()) Voids.PlaySound();
                                    else
                                    {
                                        // A sound file that fails to load or play is ignored so
                                        // the remaining actions still run.
                                        try
                                        {
                                            System.Media.SoundPlayer TmpPlay = new System.Media.SoundPlayer(ThSt.Value2);
                                            TmpPlay.Play();
                                        }
                                        catch (Exception)
                                        { }
                                    }
                                    break;
                                case 3://OpenBrowser
                                    StaticClasses.WebAppTools.OpenBrowser(Stm2.StringValue);
                                    break;
                            }
                            break;
                        case 1://ExecuteOnly
                            // Runs Stm1 as it stands after the step above, with a 120 timeout.
                            DataFunctions.ExcuteThis(Stm1.StringValue, 120);
                            break;
                        case 2://Open Card Type
                            // Value1 is read as a number and cast to ICardType, and Stm2 is passed
                            // as the command argument.
                            DatabaseVoids.RunCommand((ICardType)(int)EnCoding.Val(ThSt.Value1), Stm2.StringValue);
                            break;
                        case 4://Open Card by name
                            DatabaseVoids.RunCommand(Controls.Ribbon.CommandType.FormBuilder, ThSt.Value1, DatabaseValues.DesignedFormType(ThSt.Value1), Stm2.StringValue, Stm3.StringValue);
                            break;
                        case 5://Open Designed And Print
                            // Both checks must pass. The designed form named by Value1 is opened
                            // with Stm3, printed with layout Value2, then closed.
                            if (!Stm3.StringValue.NoText() && !ThSt.Value2.NoText())
                            {
                                DataForm DF1 = DatabaseVoids.OpenDesignedForm(ThSt.Value1, Stm3.StringValue);
                                DataEntryMethods.QuickPrint(DF1, ThSt.Value2, "");
                                DF1.Close();
                            }
                            break;
                        case 6://Open POS And Print
                            if (!Stm3.StringValue.NoText() && !ThSt.Value2.NoText())
                            {
                                // Stm3 and Stm1 are passed to OpenPOS and Stm2 is used as the
                                // print layout, but the guard tests the raw Value2.
                                DataEntryMethods.QuickPrint(DatabaseVoids.OpenPOS(Stm3.StringValue, Stm1.StringValue, false, null), Stm2.StringValue, Term("فاتورة مبيعات"));
                            }
                            break;
                        case 7://Open Invoice And Print
                            if (!Stm3.StringValue.NoText() && !ThSt.Value2.NoText())
                            {
                                DataEntryMethods.QuickPrint(DatabaseVoids.OpenXtrInvoice(Stm3.StringValue, PrgId, null, false), Stm2.StringValue, Term("فاتورة مبيعات"));
                            }
                            break;
                    }
                }
                catch (Exception E1)
                {
                    // The error report includes all three strings as they stood when the exception
                    // happened.
                    string Str = Stm1.StringValue + "\r\n" + Stm2.StringValue + "\r\n" + Stm3.StringValue;
                    DatabaseVoids.ShowError(E1, Str);
                }
            }
        }
        /// <summary>
        /// Reuses an existing button with the same text, so several template rows with one caption
        /// stack their actions on a single button, in row order. The Tag holds PropertyValue,
        /// Property2, Property3 and the button type.
        /// </summary>
        private static XtrButton AddButton(lFormNotification lFrm, TBReader Rd)
        {
            XtrButton Bt = FinBtByText(lFrm, Rd.GetString("MessageTemplateButtonText"));
            if (Bt == null)
            {
                Bt = new XtrButton();

                Bt.Size = new System.Drawing.Size(150, 25);
                Bt.Click += Bt_Click;
                Bt.Text = Rd.GetString("MessageTemplateButtonText");
                // An empty button name falls back to "XtraBt" plus the button ID.
                Bt.Name = Rd["MessageTemplateButtonName"].NoText() ? ("XtraBt" + Rd.GetString("MessageTemplateButtonID")) : Rd.GetString("MessageTemplateButtonName");
                lFrm.AddControl(Bt);
            }
            List<ThreeStringsAndInt> TTA;
            // Keeps the actions already on a reused button and appends the new one.
            if (Bt.Tag is List<ThreeStringsAndInt>) TTA = (List<ThreeStringsAndInt>)Bt.Tag; else TTA = new List<ThreeStringsAndInt>();
            TTA.Add(new ThreeStringsAndInt(Rd.GetString("PropertyValue"), Rd.GetString("MessageTemplateProperty2"), Rd.GetString("MessageTemplateProperty3"), Rd.GetInt("MessageTemplateButtonType")));
            Bt.Tag = TTA;
            return Bt;
        }
        /// <summary>
        /// Same merging as the popup overload, but builds a 150 by 20 LinkLabel added through
        /// AddThisControl.
        /// </summary>
        private static System.Windows.Forms.LinkLabel AddButton(lChatMessageBox Mg, TBReader Rd)
        {
            System.Windows.Forms.LinkLabel Bt = (System.Windows.Forms.LinkLabel)FinControlBtByText(Mg, Rd.GetString("MessageTemplateButtonText"));
            if (Bt == null)
            {
                Bt = new System.Windows.Forms.LinkLabel();
                Bt.Size = new System.Drawing.Size(150, 20);
                Bt.TextAlign = ContentAlignment.BottomCenter;
                Bt.Click += Bt_Click;
                Bt.Text = Rd.GetString("MessageTemplateButtonText");
                Bt.Name = Rd["MessageTemplateButtonName"].NoText() ? ("XtraBt" + Rd.GetString("MessageTemplateButtonID")) : Rd.GetString("MessageTemplateButtonName");
                Mg.AddThisControl(Bt);
            }
            List<ThreeStringsAndInt> TTA;
            if (Bt.Tag is List<ThreeStringsAndInt>) TTA = (List<ThreeStringsAndInt>)Bt.Tag; else TTA = new List<ThreeStringsAndInt>();
            TTA.Add(new ThreeStringsAndInt(Rd.GetString("PropertyValue"), Rd.GetString("MessageTemplateProperty2"), Rd.GetString("MessageTemplateProperty3"), Rd.GetInt("MessageTemplateButtonType")));
            Bt.Tag = TTA;
            return Bt;
        }
        #endregion
        #endregion

        #region Center
        private static lChatBox ChatBox;

        /// <summary>
        /// Does nothing before InitializeRight has created the chat box. Otherwise it empties the
        /// chat box and resets the loaded-message marker to zero.
        /// </summary>
        public static void ReloadMessages()
        {
            if (ChatBox == null) return;
            ChatBox.Clear();
            DatabaseStaticTools.LastLoadedMessageID = 0;

        }

        private static string Term(string Trm)
        {
            return ProgramLanguage.Term(Trm);
        }

        /// <summary>
        /// Searches only groups registered through AddMainGroup, matching on Name. It returns null
        /// when none are registered or nothing matches.
        /// </summary>
        public static Control GetControl(string CrName)
        {
            if (MainGroups == null) return null;
            foreach (lGroupControl Gr in MainGroups)
            {
                if (Gr != null)
                {
                    foreach (Control VT in Gr.Controls)
                    {
                        if (VT.Name.IsEqualString(CrName)) return VT;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Created on first use and cleared by InitializeCenter, so it holds only the groups of the
        /// latest desktop.
        /// </summary>
        private static List<lGroupControl> MainGroups;
        private static void AddMainGroup(lGroupControl fGr)
        {
            if (MainGroups == null) MainGroups = new List<lGroupControl>();
            MainGroups.Add(fGr);
        }

        private static void InitializeCenter()
        {
            if (MainGroups != null) MainGroups.Clear();
            // Adds a new system page on every build and selects it, so this page is the one shown
            // after loading.
            lTabControl CBar = lDMain.AddPage("TabSepecifiedMain", Term("بيانات النظام"), Dalratra.Properties.Resources.Pic184);
            lGroupControl GxrBar = null;
            // The background group exists only when a BackGroundMainDesktopPage image is set. It
            // is 650 high with a 600-high picture.
            Image TM = DatabaseProperties.GetFormImage("BackGroundMainDesktopPage");
            if (TM != null)
            {
                GxrBar = CBar.AddGroup("", Dalratra.Properties.Resources.Pic018);
                PictureBox PB = AddImage(GxrBar, TM);
                PB.Height = 600;
                GxrBar.Height = 650;
            }
            // GxrBar is reassigned here, so only this program-info group is registered, not the
            // image group.
            GxrBar = CBar.AddGroup(Term("بيانات البرنامج"), Dalratra.Properties.Resources.Pic018);
            lLinkLabel AdLk = AddLinkLabel(GxrBar, Term("اصلاح قاعدة البيانات"), "");
            AdLk.LinkClicked += LControlsStaticTools_LinkClicked;

            Control AdLb = AddLinkLabel(GxrBar, Term("تحديثات البرنامج"), "");
            // This name is what LoadFromWeb looks up to append update counts.
            AdLb.Name = "BtRefreshMsg";
            AdLb.Click += Lk_Updates_Click;
            // Hidden when auto-update is stopped or the view version ends with "Lt".
            AdLb.Visible = !Classes.Methods.InitializingTools.StopAutoUpdate && !ProgramProperties.ProgramViewVersion.EndsWith("Lt");

            CBar.Selected = true;
            CBar.BackColor = Color.Transparent;
            AddMainGroup(GxrBar);

            lDMain.Center.AddToolButton(Dalratra.Properties.Resources.Pic106);


        }

        /// <summary>
        /// When the running version is at least the latest version on the net, it only shows a
        /// localized message. Otherwise it downloads the program-type installer, deletes
        /// TempProgramVal.txt in the download folder, and runs the file. An empty download result
        /// runs nothing.
        /// </summary>
        private static void Lk_Updates_Click(object sender, EventArgs e)
        {
            if (ProgramProperties.ProgramVersion >= DatabaseStaticTools.LastVersionOnNet.Number)
            {
                SpFun.MsgBox("لا يوجد تحديثات جديدة");
            }
            else
            {
                string TmpAddress = Statics.ProgramType == TypeProgram.Xtra ? "https://downloads.example/Xtra/Xtr.exe" : "https://downloads.example/Edition2/YsMas.exe";
                TmpAddress = ProgramValues.DownloadFile(TmpAddress);
                if (!TmpAddress.NoText())
                {
                    string TmpDr = ProgramValues.FileLocation(TmpAddress);
                    // Adds a trailing backslash so the file name lands inside the folder.
                    if (!TmpDr.EndsWith("\\")) TmpDr += "\\";
                    StaticClasses.FileTools.DeleteFile(TmpDr + "TempProgramVal.txt");
                    PriroRel.PcTools.RunCmd(TmpAddress);
                }
            }
        }

        private static void LControlsStaticTools_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DatabaseVoids.RunCommand("FixDatabase");
        }

        private static PictureBox AddImage(lGroupControl Gr, System.Drawing.Image Img)
        {
            PictureBox myPicture = new PictureBox();
            myPicture.SizeMode = PictureBoxSizeMode.Zoom;
            myPicture.Image = Img;
            Gr.Controls.Add(myPicture);
            return myPicture;
        }

        /// <summary>
        /// The query is assigned before the label is added. With an empty query the fixed text is
        /// shown; otherwise RefreshData supplies the text.
        /// </summary>
        private static lLinkLabel AddLinkLabel(lGroupControl Gr, string Txt, string _dataQr)
        {
            lLinkLabel LK = new lLinkLabel();
            LK.DataStatement = _dataQr;
            Gr.Controls.Add(LK);
            if (_dataQr.NoText()) LK.Text = Txt; else LK.RefreshData();
            return LK;
        }
        #endregion
        #region Fromleft
        /// <summary>
        /// The picture is 50 narrower than the left panel and 100 high. Program types other than
        /// GarlaTro and Xtra leave it without an image.
        /// </summary>
        private static void InitializeLeft()
        {
            PictureBox picture1 = new PictureBox();
            picture1.Size = new System.Drawing.Size(lDMain.TabPropertiesLeft.Panel.Width - 50, 100);
            picture1.SizeMode = PictureBoxSizeMode.Zoom;
            lDMain.TabPropertiesLeft.Panel.Controls.Add(picture1);
            switch (Statics.ProgramType)
            {
                case TypeProgram.GarlaTro:
                    picture1.Image = ProgramResource.GarlaTroTitle;
                    break;
                case TypeProgram.Xtra:
                    picture1.Image = ProgramResource.XtraTitle;
                    break;
            }
            picture1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            picture1.Visible = true;
        }
        #endregion

        #region Fromright
        /// <summary>
        /// Creates a new chat box that fills the right panel and registers style IDs 1 and 2, which
        /// LTmr_Tick picks between. It then shows the refresh button that LoadCurrentData hid.
        /// </summary>
        private static void InitializeRight()
        {
            ChatBox = new lChatBox();
            lDMain.TabPropertiesRight.Panel.Controls.Add(ChatBox);
            ChatBox.Size = lDMain.TabPropertiesRight.Panel.Size;
            ChatBox.Dock = DockStyle.Fill;
            lChatMessageStyle MsgStyle1 = new lChatMessageStyle(1);
            MsgStyle1.MessageAlignment = lMessageAlignment.Right;
            MsgStyle1.MessageColor = Color.LightGreen;
            ChatBox.AddMessageStyle(MsgStyle1);

            lChatMessageStyle MsgStyle2 = new lChatMessageStyle(2);
            MsgStyle2.MessageAlignment = lMessageAlignment.Left;
            MsgStyle2.MessageColor = Color.Wheat;
            ChatBox.AddMessageStyle(MsgStyle2);
            Program.MainForm.BtRefreshMessage.Visible = true;
        }

        #endregion

        #region ChatSound

        /// <summary>
        /// Loaded from ChatSnd.wav in the program location on the first LoadCurrentData. It is
        /// played for each popup and stopped when any popup closes.
        /// </summary>
        private static SoundPlayer IncomeSound;

        #endregion
    }
}
