/*
 * Edits the saved connection choice: RS232, USB or Keyboard, plus port, baud rate, data bits,
 * parity and stop bits for RS232. The constructor takes labels from the language table, fills the
 * port list from RALVINEX_Communication.PortNames and copies Settings into the controls.
 * rdb_CheckedChanged keeps the line controls enabled only while RS232 is chosen. btn_OK_Click maps
 * the choice back to Sys_rInterface codes 0, 1 and 2 and writes the line values for RS232 alone.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RALVINEX.Properties;

namespace RALVINEX
{
  /// <summary>
  /// Interface, port and line settings. OK writes them to Settings in their stored encodings
  /// (data bits less 7, stop bits less 1); Cancel writes nothing. The port is not opened here.
  /// </summary>
  public class Communication : Form
  {
    private GroupBox grp_Interface;
    private RadioButton rdb_RS232;
    private RadioButton rdb_USB;
    private RadioButton rdb_Keyboard;
    private Label lab_Port;
    private ComboBox cmb_Port;
    private CheckBox chk_AutoDetection;
    private Label lab_Baudrate;
    private ComboBox cmb_Baudrate;
    private Label lab_DataBit;
    private ComboBox cmb_DataBit;
    private Label lab_Parity;
    private ComboBox cmb_Parity;
    private Label lab_StopBit;
    private ComboBox cmb_StopBit;
    private Button btn_OK;
    private Button btn_Cancel;

    public Communication()
    {
      this.InitializeComponent();
      this.Icon = new Icon(MyParameter.ProgramPlace + "\\Picture\\RALVINEX.Ico");
      this.Font = Settings.Default.Sys_UsualnessFont;
      this.Text = MyParameter.LanguageCollectStr[42];
      this.grp_Interface.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[17]);
      this.lab_Port.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[17]);
      this.chk_AutoDetection.Text = MyParameter.LanguageCollectStr[51];
      this.lab_Baudrate.Text = MyParameter.LanguageCollectStr[127];
      this.lab_DataBit.Text = MyParameter.LanguageCollectStr[128];
      this.lab_Parity.Text = MyParameter.LanguageCollectStr[129];
      this.lab_StopBit.Text = MyParameter.LanguageCollectStr[130];

      foreach (string sPort in RALVINEX_Communication.PortNames())
      {
        // Cut at the first character after "COM" that is not a digit, as rLinkS does.
        int i = 3;
        // Names without the COM prefix are skipped; "COM12" stays "COM12", "COM3x" becomes "COM3",
        // and a name cut to text already listed is not added again.
        if (!sPort.StartsWith("COM")) continue;
        while (i < sPort.Length && char.IsDigit(sPort[i])) i++;
        if (!this.cmb_Port.Items.Contains(sPort.Substring(0, i))) this.cmb_Port.Items.Add(sPort.Substring(0, i));
      }
      // cmb_Port is not a DropDownList, so a stored port that is absent now still shows as typed
      // text.
      this.cmb_Port.Text = Settings.Default.Sys_rCommPort;
      this.chk_AutoDetection.Checked = Settings.Default.Sys_AutoDetection;
      this.cmb_Baudrate.Text = Settings.Default.Sys_rBaudrate.ToString();
      // Stored data bits are offset by 7: stored 1, the default, shows "8" and stored 0 shows "7".
      this.cmb_DataBit.Text = (Settings.Default.Sys_rDataBit + 7).ToString();
      this.cmb_Parity.Text = Settings.Default.Sys_rParity;
      // Stored stop bits are offset by 1: stored 0 shows "1" and stored 1 shows "2".
      this.cmb_StopBit.Text = (Settings.Default.Sys_rStopBit + 1).ToString();
      // Code 2 selects Keyboard and 1 selects USB; any other value, including the default 0, shows
      // RS232.
      switch (Settings.Default.Sys_rInterface)
      {
        case 0x02:
          this.rdb_Keyboard.Checked = true;
          break;
        case 0x01:
          this.rdb_USB.Checked = true;
          break;
        default:
          this.rdb_RS232.Checked = true;
          break;
      }
      this.rdb_CheckedChanged(null, null);
    }

    /// <summary>
    /// All three radio buttons share this handler, so it runs for the one cleared and the one set;
    /// reading rdb_RS232 rather than sender gives the same result each time.
    /// </summary>
    private void rdb_CheckedChanged(object sender, EventArgs e)
    {
      // Port and line settings belong to RS232 alone.
      bool bRS232 = this.rdb_RS232.Checked;
      this.cmb_Port.Enabled = bRS232;
      this.chk_AutoDetection.Enabled = bRS232;
      this.cmb_Baudrate.Enabled = bRS232;
      this.cmb_DataBit.Enabled = bRS232;
      this.cmb_Parity.Enabled = bRS232;
      this.cmb_StopBit.Enabled = bRS232;
    }

    private void btn_OK_Click(object sender, EventArgs e)
    {
      if (this.rdb_RS232.Checked)
      {
        Settings.Default.Sys_rInterface = 0x00;
        string sPort = this.cmb_Port.Text.Trim().ToUpper();
        // rLinkS takes a name made of COM and digits.
        if (sPort.Length > 3 && sPort.StartsWith("COM") && sPort.Substring(3).Trim("0123456789".ToCharArray()).Length == 0)
        {
          // The name is trimmed and uppercased first, so "com5" is stored as "COM5"; a name
          // failing the check, such as "COM" or "COM3A", keeps the old port while the other values
          // are still written.
          Settings.Default.Sys_rCommPort = sPort;
        }
        Settings.Default.Sys_AutoDetection = this.chk_AutoDetection.Checked;
        Settings.Default.Sys_rBaudrate = int.Parse(this.cmb_Baudrate.Text);
        // Reverses the constructor's offsets: "8" is stored as 1, "7" as 0.
        Settings.Default.Sys_rDataBit = (byte)(int.Parse(this.cmb_DataBit.Text) - 7);
        Settings.Default.Sys_rParity = this.cmb_Parity.Text;
        // "2" is stored as 1, "1" as 0.
        Settings.Default.Sys_rStopBit = (byte)(int.Parse(this.cmb_StopBit.Text) - 1);
      }
      else if (this.rdb_USB.Checked)
      {
        // USB and Keyboard change only the interface code; the port and line values keep what was
        // stored before.
        Settings.Default.Sys_rInterface = 0x01;
      }
      else
      {
        Settings.Default.Sys_rInterface = 0x02;
      }
      // btn_OK sets no DialogResult, so under ShowDialog both buttons end with Cancel; OK shows
      // only in the changed Settings.
      this.Close();
    }

    private void btn_Cancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    #region InitializeComponent() 函式

    private void InitializeComponent()
    {
      this.grp_Interface = new System.Windows.Forms.GroupBox();
      this.rdb_RS232 = new System.Windows.Forms.RadioButton();
      this.rdb_USB = new System.Windows.Forms.RadioButton();
      this.rdb_Keyboard = new System.Windows.Forms.RadioButton();
      this.lab_Port = new System.Windows.Forms.Label();
      this.cmb_Port = new System.Windows.Forms.ComboBox();
      this.chk_AutoDetection = new System.Windows.Forms.CheckBox();
      this.lab_Baudrate = new System.Windows.Forms.Label();
      this.cmb_Baudrate = new System.Windows.Forms.ComboBox();
      this.lab_DataBit = new System.Windows.Forms.Label();
      this.cmb_DataBit = new System.Windows.Forms.ComboBox();
      this.lab_Parity = new System.Windows.Forms.Label();
      this.cmb_Parity = new System.Windows.Forms.ComboBox();
      this.lab_StopBit = new System.Windows.Forms.Label();
      this.cmb_StopBit = new System.Windows.Forms.ComboBox();
      this.btn_OK = new System.Windows.Forms.Button();
      this.btn_Cancel = new System.Windows.Forms.Button();
      this.grp_Interface.SuspendLayout();
      this.SuspendLayout();
      // 
      // grp_Interface
      // 
      this.grp_Interface.Controls.Add(this.rdb_RS232);
      this.grp_Interface.Controls.Add(this.rdb_USB);
      this.grp_Interface.Controls.Add(this.rdb_Keyboard);
      this.grp_Interface.Location = new System.Drawing.Point(12, 9);
      this.grp_Interface.Name = "grp_Interface";
      this.grp_Interface.Size = new System.Drawing.Size(360, 52);
      this.grp_Interface.TabIndex = 0;
      this.grp_Interface.TabStop = false;
      // 
      // rdb_RS232
      // 
      this.rdb_RS232.Location = new System.Drawing.Point(12, 20);
      this.rdb_RS232.Name = "rdb_RS232";
      this.rdb_RS232.Size = new System.Drawing.Size(100, 24);
      this.rdb_RS232.TabIndex = 0;
      this.rdb_RS232.TabStop = true;
      this.rdb_RS232.Text = "RS232";
      this.rdb_RS232.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
      // 
      // rdb_USB
      // 
      this.rdb_USB.Location = new System.Drawing.Point(124, 20);
      this.rdb_USB.Name = "rdb_USB";
      this.rdb_USB.Size = new System.Drawing.Size(100, 24);
      this.rdb_USB.TabIndex = 1;
      this.rdb_USB.Text = "USB";
      this.rdb_USB.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
      // 
      // rdb_Keyboard
      // 
      this.rdb_Keyboard.Location = new System.Drawing.Point(236, 20);
      this.rdb_Keyboard.Name = "rdb_Keyboard";
      this.rdb_Keyboard.Size = new System.Drawing.Size(116, 24);
      this.rdb_Keyboard.TabIndex = 2;
      this.rdb_Keyboard.Text = "Keyboard";
      this.rdb_Keyboard.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
      // 
      // lab_Port
      // 
      this.lab_Port.Location = new System.Drawing.Point(12, 72);
      this.lab_Port.Name = "lab_Port";
      this.lab_Port.Size = new System.Drawing.Size(180, 21);
      this.lab_Port.TabIndex = 1;
      // 
      // cmb_Port
      // 
      this.cmb_Port.Location = new System.Drawing.Point(200, 69);
      this.cmb_Port.Name = "cmb_Port";
      this.cmb_Port.Size = new System.Drawing.Size(172, 21);
      this.cmb_Port.TabIndex = 2;
      // 
      // chk_AutoDetection
      // 
      this.chk_AutoDetection.Location = new System.Drawing.Point(12, 98);
      this.chk_AutoDetection.Name = "chk_AutoDetection";
      this.chk_AutoDetection.Size = new System.Drawing.Size(360, 24);
      this.chk_AutoDetection.TabIndex = 3;
      // 
      // lab_Baudrate
      // 
      this.lab_Baudrate.Location = new System.Drawing.Point(12, 133);
      this.lab_Baudrate.Name = "lab_Baudrate";
      this.lab_Baudrate.Size = new System.Drawing.Size(180, 21);
      this.lab_Baudrate.TabIndex = 4;
      // 
      // cmb_Baudrate
      // 
      this.cmb_Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmb_Baudrate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
      this.cmb_Baudrate.Location = new System.Drawing.Point(200, 130);
      this.cmb_Baudrate.Name = "cmb_Baudrate";
      this.cmb_Baudrate.Size = new System.Drawing.Size(172, 21);
      this.cmb_Baudrate.TabIndex = 5;
      // 
      // lab_DataBit
      // 
      this.lab_DataBit.Location = new System.Drawing.Point(12, 161);
      this.lab_DataBit.Name = "lab_DataBit";
      this.lab_DataBit.Size = new System.Drawing.Size(180, 21);
      this.lab_DataBit.TabIndex = 6;
      // 
      // cmb_DataBit
      // 
      this.cmb_DataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmb_DataBit.Items.AddRange(new object[] {
            "7",
            "8"});
      this.cmb_DataBit.Location = new System.Drawing.Point(200, 158);
      this.cmb_DataBit.Name = "cmb_DataBit";
      this.cmb_DataBit.Size = new System.Drawing.Size(172, 21);
      this.cmb_DataBit.TabIndex = 7;
      // 
      // lab_Parity
      // 
      this.lab_Parity.Location = new System.Drawing.Point(12, 189);
      this.lab_Parity.Name = "lab_Parity";
      this.lab_Parity.Size = new System.Drawing.Size(180, 21);
      this.lab_Parity.TabIndex = 8;
      // 
      // cmb_Parity
      // 
      this.cmb_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmb_Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd",
            "Space",
            "Mark"});
      this.cmb_Parity.Location = new System.Drawing.Point(200, 186);
      this.cmb_Parity.Name = "cmb_Parity";
      this.cmb_Parity.Size = new System.Drawing.Size(172, 21);
      this.cmb_Parity.TabIndex = 9;
      // 
      // lab_StopBit
      // 
      this.lab_StopBit.Location = new System.Drawing.Point(12, 217);
      this.lab_StopBit.Name = "lab_StopBit";
      this.lab_StopBit.Size = new System.Drawing.Size(180, 21);
      this.lab_StopBit.TabIndex = 10;
      // 
      // cmb_StopBit
      // 
      this.cmb_StopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmb_StopBit.Items.AddRange(new object[] {
            "1",
            "2"});
      this.cmb_StopBit.Location = new System.Drawing.Point(200, 214);
      this.cmb_StopBit.Name = "cmb_StopBit";
      this.cmb_StopBit.Size = new System.Drawing.Size(172, 21);
      this.cmb_StopBit.TabIndex = 11;
      // 
      // btn_OK
      // 
      this.btn_OK.Location = new System.Drawing.Point(216, 250);
      this.btn_OK.Name = "btn_OK";
      this.btn_OK.Size = new System.Drawing.Size(75, 25);
      this.btn_OK.TabIndex = 12;
      this.btn_OK.Text = "OK";
      this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btn_Cancel.Location = new System.Drawing.Point(297, 250);
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
      this.btn_Cancel.TabIndex = 13;
      this.btn_Cancel.Text = "Cancel";
      this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
      // 
      // Communication
      // 
      this.AcceptButton = this.btn_OK;
      this.CancelButton = this.btn_Cancel;
      this.ClientSize = new System.Drawing.Size(384, 287);
      this.Controls.Add(this.grp_Interface);
      this.Controls.Add(this.lab_Port);
      this.Controls.Add(this.cmb_Port);
      this.Controls.Add(this.chk_AutoDetection);
      this.Controls.Add(this.lab_Baudrate);
      this.Controls.Add(this.cmb_Baudrate);
      this.Controls.Add(this.lab_DataBit);
      this.Controls.Add(this.cmb_DataBit);
      this.Controls.Add(this.lab_Parity);
      this.Controls.Add(this.cmb_Parity);
      this.Controls.Add(this.lab_StopBit);
      this.Controls.Add(this.cmb_StopBit);
      this.Controls.Add(this.btn_OK);
      this.Controls.Add(this.btn_Cancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Communication";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Communication";
      this.grp_Interface.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
