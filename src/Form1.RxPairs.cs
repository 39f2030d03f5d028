using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace JS8_1010p
{
    public partial class Form1 : Form
    {
        internal virtual TextBox TextBox1 { get; set; }

        internal virtual TextBox RX_TextBox1 { get; set; }

        internal virtual TextBox UrCALL_TextBox1 { get; set; }

        /// <summary>
        /// Splits one received line into two-character pairs and hands each to Text_RX_GET through
        /// XXX, at most 100 pairs, stopping once fewer than two characters remain.
        /// </summary>
        private void JS8RX_Timer3_Tick(object sender, EventArgs e)
        {
            RX_TextBox1.Clear();
            if (Operators.CompareString(TextBox1.Text, "", TextCompare: false) == 0)
            {
                return;
            }
            string text = TextBox1.Text;
            checked
            {
                string text3;
                int num = text.IndexOf(":");
                // Without a colon the whole text is code pairs; the first is decoded here, because
                // the loop removes two characters before its first read.
                if (num == -1)
                {
                    string text2 = TextBox1.Text;
                    text3 = text2;
                    text3 = text3.Trim();
                    if (text3.Length <= 1)
                    {
                        return;
                    }
                    XXX = text3.Substring(0, 2);
                    XXX = XXX.Trim();
                    Text_RX_GET();
                }
                else
                {
                    string value = text.Substring(0, num);
                    UrCALL_TextBox1.Text = value.Trim();
                    // Drops the callsign and the colon itself, so "AB1CD: HELLO" leaves "HELLO".
                    text3 = text.Remove(0, num + 1);
                    text3 = text3.Trim();
                    int length = text3.Length;
                    if (length <= 1)
                    {
                        return;
                    }
                    XXX = text3.Substring(0, 2);
                    XXX = XXX.Trim();
                    Text_RX_GET();
                }
                // Trimming after each removal means whitespace between pairs is skipped, not sent.
                for (int step = 0; step < 99; step++)
                {
                    text3 = text3.Remove(0, 2);
                    text3 = text3.Trim();
                    if (text3.Length <= 1)
                    {
                        return;
                    }
                    XXX = text3.Substring(0, 2);
                    XXX = XXX.Trim();
                    Text_RX_GET();
                }
            }
        }
    }
}
