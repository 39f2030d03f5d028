/*
 * Each timer tick clears RX_TextBox1 and walks TextBox1's text two characters at a time, putting
 * each trimmed pair in XXX and calling Text_RX_GET for it. Any text before the first colon goes,
 * trimmed, into UrCALL_TextBox1.
 */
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

        private void JS8RX_Timer3_Tick(object sender, EventArgs e)
        {
            RX_TextBox1.Clear();
            // Empty input leaves RX_TextBox1 cleared and decodes nothing.
            if (Operators.CompareString(TextBox1.Text, "", TextCompare: false) == 0)
            {
                return;
            }
            string received = TextBox1.Text;
            string pairs;
            int colon = received.IndexOf(":");
            // Without a colon the whole text is code pairs; the first is decoded here, because
            // the loop removes two characters before its first read.
            if (colon == -1)
            {
                pairs = received;
                pairs = pairs.Trim();
                // A full pair needs at least two characters, and Substring(0, 2) would throw on
                // fewer.
                if (pairs.Length <= 1)
                {
                    return;
                }
                XXX = pairs.Substring(0, 2);
                XXX = XXX.Trim();
                Text_RX_GET();
            }
            else
            {
                UrCALL_TextBox1.Text = received.Substring(0, colon).Trim();
                // Removing colon + 1 characters drops the colon too.
                pairs = received.Remove(0, colon + 1);
                pairs = pairs.Trim();
                if (pairs.Length <= 1)
                {
                    return;
                }
                XXX = pairs.Substring(0, 2);
                XXX = XXX.Trim();
                Text_RX_GET();
            }
            // This loop decodes at most 99 more pairs, so 100 per tick, and any longer text is
            // ignored.
            for (int step = 0; step < 99; step++)
            {
                pairs = pairs.Remove(0, 2);
                // Trimming drops separating spaces, so "AB CD" becomes "CD" after "AB" is removed.
                pairs = pairs.Trim();
                if (pairs.Length <= 1)
                {
                    return;
                }
                XXX = pairs.Substring(0, 2);
                XXX = XXX.Trim();
                Text_RX_GET();
            }
        }
    }
}
