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
            int readLength;
            int lineStart;
            int lineCount = 0;
            int size = 0x20;
            byte[] buffer = new byte[size];
            bool firstBlock = true;
            bool found = false;
            int block = 0;
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            try
            {
                while (true)
                {
                    readLength = checked(Math.Min((int)stream.Length, (block + 1) * size));
                    lineStart = 0;
                    if (stream.Length <= (block * size))
                    {
                        if ((lineCount <= 0) && (stream.Length <= 0))
                        {
                            throw new ArgumentOutOfRangeException("NOT FOUND DATA");
                        }
                        break;
                    }
                    stream.Seek(-readLength, SeekOrigin.End);
                    int count = readLength - (size * block);
                    int index = 0;
                    while (index < count)
                    {
                        int read = stream.Read(buffer, index, count - index);
                        if (read == 0)
                        {
                            break;
                        }
                        index += read;
                    }
                    for (int i = count - 1; i >= 0; i--)
                    {
                        if (buffer[i] == 10)
                        {
                            if (!(firstBlock && (i == (count - 1))))
                            {
                                lineCount++;
                                if (lineCount == lines)
                                {
                                    lineStart = i + 1;
                                    found = true;
                                    break;
                                }
                            }
                        }
                    }
                    firstBlock = false;
                    if (found)
                    {
                        break;
                    }
                    block++;
                }
                stream.Seek(-readLength + lineStart, SeekOrigin.End);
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
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TXP_Button2")]
        private Button _TXP_Button2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TXP_Button1")]
        private Button _TXP_Button1;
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

        internal virtual Button Button1 { get => _Button1; set => _Button1 = value; }
        internal virtual Button Button2 { get => _Button2; set => _Button2 = value; }
        internal virtual Button Button3 { get => _Button3; set => _Button3 = value; }
        internal virtual Button Button4 { get => _Button4; set => _Button4 = value; }
        internal virtual Button Button5 { get => _Button5; set => _Button5 = value; }
        internal virtual Button TXM_Button1 { get => _TXM_Button1; set => _TXM_Button1 = value; }
        internal virtual Button TXM_Button2 { get => _TXM_Button2; set => _TXM_Button2 = value; }
        internal virtual Button TXM_Button3 { get => _TXM_Button3; set => _TXM_Button3 = value; }
        internal virtual Button TXP_Button1 { get => _TXP_Button1; set => _TXP_Button1 = value; }
        internal virtual Button TXP_Button2 { get => _TXP_Button2; set => _TXP_Button2 = value; }
        internal virtual Button TXP_Button3 { get => _TXP_Button3; set => _TXP_Button3 = value; }
        internal virtual Button TXS_Button1 { get => _TXS_Button1; set => _TXS_Button1 = value; }
        internal virtual Button TXS_Button2 { get => _TXS_Button2; set => _TXS_Button2 = value; }
        internal virtual Button TXX_Button1 { get => _TXX_Button1; set => _TXX_Button1 = value; }
        internal virtual Button TXX_Button2 { get => _TXX_Button2; set => _TXX_Button2 = value; }
        internal virtual TextBox TX_TextBox1 { get => _TX_TextBox1; set => _TX_TextBox1 = value; }
        internal virtual TextBox TX_TextBox2 { get => _TX_TextBox2; set => _TX_TextBox2 = value; }
        internal virtual TextBox TextBox5 { get => _TextBox5; set => _TextBox5 = value; }
        internal virtual TextBox My_TextBox1 { get => _My_TextBox1; set => _My_TextBox1 = value; }
        internal virtual TextBox JS8_TextBox1 { get => _JS8_TextBox1; set => _JS8_TextBox1 = value; }
        internal virtual TextBox JS8Call_TextBox1 { get => _JS8Call_TextBox1; set => _JS8Call_TextBox1 = value; }
        internal virtual ComboBox TX_ComboBox1 { get => _TX_ComboBox1; set => _TX_ComboBox1 = value; }
        internal virtual ComboBox TX_ComboBox2 { get => _TX_ComboBox2; set => _TX_ComboBox2 = value; }
        internal virtual ComboBox TX_ComboBox3 { get => _TX_ComboBox3; set => _TX_ComboBox3 = value; }
        internal virtual ComboBox JS8_ComboBox1 { get => _JS8_ComboBox1; set => _JS8_ComboBox1 = value; }
        internal virtual ListBox ListBox3 { get => _ListBox3; set => _ListBox3 = value; }
        internal virtual ListBox ListBox4 { get => _ListBox4; set => _ListBox4 = value; }
        internal virtual Timer Timer1 { get => _Timer1; set => _Timer1 = value; }
        internal virtual Timer Soft_Timer1 { get => _Soft_Timer1; set => _Soft_Timer1 = value; }
        internal virtual Timer JS8RX_Timer1 { get => _JS8RX_Timer1; set => _JS8RX_Timer1 = value; }
        internal virtual Timer JS8RX_Timer2 { get => _JS8RX_Timer2; set => _JS8RX_Timer2 = value; }
        internal virtual Timer JS8RX_Timer3 { get => _JS8RX_Timer3; set => _JS8RX_Timer3 = value; }
        internal virtual Timer JS8TX_Timer1 { get => _JS8TX_Timer1; set => _JS8TX_Timer1 = value; }
        internal virtual Timer JS8TX_Timer2 { get => _JS8TX_Timer2; set => _JS8TX_Timer2 = value; }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new Container();
            this._TabControl2 = new TabControl();
            this._TabPage2 = new TabPage();
            this._TabPage3 = new TabPage();
            this._Label1 = new Label();
            this._Label2 = new Label();
            this._Label3 = new Label();
            this._Label4 = new Label();
            this._Label5 = new Label();
            this._Label6 = new Label();
            this._Label7 = new Label();
            this._Label8 = new Label();
            this._Label9 = new Label();
            this._Label11 = new Label();
            this._Label12 = new Label();
            this.TX_TextBox1 = new TextBox();
            this.TX_TextBox2 = new TextBox();
            this.TextBox5 = new TextBox();
            this.Button1 = new Button();
            this.Button3 = new Button();
            this.Button4 = new Button();
            this.TX_ComboBox1 = new ComboBox();
            this.TX_ComboBox2 = new ComboBox();
            this.TX_ComboBox3 = new ComboBox();
            this.TXM_Button1 = new Button();
            this.TXM_Button2 = new Button();
            this.TXM_Button3 = new Button();
            this.TXP_Button1 = new Button();
            this.TXP_Button2 = new Button();
            this.TXP_Button3 = new Button();
            this.TXS_Button1 = new Button();
            this.TXS_Button2 = new Button();
            this.TXX_Button1 = new Button();
            this.TXX_Button2 = new Button();
            this.My_TextBox1 = new TextBox();
            this.UrCALL_TextBox1 = new TextBox();
            this.RX_TextBox1 = new TextBox();
            this.TextBox1 = new TextBox();
            this.Button2 = new Button();
            this.Button5 = new Button();
            this.JS8_ComboBox1 = new ComboBox();
            this.JS8_TextBox1 = new TextBox();
            this.JS8Call_TextBox1 = new TextBox();
            this.ListBox4 = new ListBox();
            this.ListBox3 = new ListBox();
            this.Timer1 = new Timer(this.components);
            this.Soft_Timer1 = new Timer(this.components);
            this.JS8RX_Timer1 = new Timer(this.components);
            this.JS8RX_Timer2 = new Timer(this.components);
            this.JS8RX_Timer3 = new Timer(this.components);
            this.JS8TX_Timer1 = new Timer(this.components);
            this.JS8TX_Timer2 = new Timer(this.components);
            this._TabControl2.SuspendLayout();
            this._TabPage2.SuspendLayout();
            this._TabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl2
            // 
            this._TabControl2.Controls.Add(this._TabPage2);
            this._TabControl2.Controls.Add(this._TabPage3);
            this._TabControl2.Dock = DockStyle.Fill;
            this._TabControl2.Name = "TabControl2";
            // 
            // TabPage2（送受信）
            // 
            this._TabPage2.Text = "送受信";
            this._TabPage2.Name = "TabPage2";
            this._TabPage2.Controls.AddRange(new Control[] {
                this._Label1, this.TX_TextBox1, this._Label2, this.TX_TextBox2, this.Button1, this.Button4, this.Button3,
                this._Label3, this.TextBox5,
                this.TX_ComboBox1, this.TXM_Button1, this.TXP_Button1, this.TXS_Button1, this.TXX_Button1,
                this.TX_ComboBox2, this.TXM_Button2, this.TXP_Button2, this.TXS_Button2, this.TXX_Button2,
                this.TX_ComboBox3, this.TXM_Button3, this.TXP_Button3,
                this._Label4, this.My_TextBox1, this._Label5, this.UrCALL_TextBox1, this._Label6, this.RX_TextBox1,
                this._Label7, this.TextBox1, this.Button2, this.Button5 });
            this.Layout_Label(this._Label1, "Label1", "送信文", 6, 6);
            this.TX_TextBox1.Multiline = true;
            this.TX_TextBox1.ScrollBars = ScrollBars.Vertical;
            this.Layout_Control(this.TX_TextBox1, "TX_TextBox1", 6, 22, 300, 76);
            this.Layout_Label(this._Label2, "Label2", "残り文字", 312, 6);
            this.TX_TextBox2.ReadOnly = true;
            this.Layout_Control(this.TX_TextBox2, "TX_TextBox2", 312, 22, 50, 20);
            this.Layout_Button(this.Button1, "Button1", "送信", 368, 20, 64);
            this.Layout_Button(this.Button4, "Button4", "文消去", 368, 46, 64);
            this.Layout_Button(this.Button3, "Button3", "リセット", 368, 72, 64);
            this.Layout_Label(this._Label3, "Label3", "送信コード", 6, 106);
            this.TextBox5.ReadOnly = true;
            this.Layout_Control(this.TextBox5, "TextBox5", 76, 103, 356, 20);
            this.Layout_Control(this.TX_ComboBox1, "TX_ComboBox1", 6, 130, 230, 20);
            this.Layout_Button(this.TXM_Button1, "TXM_Button1", "行追加", 240, 128, 48);
            this.Layout_Button(this.TXP_Button1, "TXP_Button1", "追加", 288, 128, 48);
            this.Layout_Button(this.TXS_Button1, "TXS_Button1", "登録", 336, 128, 48);
            this.Layout_Button(this.TXX_Button1, "TXX_Button1", "削除", 384, 128, 48);
            this.Layout_Control(this.TX_ComboBox2, "TX_ComboBox2", 6, 158, 230, 20);
            this.Layout_Button(this.TXM_Button2, "TXM_Button2", "行追加", 240, 156, 48);
            this.Layout_Button(this.TXP_Button2, "TXP_Button2", "追加", 288, 156, 48);
            this.Layout_Button(this.TXS_Button2, "TXS_Button2", "登録", 336, 156, 48);
            this.Layout_Button(this.TXX_Button2, "TXX_Button2", "削除", 384, 156, 48);
            this.Layout_Control(this.TX_ComboBox3, "TX_ComboBox3", 6, 186, 230, 20);
            this.Layout_Button(this.TXM_Button3, "TXM_Button3", "行追加", 240, 184, 48);
            this.Layout_Button(this.TXP_Button3, "TXP_Button3", "さん付", 288, 184, 48);
            this.Layout_Label(this._Label4, "Label4", "MyCALL", 440, 6);
            this.Layout_Control(this.My_TextBox1, "My_TextBox1", 500, 3, 90, 20);
            this.Layout_Label(this._Label5, "Label5", "相手CALL", 600, 6);
            this.Layout_Control(this.UrCALL_TextBox1, "UrCALL_TextBox1", 668, 3, 110, 20);
            this.Layout_Label(this._Label6, "Label6", "受信文", 440, 30);
            this.RX_TextBox1.Multiline = true;
            this.RX_TextBox1.ScrollBars = ScrollBars.Vertical;
            this.Layout_Control(this.RX_TextBox1, "RX_TextBox1", 440, 46, 400, 90);
            this.Layout_Label(this._Label7, "Label7", "受信データ", 440, 142);
            this.Layout_Control(this.TextBox1, "TextBox1", 440, 158, 400, 20);
            this.Layout_Button(this.Button2, "Button2", "受信消去", 440, 184, 80);
            this.Layout_Button(this.Button5, "Button5", "解読停止", 524, 184, 80);
            // 
            // TabPage3（JS8Call）
            // 
            this._TabPage3.Text = "JS8Call";
            this._TabPage3.Name = "TabPage3";
            this._TabPage3.Controls.AddRange(new Control[] {
                this._Label8, this.JS8_ComboBox1, this._Label9, this.JS8_TextBox1, this.JS8Call_TextBox1,
                this._Label11, this.ListBox4, this._Label12, this.ListBox3 });
            this.Layout_Label(this._Label8, "Label8", "JS8Call画面", 6, 6);
            this.Layout_Control(this.JS8_ComboBox1, "JS8_ComboBox1", 90, 3, 420, 20);
            this.Layout_Label(this._Label9, "Label9", "起動確認", 520, 6);
            this.JS8_TextBox1.ReadOnly = true;
            this.Layout_Control(this.JS8_TextBox1, "JS8_TextBox1", 580, 3, 80, 20);
            this.JS8Call_TextBox1.ReadOnly = true;
            this.Layout_Control(this.JS8Call_TextBox1, "JS8Call_TextBox1", 664, 3, 100, 20);
            this.Layout_Label(this._Label11, "Label11", "受信ログ", 6, 30);
            this.ListBox4.HorizontalScrollbar = true;
            this.Layout_Control(this.ListBox4, "ListBox4", 6, 46, 620, 190);
            this.Layout_Label(this._Label12, "Label12", "受信待ち", 632, 30);
            this.ListBox3.HorizontalScrollbar = true;
            this.Layout_Control(this.ListBox3, "ListBox3", 632, 46, 206, 190);
            // 
            // ハンドラ
            // 
            this.Button1.MouseClick += new MouseEventHandler(this.Button1_MouseClick);
            this.Button2.MouseClick += new MouseEventHandler(this.Button2_MouseClick);
            this.Button3.MouseClick += new MouseEventHandler(this.Button3_MouseClick);
            this.Button4.MouseClick += new MouseEventHandler(this.Button4_MouseClick);
            this.Button5.MouseClick += new MouseEventHandler(this.Button5_MouseClick);
            this.TXM_Button1.MouseClick += new MouseEventHandler(this.TXM_Button1_MouseClick);
            this.TXM_Button2.MouseClick += new MouseEventHandler(this.TXM_Button2_MouseClick);
            this.TXM_Button3.MouseClick += new MouseEventHandler(this.TXM_Button3_MouseClick);
            this.TXP_Button1.MouseClick += new MouseEventHandler(this.TXP_Button1_MouseClick);
            this.TXP_Button2.MouseClick += new MouseEventHandler(this.TXP_Button2_MouseClick);
            this.TXP_Button3.MouseClick += new MouseEventHandler(this.TXP_Button3_MouseClick);
            this.TXS_Button1.MouseClick += new MouseEventHandler(this.TXS_Button1_MouseClick);
            this.TXS_Button2.MouseClick += new MouseEventHandler(this.TXS_Button2_MouseClick);
            this.TXX_Button1.MouseClick += new MouseEventHandler(this.TXX_Button1_MouseClick);
            this.TXX_Button2.MouseClick += new MouseEventHandler(this.TXX_Button2_MouseClick);
            this.Timer1.Tick += new EventHandler(this.Timer1_Tick);
            this.Soft_Timer1.Tick += new EventHandler(this.Soft_Timer1_Tick);
            this.JS8RX_Timer1.Tick += new EventHandler(this.JS8RX_Timer1_Tick);
            this.JS8RX_Timer2.Tick += new EventHandler(this.JS8RX_Timer2_Tick);
            this.JS8RX_Timer3.Tick += new EventHandler(this.JS8RX_Timer3_Tick);
            this.JS8TX_Timer1.Tick += new EventHandler(this.JS8TX_Timer1_Tick);
            this.JS8TX_Timer2.Tick += new EventHandler(this.JS8TX_Timer2_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(854, 274);
            this.Controls.Add(this._TabControl2);
            this.Name = "Form1";
            this.Text = "JS8_1010p";
            this._TabControl2.ResumeLayout(false);
            this._TabPage2.ResumeLayout(false);
            this._TabPage2.PerformLayout();
            this._TabPage3.ResumeLayout(false);
            this._TabPage3.PerformLayout();
            this.ResumeLayout(false);
        }

        private void Layout_Label(Label label, string name, string text, int x, int y)
        {
            label.AutoSize = true;
            label.Name = name;
            label.Text = text;
            label.Location = new System.Drawing.Point(x, y);
        }

        private void Layout_Button(Button button, string name, string text, int x, int y, int width)
        {
            button.Text = text;
            this.Layout_Control(button, name, x, y, width, 24);
        }

        private void Layout_Control(Control control, string name, int x, int y, int width, int height)
        {
            control.Name = name;
            control.Bounds = new System.Drawing.Rectangle(x, y, width, height);
        }

        [DllImport("User32", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool PrintWindow(IntPtr hWnd, IntPtr hdcBlt, int nFlags);
    }
}
