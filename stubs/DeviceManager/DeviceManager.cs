// Stands in for DeviceManager.DeviceManager of the maker's device library: lists the device
// kinds and builds device objects with their connection settings.
using System.Collections.Generic;
using DeviceManager.Classes;

namespace DeviceManager
{
    public partial class DeviceManager
    {
        public static IEnumerable<DeviceType> AvailableDevices => new[] { DeviceType.FingerPrint };

        public GeneralDeviceClass DeviceInstanceClass(DeviceType type)
        {
            GeneralDeviceClass device = new FingerPrintDevice();
            device.Name = type.ToString();
            return device;
        }

        public GeneralDeviceClass AddDevice(DeviceType type, string description, ConnectType connectType, string details1, int port)
        {
            GeneralDeviceClass device = DeviceInstanceClass(type);
            if (!string.IsNullOrEmpty(description)) device.Name = description;
            device.ConnectType = connectType;
            device.Details1 = details1 ?? "";
            device.Port = port;
            return device;
        }
    }
}
