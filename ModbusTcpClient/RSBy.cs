/*
 * Keeps a second, separate static copy of the same byte decoding: the raw byte plus eight booleans
 * derived from its bits. FvSetNewRSB overwrites both together, and FbGetRSB hands back the stored
 * byte rather than rebuilding it, so a boolean changed by hand is not reflected there. Nothing
 * here touches RSB's fields.
 */
using System;

namespace ModbusTcpClient
{
    static class RSBy
    {
        [Flags]
        enum Bits : byte
        {
            None = 0,
            RC1 = 0x01,  /* flag controller ready */
            RCC = 0x02,  /* flag controller enabled */
            B2 = 0x04,  /* reserved */
            B3 = 0x08,  /* flag periphery error */
            VLIM = 0x10,  /* Velocity limitation active */
            XLIM = 0x20,  /* flag position limit reached */
            B6 = 0x40,  /* flag logic voltage error */
            FUNC = 0x80   /* flag function running */
        }

        public static bool RC1 = false;
        public static bool RCC = false;
        public static bool B2 = false;
        public static bool B3 = false;
        public static bool VLim = false;
        public static bool XLim = false;
        public static bool B6 = false;
        public static bool Func = false;
        public static byte ubRSB = 0;


        //------------ FvSetNewRSB -----------------------------------------------
        public static void FvSetNewRSB(byte rsb)
        {

            ubRSB = rsb;

            // Each bit is re-tested on every call, so flags from an earlier byte never linger.
            // Example: 0x30 makes VLim and XLim true and clears the other six.
            RC1 = ((rsb & (byte)Bits.RC1) == (byte)Bits.RC1);
            RCC = ((rsb & (byte)Bits.RCC) == (byte)Bits.RCC);
            B2 = ((rsb & (byte)Bits.B2) == (byte)Bits.B2);
            B3 = ((rsb & (byte)Bits.B3) == (byte)Bits.B3);
            VLim = ((rsb & (byte)Bits.VLIM) == (byte)Bits.VLIM);
            XLim = ((rsb & (byte)Bits.XLIM) == (byte)Bits.XLIM);
            B6 = ((rsb & (byte)Bits.B6) == (byte)Bits.B6);
            Func = ((rsb & (byte)Bits.FUNC) == (byte)Bits.FUNC);
        }

        //------------ FbGetRSB -----------------------------------------------
        public static byte FbGetRSB()
        {

            return ubRSB;
        }

    }
}
