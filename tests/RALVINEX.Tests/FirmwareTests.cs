using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALVINEX.Properties;
using Xunit;

namespace RALVINEX.Tests
{
    /// <summary>Firmware upgrade against the stand-in's bootloader.</summary>
    public class FirmwareTests : IClassFixture<FirmwareTests.Family0>
    {
        public class Family0 : StandInFixture { public Family0() : base("COM5", "") { } }

        private readonly StandIn Scanner;
        private readonly string Received;

        public FirmwareTests(Family0 fixture)
        {
            Scanner = fixture.Scanner;
            Scanner.Link().ClosePort();
            lock (Scanner.Lines) Scanner.Lines.Clear();
            Received = Path.Combine(Path.GetDirectoryName(Scanner.Table), "firmware-received.bin");
            File.Delete(Received);
        }

        private static byte[] Image(string path)
        {
            byte[] image = new byte[2500];
            new Random(2500).NextBytes(image);
            File.WriteAllBytes(path, image);
            return image;
        }

        [Fact]
        public void Ymodem_ImageArrivesWhole_AndADamagedBlockIsSentAgain()
        {
            byte[] image = Image("fw.bin");
            Scanner.Signal("USR1");
            Scanner.WaitLine("bootloader in");
            Scanner.Signal("USR2");
            Scanner.WaitLine("damaged");
            RALVINEX_Communication link = new RALVINEX_Communication();
            Ui.Run(() => Assert.True(link.Ymodem_UpdateBin("fw.bin", image)), Ui.Message(DialogResult.Yes));
            link.ClosePort();
            Assert.Contains("(complete)", Scanner.WaitLine("bootloader out"));
            Assert.Equal(2, Scanner.Lines.Count(l => l.Contains("STX block 1,")));
            Assert.Contains(Scanner.Lines, l => l.Contains("STX block 1, 1024 bytes, CRC bad"));
            Assert.Equal(image, File.ReadAllBytes(Received));
        }

        [Fact]
        public void YmodemA_FromTheMenu_SendsMTFWUPDAndUploads()
        {
            Main_RALVINEX main = Ui.MainWindow();
            Scanner.Link().ClosePort();
            byte[] image = Image(Path.GetFullPath("fwa.bin"));
            Ui.Run(() => Ui.Call(main, "tsb_Firmware_Click", null, EventArgs.Empty),
                Ui.Edit<WindowRALVINEX>(w =>
                {
                    Ui.Get<RadioButton>(w, "rdb_Type3").Checked = true;
                    Ui.Get<TextBox>(w, "txt_File").Text = Path.GetFullPath("fwa.bin");
                }, "btn_OK"),
                Ui.Message(DialogResult.Yes),
                Ui.Message(DialogResult.Yes),
                Ui.Message(DialogResult.OK, MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK]));
            Assert.Contains(Scanner.Lines, l => l.Contains("<- {MTFWUPD}"));
            Assert.Contains("(complete)", Scanner.WaitLine("bootloader out"));
            Assert.Equal(image, File.ReadAllBytes(Received));
        }

        [Fact]
        public void Mcu_MainWindowDisabledWhileTheProgrammerRuns_SuccessAfterItEnds()
        {
            Main_RALVINEX main = Ui.MainWindow();
            MenuStrip menu = Ui.Get<MenuStrip>(main, "menuStrip1");
            Process flash = null;
            bool enabled = true;
            string line = null;
            // Once the program has started the programmer, the main window is read and the
            // programmer ended by its id, as its Close button would end it.
            Timer watch = new Timer { Interval = 100 };
            watch.Tick += (s, e) =>
            {
                if (flash != null) return;
                flash = Process.GetProcessesByName("Flash").FirstOrDefault(p =>
                    File.ReadAllText("/proc/" + p.Id + "/stat").Split(')').Last().Split(' ')[2] == Process.GetCurrentProcess().Id.ToString());
                if (flash == null) return;
                enabled = menu.Enabled;
                line = MyParameter.LineMessage.Text;
                Process.Start("kill", flash.Id.ToString()).WaitForExit();
            };
            watch.Start();
            Ui.Run(() => Ui.Call(main, "tsb_Firmware_Click", null, EventArgs.Empty), Ui.Click<WindowRALVINEX>("btn_OK", "rdb_Type1"));
            watch.Stop();
            Assert.NotNull(flash);
            Assert.False(enabled);
            Assert.True(menu.Enabled);
            Assert.EndsWith(MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK], MyParameter.LineMessage.Text);
            Assert.NotEqual(line, MyParameter.LineMessage.Text);
            // The wait's look at the running processes: processes that end while it reads them,
            // as on any machine, are not running and do not stop the look.
            using (Process others = Process.Start("sh", "-c 'for i in $(seq 2000); do /bin/true; done'"))
            {
                while (!others.HasExited) Assert.False(MyParameter.CheckSoftRun("Flash", "FLASH MCU Programmer"));
            }
        }

        [Fact]
        public void FirmwareFile_WrongTypeAndMissingFileAreRefused()
        {
            Main_RALVINEX main = Ui.MainWindow();
            foreach (string[] file in new[] { new[] { "fw.hex", ((int)STR_GetorSend.Type_fail).ToString() },
                                              new[] { Path.GetFullPath("missing.bin"), ((int)STR_GetorSend.File_fail).ToString() } })
            {
                Ui.Run(() => Ui.Call(main, "tsb_Firmware_Click", null, EventArgs.Empty),
                    Ui.Edit<WindowRALVINEX>(w =>
                    {
                        Ui.Get<RadioButton>(w, "rdb_Type2").Checked = true;
                        Ui.Get<TextBox>(w, "txt_File").Text = file[0];
                    }, "btn_OK"),
                    Ui.Message(DialogResult.OK, MyParameter.LanguageCollectStr[int.Parse(file[1])]));
            }
            Assert.Equal(0, MyParameter.CheckFilter("FW.BIN", 0));
            Assert.Equal(1, MyParameter.CheckFilter(".bin", 0));
            Assert.Equal(1, MyParameter.CheckFilter("dir\\fw\\", 0));
            Assert.Equal(2, MyParameter.CheckFilter("firmware", 0));
            Assert.Equal(3, MyParameter.CheckFilter("fw.ralvinex.txt", 0));
        }
    }
}
