/*
 * Builds a byte from eight static flags, with Abs on bit 0 through Func on bit 7, and extracts the
 * two Com flags as a small number. Callers set the fields, and both bytes are rebuilt on every
 * call.
 */
using System;

namespace ModbusTcpClient
{
    static class CDIR
    {

        [Flags]
        enum Bits : byte
        {
            ABS = 0x1,
            COM1 = 0x2,
            COM2 = 0x4,
            B3 = 0x08,
            B4 = 0x10,
            B5 = 0x20,
            B6 = 0x40,
            FUNC = 0x80
        }

        public static bool Abs = false;
        public static bool Com1 = false;
        public static bool Com2 = false;
        public static bool B3 = false;
        public static bool B4 = false;
        public static bool B5 = false;
        public static bool B6 = false;
        public static bool Func = false;


        public static byte FbGetCDIR()
        {
            byte ubCDIR = 0;

            if (Abs) ubCDIR |= (byte)Bits.ABS;
            if (Com1) ubCDIR |= (byte)Bits.COM1;
            if (Com2) ubCDIR |= (byte)Bits.COM2;
            if (B3) ubCDIR |= (byte)Bits.B3;
            if (B4) ubCDIR |= (byte)Bits.B4;
            if (B5) ubCDIR |= (byte)Bits.B5;
            if (B6) ubCDIR |= (byte)Bits.B6;
            if (Func) ubCDIR |= (byte)Bits.FUNC;

            return ubCDIR;
        }
        //------------ FbGetCOM -----------------------------------------------
        public static byte FbGetCOM()
        {

            // Com1 and Com2 sit on bits 1 and 2 of the full byte but on bits 0 and 1 here, so
            // flags that give a CDIR byte of 0x06 give a result of 3.
            byte ubCOM = 0;

            if (Com1) ubCOM |= 0x01;
            if (Com2) ubCOM |= 0x02;

            return ubCOM;
        }
    }
}
