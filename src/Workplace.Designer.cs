namespace RALVINEX {
    partial class Workplace {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmi_SaveHome = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Layout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Item = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Title = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Prompt = new System.Windows.Forms.ToolStripMenuItem();
            this.listView1 = new System.Windows.Forms.ListView();
            this.vch_Contents = new System.Windows.Forms.ColumnHeader();
            this.vch_Edit = new System.Windows.Forms.ColumnHeader();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AllowMerge = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_SaveHome,
            this.tsmi_Layout,
            this.tsmi_Item,
            this.tsmi_Title,
            this.tsmi_Prompt});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(632, 23);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmi_SaveHome
            // 
            this.tsmi_SaveHome.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_SaveHome.Name = "tsmi_SaveHome";
            this.tsmi_SaveHome.Size = new System.Drawing.Size(70, 16);
            this.tsmi_SaveHome.Text = "Save Home";
            this.tsmi_SaveHome.Click += new System.EventHandler(this.tsmi_Workplace_Click);
            // 
            // tsmi_Layout
            // 
            this.tsmi_Layout.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Layout.Name = "tsmi_Layout";
            this.tsmi_Layout.Size = new System.Drawing.Size(50, 16);
            this.tsmi_Layout.Text = "Layout";
            this.tsmi_Layout.Click += new System.EventHandler(this.tsmi_Workplace_Click);
            // 
            // tsmi_Item
            // 
            this.tsmi_Item.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Item.Name = "tsmi_Item";
            this.tsmi_Item.Size = new System.Drawing.Size(38, 16);
            this.tsmi_Item.Text = "Item";
            this.tsmi_Item.Click += new System.EventHandler(this.tsmi_Workplace_Click);
            // 
            // tsmi_Title
            // 
            this.tsmi_Title.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Title.Name = "tsmi_Title";
            this.tsmi_Title.Size = new System.Drawing.Size(38, 16);
            this.tsmi_Title.Text = "Title";
            this.tsmi_Title.Click += new System.EventHandler(this.tsmi_Workplace_Click);
            // 
            // tsmi_Prompt
            // 
            this.tsmi_Prompt.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsmi_Prompt.Name = "tsmi_Prompt";
            this.tsmi_Prompt.Size = new System.Drawing.Size(51, 16);
            this.tsmi_Prompt.Text = "Prompt";
            this.tsmi_Prompt.Click += new System.EventHandler(this.tsmi_Workplace_Click);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.AutoArrange = false;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.vch_Contents,
            this.vch_Edit});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 25);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(632, 422);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            this.listView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listView1_KeyPress);
            // 
            // vch_Contents
            // 
            this.vch_Contents.Text = "Contents";
            this.vch_Contents.Width = 250;
            // 
            // vch_Edit
            // 
            this.vch_Edit.Text = "Edit";
            this.vch_Edit.Width = 370;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Workplace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Workplace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Workplace";
            this.Load += new System.EventHandler(this.Workplace_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Workplace_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SaveHome;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Layout;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Item;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Title;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Prompt;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader vch_Contents;
        private System.Windows.Forms.ColumnHeader vch_Edit;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
