/*
 * Sets up data-entry form designers: a set of card tool classes each pass the form to the
 * DesignedCardTools base and then fill in its guide field, table and card type, and mark the
 * form's security as card-level under a named security card. The text for each value comes from a
 * numeric key via ToRWords. EntryBondTools works differently: it subscribes to the form's events,
 * marks security as bond-level, and after a successful insert or update runs a bond-entry check on
 * the form's current guide. DrawComplatedEventArgs carries one rectangle to event handlers.
 */
using System;
using System.Data;
using Dalratra.Classes;
using System.Windows.Forms;
using StaticClasses;
using System.Drawing;
using Dalratra;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    /// <summary>
    /// Event data holding the rectangle given at construction in a public field, so handlers can
    /// read it or replace it.
    /// </summary>
    public class DrawComplatedEventArgs : EventArgs
    {
        public Rectangle ChapeRectangle;
        public DrawComplatedEventArgs(Rectangle Rc)
        {
            ChapeRectangle = Rc;
        }
    }
    public class CostCenterTools : DesignedCardTools
    {
        /// <summary>
        /// The base constructor runs with the form before these assignments, so the guide field,
        /// table and card type set here are the values in place once construction ends; the same
        /// pattern repeats in the card tool classes below, differing only in keys and card type.
        /// </summary>
        public CostCenterTools(DataFormDesignLoader ForFrm)
            : base(ForFrm)
        {
            MainGuideField = 115726.ToRWords();
            MyTable = 115710.ToRWords();
            MyCardType = ICardType.CostCenters;
            ForFrm.CardSecurityType = CardSecurityType.Card;
            ForFrm.SecurityCardName = 860.ToRWords();
           
        }
    }

    public class StoresTools : DesignedCardTools
    {
        public StoresTools(DataFormDesignLoader ForFrm)
            : base(ForFrm)
        {
            MainGuideField = 120050.ToRWords();
            MyTable = 120034.ToRWords();
            MyCardType = ICardType.Stores;
            ForFrm.CardSecurityType = CardSecurityType.Card;
            ForFrm.SecurityCardName = 1008.ToRWords();
        }
    }

    public class ItemsGroupTools :DesignedCardTools
    {
        public ItemsGroupTools(DataFormDesignLoader ForFrm)
            : base(ForFrm)
        {
            MainGuideField =106864.ToRWords();
            MyTable =206578.ToRWords();
            MyCardType = ICardType.ItemsGroups;
            ForFrm.CardSecurityType = CardSecurityType.Card;
            ForFrm.SecurityCardName = 982.ToRWords();
        } 
    }

    public class DesignedProjectTools : DesignedCardTools
    {
        public DesignedProjectTools(DataFormDesignLoader ForFrm)
            : base(ForFrm)
        {
          
            MainGuideField = 99200.ToRWords();
            MyTable = 101186.ToRWords();
            MyCardType = ICardType.Projects;
            ForFrm.CardSecurityType = CardSecurityType.Card;
            ForFrm.SecurityCardName =904.ToRWords();
        }
    }
    public class DesignedBranchTools : DesignedCardTools
    {
        public DesignedBranchTools(DataFormDesignLoader ForFrm)
            : base(ForFrm)
        {
            MainGuideField = 115506.ToRWords();
            MyTable = 115490.ToRWords();
            MyCardType = ICardType.Branches;
            ForFrm.CardSecurityType = CardSecurityType.Card;
            ForFrm.SecurityCardName = 886.ToRWords();
        }
    }

    public class DesignedItemTools : DesignedCardTools
    {
        public DesignedItemTools(DataFormDesignLoader ForFrm)
            : base(ForFrm)
        {
            MainGuideField = 116680.ToRWords();
            MyTable = 116664.ToRWords();
            MyCardType = ICardType.Items;
            ForFrm.CardSecurityType = CardSecurityType.Card;
            ForFrm.SecurityCardName = 1058.ToRWords();
        }
    }
    public class EntryBondTools
    {
        DataFormDesignLoader Frm;
        /// <summary>
        /// Keeps the form and attaches handlers to its events, so this object must be built before
        /// the form raises them; while subscribed, the form keeps a reference to this object.
        /// </summary>
        public EntryBondTools(ref DataFormDesignLoader ForFrm, System.Data.DataTable CrDt, System.Data.DataTable PrDt, bool RightTLeft, bool ArLan)
        {
            Frm = ForFrm;
            Frm.DataInsertedSuccessfully += new EventHandler(Frm_DataInsertedSuccessfully);
            Frm.DataUpdateSuccessfully += new EventHandler(Frm_DataUpdateSuccessfully);
            Frm.CardSecurityType = CardSecurityType.Bond;
            Frm.FormLoaded += new EventHandler(Frm_FormLoaded);
            Frm.FormWillBeLoad += new EventHandler(Frm_FormWillBeLoad);
        }

        void Frm_FormWillBeLoad(object sender, EventArgs e)
        {
           
            
        }

        void Frm_FormLoaded(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Insert and update both end in SaveOptions; the flag records which of the two events
        /// fired.
        /// </summary>
        void Frm_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SaveOptions(true);
        }

        void Frm_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SaveOptions(false);
        }
        TBReader _ord;
        /// <summary>
        /// Built lazily on first access: the query text is the looked-up prefix joined to the
        /// form's saved key value plus a trailing space, and Read is called once to move to the
        /// first row. Later accesses return the same reader without reading again.
        /// </summary>
        TBReader MyOrd
        {
            get
            {
                if (_ord == null)
                {
                    _ord = SpFun.GetTBReader(1070976.ToRWords() + Frm.KeysToSave[106864.ToRWords()] + " ", DataAccessingType.TableRead);
                    _ord.Read();
                }
                return _ord;
            }
        }
        /// <summary>
        /// Passes the form's CurrentGuide to DatabaseValues.CheckBondEntry.
        /// </summary>
        void SaveOptions(bool AsUpdate)
        {
            DatabaseValues.CheckBondEntry(Frm.CurrentGuide);
        }
    }
}
