/*
 * Drives the TestView window over the Scanner that the FamilyL fixture opens on COM6, and reads
 * results from its log box or title. xUnit builds the fixture once for the whole class, but builds
 * a new test object for each test. Each constructor resets the Scanner and the saved settings.
 * Each test then does its own setup, calls Open, and waits on the log with WaitFor. Dispose closes
 * the window after every test.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using RALVINEX.Properties;
using Xunit;

namespace RALVINEX.Tests
{
    /// <summary>The test window against a family-L stand-in, which has the imager.</summary>
    public class TestViewTests : IClassFixture<TestViewTests.FamilyL>, IDisposable
    {
        /// <summary>
        /// Shared by every test in the class, so the port and the Scanner stay open across tests.
        /// </summary>
        public class FamilyL : StandInFixture { public FamilyL() : base("COM6", "L") { } }

        private readonly StandIn Scanner;
        private TestView View;

        public TestViewTests(FamilyL fixture)
        {
            Scanner = fixture.Scanner;
            Scanner.RetrieveToCurrent();
            // Clearing these keeps one test from leaking into the next. For example, the
            // custom-button test saves its lists to the settings.
            Settings.Default.My_Keypad = false;
            Settings.Default.TestShowType = 0;
            Settings.Default.My_NameButton = new ArrayList();
            Settings.Default.My_SendButton = new ArrayList();
        }

        /// <summary>
        /// Not called from the constructor, because some tests must prepare the Scanner before the
        /// window takes the port.
        /// </summary>
        private void Open()
        {
            View = new TestView();
            View.Show();
        }

        public void Dispose()
        {
            // View stays null in a test that never opens it, and a window the test already closed
            // is skipped.
            if (View != null && !View.IsDisposed) View.Close();
        }

        private RichTextBox Log
        {
            get { return Ui.Get<RichTextBox>(View, "richTextBox1"); }
        }

        /// <summary>Pumps until the log holds text, for at most 5 s.</summary>
        private void WaitFor(string text)
        {
            // Each pass pumps once and sleeps 20 ms. If 5 s pass without the text, the Assert
            // fails and reports the log it saw.
            Stopwatch watch = Stopwatch.StartNew();
            while (!Log.Text.Contains(text) && watch.ElapsedMilliseconds < 5000) Ui.Pump(1);
            Assert.Contains(text, Log.Text);
        }

        [Fact]
        public void Open_LinksAndShowsInterface_SendShowsReplyInDecAndHex()
        {
            Open();
            Assert.Equal("Interface : RS232, COM6, 9600, None, 8, 1", View.Text);
            Ui.Call(View, "SendOrder", "{MC07RR}");
            WaitFor("{MC07,4,1,0,0}");
            // In hex mode each byte appears as its hex value followed by the character in braces,
            // so "{" shows as 7B{{}.
            Ui.Get<ToolStripMenuItem>(View, "tsmi_ShowHex").PerformClick();
            Ui.Call(View, "SendOrder", "{MVERRR}");
            WaitFor("7B{{}4D{M}56{V}45{E}52{R}2C{,}");
        }

        [Fact]
        public void SendThroughOrderViewAndKeypad()
        {
            Open();
            // The send button opens OrderView. With My_Keypad set it opens WinKeyboard instead,
            // where the command is typed as bracketed keys.
            Ui.Run(() => Ui.Call(View, "tsb_Send_Click", null, EventArgs.Empty),
                Ui.Edit<OrderView>(f => Ui.Get<TextBox>(f, "txt_Command").Text = "{MC07RR}", "btn_OK"));
            WaitFor("{MC07,4,1,0,0}");
            Settings.Default.My_Keypad = true;
            Ui.Run(() => Ui.Call(View, "tsb_Send_Click", null, EventArgs.Empty),
                Ui.Edit<WinKeyboard>(f => Ui.Get<TextBox>(f, "txt_Input").Text = "[{][M][V][E][R][R][R][}]", "btn_OK"));
            WaitFor("{MVER,STUB-V1.00}");
        }

        [Fact]
        public void Trigger_StandInBarcodeShows_AndNakIsAnswered()
        {
            // The table is sent over a separate link. That link is closed before Open, so the view
            // can open its own port on COM6.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 1] = 6;
            MyParameter.CheckTablePurpose = ALL_TABLEState.Current;
            RALVINEX_Communication link = Scanner.Link();
            Assert.True(link.rASK());
            Assert.True(link.SendPage(1, 2, false));
            link.ClosePort();
            Open();
            // With NAK chosen, the log must show the Scanner's barcode followed by the "(NAK 1)"
            // marker on the same line.
            Ui.Get<ToolStripComboBox>(View, "tscb_ControlOut").Text = "NAK";
            Ui.Call(View, "tsb_Trigger_Click", null, EventArgs.Empty);
            WaitFor("(NAK 1)");
            Assert.Contains("TESTCODE{CR}{LF} (NAK 1)", Log.Text);
        }

        [Fact]
        public void CustomButtons_AddNeedsName_SendModifyDelete_AndSettingsKeepThem()
        {
            Open();
            // The step returns true at once, so the timer marks OrderView answered. Its clicks
            // then run after that tick, which leaves the message box free for the next step.
            Ui.Run(() => Ui.Call(View, "tsb_AddButton_Click", null, EventArgs.Empty),
                f =>
                {
                    if (!(f is OrderView)) return false;
                    Ui.Get<TextBox>(f, "txt_Command").Text = "{MC07RR}";
                    // OK without a name is refused by a message the next step answers; then named.
                    f.BeginInvoke(new MethodInvoker(() =>
                    {
                        Ui.Get<Button>(f, "btn_OK").PerformClick();
                        Ui.Get<TextBox>(f, "txt_Name").Text = "Link";
                        Ui.Get<Button>(f, "btn_OK").PerformClick();
                    }));
                    return true;
                },
                Ui.Message(DialogResult.OK, "Name Undefined!"));
            ToolStrip strip = Ui.Get<ToolStrip>(View, "TS_NewButton");
            // Items[0] is already on the strip, so the added button is Items[1]. After Delete only
            // Items[0] is left.
            Assert.Equal("Link", strip.Items[1].Text);
            strip.Items[1].PerformClick();
            WaitFor("{MC07,4,1,0,0}");

            // Save and then Reload show that both lists reached the stored settings and are not
            // only held in memory.
            Settings.Default.Save();
            Settings.Default.Reload();
            Assert.Equal(new object[] { "Link" }, Settings.Default.My_NameButton.ToArray());
            Assert.Equal(new object[] { "{MC07RR}" }, Settings.Default.My_SendButton.ToArray());

            // These point at the only custom button, by index and by name, before the handlers are
            // called by reflection.
            MyParameter.RunButton = 0;
            MyParameter.OrderName = "Link";
            Ui.Run(() => Ui.Call(View, "tsmi_Modify_Click", null, EventArgs.Empty),
                Ui.Edit<OrderView>(f => Ui.Get<TextBox>(f, "txt_Name").Text = "Version", "btn_OK"));
            Assert.Equal("Version", strip.Items[1].Text);
            // Delete opens no window, so it needs no Run.
            Ui.Call(View, "tsmi_Delete_Click", null, EventArgs.Empty);
            Assert.Single(strip.Items);
            Assert.Empty(Settings.Default.My_NameButton);
        }

        [Fact]
        public void CloseOpen_PortClosesAndOpensAgain()
        {
            Open();
            ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(View, "tsmi_CloseOpen");
            System.IO.Ports.SerialPort port = Ui.Get<System.IO.Ports.SerialPort>(View, "serialPort1");
            // Each click toggles the port, so two clicks must return it to open.
            item.PerformClick();
            Assert.False(port.IsOpen);
            item.PerformClick();
            Assert.True(port.IsOpen);
        }

        [Fact]
        public void Imager_CaptureOfStandInArrivesInFull()
        {
            Open();
            // The 188x120 menu item is passed as sender. The Scanner's 22560 bytes are 188 × 120,
            // and up to 10 s is allowed for them to arrive.
            Ui.Call(View, "TSMI_Imager_Click", Ui.Get<ToolStripMenuItem>(View, "TSMI_188x120"), EventArgs.Empty);
            Stopwatch watch = Stopwatch.StartNew();
            while (!View.Text.StartsWith("Imager : Done!") && watch.ElapsedMilliseconds < 10000) Ui.Pump(1);
            Assert.Equal("Imager : Done! 22560 / 22560", View.Text);
        }
    }
}
