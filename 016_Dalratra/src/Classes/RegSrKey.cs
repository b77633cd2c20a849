using System.Windows.Forms;
using Microsoft.Win32;

namespace Dalratra.Classes
{
    /// <summary>
    /// The activation kept on this computer: SetActivation saves the identity of the dongle that
    /// activated the program, and AppIsOn tells whether such an activation was saved. It makes
    /// no activation of its own.
    /// </summary>
    public class RegSrKey
    {
        private const string ValueName = "Activation";

        public bool AppIsOn
        {
            get
            {
                try
                {
                    using (RegistryKey k = Application.UserAppDataRegistry)
                        return !SpFun.NoText(k == null ? null : k.GetValue(ValueName));
                }
                catch { return false; }
            }
        }

        public void SetActivation(string DongleID)
        {
            if (SpFun.NoText(DongleID)) return;
            try
            {
                using (RegistryKey k = Application.UserAppDataRegistry)
                    if (k != null) k.SetValue(ValueName, DongleID);
            }
            catch { }
        }
    }
}
