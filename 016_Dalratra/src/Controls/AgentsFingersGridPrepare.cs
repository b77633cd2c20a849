/*
 * Sets up an agents' fingerprint grid once the customisation tools report that controls are ready.
 * The constructor saves the grid and form, stores this instance in the grid's Tag, and subscribes
 * to CustomizeTools.ControlPrepared. The handler adds a RelatedFinger combo column over RefCode
 * with ten coded choices captioned from StaticPhrasesCaches. It also adds an editable FingerImg
 * column and registers the grid with ControlsLibraries.ControlWithDevices as type 0. Then it
 * unsubscribes and calls PrepareMe. AddToList collects field names, and FrmDevices keeps a device
 * collection in the form's Tag.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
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
    public class AgentsFingersGridPrepare
    {
        /// <summary>
        /// Stays null until the first AddToList call, and entries hold only a field name with no
        /// control.
        /// </summary>
        public List<StringAndControl> Lst;
        XtrEnterDataGrid TvFingers;
        FormDataEntryXtra Frm;
        public void AddToList(string Fld)
        {
            // The first call is the only one that hooks RowSaved and sets AfectRowSaveEvent, so
            // later calls add no duplicate handlers.
            if (Lst == null)
            {
                Lst = new List<StringAndControl>();
                TvFingers.RowSaved += new EnterDataXtra.RelatedClasses.RowEventHandler(Tv_RowSaved);
                TvFingers.AfectRowSaveEvent = true;
            }
            Lst.Add(new StringAndControl(Fld, null));
        }
        DvicesCollection FrmDevices
        {
            get
            {
                // Frm.Tag doubles as the device store; a new DvicesCollection is put there when
                // SpFun.NoText reports the Tag empty.
                if (SpFun.NoText(Frm.Tag))
                    Frm.Tag = new DvicesCollection(); ;
                return (DvicesCollection)Frm.Tag;
            }
        }
        public AgentsFingersGridPrepare(XtrEnterDataGrid Tv , FormDataEntryXtra InFrm)
        {
            TvFingers = Tv;
            Frm = InFrm;
            // Lets code that only holds the grid reach this instance through the grid's Tag.
            Tv.Tag = this;
            // The handler removes this subscription itself, so the column setup runs once per
            // instance.
            CustomizeTools.ControlPrepared += new EventHandler(CustomizeTools_ControlPrepared);
        }
        void Tv_RowSaved(XtrEnterDataGrid sender, EnterDataXtra.RelatedClasses.RowEventArgs e)
        {
        }
        void CustomizeTools_ControlPrepared(object sender, EventArgs e)
        {
            // Each pair maps a stored code to a caption fetched from the phrase cache by number.
            List<TowStringsValue> LstVs = new List<TowStringsValue>();
            LstVs.Add(new TowStringsValue("ER", StaticPhrasesCaches.GetPhrase(75))); //ER
            LstVs.Add(new TowStringsValue("RG", StaticPhrasesCaches.GetPhrase(76))); //RG
            LstVs.Add(new TowStringsValue("WL", StaticPhrasesCaches.GetPhrase(77))); //WL
            LstVs.Add(new TowStringsValue("WR", StaticPhrasesCaches.GetPhrase(78))); //WR
            LstVs.Add(new TowStringsValue("SI",StaticPhrasesCaches.GetPhrase(79))); //SI
            LstVs.Add(new TowStringsValue("SE", StaticPhrasesCaches.GetPhrase(80))); //SE
            LstVs.Add(new TowStringsValue("DL", StaticPhrasesCaches.GetPhrase(81))); //DL
            LstVs.Add(new TowStringsValue("DR", StaticPhrasesCaches.GetPhrase(82))); //DR
            LstVs.Add(new TowStringsValue("ML", StaticPhrasesCaches.GetPhrase(83))); //ML
            LstVs.Add(new TowStringsValue("MR", StaticPhrasesCaches.GetPhrase(84))); //MR
            EnterDataXtra.RelatedClasses.XtrGridTools.AddComo(TvFingers, "RefCode", "RelatedFinger", 125, LstVs, true);
            // DevicesControler.LoadTemplate writes captured template text into a column of this
            // name for type-0 controls.
            TvFingers.AddTextColumn("FingerImg").CellStyle.ReadOnly = iGBool.False;
            ControlsLibraries.ControlWithDevices(0, TvFingers, Frm);
            // Removing an equal delegate detaches the handler added in the constructor.
            CustomizeTools.ControlPrepared -= new EventHandler(CustomizeTools_ControlPrepared);
            // PrepareMe runs last, after every column has been added.
            TvFingers.PrepareMe();
        }
    }
}
