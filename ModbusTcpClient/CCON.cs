/*
 * Turns eight static boolean flags into one control byte, with Enable on bit 0 through OPM2 on bit
 * 7, and turns the two OPM flags into a separate two-bit value. Callers set the shared public
 * fields first and read the byte afterwards. Each call rebuilds the result from the flags as they
 * stand at that moment.
 */
using System;

namespace ModbusTcpClient
{
    static class CCON
    {

        [Flags]
        enum Bits : byte
        {
            ENABLE = 0x1,
            STOP = 0x2,
            BRAKE = 0x4,
            RESET = 0x8,
            RES = 0x10,
            LOCK = 0x20,
            OPM1 = 0x40,
            OPM2 = 0x80
        }

        public static bool Enable = false;
        public static bool Stop = false;
        public static bool Brake = false;
        public static bool Reset = false;
        public static bool Res = false;
        public static bool Lock = false;
        public static bool OPM1 = false;
        public static bool OPM2 = false;
        public static byte OPM = 0;

        public static byte FbGetCCON()
        {
            byte ubCCON = 0;

            if (Enable) ubCCON |= (byte)Bits.ENABLE;
            if (Stop) ubCCON |= (byte)Bits.STOP;
            if (Brake) ubCCON |= (byte)Bits.BRAKE;
            if (Reset) ubCCON |= (byte)Bits.RESET;
            if (Res) ubCCON |= (byte)Bits.RES;
            if (Lock) ubCCON |= (byte)Bits.LOCK;
            if (OPM1) ubCCON |= (byte)Bits.OPM1;
            if (OPM2) ubCCON |= (byte)Bits.OPM2;

            return ubCCON;
        }

        /// <summary>
        /// OPM1 lands on bit 0 and OPM2 on bit 1 here, not on bits 6 and 7 as in FbGetCCON, so both
        /// set gives 3.
        /// </summary>
        public static byte FbGetOPM()
        {
            byte ubOPM = 0;

            if (OPM1) ubOPM |= 0x01;
            if (OPM2) ubOPM |= 0x02;

            return ubOPM;
        }

    }
}
