using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Runtime;
using System.Windows.Forms;

namespace ModbusTcpClient
{
    public partial class Form1 : Form
    {
        byte ubFpcFpcc = 0;
        byte[] bInBuffer = new byte[400];
        /// <summary>
        /// The buffer is shared by every request. Bytes 0 to 4 and 6 are never written after the
        /// constructor zeroes them, apart from the transaction id. Protocol id, high length byte
        /// and unit id therefore stay 0.
        /// </summary>
        byte[] bOutBuffer = new byte[73];                                        //Maximum HD=17Byte + FHPP=24Byte + FPC=8Byte + FHPP=24Byte
        /// <summary>
        /// This array is matched index by index with sFPCFailureText. Adding a code here needs a
        /// text at the same position.
        /// </summary>
        uint[] ulFPCFailureNumber = new uint[]{   0,   1,   2,   3,   11, 12, 17, 101, 102 };

        string[] sFPCFailureText = new string[] { "Impermissible PNU. The parameter does not exist.",
                                                  "Parameter value cannot be changed (read only)",
                                                  "Lower or upper value limit exceeded",
                                                  "Faulty subindex",
                                                  "No higher-order",
                                                  "Incorrect password",
                                                  "Task cannot be carried out due to operating status",
                                                  "Zallevia: ReqID is not supported",
                                                  "Parameter is write-only (with passwords)"
                                                };
        
        public Form1()
        {
            InitializeComponent();

            // Show Version Number in Windows Title
            this.Text += " V" + this.ProductVersion;

            // Set Color of the Labels
            lbTransactionIdentifierSent.BackColor = FarbeTransactionIdentifierSent;
            lbTransactionIdentifierReceived.BackColor = FarbeTransactionIdentifierSent;
            lbProtocolIdentifierSent.BackColor = FarbeProtocolIdentifierSent;
            lbProtocolIdentifierReceived.BackColor = FarbeProtocolIdentifierSent;
            lbMessageLengthSent.BackColor = FarbeMessageLengthSent;
            lbMessageLengthReceived.BackColor = FarbeMessageLengthSent;
            lbUnitIdentifierSent.BackColor = FarbeUnitIdentifierSent;
            lbUnitIdentifierReceived.BackColor = FarbeUnitIdentifierSent;
            lbFunctionCodeSent.BackColor = FarbeFunctionCodeSent;
            lbFunctionCodeReceived.BackColor = FarbeFunctionCodeSent;
            lbMBField1DataSent.BackColor = FarbeMBField1DataSent;
            lbMBField1DataReceived.BackColor = FarbeMBField1DataSent;
            lbMBField2DataSent.BackColor = FarbeMBField2DataSent;
            lbMBField2DataReceived.BackColor = FarbeMBField2DataSent;
            lbMBField3DataSent.BackColor = FarbeMBField3DataSent;
            lbDataIdentification.BackColor = FarbeMBField3DataSent;
            lbMBField3DataReceived.BackColor = FarbeMBField3DataSent;
            lbMBField4DataSent.BackColor = FarbeMBField4DataSent;
            lbMBField5DataSent.BackColor = FarbeMBField5DataSent;
            lbMBFieldFHPPDataSent.BackColor = FarbeMBField6DataSent;
            lbMBFHPPDataReceived.BackColor = FarbeMBField6DataSent;
            lbMBFPCDataSent.BackColor = FarbeMBField7DataSent;
            lbMBFPCDataReceived.BackColor = FarbeMBField7DataSent;
            lbMBFHPPplusDataSent.BackColor = FarbeMBField8DataSent;
            lbMBFHPPplusDataReceived.BackColor = FarbeMBField8DataSent;

            // Set Combo boxes to one item
            // ALL functions could use now
            comboBoxFunctionCode.SelectedIndex = 3;
            // comboBoxFunctionCodeIndex is what FvSendAndReceive dispatches on. Index 3 selects
            // function 0x17.
            comboBoxFunctionCodeIndex = (byte)comboBoxFunctionCode.SelectedIndex;
            comboBoxReadDeviceIdCode.SelectedIndex = 0;
            readDeviceIdCode = (byte)(comboBoxReadDeviceIdCode.SelectedIndex + 1);

            comboBoxFPCByte1.SelectedIndex = 0;

            setCCONLabels();

            for(int i=0;i < bOutBuffer.Length;i++)
            {
                bOutBuffer[i] = 0;
            }
        }

        private void IPTextBox_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        // Open TCP connection or close if it is open
        private void ButtonConnect_Click(object sender, EventArgs e)
        {
            if (ButtonConnect.Text == "Connect")        // Connect
            {
                ButtonConnect.Enabled = false;
                ButtonConnect.Text = "Trying to connect...";
                // A new TcpClient is created on each connect attempt, because a closed client
                // cannot be reused.
                myTcpClient = new TcpClient();
                IAsyncResult result = myTcpClient.BeginConnect(IPTextBox.Text, (int)PortNum.Value, null, null);
                System.Threading.WaitHandle wait = result.AsyncWaitHandle;
                try
                {
                    // after 2 seconds an error will occur
                    if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(2), false))
                    {
                        throw new TimeoutException("Connection not possible!\nWrong IP-Address? Wrong Port number?");
                    }
                    // yes! connected
                    myTcpClient.EndConnect(result);
                    // These timeouts make a blocked Read or Write throw after 2 s.
                    // readCompleteModbusPacket relies on this to return 0 instead of hanging.
                    myTcpClient.ReceiveTimeout = 2000;      // 2000ms = 2s
                    myTcpClient.SendTimeout = 2000;
                    myStream = myTcpClient.GetStream();
                    ButtonConnect.Enabled = true;
                    ButtonConnect.Text = "Disconnect";
                    buttonRead.Enabled = true;
                }
                catch (Exception ex)
                {
                    // Closing the client here also abandons a connect that is still pending after
                    // the timeout.
                    myTcpClient.Close();
                    buttonRead.Enabled = false;
                    ButtonConnect.Enabled = true;
                    ButtonConnect.Text = "Connect";
                    MessageBox.Show(ex.Message, ex.Source);
                }
                finally
                {
                    wait.Close();
                }
            }
            // Disconnect
            else if (ButtonConnect.Text == "Disconnect")      
            {
                FvStopAndCloseConnection();
            }
        }

        // Close TCP connection
        private void FvStopAndCloseConnection()
        {
            tmrRead.Stop();
            buttonRead.Enabled = false;
            ButtonConnect.Text = "Connect";
            if (buttonRead.Text == "Stop")
            {
                buttonRead.Text = "Start";
            }
            // The order here assumes myStream was set by a successful connect. This method is only
            // reached once the button reads Disconnect or after a failed send.
            myTcpClient.Close();
            myStream.Close();
            myStream.Dispose();
        }

        // check the input of the IP adress
        private void IPTextBox_TextChanged(object sender, EventArgs e)
        {
            IPAddress myIP;

            if (IPAddress.TryParse(IPTextBox.Text, out myIP))
                IPTextBox.ForeColor = Color.Black;      // valid Format
            else
                IPTextBox.ForeColor = Color.DarkRed;    // invalid Format
        }

        // Read data from Controller if polling is disabled
        // Start polling if polling is enabled
        // Stop polling if polling is enabled
        private void buttonRead_Click(object sender, EventArgs e)
        {
            if (buttonRead.Text != "Stop")          // Text is "Start" or "Send / Receive"
            {
                if (checkBoxPoll.Checked == true)   // polling enabled
                {
                    // The NumericUpDown value is the timer interval in milliseconds.
                    // System.Windows.Forms.Timer rejects values below 1.
                    tmrRead.Interval = (int)numericPoll.Value;
                    tmrRead.Start();
                    buttonRead.Text = "Stop";
                }
                else                                // polling disabled
                {
                    // The transaction id is taken from the control before sending, and the control
                    // is then advanced for the next frame if increment is enabled.
                    FvSetTransactionIdentifier();
                    FvSendAndReceive();
                }
            }
            else                                            // polling for continously cyclic telegrams	
            {
                tmrRead.Stop();
                buttonRead.Text = "Start";
            }
        }

        // select checkbox fo polling
        // polling activated: change text of button
        // polling disabled: change text of button
        private void checkBoxPoll_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxPoll.Checked == true)
                buttonRead.Text = "Start";
            else
            {
                tmrRead.Stop();
                buttonRead.Text = "Send / Receive";
            }
        }

        // change polling time
        private void numericPoll_ValueChanged(object sender, EventArgs e)
        {
            // Changing Interval on a running Timer restarts its countdown.
            tmrRead.Interval = (int)numericPoll.Value;
        }

        // polling
        private void tmrRead_Tick(object sender, EventArgs e)
        {
            FvSetTransactionIdentifier();
            FvSendAndReceive();
        }

        // send and receive
        private void FvSendAndReceive()
        {
            // The combo box order must match these indices. A new function code needs both an item
            // and a branch here.
            if (comboBoxFunctionCodeIndex == 0)                         // 0x03	READ HOLDING REGISTERS (index = 0)
            {
                FvReadHoldingRegisters0x03();
            }
            else if (comboBoxFunctionCodeIndex == 1)                    // 0x07	READ EXCEPTION STATUS (index = 1)
            {
                FvReadExceptionStatus0x07();
            }
            else if (comboBoxFunctionCodeIndex == 2)                    // 0x10	WRITE MULTIPLE REGISTERS (index = 2)
            {
                FvWriteMultipleRegisters0x10();
            }
            else if (comboBoxFunctionCodeIndex == 3)                    // 0x17	READ / WRITE MULTIPLE REGISTERS (index = 3)
            {
                FvReadAndWriteMultipleRegisters0x17();
            }
            else if (comboBoxFunctionCodeIndex == 4)                    // 0x2B Read Device Identific. (ReadDeviceIdCode=0x01 , ObjektId=0x00 )
            {
                FvReadDeviceIdentifikation0x2B();
            }
        }

        /////////////////////////////////////////////////////////////////////////////////
        // This subroutine reads one complete modbus tcp packet and return the received
        // number of bytes. That are always the first 7 bytes + the number of the 
        // following bytes that are indicated in the byte 4 and byte 5.
        // The function return 0 if the read timeout occur
        /////////////////////////////////////////////////////////////////////////////////
        private int readCompleteModbusPacket()
        {
            int nrOfRecBytes = 0;

            // modbus tcp header is 7 byte long
            try
            {              
                while (nrOfRecBytes < iModbusHeaderLength)
                {
                    // The loop runs until the 7-byte MBAP header is complete, because one Read may
                    // return fewer bytes than asked. A read timeout or a closed socket lands in
                    // the catch and reports 0. Read returns 0 once the device has closed the
                    // connection, and that reports 0 as well.
                    int nrOfReadBytes = myStream.Read(bInBuffer, nrOfRecBytes, bInBuffer.Length - nrOfRecBytes);
                    if (nrOfReadBytes == 0)
                        return 0;
                    nrOfRecBytes += nrOfReadBytes;
                }
            }
            catch
            {
                return 0;
            }

            // the length of the packet is now calculated from the received data in byte 4 and byte 5
            int lengthOfPacket = 6 + bInBuffer[iPositionLengthFieldUpperByte] * 256 + bInBuffer[iPositionLengthFieldLowerByte];

            // the complete packet will be read until all data bytes are received until the complete packet,
            // or a read timeout occur
            try
            {
                // Reading continues until the full frame is in. Each call may ask for up to the
                // rest of the 400-byte buffer, so nrOfRecBytes can end up larger than
                // lengthOfPacket if the stream already holds more data.
                while (nrOfRecBytes < lengthOfPacket)
                {
                    int nrOfReadBytes = myStream.Read(bInBuffer, nrOfRecBytes, bInBuffer.Length - nrOfRecBytes);
                    if (nrOfReadBytes == 0)
                        return 0;
                    nrOfRecBytes += nrOfReadBytes;
                }
            }
            catch
            {
                return 0;
            }

            // A return value of 0 means a timeout or a read error. Any value below 8 leads the
            // callers to clear the received labels instead of decoding.
            return nrOfRecBytes;
        }

        /////////////////////////////////////////////////////////////////////////////////
        // This subroutine sets the TransactionIdentifier in bOutBuffer[0,1]. 
        // If checkbox ... is checked, then the TransactionIdentifier will be incremented
        /////////////////////////////////////////////////////////////////////////////////
        private void FvSetTransactionIdentifier()
        {
            // TransactionIdentifier
            bOutBuffer[iPositionTransactionIdentifierUpperByte] = (byte)((ushort)numericTransactionIdentifier.Value >> 8);
            bOutBuffer[iPositionTransactionIdentifierLowerByte] = (byte)((ushort)numericTransactionIdentifier.Value & 0xFF);

            // Increment Transaction Identifier
            if (checkBoxIncTransactionIdent.Checked == true)
            {
                // wraparound
                if (numericTransactionIdentifier.Value == 65535)
                {
                    numericTransactionIdentifier.Value = 0;
                }
                else
                {
                    numericTransactionIdentifier.Value++;
                }
            }
        }

        /////////////////////////////////////////////////////////////////////////////////
        // This subroutine sends and receives Read and Write Multiple Registers (0x17)
        /////////////////////////////////////////////////////////////////////////////////
        private void FvReadAndWriteMultipleRegisters0x17()
        {
            // The register counts go into the Quantity to Read and Quantity to Write fields, and
            // the write byte count into the byte count.
            byte ubWriteRegisterCount;                          // number of registers to write
            byte ubWriteByteCount;                              // number of bytes to write
            byte ubReadRegisterCount;                           // number of registers to read
            byte ubReadByteCount;                               // number of bytes to read

            // FHPP only
            if (radioButtonFHPPonly.Checked == true)
            {
                ubWriteRegisterCount = 8;
                ubWriteByteCount     = 16;
                ubReadRegisterCount  = 8;
                ubReadByteCount      = 16;
            }
            else
            {
                ubWriteRegisterCount = 12;
                ubWriteByteCount     = 24;
                ubReadRegisterCount  = 12;
                ubReadByteCount      = 24;
            }

            // FHPP+ adds 4, 8 or 12 registers (twice that in bytes) to the output side.
            if ((checkBox_FHPP_Plus.Checked == true) && (radioButton_FHPP_Plus_8_Bytes_Out.Checked == true))
            {
                ubWriteRegisterCount += 4;
                ubWriteByteCount     += 8;
            }

            if ((checkBox_FHPP_Plus.Checked == true) && (radioButton_FHPP_Plus_16_Bytes_Out.Checked == true))
            {
                ubWriteRegisterCount += 8;
                ubWriteByteCount     += 16;
            }

            if ((checkBox_FHPP_Plus.Checked == true) && (radioButton_FHPP_Plus_24_Bytes_Out.Checked == true))
            {
                ubWriteRegisterCount += 12;
                ubWriteByteCount     += 24;
            }

            if ((checkBox_FHPP_Plus.Checked == true) && (radioButton_FHPP_Plus_8_Bytes_In.Checked == true))
            {
                ubReadRegisterCount  += 4;
                ubReadByteCount      += 8;
            }

            if ((checkBox_FHPP_Plus.Checked == true) && (radioButton_FHPP_Plus_16_Bytes_In.Checked == true))
            {
                ubReadRegisterCount  += 8;
                ubReadByteCount      += 16;
            }

            if ((checkBox_FHPP_Plus.Checked == true) && (radioButton_FHPP_Plus_24_Bytes_In.Checked == true))
            {
                ubReadRegisterCount  += 12;
                ubReadByteCount      += 24;
            }


            uint ulTemp;

            // length of datagram
            int length = 6 + 11 + ubWriteByteCount;

            // length i.e. number of subsequent bytes in this datagram. 
            // It is 6 bytes smaller than the entire datagram
            int len1 = length - 6;

            // set MBAP header:         
            // HEADER
            bOutBuffer[iPositionLengthFieldLowerByte] = (byte)len1; // Length of Data = (Wert -6 aus Lenght-Byte)
            // Function Code
            bOutBuffer[iPositionFunctionCode] = 0x17;          // function number 23 for Read/Write Multiple Registers
            // Read Starting Address
            bOutBuffer[8]  = 0x00;
            bOutBuffer[9]  = 0x00;
            // Quantity to Read
            bOutBuffer[10] = 0x00;
            // The Quantity to Read field takes ubReadRegisterCount. This is the count of 16-bit
            // registers, which is half the matching byte count, for example 8 registers for 16
            // bytes.
            bOutBuffer[11] = ubReadRegisterCount;
            // Write Starting Address
            bOutBuffer[12] = 0x00;
            bOutBuffer[13] = 0x00;
            // Quantity to Write
            bOutBuffer[14] = 0x00;
            // Quantity to Write is likewise in registers, for example 8 registers, which is half
            // of the 16 data bytes given in byte 16.
            bOutBuffer[15] = ubWriteRegisterCount;
            // Lenght of Data
            bOutBuffer[16] = ubWriteByteCount;

            // Write Multiple Register
            // DATA
            // Starting Address of Registers
            // EDS definition of Data In Parameter: 561 'CCON' (0219 hex)
            // Read Multiple Register
            // Data = Starting Address
            // EDS definition of Data Out Parameter: 800 'CCONy' (0320 hex)

            // SYNC0_OUT: 0x0219 SYNC0 OUTPUTS DATA
            // OPM=0:
            //   CCON
            //   CPOS
            //   data byte #4: Record set number
            // OPM=1:
            //   CCON
            //   CPOS
            //   CDIR
            //   data byte #4
            //   data byte #5-8
            //   reserviert
            //   data byte #12
            //   data byte #13-16
            //
            bOutBuffer[17] = CCON.FbGetCCON();
            bOutBuffer[18] = CPOS.FbGetCPOS();
            bOutBuffer[25] = CCONy.FbGetCCON();
            bOutBuffer[26] = CPOSy.FbGetCPOS();
            // If OPM is neither 0 nor 1, bytes 19 to 24 and 27 to 32 keep whatever the previous
            // frame left in the shared buffer.
            if (CCON.FbGetOPM() == 0)                   // OPM=0
            {
                // CCON und CPOS set in bOutBuffer[17] and bOutBuffer[18]
                // CDIR not used
                bOutBuffer[19] = (byte)numericRecordSetNumber.Value;
                // CFHPP Out Byte 4 to Byte 16 set to 00
                bOutBuffer[20] = 0x00;
                bOutBuffer[21] = 0x00;
                bOutBuffer[22] = 0x00;
                bOutBuffer[23] = 0x00;
                bOutBuffer[24] = 0x00;
                bOutBuffer[27] = 0x00;
                bOutBuffer[28] = 0x00;
                bOutBuffer[29] = 0x00;
                bOutBuffer[30] = 0x00;
                bOutBuffer[31] = 0x00;
                bOutBuffer[32] = 0x00;
            }
            else if (CCON.FbGetOPM() == 1)              // OPM=1
            {
                bOutBuffer[19] = CDIR.FbGetCDIR();
                bOutBuffer[20] = (byte)numericFHPPOutByte4.Value;
                // The 32-bit value is written big-endian into bytes 21 to 24. For example,
                // 0x01020304 gives 01 02 03 04. The cast through int lets negative values keep
                // their two's-complement bits.
                ulTemp = (uint)(int)numericFHPPOutByte5to8.Value;
                bOutBuffer[24] = (byte)(ulTemp & 0xFF); ulTemp = ulTemp >> 8;
                bOutBuffer[23] = (byte)(ulTemp & 0xFF); ulTemp = ulTemp >> 8;
                bOutBuffer[22] = (byte)(ulTemp & 0xFF); ulTemp = ulTemp >> 8;
                bOutBuffer[21] = (byte)(ulTemp & 0xFF);
                bOutBuffer[27] = 0x00;
                bOutBuffer[28] = (byte)numericFHPPOutByte12.Value;
                ulTemp = (uint)(int)numericFHPPOutByte13to16.Value;
                bOutBuffer[32] = (byte)(ulTemp & 0xFF); ulTemp = ulTemp >> 8;
                bOutBuffer[31] = (byte)(ulTemp & 0xFF); ulTemp = ulTemp >> 8;
                bOutBuffer[30] = (byte)(ulTemp & 0xFF); ulTemp = ulTemp >> 8;
                bOutBuffer[29] = (byte)(ulTemp & 0xFF);
            }

            // The 8 FPC bytes follow the 16 FHPP bytes at offset 33. When FPC is not selected,
            // length does not include them and they are not sent.
            if (radioButtonFHPPandFPC.Checked == true)        // send the FHPP and FPC 
            {
                // SYNC1_OUT: 0x0232 IFP_REQUEST
                bOutBuffer[33] = ubFpcFpcc;
                // EDS definition of Write Parameter: 566 'IFP_RED_BY0' (0237 hex)
                // EDS definition of Read Parameter: 570 'IFP_GRE_BY0' (023b hex)
                bOutBuffer[34] = (byte)numFPCByte2.Value;
                // EDS definition of Write Parameter: 567 'IFP_RED_IND' (0238 hex)
                // EDS definition of Read Parameter: 571 'IFP_GRE_IND' (023c hex)
                bOutBuffer[35] = (byte)(((ushort)numFPCByte3to4.Value) >> 8);
                bOutBuffer[36] = (byte)(((ushort)numFPCByte3to4.Value) & 0xFF);
                // EDS definition of Write Parameter: 568 'IFP_RED_VAL' (0239 hex)
                // EDS definition of Read Parameter: 572 'IFP_GRE_VAL' (023d hex)
                // ist i.d.R. negativ
                if (numFPCByte5to8.Value < 0)
                {
                    // The cast through int gives the two's-complement pattern. For example, -5
                    // gives 0xFFFFFFFB.
                    ulTemp = (uint)(int)numFPCByte5to8.Value;
                }
                else 
                {
                    ulTemp = (uint)numFPCByte5to8.Value;
                }
                // Only the low byte of each shift is kept by the cast, so the result is big-endian
                // order in bytes 37 to 40.
                bOutBuffer[37] = (byte)((ulTemp >> 24));
                bOutBuffer[38] = (byte)((ulTemp >> 16));
                bOutBuffer[39] = (byte)((ulTemp >> 8));
                bOutBuffer[40] = (byte)((ulTemp & 0xFF));
            }
            // SYNC2_OUT (Read/Write Packet) FHPP plus
            // CFHPP Out Byte 33 to Byte n
  
            // print out the read and write data in the Text boxes (Read only)
            FvDisplayModbusDataSent(bOutBuffer, length);

            // send a data packet
            try
            {
                // If the write fails, the connection is closed and nothing is counted or read.
                myStream.Write(bOutBuffer, 0, length);
            }
            catch (Exception ex)
            {
                FvStopAndCloseConnection();
                MessageBox.Show(ex.Message, ex.Source);
                return;
            }

            // increment counter for sent packets and bytes
            numberOfPacketsSent++;
            lbNumberOfPacketsSent.Text = numberOfPacketsSent.ToString();
            lbNumberOfBytesSent.Text = length.ToString();

            // Labels for each sent field: Hex
            lbTransactionIdentifierSent.Text = "0x" + (bOutBuffer[0]*256 + bOutBuffer[1]).ToString("X4");
            string sentString = bOutBuffer[0].ToString("X2") + " " + bOutBuffer[1].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeTransactionIdentifierSent);
            lbProtocolIdentifierSent.Text = "0x" + (bOutBuffer[2]*256 + bOutBuffer[3]).ToString("X4");
            sentString = bOutBuffer[2].ToString("X2") + " " + bOutBuffer[3].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeProtocolIdentifierSent);
            lbMessageLengthSent.Text = "0x" + (bOutBuffer[4]*256 + bOutBuffer[5]).ToString("X4");
            sentString = bOutBuffer[4].ToString("X2") + " " + bOutBuffer[5].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeMessageLengthSent);
            lbUnitIdentifierSent.Text = "0x" + bOutBuffer[6].ToString("X2");
            sentString = bOutBuffer[6].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeUnitIdentifierSent);
            lbFunctionCodeSent.Text = "0x" + bOutBuffer[7].ToString("X2");
            sentString = bOutBuffer[7].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeFunctionCodeSent);
            // Read Starting Address
            lbMBField1DataSent.Text = "0x" + (bOutBuffer[8]*256 + bOutBuffer[9]).ToString("X4");
            sentString = bOutBuffer[8].ToString("X2") + " " + bOutBuffer[9].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeMBField1DataSent);
            // Quantity to Read
            lbMBField2DataSent.Text = "0x" + (bOutBuffer[10]*256 + bOutBuffer[11]).ToString("X4");
            sentString = bOutBuffer[10].ToString("X2") + " " + bOutBuffer[11].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeMBField2DataSent);
            // Write Starting Address
            lbMBField3DataSent.Text = "0x" + (bOutBuffer[12]*256 + bOutBuffer[13]).ToString("X4");
            sentString = bOutBuffer[12].ToString("X2") + " " + bOutBuffer[13].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeMBField3DataSent);
            // Quantity to Write
            lbMBField4DataSent.Text = "0x" + (bOutBuffer[14]*256 + bOutBuffer[15]).ToString("X4");
            sentString = bOutBuffer[14].ToString("X2") + " " + bOutBuffer[15].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeMBField4DataSent);
            // Lenght of Data
            lbMBField5DataSent.Text = "0x" + bOutBuffer[16].ToString("X2");
            sentString = bOutBuffer[16].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeMBField5DataSent);
            // FHPP Out
            lbMBFieldFHPPDataSent.Text = "";
            int itPosi = 17;
            // The FHPP output is always shown as 16 bytes (offsets 17 to 32), whatever the mode.
            for (; itPosi < 17 + 16; itPosi++)
            {
                lbMBFieldFHPPDataSent.Text += bOutBuffer[itPosi].ToString("X2") + " ";
                sentString = bOutBuffer[itPosi].ToString("X2") + " ";
                AddText(TextBoxDataSent, sentString, FarbeMBField6DataSent);
            }
            // FPC Out
            int nextIt;
            nextIt = itPosi;
            lbMBFPCDataSent.Text = "";
            if (radioButtonFHPPandFPC.Checked == true)        // send the FHPP and FPC 
            {
                for (itPosi = nextIt; itPosi < nextIt + 8; itPosi++)
                {
                    lbMBFPCDataSent.Text += bOutBuffer[itPosi].ToString("X2") + " ";
                    sentString = bOutBuffer[itPosi].ToString("X2") + " ";
                    AddText(TextBoxDataSent, sentString, FarbeMBField7DataSent);
                }
                nextIt = nextIt + 8;
            }
            // FHPP+ Out
            lbMBFHPPplusDataSent.Text = "";
            // Whatever lies between the end of the FHPP/FPC area and length is shown as FHPP+
            // data.
            for (itPosi = nextIt; itPosi < length; itPosi++)
            {
                lbMBFHPPplusDataSent.Text += bOutBuffer[itPosi].ToString("X2") + " ";
                sentString = bOutBuffer[itPosi].ToString("X2") + " ";
                AddText(TextBoxDataSent, sentString, FarbeMBField8DataSent);
            }

            // read answer of controller            
            int nrOfRecBytes = readCompleteModbusPacket();

            // print out the read and write data in the Text boxes (Read only)
            FvDisplayModbusDataReceived(bInBuffer, nrOfRecBytes);

            // increment counter for sent packets and bytes
            numberOfReceivedPackets++;
            lbNumberOfPacketsReceived.Text = numberOfReceivedPackets.ToString();
            lbNumberOfBytesReceived.Text = nrOfRecBytes.ToString();

            // A Modbus exception reply has the 7-byte header, the function code and an exception
            // code, so fewer than 8 bytes cannot be decoded.
            if (nrOfRecBytes >= iModbusHeaderPlusFunctionCodeLength) // min 8 Bytes: Header and exceptions are at least 8 Bytes long
            {
                // the header is always displayed
                FvDisplayModbusHeader();

                if (bInBuffer[iPositionFunctionCode] == 23)    // 0x17  Read Multiple Register
                {
                    if (nrOfRecBytes >= 9)
                    {
                        // First Read Byte
                        lbMBField1DataReceived.Text = "0x" + bInBuffer[8].ToString("X2");
                        sentString = bInBuffer[8].ToString("X2") + " ";
                        AddText(TextBoxDataReceived, sentString, FarbeMBField1DataSent);

                        // FHPP Data
                        // EDS definition of In parameters
                        lbMBFHPPDataReceived.Text = "";
                        // The received FHPP data starts after the function code and the byte-count
                        // byte, at offset 9. At most 16 bytes are shown and the loop never runs
                        // past nrOfRecBytes.
                        for (itPosi = 9; (itPosi < nrOfRecBytes && itPosi < 9 + 16); itPosi++)
                        {
                            lbMBFHPPDataReceived.Text += bInBuffer[itPosi].ToString("X2") + " ";
                            sentString = bInBuffer[itPosi].ToString("X2") + " ";
                            AddText(TextBoxDataReceived, sentString, FarbeMBField6DataSent);
                        }
                        // FPC Data
                        nextIt = 9 + 16;
                        lbMBFPCDataReceived.Text = "";
                        if (radioButtonFHPPandFPC.Checked == true)        // send the FHPP and FPC 
                        {
                            for (itPosi = nextIt; itPosi < nrOfRecBytes && (itPosi < nextIt + 8); itPosi++)
                            {
                                lbMBFPCDataReceived.Text += bInBuffer[itPosi].ToString("X2") + " ";
                                sentString = bInBuffer[itPosi].ToString("X2") + " ";
                                AddText(TextBoxDataReceived, sentString, FarbeMBField7DataSent);
                            }
                            nextIt = nextIt + 8;
                        }
                        // FHPP plus Data
                        lbMBFHPPplusDataReceived.Text = "";
                        for (itPosi = nextIt; itPosi < nrOfRecBytes; itPosi++)
                        {
                            lbMBFHPPplusDataReceived.Text = lbMBFHPPplusDataReceived.Text + bInBuffer[itPosi].ToString("X2") + " ";
                            sentString = bInBuffer[itPosi].ToString("X2") + " ";
                            AddText(TextBoxDataReceived, sentString, FarbeMBField8DataSent);
                        }

                        // display the FHPP and FPC Data
                        FvDisplayFHPPplus(nextIt, nrOfRecBytes);

                        // Read the status bytes of the FHPP in the Sync0 Inout
                        SCON.FvSetNewSCON(bInBuffer[9]);
                        FvSetSconColor();
                        SCONy.FvSetNewSCON(bInBuffer[17]);
                        FvSetSconYColor();
                        SPOS.FvSetNewSPOS(bInBuffer[10]);
                        FvSetSposColor();
                        SPOSy.FvSetNewSPOS(bInBuffer[18]);
                        FvSetSposYColor();
                        SDIR.FvSetNewSDIR(bInBuffer[11]);
                        FvSetSdirColor();
                        SDIRy.FvSetNewSDIR(bInBuffer[19]);
                        FvSetSdirYColor();
                        RSB.FvSetNewRSB(bInBuffer[12]);
                        FvSetRsbColor();
                        RSBy.FvSetNewRSB(bInBuffer[20]);
                        FvSetRsbYColor();
                       
                        // EDS definition of In Parameter: 10041 'SDIR' (273A hex)
                        // EDS definition of In Parameter: 10042 'SDIRy' (273B hex)
                        setSDIRLabels();
                        setSDIRyLabels();

                        if (radioButtonFHPPandFPC.Checked == true)        // send the FHPP and FPC 
                        {
                            FvDecodeFpcInData(9);
                        }
                    }
                }
                else if (bInBuffer[iPositionFunctionCode] == 151) // 0x97   exception
                {
                    FvDisplayModbusError();
                }
            }
            else
            {
                FvClearReceivedLabels();
            }
        }

        /////////////////////////////////////////////////////////////////////////////////
        // This subroutine sends and receives Read Holding Registers (0x03)
        /////////////////////////////////////////////////////////////////////////////////
        private void FvReadHoldingRegisters0x03()
        {
            byte ubReadRegisterCount;                        // number of registers to read

            // FHPP only
            if (radioButtonFHPPonly.Checked == true)
            {
                ubReadRegisterCount  = 8;
            }
            else
            {
                ubReadRegisterCount  = 12;
            }

            if ((checkBox_FHPP_Plus.Checked == true) && (radioButton_FHPP_Plus_8_Bytes_In.Checked == true))
            {
                ubReadRegisterCount  += 4;
            }

            if ((checkBox_FHPP_Plus.Checked == true) && (radioButton_FHPP_Plus_16_Bytes_In.Checked == true))
            {
                ubReadRegisterCount  += 8;
            }

            if ((checkBox_FHPP_Plus.Checked == true) && (radioButton_FHPP_Plus_24_Bytes_In.Checked == true))
            {
                ubReadRegisterCount  += 12;
            }

           // length of datagram
            int length = 6 + 6;

            // length i.e. number of subsequent bytes in this datagram. 
            // It is 6 bytes smaller than the entire datagram
            int len1 = length - 6;

            // set MBAP header:         
            // HEADER
            bOutBuffer[iPositionLengthFieldLowerByte] = (byte)len1; // Length of Data = (Wert -6 aus Lenght-Byte)
            // Function Code
            bOutBuffer[iPositionFunctionCode] = 0x03;          // function number 3 for Read Holding Registers
            // Read Starting Address
            bOutBuffer[8]  = 0x00;
            bOutBuffer[9]  = 0x00;
            // Quantity to Read
            bOutBuffer[10] = 0x00;
            // The quantity is placed in the low byte only, so it must stay below 256.
            bOutBuffer[11] = ubReadRegisterCount;

            // print out the read and write data in the Text boxes (Read only)
            FvDisplayModbusDataSent(bOutBuffer, length);

            // send a data packet
            try
            {
                myStream.Write(bOutBuffer, 0, length);
            }
            catch (Exception ex)
            {
                FvStopAndCloseConnection();
                MessageBox.Show(ex.Message, ex.Source);
                return;
            }

            // increment counter for sent packets and bytes
            numberOfPacketsSent++;
            lbNumberOfPacketsSent.Text = numberOfPacketsSent.ToString();
            lbNumberOfBytesSent.Text = length.ToString();

            // Labels for each sent field: Hex
            lbTransactionIdentifierSent.Text = "0x" + (bOutBuffer[0] * 256 + bOutBuffer[1]).ToString("X4");
            string sentString = bOutBuffer[0].ToString("X2") + " " + bOutBuffer[1].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeTransactionIdentifierSent);
            lbProtocolIdentifierSent.Text = "0x" + (bOutBuffer[2] * 256 + bOutBuffer[3]).ToString("X4");
            sentString = bOutBuffer[2].ToString("X2") + " " + bOutBuffer[3].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeProtocolIdentifierSent);
            lbMessageLengthSent.Text = "0x" + (bOutBuffer[4] * 256 + bOutBuffer[5]).ToString("X4");
            sentString = bOutBuffer[4].ToString("X2") + " " + bOutBuffer[5].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeMessageLengthSent);
            lbUnitIdentifierSent.Text = "0x" + bOutBuffer[6].ToString("X2");
            sentString = bOutBuffer[6].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeUnitIdentifierSent);
            lbFunctionCodeSent.Text = "0x" + bOutBuffer[7].ToString("X2");
            sentString = bOutBuffer[7].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeFunctionCodeSent);
            // Read Starting Address
            lbMBField1DataSent.Text = "0x" + (bOutBuffer[8] * 256 + bOutBuffer[9]).ToString("X4");
            sentString = bOutBuffer[8].ToString("X2") + " " + bOutBuffer[9].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeMBField1DataSent);
            // Quantity to Read
            lbMBField2DataSent.Text = "0x" + (bOutBuffer[10] * 256 + bOutBuffer[11]).ToString("X4");
            sentString = bOutBuffer[10].ToString("X2") + " " + bOutBuffer[11].ToString("X2") + " ";
            AddText(TextBoxDataSent, sentString, FarbeMBField2DataSent);

            // read answer of controller            
            int nrOfRecBytes = readCompleteModbusPacket();

            // print out the read and write data in the Text boxes (Read only)
            FvDisplayModbusDataReceived(bInBuffer, nrOfRecBytes);

            // increment counter for sent packets and bytes
            numberOfReceivedPackets++;
            lbNumberOfPacketsReceived.Text = numberOfReceivedPackets.ToString();
            lbNumberOfBytesReceived.Text = nrOfRecBytes.ToString();

            int itPosi, nextIt;

            if (nrOfRecBytes >= iModbusHeaderPlusFunctionCodeLength) // min 8 Bytes: Header and exceptions are at least 8 Bytes long
            {
                // the header is always displayed
                FvDisplayModbusHeader();

                if (bInBuffer[iPositionFunctionCode] == 3)     // 0x03  Read Holding Registers
                {
                    if (nrOfRecBytes >= 9)
                    {
                        // First Read Byte
                        lbMBField1DataReceived.Text = "0x" + bInBuffer[8].ToString("X2");
                        sentString = bInBuffer[8].ToString("X2") + " ";
                        AddText(TextBoxDataReceived, sentString, FarbeMBField1DataSent);

                        // FHPP Data
                        // EDS definition of In parameters
                        lbMBFHPPDataReceived.Text = "";
                        for (itPosi = 9; (itPosi < nrOfRecBytes && itPosi < 9 + 16); itPosi++)
                        {
                            lbMBFHPPDataReceived.Text += bInBuffer[itPosi].ToString("X2") + " ";
                            sentString = bInBuffer[itPosi].ToString("X2") + " ";
                            AddText(TextBoxDataReceived, sentString, FarbeMBField6DataSent);
                        }
                        // FPC Data
                        nextIt = 9 + 16;
                        lbMBFPCDataReceived.Text = "";
                        if (radioButtonFHPPandFPC.Checked == true)        // send the FHPP and FPC 
                        {
                            for (itPosi = nextIt; itPosi < nrOfRecBytes && (itPosi < nextIt + 8); itPosi++)
                            {
                                lbMBFPCDataReceived.Text += bInBuffer[itPosi].ToString("X2") + " ";
                                sentString = bInBuffer[itPosi].ToString("X2") + " ";
                                AddText(TextBoxDataReceived, sentString, FarbeMBField7DataSent);
                            }
                            nextIt = nextIt + 8;
                        }
                        // FHPP plus Data
                        lbMBFHPPplusDataReceived.Text = "";
                        for (itPosi = nextIt; itPosi < nrOfRecBytes; itPosi++)
                        {
                            lbMBFHPPplusDataReceived.Text = lbMBFHPPplusDataReceived.Text + bInBuffer[itPosi].ToString("X2") + " ";
                            sentString = bInBuffer[itPosi].ToString("X2") + " ";
                            AddText(TextBoxDataReceived, sentString, FarbeMBField8DataSent);
                        }

                        // display the FHPP and FPC Data
                        FvDisplayFHPPplus(nextIt, nrOfRecBytes);

                        // Read the status bytes of the FHPP in the Sync0 Inout
                        SCON.FvSetNewSCON(bInBuffer[9]);
                        FvSetSconColor();
                        SCONy.FvSetNewSCON(bInBuffer[17]);
                        FvSetSconYColor();
                        SPOS.FvSetNewSPOS(bInBuffer[10]);
                        FvSetSposColor();
                        SPOSy.FvSetNewSPOS(bInBuffer[18]);
                        FvSetSposYColor();
                        SDIR.FvSetNewSDIR(bInBuffer[11]);
                        FvSetSdirColor();
                        SDIRy.FvSetNewSDIR(bInBuffer[19]);
                        FvSetSdirYColor();
                        RSB.FvSetNewRSB(bInBuffer[12]);
                        FvSetRsbColor();
                        RSBy.FvSetNewRSB(bInBuffer[20]);
                        FvSetRsbYColor();
                       
                        // EDS definition of In Parameter: 10041 'SDIR' (273A hex)
                        // EDS definition of In Parameter: 10042 'SDIRy' (273B hex)
                        setSDIRLabels();
                        setSDIRyLabels();

                        if (radioButtonFHPPandFPC.Checked == true)        // send the FHPP and FPC 
                        {
                            FvDecodeFpcInData(9);
                        }
                    }
                }
                else if (bInBuffer[iPositionFunctionCode] == 131) // 0x83 Error Response: exception
                {
                    FvDisplayModbusError();
                }
            }
            else
            {
                FvClearReceivedLabels();
            }
        }

        /////////////////////////////////////////////////////////////////////////////////
        // FPCS: FPC status Bytes
        /////////////////////////////////////////////////////////////////////////////////
        private void FvDecodeFpcInData(int iPositionFHPPInStart)
        {
            byte   ubFpcs;
            byte   ubFpc2;
            uint   ulFpc34;
            uint   ulFpc58;

            ubFpcs = bInBuffer[iPositionFHPPInStart + 0 + 8 + 8];
            lbFPCInDataByte1.Text = ubFpcs.ToString() + " (0x" + ubFpcs.ToString("X2") + ")";
            ubFpc2 = bInBuffer[iPositionFHPPInStart + 1 + 8 + 8];
            lbFPCInDataByte2.Text = ubFpc2.ToString() + " (0x" + ubFpc2.ToString("X2") + ")";
            ulFpc34 = (uint)(256 * bInBuffer[iPositionFHPPInStart + 2 + 8 + 8] + bInBuffer[iPositionFHPPInStart + 3 + 8 + 8]);
            lbFPCInDataByte3to4.Text = ulFpc34.ToString() + " (0x" + ulFpc34.ToString("X4") + ")";
            // The four bytes are joined big-endian. Casting to int then shows negative values
            // correctly, so 0xFFFFFFFB displays as -5.
            ulFpc58 = 16777216u * bInBuffer[iPositionFHPPInStart + 4 + 8 + 8] + 65536u * bInBuffer[iPositionFHPPInStart + 5 + 8 + 8] + 256u * bInBuffer[iPositionFHPPInStart + 6 + 8 + 8] + bInBuffer[iPositionFHPPInStart + 7 + 8 + 8];
            lbFPCInDataByte5to8.Text = ((int)ulFpc58).ToString() + " (0x" + ulFpc58.ToString("X8") + ")";
            
            // FPCS
            if ((ubFpcs & 0x0F) == 0)		        // 0000 No response
            {
                lbFPCS.Text = "FPCS: ResID 0: No response";
                lbFpcError.Text = "";
            }
            else if ((ubFpcs & 0x0F) == 5)		    // 0101 Parameter value transmitted (array, double word)
            {
                lbFPCS.Text = "FPCS: ResID 5: Parameter value transmitted (array, double word)";
                lbFpcError.Text = "";
            }
            else if ((ubFpcs & 0x0F) == 7)		    // 0111 Task cannot be carried out. 
            {
                lbFPCS.Text = "FPCS: ResID 7: Task cannot be carried out.";
                // The error label is cleared at the start of each pass, so it stays empty unless a
                // failure number matches. ulFPCFailureNumber and sFPCFailureText are parallel
                // arrays and must keep the same length and order.
                for (uint it = 0; it < ulFPCFailureNumber.Length; it++)
                {
                    lbFpcError.Text = "";
                    if (ulFPCFailureNumber[it] == ulFpc58)
                    {
                        lbFpcError.Text = "FPC Error " + ulFpc58.ToString() + ": " + sFPCFailureText[it];
                        break;
                    }
                }
            }
            else
            {
                lbFPCS.Text = "";
                lbFpcError.Text = "";
            }
        }

        #region Colors of Labels
            // Zallevia looks
            // HD: Gray
            Color FarbeTransactionIdentifierSent = Color.FromArgb(180, 180, 180);
            //HD: Blue
            Color FarbeProtocolIdentifierSent = Color.FromArgb(153, 180, 209);
            //HD: Red
            Color FarbeMessageLengthSent = Color.FromArgb(255, 192, 192);
            //HD: White
            Color FarbeUnitIdentifierSent = Color.FromArgb(255, 255, 255);
            //HD: Yellow
            Color FarbeFunctionCodeSent = Color.FromArgb(255, 255, 180);
            //HFE: 1. MB Field: Cyan
            Color FarbeMBField1DataSent = Color.FromArgb(128, 255, 255);
            // HFE: Magenta
            Color FarbeMBField2DataSent = Color.FromArgb(255, 128, 255);
            // HFE: Orange
            Color FarbeMBField3DataSent = Color.FromArgb(255, 228, 181);
            // HFE: Dark Yellow
            Color FarbeMBField4DataSent = Color.FromArgb(255, 255, 128);
            // HFE: Light Blue
            Color FarbeMBField5DataSent = Color.FromArgb(180, 255, 255);
            // HFE: Lavender
            Color FarbeMBField6DataSent = Color.FromArgb(230, 230, 250);
            // HFE: Light Red
            Color FarbeMBField7DataSent = Color.FromArgb(255, 128, 128);
            // HFE: Pale_Green
            Color FarbeMBField8DataSent = Color.FromArgb(152, 251, 152);

        #endregion
    }
}
