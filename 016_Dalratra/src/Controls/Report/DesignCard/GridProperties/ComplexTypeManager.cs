/*
 * Shows and edits values of any type in grid text cells by round-tripping them through their
 * TypeConverter: the nested formatter turns a value into text, and ParseValue turns edited text
 * back using the type stored in the cell.
 */
using System;
using System.ComponentModel;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    class ComplexTypeManager
    {
        public static void InitializeCell(iGCell cell, object value)
        {
            cell.Type = iGCellType.Text;
            cell.FormatProvider = new ComplexTypeFormatProvider();
            cell.FormatString = "{0}";
            cell.Value = value;
            // The value must be non-null, and ParseValue later picks its converter from this
            // runtime type.
            cell.ValueType = value.GetType();
        }

        public static object ParseValue(string text, iGCell cell)
        {
            TypeConverter converter = TypeDescriptor.GetConverter(cell.ValueType);
            return converter.ConvertFrom(text);
        }

        private class ComplexTypeFormatProvider : IFormatProvider, ICustomFormatter
        {
            public object GetFormat(Type formatType)
            {
                // Returns itself for every requested type, so it acts as the custom formatter.
                return this;
            }

            public string Format(string format, object arg, IFormatProvider formatProvider)
            {
                // The format string is ignored, so the text depends only on arg's runtime type
                // converter.
                TypeConverter converter = TypeDescriptor.GetConverter(arg.GetType());
                return converter.ConvertTo(arg, typeof(string)) as string;
            }
        }
    }
}
