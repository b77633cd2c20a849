/*
 * A button that stores a key value and shows descriptive text for it. When the value is set, it
 * looks up the display columns for the card type in SpFun.GetSearchInformation and joins them with
 * "|" as the button text. Clicking opens the matching card through DatabaseVoids.RunCommand.
 * SetValue(TBReader) loads the value from the row column named by SaveInField without raising
 * ValueChanged.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra
{
    [System.ComponentModel.DefaultEvent("ValueChanged")]
    public class XtrDataButton : Elegant.Ui.Button
    {
        private ICardType _ctp;
        public ICardType SearshAutoType
        {
            get { return _ctp; }
            set { _ctp = value; }
        }
        public bool AutoOpenCard;
        private FourStringsValues? DsplOptions;
        /// <summary>
        /// Fetched on first use and cached; assigning SearshAutoType afterwards does not refresh
        /// it.
        /// </summary>
        private FourStringsValues DisplayOptions
        {
            get
            {
                if (!DsplOptions.HasValue) DsplOptions = SpFun.GetSearchInformation(_ctp);
                return DsplOptions.Value;
            }
        }
        public XtrDataButton()
        {
            _ctp = ICardType.None;
            AutoOpenCard = true;
            DsplOptions = null;
            Fld = "";
            vlu = "";
            // This empty handler ensures ValueChanged has a subscriber, since SetValue invokes it
            // without a null check.
            ValueChanged += new EventHandler(XtrDataButton_ValueChanged);
            this.Click += new EventHandler(XtrDataButton_Click);
        }

        /// <summary>
        /// Does nothing for an empty value, a None card type or AutoOpenCard off. Bills and bonds
        /// pass the value as the third argument with an empty second one.
        /// </summary>
        private void XtrDataButton_Click(object sender, EventArgs e)
        {
            if (SpFun.NoText(vlu) || _ctp == ICardType.None) return;
            if (!AutoOpenCard) return;
            switch (_ctp)
            {
                case ICardType.EntryBills:
                case ICardType.EntryBonds:
                    DatabaseVoids.RunCommand(_ctp, "", vlu);
                    break;
                default:
                    DatabaseVoids.RunCommand(_ctp, vlu);
                    break;
            }
        }

        private void XtrDataButton_ValueChanged(object sender, EventArgs e)
        {
        }
        public event EventHandler ValueChanged;
        private string Fld;
        private string vlu;
        public string SaveInField
        {
            get
            {
                return Fld;
            }
            set
            {
                Fld = value;
            }
        }
        public string Value
        {
            get
            {
                return vlu;
            }
            set
            {
                SetValue(value);
            }
        }
        public bool IsEmpty
        {
            get
            {
                return SpFun.NoText(vlu);
            }
        }
        /// <summary>
        /// Loading from a reader row skips ValueChanged, so filling a form does not look like a
        /// user edit.
        /// </summary>
        public void SetValue(TBReader Rd)
        {
            SetValue(SpFun.CString(Rd.CurrentRow[Fld]), false);
        }
        private void SetValue(string _Vlu)
        {
            SetValue(_Vlu, true);
        }
        /// <summary>
        /// The value is stored before the ProgramLoaded check, so it is kept even before the
        /// program has loaded; text refresh and the event happen only afterwards.
        /// </summary>
        private void SetValue(string _Vlu, bool ActiveEvent)
        {
            vlu = _Vlu;
            if (!ProgramProperties.ProgramLoaded) return;
            if (_ctp != ICardType.None && !SpFun.NoText(DisplayOptions.Value1))
            {
                if (SpFun.NoText(_Vlu)) Text = ProgramLanguage.Term("اختر");
                else
                {
                    // Value1 lists the display columns, Value3 is the table and Value2 is the key
                    // column compared with the value.
                    TBReader rd = SpFun.GetTBReader("SELECT " + DisplayOptions.Value1 + " FROM " + DisplayOptions.Value3 + " WHERE " + DisplayOptions.Value2 + "='" + _Vlu.Replace("'", "''") + "'" + ";", DataAccessingType.OLD);
                    // If no row matches, the previous Text is left unchanged.
                    if (rd.Read())
                    {
                        string t = "";
                        foreach (System.Data.DataColumn C in rd.Columns)
                        {
                            if (t.Length > 0) t += "|";
                            t += rd.GetString(C.ColumnName);
                        }
                        Text = t;
                    }
                }
            }
            if (ActiveEvent) ValueChanged(null, null);
        }
    }
}
