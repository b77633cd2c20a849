// Stands in for the members of the maker's device library that the ERP (016) calls: the manager
// keeps each connected device under its name, and a device runs named commands over the same
// line exchange as Command.
using System;
using System.Collections.Generic;
using DeviceManager.Classes;

namespace DeviceManager.Classes
{
    public enum CommandType
    {
        AddEmployee,
        RemoveEmployee
    }

    /// <summary>Names of the values a command carries.</summary>
    public static class Strings
    {
        public const string EmployeeNumber = "EmployeeNumber";
    }

    public partial class ObjectValueCollection
    {
        /// <summary>The value named so; setting a name that is not there adds it.</summary>
        public object this[string name]
        {
            get { return Find(v => v.Name == name)?.Value; }
            set
            {
                ObjectValue item = Find(v => v.Name == name);
                if (item == null) Add(new ObjectValue(name, value));
                else item.Value = value;
            }
        }
    }

    public abstract partial class GeneralDeviceClass
    {
        /// <summary>Whether other programs may send commands through this device.</summary>
        public bool AllowExternalCall { get; set; } = true;

        public void SetQuickConectionString(int connectionType, string connection)
        {
            SaveConnection(connectionType, connection);
        }

        public object RunCommand(CommandType command, ObjectValueCollection values)
        {
            return Command((int)command, values);
        }
    }
}

namespace DeviceManager
{
    public partial class DeviceManager
    {
        private readonly Dictionary<string, GeneralDeviceClass> devices =
            new Dictionary<string, GeneralDeviceClass>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The device connected under this name, or null.</summary>
        public GeneralDeviceClass this[string name]
        {
            get
            {
                devices.TryGetValue(name, out GeneralDeviceClass device);
                return device;
            }
        }

        public GeneralDeviceClass ConnectToDevice(DeviceType type, string name, ConnectType connectType, string address, int port)
        {
            if (connectType == ConnectType.ConnectorSocket) connectType = ConnectType.IP;
            GeneralDeviceClass device = AddDevice(type, name, connectType, address, port);
            devices[name] = device;
            return device;
        }
    }
}
