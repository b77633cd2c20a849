/*
 * A data entry form whose card type, key and data condition are set at run time. QuickAccess
 * prepares and loads the form in place, running its Shown handler directly. ShowMe can narrow the
 * data condition and then opens the form on a key. Form properties are read by name from a
 * properties table and cached, and BeforeSaveControls is sorted once the form is shown. The
 * indexer reads a control's value by the field it saves into.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Custumize
{
    public class DataFormDesignLoader : FormDataEntryXtra
    {
        #region Form Designer

        private bool _isSizable;
        /// <summary>
        /// Setting true also turns on MaximizeBox, while setting false leaves it as it is. The
        /// Shown handler reads this to decide whether the maximum size is fixed.
        /// </summary>
        public bool IsSizable
        {
            get { return _isSizable; }
            set
            {
                _isSizable = value;
                if(value)
                {
                    MaximizeBox = true;
                }
            }
        }

        public ICardType CardType;
        public DataTable PropertiesTbl;
        /// <summary>
        /// Name/value pairs already found by FormProperty, searched before the table.
        /// </summary>
        private List<TowStringsValue> Prpts;
        private List<TowStringsValue> CrFields;

        public List<TowStringsValue> BeforeSaveControls;

        /// <summary>
        /// Set by SortByNeed, so the sort runs at most once for each form.
        /// </summary>
        private bool BSCPrepared;
        public bool AutoSaveData;

        /// <summary>
        /// Sorts in place so entries with fewer '[' in Value2 come first. Each pass leaves the
        /// largest count of positions 0..i at i. For counts [2,0,1], pass i=2 swaps with 0 to give
        /// [1,0,2], and pass i=1 gives [0,1,2]. Equal counts may change order.
        /// </summary>
        public void SortByNeed()
        {
            if (BSCPrepared) return;
            
            if (BeforeSaveControls != null)
            {
                for (int i = BeforeSaveControls.Count - 1; i >= 0; i--)
                {
                    for (int j = i - 1; j >= 0; j--)
                        if (BeforeSaveControls[i].Value2.CharCount('[') < BeforeSaveControls[j].Value2.CharCount('['))
                        {
                            TowStringsValue towTemp = BeforeSaveControls[i];
                            BeforeSaveControls[i] = BeforeSaveControls[j];
                            BeforeSaveControls[j] = towTemp;
                        }
                }
            }


            BSCPrepared = true;
        }
        /// <summary>
        /// Discards the old pairs, then adds one ControlName/PropertyValue pair per row of PrDt, in
        /// row order.
        /// </summary>
        public void PrepareControlsFields(DataTable PrDt)
        {
            CrFields.Clear();

            foreach (DataRow dr in PrDt.Rows)
                CrFields.Add(new TowStringsValue(dr["ControlName"].CString(), dr["PropertyValue"].CString()));
        }

        public DataFormDesignLoader()
        {
            _isSizable = false;
            CardType = ICardType.AgentsCards;
            Prpts = new List<TowStringsValue>();
            CrFields = new List<TowStringsValue>();

            BeforeSaveControls = new List<TowStringsValue>();
            BSCPrepared = false;
            AutoSaveData = false;

            MySetup = new List<System.Data.SqlClient.SqlDataReader>();

            ControlsToRefresh = new StringsAndControlCollection();
            components = null;

            InitializeComponent();
            MnDesign.Enabled = false;
        }
        /// <summary>
        /// The Shown handler is subscribed, and it is also called directly after PrepareControls.
        /// It runs before CheckDataFormMethods and LoadOnShown.
        /// </summary>
        public void QuickAccess(ICardType Ctp, string CardKey, string OnCradKey)
        {
            Voids.QueckFindOn = true;

            CardType = Ctp;
            Name = CardKey;

            HidePreviewForPrint = true;

            CustomizeTools.SetLoaderForm(this);

            Shown += DataFormDesignLoader_Shown;
            
            CurrentGuide = OnCradKey;
            PrepareControls(this);
            DataFormDesignLoader_Shown(this,null);
            DataEntryMethods.CheckDataFormMethods(this);
            LoadOnShown(this);
        }
        public void ShowMe(ICardType Ctp, string CardKey, string OnKey, string ExtraCndt)
        {
            Voids.QueckFindOn = true;

            CardType = Ctp;
            Name = CardKey;

            CustomizeTools.SetLoaderForm(this);
            
            // With an extra condition, BtnNew is disabled and the conditions are ANDed.
            // DataCondition "A=1" with "B=2" becomes "( A=1) AND (B=2)".
            if (!ExtraCndt.NoText())
            {
                BtnNew.Enabled = false;

                if (DataCondition.NoText()) DataCondition = ExtraCndt; else DataCondition = "( " + DataCondition + ") AND (" + ExtraCndt + ")";
            }

            Shown += DataFormDesignLoader_Shown;

            ShowMe(OnKey);
        }
        public List<System.Data.SqlClient.SqlDataReader> MySetup;
        public StringsAndControlCollection ControlsToRefresh;

        private void DataFormDesignLoader_Shown(object sender, EventArgs e)
        {
            // Each listed control has RightToLeft set to No, then restored to its former value.
            foreach (StringAndControl SAC in ControlsToRefresh.Items)
            {
                Control C = (Control)SAC.Control;
                RightToLeft Rtl = C.RightToLeft;
                C.RightToLeft = RightToLeft.No;
                C.RightToLeft = Rtl;
            }

            // The current size becomes the minimum, so the form cannot shrink.
            MinimumSize = Size;

            if (!IsSizable) MaximumSize = Size;
            
            SortByNeed();

            if(DatabaseProperties.RecalculateOnSelectionChanged)
            {
                // Created with this form only when the database setting asks for it; the reference
                // is not kept.
                lEventsWatcher LW = new lEventsWatcher(this);
            }
        }
        /// <summary>
        /// The cache is checked first, ignoring case. On a miss, PrDt is filtered on PropertyName
        /// with single quotes doubled. The first row's PropertyValue is cached and returned. With
        /// no row, "" is returned and nothing is cached, so later misses filter again.
        /// </summary>
        public string FormProperty(string PrName, DataTable PrDt)
        {
            string PN = PrName.ToUpper();

            foreach (TowStringsValue T in Prpts)
            {
                if (T.Value1.ToUpper() == PN)
                    return T.Value2;
            }

            DataView DV = new DataView(PrDt);

            DV.RowFilter = "PropertyName='" + PrName.Replace("'", "''") + "'";

            DataTable dt = DV.ToTable();

            if (dt.Rows.Count > 0)
            {
                Prpts.Add(new TowStringsValue(PrName, dt.Rows[0]["PropertyValue"].CString()));
                return dt.Rows[0]["PropertyValue"].CString();
            }

            else return "";
        }

        /// <summary>
        /// Finds the control that saves into FldName and returns its CrValue, or "" when none
        /// matches.
        /// </summary>
        public object this[string FldName]
        {
            get
            {
                Control C = FldName.FindControlBySaveInField(this);

                if (C != null)
                {
                    return C.CrValue("", true);
                }

                else return "";

            }
        }
        #endregion
        #region DesignRegion
        private IContainer components;
        public SecurityComboBox CmbSecurity;

        private void DataFormDesignLoader_FormLoaded(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            CmbSecurity = new SecurityComboBox();
            ((ISupportInitialize)Errp).BeginInit();
            SuspendLayout();
            // 
            // CmbSecurity
            // 
            CmbSecurity.DrawMode = DrawMode.Normal;
            CmbSecurity.DroppedDown = false;
            CmbSecurity.Editable = false;
            CmbSecurity.FormatInfo = null;
            CmbSecurity.FormatString = "";
            CmbSecurity.FormattingEnabled = false;
            CmbSecurity.Id = "CmbSecurity";
            CmbSecurity.ItemHeight = 23;
            CmbSecurity.LabelAreaWidthTemplate = "Security";
            CmbSecurity.LabelText = "Security";
            CmbSecurity.Location = new System.Drawing.Point(10, 9);
            CmbSecurity.Name = "CmbSecurity";
            CmbSecurity.Size = new System.Drawing.Size(261, 21);
            CmbSecurity.Sorted = false;
            CmbSecurity.TabIndex = 18;
            CmbSecurity.TabStop = false;
            CmbSecurity.TextEditorWidth = 131;
            // 
            // DataFormDesignLoader
            // 
            AllowPrinting = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(536, 317);
            Controls.Add(CmbSecurity);
            MaximizeBox = false;
            Name = "DataFormDesignLoader";
            Text = "DataFormDesignLoader";
            FormLoaded += DataFormDesignLoader_FormLoaded;
            Controls.SetChildIndex(BtnClose, 0);
            Controls.SetChildIndex(BtnPrint, 0);
            Controls.SetChildIndex(BtnDelete, 0);
            Controls.SetChildIndex(BtnUpdate, 0);
            Controls.SetChildIndex(BtnNew, 0);
            Controls.SetChildIndex(BtnInsert, 0);
            Controls.SetChildIndex(CmbSecurity, 0);
            ((ISupportInitialize)Errp).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
