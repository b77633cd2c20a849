/*
 * Asks the user to pick either one unit of an item or one section of a branch, and returns the
 * chosen id. ShowMe queries the candidates for the given guide. With exactly one candidate it
 * returns that id without showing anything. With several it adds one button per candidate, sizes
 * the form to fit them and shows it as a dialog. A button click stores that button's Name as the
 * single result and closes the form, and ShowMe then returns the stored array, which holds at most
 * one id.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Controls.Forms
{
    public class FrmRecordSelector : XtrForm
    {
        /// <summary>
        /// Holds the result that ShowMe returns. It starts empty, and ShowMe or a click sets it to
        /// a single id.
        /// </summary>
        private string[] Rt;
        private System.ComponentModel.IContainer components = null;
        public XtrButtonsGroup Gr;
        private object RelatedObject;

        public FrmRecordSelector()
        {
            //-------
            Rt = new string[] { };
            this.RelatedObject = null;
            InitializeComponent();
            // Every candidate button has this size, and ShowMe uses button sizes to compute the
            // form's size.
            Gr.DefaultButtonSize = new Size(120, 100);
        }

        /// <summary>
        /// show general form to select the results
        /// </summary>
        /// <param name="Ctp">(ICardType) the item Type to get data</param>
        /// <param name="GID">(String) the Guide of the record to get its items or units</param>
        /// <returns>String[] desribe the items save (id1,cntO1,id2,cntO2,id3,cntO3)</returns>
        public string[] ShowMe(ICardType Ctp, string GID,object _rtlOpj)
        {
            // Holds each button's caption: the name, optionally followed by a price on a second
            // line.
            string tst = "";
            //-------
            RelatedObject = _rtlOpj;
            //----------
            if (!SpFun.NoText(GID))
            {
                PriceType pt = PriceType.None;
                // A price line is added only when the related object passed in is a PriceType.
                if (RelatedObject is PriceType) pt = (PriceType)RelatedObject;
                //----------------
                TBReader Rx = Ctp == ICardType.ItemUnits ? SpFun.GetTBReader("select distinct iilUnitID,iilUnitName From iItemBalanceList Where iItemBalanceID=" + GID + " and iilTp=0", DataAccessingType.ReadOnly) : SpFun.GetTBReader("Select distinct bsnCode,bsnName From dbo.BranchesSections Where bchCode=" + GID, DataAccessingType.ReadOnly);
                if (Rx.Count > 1)
                {
                    int Wdt = 8, Hgt = 8;
                    while (Rx.Read())
                    {
                        tst = Rx.GetString(Ctp == ICardType.ItemUnits ? "iilUnitName" : "bsnName");
                        // Variable units show a daily price, and other types show the price for
                        // the chosen price type, looked up by the candidate's id.
                        if (Ctp == ICardType.VariableUnits) tst += "\r" + Rx.GetDouble("DailyItemPrice").ToString(DatabaseProperties.ValuesFormat);
                        else if (pt != PriceType.None) tst += "\r" + DatabaseValues.ItemPrice(GID, Ctp == ICardType.ItemUnits ? Rx.GetInt("iilUnitID") : Rx.GetInt("bsnCode"), pt).ToString(DatabaseProperties.ValuesFormat);
                        var tx = Gr.AddButton(Rx.GetString(Ctp == ICardType.ItemUnits ? "iilUnitID" : "bsnCode"), tst, System.Drawing.Color.Empty);
                        tx.Click += new EventHandler(Cr_Click);
                        Wdt += tx.Width + 2;
                        // The width grows by every button plus a 2-pixel gap, but the height
                        // counts only the first button. For example, three 120x100 buttons give
                        // 8+3*122=374 by 8+102=110.
                        if (Rx.CurrentRowIndex == 0) Hgt += tx.Height + 2;
                    }
                    Size = new Size(Wdt, Hgt);
                    // Scrolling is turned off, since the form was sized to fit all the buttons.
                    Gr.AutoScroll = false;
                    ShowMeAsDialog();
                }
                else if (Rx.Read())
                {
                    // With exactly one candidate, its id is returned without showing the form.
                    // With none, Rt keeps its earlier value.
                    Rt = new string[] { Rx.GetString(Ctp == ICardType.ItemUnits ? "iilUnitID" : "bsnCode") };
                }
            }
            //------------

            return Rt;
        }

        private void Cr_Click(object sender, EventArgs e)
        {
            // The clicked button's Name is taken as the selected id.
            Rt = new string[] { ((Control)sender).Name };
            Close();
        }
        /// <summary>
        /// Clean opened objects
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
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
        	this.Gr = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup();
        	((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
        	this.SuspendLayout();
        	// 
        	// Gr
        	// 
        	this.Gr.AutoScroll = true;
        	this.Gr.BackColor = System.Drawing.Color.Transparent;
        	this.Gr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        	this.Gr.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.Gr.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
        	this.Gr.Location = new System.Drawing.Point(0, 0);
        	this.Gr.Name = "Gr";
        	this.Gr.Padding = new System.Windows.Forms.Padding(1);
        	this.Gr.SaveValue = "Clt_BTNS";
        	this.Gr.Size = new System.Drawing.Size(84, 84);
        	this.Gr.TabIndex = 7;
        	// 
        	// FrmRecordSelector
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(84, 84);
        	this.ControlBox = false;
        	this.Controls.Add(this.Gr);
        	this.Font = new System.Drawing.Font("Arial", 8.5F);
        	this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        	this.Name = "FrmRecordSelector";
        	this.Text = "";
        	((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
        	this.ResumeLayout(false);
        }

        #endregion
    }
}
