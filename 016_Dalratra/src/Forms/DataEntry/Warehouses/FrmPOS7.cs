/*
 * Point-of-sale entry form built on POS. It rearranges the inherited controls, adds a number pad
 * (Nmbs) and a split search button (SppTp), and narrows SppTp's choices using two database
 * options. The constructor builds the controls and then calls LocalInitialize, which moves
 * controls and hooks the view-load and pay-method events. On FormLoaded, LocalLoad hides controls
 * and sets SppTp's conditions. When a stored flag is set, insert and update events call
 * CheckBeforeSave to recompute IsPosted.
 */
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Warehouses
{
    using System;

    public class FrmPOS7 : POS
    {
        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.EnterDataXtra.NumberButtons Nmbs;
        /// <summary>
        /// Public; LocalLoad sets its Condition_1 and Condition_2, and CheckBeforeSave reads its
        /// Value.
        /// </summary>
        public Dalratra.Controls.ElnoRa.SpSplitSearshButton SppTp;

        public FrmPOS7()
        {
            this.components = null;
            // InitializeComponent must run first, because LocalInitialize moves controls from the
            // positions set there.
            this.InitializeComponent();
            base.AllowDesign = false;
            base.MnDesign.Visible = false;
            this.LocalInitialize();
        }

        private void CmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a pay method value of 3 hides the cash-drawer button; every other value shows
            // it again.
            switch (Dalratra.Classes.SpFun.CInt(this.CmbPayMethod.Value))
            {
                case 3:
                    this.BtOpenCash.Visible = false;
                    return;
            }
            this.BtOpenCash.Visible = true;
        }

        private void LocalInitialize()
        {
            base.POSButtonsPanel.Panel1.Controls.Add(this.GrGroups);
            base.POSButtonsPanel.Panel2.Controls.Add(this.GrItems);
            // Chain of moves: securityComboBox1 takes SrhStore's spot, and NmbOrderNumber later
            // takes that spot. The combo then shifts 140 pixels right so both fit, so these steps
            // must keep their order.
            this.securityComboBox1.Location = this.SrhStore.Location;
            this.SrhAgent.Location = this.SrhCurrency.Location;
            this.SrhAgent.Width -= 50;
            this.SrhAgent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.EdDoneIN.Left -= 50;
            this.BtTg1.Left -= 80;
            this.BtTg2.Left -= 80;
            // The chained assignment clears both Word and LabelText.
            this.SrhCreditCard.Word = this.SrhCreditCard.LabelText = "";
            this.SrhCreditCard.LabelAreaWidthTemplate = "";
            this.NeedToLoadView += new EventHandler(this.FrmPOS7_NeedToLoadView);
            // 0x19f is 415 pixels down.
            this.GrPrints.Location = new System.Drawing.Point(350, 0x19f);
            this.GrPrints.Height -= 30;
            this.EdDoneIN.Visible = false;
            this.NmbOrderNumber.Location = this.securityComboBox1.Location;
            this.NmbOrderNumber.Visible = true;
            this.NmbOrderNumber.Width -= 20;
            this.securityComboBox1.Left += 140;
            this.CmbPayMethod.SelectedIndexChanged += new EventHandler(this.CmbPayMethod_SelectedIndexChanged);
        }

        private void LocalLoad()
        {
            this.Controls.Remove(this.SrhCostCenter);
            this.Controls.Remove(this.SrhPrjct);
            Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton toggleButton = this.xtrToggleButton1;
            Dalratra.Controls.EnterDataXtra.XtrDataCombo cmbTables = this.CmbTables;
            Dalratra.Controls.EnterDataXtra.XtrDataNumber nmbRate = this.NmbRate;
            bool flag;
            bool flag2;
            bool flag3;
            // This chained assignment sets all five controls (SrhCurrency, SrhStore, NmbRate,
            // CmbTables and the toggle button) to invisible.
            this.SrhCurrency.Visible = flag3 = this.SrhStore.Visible = false;
            nmbRate.Visible = flag2 = flag3;
            cmbTables.Visible = flag = flag2;
            toggleButton.Visible = flag;
            // Each option passes through NumberList before it is spliced into SQL-like text. An
            // empty result leaves the existing condition untouched.
            string pStr = NumberList(DatabaseProperties.GetGuidOption("99QmXApAN07SeS1lyS0Bx14aYU"));
            if (!Dalratra.Classes.SpFun.NoText(pStr))
            {
                this.SppTp.Condition_2 = "number in (" + pStr + ")";
            }
            pStr = NumberList(DatabaseProperties.GetGuidOption("SRrWVvCqlU8eYsDgc1lEcuQSWGy"));
            if (!Dalratra.Classes.SpFun.NoText(pStr))
            {
                this.SppTp.Condition_1 = "number in (" + pStr + ")";
            }
        }

        /// <summary>
        /// Splits on commas and keeps only parts that parse as a 64-bit integer under the invariant
        /// culture, written back in plain form. For example, " 12, x, 007,-3" gives "12,7,-3", and
        /// overflowing values are dropped. Null, empty or all-invalid input gives "".
        /// </summary>
        private static string NumberList(string pStr)
        {
            if (Dalratra.Classes.SpFun.NoText(pStr))
            {
                return "";
            }
            System.Collections.Generic.List<string> numbers = new System.Collections.Generic.List<string>();
            foreach (string part in pStr.Split(','))
            {
                long number;
                if (long.TryParse(part.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    numbers.Add(number.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            return string.Join(",", numbers);
        }

        private void BtnPayments_VisibleChanged(object sender, EventArgs e)
        {
            // This handler forces the button back to hidden on any visibility change. Setting
            // false when it is already false raises no new event, so it does not recurse.
            this.BtnPayments.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmPOS7_FormLoaded(object sender, EventArgs e)
        {
            this.LocalLoad();
            // The save hooks are attached only when this stored option is true; otherwise IsPosted
            // is not recomputed here.
            if (base.MyOrd.GetBoolean(0x124b2c))
            {
                base.DataWillBeInserted += new BooleanEventHandler(this.FrmPOS8_DataWillBeInserted);
                base.DataWillBeUpdated += new EventHandler(this.FrmPOS8_DataWillBeUpdated);
            }
        }

        private void FrmPOS7_NeedToLoadView(object sender, EventArgs e)
        {
            if (base.ShowPrintingButtons)
            {
                // The POSPrintButtons object is given this form; when printing buttons are off,
                // the print group is simply hidden.
                new InheritsXtra.RelatedClasses.POSPrintButtons(this);
            }
            else
            {
                this.GrPrints.Visible = false;
            }
        }

        private void FrmPOS8_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            // Insert and update both route here, so IsPosted is set before either kind of save.
            this.CheckBeforeSave();
        }

        private void FrmPOS8_DataWillBeUpdated(object sender, EventArgs e)
        {
            this.CheckBeforeSave();
        }

        private void CheckBeforeSave()
        {
            // IsPosted is true only when CmbTables has index 0 or no selection, and SppTp holds no
            // text. Any other case sets it to false.
            base.IsPosted = (this.CmbTables.SelectedIndex <= 0) && Dalratra.Classes.SpFun.NoText(this.SppTp.Value);
        }

        /// <summary>
        /// Layout is suspended and EGDetails and Errp are inside BeginInit while properties change.
        /// Each SetChildIndex(…, 0) brings a control to the front, so the last one listed, SppTp,
        /// ends up topmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPOS7));
            this.Nmbs = new Dalratra.Controls.EnterDataXtra.NumberButtons();
            this.SppTp = new Dalratra.Controls.ElnoRa.SpSplitSearshButton();
            this.POSButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.EGDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Errp).BeginInit();
            this.SuspendLayout();
            this.POSButtonsPanel.Location = new System.Drawing.Point(10, 0x5d);
            this.POSButtonsPanel.Size = new System.Drawing.Size(0x14e, 0x1b0);
            this.POSButtonsPanel.SplitterDistance = 0x80;
            this.CmbTables.Location = new System.Drawing.Point(350, 20);
            this.EGDetails.Header.Height = 20;
            this.EGDetails.Location = new System.Drawing.Point(350, 0x3e);
            this.EGDetails.Size = new System.Drawing.Size(0x1ac, 0x77);
            this.EGDetails.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.BtnPayments.Location = new System.Drawing.Point(0x27c, 0xb8);
            this.BtnPayments.Size = new System.Drawing.Size(0x48, 0x21);
            this.BtnPayments.VisibleChanged += new EventHandler(this.BtnPayments_VisibleChanged);
            this.TxNote3.Location = new System.Drawing.Point(0x15c, 0x1a8);
            this.TxNote2.Location = new System.Drawing.Point(352, 320);
            this.TxNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.TxNotes.Location = new System.Drawing.Point(10, 0x3e);
            this.TxNotes.Size = new System.Drawing.Size(0x14d, 0x15);
            this.TxNotes.TextEditorWidth = 0x108;
            this.SrhAgAccount.Location = new System.Drawing.Point(350, 0xd7);
            this.SrhAgAccount.Size = new System.Drawing.Size(0xdb, 0x15);
            this.SrhAgAccount.TextEditorWidth = 150;
            this.SrhAgAccount.Visible = false;
            this.SrhCreditCard.Location = new System.Drawing.Point(0x234, 0xbd);
            this.SrhCreditCard.Size = new System.Drawing.Size(0x73, 0x15);
            this.SrhCreditCard.TextEditorWidth = 0x2e;
            this.SrhCostCenter.Location = new System.Drawing.Point(0x1f3, -73);
            this.CmbPayMethod.Location = new System.Drawing.Point(0x164, 0xbd);
            this.NmbOrderNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.NmbOrderNumber.Location = new System.Drawing.Point(0x23e, 0);
            this.NmbOrderNumber.Visible = false;
            this.xtrToggleButton1.Location = new System.Drawing.Point(0x26d, 20);
            this.SrhAgent.Location = new System.Drawing.Point(350, -7);
            this.BtAddQty.Location = new System.Drawing.Point(0x2eb, 0xb9);
            this.BtAddQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("CdZm-NYbe8rWzKnm-TNlKg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("xpIYR7ZaF6KwUHPeFpxt2Q==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("uqvBNiKNYTxoWZEfHzMWaA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("AnFhKo-AcmZmFcJh3iWhTw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("XoYkwyw5ShSCLJFUqpZ2-g==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("nIb5vim6GN67WhS5PSNWOw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("Zr0VVrH9iwq1ZldRPrpYjg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("ZZS3LaVvXWMq3cMYkGP0Cw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("-t8VlpME75WCVUYots6hkw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("VhiUAAHXiC2mR046Gz9Y7g==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("VpBqx7jlWJfSntyT3vdrDw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("DUz0ZcHTv1u31tDxLdiDhw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("jghhhT4ypK74B6M-BAvKOg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("ohXFSJx0kE2lpzVzbz3ZCw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("VBMG2LcU2EazotuSopP87g==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("BtAddQty.SmallImages.Images15")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("BtAddQty.SmallImages.Images16")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("BtAddQty.SmallImages.Images17")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("BtAddQty.SmallImages.Images18")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("BtAddQty.SmallImages.Images19")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("BtAddQty.SmallImages.Images20")) });
            this.BtDeleteQty.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("nEdRdNweaEWPOZnVty7D6Q==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("nIEd9iQV6kq8izc0x6d-3Q==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("u8uzhb9OKE6OXqrBjkrzcg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("4C1X5WogJkqpOH9Noq2r7Q==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("UUEqEtRyhE-i9wWnVEHHjQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("MRYPuAnNbkypBumEo0q5Sg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("xXQ35qerM0m6sfQBTi652w==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("2fRFvCdQvUa7XzBZfhJn8w==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("lj9SSwVtOkyp19eu9W0wlA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("JdoeBwP6TEODIOarzL1rXQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("SdHkUHpZ0UqWVE9kidYsvQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("rXCiswfPd02HOWMQWZ7NdA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("8s8V4d3OKk-KSEY3E8B8-A==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("xWRp-0R2UkKAtV82espR9A==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("QzpQRDlMOUSZWxR3zvi-VA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("IZ9Gpc7TQk-lvYbp1lJ1tA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("Psv0yoBeE0K2y2kb0iZoLg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("M3A1mao9cEmDDQsA-4m8zQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("s57ZWZPD2EC8es-pwA9TKA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("7KC5iZjswUqF6fZEu838cQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("BtDeleteQty.LargeImages.Images20"))
            });
            this.BtDeleteQty.Location = new System.Drawing.Point(0x2c7, 0xb9);
            this.BtDeleteQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("-6tKYfH1D0CBhg2x7cbeOw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("WR4Vl-l1Ok2HNvhDk7qQrg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("NK-GJ1dzFEiTzfVHgiYU3g==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("k0W7uC4fn0aoHtEbm1GHgA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("zBT5ua1yt0OK6NhJS1cSrg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("eHgtGojg20q4IjtdaGOgpQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("Ke9O7rZWKU2da1uTc8W-fA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("opWF7g3-yEicb8a8NFsAmg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("PuLfAAGVrEqKMIH3K3aO2g==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("288OboLb6UGwNErJBaTnMQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("GVDqMP8vIkCG9s7rSb8dXw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("yOie4JnoGkaS3YUTpZ0PDA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("KFV-8oJTYE6ITh56eQSURg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("p2ra0hApIU-y6fvYf4ZiEQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("FTv3XxOhgku4ZlEmoIaCfA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("Dy4yl8TcIkKCBSWxmZtm7A==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("f5W7tSvYmUKhBv9Xc2Lw6A==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("3jyJ5JL45UyKGl3UzXEtpw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("Dy7q5J-OAEKk1MreVzBSqw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("BtDeleteQty.SmallImages.Images19")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("BtDeleteQty.SmallImages.Images20"))
            });
            this.LpNetTotal.Font = new System.Drawing.Font("Optima", 15f);
            this.LpNetTotal.Location = new System.Drawing.Point(0x232, 0x16c);
            this.LpNetTotal.Size = new System.Drawing.Size(0xd9, 0x18);
            this.NmbNetTotal.Font = new System.Drawing.Font("Optima", 22f, System.Drawing.FontStyle.Bold);
            this.NmbNetTotal.Location = new System.Drawing.Point(0x232, 0x189);
            this.NmbNetTotal.Size = new System.Drawing.Size(0xd9, 0x2b);
            this.NmbNetTotal.TextEditorWidth = 0xd3;
            this.LpDiscRatio.Location = new System.Drawing.Point(690, 0x10e);
            this.NbDiscRatio.Location = new System.Drawing.Point(690, 0x11e);
            this.LpDisc.Location = new System.Drawing.Point(0x232, 0x10e);
            this.LpDisc.Size = new System.Drawing.Size(0x7d, 0x10);
            this.NmbDisc.Location = new System.Drawing.Point(0x232, 0x11e);
            this.NmbDisc.Size = new System.Drawing.Size(0x7d, 0x15);
            this.NmbDisc.TextEditorWidth = 0x77;
            this.NmbDs.Location = new System.Drawing.Point(0x232, 0x8b);
            this.NmbDs.Size = new System.Drawing.Size(0xd9, 0x15);
            this.NmbDs.TextEditorWidth = 0x84;
            this.NmbDs.Visible = false;
            this.NmbTotal.Font = new System.Drawing.Font("Optima", 8.5f, System.Drawing.FontStyle.Bold);
            this.NmbTotal.Location = new System.Drawing.Point(0x232, 0xde);
            this.NmbTotal.Size = new System.Drawing.Size(0xd9, 0x15);
            this.NmbTotal.TextEditorWidth = 0xa6;
            this.NmbLcTax.Font = new System.Drawing.Font("Optima", 8.5f, System.Drawing.FontStyle.Bold);
            this.NmbLcTax.Location = new System.Drawing.Point(0x232, 0xf7);
            this.NmbLcTax.Size = new System.Drawing.Size(0xd9, 0x15);
            this.NmbLcTax.TextEditorWidth = 0xa6;
            this.NmbEx.Font = new System.Drawing.Font("Optima", 8.5f, System.Drawing.FontStyle.Bold);
            this.NmbEx.Location = new System.Drawing.Point(342, 0x1c9);
            this.NmbEx.Size = new System.Drawing.Size(0xd9, 0x15);
            this.NmbEx.TextEditorWidth = 0xa6;
            this.NmbEx.Visible = false;
            this.NmbRent.Location = new System.Drawing.Point(0x232, 0x152);
            this.NmbRent.Size = new System.Drawing.Size(0xd9, 0x15);
            this.NmbRent.TextEditorWidth = 0xa6;
            this.BtOpenCash.Location = new System.Drawing.Point(0x234, 0xb9);
            this.BtOpenCash.Size = new System.Drawing.Size(0x47, 0x20);
            this.NmbDownPayment.Location = new System.Drawing.Point(0x232, 0x138);
            this.NmbDownPayment.Size = new System.Drawing.Size(0xd9, 0x15);
            this.NmbDownPayment.TextEditorWidth = 0xa6;
            this.TxBlnce.Location = new System.Drawing.Point(10, 0x214);
            this.NmbRound.Location = new System.Drawing.Point(350, 0x174);
            this.BtReturn.Location = new System.Drawing.Point(0x2eb, 0xb9);
            this.BtReturn.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("uBQHq3-liESZt9W1VFHKVw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("+UBAw3mItkW6F-IlUJvmFA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("rRlXJrctFUC67gV9I+6vhg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("72GrSEXvPEeZKDhv7iBzQQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("wh9SWecFqEmEE1dSVyLJHA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("XeFMhCRWklKbJlZBujibUQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("XnVDrT9Pfk+X+2hVz9GO8g==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("t5xZwQOBVkeYkGQFgC0THQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("85IrXDVodkCINFy5VMwwmw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("GVQoyKqk-ky2+1RWcuO-CA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("uQz5KqVeqE6+eGj7MpDWdA==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("WnqHPWKo2UCMgEZwmURlsw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("1nJxrS8fu0+57vdSAU0m+w==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("EeKg-0nFkEKnQVxSFvs5oQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("fSuG9HDLX0q1XuUYuI61Iw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("E2UbYu97ZEyRV2xKlfZXsQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("QHbZyUSR5EmFEIr-VMK7hQ==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("Io9xG6Kx8026nXO4aeHLcg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("81idRXeSQk-jGjPctZrXUg==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("p-VaOJ48X0+RowdjbTgvXw==")), new Elegant.Ui.ControlImage("VIWUgmq3iX5xFOnInIKDK9KxRYvV", (System.Drawing.Image)resources.GetObject("4h5lOHqrN0ykHAF9P+Rblg=="))
            });
            this.BtPayments.Location = new System.Drawing.Point(0xcf, 0x214);
            this.BtnExtraCommands.Location = new System.Drawing.Point(0x14e, 0x213);
            this.BtnClose.Location = new System.Drawing.Point(0x2a2, 530);
            this.BtnDelete.Location = new System.Drawing.Point(0x2b0, 0x1f6);
            this.BtnUpdate.Location = new System.Drawing.Point(0x230, 0x1f6);
            this.BtnNew.Location = new System.Drawing.Point(0x230, 530);
            this.BtnInsert.Location = new System.Drawing.Point(0x230, 0x1b9);
            this.BtnInsert.Size = new System.Drawing.Size(0xd8, 0x38);
            this.BtnPrint.Location = new System.Drawing.Point(0x26d, 0x1f6);
            this.Nmbs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Nmbs.AutoSentKey = true;
            this.Nmbs.Font = new System.Drawing.Font("Optima", 18f, System.Drawing.FontStyle.Bold);
            this.Nmbs.ForeColor = System.Drawing.Color.DimGray;
            this.Nmbs.Location = new System.Drawing.Point(350, 0xdd);
            this.Nmbs.Name = "Nmbs";
            this.Nmbs.Size = new System.Drawing.Size(0xcc, 0xc0);
            this.Nmbs.StyleColor = System.Drawing.Color.Gainsboro;
            this.Nmbs.StyleColor2 = System.Drawing.Color.LightGray;
            this.Nmbs.TabIndex = 0x3a;
            this.SppTp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SppTp.Font = new System.Drawing.Font("Optima", 12f);
            this.SppTp.InSelectState = true;
            this.SppTp.Location = new System.Drawing.Point(0x1f2, 0x1f);
            this.SppTp.MyLabel = null;
            this.SppTp.Name = "SppTp";
            this.SppTp.SaveInField1 = "int1";
            this.SppTp.SaveInField2 = "int1";
            this.SppTp.SaveTypeField = "byte1";
            this.SppTp.SearchAutoType = ICardType.Projects;
            this.SppTp.Size = new System.Drawing.Size(280, 24);
            this.SppTp.TabIndex = 0x4e;
            this.SppTp.TabStop = false;
            this.SppTp.Text = "spSplitSearshButton1";
            this.SppTp.Value = "";
            this.SppTp.Word1 = "Transactions";
            this.SppTp.Word2 = "Project";
            this.SppTp.WordIsNotSelected = "<<Transactions and Projects>>";
            this.SppTp.WordWhenCase1 = "<<Only Transactions>>";
            this.SppTp.WordWhenCase2 = "<<Only Projects>>";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(784, 0x231);
            base.Controls.Add(this.SppTp);
            base.Controls.Add(this.Nmbs);
            base.Name = "FrmPOS7";
            this.Text = "FrmPOS7";
            this.FormLoaded += new EventHandler(this.FrmPOS7_FormLoaded);
            base.Controls.SetChildIndex(this.BtnExtraCommands, 0);
            base.Controls.SetChildIndex(this.BtPayments, 0);
            base.Controls.SetChildIndex(this.NmbLcTax, 0);
            base.Controls.SetChildIndex(this.NmbEx, 0);
            base.Controls.SetChildIndex(this.SrhCreditCard, 0);
            base.Controls.SetChildIndex(this.Nmbs, 0);
            base.Controls.SetChildIndex(this.BtReturn, 0);
            base.Controls.SetChildIndex(this.EGDetails, 0);
            base.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            base.Controls.SetChildIndex(this.InDate, 0);
            base.Controls.SetChildIndex(this.SrhStore, 0);
            base.Controls.SetChildIndex(this.CmbPayMethod, 0);
            base.Controls.SetChildIndex(this.CmbTables, 0);
            base.Controls.SetChildIndex(this.SrhCostCenter, 0);
            base.Controls.SetChildIndex(this.SrhAgAccount, 0);
            base.Controls.SetChildIndex(this.TxNotes, 0);
            base.Controls.SetChildIndex(this.TxNote2, 0);
            base.Controls.SetChildIndex(this.BtnPayments, 0);
            base.Controls.SetChildIndex(this.BtOpenCash, 0);
            base.Controls.SetChildIndex(this.NmbOrderNumber, 0);
            base.Controls.SetChildIndex(this.TxBlnce, 0);
            base.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            base.Controls.SetChildIndex(this.SrhAgent, 0);
            base.Controls.SetChildIndex(this.BtAddQty, 0);
            base.Controls.SetChildIndex(this.BtDeleteQty, 0);
            base.Controls.SetChildIndex(this.NmbNetTotal, 0);
            base.Controls.SetChildIndex(this.LpNetTotal, 0);
            base.Controls.SetChildIndex(this.BtnInsert, 0);
            base.Controls.SetChildIndex(this.BtnPrint, 0);
            base.Controls.SetChildIndex(this.BtnClose, 0);
            base.Controls.SetChildIndex(this.BtnDelete, 0);
            base.Controls.SetChildIndex(this.BtnUpdate, 0);
            base.Controls.SetChildIndex(this.BtnNew, 0);
            base.Controls.SetChildIndex(this.NmbTotal, 0);
            base.Controls.SetChildIndex(this.NmbRent, 0);
            base.Controls.SetChildIndex(this.NmbDs, 0);
            base.Controls.SetChildIndex(this.NmbDisc, 0);
            base.Controls.SetChildIndex(this.LpDisc, 0);
            base.Controls.SetChildIndex(this.NbDiscRatio, 0);
            base.Controls.SetChildIndex(this.LpDiscRatio, 0);
            base.Controls.SetChildIndex(this.NmbDownPayment, 0);
            base.Controls.SetChildIndex(this.POSButtonsPanel, 0);
            base.Controls.SetChildIndex(this.xtrDataDate1, 0);
            base.Controls.SetChildIndex(this.TxNote3, 0);
            base.Controls.SetChildIndex(this.NmbRound, 0);
            base.Controls.SetChildIndex(this.SppTp, 0);
            this.POSButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.EGDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Errp).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
