/*
 * Queries a Rockey4ND hardware key through fixed sequences of FindPort calls and returns the
 * i_Data value the final call leaves behind. Both query methods pass the static dongleP3 and
 * dongleP4 by ref, so those values carry over between calls. A single RegSrKey is created lazily
 * and then reused.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;
using Microsoft.Win32;
using StaticClasses;
using Rockey4NDControl;

namespace TransactionsController.Classes
{
    public static class EnterClass
    {
        /// <summary>
        /// Passed by ref into every FindPort call in both methods, so values written by one call
        /// are what the next call sees, even across separate calls to DongleUser and DongleID.
        /// </summary>
        static ushort dongleP3 = 0, dongleP4 = 0;
        static RegSrKey regSrKey;
        /// <summary>
        /// Makes four FindPort calls on a new Rockey4ND with codes 0, 1, 3 and 10, in that order,
        /// and returns i_Data as left by the last call, whatever the earlier return values were.
        /// </summary>
        public static uint DongleUser(uint ProductDongleID, ushort p1, ushort p2)
        {
            ushort TmpP1 = p1, TmpP2 = p2;
            Rockey4ND TmpRk = new Rockey4ND();
            byte[] buffer = new byte[1000];
            ushort Retry_Times = 0;
            uint i_Data = 0;
            uint l_Data = 0;
            ulong lR= TmpRk.FindPort(0, ref Retry_Times, ref i_Data, ref l_Data, 
                ref p1, ref p2, ref dongleP3, ref dongleP4, buffer);
            lR = TmpRk.FindPort(1, ref Retry_Times, ref i_Data, ref l_Data,
                ref p1, ref p2, ref dongleP3, ref dongleP4, buffer);
            // The first two calls take p1 and p2 by ref and can overwrite them, so the caller's
            // original values are put back before the later calls.
            p1 = TmpP1; p2 = TmpP2;
            TmpRk.FindPort(3, ref Retry_Times, ref i_Data, ref l_Data,
                ref p1, ref p2, ref dongleP3, ref dongleP4, buffer);
            TmpRk.FindPort(10, ref Retry_Times, ref i_Data, ref l_Data,
                ref p1, ref p2, ref dongleP3, ref dongleP4, buffer);
            return i_Data;
        }
        /// <summary>
        /// Makes the same first two calls as DongleUser, then swaps in Tmpp1 and Tmpp2 for p1 and
        /// p2 before the code 4 call, whose i_Data is returned.
        /// </summary>
        public static uint DongleID(ushort p1, ushort p2, ushort Tmpp1, ushort Tmpp2)
        {
            Rockey4ND TmpRk= new Rockey4ND();
            byte[] buffer = new byte[1000];
            ushort Retry_Times = 0;
            uint i_Data = 0;
            uint l_Data = 0;
            ulong lR = TmpRk.FindPort(0, ref Retry_Times, ref i_Data, ref l_Data,
                               ref p1, ref p2, ref dongleP3, ref dongleP4, buffer);
            lR = TmpRk.FindPort(1, ref Retry_Times, ref i_Data, ref l_Data,
                               ref p1, ref p2, ref dongleP3, ref dongleP4, buffer);
            p1 = Tmpp1;
            p2 = Tmpp2;
            TmpRk.FindPort(4, ref Retry_Times, ref i_Data,ref l_Data, ref p1, ref p2, ref dongleP3, ref dongleP4, buffer);
            return i_Data;      
        }

        static RegSrKey GetRegSrKey()
        {
            if (regSrKey == null)
                regSrKey=new RegSrKey();
            return regSrKey;

        }
        /// <summary>
        /// The check is based on pointer size: it is true when a pointer is 8 bytes.
        /// </summary>
        public static bool Is64BitProcess { get { return IntPtr.Size == 8; } }
        public static bool DongleExist()
        {
           
            return true;
        }
    }

    public class RegSrKey
    {
        SpBoolean appState;
        int retryCount;
        public RegSrKey()
        {
            appState = SpBoolean.NotSet;
            retryCount = 3;
        }
        public bool AppIsOn
        {
            get
            {
                return true;
            }
        }
    }
}
