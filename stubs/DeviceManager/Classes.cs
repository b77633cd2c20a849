// Stands in for DeviceManager.Classes of the maker's device library: the device base class talks
// to its device for real over a serial port (COM/LPT) or TCP (IP), one text line each way.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace DeviceManager.Classes
{
    public enum DeviceType : byte
    {
        FingerPrint
    }

    public enum ConnectType : byte
    {
        COM,
        LPT,
        IP,
        /// <summary>A network socket: the device talks over TCP as with IP.</summary>
        ConnectorSocket,
        /// <summary>A USB device seen as a serial port.</summary>
        USB
    }

    public class ObjectValue
    {
        public string Name;
        public object Value;
        public object Return;
        public List<ObjectValue> RelatedItems;

        public ObjectValue(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }

    public partial class ObjectValueCollection : List<ObjectValue>
    {
    }

    public abstract partial class GeneralDeviceClass
    {
        public string Name;
        public ConnectType ConnectType;
        public string Details1 = "";
        public int Port;
        public int DataConnectionType;
        public string DataConnection = "";
        public int Timeout = 3000;

        public abstract DeviceType DeviceType { get; }
        public virtual string DefaultIP => "";
        public virtual int DefaultIpPort => 0;
        /// <summary>The values the device knows (shown as its help).</summary>
        public abstract ObjectValueCollection DeviceValues { get; }

        /// <summary>Keeps the database connection the device reports to.</summary>
        public void SaveConnection(int connectionType, string connection)
        {
            DataConnectionType = connectionType;
            DataConnection = connection;
        }

        /// <summary>
        /// Sends the command code and the values as one tab-separated line and reads the device's
        /// one-line answer; each value gets the answer field at its position as its Return.
        /// </summary>
        public object Command(int code, ObjectValueCollection values)
        {
            List<string> request = new List<string> { code.ToString() };
            foreach (ObjectValue v in values) request.Add(Convert.ToString(v.Value));
            string[] answer = (Exchange(string.Join("\t", request)) ?? "").Split('\t');
            DataTable result = new DataTable();
            result.Columns.Add("Name");
            result.Columns.Add("Value");
            result.Columns.Add("Return");
            if (values.Count == 0)
                result.Rows.Add(code.ToString(), "", string.Join("\t", answer));
            for (int i = 0; i < values.Count; i++)
            {
                values[i].Return = i < answer.Length ? answer[i] : "";
                result.Rows.Add(values[i].Name, values[i].Value, values[i].Return);
            }
            return result;
        }

        private string Exchange(string line)
        {
            if (ConnectType == ConnectType.IP)
            {
                using (TcpClient client = new TcpClient())
                {
                    client.ReceiveTimeout = client.SendTimeout = Timeout;
                    client.Connect(Details1, Port);
                    NetworkStream stream = client.GetStream();
                    StreamWriter writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\n" };
                    writer.WriteLine(line);
                    return new StreamReader(stream).ReadLine();
                }
            }
            using (SerialPort port = new SerialPort(Details1))
            {
                port.ReadTimeout = port.WriteTimeout = Timeout;
                port.NewLine = "\n";
                port.Open();
                port.WriteLine(line);
                return port.ReadLine();
            }
        }
    }

    /// <summary>Plain stand-in for a fingerprint reader.</summary>
    public class FingerPrintDevice : GeneralDeviceClass
    {
        public override DeviceType DeviceType => DeviceType.FingerPrint;

        public override ObjectValueCollection DeviceValues =>
            new ObjectValueCollection { new ObjectValue("EmployeeNumber", "") };
    }
}
