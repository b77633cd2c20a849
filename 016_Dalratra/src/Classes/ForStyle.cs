/*
 * Exposes four localized message strings, each read from the project resources on every access
 * without caching: the key comes from a Decrypt call on a fixed integer, and the lookup uses
 * Resources.resourceCulture.
 */
namespace Dalratra.Classes {
    public static class ForStyle {
        internal static string IDS_ArgumentException {
            get {
                // ResourceManager.GetString returns null when no resource matches the key, so
                // callers get null instead of an exception; a null resourceCulture falls back to
                // the current UI culture.
                return Dalratra.Properties.Resources.ResourceManager.GetString(StringProtection.EncryptedStrings.Decrypt(5409132), Dalratra.Properties.Resources.resourceCulture);
            }
        }

        internal static string IDS_InvalidBoundArgument {
            get {
                return Dalratra.Properties.Resources.ResourceManager.GetString(StringProtection.EncryptedStrings.Decrypt(5409178), Dalratra.Properties.Resources.resourceCulture);
            }
        }

        internal static string IDS_InvalidLowBoundArgument {
            get {
                return Dalratra.Properties.Resources.ResourceManager.GetString(StringProtection.EncryptedStrings.Decrypt(5409230), Dalratra.Properties.Resources.resourceCulture);
            }
        }

        internal static string IDS_InvalidOperationExceptionInteger {
            get {
                return Dalratra.Properties.Resources.ResourceManager.GetString(StringProtection.EncryptedStrings.Decrypt(5409288), Dalratra.Properties.Resources.resourceCulture);
            }
        }
    }
}
