/*
 * Holds two ribbon buttons: a borderless, transparent picture button, and a button that runs a
 * stored list of commands against the form it sits on. The command button builds one
 * String5IntBool request per row of CommandsList and hands each to its SpCommandExecuting instance
 * in row order. While that instance runs, it raises events back into the button. The button
 * answers them with the hosting DataForm's CurrentGuide, either as a plain value or substituted
 * into a statement.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Controls.XtraControls.XtrRibbon
{
    public class ImageButton : PictureBox
	{
		public ImageButton()
		{
			BorderStyle = BorderStyle.None;
			BackColor = Color.Transparent;
			Cursor = Cursors.Hand;
		}
	}

    /// <summary>
    /// Holds its own SpCommandExecuting, created and wired once in the constructor, so every click
    /// reuses the same handlers.
    /// </summary>
    public class SpQuickCommandButton : Elegant.Ui.Button
    {
        public bool AskEveryTime = false;
        public Dalratra.Classes.yDataTable CommandsList;
        Dalratra.Forms.DataEntry.Custumize.Tools.SpCommandExecuting MyCmd = null;

        public SpQuickCommandButton()
        {
            Click += new EventHandler(QuickCommandButton_Click);
            MyCmd = new Dalratra.Forms.DataEntry.Custumize.Tools.SpCommandExecuting();
            MyCmd.DataReload += new EventHandler(MyCmd_DataReload);
            MyCmd.ParamsCalled += new StringAndBoolEventHandler(MyCmd_ParamsCalled);
            MyCmd.ValueCalled += new StringAndBoolEventHandler(MyCmd_ValueCalled);
        }

        private Form _myForm;
        /// <summary>
        /// Caches FindForm lazily. If the button is not yet on a form, the null result is not kept,
        /// and the lookup is retried on the next read.
        /// </summary>
        public Form MyForm
        {
            get
            {
                if (_myForm == null)
                    _myForm = this.FindForm();
                return _myForm;
            }
        }

        /// <summary>
        /// Returns an empty string when the host form is not a DataForm, so callers see no guide
        /// instead of a cast failure.
        /// </summary>
        private string GetCurrentGuide
        {
            get
            {
                if (MyForm is DataForm)
                    return ((DataForm)MyForm).CurrentGuide;
                else
                    return "";
            }
        }

        void MyCmd_ValueCalled(ref StringAndBool e)
        {
            e.StringValue = GetCurrentGuide;
        }

        /// <summary>
        /// Turns the guide into a SQL literal before it replaces the UdeId, ModelId and DataId
        /// tokens. An empty guide becomes 0, and ab'c becomes 'ab''c' because single quotes are
        /// doubled and the text is wrapped in quotes. GetCommand then finishes the statement
        /// against the form.
        /// </summary>
        void MyCmd_ParamsCalled(ref StringAndBool e)
        {
            string ID = GetCurrentGuide;
            if (ID.NoText())
                ID = "0";
            else
                ID = '\'' + ID.Replace("'", "''") + '\'';
            e.StringValue = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(e.StringValue, "UdeId", ID);
            e.StringValue = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(e.StringValue, "ModelId", ID);
            e.StringValue = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(e.StringValue, "DataId", ID);
            e.StringValue = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.GetCommand(e.StringValue, MyForm);
        }

        void MyCmd_DataReload(object sender, EventArgs e)
        {
        }

        private void QuickCommandButton_Click(object sender, EventArgs e)
        {
            // The confirmation is asked before the null check, so it appears even when there is
            // nothing to run.
            if (AskEveryTime)
                if (!SpFun.BooleanMessege("هل أنت متأكد من القيام بهذا العمل"))
                    return;

            if (this.CommandsList == null)
                return;
            foreach (yDataRow r in this.CommandsList.Rows)
            {
                // Defaults cover columns a row lacks. Column names match case-insensitively, and
                // any other column is ignored.
                String5IntBool strDs = new String5IntBool("", "", "", "", "", 0, false);
                foreach (yDataValue v in r.Values)
                {
                    switch (v.Name.ToLowerInvariant())
                    {
                        case "number":
                            strDs.Number = v.Value.CInt();
                            break;

                        case "value1":
                            strDs.Value1 = v.Value.CString();
                            break;

                        case "value2":
                            strDs.Value2 = v.Value.CString();
                            break;

                        case "value3":
                            strDs.Value3 = v.Value.CString();
                            break;

                        case "value4":
                            strDs.Value4 = v.Value.CString();
                            break;
                    }
                }
                // For types 2 and 4, Value4 is decompressed, and for type 8, Value2 is. Either is
                // skipped when the value already contains the marker text.
                switch (strDs.Number)
                {
                    case 2:
                    case 4:
                        if (strDs.Value4.IndexOf("im_Example:com") < 0)
                            strDs.Value4 = StaticClasses.Functions.Decompress(strDs.Value4);
                        break;
                    case 8:
                        if (strDs.Value2.IndexOf("im_Example:com") < 0)
                            strDs.Value2 = StaticClasses.Functions.Decompress(strDs.Value2);
                        break;
                }
                var RT = MyCmd.ExecuteThis(strDs, MyForm);
            }
        }
    }
}
