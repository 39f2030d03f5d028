/*
 * Drives the receive side of Form1 through FormDriver. Lines appended to ALL.TXT are picked up by
 * ticking JS8RX_Timer1 into ListBox4 and the queue ListBox3, JS8RX_Timer2 moves queued text into
 * TextBox1, JS8RX_Timer3 decodes TextBox1, and Soft_Timer1 looks for the JS8Call-improved process.
 * Timers are ticked by hand because FormDriver.Start stops them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JS8_1010p.Tests
{
    public class ReceiveTests
    {
        public ReceiveTests()
        {
            // xUnit creates a new instance for each test, so every test starts without ALL.TXT;
            // File.Delete does nothing when the file does not exist.
            File.Delete(FormDriver.AllTxt);
        }

        /// <summary>Appends one ALL.TXT line stamped now, in the stand-in's layout.</summary>
        private static void Log(string body)
        {
            File.AppendAllText(FormDriver.AllTxt, DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss") + " -8  0.2 1500" + body + "\n");
        }

        [Fact]
        public void Receive_NewLinesAreQueued_Marker1ReplacesTextBox1_0And2Append_TransmittingIsDropped()
        {
            using (var driver = FormDriver.Start())
            {
                driver.Get<TextBox>("JS8_TextBox1").Text = "JS8Call";
                var queue = driver.Get<ListBox>("ListBox3");
                var shown = driver.Get<ListBox>("ListBox4");
                driver.Get<TextBox>("TextBox1").Text = "old";
                // Each step pairs a log body with the TextBox1 text expected afterwards. Marker 1
                // replaces the text, while 0 and 2 append their frame. A Transmitting line is
                // still shown and queued, but it leaves TextBox1 unchanged.
                foreach (var step in new[] {
                    new[] { "    1    JA1XYZ: A1B2", "JA1XYZ: A1B2" },
                    new[] { "    0    SPC3", "JA1XYZ: A1B2SPC3" },
                    new[] { "  Transmitting 14.078 MHz  JS8", "JA1XYZ: A1B2SPC3" },
                    new[] { "    2    &&", "JA1XYZ: A1B2SPC3&&" },
                    new[] { "    1    JH2ABC: A2", "JH2ABC: A2" } })
                {
                    int count = shown.Items.Count;
                    Log(step[0]);
                    driver.Tick("JS8RX_Timer1");
                    Assert.Equal(count + 1, shown.Items.Count);
                    // The newest line goes to the top of ListBox4, at index 0.
                    Assert.EndsWith(step[0], shown.Items[0].ToString());
                    Assert.Single(queue.Items);
                    driver.Tick("JS8RX_Timer2");
                    Assert.Empty(queue.Items);
                    Assert.Equal(step[1], driver.Text("TextBox1"));
                }

                // Two lines queued before JS8RX_Timer2 ticks: each tick takes the next one.
                foreach (var body in new[] { "    1    JA1XYZ: A1", "    2    B2&&" })
                {
                    System.Threading.Thread.Sleep(50);
                    Log(body);
                    driver.Tick("JS8RX_Timer1");
                }
                Assert.Equal(2, queue.Items.Count);
                driver.Tick("JS8RX_Timer2");
                driver.Tick("JS8RX_Timer2");
                Assert.Empty(queue.Items);
                Assert.Equal("JA1XYZ: A1B2&&", driver.Text("TextBox1"));
                Assert.True(driver.Get<Timer>("JS8RX_Timer2").Enabled);
            }
        }

        [Fact]
        public void Decode_CallAndKanaUntilEnd_Button5StopsDecoding_Button2ClearsText()
        {
            using (var driver = FormDriver.Start())
            {
                var decoding = driver.Get<Timer>("JS8RX_Timer3");
                decoding.Enabled = true;
                driver.Get<TextBox>("TextBox1").Text = "JA1XYZ: A1B2SP&&";
                driver.Tick("JS8RX_Timer3");
                Assert.Equal("JA1XYZ", driver.Text("UrCALL_TextBox1"));
                // Traced: the text before ': ' goes to UrCALL_TextBox1, then A1 gives あ, B2 gives
                // き, SP gives a full-width space and && gives END. Reaching && also turns off
                // JS8RX_Timer3.
                Assert.Equal("あき\u3000END", driver.Text("RX_TextBox1"));
                Assert.False(decoding.Enabled);

                decoding.Enabled = true;
                driver.Click("Button5");
                Assert.False(decoding.Enabled);

                driver.Click("Button2");
                Assert.Equal("", driver.Text("RX_TextBox1"));
            }
        }

        [Fact]
        public void Detection_RunningStandInShowsJS8Call()
        {
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
            var root = bin.Parent.Parent.Parent.Parent.FullName;
            var standIn = Path.Combine(root, "stubs", "JS8Call-improved", "bin", bin.Parent.Name, "net10.0", "JS8Call-improved");
            using (var driver = FormDriver.Start())
            {
                driver.Tick("Soft_Timer1");
                Assert.NotEqual("JS8Call", driver.Text("JS8_TextBox1"));

                var start = new ProcessStartInfo(standIn) { UseShellExecute = false, RedirectStandardInput = true };
                int id;
                using (var process = Process.Start(start))
                    id = process.Id;
                try
                {
                    driver.Tick("Soft_Timer1");
                    Assert.Equal("JS8Call", driver.Text("JS8_TextBox1"));
                    Assert.True(driver.Get<Timer>("JS8RX_Timer2").Enabled);
                }
                finally
                {
                    Process.GetProcessById(id).Kill();
                }
            }
        }

        [Fact]
        public void Tail_ReturnsLastLines_WholeFileWhenShorter_ThrowsOnEmptyFile()
        {
            var path = Path.GetTempFileName();
            var lines = Enumerable.Range(1, 6).Select(i => "line " + i + " of the receive log").ToArray();
            File.WriteAllText(path, string.Join("\n", lines) + "\n");
            Assert.Equal(string.Join("\n", lines.Skip(2)) + "\n", Form1.Tail(path, 4));
            Assert.Equal(string.Join("\n", lines) + "\n", Form1.Tail(path, 10));
            File.WriteAllText(path, "");
            Assert.Throws<ArgumentOutOfRangeException>(() => Form1.Tail(path, 3));
            File.Delete(path);
        }
    }
}
