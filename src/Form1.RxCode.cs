/*
 * Turns a two-character code held in the shared field XXX into one character or short string and
 * appends it to RX_TextBox1. JS8RX_Timer3_Tick clears RX_TextBox1 and then, for each trimmed pair
 * of the received text in turn, sets XXX and calls Text_RX_GET, so the box fills in message order.
 * The appended text is also written to the field AAA. A code that matches no branch appends
 * nothing. The code "&&" ends the display and stops JS8RX_Timer3.
 */
namespace JS8_1010p
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes no argument and returns nothing, so XXX must be set before each call. Matching
        /// uses C# string ==, which is ordinal and case sensitive, so "a1" and "A 1" match nothing.
        /// The caller trims each pair, so a letter followed by a blank, such as "A " taken from "A
        /// B", arrives here as "A" and also matches nothing. Each code appears in only one branch,
        /// so branch order changes only the number of comparisons, not the result.
        /// </summary>
        void Text_RX_GET()
        {
            // Rows A to G use the digits 1 to 5 for the five vowel columns of one kana row, in
            // gojuon order. For example, "A1" is あ, "A3" is う, "B2" is き and "G5" is も. A new code
            // needs one more else-if with the same three steps: set AAA, AppendText, Refresh.
            if (XXX == "A1")
            {
                // AAA is a field, so after the call it holds the text most recently appended. A
                // call that matches nothing leaves it holding the previous text.
                AAA = "あ";
                RX_TextBox1.AppendText(AAA);
                // Refresh repaints the box synchronously. The calling loop decodes a whole message
                // in one tick without returning to the message loop, and the repaint lets each
                // character appear as it is added.
                RX_TextBox1.Refresh();
            }
            else if (XXX == "A2")
            {
                AAA = "い";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "A3")
            {
                AAA = "う";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "A4")
            {
                AAA = "え";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "A5")
            {
                AAA = "お";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "B1")
            {
                AAA = "か";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "B2")
            {
                AAA = "き";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "B3")
            {
                AAA = "く";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "B4")
            {
                AAA = "け";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "B5")
            {
                AAA = "こ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "C1")
            {
                AAA = "さ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "C2")
            {
                AAA = "し";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "C3")
            {
                AAA = "す";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "C4")
            {
                AAA = "せ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "C5")
            {
                AAA = "そ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "D1")
            {
                AAA = "た";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "D2")
            {
                AAA = "ち";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "D3")
            {
                AAA = "つ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "D4")
            {
                AAA = "て";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "D5")
            {
                AAA = "と";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "E1")
            {
                AAA = "な";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "E2")
            {
                AAA = "に";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "E3")
            {
                AAA = "ぬ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "E4")
            {
                AAA = "ね";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "E5")
            {
                AAA = "の";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "F1")
            {
                AAA = "は";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "F2")
            {
                AAA = "ひ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "F3")
            {
                AAA = "ふ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "F4")
            {
                AAA = "へ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "F5")
            {
                AAA = "ほ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "G1")
            {
                AAA = "ま";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "G2")
            {
                AAA = "み";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "G3")
            {
                AAA = "む";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "G4")
            {
                AAA = "め";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "G5")
            {
                AAA = "も";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "O1")
            {
                // The O row has only columns 1, 3 and 5. "O2" and "O4" fall through and append
                // nothing, and "O3" gives ゆ.
                AAA = "や";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "O3")
            {
                AAA = "ゆ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "O5")
            {
                AAA = "よ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "H1")
            {
                // Row H follows row O in the chain, but its place there has no effect on what is
                // shown. "H1" to "H5" give ら to ろ.
                AAA = "ら";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "H2")
            {
                AAA = "り";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "H3")
            {
                AAA = "る";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "H4")
            {
                AAA = "れ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "H5")
            {
                AAA = "ろ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "P1")
            {
                // Row P has only columns 1 and 5, giving わ and を, and row Q only column 1, giving
                // ん. "P2" to "P4" and "Q2" to "Q5" append nothing.
                AAA = "わ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "P5")
            {
                AAA = "を";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "Q1")
            {
                AAA = "ん";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "I1")
            {
                // Rows I, K, L and M hold the voiced kana of rows B, C, D and F. For example, "B1"
                // is か and "I1" is が, "D2" is ち and "L2" is ぢ, and "F3" is ふ and "M3" is ぶ. No
                // kana row uses the letter J.
                AAA = "が";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "I2")
            {
                AAA = "ぎ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "I3")
            {
                AAA = "ぐ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "I4")
            {
                AAA = "げ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "I5")
            {
                AAA = "ご";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "K1")
            {
                AAA = "ざ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "K2")
            {
                AAA = "じ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "K3")
            {
                AAA = "ず";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "K4")
            {
                AAA = "ぜ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "K5")
            {
                AAA = "ぞ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "L1")
            {
                AAA = "だ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "L2")
            {
                AAA = "ぢ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "L3")
            {
                AAA = "づ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "L4")
            {
                AAA = "で";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "L5")
            {
                AAA = "ど";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "M1")
            {
                AAA = "ば";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "M2")
            {
                AAA = "び";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "M3")
            {
                AAA = "ぶ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "M4")
            {
                AAA = "べ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "M5")
            {
                AAA = "ぼ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "N1")
            {
                // Row N holds the semi-voiced kana of row F. For example, "F1" is は and "N1" is ぱ.
                AAA = "ぱ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "N2")
            {
                AAA = "ぴ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "N3")
            {
                AAA = "ぷ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "N4")
            {
                AAA = "ぺ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "N5")
            {
                AAA = "ぽ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "R1")
            {
                // Row R gives the small kana っ, ゃ, ゅ and ょ as separate characters, placed after
                // whatever came before. The sequence "K2" then "R2" shows じゃ. "R5" matches
                // nothing.
                AAA = "っ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "R2")
            {
                AAA = "ゃ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "R3")
            {
                AAA = "ゅ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "R4")
            {
                AAA = "ょ";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "S1")
            {
                // "S1" gives the long vowel mark and "S2" the full-width wave dash. "S3" to "S5"
                // append nothing.
                AAA = "ー";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "S2")
            {
                AAA = "～";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "SP")
            {
                // "SP" appends U+3000, the full-width space, rather than an ASCII space. A plain
                // space cannot arrive as a pair, because the caller trims whitespace between pairs
                // and so a pair of two blanks is skipped.
                AAA = "\u3000";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "TZ")
            {
                // The punctuation codes ending in Z give full-width forms: "TZ" is 、, "MZ" is 。,
                // "QZ" is ？ and "BZ" is ！.
                AAA = "、";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "MZ")
            {
                AAA = "。";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "QZ")
            {
                AAA = "？";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "KA")
            {
                // "KA" to "KD" give the brackets 「, 」, （ and ）. They are separate from the kana
                // codes "K1" to "K5" and from "KK", which gives the letter K.
                AAA = "「";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "KB")
            {
                AAA = "」";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "KC")
            {
                AAA = "（";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "KD")
            {
                AAA = "）";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "BZ")
            {
                AAA = "！";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "AA")
            {
                // A doubled uppercase letter gives one ASCII letter, so each letter costs two
                // characters of the received text. For example, "JJAA" shows JA. A mixed pair such
                // as "CQ" matches nothing and shows nothing.
                AAA = "A";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "BB")
            {
                AAA = "B";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "CC")
            {
                AAA = "C";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "DD")
            {
                AAA = "D";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "EE")
            {
                AAA = "E";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "FF")
            {
                AAA = "F";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "GG")
            {
                AAA = "G";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "HH")
            {
                AAA = "H";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "II")
            {
                AAA = "I";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "JJ")
            {
                AAA = "J";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "KK")
            {
                AAA = "K";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "LL")
            {
                AAA = "L";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "MM")
            {
                AAA = "M";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "NN")
            {
                AAA = "N";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "OO")
            {
                AAA = "O";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "PP")
            {
                AAA = "P";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "QQ")
            {
                AAA = "Q";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "RR")
            {
                AAA = "R";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "SS")
            {
                AAA = "S";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "TT")
            {
                AAA = "T";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "UU")
            {
                AAA = "U";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "VV")
            {
                AAA = "V";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "WW")
            {
                AAA = "W";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "XX")
            {
                AAA = "X";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "YY")
            {
                AAA = "Y";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "ZZ")
            {
                AAA = "Z";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "11")
            {
                // A doubled ASCII digit gives one ASCII digit, with "11" giving 1 and "00" giving
                // 0. For example, "JJAA11" shows JA1.
                AAA = "1";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "22")
            {
                AAA = "2";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "33")
            {
                AAA = "3";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "44")
            {
                AAA = "4";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "55")
            {
                AAA = "5";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "66")
            {
                AAA = "6";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "77")
            {
                AAA = "7";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "88")
            {
                AAA = "8";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "99")
            {
                AAA = "9";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "00")
            {
                AAA = "0";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "１１")
            {
                // A doubled full-width digit gives one full-width digit. Each full-width digit is
                // a single UTF-16 character, so "１１" is a two-character pair like the others, and
                // the caller's Substring(0, 2) takes it whole. A mixed pair such as "1１" matches
                // nothing.
                AAA = "１";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "２２")
            {
                AAA = "２";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "３３")
            {
                AAA = "３";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "４４")
            {
                AAA = "４";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "５５")
            {
                AAA = "５";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "６６")
            {
                AAA = "６";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "７７")
            {
                AAA = "７";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "８８")
            {
                AAA = "８";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "９９")
            {
                AAA = "９";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "００")
            {
                AAA = "０";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "##")
            {
                // "##" appends CR LF, so the decoded text after it starts on a new line.
                AAA = "\r\n";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
            }
            else if (XXX == "&&")
            {
                // "&&" appends the literal text END as a visible end marker before stopping the
                // display timer.
                AAA = "END";
                RX_TextBox1.AppendText(AAA);
                RX_TextBox1.Refresh();
                // JS8RX_Timer3_Tick clears RX_TextBox1 and decodes all of TextBox1 again on each
                // tick, so without this stop the box would be rebuilt every interval. Disabling
                // only blocks later ticks. The loop in the current tick goes on decoding any pairs
                // that follow "&&" in the same text. The receive path starts this timer again when
                // it accepts the next message.
                JS8RX_Timer3.Enabled = false;
                // White is the same state that Button5_MouseClick sets when it stops JS8RX_Timer3.
                // It undoes the yellow set when a message is accepted.
                Button5.BackColor = global::System.Drawing.Color.White;
            }
        }
    }
}
