/*
 * Checks the rules that the client's labels, visibility and request sizes follow, one rule per
 * test and one case per InlineData row, each in a fresh Ui with its own device. Status cases
 * preload the device's registers and read them back; output cases only tick boxes and need no
 * connection. One case uses a bare TcpListener in place of the device, so that it can close the
 * link under the client.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ModbusTcpClient.Tests
{
    // The branches that the jobs rest on: operating mode and control mode of the in and out
    // labels, FHPP+ enabling, and the byte order of the parameter value.
    public class RuleTests
    {
        /// <summary>
        /// A control whose parent is hidden also reads as not visible.
        /// </summary>
        static bool Visible(Ui ui, string name) => ui.Read(() => ui.Get<Control>(name).Visible);

        [Theory]
        [InlineData(0x80, 0x05, "Byte 3: Record set number: 5", "Byte 4: RSB: 0x", null)]
        [InlineData(0x40, 0x00, "Byte 3: SDIR: 0x00 (COM=0: Position mode)", "Byte 4: Velocity as percentage of base value: ", "Byte 11: reserved - see Axis X Byte 3")]
        [InlineData(0xC0, 0x02, "Byte 3: SDIR: 0x02 (COM=1: Torque mode)", "Byte 4: Torque as percentage of the rated torque: ", "Byte 11: SDIR: 0x02 (COM=1: Torque mode)")]
        [InlineData(0x40, 0x06, "Byte 3: SDIR: 0x06 (COM=3: reserved)", "Byte 4: No Function in Reserved mode: ", "Byte 11: SDIR: 0x06 (COM=3: reserved)")]
        public void StatusLabelsFollowTheReportedModes(int scon, int sdir, string byte3, string byte4, string byte11)
        {
            using (var ui = new Ui())
            {
                // SCON goes in the high byte of register 0; register 1 holds SDIR high and 0x22 as
                // byte 4, of whose label only the prefix is checked.
                ui.Device.Registers[0] = (ushort)(scon << 8);
                ui.Device.Registers[1] = (ushort)(sdir << 8 | 0x22);
                ui.Connect();
                ui.Send(0);
                // COM sits in SDIR bits 1 and 2: 0x00 gives 0 (position), 0x02 gives 1 (torque),
                // 0x06 gives 3 (reserved).
                Assert.Equal(byte3, ui.Text("lbFHPPInByte3"));
                Assert.StartsWith(byte4, ui.Text("lbFHPPInByte4"));
                // Direct mode follows bit 6 alone: 0x80 stays in record selection with RSB shown,
                // while 0xC0 counts as direct.
                bool direct = (scon & 0x40) != 0;
                Assert.Equal(direct, Visible(ui, "SDIR_B0"));
                Assert.Equal(direct, Visible(ui, "SDIRy_B0"));
                Assert.Equal(!direct, Visible(ui, "RSB_B0"));
                Assert.Equal(!direct, Visible(ui, "RSBy_B0"));
                // Register 5 stays 0, so where byte 11 shows an SDIR text it repeats byte 3 of
                // axis X.
                if (byte11 != null) Assert.Equal(byte11, ui.Text("lbFHPPInByte11"));
            }
        }

        [Theory]
        [InlineData("cbCCON_B7_OPM2", "Byte 3: Record set number:", null)]
        [InlineData("cbCCON_B6_OPM1 cbCCON_B7_OPM2", "Byte 3: CDIR: 0x00 (COM=0: Position mode)", "Byte 13, 14, 15, 16: Position in positioning unit: 0x00000000")]
        [InlineData("cbCCON_B6_OPM1 cbCDIR_B2_Com2", "Byte 3: CDIR: 0x04 (COM=2: Velocity mode)", "Byte 13, 14, 15, 16: Speed in unit of velocity: 0x00000000")]
        [InlineData("cbCCON_B6_OPM1 cbCDIR_B1_Com1 cbCDIR_B2_Com2", "Byte 3: CDIR: 0x06 (COM=3: reserved)", "Byte 13, 14, 15, 16: No Function in Reserved mode (=0!): 0x00000000")]
        public void OutputPanelFollowsTheControlBits(string boxes, string cdir, string byte13to16)
        {
            using (var ui = new Ui())
            {
                foreach (var box in boxes.Split(' ')) ui.Check(box);
                // Direct mode is expected exactly when OPM1 is among the boxes; OPM2 alone leaves
                // record selection.
                bool direct = boxes.Contains("OPM1");
                Assert.Equal(cdir, ui.Text("lbCDIR"));
                Assert.Equal(direct, Visible(ui, "cbCDIR_B0_Abs"));
                Assert.Equal(direct, Visible(ui, "cbCDIRy_B0_Abs"));
                Assert.Equal(!direct, Visible(ui, "numericRecordSetNumber"));
                Assert.Equal(direct, Visible(ui, "numericFHPPOutByte5to8"));
                if (byte13to16 != null) Assert.Equal(byte13to16, ui.Text("lbFHPPOutByte13to16"));
            }
        }

        [Fact]
        public void FhppPlusSizesAreEnabledWithoutFpcAndKeptTo16BytesWithIt()
        {
            var sizes = new[] { 0, 8, 16, 24 }.SelectMany(n => new[] { "radioButton_FHPP_Plus_" + n + "_Bytes_Out", "radioButton_FHPP_Plus_" + n + "_Bytes_In" }).ToArray();
            using (var ui = new Ui())
            {
                RadioButton Radio(string name) => ui.Get<RadioButton>(name);
                // Setting CheckState runs the same handlers a click does, so the size buttons are
                // enabled as for a user.
                ui.Do(() => ui.Get<CheckBox>("checkBox_FHPP_Plus").CheckState = CheckState.Checked);
                Assert.All(sizes, n => Assert.True(ui.Read(() => Radio(n).Enabled), n));

                ui.Do(() =>
                {
                    Radio("radioButton_FHPP_Plus_24_Bytes_Out").Checked = true;
                    // With FPC chosen while 24 Out is selected, both 24-byte buttons are disabled
                    // and the selection moves to 16 Out.
                    ui.Get<RadioButton>("radioButtonFHPPandFPC").Checked = true;
                });
                Assert.False(ui.Read(() => Radio("radioButton_FHPP_Plus_24_Bytes_Out").Enabled));
                Assert.False(ui.Read(() => Radio("radioButton_FHPP_Plus_24_Bytes_In").Enabled));
                Assert.True(ui.Read(() => Radio("radioButton_FHPP_Plus_16_Bytes_Out").Checked));

                ui.Do(() => ui.Get<CheckBox>("checkBox_FHPP_Plus").CheckState = CheckState.Unchecked);
                Assert.All(sizes, n => Assert.False(ui.Read(() => Radio(n).Enabled), n));
            }
        }

        // The quantity of registers asked for: FHPP 8, FPC 4 more, FHPP+ 24 bytes 12 more.
        [Theory]
        [InlineData(0, true, null, "0x000C")]
        [InlineData(0, false, "radioButton_FHPP_Plus_24_Bytes_In", "0x0014")]
        [InlineData(2, false, "radioButton_FHPP_Plus_24_Bytes_Out", "0x0014")]
        public void RequestsAskForTheSelectedProcessData(int function, bool fpc, string fhppPlus, string quantity)
        {
            using (var ui = new Ui())
            {
                ui.Connect();
                ui.Do(() =>
                {
                    // 0x000C is 8 plus 4 registers; 0x0014 is 8 plus 12, with the In size counting
                    // for a read (index 0) and the Out size for a write (index 2).
                    ui.Get<RadioButton>("radioButtonFHPPandFPC").Checked = fpc;
                    ui.Get<CheckBox>("checkBox_FHPP_Plus").Checked = fhppPlus != null;
                    if (fhppPlus != null) ui.Get<RadioButton>(fhppPlus).Checked = true;
                });
                ui.Send(function);
                Assert.Equal(quantity, ui.Text("lbMBField2DataSent"));
            }
        }

        [Fact]
        public void AConnectionClosedByTheDeviceEndsTheWaitForAReply()
        {
            // Port 0 takes a free port, and the test can then shut the link from the device side,
            // which ModbusDevice does not do.
            var device = new TcpListener(IPAddress.Loopback, 0);
            device.Start();
            using (var ui = new Ui())
            {
                ui.Connect(((IPEndPoint)device.LocalEndpoint).Port);
                using (var link = device.AcceptTcpClient())
                {
                    // Shutting the send side makes the client's next read return 0 bytes, as from
                    // a closed connection.
                    link.Client.Shutdown(SocketShutdown.Send);
                    // BeginInvoke runs the click on the form's thread without blocking the test,
                    // so a window that keeps waiting is caught by the 5-second wait.
                    var sent = ui.Form.BeginInvoke((Action)(() => ui.Get<Button>("buttonRead").PerformClick()));
                    bool ended = sent.AsyncWaitHandle.WaitOne(5000);
                    // A window still waiting is freed by closing its stream, so that the test ends.
                    if (!ended) ((Stream)typeof(Form1).GetField("myStream", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ui.Form)).Close();
                    Assert.True(ended, "the window still waits for a reply");
                    Assert.Equal("0", ui.Text("lbNumberOfBytesReceived"));
                }
            }
            device.Stop();
        }

        [Fact]
        public void WriteMultipleRegistersSendsANegativeParameterValueBigEndian()
        {
            using (var ui = new Ui())
            {
                ui.Connect();
                ui.Do(() =>
                {
                    ui.Get<RadioButton>("radioButtonFHPPandFPC").Checked = true;
                    ui.Get<ComboBox>("comboBoxFPCByte1").SelectedIndex = 2;
                    ui.Get<NumericUpDown>("numFPCByte3to4").Value = 100;
                    ui.Get<NumericUpDown>("numFPCByte5to8").Value = -5;
                });
                ui.Send(2);
                // Request 0x18, PNU 100 as 00 64 and -5 as FF FF FF FB: the value is sent two's
                // complement, most significant byte first.
                Assert.Equal("18 00 00 64 FF FF FF FB ", ui.Text("lbMBFPCDataSent"));
                // The echoed count of 12 registers shows the write covered FHPP and FPC together.
                Assert.Equal("0x000C", ui.Text("lbMBField2DataReceived"));
            }
        }
    }
}
