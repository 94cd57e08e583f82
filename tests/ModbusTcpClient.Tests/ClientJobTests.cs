/*
 * Drives the client window through Ui, which runs the program on its own STA thread against a
 * ModbusDevice on a free loopback port. Each test presets registers or boxes, connects, picks a
 * function by combo-box index and clicks send, then asserts on the text and colours of named
 * controls. The replies asserted below match indexes 0 to 4 to functions 0x03, 0x07, 0x10, 0x17
 * and 0x2B. Ui.Do and Ui.Read go through Form.Invoke, so each step has finished on the form's
 * thread before the next assertion reads the window.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ModbusTcpClient.Tests
{
    // One test for each job of the client, run against the stand-in device.
    public class ClientJobTests
    {
        /// <summary>
        /// Parses a label as an int, so a label holding anything but a plain number makes the test
        /// throw rather than fail an assertion.
        /// </summary>
        static int Count(Ui ui, string label) => int.Parse(ui.Text(label));

        /// <summary>
        /// DeepSkyBlue marks a set status bit and Transparent a clear one in the assertions below.
        /// </summary>
        static Color Back(Ui ui, string label) => ui.Read(() => ui.Get<Control>(label).BackColor);

        [Fact]
        public void ConnectsAndDisconnects()
        {
            using (var ui = new Ui())
            {
                ui.Connect();
                // The connect button doubles as disconnect, and buttonRead is enabled only while a
                // connection is open.
                Assert.Equal("Disconnect", ui.Text("ButtonConnect"));
                Assert.True(ui.Read(() => ui.Get<Button>("buttonRead").Enabled));

                ui.Click("ButtonConnect");
                Assert.Equal("Connect", ui.Text("ButtonConnect"));
                Assert.False(ui.Read(() => ui.Get<Button>("buttonRead").Enabled));
            }
        }

        [Fact]
        public void ReadHoldingRegistersDecodesTheStatusOfBothAxes()
        {
            using (var ui = new Ui())
            {
                // Axis X: SCON Enabled+OPM1, SPOS MC+Ref, SDIR Abs+Com2 (velocity), byte 4 = -10, 300.
                // Axis Y: SCON Fault, SPOS Mov, SDIR Fast, RSB RC1, -1.
                ushort[] status = { 0x4184, 0x05F6, 0x0000, 0x012C, 0x0810, 0x4001, 0xFFFF, 0xFFFF };
                // Registers 0..7 carry the 16 status bytes, high byte first: 0x4184 gives SCON
                // 0x41 and SPOS 0x84, registers 2..3 give 0x0000012C (300) and registers 6..7 give
                // 0xFFFFFFFF (-1).
                status.CopyTo(ui.Device.Registers, 0);
                ui.Connect();
                ui.Send(0);

                // 25 bytes are the 7-byte MBAP header, the function code, the byte count and 16
                // data bytes, so exactly 8 registers were asked for.
                Assert.Equal("25", ui.Text("lbNumberOfBytesReceived"));
                Assert.Equal("Byte 1: SCON: 0x41 OPM=1: Direct Mode", ui.Text("lbSCON"));
                Assert.Equal("Byte 2: SPOS: 0x84", ui.Text("lbSPOS"));
                // SDIR 0x05 has bits 0 and 2 set; the COM field in bits 1 and 2 is binary 10,
                // which is 2, velocity mode.
                Assert.Equal("Byte 3: SDIR: 0x05 (COM=2: Velocity mode)", ui.Text("lbFHPPInByte3"));
                Assert.Equal("Byte 4: No Function in Profile Velocity mode: -10 (0xF6)", ui.Text("lbFHPPInByte4"));
                Assert.Equal("Byte 5, 6, 7, 8: Speed as an absolute value in unit of velocity:300 (0x0000012C)", ui.Text("lbFHPPInByte5to8"));
                Assert.Equal("Byte 13, 14, 15, 16: Speed as an absolute value in unit of velocity:-1 (0xFFFFFFFF)", ui.Text("lbFHPPInByte13to16"));
                Assert.Equal(Color.DeepSkyBlue, Back(ui, "SCON_B0_Enabled"));
                Assert.Equal(Color.Transparent, Back(ui, "SCON_B3_Fault"));
                Assert.Equal(Color.DeepSkyBlue, Back(ui, "SPOS_B2_MC"));
                Assert.Equal(Color.DeepSkyBlue, Back(ui, "SDIR_B0"));
                Assert.Equal(Color.Transparent, Back(ui, "SDIR_B6"));
                Assert.Equal(Color.DeepSkyBlue, Back(ui, "RSB_B1"));
                // Axis Y starts at register 4: 0x0810 gives SCON 0x08 (bit 3, Fault) and SPOS 0x10
                // (bit 4, Mov), and 0x4001 gives SDIR 0x40 (bit 6) and RSB 0x01 (bit 0).
                Assert.Equal(Color.DeepSkyBlue, Back(ui, "SCONy_B3_Fault"));
                Assert.Equal(Color.DeepSkyBlue, Back(ui, "SPOSy_B4_Mov"));
                Assert.Equal(Color.DeepSkyBlue, Back(ui, "SDIRy_B6"));
                Assert.Equal(Color.Transparent, Back(ui, "SDIRy_B0"));
                Assert.Equal(Color.DeepSkyBlue, Back(ui, "RSBy_B0"));
            }
        }

        [Fact]
        public void ReadExceptionStatusNamesTheFault()
        {
            // The device answers 0x07 with the fault byte given to its constructor.
            using (var ui = new Ui(fault: 7))
            {
                ui.Connect();
                ui.Send(1);
                Assert.Equal("0x07: Limit switch positive", ui.Text("lbMBField1DataReceived"));
            }
        }

        [Fact]
        public void WriteMultipleRegistersIsEchoedAndReadBack()
        {
            using (var ui = new Ui())
            {
                ui.Check("cbCCON_B0_Enable");
                ui.Check("cbCPOS_B1_Start");
                ui.Do(() => ui.Get<NumericUpDown>("numericRecordSetNumber").Value = 5);
                ui.Connect();
                ui.Send(2);
                // The device echoes the start address and count of a 0x10 request; 8 registers
                // cover only the FHPP bytes, so its parameter channel in registers 8..11 is not
                // run.
                Assert.Equal("0x0000", ui.Text("lbMBField1DataReceived"));
                Assert.Equal("0x0008", ui.Text("lbMBField2DataReceived"));

                // The written words sit in the registers that 0x03 reads, so the control bytes
                // come back as status bytes: CCON 0x01 as SCON, CPOS 0x02 as SPOS, the record
                // number as byte 3.
                ui.Send(0);
                Assert.Equal("Byte 1: SCON: 0x01 OPM=0: Record Selection", ui.Text("lbSCON"));
                Assert.Equal("Byte 2: SPOS: 0x02", ui.Text("lbSPOS"));
                Assert.Equal("Byte 3: Record set number: 5", ui.Text("lbFHPPInByte3"));
            }
        }

        [Fact]
        public void ReadWriteMultipleRegistersSwitchesTheDriveToDirectMode()
        {
            using (var ui = new Ui())
            {
                ui.Check("cbCCON_B0_Enable");
                ui.Check("cbCCON_B6_OPM1");
                // -2 goes out as two's complement, most significant byte first (FF FF FF FE),
                // after CCON 0x41, which is Enable plus OPM1.
                ui.Do(() => ui.Get<NumericUpDown>("numericFHPPOutByte5to8").Value = -2);
                ui.Connect();
                ui.Send(3);
                Assert.Equal("41 00 00 00 FF FF FF FE 00 00 00 00 00 00 00 00 ", ui.Text("lbMBFieldFHPPDataSent"));
                Assert.Equal("Byte 1: SCON: 0x41 OPM=1: Direct Mode", ui.Text("lbSCON"));
                Assert.Equal(Color.DeepSkyBlue, Back(ui, "SCON_B6_OPM1"));
            }
        }

        [Fact]
        public void ReadDeviceIdentificationListsTheObjectsAndReportsAnUnknownOne()
        {
            using (var ui = new Ui())
            {
                ui.Connect();
                // The device returns all seven objects only for codes 2 and 3 (code 1 gives
                // three), so index 1 asks for one of those.
                ui.Do(() => ui.Get<ComboBox>("comboBoxReadDeviceIdCode").SelectedIndex = 1);
                ui.Send(4);
                Assert.Contains("Number of objects: 0x07", ui.Text("lbMBField3DataReceived"));
                Assert.Contains("Object-ID 4 (ProductName): Object length: 25: Drive controller stand-in", ui.Text("lbMBField3DataReceived"));

                ui.Do(() =>
                {
                    // Only code 4 asks for one object, and the device rejects an id past its last
                    // object (6) with exception 2.
                    ui.Get<ComboBox>("comboBoxReadDeviceIdCode").SelectedIndex = 3;
                    ui.Get<NumericUpDown>("numericFirstObjectID").Value = 9;
                });
                ui.Send(4);
                Assert.Equal("0xAB Error! Exception Code: 0x02 (Illegal data address)", ui.Text("lbFunctionCodeReceived"));
            }
        }

        [Fact]
        public void PollingSendsUntilStopped()
        {
            using (var ui = new Ui())
            {
                ui.Connect();
                ui.Check("checkBoxPoll");
                ui.Do(() => ui.Get<NumericUpDown>("numericPoll").Value = 20);
                Assert.Equal("Start", ui.Text("buttonRead"));
                int before = Count(ui, "lbNumberOfPacketsSent");

                ui.Click("buttonRead");
                Assert.Equal("Stop", ui.Text("buttonRead"));
                // Three frames in 600 ms is a low bound for an interval of 20, leaving margin for
                // timer and thread delays; the wait after Stop shows the count no longer moves.
                Thread.Sleep(600);
                ui.Click("buttonRead");
                int stopped = Count(ui, "lbNumberOfPacketsSent");
                Assert.True(stopped - before >= 3, "frames sent while polling: " + (stopped - before));
                Assert.Equal("Start", ui.Text("buttonRead"));
                Thread.Sleep(200);
                Assert.Equal(stopped, Count(ui, "lbNumberOfPacketsSent"));
            }
        }

        [Fact]
        public void TransactionIdentifierWrapsAfter0xFFFF()
        {
            using (var ui = new Ui())
            {
                ui.Connect();
                // With the increment box checked, the value shown as sent is the current one and
                // the box then steps on, so 65535 steps to 0.
                ui.Check("checkBoxIncTransactionIdent");
                ui.Do(() => ui.Get<NumericUpDown>("numericTransactionIdentifier").Value = 65535);
                ui.Send(3);
                Assert.Equal("0xFFFF", ui.Text("lbTransactionIdentifierSent"));
                // The device copies header bytes 0..3 into its reply, so the identifier comes back
                // unchanged.
                Assert.Equal("0xFFFF", ui.Text("lbTransactionIdentifierReceived"));
                Assert.Equal(0, ui.Read(() => ui.Get<NumericUpDown>("numericTransactionIdentifier").Value));
            }
        }

        [Fact]
        public void ParameterChannelWritesAndReadsAParameter()
        {
            using (var ui = new Ui())
            {
                ui.Connect();
                ui.Do(() =>
                {
                    // Index 2 writes the parameter and index 1 reads it, as the value 0 sent with
                    // the read comes back as 777 (0x309).
                    ui.Get<RadioButton>("radioButtonFHPPandFPC").Checked = true;
                    ui.Get<ComboBox>("comboBoxFPCByte1").SelectedIndex = 2;
                    ui.Get<NumericUpDown>("numFPCByte3to4").Value = 1234;
                    ui.Get<NumericUpDown>("numFPCByte5to8").Value = 777;
                });
                // The device runs the parameter channel during the write part of 0x17, so its
                // answer arrives in the same reply.
                ui.Send(3);
                ui.Do(() =>
                {
                    ui.Get<ComboBox>("comboBoxFPCByte1").SelectedIndex = 1;
                    ui.Get<NumericUpDown>("numFPCByte5to8").Value = 0;
                });
                ui.Send(3);
                Assert.Equal("FPCS: ResID 5: Parameter value transmitted (array, double word)", ui.Text("lbFPCS"));
                Assert.Equal("777 (0x00000309)", ui.Text("lbFPCInDataByte5to8"));
                Assert.Equal("1234 (0x04D2)", ui.Text("lbFPCInDataByte3to4"));

                // PNU 4321 was never written, so the device answers response 7 with value 0, which
                // the client shows as error 0.
                ui.Do(() => ui.Get<NumericUpDown>("numFPCByte3to4").Value = 4321);
                ui.Send(3);
                Assert.Equal("FPCS: ResID 7: Task cannot be carried out.", ui.Text("lbFPCS"));
                Assert.Equal("FPC Error 0: Impermissible PNU. The parameter does not exist.", ui.Text("lbFpcError"));
            }
        }

        [Fact]
        public void ControlBitsSwitchTheOutputPanel()
        {
            using (var ui = new Ui())
            {
                ui.Check("cbCCON_B6_OPM1");
                Assert.EndsWith("OPM=1: Direct Mode", ui.Text("lbCCON"));
                Assert.True(ui.Read(() => ui.Get<CheckBox>("cbCDIR_B0_Abs").Visible));
                Assert.False(ui.Read(() => ui.Get<NumericUpDown>("numericRecordSetNumber").Visible));
                Assert.Equal(Color.DeepSkyBlue, ui.Read(() => ui.Get<CheckBox>("cbCCON_B6_OPM1").BackColor));

                // Bit 1 of CDIR is the low bit of COM, so CDIR 0x02 means COM=1, torque mode, and
                // bytes 5..8 become a torque setpoint.
                ui.Check("cbCDIR_B1_Com1");
                Assert.Equal("Byte 3: CDIR: 0x02 (COM=1: Torque mode)", ui.Text("lbCDIR"));
                Assert.StartsWith("Byte 5, 6, 7, 8: Torque setpoint", ui.Text("lbFHPPOutByte5to8"));

                ui.Check("cbCDIR_B7_Func");
                Assert.Equal("B3\nFNum1", ui.Text("cbCDIR_B3"));
                ui.Check("cbCDIR_B7_Func", false);
                Assert.Equal("B3\nCont", ui.Text("cbCDIR_B3"));
            }
        }
    }
}
