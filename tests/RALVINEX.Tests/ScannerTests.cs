using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RALVINEX.Properties;
using Xunit;

namespace RALVINEX.Tests
{
    /// <summary>The scanner stand-in under stubs/, on a pty linked as a COM name in the test folder.</summary>
    public sealed class StandIn : IDisposable
    {
        public readonly string Port, Table;
        /// <summary>
        /// Filled by the reader thread while tests read or clear it, so every access takes a lock
        /// on the list itself.
        /// </summary>
        public readonly List<string> Lines = new List<string>();
        private readonly Process Scanner;

        public StandIn(string port, string letter)
        {
            Ui.Init();
            Port = port;
            Table = Path.GetFullPath(port + ".ralvinex");
            // Deleting the table before the start makes sure Line cannot read a file left over
            // from an earlier run.
            File.Delete(Table);
            Scanner = Process.Start(new ProcessStartInfo("mono", "ScannerStandIn.exe " + port + " \"" + letter + "\" TESTCODE " + Table)
            { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            while ((line = Scanner.StandardOutput.ReadLine()) != null && !line.Contains("listening")) { }
            new Thread(() =>
            {
                while ((line = Scanner.StandardOutput.ReadLine()) != null) lock (Lines) Lines.Add(line);
            }) { IsBackground = true }.Start();
            // MyParameter's two status labels are given fresh instances that belong to no form
            // before any link is made.
            MyParameter.LineMessage = new ToolStripStatusLabel();
            MyParameter.PathStateMsg = new ToolStripStatusLabel();
        }

        /// <summary>Links as the forms do, with the saved port and auto detection off.</summary>
        public RALVINEX_Communication Link()
        {
            Settings.Default.Sys_rInterface = 0;
            Settings.Default.Sys_rCommPort = Port;
            Settings.Default.Sys_AutoDetection = false;
            Settings.Default.Sys_rDelayRS232 = 20;
            RALVINEX_Communication link = new RALVINEX_Communication();
            // Link asserts the connection itself, so a caller gets back only an open link.
            Assert.True(link.rLinkS());
            return link;
        }

        /// <summary>Retrieve's exchange, into the Read row.</summary>
        public void Retrieve()
        {
            // Set before ReadAll so that the scanner's replies are stored in the Read row.
            MyParameter.LoadTableState = ALL_TABLEState.Read;
            RALVINEX_Communication link = Link();
            Assert.True(link.rVersion());
            Assert.True(link.ReadAll(true));
            // The port is closed after each exchange so that the next Link can open it again.
            link.ClosePort();
        }

        /// <summary>Sends the stand-in a signal: USR1 powers it on into the bootloader.</summary>
        public void Signal(string name)
        {
            Process.Start("kill", "-" + name + " " + Scanner.Id).WaitForExit();
        }

        /// <summary>Waits up to 30 s for an output line containing text.</summary>
        public string WaitLine(string text)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 30000)
            {
                lock (Lines)
                {
                    // Searches every line gathered so far, old ones included; callers clear Lines
                    // first when an earlier line could match.
                    string found = Lines.FirstOrDefault(l => l.Contains(text));
                    if (found != null) return found;
                }
                Ui.Pump(5);
            }
            throw new TimeoutException("The stand-in wrote no line with " + text);
        }

        /// <summary>Retrieve, then the Read row taken as the Current one.</summary>
        public void RetrieveToCurrent()
        {
            Retrieve();
            // Copies all 430 columns, so the Current row matches what the scanner reported.
            for (int i = 0; i < 430; i++) MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i];
        }

        public string Line(string name)
        {
            // First throws if the table file has no line for that name, which fails the test.
            return File.ReadAllLines(Table).First(l => l.StartsWith("{" + name + ","));
        }

        public void Dispose()
        {
            // Sends the default TERM signal only if the process is still running, then waits for
            // it to end.
            if (!Scanner.HasExited) Process.Start("kill", Scanner.Id.ToString()).WaitForExit();
            Scanner.WaitForExit();
        }
    }

    /// <summary>A class fixture: one stand-in for the class's tests, ended after them.</summary>
    public abstract class StandInFixture : IDisposable
    {
        public readonly StandIn Scanner;

        protected StandInFixture(string port, string letter) { Scanner = new StandIn(port, letter); }

        public void Dispose() { Scanner.Dispose(); }
    }

    public class ScannerTests : IClassFixture<ScannerTests.Family0>
    {
        public class Family0 : StandInFixture { public Family0() : base("COM9", "") { } }

        private readonly StandIn Scanner;

        public ScannerTests(Family0 fixture) { Scanner = fixture.Scanner; }

        [Fact]
        public void Link_FindsStandInWithAndWithoutAutoDetection_AndFailsOnMissingPort()
        {
            // The first link uses the saved port with auto detection off, as Link sets it.
            Scanner.Link().ClosePort();
            Settings.Default.Sys_AutoDetection = true;
            RALVINEX_Communication link = new RALVINEX_Communication();
            Assert.True(link.rLinkS());
            link.ClosePort();
            // A successful auto-detected link must leave bMatchLink set.
            Assert.True(MyParameter.bMatchLink);
            // A small reply delay still outlasts the ticks a reply takes to be copied.
            Settings.Default.Sys_AutoDetection = false;
            Settings.Default.Sys_rDelayRS232 = 3;
            link = new RALVINEX_Communication();
            Assert.True(link.rLinkS());
            link.ClosePort();
            // The saved port gone, and ports there that were not when the link object was made.
            string folder = Environment.CurrentDirectory;
            // The link object is made while the working directory is the empty NoPorts folder, so
            // any list of ports it takes then holds none of the test folder's ports.
            Environment.CurrentDirectory = Directory.CreateDirectory("NoPorts").FullName;
            link = new RALVINEX_Communication();
            Environment.CurrentDirectory = folder;
            File.WriteAllText("COM54", "");
            Settings.Default.Sys_rCommPort = "COM55";
            Settings.Default.Sys_AutoDetection = true;
            // COM54 is created only after the object exists and COM55 does not exist, yet with
            // auto detection on the link must still succeed.
            try { Assert.True(link.rLinkS()); }
            finally { File.Delete("COM54"); }
            link.ClosePort();
            Settings.Default.Sys_rCommPort = "COM55";
            Settings.Default.Sys_AutoDetection = false;
            // With the saved port missing and detection off, the link fails and clears bMatchLink.
            Assert.False(new RALVINEX_Communication().rLinkS());
            Assert.False(MyParameter.bMatchLink);
        }

        [Fact]
        public void RetrieveAndUpdate_TableGoesBothWays()
        {
            Scanner.RetrieveToCurrent();
            Assert.Equal("STUB-V1.00", MyParameter.MachineVersion);
            Assert.Equal(TAB.TabOrigin, MyParameter.Set_Tab_Type);
            Assert.Equal(4, MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X1]);
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X1] = 2;

            RALVINEX_Communication link = Scanner.Link();
            Assert.True(link.rASK());
            MyParameter.CheckTablePurpose = ALL_TABLEState.Current;
            Assert.True(link.UpdateAll());
            link.ClosePort();
            Assert.Equal("{MC02,2,0,0}", Scanner.Line("MC02"));

            // Read is zeroed first, so the 2 after Retrieve can only have come from the scanner.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C02_X1] = 0;
            Scanner.Retrieve();
            Assert.Equal(2, MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C02_X1]);
        }

        [Fact]
        public void SendAndGetPage_AndResetToDefault()
        {
            Scanner.Retrieve();
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X1] = 1;
            MyParameter.CheckTablePurpose = ALL_TABLEState.Current;
            RALVINEX_Communication link = Scanner.Link();
            Assert.True(link.rASK());
            // SendPage only writes what the assert below can see in the table file.
            Assert.True(link.SendPage(3, 4, false));
            link.ClosePort();
            Assert.Equal("{MC03,1,0,0}", Scanner.Line("MC03"));

            // Zeroed so the 1 asserted after GetPage has to come from the scanner.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C03_X1] = 0;
            MyParameter.LoadTableState = ALL_TABLEState.Read;
            link = Scanner.Link();
            Assert.True(link.GetPage(3, 4));
            link.ClosePort();
            Assert.Equal(1, MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C03_X1]);

            // Cleared so that WaitLine cannot match a reset line left by an earlier test.
            lock (Scanner.Lines) Scanner.Lines.Clear();
            link = Scanner.Link();
            Assert.True(link.wDefault());
            link.ClosePort();
            Scanner.WaitLine("reset to the defaults");
            // wDefault returns MC03 to 0, undoing the 1 sent above.
            Assert.Equal("{MC03,0,0,0}", Scanner.Line("MC03"));
        }

        [Fact]
        public void Match_ScannerAgainstCurrent_ListsDifferenceAndWritesItBack()
        {
            Main_RALVINEX main = Ui.MainWindow();
            Scanner.RetrieveToCurrent();
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X1] = 2;
            // The steps answer, in order, the WindowRALVINEX choice, the MatchView once its report
            // exists, the Yes confirmation and the closing OK message with
            // LanguageCollectStr[246].
            Ui.Run(() => Ui.Call(main, "tsb_Match_Click", null, EventArgs.Empty),
                Ui.Click<WindowRALVINEX>("btn_OK", "rdb_Type1", "rdb_Item1"),
                f =>
                {
                    // The report is written once the scanner has been read during Load.
                    if (!(f is MatchView) || Ui.Get<RichTextBox>(f, "richTextBoxPrintCtrl1").Text.Length == 0) return false;
                    // LanguageCollectStr[119] must appear in the report, since Current differs
                    // from the scanner at MC03.
                    Assert.Contains(MyParameter.LanguageCollectStr[119], Ui.Get<RichTextBox>(f, "richTextBoxPrintCtrl1").Text);
                    // Modify's own message boxes are answered by the steps below before it returns.
                    f.BeginInvoke(new MethodInvoker(() =>
                    {
                        Ui.Call(f, "tsmi_Update_Click", null, EventArgs.Empty);
                        f.Close();
                    }));
                    return true;
                },
                Ui.Message(DialogResult.Yes),
                Ui.Message(DialogResult.OK, MyParameter.LanguageCollectStr[246]));
            // Update wrote the Current value 2 back to the scanner.
            Assert.Equal("{MC03,2,0,0}", Scanner.Line("MC03"));
        }

        [Fact]
        public void StandInStopped_LinkFailsAtOnce()
        {
            Settings.Default.Sys_rCommPort = "COM9";
            Settings.Default.Sys_AutoDetection = false;
            File.Move("COM9", "COM9.off");
            try
            {
                Stopwatch watch = Stopwatch.StartNew();
                Assert.False(new RALVINEX_Communication().rLinkS());
                // The failure must come within 5 s, not after a long wait on a missing port.
                Assert.True(watch.ElapsedMilliseconds < 5000);
            }
            finally
            {
                File.Move("COM9.off", "COM9");
            }
        }
    }

    public class NewMachineTests : IClassFixture<NewMachineTests.FamilyM>
    {
        public class FamilyM : StandInFixture { public FamilyM() : base("COM8", "M") { } }

        private readonly StandIn Scanner;

        public NewMachineTests(FamilyM fixture) { Scanner = fixture.Scanner; }

        [Fact]
        public void SendPage_WinConfirmTemporarilyLeavesTable_PermanentlyCommits()
        {
            Main_RALVINEX main = Ui.MainWindow();
            Scanner.RetrieveToCurrent();
            Assert.True(MyParameter.CheckRun_TAB_Type("100011"));
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X1] = 3;
            MyParameter.TreeItemNumber = 2;
            string line = Scanner.Line("MC03");
            // Choosing Temporarily in the confirm dialog leaves IsRunCancel set and the scanner's
            // MC03 line unchanged.
            Ui.Run(() => Ui.Call(main, "cTSMI_Send_Click", null, EventArgs.Empty), Ui.Click<WinConfirm>("btn_Temporarily"));
            Assert.True(MyParameter.IsRunCancel);
            Assert.Equal(line, Scanner.Line("MC03"));
            // Permanently commits, so the table file now holds 3.
            Ui.Run(() => Ui.Call(main, "cTSMI_Send_Click", null, EventArgs.Empty), Ui.Click<WinConfirm>("btn_Permanently"));
            Assert.Equal("{MC03,3,0,0}", Scanner.Line("MC03"));
        }

        [Fact]
        public void NewMachine_SendStaysUncommittedUntilMCMD1_AndDiscardRevertsIt()
        {
            Scanner.Retrieve();
            Assert.Equal(TAB.TabNUSB, MyParameter.Set_Tab_Type);
            Assert.True(MyParameter.IsNewMachine);
            byte before = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C03_X1];
            string line = Scanner.Line("MC03");
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X1] = 1;
            MyParameter.CheckTablePurpose = ALL_TABLEState.Current;
            RALVINEX_Communication link = Scanner.Link();
            Assert.True(link.rASK());
            Assert.True(link.SendPage(3, 4, false));
            link.ClosePort();
            // On a new machine a sent page is held back, so the table file has not changed yet.
            Assert.Equal(line, Scanner.Line("MC03"));

            link = Scanner.Link();
            Assert.True(link.rASK());
            // SendMCMD(false) discards the held page, so the next retrieve reads the earlier
            // value.
            Assert.True(link.SendMCMD(false));
            link.ClosePort();
            Scanner.Retrieve();
            Assert.Equal(before, MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C03_X1]);

            link = Scanner.Link();
            Assert.True(link.rASK());
            Assert.True(link.SendPage(3, 4, false));
            // SendMCMD(true) after the same page commits it, and only then does the file show 1.
            Assert.True(link.SendMCMD(true));
            link.ClosePort();
            Assert.Equal("{MC03,1,0,0}", Scanner.Line("MC03"));
        }
    }
}
