/*
 * These tests start the form through FormDriver on the shared cfg at FormDriver.Cfg, so each one
 * writes or deletes that file first. One writes a cfg and checks that startup loads it and leaves
 * four timers running. The other checks that values set in one run are read back by the next, that
 * a missing cfg is created and that a cfg with another Ver is copied to FormDriver.Backup.
 * Answered is expected to be 1 only when the cfg is missing or has another Ver.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace JS8_1010p.Tests
{
    public class SettingsTests
    {
        private static string[] Slots(string key, string prefix)
        {
            // Builds eleven lines; for example, Slots("UrCALL", "JA3") yields "UrCALL_0=JA30"
            // through "UrCALL_10=JA310".
            return Enumerable.Range(0, 11).Select(i => key + "_" + i + "=" + prefix + i).ToArray();
        }

        private static void WriteCfg(string ver, params string[] lines)
        {
            // Always puts the window position 120/130 and the Ver section ahead of the given
            // lines, replacing any existing cfg.
            File.WriteAllLines(FormDriver.Cfg, new[] { "[Window_Position]", "Left=120", "Top=130", "[EOF]", "[Ver]", "Ver=" + ver, "[EOF]" }.Concat(lines));
        }

        private static string[] Items(FormDriver driver, string combo)
        {
            // Items become strings so they compare directly with the expected string sequences.
            return driver.Get<ComboBox>(combo).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        [Fact]
        public void Start_LoadsPositionCallTitleAndPresetsFromCfg_AndRunsTimers()
        {
            WriteCfg("JS8_1010p", new[] { "[MyCALL]", "MyCALL=JA1ABC", "[EOF]", "JS8Call=JS8 窓" }
                .Concat(Slots("TX_Msg1", "一")).Concat(Slots("TX_Msg2", "二")).Concat(Slots("UrCALL", "JA3")).ToArray());
            // Passing stopTimers: false leaves the timers running so the Enabled checks below can
            // see them.
            using (var driver = FormDriver.Start(stopTimers: false))
            {
                Assert.Equal(0, driver.Answered);
                Assert.Equal(120, driver.Form.Left);
                Assert.Equal(130, driver.Form.Top);
                Assert.Equal("JA1ABC", driver.Text("My_TextBox1"));
                Assert.Equal("JS8 窓", driver.Text("JS8_ComboBox1"));
                foreach (var list in new[] { new[] { "TX_ComboBox1", "一" }, new[] { "TX_ComboBox2", "二" }, new[] { "TX_ComboBox3", "JA3" } })
                {
                    // Slot 0 becomes the combo text and slots 1 to 10 its ten items, e.g.
                    // TX_ComboBox3 shows "JA30" with items "JA31" to "JA310".
                    Assert.Equal(list[1] + "0", driver.Text(list[0]));
                    Assert.Equal(Enumerable.Range(1, 10).Select(i => list[1] + i), Items(driver, list[0]));
                }
                foreach (var timer in new[] { "Timer1", "Soft_Timer1", "JS8RX_Timer1", "JS8RX_Timer3" })
                    Assert.True(driver.Get<Timer>(timer).Enabled, timer);
            }
        }

        [Fact]
        public void Settings_CloseSavesEveryValue_MissingCfgIsCreated_OtherVerIsBackedUp()
        {
            // 設定ファイルが無い：新規作成
            File.Delete(FormDriver.Cfg);
            using (var driver = FormDriver.Start())
            {
                Assert.Equal(1, driver.Answered);
                Assert.Contains("Ver=JS8_1010p", File.ReadAllLines(FormDriver.Cfg));
                driver.Form.Left = 140;
                driver.Form.Top = 150;
                driver.Get<TextBox>("My_TextBox1").Text = "JH2XYZ";
                driver.Get<ComboBox>("JS8_ComboBox1").Text = "JS8 title";
                driver.Get<ComboBox>("TX_ComboBox1").Text = "こんにちは";
                // Only an item is changed here, so the second run shows that list items are saved,
                // not just the text.
                driver.Get<ComboBox>("TX_ComboBox2").Items[9] = "さようなら";
                driver.Get<ComboBox>("TX_ComboBox3").Text = "JA1ABCさん";
            }
            using (var driver = FormDriver.Start())
            {
                Assert.Equal(0, driver.Answered);
                Assert.Equal(140, driver.Form.Left);
                Assert.Equal(150, driver.Form.Top);
                Assert.Equal("JH2XYZ", driver.Text("My_TextBox1"));
                Assert.Equal("JS8 title", driver.Text("JS8_ComboBox1"));
                Assert.Equal("こんにちは", driver.Text("TX_ComboBox1"));
                Assert.Equal("さようなら", Items(driver, "TX_ComboBox2")[9]);
                Assert.Equal("JA1ABCさん", driver.Text("TX_ComboBox3"));
            }

            // Ver が異なる：旧ファイルを退避して新規作成
            File.Delete(FormDriver.Backup);
            WriteCfg("JS8_0909", "MyCALL=JR6OLD");
            using (var driver = FormDriver.Start())
            {
                Assert.Equal(1, driver.Answered);
                // MyCALL is still read from the file with the other Ver.
                Assert.Equal("JR6OLD", driver.Text("My_TextBox1"));
            }
            Assert.Contains("Ver=JS8_0909", File.ReadAllLines(FormDriver.Backup));
            Assert.Contains("Ver=JS8_1010p", File.ReadAllLines(FormDriver.Cfg));
        }
    }
}
