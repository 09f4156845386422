/*
 * Shows a two-button prompt. Only the Permanently button writes the shared MyParameter.bRunType,
 * so Temporarily or closing leaves whatever value it held before, and the caller reads it once the
 * form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RALVINEX.Properties;

namespace RALVINEX
{
  /// <summary>
  /// Asks after a page send to a new machine whether the settings are stored. Permanently sets
  /// MyParameter.bRunType to 1; Temporarily or the close box leave it at 0.
  /// </summary>
  public class WinConfirm : Form
  {
    private Label lab_Message;
    private Button btn_Permanently;
    private Button btn_Temporarily;

    public WinConfirm()
    {
      this.InitializeComponent();
      this.Icon = new Icon(MyParameter.ProgramPlace + "\\Picture\\RALVINEX.Ico");
      this.Font = Settings.Default.Sys_UsualnessFont;
      // Two strings joined with no separator.
      this.Text = MyParameter.LanguageCollectStr[330] + MyParameter.LanguageCollectStr[331];
      this.lab_Message.Text = MyParameter.LanguageCollectStr[306] + "\r\n\r\n" + MyParameter.LanguageCollectStr[307];
      this.btn_Permanently.Text = MyParameter.LanguageCollectStr[290];
      this.btn_Temporarily.Text = MyParameter.LanguageCollectStr[291];
    }

    private void btn_Permanently_Click(object sender, EventArgs e)
    {
      // The only place this form writes bRunType.
      MyParameter.bRunType = 0x01;
      this.Close();
    }

    private void btn_Temporarily_Click(object sender, EventArgs e)
    {
      // bRunType is left as it was.
      this.Close();
    }

    #region InitializeComponent() 函式

    /// <summary>
    /// Enter picks Permanently and Escape picks Temporarily.
    /// </summary>
    private void InitializeComponent()
    {
      this.lab_Message = new System.Windows.Forms.Label();
      this.btn_Permanently = new System.Windows.Forms.Button();
      this.btn_Temporarily = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lab_Message
      // 
      this.lab_Message.Location = new System.Drawing.Point(12, 12);
      this.lab_Message.Name = "lab_Message";
      this.lab_Message.Size = new System.Drawing.Size(360, 80);
      this.lab_Message.TabIndex = 0;
      // 
      // btn_Permanently
      // 
      this.btn_Permanently.Location = new System.Drawing.Point(64, 100);
      this.btn_Permanently.Name = "btn_Permanently";
      this.btn_Permanently.Size = new System.Drawing.Size(120, 28);
      this.btn_Permanently.TabIndex = 1;
      this.btn_Permanently.Click += new System.EventHandler(this.btn_Permanently_Click);
      // 
      // btn_Temporarily
      // 
      this.btn_Temporarily.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btn_Temporarily.Location = new System.Drawing.Point(200, 100);
      this.btn_Temporarily.Name = "btn_Temporarily";
      this.btn_Temporarily.Size = new System.Drawing.Size(120, 28);
      this.btn_Temporarily.TabIndex = 2;
      this.btn_Temporarily.Click += new System.EventHandler(this.btn_Temporarily_Click);
      // 
      // WinConfirm
      // 
      this.AcceptButton = this.btn_Permanently;
      this.CancelButton = this.btn_Temporarily;
      this.ClientSize = new System.Drawing.Size(384, 140);
      this.Controls.Add(this.lab_Message);
      this.Controls.Add(this.btn_Permanently);
      this.Controls.Add(this.btn_Temporarily);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "WinConfirm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "WinConfirm";
      this.ResumeLayout(false);
    }

    #endregion
  }
}
