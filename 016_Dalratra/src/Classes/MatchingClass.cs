/*
 * Links a fingerprint image control to its data-entry form, so that capturing a fingerprint moves
 * the form to the matching record. The constructor picks the device type, preferring Suprema,
 * derives the template and size column names, listens for value changes and starts a 100 ms timer.
 * The first value change finds the form, adds the two columns if they are missing, and hooks the
 * save and record events. Later captures run the matcher and leave the card value in TmpRc. The
 * timer then navigates outside the change handler. Saving a record writes the template bytes into
 * its column.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Threading;

namespace Dalratra.Classes
{
    public class MatchingClass
    {
        System.Windows.Forms.Timer Tmr;
        Controls.EnterData.EnterImageData Cr;
        Dalratra.Forms.InheritsXtra.FormDataEntryXtra Frm;
        string Fld = "";
        string SzFld = "";

        DeviceType MyDvType = DeviceType.None;
        /// <summary>
        /// Card value of the last match, waiting for the timer to navigate; "" means nothing is
        /// pending.
        /// </summary>
        string TmpRc = "";

        public MatchingClass(Controls.EnterData.EnterImageData FCr)
        {
            Cr = FCr;
            Cr.AllowDoublicate = false;
            // If neither device type is defined, the constructor returns here without a handler or
            // a timer, so the instance never does anything.
            if (DefineHardware.GetDevices(DeviceType.SupremaFingerScaner).Count > 0)
            {
                // For SaveInField "T.Finger" this gives Fld "##TFinger", and below SzFld becomes
                // "##TFingerSize".
                Fld = "##" + Cr.SaveInField.Replace(".", "");
                MyDvType = DeviceType.SupremaFingerScaner;
            }
            else if (DefineHardware.GetDevices(DeviceType.FingerScaner).Count > 0)
            {
                Fld = Cr.SaveTagField.Replace(".", "");
                MyDvType = DeviceType.FingerScaner;
            }
            else return;
            SzFld = Fld + "Size";
            Cr.ValueChanged += new EventHandler(Cr_ValueChanged);

            Tmr = new System.Windows.Forms.Timer();
            Tmr.Interval = 100;
            Tmr.Tick += new EventHandler(Tmr_Tick);
            Tmr.Start();
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            // TmpRc is copied and cleared before GotoRecord, so a match stored while navigation
            // runs is picked up on a later tick.
            string C = TmpRc;
            if (!SpFun.NoText(C))
            {
                TmpRc = "";
                Forms.InheritsXtra.RelatedClasses.DataEntryMethods.GotoRecord(C, Frm, true);
            }
        }

        /// <summary>
        /// Runs after both insert and update, writing the current Cr.Tag bytes into Fld of the
        /// record chosen by Frm.CurrentGuide.
        /// </summary>
        void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            if (Cr.Tag != null) DataFunctions.ExcuteThis("Update " + Frm.SaveInTable + " Set " + Fld + "=" + SpFun.ConvertBytesToString((byte[])Cr.Tag) + " Where " + Frm.CurrentGuide);
        }

        void Cr_ValueChanged(object sender, EventArgs e)
        {
            // Setup runs once, on the first change that finds a form; if no form is found yet, it
            // is tried again on the next change.
            if (Frm == null)
            {
                Frm = (Dalratra.Forms.InheritsXtra.FormDataEntryXtra)Cr.FindForm();
                if (Frm == null) return;
                // The INFORMATION_SCHEMA counts check each column first, so the image column and
                // the Int column are added only when missing.
                if (SpFun.GetNumber("Select count(*) from INFORMATION_SCHEMA.COLUMNS where COLUMN_NAME='" + Fld + "' and TABLE_NAME='" + Frm.SaveInTable + "'", DataAccessingType.GetValue) < 1) DataFunctions.ExcuteThis("Alter Table " + Frm.SaveInTable + " Add " + Fld + " image NULL");
                if (SpFun.GetNumber("Select count(*) from INFORMATION_SCHEMA.COLUMNS where COLUMN_NAME='" + SzFld + "' and TABLE_NAME='" + Frm.SaveInTable + "'", DataAccessingType.GetValue) < 1) DataFunctions.ExcuteThis("Alter Table " + Frm.SaveInTable + " Add " + SzFld + " Int NULL");
                Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
                Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
                Frm.DataRecordLoaded += new EventHandler(Frm_DataRecordLoaded);
                Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
            }
            // Value changes caused by loading a record or starting a new one are ignored, so only
            // a fresh capture starts matching.
            if (Frm.InShowData || Frm.InSetNewRecord) return;
            if (Cr.Tag is byte[])
            {
                if (MyDvType== DeviceType.FingerScaner) TmpRc = MatchingByZKT.MatchThis(Frm, Cr, Fld, SzFld);
                else TmpRc = MatchingBySuprema.MatchThis(Frm, Cr, Fld, SzFld);
            }
        }

        void Frm_DataRecordNew(object sender, EventArgs e)
        {
            // Clearing Tag here and on record load keeps an earlier capture from being written
            // into another record on save.
            Cr.Tag = null;
        }

        void Frm_DataRecordLoaded(object sender, EventArgs e)
        {
            Cr.Tag = null;
        }
    }
}
