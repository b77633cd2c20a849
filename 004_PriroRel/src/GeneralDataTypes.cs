/*
 * Declares the byte-sized codes and small shared types used across the messaging code: command
 * codes, the field codes that address client-info and message fields, the value-type codes stored
 * in a message frame, a struct pairing a network endpoint with raw info bytes, and the delegate
 * shapes for message and new-client events.
 */
using System;
namespace PriroRel
{
    public enum lCommandType : byte
    {
        None = 0,
        DevicesCount =1,
        ClientsCount =2,
        ActiveClientsCount =3,
        DeviceInfo =4,
        ClientInfo = 5,
        TestConnect=6,
        DeviceAllowed=7,
        PageData=8
    }
    /// <summary>
    /// The message code casts the first value of each GeneralTools table entry to this enum to
    /// decide which field a byte range holds.
    /// </summary>
    public enum lMessageInfoType : byte
    {
        General_Start=0,
        Application_ID=1,
        Client_Network_IP=2,
        Client_Port = 3,
        CPU_ID=4,
        Machin_Name=5,
        Login_Name=6,
        Motherboard_ID=7,
        Storage_ID=8,
        Mac_Address=9,
        User_Guide=10,
        Windows_Info=11,
        Application_Info=12,
        DataValue=100,
        Value_Type=101,
        Command_ID=102,
        Command_Details=103,
        Connected_Device=104,
        DestinationIP=105
    }
    /// <summary>
    /// Stored as a single byte at offset 12 of a message frame.
    /// </summary>
    public enum lValueType : byte
    {
        None=0,
        Text=1,
        Integer=2,
        Double=3,
        Image=10
    }
    public struct ClintInfoData
    {
        public string NetIP;
        public int NetPort;
        public byte[] InfoData;
    }
    public delegate void MessageEventHandler(lMessage db);
    public delegate void NewClientAddedEventHandler(lClientInfo inf);
}
