/*
 * Connects a form's capture devices to its data-entry controls. LocalPrepare builds a
 * DvicesCollection and, for each device, opens finger scanners and hooks their events, or passes
 * iris setup to a shared IrisSccanner. Controls registered by AddControl are tagged 0 for a finger
 * grid or 1 for an EnterImageData, and captures reach them through the PrepareControls overloads.
 * Image overloads show pictures and template overloads store bytes. A ZK capture is also matched
 * against an in-memory template cache loaded from the form's table on first use, and a match moves
 * the form to that record.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using AxZKFPEngXControl;
using Suprema;
using Dalratra.Classes;
using Dalratra.Classes.Devices;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms;
namespace Dalratra.Controls
{
    public class DevicesControler
    {
        /// <summary>
        /// Empty until PrepareControls(Image) takes Frm.SaveInTable, so CheckZKTools depends on an
        /// image having arrived first.
        /// </summary>
        string MyTable = "";
        /// <summary>
        /// SaveInField names of image controls that disallow duplicates; null until the first image
        /// is prepared.
        /// </summary>
        public List<string> NonDoublecateFidls = null;
        public DvicesCollection MyDevices;
        /// <summary>
        /// Tag numbers: 0 means an XtrEnterDataGrid and 1 means an EnterImageData; the switches
        /// ignore other numbers.
        /// </summary>
        public List<IntAndControl> Items;
        DataForm Frm;
        /// <summary>
        /// Cleared after the first full duplicate check, and it gates creating and filling the
        /// template cache.
        /// </summary>
        bool FirstLoad = true;
        bool AutoGoToRecord = false;
        EnterImageData MyCr;
        string _imgLoc = "";
        /// <summary>
        /// Handle returned by CreateFPCacheDB and used for every later add and lookup.
        /// </summary>
        Int32 fpCache = 0;
        public DevicesControler(Dalratra.Forms.InheritsXtra.DataForm mFrm , Control mCr)
        {
            LocalPrepare(mFrm, mCr);
        }
        public DevicesControler(Dalratra.Forms.InheritsXtra.DataForm mFrm)
        {
            LocalPrepare(mFrm, null);
        }
        private void LocalPrepare(Dalratra.Forms.InheritsXtra.DataForm mFrm , Control mCr)
        {
            Frm = mFrm;
            MyDevices = new DvicesCollection();
            // MyCr is set only when the control is an EnterImageData, and otherwise stays null.
            if (mCr is EnterImageData)
            {
                MyCr = (EnterImageData)mCr;
                AutoGoToRecord = !((EnterImageData)mCr).AllowDoublicate;
            }
            foreach (DeviceInfo MyDevice in MyDevices.Items)
            {
                switch (MyDevice.DeviceType)
                {
                    case DeviceType.SupremaFingerScaner:
                        // Scanner events are wired only when OpenDevice returns a positive value.
                        if (MyDevice.Tools.OpenDevice() > 0)
                            SetFingerTools((UFScanner)MyDevice.Tools.DeviceLibrary);
                        break;
                    case DeviceType.FingerScaner:
                        if (MyDevice.Tools.OpenDevice() > 0)
                            SetFingerTools((AxZKFPEngX)MyDevice.Tools.DeviceLibrary);

                        break;
                    case DeviceType.iCAMIrisScanner:
                        SetIrisTools(mFrm , (EnterImageData)mCr);
                        break;
                }
            }
        }
        void SetFingerTools(UFScanner Sc)
        {
        }
        void SetIrisTools(DataForm mFrm , EnterImageData cPc)
        {
            // One IrisSccanner is shared through Statics.PublicClasses; the first one found is
            // reused, otherwise one is created and added.
            if (Statics.PublicClasses == null)
                Statics.PublicClasses = new List<object>();
            IrisSccanner _mIr = null;
            foreach (object Ob in Statics.PublicClasses)
                if (Ob is IrisSccanner)
                { _mIr = (IrisSccanner)Ob; break; }
            if (_mIr == null)
            {
                try
                {
                    _mIr = new IrisSccanner();
                    Statics.PublicClasses.Add(_mIr);
                }
                catch
                {
                }
            }
            if (_mIr != null)
            {
                _mIr.PrepareDataEntry(mFrm, cPc); 
                _mIr.ImageCaputered += (p , IrID) => { };
            }
        }
        int Sc_CaptureEvent(object sender, UFScannerCaptureEventArgs e)
        {
            // Frames that are null are skipped, and the method always returns 1.
            if (e.ImageFrame != null)
                PrepareControls(e.ImageFrame);
            return 1;
        }
        void SetFingerTools(AxZKFPEngX ZKT)
        {
            ZKT.OnCapture+=new IZKFPEngXEvents_OnCaptureEventHandler(ZKT_OnCapture);
            ZKT.OnImageReceived += new IZKFPEngXEvents_OnImageReceivedEventHandler(ZKT_OnImageReceived);
            ZKT.OnFeatureInfo += new IZKFPEngXEvents_OnFeatureInfoEventHandler(ZKT_OnFeatureInfo);
            ZKT.OnEnroll += new IZKFPEngXEvents_OnEnrollEventHandler(ZKT_OnEnroll);
        }
        public void AddControl(Control Cr , int Tp)
        {
            // Items is created on the first registration.
            if (SpFun.NoText(Items))
                Items = new List<IntAndControl>();
            Items.Add(new IntAndControl(Tp, Cr));
        }
        void ZKT_OnEnroll(object sender, IZKFPEngXEvents_OnEnrollEvent e)
        {
            PrepareControls((byte[])((AxZKFPEngX)sender).GetTemplate());
        }
        void ZKT_OnFeatureInfo(object sender, IZKFPEngXEvents_OnFeatureInfoEvent e)
        {
        }
        string TempSaveLoc
        {
            get
            {
                // Built once; afterwards the stored path is at least four characters long and is
                // returned as is.
                if (_imgLoc.Length < 4)
                {
                    _imgLoc = System.IO.Path.GetTempPath();
                    if (_imgLoc.EndsWith(@"\"))
                        _imgLoc += @"\";
                    _imgLoc += "EmpFing444459Z.jpg";
                }
                return _imgLoc;
            }
        }
        void ZKT_OnImageReceived(object sender, IZKFPEngXEvents_OnImageReceivedEvent e)
        {
            AxZKFPEngX mZK = (AxZKFPEngX)sender;
            // Every image goes through the same temp JPEG: saved by the scanner, read back as
            // bytes, then turned into an Image. Each capture overwrites the file.
            mZK.SaveJPG(TempSaveLoc);
            byte[] imgB=DBImage.ReadImage(TempSaveLoc);
            PrepareControls(DBImage.BufferToImage(imgB));
        }
        /// <summary>
        /// Puts the template into every type-1 control's Tag. On the first run it records their
        /// no-duplicate fields, creates the cache and loads it. Then it searches the cache once per
        /// field and jumps to any matching record.
        /// </summary>
        void CheckForDouvlecateFinger(byte[] Tmplt , AxZKFPEngX mZK)
        {
            foreach (IntAndControl IC in Items)
            {
                int Tp=IC.Number;
                if(Tp!=1)
                    continue;
                EnterImageData EIC = (EnterImageData)IC.myControl;
                EIC.Tag = Tmplt;
                if (FirstLoad)
                {
                    if(!EIC.AllowDoublicate)
                    NonDoublecateFidls.Add(EIC.SaveInField);
                }
            }
            if (NonDoublecateFidls.Count < 1)
                return;
            if (FirstLoad)
                fpCache = mZK.CreateFPCacheDB();
            foreach (String Fld in this.NonDoublecateFidls)
            {
                if (FirstLoad)
                {
                    CheckZKTools(mZK, Fld);
                }

                Int32 TmpArray = 8;
                Int32 KeyVal=0;
                // Templates were registered under the table's ID column, so a positive result is
                // passed to GotoRecord as a record ID.
                Int32 Rt = mZK.IdentificationInFPCacheDB(fpCache, Tmplt, ref TmpArray, ref KeyVal);
                if (Rt > 0)
                {
                    DataEntryMethods.GotoRecord(Rt, Frm);
                }
            }
                FirstLoad = false;
        }
        bool Frst = true;
        /// <summary>
        /// Runs at most once per instance because of Frst. It strips "EI." from the field name and
        /// adds an AND filter for each KeysToSave pair with a non-empty Value2, doubling single
        /// quotes. For example, Fld "EI.Tpl" becomes "Tpl", and the pair (Branch, A'B) adds " AND
        /// [Branch]='A''B'". If the field has no non-null values, it is first filled from [ID].
        /// Non-deleted rows are then loaded into the cache, keyed by ID.
        /// </summary>
        void CheckZKTools(AxZKFPEngX mZK , string Fld)
        {
            if (!Frst)
                return;
            String Fld2 = Fld.Replace("EI.", "");
            String EWh="";
            foreach (TowStringsValue TSV in Frm.KeysToSave.Items)
            {
                if (TSV.Value2.Length > 0)
                    EWh += " AND [" + TSV.Value1 + "]='" + TSV.Value2.Replace("'", "''") + "'";
            }
            Frst = false;
            if(SpFun.GetNumber("Select Count(" + Fld2 + ") from " + MyTable) < 1)
                DataFunctions.ExcuteThis("Update " + MyTable + " Set " + Fld2 + "=[ID]");
            TBReader CLN = SpFun.GetTBReader("Select " + Fld2 + ",ID from " + MyTable + " where " + Fld2 + " is not NULL" + " AND IsDeleted=0 " + EWh, DataAccessingType.StringConnection); 
            while (CLN.Read())
            {
                mZK.AddRegTemplateToFPCacheDB(fpCache, CLN.GetInt("ID"), CLN[Fld2]);
            }
        }
        void ZKT_OnCapture(object sender, IZKFPEngXEvents_OnCaptureEvent e)
        {
            AxZKFPEngX mZK = (AxZKFPEngX)sender;
            byte[] Tmplt = (byte[])((AxZKFPEngX)sender).GetTemplate();
            // Controls get the template before the duplicate check runs, so a jump to another
            // record happens after they are updated.
            PrepareControls(Tmplt);
            CheckForDouvlecateFinger(Tmplt, mZK);
            if (MyCr != null)
            {
                // The constructor's own control also gets the template and is flagged as changed.
                MyCr.Tag = Tmplt;
                MyCr.SetValueChanged(sender);
            }
        }
        void PrepareControls(System.Drawing.Image Ig)
        {
            bool FTime = false;
            if (NonDoublecateFidls == null)
            {
                NonDoublecateFidls = new List<string>();
                FTime = true;
            }
            foreach (IntAndControl IC in Items)
            {
                int Tp = IC.Number;
                if (Tp != 1)
                    continue;
                EnterImageData EIC = (EnterImageData)IC.myControl;
                EIC.SetValue(Ig);
                if (FTime && !EIC.AllowDoublicate && EIC.SaveInField.Length>0)
                {
                    NonDoublecateFidls.Add(EIC.SaveInField);
                    if (SpFun.NoText(MyTable))
                        MyTable = Frm.SaveInTable;
                }
            }
        }
        void PrepareControls(byte[] Vlu)
        {
            foreach (IntAndControl IC in Items)
            {
                // Type-0 grids receive the template through LoadTemplate, type-1 image controls
                // store it in Tag, and other types are ignored.
                switch (IC.Number)
                {
                    case 0:
                        XtrEnterDataGrid TvFingers=(XtrEnterDataGrid)IC.myControl;
                        LoadTemplate(TvFingers, Vlu);
                        break;
                    case 1:
                        EnterImageData EIC = (EnterImageData)IC.myControl;
                        EIC.Tag=Vlu;
                        break;
                }
            }
        }
        void LoadTemplate(XtrEnterDataGrid TvFingers , byte[] template)
        {
            // Writes to the current cell's row, or to row 0 when no cell is current.
            int RNM = 0;
            if (TvFingers.CurCell != null)
                RNM =TvFingers.CurCell.RowIndex;
            string val = "";
            // Joins the bytes as comma-separated decimals, skipping any that SpFun.NoNumber flags;
            // for example bytes 12 and 7 give "12,7".
            for (int i = 0; i < template.Length; i++)
            {
                if (SpFun.NoNumber(template[i]))
                    continue;
                if (val.Length > 0)
                    val += ",";
                val += template[i].ToString();
            }
            string Fid=SpFun.GetString("Select ID From s_AgentsFingers Where FingerImg='" + val + "'");
            // An ID longer than five characters counts as a match, and the form moves to that
            // record instead of writing the text into the grid.
            if (Fid.Length > 5)
                DataEntryMethods.GotoRecord(Fid, Frm , true);
            else
                TvFingers["FingerImg",RNM]=val;
        }
    }
}
