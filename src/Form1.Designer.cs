namespace JS8_1010p
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [DesignerGenerated()]
    public partial class Form1 : Form
    {
        public Form1()
        {
            base.Load += new System.EventHandler(this.Form1_Load);
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.XXX = "";
            this.AAA = "";
            this.YYY = "";
            this.BBB = "";
            this.C_UserLocal = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            this.Path_TA_JS8Call = DateTime.MinValue;
            this.Path_TB_JS8Call = DateTime.MinValue;
            this.Path_DA_JS8Call = "";
            this.Path_DB_JS8Call = "";
            this.JS8Call_RX_T = "";
            this.JS8_RX = "";
            this.Soft_Name = "";
            this.W_CALL = "";
            this.W_FREQ = "";
            this.W_UrREP = "";
            this.W_GL = "";
            this.W_REP = "";
            this.W_TIM = "";
            this.W_DT = "";
            this.TX_Msg1_0 = "TX_Msg1_0";
            this.TX_Msg1_1 = "TX_Msg1_1";
            this.TX_Msg1_2 = "TX_Msg1_2";
            this.TX_Msg1_3 = "TX_Msg1_3";
            this.TX_Msg1_4 = "TX_Msg1_4";
            this.TX_Msg1_5 = "TX_Msg1_5";
            this.TX_Msg1_6 = "TX_Msg1_6";
            this.TX_Msg1_7 = "TX_Msg1_7";
            this.TX_Msg1_8 = "TX_Msg1_8";
            this.TX_Msg1_9 = "TX_Msg1_9";
            this.TX_Msg1_10 = "TX_Msg1_10";
            this.TX_Msg2_0 = "TX_Msg2_0";
            this.TX_Msg2_1 = "TX_Msg2_1";
            this.TX_Msg2_2 = "TX_Msg2_2";
            this.TX_Msg2_3 = "TX_Msg2_3";
            this.TX_Msg2_4 = "TX_Msg2_4";
            this.TX_Msg2_5 = "TX_Msg2_5";
            this.TX_Msg2_6 = "TX_Msg2_6";
            this.TX_Msg2_7 = "TX_Msg2_7";
            this.TX_Msg2_8 = "TX_Msg2_8";
            this.TX_Msg2_9 = "TX_Msg2_9";
            this.TX_Msg2_10 = "TX_Msg2_10";
            this.UrCALL_0 = "UrCALL_0";
            this.UrCALL_1 = "UrCALL_1";
            this.UrCALL_2 = "UrCALL_2";
            this.UrCALL_3 = "UrCALL_3";
            this.UrCALL_4 = "UrCALL_4";
            this.UrCALL_5 = "UrCALL_5";
            this.UrCALL_6 = "UrCALL_6";
            this.UrCALL_7 = "UrCALL_7";
            this.UrCALL_8 = "UrCALL_8";
            this.UrCALL_9 = "UrCALL_9";
            this.UrCALL_10 = "UrCALL_10";
            this.InitializeComponent();
        }

        public static string Tail(string path, int lines = 1, string encoding = "UTF-8")
        {
            int num3;
            int num4;
            int num5 = 0;
            int size = 0x20;
            byte[] buffer = new byte[(size - 1) + 1];
            bool flag = true;
            bool flag2 = false;
            int num = 0;
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            try
            {
                while (true)
                {
                    num3 = checked(Math.Min((int)stream.Length, (num + 1) * size));
                    num4 = 0;
                    if (stream.Length <= (num * size))
                    {
                        if ((num5 <= 0) && (stream.Length <= 0))
                        {
                            throw new ArgumentOutOfRangeException("NOT FOUND DATA");
                        }
                        break;
                    }
                    stream.Seek((long)-num3, SeekOrigin.End);
                    int count = num3 - (size * num);
                    int num7 = count - 1;
                    int index = 0;
                    while (index <= num7)
                    {
                        index += stream.Read(buffer, index, count - index);
                        index++;
                    }
                    int num9 = count - 1;
                    for (int i = num9; i >= 0; i += -1)
                    {
                        if (buffer[i] == 10)
                        {
                            if (!(flag && (i == (count - 1))))
                            {
                                num5++;
                                if (num5 == lines)
                                {
                                    num4 = i + 1;
                                    flag2 = true;
                                    break;
                                }
                            }
                        }
                    }
                    flag = false;
                    if (flag2)
                    {
                        break;
                    }
                    num++;
                }
                stream.Seek((long)(-num3 + num4), SeekOrigin.End);
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }
        }

        private string XXX;
        private string AAA;
        private string YYY;
        private string BBB;
        private readonly string C_UserLocal;
        private string LastVer;
        private DateTime Path_WSA;
        private DateTime Path_WSB;
        private DateTime Path_TA_JS8Call;
        private DateTime Path_TB_JS8Call;
        private string Path_DA_JS8Call;
        private string Path_DB_JS8Call;
        private string JS8Call_RX_T;
        private string JS8_RX;
        private string Soft_Name;
        private string W_CALL;
        private string W_FREQ;
        private string W_UrREP;
        private string W_GL;
        private string W_REP;
        private string W_TIM;
        private string W_DT;
        private string TimUTC_YMDHMS;
        private string TimYx;
        private string TimYu;
        private string TimMu;
        private string TimDu;
        private string TimHu;
        private string TimMmu;
        private string TimSu;
        private string TX_Msg1_0;
        private string TX_Msg1_1;
        private string TX_Msg1_2;
        private string TX_Msg1_3;
        private string TX_Msg1_4;
        private string TX_Msg1_5;
        private string TX_Msg1_6;
        private string TX_Msg1_7;
        private string TX_Msg1_8;
        private string TX_Msg1_9;
        private string TX_Msg1_10;
        private string TX_Msg2_0;
        private string TX_Msg2_1;
        private string TX_Msg2_2;
        private string TX_Msg2_3;
        private string TX_Msg2_4;
        private string TX_Msg2_5;
        private string TX_Msg2_6;
        private string TX_Msg2_7;
        private string TX_Msg2_8;
        private string TX_Msg2_9;
        private string TX_Msg2_10;
        private string UrCALL_0;
        private string UrCALL_1;
        private string UrCALL_2;
        private string UrCALL_3;
        private string UrCALL_4;
        private string UrCALL_5;
        private string UrCALL_6;
        private string UrCALL_7;
        private string UrCALL_8;
        private string UrCALL_9;
        private string UrCALL_10;
        private IContainer components;
        [AccessedThroughProperty("Button4"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Button _Button4;
        [AccessedThroughProperty("Button2"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Button _Button2;
        [AccessedThroughProperty("Button5"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Button _Button5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;
        [AccessedThroughProperty("Timer1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Timer _Timer1;
        [AccessedThroughProperty("ToolTip1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ToolTip _ToolTip1;
        [AccessedThroughProperty("ColorDialog1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ColorDialog _ColorDialog1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("Label1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Label _Label1;
        [AccessedThroughProperty("TX_TextBox1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TextBox _TX_TextBox1;
        [AccessedThroughProperty("Button1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Button _Button1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("JS8_ComboBox1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ComboBox _JS8_ComboBox1;
        [AccessedThroughProperty("TabControl2"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TabControl _TabControl2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage2")]
        private TabPage _TabPage2;
        [AccessedThroughProperty("TabPage3"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TabPage _TabPage3;
        [AccessedThroughProperty("JS8RX_Timer1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Timer _JS8RX_Timer1;
        [AccessedThroughProperty("Soft_Timer1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Timer _Soft_Timer1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("JS8_TextBox1")]
        private TextBox _JS8_TextBox1;
        [AccessedThroughProperty("JS8RX_Timer2"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Timer _JS8RX_Timer2;
        [AccessedThroughProperty("JS8Call_TextBox1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TextBox _JS8Call_TextBox1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListBox4")]
        private ListBox _ListBox4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListBox3")]
        private ListBox _ListBox3;
        [AccessedThroughProperty("My_TextBox1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TextBox _My_TextBox1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label7")]
        private Label _Label7;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RX_TextBox1")]
        private TextBox _RX_TextBox1;
        [AccessedThroughProperty("Label6"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Label _Label6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("UrCALL_TextBox1")]
        private TextBox _UrCALL_TextBox1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("JS8RX_Timer3")]
        private Timer _JS8RX_Timer3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TextBox5")]
        private TextBox _TextBox5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label8")]
        private Label _Label8;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label9")]
        private Label _Label9;
        [AccessedThroughProperty("Label4"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Label _Label4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Button3")]
        private Button _Button3;
        [AccessedThroughProperty("JS8TX_Timer1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Timer _JS8TX_Timer1;
        [AccessedThroughProperty("JS8TX_Timer2"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Timer _JS8TX_Timer2;
        [AccessedThroughProperty("TX_ComboBox3"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ComboBox _TX_ComboBox3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TX_ComboBox2")]
        private ComboBox _TX_ComboBox2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TX_ComboBox1")]
        private ComboBox _TX_ComboBox1;
        [AccessedThroughProperty("Label11"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Label _Label11;
        [AccessedThroughProperty("TX_TextBox2"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TextBox _TX_TextBox2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TXS_Button2")]
        private Button _TXS_Button2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TXS_Button1")]
        private Button _TXS_Button1;
        [AccessedThroughProperty("Label12"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Label _Label12;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TXP_Button3")]
        private Button _TXP_Button3;
        [AccessedThroughProperty("Label2"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Label _Label2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TXM_Button2")]
        private Button _TXM_Button2;
        [AccessedThroughProperty("TXM_Button1"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Button _TXM_Button1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TXM_Button3")]
        private Button _TXM_Button3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label5")]
        private Label _Label5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TXX_Button1")]
        private Button _TXX_Button1;
        [AccessedThroughProperty("TXX_Button2"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Button _TXX_Button2;

        [DllImport("User32", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool PrintWindow(IntPtr hWnd, IntPtr hdcBlt, int nFlags);
    }
}
