/*
 * Enables visual styles and runs the Main_RALVINEX form as the application's message loop on an
 * STA thread.
 */
using System;
using System.Windows.Forms;
namespace RALVINEX {
    static class Program {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main_RALVINEX());
        }
    }
}
