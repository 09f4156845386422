// Stand-in for the flash programmer (Flash\Flash.exe), a separate host program that is not part
// of this project: a small window titled "FLASH MCU Programmer" that stays until it is closed.
// Built as FlashWindow.exe, which the native Flash.exe (Flash.c) shows; stubs/start.sh puts both in
// the program's Flash folder. The Close button closes it where no window manager gives the window a
// close box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Flash
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Form window = new Form { Text = "FLASH MCU Programmer", ClientSize = new Size(320, 80) };
            Button close = new Button { Text = "Close", Location = new Point(233, 45) };
            close.Click += (sender, e) => window.Close();
            window.Controls.Add(new Label { Text = "Stand-in: no MCU is programmed here.", Location = new Point(12, 15), AutoSize = true });
            window.Controls.Add(close);
            Application.Run(window);
        }
    }
}
