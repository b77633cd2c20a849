using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppKeyProtectionClass.Classes;

namespace KeyActivationDemo.SpForms
{
    /// <summary>
    /// Asks for a serial, has the server check it (18) and give its activation (17), and saves
    /// both; a refused serial is reported and nothing is saved.
    /// </summary>
    public partial class ActiveBySerial : Form
    {
        AppProperties _properties;
        AppKeyProtectionClass.AppKeyProtectionClass _tools;
        List<TowStrings> _params;
        bool _activated = false;

        public ActiveBySerial(AppProperties Properties, AppKeyProtectionClass.AppKeyProtectionClass Tools, List<TowStrings> Params)
        {
            InitializeComponent();
            _properties = Properties;
            _tools = Tools;
            _params = Params;
            Text = Properties.ApplicationName + " - " + Properties.ApplicationNote;
        }

        /// <summary>
        /// Shows the dialog; true once the server has accepted a serial.
        /// </summary>
        public bool ShowMsg()
        {
            ShowDialog();
            return _activated;
        }

        void BtActive_Click(object sender, EventArgs e)
        {
            List<TowStrings> Gn = new List<TowStrings>(_params);
            Gn.Add(new TowStrings("Serial", TxtSerial.Text.Trim()));
            string KeyGuide = _tools.GetInfoFromWeb(18, Gn);
            Gn.RemoveAll(i => i.Value1 == "c");
            string Aa = "";
            if (!KeyGuide.NoValue())
            {
                Gn.Add(new TowStrings("CardGuide", KeyGuide));
                Aa = _tools.GetInfoFromWeb(17, Gn);
            }
            if (Aa.NoValue())
            {
                LbMessage.Text = "The licence server refused this serial.";
                return;
            }
            _properties.SetProperty("KeyGuide", KeyGuide);
            _properties.SetProperty("AppActivation", Aa);
            _activated = true;
            Close();
        }
    }
}
