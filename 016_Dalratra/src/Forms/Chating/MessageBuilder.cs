/*
 * A data-entry form binds its text, combo and search inputs to fields through SaveInField, and
 * both the form and its grid save into the "MessageData" table. The constructor builds the
 * controls, sets ByAllow security, adds an F12 entry to KeysToSave, and seeds the combo. Grid
 * columns are added when FormWillBeLoad fires. After the form closes, custom messages are reloaded
 * through DatabaseOperations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;


namespace Dalratra.Forms.Chating
{
    public class MessageBuilder : FormDataEntryXtra
    {
        private System.ComponentModel.IContainer components;
        private XtrDataText TxName;
        private XtrDataText TxLatinName;
        private XtrDataCombo CmbType;
        private XtrDataText TxLocation;
        private XtrDataText TxSender;
        private XtrDataText TxPass;
        private XtrDataText TxUser;
        private XtrDataText TxMessage;
        private XtrEnterDataGrid AcTv;
        private ObdavoLabel Lpp;
        private XtrSearchData xtrSearchData1;


        public MessageBuilder()
        {
            components = null;
            InitializeComponent();

            SecurityType = SecurityType.ByAllow;

            KeysToSave["F12"] = "-Stop";

            // The combo gets exactly one item, with value 0. Selecting index 0 gives the numeric
            // ValueMember a value from the start.
            CmbType.AddItem(0, "SMTPServer", null);
            CmbType.SelectedIndex = 0;

        }


        private void MessageBuilder_FormLoaded(object sender, System.EventArgs e)
        {
        }

        private void MessageBuilder_FormWillBeLoad(object sender, System.EventArgs e)
        {
            Preparegrid();
        }

        private void Preparegrid()
        {

            // This column's key matches AcTv.MainField set in InitializeComponent.
            AcTv.AddTextColumn("BackExpression", "BackExpression", 125, true);


            // Each pair holds a stored key and a display term translated by ProgramLanguage.Term.
            // Both script columns share this one list.
            List<TowStringsValue> itemsCombodata = new List<TowStringsValue>();
            itemsCombodata.Add(new TowStringsValue("None", ProgramLanguage.Term("Allow")));
            itemsCombodata.Add(new TowStringsValue("Deny", ProgramLanguage.Term("Location")));
            itemsCombodata.Add(new TowStringsValue("Visitor", ProgramLanguage.Term("Account")));
            itemsCombodata.Add(new TowStringsValue("Bean", ProgramLanguage.Term("User")));
            itemsCombodata.Add(new TowStringsValue("Reception", ProgramLanguage.Term("Password")));
            itemsCombodata.Add(new TowStringsValue("Hotel", ProgramLanguage.Term("SendMessage")));

            XtrGridTools.AddScriptCol(AcTv, "TxMessage", "Location", "", 200, false, itemsCombodata);
            // The only difference from the previous call is the trailing true argument.
            XtrGridTools.AddScriptCol(AcTv, "Address", "Hall", "", 200, false, itemsCombodata, true);

        }

        private void MessageBuilder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The reload runs on every close, whether or not a record was saved.
            DatabaseOperations.LoadCustomMessages();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SetChildIndex(…, 0) is called repeatedly, so each control moved later ends up above the
        /// earlier ones in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxLatinName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.CmbType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TxLocation = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxSender = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxPass = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxUser = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxMessage = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.AcTv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.Lpp = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AcTv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(551, 367);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(457, 367);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(363, 367);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(269, 367);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(175, 367);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(76, 365);
            // 
            // TxName
            // 
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "7da69c5fbc5b4501a1d3fbdc789cb9ff";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "121212122121";
            this.TxName.LabelText = "Name";
            this.TxName.Location = new System.Drawing.Point(10, 9);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "Name";
            this.TxName.Size = new System.Drawing.Size(325, 21);
            this.TxName.TabIndex = 4;
            this.TxName.TextEditorWidth = 220;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "Name";
            // 
            // TxLatinName
            // 
            this.TxLatinName.CharsList = "";
            this.TxLatinName.ClearOnNew = true;
            this.TxLatinName.Id = "7f4833ec94d441f989ea2452a960d4bd";
            this.TxLatinName.IsNeeded = false;
            this.TxLatinName.IsUnique = false;
            this.TxLatinName.LabelAreaWidthTemplate = "121212122121";
            this.TxLatinName.LabelText = "Sender";
            this.TxLatinName.Location = new System.Drawing.Point(10, 34);
            this.TxLatinName.MaxLength = 256;
            this.TxLatinName.Name = "TxLatinName";
            this.TxLatinName.RelatedLabel = null;
            this.TxLatinName.ReserveWord = "";
            this.TxLatinName.SaveInField = "Sender";
            this.TxLatinName.Size = new System.Drawing.Size(288, 21);
            this.TxLatinName.TabIndex = 5;
            this.TxLatinName.TextEditorWidth = 183;
            this.TxLatinName.ValueEquation = "";
            this.TxLatinName.Word = "Sender";
            // 
            // CmbType
            // 
            this.CmbType.ClearOnNew = false;
            this.CmbType.DataValue = null;
            this.CmbType.DefaultValue = null;
            this.CmbType.DisplayMemberIsTerm = false;
            this.CmbType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbType.DroppedDown = false;
            this.CmbType.Editable = false;
            this.CmbType.FormatInfo = null;
            this.CmbType.FormatString = "";
            this.CmbType.FormattingEnabled = false;
            this.CmbType.Id = "a60d63a3271a44faa4344618b7ade6dd";
            this.CmbType.IsNeeded = false;
            this.CmbType.LabelAreaWidthTemplate = "121212122121";
            this.CmbType.LabelText = "Grouping";
            this.CmbType.Location = new System.Drawing.Point(349, 34);
            this.CmbType.Name = "CmbType";
            this.CmbType.OrderField = "ID";
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "Type";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new System.Drawing.Size(288, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = "";
            this.CmbType.TabIndex = 6;
            this.CmbType.TextEditorWidth = 242;
            this.CmbType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbType.Word = "Grouping";
            // 
            // TxLocation
            // 
            this.TxLocation.CharsList = "";
            this.TxLocation.ClearOnNew = true;
            this.TxLocation.Id = "8ff3acbf2b024f5aaea14f05842087d0";
            this.TxLocation.IsNeeded = false;
            this.TxLocation.IsUnique = false;
            this.TxLocation.LabelAreaWidthTemplate = "121212122121";
            this.TxLocation.LabelText = "Location";
            this.TxLocation.Location = new System.Drawing.Point(10, 59);
            this.TxLocation.MaxLength = 256;
            this.TxLocation.Name = "TxLocation";
            this.TxLocation.RelatedLabel = null;
            this.TxLocation.ReserveWord = "";
            this.TxLocation.SaveInField = "Address";
            this.TxLocation.Size = new System.Drawing.Size(288, 21);
            this.TxLocation.TabIndex = 4;
            this.TxLocation.TextEditorWidth = 183;
            this.TxLocation.ValueEquation = "";
            this.TxLocation.Word = "Location";
            // 
            // TxSender
            // 
            this.TxSender.CharsList = "";
            this.TxSender.ClearOnNew = true;
            this.TxSender.Id = "9c96e72b19cb4f9788bfe69d1fd5a3d5";
            this.TxSender.IsNeeded = false;
            this.TxSender.IsUnique = false;
            this.TxSender.LabelAreaWidthTemplate = "121212122121";
            this.TxSender.LabelText = "Account";
            this.TxSender.Location = new System.Drawing.Point(349, 59);
            this.TxSender.MaxLength = 256;
            this.TxSender.Name = "TxSender";
            this.TxSender.RelatedLabel = null;
            this.TxSender.ReserveWord = "";
            this.TxSender.SaveInField = "Pass";
            this.TxSender.Size = new System.Drawing.Size(288, 21);
            this.TxSender.TabIndex = 4;
            this.TxSender.TextEditorWidth = 183;
            this.TxSender.ValueEquation = "";
            this.TxSender.Word = "Account";
            // 
            // TxPass
            // 
            this.TxPass.CharsList = "";
            this.TxPass.ClearOnNew = true;
            this.TxPass.Id = "b6df7c077e6049bcb08fb67ceb5e0f59";
            this.TxPass.IsNeeded = false;
            this.TxPass.IsUnique = false;
            this.TxPass.LabelAreaWidthTemplate = "121212122121";
            this.TxPass.LabelText = "Password";
            this.TxPass.Location = new System.Drawing.Point(349, 84);
            this.TxPass.MaxLength = 256;
            this.TxPass.Name = "TxPass";
            this.TxPass.PasswordChar = '*';
            this.TxPass.RelatedLabel = null;
            this.TxPass.ReserveWord = "";
            this.TxPass.SaveInField = "Password";
            this.TxPass.Size = new System.Drawing.Size(288, 21);
            this.TxPass.TabIndex = 8;
            this.TxPass.TextEditorWidth = 183;
            this.TxPass.ValueEquation = "";
            this.TxPass.Word = "Password";
            // 
            // TxUser
            // 
            this.TxUser.CharsList = "";
            this.TxUser.ClearOnNew = true;
            this.TxUser.Id = "bb3e9a2180fd401ab289f3b4ea0a25ae";
            this.TxUser.IsNeeded = false;
            this.TxUser.IsUnique = false;
            this.TxUser.LabelAreaWidthTemplate = "121212122121";
            this.TxUser.LabelText = "User";
            this.TxUser.Location = new System.Drawing.Point(10, 84);
            this.TxUser.MaxLength = 256;
            this.TxUser.Name = "TxUser";
            this.TxUser.RelatedLabel = null;
            this.TxUser.ReserveWord = "";
            this.TxUser.SaveInField = "UserName";
            this.TxUser.Size = new System.Drawing.Size(288, 21);
            this.TxUser.TabIndex = 7;
            this.TxUser.TextEditorWidth = 183;
            this.TxUser.ValueEquation = "";
            this.TxUser.Word = "User";
            // 
            // TxMessage
            // 
            this.TxMessage.CharsList = "";
            this.TxMessage.ClearOnNew = true;
            this.TxMessage.Id = "ccfb72a9a76a4dbf82ca7c2971ea649a";
            this.TxMessage.IsNeeded = false;
            this.TxMessage.IsUnique = false;
            this.TxMessage.LabelAreaWidthTemplate = "121212122121";
            this.TxMessage.LabelText = "SendMessage";
            this.TxMessage.Location = new System.Drawing.Point(10, 109);
            this.TxMessage.MaxLength = 256;
            this.TxMessage.Multiline = true;
            this.TxMessage.Name = "TxMessage";
            this.TxMessage.RelatedLabel = null;
            this.TxMessage.ReserveWord = "";
            this.TxMessage.SaveInField = "TxMessage";
            this.TxMessage.Size = new System.Drawing.Size(627, 40);
            this.TxMessage.TabIndex = 7;
            this.TxMessage.TextEditorWidth = 534;
            this.TxMessage.ValueEquation = "";
            this.TxMessage.Word = "SendMessage";
            // 
            // AcTv
            // 
            this.AcTv.AfectRowSaveEvent = false;
            this.AcTv.AllowAddRows = true;
            this.AcTv.AllowDeleteRows = true;
            this.AcTv.AllowUserToSortData = true;
            this.AcTv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AcTv.AutoLoadData = true;
            this.AcTv.AutoSaveData = true;
            this.AcTv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.AcTv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.AcTv.ClearOnNew = true;
            this.AcTv.CurrencyField = "";
            this.AcTv.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.AcTv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.AcTv.Header.Height = 20;
            this.AcTv.IsNeeded = false;
            this.AcTv.Location = new System.Drawing.Point(10, 206);
            this.AcTv.MainField = "BackExpression";
            this.AcTv.MinRowsCount = 10;
            this.AcTv.Name = "AcTv";
            this.AcTv.NeedToSetChange = true;
            this.AcTv.ProcessEnter = false;
            this.AcTv.ProcessTab = false;
            this.AcTv.RecordGuideField = "";
            this.AcTv.SaveinTable = "MessageData";
            this.AcTv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.AcTv.ShowControlsInAllCells = false;
            this.AcTv.ShowNumbers = true;
            this.AcTv.Size = new System.Drawing.Size(629, 156);
            this.AcTv.SortByLevels = true;
            this.AcTv.TabIndex = 9;
            this.AcTv.TreeCol = null;
            this.AcTv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.AcTv.UseProgramStyle = true;
            this.AcTv.WindowKey = "";
            this.AcTv.Word = "";
            // 
            // Lpp
            // 
            this.Lpp.Font = new System.Drawing.Font("Tahoma", 11F);
            this.Lpp.Id = "4c45cec09fd5426f8b4839c989a41adf";
            this.Lpp.Location = new System.Drawing.Point(21, 185);
            this.Lpp.Name = "Lpp";
            this.Lpp.Size = new System.Drawing.Size(126, 18);
            this.Lpp.TabIndex = 10;
            this.Lpp.Text = "Conditional Message";
            this.Lpp.Word = "Conditional Message";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "151caf4f38c84d02bfaaa5052441c7af";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "121212122121";
            this.xtrSearchData1.LabelText = "AgentGroup";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 153);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "GroupId";
            this.xtrSearchData1.SearchAutoType = ICardType.AgentsGroups;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.Size = new System.Drawing.Size(347, 21);
            this.xtrSearchData1.TabIndex = 11;
            this.xtrSearchData1.Text = "xtrSearchData1";
            this.xtrSearchData1.TextEditorWidth = 230;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "AgentGroup";
            // 
            // MessageBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 397);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.Lpp);
            this.Controls.Add(this.TxPass);
            this.Controls.Add(this.TxMessage);
            this.Controls.Add(this.TxUser);
            this.Controls.Add(this.CmbType);
            this.Controls.Add(this.TxSender);
            this.Controls.Add(this.TxLocation);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.TxLatinName);
            this.Controls.Add(this.AcTv);
            this.Name = "MessageBuilder";
            this.SaveInTable = "MessageData";
            this.Text = "MessageBuilder";
            this.Word = "MessageBuilder";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MessageBuilder_FormClosed);
            this.FormWillBeLoad += new System.EventHandler(this.MessageBuilder_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.MessageBuilder_FormLoaded);
            this.Controls.SetChildIndex(this.AcTv, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxLatinName, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.TxLocation, 0);
            this.Controls.SetChildIndex(this.TxSender, 0);
            this.Controls.SetChildIndex(this.CmbType, 0);
            this.Controls.SetChildIndex(this.TxUser, 0);
            this.Controls.SetChildIndex(this.TxMessage, 0);
            this.Controls.SetChildIndex(this.TxPass, 0);
            this.Controls.SetChildIndex(this.Lpp, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AcTv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
