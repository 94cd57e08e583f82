/*
 * Packs eight static boolean flags into one byte, one flag per bit from Abs at bit 0 to Func at
 * bit 7, and also extracts just the two Com flags as a small separate value. Callers set the
 * public fields, then read the packed byte.
 */
using System;

namespace ModbusTcpClient
{
    static class CDIRy
    {
        [Flags]
        private enum Bits : byte
        {
            ABS = (1 << 0),
            COM1 = (1 << 1),
            COM2 = (1 << 2),
            B3 = (1 << 3),
            B4 = (1 << 4),
            B5 = (1 << 5),
            B6 = (1 << 6),
            FUNC = (1 << 7),
        }

        public static bool Abs = false;
        public static bool Com1 = false;
        public static bool Com2 = false;
        public static bool B3 = false;
        public static bool B4 = false;
        public static bool B5 = false;
        public static bool B6 = false;
        public static bool Func = false;

        /// <summary>
        /// Starts from zero on every call, so a cleared flag always yields a 0 bit; for example Abs
        /// and Func set give 0x01 | 0x80 = 0x81.
        /// </summary>
        public static byte FbGetCDIRy()
        {
            byte CDIRyBits = 0;
            if (Abs) CDIRyBits |= (byte)Bits.ABS;
            if (Com1) CDIRyBits |= (byte)Bits.COM1;
            if (Com2) CDIRyBits |= (byte)Bits.COM2;
            if (B3) CDIRyBits |= (byte)Bits.B3;
            if (B4) CDIRyBits |= (byte)Bits.B4;
            if (B5) CDIRyBits |= (byte)Bits.B5;
            if (B6) CDIRyBits |= (byte)Bits.B6;
            if (Func) CDIRyBits |= (byte)Bits.FUNC;

            return CDIRyBits;
        }

        /// <summary>
        /// Com1 and Com2 land in bits 0 and 1 here rather than bits 1 and 2, so Com2 alone returns
        /// 2, not 4.
        /// </summary>
        public static byte FbGetCOM()
        {
            byte COMBits = 0;
            if (Com1) COMBits |= 0x01;
            if (Com2) COMBits |= 0x02;

            return COMBits;
        }
    }
}
