/*
 * Builds a short sequence of byte codes picked from a 256-entry list. The caller sets InputLen,
 * sTab_Place, SetMode and StrData before showing the form, because the Load handler reads them to
 * fill the working list InputCode. Next, Delete and Clear change only that list, and ShowInput
 * redraws it after each change. Save copies the list back to the table row or to StrData, while
 * Back discards it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using RALVINEX.Properties;

namespace RALVINEX
{
  /// <summary>
  /// Picks up to InputLen character codes, shown as {X} groups. With SetMode (the default) the
  /// codes are read from and saved to row 3 of BarcodeSetTable at sTab_Place, padded with 0xFF;
  /// otherwise the one code StrData is edited and the table is not touched.
  /// </summary>
  public class SpecialKeyboard : Form
  {
    /// <summary>
    /// Cap on held codes and the number of table slots Save writes; with 0, Next adds nothing and a
    /// SetMode save writes nothing.
    /// </summary>
    public byte InputLen = 0;
    /// <summary>
    /// First table column used; slots run from sTab_Place to sTab_Place + InputLen - 1.
    /// </summary>
    public short sTab_Place = 0;
    public bool SetMode = true;
    /// <summary>
    /// Both input and output in one-code mode: read on Load, replaced on Save only when the list is
    /// not empty.
    /// </summary>
    public byte StrData = 0;

    /// <summary>
    /// Working copy; nothing outside the form changes until Save.
    /// </summary>
    private List<byte> InputCode = new List<byte>();
    private TextBox txt_Input;
    private ComboBox cmb_Code;
    private Button btn_Next;
    private Button btn_Delete;
    private Button btn_Clear;
    private Button btn_Save;
    private Button btn_Back;

    public SpecialKeyboard()
    {
      this.InitializeComponent();
      this.Icon = new Icon(MyParameter.ProgramPlace + "\\Picture\\RALVINEX.Ico");
      this.Font = Settings.Default.Sys_UsualnessFont;
      // Item index equals the byte value, which lets Load select an item straight from a byte.
      for (int i = 0; i < 256; i++)
      {
        this.cmb_Code.Items.Add(MyParameter.CharSwapASCII((byte)i));
      }
      this.btn_Save.Text = MyParameter.LanguageCollectStr[282];
      this.btn_Clear.Text = MyParameter.LanguageCollectStr[283];
      this.btn_Delete.Text = MyParameter.LanguageCollectStr[284];
      this.btn_Next.Text = MyParameter.LanguageCollectStr[285];
      this.btn_Back.Text = MyParameter.LanguageCollectStr[286];
    }

    private void SpecialKeyboard_Load(object sender, EventArgs e)
    {
      if (this.SetMode)
      {
        // As the list shows it: the codes up to the first 0 or 255.
        for (int i = 0; i < this.InputLen; i++)
        {
          byte ucValue = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.sTab_Place + i];
          if (ucValue == 0 || ucValue == 255)
          {
            break;
          }
          this.InputCode.Add(ucValue);
        }
      }
      else
      {
        this.InputCode.Add(this.StrData);
      }
      // Preselects the first held code, so a table starting with 0x41 selects item 65; an empty
      // list selects 0x20.
      this.cmb_Code.SelectedIndex = this.InputCode.Count > 0 ? this.InputCode[0] : 0x20;
      this.ShowInput();
    }

    /// <summary>
    /// Rebuilds the whole text on each call, one brace group per code in list order.
    /// </summary>
    private void ShowInput()
    {
      string StrDataShow = "";
      foreach (byte ucValue in this.InputCode)
      {
        StrDataShow += "{" + MyParameter.CharSwapASCII(ucValue) + "}";
      }
      this.txt_Input.Text = StrDataShow;
    }

    private void btn_Next_Click(object sender, EventArgs e)
    {
      // A one-code field takes the new code in place of the old one.
      if (this.InputLen == 1)
      {
        this.InputCode.Clear();
      }
      // Once InputLen codes are held, further Next presses do nothing.
      if (this.InputCode.Count < this.InputLen)
      {
        // The byte is taken from the selected item's text through SymbolSwapByte, not from
        // SelectedIndex.
        this.InputCode.Add(MyParameter.SymbolSwapByte((string)this.cmb_Code.SelectedItem));
        this.ShowInput();
      }
    }

    private void btn_Delete_Click(object sender, EventArgs e)
    {
      if (this.InputCode.Count > 0)
      {
        // Removes only the last code.
        this.InputCode.RemoveAt(this.InputCode.Count - 1);
        this.ShowInput();
      }
    }

    private void btn_Clear_Click(object sender, EventArgs e)
    {
      this.InputCode.Clear();
      this.ShowInput();
    }

    private void btn_Save_Click(object sender, EventArgs e)
    {
      if (this.SetMode)
      {
        // No length byte: the slot before sTab_Place belongs to another setting.
        for (int i = 0; i < this.InputLen; i++)
        {
          // With InputLen 4 and codes 0x41, 0x42, the slots become 41 42 FF FF, and Load stops at
          // the first FF, giving back the same two codes.
          MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.sTab_Place + i] = i < this.InputCode.Count ? this.InputCode[i] : (byte)0xFF;
        }
      }
      else if (this.InputCode.Count > 0)
      {
        this.StrData = this.InputCode[0];
      }
      // The outcome is held in the table or StrData, not in a DialogResult.
      this.Close();
    }

    private void btn_Back_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    #region InitializeComponent() 函式

    /// <summary>
    /// Enter runs Next and Escape runs Back.
    /// </summary>
    private void InitializeComponent()
    {
      this.txt_Input = new System.Windows.Forms.TextBox();
      this.cmb_Code = new System.Windows.Forms.ComboBox();
      this.btn_Next = new System.Windows.Forms.Button();
      this.btn_Delete = new System.Windows.Forms.Button();
      this.btn_Clear = new System.Windows.Forms.Button();
      this.btn_Save = new System.Windows.Forms.Button();
      this.btn_Back = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // txt_Input
      // 
      this.txt_Input.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txt_Input.BackColor = System.Drawing.SystemColors.Window;
      this.txt_Input.Location = new System.Drawing.Point(12, 12);
      this.txt_Input.Multiline = true;
      this.txt_Input.Name = "txt_Input";
      this.txt_Input.ReadOnly = true;
      this.txt_Input.Size = new System.Drawing.Size(316, 60);
      this.txt_Input.TabIndex = 0;
      this.txt_Input.TabStop = false;
      // 
      // cmb_Code
      // 
      this.cmb_Code.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmb_Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmb_Code.Location = new System.Drawing.Point(12, 84);
      this.cmb_Code.MaxDropDownItems = 16;
      this.cmb_Code.Name = "cmb_Code";
      this.cmb_Code.Size = new System.Drawing.Size(226, 21);
      this.cmb_Code.TabIndex = 1;
      // 
      // btn_Next
      // 
      this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btn_Next.Location = new System.Drawing.Point(248, 82);
      this.btn_Next.Name = "btn_Next";
      this.btn_Next.Size = new System.Drawing.Size(80, 25);
      this.btn_Next.TabIndex = 2;
      this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
      // 
      // btn_Delete
      // 
      this.btn_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btn_Delete.Location = new System.Drawing.Point(12, 124);
      this.btn_Delete.Name = "btn_Delete";
      this.btn_Delete.Size = new System.Drawing.Size(72, 25);
      this.btn_Delete.TabIndex = 3;
      this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
      // 
      // btn_Clear
      // 
      this.btn_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btn_Clear.Location = new System.Drawing.Point(90, 124);
      this.btn_Clear.Name = "btn_Clear";
      this.btn_Clear.Size = new System.Drawing.Size(72, 25);
      this.btn_Clear.TabIndex = 4;
      this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
      // 
      // btn_Save
      // 
      this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btn_Save.Location = new System.Drawing.Point(178, 124);
      this.btn_Save.Name = "btn_Save";
      this.btn_Save.Size = new System.Drawing.Size(72, 25);
      this.btn_Save.TabIndex = 5;
      this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
      // 
      // btn_Back
      // 
      this.btn_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btn_Back.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btn_Back.Location = new System.Drawing.Point(256, 124);
      this.btn_Back.Name = "btn_Back";
      this.btn_Back.Size = new System.Drawing.Size(72, 25);
      this.btn_Back.TabIndex = 6;
      this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
      // 
      // SpecialKeyboard
      // 
      this.AcceptButton = this.btn_Next;
      this.CancelButton = this.btn_Back;
      this.ClientSize = new System.Drawing.Size(340, 161);
      this.Controls.Add(this.txt_Input);
      this.Controls.Add(this.cmb_Code);
      this.Controls.Add(this.btn_Next);
      this.Controls.Add(this.btn_Delete);
      this.Controls.Add(this.btn_Clear);
      this.Controls.Add(this.btn_Save);
      this.Controls.Add(this.btn_Back);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SpecialKeyboard";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "SpecialKeyboard";
      this.Load += new System.EventHandler(this.SpecialKeyboard_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
