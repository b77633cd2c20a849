/*
 * Edits the tax and currency cells of a bill's "others" grid and keeps each row's tax ratio, legal
 * tax amount, currency rate and their converted values consistent. A key press or double-click
 * handler calls SetCellValue, which prompts for a number or a combo choice and passes an accepted
 * value to SetValue. SetValue writes the cell, has CheckRate fill a missing currency rate, then
 * clears or recomputes the dependent cells. ChangeRate, read from the general database settings,
 * decides whether editing a converted value changes the currency rate or the base figure. Both
 * handlers raise NeedToRecalc once SetCellValue returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Tools.Messages;
using EvteRio.Windows.iGridLib;
using System.Data;
using Dalratra.Controls;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class NormalBillAccountsLocker
    {
        /// <summary>
        /// Raised after every handled key or double-click, even when the prompt was cancelled and
        /// nothing changed.
        /// </summary>
        public event EventHandler NeedToRecalc;
        private FrmBill Frm;
        private XtrEnterDataGrid EGDetails;
        private XtrEnterDataGrid EGOthers;
        private TBReader MyOrd;
        private bool TotalIncludeTax = false;
        private bool ChangeRate = false;
        /// <summary>
        /// Set only around numeric writes; while it is true, SetCellValue returns at once.
        /// </summary>
        private bool BreakLocalEvents = false;
        /// <summary>
        /// Both lists are built on first access and then kept for the life of this instance.
        /// </summary>
        private List<StringAndObject> _yn = null;
        private List<StringAndObject> _crList = null;

        public NormalBillAccountsLocker(FrmBill _frm)
        {
            Frm = _frm;
            EGDetails = Frm.EGDetails;
            EGOthers = Frm.EGOthers;
            MyOrd = Frm.MyOrd;

            TotalIncludeTax = MyOrd.GetBoolean("Vat In");
            // True when the "Fixed Currency Rate" setting is off; SetValue then back-solves the
            // currency rate instead of the base tax figure.
            ChangeRate = !DatabaseProperties.GeneralProperties.GetBoolean("Fixed Currency Rate");

            Frm.Shown += Frm_Shown;
        }

        private void Frm_Shown(object sender, EventArgs e)
        {
        }

        private void EGOthers_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            // Passing 0 makes GetNumber seed the prompt with the cell's current value.
            SetCellValue(e.RowIndex, EGOthers.Cols[e.ColIndex].Key, 0);
            if (NeedToRecalc != null) NeedToRecalc(this, e);
        }
        
        private void EGOthers_KeyDown(object sender, KeyEventArgs e)
        {
            double _newValue = 0;
            if (EGOthers.CurCell == null) return;
            // Alt or Ctrl combinations are left to the grid and open no prompt.
            if (e.Alt | e.Control) return; // There is no thing for preventing selecting text

            // A digit becomes the prompt's starting value, so pressing 5 opens the number box
            // showing 5. 0, F2 and Delete pass 0, which shows the cell's current value. Any other
            // key returns without a prompt or a NeedToRecalc.
            switch (e.KeyCode)
            {
                case Keys.D0:
                case Keys.NumPad0:
                    {
                        _newValue = 0;
                        break;
                    }
                case Keys.D1:
                case Keys.NumPad1:
                    {
                        _newValue = 1;
                        break;
                    }
                case Keys.D2:
                case Keys.NumPad2:
                    {
                        _newValue = 2;
                        break;
                    }
                case Keys.D3:
                case Keys.NumPad3:
                    {
                        _newValue = 3;
                        break;
                    }
                case Keys.D4:
                case Keys.NumPad4:
                    {
                        _newValue = 4;
                        break;
                    }
                case Keys.D5:
                case Keys.NumPad5:
                    {
                        _newValue = 5;
                        break;
                    }
                case Keys.D6:
                case Keys.NumPad6:
                    {
                        _newValue = 6;
                        break;
                    }
                case Keys.D7:
                case Keys.NumPad7:
                    {
                        _newValue = 7;
                        break;
                    }
                case Keys.D8:
                case Keys.NumPad8:
                    {
                        _newValue = 8;
                        break;
                    }
                case Keys.D9:
                case Keys.NumPad9:
                    {
                        _newValue = 9;
                        break;
                    }
                case Keys.F2:
                case Keys.Delete:
                    {
                        _newValue = 0;
                        break;
                    }
                default: return;
            }

            SetCellValue(EGOthers.CurCell.RowIndex, EGOthers.CurCell.ColKey, _newValue);
            if (NeedToRecalc != null) NeedToRecalc(this, e);
        }
        
        /// <summary>
        /// The column key is matched case-insensitively and picks the prompt type; columns not
        /// listed are ignored.
        /// </summary>
        private void SetCellValue(int Rw, string Fd, double OldV)
        {
            if (EGOthers.ReadOnly || BreakLocalEvents) return;
            StringAndBool _newValue = new StringAndBool("", false);

            switch (Fd.ToLowerInvariant())
            {
                case "orh_tax_ratio":
                case "orh_taxes_legal":
                case "orh_final_ratio":
                case "cur_tax_rates":
                case "orh_currency_rate":
                    {
                        // Only an accepted number is written, and the write is wrapped in
                        // BreakLocalEvents.
                        _newValue = GetNumber(Rw, Fd, OldV);
                        if (_newValue.BoolValue)
                        {
                            BreakLocalEvents = true;
                            SetValue(Rw, Fd, _newValue.StringValue);
                            BreakLocalEvents = false;
                        }
                        break;
                    }
                case "orh_currency":
                    {
                        // The combo starts on the cell's AuxValue and lists the active currencies.
                        _newValue = SpFun.InpuBox("ORH_CURRENCY", "_VALUE", SpFun.CString(EGOthers.Cells[Rw, Fd].AuxValue),
                            Dalratra.Forms.Tools.Messages.ValueType.Combo, CurrenciesList);

                        if (_newValue.BoolValue)
                        {
                            SetValue(Rw, Fd, _newValue.StringValue);
                        }
                        break;
                    }
                case "cur_vat_equal":
                    {
                        _newValue = SpFun.InpuBox("CUR_DEDUCT", "_VALUE", SpFun.CString(EGOthers.Cells[Rw, Fd].AuxValue),
                            Dalratra.Forms.Tools.Messages.ValueType.Combo, YesNoList);

                        if (_newValue.BoolValue)
                        {
                            // The combo's 1/0 choice is stored as a boolean.
                            SetValue(Rw, Fd, SpFun.CBoolean(_newValue.StringValue));
                        }
                        break;
                    }
                default: return;
            }
        }

        /// <summary>
        /// Pairs the form's localized true and false terms with the values 1 and 0.
        /// </summary>
        public List<StringAndObject> YesNoList
        {
            get
            {
                if (_yn == null)
                {
                    _yn = new List<StringAndObject>();
                    _yn.Add(new StringAndObject(Frm.Term("_TRUE"), 1));
                    _yn.Add(new StringAndObject(Frm.Term("_FALSE"), 0));
                }
                return _yn;
            }
        }

        public List<StringAndObject> CurrenciesList
        {
            get
            {
                if (_crList == null)
                {
                    _crList = new List<StringAndObject>();
                    // Loads active currencies ordered by name, using column 1 as the label and
                    // column 0 as the value. The list is cached, so currencies changed later are
                    // not picked up.
                    TBReader _rd = SpFun.GetTBReader(@"select * from Def_Currency where Cur_Status = 1 order by Cur_Name", DataAccessingType.WinformsMethod);
                    while (_rd.Read()) _crList.Add(new StringAndObject(_rd.GetString(1), _rd[0]));
                }
                return _crList;
            }
        }

        private StringAndBool GetNumber(int Rw, string Fd, double OldV)
        {
            // A positive OldV wins. Zero or a negative value falls back to the cell, so OldV 7
            // shows 7, while OldV 0 with a cell value of 12.5 shows 12.5.
            if (OldV > 0) return SpFun.InputNumberBox("_VALUE", OldV);
            return SpFun.InputNumberBox("_VALUE", SpFun.CNumber(EGOthers.Cells[Rw, Fd].Value));
        }

        private void SetValue(int Rw, string Fd, object Vu)
        {
            // The edited cell is written first, because the cases below read it back.
            EGOthers[Fd, Rw] = Vu;

            switch (Fd.ToLowerInvariant())
            {
                // The ratio pair and the amount pair exclude each other. Setting a ratio clears
                // both amount cells and sets final = ratio × rate, so a ratio of 5 at rate 3 gives
                // 15.
                case "orh_tax_ratio":
                    {
                        CheckRate(Rw);
                        EGOthers["orh_taxes_legal", Rw] = null;
                        EGOthers["cur_tax_rates", Rw] = null;
                        EGOthers["orh_final_ratio", Rw] = SpFun.CNumber(Vu) * SpFun.CNumber(EGOthers["Orh_currency_rate", Rw]);
                        break;
                    }
                // Setting an amount clears both ratio cells and sets the converted amount to
                // amount × rate.
                case "orh_taxes_legal":
                    {
                        CheckRate(Rw);
                        EGOthers["orh_tax_ratio", Rw] = null;
                        EGOthers["orh_final_ratio", Rw] = null;
                        EGOthers["cur_tax_rates", Rw] = SpFun.CNumber(Vu) * SpFun.CNumber(EGOthers["Orh_currency_rate", Rw]);
                        break;
                    }
                // The converted ratio was typed in, so SpFun.Ratio derives either the currency
                // rate or the base ratio from it, depending on ChangeRate.
                case "orh_final_ratio":
                    {
                        CheckRate(Rw);
                        if (ChangeRate) EGOthers["Orh_currency_rate", Rw] = SpFun.Ratio(EGOthers["orh_final_ratio", Rw], EGOthers["orh_tax_ratio", Rw]);
                        else EGOthers["orh_tax_ratio", Rw] = SpFun.Ratio(EGOthers["orh_final_ratio", Rw], EGOthers["Orh_currency_rate", Rw]);
                        break;
                    }
                case "cur_tax_rates":
                    {
                        CheckRate(Rw);
                        if (ChangeRate) EGOthers["Orh_currency_rate", Rw] = SpFun.Ratio(EGOthers["cur_tax_rates", Rw], EGOthers["orh_taxes_legal", Rw]);
                        else EGOthers["orh_taxes_legal", Rw] = SpFun.Ratio(EGOthers["cur_tax_rates", Rw], EGOthers["Orh_currency_rate", Rw]);
                        break;
                    }
                // Only fills a missing rate; the converted cells are not recomputed here.
                case "orh_currency_rate":
                    {
                        CheckRate(Rw);
                        break;
                    }
                case "orh_currency":
                    {
                        // Clearing the rate first forces CheckRate to look up the rate for the new
                        // currency. Both converted values are then rebuilt from the base figures.
                        EGOthers["Orh_currency_rate", Rw] = null;
                        CheckRate(Rw);
                        EGOthers["cur_tax_rates", Rw] = SpFun.CNumber(EGOthers["orh_taxes_legal", Rw]) * SpFun.CNumber(EGOthers["Orh_currency_rate", Rw]);
                        EGOthers["orh_final_ratio", Rw] = SpFun.CNumber(EGOthers["orh_tax_ratio", Rw]) * SpFun.CNumber(EGOthers["Orh_currency_rate", Rw]);
                        break;
                    }
                default: return;
            }
        }

        /// <summary>
        /// A positive rate is kept. Otherwise the currency comes from the cell's AuxValue, or from
        /// the form's currency field when the cell is empty, and that fallback is written back to
        /// the cell. The rate is then looked up for the bill's InDate.
        /// </summary>
        private void CheckRate(int Rw)
        {
            if (SpFun.CNumber(EGOthers["Orh_currency_rate", Rw]) > 0) return;

            string _currency = SpFun.CString(EGOthers.Cells[Rw, "orh_currency"].AuxValue);
            if (SpFun.NoText(_currency))
            {
                _currency = Frm.SrhCurrency.Value;
                EGOthers["orh_currency", Rw] = _currency;
            }
            EGOthers["Orh_currency_rate", Rw] = DatabaseValues.CurrencyRate(_currency, "", (int)Frm.InDate.DateValue);
        }

    }
}
