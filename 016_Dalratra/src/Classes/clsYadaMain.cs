/*
 * Declares a ushort command-code enum and an interface for sources that expose raw text as a
 * string and as lines; the two types do not reference each other.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;

namespace Dalratra.Classes
{
    public enum Ry4Cmd : ushort
    {
        RY_FIND = 1,
        /// <summary>
        /// Unset members take the previous value plus one, so this is 2 and RY_DECREASE is 17.
        /// </summary>
        RY_FIND_NEXT,
        RY_OPEN = 3,
        RY_CLOSE,
        RY_READ,
        RY_WRITE = 6,
        RY_RANDOM,
        RY_SEED,
        RY_WRITE_USERID,
        RY_READ_USERID,
        RY_SET_MOUDLE,
        RY_CHECK_MOUDLE,
        RY_WRITE_ARITHMETIC,
        RY_CALCULATE1,
        RY_CALCULATE2,
        RY_CALCULATE3,
        RY_DECREASE
    }
}

namespace kxjPxQk5qDOkqpqyet
{
    internal interface IRawDataSource
    {
        string RawData
        {
            get;
        }

        List<string> ReadLines();
        string Describe();
    }
}
