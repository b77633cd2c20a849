/*
 * Report totals types: ReportReturnValue holds in and out amounts with a label, and GroupValue is
 * a node in a tree of report groups that also records its level and grid row. GetTotals takes a
 * leaf's own amounts, or otherwise the child collection's total, and labels the result with
 * GroupText.
 */
using Dalratra.Classes;

namespace Dalratra.Controls.ViewData.ObdavoReportView
{
    public struct ReportReturnValue
    {
        public double ValueIn;
        public double ValueOut;
        public string Text;

        public double Balance
        {
            // Computed on each read and not stored, e.g. In 100 and Out 40 give 60.
            get { return ValueIn - ValueOut; }
        }

        public ReportReturnValue(double Vi, double Vo)
        {
            ValueIn = Vi;
            ValueOut = Vo;
            Text = "";
        }

        public ReportReturnValue(double Vi, double Vo, string Txt)
        {
            ValueIn = Vi;
            ValueOut = Vo;
            Text = Txt;
        }
    }

    public struct GroupValue
    {
        public int Level;
        public int RowIndex;
        public string Text;
        public double ValueIn;
        public double ValueOut;
        public GroupValueCollection Childs;

        public string GroupText
        {
            get
            {
                // An empty label is filled from the first child whose GroupText has text, and each
                // child applies the same rule to its own children. The found text is written into
                // Text, and if no child has any, Text ends as the last child's text.
                if (SpFun.NoText(Text) && Childs != null)
                {
                    foreach (GroupValue V in Childs)
                    {
                        Text = V.GroupText;
                        if (!SpFun.NoText(Text))
                        {
                            break;
                        }
                    }
                }
                return Text;
            }
        }

        public GroupValue(int Lvl, int _rwIndex, string Tx, double V1, double V2)
        {
            Level = Lvl;
            Text = Tx;
            ValueIn = V1;
            ValueOut = V2;
            RowIndex = _rwIndex;
            Childs = null;
        }

        public ReportReturnValue GetTotals()
        {
            double _In = 0;
            double _Out = 0;

            // A group with children ignores its own ValueIn and ValueOut.
            if (Childs != null)
            {
                ReportReturnValue _totals = Childs.GetTotal();

                _In += _totals.ValueIn;
                _Out += _totals.ValueOut;

            }
            else
            {
                _In = ValueIn;
                _Out = ValueOut;
            }

            return new ReportReturnValue(_In, _Out, GroupText);
        }
    }
}
