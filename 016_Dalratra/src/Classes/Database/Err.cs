/*
 * Keeps one shared error flag and message. SetError records them, and each read of
 * GetAndClearErrorState returns the flag and then resets both.
 */
using System.Windows.Forms;
using StaticClasses;
namespace Dalratra.Classes.Database {
    public static class Err {
        private static string errMsg = "";
        private static bool errDone = false;
        public static void SetError(string Msg) {
            errMsg = Msg;
            // A message of zero or one character does not count as an error.
            errDone = Msg.Length > 1;
        }
        public static bool GetAndClearErrorState {
            get {
                bool Fa = errDone;
                errDone = false;
                errMsg = "";
                return Fa;
            }
        }
    }
}
