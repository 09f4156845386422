/*
 * Starts the main window with no file, answers the Communication dialog with OK and the Retrieve
 * prompt with No, and then checks that the tree and the list fill from what that start loads.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace RALVINEX.Tests
{
    public class StartTests
    {
        public StartTests() { Ui.Init(); }

        [Fact]
        public void Start_ShowsCommunicationThenRetrievePrompt_ThenPagesAndList()
        {
            // "New" makes the program start with no file, so Show raises the two modal windows
            // that Ui.Run answers in order.
            Properties.Settings.Default.LastRunFileRALVINEX = "New";
            Main_RALVINEX main = new Main_RALVINEX();
            Ui.Run(() => Ui.Show(main),
            Ui.Click<Communication>("btn_OK"),
            Ui.Message(DialogResult.No, MyParameter.LanguageCollectStr[49]));
            TreeView tree = Ui.Get<TreeView>(main, "treeView1");
            Assert.True(tree.Nodes[0].Nodes.Count > 10);
            // Selecting the node is enough to fill listView1, so the count is checked right after,
            // without pumping.
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.True(Ui.Get<ListView>(main, "listView1").Items.Count > 0);
            main.Dispose();
        }
    }
}
