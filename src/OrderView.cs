/*
 * Edits one command, and with bRunType above 0 also a button name, passed in and out through
 * MyParameter statics. Load copies txtCommand and OrderName into the boxes and shows the name box
 * only in that mode. A caller can compare bRunType before and after the dialog to learn whether OK
 * was taken.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RALVINEX.Properties;

namespace RALVINEX
{
  /// <summary>
  /// Edits a test-window command, and with bRunType above 0 also its button name. OK passes them
  /// back in MyParameter.txtCommand and OrderName and counts bRunType up by one; Cancel leaves
  /// bRunType as it was.
  /// </summary>
  public class OrderView : Form
  {
    private Label lab_Command;
    private TextBox txt_Command;
    private Label lab_Name;
    private TextBox txt_Name;
    private Button btn_OK;
    private Button btn_Cancel;

    public OrderView()
    {
      this.InitializeComponent();
      this.Icon = new Icon(MyParameter.ProgramPlace + "\\Picture\\RALVINEX.Ico");
      this.Font = Settings.Default.Sys_UsualnessFont;
      this.Text = MyParameter.LanguageCollectStr[73];
      this.lab_Command.Text = MyParameter.LanguageCollectStr[84];
      this.lab_Name.Text = MyParameter.LanguageCollectStr[329];
    }

    private void OrderView_Load(object sender, EventArgs e)
    {
      this.txt_Command.Text = MyParameter.txtCommand;
      // The name label and box start hidden in InitializeComponent and are only shown here.
      if (MyParameter.bRunType > 0)
      {
        this.txt_Name.Text = MyParameter.OrderName;
        this.lab_Name.Visible = true;
        this.txt_Name.Visible = true;
      }
    }

    private void btn_OK_Click(object sender, EventArgs e)
    {
      // A button needs both a name and a command.
      if (MyParameter.bRunType > 0 && (this.txt_Name.TextLength < 1 || this.txt_Command.TextLength < 1))
      {
        // The dialog stays open on this message; with bRunType 0 or less an empty command is
        // accepted.
        MessageBox.Show(MyParameter.LanguageCollectStr[304], this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      MyParameter.txtCommand = this.txt_Command.Text;
      // In command-only mode txt_Name was never filled, so OrderName becomes an empty string.
      MyParameter.OrderName = this.txt_Name.Text;
      // For example bRunType 1 becomes 2 and 0 becomes 1.
      MyParameter.bRunType++;
      this.Close();
    }

    private void btn_Cancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    #region InitializeComponent() 函式

    private void InitializeComponent()
    {
      this.lab_Command = new System.Windows.Forms.Label();
      this.txt_Command = new System.Windows.Forms.TextBox();
      this.lab_Name = new System.Windows.Forms.Label();
      this.txt_Name = new System.Windows.Forms.TextBox();
      this.btn_OK = new System.Windows.Forms.Button();
      this.btn_Cancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lab_Command
      // 
      this.lab_Command.Location = new System.Drawing.Point(12, 15);
      this.lab_Command.Name = "lab_Command";
      this.lab_Command.Size = new System.Drawing.Size(90, 21);
      this.lab_Command.TabIndex = 0;
      // 
      // txt_Command
      // 
      this.txt_Command.Location = new System.Drawing.Point(108, 12);
      this.txt_Command.Name = "txt_Command";
      this.txt_Command.Size = new System.Drawing.Size(300, 21);
      this.txt_Command.TabIndex = 1;
      // 
      // lab_Name
      // 
      this.lab_Name.Location = new System.Drawing.Point(12, 46);
      this.lab_Name.Name = "lab_Name";
      this.lab_Name.Size = new System.Drawing.Size(90, 21);
      this.lab_Name.TabIndex = 2;
      this.lab_Name.Visible = false;
      // 
      // txt_Name
      // 
      this.txt_Name.Location = new System.Drawing.Point(108, 43);
      this.txt_Name.Name = "txt_Name";
      this.txt_Name.Size = new System.Drawing.Size(300, 21);
      this.txt_Name.TabIndex = 3;
      this.txt_Name.Visible = false;
      // 
      // btn_OK
      // 
      this.btn_OK.Location = new System.Drawing.Point(252, 76);
      this.btn_OK.Name = "btn_OK";
      this.btn_OK.Size = new System.Drawing.Size(75, 25);
      this.btn_OK.TabIndex = 4;
      this.btn_OK.Text = "OK";
      this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btn_Cancel.Location = new System.Drawing.Point(333, 76);
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
      this.btn_Cancel.TabIndex = 5;
      this.btn_Cancel.Text = "Cancel";
      this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
      // 
      // OrderView
      // 
      this.AcceptButton = this.btn_OK;
      this.CancelButton = this.btn_Cancel;
      this.ClientSize = new System.Drawing.Size(420, 113);
      this.Controls.Add(this.lab_Command);
      this.Controls.Add(this.txt_Command);
      this.Controls.Add(this.lab_Name);
      this.Controls.Add(this.txt_Name);
      this.Controls.Add(this.btn_OK);
      this.Controls.Add(this.btn_Cancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "OrderView";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "OrderView";
      this.Load += new System.EventHandler(this.OrderView_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
