/*
 * A point-of-sale entry form built on the POS base class that moves, resizes and hides inherited
 * controls, shows the payment methods as a row of buttons instead of a combo box, and adds a
 * project picker. The constructor lays out controls, FormLoaded fills the button row from the
 * combo items and hides the combo, and Shown then hooks the buttons so each choice is written back
 * to the combo. Saving is cancelled when a setting requires a project and none is chosen.
 */
using System;
using Dalratra.Classes;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls;
using Dalratra.Forms.DataEntry.Warehouses.POS3Components;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.ElnoRa;

namespace Dalratra.Forms.DataEntry.Warehouses
{
	public class FrmPOS8 : POS
	{
		public FrmPOS8()
		{
			InitializeComponent();
			AllowDesign = false;
			LocalInitialize();
			BeforeDataSave += FrmPOS8_BeforeDataSave;
			ShowRoundTools = false;
			// Runs after InitializeComponent because it positions the new controls relative to
			// CmbPayMethod's designer location.
			LocalSetForm();
		}

		#region Set My Form

		private void LocalSetForm()
		{
			BtPayMethod = new ButtonsList();
			CmbPayMethod.SelectedIndexChanged += CmbPayMethod_SelectedIndexChanged;
			Controls.Add(BtPayMethod);
			// The button row starts 5 px above the combo it replaces.
			BtPayMethod.Location = new System.Drawing.Point(CmbPayMethod.Left, CmbPayMethod.Top-5);
			BtPayMethod.Anchor = (( System.Windows.Forms.AnchorStyles) (( System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right)));
			BtPayMethod.Size = new System.Drawing.Size(250, 37);
			BtPayMethod.BringToFront();
			// This second anchor assignment is the one that takes effect, so the row stays fixed
			// to the bottom-right corner.
			BtPayMethod.Anchor = (( System.Windows.Forms.AnchorStyles) (( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));

			BtCredit = new SpSearchData();
			BtCredit.SearchAutoType = ICardType.CreditCards;
			Controls.Add(BtCredit);
			// Placed right after the 250 px button row: with the combo at left 356, the row spans
			// 356 to 606, and this picker starts at 606.
			BtCredit.Location = new System.Drawing.Point(BtPayMethod.Left+BtPayMethod.Width, BtPayMethod.Top);
			BtCredit.Size = new System.Drawing.Size(100, 32);
			BtCredit.Anchor = (( System.Windows.Forms.AnchorStyles) (( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			// Stays hidden until the payment button tagged "a3" is pressed.
			BtCredit.Visible = false;
			BtCredit.Text = @"a4:";
			BtCredit.ValueChanged += BtCredit_ValueChanged;
			BtCredit.BringToFront();

		}

		private void BtCredit_ValueChanged(object sender, System.EventArgs e)
		{
			// Copies the choice into the inherited SrhCreditCard, whose label LocalInitialize
			// blanks out.
			SrhCreditCard.Value = BtCredit.Value;
		}

		private void CmbPayMethod_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Keeps the pressed button in step when the combo value changes.
			BtPayMethod.SetPressedByTag(CmbPayMethod.Value,true);

		}

		private void BtPayMethod_ValueChanged(object sender, System.EventArgs e)
		{
			CmbPayMethod.SetValue(BtPayMethod.SelectedTag);

			// Any other tag hides the credit-card picker again.
			BtCredit.Visible = SpFun.CString(BtPayMethod.SelectedTag) == @"a3";
		}

		private void FrmPOS8_BeforeDataSave(object sender, CancelEventArgs e)
		{
			// A project is required only when this setting is on; otherwise saving goes ahead
			// without one.
			if (MyOrd.GetBoolean("Settings.OrdP.ViewProjectColumn"))
			{
				if (SpFun.NoText(SppTp.Value))
				{
					e.Cancel = true;
					ShowTip(SppTp, "Project");
				}
			}
		}
		#endregion




		private void LocalInitialize()
		{
			POSButtonsPanel.Panel1.Controls.Add(GrGroups);
			POSButtonsPanel.Panel2.Controls.Add(GrItems);
			securityComboBox1.Location = SrhStore.Location;
			SrhAgent.Location = SrhCurrency.Location;
			SrhAgent.Width -= 50;
			SrhAgent.Anchor = (( System.Windows.Forms.AnchorStyles) (( System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Left)));
			EdDoneIN.Left -= 50;
			BtTg1.Left -= 80;
			BtTg2.Left -= 80;
			SrhCreditCard.Word = SrhCreditCard.LabelText = @"";
			SrhCreditCard.LabelAreaWidthTemplate = @"";
			NeedToLoadView += FrmPOS7_NeedToLoadView;
			GrPrints.Location = new System.Drawing.Point(350, 415);
			GrPrints.Height -= 30;
			EdDoneIN.Visible = false;
			NmbOrderNumber.Location = securityComboBox1.Location;
			NmbOrderNumber.Visible = true;
			NmbOrderNumber.Width -= 20;
			
			// NmbOrderNumber has taken this control's old spot, so the control moves 140 px to the
			// right.
			securityComboBox1.Left += 140;
			GrPrints.Visible = false;
		}

		private void FrmPOS7_NeedToLoadView(object sender, System.EventArgs e)
		{
			// When printing buttons are off, GrPrints stays hidden, as LocalInitialize left it.
			if (ShowPrintingButtons)
			{
				var l = new POSPrintButtons(this);
			}
			else
			{
				GrPrints.Visible = false;
			}

		}

		#region private void FrmPOS7_FormLoaded(object sender, System.EventArgs e)

		private void FrmPOS7_FormLoaded(object sender, System.EventArgs e)
		{
			LocalLoad();

			// This is checked once, at load time, so changing the setting later does not add or
			// remove these handlers.
			if (MyOrd.GetBoolean("Settings.OrdP.LockPrintOnSaveAndFree"))
			{
				DataWillBeInserted += FrmPOS8_DataWillBeInserted;
				DataWillBeUpdated += FrmPOS8_DataWillBeUpdated;
			}

			RemoveNonusedControls();
		}

		private void RemoveNonusedControls()
		{
			for (int i = 0; i < CmbPayMethod.Items.Count; i++)
			{
				var item = ((XtrComboboxItem)CmbPayMethod.Items[i]);
				// Items whose value equals 4 get no button. Each button is named from its item
				// index and tagged with the item value; for example, the third item becomes "N2".
				if (!SpFun.IsEqualString(item.Value, 4))
					BtPayMethod.AddButton("N" + i.ToString(), item.Text, item.Value);
			}
			// The hidden combo still holds the selected value that is saved.
			CmbPayMethod.Visible = false;
		}

		void FrmPOS8_DataWillBeUpdated(object sender, System.EventArgs e)
		{
			CheckBeforeSave();
		}

		void FrmPOS8_DataWillBeInserted(object sender, BooleanEventArgs e)
		{
			CheckBeforeSave();
		}

		private void CheckBeforeSave()
		{
			// IsPosted is true only when CmbTables index is below 1 and no project is chosen;
			// otherwise it is false.
			IsPosted = CmbTables.SelectedIndex<1&& SpFun.NoText(SppTp.Value);
		}
		#endregion

		#region private void LocalLoad()
			private void LocalLoad()
		{
			Controls.Remove(SrhCostCenter);
			Controls.Remove(SrhPrjct);

			xtrToggleButton1.Visible =
				CmbTables.Visible =
					NmbRate.Visible = 
						SrhStore.Visible = 
							SrhCurrency.Visible = false;

			// A non-empty option text is inserted as written into a WarCode In(...) filter. An
			// empty option leaves the condition unchanged.
			var txtRef = DatabaseProperties.GetGuidOption(@"8");
			if (!SpFun.NoText(txtRef))
				SppTp.Condition_2=@"WarCode In(" + txtRef+@")";

			txtRef = DatabaseProperties.GetGuidOption(@"9");
			if (!SpFun.NoText(txtRef))
				SppTp.Condition_1=@"WarCode In(" + txtRef+@")";

		}
		#endregion

		#region private void BtnPayments_VisibleChanged(object sender, System.EventArgs e)
		private void BtnPayments_VisibleChanged(object sender, System.EventArgs e)
		{
			// Setting Visible to false again raises no further event, so this does not recurse.
			BtnPayments.Visible = false;
		}
		#endregion

		#region private void FrmPOS8_Shown(object sender, System.EventArgs e)
		private void FrmPOS8_Shown(object sender, System.EventArgs e)
		{
			// Hooked only after FormLoaded has built the buttons, so filling the row during
			// loading writes nothing back to the combo.
			BtPayMethod.ValueChanged += BtPayMethod_ValueChanged;
		}
		#endregion


		private Dalratra.Controls.ElnoRa.SpSearchData BtCredit;
		private Dalratra.Forms.DataEntry.Warehouses.POS3Components.ButtonsList BtPayMethod;
		private System.ComponentModel.IContainer components = null;
		private Dalratra.Controls.EnterDataXtra.NumberButtons Nmbs;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dalratra.Forms.DataEntry.Warehouses.FrmPOS8));
		    this.Nmbs = new Dalratra.Controls.EnterDataXtra.NumberButtons();
		    this.SppTp = new Dalratra.Controls.ElnoRa.SpSplitSearshButton();
		    this.POSButtonsPanel.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
		    this.SuspendLayout();
		    //POSButtonsPanel
		    this.POSButtonsPanel.Size = new System.Drawing.Size(334, 463);
		    this.POSButtonsPanel.SplitterDistance = 118;
		    // 
		    // CmbTables
		    // 
		    this.CmbTables.Location = new System.Drawing.Point(350, 20);
		    // 
		    // EGDetails
		    // 
		    this.EGDetails.Header.Height = 20;
		    this.EGDetails.Location = new System.Drawing.Point(350, 62);
		    this.EGDetails.Size = new System.Drawing.Size(428, 119);
		    this.EGDetails.TreeLines.Color = System.Drawing.SystemColors.WindowText;
		    // 
		    // BtnPayments
		    // 
		    this.BtnPayments.Location = new System.Drawing.Point(620, 186);
		    this.BtnPayments.Size = new System.Drawing.Size(86, 30);
		    this.BtnPayments.VisibleChanged += new System.EventHandler(this.BtnPayments_VisibleChanged);
		    // 
		    // TxNote3
		    // 
		    this.TxNote3.Location = new System.Drawing.Point(348, 411);
		    // 
		    // TxNote2
		    // 
		    this.TxNote2.Location = new System.Drawing.Point(352, 320);
		    // 
		    // TxNotes
		    // 
		    this.TxNotes.Location = new System.Drawing.Point(350, 243);
		    this.TxNotes.Size = new System.Drawing.Size(219, 21);
		    this.TxNotes.TextEditorWidth = 150;
		    this.TxNotes.Visible = false;
		    // 
		    // SrhAgAccount
		    // 
		    this.SrhAgAccount.Location = new System.Drawing.Point(350, 215);
		    this.SrhAgAccount.Size = new System.Drawing.Size(219, 21);
		    this.SrhAgAccount.TextEditorWidth = 150;
		    this.SrhAgAccount.Visible = false;
		    // 
		    // SrhCreditCard
		    // 
		    this.SrhCreditCard.Location = new System.Drawing.Point(564, 189);
		    this.SrhCreditCard.Size = new System.Drawing.Size(115, 21);
		    this.SrhCreditCard.TextEditorWidth = 46;
		    // 
		    // SrhCostCenter
		    // 
		    this.SrhCostCenter.Location = new System.Drawing.Point(499, -73);
		    // 
		    // CmbPayMethod
		    // 
		    this.CmbPayMethod.Location = new System.Drawing.Point(356, 189);
		    // 
		    // NmbOrderNumber
		    // 
		    this.NmbOrderNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
		    this.NmbOrderNumber.Location = new System.Drawing.Point(574, 0);
		    this.NmbOrderNumber.Visible = false;
		    // 
		    // xtrToggleButton1
		    // 
		    this.xtrToggleButton1.Location = new System.Drawing.Point(621, 20);
		    // 
		    // SrhAgent
		    // 
		    this.SrhAgent.Location = new System.Drawing.Point(350, -7);
		    // 
		    // BtAddQty
		    // 
		    this.BtAddQty.Location = new System.Drawing.Point(747, 185);
		    this.BtAddQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages1")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages2")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages3")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtAddQty.SmallImages4"))))});
		    // 
		    // BtDeleteQty
		    // 
		    this.BtDeleteQty.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages1")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages2")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages3")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.LargeImages4"))))});
		    this.BtDeleteQty.Location = new System.Drawing.Point(711, 185);
		    this.BtDeleteQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages1")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages2")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages3")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.SmallImages4"))))});
		    // 
		    // LpNetTotal
		    // 
		    this.LpNetTotal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 18F);
		    this.LpNetTotal.Location = new System.Drawing.Point(562, 340);
		    this.LpNetTotal.Size = new System.Drawing.Size(217, 29);
		    // 
		    // NmbNetTotal
		    // 
		    this.NmbNetTotal.Font = new System.Drawing.Font("Arial Rounded MT Bold", 28F, System.Drawing.FontStyle.Bold);
		    this.NmbNetTotal.Location = new System.Drawing.Point(562, 377);
		    this.NmbNetTotal.Size = new System.Drawing.Size(217, 53);
		    this.NmbNetTotal.TextEditorWidth = 211;
		    // 
		    // LpDiscRatio
		    // 
		    this.LpDiscRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LpDiscRatio.Location = new System.Drawing.Point(690, 285);
		    // 
		    // NbDiscRatio
		    // 
		    this.NbDiscRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.NbDiscRatio.Location = new System.Drawing.Point(690, 307);
		    this.NbDiscRatio.Size = new System.Drawing.Size(89, 24);
		    // 
		    // LpDisc
		    // 
		    this.LpDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.LpDisc.Location = new System.Drawing.Point(562, 285);
		    this.LpDisc.Size = new System.Drawing.Size(125, 16);
		    // 
		    // NmbDisc
		    // 
		    this.NmbDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.NmbDisc.Location = new System.Drawing.Point(562, 307);
		    this.NmbDisc.Size = new System.Drawing.Size(125, 24);
		    this.NmbDisc.TextEditorWidth = 119;
		    // 
		    // NmbDs
		    // 
		    this.NmbDs.Location = new System.Drawing.Point(562, 139);
		    this.NmbDs.Size = new System.Drawing.Size(217, 21);
		    this.NmbDs.TextEditorWidth = 132;
		    this.NmbDs.Visible = false;
		    // 
		    // NmbTotal
		    // 
		    this.NmbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.NmbTotal.Location = new System.Drawing.Point(562, 222);
		    this.NmbTotal.Size = new System.Drawing.Size(217, 24);
		    this.NmbTotal.TextEditorWidth = 159;
		    // 
		    // NmbLcTax
		    // 
		    this.NmbLcTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.NmbLcTax.Location = new System.Drawing.Point(562, 254);
		    this.NmbLcTax.Size = new System.Drawing.Size(217, 24);
		    this.NmbLcTax.TextEditorWidth = 159;
		    // 
		    // NmbEx
		    // 
		    this.NmbEx.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.5F, System.Drawing.FontStyle.Bold);
		    this.NmbEx.Location = new System.Drawing.Point(342, 457);
		    this.NmbEx.Size = new System.Drawing.Size(217, 21);
		    this.NmbEx.TextEditorWidth = 166;
		    this.NmbEx.Visible = false;
		    // 
		    // NmbRent
		    // 
		    this.NmbRent.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14F);
		    this.NmbRent.LabelAreaWidthTemplate = "NmbEx";
		    this.NmbRent.Location = new System.Drawing.Point(347, 491);
		    this.NmbRent.Size = new System.Drawing.Size(206, 31);
		    this.NmbRent.TextEditorWidth = 127;
		    // 
		    // BtOpenCash
		    // 
		    this.BtOpenCash.Location = new System.Drawing.Point(658, -6);
		    this.BtOpenCash.Visible = false;
		    // 
		    // NmbDownPayment
		    // 
		    this.NmbDownPayment.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14F);
		    this.NmbDownPayment.LabelAreaWidthTemplate = "NmbEx";
		    this.NmbDownPayment.Location = new System.Drawing.Point(347, 449);
		    this.NmbDownPayment.Size = new System.Drawing.Size(206, 31);
		    this.NmbDownPayment.TextEditorWidth = 127;
		    // 
		    // TxBlnce
		    // 
		    this.TxBlnce.Location = new System.Drawing.Point(10, 532);
		    // 
		    // NmbRound
		    // 
		    this.NmbRound.Location = new System.Drawing.Point(350, 372);
		    // 
		    // BtReturn
		    // 
		    this.BtReturn.Location = new System.Drawing.Point(747, 185);
		    this.BtReturn.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages1")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages2")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages3")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages4")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages5")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages6")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages7")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages8")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages9")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages10")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages11")))),
		            new Elegant.Ui.ControlImage("Supplier", ((System.Drawing.Image)(resources.GetObject("BtReturn.SmallImages12")))),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null),
		            new Elegant.Ui.ControlImage("Supplier", null)});
		    // 
		    // BtPayments
		    // 
		    this.BtPayments.Location = new System.Drawing.Point(207, 532);
		    // 
		    // BtnExtraCommands
		    // 
		    this.BtnExtraCommands.Location = new System.Drawing.Point(335, 531);
		    // 
		    // BtnClose
		    // 
		    this.BtnClose.Location = new System.Drawing.Point(674, 530);
		    // 
		    // BtnDelete
		    // 
		    this.BtnDelete.Location = new System.Drawing.Point(688, 502);
		    // 
		    // BtnUpdate
		    // 
		    this.BtnUpdate.Location = new System.Drawing.Point(560, 502);
		    // 
		    // BtnNew
		    // 
		    this.BtnNew.Location = new System.Drawing.Point(560, 530);
		    // 
		    // BtnInsert
		    // 
		    this.BtnInsert.Location = new System.Drawing.Point(560, 441);
		    this.BtnInsert.Size = new System.Drawing.Size(216, 56);
		    // 
		    // BtnPrint
		    // 
		    this.BtnPrint.Location = new System.Drawing.Point(621, 502);
		    // 
		    // Nmbs
		    // 
		    this.Nmbs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		    this.Nmbs.AutoSentKey = true;
		    this.Nmbs.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
		    this.Nmbs.ForeColor = System.Drawing.Color.DimGray;
		    this.Nmbs.Location = new System.Drawing.Point(350, 221);
		    this.Nmbs.Name = "Nmbs";
		    this.Nmbs.Size = new System.Drawing.Size(204, 224);
		    this.Nmbs.StyleColor = System.Drawing.Color.Gainsboro;
		    this.Nmbs.StyleColor2 = System.Drawing.Color.LightGray;
		    this.Nmbs.TabIndex = 58;
		    // 
		    // SppTp
		    // 
		    this.SppTp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
		                | System.Windows.Forms.AnchorStyles.Right)));
		    this.SppTp.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
		    this.SppTp.InSelectState = true;
		    this.SppTp.Location = new System.Drawing.Point(498, 31);
		    this.SppTp.MyLabel = null;
		    this.SppTp.Name = "SppTp";
		    this.SppTp.SaveInField1 = "WarCode";
		    this.SppTp.SaveInField2 = "WarCode";
		    this.SppTp.SaveTypeField = "Code";
		    this.SppTp.SearchAutoType = ICardType.Projects;
		    this.SppTp.Size = new System.Drawing.Size(280, 24);
		    this.SppTp.TabIndex = 78;
		    this.SppTp.Text = "Location";
		    this.SppTp.Value = "";
		    this.SppTp.Word1 = "Number of Items Above Limit";
		    this.SppTp.Word2 = "Available Items Above Limit";
		    this.SppTp.WordIsNotSelected = "Project Is Not Selected";
		    this.SppTp.WordWhenCase1 = "Available Items Below Limit";
		    this.SppTp.WordWhenCase2 = "Number of Items Below Limit";
		    // 
		    // FrmPOS8
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(784, 561);
		    this.Controls.Add(this.SppTp);
		    this.Controls.Add(this.Nmbs);
		    this.Name = "FrmPOS8";
		    this.Text = "Points";
		    this.Shown += new System.EventHandler(this.FrmPOS8_Shown);
		    this.FormLoaded += new System.EventHandler(this.FrmPOS7_FormLoaded);
		    this.Controls.SetChildIndex(this.BtPayments, 0);
		    this.Controls.SetChildIndex(this.BtnExtraCommands, 0);
		    this.Controls.SetChildIndex(this.NmbLcTax, 0);
		    this.Controls.SetChildIndex(this.NmbEx, 0);
		    this.Controls.SetChildIndex(this.SrhCreditCard, 0);
		    this.Controls.SetChildIndex(this.Nmbs, 0);
		    this.Controls.SetChildIndex(this.BtReturn, 0);
		    this.Controls.SetChildIndex(this.EGDetails, 0);
		    this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
		    this.Controls.SetChildIndex(this.InDate, 0);
		    this.Controls.SetChildIndex(this.SrhStore, 0);
		    this.Controls.SetChildIndex(this.CmbPayMethod, 0);
		    this.Controls.SetChildIndex(this.CmbTables, 0);
		    this.Controls.SetChildIndex(this.SrhCostCenter, 0);
		    this.Controls.SetChildIndex(this.SrhAgAccount, 0);
		    this.Controls.SetChildIndex(this.TxNotes, 0);
		    this.Controls.SetChildIndex(this.TxNote2, 0);
		    this.Controls.SetChildIndex(this.BtnPayments, 0);
		    this.Controls.SetChildIndex(this.BtOpenCash, 0);
		    this.Controls.SetChildIndex(this.NmbOrderNumber, 0);
		    this.Controls.SetChildIndex(this.TxBlnce, 0);
		    this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
		    this.Controls.SetChildIndex(this.SrhAgent, 0);
		    this.Controls.SetChildIndex(this.BtAddQty, 0);
		    this.Controls.SetChildIndex(this.BtDeleteQty, 0);
		    this.Controls.SetChildIndex(this.NmbNetTotal, 0);
		    this.Controls.SetChildIndex(this.LpNetTotal, 0);
		    this.Controls.SetChildIndex(this.BtnInsert, 0);
		    this.Controls.SetChildIndex(this.BtnPrint, 0);
		    this.Controls.SetChildIndex(this.BtnClose, 0);
		    this.Controls.SetChildIndex(this.BtnDelete, 0);
		    this.Controls.SetChildIndex(this.BtnUpdate, 0);
		    this.Controls.SetChildIndex(this.BtnNew, 0);
		    this.Controls.SetChildIndex(this.NmbTotal, 0);
		    this.Controls.SetChildIndex(this.NmbRent, 0);
		    this.Controls.SetChildIndex(this.NmbDs, 0);
		    this.Controls.SetChildIndex(this.NmbDisc, 0);
		    this.Controls.SetChildIndex(this.LpDisc, 0);
		    this.Controls.SetChildIndex(this.NbDiscRatio, 0);
		    this.Controls.SetChildIndex(this.LpDiscRatio, 0);
		    this.Controls.SetChildIndex(this.NmbDownPayment, 0);
		    this.Controls.SetChildIndex(this.POSButtonsPanel, 0);
		    this.Controls.SetChildIndex(this.xtrDataDate1, 0);
		    this.Controls.SetChildIndex(this.TxNote3, 0);
		    this.Controls.SetChildIndex(this.NmbRound, 0);
		    this.Controls.SetChildIndex(this.SppTp, 0);
		    this.POSButtonsPanel.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}
		/// <summary>
		/// The project picker stores WarCode, is filtered by LocalLoad and is checked by
		/// FrmPOS8_BeforeDataSave.
		/// </summary>
		public Dalratra.Controls.ElnoRa.SpSplitSearshButton SppTp;
	}
}
