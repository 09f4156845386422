/*
 * The constructor sets the texts and visible radios for the mode and then removes unused rows from
 * the layout. Its default branch handles every mode other than 1 to 3. Each radio change calls
 * ShowFileRow, which in mode 4 first relabels the items through ShowMatchItems and then enables
 * the file row according to FileChosen. OK turns the checked radios into a byte in bRunType and
 * may store a path in Settings.Default, while Cancel writes nothing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using RALVINEX.Properties;

namespace RALVINEX
{
  /// <summary>
  /// Choice dialog for Save (mode 1), Reset (2), Firmware Upgrade (3) and Match (4). The choice is
  /// passed back in MyParameter.bRunType, written only on OK; mode 3 also writes
  /// FirmwareFilePath, mode 4 CheckTableOrigin and, for a file, MatchFilePath.
  /// </summary>
  public class WindowRALVINEX : Form
  {
    /// <summary>
    /// The mode passed in, which FileChosen, ShowFileRow and btn_OK_Click branch on.
    /// </summary>
    private int RunMode;
    private Label lab_Title;
    private GroupBox grp_Type;
    private RadioButton rdb_Type1;
    private RadioButton rdb_Type2;
    private RadioButton rdb_Type3;
    private RadioButton rdb_Type4;
    private GroupBox grp_Item;
    private RadioButton rdb_Item1;
    private RadioButton rdb_Item2;
    private RadioButton rdb_Item3;
    private Label lab_File;
    private TextBox txt_File;
    private Button btn_Browse;
    private Button btn_OK;
    private Button btn_Cancel;
    private OpenFileDialog openFileDialog1;

    public WindowRALVINEX(int mode)
    {
      this.InitializeComponent();
      this.Icon = new Icon(MyParameter.ProgramPlace + "\\Picture\\RALVINEX.Ico");
      this.Font = Settings.Default.Sys_UsualnessFont;
      this.RunMode = mode;
      this.lab_File.Text = MyParameter.LanguageCollectStr[70];

      // Modes 1 and 4 show two type choices, mode 2 shows four, and mode 3 shows three.
      switch (mode)
      {
        case 1:
          this.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[23]);
          this.lab_Title.Text = MyParameter.LanguageCollectStr[55];
          this.SetType(MyParameter.LanguageCollectStr[56], MyParameter.LanguageCollectStr[57], null, null);
          break;
        case 2:
          this.Text = MyParameter.LanguageCollectStr[25];
          this.lab_Title.Text = MyParameter.LanguageCollectStr[58];
          this.SetType(MyParameter.LanguageCollectStr[59], MyParameter.LanguageCollectStr[60],
                       MyParameter.LanguageCollectStr[61], MyParameter.LanguageCollectStr[305]);
          break;
        case 3:
          this.Text = MyParameter.LanguageCollectStr[18];
          this.lab_Title.Text = MyParameter.LanguageCollectStr[62];
          this.SetType(MyParameter.LanguageCollectStr[63], MyParameter.LanguageCollectStr[64],
                       MyParameter.LanguageCollectStr[356], null);
          this.txt_File.Text = Settings.Default.FirmwareFilePath;
          this.openFileDialog1.Filter = "Bin-File|*.bin";
          break;
        default:
          this.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[28]);
          this.lab_Title.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[28]);
          this.grp_Type.Text = MyParameter.LanguageCollectStr[65];
          this.grp_Item.Text = MyParameter.LanguageCollectStr[66];
          this.SetType(MyParameter.LanguageCollectStr[67], MyParameter.LanguageCollectStr[68], null, null);
          this.grp_Item.Visible = true;
          // "New" counts as no stored path, so the box stays empty.
          if (Settings.Default.MatchFilePath != "New")
          {
            this.txt_File.Text = Settings.Default.MatchFilePath;
          }
          this.openFileDialog1.Filter = "RALVINEX-File|*.ralvinex;*.Ralvinex;*.RALVINEX";
          break;
      }
      // Rows a mode does not use are taken out of the layout.
      int iShift = (mode == 4 ? 0 : this.grp_Item.Height + 4) + (mode < 3 ? this.btn_OK.Top - this.lab_File.Top : 0);
      // With designer sizes the shift is 97 + 4 + (320 - 262) = 159 for modes 1 and 2, 101 for
      // mode 3 and 0 for mode 4, so a height of 357 becomes 198, 256 or 357.
      foreach (Control oControl in new Control[] { this.lab_File, this.txt_File, this.btn_Browse, this.btn_OK, this.btn_Cancel })
      {
        oControl.Top -= iShift;
      }
      // Shrinks by the same amount so the buttons keep their distance from the bottom edge.
      this.ClientSize = new Size(this.ClientSize.Width, this.ClientSize.Height - iShift);
      // Sets the file row for the radios the designer checks first (Type1 and Item1).
      this.ShowFileRow();
    }

    /// <summary>
    /// Type1 and Type2 stay visible; passing null for the third or fourth text hides that radio.
    /// </summary>
    private void SetType(string sText1, string sText2, string sText3, string sText4)
    {
      this.rdb_Type1.Text = sText1;
      this.rdb_Type2.Text = sText2;
      this.rdb_Type3.Text = sText3;
      this.rdb_Type4.Text = sText4;
      this.rdb_Type3.Visible = sText3 != null;
      this.rdb_Type4.Visible = sText4 != null;
    }

    // Mode 4 lists "Current Parameters" as an item only when the scanner is the origin.
    private void ShowMatchItems()
    {
      // Item3 then carries the same text as the file label.
      if (this.rdb_Type1.Checked)
      {
        this.rdb_Item1.Text = MyParameter.LanguageCollectStr[68];
        this.rdb_Item2.Text = MyParameter.LanguageCollectStr[69];
        this.rdb_Item3.Text = MyParameter.LanguageCollectStr[70];
        this.rdb_Item3.Visible = true;
      }
      else if (this.rdb_Item1.Text == MyParameter.LanguageCollectStr[68])
      {
        // The items move up one row when the scanner stops being the origin.
        if (this.rdb_Item3.Checked)
        {
          this.rdb_Item2.Checked = true;
        }
        else if (this.rdb_Item2.Checked)
        {
          this.rdb_Item1.Checked = true;
        }
        // After this relabel the text test fails, so later calls with Type1 unchecked leave the
        // items alone.
        this.rdb_Item1.Text = MyParameter.LanguageCollectStr[69];
        this.rdb_Item2.Text = MyParameter.LanguageCollectStr[70];
        this.rdb_Item3.Visible = false;
      }
    }

    /// <summary>
    /// Mode 3 means a file for any type but the first; mode 4 means a file for the item holding the
    /// file text, Item3 under Type1 and Item2 otherwise.
    /// </summary>
    private bool FileChosen()
    {
      if (this.RunMode == 3)
      {
        return !this.rdb_Type1.Checked;
      }
      if (this.RunMode == 4)
      {
        return this.rdb_Type1.Checked ? this.rdb_Item3.Checked : this.rdb_Item2.Checked;
      }
      return false;
    }

    /// <summary>
    /// ShowMatchItems must run before FileChosen, since it moves the file choice to another item
    /// slot.
    /// </summary>
    private void ShowFileRow()
    {
      if (this.RunMode == 4)
      {
        this.ShowMatchItems();
      }
      bool bFile = this.FileChosen();
      this.lab_File.Visible = this.RunMode >= 3;
      this.txt_File.Visible = this.RunMode >= 3;
      this.btn_Browse.Visible = this.RunMode >= 3;
      this.txt_File.Enabled = bFile;
      this.btn_Browse.Enabled = bFile;
    }

    /// <summary>
    /// Shared by all seven radios.
    /// </summary>
    private void rdb_CheckedChanged(object sender, EventArgs e)
    {
      this.ShowFileRow();
    }

    private void btn_Browse_Click(object sender, EventArgs e)
    {
      // Opens the picker at the path already typed.
      this.openFileDialog1.FileName = this.txt_File.Text;
      if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        this.txt_File.Text = this.openFileDialog1.FileName;
      }
    }

    private void btn_OK_Click(object sender, EventArgs e)
    {
      // Type4 is assumed when none of the first three is checked; in mode 2, Type3 gives 3.
      byte bType = (byte)(this.rdb_Type1.Checked ? 1 : this.rdb_Type2.Checked ? 2 : this.rdb_Type3.Checked ? 3 : 4);
      // Mode 3 with Type1 stores no path.
      if (this.RunMode == 3 && bType > 1)
      {
        // The caller checks the file's type and presence itself.
        Settings.Default.FirmwareFilePath = this.txt_File.Text;
      }
      else if (this.RunMode == 4)
      {
        if (this.FileChosen())
        {
          // A missing file keeps the dialog open with bRunType unchanged.
          if (!File.Exists(this.txt_File.Text))
          {
            MessageBox.Show(MyParameter.LanguageCollectStr[274], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
          Settings.Default.MatchFilePath = this.txt_File.Text;
        }
        // In mode 4 bRunType gets the item number and the type goes to CheckTableOrigin; Type2
        // with Item2 gives 3 and 2 and stores the file path, and the item's meaning depends on the
        // type because the labels shift.
        byte bItem = (byte)(this.rdb_Item1.Checked ? 1 : this.rdb_Item2.Checked ? 2 : 3);
        MyParameter.CheckTableOrigin = bType == 1 ? ALL_TABLEOrigin.Reader : ALL_TABLEState.Current;
        bType = bItem;
      }
      // Settings changes made above stay in memory; nothing here saves them.
      MyParameter.bRunType = bType;
      this.Close();
    }

    private void btn_Cancel_Click(object sender, EventArgs e)
    {
      // bRunType and the stored paths are left unchanged.
      this.Close();
    }

    #region InitializeComponent() 函式

    /// <summary>
    /// grp_Item starts hidden, and the constructor shows it only on its default branch.
    /// </summary>
    private void InitializeComponent()
    {
      this.lab_Title = new System.Windows.Forms.Label();
      this.grp_Type = new System.Windows.Forms.GroupBox();
      this.rdb_Type1 = new System.Windows.Forms.RadioButton();
      this.rdb_Type2 = new System.Windows.Forms.RadioButton();
      this.rdb_Type3 = new System.Windows.Forms.RadioButton();
      this.rdb_Type4 = new System.Windows.Forms.RadioButton();
      this.grp_Item = new System.Windows.Forms.GroupBox();
      this.rdb_Item1 = new System.Windows.Forms.RadioButton();
      this.rdb_Item2 = new System.Windows.Forms.RadioButton();
      this.rdb_Item3 = new System.Windows.Forms.RadioButton();
      this.lab_File = new System.Windows.Forms.Label();
      this.txt_File = new System.Windows.Forms.TextBox();
      this.btn_Browse = new System.Windows.Forms.Button();
      this.btn_OK = new System.Windows.Forms.Button();
      this.btn_Cancel = new System.Windows.Forms.Button();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.grp_Type.SuspendLayout();
      this.grp_Item.SuspendLayout();
      this.SuspendLayout();
      // 
      // lab_Title
      // 
      this.lab_Title.ForeColor = System.Drawing.Color.DarkBlue;
      this.lab_Title.Location = new System.Drawing.Point(12, 9);
      this.lab_Title.Name = "lab_Title";
      this.lab_Title.Size = new System.Drawing.Size(400, 20);
      this.lab_Title.TabIndex = 0;
      // 
      // grp_Type
      // 
      this.grp_Type.Controls.Add(this.rdb_Type1);
      this.grp_Type.Controls.Add(this.rdb_Type2);
      this.grp_Type.Controls.Add(this.rdb_Type3);
      this.grp_Type.Controls.Add(this.rdb_Type4);
      this.grp_Type.Location = new System.Drawing.Point(12, 32);
      this.grp_Type.Name = "grp_Type";
      this.grp_Type.Size = new System.Drawing.Size(400, 122);
      this.grp_Type.TabIndex = 1;
      this.grp_Type.TabStop = false;
      // 
      // rdb_Type1
      // 
      this.rdb_Type1.Checked = true;
      this.rdb_Type1.Location = new System.Drawing.Point(12, 18);
      this.rdb_Type1.Name = "rdb_Type1";
      this.rdb_Type1.Size = new System.Drawing.Size(380, 24);
      this.rdb_Type1.TabIndex = 0;
      this.rdb_Type1.TabStop = true;
      this.rdb_Type1.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
      // 
      // rdb_Type2
      // 
      this.rdb_Type2.Location = new System.Drawing.Point(12, 43);
      this.rdb_Type2.Name = "rdb_Type2";
      this.rdb_Type2.Size = new System.Drawing.Size(380, 24);
      this.rdb_Type2.TabIndex = 1;
      this.rdb_Type2.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
      // 
      // rdb_Type3
      // 
      this.rdb_Type3.Location = new System.Drawing.Point(12, 68);
      this.rdb_Type3.Name = "rdb_Type3";
      this.rdb_Type3.Size = new System.Drawing.Size(380, 24);
      this.rdb_Type3.TabIndex = 2;
      this.rdb_Type3.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
      // 
      // rdb_Type4
      // 
      this.rdb_Type4.Location = new System.Drawing.Point(12, 93);
      this.rdb_Type4.Name = "rdb_Type4";
      this.rdb_Type4.Size = new System.Drawing.Size(380, 24);
      this.rdb_Type4.TabIndex = 3;
      this.rdb_Type4.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
      // 
      // grp_Item
      // 
      this.grp_Item.Controls.Add(this.rdb_Item1);
      this.grp_Item.Controls.Add(this.rdb_Item2);
      this.grp_Item.Controls.Add(this.rdb_Item3);
      this.grp_Item.Location = new System.Drawing.Point(12, 158);
      this.grp_Item.Name = "grp_Item";
      this.grp_Item.Size = new System.Drawing.Size(400, 97);
      this.grp_Item.TabIndex = 2;
      this.grp_Item.TabStop = false;
      this.grp_Item.Visible = false;
      // 
      // rdb_Item1
      // 
      this.rdb_Item1.Checked = true;
      this.rdb_Item1.Location = new System.Drawing.Point(12, 18);
      this.rdb_Item1.Name = "rdb_Item1";
      this.rdb_Item1.Size = new System.Drawing.Size(380, 24);
      this.rdb_Item1.TabIndex = 0;
      this.rdb_Item1.TabStop = true;
      this.rdb_Item1.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
      // 
      // rdb_Item2
      // 
      this.rdb_Item2.Location = new System.Drawing.Point(12, 43);
      this.rdb_Item2.Name = "rdb_Item2";
      this.rdb_Item2.Size = new System.Drawing.Size(380, 24);
      this.rdb_Item2.TabIndex = 1;
      this.rdb_Item2.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
      // 
      // rdb_Item3
      // 
      this.rdb_Item3.Location = new System.Drawing.Point(12, 68);
      this.rdb_Item3.Name = "rdb_Item3";
      this.rdb_Item3.Size = new System.Drawing.Size(380, 24);
      this.rdb_Item3.TabIndex = 2;
      this.rdb_Item3.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
      // 
      // lab_File
      // 
      this.lab_File.Location = new System.Drawing.Point(12, 262);
      this.lab_File.Name = "lab_File";
      this.lab_File.Size = new System.Drawing.Size(400, 20);
      this.lab_File.TabIndex = 3;
      // 
      // txt_File
      // 
      this.txt_File.Location = new System.Drawing.Point(12, 285);
      this.txt_File.Name = "txt_File";
      this.txt_File.Size = new System.Drawing.Size(315, 21);
      this.txt_File.TabIndex = 4;
      // 
      // btn_Browse
      // 
      this.btn_Browse.Location = new System.Drawing.Point(337, 284);
      this.btn_Browse.Name = "btn_Browse";
      this.btn_Browse.Size = new System.Drawing.Size(75, 25);
      this.btn_Browse.TabIndex = 5;
      this.btn_Browse.Text = "...";
      this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
      // 
      // btn_OK
      // 
      this.btn_OK.Location = new System.Drawing.Point(256, 320);
      this.btn_OK.Name = "btn_OK";
      this.btn_OK.Size = new System.Drawing.Size(75, 25);
      this.btn_OK.TabIndex = 6;
      this.btn_OK.Text = "OK";
      this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btn_Cancel.Location = new System.Drawing.Point(337, 320);
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
      this.btn_Cancel.TabIndex = 7;
      this.btn_Cancel.Text = "Cancel";
      this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
      // 
      // WindowRALVINEX
      // 
      this.AcceptButton = this.btn_OK;
      this.CancelButton = this.btn_Cancel;
      this.ClientSize = new System.Drawing.Size(424, 357);
      this.Controls.Add(this.lab_Title);
      this.Controls.Add(this.grp_Type);
      this.Controls.Add(this.grp_Item);
      this.Controls.Add(this.lab_File);
      this.Controls.Add(this.txt_File);
      this.Controls.Add(this.btn_Browse);
      this.Controls.Add(this.btn_OK);
      this.Controls.Add(this.btn_Cancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "WindowRALVINEX";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "WindowRALVINEX";
      this.grp_Type.ResumeLayout(false);
      this.grp_Item.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
