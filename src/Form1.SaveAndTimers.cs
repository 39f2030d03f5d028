/*
 * Saves form state when the form closes and runs the receive path with timers. On close, combo box
 * contents are copied into string fields, three timers are stopped, SAVE_ini_File writes those
 * fields as bracketed key=value sections to a cfg file in the startup folder, and processes with
 * this program's name are killed. Soft_Timer1 watches for a named process, marks JS8_TextBox1 and
 * enables JS8RX_Timer2. JS8RX_Timer1 polls the write time of ALL.TXT and, when a line of the
 * current minute appears, queues the newest stamped text into ListBox3 and sets the
 * JS8Call_TextBox1 flag. JS8RX_Timer2 then passes the queue head to JS8Call_RX_PIC_GET, which
 * moves message text into TextBox1.
 */
namespace JS8_1010p {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public partial class Form1: Form {

        /// <summary>
        /// 設定ファイル（JS8_1010p.cfg）を保存する
        /// </summary>
        /// <remarks>
        /// </remarks>
        private void SAVE_ini_File() {
            // cfgファイル名
            string FIL_NAME = Application.StartupPath + "\\JS8_1010p.cfg";

            // ストリーム
            StreamWriter WRITER = new StreamWriter(FIL_NAME);

            // Cfgファイルを出力
            try {
                // Window位置
                WRITER.WriteLine("[Window_Position]");
                // Each section is a bracketed name, its key=value lines and a closing [EOF] line.
                // The window's Left and Top are stored as integer strings in screen coordinates.
                WRITER.WriteLine("Left=" + Conversions.ToString(this.Left));
                WRITER.WriteLine("Top=" + Conversions.ToString(this.Top));
                WRITER.WriteLine("[EOF]");

                // バージョン
                WRITER.WriteLine("[Ver]");
                // The version entry is taken from the window title, so whatever Text holds at
                // closing time is what gets stored.
                WRITER.WriteLine("Ver=" + this.Text);
                WRITER.WriteLine("[EOF]");

                // MyCALL
                WRITER.WriteLine("[MyCALL]");
                // The callsign and the selection below are read straight from the controls. The
                // message lists instead come from fields that Form1_FormClosed fills before this
                // method runs.
                WRITER.WriteLine("MyCALL=" + this.My_TextBox1.Text);
                WRITER.WriteLine("[EOF]");

                // JS8Call
                WRITER.WriteLine("[JS8Call]");
                WRITER.WriteLine("JS8Call=" + this.JS8_ComboBox1.Text);
                WRITER.WriteLine("[EOF]");

                // TX_Msg
                //Msg1
                WRITER.WriteLine("[TX_Msg1]");
                // Slot 0 holds the combo's edit text and slots 1 to 10 hold its first ten items,
                // as copied in Form1_FormClosed. A field left null is written as an empty value
                // after the equals sign.
                WRITER.WriteLine("TX_Msg1_0=" + this.TX_Msg1_0);
                WRITER.WriteLine("TX_Msg1_1=" + this.TX_Msg1_1);
                WRITER.WriteLine("TX_Msg1_2=" + this.TX_Msg1_2);
                WRITER.WriteLine("TX_Msg1_3=" + this.TX_Msg1_3);
                WRITER.WriteLine("TX_Msg1_4=" + this.TX_Msg1_4);
                WRITER.WriteLine("TX_Msg1_5=" + this.TX_Msg1_5);
                WRITER.WriteLine("TX_Msg1_6=" + this.TX_Msg1_6);
                WRITER.WriteLine("TX_Msg1_7=" + this.TX_Msg1_7);
                WRITER.WriteLine("TX_Msg1_8=" + this.TX_Msg1_8);
                WRITER.WriteLine("TX_Msg1_9=" + this.TX_Msg1_9);
                WRITER.WriteLine("TX_Msg1_10=" + this.TX_Msg1_10);
                WRITER.WriteLine("[EOF]");

                //Msg2
                WRITER.WriteLine("[TX_Msg2]");
                WRITER.WriteLine("TX_Msg2_0=" + this.TX_Msg2_0);
                WRITER.WriteLine("TX_Msg2_1=" + this.TX_Msg2_1);
                WRITER.WriteLine("TX_Msg2_2=" + this.TX_Msg2_2);
                WRITER.WriteLine("TX_Msg2_3=" + this.TX_Msg2_3);
                WRITER.WriteLine("TX_Msg2_4=" + this.TX_Msg2_4);
                WRITER.WriteLine("TX_Msg2_5=" + this.TX_Msg2_5);
                WRITER.WriteLine("TX_Msg2_6=" + this.TX_Msg2_6);
                WRITER.WriteLine("TX_Msg2_7=" + this.TX_Msg2_7);
                WRITER.WriteLine("TX_Msg2_8=" + this.TX_Msg2_8);
                WRITER.WriteLine("TX_Msg2_9=" + this.TX_Msg2_9);
                WRITER.WriteLine("TX_Msg2_10=" + this.TX_Msg2_10);
                WRITER.WriteLine("[EOF]");

                //Msg3
                WRITER.WriteLine("[UrCALL]");
                // The third combo list is stored under the [UrCALL] section, with the same slot
                // layout as the two message lists.
                WRITER.WriteLine("UrCALL_0=" + this.UrCALL_0);
                WRITER.WriteLine("UrCALL_1=" + this.UrCALL_1);
                WRITER.WriteLine("UrCALL_2=" + this.UrCALL_2);
                WRITER.WriteLine("UrCALL_3=" + this.UrCALL_3);
                WRITER.WriteLine("UrCALL_4=" + this.UrCALL_4);
                WRITER.WriteLine("UrCALL_5=" + this.UrCALL_5);
                WRITER.WriteLine("UrCALL_6=" + this.UrCALL_6);
                WRITER.WriteLine("UrCALL_7=" + this.UrCALL_7);
                WRITER.WriteLine("UrCALL_8=" + this.UrCALL_8);
                WRITER.WriteLine("UrCALL_9=" + this.UrCALL_9);
                WRITER.WriteLine("UrCALL_10=" + this.UrCALL_10);
                WRITER.WriteLine("[EOF]");

                // Disposing flushes the buffered lines and releases the file, so everything
                // written above reaches disk at this point.
                WRITER.Dispose();
                WRITER.Close();

                // 1秒待つ
                Thread.Sleep(1000);
            }
            catch(Exception ex) {
                // A failure while writing is reported in a warning dialog and not rethrown, so the
                // closing sequence that called this method carries on.
                MessageBox.Show("SAVE_ini_File()" + "   " + "\r\n" + "Error:" + ex.Message, "JS8_Save_cfg", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Order matters here. The combo contents must reach the fields before SAVE_ini_File runs,
        /// because that method writes the fields and not the controls. The timers are stopped next,
        /// then the file is saved, and only after that are processes killed.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
            Application.DoEvents();

            //コンボBOX（定型文）を配列に代入し保存
            try {
                //Msg1
                this.TX_Msg1_0 = this.TX_ComboBox1.Text;
                // Items[0] to Items[9] assume the combo holds at least ten entries. If there are
                // fewer, an exception stops this list's copying at the first missing index. Slots
                // filled before that keep their new value, and the rest keep their old one. Each
                // list has its own try, so the lists after it are still copied.
                this.TX_Msg1_1 = this.TX_ComboBox1.Items[0].ToString();
                this.TX_Msg1_2 = this.TX_ComboBox1.Items[1].ToString();
                this.TX_Msg1_3 = this.TX_ComboBox1.Items[2].ToString();
                this.TX_Msg1_4 = this.TX_ComboBox1.Items[3].ToString();
                this.TX_Msg1_5 = this.TX_ComboBox1.Items[4].ToString();
                this.TX_Msg1_6 = this.TX_ComboBox1.Items[5].ToString();
                this.TX_Msg1_7 = this.TX_ComboBox1.Items[6].ToString();
                this.TX_Msg1_8 = this.TX_ComboBox1.Items[7].ToString();
                this.TX_Msg1_9 = this.TX_ComboBox1.Items[8].ToString();
                this.TX_Msg1_10 = this.TX_ComboBox1.Items[9].ToString();
            }
            catch(Exception ex) {
            }
            try {
                //Msg2
                this.TX_Msg2_0 = this.TX_ComboBox2.Text;
                // For example, a combo with four items fills TX_Msg2_1 to TX_Msg2_4. Items[4] then
                // throws, and TX_Msg2_5 to TX_Msg2_10 keep the values they held before.
                this.TX_Msg2_1 = this.TX_ComboBox2.Items[0].ToString();
                this.TX_Msg2_2 = this.TX_ComboBox2.Items[1].ToString();
                this.TX_Msg2_3 = this.TX_ComboBox2.Items[2].ToString();
                this.TX_Msg2_4 = this.TX_ComboBox2.Items[3].ToString();
                this.TX_Msg2_5 = this.TX_ComboBox2.Items[4].ToString();
                this.TX_Msg2_6 = this.TX_ComboBox2.Items[5].ToString();
                this.TX_Msg2_7 = this.TX_ComboBox2.Items[6].ToString();
                this.TX_Msg2_8 = this.TX_ComboBox2.Items[7].ToString();
                this.TX_Msg2_9 = this.TX_ComboBox2.Items[8].ToString();
                this.TX_Msg2_10 = this.TX_ComboBox2.Items[9].ToString();
            }
            catch(Exception ex) {
            }
            try {
                //Msg3
                this.UrCALL_0 = this.TX_ComboBox3.Text;
                // UrCALL_0 is set before any indexing, so it is updated even when this list is
                // empty and Items[0] throws.
                this.UrCALL_1 = this.TX_ComboBox3.Items[0].ToString();
                this.UrCALL_2 = this.TX_ComboBox3.Items[1].ToString();
                this.UrCALL_3 = this.TX_ComboBox3.Items[2].ToString();
                this.UrCALL_4 = this.TX_ComboBox3.Items[3].ToString();
                this.UrCALL_5 = this.TX_ComboBox3.Items[4].ToString();
                this.UrCALL_6 = this.TX_ComboBox3.Items[5].ToString();
                this.UrCALL_7 = this.TX_ComboBox3.Items[6].ToString();
                this.UrCALL_8 = this.TX_ComboBox3.Items[7].ToString();
                this.UrCALL_9 = this.TX_ComboBox3.Items[8].ToString();
                this.UrCALL_10 = this.TX_ComboBox3.Items[9].ToString();
            }
            catch(Exception ex) {
            }
            try {
                // Stopping these timers keeps their tick handlers from running once closing has
                // begun. A failure here is shown in a dialog but does not stop the save.
                this.Timer1.Enabled = false;
                this.JS8RX_Timer1.Enabled = false;
                this.Soft_Timer1.Enabled = false;
            }
            catch(Exception ex) {
                MessageBox.Show("Form1_Timer _OFF_SET_Error !" + " " + "\r\n" + "Error:" + ex.Message, "JS8_Form1_SET6", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }

            this.SAVE_ini_File();
            // SAVE_ini_File already sleeps one second after writing, and this sleep adds another.
            // Closing therefore blocks the UI thread for about two seconds before the kill loop
            // runs.
            Thread.Sleep(1000);

            // 残ったプロセスを強制的に閉じる
            try {
                // GetProcessesByName returns every process with this name. That includes this one
                // when its executable carries the name, so Kill can end the program here. Any
                // exception from the lookup or a kill is ignored.
                var processList = Process.GetProcessesByName("JS8_1010p");
                foreach(var process in processList) {
                    process.Kill();
                }
            }
            catch(Exception ex) {
            }
        }

        /// <summary>
        /// タイマー処理（UTC取得）
        /// </summary>
        /// <remarks>
        /// </remarks>
        private void Timer1_Tick(object sender, EventArgs e) {
            try {
                // TimUTC_YMDHMS is the 14-digit UTC stamp running from year to second with no
                // separators. The other fields split the same clock into zero-padded parts, with
                // TimYx as the two-digit year and TimYu as the four-digit one.
                TimUTC_YMDHMS = DateTime.UtcNow.ToString("yyyyMMddHHmmss");
                TimYx = DateTime.UtcNow.ToString("yy");
                TimYu = DateTime.UtcNow.ToString("yyyy");
                TimMu = DateTime.UtcNow.ToString("MM");
                TimDu = DateTime.UtcNow.ToString("dd");
                TimHu = DateTime.UtcNow.ToString("HH");
                TimMmu = DateTime.UtcNow.ToString("mm");
                TimSu = DateTime.UtcNow.ToString("ss");

                // Only this console line uses local time; every field set above is UTC.
                DateTime DynaDate = DateTime.Now;
                Console.WriteLine(DynaDate.ToString("yyyy/MM/dd   HH:mm:ss   "));
            }
            catch(Exception ex) {
            }
        }

        /// <summary>
        /// JS8起動確認
        /// </summary>
        /// <remarks>
        /// </remarks>
        private void Soft_Timer1_Tick(object sender, EventArgs e) {
            //起動ソフト確認
            try {
                // Every tick scans all running processes. On a match it sets JS8_TextBox1 to the
                // text that JS8RX_Timer1 checks, records Soft_Name and enables the receive timer.
                // Nothing here clears these values when the process is gone, so once set they stay
                // set.
                foreach(Process p in System.Diagnostics.Process.GetProcesses()) {
                    if(p.ProcessName == "JS8Call-improved") {
                        this.JS8_TextBox1.ForeColor = Color.Red;
                        this.JS8_TextBox1.Text = "JS8Call";
                        this.Soft_Name = "JS8Call";

                        this.JS8RX_Timer2.Interval = 1000;
                        this.JS8RX_Timer2.Enabled = true;
                    }
                }
            }
            catch(Exception ex) {
            }

            // 送信バッファサイズチェック
            try {
                // The remaining count is 100 minus the typed length; for example, 23 characters
                // give 77. The text "100" means the box is empty and leaves Button1 as it is. Any
                // other value, including a negative one past 100 characters, enables the button
                // and turns it yellow.
                int REST = 100 - this.TX_TextBox1.Text.Length;
                this.TX_TextBox2.Text = Conversions.ToString(REST);
                if(this.TX_TextBox2.Text == "100") {
                }
                else {
                    this.Button1.Enabled = true;
                    this.Button1.BackColor = Color.Yellow;
                }
            }
            catch(Exception ex) {
            }
        }

        /// <summary>
        /// ALL.TXT更新監視処理
        /// </summary>
        /// <remarks>
        /// </remarks>
        private void JS8RX_Timer1_Tick(object sender, EventArgs e) {
            // The timer is stopped on entry so that the next tick cannot re-enter a slow tail and
            // parse. Each exit path below, including the catch, restarts it at 1000 ms.
            this.JS8RX_Timer1.Stop();

            try {
                // ALL.TXTの最終更新時刻を取得
                if(this.JS8_TextBox1.Text == "JS8Call") {
                    // Path_TB_JS8Call is refreshed only while JS8_TextBox1 reads "JS8Call", which
                    // Soft_Timer1 sets. Path_TA_JS8Call holds the write time recorded after the
                    // last pass.
                    this.Path_TB_JS8Call = File.GetLastWriteTimeUtc(this.C_UserLocal + "\\JS8Call\\ALL.TXT");
                }

                // Equal times mean ALL.TXT has not been written since the last pass, so the tick
                // re-arms and returns without reading the file.
                if(this.Path_TA_JS8Call == this.Path_TB_JS8Call) {
                    this.JS8RX_Timer1.Interval = 1000;
                    this.JS8RX_Timer1.Start();
                    return;
                }
                else {
                    // The flag that JS8RX_Timer2 checks is cleared before parsing. It is set to
                    // "JS8Call_ON" only once a line of the searched minute is found.
                    this.JS8Call_TextBox1.Text = "####";

                    this.Path_DA_JS8Call = this.C_UserLocal + "\\JS8Call\\ALL.TXT";
                    // Tail is given the file path, 2000 and an encoding name. The trimmed text it
                    // returns is all that the searches below look at.
                    this.Path_DB_JS8Call = Tail(this.Path_DA_JS8Call, 2000, "Shift-JIS");
                    this.Path_DB_JS8Call = Path_DB_JS8Call.Trim();

                    // UTC取得
                    this.TimYx = DateTime.UtcNow.ToString("yy");
                    this.TimYu = DateTime.UtcNow.ToString("yyyy");
                    this.TimMu = DateTime.UtcNow.ToString("MM");
                    this.TimDu = DateTime.UtcNow.ToString("dd");
                    this.TimHu = DateTime.UtcNow.ToString("HH");
                    this.TimMmu = DateTime.UtcNow.ToString("mm");
                    this.TimSu = DateTime.UtcNow.ToString("ss");

                    // During seconds 00 to 02 the minute is stepped back by one. This lets lines
                    // stamped in the minute that just ended still be found. For example, 12:07:01
                    // searches for "12:06", and minute 00 wraps to 59 of the hour before. In all
                    // other seconds the current minute is used.
                    string TIM_MIN = DateTime.UtcNow.ToString("mm");    // （ex）53     の場合
                    int INT_MU;
                    int INT_L;
                    // The branches for seconds 00, 01 and 02 do the same thing.
                    if(TimSu == "00") {
                        INT_MU = Conversions.ToInteger(this.TimMmu) - 1;
                        if(INT_MU == -1) {
                            INT_MU = 59;
                        }
                        // For example, minute 05 at second 01 gives 4, which converts to "4" and
                        // is padded to "04". The key then ends in the hour followed by ":04".
                        TIM_MIN = Conversions.ToString(INT_MU);
                        INT_L = TIM_MIN.Length;
                        if(INT_L == 1) {
                            TIM_MIN = "0" + TIM_MIN;
                        }
                        else {
                        }
                    }
                    else if(TimSu == "01") {
                        INT_MU = Conversions.ToInteger(this.TimMmu) - 1;
                        if(INT_MU == -1) {
                            INT_MU = 59;
                        }
                        TIM_MIN = Conversions.ToString(INT_MU);
                        INT_L = TIM_MIN.Length;
                        if(INT_L == 1) {
                            TIM_MIN = "0" + TIM_MIN;
                        }
                        else {
                        }
                    }
                    else if(TimSu == "02") {
                        INT_MU = Conversions.ToInteger(this.TimMmu) - 1;
                        if(INT_MU == -1) {
                            INT_MU = 59;
                        }
                        TIM_MIN = Conversions.ToString(INT_MU);
                        INT_L = TIM_MIN.Length;
                        if(INT_L == 1) {
                            TIM_MIN = "0" + TIM_MIN;
                        }
                        else {
                        }
                    }
                    // Minute 59 reached by the wrap belongs to the hour before (at midnight, to the
                    // day before), so the searched date and hour are stepped back with it.
                    string TIM_YMDH = this.TimYu + "-" + this.TimMu + "-" + this.TimDu + " " + this.TimHu;
                    if(this.TimMmu == "00" && TIM_MIN == "59") {
                        // For example, at 00:00:01 UTC the minute wraps to 59, and AddHours(-1)
                        // yields the previous day's date with hour 23. It uses the same yyyy-MM-dd
                        // HH layout as the key built above.
                        TIM_YMDH = DateTime.UtcNow.AddHours(-1).ToString("yyyy-MM-dd HH");
                    }

                    // 該当時刻の検索
                    int TIM_IDX = this.Path_DB_JS8Call.LastIndexOf(TIM_YMDH + ":" + TIM_MIN);

                    // 該当時刻の行が無い場合の処理
                    if(TIM_IDX == -1) {
                        // With no line for the searched minute, both times are reset to the file's
                        // current write time. This change is then consumed, and the file is not
                        // read again until it is written anew.
                        this.Path_TA_JS8Call = File.GetLastWriteTimeUtc(this.C_UserLocal + "\\JS8Call\\ALL.TXT");
                        this.Path_TB_JS8Call = File.GetLastWriteTimeUtc(this.C_UserLocal + "\\JS8Call\\ALL.TXT");
                        this.JS8RX_Timer1.Interval = 1000;
                        this.JS8RX_Timer1.Start();
                        return;
                    }
                    else {
                        // This flag lets JS8RX_Timer2 start handing queued lines to
                        // JS8Call_RX_PIC_GET.
                        this.JS8Call_TextBox1.Text = "JS8Call_ON";
                    }

                    // This search uses the two-digit year ("yy-MM-dd "), while the check above
                    // uses the four-digit year. If there is no match, DATE_IDX is -1 and Substring
                    // throws. The outer catch then only re-arms the timer.
                    int DATE_IDX = this.Path_DB_JS8Call.LastIndexOf(this.TimYx + "-" + this.TimMu + "-" + this.TimDu + " ");
                    // The two-digit key can match inside a four-digit-year stamp, starting at the
                    // year's third character. LAST_STAMP is the 16 characters taken from that last
                    // match.
                    string LAST_STAMP = Path_DB_JS8Call.Substring(DATE_IDX, 16);
                    int STAMP_IDX = this.Path_DB_JS8Call.LastIndexOf(LAST_STAMP);
                    // Removing everything before STAMP_IDX keeps the text from that stamp to the
                    // end of the tail. Only the lines from the last dated stamp onward are
                    // forwarded, not every line of the minute.
                    string NEW_LINES = this.Path_DB_JS8Call.Remove(0, STAMP_IDX);

                    // The forwarded text overwrites RX\JS8Call_TXT.txt in Shift_JIS on each pass.
                    // It is read back below so the reader can split it into lines.
                    File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\RX\\JS8Call_TXT.txt", NEW_LINES, Encoding.GetEncoding("Shift_JIS"));

                    StreamReader READER = null;
                    try {
                        READER = new StreamReader(Application.StartupPath + "\\RX\\JS8Call_TXT.txt", Encoding.GetEncoding("Shift_JIS"));
                        string WK_LINE1 = " ";
                        while(!READER.EndOfStream) {
                            WK_LINE1 = READER.ReadLine();
                            // ListBox3 acts as a first-in queue that JS8RX_Timer2 drains from
                            // index 0. ListBox4 gets each line at the top, so the newest line
                            // shows first.
                            this.ListBox3.Items.Add(WK_LINE1);
                            this.ListBox4.Items.Insert(0, WK_LINE1);
                        }
                    }
                    catch(Exception ex) {
                    }
                    finally {
                        // Closing the reader releases the file so the next pass can overwrite it.
                        // A read failure is swallowed, and any lines already added stay queued.
                        if(!(READER is null)) {
                            READER.Close();
                            READER.Dispose();
                        }
                    }

                    // The baseline moves to the current write time, so the next tick sees no
                    // change until ALL.TXT is written again.
                    this.Path_TA_JS8Call = File.GetLastWriteTimeUtc(this.C_UserLocal + "\\JS8Call\\ALL.TXT");
                    this.Path_TB_JS8Call = File.GetLastWriteTimeUtc(this.C_UserLocal + "\\JS8Call\\ALL.TXT");
                    this.JS8RX_Timer1.Interval = 1000;
                    this.JS8RX_Timer1.Start();
                    this.JS8RX_Timer1.Interval = 1000;
                    this.JS8RX_Timer1.Start();
                }
            }
            catch(Exception ex) {
                // Any failure above ends the pass here, and polling resumes a second later. The
                // baseline times are left unchanged, so a changed file is tried again on the next
                // tick.
                this.JS8RX_Timer1.Interval = 1000;
                this.JS8RX_Timer1.Start();
            }
        }

        /// <summary>
        /// JS8受信処理
        /// </summary>
        /// <remarks>
        /// </remarks>
        private void JS8RX_Timer2_Tick(object sender, EventArgs e) {
            // 1行でも受信したら取り込む
            try {
                // The timer disables itself as soon as a line is queued, and JS8Call_RX_PIC_GET
                // re-enables it. When the flag is not "JS8Call_ON", the timer stays off until
                // Soft_Timer1 enables it again.
                int LIS_CNT = ListBox3.Items.Count;
                if(LIS_CNT > 0) {
                    this.JS8RX_Timer2.Enabled = false;

                    // 最初のALL.TXTに受信レポートが存在しているか確認
                    if(this.JS8Call_TextBox1.Text == "JS8Call_ON") {
                        // The flag is reset only with the last queued line, so the next tick
                        // takes the next line.
                        if(LIS_CNT == 1) {
                            this.JS8Call_TextBox1.Text = "####";
                        }
                        this.JS8Call_RX_PIC_GET();
                    }
                }
            }
            catch(Exception ex) {
            }
        }

        /// <summary>
        /// JS8受信処理
        /// </summary>
        /// <remarks>
        /// </remarks>
        private void JS8Call_RX_PIC_GET() {
            //JS8
            JS8Call_RX_T = this.ListBox3.Items[0].ToString();

            // 送信処理中であれば　行削除＆1秒後受信処理へ
            bool result = JS8Call_RX_T.Contains("Transmitting");
            // Lines containing "Transmitting" are dropped from the queue, and the timer is
            // re-armed without touching TextBox1.
            if(result) {
                ListBox3.Items.RemoveAt(0);
                JS8Call_RX_T = "";
                this.JS8RX_Timer2.Interval = 1000;
                this.JS8RX_Timer2.Enabled = true;
            }
            else {
                // Six markers follow, each a digit with four spaces on either side, nine
                // characters in all. A marker counts only if it lies at index 1 to 56; -1 (absent)
                // and 0 both fail the lower check. After a match, the line is removed and
                // JS8Call_RX_T is cleared. Every later search then returns -1, so at most one
                // marker per line is used.
                try {
                    //JS8＿相手から自分宛受信処理１
                    int MARK_1 = JS8Call_RX_T.LastIndexOf("    1    ");
                    if(MARK_1 < 57) {
                        if(MARK_1 > 0) {
                            this.JS8_RX = "";
                            // The text after the marker is kept. For example, a marker at index 40
                            // gives Remove(0, 49), leaving the message from index 49 onward.
                            // Markers 1 and 5 replace TextBox1, while 0, 4, 2 and 6 append to it.
                            this.JS8_RX = this.JS8Call_RX_T.Remove(0, MARK_1 + 9);

                            this.TextBox1.Text = this.JS8_RX;
                            this.ListBox3.Items.RemoveAt(0);
                            this.JS8Call_RX_T = "";
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;

                            // Each match also arms JS8RX_Timer3 for three seconds and turns
                            // Button5 yellow.
                            this.JS8RX_Timer3.Interval = 3000;
                            this.JS8RX_Timer3.Enabled = true;

                            this.Button5.BackColor = Color.Yellow;
                        }
                        else {
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;
                        }
                    }
                    else {
                        this.JS8RX_Timer2.Interval = 1000;
                        this.JS8RX_Timer2.Enabled = true;
                    }

                    //JS8＿相手から自分宛受信処理５
                    int MARK_5 = JS8Call_RX_T.LastIndexOf("    5    ");
                    if(MARK_5 < 57) {
                        if(MARK_5 > 0) {
                            this.JS8_RX = "";
                            this.JS8_RX = this.JS8Call_RX_T.Remove(0, MARK_5 + 9);

                            this.TextBox1.Text = this.JS8_RX;
                            this.ListBox3.Items.RemoveAt(0);
                            this.JS8Call_RX_T = "";
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;

                            this.JS8RX_Timer3.Interval = 3000;
                            this.JS8RX_Timer3.Enabled = true;

                            this.Button5.BackColor = Color.Yellow;
                        }
                        else {
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;
                        }
                    }
                    else {
                        this.JS8RX_Timer2.Interval = 1000;
                        this.JS8RX_Timer2.Enabled = true;
                    }

                    //JS8＿相手から自分宛受信処理０
                    int MARK_0 = JS8Call_RX_T.LastIndexOf("    0    ");
                    if(MARK_0 < 57) {
                        if(MARK_0 > 0) {
                            this.JS8_RX = "";
                            this.JS8_RX = this.JS8Call_RX_T.Remove(0, MARK_0 + 9);

                            this.TextBox1.Text = this.TextBox1.Text + this.JS8_RX;
                            this.ListBox3.Items.RemoveAt(0);
                            this.JS8Call_RX_T = "";
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;

                            this.JS8RX_Timer3.Interval = 3000;
                            this.JS8RX_Timer3.Enabled = true;

                            this.Button5.BackColor = Color.Yellow;
                        }
                        else {
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;
                        }
                    }
                    else {
                        this.JS8RX_Timer2.Interval = 1000;
                        this.JS8RX_Timer2.Enabled = true;
                    }

                    //JS8＿相手から自分宛受信処理４
                    int MARK_4 = JS8Call_RX_T.LastIndexOf("    4    ");
                    if(MARK_4 < 57) {
                        if(MARK_4 > 0) {
                            this.JS8_RX = "";
                            this.JS8_RX = this.JS8Call_RX_T.Remove(0, MARK_4 + 9);

                            this.TextBox1.Text = this.TextBox1.Text + this.JS8_RX;
                            this.ListBox3.Items.RemoveAt(0);
                            this.JS8Call_RX_T = "";
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;

                            this.JS8RX_Timer3.Interval = 3000;
                            this.JS8RX_Timer3.Enabled = true;

                            this.Button5.BackColor = Color.Yellow;
                        }
                        else {
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;
                        }
                    }
                    else {
                        this.JS8RX_Timer2.Interval = 1000;
                        this.JS8RX_Timer2.Enabled = true;
                    }

                    //JS8＿相手から自分宛受信処理２
                    int MARK_2 = JS8Call_RX_T.LastIndexOf("    2    ");
                    // Markers 2 and 6 also read report fields by fixed columns. SNR is the two
                    // characters at indexes 20 and 21, and DT is the five at indexes 22 to 26. A
                    // line shorter than 27 characters makes Substring throw, and the catch below
                    // drops that line.
                    if(MARK_2 < 57) {
                        if(MARK_2 > 0) {
                            string LINE_TO_SNR = JS8Call_RX_T.Substring(0, 22);             //JS8受信データ整理10
                            string SNR = LINE_TO_SNR.Remove(0, 20);
                            bool SNR_MINUS = SNR.Contains("-");
                            SNR = SNR.Trim();

                            // A value without a minus sign gets a "+" prefix. For example, " 7"
                            // trims to "7" and is stored as "+7", while "-5" is kept as it is.
                            if(SNR_MINUS) {
                                this.W_UrREP = SNR;
                            }
                            else {
                                this.W_UrREP = "+" + SNR;
                            }

                            string LINE_TO_DT = JS8Call_RX_T.Substring(0, 27);              //JS8受信データ整理4
                            string DT = LINE_TO_DT.Remove(0, 22);
                            bool DT_MINUS = DT.Contains("-");
                            DT = DT.Trim();

                            // DT follows the same sign rule, so a trimmed "0.3" is stored as
                            // "+0.3".
                            if(DT_MINUS) {
                                this.W_DT = DT;
                            }
                            else {
                                this.W_DT = "+" + DT;
                            }

                            this.JS8_RX = "";
                            this.JS8_RX = this.JS8Call_RX_T.Remove(0, MARK_2 + 9);

                            this.TextBox1.Text = this.TextBox1.Text + this.JS8_RX;
                            this.ListBox3.Items.RemoveAt(0);
                            this.JS8Call_RX_T = "";
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;

                            this.JS8RX_Timer3.Interval = 3000;
                            this.JS8RX_Timer3.Enabled = true;

                            this.Button5.BackColor = Color.Yellow;
                        }
                        else {
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;
                        }
                    }

                    //JS8＿相手から自分宛受信処理６
                    int MARK_6 = JS8Call_RX_T.LastIndexOf("    6    ");
                    // Marker 6 repeats the marker 2 handling, including the SNR and DT reads,
                    // before appending to TextBox1.
                    if(MARK_6 < 57) {
                        if(MARK_6 > 0) {
                            string LINE_TO_SNR = JS8Call_RX_T.Substring(0, 22);             //JS8受信データ整理10
                            string SNR = LINE_TO_SNR.Remove(0, 20);
                            bool SNR_MINUS = SNR.Contains("-");
                            SNR = SNR.Trim();

                            if(SNR_MINUS) {
                                this.W_UrREP = SNR;
                            }
                            else {
                                this.W_UrREP = "+" + SNR;
                            }

                            string LINE_TO_DT = JS8Call_RX_T.Substring(0, 27);              //JS8受信データ整理4
                            string DT = LINE_TO_DT.Remove(0, 22);
                            bool DT_MINUS = DT.Contains("-");
                            DT = DT.Trim();

                            if(DT_MINUS) {
                                this.W_DT = DT;
                            }
                            else {
                                this.W_DT = "+" + DT;
                            }

                            this.JS8_RX = "";
                            this.JS8_RX = this.JS8Call_RX_T.Remove(0, MARK_6 + 9);

                            this.TextBox1.Text = this.TextBox1.Text + this.JS8_RX;
                            this.ListBox3.Items.RemoveAt(0);
                            this.JS8Call_RX_T = "";
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;

                            this.JS8RX_Timer3.Interval = 3000;
                            this.JS8RX_Timer3.Enabled = true;

                            this.Button5.BackColor = Color.Yellow;
                        }
                        else {
                            this.JS8RX_Timer2.Interval = 1000;
                            this.JS8RX_Timer2.Enabled = true;
                        }
                    }
                }
                catch(Exception ex) {
                    // Any failure, such as a line too short for the column reads, drops the queue
                    // head so the same line is not tried again, then re-arms the timer.
                    int LIS_CNT = ListBox3.Items.Count;
                    if(LIS_CNT > 0) {
                        this.ListBox3.Items.RemoveAt(0);
                    }
                    this.JS8RX_Timer2.Interval = 1000;
                    this.JS8RX_Timer2.Enabled = true;
                }
            }
        }
    }

}
