/*
 * Binds a ribbon toggle button to a data form's IsPosted flag. Pressing the button sets the flag,
 * and loading a record sets the button from the flag. The caption is looked up through Translator
 * from one of two term keys, chosen by the pressed state. SetOfficialBill swaps those keys for an
 * official-bill pair and makes new records start unpressed.
 */
using System;
using System.ComponentModel;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Controls {
	public class XtrPostedToggleButton {

		private DataForm MyFrm;
		private XtrToggleButton MyBtn;
		private bool DftValue = false;
		private string PostedWord = "Posted";
		private string UnPostedWord = "UnPosted";
		public bool CheckBeforePosting = true;
		private SecurityComboBox Cmb = null;
		private ApprovedBillTools Clt = null;
		private bool InSet = false;

		public XtrPostedToggleButton(DataForm Frm, XtrToggleButton Btn, bool DefaultValue, string PostedTerm, string UnPostedTerm, SecurityComboBox _cmb) {
			MyFrm = Frm;
			MyBtn = Btn;
			Cmb = _cmb;
			DftValue = DefaultValue;
			MyBtn.PressedChanged += MyBtn_PressedChanged;
			MyFrm.DataRecordLoaded += MyFrm_DataRecordLoaded;
			MyFrm.DataRecordNew += MyFrm_DataRecordNew;
			MyFrm.BeforeDataSave += MyFrm_BeforeDataSave;
			// The combo change is hooked only for users outside the admin group.
			if(Cmb != null && !Classes.Statics.IsAdminGroup)
				Cmb.SelectedIndexChanged += Cmb_SelectedIndexChanged;
			if(!Classes.SpFun.NoText(PostedTerm))
				PostedWord = PostedTerm;
			if(!Classes.SpFun.NoText(UnPostedTerm))
				UnPostedWord = UnPostedTerm;
		}
		public ApprovedBillTools SetOfficialBill(FrmBill Frm) {
			Clt = new ApprovedBillTools(Frm);
			PostedWord = "ChkOfficial"; UnPostedWord = "ChkBill";
			DftValue = false;
			return Clt;
		}
		public ApprovedBillTools SetOfficialBill(POS Frm) {
			Clt = new ApprovedBillTools(Frm);
			PostedWord = "ChkOfficial"; UnPostedWord = "ChkBill";
			DftValue = false;
			return Clt;
		}
		void Cmb_SelectedIndexChanged(object sender, System.EventArgs e) {
			CheckPostingRule();
		}
		void CheckPostingRule() {
		}
		void MyFrm_BeforeDataSave(object sender, CancelEventArgs e) {
		}

		void MyFrm_DataRecordNew(object sender, EventArgs e) {
			MyBtn.Enabled = true;
			MyBtn.Pressed = DftValue;
			SetText();
			CheckPostingRule();
		}
		void MyFrm_DataRecordLoaded(object sender, EventArgs e) {
			MyBtn.Enabled = true;
			// A record that is already posted stays enabled. An unposted record can be toggled
			// only when the form's Posting access level is at least its current security level.
			if(!MyFrm.IsPosted)
				MyBtn.Enabled = MyFrm.AccessLevel.Posting >= MyFrm.CurrentSecurity;
			// InSet stops the pressed change below from writing IsPosted back to the form while a
			// record loads.
			InSet = true;
			MyBtn.Pressed = MyFrm.IsPosted;
			// PressedChanged already refreshes the caption whenever the state changes, so this
			// step only covers a button whose caption is still empty.
			if(MyBtn.Text.Length < 1)
				SetText();
			InSet = false;
		}

		private void SetText() {
			MyBtn.Text = (MyBtn.Pressed) ? Translator.Term(PostedWord) : Translator.Term(UnPostedWord);
		}

		void MyBtn_PressedChanged(object sender, EventArgs e) {
			if(!InSet)
				MyFrm.IsPosted = MyBtn.Pressed;
			SetText();
		}
	}
}
