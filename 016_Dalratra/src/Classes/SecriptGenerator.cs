/*
 * Builds a SELECT statement from a data source or select text, a list of field conditions joined
 * with AND, and optional GROUP BY fields. Conditions are collected through the AddCondition
 * overloads, which default to text values compared for equality. The conditions are turned into
 * SQL only when ToString is called.
 */
using System;
using System.Collections.Generic;
using Dalratra;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Classes
{
    public class SecriptGenerator
    {
        public string DataSource;
        public string SelectStatement;
        public string GroupByFields;
        public List<GeneralCondition> Conditions;
        /// <summary>
        /// Maps the comparison to its SQL operator. None yields an empty string, which makes
        /// ToString skip that condition, and Equal or any unmapped value gives " = ".
        /// </summary>
        private string GetCondition(ConditionType Tp)
        {
            switch(Tp)
            {
                case ConditionType.MoreThan:
                    return " > ";
                case ConditionType.LessThan:
                    return " < ";
                case ConditionType.MoreThanOrEqual:
                    return " >= ";
                case ConditionType.LessThanOrEqual:
                    return " <= ";
                case ConditionType.NotEqual:
                    return " <> ";
                case ConditionType.None:
                    return "";
            }
            return " = ";
        }
        public SecriptGenerator()
        {
            DataSource = "";
            SelectStatement = "";
            GroupByFields = "";
            Conditions = null;
            Conditions = new List<GeneralCondition>();
        }
        public void AddCondition(string Field, string Value)
        {
            AddCondition(Field, Value, ValueType.Text);
        }
        public void AddCondition(string Field, string Value, ValueType VType)
        {
            AddCondition(Field, Value, VType, ConditionType.Equal);
        }
        public void AddCondition(string Field, string Value,ValueType VType,ConditionType _ConditionType)
        {
            Conditions.Add(new GeneralCondition(Field, Value, VType, _ConditionType));
        }
        public override string ToString()
        {
            // The generated statement is stored in SelectStatement, so later calls reuse it even
            // if DataSource changes.
            if ((SpFun.NoText(SelectStatement)) && (!SpFun.NoText(DataSource))) SelectStatement = "SELECT * FROM " + DataSource;
            if (SpFun.NoText(SelectStatement)) return ""; else
            {
                string Rt = SelectStatement.Trim();
                // Text that does not start with "select", in any case, is taken as a table name;
                // for example "Cards" becomes "SELECT * FROM Cards".
                if (!Rt.ToLowerInvariant().StartsWith("select")) Rt = "SELECT * FROM " + SelectStatement;
                string cts = "";
                string TmpCts = "";
                string s = "";
                foreach (GeneralCondition Cntn in Conditions)
                {
                    s = GetCondition(Cntn.ConditionType);
                    if (!SpFun.NoText(s))
                    {
                        // Fields are written as DataSource.Field when DataSource is set, and as
                        // the bare field name otherwise.
                        if(SpFun.NoText(DataSource)) TmpCts = Cntn.Field + s;else TmpCts = DataSource + "." + Cntn.Field + s;
                        switch (Cntn.ValueType)
                        {
                            case ValueType.Number:
                            case ValueType.Date:
                            case ValueType.CheckBox:
                                // Number, Date and CheckBox values are inserted as given, without
                                // quotes. Other types are quoted, with single quotes doubled, and
                                // a null value becomes ''.
                                TmpCts += Cntn.Value;
                                break;
                            default:
                                TmpCts += "'" + ("" + Cntn.Value).Replace("'", "''") + "'";
                                break;
                        }
                        // After the first condition cts is longer than one character, so each
                        // later condition is preceded by AND. For example, DataSource "Cards" with
                        // Code = "A'1" and Qty > 5 as a Number gives "SELECT * FROM Cards WHERE
                        // Cards.Code = 'A''1'  AND  Cards.Qty > 5 ".
                        if(cts.Length > 1)cts+=" AND ";
                        cts += " " + TmpCts + " ";
                    }
                }
                if(!SpFun.NoText(cts))cts = " WHERE " + cts;
                Rt += cts;
                if(!SpFun.NoText(GroupByFields))Rt += " GROUP BY " + GroupByFields;
                return Rt;
            }
        }
    }
}
