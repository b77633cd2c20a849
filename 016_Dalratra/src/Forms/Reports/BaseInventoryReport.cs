/*
 * Defines two value types for inventory reports: one inventory row whose balance is scaled by a
 * factor, and per-column totals settings holding a value kind, a selection number and text.
 */
using System;
using Dalratra.Classes;
using Dalratra.Forms.Base;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{
    public struct InventoryItemInfo
    {
        public InventoryItemInfo(double _balance, double _factor, Object _category01, Object _category02, Object _category03, Object _category04, Object _category05, Object _costID)
        {
            Factor = _factor;
            Balance = _balance;
            // The five category arguments and the cost ID arrive as Object and each goes through
            // SpFun.CString, so all six are stored as strings.
            Category01 = SpFun.CString(_category01);
            Category02 = SpFun.CString(_category02);
            Category03 = SpFun.CString(_category03);
            Category04 = SpFun.CString(_category04);
            Category05 = SpFun.CString(_category05);
            CostID = SpFun.CString(_costID);
        }

        public double Balance;
        public double Factor;
        public string Category01;
        public string Category02;
        public string Category03;
        public string Category04;
        public string Category05;
        public string CostID;

        /// <summary>
        /// Computed on each read; a balance of 4 with a factor of 12 gives 48.
        /// </summary>
        public double IBalance => Balance * Factor;
    }

    internal struct ColTotalsInfo
    {
        public ColTotalsInfo(ValueType Vtp)
        {
            ValueType = Vtp;
            // Starts at -1 rather than 0.
            SelectedType = -1;
            Text = "";
        }

        public ValueType ValueType;
        public int SelectedType;
        public string Text;
    }
}
