/*
 * A dialog for editing one record of named properties stored in the Properties table, keyed by a
 * GUID held in CurrentGuide. ShowMe binds a fresh PropertiesGridControler to the grid and opens
 * the dialog. The Shown handler loads any saved values for that GUID and builds the grid rows from
 * them. On acceptance, the Accepted handler writes the header record and then replaces every
 * property row for the GUID with the grid's current values. SvValue converts each grid row into
 * the SQL literal that the Accepted handler inserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Elegant.Ui;
using System.ComponentModel;
using Dalratra.Classes;
using System.Data;
using System.IO;
using Dalratra.Controls.Forms;
using System.Drawing;
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class MultiTypesFormsPr : FormOKCancel
    {
        /// <summary>
        /// Created anew in ShowMe, so ShowMe must run before the Shown handler adds rows through
        /// it.
        /// </summary>
        PropertiesGridControler Prr;

        /// <summary>
        /// CursFile Ids for the three file choices, and the selected index of the
        /// Municipal/Provincial list; all stay 0 when no value is stored.
        /// </summary>
        int MyForm0, MyForm1, MyForm2, TwsType;
        public Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        public Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid Tv;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpCap;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Text values read in the Shown handler and used as the initial cell values of the
        /// matching grid rows.
        /// </summary>
        string EnName = "", RtlField1 = "", RtlField2 = "";
        public MultiTypesFormsPr()
        {
            this.InitializeComponent();
        }
        public bool InEdit { get { return Tv.IsEditing; } }
        public void Reload()
        {
            this.Tv.Reload();
        }

        /// <summary>
        /// A close started by the user is cancelled and the form is only hidden, so the same
        /// instance can be shown again; closes for any other reason go ahead.
        /// </summary>
        private void PropertiesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Shows a caption for the new current cell, built from the row key and the text in that
        /// row's first column.
        /// </summary>
        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            this.LpCap.Text = CustomizeTools.OptionCaption(Tv.CurCell.RowKey, Tv.Cells[Tv.CurCell.RowIndex, 0].Value.CString());
        }
        public void ShowMe(string OnKey)
        {
            Prr = new PropertiesGridControler(Tv);
            this.CurrentGuide = OnKey;
            this.ShowMeAsDialog();
        }

        private void MultiTypesFormsPr_Shown(object sender, EventArgs e)
        {
            // A GUID longer than five characters counts as an existing record whose saved
            // properties are loaded; a shorter one leaves the defaults in place.
            if (CurrentGuide.Length > 5)
            {
                TBReader R = SpFun.GetTBReader("Select PropertyKey,PropertyValue,PropertyIntValue From Properties   where PropertyOh='" + CurrentGuide + "'", DataAccessingType.CurrOrder);
                while (R.Read())
                {
                    // Keys are matched in lower case, so stored keys such as "MyForm0" and
                    // "myform0" are read the same way.
                    switch (R.GetString("PropertyKey").ToLowerInvariant())
                    {
                        case "myform0":
                            // The file is stored by its FileOh text and turned back into its
                            // CursFile Id here, because the list cells work with Ids.
                            if (R["PropertyValue"].NoText() == false) MyForm0 = (int)SpFun.GetNumber("Select Id From [CursFile] where FileOh='" + R.GetString("PropertyValue") + "'", DataAccessingType.CurrOrder);
                            break;
                        case "new0":
                            this.Text = R.GetString("PropertyValue");
                            break;
                        case "newen":
                            EnName = R.GetString("PropertyValue");
                            break;
                        case "myform1":
                            if (R["PropertyValue"].NoText() == false) MyForm1 = (int)SpFun.GetNumber("Select Id From [CursFile] where FileOh='" + R.GetString("PropertyValue") + "'", DataAccessingType.CurrOrder);
                            break;
                        case "myform2":
                            if (R["PropertyValue"].NoText() == false) MyForm2 = (int)SpFun.GetNumber("Select Id From [CursFile] where FileOh='" + R.GetString("PropertyValue") + "'", DataAccessingType.CurrOrder);
                            break;
                        case "rtlfildsend" :
                            RtlField1 = R.GetString("PropertyValue");
                            break;
                        case "rtlfildsstart" :
                            RtlField2 = R.GetString("PropertyValue");
                            break;
                        case "typews" :
                            if (R["PropertyIntValue"].NoText() == false) TwsType = R.GetInt("PropertyIntValue");
                            break;
                    }                    
                }
            }
            Prr.AddRow(0, "MT", "MT", OptionType.Text, this.Text);
            Prr.AddRow(1, "MT", "MT", OptionType.Text, this.Text);
            Prr.AddRow(1, "NewEn", "Neww Name En", OptionType.Text, EnName);           
            // Every CursFile row with CityFEx = 3 becomes an Id/FileOh choice, and the same list
            // feeds all three file rows.
            TBReader R1 = SpFun.GetTBReader("Select * from CursFile where CityFEx = 3", DataAccessingType.CurrOrder);
            List<IntAndString> Lf = new List<IntAndString>();           
            while (R1.Read()) Lf.Add(new IntAndString(R1.GetInt("Id"), R1.GetString("FileOh")));
            Prr.AddRow(0, "MyForm0", "From File Book MedRec", OptionType.ListIntAndString, MyForm0, ICardType.None, Lf);
            Prr.AddRow(0, "MyForm1", "From File New Mid", OptionType.Text, SpFun.GetString("Select FileOh from CursFile where Id=" + MyForm1, DataAccessingType.CurrOrder));
            Prr.AddRow(1, "MyForm1", "From File New Mid", OptionType.ListIntAndString, MyForm1, ICardType.None, Lf);
            Prr.AddRow(1, "RtlFildsEnd", "Last Country Fild Desc", OptionType.Text, RtlField1);
            Prr.AddRow(0, "MyForm2", ProgramLanguage.Term("From File New Mid") + "Descendent ", OptionType.Text, SpFun.GetString("Select FileOh from CursFile where Id=" + MyForm2, DataAccessingType.CurrOrder));
            Prr.AddRow(1, "MyForm2", ProgramLanguage.Term("From File New Mid") + "Descendent ", OptionType.ListIntAndString, MyForm2, ICardType.None, Lf);
            Prr.AddRow(1, "RtlFildsStart", "Last Country Fild Desc", OptionType.Text, RtlField2);
            // The list is emptied and refilled with the two choices whose indexes, 0 and 1, are
            // saved as TypeWs.
            Lf.Clear();
            Lf.Add(new IntAndString(0, ProgramLanguage.Term("Municipal")));
            Lf.Add(new IntAndString(1, ProgramLanguage.Term("Provincial")));        
            Prr.AddRow(0, "TypeWs", "Type Ws", OptionType.ListIntAndString, TwsType, ICardType.None, Lf);
        }

        private void MultiTypesFormsPr_Accepted(object sender, CancelEventArgs e)
        {
            // An existing record has its header updated; with no usable GUID, a new GUID is made
            // and the header is inserted with OrderF -2.
            if (CurrentGuide.Length > 5) DataFunctions.ExcuteThis("Update Properties set " + QuoteName(Tv["MT"].CString()) + "='" + Tv["NewEn"].CString().Replace("'", "''") + "' where PropertyOh='" + CurrentGuide + "'");
            else
            {
                CurrentGuide = Guid.NewGuid().ToString();
                SpFun.InsertValues(33, "CreatedOh,ChangedOh,PropertyOh,MT,NewEn,OrderF", "'" + CurrentGuide + "', '" + Tv["MT"].CString().Replace("'", "''") + "', '" + Tv["NewEn"].CString().Replace("'", "''") + "', " + (-2).ToString(), true);
            }
            // All saved properties for the GUID are deleted first, so the inserts below leave one
            // set of rows per save rather than adding to the old ones.
            DataFunctions.ExcuteThis("Delete from Properties where PropertyOh='" + CurrentGuide + "'");
            SpFun.InsertValues(34, "PropertyOh,PropertyKey,PropertyValue", "'" + CurrentGuide + "','TypeWs',0", true);
            int o = (int)SpFun.GetNumber("Select count(PropertyOh) from Properties", DataAccessingType.CurrOrder);
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                // Only rows whose second cell has a nonzero ReadOnly value are written.
                if (Tv.Cells[i,1].ReadOnly != 0)
                {
                    IntAndString K = SvValue(i);
                    // SvValue returns an empty string for rows that have no value, and those rows
                    // are skipped.
                    if (K.StringValue.Length > 0)
                    {
                        // Kind 1 (TypeWs) goes into PropertyIntValue as a bare number; every other
                        // kind goes into PropertyValue as an already quoted literal.
                        switch (K.IntValue)
                        {
                            case 1: SpFun.InsertValues(35, "PropertyOh,PropertyKey,PropertyIntValue", "'" + CurrentGuide + "','" + Tv.Rows[i].Key.CString() + "'," + K.StringValue, true); break;
                            default : SpFun.InsertValues(35, "PropertyOh,PropertyKey,PropertyValue", "'" + CurrentGuide + "','" + Tv.Rows[i].Key.CString() + "'," + K.StringValue, true); break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket, so "a]b" becomes "[a]]b]".
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Returns the storage kind and SQL literal for one grid row. File rows give kind 5 and the
        /// quoted FileOh of the chosen Id, or nothing when the Id is 0 or less. TypeWs gives kind 1
        /// and the raw cell text. Any other row gives kind 0 and the quoted text with apostrophes
        /// doubled, so O'Neil becomes 'O''Neil'.
        /// </summary>
        private IntAndString SvValue(int Rw)
        {
            switch (Tv.Rows[Rw].Key.CString().ToLowerInvariant())
            {
                case "myform0" :
                case "myform1":
                case "myform2" :
                    int Fil = Tv[Rw].CInt();
                    if (Fil > 0) return new IntAndString(5,"'" + SpFun.GetString("Select FileOh from CursFile Where Id=" + Fil.ToString(), DataAccessingType.CurrOrder) + "'");
                    break;
                case "typews" :
                    return new IntAndString(1,Tv[Rw].CString());
                default :
                    string Tx = Tv[Rw].CString();
                    if (Tx.Length > 0) return new IntAndString(0,"'" + Tx.Replace("'", "''") + "'");
                    break;
            }
            return new IntAndString(0,"");
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and disposal comes from Dispose()
            // rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.PropetiesGrid();
            this.LpCap = new Dalratra.Controls.Ribbon.ObdavoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point( 7, 7);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            this.obdavoSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.LpCap);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size( 401, 315);
            this.obdavoSplitContainer1.SplitterDistance = 264;
            this.obdavoSplitContainer1.TabIndex = 3;
            // 
            // Tv
            // 
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.InsetDouble;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.LevelIndent = 10;
            this.Tv.Location = new System.Drawing.Point( 0, 0);
            this.Tv.Name = "Tv";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultipleCell;
            this.Tv.Size = new System.Drawing.Size( 401, 264);
            this.Tv.TabIndex = 1;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CurCellChanged += new System.EventHandler(this.Tv_CurCellChanged);
            // 
            // LpCap
            // 
            this.LpCap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LpCap.Id = "90231577-5cf5-463f-9955-e5027694b701";
            this.LpCap.Location = new System.Drawing.Point( 0, 0);
            this.LpCap.Name = "LpCap";
            this.LpCap.Size = new System.Drawing.Size( 401, 47);
            this.LpCap.TabIndex = 0;
            this.LpCap.Word = "";
            // 
            // MultiTypesFormsPr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(415, 372);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Name = "MultiTypesFormsPr";
            this.Text = "aaa";
            this.Word = "aaa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PropertiesForm_FormClosing);
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.MultiTypesFormsPr_Accepted);
            this.Shown += new System.EventHandler(this.MultiTypesFormsPr_Shown);
            this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.PerformLayout();
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
    
}
