/*
 * Makes an EnterImageData fill itself from a fingerprint reader. The constructor marks the control
 * GetFromScanner, hooks its related button, and registers it with
 * ControlsLibraries.ControlWithDevices as type 1. On a click, each Suprema device in a fresh
 * DvicesCollection triggers a read through one shared Biomini. A successful read puts the template
 * in the control's Tag and shows the image.
 */
using System;
using System.Windows.Forms;
using Suprema;
using AxZKFPEngXControl;
using Microsoft.Win32;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Forms;
using SupremaFinger;
namespace Dalratra.Controls
{
    public class ImageAutoGetFromScanner
    {
        public EnterImageData Img;
        public Form Frm;
        /// <summary>
        /// One Biomini is shared by all instances and is created on first access through the
        /// property.
        /// </summary>
        private static Biomini _mbni;
        private static Biomini biomini
        {
            get
            {
                if (_mbni == null)
                    _mbni = new Biomini();
                return _mbni;
            }
        }
        string _imgLoc = "";
        public ImageAutoGetFromScanner(EnterImageData _imG , Dalratra.Forms.InheritsXtra.DataForm mFrm)
        {
            Frm = mFrm;
            Img = _imG;
            Img.GetFromScanner = true;
            Img.RelatedButtonClicked += new System.ComponentModel.CancelEventHandler(Img_RelatedButtonClicked);
            ControlsLibraries.ControlWithDevices(1, Img, mFrm);
        }
        private void Img_RelatedButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DvicesCollection MyDevices = new DvicesCollection();
            foreach (DeviceInfo MyDevice in MyDevices.Items)
            {
                switch (MyDevice.DeviceType)
                {
                    case DeviceType.SupremaFingerScaner:
                        Biomini.ReadFingerResult rs = biomini.ReadFinger();
                        // A null result leaves the control's image and Tag unchanged.
                        if (rs != null)
                        {
                            Img.Tag = rs.FingerTemplate;
                            Img.SetImage(rs.FingerImage);
                        }
                        // The click is cancelled for every Suprema device, even when no finger was
                        // read.
                        e.Cancel = true;
                        break;
                }
            }
        }
        string TempSaveLoc
        {
            get
            {
                // Built once, the same way as in DevicesControler, and reused afterwards.
                if (_imgLoc.Length < 4)
                {
                    _imgLoc = System.IO.Path.GetTempPath();
                    if (_imgLoc.EndsWith(@"\"))
                        _imgLoc += @"\";
                    _imgLoc += "EmpFing444459Z.jpg";
                }
                return _imgLoc;
            }
        }
    }
}
