/*
 * Turns a ribbon command into the screen or operation it opens. The enum-based RunCommand picks a
 * branch by command category; most categories forward to the string-based RunCommand with a fixed
 * command code and the caller's command text as the first key. The form-builder branch works out a
 * card type, either from the related object or from a bill looked up in BillsMainTable, and opens
 * a form-builder screen. Entry-type cards are blocked with a message when
 * DatabaseValues.DnxExist() is false. The trailing overloads fill in default arguments and pass
 * them on to the nine-argument RunCommand.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.BaseForms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls;
using System.Data.SqlClient;
using Elegant.Ui;

namespace Dalratra.Classes
{
    public static partial class DatabaseVoids
    {
        /// <summary>
        /// Returns whatever the chosen branch returns, or null when a check blocks the command.
        /// Categories differ in their second key: some pass RelatedObject converted by
        /// SpFun.CString, others pass an empty string. CmdStr and ParamTxt reach the form builder
        /// only when RelatedObject already carries a card type.
        /// </summary>
        public static object RunCommand(Dalratra.Controls.Ribbon.CommandType _mtp, string _mCommand, object RelatedObject, string CmdStr, string ParamTxt)
        {

            switch (_mtp)
            {
                case Dalratra.Controls.Ribbon.CommandType.GeneralAdministration:

                    return RunGeneralToolForm(_mCommand, RelatedObject);
                case Dalratra.Controls.Ribbon.CommandType.None:
                    return null;

                case Dalratra.Controls.Ribbon.CommandType.SMSWebMission:
                    return RunCommand("2006", 0, _mCommand, SpFun.CString(RelatedObject));

                case Dalratra.Controls.Ribbon.CommandType.GeneralAttendance:
                    return RunCommand("8023", 0, _mCommand, SpFun.CString(RelatedObject));

                case Dalratra.Controls.Ribbon.CommandType.FullAttendance:
                    return RunCommand("7242", 0, _mCommand, "");

                case Dalratra.Controls.Ribbon.CommandType.AssetsBill:
                    return RunCommand("2101", 0, _mCommand, SpFun.CString(RelatedObject));

                case Dalratra.Controls.Ribbon.CommandType.Invoice:
                    return RunCommand("501", 0, _mCommand, SpFun.CString(RelatedObject));

                case Dalratra.Controls.Ribbon.CommandType.Bond:
                    return RunCommand("502", 0, _mCommand, SpFun.CString(RelatedObject));

                case Dalratra.Controls.Ribbon.CommandType.Contract:
                    return RunCommand("2002", 0, _mCommand, SpFun.CString(RelatedObject));

                case Dalratra.Controls.Ribbon.CommandType.NotePaper:
                    return RunCommand("2100", 0, _mCommand, SpFun.CString(RelatedObject));

                case Dalratra.Controls.Ribbon.CommandType.POS:
                    return RunCommand("550", 0, _mCommand, SpFun.CString(RelatedObject));

                case Dalratra.Controls.Ribbon.CommandType.Borrow:
                    return RunCommand("2001", 0, _mCommand, SpFun.CString(RelatedObject));

                case Dalratra.Controls.Ribbon.CommandType.ManufatureBill:
                    return RunCommand("6045", 0, _mCommand, SpFun.CString(RelatedObject));
                case Dalratra.Controls.Ribbon.CommandType.ProductionOrder:
                    return RunCommand("6097", 0, _mCommand, "");
                case Dalratra.Controls.Ribbon.CommandType.ProductionOrderList:
                    return RunCommand("6101", 0, _mCommand, "");

                case Dalratra.Controls.Ribbon.CommandType.InventoryAdjustment:
                    return RunCommand("4425", 0, _mCommand, "");
                case Dalratra.Controls.Ribbon.CommandType.ExpensesDistribution:
                    return RunCommand("2103", 0, _mCommand, "");


                case Dalratra.Controls.Ribbon.CommandType.FormBuilder:

                    // Here RelatedObject itself is the card type, given either as an ICardType
                    // value or as a plain int.
                    if (RelatedObject is int || RelatedObject is ICardType)
                    {
                        // Entry bills, all bills and entry bonds need DnxExist; without it the
                        // user gets the DotNext message and nothing opens.
                        if ((((ICardType)RelatedObject) == ICardType.EntryBills || ((ICardType)RelatedObject) == ICardType.AllBills || ((ICardType)RelatedObject) == ICardType.EntryBonds) && !DatabaseValues.DnxExist())
                        {
                            SpFun.MsgBox(MX.i(255), MainFormRibbon.DotNextMsg);
                            return null;
                        }
                        return RunOpenDataFormBuilder((ICardType)RelatedObject, _mCommand,CmdStr,ParamTxt);
                    }
                    else
                    {
                        // Otherwise _mCommand is a bill number. A non-numeric value parses to 0,
                        // so the query becomes "...WHERE BillNo =0;".
                        long billNo;
                        long.TryParse(_mCommand, out billNo);
                        // The bill's ShortName column holds its card type as a number, and it is
                        // cast to int here. For example, _mCommand "15" gives the query "SELECT
                        // ShortName FROM BillsMainTable WHERE BillNo =15;".
                        int EntryName = (int)SpFun.GetNumber("SELECT ShortName FROM BillsMainTable WHERE BillNo =" + billNo + ";", DataAccessingType.AsObject);
                        // Because && binds tighter than ||, the DnxExist test applies only to the
                        // entry-bill and entry-bond pair.
                        if ((EntryName == (int)ICardType.EntryBills || EntryName == (int)ICardType.EntryBonds)&&!DatabaseValues.DnxExist() || (RelatedObject is ICardType && ((ICardType)RelatedObject) == ICardType.EntryBonds))
                        {
                            SpFun.MsgBox(MX.i(255), MainFormRibbon.DotNextMsg);
                            return null;
                        }
                        // In this path RelatedObject, converted to text, takes the CmdStr slot
                        // instead of the caller's CmdStr.
                        return RunOpenDataFormBuilder((ICardType)EntryName, _mCommand, SpFun.CString(RelatedObject), ParamTxt);
                    }
                case Dalratra.Controls.Ribbon.CommandType.OperationBuilder:
                    return OpenEntredOperation(_mCommand);
                case Dalratra.Controls.Ribbon.CommandType.StockTransfareWithEntry:
                    return RunCommand("404", 0, _mCommand, "");


                case Dalratra.Controls.Ribbon.CommandType.ServicesBill:
                    return RunCommand("2320", 0, _mCommand, "");
                case Dalratra.Controls.Ribbon.CommandType.RestaurantPOS:
                    return RunCommand("8530", 0, _mCommand, SpFun.CString(RelatedObject));

                case Dalratra.Controls.Ribbon.CommandType.RestaurantPlanView:
                    return RunCommand("8410", 0, _mCommand, "");

                case Dalratra.Controls.Ribbon.CommandType.SalarySlip:
                    return RunCommand("6024", 0, _mCommand, "");

                case Dalratra.Controls.Ribbon.CommandType.Workflow:
                    return RunCommand("2002016", 0, _mCommand, "");

                case Dalratra.Controls.Ribbon.CommandType.TouchPOS:
                    return RunCommand("7226", 0, _mCommand, "");
                // Here _mCommand is itself the command code, and RelatedObject becomes the first
                // key.
                case Dalratra.Controls.Ribbon.CommandType.Operation:
                    {
                        // When DataLocked reports a lock, the operation does not run.
                        if (DatabaseOperations.DataLocked()) return null;
                        return RunCommand(_mCommand, 0, SpFun.CString(RelatedObject), "");
                    }
                case Dalratra.Controls.Ribbon.CommandType.ManufatureBillStages:
                    return RunCommand("6098",0,_mCommand,"");
                case Dalratra.Controls.Ribbon.CommandType.DialogBuilder:
                    return RunOpenDataFormBuilder(ICardType.DialogWindow, _mCommand, "", "");

            }

            {
                // Any category without its own case runs _mCommand directly, like Operation but
                // without the lock check.
                return RunCommand(_mCommand, 0, SpFun.CString(RelatedObject), "");


            }
        }

        /// <summary>
        /// Opens the bond form named by an operation's CloseIt column. It returns an
        /// OperationBuilderClass that wraps the operation row and that form. It returns null when
        /// the feature is off, when the operation row is not found, or when no form opens.
        /// </summary>
        private static object OpenEntredOperation(string Op)
        {
			if (!FeatureActivate(yApplicationFeature.Customizing)) return null; 
			// The brace-less nesting means DoNotOpen is consulted only when DnxExist is false;
			// when DnxExist is true, execution continues.
			if (!DatabaseValues.DnxExist())
                if(DatabaseValues.DoNotOpen())
                return null;

            // A non-numeric Op parses to 0, which is then used in the opNO filter.
            long opNo;
            long.TryParse(Op, out opNo);
            TBReader t = SpFun.GetTBReader("SELECT OpType,CloseIt FROM BillOperations WHERE (opNO = " + opNo + ");", DataAccessingType.OpenDataReder);
            if (t.Read())
            {
                FormDataEntryXtra F= (FormDataEntryXtra)OpenBond(SpFun.CString(t["CloseIt"]), Program.MainForm, "", false, null);
                if (F != null)
                {
                    OperationBuilderClass oo = new OperationBuilderClass(t.CurrentRow, F);
                    return oo;
                }
            }
            return null;
        }

        /// <summary>
        /// Passes OnDate and UseDefaults through and adds a null RtlForm.
        /// </summary>
        public static object RunCommand(string CommandName, int ID, string Key1, string Key2, DateTime? OnDate, bool UseDefaults)
        {
            return RunCommand(CommandName, ID, Key1, Key2, OnDate, UseDefaults, null);
        }

        /// <summary>
        /// Runs a command with empty keys, no date and defaults on. The eighth argument is true,
        /// and _forUsGuide is passed as the last argument.
        /// </summary>
        public static object oSilentRunCommand(string CommandName,string _forUsGuide)
        {
            return RunCommand(CommandName, 0, "", "", null, true, null,true, _forUsGuide);
        }
        /// <summary>
        /// Same as the silent variant, except the eighth argument is false and the last argument is
        /// an empty string.
        /// </summary>
        public static object RunCommand(string CommandName, int ID, string Key1, string Key2, DateTime? OnDate, bool UseDefaults, Form RtlForm)
        {
            return RunCommand(CommandName,ID,Key1,Key2,OnDate,UseDefaults,RtlForm,false, "");
        }
    }

}
