using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ClosedXML.Excel;
using StaticClasses;
using Xunit;

namespace Tests.StaticClasses
{
    public class JsonAndEncryptionTests
    {
        [Fact]
        public void JsonArrayBecomesTableAndTreeComesBack()
        {
            List<TreeObject> pairs = JSonTools.JSonGetValues("{\"a\":\"1\",\"b\":\"2\"}", true);
            Assert.Equal(new[] { "a=1", "b=2" }, pairs.Select(t => t.Name + "=" + t.Value));

            DataSet ds = JSonTools.JSonToDataSet("{\"Items\":[{\"name\":\"pen\",\"qty\":\"3\"},{\"name\":\"ink\",\"qty\":\"5\"}]}");
            DataTable items = ds.Tables["Items"];
            Assert.Equal(2, items.Rows.Count);
            Assert.Equal("ink", items.Rows[1]["name"]);
            Assert.Equal("5", items.Rows[1]["qty"]);

            var tree = new List<TreeObject>
            {
                new TreeObject("a", new List<TreeObject> { new TreeObject("x", (object)"1"), new TreeObject("y", (object)"2") }),
                new TreeObject("b", new List<TreeObject> { new TreeObject("x", (object)"3"), new TreeObject("y", (object)"4") })
            };
            string json = "{" + string.Join(",", tree.Select(JSonTools.TreeObjectToJSon)) + "}";
            DataTable dt = JSonTools.JSonToDataTable(json);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("3", dt.Rows[1]["x"]);
            Assert.Equal("4", dt.Rows[1]["y"]);
        }

        [Fact]
        public void QuickEncryptionRoundTrips()
        {
            string enc = EncryptionTools.QuickEncryption("Secret text 42");
            Assert.NotEqual("Secret text 42", enc);
            Assert.Equal("Secret text 42", EncryptionTools.QuickDecryption(enc));
        }

        [Fact]
        public void QuickEncryptionRoundTripsArabicText()
        {
            Assert.Equal("محمد علي", EncryptionTools.QuickDecryption(EncryptionTools.QuickEncryption("محمد علي")));
        }

        [Fact]
        public void CryptFileClassRestoresEveryByte()
        {
            string src = Path.GetTempFileName(), enc = Path.GetTempFileName(), dec = Path.GetTempFileName();
            try
            {
                byte[] data = Enumerable.Range(0, 256).Select(i => (byte)i).Concat(new byte[] { 255, 254, 200 }).ToArray();
                File.WriteAllBytes(src, data);
                var crypt = new CryptFileClass();
                string[] pass = { "k", "second key" };
                Assert.True(crypt.EncryptAndSaveFile(src, pass, enc));
                Assert.NotEqual(data, File.ReadAllBytes(enc));
                Assert.True(crypt.DecryptAndSaveFile(enc, pass, dec));
                Assert.Equal(data, File.ReadAllBytes(dec));
            }
            finally
            {
                File.Delete(src); File.Delete(enc); File.Delete(dec);
            }
        }

        [Fact]
        public void ExcelLoaderListsSheetsAndReadsOne()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            try
            {
                using (var wb = new XLWorkbook())
                {
                    wb.AddWorksheet("First").Cell(1, 1).Value = "unused";
                    var ws = wb.AddWorksheet("Second");
                    ws.Cell(1, 1).Value = "name";
                    ws.Cell(1, 2).Value = "qty";
                    ws.Cell(2, 1).Value = "pen";
                    ws.Cell(2, 2).Value = 3;
                    wb.SaveAs(file);
                }
                var loader = new ExcelLoader(file);
                Assert.Equal(new List<string> { "First", "Second" }, loader.MySheetsNames);
                DataTable dt = loader.GetSheetData(1);
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("name", dt.Rows[0]["A"]);
                Assert.Equal("pen", dt.Rows[1]["A"]);
                Assert.Equal("3", dt.Rows[1]["B"]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExcelLoaderReadsRowsPastTheThousandth()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            try
            {
                using (var wb = new XLWorkbook())
                {
                    var ws = wb.AddWorksheet("Rows");
                    for (int r = 1; r <= 1001; r++) ws.Cell(r, 1).Value = "row" + r;
                    wb.SaveAs(file);
                }
                DataTable dt = new ExcelLoader(file).GetSheetData(0);
                Assert.Equal(1001, dt.Rows.Count);
                Assert.Equal("row1001", dt.Rows[1000]["A"]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void InvoiceLineRoundsAHalfCentUp()
        {
            var line = new InvoiceLine { Description = "pen", Quantity = 3, UnitPriceExclVat = 1.335m };
            Assert.Equal(4.01m, line.LineNet);
        }
    }

    /// <summary>Both tests use Settings.txt in the program folder, so they run one after the other.</summary>
    public class SettingsFileTests : IDisposable
    {
        private readonly string settingsFile = new lDefaultSettings().OptionFileLocation.Replace('\\', Path.DirectorySeparatorChar);

        public void Dispose()
        {
            File.Delete(settingsFile);
        }

        [Fact]
        public void DefaultSettingsSavesAndReloads()
        {
            var st = new lDefaultSettings();
            st.SetString("hmlocation", @"D:\Media", "MediaLocation");
            st.SaveProperties();

            Assert.True(File.Exists(settingsFile));
            Assert.Equal(@"D:\Media", new lDefaultSettings().GetString("hmlocation"));
        }

        [Fact]
        public void SendInvoicePostsJsonToTheSetAddress()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string address = "http://127.0.0.1:" + port + "/invoice/";

            var st = new lDefaultSettings();
            st.SetString("invoiceaddress", address, "");
            st.SaveProperties();

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(address);
                listener.Start();
                Task<string> received = Task.Run(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    byte[] answer = Encoding.UTF8.GetBytes("accepted");
                    ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                    ctx.Response.Close();
                    return ctx.Request.HttpMethod + " " + body;
                });

                var invoice = new SimplifiedOrTaxInvoice { SellerName = "Shop", InvoiceNumber = "INV-7" };
                invoice.Lines.Add(new InvoiceLine { Description = "pen", Quantity = 2, UnitPriceExclVat = 10m });

                Assert.Equal("accepted", InvoiceSender.SendInvoice(invoice));
                Assert.True(received.Wait(5000));
                Assert.StartsWith("POST ", received.Result);
                var json = Newtonsoft.Json.Linq.JObject.Parse(received.Result.Substring(5));
                Assert.Equal("INV-7", (string)json["invoiceNumber"]);
                Assert.Equal(23m, (decimal)json["totals"]["grandTotalInclVat"]);
            }
        }
    }
}
