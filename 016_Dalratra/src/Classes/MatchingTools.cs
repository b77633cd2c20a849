
/*
 * Sets up fingerprint matching for an image-data entry when a scanner device is detected, and
 * otherwise turns off duplicate allowance on that entry.
 */
namespace Dalratra.Classes {
    public static class MatchingTools {
        public static void Clear() {
            MatchingBySuprema.Clear();
        }

        public static void PrepareForMatcheing(Dalratra.Controls.EnterData.EnterImageData Cr) {
            if (DefineHardware.GetDevices(DeviceType.SupremaFingerScaner).Count > 0) {
                MatchingClass Match = new MatchingClass(Cr);
            } else if (DefineHardware.GetDevices(DeviceType.FingerScaner).Count > 0) {
                MatchingClass Match = new MatchingClass(Cr);
            } else
                Cr.AllowDoublicate = false;
        }
    }
}
