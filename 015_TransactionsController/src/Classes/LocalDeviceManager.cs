/*
 * Holds the devices defined by the saved XML files as DeviceToLoad pairs, each a stored DeviceInfo
 * plus the device object a DeviceManager created for it. ReLoad rebuilds the list from
 * DevicesStatics. The name indexer searches the list and reloads once on a miss. RunCommand and
 * GetInfo reach devices only through that indexer, and GetInfo flattens a device's values into a
 * DataTable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DeviceManager;
using DeviceManager.Classes;
using StaticClasses;
using System.ServiceProcess;
using System.Data;
using Ionic.Zip;
namespace TransactionsController.Classes
{
    public class LocalDeviceManager : List<DeviceToLoad>
    {
        /// <summary>
        /// Created once in the constructor and used by every ReLoad to create the device objects.
        /// </summary>
        DeviceManager.DeviceManager m;
        /// <summary>
        /// Args[1] is the device name and Args[2] the command code; each argument from Args[3] on
        /// becomes an unnamed value, and Args[0] is not read. Fewer than three entries, or an
        /// unknown name, gives null. For example, [x, "SCALE.XML", "5", "a"] sends code 5 with the
        /// single value "a".
        /// </summary>
        public object RunCommand(List<string> Args, SpConnection Cnn)
        {
            if (Args.Count < 3)
                return null;
            string DvName = Args[1];
            DeviceToLoad? ATest = this[DvName];
            if (ATest != null)
            {
                int CodeCmd = (int)Functions.ParseDecimalString(Args[2]);
                ObjectValueCollection v = new ObjectValueCollection();
                for (int i = 3; i < Args.Count; i++)
                    v.Add(new ObjectValue("", Args[i]));
                // When the connection is open, the device first receives the connection type
                // number and the connection string with the database name appended, then the
                // command runs.
                if (Cnn.State == ConnectionState.Open)
                    ATest.Value.Device.SaveConnection((int)Cnn.MyType, Cnn.ConnectionString + "\nDatabase Name:" + Cnn.DatabaseName + "; ");
                return ATest.Value.Device.Command(CodeCmd, v);
            }
            else
                return null;
        }
        public LocalDeviceManager()
        {
            m = new DeviceManager.DeviceManager();
        }
        public void ReLoad()
        {
            // Clearing first means a missing Devices folder leaves the list empty instead of
            // holding the previous devices.
            Clear();

            List<DeviceInfo> saved = DevicesStatics.GetSavedDevices();
            if (saved == null)
                return;
            foreach (DeviceInfo di in saved)
            {
                GeneralDeviceClass dvc = m.AddDevice(di.DeviceType, di.Description, di.ConnectionType, di.Details1, di.Port);
                Add(new DeviceToLoad(di, dvc));
            }
        }
        /// <summary>
        /// The lookup ignores case and compares against each device object's Name. On the first
        /// miss it calls ReLoad and searches once more, so a device saved since the last load is
        /// found, but every lookup of an unknown name costs a full reload.
        /// </summary>
        public DeviceToLoad? this[string DvName]
        {
            get
            {
                DvName = DvName.ToUpper();
                for (bool Try = true; true; Try = false)
                {
                    foreach (DeviceToLoad dvT in this)
                        if (dvT.Name.ToUpper() == DvName)
                            return dvT;
                    if (Try)
                        ReLoad();
                    else
                        break;
                }
                return null;
            }
        }
        public DataTable GetInfo(string DvT)
        {
            DeviceToLoad? Vls = this[DvT];
            if (Vls != null)
                return CollectionToDataRow(Vls.Value.Device.DeviceValues);
            else
                return null;
        }
        /// <summary>
        /// Starts with the columns Name, Value and Return, then adds RelatedItems1 to RelatedItemsN
        /// as values need them, filling each with the related item's Name. If values have 2 and
        /// then 3 related items, the table ends with RelatedItems1 to RelatedItems3, and the first
        /// row's RelatedItems3 stays empty.
        /// </summary>
        public DataTable CollectionToDataRow(ObjectValueCollection Vls)
        {
            DataTable Result = new DataTable();
            Result.Columns.Add("Name");
            Result.Columns.Add("Value");
            Result.Columns.Add("Return");
            string Fisrt = "";
            foreach (ObjectValue TmpOv in Vls)
            {
                if (TmpOv.RelatedItems != null)
                    for (int i = 0; i < TmpOv.RelatedItems.Count; i++)
                    {
                        Fisrt = "RelatedItems" + (i + 1);
                        if (Result.Columns.IndexOf(Fisrt) < 0)
                            Result.Columns.Add(Fisrt);
                    }
                DataRow DrNew = Result.NewRow();
                DrNew["Name"] = TmpOv.Name;
                DrNew["Value"] = TmpOv.Value;
                DrNew["Return"] = TmpOv.Return;
                if (TmpOv.RelatedItems != null)
                    for (int i = 0; i < TmpOv.RelatedItems.Count; i++)
                    {
                        Fisrt = "RelatedItems" + (i + 1);
                        DrNew[Fisrt] = TmpOv.RelatedItems[i].Name;
                    }
                Result.Rows.Add(DrNew);
            }
            return Result;
                       
        }
    }
    /// <summary>
    /// Name is read through Device, so Device must be set before Name is used, for instance by the
    /// indexer.
    /// </summary>
    public struct DeviceToLoad
    {
        public DeviceInfo Info;
        public GeneralDeviceClass Device;
        public string Name
        {
            get
            {
                return Device.Name;
            }
        }
        public DeviceToLoad(DeviceInfo _info, GeneralDeviceClass _device)
        {
            Info = _info;
            Device = _device;
        }
       
    }
}
