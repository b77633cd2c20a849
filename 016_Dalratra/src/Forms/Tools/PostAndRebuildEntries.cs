/*
 * A form for resetting records: it lists bonds and bill types and writes the value chosen in
 * CmbSetBy into each checked entry's column. The load handler fills the check lists from
 * DatabaseValues, and each item's Name holds the column that the accept handler later updates. On
 * accept, the first option may take a backup, the user confirms, an event is logged, the UPDATE
 * statements run, and the second option may run a stored procedure. The form closes afterward
 * whether or not the user confirmed.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra;
namespace Dalratra.Forms.Tools
{
    public class PostAndRebuildEntries : XtrForm
    {
        private System.ComponentModel.IContainer components = null;
        private StyledCheckBoxes TvBills;
        private XtrButton BtAccept;
        private XtrButton BtClose;
        private StyledCheckBoxes TvBonds;
        private StyledCheckBoxes TvOptions;
        private ObdavoLabel obdavoLabel1;
        private ObdavoLabel obdavoLabel2;
        private ObdavoLabel obdavoLabel3;
        /// <summary>
        /// Holds 0 or 1, the value written into every checked column.
        /// </summary>
        private XtrDataCombo CmbSetBy;

        public PostAndRebuildEntries()
        {
            InitializeComponent();
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.Icon001;
        }

        private void FrmEnumerateAgain_FormLoaded(object sender, EventArgs e)
        {
            TBReader FV = DatabaseValues.UserBonds();
            while (FV.Read())
                TvBonds.AddChoice(FV.GetString("title"), true, FV.GetName("t_bond", "parent_bond"));
            FV = DatabaseValues.UserBills(PermissionsCommand.UpdatePosted);
            while (FV.Read())
                TvBills.AddChoice(FV.GetString("title"), true, FV.GetName("t_bill_type", "ethrab")); 
            TvOptions.AddChoice("המלצת פ.שבועי", "יבוצע גיבוי מהיר של הנתונים לפני האיפוס.", true);
            TvOptions.AddChoice("ריבוי כרטיסים", "ברירת מחדל היא שיש כרטיס אחד מכל סוג.", false);
            CmbSetBy.AddItem((object)0, "פעילה - עובדה");
            CmbSetBy.AddItem((object)1, "פעילה - אישית");
            CmbSetBy.SelectedIndex = 0;
        }

        private void BtAccept_Click(object sender, EventArgs e)
        {
            // The backup runs before the confirmation prompt, so it happens even if the user then
            // declines.
            if (TvOptions["המלצת פ.שבועי"].Checked)
                SpFun.QuiqeBackUP(true);
            if (SpFun.BooleanMessegeYesNo("האם אתה בטוח שברצונך לבצע איפוס ?"))
            {
                DatabaseVoids.AddEventToData(EventLog.PostAndRebuildEntries, 0, "");
                foreach (ListViewItem I in TvBills.CheckedItems)
                    DataFunctions.ExcuteThis("UPDATE t_bill_type SET " + I.Name + " = " + CmbSetBy.Value);
                foreach (ListViewItem b in TvBonds.CheckedItems)
                {
                    // t_vacation keeps its flag in its own Posted column, and every other bond is
                    // a column of t_mutav; lowercasing makes the match case-insensitive.
                    if (b.Name.ToLowerInvariant() == "t_vacation")
                        DataFunctions.ExcuteThis("UPDATE t_vacation SET Posted = " + CmbSetBy.Value);
                    else
                        DataFunctions.ExcuteThis("UPDATE t_mutav SET " + b.Name + " = " + CmbSetBy.Value);
                }
                if (TvOptions["ריבוי כרטיסים"].Checked)
                    DatabaseVoids.RunCommand("SpRebuildTBills");
            } //if user really desires this
            Close();
        }

        /// <summary>
        /// Recreates the Order column of table t_NNN and numbers its rows by ID.
        /// </summary>
        private void RebuilIndexes(int Tbl, string OrderCol)
        {
            SpFun.CheckAndDeleteColumn("Order", Tbl);
            SpFun.CheckAndAddColumn("Order", Tbl, "INT NULL");
            // Tbl 5 gives "t_005".
            string Table = "t_" + Tbl.ToString("000");
            // Each row gets the count of rows with ID at or below its own that have a non-null
            // OrderCol; with IDs 3, 7 and 9 and no nulls, they get 1, 2 and 3.
            DataFunctions.ExcuteThis("UPDATE " + Table + " SET [Order] = (SELECT COUNT(t2." + OrderCol + ") FROM " + Table + " t2 WHERE t2.ID <= " + Table + ".ID) WHERE EXISTS (SELECT 1 FROM " + Table + ")", 6000);
            DataFunctions.ExcuteThis("EXEC sp_fulltext_table '" + Table + "', 'start'"); 
            SpFun.CheckAndDeleteColumn("GeneralOrder", Tbl);
            DataFunctions.ExcuteThis("EXEC sp_help");
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TvBills = new StyledCheckBoxes();
            this.BtAccept = new XtrButton();
            this.BtClose = new XtrButton();
            this.TvBonds = new StyledCheckBoxes();
            this.TvOptions = new StyledCheckBoxes();
            this.obdavoLabel1 = new ObdavoLabel();
            this.obdavoLabel2 = new ObdavoLabel();
            this.obdavoLabel3 = new ObdavoLabel();
            this.CmbSetBy = new XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // TvBills
            // 
            this.TvBills.CheckBoxes = true;
            this.TvBills.DefaultValue = new string[0];
            this.TvBills.HeaderStyle = ColumnHeaderStyle.None;
            this.TvBills.Location = new Point(489, 29);
            this.TvBills.Name = "TvBills";
            this.TvBills.RightToLeftLayout = true;
            this.TvBills.SaveInField = "";
            this.TvBills.Size = new Size(234, 370);
            this.TvBills.TabIndex = 5;
            this.TvBills.UseCompatibleStateImageBehavior = false;
            this.TvBills.Value = "";
            this.TvBills.ValueType = IValueType.String;
            this.TvBills.View = View.Details;
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtAccept.Id = "PostAndRebuildEntries.BtAccept";
            this.BtAccept.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new Point(241, 318);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new Size(242, 30);
            this.BtAccept.TabIndex = 12;
            this.BtAccept.Text = "בצע";
            this.BtAccept.Word = "בצע";
            this.BtAccept.Click += new EventHandler(this.BtAccept_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtClose.DialogResult = DialogResult.Cancel;
            this.BtClose.Id = "PostAndRebuildEntries.BtClose";
            this.BtClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtClose.Location = new Point(241, 360);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new Size(242, 30);
            this.BtClose.TabIndex = 13;
            this.BtClose.Text = "סגור";
            this.BtClose.Word = "סגור";
            // 
            // TvBonds
            // 
            this.TvBonds.CheckBoxes = true;
            this.TvBonds.DefaultValue = new string[0];
            this.TvBonds.HeaderStyle = ColumnHeaderStyle.None;
            this.TvBonds.Location = new Point(0, 29);
            this.TvBonds.Name = "TvBonds";
            this.TvBonds.RightToLeftLayout = true;
            this.TvBonds.SaveInField = "";
            this.TvBonds.Size = new Size(235, 370);
            this.TvBonds.TabIndex = 20;
            this.TvBonds.UseCompatibleStateImageBehavior = false;
            this.TvBonds.Value = "";
            this.TvBonds.ValueType = IValueType.String;
            this.TvBonds.View = View.Details;
            // 
            // TvOptions
            // 
            this.TvOptions.CheckBoxes = true;
            this.TvOptions.DefaultValue = new string[0];
            this.TvOptions.HeaderStyle = ColumnHeaderStyle.None;
            this.TvOptions.Location = new Point(241, 41);
            this.TvOptions.Name = "TvOptions";
            this.TvOptions.RightToLeftLayout = true;
            this.TvOptions.SaveInField = "";
            this.TvOptions.Size = new Size(242, 235);
            this.TvOptions.TabIndex = 21;
            this.TvOptions.UseCompatibleStateImageBehavior = false;
            this.TvOptions.Value = "";
            this.TvOptions.ValueType = IValueType.String;
            this.TvOptions.View = View.Details;
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "PostAndRebuildEntries.obdavoLabel1";
            this.obdavoLabel1.Location = new Point(0, 1);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new Size(235, 25);
            this.obdavoLabel1.TabIndex = 22;
            this.obdavoLabel1.Text = "כרטיסים";
            this.obdavoLabel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "כרטיסים";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "PostAndRebuildEntries.obdavoLabel2";
            this.obdavoLabel2.Location = new Point(489, 1);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new Size(234, 25);
            this.obdavoLabel2.TabIndex = 23;
            this.obdavoLabel2.Text = "סוגי חיובים";
            this.obdavoLabel2.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "סוגי חיובים";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "PostAndRebuildEntries.obdavoLabel3";
            this.obdavoLabel3.Location = new Point(241, 13);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new Size(242, 25);
            this.obdavoLabel3.TabIndex = 23;
            this.obdavoLabel3.Text = "אפשרויות";
            this.obdavoLabel3.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "אפשרויות";
            // 
            // CmbSetBy
            // 
            this.CmbSetBy.ClearOnNew = false;
            this.CmbSetBy.DataValue = null;
            this.CmbSetBy.DefaultValue = null;
            this.CmbSetBy.DisplayMemberIsTerm = false;
            this.CmbSetBy.DrawMode = DrawMode.Normal;
            this.CmbSetBy.DroppedDown = false;
            this.CmbSetBy.Editable = false;
            this.CmbSetBy.FormatInfo = null;
            this.CmbSetBy.FormatString = "";
            this.CmbSetBy.FormattingEnabled = false;
            this.CmbSetBy.Id = "PostAndRebuildEntries.CmbSetBy";
            this.CmbSetBy.IsNeeded = false;
            this.CmbSetBy.LabelAreaWidthTemplate = "XXXXXXXX";
            this.CmbSetBy.LabelText = "קבע כ:";
            this.CmbSetBy.Location = new Point(241, 288);
            this.CmbSetBy.Name = "CmbSetBy";
            this.CmbSetBy.OrderField = "GeneralOrder";
            this.CmbSetBy.ReserveWord = "";
            this.CmbSetBy.SaveInField = "";
            this.CmbSetBy.SearchCondition = "";
            this.CmbSetBy.Size = new Size(242, 21);
            this.CmbSetBy.Sorted = false;
            this.CmbSetBy.SourceStatement = "";
            this.CmbSetBy.TabIndex = 24;
            this.CmbSetBy.TextEditorWidth = 223;
            this.CmbSetBy.ValueMemberType = XtrValueMemberType.Number;
            this.CmbSetBy.ValueType = XtrComboValueType.ValueMember;
            this.CmbSetBy.Word = "קבע כ:";
            // 
            // PostAndRebuildEntries
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(723, 399);
            this.Controls.Add(this.CmbSetBy);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.obdavoLabel3);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.TvBonds);
            this.Controls.Add(this.TvBills);
            this.Controls.Add(this.TvOptions);
            this.Font = new Font("Tahoma", 8.5F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PostAndRebuildEntries";
            this.Text = "איפוס רשומות מעודכנות";
            this.Word = "איפוס רשומות מעודכנות";
            this.FormLoaded += new EventHandler(this.FrmEnumerateAgain_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
