/*
 * Mirrors one status byte as eight static booleans, Enabled at bit 0 through OPM2 at bit 7, and
 * keeps the raw byte in ubSCON. FvSetNewSCON decodes an incoming byte into the fields, and
 * FbGetSCON rebuilds a byte from them. The two stay equal only until a field is assigned directly.
 * FbGetOPM reduces the two OPM bits to a value from 0 to 3.
 */
using System;

namespace ModbusTcpClient
{
    static class SCON
    {
        /// <summary>
        /// The underlying type is int, but every value is at most 0x80, so the (byte) casts below
        /// lose nothing.
        /// </summary>
        [Flags]
        private enum Bits
        {
            ENABLED = (1 << 0),
            OPEN = (1 << 1),
            WARN = (1 << 2),
            FAULT = (1 << 3),
            VLOAD = (1 << 4),
            FCT = (1 << 5),
            OPM1 = (1 << 6),
            OPM2 = (1 << 7),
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
        /// Holds the last byte given to FvSetNewSCON; assigning individual flags does not change
        /// it.
        /// </summary>
        public static byte ubSCON = 0;

        /// <summary>
        /// Reassigns every field, so a bit that is clear in scon clears its flag; for example 0x05
        /// sets Enabled and Warn and clears the other six.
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

        public static byte FbGetSCON()
        {
            byte SCONBits = 0;
            if (Enabled) SCONBits |= (byte)Bits.ENABLED;
            if (OPEN) SCONBits |= (byte)Bits.OPEN;
            if (Warn) SCONBits |= (byte)Bits.WARN;
            if (Fault) SCONBits |= (byte)Bits.FAULT;
            if (VLoad) SCONBits |= (byte)Bits.VLOAD;
            if (FCT) SCONBits |= (byte)Bits.FCT;
            if (OPM1) SCONBits |= (byte)Bits.OPM1;
            if (OPM2) SCONBits |= (byte)Bits.OPM2;

            return SCONBits;
        }

        /// <summary>
        /// Shifts OPM1 and OPM2 down from bits 6 and 7 to bits 0 and 1, so both set return 3.
        /// </summary>
        public static byte FbGetOPM()
        {
            byte OPMBits = 0;
            if (OPM1) OPMBits |= 0x01;
            if (OPM2) OPMBits |= 0x02;

            return OPMBits;
        }
    }
}
