/*
 * Holds its own set of eight static control flags and packs them into a byte, with Enable on bit 0
 * up to OPM2 on bit 7, plus a two-bit value built from the OPM flags alone. Its state is separate
 * from CCON, so setting a flag in one class leaves the other's bytes unchanged.
 */
using System;

namespace ModbusTcpClient
{
    static class CCONy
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

        /// <summary>
        /// Example: Enable, Stop and OPM1 set gives 0x01 | 0x02 | 0x40 = 0x43.
        /// </summary>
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

        public static byte FbGetOPM()
        {
            byte ubOPM = 0;

            if (OPM1) ubOPM |= 0x01;
            if (OPM2) ubOPM |= 0x02;

            return ubOPM;
        }

    }
}
