/*
 * Adds one print button for each row of TT.FTPSOF that belongs to the POS form's key, naming each
 * button by its order value, and handles their clicks. A click first raises BeforeFireEvent, which
 * may cancel it, and then prints through DataEntryMethods.QuickPrint. If that print fails, it asks
 * the user whether to go on. It then posts the bill when the button is the order's post-print
 * button and marks the bill printed when the row asks for it. AfterFireEvent is raised last.
 */
using System;
using System.Data;
using System.Drawing;
using Dalratra.Forms.DataEntry.Warehouses;
using System.ComponentModel;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Classes;
using static Dalratra.Classes.Constants;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class POSPrintButtons
    {
        public event CancelEventHandler BeforeFireEvent;
        public event EventHandler AfterFireEvent;
        private POS Frm;
        private string POSKey;
        private string PostPrintButton;
        private XtrButtonsGroup GrPrints;

        public POSPrintButtons(POS ForFrm)
        {
            POSKey = ""; PostPrintButton = "";
            Frm = ForFrm;
            // Empty handlers are attached to both events, so raising them in PrintPOS_Click never
            // meets a null delegate when no outside code subscribes.
            this.BeforeFireEvent += new CancelEventHandler(POSPrintButtons_BeforeFireEvent);
            this.AfterFireEvent += new EventHandler(POSPrintButtons_AfterFireEvent);
            GrPrints = Frm.GrPrints;
            POSKey = Frm.KeysToSave[TT.FTPS];
            // Order value of the button whose click also posts the current bill; empty means no
            // button posts.
            PostPrintButton = SpFun.CString(Frm.MyOrd["FTTPOstable"]);
            foreach (DataRow r  in SpFun.GetTable("Select * from " + TT.FTPSOF + " with (nolock) where " + TT.FTPS + "={" + POSKey + "}  order by " + TT.FTPSOFOrd +" ;", DataAccessingType.InMyType).Rows )
            {
                // The button name is the TT.FTPSOFOrd value, which PrintPOS_Click reads back from
                // the sender's Name to find its row.
                GrPrints.AddButton(r[TT.FTPSOFOrd].ToString(), r[TT.FTPSOFPrint].ToString(), Color.Empty).Click += new EventHandler(PrintPOS_Click);
            }
        }

        void POSPrintButtons_AfterFireEvent(object sender, EventArgs e)
        {

        }

        void POSPrintButtons_BeforeFireEvent(object sender, CancelEventArgs e)
        {

        }
 
        void PrintPOS_Click(object sender, EventArgs e)
        {
            Frm.PrintCanceled = false;

            string btname = ((System.Windows.Forms.Control)sender).Name;
            CancelEventArgs ev = new CancelEventArgs();

            BeforeFireEvent(sender, ev);
            if (ev.Cancel)
                return;

            int DocType1 = (int)SpFun.GetNumber("Select " + TT.FTPSOFPrint + " from " + TT.FTPSOF + " with (nolock)  where " + TT.FTPSOFOrd + "=" + btname + ";", DataAccessingType.InMyType);
            // When QuickPrint returns false, a yes/no box is shown; only a Cancel result sets
            // PrintCanceled and stops, and any other answer goes on to the posting steps.
            if (!DataEntryMethods.QuickPrint(Frm, btname,""))
            {
                if (SpFun.MsgBox(TextsC.t950, MyMessageBoxStyle.YesNo) == MyMessageBoxResult.Cancel)
                {
                    Frm.PrintCanceled = true;
                    return;
                }
            }

            // Posting needs both a post-print button and a current guide. It writes 1 to T.FTGDCRF
            // for the bill, then calls CheckBill with the form's date, posted state, order name,
            // online-send flag and saved detail count, and only then sets IsPosted.
            if (PostPrintButton.Length > 0 && Frm.CurrentGuide.Length> 0)
            {
                if (btname == PostPrintButton)
                {
                    DataFunctions.ExcuteThis("update " + T.FTInvF + " set " + T.FTGDCRF + "=1 where " + T.FTGDGUIDINS + "={" + Frm.CurrentGuide + "};");
                    DatabaseValues.CheckBill(Frm.CurrentGuide, false, false, Frm.DataDateControl.DateValue, Frm.IsPosted, Frm.BillOrd.GetString("FTName"),Frm.BillOrd.GetBoolean("FTSendOnline"),Frm.EGDetails.LastSavedRecordsCount);
                    Frm.IsPosted = true;
                }
            }
            // The printed flag is set only for a guide longer than five characters whose row has a
            // TT.FTPSOFShowPrin value above zero.
            if (Frm.CurrentGuide.Length > 5 && SpFun.GetNumber("Select " + TT.FTPSOFShowPrin + " from " + TT.FTPSOF + " with (nolock)  where " + TT.FTPSOFOrd + "=" + btname + ";", DataAccessingType.InMyType) > 0)
                    DataFunctions.ExcuteThis("update " + T.FTInvF + " set " + T.FTGDPrinted + "=1 where " + T.FTGDGUIDINS + "={" + Frm.CurrentGuide + "};");

            // AfterFireEvent receives the click's own EventArgs.
            AfterFireEvent(sender, e);

        }

    }
}
