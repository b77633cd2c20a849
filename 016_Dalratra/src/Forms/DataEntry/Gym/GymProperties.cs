/*
 * Exposes the gym module's settings as static properties over the shared DatabaseProperties store,
 * and finds the fingerprint device linked to the gym so members can be enrolled on it or removed
 * from it. RelatedDevice reads the configured device guide. GetRelatedDevice looks that guide up
 * in the DeviceManager that GetDevices keeps in GeneralProperties, and connects a device from the
 * fingerprint device list when the manager has none. SendUserToDevice then sends add or remove
 * commands to that device. Each Items.Add in this class comes after a DeleteProperty on the same
 * key, so the new value replaces any earlier entry.
 */
using System;
using Dalratra.Classes;
using Dalratra.Controls;
using StaticClasses;
using static Dalratra.Classes.Statics;
using XPExplorerBar;
using VelviVan;
using Dalratra.Forms;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using FastReport;
using System.Data;
using Dalratra.Forms.DataEntry;
using System.Management;
using Dalratra.Forms.DataEntry.Gym;

namespace Dalratra.Forms.DataEntry.Gym
{
    public static class GymProperties
    {
        /// <summary>
        /// Returns the DeviceManager stored in GeneralProperties under DevicesManager. When that
        /// entry is missing or holds another type, a new manager is created and stored, so later
        /// calls reuse that same instance.
        /// </summary>
        static DeviceManager.DeviceManager GetDevices
        {
            get
            {
                if (DatabaseProperties.GeneralProperties[Strings.DevicesManager] is DeviceManager.DeviceManager)
                    return (DeviceManager.DeviceManager)DatabaseProperties.GeneralProperties[Strings.DevicesManager];
                else
                {
                    DeviceManager.DeviceManager deviceManager = new DeviceManager.DeviceManager();
                    DatabaseProperties.GeneralProperties.DeleteProperty(Strings.DevicesManager);
                    DatabaseProperties.GeneralProperties.Items.Add(new PropertyValue(Strings.DevicesManager, "", OptionType.None, deviceManager));
                    return deviceManager;
                }
            }
        }

        /// <summary>
        /// Resolves the configured device guide to a connected fingerprint device, or returns null
        /// when no guide is set or no listed device matches it.
        /// </summary>
        public static DeviceManager.Classes.GeneralDeviceClass GetRelatedDevice
        {
            get
            {
                string deviceGuide = RelatedDevice();
                if (deviceGuide.NoText())
                    return null;
                // A device the manager already holds under this guide is returned as is. Only a
                // null result leads to a search of the fingerprint device list and a fresh
                // connection.
                DeviceManager.Classes.GeneralDeviceClass result = GetDevices[deviceGuide];
                if (result == null)
                {
                    global::Dalratra.Classes.DvicesCollection fingers = new global::Dalratra.Classes.DvicesCollection(DeviceType.FingerPrint);
                    foreach (var item in fingers.Items)
                    {
                        // Guides are compared case-insensitively, so a stored guide in any letter
                        // case matches the listed device.
                        if (item.DeviceGuide.ToLowerInvariant() == deviceGuide.ToLowerInvariant())
                        {
                            // ConnectorSocket is the fallback for every connection type other than
                            // COM and USB.
                            DeviceManager.Classes.ConnectType conType = DeviceManager.Classes.ConnectType.ConnectorSocket;
                            switch (item.ConnectionType)
                            {
                                case YXConnectionType.COM:
                                    conType = DeviceManager.Classes.ConnectType.COM;
                                    break;
                                case YXConnectionType.USB:
                                    conType = DeviceManager.Classes.ConnectType.USB;
                                    break;
                                default:
                                    break;
                            }
                            result = GetDevices.ConnectToDevice(DeviceManager.Classes.DeviceType.FingerPrint, deviceGuide, conType, item.ConnectionTo, item.Port);
                            // Slot 0 of the device's quick connection strings is pointed at the
                            // application's database connection. External calls are switched off
                            // on the new connection before it is returned.
                            result.SetQuickConectionString(0, global::Dalratra.Classes.Statics.DataConnection.ConnectionString);
                            result.AllowExternalCall = false;
                            return result;
                        }
                    }
                    // No listed fingerprint device matched the guide, so the related-device status
                    // is stored as False.
                    DatabaseProperties.GeneralProperties.DeleteProperty(Strings.RelatedDeviceStatus);
                    DatabaseProperties.GeneralProperties.Items.Add(new PropertyValue(Strings.RelatedDeviceStatus, "", OptionType.None, SpBoolean.False));
                }
                if (result == null)
                    return null;
                return result;
            }
        }

        /// <summary>
        /// Adds employee number Nmb to the linked device, or removes it when Suspended is true.
        /// Returns false only when no device resolves; once the command is sent it returns true
        /// whatever the device answered.
        /// </summary>
        public static bool SendUserToDevice(int Nmb, bool Suspended)
        {
            DeviceManager.Classes.GeneralDeviceClass device = GetRelatedDevice;
            if (device == null)
                return false;
            DeviceManager.Classes.ObjectValueCollection values = new DeviceManager.Classes.ObjectValueCollection();
            values[DeviceManager.Classes.Strings.EmployeeNumber] = Nmb;
            if (Suspended)
                device.RunCommand(DeviceManager.Classes.CommandType.RemoveEmployee, values);
            else
                device.RunCommand(DeviceManager.Classes.CommandType.AddEmployee, values);
            return true;
        }

        static string RelatedDevice()
        {
            SpBoolean sp = SpBoolean.NotSet;
            object boolVal = DatabaseProperties.GeneralProperties[Strings.RelatedDeviceStatus];
            // A missing or wrongly typed status entry is replaced with NotSet before the status is
            // used.
            if (!(boolVal is SpBoolean))
            {
                sp = SpBoolean.NotSet;
                DatabaseProperties.GeneralProperties.DeleteProperty(Strings.RelatedDeviceStatus);
                DatabaseProperties.GeneralProperties.Items.Add(new PropertyValue(Strings.RelatedDeviceStatus, "", OptionType.None, sp));
            }
            else
                sp = (SpBoolean)boolVal;
            string text = "";
            // The status is recomputed from the DefaultDevice setting: True when that setting has
            // text, False otherwise. The result is then written back under RelatedDeviceStatus.
            if (sp == SpBoolean.NotSet || text.NoText())
            {
                DatabaseProperties.GeneralProperties.DeleteProperty(Strings.DefaultDevice);
                text = DatabaseProperties.GeneralProperties.GetText(Strings.DefaultDevice);
                if (text.NoText())
                    sp = SpBoolean.False;
                else
                    sp = SpBoolean.True;
                DatabaseProperties.GeneralProperties.DeleteProperty(Strings.RelatedDeviceStatus);
                DatabaseProperties.GeneralProperties.Items.Add(new PropertyValue(Strings.RelatedDeviceStatus, "", OptionType.None, sp));
            }
            // The returned DefaultDevice text is what GetRelatedDevice treats as the device guide.
            return text;
        }

        /// <summary>
        /// The properties from here through CardCategor3 read through GetXtrStrinOption and write
        /// through SetValue, each keyed by the Strings constant of the same name.
        /// </summary>
        public static string CashAccount
        {
            get { return DatabaseProperties.GetXtrStrinOption(Strings.CashAccount); }
            set { DatabaseProperties.SetValue(value, Strings.CashAccount); }
        }

        public static string GymDefaultSport
        {
            get { return DatabaseProperties.GetXtrStrinOption(Strings.GymDefaultSport); }
            set { DatabaseProperties.SetValue(value, Strings.GymDefaultSport); }
        }

        public static string CoachesGroup
        {
            get { return DatabaseProperties.GetXtrStrinOption(Strings.CoachesGroup); }
            set { DatabaseProperties.SetValue(value, Strings.CoachesGroup); }
        }

        public static string AttendaceBond
        {
            get { return DatabaseProperties.GetXtrStrinOption(Strings.AttendaceBond); }
            set { DatabaseProperties.SetValue(value, Strings.AttendaceBond); }
        }

        public static string GymPlayersGroup
        {
            get { return DatabaseProperties.GetXtrStrinOption(Strings.GymPlayersGroup); }
            set { DatabaseProperties.SetValue(value, Strings.GymPlayersGroup); }
        }

        public static string CardCategor1Cap
        {
            get { return DatabaseProperties.GetXtrStrinOption(Strings.CardCategor1Cap); }
            set { DatabaseProperties.SetValue(value, Strings.CardCategor1Cap); }
        }

        /// <summary>
        /// Uses the CardCategor1Cap key, the same as the property above, so reads and writes
        /// through either property see one shared value.
        /// </summary>
        public static string CardCategor1
        {
            get { return DatabaseProperties.GetXtrStrinOption(Strings.CardCategor1Cap); }
            set { DatabaseProperties.SetValue(value, Strings.CardCategor1Cap); }
        }

        /// <summary>
        /// CardCategor2 and CardCategor3 are stored under the keys ending in Cap.
        /// </summary>
        public static string CardCategor2
        {
            get { return DatabaseProperties.GetXtrStrinOption(Strings.CardCategor2Cap); }
            set { DatabaseProperties.SetValue(value, Strings.CardCategor2Cap); }
        }

        public static string CardCategor3
        {
            get { return DatabaseProperties.GetXtrStrinOption(Strings.CardCategor3Cap); }
            set { DatabaseProperties.SetValue(value, Strings.CardCategor3Cap); }
        }

        /// <summary>
        /// These account and contract settings go through GetOptionValue and SetOptionValue keyed
        /// by TypeOption, a different store call from the string-keyed settings above.
        /// </summary>
        public static string PlayerMainAccount
        {
            get { return DatabaseProperties.GetOptionValue(TypeOption.PlayerMainAccount); }
            set { DatabaseProperties.SetOptionValue(TypeOption.PlayerMainAccount, value); }
        }

        public static string EmployeesPlayerMainAccount
        {
            get { return DatabaseProperties.GetOptionValue(TypeOption.EmployeesPlayerMainAccount); }
            set { DatabaseProperties.SetOptionValue(TypeOption.EmployeesPlayerMainAccount, value); }
        }

        public static string KidsPlayerMainAccount
        {
            get { return DatabaseProperties.GetOptionValue(TypeOption.KidsPlayerMainAccount); }
            set { DatabaseProperties.SetOptionValue(TypeOption.KidsPlayerMainAccount, value); }
        }
        public static string SubscriptionsContract
        {
            get { return DatabaseProperties.GetOptionValue(TypeOption.SubscriptionsContract); }
            set { DatabaseProperties.SetOptionValue(TypeOption.SubscriptionsContract, value); }
        }

        /// <summary>
        /// The last three settings are kept as plain text entries in GeneralProperties via GetText
        /// and SetText.
        /// </summary>
        public static string AttendancesSubscriptionCategory
        {
            get { return DatabaseProperties.GeneralProperties.GetText(Strings.AttendancesSubscriptionCategory); }
            set { DatabaseProperties.GeneralProperties.SetText(Strings.AttendancesSubscriptionCategory,value ); }
        }

        public static string GymRevenueAccount
        {
            get { return DatabaseProperties.GeneralProperties.GetText(Strings.GymRevenueAccount); }
            set { DatabaseProperties.GeneralProperties.SetText(Strings.GymRevenueAccount, value); }
        }
        public static string GymFeeAccount
        {
            get { return DatabaseProperties.GeneralProperties.GetText(Strings.GymFeeAccount); }
            set { DatabaseProperties.GeneralProperties.SetText(Strings.GymFeeAccount, value); }
        }
    }
}
