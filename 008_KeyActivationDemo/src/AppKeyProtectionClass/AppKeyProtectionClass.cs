/*
 * Wraps one lazily created PcTools instance for machine and user details, and forwards web
 * requests to WebTools.ReadFile with the numeric request type and an optional list of name/value
 * pairs. The five detail methods each read the matching property of that shared instance, so every
 * caller sees the same object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using AppKeyProtectionClass.Classes;

namespace AppKeyProtectionClass
{
    public class AppKeyProtectionClass
    {
        /// <summary>
        /// Stays null until GeneralTest is first read, then holds the one PcTools that all getters
        /// below reuse.
        /// </summary>
        Classes.PcTools _cl1 = null;

        public Classes.PcTools GeneralTest
        {
            get
            {
                if (_cl1 == null)
                    _cl1 = new Classes.PcTools();
                return _cl1;
            }
        }

        public string GetInfoFromWeb(int InfoTp)
        {
            return (Classes.WebTools.ReadFile(InfoTp));
        }

        /// <summary>
        /// The list is passed on as it is; KeyActivation reuses one list across several requests
        /// and edits it between calls.
        /// </summary>
        public string GetInfoFromWeb(int InfoTp, List<Classes.TowStrings> Lst)
        {
            return (Classes.WebTools.ReadFile(InfoTp, Lst));
        }

        /// <summary>
        /// Hard Serial Number
        /// </summary>
        /// <returns></returns>
        public string HardSerialNumber()
        {
            return GeneralTest.HardSerialNumber;
        }
        /// <summary>
        /// MotherBoard Serial
        /// </summary>
        /// <returns></returns>
        public string MotherBoardSerial()
        {
            return GeneralTest.MotherBoardSerial;
        }
        /// <summary>
        /// Current Computer Name
        /// </summary>
        /// <returns></returns>
        public string MachineName()
        {
            return GeneralTest.MachineName;
        }
        /// <summary>
        /// Current Login Name
        /// </summary>
        /// <returns></returns>
        public string LoginName()
        {
            return GeneralTest.LoginName;
        }
        /// <summary>
        /// Return OS Version to String
        /// </summary>
        /// <returns></returns>
        public string OSVersion()
        {
            return GeneralTest.OSVersion;
        }
    }
}
