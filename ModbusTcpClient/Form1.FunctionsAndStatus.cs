/*
 * Builds Modbus TCP requests in the shared bOutBuffer for function codes 0x07, 0x10 and 0x2B,
 * writes them to myStream, then reads the reply into bInBuffer through readCompleteModbusPacket
 * and decodes it into labels and colour-coded hex in TextBoxDataSent and TextBoxDataReceived. Each
 * request method follows the same order: fill the function-specific bytes, clear the sent box,
 * write, update the send counters and paint the sent bytes, then read, clear the received box,
 * update the receive counters, and show the header, the body, an exception reply or "-"
 * placeholders. This file writes only the low length byte and the function code of the header.
 * Bytes 0 to 6 otherwise keep whatever bOutBuffer already holds. The second half turns the boolean
 * flags of the SCON, SPOS, SDIR and RSB status objects, and their "y" counterparts, into
 * DeepSkyBlue or Transparent backgrounds on one label per bit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;


namespace ModbusTcpClient
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends a request that carries nothing after the function code, then expects either a
        /// normal reply echoing 0x07 with one status byte at index 8, or the exception reply 0x87.
        /// </summary>
        private void FvReadExceptionStatus0x07()
        {
            // The request is only the header and function code, so its length is that constant.
            // The Modbus length field counts from the unit identifier onward, which is the packet
            // length minus the six bytes of transaction id, protocol id and length.
            int outPacketLength = iModbusHeaderPlusFunctionCodeLength;
            int messageLength = outPacketLength - 6;
            // Only the low byte of the two-byte length field is written here. The longest packet
            // built in this file is 13 + 24 + 24 = 61 bytes, so every length value fits in that
            // byte.
            bOutBuffer[iPositionLengthFieldLowerByte] = (byte)messageLength;
            bOutBuffer[iPositionFunctionCode] = 0x07;

            // Clears the sent-data box before the write, so the coloured bytes appended after a
            // successful write describe only this request.
            FvDisplayModbusDataSent(bOutBuffer, outPacketLength);
            try
            {
                // If the write throws, the connection is closed, the error text is shown, and the
                // method returns before any counter changes and before any read is attempted.
                myStream.Write(bOutBuffer, 0, outPacketLength);
            }
            catch (Exception err)
            {
                FvStopAndCloseConnection();
                MessageBox.Show(err.Message, err.Source);
                return;
            }

            // The counters and the coloured display below show what was put into the buffer once
            // the write got through.
            numberOfPacketsSent++;
            lbNumberOfPacketsSent.Text = numberOfPacketsSent.ToString();
            lbNumberOfBytesSent.Text = outPacketLength.ToString();
            // The two identifier bytes are combined big-endian for the label. For example, bytes
            // 00 2A give 0*256 + 42 = 0x002A.
            lbTransactionIdentifierSent.Text = "0x" + ((bOutBuffer[0] * 256 + bOutBuffer[1]).ToString("X4"));
            string S = bOutBuffer[0].ToString("X2") + " " + bOutBuffer[1].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeTransactionIdentifierSent);
            lbProtocolIdentifierSent.Text = "0x" + ((bOutBuffer[2] * 256 + bOutBuffer[3]).ToString("X4"));
            S = bOutBuffer[2].ToString("X2") + " " + bOutBuffer[3].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeProtocolIdentifierSent);
            lbMessageLengthSent.Text = "0x" + ((bOutBuffer[4] * 256 + bOutBuffer[5]).ToString("X4"));
            S = bOutBuffer[4].ToString("X2") + " " + bOutBuffer[5].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeMessageLengthSent);
            lbUnitIdentifierSent.Text = "0x" + bOutBuffer[6].ToString("X2");
            S = bOutBuffer[6].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeUnitIdentifierSent);
            lbFunctionCodeSent.Text = "0x" + bOutBuffer[7].ToString("X2");
            S = bOutBuffer[7].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeFunctionCodeSent);

            // readCompleteModbusPacket fills bInBuffer and returns its byte count. The received
            // box is cleared right after, so the header and body appended below start in an empty
            // box.
            int numberOfReceivedBytes = readCompleteModbusPacket();
            FvDisplayModbusDataReceived(bInBuffer, numberOfReceivedBytes);

            numberOfReceivedPackets++;
            lbNumberOfPacketsReceived.Text = numberOfReceivedPackets.ToString();
            lbNumberOfBytesReceived.Text = numberOfReceivedBytes.ToString();

            // A reply shorter than the header plus function code cannot be decoded, so every
            // received label is reset to "-" instead.
            if (numberOfReceivedBytes >= iModbusHeaderPlusFunctionCodeLength)
            {
                FvDisplayModbusHeader();

                // A normal reply echoes 0x07 and carries its single status byte at index 8, which
                // is why at least 9 bytes are required.
                if (bInBuffer[iPositionFunctionCode] == 0x07 && numberOfReceivedBytes >= 9)
                {
                    lbMBField1DataReceived.Text = "0x" + bInBuffer[8].ToString("X2") + ": ";
                    cFailure Failure = new cFailure();
                    // The status byte's value is used directly as the index into failureText. For
                    // example, 0x03 shows "0x03: " followed by entry 3.
                    lbMBField1DataReceived.Text += Failure.failureText[bInBuffer[8]];

                    // Every byte from index 8 to the end of the reply is painted in one colour,
                    // including any bytes after the status byte.
                    for (int k = 8; k < numberOfReceivedBytes; k++)
                    {
                        S = bInBuffer[k].ToString("X2") + " ";
                        AddText(TextBoxDataReceived, S, FarbeMBField1DataSent);
                    }
                }
                else if (bInBuffer[iPositionFunctionCode] == 0x87)
                {
                    FvDisplayModbusError();
                }
            }
            else
            {
                FvClearReceivedLabels();
            }
        }
        /// <summary>
        /// Writes holding registers from address 0 with the FHPP output data and, depending on the
        /// radio buttons and check box, 8 FPC bytes and 8, 16 or 24 FHPP+ bytes. The same
        /// selections later decide how the sent bytes are split into label groups.
        /// </summary>
        private void FvWriteMultipleRegisters0x10()
        {
            byte FHPP_register_count;
            byte FHPP_byte_count;

            // FHPP-only mode starts at 8 registers (16 bytes). The other mode starts at 12
            // registers (24 bytes), and those extra 8 bytes are filled as FPC data further down.
            // Each register holds two bytes, so the register count is always half the byte count.
            if (radioButtonFHPPonly.Checked == true)
            {
                FHPP_register_count = 8;
                FHPP_byte_count = 16;
            }
            else
            {
                FHPP_register_count = 12;
                FHPP_byte_count = 24;
            }
            // Each FHPP+ option adds its size on top of the base. For example, FHPP-only mode with
            // 8 FHPP+ bytes gives 12 registers and 24 bytes.
            if (checkBox_FHPP_Plus.Checked == true && radioButton_FHPP_Plus_8_Bytes_Out.Checked == true)
            {
                FHPP_register_count += 4;
                FHPP_byte_count += 8;
            }
            if (checkBox_FHPP_Plus.Checked == true && radioButton_FHPP_Plus_16_Bytes_Out.Checked == true)
            {
                FHPP_register_count += 8;
                FHPP_byte_count += 16;
            }
            if (checkBox_FHPP_Plus.Checked == true && radioButton_FHPP_Plus_24_Bytes_Out.Checked == true)
            {
                FHPP_register_count += 12;
                FHPP_byte_count += 24;
            }
            // The 13 fixed bytes are the 7-byte header, the function code, the 2-byte start
            // address, the 2-byte quantity and the 1-byte byte count. Worked example: FHPP plus
            // FPC with 16 FHPP+ bytes gives 24 + 16 = 40 bytes and 20 registers, so the packet is
            // 53 bytes and the length field is 47.
            int outPacketLength = 13 + FHPP_byte_count;

            int messageLength = outPacketLength - 6;
            bOutBuffer[iPositionLengthFieldLowerByte] = (byte)messageLength;
            bOutBuffer[iPositionFunctionCode] = 0x10;


            // The start address is 0x0000. The high byte of the quantity is 0 because the largest
            // count, 24 registers, fits in the low byte.
            bOutBuffer[8] = 0;
            bOutBuffer[9] = 0;
            bOutBuffer[10] = 0;
            bOutBuffer[11] = FHPP_register_count;
            bOutBuffer[12] = FHPP_byte_count;


            
            // Bytes 13 to 20 and 21 to 28 form two 8-byte FHPP blocks. Each block begins with a
            // control byte and a position-control byte, taken here from CCON/CPOS and CCONy/CPOSy.
            bOutBuffer[13] = CCON.FbGetCCON();
            bOutBuffer[14] = CPOS.FbGetCPOS();
            bOutBuffer[21] = CCONy.FbGetCCON();
            bOutBuffer[22] = CPOSy.FbGetCPOS();

            // With OPM 0, only the record number goes into byte 15 and the remaining data bytes of
            // both blocks are zeroed. With OPM 1, the direct-mode fields are filled. With any
            // other value, bytes 15 to 20 and 23 to 28 are sent as bOutBuffer already holds them.
            if (CCON.FbGetOPM() == 0)
            {
                bOutBuffer[15] = (byte)numericRecordSetNumber.Value;
                bOutBuffer[16] = 0;
                bOutBuffer[17] = 0;
                bOutBuffer[18] = 0;
                bOutBuffer[19] = 0;
                bOutBuffer[20] = 0;
                bOutBuffer[23] = 0;
                bOutBuffer[24] = 0;
                bOutBuffer[25] = 0;
                bOutBuffer[26] = 0;
                bOutBuffer[27] = 0;
                bOutBuffer[28] = 0;
            }
            else if (CCON.FbGetOPM() == 1)
            {
                bOutBuffer[15] = CDIR.FbGetCDIR();
                bOutBuffer[16] = (byte)(numericFHPPOutByte4.Value);
                // The decimal is truncated to int and then reinterpreted as unsigned, so an entry
                // of -1 becomes 0xFFFFFFFF. The bytes go out most significant first: 0x12345678
                // puts 12 34 56 78 into bytes 17 to 20.
                UInt32 temp = (UInt32)(int)(numericFHPPOutByte5to8.Value);
                bOutBuffer[20] = (byte)(temp & 0x0FF);
                temp >>= 8;
                bOutBuffer[19] = (byte)(temp & 0x0FF);
                temp >>= 8;
                bOutBuffer[18] = (byte)(temp & 0x0FF);
                temp >>= 8;
                bOutBuffer[17] = (byte)(temp & 0x0FF);
                // Byte 23 is the first byte after CCONy/CPOSy in the second block and is always
                // sent as zero in this mode.
                bOutBuffer[23] = 0;
                bOutBuffer[24] = (byte)(numericFHPPOutByte12.Value); // Unit mode in byte 12
                // This uses the same most-significant-first split as bytes 17 to 20, here into
                // bytes 25 to 28.
                UInt32 temp2 = (UInt32)(int)(numericFHPPOutByte13to16.Value);
                bOutBuffer[28] = (byte)(temp2 & 0x0FF);
                temp2 >>= 8;
                bOutBuffer[27] = (byte)(temp2 & 0x0FF);
                temp2 >>= 8;
                bOutBuffer[26] = (byte)(temp2 & 0x0FF);
                temp2 >>= 8;
                bOutBuffer[25] = (byte)(temp2 & 0x0FF);
            }

            // The FPC bytes occupy 29 to 36, directly after the two FHPP blocks. This method
            // writes no values into the FHPP+ positions that follow, so those bytes are sent as
            // they stand in bOutBuffer.
            if (radioButtonFHPPandFPC.Checked == true)
            {
                bOutBuffer[29] = ubFpcFpcc;
                bOutBuffer[30] = (byte)(numFPCByte2.Value);
                // The 16-bit field is written high byte first. The 32-bit field is cut with shifts
                // of 24, 16, 8 and 0, so byte 33 holds the top byte and byte 36 the bottom.
                bOutBuffer[31] = (byte)((ushort)(numFPCByte3to4.Value) >> 8);
                bOutBuffer[32] = (byte)((ushort)(numFPCByte3to4.Value) & 0x0FF);
                bOutBuffer[33] = (byte)((uint)(int)(numFPCByte5to8.Value) >> 24);
                bOutBuffer[34] = (byte)((uint)(int)(numFPCByte5to8.Value) >> 16);
                bOutBuffer[35] = (byte)((uint)(int)(numFPCByte5to8.Value) >> 8);
                bOutBuffer[36] = (byte)((uint)(int)(numFPCByte5to8.Value) & 0x0FF);
            }

            // The send sequence matches the other request methods: clear the box, write, and on
            // failure close the connection and return without counting or reading.
            FvDisplayModbusDataSent(bOutBuffer, outPacketLength);
            try
            {
                myStream.Write(bOutBuffer, 0, outPacketLength);
            }
            catch (Exception err)
            {
                FvStopAndCloseConnection();
                MessageBox.Show(err.Message, err.Source);
                return;
            }

            numberOfPacketsSent++;
            lbNumberOfPacketsSent.Text = numberOfPacketsSent.ToString();
            lbNumberOfBytesSent.Text = outPacketLength.ToString();
            lbTransactionIdentifierSent.Text = "0x" + ((bOutBuffer[0] * 256 + bOutBuffer[1]).ToString("X4"));
            string S = bOutBuffer[0].ToString("X2") + " " + bOutBuffer[1].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeTransactionIdentifierSent);
            lbProtocolIdentifierSent.Text = "0x" + ((bOutBuffer[2] * 256 + bOutBuffer[3]).ToString("X4"));
            S = bOutBuffer[2].ToString("X2") + " " + bOutBuffer[3].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeProtocolIdentifierSent);
            lbMessageLengthSent.Text = "0x" + ((bOutBuffer[4] * 256 + bOutBuffer[5]).ToString("X4"));
            S = bOutBuffer[4].ToString("X2") + " " + bOutBuffer[5].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeMessageLengthSent);
            lbUnitIdentifierSent.Text = "0x" + bOutBuffer[6].ToString("X2");
            S = bOutBuffer[6].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeUnitIdentifierSent);
            lbFunctionCodeSent.Text = "0x" + bOutBuffer[7].ToString("X2");
            S = bOutBuffer[7].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeFunctionCodeSent);
            // Fields 1 to 3 show the request's start address, register quantity and byte count,
            // matching bytes 8 to 12.
            lbMBField1DataSent.Text = "0x" + ((bOutBuffer[8] * 256 + bOutBuffer[9]).ToString("X4"));
            S = bOutBuffer[8].ToString("X2") + " " + bOutBuffer[9].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeMBField1DataSent);
            lbMBField2DataSent.Text = "0x" + ((bOutBuffer[10] * 256 + bOutBuffer[11]).ToString("X4"));
            S = bOutBuffer[10].ToString("X2") + " " + bOutBuffer[11].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeMBField2DataSent);
            lbMBField3DataSent.Text = "0x" + ((bOutBuffer[12]).ToString("X2"));
            S = bOutBuffer[12].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeMBField3DataSent);

            lbMBFieldFHPPDataSent.Text = "";
            // Indices 13 to 28, the 16 bytes of the two FHPP blocks, are always shown as FHPP data
            // regardless of mode.
            for (int k = 13; k < 29; k++)
            {
                lbMBFieldFHPPDataSent.Text += bOutBuffer[k].ToString("X2") + " ";
                S = bOutBuffer[k].ToString("X2") + " ";
                AddText(TextBoxDataSent, S, FarbeMBField6DataSent);
            }

            int FHPP_data_max = 29; // 1st FHPP message will maximum count to 28 bytes

            // The label is emptied on every send, so it shows nothing when FPC is off instead of
            // keeping an earlier request's bytes.
            lbMBFPCDataSent.Text = "";
            if (radioButtonFHPPandFPC.Checked == true)
            {
                // Shows the 8 FPC bytes at 29 to 36. The start of the FHPP+ range then moves from
                // 29 to 37.
                for (int k =  FHPP_data_max; k < (FHPP_data_max + 8); k++)
                {
                    lbMBFPCDataSent.Text += bOutBuffer[k].ToString("X2") + " ";
                    S = bOutBuffer[k].ToString("X2") + " ";
                    AddText(TextBoxDataSent, S, FarbeMBField7DataSent);
                }
                FHPP_data_max = FHPP_data_max + 8;
            }

            lbMBFHPPplusDataSent.Text = "";
            // Whatever lies between the end of the FHPP or FPC data and the packet end is shown as
            // FHPP+. For example, FHPP-only with 8 FHPP+ bytes gives a 37-byte packet and shows
            // indices 29 to 36, while FPC with 8 FHPP+ bytes gives 45 and shows 37 to 44. Without
            // FHPP+ the loop runs zero times.
            for (int k = FHPP_data_max; k < outPacketLength; k++)
            {
                lbMBFHPPplusDataSent.Text += bOutBuffer[k].ToString("X2") + " ";
                S = bOutBuffer[k].ToString("X2") + " ";
                AddText(TextBoxDataSent, S, FarbeMBField8DataSent);
            }


            int numberOfReceivedBytes = readCompleteModbusPacket();
            FvDisplayModbusDataReceived(bInBuffer, numberOfReceivedBytes);

            numberOfReceivedPackets++;
            lbNumberOfPacketsReceived.Text = numberOfReceivedPackets.ToString();
            lbNumberOfBytesReceived.Text = numberOfReceivedBytes.ToString();

            if (numberOfReceivedBytes >= iModbusHeaderPlusFunctionCodeLength)
            {
                FvDisplayModbusHeader();

                // A normal reply echoes the start address in bytes 8 and 9 and the quantity in
                // bytes 10 and 11, so it needs at least 12 bytes.
                if (bInBuffer[iPositionFunctionCode] == 0x10 && numberOfReceivedBytes >= 12)
                {
                    lbMBField1DataReceived.Text = "0x" + ((bInBuffer[8] * 256 + bInBuffer[9]).ToString("X4"));
                    S = bInBuffer[8].ToString("X2") + " " + bInBuffer[9].ToString("X2") + " ";
                    AddText(TextBoxDataReceived, S, FarbeMBField1DataSent);
                    lbMBField2DataReceived.Text = "0x" + ((bInBuffer[10] * 256 + bInBuffer[11]).ToString("X4"));
                    // Painting restarts at index 10, so the quantity bytes and any bytes after
                    // them share one colour. The address bytes were painted just above.
                    for (int k = 10; k < numberOfReceivedBytes; k++)
                    {
                        S = bInBuffer[k].ToString("X2") + " ";
                        AddText(TextBoxDataReceived, S, FarbeMBField2DataSent);
                    }
                }
                else if (bInBuffer[iPositionFunctionCode] == 0x90)
                {
                    FvDisplayModbusError();
                }
            }
            else
            {
                FvClearReceivedLabels();
            }
        }
        /// <summary>
        /// Sends a Read Device Identification request and decodes the reply. Fixed reply fields are
        /// shown first; the object list is parsed only when the reply is long enough to hold the
        /// object count.
        /// </summary>
        private void FvReadDeviceIdentifikation0x2B()
        {
            // The array index is the object id. Ids 0 to 6 get a name in the output, and higher
            // ids are shown by number only.
            string[] Identification = new string[7]
            {
                "VendorName", //0
                "ProductCode", //1
                "MajorMinorRevision", //2
                "VendorUrl", //3
                "ProductName", //4
                "ModelName", //5
                "UserApplicationName" //6
            };
            // The 11 bytes are the header and function code, then the MEI type, the read code and
            // the first object id, so the length field is 11 - 6 = 5.
            int outPacketLength = 11;
            int messageLength = outPacketLength - 6;
            bOutBuffer[iPositionLengthFieldLowerByte] = (byte)messageLength;
            bOutBuffer[iPositionFunctionCode] = 0x2B;

            // MEI type 0x0E selects Read Device Identification within function 0x2B. The read code
            // comes from readDeviceIdCode, and the starting object comes from the numeric control.
            bOutBuffer[8] = 0x0E;
            bOutBuffer[9] = readDeviceIdCode;
            bOutBuffer[10] = (byte)numericFirstObjectID.Value;

            FvDisplayModbusDataSent(bOutBuffer, outPacketLength);
            try
            {
                myStream.Write(bOutBuffer, 0, outPacketLength);
            }
            catch (Exception err)
            {
                FvStopAndCloseConnection();
                MessageBox.Show(err.Message, err.Source);
                return;
            }

            numberOfPacketsSent++;
            lbNumberOfPacketsSent.Text = numberOfPacketsSent.ToString();
            lbNumberOfBytesSent.Text = outPacketLength.ToString();
            lbTransactionIdentifierSent.Text = "0x" + ((bOutBuffer[0] * 256 + bOutBuffer[1]).ToString("X4"));
            string S = bOutBuffer[0].ToString("X2") + " " + bOutBuffer[1].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeTransactionIdentifierSent);
            lbProtocolIdentifierSent.Text = "0x" + ((bOutBuffer[2] * 256 + bOutBuffer[3]).ToString("X4"));
            S = bOutBuffer[2].ToString("X2") + " " + bOutBuffer[3].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeProtocolIdentifierSent);
            lbMessageLengthSent.Text = "0x" + ((bOutBuffer[4] * 256 + bOutBuffer[5]).ToString("X4"));
            S = bOutBuffer[4].ToString("X2") + " " + bOutBuffer[5].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeMessageLengthSent);
            lbUnitIdentifierSent.Text = "0x" + bOutBuffer[6].ToString("X2");
            S = bOutBuffer[6].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeUnitIdentifierSent);
            lbFunctionCodeSent.Text = "0x" + bOutBuffer[7].ToString("X2");
            S = bOutBuffer[7].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeFunctionCodeSent);
            lbMBField1DataSent.Text = "0x" + bOutBuffer[8].ToString("X2");
            S = bOutBuffer[8].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeMBField1DataSent);
            lbMBField2DataSent.Text = "0x" + bOutBuffer[9].ToString("X2");
            S = bOutBuffer[9].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeMBField2DataSent);
            lbMBField3DataSent.Text = "0x" + bOutBuffer[10].ToString("X2");
            S = bOutBuffer[10].ToString("X2") + " ";
            AddText(TextBoxDataSent, S, FarbeMBField3DataSent);

            int numberOfReceivedBytes = readCompleteModbusPacket();
            FvDisplayModbusDataReceived(bInBuffer, numberOfReceivedBytes);

            numberOfReceivedPackets++;
            lbNumberOfPacketsReceived.Text = numberOfReceivedPackets.ToString();
            lbNumberOfBytesReceived.Text = numberOfReceivedBytes.ToString();

            if (numberOfReceivedBytes >= iModbusHeaderPlusFunctionCodeLength)
            {
                FvDisplayModbusHeader();

                // Thirteen bytes cover the fixed reply fields up to the next-object-id byte at
                // index 12.
                if (bInBuffer[iPositionFunctionCode] == 0x2B && numberOfReceivedBytes >= 13)
                {
                    lbMBField1DataReceived.Text = "0x" + bInBuffer[8].ToString("X2");
                    S = bInBuffer[8].ToString("X2") + " ";
                    AddText(TextBoxDataReceived, S, FarbeMBField1DataSent);
                    lbMBField2DataReceived.Text = "0x" + bInBuffer[9].ToString("X2");
                    S = bInBuffer[9].ToString("X2") + " ";
                    AddText(TextBoxDataReceived, S, FarbeMBField2DataSent);
                    // Every byte from index 10 onward is collected as hex text for
                    // lbDataIdentification.
                    S = "";
                    for (int k = 10; k < numberOfReceivedBytes; k++)
                    {
                        S = S + bInBuffer[k].ToString("X2") + " ";
                        // A newline follows each byte whose index is a multiple of 64. Counting
                        // starts at 10, so the first break comes after index 64.
                        if (k % 64 == 0) S += "\n";
                    }
                    lbDataIdentification.Text = S;
                    lbMBField3DataReceived.Text = "Conformity Level: 0x" + bInBuffer[10].ToString("X2") + "\n";
                    lbMBField3DataReceived.Text += "More Follows: 0x" + bInBuffer[11].ToString("X2") + "\n";
                    lbMBField3DataReceived.Text += "Next Object ID: 0x" + bInBuffer[12].ToString("X2") + "\n";

                }
                else if (bInBuffer[iPositionFunctionCode] == 0xAB)
                {
                    FvDisplayModbusError();
                }
            }
            else
            {
                FvClearReceivedLabels();
            }
            // The object list needs the object-count byte at index 13, so shorter replies and
            // other function codes stop here, even after the branches above have already updated
            // the labels.
            if (numberOfReceivedBytes < 14 || bInBuffer[iPositionFunctionCode] != 0x2B)
            {
                return;
            }
            byte numberOfObjects = bInBuffer[13];
            lbMBField3DataReceived.Text += "Number of objects: 0x" + numberOfObjects.ToString("X2") + "\n";
            // Each object is an id byte, then a length byte, then that many value bytes, and start
            // walks across them in order.
            int start = 14; // 1st ID Object ID
            for (int k = 1; k <= numberOfObjects; k++)
            {
                // The loop stops when the id and length bytes would not both lie inside the
                // received count, so a truncated reply ends the list early instead of reading past
                // the data.
                if (start + 2 > numberOfReceivedBytes)
                {
                    break;
                }
                byte objectID = bInBuffer[start++];
                lbMBField3DataReceived.Text += "Object-ID " + objectID.ToString();
                // Ids outside the table still appear by number, just without a name.
                if (objectID < Identification.Length)
                {
                    lbMBField3DataReceived.Text += " (" + Identification[objectID] + ")";
                }
                lbMBField3DataReceived.Text += ": ";
                byte objectLength = bInBuffer[start++];
                lbMBField3DataReceived.Text += "Object length: " + objectLength.ToString() + ": ";
                // Example: with 20 bytes received and an object whose id sits at 14 and length 4
                // at 15, the value lies at 16 to 19 and 16 + 4 = 20 passes. A length of 5 would
                // end the loop, leaving the line at "Object length: 5: ".
                if (start + objectLength > numberOfReceivedBytes)
                {
                    break;
                }
                // Encoding.ASCII turns any byte above 0x7F into '?', so only the 7-bit text of
                // each value is shown as sent.
                lbMBField3DataReceived.Text += Encoding.ASCII.GetString(bInBuffer, start, objectLength) + "\n";
                start += objectLength;

            }

        }
        /// <summary>
        /// Shared by all three replies once the received box is cleared. It fills the header labels
        /// and paints bytes 0 to 7 in the same colours the sent side uses for the same fields.
        /// </summary>
        private void FvDisplayModbusHeader()
        {
            lbTransactionIdentifierReceived.Text = "0x" + ((bInBuffer[0] * 256 + bInBuffer[1]).ToString("X4"));
            string S = bInBuffer[0].ToString("X2") + " " + bInBuffer[1].ToString("X2") + " ";
            AddText(TextBoxDataReceived, S, FarbeTransactionIdentifierSent);
            lbProtocolIdentifierReceived.Text = "0x" + ((bInBuffer[2] * 256 + bInBuffer[3]).ToString("X4"));
            S = bInBuffer[2].ToString("X2") + " " + bInBuffer[3].ToString("X2") + " ";
            AddText(TextBoxDataReceived, S, FarbeProtocolIdentifierSent);
            lbMessageLengthReceived.Text = "0x" + ((bInBuffer[4] * 256 + bInBuffer[5]).ToString("X4"));
            S = bInBuffer[4].ToString("X2") + " " + bInBuffer[5].ToString("X2") + " ";
            AddText(TextBoxDataReceived, S, FarbeMessageLengthSent);
            lbUnitIdentifierReceived.Text = "0x" + bInBuffer[6].ToString("X2");
            S = bInBuffer[6].ToString("X2") + " ";
            AddText(TextBoxDataReceived, S, FarbeUnitIdentifierSent);
            lbFunctionCodeReceived.Text = "0x" + bInBuffer[7].ToString("X2");
            S = bInBuffer[7].ToString("X2") + " ";
            AddText(TextBoxDataReceived, S, FarbeFunctionCodeSent);
        }
        /// <summary>
        /// Handles an exception reply by adding the exception code, and its name where known, to
        /// the function-code label, then setting every data label to "-".
        /// </summary>
        private void FvDisplayModbusError()
        {
            string[] ExceptionCodes = new string[5]
            {
                "",
                "Illegal function", // 0x01
                "Illegal data address", // 0x02 
                "Illegal data value", // 0x03
                "Server device failure" // 0x04
            };

            byte exceptionCode = bInBuffer[iPosExceptionCode];
            lbFunctionCodeReceived.Text = "0x" + bInBuffer[7].ToString("X2") + " Error! Exception Code: 0x" + exceptionCode.ToString("X2");
            // Codes 1 to 4 get a name. Code 0 matches the empty first entry and shows " ()". Codes
            // 5 and above show only their hex value.
            if (exceptionCode < ExceptionCodes.Length)
            {
                lbFunctionCodeReceived.Text += " (" + ExceptionCodes[exceptionCode] + ")";
            }
            lbMBField1DataReceived.Text = "-";
            lbMBField2DataReceived.Text = "-";
            lbMBField3DataReceived.Text = "-";
            lbMBFHPPDataReceived.Text = "-";
            lbMBFPCDataReceived.Text = "-";
            lbMBFHPPplusDataReceived.Text = "-";
        }

        /// <summary>
        /// Walks up to six 4-byte groups starting at nextStart and decodes each one big-endian, so
        /// 00 00 01 2C gives 300.
        /// </summary>
        private void FvDisplayFHPPplus(int nextStart, int numberOfReceivedBytes)
        {
            UInt32 FHPPplusDataReceived;
            // nextStart + 3 < numberOfReceivedBytes means all four bytes of a group lie inside the
            // reply. Example: with nextStart 29 and 37 bytes, groups 29 to 32 and 33 to 36 are
            // read, then 40 < 37 fails.
            if ((nextStart + 3) < numberOfReceivedBytes)
            {
                FHPPplusDataReceived = (UInt32)(bInBuffer[nextStart + 0] * 256 * 256 * 256 + bInBuffer[nextStart + 1] * 256 * 256 + bInBuffer[nextStart + 2] * 256 + bInBuffer[nextStart + 3]);
                nextStart += 4;
            }
            if ((nextStart + 3) < numberOfReceivedBytes)
            {
                FHPPplusDataReceived = (UInt32)(bInBuffer[nextStart + 0] * 256 * 256 * 256 + bInBuffer[nextStart + 1] * 256 * 256 + bInBuffer[nextStart + 2] * 256 + bInBuffer[nextStart + 3]);
                nextStart += 4;
            }
            if ((nextStart + 3) < numberOfReceivedBytes)
            {
                FHPPplusDataReceived = (UInt32)(bInBuffer[nextStart + 0] * 256 * 256 * 256 + bInBuffer[nextStart + 1] * 256 * 256 + bInBuffer[nextStart + 2] * 256 + bInBuffer[nextStart + 3]);
                nextStart += 4;
            }
            if ((nextStart + 3) < numberOfReceivedBytes)
            {
                FHPPplusDataReceived = (UInt32)(bInBuffer[nextStart + 0] * 256 * 256 * 256 + bInBuffer[nextStart + 1] * 256 * 256 + bInBuffer[nextStart + 2] * 256 + bInBuffer[nextStart + 3]);
                nextStart += 4;
            }
            if ((nextStart + 3) < numberOfReceivedBytes)
            {
                FHPPplusDataReceived = (UInt32)(bInBuffer[nextStart + 0] * 256 * 256 * 256 + bInBuffer[nextStart + 1] * 256 * 256 + bInBuffer[nextStart + 2] * 256 + bInBuffer[nextStart + 3]);
                nextStart += 4;
            }
            if ((nextStart + 3) < numberOfReceivedBytes)
            {
                FHPPplusDataReceived = (UInt32)(bInBuffer[nextStart + 0] * 256 * 256 * 256 + bInBuffer[nextStart + 1] * 256 * 256 + bInBuffer[nextStart + 2] * 256 + bInBuffer[nextStart + 3]);
                nextStart += 4;
            }
        }
        /// <summary>
        /// Used when a reply is too short to decode. It sets the received labels to "-" and empties
        /// the identification text.
        /// </summary>
        private void FvClearReceivedLabels()
        {
            lbProtocolIdentifierReceived.Text = "-";
            lbMessageLengthReceived.Text = "-";
            lbUnitIdentifierReceived.Text = "-";
            lbFunctionCodeReceived.Text = "-";
            lbMBField1DataReceived.Text = "-";
            lbMBField2DataReceived.Text = "-";
            lbMBField3DataReceived.Text = "-";
            lbMBFHPPDataReceived.Text = "-";
            lbMBFPCDataReceived.Text = "-";
            lbMBFHPPplusDataReceived.Text = "-";
            lbDataIdentification.Text = "";
        }
        /// <summary>
        /// Empties TextBoxDataSent so the coloured AddText calls made after a successful write
        /// start from an empty box.
        /// </summary>
        private void FvDisplayModbusDataSent(byte[] bBuffer, int numberOfBytesSent)
        {
            TextBoxDataSent.ResetText();
        }
        /// <summary>
        /// Appends the text at the end, selects exactly the appended range to give it the
        /// background colour, then collapses the selection so the highlight does not show as
        /// selected.
        /// </summary>
        private void AddText(RichTextBox rtb, string txt, Color col)
        {
            int start = rtb.TextLength;
            rtb.AppendText(txt);
            rtb.Select(start, txt.Length);
            rtb.SelectionBackColor = col;
            rtb.SelectionLength = 0;
        }
        /// <summary>
        /// Empties TextBoxDataReceived, so FvDisplayModbusHeader and the body painting that follow
        /// build the reply's hex from scratch.
        /// </summary>
        private void FvDisplayModbusDataReceived(byte[] bBuffer, int numberOfBytesReceived)
        {
            TextBoxDataReceived.ResetText();
        }
        /// <summary>
        /// Maps true to DeepSkyBlue and false to Transparent, the same pairing the setters below
        /// apply inline.
        /// </summary>
        private Color FclGetStatusColor(bool bStatus)
        {
            Color statusColor;
            if (bStatus == true)
            {
                statusColor = Color.DeepSkyBlue;
            }
            else
            {
                statusColor = Color.Transparent;
            }
            return statusColor;
        }
        /// <summary>
        /// Refreshes the SCON labels first, then highlights each label whose flag is set, from
        /// Enabled on bit 0 to OPM2 on bit 7, and clears the others. Every label is written on each
        /// call, so no earlier highlight is left behind.
        /// </summary>
        public void FvSetSconColor()
        {
            setSCONLabels();

            if (SCON.Enabled == true)
            {
                SCON_B0_Enabled.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCON_B0_Enabled.BackColor = Color.Transparent;
            }
            if (SCON.OPEN == true)
            {
                SCON_B1_OPEN.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCON_B1_OPEN.BackColor = Color.Transparent;
            }
            if (SCON.Warn == true)
            {
                SCON_B2_Warn.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCON_B2_Warn.BackColor = Color.Transparent;
            }
            if (SCON.Fault == true)
            {
                SCON_B3_Fault.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCON_B3_Fault.BackColor = Color.Transparent;
            }
            if (SCON.VLoad == true)
            {
                SCON_B4_VLOAD.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCON_B4_VLOAD.BackColor = Color.Transparent;
            }
            if (SCON.FCT == true)
            {
                SCON_B5_FCT.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCON_B5_FCT.BackColor = Color.Transparent;
            }
            if (SCON.OPM1 == true)
            {
                SCON_B6_OPM1.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCON_B6_OPM1.BackColor = Color.Transparent;
            }
            if (SCON.OPM2 == true)
            {
                SCON_B7_OPM2.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCON_B7_OPM2.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Does the same as the SCON setter for the second status set, refreshing its labels
        /// through setSCONyLabels before colouring.
        /// </summary>
        public void FvSetSconYColor()
        {
            setSCONyLabels();

            if (SCONy.Enabled == true)
            {
                SCONy_B0_Enabled.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCONy_B0_Enabled.BackColor = Color.Transparent;
            }
            if (SCONy.OPEN == true)
            {
                SCONy_B1_OPEN.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCONy_B1_OPEN.BackColor = Color.Transparent;
            }
            if (SCONy.Warn == true)
            {
                SCONy_B2_Warn.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCONy_B2_Warn.BackColor = Color.Transparent;
            }
            if (SCONy.Fault == true)
            {
                SCONy_B3_Fault.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCONy_B3_Fault.BackColor = Color.Transparent;
            }
            if (SCONy.VLoad == true)
            {
                SCONy_B4_VLOAD.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCONy_B4_VLOAD.BackColor = Color.Transparent;
            }
            if (SCONy.FCT == true)
            {
                SCONy_B5_FCT.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCONy_B5_FCT.BackColor = Color.Transparent;
            }
            if (SCONy.OPM1 == true)
            {
                SCONy_B6_OPM1.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCONy_B6_OPM1.BackColor = Color.Transparent;
            }
            if (SCONy.OPM2 == true)
            {
                SCONy_B7_OPM2.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SCONy_B7_OPM2.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Besides the bit colours, writes the whole SPOS byte as two-digit hex, so 0x05 shows
        /// "Byte 2: SPOS: 0x05". The label refresh it calls first is setSCONLabels.
        /// </summary>
        public void FvSetSposColor()
        {
            setSCONLabels();

            lbSPOS.Text = "Byte 2: SPOS: 0x" + SPOS.ubSPOS.ToString("X2");

            if (SPOS.Halt == true)
            {
                SPOS_B0_Halt.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOS_B0_Halt.BackColor = Color.Transparent;
            }
            if (SPOS.Ack == true)
            {
                SPOS_B1_ACK.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOS_B1_ACK.BackColor = Color.Transparent;
            }
            if (SPOS.MC == true)
            {
                SPOS_B2_MC.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOS_B2_MC.BackColor = Color.Transparent;
            }
            if (SPOS.Teach == true)
            {
                SPOS_B3_Teach.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOS_B3_Teach.BackColor = Color.Transparent;
            }
            if (SPOS.Mov == true)
            {
                SPOS_B4_Mov.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOS_B4_Mov.BackColor = Color.Transparent;
            }
            if (SPOS.FolErr == true)
            {
                SPOS_B5_FolErr.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOS_B5_FolErr.BackColor = Color.Transparent;
            }
            if (SPOS.Still == true)
            {
                SPOS_B6_Still.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOS_B6_Still.BackColor = Color.Transparent;
            }
            if (SPOS.Ref == true)
            {
                SPOS_B7_Ref.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOS_B7_Ref.BackColor = Color.Transparent;
            }

        }
        /// <summary>
        /// Colours the eight SPOSy bit labels after refreshing the second set's labels. No byte
        /// text is written here.
        /// </summary>
        public void FvSetSposYColor()
        {
            setSCONyLabels();

            if (SPOSy.Halt == true)
            {
                SPOSy_B0_Halt.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOSy_B0_Halt.BackColor = Color.Transparent;
            }
            if (SPOSy.Ack == true)
            {
                SPOSy_B1_ACK.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOSy_B1_ACK.BackColor = Color.Transparent;
            }
            if (SPOSy.MC == true)
            {
                SPOSy_B2_MC.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOSy_B2_MC.BackColor = Color.Transparent;
            }
            if (SPOSy.Teach == true)
            {
                SPOSy_B3_Teach.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOSy_B3_Teach.BackColor = Color.Transparent;
            }
            if (SPOSy.Mov == true)
            {
                SPOSy_B4_Mov.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOSy_B4_Mov.BackColor = Color.Transparent;
            }
            if (SPOSy.FolErr == true)
            {
                SPOSy_B5_FolErr.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOSy_B5_FolErr.BackColor = Color.Transparent;
            }
            if (SPOSy.Still == true)
            {
                SPOSy_B6_Still.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOSy_B6_Still.BackColor = Color.Transparent;
            }
            if (SPOSy.Ref == true)
            {
                SPOSy_B7_Ref.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SPOSy_B7_Ref.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// The byte-3 caption depends on the operating mode. With OPM 0 or 2 it shows the record
        /// set number from SDIR; with 1 or 3 it shows "SDIR".
        /// </summary>
        public void FvSetSdirColor()
        {
            // FbGetOPM is asked up to four times. Any value other than 0 to 3 leaves the caption
            // as it was.
            if ((SCON.FbGetOPM() == 0) || (SCON.FbGetOPM() == 2))
            {
                lbFHPPInByte3.Text = "Byte 3: Record Set Number: " + SDIR.FbGetSDIR().ToString();
            }
            else if ((SCON.FbGetOPM() == 1) || (SCON.FbGetOPM() == 3))
            {
                lbFHPPInByte3.Text = "Byte 3: SDIR";
            }

            if (SDIR.Abs == true)
            {
                SDIR_B0.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIR_B0.BackColor = Color.Transparent;
            }
            if (SDIR.Com1 == true)
            {
                SDIR_B1.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIR_B1.BackColor = Color.Transparent;
            }
            if (SDIR.Com2 == true)
            {
                SDIR_B2.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIR_B2.BackColor = Color.Transparent;
            }
            if (SDIR.Cont == true)
            {
                SDIR_B3.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIR_B3.BackColor = Color.Transparent;
            }
            if (SDIR.VLimRel == true)
            {
                SDIR_B4.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIR_B4.BackColor = Color.Transparent;
            }
            if (SDIR.XLim == true)
            {
                SDIR_B5.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIR_B5.BackColor = Color.Transparent;
            }
            if (SDIR.Fast == true)
            {
                SDIR_B6.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIR_B6.BackColor = Color.Transparent;
            }
            if (SDIR.Func == true)
            {
                SDIR_B7.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIR_B7.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Reads the SDIRy flags and colours the SDIRy_B0-B7 labels.
        /// </summary>
        public void FvSetSdirYColor()
        {
            // Unlike FvSetSdirColor, no caption text is touched here; only the eight bit colours
            // are set, each one on every call.
            if (SDIRy.Abs == true)
            {
                SDIRy_B0.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIRy_B0.BackColor = Color.Transparent;
            }
            if (SDIRy.Com1 == true)
            {
                SDIRy_B1.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIRy_B1.BackColor = Color.Transparent;
            }
            if (SDIRy.Com2 == true)
            {
                SDIRy_B2.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIRy_B2.BackColor = Color.Transparent;
            }
            if (SDIRy.Cont == true)
            {
                SDIRy_B3.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIRy_B3.BackColor = Color.Transparent;
            }
            if (SDIRy.VLimRel == true)
            {
                SDIRy_B4.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIRy_B4.BackColor = Color.Transparent;
            }
            if (SDIRy.XLim == true)
            {
                SDIRy_B5.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIRy_B5.BackColor = Color.Transparent;
            }
            if (SDIRy.Fast == true)
            {
                SDIRy_B6.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIRy_B6.BackColor = Color.Transparent;
            }
            if (SDIRy.Func == true)
            {
                SDIRy_B7.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                SDIRy_B7.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Colours the eight RSB bit labels, from RC1 on bit 0 to Func on bit 7. Bits 2, 3 and 6
        /// are read through the properties named B2, B3 and B6.
        /// </summary>
        public void FvSetRsbColor()
        {
            if (RSB.RC1 == true)
            {
                RSB_B0.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSB_B0.BackColor = Color.Transparent;
            }
            if (RSB.RCC == true)
            {
                RSB_B1.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSB_B1.BackColor = Color.Transparent;
            }
            if (RSB.B2 == true)
            {
                RSB_B2.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSB_B2.BackColor = Color.Transparent;
            }
            if (RSB.B3 == true)
            {
                RSB_B3.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSB_B3.BackColor = Color.Transparent;
            }
            if (RSB.VLim == true)
            {
                RSB_B4.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSB_B4.BackColor = Color.Transparent;
            }
            if (RSB.XLim == true)
            {
                RSB_B5.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSB_B5.BackColor = Color.Transparent;
            }
            if (RSB.B6 == true)
            {
                RSB_B6.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSB_B6.BackColor = Color.Transparent;
            }
            if (RSB.Func == true)
            {
                RSB_B7.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSB_B7.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Applies the same bit-to-label mapping to RSBy and its RSBy_B0 to RSBy_B7 labels,
        /// resetting unset bits to Transparent.
        /// </summary>
        public void FvSetRsbYColor()
        {
            if (RSBy.RC1 == true)
            {
                RSBy_B0.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSBy_B0.BackColor = Color.Transparent;
            }
            if (RSBy.RCC == true)
            {
                RSBy_B1.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSBy_B1.BackColor = Color.Transparent;
            }
            if (RSBy.B2 == true)
            {
                RSBy_B2.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSBy_B2.BackColor = Color.Transparent;
            }
            if (RSBy.B3 == true)
            {
                RSBy_B3.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSBy_B3.BackColor = Color.Transparent;
            }
            if (RSBy.VLim == true)
            {
                RSBy_B4.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSBy_B4.BackColor = Color.Transparent;
            }
            if (RSBy.XLim == true)
            {
                RSBy_B5.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSBy_B5.BackColor = Color.Transparent;
            }
            if (RSBy.B6 == true)
            {
                RSBy_B6.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSBy_B6.BackColor = Color.Transparent;
            }
            if (RSBy.Func == true)
            {
                RSBy_B7.BackColor = Color.DeepSkyBlue;
            }
            else
            {
                RSBy_B7.BackColor = Color.Transparent;
            }
        }
    }
}
