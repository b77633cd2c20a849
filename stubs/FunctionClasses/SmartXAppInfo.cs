// This maker's FunctionClasses library, absent from the repo: SmartXAppInfo, the dongle settings
// of one program type (its key list and the four dongle PINs), written from its callers.
using System.Globalization;

namespace FunctionClasses
{
    public class SmartXAppInfo
    {
        private readonly string[] keys;

        /// <summary>programType is the caller's program-type enum value.</summary>
        public SmartXAppInfo(object programType, string[] keys)
        {
            ProgramType = programType;
            this.keys = keys ?? new string[0];
        }

        /// <summary>Typed dynamic so callers compare it with their own program-type enum.</summary>
        public dynamic ProgramType { get; }

        public int PIN1, PIN2, PIN3, PIN4;
        public string HxPIN1 = "", HxPIN2 = "", HxPIN3 = "", HxPIN4 = "";

        /// <summary>
        /// Reads the four PINs from keys 1 to 4, written in hex; a key that is not hex leaves its
        /// PIN 0, which callers take as "no PIN".
        /// </summary>
        public void PrepareMe()
        {
            PIN1 = Pin(1, out HxPIN1);
            PIN2 = Pin(2, out HxPIN2);
            PIN3 = Pin(3, out HxPIN3);
            PIN4 = Pin(4, out HxPIN4);
        }

        private int Pin(int index, out string hex)
        {
            int value;
            if (index < keys.Length && int.TryParse(keys[index], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
            {
                hex = keys[index];
                return value;
            }
            hex = "";
            return 0;
        }
    }
}
