/*
 * Turns one input character, taken from the shared field YYY, into a fixed two-character code,
 * stores it in the shared field BBB and appends it to TextBox5. Button1_MouseClick sets YYY and
 * calls Text_TX_GET once per character, so TextBox5 builds up the whole encoded message in order.
 * Kana use a row letter plus a position digit, Latin capitals and digits are doubled, and some
 * punctuation marks have their own pairs. A character that matches no branch appends nothing and
 * leaves BBB unchanged. Only the '&' end marker acts beyond TextBox5: it colours Button3 and
 * starts JS8TX_Timer1.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace JS8_1010p
{
	public partial class Form1 : Form
	{
		#region JS8Callサブルーチン一式
		/// <summary>
		/// YYY is compared by string equality, so it must hold exactly that one character; for
		/// example, a base kana followed by a separate combining voicing mark matches nothing.
		/// Branches are tested top to bottom and the first match wins. Each literal appears only
		/// once, so the order changes only how many comparisons run.
		/// </summary>
		private void Text_TX_GET()
		{
			// Vowel row: あいうえお map to A1 to A5, with the digit giving the position in the row. The
			// rows か, さ, た, な, は and ま follow the same pattern with B to G.
			if (YYY == "あ")
			{
				// BBB is set before appending, so it still holds this code after the call returns.
				BBB = "A1";
				TextBox5.AppendText(BBB);
				// Refresh repaints TextBox5 at once. The caller runs its whole loop on the UI
				// thread, so without this the box would only update after the loop ends.
				TextBox5.Refresh();
			}
			else if (YYY == "い")
			{
				BBB = "A2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "う")
			{
				BBB = "A3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "え")
			{
				BBB = "A4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "お")
			{
				BBB = "A5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "か")
			{
				BBB = "B1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "き")
			{
				BBB = "B2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "く")
			{
				BBB = "B3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "け")
			{
				BBB = "B4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "こ")
			{
				BBB = "B5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "さ")
			{
				BBB = "C1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "し")
			{
				BBB = "C2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "す")
			{
				BBB = "C3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "せ")
			{
				BBB = "C4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "そ")
			{
				BBB = "C5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "た")
			{
				// た row is D; the voiced ぢ and づ are not built from D2 and D3 but get L2 and L3
				// further down.
				BBB = "D1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ち")
			{
				BBB = "D2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "つ")
			{
				BBB = "D3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "て")
			{
				BBB = "D4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "と")
			{
				BBB = "D5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "な")
			{
				BBB = "E1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "に")
			{
				BBB = "E2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぬ")
			{
				BBB = "E3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ね")
			{
				BBB = "E4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "の")
			{
				BBB = "E5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "は")
			{
				BBB = "F1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ひ")
			{
				BBB = "F2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ふ")
			{
				BBB = "F3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "へ")
			{
				BBB = "F4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ほ")
			{
				BBB = "F5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ま")
			{
				BBB = "G1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "み")
			{
				BBB = "G2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "む")
			{
				BBB = "G3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "め")
			{
				BBB = "G4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "も")
			{
				BBB = "G5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "や")
			{
				// The や row has three kana, so they keep the slots they would have in a full
				// five-column row: や, ゆ and よ get O1, O3 and O5, and O2 and O4 stay unused.
				BBB = "O1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ゆ")
			{
				BBB = "O3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "よ")
			{
				BBB = "O5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ら")
			{
				// The ら row continues the row letters with H1 to H5.
				BBB = "H1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "り")
			{
				BBB = "H2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "る")
			{
				BBB = "H3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "れ")
			{
				BBB = "H4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ろ")
			{
				BBB = "H5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "わ")
			{
				// わ and を take P1 and P5, the first and last slots of their row; ん on its own is
				// Q1.
				BBB = "P1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "を")
			{
				BBB = "P5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ん")
			{
				BBB = "Q1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "が")
			{
				// Each voiced kana gets a row of its own rather than a base code plus a mark: the
				// が row is I, ざ is K, だ is L and ば is M. The letter J is skipped for kana rows,
				// and JJ appears only for the capital J.
				BBB = "I1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぎ")
			{
				BBB = "I2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぐ")
			{
				BBB = "I3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "げ")
			{
				BBB = "I4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ご")
			{
				BBB = "I5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ざ")
			{
				BBB = "K1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "じ")
			{
				BBB = "K2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ず")
			{
				BBB = "K3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぜ")
			{
				BBB = "K4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぞ")
			{
				BBB = "K5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "だ")
			{
				BBB = "L1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぢ")
			{
				BBB = "L2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "づ")
			{
				BBB = "L3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "で")
			{
				BBB = "L4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ど")
			{
				BBB = "L5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ば")
			{
				BBB = "M1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "び")
			{
				BBB = "M2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぶ")
			{
				BBB = "M3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "べ")
			{
				BBB = "M4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぼ")
			{
				BBB = "M5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぱ")
			{
				// The ぱ row, N1 to N5, is the only semi-voiced row.
				BBB = "N1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぴ")
			{
				BBB = "N2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぷ")
			{
				BBB = "N3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぺ")
			{
				BBB = "N4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ぽ")
			{
				BBB = "N5";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "っ")
			{
				// Small っ, ゃ, ゅ and ょ map to R1 to R4. These are the only small kana with
				// branches, so a small ぁ or ぇ produces nothing.
				BBB = "R1";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ゃ")
			{
				BBB = "R2";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ゅ")
			{
				BBB = "R3";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "ょ")
			{
				BBB = "R4";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "　")
			{
				// Only the full-width space becomes SP; an ordinary half-width space matches no
				// branch and is left out of TextBox5.
				BBB = "SP";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "、")
			{
				// Japanese punctuation codes end in Z: 、 is TZ, 。 is MZ, ？ is QZ and ！ is BZ. All
				// four are full-width forms, so ASCII ? and ! produce nothing.
				BBB = "TZ";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "。")
			{
				BBB = "MZ";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "？")
			{
				BBB = "QZ";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "！")
			{
				BBB = "BZ";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "「")
			{
				// The full-width brackets 「, 」, （ and ） become KA to KD.
				BBB = "KA";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "」")
			{
				BBB = "KB";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "（")
			{
				BBB = "KC";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "）")
			{
				BBB = "KD";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "A")
			{
				// Only uppercase A to Z have branches, each doubled (A becomes AA). Lowercase
				// letters produce nothing because the comparison is case-sensitive.
				BBB = "AA";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "B")
			{
				BBB = "BB";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "C")
			{
				BBB = "CC";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "D")
			{
				BBB = "DD";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "E")
			{
				BBB = "EE";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "F")
			{
				BBB = "FF";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "G")
			{
				BBB = "GG";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "H")
			{
				BBB = "HH";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "I")
			{
				BBB = "II";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "J")
			{
				BBB = "JJ";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "K")
			{
				BBB = "KK";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "L")
			{
				BBB = "LL";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "M")
			{
				BBB = "MM";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "N")
			{
				BBB = "NN";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "O")
			{
				BBB = "OO";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "P")
			{
				BBB = "PP";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "Q")
			{
				BBB = "QQ";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "R")
			{
				BBB = "RR";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "S")
			{
				BBB = "SS";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "T")
			{
				BBB = "TT";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "U")
			{
				BBB = "UU";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "V")
			{
				BBB = "VV";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "W")
			{
				BBB = "WW";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "X")
			{
				BBB = "XX";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "Y")
			{
				BBB = "YY";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "Z")
			{
				BBB = "ZZ";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "1")
			{
				// ASCII digits are doubled as well (1 becomes 11), so every code stays two
				// characters long.
				BBB = "11";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "2")
			{
				BBB = "22";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "3")
			{
				BBB = "33";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "4")
			{
				BBB = "44";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "5")
			{
				BBB = "55";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "6")
			{
				BBB = "66";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "7")
			{
				BBB = "77";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "8")
			{
				BBB = "88";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "9")
			{
				BBB = "99";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "0")
			{
				BBB = "00";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "１")
			{
				// Full-width digits are doubled in full-width form (１ becomes １１), so they stay
				// distinct from ASCII digits in TextBox5.
				BBB = "１１";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "２")
			{
				BBB = "２２";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "３")
			{
				BBB = "３３";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "４")
			{
				BBB = "４４";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "５")
			{
				BBB = "５５";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "６")
			{
				BBB = "６６";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "７")
			{
				BBB = "７７";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "８")
			{
				BBB = "８８";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "９")
			{
				BBB = "９９";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "０")
			{
				BBB = "００";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "#")
			{
				// The caller puts '#' in place of each line break, so every break shows up as ##.
				BBB = "##";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
			}
			else if (YYY == "&")
			{
				// The caller appends '&' after the text, so this branch runs once, at the end, but
				// only if the text plus marker fits within the 101 characters the caller reads.
				BBB = "&&";
				TextBox5.AppendText(BBB);
				TextBox5.Refresh();
				// Refreshing here makes the red colour appear at once, while the click handler is
				// still running on the UI thread.
				Button3.ForeColor = Color.Red;
				Button3.Refresh();
				// The interval is set before the timer is enabled, so the first tick comes about
				// one second after the final && is appended.
				JS8TX_Timer1.Interval = 1000;
				JS8TX_Timer1.Enabled = true;
			}
		}
		#endregion
	}
}
