/*
 * Packs and unpacks single bytes as eight boolean flags, with bit 0 the lowest. SCONy decodes a
 * byte into its static fields and can rebuild a byte from them. CPOS and CPOSy only encode: each
 * builds a byte from its own flags. All state is static and mutable, shared by every caller, with
 * no locking shown.
 */
using System;
using System.Net.Sockets;

namespace ModbusTcpClient
{
    static class SCONy
    {
        /// <summary>
        /// Keeps the raw byte and sets all eight flags from it, so earlier flag values are always
        /// overwritten. For example, 0x43 (0100 0011) makes Enabled, OPEN and OPM1 true and the
        /// other five false.
        /// </summary>
        public static void FvSetNewSCON(byte scon)
        {
            ubSCON = scon;
            Enabled = (scon & (byte)Bits.ENABLED) == (byte)Bits.ENABLED;
            OPEN = (scon & (byte)Bits.OPEN) == (byte)Bits.OPEN;
            Warn = (scon & (byte)Bits.WARN) == (byte)Bits.WARN;
            Fault = (scon & (byte)Bits.FAULT) == (byte)Bits.FAULT;
            VLoad = (scon & (byte)Bits.VLOAD) == (byte)Bits.VLOAD;
            FCT = (scon & (byte)Bits.FCT) == (byte)Bits.FCT;
            OPM1 = (scon & (byte)Bits.OPM1) == (byte)Bits.OPM1;
            OPM2 = (scon & (byte)Bits.OPM2) == (byte)Bits.OPM2;
        }
        /// <summary>
        /// Rebuilds the byte from the current flags rather than returning ubSCON. The two can
        /// differ if a flag was changed directly after FvSetNewSCON. With no such change, a byte
        /// such as 0x43 round-trips unchanged.
        /// </summary>
        public static byte FbGetSCON()
        {
            byte ret = 0;
            if (Enabled == true) ret |= (byte)Bits.ENABLED;
            if (OPEN == true) ret |= (byte)Bits.OPEN;
            if (Warn == true) ret |= (byte)Bits.WARN;
            if (Fault == true) ret |= (byte)Bits.FAULT;
            if (VLoad == true) ret |= (byte)Bits.VLOAD;
            if (FCT == true) ret |= (byte)Bits.FCT;
            if (OPM1 == true) ret |= (byte)Bits.OPM1;
            if (OPM2 == true) ret |= (byte)Bits.OPM2;
            return ret;
        }

        /// <summary>
        /// Moves OPM1 and OPM2 from bits 6 and 7 down to bits 0 and 1, giving 0 to 3. For example,
        /// OPM2 alone gives 2.
        /// </summary>
        public static byte FbGetOPM()
        {
            byte ret = 0;
            if (OPM1 == true) ret |= 0x01;
            if (OPM2 == true) ret |= 0x02;
            return ret;
        }
        public static bool Enabled = false;
        public static bool OPEN = false;
        public static bool Warn = false;
        public static bool Fault = false;
        public static bool VLoad = false;
        public static bool FCT = false;
        public static bool OPM1 = false;
        public static bool OPM2 = false;
        /// <summary>
        /// Only FvSetNewSCON writes this field, so assigning a flag directly leaves it stale.
        /// </summary>
        public static byte ubSCON = 0;
        /// <summary>
        /// The int-based values are cast to byte at each use, and every value fits in 8 bits.
        /// </summary>
        [Flags]
        private enum Bits
        {
            ENABLED = 1 << 0,
            OPEN = 1 << 1,
            WARN = 1 << 2,
            FAULT = 1 << 3,
            VLOAD = 1 << 4,
            FCT = 1 << 5,
            OPM1 = 1 << 6,
            OPM2 = 1 << 7
        }


    }

    static class CPOS
    {
        /// <summary>
        /// Reads the flags without clearing them, so a set bit stays set until a caller resets it.
        /// For example, Start plus Clear gives 0x02 | 0x40 = 0x42.
        /// </summary>
        public static byte FbGetCPOS()
        {
            byte ret = 0;
            if (Halt == true) ret |= (byte)Bits.HALT;
            if (Start == true) ret |= (byte)Bits.START;
            if (Hom == true) ret |= (byte)Bits.HOM;
            if (JogP == true) ret |= (byte)Bits.JOGP;
            if (JogN == true) ret |= (byte)Bits.JOGN;
            if (Teach == true) ret |= (byte)Bits.TEACH;
            if (Clear == true) ret |= (byte)Bits.CLEAR;
            if (Res == true) ret |= (byte)Bits.RES;
            return  ret;
        }


        public static bool Halt = false;
        public static bool Start = false;
        public static bool Hom = false;
        public static bool JogP = false;
        public static bool JogN = false;
        public static bool Teach = false;
        public static bool Clear = false;
        public static bool Res = false;
        [Flags]
        private enum Bits : byte
        {
            HALT = 1 << 0,
            START = 1 << 1,
            HOM = 1 << 2,
            JOGP = 1 << 3,
            JOGN = 1 << 4,
            TEACH = 1 << 5,
            CLEAR = 1 << 6,
            RES = 1 << 7
        }


    }

    /// <summary>
    /// Same bit layout as CPOS but with separate fields, so setting a flag in one class has no
    /// effect on the other's byte.
    /// </summary>
    static class CPOSy
    {
        public static byte FbGetCPOS()
        {
            byte ret = 0;
            if (Halt == true) ret |= (byte)Bits.HALT;
            if (Start == true) ret |= (byte)Bits.START;
            if (Hom == true) ret |= (byte)Bits.HOM;
            if (JogP == true) ret |= (byte)Bits.JOGP;
            if (JogN == true) ret |= (byte)Bits.JOGN;
            if (Teach == true) ret |= (byte)Bits.TEACH;
            if (Clear == true) ret |= (byte)Bits.CLEAR;
            if (Res == true) ret |= (byte)Bits.RES;
            return ret;
        }


        public static bool Halt = false;
        public static bool Start = false;
        public static bool Hom = false;
        public static bool JogP = false;
        public static bool JogN = false;
        public static bool Teach = false;
        public static bool Clear = false;
        public static bool Res = false;
        [Flags]
        private enum Bits : byte
        {
            HALT = 1 << 0,
            START = 1 << 1,
            HOM = 1 << 2,
            JOGP = 1 << 3,
            JOGN = 1 << 4,
            TEACH = 1 << 5,
            CLEAR = 1 << 6,
            RES = 1 << 7
        }


    }
}
