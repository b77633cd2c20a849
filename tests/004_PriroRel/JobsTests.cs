using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using PriroRel;
using Xunit;

namespace Tests.PriroRel
{
    public class SocketTests
    {
        static int FreeUdpPort()
        {
            using (UdpClient u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)u.Client.LocalEndPoint).Port;
        }

        static lMessage Receive(IxmetecSocket soc, Action send)
        {
            lMessage got = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            MessageEventHandler h = m => { got = m; done.Set(); };
            soc.MessageRecived += h;
            send();
            Assert.True(done.Wait(5000), "no message arrived");
            soc.MessageRecived -= h;
            return got;
        }

        [Fact]
        public void TwoSocketsExchangeTextAndDataMessages()
        {
            int portA = FreeUdpPort(), portB = FreeUdpPort();
            // WMI is not there under Mono, so the machine identity is not sent.
            IxmetecSocket a = new IxmetecSocket(portA) { SendMachineInfo = false };
            IxmetecSocket b = new IxmetecSocket(portB) { SendMachineInfo = false };
            List<lClientInfo> added = new List<lClientInfo>();
            b.NewClientAdded += inf => added.Add(inf);
            int sent = 0;
            a.MessageSent += m => sent++;

            lMessage txt = Receive(b, () => a.SendMessage("salaam مرحبا", "127.0.0.1", portB, lValueType.Text, 501, "text details"));
            Assert.Equal(501, txt.CommandID);
            Assert.Equal(lValueType.Text, txt.ValueType);
            Assert.Equal("text details", txt.CommandDetails);
            Assert.Equal("salaam مرحبا", txt.GetMessageText());
            Assert.Equal("127.0.0.1", txt.ClientInfo[lMessageInfoType.Client_Network_IP]);
            Assert.Equal(1, sent);

            byte[] data = Encoding.UTF8.GetBytes("page 3 data");
            lMessage dat = Receive(a, () => b.SendMessage(data, "127.0.0.1", portA, lValueType.Image, 502, "data details"));
            Assert.Equal(502, dat.CommandID);
            Assert.Equal(lValueType.Image, dat.ValueType);
            Assert.Equal("data details", dat.CommandDetails);
            Assert.Equal("page 3 data", dat.GetMessageText());
            Assert.Equal(data, Functions.MIDBytes(dat.MessageData, 0, data.Length - 1));

            // A second message from the same sender refreshes it rather than adding it again.
            Receive(b, () => a.SendMessage("again", "127.0.0.1", portB, lValueType.Text, 503, ""));
            Assert.Single(added);
            List<lClientInfo> active = b.ActiveClients;
            Assert.Single(active);
            Assert.Equal("127.0.0.1", active[0][lMessageInfoType.Client_Network_IP]);
            b.ConnectionTimout = -1;
            Assert.Empty(b.ActiveClients);
        }

        [Fact]
        public void FrameBuiltThroughIndexerReadsBack()
        {
            IxmetecSocket soc = new IxmetecSocket(FreeUdpPort());
            lMessage msg = soc.EmptyMessage("10.1.2.3", 9701, 7, "v2.5");
            msg[lMessageInfoType.Command_ID] = "8";
            msg[lMessageInfoType.Value_Type] = "1";
            msg[lMessageInfoType.Command_Details] = "4";
            // An identity field set after the command fields leaves them as they are.
            msg[lMessageInfoType.Machin_Name] = "PC-1";
            msg[lMessageInfoType.DataValue] = Encoding.UTF8.GetBytes("hello");

            lMessage back = new lMessage(msg.DataArray);
            Assert.Equal(8, back.CommandID);
            Assert.Equal(lValueType.Text, back.ValueType);
            Assert.Equal("4", back.CommandDetails);
            Assert.Equal("hello", back.GetMessageText());
            Assert.Equal("10.1.2.3", back[lMessageInfoType.Client_Network_IP]);
            Assert.Equal("9701", back[lMessageInfoType.Client_Port]);
            Assert.Equal("7", back[lMessageInfoType.Application_ID]);
            Assert.Equal("v2.5", back[lMessageInfoType.Application_Info]);
            Assert.Equal("PC-1", back[lMessageInfoType.Machin_Name]);
            string json = back.ToText();
            Assert.Contains("\"Command_ID\":8", json);
            Assert.Contains("\"DataValue\":\"hello\"", json);
            Assert.Contains("\"Machin_Name\":\"PC-1\"", json);

            // The form a socket sends with machine info on: identity from an lClientInfo.
            lClientInfo inf = new lClientInfo();
            inf[lMessageInfoType.Client_Port] = "9702";
            inf[lMessageInfoType.Application_ID] = "3";
            inf[lMessageInfoType.Login_Name] = "user1";
            lMessage built = new lMessage(Encoding.UTF8.GetBytes("body"), inf, lValueType.Text, 9, "d9");
            // The message as built, as MessageSent hands it on, reads its own command fields.
            Assert.Equal(9, built.CommandID);
            Assert.Equal(lValueType.Text, built.ValueType);
            Assert.Equal("d9", built.CommandDetails);
            lMessage full = new lMessage(built.DataArray);
            Assert.Equal(9, full.CommandID);
            Assert.Equal("d9", full.CommandDetails);
            Assert.Equal("body", full.GetMessageText());
            Assert.Equal("9702", full[lMessageInfoType.Client_Port]);
            Assert.Equal("3", full[lMessageInfoType.Application_ID]);
            Assert.Equal("user1", full[lMessageInfoType.Login_Name]);
        }
    }

    public class PcToolsTests
    {
        [Fact]
        public void MachineNamesAndAddresses()
        {
            Assert.Equal(Environment.MachineName, PcTools.MachineName);
            Assert.Equal(Environment.UserName, PcTools.LoginName);
            // No WMI under Mono: the caption query fails and the runtime's OS string is used.
            Assert.False(string.IsNullOrEmpty(PcTools.OSVersion));
            Assert.Contains(PcTools.LocalAddresses, a => IPAddress.TryParse(a, out _));
        }
    }
}
