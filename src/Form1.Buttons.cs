/*
 * Drives a running js8call-improved process through keystroke automation and manages the form's
 * transmit and receive text areas and phrase combo boxes. Transmission runs through two one-shot
 * timers: JS8TX_Timer1 activates the window named in JS8_ComboBox1 and types TextBox5's text. It
 * also arms JS8TX_Timer2, which after 20 seconds restores Button3 and re-enables Button1. The
 * other handlers build TX_TextBox1 from combo entries and add or remove entries, trimming the
 * first two lists to ten when adding.
 */
using JS8_1010p.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace JS8_1010p
{
	public partial class Form1 : Form
	{
		private void JS8TX_Timer1_Tick(object sender, EventArgs e)
		{
			try
			{
				// Disabled first so the tick runs once per start; JS8TX_Timer2 is armed before any
				// keystrokes, so its 20000 ms countdown to re-enable Button1 starts even if
				// sending fails.
				JS8TX_Timer1.Enabled = false;
				JS8TX_Timer2.Interval = 20000;
				JS8TX_Timer2.Enabled = true;
				Process[] processesByName = Process.GetProcessesByName("js8call-improved");
				// Keys are sent only while a process with this name runs; AppActivate needs
				// JS8_ComboBox1's text to match the target window title.
				if (0 < processesByName.Length)
				{
					Interaction.AppActivate(JS8_ComboBox1.Text);
					// In SendKeys notation % is Alt, so this is Alt+O then two a keystrokes; the
					// one-second sleep gives the target time to react before the next block.
					SendKeys.Send("%oaa");
					Thread.Sleep(1000);
				}
			}
			catch (Exception ex)
			{
				// Errors from this first step are discarded so the text step still runs.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			try
			{
				string keys = TextBox5.Text;
				Process[] processesByName2 = Process.GetProcessesByName("js8call-improved");
				if (0 < processesByName2.Length)
				{
					Interaction.AppActivate(JS8_ComboBox1.Text);
					// ^% is Ctrl+Alt, so Ctrl+Alt+M precedes the text and a closing Enter.
					SendKeys.Send("^%m");
					SendKeys.Send(keys);
					SendKeys.Send("{ENTER}");
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// Button1 is re-enabled here at once rather than waiting for JS8TX_Timer2.
				Button1.Enabled = true;
				MessageBox.Show("JS8TX_Timer1Error:" + ex.Message);
				ProjectData.ClearProjectError();
			}
		}

		private void JS8TX_Timer2_Tick(object sender, EventArgs e)
		{
			JS8TX_Timer2.Enabled = false;
			Button3.ForeColor = Color.Black;
			Button3.Refresh();
			Button1.Enabled = true;
		}

		private void Button3_MouseClick(object sender, EventArgs e)
		{
			Button1.Enabled = true;
			Button3.BackColor = Color.White;
			TX_TextBox1.Clear();
			TextBox5.Clear();
		}

		private void TXM_Button1_MouseClick(object sender, EventArgs e)
		{
			// Adds the phrase as its own line; the TXP handlers append without CRLF.
			TX_TextBox1.Text = TX_TextBox1.Text + TX_ComboBox1.Text + "\r\n";
		}

		private void TXM_Button2_MouseClick(object sender, EventArgs e)
		{
			TX_TextBox1.Text = TX_TextBox1.Text + TX_ComboBox2.Text + "\r\n";
		}

		private void TXM_Button3_MouseClick(object sender, EventArgs e)
		{
			TX_TextBox1.Text = TX_TextBox1.Text + TX_ComboBox3.Text + "\r\n";
		}

		private void TXP_Button1_MouseClick(object sender, EventArgs e)
		{
			TX_TextBox1.Text += TX_ComboBox1.Text;
		}

		private void TXP_Button2_MouseClick(object sender, EventArgs e)
		{
			TX_TextBox1.Text += TX_ComboBox2.Text;
		}

		private void TXP_Button3_MouseClick(object sender, EventArgs e)
		{
			// Trim only strips outer whitespace, so an empty call sign still yields the fixed
			// suffix; the entry goes on top with no duplicate check or size limit.
			string text = (UrCALL_TextBox1.Text + "\u3055\u3093").Trim();
			TX_ComboBox3.Items.Insert(0, text);
			TX_ComboBox3.Text = text;
			TX_ComboBox3.Refresh();
		}

		private void TXS_Button1_MouseClick(object sender, MouseEventArgs e)
		{
			int index = -1;
			// FindStringExact matches whole text ignoring case; a hit means the typed text is
			// already listed, so it is cleared instead of added.
			index = TX_ComboBox1.FindStringExact(TX_ComboBox1.Text, index);
			if (index != -1)
			{
				MessageBox.Show("\u3059\u3067\u306b\u767b\u9332\u3055\u308c\u3066\u3044\u307e\u3059");
				TX_ComboBox1.Text = "";
				return;
			}
			if (MessageBox.Show("\u8ffd\u52a0\u767b\u9332\u3057\u307e\u3059\u304b?", "\u8ffd\u52a0\u767b\u9332", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				TX_ComboBox1.Items.Insert(0, TX_ComboBox1.Text);
				int count = TX_ComboBox1.Items.Count;
				// Newest entries go to index 0; when an insert makes 11 items, the oldest at index
				// 10 is dropped, leaving 10.
				if (count > 10)
				{
					TX_ComboBox1.Items.RemoveAt(10);
				}
			}
		}

		private void TXS_Button2_MouseClick(object sender, MouseEventArgs e)
		{
			int index = -1;
			index = TX_ComboBox2.FindStringExact(TX_ComboBox2.Text, index);
			// Same duplicate check and ten-entry cap as TXS_Button1, for TX_ComboBox2.
			if (index != -1)
			{
				MessageBox.Show("\u3059\u3067\u306b\u767b\u9332\u3055\u308c\u3066\u3044\u307e\u3059");
				TX_ComboBox2.Text = "";
				return;
			}
			if (MessageBox.Show("\u8ffd\u52a0\u767b\u9332\u3057\u307e\u3059\u304b?", "\u8ffd\u52a0\u767b\u9332", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				TX_ComboBox2.Items.Insert(0, TX_ComboBox2.Text);
				int count = TX_ComboBox2.Items.Count;
				if (count > 10)
				{
					TX_ComboBox2.Items.RemoveAt(10);
				}
			}
		}

		private void TXX_Button1_MouseClick(object sender, EventArgs e)
		{
			// Removes the first item equal to the current text; nothing changes if none matches.
			TX_ComboBox1.Items.Remove(TX_ComboBox1.Text);
		}

		private void TXX_Button2_MouseClick(object sender, EventArgs e)
		{
			TX_ComboBox2.Items.Remove(TX_ComboBox2.Text);
		}

		private void Button4_MouseClick(object sender, EventArgs e)
		{
			TX_TextBox1.Clear();
		}

		private void Button2_MouseClick(object sender, EventArgs e)
		{
			RX_TextBox1.Clear();
			// Clears received text and restarts JS8RX_Timer1 with a 10-second interval.
			JS8RX_Timer1.Interval = 10000;
			JS8RX_Timer1.Enabled = true;
		}

		private void Button5_MouseClick(object sender, MouseEventArgs e)
		{
			JS8RX_Timer3.Enabled = false;
			Button5.BackColor = Color.White;
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// In finally so base disposal runs even if disposing components throws.
				base.Dispose(disposing);
			}
		}
	}
}
