/*
 * Builds a tree of ServiceItem nodes, each holding an ID, a value list, an image collection and
 * child items. The list constructor makes an unnamed root and copies each loaded ServieForLoad
 * subtree into it through AddFromService, which recurses depth-first. AddItem adds one named child
 * directly.
 */
using System.Collections.Generic;

using VelviVan.IxmetecControls;

namespace Dalratra.Forms.DataEntry.Service.Components
{
    public class ServiceItem
    {
        /// <summary>
        /// The root made here keeps ServiceID empty and leaves Values and RelatedImages null,
        /// unlike nodes from the string constructor.
        /// </summary>
        public ServiceItem(List<ServieForLoad> Tms)
        {
            RelatedFiles = null;
            ChangedAccepted = false;
            ServiceID = "";
            Values = null;
            Items = null;


            if (Items == null) Items = new List<ServiceItem>();
            foreach (var f in Tms)
            {
                AddFromService(this, f);
            }
        }
        public void AddFromService(ServiceItem Ms,ServieForLoad Im)
        {
            if (Im.Properties.Count > 0)
            {
            }
            if (Im.Items != null)
            {
                foreach (var data in Im.Items)
                {
                    ServiceItem Temp_SrvItm = new ServiceItem(data.ServiceID);
                    
                    // The child is filled with its whole subtree before it is attached to Ms.
                    AddFromService(Temp_SrvItm, data);

                    // Children from the string constructor start with Items null, so their list is
                    // created here on first use.
                    if (Ms.Items == null) Ms.Items = new List<ServiceItem>();
                    Ms.Items.Add(Temp_SrvItm);
                }
            }
        }

        public ServiceItem(string NameID)
        {
            RelatedFiles = null;
            ChangedAccepted = false;
            ServiceID = "";
            Values = null;
            Items = null;
            ServiceID = NameID;
            RelatedImages = new lFileinfoCollection();

            Values = new List<ServiceValue>();
        }

        /// <summary>
        /// Returns the new child so callers can add grandchildren to it.
        /// </summary>
        public ServiceItem AddItem(string NameID)
        {
            ServiceItem Ss = new ServiceItem(NameID);

            if (Items == null) Items = new List<ServiceItem>();

            Items.Add(Ss);

            return Ss;
        }

        public byte[] RelatedFiles;
        public bool ChangedAccepted;
        public string ServiceID;
        public List<ServiceValue> Values;
        public List<ServiceItem> Items;
        public lFileinfoCollection RelatedImages;
    }
}
