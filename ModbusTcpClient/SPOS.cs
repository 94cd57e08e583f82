/*
 * Decodes a status byte into eight static booleans, Halt at bit 0 through Ref at bit 7, and keeps
 * the raw byte in ubSPOS. The class has no method that packs the fields back into a byte. The
 * class itself is not static, but every member is, so all instances share one copy of this state.
 */
using System;

namespace ModbusTcpClient
{
    class SPOS
    {
        [Flags]
        enum Bits : byte
        {
            HALT = (1 << 0),    
            ACK = (1 << 1), 
            MC = (1 << 2), 
            TEACH = (1 << 3),
            MOV = (1 << 4), 
            FOLERR = (1 << 5),
            STILL = (1 << 6),
            REF = (1 << 7)
        }

        public static bool Halt = false;
        public static bool Ack = false;
        public static bool MC = false;
        public static bool Teach = false;
        public static bool Mov = false;
        public static bool FolErr = false;
        public static bool Still = false;
        public static bool Ref = false;
        /// <summary>
        /// Raw byte from the latest FvSetNewSPOS call, kept alongside the decoded flags.
        /// </summary>
        public static byte ubSPOS = 0;

       /// <summary>
       /// Sets each flag from its own bit, so 0 clears all eight; for example 0x50 sets only Mov
       /// (0x10) and Still (0x40).
       /// </summary>
       public static void FvSetNewSPOS(byte spos)
        {
            ubSPOS = spos;
            Halt = (spos & (byte)Bits.HALT) == (byte)Bits.HALT;
            Ack = (spos & (byte)Bits.ACK) == (byte)Bits.ACK;
            MC = (spos & (byte)Bits.MC) == (byte)Bits.MC;
            Teach = (spos & (byte)Bits.TEACH) == (byte)Bits.TEACH;
            Mov = (spos & (byte)Bits.MOV) == (byte)Bits.MOV;
            FolErr = (spos & (byte)Bits.FOLERR) == (byte)Bits.FOLERR;
            Still = (spos & (byte)Bits.STILL) == (byte)Bits.STILL;
            Ref = (spos & (byte)Bits.REF) == (byte)Bits.REF;
        }
    }
}
