/*
 * Starts up to three chosen programs and stops them again, driven either by the CTS line of a
 * serial port or by a daily start and end time limited to selected weekdays. The constructor
 * copies saved settings into the controls, and Form1_Load finishes setup, resyncs the clock and
 * opens the port. A one-second timer reads CTS, shows it as "H" or "L" in portState, and starts or
 * kills the processes; a one-minute timer counts down the optional off-delay and clears the
 * monthly totals. Each change of portState's text runs portState_TextChanged, which opens a
 * session on "H" and on "L" adds the elapsed time to the totals, writes log files under the chosen
 * drive and can upload them by FTP. Almost every control handler writes its value to
 * Properties.Settings.Default and saves at once, so the state survives a restart.
 */
using System.Collections.Generic;

namespace FileStarter
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.IO.Ports;
    using System.Diagnostics;
    public class Form1 : Form
    {
        #region Instance Variables

        public short x;
        private IContainer components;
        private GroupBox clockBox1;
        private GroupBox portAddress;
        private MaskedTextBox timeBox;
        private Label statusLabel;
        private OpenFileDialog openFileDialog1;
        private Button setFile1;
        private Button setFile2;
        private Button setFile3;
        private GroupBox gBox1;
        private Label label3;
        private NumericUpDown UpDown4;
        private Label label2;
        private NumericUpDown UpDown3;
        private NumericUpDown UpDown2;
        private NumericUpDown UpDown1;
        private Label portState;
        private Label label5;
        private Label label4;
        private GroupBox delayBox;
        private NumericUpDown delayUpDown;
        private Label label8;
        private Label label7;
        private ProgressBar pBar;
        private Label label6;
        public ComboBox portSelector;
        private Label label9;
        private GroupBox dayBox;
        private Button flipDays;
        private Button Su;
        private Button Sa;
        private Button F;
        private Button Th;
        private Button W;
        private Button Tu;
        private Button M;
        private Label label10;
        private CheckBox pick1;
        private CheckBox pick3;
        private CheckBox pick2;
        private Label label11;
        private Label label12;
        private Label label13;
        private CheckBox timerTicked;
        private CheckBox delayTicked;
        private RichTextBox rtb1;
        private RichTextBox rtb2;
        private RichTextBox rtb3;
        private Label label1;
        private RichTextBox textBox3;
        private RichTextBox textBox2;
        private RichTextBox textBox1;
        private GroupBox groupBox2;
        /// <summary>
        /// Only CTS is read from this port; DTR and RTS are held high so a line looped back to CTS
        /// can be switched externally.
        /// </summary>
        private System.IO.Ports.SerialPort sPort1;
        /// <summary>
        /// Ticks every 1000 ms from the moment the form is built; drives start, stop and the H/L
        /// display.
        /// </summary>
        public System.Windows.Forms.Timer timerSecs;
        /// <summary>
        /// Ticks every 60000 ms; timeBox_Click stops it and portState_BackColorChanged starts it
        /// again.
        /// </summary>
        public System.Windows.Forms.Timer timerMins;
        private Label label14;
        private TextBox helpLine;
        private Button kill1;
        private Button kill2;
        private Button kill3;
        private Label label15;
        private ImageList imageList1;
        private Button button1;
        private Label label17;
        private Button setup;
        private GroupBox FileGroupBox;
        private LinkLabel meldevikLink;
        private GroupBox groupBox5;
        private Button findLogBut;
        private CheckBox delTemp;
        private Button reset;
        private LinkLabel helpLink;
        private GroupBox ftpBox;
        private Label label22;
        private Label label21;
        private Label label19;
        private TextBox webBox1;
        private TextBox passBox;
        private TextBox userNameBox;
        private TextBox fileUp1Box;
        private Label label24;
        private Button ftpOKbut;
        private GroupBox groupBox3;
        private CheckBox ftpCheck;
        private CheckBox logCheck;
        private Label label20;
        private Button TestFTP;
        private Label label26;
        private Label label25;
        private TextBox minsTot;
        private TextBox hrsTot;
        private Label label18;
        private TextBox YHrTot;
        private Button button2;
        private Button button3;
        private GroupBox groupBox1;
        private Label label23;
        private Label label16;
        private Button NoteBut;
        private RichTextBox noteBox;
       
        public int inState;
        public int ProcNo;
        public int outState;
        public int totalhours;
        public int totalmins;
        public int ttlHrs;
        public int ttlMns;
        public int hour;
        public int minute;
        public int tempInt;
        public int yrTtlHrs ;

        public bool stopFlag ;
        public bool startFlag ;
        /// <summary>
        /// True when the last start happened while CTS was low, meaning the timer started it; it
        /// keeps the low-line stop branch from ending that run early.
        /// </summary>
        public bool autoFlag ;
        public bool processFlag ;
        public bool noTimer ;

        public bool pk1;
        public bool pk2;
        public bool pk3;

        public bool newmnthflag;
        
        /// <summary>
        /// Last value read from sPort1.CtsHolding, forced to false when the read throws.
        /// </summary>
        public bool CTS;
        /// <summary>
        /// Set after a successful Process.Start and cleared by the stop branch or a kill button;
        /// anyProcess is rebuilt from the three flags on every second tick.
        /// </summary>
        public bool process1Flag ;
        public bool process2Flag ;
        public bool process3Flag ;
        public bool logTimerRun ;
        public bool logStart;
        public bool logStop;
        /// <summary>
        /// Besides the per-tick rebuild, the kill handlers and the stop branch also clear it.
        /// </summary>
        public bool anyProcess;
        /// <summary>
        /// True from Form1_Load until a tick finds a running process or a high line, or until
        /// portState changes colour; while it is true each tick re-ticks the saved picks.
        /// </summary>
        public bool firstRun ;
        public bool dayOk ;
        
        public bool tempBool;
        public bool nolog ;
        public bool noftp;
        /// <summary>
        /// Set true at load and by TestFTP_Click, set false by every successful start; the "L"
        /// logging branch runs only while it is false.
        /// </summary>
        public bool ftpDone ;
        /// <summary>
        /// Set when the month totals are both zero at session end; it suppresses file writing and
        /// uploads for that session.
        /// </summary>
        public bool skiplog ;
        public bool mLit ;
        public bool tuLit;
        public bool wLit;
        public bool thLit;
        public bool fLit;
        public bool saLit;
        public bool suLit;
        public bool allLit;
        /// <summary>
        /// Set true by lighting any day, by check_Days and by flipDays; only flipDays sets it false
        /// again.
        /// </summary>
        public bool anyLit;

        /// <summary>
        /// These names are compared with DayOfWeek.ToString(), which returns the English enum name
        /// whatever the UI culture is, so they match on every system.
        /// </summary>
        public string mo;
        public string tu;
        public string we;
        public string th;
        public string fr;
        public string sa;
        public string su;
        /// <summary>
        /// Today's weekday name, refreshed at load and on each minute tick; the timer start tests
        /// it against the lit days.
        /// </summary>
        public string dofw;
        public string port;
        public string currentmonth;
        public string dayString;

        public string logTotals;
        public string folderName;
        public string pathString;
        public string pathString1;
        public string pathString2;
        public string pathString3;
        public string yrString;
        /// <summary>
        /// Root for all log folders, for example "C:" giving "C:\FS2-&lt;year&gt;"; it comes from
        /// logstore and findLogBut_Click can change it.
        /// </summary>
        public string drive;
        public string hString ;
        public string mString ;

        public Process[] processes;
        public Process process1;
        public Process process2;
        public Process process3;
        public System.Diagnostics.Process processTime;

       
        public string tempString;
        /// <summary>
        /// Full paths of the programs passed to Process.Start; an empty one is refilled from its
        /// text box just before a start is tried.
        /// </summary>
        public string fileFolder1 ;
        public string fileFolder2 ;
        public string fileFolder3;
        public string fileFolder4;

        public string logstore ;
       
        public string timeNow ;

        public string comPort ;

        public string tempA;

        /// <summary>
        /// Command-line arguments for the three programs, taken from rtb1 to rtb3.
        /// </summary>
        public string s1;
        public string s2;
        public string s3;

        /// <summary>
        /// Session line built in two halves: "&lt;date&gt; Start:&lt;time&gt;" on "H", then "
        /// End:&lt;time&gt; Length = &lt;h&gt;h.&lt;m&gt;m" on "L".
        /// </summary>
        public string logString ;
        public string totalTime;

        /// <summary>
        /// Month total as text, for example "4 Hrs  : 14 Mins  ", written to totalFS2.txt.
        /// </summary>
        public string totalFS2 ;
        public string logDrive{get; set;}
        
        public string ftpUsername;
        public string ftpPassword;
        public string ftpWebsite1 {get; set; }
        public string ftpWebsite2 { get; set; }
        
        /// <summary>
        /// Full FTP target for the next upload: webBox1's folder plus the file name.
        /// </summary>
        public string ftpWebsite;
        public string ftpUpFolder;
        /// <summary>
        /// Local file for the next ftp_Upload call; portState_TextChanged points it at each of the
        /// four files in turn.
        /// </summary>
        public string ftpUpFile;
        public string ftpfileFolder;
        public string ftpUpFile1;
        public string ftpUpFile2;
        public string ftpUpFile3;
        public string ftpUpFile4;

        public string mthString;
        public string currentMonth;

        public string ftpPath ;
        

        public string[] initSettings;

        public string[,] monthIndex;

        public string[,] logFilesMonth;

        public string[] path;

        public string[] FTPdata ;


        public decimal Value { get; set; }
        /// <summary>
        /// Minutes left on the off-delay as shown in label8; copied from dly on each minute tick.
        /// </summary>
        public decimal delayCount;
        public decimal z;
        /// <summary>
        /// Working countdown of the off-delay in minutes; reset to delayUpDown's value when that
        /// value changes or when portState changes colour during a run.
        /// </summary>
        public decimal dly;
        public decimal updnDelay;

        /// <summary>
        /// Time of the latest second tick; timerMins_Tick also reads it for the weekday and the
        /// monthly reset.
        /// </summary>
        public DateTime dtnow;
        /// <summary>
        /// Session start, taken on "H" or by TestFTP_Click; subtracted from dtEnd on "L".
        /// </summary>
        public DateTime dtStart;
        public DateTime dtEnd;
        public DateTime dthh;
        public DateTime dtmm;
        public DateTime dtss;
        public DateTime dtDelta;

        public DateTime dthrtl;
        public DateTime dtmntl;

        public long ticksThisTime;
        public Stopwatch timePerParse;
        #endregion

        #region Startup
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
       
        protected override void Dispose(bool disposing)
        {
            // components holds the two timers, the serial port and the image list, so disposing it
            // stops the timers and releases the port.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.clockBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.timeBox = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.portSelector = new System.Windows.Forms.ComboBox();
            this.portAddress = new System.Windows.Forms.GroupBox();
            this.portState = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.setFile1 = new System.Windows.Forms.Button();
            this.setFile2 = new System.Windows.Forms.Button();
            this.setFile3 = new System.Windows.Forms.Button();
            this.gBox1 = new System.Windows.Forms.GroupBox();
            this.timerTicked = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.UpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.UpDown3 = new System.Windows.Forms.NumericUpDown();
            this.UpDown2 = new System.Windows.Forms.NumericUpDown();
            this.UpDown1 = new System.Windows.Forms.NumericUpDown();
            this.delayBox = new System.Windows.Forms.GroupBox();
            this.delayTicked = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.delayUpDown = new System.Windows.Forms.NumericUpDown();
            this.dayBox = new System.Windows.Forms.GroupBox();
            this.flipDays = new System.Windows.Forms.Button();
            this.Su = new System.Windows.Forms.Button();
            this.Sa = new System.Windows.Forms.Button();
            this.F = new System.Windows.Forms.Button();
            this.Th = new System.Windows.Forms.Button();
            this.W = new System.Windows.Forms.Button();
            this.Tu = new System.Windows.Forms.Button();
            this.M = new System.Windows.Forms.Button();
            this.pick1 = new System.Windows.Forms.CheckBox();
            this.pick3 = new System.Windows.Forms.CheckBox();
            this.pick2 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.rtb1 = new System.Windows.Forms.RichTextBox();
            this.rtb2 = new System.Windows.Forms.RichTextBox();
            this.rtb3 = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.RichTextBox();
            this.textBox2 = new System.Windows.Forms.RichTextBox();
            this.textBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.helpLine = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.timerSecs = new System.Windows.Forms.Timer(this.components);
            this.timerMins = new System.Windows.Forms.Timer(this.components);
            this.sPort1 = new System.IO.Ports.SerialPort(this.components);
            this.kill1 = new System.Windows.Forms.Button();
            this.kill2 = new System.Windows.Forms.Button();
            this.kill3 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.delTemp = new System.Windows.Forms.CheckBox();
            this.setup = new System.Windows.Forms.Button();
            this.FileGroupBox = new System.Windows.Forms.GroupBox();
            this.meldevikLink = new System.Windows.Forms.LinkLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.findLogBut = new System.Windows.Forms.Button();
            this.reset = new System.Windows.Forms.Button();
            this.helpLink = new System.Windows.Forms.LinkLabel();
            this.ftpBox = new System.Windows.Forms.GroupBox();
            this.NoteBut = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.TestFTP = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.ftpOKbut = new System.Windows.Forms.Button();
            this.fileUp1Box = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.webBox1 = new System.Windows.Forms.TextBox();
            this.passBox = new System.Windows.Forms.TextBox();
            this.userNameBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.YHrTot = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.hrsTot = new System.Windows.Forms.TextBox();
            this.minsTot = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.logCheck = new System.Windows.Forms.CheckBox();
            this.ftpCheck = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.noteBox = new System.Windows.Forms.RichTextBox();
            this.clockBox1.SuspendLayout();
            this.portAddress.SuspendLayout();
            this.gBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown1)).BeginInit();
            this.delayBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delayUpDown)).BeginInit();
            this.dayBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.FileGroupBox.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.ftpBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // clockBox1
            // 
            this.clockBox1.Controls.Add(this.label10);
            this.clockBox1.Controls.Add(this.timeBox);
            this.clockBox1.Controls.Add(this.label9);
            this.clockBox1.Location = new System.Drawing.Point(2, 2);
            this.clockBox1.Name = "clockBox1";
            this.clockBox1.Size = new System.Drawing.Size(70, 43);
            this.clockBox1.TabIndex = 0;
            this.clockBox1.TabStop = false;
            this.clockBox1.MouseHover += new System.EventHandler(this.clockBox1_MouseHover);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(7, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(8, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "-";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timeBox
            // 
            this.timeBox.AllowPromptAsInput = false;
            this.timeBox.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.timeBox.Culture = new System.Globalization.CultureInfo("");
            this.timeBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.timeBox.Location = new System.Drawing.Point(6, 19);
            this.timeBox.Mask = "00:00:00 ";
            this.timeBox.Name = "timeBox";
            this.timeBox.PromptChar = '-';
            this.timeBox.Size = new System.Drawing.Size(53, 20);
            this.timeBox.TabIndex = 20;
            this.timeBox.TabStop = false;
            this.timeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.timeBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.timeBox.Click += new System.EventHandler(this.timeBox_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 14);
            this.label9.TabIndex = 12;
            // 
            // portSelector
            // 
            this.portSelector.AllowDrop = true;
            this.portSelector.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.portSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.portSelector.Items.AddRange(new object[] {
            "COM1"});
            this.portSelector.Location = new System.Drawing.Point(6, 18);
            this.portSelector.Name = "portSelector";
            this.portSelector.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.portSelector.Size = new System.Drawing.Size(65, 21);
            this.portSelector.TabIndex = 1;
            this.portSelector.Text = "COM1";
            this.portSelector.SelectedIndexChanged += new System.EventHandler(this.portSelector_SelectedIndexChanged);
            this.portSelector.Click += new System.EventHandler(this.portSelector_SelectedIndexChanged);
            // 
            // portAddress
            // 
            this.portAddress.Controls.Add(this.portState);
            this.portAddress.Controls.Add(this.statusLabel);
            this.portAddress.Controls.Add(this.portSelector);
            this.portAddress.Location = new System.Drawing.Point(78, 2);
            this.portAddress.Name = "portAddress";
            this.portAddress.Size = new System.Drawing.Size(122, 43);
            this.portAddress.TabIndex = 2;
            this.portAddress.TabStop = false;
            this.portAddress.Text = "ports";
            this.portAddress.MouseHover += new System.EventHandler(this.portAddress_MouseHover);
            // 
            // portState
            // 
            this.portState.AutoSize = true;
            this.portState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.portState.Location = new System.Drawing.Point(84, 25);
            this.portState.Name = "portState";
            this.portState.Size = new System.Drawing.Size(13, 13);
            this.portState.TabIndex = 11;
            this.portState.Text = "x";
            this.portState.BackColorChanged += new System.EventHandler(this.portState_BackColorChanged);
            this.portState.TextChanged += new System.EventHandler(this.portState_TextChanged);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(72, 7);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(40, 14);
            this.statusLabel.TabIndex = 4;
            this.statusLabel.Text = "status:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // setFile1
            // 
            this.setFile1.Location = new System.Drawing.Point(6, 23);
            this.setFile1.Name = "setFile1";
            this.setFile1.Size = new System.Drawing.Size(17, 23);
            this.setFile1.TabIndex = 4;
            this.setFile1.Text = "1";
            this.setFile1.UseVisualStyleBackColor = true;
            this.setFile1.Click += new System.EventHandler(this.setFile1_Click);
            // 
            // setFile2
            // 
            this.setFile2.Location = new System.Drawing.Point(6, 50);
            this.setFile2.Name = "setFile2";
            this.setFile2.Size = new System.Drawing.Size(17, 23);
            this.setFile2.TabIndex = 8;
            this.setFile2.Text = "2";
            this.setFile2.UseVisualStyleBackColor = true;
            this.setFile2.Click += new System.EventHandler(this.setFile2_Click);
            // 
            // setFile3
            // 
            this.setFile3.Location = new System.Drawing.Point(6, 77);
            this.setFile3.Name = "setFile3";
            this.setFile3.Size = new System.Drawing.Size(17, 23);
            this.setFile3.TabIndex = 9;
            this.setFile3.Text = "3";
            this.setFile3.UseVisualStyleBackColor = true;
            this.setFile3.Click += new System.EventHandler(this.setFile3_Click);
            // 
            // gBox1
            // 
            this.gBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gBox1.Controls.Add(this.timerTicked);
            this.gBox1.Controls.Add(this.label5);
            this.gBox1.Controls.Add(this.label3);
            this.gBox1.Controls.Add(this.label4);
            this.gBox1.Controls.Add(this.UpDown4);
            this.gBox1.Controls.Add(this.label2);
            this.gBox1.Controls.Add(this.UpDown3);
            this.gBox1.Controls.Add(this.UpDown2);
            this.gBox1.Controls.Add(this.UpDown1);
            this.gBox1.Location = new System.Drawing.Point(2, 201);
            this.gBox1.Name = "gBox1";
            this.gBox1.Size = new System.Drawing.Size(127, 81);
            this.gBox1.TabIndex = 10;
            this.gBox1.TabStop = false;
            this.gBox1.Text = "timer";
            // 
            // timerTicked
            // 
            this.timerTicked.AutoSize = true;
            this.timerTicked.Location = new System.Drawing.Point(13, 11);
            this.timerTicked.Name = "timerTicked";
            this.timerTicked.Size = new System.Drawing.Size(15, 14);
            this.timerTicked.TabIndex = 15;
            this.timerTicked.UseVisualStyleBackColor = true;
            this.timerTicked.CheckedChanged += new System.EventHandler(this.timerTicked_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(96, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "MIN";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "END";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(50, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "HRS";
            // 
            // UpDown4
            // 
            this.UpDown4.BackColor = System.Drawing.Color.LightGray;
            this.UpDown4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDown4.Location = new System.Drawing.Point(88, 46);
            this.UpDown4.Name = "UpDown4";
            this.UpDown4.Size = new System.Drawing.Size(36, 22);
            this.UpDown4.TabIndex = 3;
            this.UpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UpDown4.ValueChanged += new System.EventHandler(this.UpDown4_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "START";
            // 
            // UpDown3
            // 
            this.UpDown3.BackColor = System.Drawing.Color.LightGray;
            this.UpDown3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDown3.Location = new System.Drawing.Point(41, 46);
            this.UpDown3.Name = "UpDown3";
            this.UpDown3.Size = new System.Drawing.Size(38, 22);
            this.UpDown3.TabIndex = 2;
            this.UpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UpDown3.ValueChanged += new System.EventHandler(this.UpDown3_ValueChanged);
            // 
            // UpDown2
            // 
            this.UpDown2.BackColor = System.Drawing.Color.LightGray;
            this.UpDown2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDown2.Location = new System.Drawing.Point(87, 19);
            this.UpDown2.Name = "UpDown2";
            this.UpDown2.Size = new System.Drawing.Size(37, 22);
            this.UpDown2.TabIndex = 1;
            this.UpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UpDown2.ValueChanged += new System.EventHandler(this.UpDown2_ValueChanged);
            // 
            // UpDown1
            // 
            this.UpDown1.BackColor = System.Drawing.Color.LightGray;
            this.UpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDown1.Location = new System.Drawing.Point(41, 18);
            this.UpDown1.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.UpDown1.Name = "UpDown1";
            this.UpDown1.Size = new System.Drawing.Size(39, 22);
            this.UpDown1.TabIndex = 0;
            this.UpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UpDown1.ValueChanged += new System.EventHandler(this.UpDown1_ValueChanged);
            // 
            // delayBox
            // 
            this.delayBox.BackColor = System.Drawing.Color.Transparent;
            this.delayBox.Controls.Add(this.delayTicked);
            this.delayBox.Controls.Add(this.label8);
            this.delayBox.Controls.Add(this.label7);
            this.delayBox.Controls.Add(this.pBar);
            this.delayBox.Controls.Add(this.label6);
            this.delayBox.Controls.Add(this.delayUpDown);
            this.delayBox.Location = new System.Drawing.Point(132, 202);
            this.delayBox.Name = "delayBox";
            this.delayBox.Size = new System.Drawing.Size(100, 80);
            this.delayBox.TabIndex = 11;
            this.delayBox.TabStop = false;
            this.delayBox.Text = "delayBox";
            this.delayBox.MouseHover += new System.EventHandler(this.delayBox_MouseHover);
            // 
            // delayTicked
            // 
            this.delayTicked.AutoSize = true;
            this.delayTicked.Location = new System.Drawing.Point(58, 6);
            this.delayTicked.Name = "delayTicked";
            this.delayTicked.Size = new System.Drawing.Size(15, 14);
            this.delayTicked.TabIndex = 21;
            this.delayTicked.UseVisualStyleBackColor = true;
            this.delayTicked.CheckedChanged += new System.EventHandler(this.delayTicked_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(20, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(41, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "Remaining";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pBar
            // 
            this.pBar.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pBar.Location = new System.Drawing.Point(10, 43);
            this.pBar.MarqueeAnimationSpeed = 200;
            this.pBar.Maximum = 10;
            this.pBar.Name = "pBar";
            this.pBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pBar.Size = new System.Drawing.Size(84, 14);
            this.pBar.Step = 1;
            this.pBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pBar.TabIndex = 13;
            this.pBar.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(0, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 28);
            this.label6.TabIndex = 12;
            this.label6.Text = "com port\r\nOff Delay ";
            // 
            // delayUpDown
            // 
            this.delayUpDown.BackColor = System.Drawing.Color.LightGray;
            this.delayUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.delayUpDown.Location = new System.Drawing.Point(57, 21);
            this.delayUpDown.Name = "delayUpDown";
            this.delayUpDown.Size = new System.Drawing.Size(37, 22);
            this.delayUpDown.TabIndex = 0;
            this.delayUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.delayUpDown.ValueChanged += new System.EventHandler(this.delayUpDown_ValueChanged);
            // 
            // dayBox
            // 
            this.dayBox.Controls.Add(this.flipDays);
            this.dayBox.Controls.Add(this.Su);
            this.dayBox.Controls.Add(this.Sa);
            this.dayBox.Controls.Add(this.F);
            this.dayBox.Controls.Add(this.Th);
            this.dayBox.Controls.Add(this.W);
            this.dayBox.Controls.Add(this.Tu);
            this.dayBox.Controls.Add(this.M);
            this.dayBox.Location = new System.Drawing.Point(2, 154);
            this.dayBox.Name = "dayBox";
            this.dayBox.Size = new System.Drawing.Size(234, 42);
            this.dayBox.TabIndex = 13;
            this.dayBox.TabStop = false;
            this.dayBox.Text = "days";
            // 
            // flipDays
            // 
            this.flipDays.Location = new System.Drawing.Point(219, 26);
            this.flipDays.Name = "flipDays";
            this.flipDays.Size = new System.Drawing.Size(11, 10);
            this.flipDays.TabIndex = 7;
            this.flipDays.Text = "button8";
            this.flipDays.UseVisualStyleBackColor = true;
            this.flipDays.Click += new System.EventHandler(this.flipDays_Click);
            // 
            // Su
            // 
            this.Su.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Su.Location = new System.Drawing.Point(192, 16);
            this.Su.Name = "Su";
            this.Su.Size = new System.Drawing.Size(25, 20);
            this.Su.TabIndex = 6;
            this.Su.Text = "Su";
            this.Su.UseVisualStyleBackColor = true;
            this.Su.Click += new System.EventHandler(this.Su_Click);
            // 
            // Sa
            // 
            this.Sa.Location = new System.Drawing.Point(161, 16);
            this.Sa.Name = "Sa";
            this.Sa.Size = new System.Drawing.Size(25, 20);
            this.Sa.TabIndex = 5;
            this.Sa.Text = "S";
            this.Sa.UseVisualStyleBackColor = true;
            this.Sa.Click += new System.EventHandler(this.Sa_Click);
            // 
            // F
            // 
            this.F.Location = new System.Drawing.Point(130, 16);
            this.F.Name = "F";
            this.F.Size = new System.Drawing.Size(25, 20);
            this.F.TabIndex = 4;
            this.F.Text = "F";
            this.F.UseVisualStyleBackColor = true;
            this.F.Click += new System.EventHandler(this.F_Click);
            // 
            // Th
            // 
            this.Th.Location = new System.Drawing.Point(99, 16);
            this.Th.Name = "Th";
            this.Th.Size = new System.Drawing.Size(25, 20);
            this.Th.TabIndex = 3;
            this.Th.Text = "T";
            this.Th.UseVisualStyleBackColor = true;
            this.Th.Click += new System.EventHandler(this.Th_Click);
            // 
            // W
            // 
            this.W.Location = new System.Drawing.Point(68, 16);
            this.W.Name = "W";
            this.W.Size = new System.Drawing.Size(25, 20);
            this.W.TabIndex = 2;
            this.W.Text = "W";
            this.W.UseVisualStyleBackColor = true;
            this.W.Click += new System.EventHandler(this.W_Click);
            // 
            // Tu
            // 
            this.Tu.Location = new System.Drawing.Point(37, 16);
            this.Tu.Name = "Tu";
            this.Tu.Size = new System.Drawing.Size(25, 20);
            this.Tu.TabIndex = 1;
            this.Tu.Text = "T";
            this.Tu.UseVisualStyleBackColor = true;
            this.Tu.Click += new System.EventHandler(this.Tu_Click);
            // 
            // M
            // 
            this.M.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.M.Location = new System.Drawing.Point(6, 16);
            this.M.Name = "M";
            this.M.Size = new System.Drawing.Size(25, 20);
            this.M.TabIndex = 0;
            this.M.Text = "M";
            this.M.UseVisualStyleBackColor = true;
            this.M.Click += new System.EventHandler(this.M_Click);
            // 
            // pick1
            // 
            this.pick1.AutoSize = true;
            this.pick1.Location = new System.Drawing.Point(269, 28);
            this.pick1.Name = "pick1";
            this.pick1.Size = new System.Drawing.Size(15, 14);
            this.pick1.TabIndex = 14;
            this.pick1.UseVisualStyleBackColor = true;
            this.pick1.CheckedChanged += new System.EventHandler(this.pick1_CheckedChanged);
            // 
            // pick3
            // 
            this.pick3.AutoSize = true;
            this.pick3.Location = new System.Drawing.Point(269, 82);
            this.pick3.Name = "pick3";
            this.pick3.Size = new System.Drawing.Size(15, 14);
            this.pick3.TabIndex = 16;
            this.pick3.UseVisualStyleBackColor = true;
            this.pick3.Click += new System.EventHandler(this.pick3_CheckedChanged);
            // 
            // pick2
            // 
            this.pick2.AutoSize = true;
            this.pick2.Location = new System.Drawing.Point(269, 55);
            this.pick2.Name = "pick2";
            this.pick2.Size = new System.Drawing.Size(15, 14);
            this.pick2.TabIndex = 15;
            this.pick2.UseVisualStyleBackColor = true;
            this.pick2.CheckedChanged += new System.EventHandler(this.pick2_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(265, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 14);
            this.label11.TabIndex = 18;
            this.label11.Text = "use";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, -3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(22, 28);
            this.label12.TabIndex = 19;
            this.label12.Text = "get\r\nfile";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(31, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(10, 14);
            this.label13.TabIndex = 20;
            this.label13.Text = " ";
            // 
            // rtb1
            // 
            this.rtb1.Location = new System.Drawing.Point(317, 23);
            this.rtb1.Multiline = false;
            this.rtb1.Name = "rtb1";
            this.rtb1.Size = new System.Drawing.Size(88, 21);
            this.rtb1.TabIndex = 21;
            this.rtb1.Text = "";
            this.rtb1.TextChanged += new System.EventHandler(this.rtb1_TextChanged);
            // 
            // rtb2
            // 
            this.rtb2.Location = new System.Drawing.Point(317, 50);
            this.rtb2.Multiline = false;
            this.rtb2.Name = "rtb2";
            this.rtb2.Size = new System.Drawing.Size(88, 21);
            this.rtb2.TabIndex = 22;
            this.rtb2.Text = "";
            this.rtb2.TextChanged += new System.EventHandler(this.rtb2_TextChanged);
            // 
            // rtb3
            // 
            this.rtb3.Location = new System.Drawing.Point(317, 80);
            this.rtb3.Multiline = false;
            this.rtb3.Name = "rtb3";
            this.rtb3.Size = new System.Drawing.Size(88, 21);
            this.rtb3.TabIndex = 23;
            this.rtb3.Text = "";
            this.rtb3.TextChanged += new System.EventHandler(this.rtb3_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(323, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "Cmd Line Options";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(29, 79);
            this.textBox3.Multiline = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.textBox3.Size = new System.Drawing.Size(236, 21);
            this.textBox3.TabIndex = 25;
            this.textBox3.Text = "";
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(29, 50);
            this.textBox2.Multiline = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.textBox2.Size = new System.Drawing.Size(236, 21);
            this.textBox2.TabIndex = 26;
            this.textBox2.Text = "";
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(29, 23);
            this.textBox1.Multiline = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.textBox1.Size = new System.Drawing.Size(236, 21);
            this.textBox1.TabIndex = 27;
            this.textBox1.Text = "";
            this.textBox1.WordWrap = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.helpLine);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(242, 156);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(170, 126);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "HELP";
            // 
            // helpLine
            // 
            this.helpLine.BackColor = System.Drawing.Color.DimGray;
            this.helpLine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.helpLine.ForeColor = System.Drawing.SystemColors.Info;
            this.helpLine.Location = new System.Drawing.Point(6, 14);
            this.helpLine.Multiline = true;
            this.helpLine.Name = "helpLine";
            this.helpLine.Size = new System.Drawing.Size(140, 108);
            this.helpLine.TabIndex = 2;
            this.helpLine.TabStop = false;
            this.helpLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 14);
            this.label14.TabIndex = 0;
            // 
            // timerSecs
            // 
            this.timerSecs.Enabled = true;
            this.timerSecs.Interval = 1000;
            this.timerSecs.Tick += new System.EventHandler(this.timerSecs_Tick);
            // 
            // timerMins
            // 
            this.timerMins.Enabled = true;
            this.timerMins.Interval = 60000;
            this.timerMins.Tick += new System.EventHandler(this.timerMins_Tick);
            // 
            // sPort1
            // 
            this.sPort1.DtrEnable = true;
            this.sPort1.Handshake = System.IO.Ports.Handshake.XOnXOff;
            this.sPort1.RtsEnable = true;
            // 
            // kill1
            // 
            this.kill1.BackColor = System.Drawing.Color.DimGray;
            this.kill1.Location = new System.Drawing.Point(290, 23);
            this.kill1.Name = "kill1";
            this.kill1.Size = new System.Drawing.Size(20, 22);
            this.kill1.TabIndex = 30;
            this.kill1.Text = "K";
            this.kill1.UseVisualStyleBackColor = false;
            this.kill1.Click += new System.EventHandler(this.kill1_Click);
            // 
            // kill2
            // 
            this.kill2.BackColor = System.Drawing.Color.DimGray;
            this.kill2.Location = new System.Drawing.Point(290, 51);
            this.kill2.Name = "kill2";
            this.kill2.Size = new System.Drawing.Size(20, 22);
            this.kill2.TabIndex = 31;
            this.kill2.Text = "K";
            this.kill2.UseVisualStyleBackColor = false;
            this.kill2.Click += new System.EventHandler(this.kill2_Click);
            // 
            // kill3
            // 
            this.kill3.BackColor = System.Drawing.Color.DimGray;
            this.kill3.Location = new System.Drawing.Point(290, 78);
            this.kill3.Name = "kill3";
            this.kill3.Size = new System.Drawing.Size(20, 22);
            this.kill3.TabIndex = 32;
            this.kill3.Text = "K";
            this.kill3.UseVisualStyleBackColor = false;
            this.kill3.Click += new System.EventHandler(this.kill3_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(290, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 14);
            this.label15.TabIndex = 33;
            this.label15.Text = "Kill";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(18, 26);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(13, 13);
            this.button1.TabIndex = 36;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.reset_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 37;
            this.label17.Text = "Reset";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label17.MouseLeave += new System.EventHandler(this.label17_MouseLeave);
            // 
            // delTemp
            // 
            this.delTemp.AutoSize = true;
            this.delTemp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.delTemp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.delTemp.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.delTemp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.delTemp.Location = new System.Drawing.Point(125, 12);
            this.delTemp.Name = "delTemp";
            this.delTemp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.delTemp.Size = new System.Drawing.Size(59, 16);
            this.delTemp.TabIndex = 0;
            this.delTemp.Text = "DelTemp";
            this.delTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.delTemp.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.delTemp.UseVisualStyleBackColor = true;
            this.delTemp.CheckStateChanged += new System.EventHandler(this.delTemp_CheckStateChanged);
            this.delTemp.MouseHover += new System.EventHandler(this.delTemp_MouseHover);
            // 
            // setup
            // 
            this.setup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.setup.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.setup.Location = new System.Drawing.Point(154, 312);
            this.setup.Name = "setup";
            this.setup.Size = new System.Drawing.Size(36, 24);
            this.setup.TabIndex = 40;
            this.setup.Text = "setup";
            this.setup.UseVisualStyleBackColor = true;
            this.setup.Click += new System.EventHandler(this.setup_Click);
            this.setup.MouseLeave += new System.EventHandler(this.setup_MouseLeave);
            this.setup.MouseHover += new System.EventHandler(this.setup_MouseHover);
            // 
            // FileGroupBox
            // 
            this.FileGroupBox.Controls.Add(this.kill3);
            this.FileGroupBox.Controls.Add(this.kill2);
            this.FileGroupBox.Controls.Add(this.kill1);
            this.FileGroupBox.Controls.Add(this.textBox1);
            this.FileGroupBox.Controls.Add(this.textBox2);
            this.FileGroupBox.Controls.Add(this.textBox3);
            this.FileGroupBox.Controls.Add(this.label15);
            this.FileGroupBox.Controls.Add(this.label1);
            this.FileGroupBox.Controls.Add(this.rtb3);
            this.FileGroupBox.Controls.Add(this.rtb2);
            this.FileGroupBox.Controls.Add(this.rtb1);
            this.FileGroupBox.Controls.Add(this.label12);
            this.FileGroupBox.Controls.Add(this.pick3);
            this.FileGroupBox.Controls.Add(this.pick2);
            this.FileGroupBox.Controls.Add(this.pick1);
            this.FileGroupBox.Controls.Add(this.setFile3);
            this.FileGroupBox.Controls.Add(this.label11);
            this.FileGroupBox.Controls.Add(this.setFile2);
            this.FileGroupBox.Controls.Add(this.setFile1);
            this.FileGroupBox.Location = new System.Drawing.Point(2, 47);
            this.FileGroupBox.Name = "FileGroupBox";
            this.FileGroupBox.Size = new System.Drawing.Size(410, 107);
            this.FileGroupBox.TabIndex = 41;
            this.FileGroupBox.TabStop = false;
            // 
            // meldevikLink
            // 
            this.meldevikLink.AutoSize = true;
            this.meldevikLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.meldevikLink.Location = new System.Drawing.Point(360, 175);
            this.meldevikLink.Name = "meldevikLink";
            this.meldevikLink.Size = new System.Drawing.Size(45, 14);
            this.meldevikLink.TabIndex = 44;
            this.meldevikLink.TabStop = true;
            this.meldevikLink.Text = "fs2-docs.example";
            this.meldevikLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.meldevikLink_LinkClicked);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.findLogBut);
            this.groupBox5.Location = new System.Drawing.Point(163, 11);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(71, 52);
            this.groupBox5.TabIndex = 45;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Log setup";
            this.groupBox5.MouseHover += new System.EventHandler(this.groupBox5_MouseHover);
            // 
            // findLogBut
            // 
            this.findLogBut.Location = new System.Drawing.Point(6, 17);
            this.findLogBut.Name = "findLogBut";
            this.findLogBut.Size = new System.Drawing.Size(57, 23);
            this.findLogBut.TabIndex = 47;
            this.findLogBut.Text = "Find Log ";
            this.findLogBut.UseVisualStyleBackColor = true;
            this.findLogBut.Click += new System.EventHandler(this.findLogBut_Click);
            this.findLogBut.MouseHover += new System.EventHandler(this.findLogBut_MouseHover);
            // 
            // reset
            // 
            this.reset.AutoEllipsis = true;
            this.reset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.reset.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reset.Location = new System.Drawing.Point(82, 13);
            this.reset.Name = "reset";
            this.reset.Size = new System.Drawing.Size(33, 21);
            this.reset.TabIndex = 48;
            this.reset.Text = "reset";
            this.reset.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.reset.UseVisualStyleBackColor = true;
            this.reset.Click += new System.EventHandler(this.reset_Click);
            this.reset.MouseHover += new System.EventHandler(this.reset_MouseHover);
            // 
            // helpLink
            // 
            this.helpLink.AutoSize = true;
            this.helpLink.Font = new System.Drawing.Font("Oklahoma", 20.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.helpLink.Location = new System.Drawing.Point(282, 9);
            this.helpLink.Name = "helpLink";
            this.helpLink.Size = new System.Drawing.Size(130, 31);
            this.helpLink.TabIndex = 51;
            this.helpLink.TabStop = true;
            this.helpLink.Text = "FileStart2";
            this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.meldevikLink_LinkClicked);
            this.helpLink.MouseLeave += new System.EventHandler(this.helpLink_MouseLeave);
            this.helpLink.MouseHover += new System.EventHandler(this.helpLink_MouseHover);
            // 
            // ftpBox
            // 
            this.ftpBox.Controls.Add(this.noteBox);
            this.ftpBox.Controls.Add(this.label16);
            this.ftpBox.Controls.Add(this.NoteBut);
            this.ftpBox.Controls.Add(this.label23);
            this.ftpBox.Controls.Add(this.button3);
            this.ftpBox.Controls.Add(this.button2);
            this.ftpBox.Controls.Add(this.TestFTP);
            this.ftpBox.Controls.Add(this.groupBox5);
            this.ftpBox.Controls.Add(this.label20);
            this.ftpBox.Controls.Add(this.meldevikLink);
            this.ftpBox.Controls.Add(this.label24);
            this.ftpBox.Controls.Add(this.ftpOKbut);
            this.ftpBox.Controls.Add(this.fileUp1Box);
            this.ftpBox.Controls.Add(this.label22);
            this.ftpBox.Controls.Add(this.label21);
            this.ftpBox.Controls.Add(this.label19);
            this.ftpBox.Controls.Add(this.webBox1);
            this.ftpBox.Controls.Add(this.passBox);
            this.ftpBox.Controls.Add(this.userNameBox);
            this.ftpBox.Location = new System.Drawing.Point(2, 342);
            this.ftpBox.Name = "ftpBox";
            this.ftpBox.Size = new System.Drawing.Size(415, 192);
            this.ftpBox.TabIndex = 53;
            this.ftpBox.TabStop = false;
            this.ftpBox.Text = "ftp setup";
            this.ftpBox.Visible = false;
            this.ftpBox.MouseHover += new System.EventHandler(this.ftpBox_MouseHover);
            // 
            // NoteBut
            // 
            this.NoteBut.Font = new System.Drawing.Font("Arial", 6.25F);
            this.NoteBut.Location = new System.Drawing.Point(347, 78);
            this.NoteBut.Name = "NoteBut";
            this.NoteBut.Size = new System.Drawing.Size(58, 22);
            this.NoteBut.TabIndex = 70;
            this.NoteBut.Text = "Store Note";
            this.NoteBut.UseVisualStyleBackColor = true;
            this.NoteBut.Click += new System.EventHandler(this.NoteBut_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(85, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 14);
            this.label23.TabIndex = 68;
            this.label23.Text = "Website";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.DarkGray;
            this.button3.Font = new System.Drawing.Font("Arial", 7.25F);
            this.button3.Location = new System.Drawing.Point(8, 147);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(43, 21);
            this.button3.TabIndex = 66;
            this.button3.Text = "Save";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.FTPsave_Click);
            this.button3.MouseHover += new System.EventHandler(this.FTPsave_MouseHover);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.DarkGray;
            this.button2.Font = new System.Drawing.Font("Arial", 7.25F);
            this.button2.Location = new System.Drawing.Point(8, 168);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(43, 21);
            this.button2.TabIndex = 65;
            this.button2.Text = "Load ";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.FTPload_Click);
            this.button2.MouseHover += new System.EventHandler(this.FTPload_MouseHover);
            // 
            // TestFTP
            // 
            this.TestFTP.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TestFTP.Location = new System.Drawing.Point(57, 152);
            this.TestFTP.Name = "TestFTP";
            this.TestFTP.Size = new System.Drawing.Size(47, 23);
            this.TestFTP.TabIndex = 55;
            this.TestFTP.Text = "FTPtest";
            this.TestFTP.UseVisualStyleBackColor = true;
            this.TestFTP.Click += new System.EventHandler(this.TestFTP_Click);
            this.TestFTP.MouseHover += new System.EventHandler(this.TestFTP_MouseHover);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 89);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 14);
            this.label20.TabIndex = 61;
            this.label20.Text = "LOG ";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(347, 155);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 14);
            this.label24.TabIndex = 55;
            this.label24.Text = "Done";
            // 
            // ftpOKbut
            // 
            this.ftpOKbut.Font = new System.Drawing.Font("Arial", 6.25F);
            this.ftpOKbut.Location = new System.Drawing.Point(377, 152);
            this.ftpOKbut.Name = "ftpOKbut";
            this.ftpOKbut.Size = new System.Drawing.Size(33, 20);
            this.ftpOKbut.TabIndex = 54;
            this.ftpOKbut.Text = "OK";
            this.ftpOKbut.UseVisualStyleBackColor = true;
            this.ftpOKbut.Click += new System.EventHandler(this.ftpOKbut_Click);
            // 
            // fileUp1Box
            // 
            this.fileUp1Box.BackColor = System.Drawing.Color.DimGray;
            this.fileUp1Box.Location = new System.Drawing.Point(41, 86);
            this.fileUp1Box.Name = "fileUp1Box";
            this.fileUp1Box.Size = new System.Drawing.Size(283, 20);
            this.fileUp1Box.TabIndex = 49;
            this.fileUp1Box.Text = "Log File source location.";
            this.fileUp1Box.TextChanged += new System.EventHandler(this.fileUp1Box_TextChanged);
            this.fileUp1Box.MouseHover += new System.EventHandler(this.fileUp1Box_MouseHover);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label22.Location = new System.Drawing.Point(73, 111);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(324, 14);
            this.label22.TabIndex = 5;
            this.label22.Text = "FTP: use full Server address incl. folder name but NOT file name...";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 58);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(57, 14);
            this.label21.TabIndex = 4;
            this.label21.Text = "Password";
            this.label21.MouseHover += new System.EventHandler(this.label21_MouseHover);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 31);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 14);
            this.label19.TabIndex = 3;
            this.label19.Text = "User Name";
            this.label19.MouseHover += new System.EventHandler(this.label19_MouseHover);
            // 
            // webBox1
            // 
            this.webBox1.BackColor = System.Drawing.Color.DimGray;
            this.webBox1.Location = new System.Drawing.Point(72, 126);
            this.webBox1.Name = "webBox1";
            this.webBox1.Size = new System.Drawing.Size(333, 20);
            this.webBox1.TabIndex = 2;
            this.webBox1.Text = "ftp://ftp.mySite.com/public_html/LogFolder";
            this.webBox1.TextChanged += new System.EventHandler(this.webBox1_TextChanged);
            this.webBox1.MouseHover += new System.EventHandler(this.webBox1_MouseHover);
            // 
            // passBox
            // 
            this.passBox.Location = new System.Drawing.Point(66, 55);
            this.passBox.Name = "passBox";
            this.passBox.Size = new System.Drawing.Size(89, 20);
            this.passBox.TabIndex = 1;
            this.passBox.TextChanged += new System.EventHandler(this.passBox_TextChanged);
            // 
            // userNameBox
            // 
            this.userNameBox.Location = new System.Drawing.Point(66, 28);
            this.userNameBox.Name = "userNameBox";
            this.userNameBox.Size = new System.Drawing.Size(89, 20);
            this.userNameBox.TabIndex = 0;
            this.userNameBox.TextChanged += new System.EventHandler(this.userBox_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 6.75F);
            this.label18.Location = new System.Drawing.Point(82, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 12);
            this.label18.TabIndex = 64;
            this.label18.Text = "YrHr";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // YHrTot
            // 
            this.YHrTot.BackColor = System.Drawing.Color.DimGray;
            this.YHrTot.Location = new System.Drawing.Point(72, 27);
            this.YHrTot.Name = "YHrTot";
            this.YHrTot.Size = new System.Drawing.Size(42, 20);
            this.YHrTot.TabIndex = 63;
            this.YHrTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.YHrTot.TextChanged += new System.EventHandler(this.YHrTot_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(39, 14);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(27, 12);
            this.label26.TabIndex = 53;
            this.label26.Text = "TMns";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(7, 14);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(25, 12);
            this.label25.TabIndex = 52;
            this.label25.Text = "THrs";
            // 
            // hrsTot
            // 
            this.hrsTot.BackColor = System.Drawing.Color.DimGray;
            this.hrsTot.Location = new System.Drawing.Point(3, 28);
            this.hrsTot.Name = "hrsTot";
            this.hrsTot.Size = new System.Drawing.Size(29, 20);
            this.hrsTot.TabIndex = 50;
            this.hrsTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.hrsTot.TextChanged += new System.EventHandler(this.hrsTot_TextChanged);
            this.hrsTot.MouseHover += new System.EventHandler(this.hrsTot_MouseHover);
            // 
            // minsTot
            // 
            this.minsTot.BackColor = System.Drawing.Color.DimGray;
            this.minsTot.Location = new System.Drawing.Point(37, 28);
            this.minsTot.Name = "minsTot";
            this.minsTot.Size = new System.Drawing.Size(29, 20);
            this.minsTot.TabIndex = 51;
            this.minsTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.minsTot.TextChanged += new System.EventHandler(this.minsTot_TextChanged);
            this.minsTot.MouseHover += new System.EventHandler(this.minsTot_MouseHover);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.reset);
            this.groupBox3.Controls.Add(this.delTemp);
            this.groupBox3.Controls.Add(this.logCheck);
            this.groupBox3.Controls.Add(this.ftpCheck);
            this.groupBox3.Location = new System.Drawing.Point(227, 284);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(190, 52);
            this.groupBox3.TabIndex = 54;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Options";
            // 
            // logCheck
            // 
            this.logCheck.AutoSize = true;
            this.logCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.logCheck.Checked = true;
            this.logCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.logCheck.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.logCheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.logCheck.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.logCheck.Location = new System.Drawing.Point(6, 12);
            this.logCheck.Name = "logCheck";
            this.logCheck.Size = new System.Drawing.Size(72, 17);
            this.logCheck.TabIndex = 1;
            this.logCheck.Text = "Make Log";
            this.logCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.logCheck.UseVisualStyleBackColor = true;
            this.logCheck.CheckedChanged += new System.EventHandler(this.logCheck_CheckedChanged);
            this.logCheck.MouseHover += new System.EventHandler(this.logCheck_MouseHover);
            // 
            // ftpCheck
            // 
            this.ftpCheck.AutoSize = true;
            this.ftpCheck.Checked = true;
            this.ftpCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ftpCheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ftpCheck.Location = new System.Drawing.Point(11, 28);
            this.ftpCheck.Name = "ftpCheck";
            this.ftpCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ftpCheck.Size = new System.Drawing.Size(66, 17);
            this.ftpCheck.TabIndex = 0;
            this.ftpCheck.Text = "AutoFTP";
            this.ftpCheck.UseVisualStyleBackColor = true;
            this.ftpCheck.CheckedChanged += new System.EventHandler(this.ftpCheck_CheckedChanged);
            this.ftpCheck.MouseHover += new System.EventHandler(this.ftpCheck_MouseHover);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.hrsTot);
            this.groupBox1.Controls.Add(this.minsTot);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.YHrTot);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Location = new System.Drawing.Point(2, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(120, 52);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Totals";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 129);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 14);
            this.label16.TabIndex = 72;
            this.label16.Text = "FTP Address";
            // 
            // noteBox
            // 
            this.noteBox.AcceptsTab = true;
            this.noteBox.BackColor = System.Drawing.Color.Gray;
            this.noteBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.noteBox.Location = new System.Drawing.Point(245, 14);
            this.noteBox.Name = "noteBox";
            this.noteBox.Size = new System.Drawing.Size(164, 61);
            this.noteBox.TabIndex = 73;
            this.noteBox.Text = "";
            this.noteBox.MouseHover += new System.EventHandler(this.noteBox_MouseHover_1);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(419, 546);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.ftpBox);
            this.Controls.Add(this.helpLink);
            this.Controls.Add(this.FileGroupBox);
            this.Controls.Add(this.setup);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dayBox);
            this.Controls.Add(this.delayBox);
            this.Controls.Add(this.gBox1);
            this.Controls.Add(this.portAddress);
            this.Controls.Add(this.clockBox1);
            this.Controls.Add(this.label13);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.MaximumSize = new System.Drawing.Size(429, 582);
            this.MinimumSize = new System.Drawing.Size(429, 320);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FILESTART 2    v2.23";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseHover += new System.EventHandler(this.Form1_MouseHover);
            this.clockBox1.ResumeLayout(false);
            this.clockBox1.PerformLayout();
            this.portAddress.ResumeLayout(false);
            this.portAddress.PerformLayout();
            this.gBox1.ResumeLayout(false);
            this.gBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDown1)).EndInit();
            this.delayBox.ResumeLayout(false);
            this.delayBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delayUpDown)).EndInit();
            this.dayBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.FileGroupBox.ResumeLayout(false);
            this.FileGroupBox.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.ftpBox.ResumeLayout(false);
            this.ftpBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Form1()
        {
            // Must run first: every control used below is created here, and assigning to a control
            // before this would throw a NullReferenceException.
            InitializeComponent();
            

            // Set directly here; the text boxes get these paths later in Form1_Load, only if they
            // are still empty.
            fileFolder1 = Properties.Settings.Default.fileFolder1;
            fileFolder2 = Properties.Settings.Default.fileFolder2;
            fileFolder3 = Properties.Settings.Default.fileFolder3;

            // Setting Text fires rtb1_TextChanged, which is what copies the arguments into s1 to
            // s3 and saves them back.
            rtb1.Text = Properties.Settings.Default.s1;
            rtb2.Text = Properties.Settings.Default.s2;
            rtb3.Text = Properties.Settings.Default.s3;

            // The UpDown handlers move END and save the others, so all four are read before any is set.
            decimal[] updn = { Properties.Settings.Default.updn1, Properties.Settings.Default.updn2,
                               Properties.Settings.Default.updn3, Properties.Settings.Default.updn4 };
            UpDown1.Value = updn[0];
            UpDown2.Value = updn[1];
            // Example with saved values 8, 30, 10, 45: UpDown1 = 8 moves END hour to 9, UpDown2 =
            // 30 moves END minute to 31, then UpDown3 and UpDown4 put back the saved 10 and 45.
            UpDown3.Value = updn[2];
            UpDown4.Value = updn[3];

            delayTicked.Checked = Properties.Settings.Default.delayTik;
            // Fires delayUpDown_ValueChanged, which copies the value into dly and saves it.
            delayUpDown.Value = Properties.Settings.Default.delayVal;
            
            // Only the flags are restored here; the buttons are painted by check_Days and
            // allLit_fill in Form1_Load.
            this.mLit = Properties.Settings.Default.mLitS;
            this.tuLit = Properties.Settings.Default.tuLitS;
            this.wLit = Properties.Settings.Default.wLitS;
            this.thLit = Properties.Settings.Default.thLitS;
            this.fLit = Properties.Settings.Default.fLitS;
            this.saLit = Properties.Settings.Default.saLitS;
            this.suLit = Properties.Settings.Default.suLitS;
            this.allLit = Properties.Settings.Default.allLitS;

            this.logstore = Properties.Settings.Default.logStore;
            // Firing logCheck_CheckedChanged here only writes the same value back to settings.
            logCheck.Checked = Properties.Settings.Default.logtik;

             timerTicked.Checked= Properties.Settings.Default.timrtik;

            this.ftpUsername = Properties.Settings.Default.ftpUser;
            this.ftpPassword = Properties.Settings.Default.ftpPwd;
            this.ftpWebsite1 = Properties.Settings.Default.ftpWeb1;
            this.ftpWebsite2 = Properties.Settings.Default.ftpWeb2;

            this.ftpCheck.Checked = Properties.Settings.Default.ftptik;

            this.ftpUpFile1 = Properties.Settings.Default.ftpUpFl1;
            this.ftpUpFile2 = Properties.Settings.Default.ftpUpFl2;
            this.ftpUpFile3 = Properties.Settings.Default.ftpUpFl3;
            this.ftpUpFile4 = Properties.Settings.Default.ftpUpFl4;

            // These three restore the month hours, month minutes and year hours that
            // portState_TextChanged and the totals boxes keep saving.
            this.totalhours = Properties.Settings.Default.ttlHrs;
            this.totalmins = Properties.Settings.Default.ttlMns;
            
            this.yrTtlHrs = Properties.Settings.Default.yrTtl;
        }

     #endregion

        #region Events

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // logstore is the saved drive; an empty one falls back to "C:" so log paths still have
            // a root.
            this.drive = this.logstore;
            if (drive == "")
            {
                drive = "C:";
            }
            
            this.skiplog = false;
            // Forced true here, so check_Days and allLit_fill light all seven days on every start
            // whatever allLitS held.
            this.allLit = true;
           
            // Ticking the box fires delTemp_CheckStateChanged, which writes its own warning; the
            // line below replaces it with a shorter one.
            this.delTemp.Checked = Properties.Settings.Default.delTmp;
         
            if (this.delTemp.Checked)
            {
                this.helpLine.Text = "WARNING:    Temp folder delete option is ticked ! -->";

            }
            delayUpDown.Value = Properties.Settings.Default.delayVal;
            portSelector.Text = Properties.Settings.Default.port;

            // URL associated with clicking the link text
            this.helpLink.Links.Remove(helpLink.Links[0]);
            // The link covers the whole label text and carries the address as LinkData, which
            // meldevikLink_LinkClicked opens; both labels share that handler.
            this.helpLink.Links.Add(0, this.helpLink.Text.Length, "http://www.fs2-docs.example/fs2Help.html");
            this.meldevikLink.Links.Remove(meldevikLink.Links[0]);
            this.meldevikLink.Links.Add(0, this.meldevikLink.Text.Length, "http://www.fs2-docs.example/index.html");

            // firstRun makes the first ticks re-tick the saved picks; ftpDone true keeps the first
            // "L" of the run from logging a session nothing started.
            firstRun = true;
            DateTime thisDay = DateTime.Now;
            ftpDone = true;

            //Sync DateTime
            
            try
            {
                // Asks the Windows time service tool to resync without waiting; the relative path
                // resolves against the current drive, and a missing tool raises Win32Exception.
                processTime = Process.Start("\\WINDOWS\\system32\\w32tm", "/resync /nowait");
            }
            catch(Win32Exception)
            {
                helpLine.Text = "unable to update real-time clock";
            }

            
            //Start Time Box
            timeBox.Text = (DateTime.Now.TimeOfDay).ToString();

            //set days
            this.mo = "Monday";
            this.tu = "Tuesday";
            this.we = "Wednesday";
            this.th = "Thursday";
            this.fr = "Friday";
            this.sa = "Saturday";
            this.su = "Sunday";

            //Today is
            this.dofw = (thisDay.DayOfWeek).ToString();

            // Seeds the off-delay countdown with the value restored in the constructor.
            dly = delayUpDown.Value;
            check_Days(sender, e);

            //select a port
            string[] ports;
            // Names are appended after the designer's single "COM1" entry.
            ports = SerialPort.GetPortNames();

            foreach (string port in ports)
                portSelector.Items.Add(port);

            // Uses the saved port name that was put into the selector just above.
            sPort1.PortName = portSelector.Text;

            try
            {
                // If opening fails, only the name falls back to COM1 and the port stays closed;
                // each later tick's CtsHolding read then fails and shows its error in helpLine.
                sPort1.Open();
            }
            catch (Exception errorPorts)
            {
                helpLine.Text = errorPorts.ToString();
                sPort1.PortName = "COM1";
                portSelector.Text = sPort1.PortName;
            }

            //Setting things to unticked makes them LOW
            sPort1.RtsEnable= true;
            sPort1.DtrEnable= true;

            label10.Text = thisDay.DayOfWeek.ToString();

            if (allLit)
            {
                allLit_fill(sender, e);
            }
            // The boxes start empty, so these normally fill them; each assignment fires the box's
            // TextChanged handler, which saves the path again.
            if (textBox1.Text == "")
            {
                textBox1.Text = this.fileFolder1;
            }
            if (textBox2.Text == "")
            {
                textBox2.Text = this.fileFolder2;
            }
            if (textBox3.Text == "")
            {
                textBox3.Text = this.fileFolder3;
            }

            this.ftpBox.Visible = false;
            userNameBox.Text = this.ftpUsername;
            passBox.Text = this.ftpPassword;
            webBox1.Text = this.ftpWebsite1;
            
            if (logCheck.Checked)
            {
                nolog = false;
            }
            // These assignments fire the totals handlers, which parse the text back into the
            // fields; hrsTot's handler also puts "Change the Year totals" into helpLine.
            minsTot.Text = totalmins.ToString();
            hrsTot.Text = totalhours.ToString();
            YHrTot.Text = yrTtlHrs.ToString();
           
            // Fires fileUp1Box_TextChanged, which also sets ftpUpFile to this path.
            fileUp1Box.Text = Properties.Settings.Default.ftpUpFl1 ;
          
            ftpBox.Visible = false;
        }

        private void timerSecs_Tick(object sender, System.EventArgs e)
        {
            // Until something runs, each tick re-ticks the saved picks; a pick whose path box is
            // empty is unticked again by its own CheckedChanged handler.
            if (firstRun)
            {
                if (Properties.Settings.Default.pk1)
                {
                    p1_Click(sender, e);
                }
                if (Properties.Settings.Default.pk2)
                {
                    p2_Click(sender, e);
                }
                if (Properties.Settings.Default.pk3)
                {
                    p3_Click(sender, e);
                }
            }

            // anyProcess is rebuilt from the three flags here, so a flag set by a start on this
            // tick counts from the next tick on.
            if (process1Flag || process2Flag || process3Flag)
            {
                anyProcess = true;
                firstRun = false;
            }
            else
            {
                anyProcess = false;
            }

            timeBox.Text = (DateTime.Now.ToLongTimeString());
            
            dtnow = DateTime.Now;
            
            // hour and minute feed the monthly reset check in timerMins_Tick.
            hour = dtnow.Hour;
            minute = dtnow.Minute;

            // CtsHolding throws when the port is not open. CTS then reads low, so running files
            // stop as when the line drops.
            try 
            {
                CTS = sPort1.CtsHolding;
            }
            catch(Exception notYet)
            {
                CTS = false;
                helpLine.BackColor = Color.LightSalmon;
                helpLine.Text = "     ERROR:           " + portSelector.Text + "         " + notYet.Message;
            }

            // Writing "H" fires portState_TextChanged and the colour change fires
            // portState_BackColorChanged; both fire only when the value actually changes, that is
            // on the tick where the line goes high.
            if (CTS)
            {
                portState.Text = ("H");
                portState.BackColor = Color.LightGreen;
                firstRun = false;
            }
            // Likewise "L" fires the session-close logic only on the tick where the line drops.
            if (!CTS) //false
            {
                portState.Text = ("L");
                portState.BackColor = Color.Gray;
            }
            
            // An unticked timer paints the timer labels black; the stop branch paints them white
            // again when it runs with the timer ticked.
            if (!timerTicked.Checked)
            {
                noTimer = true;
                label2.ForeColor = Color.Black;
                label3.ForeColor = Color.Black;
                label4.ForeColor = Color.Black;
                label5.ForeColor = Color.Black;
            }
            
            //Run file 
            if (
                (!anyProcess && CTS == true)
                || (!anyProcess && timerTicked.Checked == true && UpDown1.Value == dtnow.Hour && UpDown2.Value == dtnow.Minute && dtnow.Second <= 2 && anyLit == true
                    && ((dofw == mo && mLit) || (dofw == tu && tuLit) || (dofw == we && wLit) || (dofw == th && thLit) || (dofw == fr && fLit) || (dofw == sa && saLit) || (dofw == su && suLit)))
                )
            {
                // A start while the line is low is the timer's: that run stops at END, not on the low line.
                autoFlag = !CTS;

                // Reached when nothing runs and either CTS is high, or the timer is ticked and the
                // clock is in seconds 0 to 2 of START hour:minute on a lit weekday. For START
                // 07:30 the ticks at 07:30:00 to :02 qualify; the first successful start sets a
                // flag, so anyProcess blocks the rest.
                if (fileFolder1 == "")
                
                {
                    fileFolder1 = textBox1.Text;
                }

                // A program starts only when ticked and given a path; a failed start leaves its
                // flag false, so while CTS stays high the start is tried again on every tick.
                if (pick1.Checked == true && fileFolder1 != "")
                {
                    try
                    {
                        process1 = Process.Start(fileFolder1, s1);
                        helpLine.BackColor = Color.DimGray;
                        // Marks the session for logging on the next "L"; the kill button turns
                        // green to show the process can be stopped.
                        process1Flag = true;
                        kill1.BackColor = Color.LightGreen;
                        textBox1.BackColor = Color.LightSalmon;
                        ftpDone = false;
                    }
                    catch (Exception process1Error)
                    {
                        helpLine.BackColor = Color.LightSalmon;
                        helpLine.Text = fileFolder1 + ":" + textBox1.Text + ":" + process1Error.Message;
                    }
                }

                if (fileFolder2 == "")
                {
                    fileFolder2 = textBox2.Text;
                }

                if (pick2.Checked == true && fileFolder2 != "")
                {
                    try
                    {
                        process2 = Process.Start(fileFolder2, s2);
                        process2Flag = true;
                        helpLine.BackColor = Color.DimGray;
                        textBox2.BackColor = Color.LightSalmon;
                        kill2.BackColor = Color.LightGreen;
                        ftpDone = false;
                    }
                    catch (Exception process2Error)
                    {
                        helpLine.BackColor = Color.LightSalmon;
                        helpLine.Text = process2Error.Message;
                    }
                }

                if (fileFolder3 == "")
                {
                    fileFolder3 = textBox3.Text;
                }

                if (pick3.Checked == true && fileFolder3 != "")
                {
                    try
                    {
                        helpLine.BackColor = Color.DimGray;
                        process3 = Process.Start(fileFolder3, s3);
                        process3Flag = true;
                        kill3.BackColor = Color.LightGreen;
                        textBox3.BackColor = Color.LightSalmon;
                        ftpDone = false;
                    }
                    catch (Exception process3Error)
                    {
                        helpLine.BackColor = Color.LightSalmon;
                        helpLine.Text = process3Error.Message;
                    }
                }
            }

            // Hour and minute are compared separately: with END 10:45, at 11:10 the hour test
            // passes but 45 <= 10 fails, so the START boxes keep their colour.
            if (UpDown3.Value <= dtnow.Hour && UpDown4.Value <= dtnow.Minute)
            {
                UpDown1.BackColor = System.Drawing.Color.LightGray;
                UpDown2.BackColor = System.Drawing.Color.LightGray;
            }

            //Delay before switch off
            if ((delayTicked.Checked && this.CTS) || (firstRun == true))
            {
                // With the line high, or before anything has run, delayCount goes back to the full
                // delay and the countdown display is hidden.
                delayCount = this.delayUpDown.Value;
                delayUpDown.BackColor = System.Drawing.Color.LightGray;
                label6.ForeColor = System.Drawing.Color.Black;
                label7.ForeColor = System.Drawing.Color.Black;
                label8.ForeColor = System.Drawing.Color.Black;
                pBar.Visible = false;
            }

            if ((delayTicked.Checked && !CTS) && this.anyProcess == true)
            {
                // Line low with a run still going: the countdown display shows while
                // timerMins_Tick counts dly down.
                label6.ForeColor = System.Drawing.Color.White;
                label7.ForeColor = System.Drawing.Color.White;
                label8.ForeColor = System.Drawing.Color.White;
                delayUpDown.BackColor = System.Drawing.Color.LightSalmon;
                pBar.Visible = true;
            }
            
            //Stop file
            if ((anyProcess == true && timerTicked.Checked && UpDown3.Value == dtnow.Hour && UpDown4.Value == dtnow.Minute && dtnow.Second == 0 && !CTS && !delayTicked.Checked)
                || (anyProcess == true && (!CTS) && !delayTicked.Checked && !autoFlag)
                ||((anyProcess == true) && (!CTS)) && delayTicked.Checked == true && this.dly == 0)
            {
                 // The stop runs in three cases: the timer is ticked, the clock is at second 0 of
                 // END hour:minute, the line is low and no delay is set; the line is low with no
                 // delay and the run was not timer-started; or the line is low, the delay is
                 // ticked and dly has reached 0.
                 if (process1Flag == true && pick1.Checked == true)
                {
                    try
                    {
                        // CloseMainWindow asks the program to close, then Kill ends it;
                        // WaitForExit blocks this UI thread until it has gone.
                        process1.CloseMainWindow();
                        process1.Kill();
                        process1.WaitForExit();
                        process1.Close();
                        process1Flag = false;
                        kill1.BackColor = Color.DimGray;
                    }
                    catch
                    {
                        // Kill throws when the process has already exited, so a program the user
                        // closed by hand lands here.
                        helpLine.Text = "File 1 was not running!";
                        process1Flag = false;
                    }
                    finally
                    {
                        // The finally block clears the flag even after an exception, so the next
                        // tick no longer counts the program as running.
                        process1Flag = false;
                        if (pick1.Checked == true)
                        {
                            textBox1.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else
                        {
                            textBox1.BackColor = System.Drawing.Color.White;
                        }
                        kill1.BackColor = Color.DimGray;
                    }
                }

               if (process2Flag == true && pick2.Checked == true)
                {
                    try
                    {
                        process2.CloseMainWindow();
                        process2.Kill();
                        process2.WaitForExit();
                        process2.Close();
                        kill2.BackColor = Color.DimGray;
                        process2Flag = false;
                    }
                    catch
                    {
                        helpLine.Text = "File 2 was not running!";
                    }
                    finally
                    {
                        process2Flag = false;

                        // The white colour is replaced right away by one of the two branches
                        // below.
                        textBox2.BackColor = System.Drawing.Color.White;
                        if (pick2.Checked == true)
                        {
                            textBox2.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else
                        {
                            textBox2.BackColor = System.Drawing.Color.White;
                        }
                        kill2.BackColor = Color.DimGray;
                    }
                }

                if (process3Flag == true && pick3.Checked == true)
                {
                    try
                    {
                        process3.CloseMainWindow();
                        process3.Kill();
                        process3.WaitForExit();
                        process3.Close();
                        kill3.BackColor = Color.DimGray;
                        process3Flag = false;
                    }
                    catch
                    {
                        helpLine.Text = "File 3 was not running!";
                    }
                    finally
                    {
                        process3Flag = false;
                        if (pick3.Checked == true)
                        {
                            textBox3.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else
                        {
                            textBox3.BackColor = System.Drawing.Color.White;
                        }
                        kill3.BackColor = Color.DimGray;
                    }
                }
                

                // anyProcess is cleared first so later checks in this tick see nothing running;
                // deleteTemp then empties the temp folder.
                if (anyProcess == true && delTemp.Checked == true)
                {
                    anyProcess = false;
                    deleteTemp(sender, e);
                }
                if (timerTicked.Checked == true)
                {
                    label2.ForeColor = Color.White;
                    label3.ForeColor = Color.White;
                    label4.ForeColor = Color.White;
                    label5.ForeColor = Color.White;
                }
            }
        }

        private void timerMins_Tick(object sender, System.EventArgs e)
        {
            // Clears helpLine and the red day-box warning once a minute, so hints and errors stay
            // up to one minute.
            clear_help(sender, e);

            //Delay Timer Mins      
            if (delayTicked.Checked && dly != 0)
            {
                // The countdown runs only while the delay is ticked, dly is not zero, a program
                // runs and the line is low. With a delay of 3 it falls 3, 2, 1, 0 on three minute
                // ticks; the first drop can come anywhere within the first minute because this
                // timer is not aligned with the line drop.
                if ((anyProcess == true) && !CTS)
                {
                    dly -= 1;
                  
                    if (dly < 0)
                    {
                        dly = 0;
                    }
                    // delayCount mirrors dly for label8; the second tick resets it to the full
                    // value while the line is high.
                    delayCount = dly;
                    delayUpDown.BackColor = System.Drawing.Color.LightSalmon;
                    pBar.Visible = true;
                    label6.ForeColor = System.Drawing.Color.White;
                    label7.ForeColor = System.Drawing.Color.White;
                    label8.ForeColor = System.Drawing.Color.White;
                }
             }

            // Once the count reaches zero the countdown colours go back; the next second tick then
            // runs the stop branch through its dly == 0 case.
            if (delayTicked.Checked && anyProcess && !CTS && delayCount == 0)
            {
                    delayUpDown.BackColor = System.Drawing.Color.LightGray;
                    pBar.Visible = false;
                    label6.ForeColor = System.Drawing.Color.Black;
                    label7.ForeColor = System.Drawing.Color.Black;
                    label8.ForeColor = System.Drawing.Color.Black;
            }
            label8.Text = delayCount.ToString();
            // delayUpDown has no decimal places, so its text parses as an int, for example 5
            // giving a bar maximum of 5.
            pBar.Maximum = int.Parse(delayUpDown.Value.ToString());

            //Reset Total hrs if new month
            label10.Text = (dtnow.DayOfWeek).ToString();
            helpLine.Text = "";
            dofw = (dtnow.DayOfWeek).ToString();

            System.DateTime thisday = DateTime.Today;

            // dayString is zero-padded ("01" to "31"); mthString is the full month name in the
            // current culture.
            dayString = thisday.Day.ToString("00");
            mthString = thisday.ToString("MMMM");

            // The reset happens only in the minute 01:01 of day 01, using hour and minute from the
            // last second tick. currentmonth starts null, so the first such minute after launch
            // always qualifies, and setting it stops a repeat within that month. The year total is
            // saved unchanged.
            if (hour == 1 && minute == 1 && mthString != currentmonth && dayString == "01")
            {
                    this.totalhours = 0;
                    this.hrsTot.Text = "0";
                    this.totalmins = 0;
                    this.minsTot.Text = "0 ";
                    this.currentmonth = mthString;
                    Properties.Settings.Default.ttlHrs = this.totalhours;
                    Properties.Settings.Default.Save();
                    Properties.Settings.Default.ttlMns = this.totalmins;
                    Properties.Settings.Default.Save();
                    Properties.Settings.Default.yrTtl = this.yrTtlHrs;
                    Properties.Settings.Default.Save();
            }
           
            //force logfile creation to be ticked for FTP to avoid false uploads by accident. 
           if(ftpCheck.Checked && !logCheck.Checked)
            {
                // Ticking logCheck fires its handler, which saves the forced value.
                logCheck.Checked = true;
            }

            // Refreshing the boxes fires their TextChanged handlers, which parse the text back and
            // save it.
            hrsTot.Text = totalhours.ToString();
            minsTot.Text = totalmins.ToString();
    }
        #region Setups
        private void setFile1_Click(object sender, System.EventArgs e)
        {
            // A fresh dialog is made each time; this local one hides the form's openFileDialog1
            // field.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "C:\\";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 selects "All files".
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            // On Cancel the stored path stays.
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.fileFolder1 = openFileDialog1.FileName;
            // Fires textBox1_TextChanged, which saves the path as well; the save below writes the
            // same value again.
            textBox1.Text = fileFolder1;
            kill1.BackColor = System.Drawing.Color.DimGray;
            Properties.Settings.Default.fileFolder1 = textBox1.Text;
            Properties.Settings.Default.Save();
        }

        private void setFile2_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "C:\\";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Same flow as setFile1_Click for the second program.
            this.fileFolder2 = openFileDialog1.FileName;
            textBox2.Text = fileFolder2;
            Properties.Settings.Default.fileFolder2 = textBox2.Text;
            Properties.Settings.Default.Save();
            kill2.BackColor= System.Drawing.Color.DimGray;
        }

        private void setFile3_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "C:\\";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Same flow as setFile1_Click for the third program.
            this.fileFolder3 = openFileDialog1.FileName;
            textBox3.Text = fileFolder3;
            Properties.Settings.Default.fileFolder3 = textBox3.Text;
            Properties.Settings.Default.Save();
            kill3.BackColor= System.Drawing.Color.DimGray;
        }

        private void UpDown1_ValueChanged(object sender, System.EventArgs e)
        {
            // The control's Maximum is 23, so only values up to 23 reach this check.
            if (this.UpDown1.Value == 24)
            {
                UpDown1.Value = 00;
            }
            // END hour follows START hour plus one while END hour is below 23: START 14 with END 9
            // gives END 15. START 23 gives END 24, which UpDown3_ValueChanged wraps to 0.
            if (UpDown3.Value < 23)
            {
                UpDown3.Value = UpDown1.Value + 1;
            }

            // Both START values are saved together because UpDown2_ValueChanged also saves both of
            // them.
            Properties.Settings.Default.updn1 = UpDown1.Value;
            Properties.Settings.Default.updn2 = UpDown2.Value;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Wraps 60 to 0 and moves END minute to START minute + 1. The guard compares END minute
        /// with 23, so this follows only while END minute is below 23. The values saved here are
        /// START hour and START minute.
        /// </summary>
        private void UpDown2_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.UpDown2.Value == 60)
            {
                UpDown2.Value = 00;
            }
            if (UpDown4.Value < 23)
            {
                UpDown4.Value = UpDown2.Value + 1;
            }
            Properties.Settings.Default.updn1 = UpDown1.Value;
            Properties.Settings.Default.updn2 = UpDown2.Value;
            Properties.Settings.Default.Save();
        }

        private void UpDown3_ValueChanged(object sender, System.EventArgs e)
        {
            // 24 is wrapped to 0; this is how START hour 23 plus one becomes END hour 0.
            if (this.UpDown3.Value == 24)
            {
                UpDown3.Value = 00;
            }
            Properties.Settings.Default.updn3 = UpDown3.Value;
            Properties.Settings.Default.Save();
        }

        private void UpDown4_ValueChanged(object sender, System.EventArgs e)
        {
            // 60 is wrapped to 0, as with START minute.
            if (this.UpDown4.Value == 60)
            {
                UpDown4.Value = 00;
            }
            Properties.Settings.Default.updn4= UpDown4.Value;
            Properties.Settings.Default.Save();
        }

        private void deleteTemp(object sender, System.EventArgs e)
        {
            // A rooted path without a drive letter, so it means the temp folder at the root of the
            // current drive.
            string tempString = @"\temp";

            try
            {
                // Creating it first keeps Delete from throwing when the folder is absent; it is
                // then deleted recursively and recreated empty. A locked file makes Delete throw,
                // and the error goes to helpLine.
                System.IO.Directory.CreateDirectory(tempString);
                System.IO.Directory.Delete(tempString, true);
                System.IO.Directory.CreateDirectory(tempString);
            }
            catch (Exception delerror)
            {
                helpLine.Text = "Temp file delete process failed: {0}" + delerror.ToString();
            }
        }

        private void M_Click(object sender, System.EventArgs e)
        {

            // The button's colour holds the state: yellow means lit. A click flips both the colour
            // and mLit.
            if (M.BackColor == System.Drawing.Color.Yellow)
            {
                M.BackColor = System.Drawing.Color.DimGray;
                // Unlighting a day leaves anyLit unchanged.
                mLit = false;
            }
            else
            {
                M.BackColor = System.Drawing.Color.Yellow;
                mLit = true;
                anyLit = true;
            }
            // Only this day's flag is saved; allLitS is saved only by flipDays_Click.
            Properties.Settings.Default.mLitS = mLit;
            Properties.Settings.Default.Save();
            clear_help(sender, e);
        }

        private void Tu_Click(object sender, System.EventArgs e)
        {
            // Same toggle as M_Click for Tuesday.
            if (Tu.BackColor == System.Drawing.Color.Yellow)
            {
                Tu.BackColor = System.Drawing.Color.DimGray;
                tuLit = false;
            }
            else
            {
                Tu.BackColor = System.Drawing.Color.Yellow;
                tuLit = true;
                anyLit = true;
            }
            Properties.Settings.Default.tuLitS = tuLit;
            Properties.Settings.Default.Save();
            clear_help(sender, e);
        }

        private void W_Click(object sender, System.EventArgs e)
        {
            // Same toggle as M_Click for Wednesday.
            if (W.BackColor == System.Drawing.Color.Yellow)
            {
                W.BackColor = System.Drawing.Color.DimGray;
                wLit = false;
            }
            else
            {
                W.BackColor = System.Drawing.Color.Yellow;
                wLit = true;
                anyLit = true;
            }
            Properties.Settings.Default.wLitS = wLit;
            Properties.Settings.Default.Save();
            clear_help(sender, e);
        }

        private void Th_Click(object sender, System.EventArgs e)
        {
            // Same toggle as M_Click for Thursday.
            if (Th.BackColor == System.Drawing.Color.Yellow)
            {
                Th.BackColor = System.Drawing.Color.DimGray;
                thLit = false;
            }
            else
            {
                Th.BackColor = System.Drawing.Color.Yellow;
                thLit = true;
                anyLit = true;
            }
            Properties.Settings.Default.thLitS = thLit;
            Properties.Settings.Default.Save();
            clear_help(sender, e);
        }

        private void F_Click(object sender, System.EventArgs e)
        {
            // Same toggle as M_Click for Friday.
            if (F.BackColor == System.Drawing.Color.Yellow)
            {
                F.BackColor = System.Drawing.Color.DimGray;
                fLit = false;
            }
            else
            {
                F.BackColor = System.Drawing.Color.Yellow;
                fLit = true;
                anyLit = true;
            }
            Properties.Settings.Default.fLitS = fLit;
            Properties.Settings.Default.Save();
            clear_help(sender, e);
        }

        private void Sa_Click(object sender, System.EventArgs e)
        {
            // Same toggle as M_Click for Saturday.
            if (Sa.BackColor == System.Drawing.Color.Yellow)
            {
                Sa.BackColor = System.Drawing.Color.DimGray;
                saLit = false;
            }
            else
            {
                Sa.BackColor = System.Drawing.Color.Yellow;
                saLit = true;
                anyLit = true;
            }
            Properties.Settings.Default.saLitS = saLit;
            Properties.Settings.Default.Save();
            clear_help(sender, e);
        }

        private void Su_Click(object sender, System.EventArgs e)
        {
            // Same toggle as M_Click for Sunday.
            if (Su.BackColor == System.Drawing.Color.Yellow)
            {
                Su.BackColor = System.Drawing.Color.DimGray;
                suLit = false;
            }
            else
            {
                Su.BackColor = System.Drawing.Color.Yellow;
                suLit = true;
                anyLit = true;
            }
            Properties.Settings.Default.suLitS = suLit;
            Properties.Settings.Default.Save();
            clear_help(sender, e);
        }
       
        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            // Runs on every keystroke and on every assignment from code, so the path field and the
            // saved setting always follow the box.
            fileFolder1 = textBox1.Text;
            if (textBox1.Text == null)
            {
                pick1.Checked = false;
            }
            Properties.Settings.Default.fileFolder1 = textBox1.Text;
            Properties.Settings.Default.Save();
        }

        private void textBox2_TextChanged(object sender, System.EventArgs e)
        {
            fileFolder2 = textBox2.Text;
            if (textBox2.Text == null)
            {
                pick2.Checked = false;
            }
            Properties.Settings.Default.fileFolder2 = textBox2.Text;
            Properties.Settings.Default.Save();
        }

        private void textBox3_TextChanged(object sender, System.EventArgs e)
        {
            fileFolder3 = textBox3.Text;
            if (textBox3.Text == null)
            {
                pick3.Checked = false;
            }
            Properties.Settings.Default.fileFolder3 = textBox3.Text;
            Properties.Settings.Default.Save();
        }

        private void rtb1_TextChanged(object sender, System.EventArgs e)
        {
            // s1 is what timerSecs_Tick passes as arguments when it starts the first program.
            this.s1 = rtb1.Text;
            Properties.Settings.Default.s1 = rtb1.Text;
            Properties.Settings.Default.Save();
        }

        private void rtb2_TextChanged(object sender, System.EventArgs e)
        {
            this.s2 = rtb2.Text;
            Properties.Settings.Default.s2 = rtb2.Text;
            Properties.Settings.Default.Save();
        }

        private void rtb3_TextChanged(object sender, System.EventArgs e)
        {
            this.s3 = rtb3.Text;
            Properties.Settings.Default.s3 = rtb3.Text;
            Properties.Settings.Default.Save();
        }
        


        /// <summary>
        /// Lights all seven days both in colour and in flags; anyLit is left to check_Days, which
        /// runs before it in Form1_Load.
        /// </summary>
        private void allLit_fill(object sender, System.EventArgs e)
        {
            M.BackColor = System.Drawing.Color.Yellow;
            mLit = true;

            Tu.BackColor = System.Drawing.Color.Yellow;
            tuLit = true;

            W.BackColor = System.Drawing.Color.Yellow;
            wLit = true;

            Th.BackColor = System.Drawing.Color.Yellow;
            thLit = true;

            F.BackColor = System.Drawing.Color.Yellow;
            fLit = true;

            Sa.BackColor = System.Drawing.Color.Yellow;
            saLit = true;

            Su.BackColor = System.Drawing.Color.Yellow;
            suLit = true;

            allLit = true;
        }

        private void timeBox_Click(object sender, System.EventArgs e)
        {
            // check_Days runs first so anyLit reflects the lit days before the test.
            check_Days(sender, e);

            if (anyLit)
            {
                // Sets a quick test window one and two minutes ahead: at 14:37 START becomes 14:38
                // and END 14:39. Each assignment also fires the UpDown handlers, whose side
                // effects the later lines overwrite.
                UpDown1.Value = DateTime.Now.TimeOfDay.Hours;
                UpDown2.Value = DateTime.Now.TimeOfDay.Minutes + 1;
                UpDown3.Value = DateTime.Now.TimeOfDay.Hours;
                UpDown4.Value = DateTime.Now.TimeOfDay.Minutes + 2;
                // At minute 58, END 60 is already wrapped to 0 by UpDown4_ValueChanged; the hour
                // is not advanced, so 14:59 gives START 14:00.
                if (UpDown2.Value > 59)
                {
                    UpDown2.Value = 00;
                }
                if (UpDown4.Value > 59)
                {
                    UpDown4.Value = 00;
                }
                // Stops the minute timer, and with it the off-delay countdown and the monthly
                // reset, until portState next changes colour.
                timerMins.Stop();
                Properties.Settings.Default.updn1 = UpDown1.Value;
                Properties.Settings.Default.updn2 = UpDown2.Value;
                Properties.Settings.Default.updn3 = UpDown3.Value;
                Properties.Settings.Default.updn4 = UpDown4.Value;
                Properties.Settings.Default.Save();
            }
            else
            {
                // With no day lit the day box turns red; clear_help turns it back.
                this.dayBox.BackColor = System.Drawing.Color.Red;
                helpLine.Text ="No days selected ! ";
            }
        }
                
        private void flipDays_Click(object sender, System.EventArgs e)
        {
            // allLit chooses the direction: when not all days are lit, every day is lit, otherwise
            // every day is cleared and anyLit goes false.
            if (!allLit)
            {
                M.BackColor = System.Drawing.Color.Yellow;
                mLit = true;

                Tu.BackColor = System.Drawing.Color.Yellow;
                tuLit = true;

                W.BackColor = System.Drawing.Color.Yellow;
                wLit = true;

                Th.BackColor = System.Drawing.Color.Yellow;
                thLit = true;

                F.BackColor = System.Drawing.Color.Yellow;
                fLit = true;

                Sa.BackColor = System.Drawing.Color.Yellow;
                saLit = true;

                Su.BackColor = System.Drawing.Color.Yellow;
                suLit = true;

                allLit = true;
                anyLit = true;
            }
            else
            {
                M.BackColor = System.Drawing.Color.DimGray;
                mLit = false;

                Tu.BackColor = System.Drawing.Color.DimGray;
                tuLit = false;

                W.BackColor = System.Drawing.Color.DimGray;
                wLit = false;

                Th.BackColor = System.Drawing.Color.DimGray;
                thLit = false;

                F.BackColor = System.Drawing.Color.DimGray;
                fLit = false;

                Sa.BackColor = System.Drawing.Color.DimGray;
                saLit = false;

                Su.BackColor = System.Drawing.Color.DimGray;
                suLit = false;

                allLit = false;
                anyLit = false;

            }
            // Only allLitS is saved; the seven per-day settings keep their old values.
            Properties.Settings.Default.allLitS = allLit;
            Properties.Settings.Default.Save();
            clear_help(sender, e);
        }

        private void check_Days(object sender, System.EventArgs e)
        {
            // allLit forces all seven flags on before painting.
            if (allLit)
            {
                mLit = true;
                tuLit = true;
                wLit = true;
                thLit = true;
                fLit = true;
                saLit = true;
                suLit = true;
            }
            // Only lit days are painted and counted; unlit buttons keep their colour and anyLit is
            // never cleared here.
            if (mLit)
            {
                M.BackColor = System.Drawing.Color.Yellow;
                anyLit = true;
            }
            if (tuLit)
            {
                Tu.BackColor = System.Drawing.Color.Yellow;
                anyLit = true;
            }
            if (wLit)
            {
                W.BackColor = System.Drawing.Color.Yellow;
                anyLit = true;
            }
            if (thLit)
            {
                Th.BackColor = System.Drawing.Color.Yellow;
                anyLit = true;
            }
            if (fLit)
            {
                F.BackColor = System.Drawing.Color.Yellow;
                anyLit = true;
            }
            if (saLit)
            {
                Sa.BackColor = System.Drawing.Color.Yellow;
                anyLit = true;
            }
            if (suLit)
            {
                Su.BackColor = System.Drawing.Color.Yellow;
                anyLit = true;
            }

        }

        private void clear_help(object sender, System.EventArgs e)
        {
            // Used by the day buttons and by each minute tick to clear warnings.
            helpLine.BackColor = Color.DimGray;
            helpLine.Text ="";
            dayBox.BackColor= System.Drawing.Color.DimGray;
        }

        private void pick1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Setting Checked inside its own CheckedChanged handler re-enters once; the nested
            // call sees false and paints the box grey.
            if (textBox1.Text == "" || textBox1.Text == null)
            {
                pick1.Checked = false;
            }
           
            if (pick1.Checked == true)
            {
                textBox1.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            { 
                textBox1.BackColor= System.Drawing.Color.LightGray;
            }
            // pk1 is what the first-run ticks read to re-tick this box after a restart.
            Properties.Settings.Default.pk1 = pick1.Checked;
            Properties.Settings.Default.Save();
            kill1.BackColor = System.Drawing.Color.DimGray;
        }

        private void pick2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (textBox2.Text == "" || textBox2.Text == null)
            {
                pick2.Checked = false;
            }

            if (pick2.Checked == true)
            {
                textBox2.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                textBox2.BackColor = System.Drawing.Color.LightGray;
            }
            Properties.Settings.Default.pk2 = pick2.Checked;
            Properties.Settings.Default.Save();
            kill2.BackColor= System.Drawing.Color.DimGray;
        }

        private void pick3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (textBox3.Text == "" || textBox3.Text == null)
            {
                pick3.Checked = false;
            }

            if (pick3.Checked == true)
            {
                textBox3.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                textBox3.BackColor = System.Drawing.Color.LightGray;
            }
            Properties.Settings.Default.pk3 = pick3.Checked;
            Properties.Settings.Default.Save();
            kill3.BackColor= System.Drawing.Color.DimGray;
        }

        private void kill1_Click(object sender, System.EventArgs e)
        {
            // Manual stop of the first program, in the same close, kill and wait order as the
            // tick's stop branch.
            if (process1Flag == true && pick1.Checked == true)
            {
                try
                {
                    process1.CloseMainWindow();
                    process1.Kill();
                    process1Flag = false;
                    process1.WaitForExit();
                    process1.Close();
                    textBox1.BackColor = Color.DimGray;
                    pick1.BackColor = Color.DimGray;
                    kill1.BackColor = Color.DimGray;
                    process1Flag = false;
                    textBox1.BackColor = System.Drawing.Color.White;
                }
                catch (Exception killError)
                {
                    helpLine.BackColor = System.Drawing.Color.LightSalmon;
                    helpLine.Text = killError.Message;
                }
            }

            // anyProcess is cleared only when all three flags are clear, so the start condition
            // can fire again on the next tick.
            if (process1Flag == false && process2Flag == false && process3Flag == false)
            {
                anyProcess = false;
            }
            // With the temp option ticked, every kill button also empties the temp folder.
            if (delTemp.Checked == true)
            {
                deleteTemp(sender, e);
            }
        }

        private void kill2_Click(object sender, System.EventArgs e)
        {
            if (process2Flag == true && pick2.Checked == true)
            {
                try
                {
                    process2.CloseMainWindow();
                    process2.Kill();
                    process2.WaitForExit();
                    process2.Close();
                    process2Flag = false;
                    textBox2.BackColor = Color.DimGray;
                    pick2.BackColor = Color.DimGray;
                    kill2.BackColor = Color.DimGray;
                }
                catch (Exception killError)
                {
                    helpLine.BackColor = Color.LightSalmon;
                    helpLine.Text = killError.Message;
                }
            }

            if (process1Flag == false && process2Flag == false && process3Flag == false)
            {
                anyProcess = false;
            }
            if (delTemp.Checked == true)
            {
                deleteTemp(sender, e);
            }
            // Unlike kill1_Click, this also unticks the off-delay, which saves that through
            // delayTicked_CheckedChanged.
            delayTicked.Checked = false;
        }

        private void kill3_Click(object sender, System.EventArgs e)
        {
            if (process3Flag == true && pick3.Checked == true)
            {
                try
                {
                    process3.CloseMainWindow();
                    process3.Kill();
                    process3.WaitForExit();
                    process3.Close();
                    process3Flag = false;
                    textBox3.BackColor = Color.DimGray;
                    pick3.BackColor = Color.DimGray;
                    kill3.BackColor = Color.DimGray;
                }
                catch (Exception killError)
                {
                    helpLine.BackColor = Color.LightSalmon;
                    helpLine.Text = killError.Message;
                }
            }

            if (process1Flag == false && process2Flag == false && process3Flag == false)
            {
                anyProcess = false;
            }
            if (delTemp.Checked == true)
            {
                deleteTemp(sender, e);
            }
            // Unticks the off-delay as kill2_Click does.
            delayTicked.Checked = false;
        }

        private void delayUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            // A change during a countdown restarts it from the new full value.
            this.dly = this.delayUpDown.Value;
            Properties.Settings.Default.delayVal = delayUpDown.Value;
            Properties.Settings.Default.Save();
        }

        private void portSelector_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SerialPort refuses a PortName change while open, so the port is closed before
            // renaming.
            if (sPort1.IsOpen)
            {
                sPort1.Close();
            }
            sPort1.PortName = this.portSelector.Text;
            try
            {
                // The name is saved only after a successful open; this handler is also wired to
                // Click, so a click on the box reopens the port.
                sPort1.Open();
                sPort1.RtsEnable = true;
                CTS = sPort1.CtsHolding;
                Properties.Settings.Default.port = sPort1.PortName;
                Properties.Settings.Default.Save();
            }
            catch (Exception portOpenError)
            {
                // On failure only the name falls back to COM1; the port stays closed.
                MessageBox.Show("Port " + (sPort1.PortName) + " not open" + portOpenError + " Use PAGE UP button to re-list");
                sPort1.PortName = "COM1";
            }
        }

        private void portState_BackColorChanged(object sender, System.EventArgs e)
        {
           
            // Runs on each H/L colour change, in both directions. Past the first run, with a
            // program running and the delay ticked, dly is refilled so each drop starts a full
            // countdown.
            if (!firstRun && this.anyProcess == true && this.delayTicked.Checked)
            {
                delayUpDown.BackColor = System.Drawing.Color.LightSalmon;
                dly = delayUpDown.Value;
            }
            // Restarts the minute timer that timeBox_Click stops.
            timerMins.Start();
            label8.Text = delayCount.ToString();
            firstRun = false;
        }

        /// <summary>
        /// "H" starts a session: it records the start time and reloads totals from settings. "L"
        /// with ftpDone false closes the session and, with Make Log ticked, writes the files and
        /// optionally uploads them.
        /// </summary>
        private void portState_TextChanged(object sender, System.EventArgs e)
        {
            
            if (portState.Text=="H")
            {
                // The date and start time open the session line; End and Length are added on "L".
                logString = (DateTime.Now.ToShortDateString())+ " Start:" + (DateTime.Now.ToShortTimeString());
                dtStart = DateTime.Now;
                skiplog = false;
                // Reloading from settings picks up any edits made in the totals boxes, whose
                // handlers save at once.
                this.totalhours = Properties.Settings.Default.ttlHrs;
                this.totalmins = Properties.Settings.Default.ttlMns;
                this.yrTtlHrs = Properties.Settings.Default.yrTtl;

            }

            // Runs on the high-to-low change once a start has cleared ftpDone; see ftpDone for
            // when it turns true again.
            if (portState.Text == "L" && ftpDone==false)
            {
                logString = logString + " End:" + (DateTime.Now.ToShortTimeString());
                dtEnd = DateTime.Now;

                TimeSpan timeElapsed = dtEnd - dtStart;

                // Only the Hours and Minutes parts of the span are added; whole days and seconds
                // drop out. Start 09:50:40 and end 11:20:10 give 1:29:30, adding 1 hour and 29
                // minutes.
                totalhours = totalhours + (timeElapsed.Hours);
                totalmins = totalmins + (timeElapsed.Minutes);

                // A single carry is enough because both inputs are below 60: 3 h 45 m plus 29 m
                // gives 74, then 4 h 14 m.
                if (totalmins >= 60)
                {
                    totalhours++;
                    totalmins -= 60;
                }
                totalFS2 = totalhours.ToString() + " Hrs  : " + totalmins.ToString() + " Mins  ";
                DateTime thisday = DateTime.Today;
                hString = (timeElapsed.Hours).ToString();
                mString = (timeElapsed.Minutes).ToString();

                mthString = thisday.ToString("MMMM");
                yrString = thisday.ToString("yyyy");

                // Only whole hours go into the year total, so a 45-minute session adds nothing
                // there.
                yrTtlHrs += (timeElapsed.Hours );
                YHrTot.Text = yrTtlHrs.ToString();


                logString = logString + " Length = " + hString + "h." + mString + "m";


                // The test is on the month totals, not on this session: it is true only when both
                // are zero after adding.
                if (totalhours == 0 && totalmins == 0)
                {
                    logString = "";
                    skiplog = true;
                    nolog = true;
                }

                // Saved before any file work, so the totals survive a failed write or upload.
                Properties.Settings.Default.ttlHrs = totalhours;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.ttlMns = totalmins;
                Properties.Settings.Default.Save();
                Properties.Settings.Default.yrTtl = yrTtlHrs;
                Properties.Settings.Default.Save();
                

                
                //File1 to Ftp

                try
                {

                    // The files are written only with Make Log ticked.
                    if (((logString != "" && nolog != true) || skiplog != true) && logCheck.Checked)
                    {
                        // Files go under <drive>\FS2-<year>\<month name>, for example
                        // "C:\FS2-<year>\<month>\logFileFS2.txt".
                        yrString = dtEnd.Year.ToString();
                        this.folderName = this.drive + @"\FS2-" + yrString;
                       
                        this.pathString = System.IO.Path.Combine(folderName, mthString);
                        // CreateDirectory also makes missing parent folders and does nothing when
                        // the folder exists.
                        System.IO.Directory.CreateDirectory(pathString);
                        this.pathString = System.IO.Path.Combine(pathString, "logFileFS2.txt");
                        // Fires fileUp1Box_TextChanged, which sets ftpUpFile and saves the path.
                        this.fileUp1Box.Text = this.pathString;
                        // AppendText creates the file when absent and adds one line per session.
                        using (System.IO.StreamWriter file = System.IO.File.AppendText(pathString))
                        {
                            file.WriteLine(logString);

                        }

                        this.ftpUpFile1 = fileUp1Box.Text;
                        Properties.Settings.Default.ftpUpFl1 = this.ftpUpFile1;
                        Properties.Settings.Default.Save();
                        this.ftpUpFile = ftpUpFile1;
                        // The server folder comes from webBox1 and the file name is appended here.
                        this.ftpWebsite = webBox1.Text + "/logFileFS2.txt";

                        if (ftpCheck.Checked == true && skiplog != true)
                        {

                            //web send
                            ftp_Upload(sender, e);
                        }

                        //totalsFS2 file send
                        this.pathString = System.IO.Path.Combine(folderName, mthString);
                        System.IO.Directory.CreateDirectory(pathString);

                        this.pathString = System.IO.Path.Combine(pathString, "totalFS2.txt");
                        this.ftpUpFile2 = pathString;
                        // CreateText overwrites, so this file holds only the latest month total.
                        using (System.IO.StreamWriter file = System.IO.File.CreateText(pathString))
                        {

                            file.WriteLine(totalFS2);
                        }

                        Properties.Settings.Default.ftpUpFl2 = this.ftpUpFile2;
                        Properties.Settings.Default.Save();
                        this.ftpUpFile = ftpUpFile2;
                        this.ftpWebsite = webBox1.Text + "/totalFS2.txt";

                        if (ftpCheck.Checked == true && skiplog != true)
                        {

                            //web send
                            ftp_Upload(sender, e);
                        }

                        //annualFS2 file send
                        this.pathString = System.IO.Path.Combine(folderName, yrString);
                        System.IO.Directory.CreateDirectory(pathString);

                        // The year total goes to <drive>\FS2-<year>\<year>\<year>totalFS2.txt and
                        // is overwritten each session.
                        this.pathString = System.IO.Path.Combine(pathString, yrString + "totalFS2.txt");
                        this.ftpUpFile3 = pathString;
                        using (System.IO.StreamWriter file = System.IO.File.CreateText(pathString))
                        {

                            file.WriteLine(yrTtlHrs);
                        }
                        Properties.Settings.Default.ftpUpFl3 = this.ftpUpFile3;
                        Properties.Settings.Default.Save();

                        this.ftpUpFile = ftpUpFile3;
                        this.ftpWebsite = webBox1.Text + "/"+yrString+"totalFS2.txt";

                        //web send
                        if (ftpCheck.Checked == true && skiplog != true)
                        {
                            ftp_Upload(sender, e);
                        }

                        //notesFile file send

                        this.ftpUpFile = ftpUpFile4;
                        // No file is written for the notes; ftpUpFile4 is the path last stored by
                        // NoteBut_Click or loaded from settings.
                        this.ftpWebsite = webBox1.Text + "/" + yrString + "notesFS2.txt";

                        //web send
                        if (ftpCheck.Checked == true && skiplog != true)
                        {
                            ftp_Upload(sender, e);
                        }
                    }

                }
                catch (Exception logUploadError)
                {
                    // Catches failures from folder creation, file writes and uploads alike; the
                    // target shown is the last one tried.
                    helpLine.Text = "Log file/totals file upload error.Check FTP settings.  " + (this.ftpWebsite) + " " + logUploadError.Message;
                }
            }

        }
 #endregion
        #region methods

        private void ftp_Upload(object sender, System.EventArgs e)
        {
            // WebClient sends with the saved user name and password, and "STOR" uploads to the ftp
            // address; the call blocks the UI thread and its exceptions reach the caller.
            using (System.Net.WebClient clientUp = new System.Net.WebClient())
            {

                clientUp.Credentials = new System.Net.NetworkCredential(this.ftpUsername, this.ftpPassword);
                clientUp.UploadFile(this.ftpWebsite, "STOR", this.ftpUpFile);
            }
        }
        
        private void NoteBut_Click(object sender, System.EventArgs e)
        {
            // Appends "<date>:<note>" to <drive>\FS2-<year>\<year>\<year>notesFS2.txt, beside the
            // year totals file; it is uploaded with the next session's files.
            if (noteBox.Text != "")
            {
                System.DateTime thisday = DateTime.Today;
                String now = DateTime.Now.ToShortDateString();
                
                mthString = thisday.ToString("MMMM");
                yrString = thisday.ToString("yyyy");
                folderName = drive + @"\FS2-" + yrString;


                //drive send
                this.pathString = System.IO.Path.Combine(folderName, yrString);
                System.IO.Directory.CreateDirectory(pathString);

                this.pathString = System.IO.Path.Combine(pathString, yrString + "notesFS2.txt");
                this.ftpUpFile4 = pathString;
                using (System.IO.StreamWriter file = System.IO.File.AppendText(pathString))
                {

                    file.WriteLine(now + ":" + noteBox.Text);
                }

                Properties.Settings.Default.ftpUpFl4 = this.ftpUpFile4;
                Properties.Settings.Default.Save();

                // The box then holds the confirmation text, so a second press stores that text as
                // a note.
                this.noteBox.Text = "data stored on HDD";
            }
        }

        private void make_path(object sender, System.EventArgs e)
        {
            // Builds the month folder path from today's date into pathString without creating it.
            System.DateTime thisday = System.DateTime.Today;
            yrString = thisday.ToString("yyyy");
            mthString = thisday.ToString("MMMM");
            folderName = drive + @"\FS2-" + yrString;
            this.pathString = System.IO.Path.Combine(folderName, mthString);
        }

        private void FTP_Click(object sender, System.EventArgs e)
        {
        }

        private void ftpOKbut_Click(object sender, System.EventArgs e)
        {
            // Same as OK_Click.
            OK_Click(sender, e);
        }

        private void ftpCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.ftptik = ftpCheck.Checked;
            Properties.Settings.Default.Save();
        }

        private void TestFTP_Click(object sender, System.EventArgs e)
        {
                // The line built here reads "Test send>> End:<time> Length = 0h.0m". With both
                // month totals at zero, skiplog is set and nothing is written or uploaded.
                this.ftpDone = false;
                this.dtStart = System.DateTime.Now;
                this.logString = "Test send>>";
                this.make_path(sender, e);
                // Called directly while portState still reads "L", so logging and upload run.
                // Setting "H" afterwards starts a fresh session; with the line low, the next
                // tick's "L" then logs nothing.
                this.portState_TextChanged(sender, e);
                // With the line high, ftpDone stays false so the real session that follows is
                // still logged.
                this.ftpDone = !CTS;
                this.portState.Text = "H";
        }

        private void OK_Click(object sender, System.EventArgs e)
        {
            // Keeps the drive chosen with the log finder; setup_Click then saves it and toggles
            // the panel shut.
            this.logstore = this.drive;
            setup_Click(sender, e);
        }

        private void setup_Click(object sender, System.EventArgs e)
        {
            if (this.noftp == true)
            {
                this.ftpBox.Visible = false;
            }

            // Each call flips the setup panel's visibility.
            if (this.ftpBox.Visible == true)
            {
                this.ftpBox.Visible = false;
            }
            else
            {
                this.ftpBox.Visible = true;
            }
            // Saves logstore whether the panel opens or closes.
            Properties.Settings.Default.logStore = this.logstore;
            Properties.Settings.Default.Save();
        }
    
        private void driveBox_TextChanged(object sender, System.EventArgs e)
        {
            // Copies drive into logstore, toggles the panel and saves the drive.
            this.logstore = this.drive;
           
            setup_Click(sender, e);
            Properties.Settings.Default.logStore = this.drive;
            Properties.Settings.Default.Save();
        }

        private void findLogBut_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openLogFileDialog1 = new OpenFileDialog();

            openLogFileDialog1.InitialDirectory = "C:\\";
            openLogFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openLogFileDialog1.FilterIndex = 2;
            openLogFileDialog1.RestoreDirectory = true;
            if (openLogFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string tempString = openLogFileDialog1.FileName;
            char[] delimiterChars = { ':' };
            string[] arrNames;
            
            // Only the part before the first ':' is kept: "D:\FS2-x\March\logFileFS2.txt" gives
            // "D", so drive becomes "D:".
            arrNames = tempString.Split(delimiterChars);
            // The drive letter is taken from before the first ':'.
            this.drive = arrNames[0] + ":";
            // Fires fileUp1Box_TextChanged, which saves the chosen file as the log upload source.
            this.fileUp1Box.Text = openLogFileDialog1.FileName;
            this.helpLine.Text = "Drive " + this.drive + " selected";

            String tempA = "logFileFS2.txt";
            String tempB = "totalFS2.txt ";

            // The file name is used as a regex pattern, so its '.' matches any character; a path
            // without that name comes back unchanged.
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(tempA);
            this.ftpUpFile2 = rx.Replace(openLogFileDialog1.FileName, tempB);

            tempB = "annualFS2.txt ";
            this.ftpUpFile3 = rx.Replace(openLogFileDialog1.FileName, tempB);          
        }

        private void label16_Click(object sender, System.EventArgs e)
        {
        }

        private void delTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            // Any check is undone at once, so through this handler the box can never stay ticked.
            if (delTemp.Checked == true)
            {
                delTemp.Checked = false;
            }

        }


        private void label16_MouseLeave(object sender, System.EventArgs e)
        {
            this.helpLine.Text ="";
        }

        private void delTemp_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Shows the warning while ticked and clears helpLine when unticked; the choice is
            // saved for Form1_Load.
            if (this.delTemp.Checked)
            {
                this.helpLine.Text = "WARNING: This will delete all files inside the Temp folder!";
            }
            else
            {
                this.helpLine.Text = "";
            }
            Properties.Settings.Default.delTmp = delTemp.Checked;
            Properties.Settings.Default.Save();
        }
       
        private void delayTicked_CheckedChanged(object sender, EventArgs e)
        {
            // Only saves the choice; the tick and minute handlers read the checkbox directly.
            Properties.Settings.Default.delayTik = delayTicked.Checked;
            Properties.Settings.Default.Save();
        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

        private void meldevikLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
                // The link's data string is started through the shell, which opens it with the
                // handler registered for that address type.
                System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(e.Link.LinkData.ToString());
                System.Diagnostics.Process.Start(sInfo);
        }

        private void p1_Click(object sender, EventArgs e)
        {
            // Ticking fires pick1_CheckedChanged, which unticks again when the path box is empty.
            pick1.Checked = true;
        }

        private void p2_Click(object sender, EventArgs e)
        {
            pick2.Checked = true;
        }

        private void p3_Click(object sender, EventArgs e)
        {
            pick3.Checked = true;
            // The green colour is also set by pick3_CheckedChanged when the box stays ticked.
            this.textBox3.BackColor = Color.LightGreen;
        }

        private void userBox_TextChanged(object sender, EventArgs e)
        {
            // An empty box keeps the old user name in memory but saves the empty text.
            if (userNameBox.Text != "")
            {
                ftpUsername = userNameBox.Text;
            } 
            Properties.Settings.Default.ftpUser = userNameBox.Text;
            Properties.Settings.Default.Save();
        }

        private void passBox_TextChanged(object sender, EventArgs e)
        {
            // The field is what ftp_Upload sends as the password.
            ftpPassword = passBox.Text;
            Properties.Settings.Default.ftpPwd = passBox.Text;
            Properties.Settings.Default.Save();
        }
        private void webBox1_TextChanged(object sender, EventArgs e)
        {
            // Only the first address is live; ftp uploads build their targets from webBox1.Text.
            ftpWebsite1 = webBox1.Text;
            Properties.Settings.Default.ftpWeb1 = webBox1.Text;
            Properties.Settings.Default.Save();
        }
       
        private void webBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void fileUp1Box_TextChanged(object sender, EventArgs e)
        {
            // ftpUpFile changes here too, so typing in the box changes the file the next upload
            // uses until portState_TextChanged sets it again.
            ftpUpFile = fileUp1Box.Text;
            Properties.Settings.Default.ftpUpFl1 = fileUp1Box.Text;
            Properties.Settings.Default.Save();
         }       
        
        private void fileUp2Box_TextChanged(object sender, EventArgs e)
        {
        }
    
        private void reset_Click(object sender, EventArgs e)
        {
            // Clearing the boxes and picks fires their handlers, so the empty paths and unticked
            // picks are saved too.
            this.textBox1.Text = "";
            this.textBox2.Text = "";
            this.textBox3.Text = "";
            this.pick1.Checked = false;
            this.pick2.Checked = false;
            this.pick3.Checked = false;
            this.timerTicked.Checked = false;
            this.textBox1.BackColor = Color.LightGray;
            this.textBox2.BackColor = Color.LightGray;
            this.textBox3.BackColor = Color.LightGray;
            this.delayTicked.Checked = false;
            // The port is closed and reopened under the same name, picking up a device that came
            // back.
            this.sPort1.Close();
            string[] ports;
            ports = SerialPort.GetPortNames();

            // A port already in the list is not added again; a missing port shows its error.
            foreach (string port in ports)
                if (!portSelector.Items.Contains(port))
                    portSelector.Items.Add(port);

            try
            {
                // A failure leaves the port closed and shows the exception text.
                this.sPort1.Open();
            }
            catch (Exception errorPorts)
            {
                helpLine.Text = errorPorts.ToString();
            }
        }

        private void timerTicked_CheckedChanged(object sender, EventArgs e)
        {
            // The tick reads the checkbox itself; this only keeps the setting in step.
            Properties.Settings.Default.timrtik = timerTicked.Checked;
            Properties.Settings.Default.Save();
        }

        private void driveBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void logCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The minute tick re-ticks this whenever AutoFTP is ticked.
            Properties.Settings.Default.logtik = logCheck.Checked;
            Properties.Settings.Default.Save();

        }

        private void findFile1But_Click(object sender, EventArgs e)
        {
            OpenFileDialog openLogFileDialog1 = new OpenFileDialog();

            openLogFileDialog1.InitialDirectory = "C:\\";
            openLogFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openLogFileDialog1.FilterIndex = 2;
            openLogFileDialog1.RestoreDirectory = true;
            // The dialog result is not checked, so after Cancel the box receives the dialog's
            // FileName as it stands.
            openLogFileDialog1.ShowDialog();

            this.ftpfileFolder = openLogFileDialog1.FileName;
            this.fileUp1Box.Text = this.ftpfileFolder;
        }

        private void findFile2But_Click(object sender, EventArgs e)
        {
           
                 
        }

        private void webBox2_Click(object sender, EventArgs e)
        {
           
        }

        private void hrsTot_TextChanged(object sender, EventArgs e)
        {
            // Empty or non-numeric text, such as a box cleared mid-edit, counts as 0.
            if (hrsTot.Text != "0")
            {
                // TryParse writes 0 on failure, so "12" gives 12 and "abc" gives 0.
                int.TryParse(hrsTot.Text, out totalhours);
                
            }
            if (hrsTot.Text == "0")
            {
                totalhours = 0;
                
            }
                   
            // Saved at once; portState_TextChanged reloads it at the next "H".
            Properties.Settings.Default.ttlHrs = totalhours;
            Properties.Settings.Default.Save();
            helpLine.Text = "Change the Year totals";

        }

        private void minsTot_TextChanged(object sender, EventArgs e)
        {
            // Same parsing as hrsTot_TextChanged for the month minutes.
            if (minsTot.Text != "0")
            {
                int.TryParse(minsTot.Text, out totalmins);
               
            }
            if (minsTot.Text == "0")
            {
                totalmins = 0;
                
            }
            
            Properties.Settings.Default.ttlMns = totalmins;
            Properties.Settings.Default.Save();

        }

        private void YHrTot_TextChanged(object sender, EventArgs e)
        {
            // Same parsing for the year hours.
            if (YHrTot.Text != "0")
            {
                int.TryParse(YHrTot.Text, out yrTtlHrs);
                
            }
            if (YHrTot.Text == "0")
            {
                yrTtlHrs = 0;
                
            }
            Properties.Settings.Default.yrTtl = yrTtlHrs;
            Properties.Settings.Default.Save();
        }

        private void FTPsave_Click(object sender, EventArgs e)
        {
            // A fixed file at the C: root holds twelve lines in a fixed order that FTPload_Click
            // reads back by index.
            this.ftpPath = @"C:\FS2FTPdata.txt";

            if (!System.IO.File.Exists(ftpPath))
            {
                // File.Create returns an open stream; disposing it frees the file for
                // WriteAllLines, which overwrites it.
                System.IO.File.Create(ftpPath).Dispose();
            }
            string[] lines = { userNameBox.Text, passBox.Text, webBox1.Text
                                 , textBox1.Text,textBox2.Text,textBox3.Text
                                 ,minsTot.Text, hrsTot.Text, YHrTot.Text
                                 ,rtb1.Text, rtb2.Text,rtb3.Text};
            
            try
            {
                System.IO.File.WriteAllLines(ftpPath, lines);
            }
            catch (Exception delerror)
            {
                helpLine.Text = "FTP file save process failed: {0}" + delerror.ToString();
            }
        }

        private void FTPload_Click(object sender, EventArgs e)
        {
            this.ftpPath = @"C:\FS2FTPdata.txt";
            // A missing file, or one with fewer than 12 lines, shows its error. Each assignment fires
            // that box's TextChanged handler, which saves settings.
            try
            {
                this.FTPdata = System.IO.File.ReadAllLines(ftpPath);
                // The index order matches FTPsave_Click: credentials and address, the three paths,
                // the three totals, then the three argument strings.
                this.userNameBox.Text = FTPdata[0];
                this.passBox.Text = FTPdata[1];
                this.webBox1.Text = FTPdata[2];
                this.textBox1.Text = FTPdata[3];
                this.textBox2.Text = FTPdata[4];
                this.textBox3.Text = FTPdata[5];
                this.minsTot.Text = FTPdata[6];
                this.hrsTot.Text = FTPdata[7];
                this.YHrTot.Text = FTPdata[8];
                this.rtb1.Text = FTPdata[9];
                this.rtb2.Text = FTPdata[10];
                this.rtb3.Text = FTPdata[11];
            }
            catch (Exception loaderror)
            {
                helpLine.Text = "FTP file load process failed: " + loaderror.Message;
            }
        }

        private void findLogBut_MouseHover(object sender, EventArgs e)
        {
            // The hover handlers from here on only put a hint into helpLine; the minute tick
            // clears it again.
            this.helpLine.Text = "Click to find drive and folder. Click the 'logFileFS2.txt' file to automatically complete the LOG and TOTAL Boxes";
        }

        private void portAddress_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Click the Page Up button on Keyboard to reset COM list";
        }

        private void clockBox1_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Click the clock to enter current values into Timer box";
        }

        private void hrsTot_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Running Monthly Hours total. Can be edited here and will upload after the next session";
        }

        private void minsTot_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Running Monthly Minutes total. Can be edited here and will upload after the next session";
        }

        private void TestFTP_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Click Test button then check on your webpage for Test Send message. If no error message here it should be OK";
        }

        private void FTPload_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Click to load all FTP defaults from HDD. Use after installing upgrade";
        }

        private void FTPsave_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Click to save all FTP and file defaults to HDD. Use it before installing an upgrade";
        }
        private void fileUp2Box_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "location/name for the totals file you want to upload";
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void helpLink_MouseHover(object sender, EventArgs e)
        {
            // A hover hint for the title link; the leave handler below clears it.
            this.helpLine.Text = "Click to view help page";
        }

        private void helpLink_MouseLeave(object sender, EventArgs e)
        {
            this.helpLine.Text = "";
        }

        private void delTemp_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Use this to DELETE entire C:TEMP data FOLDER e.g. after using it for DigiLite Transmit";
        }

        private void delTemp_MouseLeave(object sender, EventArgs e)
        {
            this.helpLine.Text = "";
        }

        private void label17_MouseLeave(object sender, EventArgs e)
        {
            this.helpLine.Text = "";
        }

        private void setup_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Use Setup to select where you store the log files on your PC. Set up FTP details (if that option is required).";
        }

        private void setup_MouseLeave(object sender, EventArgs e)
        {
            this.helpLine.Text = "";
        }

        private void ftpCheck_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Tick to permit auto FTP of LogFile to website after a session (otherwise use TEST button for manual upload) ";
        }

        private void delayBox_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Delay the end of running file after DTS goes Low. Counted in minutes, independant of real-time clock";
        }

        private void groupBox6_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Use Reset to clear all file names and set to inital values.";
        }

        private void label22_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Full server address e.g: ftp:ftp.mysite.com/public_html/MyFolder/thefileName.txt";
        }

        private void label19_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Your registered UserName";
        }

        private void groupBox5_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Set the drive where the log file is to be stored. ";
        }

        private void logCheck_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Tick to create LogFiles \nThe Make logFile option must be ticked if FTP is ticked";
        }

        private void label16_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Click this text to copy it to entry box or type: no. Click OK to keep.";
        }

        private void label21_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Your registered Password";
        }

        private void label23_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Click 'Find' button to locate file to upload";
        }

        private void Form1_MouseHover(object sender, EventArgs e)
        {
            // Hovering the bare form clears whatever hint is showing.
            this.helpLine.Text = "";
        }
        private void reset_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Use RESET button to clear files and main settings or when resampling COM Ports. It does not affect FTP settings.";
        }

        private void fileUp1Box_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "HDD location/name for the log file you want to upload";
        }

        private void ftpBox_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Not required unless FTP option is to be used";
        }

        private void webBox1_MouseHover(object sender, EventArgs e)
        {
            this.helpLine.Text = "Use full FTP address including folder name but NOT file name as this is added automatically for the various uploads.e.g: ftp://ftp.mysite.com/public_html/LogFolder";
        }

        private void noteBox_MouseHover_1(object sender, EventArgs e)
        {
            this.helpLine.Text = "Type required message to upload to website.Click 'Store Note' button when finished. this saves to HDD but dosnt upload until other files are FTP'ed ";
        }
        #endregion


        #endregion

        #region Other

        #endregion
    }
}
