/*
 * Starts the main window: it stops a second running copy, places the form at saved coordinates
 * kept inside the primary screen, makes the RX folder, and fills the JS8Call selector and three
 * combo boxes. LOAD_ini_File must run before the combos are filled, because it reads key=value
 * lines from JS8_1010p.cfg into the TX_Msg1_*, TX_Msg2_* and UrCALL_* fields and into Left, Top,
 * MyCALL and JS8Call. Form1_Load then puts placeholder text into any of those fields that are
 * still empty. The file is written again through SAVE_ini_File when its saved version differs from
 * the window title, or on the missing-file error. Timers start only at the end, after all of this
 * state is set.
 */
using JS8_1010p.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace JS8_1010p
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Load handler and startup sequence, with inlining and JIT optimisation turned off for
        /// this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        private void Form1_Load(object sender, EventArgs e)
        {

            // 多重起動を避ける
            Application.DoEvents();
            // Counts running processes that have this executable's process name, and this one is
            // among them, so more than one means another copy is already running. Any unrelated
            // process with the same name also counts.
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                MessageBox.Show("多重起動はできません。");
                // Ends the whole application, so nothing below runs for the duplicate copy.
                ProjectData.EndApp();
            }

            // Default position and size come first, so Left and Top values read by LOAD_ini_File
            // replace the defaults. Width and Height stay fixed because the cfg reader sets no
            // size keys.
            Left = 10;
            Top = 90;
            Width = 870;
            Height = 313;

            // Reads the cfg before any of the TX_Msg, UrCALL or JS8Call values below are checked.
            // Without this call every combo would show only its placeholders.
            LOAD_ini_File();
            try
            {
                int L_WindowWidth, L_WindowHeight;
                // Saved coordinates are checked only against the primary screen's working area,
                // not the virtual desktop.
                L_WindowWidth = Screen.PrimaryScreen.WorkingArea.Width;
                L_WindowHeight = Screen.PrimaryScreen.WorkingArea.Height;
                // A negative coordinate resets to the default. A window saved on a monitor left of
                // or above the primary one therefore comes back to 10/90.
                if (Left < 0)
                    Left = 10;
                if ((Top < 0))
                    Top = 90;
                if (Left == -32000)
                    Left = 90;
                if (Top == -32000)
                    Top = 90;
                // Only the top-left corner is tested, not Left+Width. Example: with a working area
                // 1920 wide, a saved Left of 2000 becomes 10, but a Left of 1900 is kept even
                // though most of the 870-wide form is off screen.
                if (L_WindowWidth < Left)
                    Left = 10;
                if ((L_WindowHeight < Top))
                    Top = 90;
            }
            catch (Exception ex)
            {
                // Records the error in the VB Err object and clears it at once, so any failure in
                // the position check is ignored and the form keeps its current coordinates.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            try
            {
                bool L_DirExist;
                // The RX folder sits next to the executable and is created on first run.
                L_DirExist = Directory.Exists(Application.StartupPath + "\\RX");
                if (!L_DirExist)
                    Directory.CreateDirectory(Application.StartupPath + "\\RX");
            }
            catch (Exception ex)
            {
                // Failure to create the folder, such as missing write permission, is ignored here
                // and startup continues.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            {
                var withBlock = JS8_ComboBox1;
                // The selector gets exactly one entry, added after the cfg may already have set
                // its text.
                withBlock.Items.Add("JS8Call-improved (v2.4.0) based on JS8Call de KN4CRD");
            }

            // CompareString treats null the same as "", so the default applies both when the cfg
            // had no JS8Call key and when it had one with an empty value.
            if (Operators.CompareString(JS8_ComboBox1.Text, "", false) == 0)
                JS8_ComboBox1.Text = "JS8Call-improved (v2.4.0) based on JS8Call de KN4CRD";

            bool L_IsExist;
            // C_UserLocal plus JS8Call\ALL.TXT is the log whose last-write time is taken as a
            // baseline. If the file is absent, Path_TA_JS8Call keeps its prior value.
            L_IsExist = File.Exists(C_UserLocal + "\\JS8Call\\ALL.TXT");
            if (L_IsExist)
            {
                Path_TA_JS8Call = File.GetLastWriteTimeUtc(C_UserLocal + "\\JS8Call\\ALL.TXT");
            }

            // Each message slot that is still null or empty gets its own field name as visible
            // placeholder text, so no combo entry is blank.
            if (Operators.CompareString(TX_Msg1_0, "", false) == 0)
                TX_Msg1_0 = "TX_Msg1_0";
            if (Operators.CompareString(TX_Msg1_1, "", false) == 0)
                TX_Msg1_1 = "TX_Msg1_1";
            if (Operators.CompareString(TX_Msg1_2, "", false) == 0)
                TX_Msg1_2 = "TX_Msg1_2";
            if (Operators.CompareString(TX_Msg1_3, "", false) == 0)
                TX_Msg1_3 = "TX_Msg1_3";
            if (Operators.CompareString(TX_Msg1_4, "", false) == 0)
                TX_Msg1_4 = "TX_Msg1_4";
            if (Operators.CompareString(TX_Msg1_5, "", false) == 0)
                TX_Msg1_5 = "TX_Msg1_5";
            if (Operators.CompareString(TX_Msg1_6, "", false) == 0)
                TX_Msg1_6 = "TX_Msg1_6";
            if (Operators.CompareString(TX_Msg1_7, "", false) == 0)
                TX_Msg1_7 = "TX_Msg1_7";
            if (Operators.CompareString(TX_Msg1_8, "", false) == 0)
                TX_Msg1_8 = "TX_Msg1_8";
            if (Operators.CompareString(TX_Msg1_9, "", false) == 0)
                TX_Msg1_9 = "TX_Msg1_9";
            if (Operators.CompareString(TX_Msg1_10, "", false) == 0)
                TX_Msg1_10 = "TX_Msg1_10";
            {
                // Slot 0 becomes the editable text, and slots 1 to 10 become list items at indices
                // 0 to 9. Inserting at increasing indices keeps the list in the same order as the
                // numbered fields.
                var withBlock1 = TX_ComboBox1;
                withBlock1.Text = TX_Msg1_0;
                withBlock1.Items.Insert(0, TX_Msg1_1);
                withBlock1.Items.Insert(1, TX_Msg1_2);
                withBlock1.Items.Insert(2, TX_Msg1_3);
                withBlock1.Items.Insert(3, TX_Msg1_4);
                withBlock1.Items.Insert(4, TX_Msg1_5);
                withBlock1.Items.Insert(5, TX_Msg1_6);
                withBlock1.Items.Insert(6, TX_Msg1_7);
                withBlock1.Items.Insert(7, TX_Msg1_8);
                withBlock1.Items.Insert(8, TX_Msg1_9);
                withBlock1.Items.Insert(9, TX_Msg1_10);
            }

            if (Operators.CompareString(TX_Msg2_0, "", false) == 0)
                TX_Msg2_0 = "TX_Msg2_0";
            if (Operators.CompareString(TX_Msg2_1, "", false) == 0)
                TX_Msg2_1 = "TX_Msg2_1";
            if (Operators.CompareString(TX_Msg2_2, "", false) == 0)
                TX_Msg2_2 = "TX_Msg2_2";
            if (Operators.CompareString(TX_Msg2_3, "", false) == 0)
                TX_Msg2_3 = "TX_Msg2_3";
            if (Operators.CompareString(TX_Msg2_4, "", false) == 0)
                TX_Msg2_4 = "TX_Msg2_4";
            if (Operators.CompareString(TX_Msg2_5, "", false) == 0)
                TX_Msg2_5 = "TX_Msg2_5";
            if (Operators.CompareString(TX_Msg2_6, "", false) == 0)
                TX_Msg2_6 = "TX_Msg2_6";
            if (Operators.CompareString(TX_Msg2_7, "", false) == 0)
                TX_Msg2_7 = "TX_Msg2_7";
            if (Operators.CompareString(TX_Msg2_8, "", false) == 0)
                TX_Msg2_8 = "TX_Msg2_8";
            if (Operators.CompareString(TX_Msg2_9, "", false) == 0)
                TX_Msg2_9 = "TX_Msg2_9";
            if (Operators.CompareString(TX_Msg2_10, "", false) == 0)
                TX_Msg2_10 = "TX_Msg2_10";
            {
                // Same layout as the first combo: TX_Msg2_0 is the text and TX_Msg2_1 to
                // TX_Msg2_10 are the list items.
                var withBlock2 = TX_ComboBox2;
                withBlock2.Text = TX_Msg2_0;
                withBlock2.Items.Insert(0, TX_Msg2_1);
                withBlock2.Items.Insert(1, TX_Msg2_2);
                withBlock2.Items.Insert(2, TX_Msg2_3);
                withBlock2.Items.Insert(3, TX_Msg2_4);
                withBlock2.Items.Insert(4, TX_Msg2_5);
                withBlock2.Items.Insert(5, TX_Msg2_6);
                withBlock2.Items.Insert(6, TX_Msg2_7);
                withBlock2.Items.Insert(7, TX_Msg2_8);
                withBlock2.Items.Insert(8, TX_Msg2_9);
                withBlock2.Items.Insert(9, TX_Msg2_10);
            }

            // Same placeholder rule for the UrCALL slots: a missing or empty value takes its own
            // name.
            if (Operators.CompareString(UrCALL_0, "", false) == 0)
                UrCALL_0 = "UrCALL_0";
            if (Operators.CompareString(UrCALL_1, "", false) == 0)
                UrCALL_1 = "UrCALL_1";
            if (Operators.CompareString(UrCALL_2, "", false) == 0)
                UrCALL_2 = "UrCALL_2";
            if (Operators.CompareString(UrCALL_3, "", false) == 0)
                UrCALL_3 = "UrCALL_3";
            if (Operators.CompareString(UrCALL_4, "", false) == 0)
                UrCALL_4 = "UrCALL_4";
            if (Operators.CompareString(UrCALL_5, "", false) == 0)
                UrCALL_5 = "UrCALL_5";
            if (Operators.CompareString(UrCALL_6, "", false) == 0)
                UrCALL_6 = "UrCALL_6";
            if (Operators.CompareString(UrCALL_7, "", false) == 0)
                UrCALL_7 = "UrCALL_7";
            if (Operators.CompareString(UrCALL_8, "", false) == 0)
                UrCALL_8 = "UrCALL_8";
            if (Operators.CompareString(UrCALL_9, "", false) == 0)
                UrCALL_9 = "UrCALL_9";
            if (Operators.CompareString(UrCALL_10, "", false) == 0)
                UrCALL_10 = "UrCALL_10";
            {
                // UrCALL_0 is the displayed text and UrCALL_1 to UrCALL_10 are the ten list
                // entries.
                var withBlock3 = TX_ComboBox3;
                withBlock3.Text = UrCALL_0;
                withBlock3.Items.Insert(0, UrCALL_1);
                withBlock3.Items.Insert(1, UrCALL_2);
                withBlock3.Items.Insert(2, UrCALL_3);
                withBlock3.Items.Insert(3, UrCALL_4);
                withBlock3.Items.Insert(4, UrCALL_5);
                withBlock3.Items.Insert(5, UrCALL_6);
                withBlock3.Items.Insert(6, UrCALL_7);
                withBlock3.Items.Insert(7, UrCALL_8);
                withBlock3.Items.Insert(8, UrCALL_9);
                withBlock3.Items.Insert(9, UrCALL_10);
            }

            // Both text boxes start empty whatever the designer put in them.
            RX_TextBox1.Clear();
            TX_TextBox1.Clear();
            // Timers are enabled only after every field and combo is filled, so their first ticks
            // see loaded settings. Timer1 and JS8RX_Timer1 tick every second; JS8RX_Timer3 and
            // Soft_Timer1 tick every three seconds.
            Timer1.Interval = 1000;
            Timer1.Enabled = true;
            JS8RX_Timer1.Interval = 1000;
            JS8RX_Timer1.Enabled = true;
            JS8RX_Timer3.Interval = 3000;
            JS8RX_Timer3.Enabled = true;
            Soft_Timer1.Interval = 3000;
            Soft_Timer1.Enabled = true;
            // Forces a repaint so the new position and combo text show at once.
            this.Refresh();
        }

        // 起動時処理
        private void LOAD_ini_File()
        {
            // Backup file name used when an outdated cfg is renamed aside.
            string LastFileName;
            { StreamReader reader = null; var L_Line_Output = default(string); var L_Words = new string[257]; string L_Delimiter = "="; try
                {
                    // Set at the start of the try, so the backup name is always assigned before
                    // the version check reads it.
                    LastFileName = "JS8_1010p_VerXXxxxxxx.cfg";
                    string L_Reading_FN = Application.StartupPath + "\\JS8_1010p.cfg";
                    // If the cfg does not exist, this constructor throws, and control goes
                    // straight to the catch, where the missing-file case creates a new file.
                    reader = new StreamReader(L_Reading_FN);

                    // 1行ずつ読む
                    while (reader.Peek() > -1)
                    {
                        // Each line is handled as key=value. Lines that start with "[" are section
                        // headers and are skipped.
                        L_Line_Output = reader.ReadLine();
                        // Mid on an empty line returns "", which is not "[". Such a line therefore
                        // reaches Split, gives a single empty key and matches no case.
                        if (Operators.CompareString(Strings.Mid(L_Line_Output, 1, 1), "[", false) != 0)
                        {
                            // Splits on every "=", so a value that itself contains "=" arrives in
                            // several pieces.
                            L_Words = L_Line_Output.Split(Conversions.ToChar(L_Delimiter));
                            int R_Wordcount = L_Words.Length;
                            int L_Cnt;
                            var loopTo = R_Wordcount - 1;
                            // Joins pieces 2 onward back onto piece 1, keeping everything after
                            // the first "=". Example: "TX_Msg1_0=A=B" splits into three parts and
                            // becomes key "TX_Msg1_0" with value "A=B".
                            for (L_Cnt = 2; L_Cnt <= loopTo; L_Cnt++)
                                L_Words[1] = L_Words[1] + L_Delimiter + L_Words[L_Cnt];
                            // Keys match case-sensitively and unknown keys are ignored. If a known
                            // key appears twice, the later line wins. A known key with no "=" has
                            // no piece 1, so reading it throws into the catch and the rest of the
                            // file is not read.
                            switch (L_Words[0] ?? "")
                            {
                                case "Left":
                                    {
                                        // A non-numeric value throws here. Form1_Load clamps
                                        // whatever position does get set.
                                        Left = Conversions.ToInteger(L_Words[1]);
                                        break;
                                    }

                                case "Top":
                                    {
                                        Top = Conversions.ToInteger(L_Words[1]);
                                        break;
                                    }

                                case "Ver":
                                    {
                                        // LastVer holds the version string the file was last saved
                                        // under. The check after the loop compares it with the
                                        // window title.
                                        LastVer = L_Words[1];
                                        break;
                                    }

                                case "MyCALL":
                                    {
                                        // MyCALL goes directly into its text box, not into a
                                        // field, so Form1_Load applies no placeholder to it.
                                        My_TextBox1.Text = L_Words[1];
                                        break;
                                    }

                                case "JS8Call":
                                    {
                                        // Sets the selector text before Form1_Load adds the single
                                        // item. An empty value is replaced by the default
                                        // afterwards.
                                        JS8_ComboBox1.Text = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_0":
                                    {
                                        // Every TX_Msg, UrCALL slot value is stored raw and
                                        // trimmed of nothing. Form1_Load only replaces values that
                                        // are empty.
                                        TX_Msg1_0 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_1":
                                    {
                                        TX_Msg1_1 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_2":
                                    {
                                        TX_Msg1_2 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_3":
                                    {
                                        TX_Msg1_3 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_4":
                                    {
                                        TX_Msg1_4 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_5":
                                    {
                                        TX_Msg1_5 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_6":
                                    {
                                        TX_Msg1_6 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_7":
                                    {
                                        TX_Msg1_7 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_8":
                                    {
                                        TX_Msg1_8 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_9":
                                    {
                                        TX_Msg1_9 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg1_10":
                                    {
                                        TX_Msg1_10 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_0":
                                    {
                                        TX_Msg2_0 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_1":
                                    {
                                        TX_Msg2_1 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_2":
                                    {
                                        TX_Msg2_2 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_3":
                                    {
                                        TX_Msg2_3 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_4":
                                    {
                                        TX_Msg2_4 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_5":
                                    {
                                        TX_Msg2_5 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_6":
                                    {
                                        TX_Msg2_6 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_7":
                                    {
                                        TX_Msg2_7 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_8":
                                    {
                                        TX_Msg2_8 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_9":
                                    {
                                        TX_Msg2_9 = L_Words[1];
                                        break;
                                    }

                                case "TX_Msg2_10":
                                    {
                                        TX_Msg2_10 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_0":
                                    {
                                        UrCALL_0 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_1":
                                    {
                                        UrCALL_1 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_2":
                                    {
                                        UrCALL_2 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_3":
                                    {
                                        UrCALL_3 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_4":
                                    {
                                        UrCALL_4 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_5":
                                    {
                                        UrCALL_5 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_6":
                                    {
                                        UrCALL_6 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_7":
                                    {
                                        UrCALL_7 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_8":
                                    {
                                        UrCALL_8 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_9":
                                    {
                                        UrCALL_9 = L_Words[1];
                                        break;
                                    }

                                case "UrCALL_10":
                                    {
                                        UrCALL_10 = L_Words[1];
                                        break;
                                    }
                            }
                        }
                    } // [ and ] は読み飛ばしして以下、文字列分離
                    // The reader must be closed before the rename below, because the open file
                    // handle would block File.Move.
                    reader.Dispose(); reader.Close();

                    // JS8_1010p.cfg の旧ファイルを固有名で backup する
                    // 以下、ver が異なる時に、移し替え    
                    if (Operators.CompareString(Text, LastVer, false) != 0)
                    {
                        string L_VER = Text;
                        if (Operators.CompareString(L_VER, Text, false) == 0)
                        {
                            LastFileName = "JS8_1010p_VerXXxxxxxx.cfg";
                        }
                        else
                        {
                            LastFileName = "JS8_1010p_VerXXxxxxxx.cfg";
                        }

                        // Tells the user that the cfg is being converted and that the old file is
                        // renamed to LastFileName. The OK-only box waits until the user
                        // acknowledges it.
                        MessageBox.Show(" JS8_1010.cfg ファイル を 新しいファイルにに変換して" + Constants.vbCrLf + "古いファイルは " + LastFileName + " に変更します。", "JS8_LOAD_cfg_File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        // LastVer takes the current title before the new file is written.
                        LastVer = Text;
                        // File.Move throws when the destination already exists, so any earlier
                        // backup with the same name is deleted first. File.Delete does not throw
                        // when that file is absent.
                        System.IO.File.Delete(Application.StartupPath + "\\" + LastFileName);
                        System.IO.File.Move(Application.StartupPath + "\\JS8_1010p.cfg", Application.StartupPath + "\\" + LastFileName);
                        // Called after the old cfg has moved away, so JS8_1010p.cfg is written
                        // again from the values just loaded.
                        SAVE_ini_File();
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    // Only this VB error number leads to the message and a newly written file.
                    // Other errors, such as a bad integer or a key without a value, are cleared
                    // silently, and the settings read before the error stay in effect.
                    if (Information.Err().Number == 53)
                    {
                        MessageBox.Show("JS8_1010p.cfg の設定ファイルが確認できません。 " + Constants.vbCrLf + "JS8_1010p.cfg ファイルを新規で作成します。　", "JS8_LOAD_cfg_File_2", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        // Writes a cfg from the current in-memory values, so a first run leaves a
                        // file for the next start.
                        SAVE_ini_File();
                    }
                    ProjectData.ClearProjectError();
                }
                finally
                {
                    // Closes the reader on exception paths where the earlier close was never
                    // reached. The null check covers the case where opening the file itself
                    // failed.
                    if (reader is object)
                        reader.Close();
                } }
        }
    }
}
