/*
 * Provides a tool-strip menu item that, when clicked, runs each row of an attached command table
 * through a single SpCommandExecuting instance against the form that owns the item. The
 * constructor wires the executor's events. Its parameter and value callbacks supply the owning
 * DataForm's CurrentGuide. For parameters, that guide is quoted as an SQL literal, or becomes NULL
 * when it is empty. The owning form is looked up lazily and cached, first from the drop-down's
 * form and then from the main form's active form. CommandsList must be set before a click does
 * anything.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Controls.VSControls
{
    public class SpQuickCommandToolItem : ToolStripMenuItem
    {
        public yDataTable CommandsList = null;
        SpCommandExecuting MyCmd = null;
        Form _myForm = null;
        public SpQuickCommandToolItem()
        {
            MyCmd = null;
            _myForm = null;
            this.Click += new EventHandler(QuickCommandButton_Click);

            MyCmd = new SpCommandExecuting();
            MyCmd.DataReload += new EventHandler(MyCmd_DataReload);
            MyCmd.ParamsCalled += new StringAndBoolEventHandler(MyCmd_ParamsCalled);
            MyCmd.ValueCalled += new StringAndBoolEventHandler(MyCmd_ValueCalled);
        }

        public Form MyForm
        {
            get
            {
                // Once a form is found it is kept for the life of the item, so a later change of
                // active form is not picked up.
                if (_myForm == null) _myForm = this.DropDown.FindForm();
                if (_myForm == null)
                {
                    _myForm = Program.MainForm.GetActiveForm();
                }
                return _myForm;
            }
        }
        string GetCurrentGuide
        { get { if (MyForm is DataForm) return ((DataForm)MyForm).CurrentGuide; else return ""; } }

        void MyCmd_ValueCalled(ref StringAndBool e)
        {
            e.StringValue = GetCurrentGuide;
        }

        void MyCmd_ParamsCalled(ref StringAndBool e)
        {
            string GuideString = GetCurrentGuide;
            // When SpFun.NoText reports no text, the bare word NULL is used. Otherwise ab'c
            // becomes 'ab''c', with single quotes doubled as in SQL string literals.
            if (SpFun.NoText(GuideString)) GuideString = "NULL"; else GuideString = "'" + GuideString.Replace("'", "''") + "'";
            e.StringValue = StatementsTools.Replace(e.StringValue, "UUID", GuideString);
            e.StringValue = StatementsTools.Replace(e.StringValue, "NEWUUID", GuideString);
            e.StringValue = StatementsTools.Replace(e.StringValue, "MYUUID", GuideString);
            e.StringValue = StatementsTools.GetCommand(e.StringValue, MyForm);
        }

        void MyCmd_DataReload(object sender, EventArgs e)
        {
        }

        void QuickCommandButton_Click(object sender, EventArgs e)
        {
            if (CommandsList == null) return;
            foreach (yDataRow yd in CommandsList.Rows)
            {
                // Columns other than number and extra1 to extra3 are ignored, and a column missing
                // from the row leaves the value passed here.
                String5IntBool CommandData = new String5IntBool("", "", "", "", "", 0, false);
                foreach (yDataValue ydv in yd.Values)
                {
                    switch (ydv.Name.ToLowerInvariant())
                    {
                        case "number":
                            CommandData.Number = SpFun.CInt(ydv.Value);
                            break;
                        case "extra1":
                            CommandData.Value1 = SpFun.CString(ydv.Value);
                            break;
                        case "extra2":
                            CommandData.Value2 = SpFun.CString(ydv.Value);
                            break;
                        case "extra3":
                            CommandData.Value3 = SpFun.CString(ydv.Value);
                            break;
                    }
                }
                // Rows are executed in table order, one call per row, all against the same form.
                MyCmd.ExecuteThis(CommandData, MyForm);
            }
        }
    }
}
