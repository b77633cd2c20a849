/*
 * Maintains a tree of category records kept in the ArgDet table, and lets the user add, rename and
 * delete nodes from the grid's context menu. FormWillBeLoad sets up the tree columns and the menu
 * items. FormLoaded attaches the handler that enables or disables edit and delete as the menu
 * opens. Each change handler writes to the database, passes the same record to ExtraSaving for
 * offline export, and then reloads the grid. Every handler uses SelectedNode as the key of the
 * record it acts on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.InheritsXtra;
using StringAndBool = StaticClasses.StringAndBool;
namespace Dalratra.Forms.DataEntry.Custumize
{ 
    public class FrmCategoriesTypes : XtrDataTreeView
    {
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmCategoriesTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 469);
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "FrmCategoriesTypes";
            this.Text = "فرزبندی ونوع مشخصات";
            this.Word = "فرزبندی ونوع مشخصات";
            this.FormWillBeLoad += new System.EventHandler(this.FrmCategoriesTypes_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.FrmCategoriesTypes_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }
        private IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        public FrmCategoriesTypes()
        {
            components = null;
            InitializeComponent();
            AllowSowCard = false;
        }

        /// <summary>
        /// Ctnx_Opening looks up the menu keys given here, so a key renamed in one place must be
        /// renamed in the other.
        /// </summary>
        private void FrmCategoriesTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.SaveinTable = "ArgDet";
            Tv.MainField = "ArgN";
            CardType = ICardType.CategoriesTypes;
            Tv.AddTextColumn("ArgN", Translator.Term("کد"), 200, true);
            Tv.AddTextColumn("Capt", Translator.Term("نام"), 200, false);
            Tv.AddTextColumn("Wv.Code"); 
            Tv.AddNumber("Idef", Translator.Term("مقدار پیش فرش"), false, "", "", "Num72");
            Tv.AddSearchColumn("ArgN", "Caption", true, ICardType.CategoriesTypes);
            xGMain.AddMenuItem("ctnAdd", Translator.Term("افزودن"), ProgramResource.CardAdd).Click += new EventHandler(BtAdd_Click);
            xGMain.AddMenuItem("ctnEdit", Translator.Term("ویرایش"), ProgramResource.CardEdit).Click += new EventHandler(BtEdit_Click);
            xGMain.AddMenuItem("CtnDel", Translator.Term("حذف"), ProgramResource.CardDelete).Click += new EventHandler(BtDelete_Click);
        }

        void Ctnx_Opening(object sender, EventArgs e)
        {
            // Edit and delete are offered only when SelectedNode is longer than five characters;
            // an empty selection disables both.
            xGMain.MenuItems["ctnEdit"].Enabled = xGMain.MenuItems["CtnDel"].Enabled = (SelectedNode.Length > 5);
        }

        void BtDelete_Click(object sender, EventArgs e)
        {
            // The offline delete is exported and the tree reloaded only when DeleteThis returns a
            // positive result; otherwise nothing changes on screen.
            if (SpFun.DeleteThis(67,SelectedNode) > 0)
            {
                ExtraSaving(SelectedNode, "", "", OfflineEventType.RecordDelete);
                xGMain.LoadTree();
            }
        }

        void BtEdit_Click(object sender, EventArgs e)
        {
            if (xGMain.CurCell != null)
            {
                // The prompt starts with the first-column text of the current row; an empty answer
                // cancels the rename.
                StringAndBool NStr = SpFun.InpuBox("تغییر نام شاخه", "نام جدید را وارد نمایید", SpFun.CString(xGMain.Cells[xGMain.CurCell.RowIndex, 0].Value));
                if (NStr.StringValue.Length > 0)
                {
                    // Single quotes are doubled so each value stays inside its SQL literal, e.g.
                    // it's becomes it''s.
                    DataFunctions.ExcuteThis("Update  ArgDet set Capt='" + NStr.StringValue.Replace("'", "''") + "' where UniqNo='" + SelectedNode.Replace("'", "''") + "'");
                    ExtraSaving(SelectedNode, NStr.StringValue, NStr.StringValue, OfflineEventType.RecordUpdate);
                    xGMain.ReLoad(NStr.StringValue);
                }
            }
        }

        void BtAdd_Click(object sender, EventArgs e)
        {
            StringAndBool NStr = SpFun.InpuBox("تغییر نام شاخه", "نام جدید را وارد نمایید");
            if (NStr.StringValue.Length > 0)
            {
                string NewObjID=Guid.NewGuid().ToString();
                // With a selection, the new row becomes a child of SelectedNode through refN, and
                // Num72 is set to 2; without one, only the key, code and caption are inserted.
                if (xGMain.SelectedCells.Count > 0)
                    SpFun.InsertValues(67, "UniqNo,ArgN,Capt,Num72,refN", "'" + NewObjID + "','" + NStr.StringValue.Replace("'", "''") + "','" + NStr.StringValue.Replace("'", "''") + "','2','" + SelectedNode.Replace("'", "''") + "'", true);
                else
                    SpFun.InsertValues(67, "UniqNo,ArgN,Capt", "'" + NewObjID + "','" + NStr.StringValue.Replace("'", "''") + "','" + NStr.StringValue.Replace("'", "''") + "'", true);
                // ExtraSaving checks SelectedCells again, so it sets refN under the same condition
                // as the insert above.
                ExtraSaving(NewObjID, NStr.StringValue, NStr.StringValue, OfflineEventType.RecordInsert);
                xGMain.ReLoad(NewObjID);
            }
        }
        /// <summary>
        /// Builds a one-row ArgDet table from the key, code and caption, and exports it with the
        /// command type and this form's caption.
        /// </summary>
        private void ExtraSaving(string GD,string CN, string CLN, OfflineEventType Cmd)
        {
            yDataTable dt = new yDataTable();
            dt.Name = "ArgDet";
            dt[0, "UniqNo"] = GD;
            dt[0, "ArgN"] = CN;
            dt[0, "Capt"] = CLN;
            // refN is filled only for an insert made while cells are selected and whose key
            // differs from SelectedNode; updates and deletes export it empty.
            dt[0, "refN"] = Cmd == OfflineEventType.RecordInsert && 
                xGMain.SelectedCells.Count > 0 && !SpFun.IsEqualString(GD, SelectedNode) ? SelectedNode : "";

            dt.ExportOfflineData(Cmd, GD,this.Text);
        }

        private void FrmCategoriesTypes_FormLoaded(object sender, EventArgs e)
        {
            xGMain.MenuOpening += new System.EventHandler(Ctnx_Opening);
        }
    }
}
