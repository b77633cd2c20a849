using System;
using System.Data;

namespace Dalratra.Classes.Methods
{
    /// <summary>Arithmetic the screens use: rounding up to a step, random numbers, and evaluating a written expression or condition.</summary>
    public static class SpMath
    {
        private static readonly Random Rnd = new Random();

        /// <summary>The value rounded up (away from zero) to a multiple of Step; the value itself when Step is 0.</summary>
        public static double CEILING(double Value, double Step)
        {
            if (Step == 0) return Value;
            return Math.Ceiling(Value / Step) * Step;
        }

        /// <summary>A random whole number from Low to High, both included.</summary>
        public static int RandBetween(int Low, int High)
        {
            lock (Rnd) return Rnd.Next(Low, High + 1);
        }

        /// <summary>The value of an arithmetic expression ("2*(3+4)"); 0 when it is none.</summary>
        public static double CalcThis(object Expression)
        {
            return SpFun.Calculate(SpFun.CString(Expression));
        }

        /// <summary>Whether a written condition ("3 &gt; 2 AND 'a' = 'a'") holds; an empty condition holds, an unreadable one does not.</summary>
        public static bool CheckCondition(string Condition)
        {
            if (SpFun.NoText(Condition)) return true;
            try
            {
                using (var dt = new DataTable())
                    return SpFun.CBoolean(dt.Compute(Condition, ""));
            }
            catch { return false; }
        }
    }
}
