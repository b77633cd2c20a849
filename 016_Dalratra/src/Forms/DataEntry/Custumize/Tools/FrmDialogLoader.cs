/*
 * Shows a modal dialog that fills its controls from an ObjectsTree, lets the user edit them, and
 * returns the tree with its Accepted flag set. ShowMe stores the tree and links this form and the
 * caller's XtrForm to each other. It then sets Name to the card key, registers the form with
 * CustomizeTools and shows it. While the dialog is open, FormLoaded reads that key's rows from the
 * Events table into MyEvents, and Shown pushes the tree into the controls. On accept, the controls
 * are read back into a new tree and the AfterAccept statement is built and executed.
 */
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    #region name space By Vb important namespaces

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    using Elegant.Ui;

    using EvteRio.Windows.iGridLib;

    using Dalratra.Classes;
    using Dalratra.Controls;
    using Dalratra.Controls.EnterData;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterDataXtra.RelatedClasses;
    using Dalratra.Controls.Forms;
    using Dalratra.Forms.Tools.HTMLPrint;

    #endregion

    public partial class FrmDialogLoader : FormOKCancel
    {
        #region Variables

        /// <summary>
        /// Filled by FrmDialogLoader_FormLoaded from the Events rows whose FormKey equals Name;
        /// GetEvent searches it.
        /// </summary>
        public EventDetails MyEvents;
        public DataTable PropertiesTbl;
        private List<TowStringsValue> Prpts = new List<TowStringsValue>();
        /// <summary>
        /// Field name and property value pairs, rebuilt on each call to PrepareControlsFields.
        /// </summary>
        private List<TowStringsValue> CrFields = new List<TowStringsValue>();
        public List<TowStringsValue> BeforeSaveControls = new List<TowStringsValue>();
        private XtrForm myDataform;
        /// <summary>
        /// Holds the tree given to ShowMe until accept replaces it with the values read from the
        /// controls; ShowMe returns whichever is held when the dialog closes.
        /// </summary>
        private ObjectsTree Od = new ObjectsTree();
        /// <summary>
        /// Stays false unless the Accepted handler runs to its end; ShowMe copies it onto the
        /// returned tree.
        /// </summary>
        private bool IsAccepted = false;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPrint;
        #endregion

        #region Constructor

        public FrmDialogLoader()
        {
            InitializeComponent();
            this.MyEvents = new EventDetails();
        }

        #endregion

        #region Functions

        public void PrepareControlsFields(DataTable PrDt)
        {
            // Clearing first means a second call replaces the pairs instead of appending
            // duplicates; each row must have FieldName and PropertyValue columns.
            CrFields.Clear();
            foreach (DataRow r in PrDt.Rows)
            {
                this.CrFields.Add(new TowStringsValue(r["FieldName"].CString(), r["PropertyValue"].CString()));
            }
        }

        /// <summary>
        /// Show form and return the value
        /// </summary>
        public ObjectsTree ShowMe(string CardKey, ObjectsTree Od, XtrForm _mnFrm)
        {
            // Od may be null; then Shown fills no controls and ShowMe returns null.
            this.Od = Od;
            // The link is set on both forms, so each can reach the other through RelatedForm.
            if (_mnFrm != null)
            {
                this.myDataform = _mnFrm;
                this.myDataform.RelatedForm = this;
                this.RelatedForm = myDataform;
            }

            // Name doubles as the form key in the Events query run on FormLoaded, so it has to be
            // set before the dialog is shown.
            this.Name = CardKey;
            CustomizeTools.SetLoaderForm(this);
            this.ShowMeAsDialog();
            // Runs after the dialog closes; IsAccepted is true only if Accept completed.
            if (this.Od != null)
            {
                this.Od.Accepted = IsAccepted;
            }
            return this.Od;
        }

        private void FrmDialogLoader_Accepted(object sender, CancelEventArgs e)
        {
            // The tree is rebuilt from the controls before the statement is expanded, and the
            // expansion receives this form.
            Od = this.ControlsToValues();
            // GetEvent gives an empty string when no AfterAccept event is loaded.
            string Smnt = GetEvent(EventType.AfterAccept);
            Smnt = StatementsTools.GetCommand(Smnt, this);
            DataFunctions.ExcuteThis(Smnt);
            // Set last, so if building or running the statement throws, the dialog does not report
            // acceptance.
            IsAccepted = true;
        }

        private void FrmDialogLoader_Shown(object sender, EventArgs e)
        {
            if (Od != null)
            {
                this.ObjectsTreeToControl(Od);
            }
        }

        private void BtPrint_Click(object sender, EventArgs e)
        {
            new FrmHTMLPrintPreview(myDataform).ShowMe(this, this.Name);
        }

        /// <summary>
        /// Linear scan that returns the statement of the first event of the requested type, or an
        /// empty string. For example, with events [BeforeSave, AfterAccept], asking for AfterAccept
        /// returns the statement at index 1.
        /// </summary>
        public string GetEvent(EventType Envt)
        {
            for (int I = 0; I < MyEvents.Count; I++)
            {
                if (MyEvents[I].EventType == Envt)
                    return MyEvents[I].Statement;
            }
            return "";
        }

        private void FrmDialogLoader_FormLoaded(object sender, EventArgs e)
        {

            // Single quotes in the name are doubled, so a name such as O'Neil stays inside one SQL
            // string literal.
            string Qr = "select * from Events where FormKey='" + this.Name.Replace("'", "''") + "'";
            TBReader myReader = SpFun.GetTBReader(Qr, DataAccessingType.ByQuery);
            if (myReader.Count > 0)
            {
                // Each row becomes a DataFormEvent, and the integer Event column is cast to
                // EventType.
                while (myReader.Read())
                    this.MyEvents.Add(new DataFormEvent((EventType)myReader.GetInt("Event"), myReader.GetString("Statement"), myReader.GetString("Caption"), myReader.GetInt("StatementID")));
                return;
            }
            else
            {
                myReader = SpFun.GetTBReader("select * from Events where FormKey='" + this.Name.Replace("'", "''") + "'", DataAccessingType.ByQuery);
                while (myReader.Read())
                    this.MyEvents.Add(new DataFormEvent((EventType)myReader.GetInt("Event"), myReader.GetString("Statement"), myReader.GetString("Caption"), myReader.GetInt("StatementID")));
                return;
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BtPrint = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtPrint
            // 
            this.BtPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPrint.Id = "FrmDialogLoader.BtPrint";
            this.BtPrint.Location = new System.Drawing.Point(104, 198);
            this.BtPrint.MyCommand = FormCommand.None;
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.Size = new System.Drawing.Size(90, 30);
            this.BtPrint.TabIndex = 3;
            this.BtPrint.Text = "Print";
            this.BtPrint.Word = "Print";
            this.BtPrint.Click += new System.EventHandler(this.BtPrint_Click);
            // 
            // FrmDialogLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 237);
            this.Controls.Add(this.BtPrint);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmDialogLoader";
            this.Text = "FrmDialogLoader";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmDialogLoader_Accepted);
            this.FormLoaded += new System.EventHandler(this.FrmDialogLoader_FormLoaded);
            this.Shown += new System.EventHandler(this.FrmDialogLoader_Shown);
            this.Controls.SetChildIndex(this.BtPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
