/*
 * Drives an iris camera to enroll both eyes, turning each eye's raw frame into a bitmap and an
 * iris template and showing the merged picture in a data-entry image control. PrepareDataEntry
 * hooks a control's related button to Capture, which puts the camera in enroll mode. The camera's
 * image event then builds templates into IL and IR, stamps the control with a tick-based capture
 * ID, and, unless duplicates are allowed, matches against templates cached from the form's table
 * and jumps to the matching record. When the form saves or inserts, the templates are written to
 * two image columns derived from the control's save field, but only if the control still carries
 * the latest capture ID.
 */
using iDataIrisAxLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TestIris.ForIris;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Classes.Devices
{
    public class IrisSccanner
    {
        /// <summary>
        /// Tick count of the latest camera event; 0 means nothing is waiting to be saved.
        /// </summary>
        long IrID = 0;
        /// <summary>
        /// Names of the controls registered through PrepareDataEntry, resolved again on whichever
        /// form later saves.
        /// </summary>
        readonly StringAndBoolCollection Controls = new StringAndBoolCollection();
        public event PictureEventHandler ImageCaputered;
        /// <summary>
        /// Templates loaded from the table for matching; null means they are reloaded on the next
        /// match.
        /// </summary>
        List<IrisTemp> Tmps = null;
        public string SerialNumber { get { return iCam.SerialNumber; } }

        readonly IiDataIris _iDataIris;
        readonly IAiCamTD100 iCam = new IAiCamTD100();
        DataForm TmpForm;
        EnterImageData TmpPc;
        /// <summary>
        /// Templates of the latest left and right eye; a side missing from a frame keeps its
        /// earlier value.
        /// </summary>
        byte[] IL = null;
        byte[] IR = null;

        public IrisSccanner()
        {
            try
            {
                // Subscribing to the own event keeps ImageCaputered non-null, so the direct
                // invocation in the image handler works even with no outside listener.
                _iDataIris = new iDataIrisClass();
                iCam.OnGetIrisImage += new EventHandler(iCam_OnGetIrisImage);
                ImageCaputered += new PictureEventHandler(IrisSccanner_ImageCaputered);
            }
            catch { }
        }

        void IrisSccanner_ImageCaputered(Image Pc, long _IrID) { }

        private void LoadIris()
        {
            iCam.Open();
        }

        void iCam_OnGetIrisImage(object sender, EventArgs e)
        {
            // Set on every camera event, even when only one eye arrives, while the control's Tag
            // is updated only when both do; SaveToData writes only when Tag and IrID agree.
            IrID = DateTime.Now.Ticks;
            Image Li = null, Ri = null;
            CamMessage Messag = (CamMessage)e;

            ImageInfo iii;
            int retValue;
            int IrisIsoISOLen = 0;
            object VRetIsoISOTemplate = "";

            if (Messag.LeftIrisImage != null)
            {
                Li = TestIris.ForIris.IrisImageConvert.Raw8BitByteArrayToImage((byte[])Messag.LeftIrisImage, 640, 480);
                retValue = _iDataIris.CreateLongIrisCode(2, (byte[])Messag.LeftIrisImage, 640, 480, out VRetIsoISOTemplate, out iii);
                if (VRetIsoISOTemplate != null) IL = (byte[])VRetIsoISOTemplate;
            }

            if (Messag.RightIrisImage != null)
            {
                Ri = TestIris.ForIris.IrisImageConvert.Raw8BitByteArrayToImage((byte[])Messag.RightIrisImage, 640, 480);
                retValue = _iDataIris.CreateLongIrisCode(2, (byte[])Messag.RightIrisImage, 640, 480, out VRetIsoISOTemplate, out iii);
                if (VRetIsoISOTemplate != null) IR = (byte[])VRetIsoISOTemplate;
            }


            // Only a frame with both eyes updates the control and may trigger matching.
            if (Ri != null && Li != null)
            {
                Image Im = ToolsForIris.MergeTwoImages(Ri, Li);

                ImageCaputered(Im, IrID);
                TmpPc.Tag = IrID; TmpPc.Image = Im;

                // With duplicates disallowed, a capture that matches a stored record moves the
                // form to that record.
                if (!TmpPc.AllowDoublicate) MatchCaptured();
            }
        }

        /// <summary>
        /// Resets IrID so nothing is saved until a new two-eye image arrives, and keeps the form
        /// and control for the event handlers.
        /// </summary>
        public void Capture(DataForm Frm, EnterImageData Pc)
        {
            IrID = 0;
            bool FirstRun = true;
            TmpForm = Frm; TmpPc = Pc;

            // Runs at most twice: the camera is opened if it reports no serial number, and if
            // switching to enroll mode throws, it is reopened once and retried; a second failure
            // ends without notice.
            while (true)
            {
                if (SerialNumber == null || SerialNumber.Length == 0)
                {
                    LoadIris();
                }
                try
                {
                    iCam.SetMode(CamMode.Enroll);
                    break;
                }

                catch (Exception)
                {
                    if (FirstRun)
                    {
                        FirstRun = false;
                        LoadIris();
                        continue;
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Writes IL and IR into SvFld plus the left and right suffixes on the row whose ID is
        /// CurID, quoting CurID with doubled single quotes. A Tag equal to IrID goes through, while
        /// an older Tag returns without writing. If the update throws the first time, the two IMAGE
        /// columns are prepared and the update retried; a second failure shows an error message.
        /// </summary>
        public void SaveToData(string SaveInTable, string CurID, long IrCode, string SvFld)
        {
            string SvInILft = SvFld + StaticValues._ILeft;
            string SvInIrgh = SvFld + StaticValues._IRight;
            if (IrID == 0) return;
            bool FirstRun = true;
            while (true)
            {
                try
                {
                    if (SpFun.NoText(SaveInTable) || SpFun.NoText(SvFld) || IrCode != IrID) return;
                    // Lets database errors reach the catch below so the column-preparing retry can
                    // run; set back to true after the loop.
                    DatabaseVoids.CatchAllErrors = false;
                    DataFunctions.ExcuteThis("Update " + SaveInTable + " set " + SvInILft + "=" +
                    SpFun.ConvertBytesToString(IL) + ", " + SvInIrgh + "=" +
                    SpFun.ConvertBytesToString(IR) + " where " + StaticValues._ID + "='" +
                    (CurID ?? "").Replace("'", "''") + "'");
                }
                catch
                {
                    if (FirstRun)
                    {
                        FirstRun = false;
                        PrepareDataTools(TmpForm.SaveInTable, TmpPc.SaveInField);
                        continue;
                    }
                    SpFun.MsgBox(StaticValues.MyErrGrp);
                }
                break;
            }

            DatabaseVoids.CatchAllErrors = true;
        }

        public void PrepareDataEntry(DataForm Frm, EnterImageData Pc)
        {
            // Registers the control by name and saves templates after both a successful update and
            // a successful insert.
            Pc.RelatedButtonClicked += new System.ComponentModel.CancelEventHandler(Pc_RelatedButtonClicked);
            Controls[Pc.Name] = true; Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
            Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
        }

        void Pc_RelatedButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the button's own action; a camera capture runs in its place.
            e.Cancel = true;
            EnterImageData Pc = (EnterImageData)sender;
            Capture((DataForm)Pc.FindForm(), Pc);
        }

        void Frm_DataUpdateSuccessfully(object sender, System.EventArgs e)
        {
            DataForm Frm = (DataForm)sender;

            // Takes the first registered name that resolves to an EnterImageData on this form; if
            // none does, TmpPc keeps its previous value.
            foreach (StringAndBool Pc in Controls.Items)
            {
                Control Ctr = SpFun.FindControl(Pc.StringValue, Frm);
                if (Ctr is EnterImageData)
                {
                    TmpPc = (EnterImageData)Ctr;
                    break;
                }
            }

            if (TmpPc == null) return; TmpForm = Frm;
            // Tag holds the long capture ID set by the image handler, and an int Tag is widened to
            // long. Either way the template cache is dropped so the next match reloads from the
            // table, including the row just saved.
            if (TmpPc.Tag is long)
            {
                if (Tmps != null) Tmps.Clear(); Tmps = null;
                SaveToData(Frm.SaveInTable, Frm.CurrentGuide, (long)TmpPc.Tag, TmpPc.SaveInField);
            }
            else if (TmpPc.Tag is int)
            {
                if (Tmps != null) Tmps.Clear(); Tmps = null;
                SaveToData(Frm.SaveInTable, Frm.CurrentGuide, (int)TmpPc.Tag, TmpPc.SaveInField);
            }
        }

        void MatchCaptured()
        {
            int faceImageCount, resultIndex;
            float threshold;

            // The cache is built from every row where at least one eye column is not null; a row
            // whose byte-array cast fails, such as one with only one eye stored, is skipped. On a
            // first failure the columns are prepared and the read retried.
            if (Tmps == null)
            {
                bool FirstRun = true;
                while (true)
                {
                    Tmps = new List<IrisTemp>();
                    try
                    {
                        string Fld = TmpPc.SaveInField; string SvInILft = Fld + StaticValues._ILeft; string SvInIrgh = Fld + StaticValues._IRight;
                        string StrSql = "Select " + SvInILft + ", " + SvInIrgh + ", [GrpForeignName] from " +
                        TmpForm.SaveInTable + @" where (not((" + SvInILft + " is null) and " + SvInIrgh + " is null))";
                        TBReader tb = SpFun.GetTBReader(StrSql, DataAccessingType.Memory);
                        while (tb.Read())
                        {
                            try { Tmps.Add(new IrisTemp((byte[])tb[SvInILft], (byte[])tb[SvInIrgh], tb.GetString("GrpForeignName"))); }
                            catch { }
                        }
                    }
                    catch
                    {
                        if (FirstRun)
                        {
                            FirstRun = false;
                            PrepareDataTools(TmpForm.SaveInTable, TmpPc.SaveInField);
                            continue;
                        }
                        SpFun.MsgBox(StaticValues.MyErrGrp);
                    }
                    break;
                }
            }

            faceImageCount = 0; resultIndex = -1; threshold = 0.0f;
            // A stored record matches only when both the left and the right comparison return
            // index 0; the first such record wins and later ones are not checked.
            foreach (IrisTemp VB in Tmps)
            {
                faceImageCount = 0;
                resultIndex = _iDataIris.MatchByLongIrisCode(1, IL, VB.IL, 1, 0.32f, ref faceImageCount, out threshold);

                if (resultIndex == 0)
                {
                    faceImageCount = 0;
                    resultIndex = _iDataIris.MatchByLongIrisCode(1, IR, VB.IR, 1, 0.32f, ref faceImageCount, out threshold);
                    if (resultIndex == 0)
                    {
                        IrisMatched(TmpForm, VB.Name);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Asks SpFun.CheckAndAddColumn for left and right IMAGE columns on Tbl; errors are ignored
        /// so the caller's retry decides what follows.
        /// </summary>
        void PrepareDataTools(string Tbl, string Fld)
        {
            try
            {
                string SvInILft = Fld + StaticValues._ILeft; string SvInIrgh = Fld + StaticValues._IRight;
                SpFun.CheckAndAddColumn(SvInILft, Tbl, "IMAGE"); SpFun.CheckAndAddColumn(SvInIrgh, Tbl, "IMAGE");
            }
            catch { }
        }

        void IrisMatched(DataForm Frm, string GrID)
        {
            DataEntryMethods.GotoRecord(GrID, Frm, true);
        }
    }
}
