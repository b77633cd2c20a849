/*
 * A DataColumn that also carries an AddRows field, set to -1 by both constructors; the second
 * constructor also sets the column's data type.
 */
using System;
using System.Data;
using Elegant.Ui;

namespace Dalratra.Controls.Components
{
    public class XtrDataColumn : DataColumn
    {
        public int AddRows;

        public XtrDataColumn(string ClName)
        {
            AddRows = -1;
            ColumnName = ClName;
        }

        public XtrDataColumn(string ClName, Type AsType)
        {
            AddRows = -1;
            ColumnName = ClName;
            DataType = AsType;
        }
    }
}
