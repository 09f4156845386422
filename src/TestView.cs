/*
 * A serial terminal form that opens an RS-232 link from saved settings and sends typed commands,
 * stored commands or a single trigger character. A 5 ms timer reads incoming bytes into a rich
 * text log, shown either as characters or as hex, and can answer each received block with ACK or
 * NAK. An imager menu asks the device for a frame, collects the raw bytes over many ticks, and
 * turns them into a grayscale bitmap that is pasted into the log. User-made command buttons live
 * on the bottom strip, matched by index to two settings lists. The serial event handlers only set
 * flags (r232Received, RS232Error); all reading and display happen in timer1_Tick on the UI
 * thread, which uses ChkCount as a shared tick counter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALVINEX
{
	public class TestView : System.Windows.Forms.Form
	{

        /// <summary>
        /// When true, the next block read by the timer is answered with ACK or NAK, unless the
        /// reply box says "None". SendOrder clears it, so the reply that follows a sent command is
        /// not answered. It is set again when the reply box text changes, or after six idle ticks.
        /// </summary>
        private bool ASK_Status=true;
        /// <summary>
        /// Byte chunks read during an image capture, kept in arrival order; SwapImager joins them
        /// into In_Picture and then clears the list.
        /// </summary>
        private System.Collections.ArrayList MyObj_Imager = new System.Collections.ArrayList();	
        /// <summary>
        /// One byte per pixel; the largest frame is 752 x 480 = 360960 bytes, and the array holds
        /// one byte more.
        /// </summary>
        private byte[] In_Picture = new byte[360961];
        /// <summary>
        /// Byte sent between braces by the trigger button; it starts from the current settings
        /// table and can be changed with tsmi_Trigger_Click.
        /// </summary>
        private byte TriggerChar;
        /// <summary>
        /// Decides whether sending {MDEFWT} or {MCMDWT1} schedules the port to close;
        /// tsl_MDEF_Close_Click sets it from a Yes/No prompt.
        /// </summary>
        private bool MDEF_Close = true;
        /// <summary>
        /// Marks log output that may still need a line end; the timer's idle branch writes one
        /// "\r\n" and clears it.
        /// </summary>
        private bool Add1310;
        /// <summary>
        /// Once set, SendOrder refuses to send and the timer closes the port after the next block
        /// is read or the line goes idle; a successful open or close clears it.
        /// </summary>
        private bool IsClosePort = false;
        /// <summary>
        /// While true, received bytes go to MyObj_Imager instead of the log and the idle wait runs
        /// longer; SwapImager clears it.
        /// </summary>
        private bool IsImager = false;
        /// <summary>
        /// Expected frame size in bytes (width x height), set by TSMI_Imager_Click and used by
        /// SwapImager to pick the bitmap size.
        /// </summary>
        private UInt32 P_TotalRead;
        /// <summary>
        /// Bytes collected so far in the current capture, shown in the title as progress against
        /// P_TotalRead.
        /// </summary>
        private UInt32 P_ReadNum;
        /// <summary>
        /// NAK replies sent in a row; after three of them the next reply is ACK and the count
        /// resets.
        /// </summary>
        private byte NakCount = 0;
        /// <summary>
        /// Tick counter shared by several waits in timer1_Tick: the delay before a read, the idle
        /// timeout, and a 0/1 flag for the one-time newline after a block. Starting at 1 keeps the
        /// newline step from running before anything has been read.
        /// </summary>
        private byte ChkCount = 1;
        /// <summary>
        /// r232Received is set from the port's DataReceived thread or by the timer; RS232Error is
        /// set by ErrorReceived; SendChk blocks SendOrder and button sends while a send is in
        /// progress.
        /// </summary>
        private bool r232Received, RS232Error, SendChk;


		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripDropDownButton tsddb_Operation;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Communication;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Clear;
        private System.Windows.Forms.ToolStripMenuItem tsmi_DsendFont;
        private System.Windows.Forms.ToolStripMenuItem tsmi_BackColor;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SendColor;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ShowDec;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ShowHex;
        private System.Windows.Forms.ToolStripButton tsb_Send;
        private System.Windows.Forms.ToolStripTextBox tstb_Send;
        private System.Windows.Forms.ToolStripComboBox tscb_ControlOut;
        private System.Windows.Forms.ToolStripButton tsb_CntrolRTS;
        private System.Windows.Forms.RichTextBox richTextBox1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.Timer timer1;
		private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_DgetFont;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ReadColor;
        private System.Windows.Forms.ToolStripLabel tsl_CTS;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Home;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Trigger;
        private System.Windows.Forms.ToolStripButton tsb_Trigger;
        private System.Windows.Forms.ToolStripMenuItem tsmi_CloseOpen;
        private System.Windows.Forms.ToolStrip TS_NewButton;
        private System.Windows.Forms.ToolStripButton tsb_AddButton;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Modify;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Delete;
        private System.Windows.Forms.ToolStripMenuItem tsmi_CloseAll;
        private System.Windows.Forms.ToolStripDropDownButton tsddb_Imager;
        private System.Windows.Forms.ToolStripMenuItem TSMI_752x480;
		private System.Windows.Forms.ToolStripMenuItem TSMI_376x240;
		private System.Windows.Forms.ToolStripMenuItem TSMI_188x120;
        private System.Windows.Forms.PictureBox PictureX;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Save_P;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton tsb_S_Keypad;
        private System.Windows.Forms.ToolStripLabel tsl_MDEF_Close;
    

		/// <summary>
		/// Builds the designer controls, then sets fonts, texts and images from MyParameter and the
		/// saved settings. Image paths are built with backslashes and converted to the platform
		/// separator before loading.
		/// </summary>
		public TestView()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            string Str1;
            Str1 = MyParameter.ProgramPlace + "\\Picture\\RALVINEX.Ico";
            this.Icon = new Icon(Str1);

            // Scan Triger
            TriggerChar = MyParameter.BarcodeSetTable[ALL_TABLEState.Current,MyParameter.P_C10_X7];
            tsb_Trigger.Font = Properties.Settings.Default.Sys_UsualnessFont;
            // The trigger byte read from the current settings table is shown as "{name}", with the
            // name coming from CharSwapASCII.
            tsb_Trigger.Text = "{" + MyParameter.CharSwapASCII(TriggerChar) + "}";
            tsb_Trigger.ToolTipText = MyParameter.LanguageCollectStr[319];

            // Main
            Str1 = MyParameter.ProgramPlace + "\\Picture\\Operation.Bmp";
            tsddb_Operation.Font = Properties.Settings.Default.Sys_UsualnessFont;
            tsddb_Operation.Image = new Bitmap(Str1.Replace('\\', System.IO.Path.DirectorySeparatorChar), true);
            tsddb_Operation.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[21]);

            Str1 = MyParameter.ProgramPlace + "\\Picture\\Send01.png";
            tsb_Send.Font = Properties.Settings.Default.Sys_UsualnessFont;
            tsb_Send.Image = new Bitmap(Str1.Replace('\\', System.IO.Path.DirectorySeparatorChar), true);
            tsb_Send.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[73]);

            tstb_Send.Font = Properties.Settings.Default.Sys_UsualnessFont;
            tstb_Send.ToolTipText = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[73]);
            tscb_ControlOut.ToolTipText = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[74]);
            tsb_CntrolRTS.ToolTipText = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[75]);

            // Create_tsmiObj sets up each menu item from a language index and an image file name;
            // "NULL" is passed for items with no picture.
            MyParameter.Create_tsmiObj(tsmi_Communication, 17, "Communication.Bmp", 1, false);
            tsmi_Communication.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[17]);
            
            MyParameter.Create_tsmiObj(tsmi_Home, 72, "Home.Bmp", 1, false);
            tsmi_Home.Text = MyParameter.DelShortcut(tsmi_Home.Text);

            MyParameter.Create_tsmiObj(tsmi_Trigger, 319, "NULL", 1, false);
            MyParameter.Create_tsmiObj(tsmi_Clear, 76, "Clear.Bmp", 1, false);
            MyParameter.Create_tsmiObj(tsmi_DsendFont, 77, "WordSend.bmp", 1, false);
            MyParameter.Create_tsmiObj(tsmi_DgetFont, 78, "WordSend.bmp", 1, false);
            MyParameter.Create_tsmiObj(tsmi_BackColor, 79, "NULL", 1, false);
            MyParameter.Create_tsmiObj(tsmi_SendColor, 80, "NULL", 1, false);
            MyParameter.Create_tsmiObj(tsmi_ReadColor, 81, "NULL", 1, false);
            MyParameter.Create_tsmiObj(tsmi_ShowDec, 82, "NULL", 1, false);
            MyParameter.Create_tsmiObj(tsmi_ShowHex, 83, "NULL", 1, false);
        
            // New Button
            tsb_AddButton.Text = MyParameter.LanguageCollectStr[292];
            tsb_AddButton.ToolTipText = MyParameter.LanguageCollectStr[312];
            MyParameter.Create_tsmiObj(tsmi_Modify, 293, "Send01.png", 1, false);
            MyParameter.Create_tsmiObj(tsmi_Delete, 294, "Cancel_M.png", 1, false);
            MyParameter.Create_tsmiObj(tsmi_CloseAll, 295, "Button.PNG", 1, false);


            // Text Set
            richTextBox1.Font = Properties.Settings.Default.TestShowFontRead;
            richTextBox1.BackColor = Properties.Settings.Default.TestShowBack;
            richTextBox1.ForeColor = Properties.Settings.Default.TestShowForeRead;

            // The trigger menu item and button stay hidden, as set in the designer, unless the
            // current table holds 0x06 at P_C01 and RunItem[1] is set.
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x06 && MyParameter.RunItem[1])
            {
                tsmi_Trigger.Visible = true;
                tsb_Trigger.Visible = true;
            }

            // The keypad toggle picture shows the saved My_Keypad state, which also chooses
            // between bracket-byte sending and plain text sending.
            if (Properties.Settings.Default.My_Keypad)
            {
                Str1 = MyParameter.ProgramPlace + "\\Picture\\Select_On.PNG";
            }
            else
            {
                Str1 = MyParameter.ProgramPlace + "\\Picture\\Select_Off.PNG";
            }
            tsb_S_Keypad.Image = new Bitmap(Str1.Replace('\\', System.IO.Path.DirectorySeparatorChar), true);
		}

        /// <summary>
        /// Disposes the designer container, which owns timer1, serialPort1 and contextMenuStrip1,
        /// and so also closes the port.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout and event wiring. On TS_NewButton, item 0 is tsb_AddButton, so user
        /// buttons start at index 1, and the strip's MouseDown uses the same handler as the Add
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestView));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsddb_Operation = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmi_Home = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Save_P = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Communication = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Trigger = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_DsendFont = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_DgetFont = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_BackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SendColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ReadColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ShowDec = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ShowHex = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_CloseOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_S_Keypad = new System.Windows.Forms.ToolStripButton();
            this.tsb_Send = new System.Windows.Forms.ToolStripButton();
            this.tstb_Send = new System.Windows.Forms.ToolStripTextBox();
            this.tscb_ControlOut = new System.Windows.Forms.ToolStripComboBox();
            this.tsddb_Imager = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSMI_752x480 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_376x240 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_188x120 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_CntrolRTS = new System.Windows.Forms.ToolStripButton();
            this.tsl_CTS = new System.Windows.Forms.ToolStripLabel();
            this.tsb_Trigger = new System.Windows.Forms.ToolStripButton();
            this.tsl_MDEF_Close = new System.Windows.Forms.ToolStripLabel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.TS_NewButton = new System.Windows.Forms.ToolStrip();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_CloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_AddButton = new System.Windows.Forms.ToolStripButton();
            this.PictureX = new System.Windows.Forms.PictureBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.TS_NewButton.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureX)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddb_Operation,
            this.tsb_S_Keypad,
            this.tsb_Send,
            this.tstb_Send,
            this.tscb_ControlOut,
            this.tsddb_Imager,
            this.tsb_CntrolRTS,
            this.tsl_CTS,
            this.tsb_Trigger,
            this.tsl_MDEF_Close});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(632, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsddb_Operation
            // 
            this.tsddb_Operation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Home,
            this.tsmi_Save_P,
            this.tsmi_Communication,
            this.tsmi_Clear,
            this.tsmi_Trigger,
            this.tsmi_DsendFont,
            this.tsmi_DgetFont,
            this.tsmi_BackColor,
            this.tsmi_SendColor,
            this.tsmi_ReadColor,
            this.tsmi_ShowDec,
            this.tsmi_ShowHex,
            this.tsmi_CloseOpen});
            this.tsddb_Operation.Image = ((System.Drawing.Image)(resources.GetObject("tsddb_Operation.Image")));
            this.tsddb_Operation.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsddb_Operation.Name = "tsddb_Operation";
            this.tsddb_Operation.Size = new System.Drawing.Size(80, 22);
            this.tsddb_Operation.Text = "Operation";
            // 
            // tsmi_Home
            // 
            this.tsmi_Home.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Home.Image")));
            this.tsmi_Home.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Home.Name = "tsmi_Home";
            this.tsmi_Home.Size = new System.Drawing.Size(145, 22);
            this.tsmi_Home.Text = "Home";
            this.tsmi_Home.Click += new System.EventHandler(this.tsmi_Home_Click);
            // 
            // tsmi_Save_P
            // 
            this.tsmi_Save_P.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Save_P.Image")));
            this.tsmi_Save_P.Name = "tsmi_Save_P";
            this.tsmi_Save_P.Size = new System.Drawing.Size(145, 22);
            this.tsmi_Save_P.Text = "Save";
            this.tsmi_Save_P.Visible = false;
            this.tsmi_Save_P.Click += new System.EventHandler(this.tsmi_DisplayClick);
            // 
            // tsmi_Communication
            // 
            this.tsmi_Communication.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Communication.Image")));
            this.tsmi_Communication.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Communication.Name = "tsmi_Communication";
            this.tsmi_Communication.Size = new System.Drawing.Size(145, 22);
            this.tsmi_Communication.Text = "Communication";
            this.tsmi_Communication.Click += new System.EventHandler(this.tsmi_Communication_Click);
            // 
            // tsmi_Clear
            // 
            this.tsmi_Clear.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Clear.Image")));
            this.tsmi_Clear.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Clear.Name = "tsmi_Clear";
            this.tsmi_Clear.Size = new System.Drawing.Size(145, 22);
            this.tsmi_Clear.Text = "Clear View";
            this.tsmi_Clear.Click += new System.EventHandler(this.tsmi_DisplayClick);
            // 
            // tsmi_Trigger
            // 
            this.tsmi_Trigger.Name = "tsmi_Trigger";
            this.tsmi_Trigger.Size = new System.Drawing.Size(145, 22);
            this.tsmi_Trigger.Text = "Trigger";
            this.tsmi_Trigger.Visible = false;
            this.tsmi_Trigger.Click += new System.EventHandler(this.tsmi_Trigger_Click);
            // 
            // tsmi_DsendFont
            // 
            this.tsmi_DsendFont.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_DsendFont.Name = "tsmi_DsendFont";
            this.tsmi_DsendFont.Size = new System.Drawing.Size(145, 22);
            this.tsmi_DsendFont.Text = "Send Font";
            this.tsmi_DsendFont.Click += new System.EventHandler(this.tsmi_DisplayClick);
            // 
            // tsmi_DgetFont
            // 
            this.tsmi_DgetFont.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_DgetFont.Name = "tsmi_DgetFont";
            this.tsmi_DgetFont.Size = new System.Drawing.Size(145, 22);
            this.tsmi_DgetFont.Text = "Get Font";
            this.tsmi_DgetFont.Click += new System.EventHandler(this.tsmi_DisplayClick);
            // 
            // tsmi_BackColor
            // 
            this.tsmi_BackColor.Name = "tsmi_BackColor";
            this.tsmi_BackColor.Size = new System.Drawing.Size(145, 22);
            this.tsmi_BackColor.Text = "Back Color";
            this.tsmi_BackColor.Click += new System.EventHandler(this.tsmi_DisplayClick);
            // 
            // tsmi_SendColor
            // 
            this.tsmi_SendColor.Name = "tsmi_SendColor";
            this.tsmi_SendColor.Size = new System.Drawing.Size(145, 22);
            this.tsmi_SendColor.Text = "Send Color";
            this.tsmi_SendColor.Click += new System.EventHandler(this.tsmi_DisplayClick);
            // 
            // tsmi_ReadColor
            // 
            this.tsmi_ReadColor.Name = "tsmi_ReadColor";
            this.tsmi_ReadColor.Size = new System.Drawing.Size(145, 22);
            this.tsmi_ReadColor.Text = "Read Color";
            this.tsmi_ReadColor.Click += new System.EventHandler(this.tsmi_DisplayClick);
            // 
            // tsmi_ShowDec
            // 
            this.tsmi_ShowDec.Name = "tsmi_ShowDec";
            this.tsmi_ShowDec.Size = new System.Drawing.Size(145, 22);
            this.tsmi_ShowDec.Text = "Show Dec";
            this.tsmi_ShowDec.Click += new System.EventHandler(this.tsmi_DisplayClick);
            // 
            // tsmi_ShowHex
            // 
            this.tsmi_ShowHex.Name = "tsmi_ShowHex";
            this.tsmi_ShowHex.Size = new System.Drawing.Size(145, 22);
            this.tsmi_ShowHex.Text = "Show Hex";
            this.tsmi_ShowHex.Click += new System.EventHandler(this.tsmi_DisplayClick);
            // 
            // tsmi_CloseOpen
            // 
            this.tsmi_CloseOpen.Name = "tsmi_CloseOpen";
            this.tsmi_CloseOpen.Size = new System.Drawing.Size(145, 22);
            this.tsmi_CloseOpen.Text = "Close";
            this.tsmi_CloseOpen.Click += new System.EventHandler(this.tsmi_CloseOpen_Click);
            // 
            // tsb_S_Keypad
            // 
            this.tsb_S_Keypad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_S_Keypad.Image = ((System.Drawing.Image)(resources.GetObject("tsb_S_Keypad.Image")));
            this.tsb_S_Keypad.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsb_S_Keypad.Name = "tsb_S_Keypad";
            this.tsb_S_Keypad.Size = new System.Drawing.Size(23, 22);
            this.tsb_S_Keypad.Text = "Enabled Keypad";
            this.tsb_S_Keypad.Click += new System.EventHandler(this.tsb_S_Keypad_Click);
            // 
            // tsb_Send
            // 
            this.tsb_Send.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Send.Image")));
            this.tsb_Send.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsb_Send.Name = "tsb_Send";
            this.tsb_Send.Size = new System.Drawing.Size(48, 22);
            this.tsb_Send.Text = "Send";
            this.tsb_Send.Click += new System.EventHandler(this.tsb_Send_Click);
            // 
            // tstb_Send
            // 
            this.tstb_Send.AutoSize = false;
            this.tstb_Send.AutoToolTip = true;
            this.tstb_Send.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tstb_Send.Name = "tstb_Send";
            this.tstb_Send.Size = new System.Drawing.Size(250, 22);
            this.tstb_Send.ToolTipText = "傳送指令";
            this.tstb_Send.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstb_Send_KeyPress);
            // 
            // tscb_ControlOut
            // 
            this.tscb_ControlOut.AutoSize = false;
            this.tscb_ControlOut.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tscb_ControlOut.Items.AddRange(new object[] {
            "None",
            "ACK",
            "NAK"});
            this.tscb_ControlOut.Name = "tscb_ControlOut";
            this.tscb_ControlOut.Size = new System.Drawing.Size(50, 20);
            this.tscb_ControlOut.Text = "None";
            this.tscb_ControlOut.ToolTipText = "控制回應";
            this.tscb_ControlOut.TextChanged += new System.EventHandler(this.tscb_ControlOut_TextChanged);
            this.tscb_ControlOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tscb_ControlOut_KeyPress);
            // 
            // tsddb_Imager
            // 
            this.tsddb_Imager.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_752x480,
            this.TSMI_376x240,
            this.TSMI_188x120});
            this.tsddb_Imager.Image = ((System.Drawing.Image)(resources.GetObject("tsddb_Imager.Image")));
            this.tsddb_Imager.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsddb_Imager.Name = "tsddb_Imager";
            this.tsddb_Imager.Size = new System.Drawing.Size(67, 22);
            this.tsddb_Imager.Text = "Imager";
            this.tsddb_Imager.Visible = false;
            // 
            // TSMI_752x480
            // 
            this.TSMI_752x480.Name = "TSMI_752x480";
            this.TSMI_752x480.Size = new System.Drawing.Size(112, 22);
            this.TSMI_752x480.Text = "752x480";
            this.TSMI_752x480.Click += new System.EventHandler(this.TSMI_Imager_Click);
            // 
            // TSMI_376x240
            // 
            this.TSMI_376x240.Name = "TSMI_376x240";
            this.TSMI_376x240.Size = new System.Drawing.Size(112, 22);
            this.TSMI_376x240.Text = "376x240";
            this.TSMI_376x240.Click += new System.EventHandler(this.TSMI_Imager_Click);
            // 
            // TSMI_188x120
            // 
            this.TSMI_188x120.Name = "TSMI_188x120";
            this.TSMI_188x120.Size = new System.Drawing.Size(112, 22);
            this.TSMI_188x120.Text = "188x120";
            this.TSMI_188x120.Click += new System.EventHandler(this.TSMI_Imager_Click);
            // 
            // tsb_CntrolRTS
            // 
            this.tsb_CntrolRTS.AutoSize = false;
            this.tsb_CntrolRTS.Image = ((System.Drawing.Image)(resources.GetObject("tsb_CntrolRTS.Image")));
            this.tsb_CntrolRTS.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsb_CntrolRTS.Name = "tsb_CntrolRTS";
            this.tsb_CntrolRTS.Size = new System.Drawing.Size(46, 22);
            this.tsb_CntrolRTS.Text = "RTS";
            this.tsb_CntrolRTS.ToolTipText = "控制RTS狀態";
            this.tsb_CntrolRTS.Click += new System.EventHandler(this.tsb_CntrolRTS_Click);
            // 
            // tsl_CTS
            // 
            this.tsl_CTS.Name = "tsl_CTS";
            this.tsl_CTS.Size = new System.Drawing.Size(26, 22);
            this.tsl_CTS.Text = "CTS";
            // 
            // tsb_Trigger
            // 
            this.tsb_Trigger.Checked = true;
            this.tsb_Trigger.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsb_Trigger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Trigger.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Trigger.Image")));
            this.tsb_Trigger.Name = "tsb_Trigger";
            this.tsb_Trigger.Size = new System.Drawing.Size(44, 16);
            this.tsb_Trigger.Text = "Trigger";
            this.tsb_Trigger.Visible = false;
            this.tsb_Trigger.Click += new System.EventHandler(this.tsb_Trigger_Click);
            // 
            // tsl_MDEF_Close
            // 
            this.tsl_MDEF_Close.AutoSize = false;
            this.tsl_MDEF_Close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsl_MDEF_Close.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsl_MDEF_Close.Name = "tsl_MDEF_Close";
            this.tsl_MDEF_Close.Size = new System.Drawing.Size(20, 15);
            this.tsl_MDEF_Close.Click += new System.EventHandler(this.tsl_MDEF_Close_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BackColor = System.Drawing.Color.SeaGreen;
            this.richTextBox1.Location = new System.Drawing.Point(0, 25);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox1.Size = new System.Drawing.Size(635, 390);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            this.serialPort1.PinChanged += new System.IO.Ports.SerialPinChangedEventHandler(this.serialPort1_PinChanged);
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
            // 
            // TS_NewButton
            // 
            this.TS_NewButton.ContextMenuStrip = this.contextMenuStrip1;
            this.TS_NewButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TS_NewButton.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_AddButton});
            this.TS_NewButton.Location = new System.Drawing.Point(0, 421);
            this.TS_NewButton.Name = "TS_NewButton";
            this.TS_NewButton.Size = new System.Drawing.Size(632, 25);
            this.TS_NewButton.TabIndex = 9;
            this.TS_NewButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsb_AddButton_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Modify,
            this.tsmi_Delete,
            this.tsmi_CloseAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(106, 70);
            // 
            // tsmi_Modify
            // 
            this.tsmi_Modify.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Modify.Image")));
            this.tsmi_Modify.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Modify.Name = "tsmi_Modify";
            this.tsmi_Modify.Size = new System.Drawing.Size(105, 22);
            this.tsmi_Modify.Text = "Modify";
            this.tsmi_Modify.Click += new System.EventHandler(this.tsmi_Modify_Click);
            // 
            // tsmi_Delete
            // 
            this.tsmi_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Delete.Image")));
            this.tsmi_Delete.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Delete.Name = "tsmi_Delete";
            this.tsmi_Delete.Size = new System.Drawing.Size(105, 22);
            this.tsmi_Delete.Text = "Delete";
            this.tsmi_Delete.Click += new System.EventHandler(this.tsmi_Delete_Click);
            // 
            // tsmi_CloseAll
            // 
            this.tsmi_CloseAll.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_CloseAll.Image")));
            this.tsmi_CloseAll.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_CloseAll.Name = "tsmi_CloseAll";
            this.tsmi_CloseAll.Size = new System.Drawing.Size(105, 22);
            this.tsmi_CloseAll.Text = "Close";
            this.tsmi_CloseAll.Click += new System.EventHandler(this.tsmi_CloseAll_Click);
            // 
            // tsb_AddButton
            // 
            this.tsb_AddButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tsb_AddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_AddButton.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddButton.Image")));
            this.tsb_AddButton.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsb_AddButton.Name = "tsb_AddButton";
            this.tsb_AddButton.Size = new System.Drawing.Size(29, 22);
            this.tsb_AddButton.Text = "Add";
            this.tsb_AddButton.ToolTipText = "Add New Button";
            this.tsb_AddButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsb_AddButton_MouseDown);
            this.tsb_AddButton.Click += new System.EventHandler(this.tsb_AddButton_Click);
            // 
            // PictureX
            // 
            this.PictureX.Location = new System.Drawing.Point(0, 0);
            this.PictureX.Name = "PictureX";
            this.PictureX.Size = new System.Drawing.Size(752, 480);
            this.PictureX.TabIndex = 10;
            this.PictureX.TabStop = false;
            this.PictureX.Visible = false;
            // 
            // TestView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.PictureX);
            this.Controls.Add(this.TS_NewButton);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "TestView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TestView";
            this.Load += new System.EventHandler(this.TestView_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TestView_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.TS_NewButton.ResumeLayout(false);
            this.TS_NewButton.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureX)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        /// <summary>
        /// Tries a link only when Sys_rInterface is 0 (RS-232): rLinkS must succeed, then
        /// rSetInterface(1) is called, then Open232 must open the port. The reply box and RTS
        /// button are hidden first and shown again only on full success, so any other interface
        /// returns false with them hidden.
        /// </summary>
        private bool Scout()
        {
            tscb_ControlOut.Visible = false;
            tsb_CntrolRTS.Visible = false;
            MyParameter.LoadTableState = 1;
            if (Properties.Settings.Default.Sys_rInterface == 0)
            {
                RALVINEX_Communication My_Communication = new RALVINEX_Communication();
                if (My_Communication.rLinkS())
                {
                    MyParameter.rSetInterface(1);
                    if (Open232())
                    {
                        tscb_ControlOut.Visible = true;
                        tsb_CntrolRTS.Visible = true;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Paints a 20x20 colour swatch and puts it on a menu item or indicator. Mode 1 is the back
        /// colour, 2 the send colour, 3 the read colour, 4 the CTS light (red when the port is open
        /// and CTS is held). Any other value, such as 0, draws the RTS light (green when open and
        /// RTS is on). A new bitmap is made for each call.
        /// </summary>
        private void DrawColor(byte Mode)
        {
            Bitmap Result = new Bitmap(20, 20);
            Graphics g2 = Graphics.FromImage(Result);

            if (Mode == 1)
            {
                g2.Clear(richTextBox1.BackColor);
                this.tsmi_BackColor.Image = Result;
            }
            else if (Mode == 2)
            {
                g2.Clear(Properties.Settings.Default.TestShowForeSend);
                this.tsmi_SendColor.Image = Result;
            }
            else if (Mode == 3)
            {
                g2.Clear(Properties.Settings.Default.TestShowForeRead);
                this.tsmi_ReadColor.Image = Result;
            }
            else if (Mode == 4)
            {
                if ((serialPort1.IsOpen) && serialPort1.CtsHolding)
                    g2.Clear(System.Drawing.Color.Red);
                else
                    g2.Clear(System.Drawing.Color.White);
                this.tsl_CTS.Image = Result;
            }
            else
            {
                if ((serialPort1.IsOpen) && serialPort1.RtsEnable)
                    g2.Clear(System.Drawing.Color.Green);
                else
                    g2.Clear(System.Drawing.Color.White);
                this.tsb_CntrolRTS.Image = Result;
            }
            g2.Dispose();
        }

		private void TestView_Load(object sender, System.EventArgs e)
		{
            // The link is opened before the CTS/RTS lights are drawn, so the lights show the state
            // of the port just opened.
            OpenLink();
            DrawColor(1);
            DrawColor(2);
            DrawColor(3);
            if (Properties.Settings.Default.TestShowType == 1)
                tsmi_ShowHex.Checked = true;
            else
                tsmi_ShowDec.Checked = true;
            DrawColor(0);
            DrawColor(4);
            // Saved buttons are rebuilt in order; saved entry i becomes strip item i+1 because
            // item 0 is the Add button.
            if (Properties.Settings.Default.My_NameButton.Count > 0)
            {
                for (int i = 0; i < Properties.Settings.Default.My_NameButton.Count; i++)
                {
                    Add_TS_Button(Properties.Settings.Default.My_NameButton[i].ToString(), i + 1);
                }
            }
		}

        /// <summary>
        /// Builds the window title for the link. For RS-232, data bits are stored as an offset from
        /// 7 and stop bits as 0 or 1: for example Sys_rDataBit 1 and Sys_rStopBit 0 give "8, 1",
        /// matching how Open232 configures the port.
        /// </summary>
        private string T_ShowInterface()
        {
            string Str1;
            if (Properties.Settings.Default.Sys_rInterface == 2)//Keyboard
            {
                Str1 = "Interface : Keyboard";
                return (Str1);
            }
            else if (Properties.Settings.Default.Sys_rInterface == 1)//HID
            {
                Str1 = "Interface : USB";
                return (Str1);
            }
            else//rs-232
            {
                Str1 = "Interface : RS232, " + Properties.Settings.Default.Sys_rCommPort + ", ";
                Str1 += Properties.Settings.Default.Sys_rBaudrate.ToString() + ", ";
                Str1 += Properties.Settings.Default.Sys_rParity + ", ";
                Str1 += (Properties.Settings.Default.Sys_rDataBit + 7).ToString() + ", ";
                Str1 += (Properties.Settings.Default.Sys_rStopBit + 1).ToString();
                return (Str1);
            }
        }

        /// <summary>
        /// Turns the send and view controls on or off together, including the polling timer. The
        /// save and imager items change only when CheckRun_TAB_Type("010100") returns true.
        /// </summary>
        private void EnabledState(bool Mode)
        {
            this.tsb_Send.Enabled = Mode;
            this.tstb_Send.Enabled = Mode;
            this.tscb_ControlOut.Enabled = Mode;
            this.tsb_CntrolRTS.Enabled = Mode;
            this.tsl_CTS.Enabled = Mode;
            this.richTextBox1.Enabled = Mode;
            this.timer1.Enabled = Mode;
            this.tsb_Trigger.Enabled = Mode;
            if (MyParameter.CheckRun_TAB_Type("010100"))
            {
                this.tsmi_Save_P.Visible = Mode;
                this.tsddb_Imager.Visible = Mode;
            }
        }

        /// <summary>
        /// On success the menu item becomes the close entry (LanguageCollectStr[14]) and
        /// ObjTransmission is raised. On failure that item is disabled, so reopening has to go
        /// through the Communication dialog.
        /// </summary>
        private void OpenLink()
        {
            if(Scout())
            {
                this.Text = T_ShowInterface();
                EnabledState(true);
                this.tsmi_CloseOpen.Text = MyParameter.LanguageCollectStr[14];
                MyParameter.ObjTransmission = true;
                this.tsmi_CloseOpen.Enabled = true;
                IsClosePort = false;
            }
            else
            {
                this.Text = MyParameter.LanguageCollectStr[259];
                EnabledState(false);
                this.tsmi_CloseOpen.Text = MyParameter.LanguageCollectStr[15];
                MyParameter.ObjTransmission = false;
                this.tsmi_CloseOpen.Enabled = false;
            }
        }


		#region *** Form - Base ***

        private void tsmi_Home_Click(object sender, EventArgs e)
        {
            this.Close();
        }

		/// <summary>
		/// The port is closed only for the RS-232 interface. A linked form held in ObjShowFromT
		/// gets Tag "0" before it is disposed.
		/// </summary>
		private void TestView_FormClosing(object sender, FormClosingEventArgs e)
		{
            if(Properties.Settings.Default.Sys_rInterface == 0)
                Close232();
            if(MyParameter.ObjShowFromT != null)
            {
                MyParameter.ObjShowFromT.Tag = "0";
                MyParameter.ObjShowFromT.Dispose();
            }
            MyParameter.ObjTransmission = false;
		}

        /// <summary>
        /// The port is closed before the settings dialog opens and reopened afterwards by OpenLink
        /// with the new settings; DrawColor(0) then redraws the RTS light.
        /// </summary>
        private void tsmi_Communication_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Sys_rInterface == 0)
                Close232();
            Communication fComm = new Communication();
			fComm.ShowDialog();
            OpenLink();
            DrawColor(0);
        }

        private void tsmi_DisplayClick(object sender, EventArgs e)
        {
            // One handler serves every display menu item and chooses its action by the sender's
            // Name.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            FontDialog fd = new FontDialog();
            bool run_chk;

            switch (tsmi.Name)
            {
                // Saving needs at least one of the first 55 RunItem flags set and a non-empty log.
                // The chosen path is remembered in SaveTextPath, and the log is written as RTF.
                case "tsmi_Save_P":
                    run_chk = false;
                    for (byte j = 0; j < 55; j++)
                    {
                        if (MyParameter.RunItem[j])
                        {
                            run_chk = true;
                            break;
                        }
                    }
                    if (!run_chk) return;
                    if (richTextBox1.Text.Length < 1) return;
                    saveFileDialog1.FileName = Properties.Settings.Default.SaveTextPath;
                    saveFileDialog1.DefaultExt = "Rtf";
                    saveFileDialog1.Filter = "RTF-File|*.rtf;*.Rtf;*.RTF";
                    if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
                    Properties.Settings.Default.SaveTextPath = saveFileDialog1.FileName;
                    richTextBox1.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.RichText);
                    System.Windows.Forms.MessageBox.Show(MyParameter.LanguageCollectStr[246], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[23]));
                    break;

                // A new font applies only to text written after the change; earlier text keeps its
                // formatting.
                case "tsmi_DsendFont":
                    fd.Font = Properties.Settings.Default.TestShowFontSend;
                    if (fd.ShowDialog() != DialogResult.OK) break;
                    Properties.Settings.Default.TestShowFontSend = fd.Font;
                    break;
                case "tsmi_DgetFont":
                    fd.Font = Properties.Settings.Default.TestShowFontRead;
                    if (fd.ShowDialog() != DialogResult.OK) break;
                    Properties.Settings.Default.TestShowFontRead = fd.Font;
                    break;
                case "tsmi_Clear":
                    if (richTextBox1.Text.Length > 0)
                    {
                        if (System.Windows.Forms.MessageBox.Show(MyParameter.LanguageCollectStr[76] + "\r\n" + MyParameter.LanguageCollectStr[248], MyParameter.LanguageCollectStr[76], System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            richTextBox1.Clear();
                        }
                    }
                    break;
                case "tsmi_BackColor":
                    colorDialog1.Color = richTextBox1.BackColor;
                    if (colorDialog1.ShowDialog() != DialogResult.OK) break;
                    richTextBox1.BackColor = colorDialog1.Color;
                    Properties.Settings.Default.TestShowBack = colorDialog1.Color;
                    DrawColor(1);
                    break;
                case "tsmi_SendColor":
                    colorDialog1.Color = Properties.Settings.Default.TestShowForeSend;
                    if (colorDialog1.ShowDialog() != DialogResult.OK) break;
                    Properties.Settings.Default.TestShowForeSend = colorDialog1.Color;
                    DrawColor(2);
                    break;
                case "tsmi_ReadColor":
                    colorDialog1.Color = Properties.Settings.Default.TestShowForeRead;
                    if (colorDialog1.ShowDialog() != DialogResult.OK) break;
                    Properties.Settings.Default.TestShowForeRead = colorDialog1.Color;
                    DrawColor(3);
                    break;
                // Clicking toggles the item and clears the other one only when this one ends up
                // checked, so both can be left unchecked. The timer then still writes hex, because
                // it tests only ShowDec, but it adds no line end, because that step tests ShowHex.
                case "tsmi_ShowHex":
                    tsmi.Checked = !tsmi.Checked;
                    if (!tsmi.Checked) break;
                    tsmi_ShowDec.Checked = false;
                    Properties.Settings.Default.TestShowType = 1;
                    break;
                case "tsmi_ShowDec":
                    tsmi.Checked = !tsmi.Checked;
                    if (!tsmi.Checked) break;
                    tsmi_ShowHex.Checked = false;
                    Properties.Settings.Default.TestShowType = 0;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Flips the RTS line and redraws its light; Open232 turns RTS on when the port opens.
        /// </summary>
        private void tsb_CntrolRTS_Click(object sender, EventArgs e)
        {
            serialPort1.RtsEnable = !serialPort1.RtsEnable;
            DrawColor(0);
        }

        /// <summary>
        /// Blocks typing, so the reply mode can only be chosen from the list.
        /// </summary>
        private void tscb_ControlOut_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = (Char)0;
        }

        /// <summary>
        /// Choosing a new reply mode re-arms the ACK/NAK reply for the next received block.
        /// </summary>
        private void tscb_ControlOut_TextChanged(object sender, EventArgs e)
        {
            ASK_Status = true;
        }

        /// <summary>
        /// Flips and saves the keypad mode and swaps its picture. The mode decides whether
        /// SendOrder parses bracketed bytes or writes the text as it is.
        /// </summary>
        private void tsb_S_Keypad_Click(object sender, EventArgs e)
        {
            string Str1 = MyParameter.ProgramPlace;
            Properties.Settings.Default.My_Keypad = !Properties.Settings.Default.My_Keypad;
            if (Properties.Settings.Default.My_Keypad)
            {
                Str1 += "\\Picture\\Select_On.PNG";
            }
            else
            {
                Str1 += "\\Picture\\Select_Off.PNG";
            }
            tsb_S_Keypad.Image = new Bitmap(Str1.Replace('\\', System.IO.Path.DirectorySeparatorChar), true);
        }

        private void tstb_Send_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter sends the box text; setting KeyChar to 0 stops the return character from
            // reaching the box.
            if (e.KeyChar == '\r')
            {
                SendOrder(tstb_Send.Text);
                e.KeyChar = (Char)0;
            }
        }

        /// <summary>
        /// Opens the command editor (WinKeyboard in keypad mode, otherwise OrderView) through
        /// MyParameter.txtCommand with bRunType 0. Text is copied back and sent only if the dialog
        /// sets bRunType to 1.
        /// </summary>
        private void tsb_Send_Click(object sender, EventArgs e)
        {
            MyParameter.txtCommand = tstb_Send.Text;
            MyParameter.bRunType = 0;
            if (Properties.Settings.Default.My_Keypad)
            {
                WinKeyboard fKeyboard = new WinKeyboard();
                fKeyboard.Text = "Keypad";
                fKeyboard.InputLen = 100;
                fKeyboard.sTab_Place = 1000;
                fKeyboard.ShowDialog();
            }
            else
            {
                OrderView tView = new OrderView();
                tView.ShowDialog();
            }
            if (MyParameter.bRunType == 1)
            {
                tstb_Send.Text = MyParameter.txtCommand;
                SendOrder(tstb_Send.Text);
            }
        }

        /// <summary>
        /// Parses text made only of "[token]" groups and converts each token to one byte with
        /// SymbolSwapByte. For example, "[41][0D]" writes two bytes. Any character outside
        /// brackets, or a token longer than four characters, returns false before anything is
        /// written. A group still open at the end is dropped, and the groups before it are written.
        /// </summary>
        private bool SendArray(string SendData)
        {
            byte[] Out_Data = new byte[SendData.Length];
            string Stemp = "";
            byte Mode = 0;
            byte Arrname = 0;

            for (int j = 0; j < SendData.Length; j++)
            {
                if ((SendData.Substring(j, 1) == "[") && Mode == 0)
                {
                    Mode = 1;
                }
                else if (Mode > 0)
                {
                    if ((SendData.Substring(j, 1) == "]") && Stemp.Length > 0)
                    {
                        Out_Data[Arrname++] = MyParameter.SymbolSwapByte(Stemp);
                        Stemp = "";
                        Mode = 0;
                    }
                    else
                    {
                        Stemp += SendData.Substring(j, 1);
                        // Mode is 1 after '[' and rises by one with each token character, so a
                        // fifth character pushes it to 6 and fails.
                        if ((++Mode) > 5)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            // Each byte needs at least three input characters, so Out_Data, sized to the input
            // length, has room for every byte.
            serialPort1.Write(Out_Data, 0, Arrname);
            return true;
        }

        private void SendOrder(string SendData)
        {
            // Sends only when the text is non-empty, no send is in progress,
            // MyParameter.bMatchLink is set, and no close is pending.
            if ((SendData.Length > 0) && !SendChk && MyParameter.bMatchLink && !IsClosePort)
            {
                SendChk = true;
                // Clearing ASK_Status means the reply to this command is not answered with
                // ACK/NAK; the timer re-arms it after the line goes idle.
                ASK_Status = false;
                if (Properties.Settings.Default.My_Keypad)
                {
                    if (!SendArray(SendData))
                    {
                        SendData = "Send Error!";
                    }
                }
                else
                {
                    serialPort1.Write(SendData);
                }
                // The sent text, or "Send Error!" when parsing failed, is echoed at the end of the
                // log in the send font and colour.
                richTextBox1.SelectionStart = richTextBox1.TextLength;
                richTextBox1.SelectionFont = Properties.Settings.Default.TestShowFontSend;
                richTextBox1.SelectionColor = Properties.Settings.Default.TestShowForeSend;
                richTextBox1.SelectedText = SendData + "\r\n";
                Add1310 = true;
                richTextBox1.ScrollToCaret();
                SendChk = false;

                // These two commands mark the port for closing when MDEF_Close is set; the timer
                // then closes it after the device's reply or after the idle wait.
                if (SendData == "{MDEFWT}" || SendData == "{MCMDWT1}")
                {
                    if (MDEF_Close)
                    {
                        IsClosePort = true;
                    }
                }
                
            }
        }

        /// <summary>
        /// Lets the user pick a new trigger byte in SpecialKeyboard and updates the button's
        /// "{name}" text.
        /// </summary>
        private void tsmi_Trigger_Click(object sender, EventArgs e)
        {
            SpecialKeyboard fKeyboard = new SpecialKeyboard();
            fKeyboard.Text = MyParameter.LanguageCollectStr[319];
            fKeyboard.InputLen = 1;
            fKeyboard.SetMode = false;
            fKeyboard.StrData = TriggerChar;
            fKeyboard.ShowDialog();
            TriggerChar = fKeyboard.StrData;
            tsb_Trigger.Text = "{" + MyParameter.CharSwapASCII(TriggerChar) + "}";
        }

        private void tsb_Trigger_Click(object sender, EventArgs e)
        {
            // Writes '{', the trigger byte and '}' (ASCII 123 and 125) directly. This does not go
            // through SendOrder, so its guards and the ASK_Status reset do not apply.
            byte[] Send_Bytes = new byte[3];
            richTextBox1.SelectionStart = richTextBox1.TextLength;
            richTextBox1.SelectionFont = Properties.Settings.Default.TestShowFontSend;
            richTextBox1.SelectionColor = Properties.Settings.Default.TestShowForeSend;
            richTextBox1.AppendText(tsb_Trigger.Text + "\r\n");
            Send_Bytes[0] = 123;
            Send_Bytes[1] = TriggerChar;
            Send_Bytes[2] = 125;
            serialPort1.Write(Send_Bytes, 0, 3);
            richTextBox1.ScrollToCaret();
        }

        private void tsl_MDEF_Close_Click(object sender, EventArgs e)
        {
            // Yes keeps the close-after-command behaviour; any other answer turns it off.
            MDEF_Close = true;
            if (System.Windows.Forms.MessageBox.Show("Run Close Port?" + "\r\n", "MDEF", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                MDEF_Close = false;
            }
        }

        #endregion

        #region *** ----- Transceiver Interface ----- ***

        /// <summary>
        /// Runs every 5 ms once Open232 starts it, and only handles the RS-232 interface. Data is
        /// not read as soon as it arrives: ChkCount counts ticks so more bytes can build up, and
        /// the same counter later detects an idle line to end the block.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            Application.DoEvents();
            if (Properties.Settings.Default.Sys_rInterface == 0)//rs-232
            {
                // Catches bytes that arrive without a DataReceived event having set the flag.
                if (!r232Received && serialPort1.IsOpen && serialPort1.BytesToRead > 0) r232Received = true;
                if (r232Received)
                {
                    if (RS232Error)
                    {
                        // After a line error, pending input is dropped and both flags reset, so
                        // that data never reaches the log.
                        if (serialPort1.BytesToRead > 0) serialPort1.DiscardInBuffer();
                        r232Received = false;
                        RS232Error = false;
                        return;
                    }
                    else if (serialPort1.BytesToRead > 0)
                    {
                        // From ChkCount 0 after a read, the counter reaches 3 on the third tick
                        // with data pending, so text is read about every third tick; imager data
                        // is read every fourth tick.
                        int i;
                        if (IsImager)
                        {
                            if ((++ChkCount) > 3)
                            {
                                i = serialPort1.BytesToRead;
                                byte[] Temp_Store = new byte[i];
                                i = serialPort1.Read(Temp_Store, 0, i);
                                if (i > 0)
                                {
                                    // Each chunk is stored as read, and the title shows progress,
                                    // for example "Imager : 1200 / 90240".
                                    MyObj_Imager.Add(Temp_Store);
                                    P_ReadNum += (uint)i;
                                }
                                ChkCount = 0;
                                this.Text = "Imager : " + P_ReadNum.ToString() + " / " + P_TotalRead.ToString();
                            }
                        }
                        else
                        {
                            if ((++ChkCount) > 2)
                            {
                                i = serialPort1.BytesToRead;
                                byte[] Temp_Store = new byte[i];
                                i = serialPort1.Read(Temp_Store, 0, i);
                                richTextBox1.SelectionStart = richTextBox1.TextLength;
                                richTextBox1.SelectionFont = Properties.Settings.Default.TestShowFontRead;
                                richTextBox1.SelectionColor = Properties.Settings.Default.TestShowForeRead;
                                // In character view, bytes 32 to 126 are appended as characters,
                                // and every other byte is shown as "{name}" from CharSwapASCII,
                                // which also marks that a line end is pending.
                                foreach(byte temp in Temp_Store)
                                {
                                    if(tsmi_ShowDec.Checked)
                                    {
                                        if(temp <32 || temp > 126)
                                        {
                                            richTextBox1.SelectedText = "{" + MyParameter.CharSwapASCII(temp) + "}";
                                            Add1310 = true;
                                        }
                                        else
                                            richTextBox1.AppendText(Convert.ToChar(temp).ToString());
                                    }
                                    else
                                    {
                                        // In hex view each byte becomes two uppercase digits in
                                        // the current read format, followed by a braced label in
                                        // Tahoma 9 with the send colour. Bytes below 33 use
                                        // CharSwapASCII, bytes above 126 use "Special", and other
                                        // bytes use their character, so 0x41 shows as "41{A}".
                                        string show = Convert.ToString(temp, 16).PadLeft(2, '0');
                                        richTextBox1.SelectedText = show.ToUpper();
                                        richTextBox1.SelectionFont = new Font("Tahoma", 9);
                                        richTextBox1.SelectionColor = Properties.Settings.Default.TestShowForeSend;
                                        show = "{";
                                        if (temp < 33)
                                            show += MyParameter.CharSwapASCII(temp);
                                        else if (temp > 126)
                                            show += "Special";
                                        else
                                            show += Convert.ToChar(temp).ToString();
                                        richTextBox1.SelectedText = show + "}";
                                        richTextBox1.SelectionFont = Properties.Settings.Default.TestShowFontRead;
                                        richTextBox1.SelectionColor = Properties.Settings.Default.TestShowForeRead;
                                    }
                                }
                                if(tsmi_ShowHex.Checked) richTextBox1.AppendText("\r\n");

                                // One reply per block read. In NAK mode the first three blocks get
                                // NAK (0x15), labelled 1 to 3; the fourth raises NakCount to 4, so
                                // it gets ACK (0x06) and the count resets. ACK mode always replies
                                // 0x06.
                                if (ASK_Status && tscb_ControlOut.Text != "None")
                                {
                                    byte[] ASK_Array = new byte[1];
                                    richTextBox1.SelectionFont = Properties.Settings.Default.TestShowFontSend;
                                    richTextBox1.SelectionColor = Properties.Settings.Default.TestShowForeSend;
                                    if (tscb_ControlOut.Text == "NAK" &&(++NakCount) < 4)
                                    {
                                        richTextBox1.AppendText(" (NAK " + NakCount.ToString() + ")\r\n");
                                        ASK_Array[0] = 0x15;
                                    }
                                    else
                                    {
                                        ASK_Array[0] = 0x06;
                                        NakCount = 0;
                                        richTextBox1.AppendText(" (ACK)\r\n");
                                    }
                                    serialPort1.Write(ASK_Array, 0, 1);
                                }
                                ChkCount = 0;

                                // A pending close takes effect right after the first block read
                                // once the close command has been sent.
                                if (IsClosePort)
                                {
                                    tsmi_CloseOpen_Click(sender, e);
                                    return;
                                }
                            }
                        }
                    }
                    else if ((++ChkCount) > 5)
                    {
                        // This runs after six ticks with no bytes. Text mode ends the block at
                        // once and re-arms the ACK/NAK reply. Imager mode keeps waiting until more
                        // than 20 ticks, then builds the picture.
                        if (IsImager)
                        {
                            if (ChkCount > 20)
                            {
                                SwapImager();
                                ChkCount = 0;
                                r232Received = false;
                            }
                        }
                        else
                        {
                            if (!ASK_Status && tscb_ControlOut.Text != "None")
                            {
                                ASK_Status = true;
                            }
                            ChkCount = 0;
                            r232Received = false;
                        }

                        // ChkCount is 0 only when a block has just ended, so the port closes at
                        // that point and not partway through an imager wait.
                        if (IsClosePort && ChkCount == 0)
                        {
                            tsmi_CloseOpen_Click(sender, e);
                        }
                    }
                }
                else if (ChkCount == 0 && richTextBox1.TextLength > 0)
                {
                    // ChkCount 0 here means a block has just ended. Setting it to 1 makes the
                    // pending newline and scroll happen once, not on every later idle tick.
                    ChkCount = 1;
                    if (Add1310)
                    {
                        richTextBox1.SelectedText = "\r\n";
                        Add1310 = false;
                    }
                    richTextBox1.ScrollToCaret();
                }

            }
        }


        #region *** ----- RS-232 ----- ***

        private bool Open232()
        {
            try
            {
                // An already open port counts as failure, so callers keep their current state.
                if (serialPort1.IsOpen) return false;
                serialPort1.PortName = Properties.Settings.Default.Sys_rCommPort;
                serialPort1.BaudRate = Properties.Settings.Default.Sys_rBaudrate;
                serialPort1.Parity = rParityState(Properties.Settings.Default.Sys_rParity);
                // Settings keep data bits as an offset from 7; stop bit value 0 means one stop bit
                // and any other value means two.
                serialPort1.DataBits = Properties.Settings.Default.Sys_rDataBit + 7;
                if (Properties.Settings.Default.Sys_rStopBit == 0)
                    serialPort1.StopBits = System.IO.Ports.StopBits.One;
                else
                    serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                serialPort1.Open();
                // DTR and RTS are raised after Open; the RTS light reads RtsEnable through
                // DrawColor.
                serialPort1.DtrEnable = true;
                serialPort1.RtsEnable = true;
                r232Received = false;
                RS232Error = false;
                // Flags are reset and polling starts at 5 ms only after a successful open.
                timer1.Interval = 5;
                timer1.Enabled = true;
                return true;
            }
            catch (System.UnauthorizedAccessException)
            {
                // Access errors get a localised message, other errors show the exception text;
                // both return false.
                System.Windows.Forms.MessageBox.Show(MyParameter.LanguageCollectStr[260], MyParameter.LanguageCollectStr[261]);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Port Error");
            }
            return false;
        }

        /// <summary>
        /// Maps the saved parity name to the enum; any unrecognised name, including null, gives
        /// None.
        /// </summary>
        private System.IO.Ports.Parity rParityState(string Mode)
        {
            if (Mode == "Even")
                return System.IO.Ports.Parity.Even;
            else if (Mode == "Odd")
                return System.IO.Ports.Parity.Odd;
            else if (Mode == "Space")
                return System.IO.Ports.Parity.Space;
            else if (Mode == "Mark")
                return System.IO.Ports.Parity.Mark;
            return System.IO.Ports.Parity.None;
        }

        /// <summary>
        /// Runs on a port thread and only records the error. The timer then discards pending input,
        /// and any other error type clears the flag.
        /// </summary>
        private void serialPort1_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            System.IO.Ports.SerialError eventType = e.EventType;
            switch (eventType)
            {
                case System.IO.Ports.SerialError.Frame:
                    RS232Error = true;
                    break;
                case System.IO.Ports.SerialError.Overrun:
                    RS232Error = true;
                    break;
                case System.IO.Ports.SerialError.RXOver:
                    RS232Error = true;
                    break;
                case System.IO.Ports.SerialError.RXParity:
                    RS232Error = true;
                    break;
                case System.IO.Ports.SerialError.TXFull:
                    RS232Error = true;
                    break;
                default:
                    RS232Error = false;
                    break;
            }
        }

        /// <summary>
        /// Runs on a port thread and only sets the flag; reading and display stay in the timer on
        /// the UI thread.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (serialPort1.BytesToRead > 0)
            {
                r232Received = true;
            }
        }

        /// <summary>
        /// The timer is stopped before Close, so no tick reads from the port while it shuts.
        /// Returns true after the close and false if an access exception is caught.
        /// </summary>
        private bool Close232()
        {
            try
            {
                if (serialPort1 != null)
                {
                    timer1.Enabled = false;
                    serialPort1.Close();
                    return true;
                }

            }
            catch (System.UnauthorizedAccessException)
            {
                System.Windows.Forms.MessageBox.Show(MyParameter.LanguageCollectStr[262], "Error");
            }
            return false;
        }

        private void serialPort1_PinChanged(object sender, System.IO.Ports.SerialPinChangedEventArgs e)
        {
            // Only CTS changes are shown; the other pin events are received and ignored.
            System.IO.Ports.SerialPinChange eventType = e.EventType;
            switch (eventType)
            {
                case System.IO.Ports.SerialPinChange.CtsChanged:
                    // Raised off the UI thread, so the indicator is drawn on the UI thread.
                    this.BeginInvoke(new Action<byte>(DrawColor), (byte)4);
                    break;
                case System.IO.Ports.SerialPinChange.DsrChanged:
                    break;
                case System.IO.Ports.SerialPinChange.Break:
                    break;
                case System.IO.Ports.SerialPinChange.CDChanged:
                    break;
                case System.IO.Ports.SerialPinChange.Ring:
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Decides between open and close by comparing the menu text with LanguageCollectStr[14],
        /// the text set while the port is open. It is also called by the timer for a pending close.
        /// Either successful switch clears IsClosePort.
        /// </summary>
        public void tsmi_CloseOpen_Click(object sender, System.EventArgs e)
        {
            if (this.tsmi_CloseOpen.Text == MyParameter.LanguageCollectStr[14])
            {
                if (Close232())
                {
                    EnabledState(false);
                    this.tsmi_CloseOpen.Text = MyParameter.LanguageCollectStr[15];
                    MyParameter.ObjTransmission = false;
                    IsClosePort = false;
                }
            }
            else
            {
                if (Open232())
                {
                    EnabledState(true);
                    this.tsmi_CloseOpen.Text = MyParameter.LanguageCollectStr[14];
                    MyParameter.ObjTransmission = true;
                    IsClosePort = false;
                }
            }
        }

        #endregion
        #endregion


        #region *** --- New Add Button --- ***
        /// <summary>
        /// Adding a string to a ToolStrip item collection creates a ToolStripButton at the end of
        /// the strip. sIndex has to be that new position. Its Tag, sIndex-1, indexes My_NameButton
        /// and My_SendButton; for example, the first saved button is item 1 with Tag 0. Values
        /// below 1 are raised to 1 so Add at item 0 is never targeted.
        /// </summary>
        private void Add_TS_Button(string btn_Name,int sIndex)
        {
            if(sIndex < 1) sIndex = 1;
            TS_NewButton.Items.Add(btn_Name);
            TS_NewButton.Items[sIndex].Click += new EventHandler(TS_Button_Click);
            TS_NewButton.Items[sIndex].MouseDown += new MouseEventHandler(TS_Button_MouseDown);
            TS_NewButton.Items[sIndex].Tag = sIndex-1;
        }

        /// <summary>
        /// A right-click stores the button's name, saved command and list index in MyParameter, so
        /// the Modify and Delete menu entries act on this button.
        /// </summary>
        private void TS_Button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ToolStripButton tsmi = (ToolStripButton)sender;
                MyParameter.OrderName = tsmi.Text;
                MyParameter.txtCommand = Properties.Settings.Default.My_SendButton[(int)(tsmi.Tag)].ToString();
                MyParameter.RunButton = (int)(tsmi.Tag);

                this.tsmi_CloseAll.Visible = false;
                this.tsmi_Modify.Visible = true;
                this.tsmi_Delete.Visible = true;
            }
            else
            {
                this.tsmi_CloseAll.Visible = false;
                this.tsmi_Modify.Visible = false;
                this.tsmi_Delete.Visible = false;
            }
        }

        private void TS_Button_Click(object sender, EventArgs e)
        {
            // The Tag holds the index into My_SendButton, and its command goes through SendOrder's
            // guards.
            if (SendChk) return;
            ToolStripButton tsmi = (ToolStripButton)sender;
            MyParameter.RunButton = (int)(tsmi.Tag);
            this.SendOrder(Properties.Settings.Default.My_SendButton[MyParameter.RunButton].ToString());
        }

        private void tsmi_Modify_Click(object sender, EventArgs e)
        {
            // The editor gets bRunType 2 for a modify request and sets it to 3 to confirm. Both
            // settings lists and the strip item at RunButton+1 are then updated.
            MyParameter.bRunType = 2;
            if (Properties.Settings.Default.My_Keypad)
            {
                WinKeyboard fKeyboard = new WinKeyboard();
                fKeyboard.Text = "Keypad";
                fKeyboard.InputLen = 100;
                fKeyboard.sTab_Place = 1000;
                fKeyboard.ShowDialog();
            }
            else
            {
                OrderView tView = new OrderView();
                tView.ShowDialog();
            }
            if(MyParameter.bRunType == 3)
            {
                Properties.Settings.Default.My_NameButton[MyParameter.RunButton] = MyParameter.OrderName;
                Properties.Settings.Default.My_SendButton[MyParameter.RunButton] = MyParameter.txtCommand;
                this.TS_NewButton.Items[MyParameter.RunButton + 1].Text = MyParameter.OrderName;
            }

        }

        private void tsmi_Delete_Click(object sender, EventArgs e)
        {
            // Removes the entries at RunButton from both settings lists and the strip item at
            // RunButton+1. Then it renumbers every remaining Tag so Tag stays equal to position
            // minus 1; for example, with Tags 0, 1, 2, deleting 1 gives the last button Tag 1.
            Properties.Settings.Default.My_NameButton.RemoveAt(MyParameter.RunButton);
            Properties.Settings.Default.My_SendButton.RemoveAt(MyParameter.RunButton);
            this.TS_NewButton.Items.RemoveAt(MyParameter.RunButton + 1);
            for (int i = 0; i < (TS_NewButton.Items.Count-1); i++)
            {
                TS_NewButton.Items[i + 1].Tag = i;
            }
        }

        /// <summary>
        /// On the Add button or an empty part of the strip, the context menu offers only Close all,
        /// and only when user buttons exist.
        /// </summary>
        private void tsb_AddButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.TS_NewButton.Items.Count > 1)
                this.tsmi_CloseAll.Visible = true;
            else
                this.tsmi_CloseAll.Visible = false;
            this.tsmi_Modify.Visible = false;
            this.tsmi_Delete.Visible = false;
        }

        /// <summary>
        /// The editor starts from the send box text with an empty name and bRunType 1; it sets 2 to
        /// confirm. Items.Count is the position the new button will take, so its Tag matches the
        /// end of both settings lists after the two Adds.
        /// </summary>
        private void tsb_AddButton_Click(object sender, EventArgs e)
        {
            MyParameter.txtCommand = this.tstb_Send.Text;
            MyParameter.OrderName = "";
            MyParameter.bRunType = 1;
            if (Properties.Settings.Default.My_Keypad)
            {
                WinKeyboard fKeyboard = new WinKeyboard();
                fKeyboard.Text = "Keypad";
                fKeyboard.InputLen = 100;
                fKeyboard.sTab_Place = 1000;
                fKeyboard.ShowDialog();
            }
            else
            {
                OrderView tView = new OrderView();
                tView.ShowDialog();
            }
            if (MyParameter.bRunType == 2)
            {
                Add_TS_Button(MyParameter.OrderName, TS_NewButton.Items.Count);
                Properties.Settings.Default.My_NameButton.Add(MyParameter.OrderName);
                Properties.Settings.Default.My_SendButton.Add(MyParameter.txtCommand);
            }
        }

        private void tsmi_CloseAll_Click(object sender, EventArgs e)
        {
            // Skipped while a send is in progress; asks for OK before removing anything.
            if (!SendChk && this.TS_NewButton.Items.Count > 1)
            {
                if (System.Windows.Forms.MessageBox.Show(MyParameter.LanguageCollectStr[311] + "?" + "\r\n" + MyParameter.LanguageCollectStr[248], MyParameter.LanguageCollectStr[294], System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) != DialogResult.OK) return;
                // Goes from the last item down to 1, so the indexes still to be removed stay
                // valid. Item i matches settings entry i-1, and Add at item 0 is kept.
                for (int i = TS_NewButton.Items.Count-1; i > 0; i--)
                {
                    Properties.Settings.Default.My_NameButton.RemoveAt(i - 1);
                    Properties.Settings.Default.My_SendButton.RemoveAt(i - 1);
                    this.TS_NewButton.Items.RemoveAt(i);
                }
            }
        }

        #endregion


        /// <summary>
        /// Builds the captured frame once the line has gone idle in imager mode. Does nothing when
        /// no chunks were collected, which also leaves IsImager set.
        /// </summary>
        private void SwapImager()
        {
            PictureBox PictureX = new PictureBox();
            PictureX.Location = new Point(0,0);
            if (MyObj_Imager.Count > 0)
            {
                // Chunks are copied back to back into In_Picture, starting at index 0.
                int j2 = 0;
                for (int i = 0; i < MyObj_Imager.Count; i++)
                {
                    byte[] ImgX = (byte[])MyObj_Imager[i];
                    foreach (byte tmp in ImgX)
                    {
                        In_Picture[j2++] = tmp;
                    }
                }
                // The frame size comes from the expected total: 360960 gives 752x480, 90240 gives
                // 376x240, and any other value gives 188x120.
                int W_width = 752;
                int W_high = 480;
                if (P_TotalRead == 360960)
                {
                    W_width = 752;
                    W_high = 480;
                }
                else if (P_TotalRead == 90240)
                {
                    W_width = 376;
                    W_high = 240;
                }
                else
                {
                    W_width = 188;
                    W_high = 120;
                }
                PictureX.Size = new Size(W_width, W_high);
                Bitmap Result = new Bitmap(W_width, W_high);
                Graphics g2 = Graphics.FromImage(Result);

                j2 = 0;
                // Row by row, each byte becomes one gray pixel with equal R, G and B. Drawing
                // stops once the pixel count passes P_ReadNum, and pixels not drawn keep the
                // bitmap's initial value.
                for (int H = 0; H < W_high; H++)
                {
                    for (int W = 0; W < W_width; W++)
                    {
                        int tmpR = In_Picture[j2];
                        int tmpG = In_Picture[j2];
                        int tmpB = In_Picture[j2];
                        Result.SetPixel(W, H, Color.FromArgb(tmpR, tmpG, tmpB));
                        j2++;
                        if (P_ReadNum < j2) break;
                    }
                    if (P_ReadNum < j2) break;
                }
                g2.DrawImage(Result, Result.Width, 0, Result.Width, Result.Height);
                g2.Dispose();
                PictureX.Image = Result;


                System.Threading.Thread.Sleep(300);
                // The bitmap goes through the system clipboard: it is shown in the hidden PictureX
                // field and pasted into the log at the caret, and the clipboard is then cleared,
                // so whatever it held before is lost.
                Clipboard.SetDataObject(PictureX.Image);
                this.PictureX.Image = Clipboard.GetImage();
                
                this.richTextBox1.Paste();
                this.Text = "Imager : Done! " + P_ReadNum.ToString() + " / " + P_TotalRead.ToString();
                
                // IsImager is cleared and the chunk list emptied, so the timer goes back to text
                // mode and the next capture starts with an empty list.
                Clipboard.Clear();
                IsImager = false;

                richTextBox1.SelectedText = "\r\n";
                MyObj_Imager.Clear();
                richTextBox1.ScrollToCaret();
                PictureX.Dispose();
            }
        }

        private void TSMI_Imager_Click(object sender, EventArgs e)
        {
            // Ignored while a capture is running. Each size sends its own request string and sets
            // the expected byte count to width times height, for example 188 x 120 = 22560.
            if (IsImager) return;
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            string SendData = "";
            P_ReadNum = 0;
            switch (tsmi.Name)
            {
                case "TSMI_752x480":
                    SendData = "{TP2DRR1}";
                    P_TotalRead = 360960u;
                    break;
                case "TSMI_376x240":
                    SendData = "{TP2DRR2}";
                    P_TotalRead = 90240u;
                    break;
                case "TSMI_188x120":
                    SendData = "{TP2DRR3}";
                    P_TotalRead = 22560u;
                    break;
            }
            serialPort1.Write(SendData);
            this.Text = "Imager : " + P_ReadNum.ToString() + " / " + P_TotalRead.ToString();
            // IsImager is set only after this 500 ms pause, so bytes read by the timer before then
            // are handled as text.
            System.Threading.Thread.Sleep(500);
            IsImager = true;
        }

	}
}
