/*
 * Keeps the last SDIR byte both raw and as one static flag per bit, shared by all callers; until
 * FvSetNewSDIR runs, every flag is false and FbGetSDIR returns 0.
 */
using System;

namespace ModbusTcpClient
{
    /// <summary>
    /// Second SDIR holder with the same bit layout as SDIR but its own static fields.
    /// </summary>
    class SDIRy
    {
        /// <summary>
        /// Values fit in a byte, so the (byte) casts below keep each mask intact.
        /// </summary>
        [Flags]
        enum Bits
        {
            ABS = 0x1,
            COM1 = 0x2,
            COM2 = 0x4,
            CONT = 0x8,
            VLIM_REL = 0x10,
            XLIM = 0x20,
            FAST = 0x40,
            FUNC = 0x80
        }

        public static bool Abs = false;
        public static bool Com1 = false;
        public static bool Com2 = false;
        public static bool Cont = false;
        public static bool VLimRel = false;
        public static bool XLim = false;
        public static bool Fast = false;
        public static bool Func = false;
        public static byte ubSDIR = 0;


        //------------ FvSetNewSDIR -----------------------------------------------
        public static void FvSetNewSDIR(byte sdir)
        {

            // The raw byte is stored as given, so FbGetSDIR returns exactly what was last passed
            // in.
            ubSDIR = sdir;

            // Each flag tests only its own bit; 0x05 makes Abs and Com2 true and the rest false.
            Abs = ((sdir & (byte)Bits.ABS) == (byte)Bits.ABS);
            Com1 = ((sdir & (byte)Bits.COM1) == (byte)Bits.COM1);
            Com2 = ((sdir & (byte)Bits.COM2) == (byte)Bits.COM2);
            Cont = ((sdir & (byte)Bits.CONT) == (byte)Bits.CONT);
            VLimRel = ((sdir & (byte)Bits.VLIM_REL) == (byte)Bits.VLIM_REL);
            XLim = ((sdir & (byte)Bits.XLIM) == (byte)Bits.XLIM);
            Fast = ((sdir & (byte)Bits.FAST) == (byte)Bits.FAST);
            Func = ((sdir & (byte)Bits.FUNC) == (byte)Bits.FUNC);
        }


        //------------ FbGetSDIR -----------------------------------------------
        public static byte FbGetSDIR()
        {

            return ubSDIR;
        }

        //------------ FbGetCOM -----------------------------------------------
        public static byte FbGetCOM()
        {

            // Bits 1 and 2 of the byte move to bits 0 and 1: Com1 and Com2 both set give 3, that
            // is 0x06 >> 1.
            byte ubCOM = 0;

            if (Com1) ubCOM |= 0x01;
            if (Com2) ubCOM |= 0x02;

            return ubCOM;
        }
    }
}
