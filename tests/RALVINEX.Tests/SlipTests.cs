/*
 * Regression checks for saving and loading .ralvinex files, parsing scanner replies, editing the
 * list, the match report and Workplace titles. SaveAndLoad saves the Current row with
 * SaveFileRALVINEX, seeds the Log row from Origin, loads the file back into Log with
 * LoadFileParameter, and returns the saved lines so tests can check both the text and the reloaded
 * state. The tests set shared MyParameter state directly, such as Set_Tab_Type, RunItem and
 * BarcodeSetTable, and several reset the family to 0 afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RALVINEX.Tests
{
    /// <summary>The slips mended in the file, edit and comparison jobs.</summary>
    public class SlipTests
    {
        public SlipTests() { Ui.Init(); }

        // A .ralvinex saved as SaveFileParameter saves it, then loaded as tsb_Load_Click loads it.
        private static string[] SaveAndLoad(Main_RALVINEX main, string path)
        {
            // Save writes the row named by CheckTablePurpose, so this picks Current.
            MyParameter.CheckTablePurpose = ALL_TABLEState.Current;
            Ui.Call(main, "SaveFileRALVINEX", path);
            // Log starts as a copy of Origin, so columns the file does not carry end up with
            // Origin values and not with leftovers from earlier tests.
            for (int i = 0; i < 430; i++) MyParameter.BarcodeSetTable[ALL_TABLEState.Log, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, i];
            MyParameter.LoadTableState = ALL_TABLEState.Log;
            // The load must succeed; the file's lines are read back afterwards for the caller's
            // asserts.
            Assert.True((bool)Ui.Call(main, "LoadFileParameter", path, true));
            return File.ReadAllLines(path);
        }

        [Theory]
        [InlineData(0, "")]
        [InlineData(1, "N")]
        [InlineData(2, "H")]
        [InlineData(3, "L")]
        [InlineData(4, "M")]
        [InlineData(5, "_")]
        public void FullTable_RoundTripsForEachFamily(byte family, string letter)
        {
            Main_RALVINEX main = Ui.MainWindow();
            MyParameter.Set_Tab_Type = family;
            // Family 0 is the old machine; the other families load as new machines.
            MyParameter.IsNewMachine = family > 0;
            MyParameter.ScannerDefault();
            for (int i = 0; i < 430; i++) MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, i];
            // Values inside the read ranges where Origin's fill is not.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 75] = 0;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 104] = 0;
            if (family == 2) { MyParameter.BarcodeSetTable[3, 81] = 4; MyParameter.BarcodeSetTable[3, 82] = 3; MyParameter.BarcodeSetTable[3, 83] = 30; }
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_BAR] = 1;
            // RunItem chooses which commands are saved. Items 0–18 and 21–46 always, 20 never, 19
            // only for family 3, 47–48 for families 1 and 3, 49–53 for families 1 to 3, and 54 for
            // families 3 and 4. Family 0 gives 19 + 26 = 45 items, so its header reads {MALL,45};
            // family 3 gives 45 + 1 + 2 + 5 + 1 = 54, or {MALL,54L}.
            for (int i = 0; i < 55; i++) MyParameter.RunItem[i] = i != 20 && (i <= 18 || (i >= 21 && i <= 46) || (i == 19 && family == 3)
                || ((i == 47 || i == 48) && (family == 1 || family == 3)) || (i >= 49 && i <= 53 && family >= 1 && family <= 3) || (i == 54 && (family == 3 || family == 4)));
            MyParameter.RunOtherTotal = 0;
            string[] saved = SaveAndLoad(main, Path.GetFullPath("Family" + family + ".ralvinex"));
            // The header is the item count in two digits plus the family letter; a leading
            // byte-order mark is stripped before the comparison.
            Assert.Equal("{MALL," + MyParameter.RunItem.Count(r => r).ToString("00") + letter + "}", saved[0].TrimStart('\ufeff'));
            Assert.Equal(0, MyParameter.RunOtherTotal);
            Assert.Equal(0, MyParameter.RunErrorTotal);
            Assert.Equal(family, MyParameter.Set_Tab_Type);
            Assert.Equal(1, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_BAR]);
            // Saving the reloaded table must give identical lines, so nothing is lost or changed
            // in one round trip.
            Assert.Equal(saved, SaveAndLoad(main, Path.GetFullPath("Family" + family + "b.ralvinex")));
        }

        [Fact]
        public void FewerThanTenItems_HeaderHasTwoDigitsAndLoads()
        {
            Main_RALVINEX main = Ui.MainWindow();
            MyParameter.IsNewMachine = false;
            // Six items check that the count is zero-padded to 06.
            for (int i = 0; i < 55; i++) MyParameter.RunItem[i] = i < 6;
            MyParameter.RunOtherTotal = 0;
            string[] saved = SaveAndLoad(main, Path.GetFullPath("Six.ralvinex"));
            Assert.Equal("{MALL,06}", saved[0].TrimStart('\ufeff'));
            Assert.Equal(6, MyParameter.RunItem.Count(r => r));
        }

        [Fact]
        public void FamilyTwoMC10WithEightFields_LoadsSeven()
        {
            Ui.MainWindow();
            MyParameter.Set_Tab_Type = 2;
            MyParameter.LoadTableState = ALL_TABLEState.Log;
            // An MC10 with eight fields is accepted for family 2 (0 is the success result), and
            // its seventh field, 71, is stored at P_C10_X7.
            Assert.Equal(0, new OrdersHandle().CheckOrders("{MC10,0,1,1,1,60,0,#71,#83}"));
            Assert.Equal(71, MyParameter.BarcodeSetTable[ALL_TABLEState.Log, MyParameter.P_C10_X7]);
            Assert.Equal(0, new OrdersHandle().CheckOrders("{MC14,4,3,30,1,9}"));
            MyParameter.Set_Tab_Type = 0;
        }

        [Fact]
        public void FamilyTwo_PrefixAndMC10SavedAsTheyAreRead()
        {
            Main_RALVINEX main = Ui.MainWindow();
            MyParameter.Set_Tab_Type = 2;
            MyParameter.IsNewMachine = true;
            MyParameter.ScannerDefault();
            for (int i = 0; i < 430; i++) MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, i];
            byte[] prefix = { 1, 65, 66, 67, 68, 69, 70, 71, 255 };
            // Columns 11 to 19 receive 1, 65 to 71 and 255; column 18 gets 71 from prefix[7].
            for (int i = 0; i < prefix.Length; i++) MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 11 + i] = prefix[i];
            for (int i = 0; i < 55; i++) MyParameter.RunItem[i] = i == 5 || i == 10;
            MyParameter.RunOtherTotal = 0;
            string[] saved = SaveAndLoad(main, Path.GetFullPath("FamilyTwo.ralvinex"));
            Assert.Equal("{MC05,1,#65,#66,#67,#68,#69,#70,#71,#255}", saved[1]);
            // MC10's last field comes from column 18, which MC05 also covers, so both lines show
            // #71 and the reloaded table keeps 71 there.
            Assert.Equal("{MC10,0,1,1,1,60,0,#71}", saved[2]);
            Assert.Equal(71, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 18]);
            MyParameter.Set_Tab_Type = 0;
        }

        [Fact]
        public void Replies_EmptyFieldKeepsItsColumn_ShortFrameIsNoCommand()
        {
            Ui.MainWindow();
            MyParameter.Set_Tab_Type = 0;
            MyParameter.LoadTableState = ALL_TABLEState.Log;
            OrdersHandle orders = new OrdersHandle();
            // A bare {OK} frame returns 4, not the 0 that the MC and MB frames return below.
            Assert.Equal(4, orders.CheckOrders("{OK}"));
            MyParameter.BarcodeSetTable[ALL_TABLEState.Log, 66] = 9;
            // The empty third field leaves its column, 66, at 9, while the following fields still
            // land in their own columns.
            Assert.Equal(0, orders.CheckOrders("{MC10,0,,1,60,60,3,#32}"));
            Assert.Equal(9, MyParameter.BarcodeSetTable[ALL_TABLEState.Log, 66]);
            Assert.Equal(0, orders.CheckOrders("{MC14,4,,30,1}"));
            // MB14's field 11 is column 206; 209 belongs to UPC-A.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Log, 206] = 255;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Log, 209] = 1;
            // The frame writes 0 to column 206, and the trailing empty field leaves 209 as it was.
            Assert.Equal(0, orders.CheckOrders("{MB14,1,1,1,0,0,0,0,0,0,1,#65,}"));
            Assert.Equal(0, MyParameter.BarcodeSetTable[ALL_TABLEState.Log, 206]);
            Assert.Equal(1, MyParameter.BarcodeSetTable[ALL_TABLEState.Log, 209]);
        }

        [Fact]
        public void EditListThatShrinks_DoesNotThrow()
        {
            Main_RALVINEX main = Ui.MainWindow();
            TreeView tree = Ui.Get<TreeView>(main, "treeView1");
            // Selects the child node of the first root whose text is LanguageCollectStr[106].
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == MyParameter.LanguageCollectStr[106]);
            ListView list = Ui.Get<ListView>(main, "listView1");
            // Disabling EAN-13 leaves two rows, so the focused third row is then one past the end.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 198] = 1;
            ListViewItem status = list.Items[0];
            status.Focused = true;
            // Item enter on the status row opens MyParameter.ObjComboBox for that row.
            Ui.Call(main, "Run_LV_ItemEnter", status);
            list.Items[2].Focused = true;
            // Picking index 0 writes to column 198 once the list has shrunk; Pump lets the
            // resulting events run before the check.
            MyParameter.ObjComboBox.SelectedIndex = 0;
            Ui.Pump(5);
            Assert.Equal(0, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 198]);
        }

        [Fact]
        public void MatchReport_ShowsPreambleTextNotItsLength()
        {
            Ui.MainWindow();
            for (int i = 0; i < 430; i++) MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, i];
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 11] = 1;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 12] = 0x41;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 13] = 0x42;
            // Preamble on at one side only, the same string at both.
            MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, 11] = 0;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, 12] = 0x41;
            MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, 13] = 0x42;
            // Current is compared against Origin, differing only in the preamble flag at column
            // 11.
            MyParameter.CheckTableOrigin = ALL_TABLEState.Current;
            MyParameter.bRunType = 1;
            MatchView match = new MatchView();
            Ui.Call(match, "RunDiversity");
            string report = Ui.Get<RichTextBoxPrintCtrl.RichTextBoxPrintCtrl>(match, "richTextBoxPrintCtrl1").Text;
            // The report shows the preamble as the characters {A}{B}, not as a count.
            Assert.Contains(MyParameter.LanguageCollectStr[123] + " : {A}{B}", report);
        }

        [Fact]
        public void WorkplaceTitleRow104_EditsTheStringItShows()
        {
            MyParameter.bRunType = 0;
            Workplace workplace = new Workplace();
            Ui.Run(() => workplace.ShowDialog(), w =>
            {
                Ui.Get<ToolStripMenuItem>(w, "tsmi_Title").PerformClick();
                ListView list = Ui.Get<ListView>(w, "listView1");
                // Row 104 is focused and entered the way the form does it, so ObjTextBox edits
                // that row.
                list.Items[104].Focused = true;
                Ui.Call(w, "Run_Other_ItemEnter", list.Items[104]);
                Ui.Get<TextBox>(w, "ObjTextBox").Text = "Row 104";
                Ui.Call(w, "WriteObjTextBox");
                // The edit lands in LanguageDefinition[313], and entry 194 stays as it was.
                Assert.Equal("Row 104", Ui.Get<string[]>(w, "LanguageDefinition")[313]);
                Assert.NotEqual("Row 104", Ui.Get<string[]>(w, "LanguageDefinition")[194]);
                w.Close();
                // Returning true tells Ui.Run that this step has handled the dialog.
                return true;
            });
        }
    }
}
