/*
 * Turns clicks on command controls into database actions. Each clicked control carries in its Tag
 * a list of ThreeStringsAndInt entries, and Bt_Click runs them in order, choosing the action by
 * Number. Placeholders in the entry strings are filled through the ValueCalled and ParamsCalled
 * events: a host supplies the current value or rewrites the statement by ref. DataReload asks the
 * host to refresh once a statement has run.
 */
using System;
using Dalratra.Classes;
using System.Windows.Forms;
using System.Collections.Generic;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public partial class CommandsGroupLoader
    {
        private Control myGroup;
        /// <summary>
        /// Handlers write the current value into the struct passed by ref.
        /// </summary>
        public event StringAndBoolEventHandler ValueCalled;
        /// <summary>
        /// Handlers rewrite the statement text held in the struct passed by ref.
        /// </summary>
        public event StringAndBoolEventHandler ParamsCalled;
        public event EventHandler DataReload;

        private void AffectReloadData()
        {
            DataReload(null, null);
        }


        /// <summary>
        /// The empty self-subscriptions keep all three events non-null, so Bt_Click, PublicCommand
        /// and AffectReloadData can raise them without a null check.
        /// </summary>
        public CommandsGroupLoader()
        {
            ValueCalled += CommandsGroupLoader_ValueCalled;
            ParamsCalled += CommandsGroupLoader_ParamsCalled;
            DataReload += CommandsGroupLoader_DataReload;
        }

        void CommandsGroupLoader_DataReload(object sender, EventArgs e)
        {
            
        }

        void CommandsGroupLoader_ParamsCalled(ref StringAndBool e)
        {
            
        }

        void CommandsGroupLoader_ValueCalled(ref StringAndBool e)
        {
            
        }

        /// <summary>
        /// The this() call runs the subscribing constructor first.
        /// </summary>
        public CommandsGroupLoader(Control Grp) : this()
        {
            
            myGroup = Grp;
        }

        
        #region Command Handling
        /// <summary>
        /// The sender's Tag must be a List&lt;ThreeStringsAndInt&gt;, or the cast throws. Each
        /// entry gets a fresh value holder, and entries with an unlisted Number are skipped.
        /// </summary>
        private void Bt_Click(object sender, EventArgs e)
        {
            string tTable = "";
            List<ThreeStringsAndInt> ms = (List<ThreeStringsAndInt>)((Control)sender).Tag;
            foreach (ThreeStringsAndInt s in ms)
            {
                StringAndBool v = new StringAndBool("", true);

                switch (s.Number)
                {
                    // If the statement in Value1 holds the LangTxVal.Value placeholder, a value is
                    // requested first. An empty value ends the whole click with return, so later
                    // entries are skipped too.
                    case 1:
                        if (s.Value1.ToLowerInvariant().IndexOf(LangTxVal.Value) > -1)
                        {
                            ValueCalled(ref v);
                            if (SpFun.NoText(v.StringValue)) return;
                        }
                        // The value is kept here because v is then reused to carry the statement
                        // text through ParamsCalled.
                        string Vl = v.StringValue;
                        v = new StringAndBool(s.Value1, true);
                        ParamsCalled(ref v);
                        if (!SpFun.NoText(Vl))
                            v = new StringAndBool(StatementsTools.ReplaceWithValue(v.StringValue, LangTxVal.Value, Vl), true);
                        DataFunctions.ExcuteThis(v.StringValue);
                        AffectReloadData();
                        break;
                    case 2:
                        // Value1 is parsed as a number and cast to ICardType, and Value2 is
                        // resolved through PublicCommand.
                        DatabaseVoids.RunCommand((ICardType)(int)EnCoding.Val(s.Value1), PublicCommand(s.Value2, ref v));
                        break;
                    case 4:
                        tTable = PublicCommand(s.Value2, ref v);
                        DatabaseVoids.RunCommand(CommandType.FormBuilder, s.Value1, DatabaseValues.DesignedFormType(s.Value1), tTable);
                        break;
                    case 5:
                        // The form is printed only when both the resolved Value3 and Value2 are
                        // non-empty. It is closed straight after printing.
                        tTable = PublicCommand(s.Value3, ref v);
                        if (!SpFun.NoText(tTable) && !SpFun.NoText(s.Value2))
                        {
                            DataForm f = DatabaseVoids.OpenDesignedForm(s.Value1, tTable);
                            InheritsXtra.RelatedClasses.DataEntryMethods.QuickPrint(f, s.Value2, "");
                            f.Close();
                        }
                        break;
                    case 8:
                        FrmReportLoader fr = DatabaseVoids.OpenDesignedReport(s.Value1, null);
                        break;
                }
            }
        }

        /// <summary>
        /// Lowercases the command and asks ValueCalled for a value, which is left in Pms for the
        /// caller. When the LangText.Value marker is present, the value is inserted quoted, with
        /// inner quotes doubled, so He said "hi" becomes "He said ""hi""". Text with the marker is
        /// then evaluated remotely and its result returned. A placeholder that is still present
        /// makes the method return "".
        /// </summary>
        private string PublicCommand(string Vlu, ref StringAndBool Pms)
        {
            string val = Vlu.ToLowerInvariant();
            ValueCalled(ref Pms);
            if (!SpFun.NoText(Pms.StringValue))
            {
                if (val.IndexOf(LangText.Value) > -1)
                    val = val.Replace(LangTxVal.Value, '"' + Pms.StringValue.Replace("\"", "\"\"") + '"');
                else
                    val = val.Replace(LangTxVal.Value, Pms.StringValue);
            }
            if (val.IndexOf(LangTxVal.Value) > -1) return "";
            if (val.IndexOf(LangText.Value) > -1) val = SpFun.GetString(val, DataAccessingType.Remote);
            return val;
        }
        #endregion
    }
}
