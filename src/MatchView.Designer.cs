namespace RALVINEX
{
    partial class MatchView
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Home;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Save;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Print;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Load;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Match;
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBoxPrintCtrl1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Update;

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmi_Home = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Load = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Match = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBoxPrintCtrl1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Home,
            this.tsmi_Save,
            this.tsmi_Print,
            this.tsmi_Load,
            this.tsmi_Match,
            this.tsmi_Update});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(632, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmi_Home
            // 
            this.tsmi_Home.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Home.Name = "tsmi_Home";
            this.tsmi_Home.Size = new System.Drawing.Size(45, 20);
            this.tsmi_Home.Text = "Home";
            this.tsmi_Home.Click += new System.EventHandler(this.tsmi_Home_Click);
            // 
            // tsmi_Save
            // 
            this.tsmi_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Save.Name = "tsmi_Save";
            this.tsmi_Save.Size = new System.Drawing.Size(39, 20);
            this.tsmi_Save.Text = "Save";
            this.tsmi_Save.Click += new System.EventHandler(this.tsmi_Save_Click);
            // 
            // tsmi_Print
            // 
            this.tsmi_Print.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Print.Name = "tsmi_Print";
            this.tsmi_Print.Size = new System.Drawing.Size(39, 20);
            this.tsmi_Print.Text = "Print";
            this.tsmi_Print.Click += new System.EventHandler(this.tsmi_Print_Click);
            // 
            // tsmi_Load
            // 
            this.tsmi_Load.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Load.Name = "tsmi_Load";
            this.tsmi_Load.Size = new System.Drawing.Size(41, 20);
            this.tsmi_Load.Text = "Load";
            this.tsmi_Load.Click += new System.EventHandler(this.tsmi_Load_Click);
            // 
            // tsmi_Match
            // 
            this.tsmi_Match.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Match.Name = "tsmi_Match";
            this.tsmi_Match.Size = new System.Drawing.Size(46, 20);
            this.tsmi_Match.Text = "Match";
            this.tsmi_Match.Click += new System.EventHandler(this.tsmi_Match_Click);
            // 
            // tsmi_Update
            // 
            this.tsmi_Update.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Update.Name = "tsmi_Update";
            this.tsmi_Update.Size = new System.Drawing.Size(50, 20);
            this.tsmi_Update.Text = "Update";
            this.tsmi_Update.Click += new System.EventHandler(this.tsmi_Update_Click);
            // 
            // richTextBoxPrintCtrl1
            // 
            this.richTextBoxPrintCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.richTextBoxPrintCtrl1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxPrintCtrl1.Location = new System.Drawing.Point(0, 24);
            this.richTextBoxPrintCtrl1.Name = "richTextBoxPrintCtrl1";
            this.richTextBoxPrintCtrl1.Size = new System.Drawing.Size(632, 419);
            this.richTextBoxPrintCtrl1.TabIndex = 1;
            this.richTextBoxPrintCtrl1.Text = "";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // MatchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.richTextBoxPrintCtrl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MatchView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diversity";
            this.Load += new System.EventHandler(this.MatchView_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
