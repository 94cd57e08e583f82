/*
 * Checks the state the window opens in and the colour check of the IP address box, before any
 * connection.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ModbusTcpClient.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensOnReadWriteInRecordSelectionAndChecksTheIpAddress()
        {
            using (var ui = new Ui())
            {
                // Index 3 is function 0x17, which the description label names.
                Assert.Equal(3, ui.Read(() => ui.Get<ComboBox>("comboBoxFunctionCode").SelectedIndex));
                Assert.Contains("0x17", ui.Text("lbFunctionDescription"));
                Assert.EndsWith("OPM=0: Record Selection", ui.Text("lbCCON"));
                Assert.True(ui.Read(() => ui.Get<NumericUpDown>("numericRecordSetNumber").Visible));
                Assert.False(ui.Read(() => ui.Get<CheckBox>("cbCDIR_B0_Abs").Visible));
                Assert.False(ui.Read(() => ui.Get<Button>("buttonRead").Enabled));

                // 400 is past 255, so the address is invalid and the box turns dark red; a valid
                // address turns it black again.
                ui.Do(() => ui.Get<TextBox>("IPTextBox").Text = "1.2.3.400");
                Assert.Equal(Color.DarkRed, ui.Read(() => ui.Get<TextBox>("IPTextBox").ForeColor));
                ui.Do(() => ui.Get<TextBox>("IPTextBox").Text = "127.0.0.1");
                Assert.Equal(Color.Black, ui.Read(() => ui.Get<TextBox>("IPTextBox").ForeColor));
            }
        }
    }
}
