/*
 * Group box that hosts data entry controls for a table related to the record shown on its form.
 * PrepareMe translates the direct children and walks the control tree, collecting grids, labels,
 * search controls and nested group boxes into ExtraControlsForSave. It also hooks change events so
 * that an edit sets the form's DataChanged unless the form is showing a record. CurrentGuide looks
 * up the related row's guide from the form's CurrentGuide and KeysToSave. DataChanged and
 * InShowData pass through to the hosting form, which must be a DataForm.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
namespace Dalratra.Controls.EnterDataXtra
{
    [DefaultEvent("ValueChanged")]
    public partial class XtrRelatedWindow : ObdavoGroupBox
    {
        public bool AutoSave;
        public List<Control> ExtraControlsForSave;
        public event EventHandler DataRecordShown;
        public event EventHandler DataRecordSaved;

        /// <summary>
        /// Appends a key and number pair to NumbersToSave; earlier entries are kept, and a repeated
        /// key is added again.
        /// </summary>
        public void AddExtraNumberToSave(string KyValue, double SaveValue)
        {
            StringAndDouble mstrS;
            mstrS = new StringAndDouble();
            mstrS.Txt = KyValue;
            mstrS.Value = SaveValue;
            this.NumbersToSave.Items.Add(mstrS);
        }
        /// <summary>
        /// Clears KeysToSave first, so afterwards it holds exactly this one pair. CurrentGuide adds
        /// that pair to its filter only when SaveValue is not empty.
        /// </summary>
        public void ReAddExtraValueToSave(string KyValue, string SaveValue)
        {
            this.KeysToSave.Items.Clear();
            TowStringsValue mySrtS;
            mySrtS = new TowStringsValue();
            mySrtS.Value1 = KyValue;
            mySrtS.Value2 = SaveValue;
            this.KeysToSave.Items.Add(mySrtS);
        }
        /// <summary>
        /// Raises DataRecordShown with the record reader as sender; the constructor's empty
        /// handlers keep both events non-null.
        /// </summary>
        public void SetDataShown(TBReader Ord)
        {
            DataRecordShown(Ord, null);
        }
        public void SetDataSaved()
        {
            DataRecordSaved(null, null);
        }

        private string _tbl;
        public string SaveInTable { get { return _tbl; } set { _tbl = value; } }

        private string _mnFld;
        public string DataMainGuideField { get { return _mnFld; } set { _mnFld = value; } }

        private string _crdGfFld;
        public string DataGuideField { get { return _crdGfFld; } set { _crdGfFld = value; } }

        private static string SqlQuote(string Vlu)
        {
            return Vlu == null ? "" : Vlu.Replace("'", "''");
        }

        /// <summary>
        /// Builds the filter from the main field and every key pair with a non-empty value, then
        /// reads one field from SaveInTable. E.g. form guide A1 and key pair (Tp, X) give " SELECT
        /// CGuide FROM T WHERE IGuide='A1' AND Tp='X'".
        /// </summary>
        public string CurrentGuide
        {
            get
            {
                string mstrCS;
                mstrCS = _mnFld + "='" + SqlQuote(((Dalratra.Forms.InheritsXtra.DataForm)this.FindForm()).CurrentGuide) + "'";
                foreach (TowStringsValue mstrS in this.KeysToSave.Items)
                {
                    if (mstrS.Value2.Length > 0)
                    {
                        if (mstrCS.Length > 0) mstrCS = mstrCS + " AND ";
                        mstrCS = mstrCS + mstrS.Value1 + "='" + SqlQuote(mstrS.Value2) + "'";
                    }
                }
                // The filter is at least the three characters ='' , so any field name or guide in
                // it pushes it past three and adds the WHERE prefix.
                if (mstrCS.Length > 3) mstrCS = " WHERE " + mstrCS;

                return Dalratra.Classes.SpFun.GetString(" SELECT " + _crdGfFld + " FROM " + _tbl + mstrCS);
            }
        }
        public StringAndDoubleCollection NumbersToSave;
        public TowStringsValueCollection KeysToSave;

        public event EventHandler ValueChanged;
        private void XtrRelatedWindow_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stays false until PrepareMe finishes, so change events raised while controls are being
        /// prepared do not mark the form changed.
        /// </summary>
        bool Ready;

        public XtrRelatedWindow()
        {
            AutoSave = true;
            ExtraControlsForSave = new List<Control>();
            NumbersToSave = new StringAndDoubleCollection();
            KeysToSave = new TowStringsValueCollection();
            _tbl = "";
            _mnFld = "IGuide";
            _crdGfFld = "CGuide";
            Ready = false;
            this.DataRecordShown += new EventHandler(XtrRelatedWindow_DataRecordShown);
            this.DataRecordSaved += new EventHandler(XtrRelatedWindow_DataRecordSaved);
            this.ValueChanged += new EventHandler(XtrRelatedWindow_ValueChanged);
        }

        void XtrRelatedWindow_DataRecordSaved(object sender, EventArgs e)
        {
        }
        void XtrRelatedWindow_DataRecordShown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only direct children get language preparation, but PrepareControls recurses, so events
        /// are wired further down. A second call adds handlers and list entries again.
        /// </summary>
        public void PrepareMe()
        {
            SetTerm();
            foreach (Control Cr in this.Controls)
            {
                Classes.Voids.PrepareForLanguage(Cr, this);
                PrepareControls(Cr);
            }
            Ready = true;
        }

        /// <summary>
        /// Matches the exact runtime type name, so a subclass of a listed type falls to the default
        /// branch and only its children are visited. Listed grid, label and search controls are not
        /// searched further, while group boxes are both collected and searched.
        /// </summary>
        public void PrepareControls(Control Cr)
        {
            switch (Cr.GetType().Name)
            {
                case "XtrSearchData": ExtraControlsForSave.Add(Cr); return;
                case "XtrEnterDataGrid":
                    ExtraControlsForSave.Add(Cr);
                    ((Dalratra.Controls.EnterData.EnterDataGrid)Cr).AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(DataForm_AfterCommitEdit);
                    return;
                case "XtrEditableGrid":
                    ExtraControlsForSave.Add(Cr);
                    return;
                case "XtrDataGrid":
                    ExtraControlsForSave.Add(Cr);
                    ((XtrEnterDataGrid)Cr).CellValueChanged += new RelatedClasses.CellEventHandler(DataForm_CellValueChanged);
                    return;
                case "XtrDataLabel": ExtraControlsForSave.Add(Cr); return;
                case "XtrDataText": ((XtrDataText)Cr).TextChanged += new EventHandler(DataForm_TextChanged); return;

                case "XtrDataNumber": PrepareDataNumber((XtrDataNumber)Cr); return;
                case "XtrSearchDataSingle": ((XtrSearchData)Cr).ValueChanged += new EventHandler(DataForm_ValueChanged); return;

                case "ObdavoGroupBox":
                    ExtraControlsForSave.Add(Cr);
                    for (int I = 0; I < Cr.Controls.Count; I++)
                    {
                        PrepareControls(Cr.Controls[I]);
                    }
                    return;

                default: for (int I = 0; I < Cr.Controls.Count; I++) PrepareControls(Cr.Controls[I]); return;
            }
        }
        private void PrepareDataNumber(XtrDataNumber Cr)
        {
            Cr.ValueChanged += new EventHandler(DataForm_ValueChanged);
        }

        /// <summary>
        /// Returns false before PrepareMe has run or when the control is not on a form. The setter
        /// is ignored before PrepareMe or before the program is loaded.
        /// </summary>
        public bool InShowData
        {
            get
            {
                if (Ready == false) return false;
                Form mfrm = this.FindForm();
                if (mfrm != null) return ((Dalratra.Forms.InheritsXtra.DataForm)mfrm).InShowData;
                return false;
            }
            set
            {
                if (!Ready) return;
                if (Classes.ProgramProperties.ProgramLoaded)
                {
                    Dalratra.Forms.InheritsXtra.DataForm mfrm = ((Dalratra.Forms.InheritsXtra.DataForm)this.FindForm());
                    if (!Classes.SpFun.NoText(mfrm)) mfrm.InShowData = value;
                }
            }
        }

        /// <summary>
        /// The getter reports false until the program is loaded. The setter writes through to the
        /// form only once the program is loaded and PrepareMe has run.
        /// </summary>
        [Browsable(false)]
        public bool DataChanged
        {
            get
            {
                if (!Classes.ProgramProperties.ProgramLoaded) return false;
                return ((Dalratra.Forms.InheritsXtra.DataForm)this.FindForm()).DataChanged;
            }
            set {
                if (!Classes.ProgramProperties.ProgramLoaded) return;
                if (!Ready) return;
                if (Classes.ProgramProperties.ProgramLoaded)
                {
                    Dalratra.Forms.InheritsXtra.DataForm mfrm = ((Dalratra.Forms.InheritsXtra.DataForm)this.FindForm());
                    if (!Classes.SpFun.NoText(mfrm)) mfrm.DataChanged = value;
                }
            }
        }

        /// <summary>
        /// All four handlers set the flag only outside InShowData, so filling controls while a
        /// record is being shown does not count as an edit.
        /// </summary>
        void DataForm_CellValueChanged(XtrEditableGrid sender, RelatedClasses.CellEventArgs e)
        {
            if (!this.InShowData) this.DataChanged = true;
        }

        void DataForm_ValueChanged(object sender, EventArgs e)
        {
            if (!this.InShowData) DataChanged = true;
        }

        void DataForm_TextChanged(object sender, EventArgs e)
        {
            if (!this.InShowData) DataChanged = true;
        }

        void DataForm_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
            if (!this.InShowData) DataChanged = true;
        }
    }
}
