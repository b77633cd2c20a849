/*
 * Button that holds a value of a chosen ControlType; for the Grid type that value is a yDataTable
 * whose columns are declared through AddField. A click copies the registered field functions,
 * raises BeforeChangeClick with that copy, then opens FrmGetTable on the table and stores the
 * table it returns as the new Value. SetNew empties the table's rows, and SetValue ties saving to
 * MainField and reloads the rows from a given source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Controls.EnterDataXtra
{
    [DefaultEvent("BeforeChangeClickEventHandler")]
    public class SpDataButton : XtrButton
    {
        ControlType _tp;
        public event BeforeChangeClickEventHandler BeforeChangeClick;
        private object _vlu;
        private List<CustomFieldFunction> FnctList;
        public object Value { get { return _vlu; } set { _vlu = value; } }
        public ControlType ValueType { get { return _tp; }
            // Choosing Grid always builds a fresh table named after DataSource and discards any
            // previous Value and its columns. DataSource should therefore be set first, and
            // ValueType before any AddField call. Other types leave Value untouched.
            set
            {
                _tp = value;
                switch (_tp)
                {
                    case ControlType.Grid:
                        Value = new yDataTable();
                        ((yDataTable)this.Value).Name = this.DataSource;
                        ((yDataTable)this.Value).AutoColsDataOnShow = false;
                        break;
                }   
            }
        }

        string _mnField;
        public string MainField { get { return _mnField; } set { _mnField = value; } }

        string _dsrc;
        public string DataSource { get { return _dsrc; } set { _dsrc = value; } }

        public void PrepareMe()
        {
            base.PrepareMe();
        }

        public yDataColumn AddField(string Ky, string Txt, OptionType Tp) { return AddField(Ky, Txt, Tp, false); }
        public yDataColumn AddField(string Ky, string Txt, OptionType Tp, bool Needed) { return AddField(Ky, Txt, Tp, ICardType.None, Needed, ""); }
        public yDataColumn AddField(string Ky, string Txt, OptionType Tp, ICardType cTp) { return AddField(Ky, Txt, Tp, cTp, false, ""); }

        private void AddFunctionToField(string _fieldName, string _buildEvent, string _fieldText, string _messageQuery, int _messageType)
        {
            if (FnctList == null) FnctList = new List<CustomFieldFunction>();
            FnctList.Add(new CustomFieldFunction(_fieldName, _buildEvent, _fieldText, _messageQuery, _messageType));
        }

        /// <summary>
        /// If ValueType is still None, the first call switches it to Grid; if ValueType was set to
        /// a non-Grid type, Value is not a yDataTable and the cast throws. For example,
        /// AddField("Qty", "Quantity", Tp, ICardType.None, true, "Calc") adds a required Qty column
        /// and registers one function for field Qty with build event Calc, empty text and query,
        /// and message type 0.
        /// </summary>
        public yDataColumn AddField(string Ky, string Txt, OptionType Tp, ICardType cTp, bool Needed, string Fnctn)
        {
            if (_tp == ControlType.None) this.ValueType = ControlType.Grid;
            yDataTable TValue = (yDataTable)this.Value;
            yDataColumn NwCol = TValue.AddColumn(Ky, Txt, Tp, Needed);
            NwCol.CardType = cTp;
            if (!SpFun.NoText(Fnctn))
            {
                if (FnctList == null) FnctList = new List<CustomFieldFunction>();
                this.AddFunctionToField(Ky, Fnctn, "", "", 0);
            }
            return NwCol;
        }

        public SpDataButton()
        {
            _tp = ControlType.None;
            _vlu = null;
            _mnField = "";
            _dsrc = "";
            FnctList = null;
            this.Click += new EventHandler(SpDataButton_Click);
            // Subscribing an empty handler keeps the event non-null, so the click handler can
            // raise it without a null check.
            this.BeforeChangeClick += new BeforeChangeClickEventHandler(SpDataButton_BeforeChangeClick);
        }

        private void SpDataButton_BeforeChangeClick(List<CustomFieldFunction> Prmt)
        {
        }

        /// <summary>
        /// Runs with an empty function list when no function has been registered. Handlers receive copies,
        /// so they cannot alter the stored list.
        /// </summary>
        private void SpDataButton_Click(object sender, EventArgs e)
        {
            if (FnctList == null) FnctList = new List<CustomFieldFunction>();
            List<CustomFieldFunction> FncRun=new List<CustomFieldFunction>();
            foreach (CustomFieldFunction C in FnctList)
                FncRun.Add(new CustomFieldFunction(C.FieldName, C.BuildEvent, C.FieldText, C.MessageQuery, C.MessageType));
            // Handlers get the copy before the dialog opens, and FrmGetTable receives that same
            // copy, so any change a handler makes to the copied list or its entries reaches the
            // dialog.
            this.BeforeChangeClick(FncRun);
            switch (this.ValueType)
            {
                case ControlType.Grid:
                    this.Value = new Dalratra.Forms.DataEntry.Custumize.Tools.FrmGetTable().ShowMe(this.Text, (yDataTable)this.Value, FncRun);
                    break;
            }
        }

        public void SetNew()
        {
            switch (this.ValueType)
            {
                case ControlType.Grid:
                    ((yDataTable)this.Value).Rows.Clear();
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Replaces any extra save values with a single MainField = GD string entry, or leaves none
        /// when MainField is empty. Value must already be a yDataTable.
        /// </summary>
        public void ResitForMainField(string GD)
        {
            ((yDataTable)Value).SaveTools.ExtraValuesToSave.Clear();
            if(this.MainField.Length>0) ((yDataTable)Value).SaveTools.ExtraValuesToSave.Items.Add(new lFastComponent(this.MainField, GD, XtrColType.IString));
        }
        /// <summary>
        /// For a Grid value, links later saves to CurGuide through the main field, then fills the
        /// table from _fSrc; other value types are ignored.
        /// </summary>
        public void SetValue(TBReader Ord, string CurGuide, string _fSrc)
        {
            switch (this.ValueType)
            {
                case ControlType.Grid:
                    ResitForMainField(CurGuide);                                         
                    ((yDataTable)Value).SaveTools.ShowDataBySource(_fSrc);                    
                    break;
                default:
                    break;
            }

        }
    }
}
