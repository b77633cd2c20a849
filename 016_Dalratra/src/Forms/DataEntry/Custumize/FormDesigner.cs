using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Customize;
using Dalratra.Forms.DataEntry.Custumize.Tools;

namespace Dalratra.Forms.DataEntry.Custumize
{
    /// <summary>
    /// Layout designer of the customise-forms screen (a card layout, DesignForm) and of a form's
    /// Design menu (the open form, XtrForm). Each visible control of the designed form stands on the
    /// surface as a box of its name and bounds, which ResizeBoxTools selects, moves, resizes and
    /// deletes. Save writes the layout as desFormsType rows under the form's name + "zs" (left, top,
    /// width, height, isvisible; a deleted box hides its control): the rows XtrForm.LoadCustomize
    /// applies to a form of that name through CustomizeTools.LoadXtrControl.
    /// </summary>
    public class FormDesigner : Dalratra.Controls.Forms.XtrForm
    {
        private Control Target;
        private bool OwnTarget;
        private ICardType CardType = ICardType.None;
        private ResizeBoxTools Dsnr;
        private readonly HashSet<string> Boxed = new HashSet<string>();
        private readonly HashSet<string> Hidden = new HashSet<string>();
        private Panel Pnl;
        private Panel Surface;
        private Panel PnlTop;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSave;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtDelete;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;

        public FormDesigner()
        {
            InitializeComponent();
            BtSave.DefaultSmallImage = ProgramResource.BtSave;
            BtDelete.DefaultSmallImage = ProgramIcons.BtDelete;
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            Dsnr = new ResizeBoxTools(Surface);
            Dsnr.AfterSelect += Dsnr_AfterSelect;
            FormClosed += FormDesigner_FormClosed;
        }

        /// <summary>
        /// A card layout of the customise-forms screen: FormName is its key (CustumizeForms.TreeNodeShow,
        /// a new Guid for a new layout), and the designed form is a data-entry card of that type.
        /// </summary>
        public FormDesigner(ICardType CardTp, string FormName) : this()
        {
            CardType = CardTp;
            XtrDataEntryDesigner Card = new XtrDataEntryDesigner();
            Card.CardType = CardTp;
            Card.Name = FormName;
            OwnTarget = true;
            TxName.Text = SpFun.CString(SpFun.ScalarWithValues("SELECT TOP 1 FormName FROM CustumizeForms WHERE TreeNodeShow=@k", "@k", FormName));
            if (SpFun.NoText(TxName.Text)) TxName.Text = CardTp.ToString();
            LoadFrom(Card, true);
        }

        /// <summary>
        /// Designs the open form Frm, shown as a dialog or owned window; FormType (its class name) is
        /// shown in the title. DesignString, the DesignString of the form's tblSaveCustomize row that
        /// XtrForm passes, is not read: the layout is the form's own desFormsType rows.
        /// </summary>
        public void ShowMe(Dalratra.Controls.Forms.XtrForm Frm, bool AsDialog, string DesignString, string FormType)
        {
            TxName.Visible = false;
            Text = Translator.Term("Designer") + " - " + FormType;
            LoadFrom(Frm, false);
            if (AsDialog) ShowMeAsDialog(Frm); else ShowMe(Frm);
        }

        /// <summary>The key the layout rows are stored under.</summary>
        private string LayoutKey { get { return Target.Name + "zs"; } }

        /// <summary>
        /// Applies the saved layout rows to the designed form and puts a box on the surface for each
        /// named control it shows. AllControls (a card form, which is never shown) boxes every control
        /// the rows do not hide; the open form boxes the controls visible on it.
        /// </summary>
        private void LoadFrom(Control Frm, bool AllControls)
        {
            Target = Frm;
            DataTable Dt = Dalratra.Classes.Database.ExternalValues.GetFormDisignTable(LayoutKey);
            if (Dt != null && Dt.Rows.Count > 0)
            {
                CustomizeTools.LoadXtrControl(Frm, Dt, true);
                foreach (DataRow Dr in Dt.Rows)
                    if (SpFun.CString(Dr["PropertyName"]).ToLowerInvariant() == "isvisible" && !SpFun.CBoolean(Dr["PropertyValue"]))
                        Hidden.Add(SpFun.CString(Dr["ControlName"]));
            }
            Surface.Size = Frm.ClientSize;
            Surface.BackColor = Frm.BackColor;
            foreach (Control Cr in Frm.Controls)
            {
                if (SpFun.NoText(Cr.Name) || Hidden.Contains(Cr.Name) || !(AllControls || Cr.Visible)) continue;
                Label Box = new Label();
                Box.Name = Cr.Name;
                Box.Text = SpFun.NoText(Cr.Text) ? Cr.Name : Cr.Text;
                Box.Bounds = Cr.Bounds;
                Box.BorderStyle = BorderStyle.FixedSingle;
                Box.BackColor = SystemColors.Info;
                Box.AutoEllipsis = true;
                Dsnr.AddThisControl(Box, false);
                Boxed.Add(Cr.Name);
            }
        }

        private void Dsnr_AfterSelect(List<Control> SelectedControls)
        {
            BtDelete.Enabled = SelectedControls.Count > 0;
        }

        private void BtDelete_Click(object sender, EventArgs e)
        {
            Dsnr.DeleteSelectedControls();
        }

        private void BtSave_Click(object sender, EventArgs e)
        {
            if (SaveLayout()) Close();
        }

        /// <summary>
        /// Replaces the layout rows of the designed form with the boxes on the surface, applies them to
        /// the form and, for a card layout, keeps its CustumizeForms row (name and type) for the
        /// customise-forms tree.
        /// </summary>
        public bool SaveLayout()
        {
            Dsnr.ClearSelections();
            if (SpFun.ExecuteWithValues("DELETE FROM desFormsType WHERE FormType=@f", "@f", LayoutKey) < 0) return false;
            var OnSurface = new HashSet<string>();
            foreach (Control Box in Surface.Controls)
            {
                OnSurface.Add(Box.Name);
                SaveProperty(Box.Name, "left", Box.Left);
                SaveProperty(Box.Name, "top", Box.Top);
                SaveProperty(Box.Name, "width", Box.Width);
                SaveProperty(Box.Name, "height", Box.Height);
                SaveProperty(Box.Name, "isvisible", 1);
            }
            // Boxes deleted here, and controls an earlier save hid, stay hidden.
            foreach (string Name in Boxed)
                if (!OnSurface.Contains(Name)) Hidden.Add(Name);
            foreach (string Name in Hidden) SaveProperty(Name, "isvisible", 0);
            if (CardType != ICardType.None)
            {
                string Key = Target.Name;
                if (SpFun.CInt(SpFun.ScalarWithValues("SELECT COUNT(*) FROM CustumizeForms WHERE TreeNodeShow=@k", "@k", Key)) > 0)
                    SpFun.ExecuteWithValues("UPDATE CustumizeForms SET FormName=@n, PrintTerm=@n WHERE TreeNodeShow=@k", "@n", TxName.Text, "@k", Key);
                else
                    SpFun.ExecuteWithValues("INSERT INTO CustumizeForms (FormName, TreeNodeShow, TypeCode, IsPrivatePrint, PrintTerm) VALUES (@n, @k, @t, 0, @n)",
                        "@n", TxName.Text, "@k", Key, "@t", (int)CardType);
            }
            Dalratra.Classes.Database.ExternalValues.ExternalSaveFormDesign(LayoutKey, Target.Name);
            DataTable Dt = Dalratra.Classes.Database.ExternalValues.GetFormDisignTable(LayoutKey);
            if (Dt != null) CustomizeTools.LoadXtrControl(Target, Dt, true);
            return true;
        }

        private void SaveProperty(string ControlName, string PropertyName, object Value)
        {
            SpFun.ExecuteWithValues("INSERT INTO desFormsType (FormType, ControlName, PropertyName, PropertyValue) VALUES (@f, @c, @p, @v)",
                "@f", LayoutKey, "@c", ControlName, "@p", PropertyName, "@v", Convert.ToString(Value));
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormDesigner_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (OwnTarget) Target.Dispose();
        }

        private void InitializeComponent()
        {
            PnlTop = new Panel();
            TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtDelete = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            Pnl = new Panel();
            Surface = new Panel();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            PnlTop.SuspendLayout();
            Pnl.SuspendLayout();
            SuspendLayout();
            // PnlTop
            PnlTop.Controls.AddRange(new Control[] { TxName, BtSave, BtDelete, BtClose });
            PnlTop.Dock = DockStyle.Top;
            PnlTop.Name = "PnlTop";
            PnlTop.Size = new Size(784, 34);
            // TxName
            TxName.Id = "FormDesigner.TxName";
            TxName.IsNeeded = true;
            TxName.LabelText = "Name";
            TxName.Location = new Point(4, 6);
            TxName.MaxLength = 255;
            TxName.Name = "TxName";
            TxName.Size = new Size(300, 22);
            TxName.TabIndex = 0;
            TxName.TextEditorWidth = 220;
            TxName.Word = "Name";
            // BtSave
            BtSave.Id = "FormDesigner.BtSave";
            BtSave.Location = new Point(320, 6);
            BtSave.MyCommand = FormCommand.None;
            BtSave.Name = "BtSave";
            BtSave.Size = new Size(100, 23);
            BtSave.TabIndex = 1;
            BtSave.Word = "Save";
            BtSave.Click += BtSave_Click;
            // BtDelete
            BtDelete.Enabled = false;
            BtDelete.Id = "FormDesigner.BtDelete";
            BtDelete.Location = new Point(426, 6);
            BtDelete.MyCommand = FormCommand.None;
            BtDelete.Name = "BtDelete";
            BtDelete.Size = new Size(100, 23);
            BtDelete.TabIndex = 2;
            BtDelete.Word = "Delete";
            BtDelete.Click += BtDelete_Click;
            // BtClose
            BtClose.DialogResult = DialogResult.Cancel;
            BtClose.Id = "FormDesigner.BtClose";
            BtClose.Location = new Point(532, 6);
            BtClose.MyCommand = FormCommand.None;
            BtClose.Name = "BtClose";
            BtClose.Size = new Size(100, 23);
            BtClose.TabIndex = 3;
            BtClose.Word = "Close";
            BtClose.Click += BtClose_Click;
            // Pnl
            Pnl.AutoScroll = true;
            Pnl.Controls.Add(Surface);
            Pnl.Dock = DockStyle.Fill;
            Pnl.Name = "Pnl";
            // Surface
            Surface.Location = new Point(4, 4);
            Surface.Name = "Surface";
            Surface.Size = new Size(536, 317);
            // FormDesigner
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 480);
            Controls.Add(Pnl);
            Controls.Add(PnlTop);
            Name = "FormDesigner";
            Word = "Designer";
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            PnlTop.ResumeLayout(false);
            Pnl.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
