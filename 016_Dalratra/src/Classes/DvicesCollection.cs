/*
 * Holds a snapshot of registered devices that is loaded once at construction, either all devices
 * or only one type. It offers filtering and lookup by ID on that snapshot without querying again.
 */
using System;
using System.Collections.Generic;
using Dalratra;

namespace Dalratra.Classes
{
    public class DvicesCollection
    {
        public List<DeviceInfo> Items;
        public DvicesCollection()
        {
            Items = DefineHardware.GetDevices();
        }
        public List<DeviceInfo> GetForType(DeviceType Tp)
        {
            var Dvs = new List<DeviceInfo>();
            foreach (DeviceInfo Dv in Items)
            {
                if (Dv.DeviceType == Tp) Dvs.Add(Dv);
            }
            return Dvs;
        }
        public DvicesCollection(DeviceType Tp)
        {
            Items = DefineHardware.GetDevices(Tp);
        }
        /// <summary>
        /// Matches DeviceGuide ignoring case; an unknown ID yields a new empty DeviceInfo instead
        /// of null, and a null name throws.
        /// </summary>
        public DeviceInfo this[string DvName]
        {
            get
            {
                DvName = DvName.ToLowerInvariant();
                foreach (DeviceInfo Dv in Items)
                {
                    if (Dv.DeviceGuide.ToLowerInvariant() == DvName)
                    {
                        return Dv;
                    }
                }
                return new DeviceInfo();
            }
        }
    }
}
