/*
 * Uses the same bit layout and decoding as SPOS, Halt at bit 0 through Ref at bit 7. Its static
 * fields are separate from SPOS's, so decoding a byte here leaves SPOS's flags unchanged, and the
 * reverse also holds. Every member is static, so all instances of this class share one copy.
 */
using System;

namespace ModbusTcpClient
{
    class SPOSy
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
        /// Raw byte from the latest FvSetNewSPOS call on this class, not on SPOS.
        /// </summary>
        public static byte ubSPOS = 0;

       /// <summary>
       /// Overwrites ubSPOS and all eight flags together; for example 0x83 sets Halt, Ack and Ref
       /// and clears the rest.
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
