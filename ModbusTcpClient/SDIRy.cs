using System;

namespace ModbusTcpClient
{
    /// <summary>
    /// Second SDIR holder with the same bit layout as SDIR but its own static fields.
    /// </summary>
    class SDIRy
    {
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

            ubSDIR = sdir;

            Abs = ((sdir & 0x01) == 0x01);
            Com1 = ((sdir & 0x02) == 0x02);
            Com2 = ((sdir & 0x04) == 0x04);
            Cont = ((sdir & 0x08) == 0x08);
            VLimRel = ((sdir & 0x10) == 0x10);
            XLim = ((sdir & 0x20) == 0x20);
            Fast = ((sdir & 0x40) == 0x40);
            Func = ((sdir & 0x80) == 0x80);
        }


        //------------ FbGetSDIR -----------------------------------------------
        public static byte FbGetSDIR()
        {

            return ubSDIR;
        }

        //------------ FbGetCOM -----------------------------------------------
        public static byte FbGetCOM()
        {

            byte ubCOM = 0;

            if (Com1) ubCOM |= 0x01;
            if (Com2) ubCOM |= 0x02;

            return ubCOM;
        }
    }
}
