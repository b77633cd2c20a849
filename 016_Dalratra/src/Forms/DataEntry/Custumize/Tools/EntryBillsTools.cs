/*
 * Adds a payment-method combo to a bill entry form and records the bill after each save. The
 * constructor creates the combo. It prepares the combo through CustomizeTools.PrepareControl only
 * when the filtered CrDt has a row whose type also matches rows in PrDt, and hides it otherwise.
 * Before the form loads, the combo is filled from a table and preselected from a record that MyOrd
 * reads once. After a successful insert or update, SaveOptions passes the current guide, a flag
 * from that record and the form date to DatabaseValues.CheckBill.
 */
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Strings = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class EntryBillsTools
    {
        private readonly DataFormDesignLoader Frm;
        private readonly XtrDataCombo CmbPayMethod;
        private TBReader _ord;

        public EntryBillsTools(ref DataFormDesignLoader ForFrm, DataTable CrDt, DataTable PrDt, bool RightTLeft, bool ArLan)
        {
            Frm = ForFrm;
            Frm.DataInsertedSuccessfully += Frm_DataInsertedSuccessfully;
            Frm.DataUpdateSuccessfully += Frm_DataUpdateSuccessfully;
            Frm.CardSecurityType = CardSecurityType.Bill;
            CmbPayMethod = new XtrDataCombo
                {
                    Name = Strings.qZdWvqGMnV(1346500),
                    Word = Strings.qZdWvqGMnV(93936),
                    SaveInField = Strings.qZdWvqGMnV(102366),
                    Location = new System.Drawing.Point(30, 30),
                    Size = new System.Drawing.Size(200, 21),
                    ValueMemberType = XtrValueMemberType.Number,
                    ValueType = XtrComboValueType.ValueMember
                };
            
            Frm.Controls.Add(CmbPayMethod);
            Frm.FormLoaded += Frm_FormLoaded;
            Frm.FormWillBeLoad += Frm_FormWillBeLoad;

            
                DataView CrVw = new DataView(CrDt);
                CrVw.RowFilter = Strings.qZdWvqGMnV(1584150);
                DataTable CrTbl = CrVw.ToTable();

                // When the filter yields no rows, the combo is neither prepared nor hidden and
                // stays as created.
                if (CrTbl.Rows.Count > 0)
                {
                    // The type from the first filtered row filters PrDt. That same first row is
                    // read again for PrepareControl.
                    int CrType = (int)CrTbl.Rows[0][Strings.qZdWvqGMnV(23232)];
                    DataView PrVw = new DataView(PrDt);
                    PrVw.RowFilter = Strings.qZdWvqGMnV(322762) + CrType + Strings.qZdWvqGMnV(1584206);
                    if (PrVw.ToTable().Rows.Count > 0)
                        CustomizeTools.PrepareControl((int)CrVw.ToTable().Rows[0][Strings.qZdWvqGMnV(23232)], CmbPayMethod, Frm, CrDt, PrDt,
                                              RightTLeft, ArLan, ControlType.Custom);
                    else
                        CmbPayMethod.Visible = false;

                }
            
        }


        private void Frm_FormWillBeLoad(object sender, System.EventArgs e)
        {
            var Tbl = SpFun.GetTable(Strings.qZdWvqGMnV(508606));
            foreach (DataRow DRr in Tbl.Rows)
                CmbPayMethod.AddItem(DRr[Strings.qZdWvqGMnV(23232)], SpFun.CString(DRr[Strings.qZdWvqGMnV(230492)]));
            // A stored value above zero becomes the default. Otherwise the first item is selected,
            // which needs the fill query to have returned at least one row. The combo is then
            // locked against editing.
            if (MyOrd.GetInt(Strings.qZdWvqGMnV(1188428)) > 0)
                CmbPayMethod.DefaultValue = MyOrd[Strings.qZdWvqGMnV(1188428)];
            else
                CmbPayMethod.SelectedIndex = 0;
            CmbPayMethod.Editable = false;
        }

        private void Frm_FormLoaded(object sender, System.EventArgs e)
        {
        }

        private void Frm_DataUpdateSuccessfully(object sender, System.EventArgs e)
        {
            SaveOptions(true);
        }

        private void Frm_DataInsertedSuccessfully(object sender, System.EventArgs e)
        {
            SaveOptions(false);
        }

        private TBReader MyOrd
        {
            get
            {
                // The reader is created and advanced to its first row on first access, keyed by
                // the form's main key at that moment. Later accesses reuse it.
                if (_ord == null)
                {
                    _ord = SpFun.GetTBReader(Strings.qZdWvqGMnV(1121798) + Frm.KeysToSave[Strings.qZdWvqGMnV(106864)] + Strings.qZdWvqGMnV(12));
                    _ord.Read();
                }
                return _ord;
            }
        }

        private void SaveOptions(bool AsUpdate)
        {
            // AsUpdate is true after an update and false after an insert. The other arguments are
            // fixed.
            DatabaseValues.CheckBill(Frm.CurrentGuide, MyOrd.GetBoolean(Strings.qZdWvqGMnV(1241268)), AsUpdate, Frm.DataDateControl.DateValue, false, "", false, 0);
        }


    }
}
