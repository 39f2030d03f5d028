/*
 * Drives the sending side of Form1 through FormDriver. It covers composing TX_TextBox1 from the
 * three preset combo boxes, registering and deleting presets, encoding with Button1 and resetting
 * with Button3, the remaining-characters counter, and presets surviving a restart.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JS8_1010p.Tests
{
    public class SendTests
    {
        public SendTests()
        {
            // 既定の定型文から始める
            System.IO.File.Delete(FormDriver.Cfg);
        }

        [Fact]
        public void Compose_TXMAddsLine_TXPAddsWithoutBreak_Button4Clears()
        {
            using (var driver = FormDriver.Start())
            {
                driver.Get<ComboBox>("TX_ComboBox1").Text = "こんにちは";
                driver.Get<ComboBox>("TX_ComboBox2").Text = "ありがとう";
                driver.Get<ComboBox>("TX_ComboBox3").Text = "JA1ABCさん";
                driver.Click("TXM_Button3");
                driver.Click("TXM_Button1");
                driver.Click("TXP_Button1");
                driver.Click("TXP_Button2");
                driver.Click("TXM_Button2");
                // Traced: TXM_Button3 adds ComboBox3 plus CR LF, and TXM_Button1 adds ComboBox1
                // plus CR LF. TXP_Button1 and TXP_Button2 add ComboBox1 and ComboBox2 with no
                // break, and TXM_Button2 adds ComboBox2 followed by CR LF.
                Assert.Equal("JA1ABCさん\r\nこんにちは\r\nこんにちはありがとうありがとう\r\n", driver.Text("TX_TextBox1"));
                driver.Click("Button4");
                Assert.Equal("", driver.Text("TX_TextBox1"));
            }
        }

        [Fact]
        public void Presets_RegisterAtTopKeepsTen_RefusesDuplicate_Deletes_CallerSanGoesToList3()
        {
            using (var driver = FormDriver.Start())
            {
                var list = driver.Get<ComboBox>("TX_ComboBox1");
                // The tenth preset is kept so the test can check that it is pushed out when a new
                // one is inserted at the top.
                var last = list.Items[9];
                driver.Answered = 0;
                list.Text = "新しい定型文";
                // Answering Yes confirms the registration; Answered counts that single message
                // box.
                driver.Answer(DialogResult.Yes, () => driver.Click("TXS_Button1"));
                Assert.Equal(1, driver.Answered);
                Assert.Equal("新しい定型文", list.Items[0]);
                Assert.Equal(10, list.Items.Count);
                Assert.DoesNotContain(last, list.Items.Cast<object>());

                list.Text = "新しい定型文";
                // Registering the same text again shows one more box and clears the combo text,
                // while the list stays at 10.
                driver.Answer(DialogResult.OK, () => driver.Click("TXS_Button1"));
                Assert.Equal(2, driver.Answered);
                Assert.Equal("", list.Text);
                Assert.Equal(10, list.Items.Count);

                list.Text = "新しい定型文";
                // Deleting the text currently typed in the combo removes that entry and leaves 9.
                driver.Click("TXX_Button1");
                Assert.DoesNotContain("新しい定型文", list.Items.Cast<object>());
                Assert.Equal(9, list.Items.Count);

                driver.Get<TextBox>("UrCALL_TextBox1").Text = "JA1XYZ";
                // TXP_Button3 builds the callsign from UrCALL_TextBox1 plus さん, inserts it at the
                // top of TX_ComboBox3 and selects it.
                driver.Click("TXP_Button3");
                Assert.Equal("JA1XYZさん", driver.Get<ComboBox>("TX_ComboBox3").Items[0]);
                Assert.Equal("JA1XYZさん", driver.Text("TX_ComboBox3"));
            }
        }

        [Fact]
        public void Encode_KanaLineBreakAndLetters_Keeps50thCharacter_Button3Resets_Timer2EnablesSend()
        {
            using (var driver = FormDriver.Start())
            {
                var send = driver.Get<Button>("Button1");
                driver.Get<TextBox>("TX_TextBox1").Text = "あいう\r\nAB1";
                driver.Click("Button1");
                // Traced: あいう gives A1A2A3, CR LF becomes # and then ##, A, B and 1 give AABB11,
                // and the appended & gives &&, which also turns Button3 red and starts
                // JS8TX_Timer1.
                Assert.Equal("A1A2A3##AABB11&&", driver.Text("TextBox5"));
                Assert.False(send.Enabled);
                Assert.Equal(Color.Red, driver.Get<Button>("Button3").ForeColor);
                Assert.True(driver.Get<Timer>("JS8TX_Timer1").Enabled);

                driver.Get<Timer>("JS8TX_Timer1").Enabled = false;
                // JS8TX_Timer1 is stopped first so that only JS8TX_Timer2's tick runs, and that
                // tick re-enables Button1.
                driver.Tick("JS8TX_Timer2");
                Assert.True(send.Enabled);

                // The text is 60 characters long. The 50th, い, is the one read by the single step
                // between the two loops, so seeing A2 shows that character is not skipped.
                driver.Get<TextBox>("TX_TextBox1").Text = new string('あ', 49) + "い" + new string('う', 10);
                driver.Click("Button1");
                Assert.Equal(string.Concat(Enumerable.Repeat("A1", 49)) + "A2" + string.Concat(Enumerable.Repeat("A3", 10)) + "&&", driver.Text("TextBox5"));

                driver.Click("Button3");
                Assert.True(send.Enabled);
                Assert.Equal("", driver.Text("TX_TextBox1"));
                Assert.Equal("", driver.Text("TextBox5"));
            }
        }

        [Fact]
        public void Counter_ShowsCharactersLeftOf100()
        {
            using (var driver = FormDriver.Start())
            {
                driver.Get<TextBox>("TX_TextBox1").Text = "あいう AB";
                driver.Tick("Soft_Timer1");
                // あいう AB is 6 characters, and 100 − 6 = 94. The half-width space counts even
                // though Text_TX_GET has no code for it.
                Assert.Equal("94", driver.Text("TX_TextBox2"));
            }
        }

        [Fact]
        public void Restart_KeepsThirdCaller_ShortList1StillSavesList2_NoColonDecodesFirstPair()
        {
            using (var driver = FormDriver.Start())
            {
                // Changes are made in the first form, and a second form then checks they were
                // reloaded: the third caller, and TX_ComboBox2's first item even after
                // TX_ComboBox1 has lost an entry.
                driver.Get<ComboBox>("TX_ComboBox3").Items[2] = "JA3CCCさん";
                driver.Get<ComboBox>("TX_ComboBox1").Text = driver.Get<ComboBox>("TX_ComboBox1").Items[4].ToString();
                driver.Click("TXX_Button1");
                driver.Get<ComboBox>("TX_ComboBox2").Items[0] = "またね";

                driver.Get<TextBox>("TextBox1").Text = "A1B2&&";
                driver.Tick("JS8RX_Timer3");
                // With no ': ' callsign prefix, decoding starts at the first pair: A1 gives あ, B2
                // gives き and && gives END.
                Assert.Equal("あきEND", driver.Text("RX_TextBox1"));
            }
            using (var driver = FormDriver.Start())
            {
                Assert.Equal("JA3CCCさん", driver.Get<ComboBox>("TX_ComboBox3").Items[2]);
                Assert.Equal("またね", driver.Get<ComboBox>("TX_ComboBox2").Items[0]);
            }
        }
    }
}
