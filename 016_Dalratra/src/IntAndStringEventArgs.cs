/*
 * Event arguments carrying one integer and one string, both taken from the constructor.
 */
namespace Dalratra
{
    using System;

    public class IntAndStringEventArgs : EventArgs
    {
        public int ForInt;
        public string ForText;

        public IntAndStringEventArgs(int Nmb, string Txt)
        {
            ForInt = 0;
            ForText = "";
            ForInt = Nmb;
            ForText = Txt;
        }
    }
}
