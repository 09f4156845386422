/*
 * Shows one progress window at a time for a long loop on the UI thread and tells the loop whether
 * the user asked to stop. The caller calls CreateObj first, then ShowProgress at each step until
 * it returns false, then CloseProgress. The cancel flag is static and is shared by ShowProgress,
 * the Cancel button and the close box, so once set it stays set until the next CreateObj.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonBase
{
    /// <summary>
    /// A modeless progress window driven from busy loops on the UI thread. ShowProgress pumps the
    /// message queue so the Cancel button can be clicked, and returns false once it has been.
    /// </summary>
    public static class myProgress
    {
        /// <summary>
        /// The current window; null before the first CreateObj and after CloseProgress.
        /// </summary>
        private static ProgressWindow ObjWindow;
        private static bool bCancel = false;
        /// <summary>
        /// TickCount of the last DoEvents; ShowProgress uses it to space out message pumping.
        /// </summary>
        private static int LastPump = 0;

        public static void CreateObj(int max, string text)
        {
            // Closing first means a second CreateObj without CloseProgress leaves no orphan window
            // behind.
            CloseProgress();
            bCancel = false;
            ObjWindow = new ProgressWindow();
            ObjWindow.lab_Message.Text = text;
            // A negative max becomes 0, a value ProgressBar accepts.
            ObjWindow.prb_Progress.Maximum = Math.Max(max, 0);
            ObjWindow.Show();
            // Pumps once so the window paints before the caller's loop starts.
            Application.DoEvents();
            LastPump = Environment.TickCount;
        }

        public static bool ShowProgress(int value)
        {
            if (ObjWindow != null && !ObjWindow.IsDisposed)
            {
                // Clamped into 0..Maximum because ProgressBar rejects values outside it; with
                // Maximum 100, 150 shows as 100 and -5 as 0.
                ObjWindow.prb_Progress.Value = Math.Max(0, Math.Min(value, ObjWindow.prb_Progress.Maximum));
                // Pumped at most every 50 ms, as the firmware transfer calls this once per byte.
                if (Environment.TickCount - LastPump >= 50)
                {
                    // Clicks on Cancel are only handled here or in CreateObj, so the loop sees
                    // bCancel on the ShowProgress call after the pump.
                    Application.DoEvents();
                    LastPump = Environment.TickCount;
                }
            }
            return !bCancel;
        }

        public static void CloseProgress()
        {
            if (ObjWindow != null)
            {
                ProgressWindow ObjClose = ObjWindow;
                // Cleared before Close so FormClosing sees ObjWindow != this and lets the close go
                // through instead of treating it as Cancel.
                ObjWindow = null;
                if (!ObjClose.IsDisposed)
                {
                    ObjClose.Close();
                    ObjClose.Dispose();
                }
            }
        }

        private class ProgressWindow : Form
        {
            public Label lab_Message;
            public ProgressBar prb_Progress;
            private Button btn_Cancel;

            public ProgressWindow()
            {
                this.InitializeComponent();
            }

            private void btn_Cancel_Click(object sender, EventArgs e)
            {
                bCancel = true;
            }

            private void ProgressWindow_FormClosing(object sender, FormClosingEventArgs e)
            {
                // The close box counts as Cancel; CloseProgress removes the window itself.
                if (ObjWindow == this)
                {
                    bCancel = true;
                    // Keeps the window open, so the loop goes on calling ShowProgress and ends
                    // through CloseProgress.
                    e.Cancel = true;
                }
            }

            private void InitializeComponent()
            {
                this.lab_Message = new System.Windows.Forms.Label();
                this.prb_Progress = new System.Windows.Forms.ProgressBar();
                this.btn_Cancel = new System.Windows.Forms.Button();
                this.SuspendLayout();
                // 
                // lab_Message
                // 
                this.lab_Message.Location = new System.Drawing.Point(12, 12);
                this.lab_Message.Name = "lab_Message";
                this.lab_Message.Size = new System.Drawing.Size(336, 20);
                this.lab_Message.TabIndex = 0;
                // 
                // prb_Progress
                // 
                this.prb_Progress.Location = new System.Drawing.Point(12, 38);
                this.prb_Progress.Name = "prb_Progress";
                this.prb_Progress.Size = new System.Drawing.Size(336, 20);
                this.prb_Progress.TabIndex = 1;
                // 
                // btn_Cancel
                // 
                this.btn_Cancel.Location = new System.Drawing.Point(273, 66);
                this.btn_Cancel.Name = "btn_Cancel";
                this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
                this.btn_Cancel.TabIndex = 2;
                this.btn_Cancel.Text = "Cancel";
                this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
                // 
                // ProgressWindow
                // 
                this.ClientSize = new System.Drawing.Size(360, 100);
                this.Controls.Add(this.lab_Message);
                this.Controls.Add(this.prb_Progress);
                this.Controls.Add(this.btn_Cancel);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "ProgressWindow";
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "RALVINEX";
                this.TopMost = true;
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressWindow_FormClosing);
                this.ResumeLayout(false);
            }
        }
    }
}
