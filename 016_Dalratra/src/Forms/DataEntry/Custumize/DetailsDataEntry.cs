/*
 * Shows and edits the detail rows of one card in an auto-saving grid, and supplies a separate
 * two-button dialog base. ShowMe records the card and its type, attaches a per-type tools helper,
 * sets the table that rows save into and an optional extra condition from GeneralInfo, then calls
 * the base ShowMe. FormWillBeLoad runs LocalPrepare, which reads Tv.SaveinTable, so ShowMe must
 * set that table first. LocalPrepare takes the title and name from GeneralInfo and applies any
 * block rule to the grid's view, insert, update and delete levels. FormLoaded binds the grid to
 * the card, Shown loads the rows, and ChkSave switches between auto-save and the manual save
 * button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Dalratra;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;

using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Custumize
{
	public class DetailsDataEntry : Dalratra.Forms.InheritsXtra.DataForm
    {

        /// <summary>
        /// 'البطاقة التي سيتم تحميلها لمرة واحدة من قاعدة البيانات وإذا امكن تستدعي الفورم نفسها بدون تحميل ذلك الشيء
        /// </summary>
        /// <remarks></remarks>
        private Dalratra.Classes.ICardType MyType = Dalratra.Classes.ICardType.None;
        /// <summary>
        /// Card id used as the TextStatus key in GeneralInfo queries.
        /// </summary>
        private string MyCard = "";

        private System.ComponentModel.IContainer components = null;
        internal Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid Tv;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSave;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkSave;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtRefresh;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPrint;
        
        public DetailsDataEntry() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            BtSave.DefaultLargeImage = BtSave.DefaultSmallImage = Dalratra.Classes.ProgramResource.FileSave;
			
			BtClose.DefaultLargeImage  = BtClose.DefaultSmallImage = Dalratra.Properties.Resources.Remove;
			// Rows are loaded only once the form is displayed, not while it is built.
			this.Shown += this.DetailsDataEntry_Shown;
			// Pasting unticks ChkSave, which turns AutoSave off and shows BtSave, so pasted rows
			// wait for an explicit save.
			this.Tv.BeforeDataPast += this.Tv_BeforeDataPast;
			IsXtrDataEntry = false;
			BtRefresh.DefaultLargeImage = BtRefresh.DefaultSmallImage = Dalratra.Properties.Resources.Pic018;
			this.Tv.CheckForUniqueField = true;
			
			Tv.AfterAutoGroupRowCreated += Tv_AfterAutoGroupRowCreated;
			Tv.AfterContentsGrouped += Tv_AfterContentsGrouped;
			// Registers the grid with the base form's auto-save handling.
			AddAutoSaveControl(this.Tv);
        }

        private void Tv_AfterContentsGrouped(object sender, System.EventArgs e)
        {
        }

        private void Tv_AfterAutoGroupRowCreated(object sender, EvteRio.Windows.iGridLib.iGAfterAutoGroupRowCreatedEventArgs e)
        {
        }

		private void Tv_BeforeDataPast(object sender, System.EventArgs e)
		{
			 ChkSave.Checked = false;
		}


		private void DetailsDataEntry_Shown(object sender, EventArgs e)
		{
            LoadData();
        }
	
        /// <summary>
        /// ' لتصميم الفورم بجميع حقوله
        /// </summary>
        /// <param name="CTp"></param>
        /// <param name="CardID"></param>
        /// <remarks></remarks>
        public void ShowMe(Dalratra.Classes.ICardType CTp, string CardID, string ExtraCndt)
        {
            // Stores this form as LastOpenedForm before anything else, then keeps the card and
            // type for LocalPrepare and FormLoaded.
            Dalratra.Classes.DatabaseVoids.LastOpenedForm = this;            MyCard = CardID;            MyType = CTp;            string s;			
			
			// The helper is not stored; its constructor gets this form. Any other card type gets
			// no helper.
			switch (MyType) {
				
				case Dalratra.Classes.ICardType.AgentsCards :
            		new Dalratra.Forms.DataEntry.Custumize.Tools.DetailsDataEntryToolsForAgents(this);
            	break;

				case Dalratra.Classes.ICardType.Items :
            		new Dalratra.Forms.DataEntry.Custumize.Tools.DetailsDataEntryToolsForItems(this);
            	break ;
			}
			
			// The same table name goes to the form and the grid; LocalPrepare later reads
			// Tv.SaveinTable to find the access level.
			SaveInTable = Tv.SaveinTable = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.GetSaveInField(CTp);
			// A null CardID becomes empty and single quotes are doubled, so A'B is sent as 'A''B'.
			s = Dalratra.Classes.SpFun.GetString("SELECT DetailsWhere FROM GeneralInfo WHERE TextStatus = '" + (CardID ?? "").Replace("'", "''") + "'");
			// The grid keeps its current extra statement when DetailsWhere is empty.
			if(!Dalratra.Classes.SpFun.NoText(s)) Tv.ExtraOnShowStatement = s;
			this.ShowMe();
        }

        /// <summary>
        /// تحميل المعروف من البيانات مباشرة لتجنب المشاكل
        /// </summary>
        /// <remarks></remarks>
        private void LocalPrepare()
        {
            // If no GeneralInfo row matches, the designer title and name stay and no restrictions
            // are applied.
            var rdr = Dalratra.Classes.SpFun.GetTBReader("SELECT * FROM GeneralInfo WHERE TextStatus = '" + (MyCard ?? "").Replace("'", "''") + "'");
            if((rdr.Read() != false))
            {				
				this.Text = rdr.GetString("TextAName");
				this.Name = rdr.GetString("TextEName");
				this.AccessLevel = Dalratra.Classes.DatabaseValues.CardAccessLevel(Dalratra.Classes.DatabaseValues.GetSourceType(Tv.SaveinTable).ToString());
				var obj = Dalratra.Classes.DatabaseValues.GetBlockRule(this,this.Name);
				
				// Restrictions apply only when the block rule's Bool is true, and they also switch
				// on LoadWithSecurity.
				if(obj.Bool == true) {
					
					this.Tv.LoadWithSecurity = true;
					
					// The chained assignment zeroes all four browsing levels and gives ViewLvl 0
					// when Int1 is above 0; otherwise ViewLvl takes the current Browsing level.
					// Insert and update follow the same pattern.
					if(obj.Int1 > 0) this.Tv.ViewLvl = (AccessLevel.BrowsingUnPosted2 = AccessLevel.BrowsingUnPosted =AccessLevel.Browsing2 = AccessLevel.Browsing = 0);
					else this.Tv.ViewLvl = AccessLevel.Browsing;
					
					if(obj.Int2 > 0) this.Tv.InsertLvl = (AccessLevel.InsertingUnPosted2 =AccessLevel.InsertingUnPosted = AccessLevel.Inserting2 = AccessLevel.Inserting = 0);
					else this.Tv.InsertLvl = AccessLevel.Inserting;
					
					if(obj.Int3 > 0) this.Tv.UpdateLvl =(AccessLevel.UpdatingUnPosted2 =AccessLevel.UpdatingUnPosted = AccessLevel.Updating2 = AccessLevel.Updating = 0);
					else this.Tv.UpdateLvl = AccessLevel.Updating;
					
					// When Int4 is above 0, deleting is switched off and a handler rejects any
					// delete attempt. Otherwise deleting is allowed only while Deleting is above
					// 0.
					if(obj.Int4 > 0) {
						this.Tv.AllowDeleteRows = false;
                        AccessLevel.DeletingUnPosted2 = AccessLevel.DeletingUnPosted = AccessLevel.Deleting2 = AccessLevel.Deleting = 0;
						this.Tv.BeforeRowDeleted += Tv_BeforeRowDeleted;
					}
					
					else this.Tv.AllowDeleteRows = AccessLevel.Deleting > 0;
				}
			}
		}


		private void Tv_BeforeRowDeleted(object sender, Dalratra.Controls.EnterData.CancelRowEventArgs e)
		{
			// Shows the refusal, then cancels the deletion.
			Dalratra.Classes.SpFun.MsgBox("غير مسموح لك بالحذف لهذا التقرير");
			e.Cancel = true;
		}


		private void DetailsDataEntry_FormLoaded(object sender, System.EventArgs e)
		{
			 // Binds the grid to the card's definition before preparing its fields.
			 Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.SetTv(this.Tv, MyCard);
			 this.Tv.PrepareFoceEnFields();
		}
		
		private void LoadData()
		{           
			Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.ShowData(Tv);
            // With security on and InsertLvl below 1 (for example 0 after Int2 > 0), each row
            // whose Sortable flag is false becomes read-only.
            if(Tv.LoadWithSecurity && Tv.InsertLvl < 1)
			{
				foreach(iGRow R in Tv.Rows)
				{
					if (!R.Sortable) R.CellStyle.ReadOnly = iGBool.True;
				}
			}
		}
		

		private void BtRefresh_Click(object sender, System.EventArgs e)
		{
			// Reloads by the same path, so the read-only step is applied again.
			this.LoadData();
		}
		

		private void BtSave_Click(object sender, System.EventArgs e)
		{
			// Saves explicitly; BtSave is visible only while auto-save is off.
			this.Tv.SaveAll();
		}		

		private void ChkSave_CheckedChanged(object sender, System.EventArgs e)
		{
			// The checkbox state becomes Tv.AutoSave, and the button is hidden while auto-save is
			// on. ChkSave starts ticked and BtSave starts hidden.
			this.BtSave.Visible = !(Tv.AutoSave = ChkSave.Checked);
		}

        /// <summary>
        /// 'يقرأ رقم البطاقة فقط من قاعدة البيانات ليقرر
        /// </summary>
        /// <remarks></remarks>
        private void DetailsDataEntry_FormWillBeLoad(object sender, EventArgs e)
        {
            LocalPrepare();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the grid out at the top with the buttons along the bottom; the grid starts with
        /// AutoSave on and MinRowsCount 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid();
            this.BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.ChkSave = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.BtRefresh = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtPrint = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSave = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = (EvteRio.Windows.iGridLib.iGBorderStyle)2;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.GroupBox.Visible = true;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(7, 8);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "TextEName";
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = (EvteRio.Windows.iGridLib.iGSelectionMode)3;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(770, 446);
            this.Tv.TabIndex = 85;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.WithEvents = true;
            this.Tv.Word = "";
            // 
            // BtSave
            // 
            this.BtSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtSave.Id = "";
            this.BtSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSave.Location = new System.Drawing.Point(248, 462);
            this.BtSave.MyCommand = FormCommand.None;
            this.BtSave.Name = "";
            this.BtSave.Size = new System.Drawing.Size(149, 24);
            this.BtSave.TabIndex = 87;
            this.BtSave.Text = "";
            this.BtSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtSave.Visible = false;
            this.BtSave.Word = "";
            this.BtSave.Click += new System.EventHandler(this.BtSave_Click);
            // 
            // ChkSave
            // 
            this.ChkSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ChkSave.Checked = true;
            this.ChkSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSave.Id = "";
            this.ChkSave.Location = new System.Drawing.Point(9, 464);
            this.ChkSave.Name = "";
            this.ChkSave.Size = new System.Drawing.Size(108, 22);
            this.ChkSave.TabIndex = 88;
            this.ChkSave.Text = "";
            this.ChkSave.Word = "";
            this.ChkSave.CheckedChanged += new System.EventHandler(this.ChkSave_CheckedChanged);
            // 
            // BtRefresh
            // 
            this.BtRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtRefresh.Id = "";
            this.BtRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtRefresh.Location = new System.Drawing.Point(130, 462);
            this.BtRefresh.MyCommand = FormCommand.None;
            this.BtRefresh.Name = "";
            this.BtRefresh.Size = new System.Drawing.Size(108, 24);
            this.BtRefresh.TabIndex = 86;
            this.BtRefresh.Text = "";
            this.BtRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtRefresh.Word = "";
            this.BtRefresh.Click += new System.EventHandler(this.BtRefresh_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtClose.Id = "";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(665, 462);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "";
            this.BtClose.Size = new System.Drawing.Size(110, 24);
            this.BtClose.TabIndex = 89;
            this.BtClose.Text = "";
            this.BtClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtClose.Word = "";
            // 
            // BtPrint
            // 
            this.BtPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtPrint.Id = "";
            this.BtPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtPrint.Location = new System.Drawing.Point(410, 462);
            this.BtPrint.MyCommand = FormCommand.RecordPrint;
            this.BtPrint.Name = "";
            this.BtPrint.Size = new System.Drawing.Size(154, 24);
            this.BtPrint.TabIndex = 90;
            this.BtPrint.Text = "";
            this.BtPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtPrint.Word = "";
            // 
            // DetailsDataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 492);
            this.Controls.Add(this.BtPrint);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.ChkSave);
            this.Controls.Add(this.BtRefresh);
            this.Controls.Add(this.Tv);
            this.Name = "";
            this.Text = "";
            this.FormWillBeLoad += new System.EventHandler(this.DetailsDataEntry_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.DetailsDataEntry_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }

	}


    /// <summary>
    /// Dialog base with an accept button and a close button kept near the bottom-right corner.
    /// </summary>
    public class DialogWindowDesigner : XtrDataEntryDesigner
    {

        internal Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        internal Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;

        public DialogWindowDesigner()
        {
            // Removes whatever controls the base constructor added before adding its two buttons.
            this.Controls.Clear();
            BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();

            BtAccept.MyCommand = BtClose.MyCommand = FormCommand.None;
            BtAccept.Size = new Size(90, 30);
            BtClose.Size = new Size(90, 30);
            BtAccept.Location = new Point(85, 222);
            BtAccept.Location = new Point(185, 222);
            BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtClose.DefaultSmallImage = Dalratra.Classes.ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = Dalratra.Classes.ProgramResource.BtAccept;
            BtAccept.Word = "موافق";
            BtClose.Word = "إغلاق";
            BtAccept.ImageAlign = BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtAccept.TextImageRelation = BtClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;

            this.Controls.AddRange(new System.Windows.Forms.Control[] { BtAccept, BtClose });
            this.SizeChanged += this.FormOKCancel_SizeChanged;
            // Runs the handler once at once, so the buttons are placed before any resize. Setting
            // Size to 400 by 300 then raises SizeChanged if the size differs.
            FormOKCancel_SizeChanged(null, null);
            Size = new Size(400, 300);
			// Registers an AfterAccept event entry for this dialog.
			MyEvents.Add(new Dalratra.Forms.DataEntry.Custumize.Tools.DataFormEvent(EventType.AfterAccept, "", "", 10));
        }

        private void FormOKCancel_SizeChanged(object sender, System.EventArgs e)
        {
            // Close sits 215 pixels and Accept 115 pixels from the right edge, both 78 above the
            // bottom. At 400 by 300 that gives Close at (185, 222) and Accept at (285, 222).
            BtClose.Location = new Point(this.Width - 215, this.Height - 78);
            BtAccept.Location = new Point(this.Width - 115, this.Height - 78);
        }

    }
}
