using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ModbusDevice;

namespace ModbusTcpClient.Tests
{
    // Starts the client the way a user does (its entry point on an STA thread) and reaches its
    // controls by name; every step runs on the form's own thread. A stand-in device listens on a
    // free port of 127.0.0.1.
    sealed class Ui : IDisposable
    {
        readonly Thread thread;
        public readonly Form Form;
        public readonly Device Device;

        public Ui(byte fault = 0)
        {
            Device = new Device(0, fault);
            Device.Start();
            thread = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            for (int i = 0; i < 200 && Form == null; i++)
            {
                Thread.Sleep(50);
                Form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Form1 && f.IsHandleCreated && f.Visible);
            }
            if (Form == null) throw new TimeoutException("Form1 did not open");
        }

        public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        public void Do(Action action) => Form.Invoke(action);

        public R Read<R>(Func<R> read) => (R)Form.Invoke(read);

        public string Text(string name) => Read(() => Get<Control>(name).Text);

        public void Click(string name) => Do(() => Get<Button>(name).PerformClick());

        // A click goes through CheckState, which raises CheckedChanged and CheckStateChanged.
        public void Check(string name, bool value = true) =>
            Do(() => Get<CheckBox>(name).CheckState = value ? CheckState.Checked : CheckState.Unchecked);

        public void Connect(int? port = null)
        {
            Do(() =>
            {
                Get<TextBox>("IPTextBox").Text = "127.0.0.1";
                Get<NumericUpDown>("PortNum").Value = port ?? Device.Port;
                Get<Button>("ButtonConnect").PerformClick();
            });
        }

        public void Send(int functionIndex)
        {
            Do(() =>
            {
                Get<ComboBox>("comboBoxFunctionCode").SelectedIndex = functionIndex;
                Get<Button>("buttonRead").PerformClick();
            });
        }

        // The control bytes live in static classes that outlive the window, so every box is
        // unchecked again before the window closes.
        public void Dispose()
        {
            Do(() =>
            {
                foreach (var box in All(Form).OfType<CheckBox>().Where(b => b.Name.StartsWith("cb")))
                    box.CheckState = CheckState.Unchecked;
                if (Get<Button>("ButtonConnect").Text == "Disconnect") Get<Button>("ButtonConnect").PerformClick();
                Form.Close();
            });
            thread.Join(10000);
            Device.Stop();
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
