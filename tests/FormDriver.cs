using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JS8_1010p;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JS8_1010p.Tests
{
    /// <summary>
    /// Drives the real Form1 as a user would: shows it, raises its controls' own events and
    /// answers its message boxes. Private members are reached by reflection.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static readonly string Cfg = Path.Combine(Application.StartupPath, "JS8_1010p.cfg");
        public static readonly string Backup = Path.Combine(Application.StartupPath, "JS8_1010p_VerXXxxxxxx.cfg");

        /// <summary>ALL.TXT as the form sees it: LocalApplicationData points at a folder of the tests.</summary>
        public static readonly string AllTxt;

        static FormDriver()
        {
            var local = Path.Combine(Path.GetTempPath(), "JS8_1010p.Tests");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", local);
            Directory.CreateDirectory(Path.Combine(local, "JS8Call"));
            AllTxt = Path.Combine(local, "JS8Call", "ALL.TXT");
        }

        public readonly Form1 Form = new Form1();

        /// <summary>Number of message boxes answered so far.</summary>
        public int Answered;

        /// <summary>Shows the form (Form1_Load runs), answering any message box with OK.</summary>
        public static FormDriver Start(bool stopTimers = true)
        {
            var driver = new FormDriver();
            driver.Answer(DialogResult.OK, () => driver.Form.Show());
            if (stopTimers)
            {
                foreach (var name in new[] { "Timer1", "Soft_Timer1", "JS8RX_Timer1", "JS8RX_Timer2", "JS8RX_Timer3", "JS8TX_Timer1", "JS8TX_Timer2" })
                    driver.Get<Timer>(name).Enabled = false;
            }
            return driver;
        }

        public T Get<T>(string name)
        {
            var property = typeof(Form1).GetProperty(name, Any);
            if (property != null)
                return (T)property.GetValue(Form);
            return (T)typeof(Form1).GetField(name, Any).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(Form1).GetField(name, Any).SetValue(Form, value);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string button)
        {
            typeof(Control).GetMethod("OnMouseClick", Any).Invoke(Get<Button>(button), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        public void Tick(string timer)
        {
            typeof(Timer).GetMethod("OnTick", Any).Invoke(Get<Timer>(timer), new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the action; each message box it shows is answered with the result.</summary>
        public void Answer(DialogResult result, Action action)
        {
            using (var answer = new Timer { Interval = 100 })
            {
                answer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.Modal && open != Form)
                        {
                            Answered++;
                            open.DialogResult = result;
                            break;
                        }
                    }
                };
                answer.Start();
                action();
            }
        }

        public void Dispose()
        {
            if (Form.Visible)
                Answer(DialogResult.OK, () => Form.Close());
            Form.Dispose();
        }
    }
}
