// Stands in for the SmartX dongle SDK wrapper of this maker's FunctionClasses library
// (FunctionClasses.SmartApp): no dongle is ever found, so every call answers "not found" and
// reads nothing. The licence checks built on it stay in force.
using System;

namespace FunctionClasses
{
    /// <summary>A result code (0 = success) with the text read.</summary>
    public struct SmartXResult
    {
        public int IntValue;
        public string StringValue;
    }

    public class SmartApp
    {
        /// <summary>The SDK's result for "no SmartX dongle found".</summary>
        public const int NotFound = -1;

        /// <summary>True when the process runs as 32-bit.</summary>
        public bool _is32ibt { get { return IntPtr.Size == 4; } }

        public int SmartX1Find(string appName, int[] keyHandles, int[] keyNumber) { return NotFound; }

        public SmartXResult SmartX1GetUid(int keyHandle)
        {
            return new SmartXResult { IntValue = NotFound, StringValue = "" };
        }

        public int SmartX1Open(int keyHandle, int pin1, int pin2, int pin3, int pin4) { return NotFound; }

        public int SmartX1ReadPage(int keyHandle, int page, int offset, ref int length, byte[] buffer)
        {
            length = 0;
            return NotFound;
        }

        public int SmartX1Close(int keyHandle) { return NotFound; }
    }
}
