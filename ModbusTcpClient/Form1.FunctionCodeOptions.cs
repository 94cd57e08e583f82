/*
 * Reconfigures the client's window for the chosen Modbus function and payload mode. Picking a
 * function clears every sent and received value label and stores the index in
 * comboBoxFunctionCodeIndex. It then shows only the captions, value labels and input groups that
 * the function's request and response use. The FHPP-and-FPC radio handler reads that stored index
 * to decide which FPC rows apply, then hands over to the FHPP+ handler, which keeps the 24-byte
 * FHPP+ sizes out of reach while FPC is on. SDIR keeps a byte both raw and split into static
 * booleans.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;

namespace ModbusTcpClient
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so one count is shared by every Form1 instance rather than kept per window; it
        /// starts at zero.
        /// </summary>
        private static int numberOfReceivedPackets = 0;
        /// <summary>
        /// Has the same static, shared lifetime as the received count and also starts at zero.
        /// </summary>
        private static int numberOfPacketsSent = 0;


        //------------------------------------------------------ comboBoxFunctionCode_SelectedIndexChanged -------------------------------------------------------------


        private void comboBoxFunctionCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs first so that values shown for the previous function never stay next to the new
            // function's captions; it changes only texts, so visibility is settled entirely by the
            // branch below.
            FvResetModbusDataLabels();
            // Stored in a field because radioButtonFHPPandFPC_CheckedChanged reads it later to
            // pick the FPC rows. With no selection, SelectedIndex is -1, which the cast turns into
            // 255 in the default unchecked context; indexes 0 to 4 are the only ones handled, so
            // any other value falls through every branch and leaves just the label reset.
            comboBoxFunctionCodeIndex = (byte)comboBoxFunctionCode.SelectedIndex;

            // Index 0 reads registers: the FHPP input group shows the response payload, the output
            // group is hidden, and the request carries only a start address and a register count.
            if (comboBoxFunctionCodeIndex == 0)
            {
                lbFunctionDescription.Text = "Read (Holding) Register\nModbus Function Code: 0x03\nStart Address: 0";

                // The payload-mode radio buttons appear for indexes 0, 2 and 3 and are hidden for
                // 1 and 4, matching the only branches that show FHPP data rows.
                radioButtonFHPPonly.Visible = true;
                radioButtonFHPPandFPC.Visible = true;
                groupBoxFHPPOut.Visible = false;
                groupBoxFHPPIn.Visible = true;
                groupBox_FHPP_Plus.Visible = false;
                lbReadDeviceIdCode.Visible = false;
                comboBoxReadDeviceIdCode.Visible = false;
                lbFirstObjectID.Visible = false;
                numericFirstObjectID.Visible = false;
                lbMBField1Sent.Text = "Start Address:";
                // Places the value label 12 pixels beyond the caption's width while keeping its Y
                // position. The width is read after the caption's Text changes, so a caption that
                // sizes to its text moves the value along with it. The same pattern repeats for
                // every caption a branch renames.
                lbMBField1DataSent.Location = new Point(lbMBField1Sent.Size.Width + 12, lbMBField1DataSent.Location.Y);
                lbMBField2Sent.Text = "Quantity of Registers:";
                lbMBField2DataSent.Location = new Point(lbMBField2Sent.Size.Width + 12, lbMBField2DataSent.Location.Y);
                lbMBField1Sent.Visible = true;
                lbMBField2Sent.Visible = true;
                lbMBField3Sent.Visible = false;
                lbMBField4Sent.Visible = false;
                lbMBField5Sent.Visible = false;
                lbMBField6Sent.Visible = false;
                lbMBField1DataSent.Visible = true;
                lbMBField2DataSent.Visible = true;
                lbMBField3DataSent.Visible = false;
                lbMBField4DataSent.Visible = false;
                lbMBField5DataSent.Visible = false;
                lbFHPP_1.Visible = false;
                lbMBFieldFHPPDataSent.Visible = false;
                lbFPC_1.Visible = false;
                lbMBFPCDataSent.Visible = false;
                lbFHPPplus_1.Visible = false;
                lbMBFHPPplusDataSent.Visible = false;
                lbMBField1Received.Text = "Byte Count:";
                lbMBField1DataReceived.Location = new Point(lbMBField1Received.Size.Width + 12, lbMBField1DataReceived.Location.Y);
                lbMBField1Received.Visible = true;
                lbMBField2Received.Visible = false;
                lbMBField3Received.Visible = true;
                lbMBField1DataReceived.Visible = true;
                lbMBField2DataReceived.Visible = false;
                lbMBField3DataReceived.Visible = false;
                lbFHPP_in.Visible = true;
                lbMBFHPPDataReceived.Visible = true;
                // The FPC response row follows the radio button, so switching functions while FPC
                // is selected keeps the row shown; when the mode itself changes, the radio handler
                // applies the same rule.
                lbFPC_in.Visible = radioButtonFHPPandFPC.Checked;
                lbMBFPCDataReceived.Visible = radioButtonFHPPandFPC.Checked;
                lbDataIdentification.Visible = false;
            }

            else if (comboBoxFunctionCodeIndex == 1)
            {
                // Index 1 reads the exception status, which has no payload. Both FHPP groups, the
                // mode radio buttons and every request field are hidden, and the response shows a
                // single field.
                lbFunctionDescription.Text = "Read Exception Status\nModbus Function Code: 0x07";

                radioButtonFHPPonly.Visible = false;
                radioButtonFHPPandFPC.Visible = false;
                groupBoxFHPPOut.Visible = false;
                groupBoxFHPPIn.Visible = false;
                groupBox_FHPP_Plus.Visible = false;
                lbReadDeviceIdCode.Visible = false;
                comboBoxReadDeviceIdCode.Visible = false;
                lbFirstObjectID.Visible = false;
                numericFirstObjectID.Visible = false;
                lbMBField1Sent.Visible = false;
                lbMBField2Sent.Visible = false;
                lbMBField3Sent.Visible = false;
                lbMBField4Sent.Visible = false;
                lbMBField5Sent.Visible = false;
                lbMBField6Sent.Visible = false;
                lbMBField1DataSent.Visible = false;
                lbMBField2DataSent.Visible = false;
                lbMBField3DataSent.Visible = false;
                lbMBField4DataSent.Visible = false;
                lbMBField5DataSent.Visible = false;
                lbFHPP_1.Visible = false;
                lbMBFieldFHPPDataSent.Visible = false;
                lbFPC_1.Visible = false;
                lbMBFPCDataSent.Visible = false;
                // Captions are renamed only where a branch shows them; a hidden caption keeps
                // whatever text an earlier selection left.
                lbMBField1Received.Text = "Exception Status:";
                lbMBField1DataReceived.Location = new Point(lbMBField1Received.Size.Width + 12, lbMBField1DataReceived.Location.Y);
                lbMBField1Received.Visible = true;
                lbMBField2Received.Visible = false;
                lbMBField3Received.Visible = false;
                lbMBField1DataReceived.Visible = true;
                lbMBField2DataReceived.Visible = false;
                lbMBField3DataReceived.Visible = false;
                lbFHPP_in.Visible = false;
                lbMBFHPPDataReceived.Visible = false;
                lbFPC_in.Visible = false;
                lbMBFPCDataReceived.Visible = false;
                lbDataIdentification.Visible = false;
            }

            else if (comboBoxFunctionCodeIndex == 2)
            {
                // Index 2 writes registers: the FHPP output group supplies the payload, the
                // request adds a byte count to the address and quantity, and the response echoes
                // the start address and register count.
                lbFunctionDescription.Text = "Write Multiple Registers\nModbus Function Code: 0x10\nStart Address: 0";

                radioButtonFHPPonly.Visible = true;
                radioButtonFHPPandFPC.Visible = true;
                groupBoxFHPPOut.Visible = true;
                groupBoxFHPPIn.Visible = false;
                groupBox_FHPP_Plus.Visible = false;
                lbReadDeviceIdCode.Visible = false;
                comboBoxReadDeviceIdCode.Visible = false;
                lbFirstObjectID.Visible = false;
                numericFirstObjectID.Visible = false;
                lbMBField1Sent.Text = "Start Address:";
                lbMBField1DataSent.Location = new Point(lbMBField1Sent.Size.Width + 12, lbMBField1DataSent.Location.Y);
                lbMBField2Sent.Text = "Quantity of Registers:";
                lbMBField2DataSent.Location = new Point(lbMBField2Sent.Size.Width + 12, lbMBField2DataSent.Location.Y);
                lbMBField3Sent.Text = "Byte Count:";
                lbMBField3DataSent.Location = new Point(lbMBField3Sent.Size.Width + 12, lbMBField3DataSent.Location.Y);
                lbMBField1Sent.Visible = true;
                lbMBField2Sent.Visible = true;
                lbMBField3Sent.Visible = true;
                lbMBField4Sent.Visible = false;
                lbMBField5Sent.Visible = false;
                lbMBField6Sent.Visible = true;
                lbMBField1DataSent.Visible = true;
                lbMBField2DataSent.Visible = true;
                lbMBField3DataSent.Visible = true;
                lbMBField4DataSent.Visible = false;
                lbMBField5DataSent.Visible = false;
                lbFHPP_1.Visible = true;
                lbMBFieldFHPPDataSent.Visible = true;
                // The FPC request row appears only in FHPP-and-FPC mode, while the FHPP request
                // row is always shown for a write.
                lbFPC_1.Visible = radioButtonFHPPandFPC.Checked;
                lbMBFPCDataSent.Visible = radioButtonFHPPandFPC.Checked;
                lbMBField1Received.Text = "Start Address:";
                lbMBField1DataReceived.Location = new Point(lbMBField1Received.Size.Width + 12, lbMBField1DataReceived.Location.Y);
                lbMBField2Received.Text = "Quantity of Registers:";
                lbMBField2DataReceived.Location = new Point(lbMBField2Received.Size.Width + 12, lbMBField2DataReceived.Location.Y);
                lbMBField1Received.Visible = true;
                lbMBField2Received.Visible = true;
                lbMBField3Received.Visible = false;
                lbMBField1DataReceived.Visible = true;
                lbMBField2DataReceived.Visible = true;
                lbMBField3DataReceived.Visible = false;
                lbFHPP_in.Visible = false;
                lbMBFHPPDataReceived.Visible = false;
                lbFPC_in.Visible = false;
                lbMBFPCDataReceived.Visible = false;
                lbDataIdentification.Visible = false;

            }

            else if (comboBoxFunctionCodeIndex == 3)
            {
                // Index 3 combines reading and writing: the request carries a read address and
                // count, a write address and count, and a byte count. Both FHPP groups are shown
                // because data goes out and comes back in one exchange.
                lbFunctionDescription.Text = "Read / Write Multiple Registers\nModbus Function Code: 0x17\nStart Address: 0";

                radioButtonFHPPonly.Visible = true;
                radioButtonFHPPandFPC.Visible = true;
                groupBoxFHPPOut.Visible = true;
                groupBoxFHPPIn.Visible = true;
                groupBox_FHPP_Plus.Visible = false;
                lbReadDeviceIdCode.Visible = false;
                comboBoxReadDeviceIdCode.Visible = false;
                lbFirstObjectID.Visible = false;
                numericFirstObjectID.Visible = false;
                lbMBField1Sent.Text = "Start Address Read:";
                lbMBField1DataSent.Location = new Point(lbMBField1Sent.Size.Width + 12, lbMBField1DataSent.Location.Y);
                lbMBField2Sent.Text = "Quantity of Registers Read:";
                lbMBField2DataSent.Location = new Point(lbMBField2Sent.Size.Width + 12, lbMBField2DataSent.Location.Y);
                lbMBField3Sent.Text = "Start Address Write:";
                lbMBField3DataSent.Location = new Point(lbMBField3Sent.Size.Width + 12, lbMBField3DataSent.Location.Y);
                lbMBField4Sent.Text = "Quantity of Registers Write:";
                lbMBField4DataSent.Location = new Point(lbMBField4Sent.Size.Width + 12, lbMBField4DataSent.Location.Y);
                lbMBField5Sent.Text = "Byte Count:";
                lbMBField5DataSent.Location = new Point(lbMBField5Sent.Size.Width + 12, lbMBField5DataSent.Location.Y);
                lbMBField1Sent.Visible = true;
                lbMBField2Sent.Visible = true;
                lbMBField3Sent.Visible = true;
                lbMBField4Sent.Visible = true;
                lbMBField5Sent.Visible = true;
                lbMBField6Sent.Visible = true;
                lbMBField1DataSent.Visible = true;
                lbMBField2DataSent.Visible = true;
                lbMBField3DataSent.Visible = true;
                lbMBField4DataSent.Visible = true;
                lbMBField5DataSent.Visible = true;
                lbFHPP_1.Visible = true;
                lbMBFieldFHPPDataSent.Visible = true;
                lbFPC_1.Visible = radioButtonFHPPandFPC.Checked;
                lbMBFPCDataSent.Visible = radioButtonFHPPandFPC.Checked;
                // The response uses the same layout as index 0: a byte count followed by FHPP data
                // and, when selected, FPC data.
                lbMBField1Received.Text = "Byte Count:";
                lbMBField1DataReceived.Location = new Point(lbMBField1Received.Size.Width + 12, lbMBField1DataReceived.Location.Y);
                lbMBField1Received.Visible = true;
                lbMBField2Received.Visible = false;
                lbMBField3Received.Visible = true;
                lbMBField1DataReceived.Visible = true;
                lbMBField2DataReceived.Visible = false;
                lbMBField3DataReceived.Visible = false;
                lbFHPP_in.Visible = true;
                lbMBFHPPDataReceived.Visible = true;
                lbFPC_in.Visible = radioButtonFHPPandFPC.Checked;
                lbMBFPCDataReceived.Visible = radioButtonFHPPandFPC.Checked;
                lbDataIdentification.Visible = false;
            }

            else if (comboBoxFunctionCodeIndex == 4)
            {
                // Index 4 reads device identification: the FHPP controls give way to the ID code
                // selector and the first object ID input, and three request and three response
                // value labels are shown.
                lbFunctionDescription.Text = "Read Device Identification\nModbus Function Code: 0x2B\n";

                radioButtonFHPPonly.Visible = false;
                radioButtonFHPPandFPC.Visible = false;
                groupBoxFHPPOut.Visible = false;
                groupBoxFHPPIn.Visible = false;
                groupBox_FHPP_Plus.Visible = false;
                lbReadDeviceIdCode.Visible = true;
                comboBoxReadDeviceIdCode.Visible = true;
                lbFirstObjectID.Visible = true;
                numericFirstObjectID.Visible = true;
                lbMBField1Sent.Text = "MEI Type:";
                lbMBField1DataSent.Location = new Point(lbMBField1Sent.Size.Width + 12, lbMBField1DataSent.Location.Y);
                lbMBField2Sent.Text = "Read Device ID Code:";
                lbMBField2DataSent.Location = new Point(lbMBField2Sent.Size.Width + 12, lbMBField2DataSent.Location.Y);
                lbMBField3Sent.Text = "Object ID:";
                lbMBField3DataSent.Location = new Point(lbMBField3Sent.Size.Width + 12, lbMBField3DataSent.Location.Y);
                lbMBField1Sent.Visible = true;
                lbMBField2Sent.Visible = true;
                lbMBField3Sent.Visible = true;
                lbMBField4Sent.Visible = false;
                lbMBField5Sent.Visible = false;
                lbMBField6Sent.Visible = false;
                lbMBField1DataSent.Visible = true;
                lbMBField2DataSent.Visible = true;
                lbMBField3DataSent.Visible = true;
                lbMBField4DataSent.Visible = false;
                lbMBField5DataSent.Visible = false;
                lbMBFieldFHPPDataSent.Visible = false;
                lbFHPP_1.Visible = false;
                lbMBFieldFHPPDataSent.Visible = false;
                lbFPC_1.Visible = false;
                lbMBFPCDataSent.Visible = false;
                lbMBField1Received.Text = "MEI Type:";
                lbMBField1DataReceived.Location = new Point(lbMBField1Received.Size.Width + 12, lbMBField1DataReceived.Location.Y);
                lbMBField2Received.Text = "Read Device ID Code:";
                lbMBField2DataReceived.Location = new Point(lbMBField2Received.Size.Width + 12, lbMBField2DataReceived.Location.Y);
                lbMBField1Received.Visible = true;
                lbMBField2Received.Visible = true;
                lbMBField3Received.Visible = false;
                lbMBField1DataReceived.Visible = true;
                lbMBField2DataReceived.Visible = true;
                lbMBField3DataReceived.Visible = true;
                lbFHPP_in.Visible = false;
                lbMBFHPPDataReceived.Visible = false;
                lbFPC_in.Visible = false;
                lbMBFPCDataReceived.Visible = false;
                // Only this branch shows lbDataIdentification; every other index hides it.
                lbDataIdentification.Visible = true;
            }
        }

        //------------------------------------------------------ FvResetModbusDataLabels -----------------------------------------------------------------------------
        private void FvResetModbusDataLabels()
        {

            // Sets every value label on both the sent and received side to a dash, including the
            // FHPP and FPC rows. It leaves visibility and caption texts alone, so the caller
            // decides afterwards which rows to show.
            lbNumberOfBytesSent.Text = "-";
            lbTransactionIdentifierSent.Text = "-";
            lbProtocolIdentifierSent.Text = "-";
            lbMessageLengthSent.Text = "-";
            lbUnitIdentifierSent.Text = "-";
            lbFunctionCodeSent.Text = "-";
            lbMBField1DataSent.Text = "-";
            lbMBField2DataSent.Text = "-";
            lbMBField3DataSent.Text = "-";
            lbMBField4DataSent.Text = "-";
            lbMBField5DataSent.Text = "-";
            lbMBFieldFHPPDataSent.Text = "-";
            lbMBFPCDataSent.Text = "-";

            lbNumberOfBytesReceived.Text = "-";
            lbTransactionIdentifierReceived.Text = "-";
            lbProtocolIdentifierReceived.Text = "-";
            lbMessageLengthReceived.Text = "-";
            lbUnitIdentifierReceived.Text = "-";
            lbFunctionCodeReceived.Text = "-";
            lbMBField1DataReceived.Text = "-";
            lbMBField2DataReceived.Text = "-";
            lbMBField3DataReceived.Text = "-";
            lbMBFHPPDataReceived.Text = "-";
            lbMBFPCDataReceived.Text = "-";

            lbDataIdentification.Text = "";
        }

        //------------------------------------------------------ radioButtonFHPPandFPC_CheckedChanged -------------------------------------------------------------
        private void radioButtonFHPPandFPC_CheckedChanged(object sender, EventArgs e)
        {

            // Shows or hides all FPC input and display controls together. CheckedChanged fires on
            // both transitions, so unchecking this button runs the else branch.
            if (radioButtonFHPPandFPC.Checked)
            {

                lbFPCByte1.Visible = true;
                comboBoxFPCByte1.Visible = true;
                lbFPCByte2.Visible = true;
                numFPCByte2.Visible = true;
                lbFPCByte3to4.Visible = true;
                numFPCByte3to4.Visible = true;
                lbFPCByte5to8.Visible = true;
                numFPCByte5to8.Visible = true;
                lbFPCInByte1.Visible = true;
                lbFPCInDataByte1.Visible = true;
                lbFPCInByte2.Visible = true;
                lbFPCInDataByte2.Visible = true;
                lbFPCInByte3to4.Visible = true;
                lbFPCInDataByte3to4.Visible = true;
                lbFPCInByte5to8.Visible = true;
                lbFPCInDataByte5to8.Visible = true;
                lbFPCS.Visible = true;
                lbFpcError.Visible = true;
                // The sent FPC row belongs to 0x10 and 0x17, the received one to 0x03 and 0x17.
                lbMBFPCDataSent.Visible = comboBoxFunctionCodeIndex == 2 || comboBoxFunctionCodeIndex == 3;
                lbFPC_1.Visible = comboBoxFunctionCodeIndex == 2 || comboBoxFunctionCodeIndex == 3;
                lbMBFPCDataReceived.Visible = comboBoxFunctionCodeIndex == 0 || comboBoxFunctionCodeIndex == 3;
                lbFPC_in.Visible = comboBoxFunctionCodeIndex == 0 || comboBoxFunctionCodeIndex == 3;

            }
            else
            {

                // Hides every FPC control, including both FPC data rows, whatever function is
                // selected.
                lbFPCByte1.Visible = false;
                comboBoxFPCByte1.Visible = false;
                lbFPCByte2.Visible = false;
                numFPCByte2.Visible = false;
                lbFPCByte3to4.Visible = false;
                numFPCByte3to4.Visible = false;
                lbFPCByte5to8.Visible = false;
                numFPCByte5to8.Visible = false;
                lbFPCInByte1.Visible = false;
                lbFPCInDataByte1.Visible = false;
                lbFPCInByte2.Visible = false;
                lbFPCInDataByte2.Visible = false;
                lbFPCInByte3to4.Visible = false;
                lbFPCInDataByte3to4.Visible = false;
                lbFPCInByte5to8.Visible = false;
                lbFPCInDataByte5to8.Visible = false;
                lbFPCS.Visible = false;
                lbFpcError.Visible = false;
                lbMBFPCDataSent.Visible = false;
                lbFPC_1.Visible = false;
                lbMBFPCDataReceived.Visible = false;
                lbFPC_in.Visible = false;
            }

            // Called last, once the FPC controls are settled, because the FHPP+ handler reads
            // radioButtonFHPPandFPC.Checked to decide whether the 24-byte options may be enabled.
            checkBox_FHPP_Plus_CheckedChanged(sender, e);
        }


        //------------------------------------------------------ comboBoxFPCByte1_SelectedIndexChanged ------------------------------------------------------------
        private void comboBoxFPCByte1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Built on each call. The combo box's item order must match these five entries and a
            // selection is required, since SelectedIndex is used directly as the array index; -1
            // or an index above 4 would throw IndexOutOfRangeException.
            byte[] ArFpcFpcc = { 0x10, 0x16, 0x18, 0x26, 0x28 };

            // Example: the third item (index 2) stores the third entry, 0x18, in ubFpcFpcc.
            ubFpcFpcc = ArFpcFpcc[comboBoxFPCByte1.SelectedIndex];
        }


        //------------------------------------------------------ checkBox_FHPP_Plus_CheckedChanged ----------------------------------------------------------------
        private void checkBox_FHPP_Plus_CheckedChanged(object sender, EventArgs e)
        {

            // With FHPP+ on, the 0, 8 and 16-byte sizes are always offered in both directions,
            // while 24 bytes depends on the payload mode below. With FHPP+ off, every size option
            // is disabled.
            if (checkBox_FHPP_Plus.Checked)
            {
                radioButton_FHPP_Plus_0_Bytes_Out.Enabled = true;
                radioButton_FHPP_Plus_0_Bytes_In.Enabled = true;
                radioButton_FHPP_Plus_8_Bytes_Out.Enabled = true;
                radioButton_FHPP_Plus_8_Bytes_In.Enabled = true;
                radioButton_FHPP_Plus_16_Bytes_Out.Enabled = true;
                radioButton_FHPP_Plus_16_Bytes_In.Enabled = true;

                // In FHPP-and-FPC mode the 24-byte options are disabled, and any checked 24-byte
                // choice is moved to 16 bytes so that a disabled option does not stay selected.
                if (radioButtonFHPPandFPC.Checked)
                {
                    radioButton_FHPP_Plus_24_Bytes_Out.Enabled = false;
                    radioButton_FHPP_Plus_24_Bytes_In.Enabled = false;

                    // Example: selecting FPC while 24 bytes out is checked leaves 16 bytes out
                    // checked; the input side is handled the same way on the next line.
                    if (radioButton_FHPP_Plus_24_Bytes_Out.Checked) radioButton_FHPP_Plus_16_Bytes_Out.Checked = true;
                    if (radioButton_FHPP_Plus_24_Bytes_In.Checked) radioButton_FHPP_Plus_16_Bytes_In.Checked = true;
                }
                else
                {
                    radioButton_FHPP_Plus_24_Bytes_Out.Enabled = true;
                    radioButton_FHPP_Plus_24_Bytes_In.Enabled = true;
                }

                // The size handlers are then called directly with the incoming sender and
                // arguments, so they run even when no option actually changed.
                radioButton_FHPP_Plus_0_Bytes_Out_CheckedChanged(sender, e);
                radioButton_FHPP_Plus_8_Bytes_Out_CheckedChanged(sender, e);
                radioButton_FHPP_Plus_16_Bytes_Out_CheckedChanged(sender, e);
                radioButton_FHPP_Plus_24_Bytes_Out_CheckedChanged(sender, e);
                radioButton_FHPP_Plus_8_Bytes_In_CheckedChanged(sender, e);
                radioButton_FHPP_Plus_16_Bytes_In_CheckedChanged(sender, e);
                radioButton_FHPP_Plus_24_Bytes_In_CheckedChanged(sender, e);
            }
            else
            {
                // Disabling leaves each option's Checked state as it was, so turning FHPP+ back on
                // shows the earlier sizes again, unless the 24-byte fallback above applies.
                radioButton_FHPP_Plus_0_Bytes_Out.Enabled = false;
                radioButton_FHPP_Plus_8_Bytes_Out.Enabled = false;
                radioButton_FHPP_Plus_16_Bytes_Out.Enabled = false;
                radioButton_FHPP_Plus_24_Bytes_Out.Enabled = false;
                radioButton_FHPP_Plus_0_Bytes_In.Enabled = false;
                radioButton_FHPP_Plus_8_Bytes_In.Enabled = false;
                radioButton_FHPP_Plus_16_Bytes_In.Enabled = false;
                radioButton_FHPP_Plus_24_Bytes_In.Enabled = false;
            }
        }


        //------------------------------------------------------ radioButton_FHPP_Plus_0_Bytes_Out_CheckedChanged ------------------------------------------------
        private void radioButton_FHPP_Plus_0_Bytes_Out_CheckedChanged(object sender, EventArgs e)
        {

        }

        //------------------------------------------------------ radioButton_FHPP_Plus_8_Bytes_Out_CheckedChanged ------------------------------------------------
        private void radioButton_FHPP_Plus_8_Bytes_Out_CheckedChanged(object sender, EventArgs e)
        {
        }

        //------------------------------------------------------ radioButton_FHPP_Plus_16_Bytes_Out_CheckedChanged -----------------------------------------------
        private void radioButton_FHPP_Plus_16_Bytes_Out_CheckedChanged(object sender, EventArgs e)
        {
        }

        //------------------------------------------------------ radioButton_FHPP_Plus_24_Bytes_Out_CheckedChanged -----------------------------------------------
        private void radioButton_FHPP_Plus_24_Bytes_Out_CheckedChanged(object sender, EventArgs e)
        {

        }

        //------------------------------------------------------ radioButton_FHPP_Plus_0_Bytes_In_CheckedChanged -------------------------------------------------
        private void radioButton_FHPP_Plus_0_Bytes_In_CheckedChanged(object sender, EventArgs e)
        {

        }

        //------------------------------------------------------ radioButton_FHPP_Plus_8_Bytes_In_CheckedChanged -------------------------------------------------
        private void radioButton_FHPP_Plus_8_Bytes_In_CheckedChanged(object sender, EventArgs e)
        {
        }

        //------------------------------------------------------ radioButton_FHPP_Plus_16_Bytes_In_CheckedChanged ------------------------------------------------
        private void radioButton_FHPP_Plus_16_Bytes_In_CheckedChanged(object sender, EventArgs e)
        {

        }

        //------------------------------------------------------ radioButton_FHPP_Plus_24_Bytes_In_CheckedChanged ------------------------------------------------
        private void radioButton_FHPP_Plus_24_Bytes_In_CheckedChanged(object sender, EventArgs e)
        {

        }



    }

    /// <summary>
    /// SDIR is not declared static, but every member is static, so an instance holds no state of
    /// its own and all callers share one raw byte and one flag set.
    /// </summary>
    class SDIR
    {
        /// <summary>
        /// Each value occupies one bit, from Abs at bit 0 through Func at bit 7, and these are the
        /// positions FvSetNewSDIR tests.
        /// </summary>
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
        /// <summary>
        /// Raw byte from the last FvSetNewSDIR call; it starts at 0.
        /// </summary>
        public static byte ubSDIR = 0;


        //------------ FvSetNewSDIR -----------------------------------------------
        public static void FvSetNewSDIR(byte sdir)
        {

            // The raw byte is stored before decoding, so the booleans are derived from it and
            // never the other way round.
            ubSDIR = sdir;

            // Every bit is re-tested on each call, so a flag whose bit is clear in the new byte
            // becomes false. Example: 0x05 sets bits 0 and 2, so Abs and Com2 become true and the
            // other six false.
            Abs = ((sdir & (byte)Bits.ABS) == (byte)Bits.ABS);
            Com1 = ((sdir & (byte)Bits.COM1) == (byte)Bits.COM1);
            Com2 = ((sdir & (byte)Bits.COM2) == (byte)Bits.COM2);
            Cont = ((sdir & (byte)Bits.CONT) == (byte)Bits.CONT);
            VLimRel = ((sdir & (byte)Bits.VLIM_REL) == (byte)Bits.VLIM_REL);
            XLim = ((sdir & (byte)Bits.XLIM) == (byte)Bits.XLIM);
            Fast = ((sdir & (byte)Bits.FAST) == (byte)Bits.FAST);
            Func = ((sdir & (byte)Bits.FUNC) == (byte)Bits.FUNC);
        }


        //------------ FbGetSDIR -----------------------------------------------
        public static byte FbGetSDIR()
        {

            // Returns the stored byte without rebuilding it from the booleans, so assigning a flag
            // directly does not change this result.
            return ubSDIR;
        }

        //------------ FbGetCOM -----------------------------------------------
        public static byte FbGetCOM()
        {

            // Com1 is bit 1 and Com2 is bit 2 of the byte, but they become bits 0 and 1 here, so
            // after FvSetNewSDIR(0x06) the result is 3. This method reads the booleans, so
            // assigning Com1 or Com2 directly changes its value but not FbGetSDIR's.
            byte ubCOM = 0;

            if (Com1) ubCOM |= 0x01;
            if (Com2) ubCOM |= 0x02;

            return ubCOM;
        }
    }
}
