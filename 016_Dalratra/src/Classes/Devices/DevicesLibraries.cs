using System;
using System.Collections.Generic;
using System.IO.Ports;
using Dalratra.Forms.Tools.RelatedForms;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Classes.Devices
{
    /// <summary>
    /// The settings of the program's serial devices (customer display, scales …), kept in the user's registry under
    /// Devices\&lt;name&gt;: port, speed, data bits, time-out, parity, stop bits and the device's extra options.
    /// </summary>
    public static class DevicesLibraries
    {
        static readonly Dictionary<string, SerialInfo> Loaded = new Dictionary<string, SerialInfo>(StringComparer.OrdinalIgnoreCase);

        static string Loc(string Name)
        {
            return "Devices\\" + Name;
        }

        /// <summary>The device of that name as last saved (a new one when it was never saved).</summary>
        public static SerialInfo GetDevice(string Name)
        {
            SerialInfo S;
            if (Loaded.TryGetValue(Name, out S)) return S;
            S = new SerialInfo { ExtraOptions = new List<ValueItem>() };
            ValuesCollection V = ProgramProperties.GetFromRegestry(Loc(Name));
            S.PortName = SpFun.CString(V["PortName"]);
            S.BaudRate = SpFun.CInt(V["BaudRate"]);
            S.DataBits = SpFun.CInt(V["DataBits"]);
            S.TimeoutForReadAndWrite = SpFun.CInt(V["Timeout"]);
            S.Parity = (Parity)SpFun.CInt(V["Parity"]);
            S.StopBits = (StopBits)SpFun.CInt(V["StopBits"]);
            foreach (StringAndObject I in V.Items)
                if (I.Name.StartsWith("X_")) S.ExtraOptions.Add(new ValueItem(I.Name.Substring(2), "", I.Value, ValueType.Text));
            Loaded[Name] = S;
            return S;
        }

        /// <summary>Saves the device's settings under that name.</summary>
        public static void SaveDevice(string Name, SerialInfo S)
        {
            if (S == null) return;
            var V = new ValuesCollection();
            V.AddItem("PortName", SpFun.CString(S.PortName));
            V.AddItem("BaudRate", S.BaudRate);
            V.AddItem("DataBits", S.DataBits);
            V.AddItem("Timeout", S.TimeoutForReadAndWrite);
            V.AddItem("Parity", (int)S.Parity);
            V.AddItem("StopBits", (int)S.StopBits);
            if (S.ExtraOptions != null)
                foreach (ValueItem I in S.ExtraOptions) V.AddItem("X_" + I.Name, I.Value);
            ProgramProperties.SetToRegestry(Loc(Name), V, true);
            Loaded[Name] = S;
        }

        /// <summary>Gives the device an extra option unless it has one of that name already (a saved value wins).</summary>
        public static void AddToDevice(SerialInfo S, ValueItem Item)
        {
            if (S == null) return;
            if (S.ExtraOptions == null) S.ExtraOptions = new List<ValueItem>();
            for (int i = 0; i < S.ExtraOptions.Count; i++)
                if (string.Equals(S.ExtraOptions[i].Name, Item.Name, StringComparison.OrdinalIgnoreCase))
                {
                    ValueItem Old = S.ExtraOptions[i];
                    Item.Value = Old.Value;
                    S.ExtraOptions[i] = Item;
                    return;
                }
            S.ExtraOptions.Add(Item);
        }

        /// <summary>Lets the user edit the device's port settings; AcceptChanges tells whether they were accepted.</summary>
        public static SerialInfo GetInfo(SerialInfo S)
        {
            return new FrmPortInfo().GetPort(S ?? new SerialInfo { ExtraOptions = new List<ValueItem>() });
        }

        /// <summary>Forgets the devices read so far (another database or user is opened).</summary>
        public static void Clear()
        {
            Loaded.Clear();
        }
    }
}
