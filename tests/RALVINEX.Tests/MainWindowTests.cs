/*
 * Drives the main RALVINEX window and its dialogs through their controls and private handlers,
 * with no scanner attached, and then checks the static state in MyParameter and Settings.Default.
 * Most tests build a window, choose a tree page with ShowPage, find a row by its language string
 * with Row, and enter it as the in-place editor would. BarcodeSetTable, the flags and the settings
 * are static and shared across tests. So a test first seeds the cells it reads, and some tests put
 * values back at the end. Within a test the order matters, because each assertion reads what the
 * clicks before it wrote.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALVINEX.Properties;
using Xunit;

namespace RALVINEX.Tests
{
    /// <summary>The main window's jobs that need no scanner, through its own handlers.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Ui.Init runs before each one.
        /// </summary>
        public MainWindowTests() { Ui.Init(); }

        /// <summary>
        /// The page is chosen by selecting a child of the first root node, and page is that child's
        /// index; an index past the number of pages throws. The list is read only after the
        /// selection, so it holds that page's rows.
        /// </summary>
        private static ListView ShowPage(Main_RALVINEX main, int page)
        {
            TreeView tree = Ui.Get<TreeView>(main, "treeView1");
            tree.SelectedNode = tree.Nodes[0].Nodes[page];
            return Ui.Get<ListView>(main, "listView1");
        }

        /// <summary>
        /// Finds the row by its displayed label, the language string at index text, rather than by
        /// position, so it does not depend on row order. First throws if the page has no such row.
        /// Setting Focused stands in for the user's selection before a handler is called.
        /// </summary>
        private static ListViewItem Row(ListView list, int text)
        {
            ListViewItem item = list.Items.Cast<ListViewItem>().First(i => i.Text == MyParameter.LanguageCollectStr[text]);
            item.Focused = true;
            return item;
        }

        [Fact]
        public void Browse_SelectingPagesFillsListAndPrompt()
        {
            Main_RALVINEX main = Ui.MainWindow();
            ListView list = ShowPage(main, 0);
            // The first row and the prompt text are kept so that both can be compared after
            // switching to page 1.
            string first = list.Items[0].Text;
            string prompt = Ui.Get<TextBox>(main, "txt_Prompt").Text;
            list = ShowPage(main, 1);
            Assert.NotEqual(first, list.Items[0].Text);
            Assert.NotEqual(prompt, Ui.Get<TextBox>(main, "txt_Prompt").Text);
        }

        [Fact]
        public void EditInPlace_ListEditorWritesCurrentAndShowsValue()
        {
            Main_RALVINEX main = Ui.MainWindow();
            ListView list = ShowPage(main, 1);
            // Code ID type (column 2) is a pick-only list; picking commits and closes.
            ListViewItem item = Row(list, 116);
            Ui.Call(main, "Run_LV_ItemEnter", item);
            ComboBox box = MyParameter.ObjComboBox;
            // SelectedIndexChanged fires only on a real change, so this picks an index other than
            // the current one. If the box is at 1 it takes 2; otherwise it takes 1. For example, a
            // box at 0 picks 1.
            int pick = box.SelectedIndex == 1 ? 2 : 1;
            string text = (string)box.Items[pick];
            box.SelectedIndex = pick;
            // The table cell ends up holding the picked index itself.
            Assert.Equal(pick, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X1]);
            // Leading asterisks are removed from both texts, so a marker on either side does not
            // affect the comparison.
            Assert.Equal(text.TrimStart('*'), Row(list, 116).SubItems[1].Text.TrimStart('*'));
            // Any committed edit must raise the unsaved-changes flag.
            Assert.True(MyParameter.blSaveFile);
        }

        private static void PressEnter(ComboBox box)
        {
            // OnKeyPress is protected on Control, so it is called through reflection with a
            // carriage return. The box's KeyPress handlers then run as if Enter had been typed.
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        [Fact]
        public void EditInPlace_Column81ListsKeepTheirValues_EmptiedTypedValueIsLeft()
        {
            Main_RALVINEX main = Ui.MainWindow();
            // Auto sensing in family 0: the light list's index is its value.
            MyParameter.IsRunAutoSensing = true;
            // Seeds columns 1, 81 and 82 with known values. Column 81 starts at 0, so the picked 2
            // is visible. Column 82 starts at 9, so the empty entry can be seen to leave it
            // unchanged.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 1] = 7;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 81] = 0;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 82] = 9;
            ListView list = ShowPage(main, 0);
            Ui.Call(main, "Run_LV_ItemEnter", Row(list, 325));
            // Index 2 is stored as 2, because in this family the light list's index is its value.
            MyParameter.ObjComboBox.SelectedIndex = 2;
            Assert.Equal(2, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 81]);
            Ui.Call(main, "Run_LV_ItemEnter", Row(list, 326));
            // Clearing the text and pressing Enter commits nothing, so column 82 keeps its 9.
            MyParameter.ObjComboBox.Text = "";
            PressEnter(MyParameter.ObjComboBox);
            Assert.Equal(9, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 82]);
            // Families 1 and 3: the sensitivity list starts at 1; Enter without a pick keeps it.
            MyParameter.Set_Tab_Type = 1;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 1] = 8;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 81] = 5;
            // Setting SelectedNode to the node already selected does not raise a new selection.
            // Moving to page 1 and back to page 0 therefore rebuilds page 0 under the new family.
            ShowPage(main, 1);
            list = ShowPage(main, 0);
            Ui.Call(main, "Run_LV_ItemEnter", Row(list, 340));
            // Enter is pressed with no pick made, so column 81 must keep the 5 seeded above rather
            // than take a list position.
            PressEnter(MyParameter.ObjComboBox);
            Assert.Equal(5, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 81]);
            // Set_Tab_Type is static, so it is set back to 0 for the tests that follow.
            MyParameter.Set_Tab_Type = 0;
        }

        [Fact]
        public void EditInPlace_SpecialKeyboardSavesPreambleCodesPaddedWithFF()
        {
            Main_RALVINEX main = Ui.MainWindow();
            // Column 11 is seeded with 1 before the editor opens; the assertion below expects it
            // to still read 1 afterwards.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 11] = 1;
            ListView list = ShowPage(main, 1);
            Ui.Run(() => Ui.Call(main, "Run_LV_ItemEnter", Row(list, 123)),
                Ui.Edit<SpecialKeyboard>(k =>
                {
                    // Clearing first makes the saved sequence hold only the two codes picked next.
                    // Each btn_Next click adds the code currently shown in cmb_Code.
                    Ui.Get<Button>(k, "btn_Clear").PerformClick();
                    Ui.Get<ComboBox>(k, "cmb_Code").SelectedIndex = 0x41;
                    Ui.Get<Button>(k, "btn_Next").PerformClick();
                    Ui.Get<ComboBox>(k, "cmb_Code").SelectedIndex = 0x0D;
                    Ui.Get<Button>(k, "btn_Next").PerformClick();
                }, "btn_Save"));
            // Reads six columns starting at 11. Column 11 still holds 1, the codes 0x41 and 0x0D
            // follow in the order picked, and the three unused slots are filled with 0xFF.
            Assert.Equal(new byte[] { 1, 0x41, 0x0D, 0xFF, 0xFF, 0xFF }, Enumerable.Range(11, 6).Select(i => MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i]));
            // The row shows each saved code as its name in braces, in order.
            Assert.Equal("{A}{CR}", Row(list, 123).SubItems[1].Text);
        }

        [Fact]
        public void EditInPlace_WinKeyboardRefusesTextOutsideBrackets()
        {
            // Column 337 is seeded with 7, so any write to it shows up in the result.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 337] = 7;
            WinKeyboard keyboard = new WinKeyboard { InputLen = 20, sTab_Place = 337 };
            Ui.Run(() => keyboard.ShowDialog(), Ui.Edit<WinKeyboard>(k =>
            {
                // The stray x after the bracket makes OK refuse the entry. The dialog must still
                // exist, not be disposed, before the valid text is typed.
                Ui.Get<TextBox>(k, "txt_Input").Text = "[A]x";
                Ui.Get<Button>(k, "btn_OK").PerformClick();
                Assert.False(k.IsDisposed);
                Ui.Get<TextBox>(k, "txt_Input").Text = "[A][0x0D]";
            }, "btn_OK"));
            // The cell just before sTab_Place, 336, receives 2, the number of codes entered. The
            // codes fill 337 and 338, and the next slot is 0xFF.
            Assert.Equal(new byte[] { 2, 0x41, 0x0D, 0xFF }, Enumerable.Range(336, 4).Select(i => MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i]));
        }

        [Fact]
        public void BarcodeMenu_EnablesAndDisablesAll_DefaultPageRestoresIt()
        {
            Main_RALVINEX main = Ui.MainWindow();
            ShowPage(main, 4);
            // Disable all writes 0 across the barcode columns; 105 and 250 are checked as samples.
            Ui.Get<ToolStripMenuItem>(main, "cTSMI_DisableBarcode").PerformClick();
            Assert.Equal(0, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 105]);
            Assert.Equal(0, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 250]);
            Ui.Get<ToolStripMenuItem>(main, "cTSMI_EnableBarcode").PerformClick();
            Assert.Equal(1, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 121]);
            // Column 106 is changed away from its default so that the Default command has
            // something to restore. The message box that follows is answered OK.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 106] = 9;
            Ui.Run(() => Ui.Get<ToolStripMenuItem>(main, "cTSMI_Default").PerformClick(), Ui.Message(DialogResult.OK));
            // Default copies from the row named by eMatchTableState, not from a fixed row.
            Assert.Equal(MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, 105], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 105]);
            Assert.Equal(MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, 106], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 106]);
            // Column 121 still reads 1 after the default, as the enable set it.
            Assert.Equal(1, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 121]);
        }

        [Fact]
        public void SaveAndLoad_RalvinexFileBringsBackSavedValues()
        {
            Main_RALVINEX main = Ui.MainWindow();
            // Both the save and the load are given the same full path in the working folder.
            string path = Path.GetFullPath("Save.ralvinex");
            // As SaveFileParameter does: the file takes the Current row.
            MyParameter.CheckTablePurpose = ALL_TABLEState.Current;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X1] = 2;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B01_X2] = 1;
            Ui.Call(main, "SaveFileRALVINEX", path);
            MyParameter.LoadTableState = ALL_TABLEState.Log;
            // Both cells are zeroed, so only the load can bring back 2 and 1.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X1] = 0;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B01_X2] = 0;
            // The handler returns true when every line of the file was loaded.
            Assert.True((bool)Ui.Call(main, "LoadFileParameter", path, true));
            Assert.Equal(2, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X1]);
            Assert.Equal(1, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B01_X2]);
            // After a load, eMatchTableState takes the LoadTableState set just before it.
            Assert.Equal(ALL_TABLEState.Log, MyParameter.eMatchTableState);
            // A freshly loaded file counts as saved.
            Assert.False(MyParameter.blSaveFile);
        }

        [Fact]
        public void Load_FileWithLineThatIsNoCommandFails()
        {
            Main_RALVINEX main = Ui.MainWindow();
            // The first line is a command and the second is not. One bad line is enough to make
            // the whole load return false.
            File.WriteAllLines("Bad.ralvinex", new[] { "{MALL,01}", "not a command" });
            Assert.False((bool)Ui.Call(main, "LoadFileParameter", Path.GetFullPath("Bad.ralvinex"), true));
        }

        [Fact]
        public void SaveText_WritesRtfDumpOfEveryPage()
        {
            Main_RALVINEX main = Ui.MainWindow();
            // TextParameter writes to the path held in SaveTextPath, so the dump lands in the
            // working folder.
            Settings.Default.SaveTextPath = Path.GetFullPath("Dump.rtf");
            Ui.Call(main, "TextParameter", false);
            string text = File.ReadAllText("Dump.rtf");
            Assert.StartsWith("{\\rtf", text);
            // The label of row 116, a row on page 1, must appear in the written text.
            Assert.Contains(MyParameter.LanguageCollectStr[116], text);
        }

        [Fact]
        public void Reset_UndoChangesAndResetToDefault()
        {
            Main_RALVINEX main = Ui.MainWindow();
            // Log and Current hold different values in column 2, 2 and 1, so each reset type gives
            // a result that can be told apart.
            MyParameter.blSaveFile = false;
            MyParameter.eMatchTableState = ALL_TABLEState.Log;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Log, 2] = 2;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 2] = 1;
            // Choosing rdb_Type1 and OK, then answering the message box, copies the Log row:
            // Current column 2 becomes 2.
            Ui.Run(() => Ui.Get<ToolStripButton>(main, "tsb_Default").PerformClick(),
                Ui.Click<WindowRALVINEX>("btn_OK", "rdb_Type1"), Ui.Message(DialogResult.OK));
            Assert.Equal(2, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 2]);
            // rdb_Type2 resets to the Origin row and also marks the work as a new file, in both
            // the settings and the window title.
            Ui.Run(() => Ui.Get<ToolStripButton>(main, "tsb_Default").PerformClick(),
                Ui.Click<WindowRALVINEX>("btn_OK", "rdb_Type2"), Ui.Message(DialogResult.OK));
            Assert.Equal(MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, 2], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 2]);
            Assert.Equal("New", Settings.Default.LastRunFileRALVINEX);
            Assert.Equal("RALVINEX (New)", main.Text);
        }

        [Fact]
        public void Reset_CancelChangesNothing()
        {
            Main_RALVINEX main = Ui.MainWindow();
            MyParameter.blSaveFile = false;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 2] = 1;
            // Cancel is pressed with rdb_Type2 chosen; bRunType must stay 0 and the row must stay
            // unchanged.
            Ui.Run(() => Ui.Get<ToolStripButton>(main, "tsb_Default").PerformClick(),
                Ui.Click<WindowRALVINEX>("btn_Cancel", "rdb_Type2"));
            Assert.Equal(0, MyParameter.bRunType);
            Assert.Equal(1, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 2]);
        }

        [Fact]
        public void ViewToggles_AndEnglish()
        {
            Main_RALVINEX main = Ui.MainWindow();
            // The starting value is kept because the toggle is clicked twice, leaving the setting
            // as it was found.
            bool toolbar = Settings.Default.Sys_Toolbar;
            Ui.Get<ToolStripMenuItem>(main, "tsmi_Toolbar").PerformClick();
            Assert.Equal(!toolbar, Settings.Default.Sys_Toolbar);
            Assert.Equal(!toolbar, Ui.Get<ToolStripMenuItem>(main, "tsmi_Toolbar").Checked);
            Ui.Get<ToolStripMenuItem>(main, "tsmi_Toolbar").PerformClick();
            Ui.Get<ToolStripMenuItem>(main, "tsmi_PromptView").PerformClick();
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "tsmi_PromptView").Checked == Settings.Default.Sys_Prompt == false);
            Ui.Get<ToolStripMenuItem>(main, "tsmi_PromptView").PerformClick();
            // Choosing English stores language 0 and checks its menu item.
            Ui.Get<ToolStripMenuItem>(main, "tsmi_English").PerformClick();
            Assert.Equal(0, Settings.Default.Language);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "tsmi_English").Checked);
        }

        [Fact]
        public void Workplace_SizeEditSavedToSettings()
        {
            Settings.Default.MainWidth = 640;
            // bRunType starts at 0, so its change to 1 after the save can be seen.
            MyParameter.bRunType = 0;
            Workplace workplace = new Workplace();
            Ui.Run(() => workplace.ShowDialog(), w =>
            {
                ListView list = Ui.Get<ListView>(w, "listView1");
                // Row 3 is focused and then entered; the text written into ObjTextBox ends up in
                // MainWidth.
                list.Items[3].Focused = true;
                Ui.Call(w, "Run_Workplace_ItemEnter", list.Items[3]);
                Ui.Get<TextBox>(w, "ObjTextBox").Text = "800";
                // WriteObjTextBox commits the typed value; the menu save then writes it to the
                // settings.
                Ui.Call(w, "WriteObjTextBox");
                Ui.Get<ToolStripMenuItem>(w, "tsmi_SaveHome").PerformClick();
                return true;
            });
            Assert.Equal(800, Settings.Default.MainWidth);
            Assert.Equal(1, MyParameter.bRunType);
        }

        [Fact]
        public void MatchDialog_CurrentAgainstFile_ChoosesFileRowAndStoresPath()
        {
            // The test assembly's own location serves as a file that is sure to exist.
            string file = typeof(Ui).Assembly.Location;
            Ui.Run(() => new WindowRALVINEX(4).ShowDialog(), Ui.Edit<WindowRALVINEX>(w =>
            {
                Ui.Get<RadioButton>(w, "rdb_Type2").Checked = true;
                Ui.Get<RadioButton>(w, "rdb_Item2").Checked = true;
                Ui.Get<TextBox>(w, "txt_File").Text = file;
            }, "btn_OK"));
            // Current against a file gives bRunType 2, with Current as the origin row, and the
            // chosen path is stored.
            Assert.Equal(2, MyParameter.bRunType);
            Assert.Equal(ALL_TABLEState.Current, MyParameter.CheckTableOrigin);
            Assert.Equal(file, Settings.Default.MatchFilePath);
        }

        [Fact]
        public void Communication_OkWritesSettingsAndStatusBar_CancelWritesNothing()
        {
            Main_RALVINEX main = Ui.MainWindow();
            Settings.Default.Sys_rCommPort = "COM1";
            Ui.Run(() => Ui.Get<ToolStripButton>(main, "tsb_CommPort").PerformClick(), Ui.Edit<Communication>(c =>
            {
                Ui.Get<ComboBox>(c, "cmb_Port").Text = "COM7";
                Ui.Get<ComboBox>(c, "cmb_Parity").Text = "Even";
                Ui.Get<ComboBox>(c, "cmb_DataBit").Text = "7";
            }, "btn_Cancel"));
            // Cancel leaves every serial setting as it was, so the port stays COM1.
            Assert.Equal("COM1", Settings.Default.Sys_rCommPort);
            Ui.Run(() => Ui.Get<ToolStripButton>(main, "tsb_CommPort").PerformClick(), Ui.Edit<Communication>(c =>
            {
                Ui.Get<ComboBox>(c, "cmb_Port").Text = "COM7";
                Ui.Get<ComboBox>(c, "cmb_Baudrate").Text = "19200";
                Ui.Get<ComboBox>(c, "cmb_Parity").Text = "Even";
                Ui.Get<ComboBox>(c, "cmb_DataBit").Text = "7";
                Ui.Get<ComboBox>(c, "cmb_StopBit").Text = "2";
            }, "btn_OK"));
            // The data-bit and stop-bit settings are stored as 0 and 1 after the texts 7 and 2
            // were typed. The status bar, however, shows the texts as typed.
            Assert.Equal(0, Settings.Default.Sys_rDataBit);
            Assert.Equal(1, Settings.Default.Sys_rStopBit);
            Assert.Equal("Interface : RS232 , COM7,19200,Even,7,2", Ui.Get<ToolStripStatusLabel>(main, "tssl_rMessage").Text);
            // Sets the baud rate, parity, data bit and stop bit back to fixed values after the OK
            // run changed them.
            Settings.Default.Sys_rBaudrate = 9600; Settings.Default.Sys_rParity = "None"; Settings.Default.Sys_rDataBit = 1; Settings.Default.Sys_rStopBit = 0;
        }

        [Fact]
        public void Exit_NoKeepsWindow_YesStoresGeometryAndSavesSettings()
        {
            Main_RALVINEX main = Ui.MainWindow();
            // Answering No to the exit question, language string 250, cancels the close, so the
            // window is not disposed.
            Ui.Run(() => main.Close(), Ui.Message(DialogResult.No, MyParameter.LanguageCollectStr[250]));
            Assert.False(main.IsDisposed);
            // The unsaved flag is cleared before the second close, which is answered Yes.
            MyParameter.blSaveFile = false;
            // The size set here must reach MainWidth when the window closes.
            main.Size = new Size(700, 500);
            Ui.Run(() => main.Close(), Ui.Message(DialogResult.Yes));
            Assert.True(main.IsDisposed);
            Assert.Equal(700, Settings.Default.MainWidth);
            // Exit's closing of the help viewer: processes that end while it reads them, as on
            // any machine, are not the viewer and do not stop the closing.
            using (System.Diagnostics.Process others = System.Diagnostics.Process.Start("sh", "-c 'for i in $(seq 2000); do /bin/true; done'"))
            {
                while (!others.HasExited) MyParameter.CallHelpRun(false);
            }
        }
    }
}
