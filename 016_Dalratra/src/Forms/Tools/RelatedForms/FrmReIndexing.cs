/*
 * Lets the user tick system tables in a checklist and, on accept, after a yes/no confirmation,
 * runs the CheckTableIndex database command on them. FormLoaded fills the checklist, giving each
 * item a Tag that is passed to the command. The Accepted handler walks the checked items, then
 * rebuilds triggers once through a DatabaseFactory on the shared DataConnection. ChkRebuild
 * controls the last command argument, and its handler refuses rebuilding on server versions below
 * 9.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Explorer;
using static Dalratra.Classes.EnCoding;
using static Dalratra.Classes.SpFun;
using static Dalratra.Classes.Statics;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public class FrmReIndexing : Dalratra.Controls.Forms.FormOKCancel
    {
        private IContainer components;
        private Dalratra.Controls.Explorer.StyledCheckBoxes Tv;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkRebuild;

        public FrmReIndexing()
        {
            AutoSetButtons = true;
            InitializeComponent();
            // Shown is wired here, while Accepted and FormLoaded are wired inside
            // InitializeComponent.
            Shown += FrmReIndexing_Shown;
        }

        void FrmReIndexing_Shown(object sender, EventArgs e)
        {
            // Places both buttons from the form's outer size once it is displayed: 68 px above the
            // bottom edge and 100 px apart. For a width of 340, BtClose goes to x=135 and BtAccept
            // to x=235.
            BtClose.Location = new System.Drawing.Point(Width - 205, Height - 68);
            BtAccept.Location = new System.Drawing.Point(Width - 105, Height - 68);
        }

        void FrmReIndexing_Accepted(object sender, CancelEventArgs e)
        {
            // Answering no sets e.Cancel, so the accept is cancelled and nothing is run.
            if (Classes.SpFun.BooleanMessegeYesNo("האם אתה בטוח שברצונך לבנות האינדקסים המוגדרים בטבלאות?"))
            {
                foreach (ListViewItem i in Tv.CheckedItems)
                {
                    // The command runs only for a checked table that has a row in Tables. The
                    // linked-table step below runs whether or not this check passes.
                    if (Classes.SpFun.GetNumber("select Count(*) from Tables where TableNo=" + Val(i.Name)) > 0)
                    {
                        // The Tag set in FormLoaded becomes the second argument, and ChkRebuild's
                        // state becomes the third.
                        if (ChkRebuild.Checked)
                            Classes.DataFunctions.ExcuteThis("CheckTableIndex " + i.Name + ", " + Dalratra.Classes.SpFun.CString(i.Tag) + ", " + Dalratra.Classes.SpFun.CString(true), 600);
                        else
                            Dalratra.Classes.DataFunctions.ExcuteThis("CheckTableIndex " + i.Name + ", " + Dalratra.Classes.SpFun.CString(i.Tag) + ", " + Dalratra.Classes.SpFun.CString(false), 600);
                    }
                    // Some table numbers have extra table numbers tied to them. Each extra table
                    // gets the command with fixed arguments "2, 1" only if it has a row in Tables
                    // and ChkRebuild is checked.
                    int[] js = null;
                    switch (Dalratra.Classes.SpFun.CInt(i.Name))
                    {
                        case 10: js = new int[] { 38 }; break;
                        case 11: js = new int[] { 12 }; break;
                        case 22: js = new int[] { 23, 24 }; break;
                        case 98: js = new int[] { 99 }; break;
                        case 85: js = new int[] { 93 }; break;
                        case 16: js = new int[] { 92 }; break;
                    }
                    if (js != null)
                        foreach (int item in js)
                        {
                            if (Dalratra.Classes.SpFun.GetNumber("select Count(*) from Tables where TableNo=" + item.ToString()) > 0)
                                if (ChkRebuild.Checked)
                                    Classes.DataFunctions.ExcuteThis("CheckTableIndex " + item.ToString() + ", 2, 1", 600);
                        }
                }
                // Triggers are rebuilt once after the loop, even when no item was checked.
                Dalratra.Classes.DatabaseFactory d = new Dalratra.Classes.DatabaseFactory();
                d.DatabaseConnection = DataConnection;
                d.BuildTrigers();
            }
            else e.Cancel = true;
        }

        void FrmReIndexing_FormLoaded(object sender, EventArgs e)
        {
            // The second argument becomes the item's Name, which Accepted uses as the table
            // identifier. The Tag is passed as the command's second argument, and three tables
            // share the same Tag.
            Tv.AddChoice("טבלת אוכלוסיה", "population", false).Tag = "PopNo";
            Tv.AddChoice("טבלת בכיר", "B_Kir", false).Tag = "KirNo";
            Tv.AddChoice("טבלת מדור", "n_peop", false).Tag = "PeopNo";
            Tv.AddChoice("טבלת מפקדים", "bit2", false).Tag = "TeudaOle";
            Tv.AddChoice("טבלת חיילים", "tashtitek", false).Tag = "TeudaOle";
            Tv.AddChoice("טבלת נלווים", "mishpahatole", false).Tag = "TeudaOle";
        }

        private void ChkRebuild_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking here raises CheckedChanged again, but Checked is then false, so the
            // message is not shown a second time.
            if (ChkRebuild.Checked && ServerVersion() < 9) {
                MsgBox("קיים בעיית תרגום בין גרסת השרת שאת/ה עובד/ת איתו לבין גרסה זו של התוכנה בעקבות עדכון בנוגע לבניית אינדקסים שבנתה הלוחמת (לשדות אוניקיים). מבצע בניית האינדקסים יתבצע באופן אוטומטי ולכן ללחוץ על כפתור זה אינו נחוץ.");
                ChkRebuild.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tv = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.ChkRebuild = new Dalratra.Controls.Ribbon.XtrCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.CheckBoxes = true;
            this.Tv.DefaultValue = new string[0];
            this.Tv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Tv.Location = new System.Drawing.Point(7, 43);
            this.Tv.Name = "Tv";
            this.Tv.RightToLeftLayout = true;
            this.Tv.SaveInField = "";
            this.Tv.Size = new System.Drawing.Size(320, 205);
            this.Tv.TabIndex = 22;
            this.Tv.UseCompatibleStateImageBehavior = false;
            this.Tv.Value = "";
            this.Tv.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.Tv.View = System.Windows.Forms.View.List;
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Id = "11464";
            this.obdavoLabel1.Location = new System.Drawing.Point(7, 5);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(320, 35);
            this.obdavoLabel1.TabIndex = 23;
            this.obdavoLabel1.Text = "בנייה/בדיקה של האינדקסים בטבלאות המערכת (מפתחות ראשיים ואחרים)";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "בנייה/בדיקה של האינדקסים בטבלאות המערכת (מפתחות ראשיים ואחרים)";
            // 
            // ChkRebuild
            // 
            this.ChkRebuild.Id = "10071";
            this.ChkRebuild.Location = new System.Drawing.Point(9, 269);
            this.ChkRebuild.Name = "ChkRebuild";
            this.ChkRebuild.Size = new System.Drawing.Size(114, 23);
            this.ChkRebuild.TabIndex = 24;
            this.ChkRebuild.Text = "בצע בנייה מחדש על האינדקסים (לא חובה)";
            this.ChkRebuild.Word = "בצע בנייה מחדש על האינדקסים (לא חובה)";
            this.ChkRebuild.CheckedChanged += new System.EventHandler(this.ChkRebuild_CheckedChanged);
            // 
            // FrmReIndexing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 301);
            this.Controls.Add(this.ChkRebuild);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Arial", 8.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmReIndexing";
            this.Text = "בנייה/בדיקה של אינדקסים";
            this.Word = "בנייה/בדיקה של אינדקסים";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmReIndexing_Accepted);
            this.FormLoaded += new System.EventHandler(this.FrmReIndexing_FormLoaded);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.ChkRebuild, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
