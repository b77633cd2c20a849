/*
 * Ties a form's buttons to records linked through the DataGuide table. XtrEntryButtonRelate
 * listens to the form's load, new and update events and looks up the linked entry by the current
 * guide, then shows its identifier on the button. On click it either opens that entry or, after
 * saving the form, builds a new bill or bond entry and switches the button to Case1.
 * XtrPaymentButtonRelate keeps the current record's payment rows, which it loads from
 * PaymentsDetails, edits on click, checks against net value minus down payment before a save and
 * rewrites after each successful save. Neither class reacts to anything until its constructor or
 * PrepareMe has wired the events.
 */
using System;
using System.Data;
using System.Linq;
using System.Globalization;
using System.Text;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms;
using Dalratra.Controls.XtraControls;

namespace Dalratra.Controls
{
    /// <summary>
    /// One instance per relate button. All four constructors store the same state and subscribe the
    /// same handlers, so the button is refreshed whenever a record loads or updates and hidden on a
    /// new record.
    /// </summary>
    public class XtrEntryButtonRelate
    {
        bool IBL = false;
        FormDataEntryXtra MyFrm;
        XtrRelatedWindow RtlWnd;
        /// <summary>
        /// True only when a related window was passed, in which case CurrentGuide is read from that
        /// window and not from the form.
        /// </summary>
        bool FromRtl = false;
        XtrButton MyBtn;
        /// <summary>
        /// Column of DataGuide that is matched against the current guide; the constructors switch
        /// it to Number when IsBill is true.
        /// </summary>
        string MainFld = "InvoiceNumber";
        /// <summary>
        /// 1-based position of the linked row to use. A value above 1 selects the positional branch
        /// in the load and click handlers and takes priority over EntryTypeID.
        /// </summary>
        int WantedRecord = 1;
        /// <summary>
        /// When positive and WantedRecord is not above 1, lookups also filter on DataType equal to
        /// this value and are sorted by DataIdentifier.
        /// </summary>
        int EntryTypeID = 0;
        public XtrEntryButtonRelate(XtrButton Btn, FormDataEntryXtra Frm, bool IsBill)
        {
            MyFrm = Frm;
            MyBtn = Btn;
            IBL = IsBill;
            if (IBL)
                MainFld = "Number";
            MyFrm.DataRecordLoaded += new EventHandler(MyFrm_DataRecordLoaded);
            MyFrm.DataRecordNew += new EventHandler(MyFrm_DataRecordNew);
            MyBtn.Click += new EventHandler(MyBtn_Click);
            MyFrm.DataUpdateSuccessfully += new EventHandler(MyFrm_DataRecordLoaded);
        }

        public XtrEntryButtonRelate(XtrButton Btn, FormDataEntryXtra Frm, bool IsBill, int OnRecord)
        {
            WantedRecord = OnRecord;
            MyFrm = Frm;
            MyBtn = Btn;
            IBL = IsBill;
            if (IBL)
                MainFld = "Number";
            MyFrm.DataRecordLoaded += new EventHandler(MyFrm_DataRecordLoaded);
            MyFrm.DataRecordNew += new EventHandler(MyFrm_DataRecordNew);
            MyBtn.Click += new EventHandler(MyBtn_Click);
            MyFrm.DataUpdateSuccessfully += new EventHandler(MyFrm_DataRecordLoaded);
        }

        public XtrEntryButtonRelate(XtrButton Btn, FormDataEntryXtra Frm, bool IsBill, XtrRelatedWindow Rtl,int _entryTypeID)
        {
            EntryTypeID = _entryTypeID;
            MyFrm = Frm;
            MyBtn = Btn;
            IBL = IsBill;
            RtlWnd = Rtl;
            FromRtl = RtlWnd != null;
            if (IBL)
                MainFld = "Number";
            MyFrm.DataRecordLoaded += new EventHandler(MyFrm_DataRecordLoaded);
            MyFrm.DataRecordNew += new EventHandler(MyFrm_DataRecordNew);
            MyBtn.Click += new EventHandler(MyBtn_Click);
            MyFrm.DataUpdateSuccessfully += new EventHandler(MyFrm_DataRecordLoaded);
            MyBtn.VisibleChanged += new EventHandler(MyBtn_VisibleChanged);
        }

        public XtrEntryButtonRelate(XtrButton Btn, FormDataEntryXtra Frm, bool IsBill, int OnRecord, XtrRelatedWindow Rtl)
        {
            WantedRecord = OnRecord;
            MyFrm = Frm;
            MyBtn = Btn;
            IBL = IsBill;
            RtlWnd = Rtl;
            FromRtl = RtlWnd != null;
            if (IBL)
                MainFld = "Number";
            MyFrm.DataRecordLoaded += new EventHandler(MyFrm_DataRecordLoaded);
            MyFrm.DataRecordNew += new EventHandler(MyFrm_DataRecordNew);
            MyBtn.Click += new EventHandler(MyBtn_Click);
            MyFrm.DataUpdateSuccessfully += new EventHandler(MyFrm_DataRecordLoaded);
            MyBtn.VisibleChanged += new EventHandler(MyBtn_VisibleChanged);
        }

        void MyBtn_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        private string CurrentGuide
        {
            get
            {
                if (FromRtl)
                    return RtlWnd.CurrentGuide;

                return MyFrm.CurrentGuide;
            }
        }

        /// <summary>
        /// Case1 means a linked entry is known, so the click opens it through RunCommand. Any other
        /// state saves the form first and builds a new linked entry only if the save succeeds.
        /// </summary>
        void MyBtn_Click(object sender, EventArgs e)
        {
            string stbl = "";
            switch (MyBtn.CommandState)
            {
                case CommandState.Case1:
                    // With WantedRecord 2 and three matching rows ordered by DataID, row index 1
                    // is opened; if only one row matches, the button is hidden instead.
                    if (WantedRecord > 1) 
                    {
                        DataTable t = SpFun.GetTable("select DataIdentifier from DataGuide where " + MainFld + " = '" + SqlText(CurrentGuide) + "' order by DataID;");
                        if (t.Rows.Count >= WantedRecord)
                            stbl = t.Rows[WantedRecord - 1][0].ToString();
                        if (stbl.Length > 0)
                            DatabaseVoids.RunCommand("DataForm", 0, stbl, "");
                        else
                            MyBtn.Visible = false;
                    }
                    else if (EntryTypeID > 0)
                    {
                        DataTable t = SpFun.GetTable("select DataIdentifier from DataGuide where " + MainFld + " = '" + SqlText(CurrentGuide) + "' and (DataType = " + EntryTypeID + ") order by DataIdentifier;");
                        // Takes row WantedRecord - 1, which is the first row of the typed lookup
                        // when WantedRecord is 1.
                        if (t.Rows.Count >= WantedRecord)
                            stbl = t.Rows[WantedRecord - 1][0].ToString();
                        if (stbl.Length > 0)
                            DatabaseVoids.RunCommand("DataForm", 0, stbl, "");
                        else
                            MyBtn.Visible = false;
                    }
                    else
                    {
                        // An empty result leads to no action, and unlike the branches above, the
                        // button stays visible.
                        stbl = SpFun.GetString("select DataIdentifier from DataGuide where " + MainFld + " = '" + SqlText(CurrentGuide) + "' order by DataID;");
                        if (stbl.Length > 0)
                            DatabaseVoids.RunCommand("DataForm", 0, stbl, "");
                    }
                    break;
                default:
                    // The save must succeed before anything is built, so the new entry comes from
                    // the saved record; if the save fails, nothing else happens.
                    if (DataEntryMethods.DataRecordUpdate(MyFrm, true))
                    {
                        stbl = "";
                        if (IBL)
                        {
                            stbl = DatabaseValues.BuildBillEntry(CurrentGuide, true);
                        }
                        else
                        {
                            stbl = DatabaseValues.BuildBondEntry(CurrentGuide, true);
                        }

                        if (stbl.Length > 0)
                        {
                            // The label shows the new entry's Number with thousands separators,
                            // e.g. 12345 as 12,345, and the state change makes the next click open
                            // that entry.
                            MyBtn.Text = Translator.Term("Relate") + ": " + SpFun.GetNumber("select Number from DataGuide where DataIdentifier = '" + SqlText(stbl) + "';").ToString("#,##0");
                            MyBtn.CommandState = CommandState.Case1;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// A new, unsaved record has no linked entry, so the button stays hidden until a record is
        /// loaded or saved.
        /// </summary>
        void MyFrm_DataRecordNew(object sender, EventArgs e)
        {
            MyBtn.Visible = false;
        }

        /// <summary>
        /// Also runs after a successful update, so the label follows the save made by the click
        /// handler.
        /// </summary>
        void MyFrm_DataRecordLoaded(object sender, EventArgs e)
        {
            if (WantedRecord > 1)
            {
                DataTable t = SpFun.GetTable("select DataIdentifier from DataGuide where " + MainFld + " = '" + SqlText(CurrentGuide) + "' order by DataID;");
                // Hidden first and shown again only if the wanted position exists among the rows.
                MyBtn.Visible = false;
                if (t.Rows.Count >= WantedRecord)
                {
                    MyBtn.Visible = true;
                    MyBtn.Text = Translator.Term("Relate") + ": " + SpFun.CString(t.Rows[WantedRecord - 1]["DataIdentifier"]);
                    MyBtn.CommandState = CommandState.Case1;
                }
            }
            else if (EntryTypeID > 0)
            {
                DataTable t = SpFun.GetTable("select DataIdentifier from DataGuide where " + MainFld + " = '" + SqlText(CurrentGuide) + "' and (DataType = " + EntryTypeID + ") order by DataIdentifier;");
                MyBtn.Visible = false;
                if (t.Rows.Count >= 1)
                {
                    MyBtn.Visible = true;
                    MyBtn.Text = Translator.Term("Relate") + ": " + SpFun.CString(t.Rows[0]["DataIdentifier"]);
                }
                else
                {
                    MyBtn.Text = "";
                    MyBtn.Visible = false;
                }
            }
            else
            {
                // With no guide the lookup is skipped. With a guide the button is always shown,
                // and a matching row returns early with the button in Case1.
                if (!SpFun.NoText(CurrentGuide))
                {
                    TBReader t = SpFun.GetTBReader("select DataIdentifier from DataGuide where " + MainFld + " = '" + SqlText(CurrentGuide) + "';");
                    MyBtn.Visible = true;
                    if (t.Read())
                    {
                        MyBtn.Text = Translator.Term("Relate") + ": " + SpFun.CString(t["DataIdentifier"]);
                        MyBtn.CommandState = CommandState.Case1;
                        return;
                    }
                }
                // Reached when there is no guide or no matching row; Case2 makes the next click
                // take the save-and-build path.
                MyBtn.Text = Translator.Term("New Relate");
                MyBtn.CommandState = CommandState.Case2;
            }
        }
    }

    /// <summary>
    /// Holds the current record's payment rows in MyTbl. PrepareMe must be called once, through one
    /// of the two public overloads, before any event can reach this object.
    /// </summary>
    public class XtrPaymentButtonRelate
    {
        XtrButton MyBtn;
        public DataForm MyForm;
        /// <summary>
        /// Each public PrepareMe overload sets one of these two down-payment sources.
        /// </summary>
        XtrDataNumber NtValue,DnPmnt;// Down Payment
        PaymentsDetailsButton PmntDt;
        public DataTable MyTbl;
        XtrDateControl XtrForDate;
        /// <summary>
        /// When true, a save is refused while no payment rows exist.
        /// </summary>
        public bool ForceSetPayment = false;
        /// <summary>
        /// Caches the translated caption, which is looked up on the first new record.
        /// </summary>
        string Trm = "";
        /// <summary>
        /// Forwards to the payments-details button; when there is none, reads return an empty
        /// string and writes are ignored.
        /// </summary>
        public string DefaultNotes
        {
            get
            {
                if(PmntDt != null)return PmntDt.DefaultNotes;
                return "";
            }
            set
            {
                if(PmntDt != null)PmntDt.DefaultNotes = value;
            }
        }
        public void PrepareMe(XtrButton Btn, DataForm Frm,XtrDataNumber NetValueControl,PaymentsDetailsButton DownPaymentControl,XtrDateControl OnDateControl)
        {
            PmntDt = DownPaymentControl;
            PrepareMe(Btn, Frm, NetValueControl, OnDateControl);
        }

        public void PrepareMe(XtrButton Btn, DataForm Frm, XtrDataNumber NetValueControl, XtrDataNumber DownPaymentControl, XtrDateControl OnDateControl)
        {
            DnPmnt = DownPaymentControl;
            PrepareMe(Btn, Frm, NetValueControl, OnDateControl);
        }

        /// <summary>
        /// Shared wiring used by both overloads. Inserts and updates both trigger the rewrite of
        /// payment rows, and every call adds another set of handlers.
        /// </summary>
        private void PrepareMe(XtrButton Btn, DataForm Frm, XtrDataNumber NetValueControl, XtrDateControl OnDateControl)
        {
            MyForm = Frm;
            MyBtn = Btn;
            NtValue = NetValueControl;
            XtrForDate = OnDateControl;
            MyBtn.Click += new EventHandler(MyBtn_Click);
            MyForm.BeforeDataSave += new System.ComponentModel.CancelEventHandler(MyForm_BeforeDataSave);
            MyForm.DataInsertedSuccessfully += new EventHandler(MyForm_DataSaved);
            MyForm.DataUpdateSuccessfully += new EventHandler(MyForm_DataSaved);
            MyForm.DataRecordLoaded += new EventHandler(MyForm_DataRecordLoaded);
            MyForm.DataRecordNew += new EventHandler(MyForm_DataRecordNew);
        }

        /// <summary>
        /// Clears the rows instead of dropping the table, so the table object and its columns
        /// remain; the details button caption is reset to the translated default.
        /// </summary>
        void MyForm_DataRecordNew(object sender, EventArgs e)
        {
            if (MyTbl != null) MyTbl.Rows.Clear();
            if (SpFun.NoText(Trm)) Trm = ProgramLanguage.Term("Payment Details");
            if (PmntDt != null)
                if (PmntDt.MyData != null)
                {
                    PmntDt.MyData.Rows.Clear();
                    PmntDt.Text = Trm;
                }
        }

        void MyForm_DataRecordLoaded(object sender, EventArgs e)
        {
            // Replaces MyTbl with all stored payment rows whose ParentGuide is the record's guide.
            MyTbl = SpFun.GetTable("select * from PaymentsDetails where ParentGuide = '" + SqlText(MyForm.CurrentGuide) + "';");
        }

        /// <summary>
        /// A save that is already cancelled is left alone. Otherwise both checks below may cancel
        /// it, and both messages can appear.
        /// </summary>
        void MyForm_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (e.Cancel)
                return;
            if (ForceSetPayment)
                if (MyTbl == null || MyTbl.Rows.Count == 0)
                {
                    SpFun.MsgBox("You must input payment details! Example: Action- from: Customer to: Supplier Amount- 500 Date- Today PayTyp- Cash.");
                    e.Cancel = true;
                }
            if (MyTbl != null)
            {
                if (MyTbl.Rows.Count > 0)
                {
                    // Both sides are rounded to three decimals before comparing. For example, rows
                    // of 300 and 199.9996 total 499.9996, which rounds to 500, and that matches a
                    // net of 600 minus a down payment of 100.
                    double Tbl1 = Math.Round(SpFun.GetTotalFromTable("Amount", MyTbl),3);
                    if (Tbl1 != Math.Round(NtValue.Value - DownPayment, 3))
                    {
                        SpFun.MsgBox("Value of payments is not equal to the net value!");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the number control when one was given, otherwise the value of the payments-details
        /// button.
        /// </summary>
        private double DownPayment {
            get
            {
                if (DnPmnt == null)
                    return PmntDt.Value;
                return DnPmnt.Value;
            }
        }

        private static string SqlText(string Value)
        {
            return Value == null ? "" : Value.Replace("'", "''");
        }

        /// <summary>
        /// Replaces the stored rows wholesale: every row for the guide is deleted, then each row of
        /// MyTbl is inserted again. If MyTbl is null, the record ends up with no payment rows.
        /// </summary>
        void MyForm_DataSaved(object sender, EventArgs e)
        {
            string GI = SqlText(MyForm.CurrentGuide);
            DataFunctions.ExcuteThis("delete from PaymentsDetails where ParentGuide = '" + GI + "';");
            if (MyTbl != null)
            {
                string stmnt = "ParentGuide,Amount,Date";
                for (int i = 0; i < MyTbl.Rows.Count; i++)
                {
                    // Amount is written with invariant culture so a decimal comma never reaches
                    // the SQL text. Every row needs a DateTime in Date for the cast, which is then
                    // converted by GetDateValue.
                    string Rest = "'" + GI + "'," + Convert.ToString(MyTbl.Rows[i]["Amount"], CultureInfo.InvariantCulture) + "," + SpFun.GetDateValue((DateTime)MyTbl.Rows[i]["Date"]).ToString();
                    // The Notes column is added only when the row has text, with its quotes
                    // doubled in the same way as SqlText.
                    if (SpFun.NoText(MyTbl.Rows[i]["Notes"]))
                        DataFunctions.ExcuteThis("insert into PaymentsDetails (" + stmnt + ") values (" + Rest + ");");
                    else
                        DataFunctions.ExcuteThis("insert into PaymentsDetails (" + stmnt + ",Notes) values (" + Rest + ",'" + SpFun.CString(MyTbl.Rows[i]["Notes"]).Replace("'", "''") + "');");
                }
            }
        }
        
        /// <summary>
        /// Passes the current rows, the amount still due after the down payment and the date to
        /// ShowPayments, and keeps whatever table it returns.
        /// </summary>
        void MyBtn_Click(object sender, EventArgs e)
        {
            MyTbl = ControlsLibraries.ShowPayments(MyTbl, NtValue.Value - DownPayment, XtrForDate.Value);
        }
    }
}
