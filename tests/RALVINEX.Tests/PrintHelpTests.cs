using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using RALVINEX.Properties;
using Xunit;

namespace RALVINEX.Tests
{
    public class PrintHelpTests
    {
        public PrintHelpTests() { Ui.Init(); }

        [Fact]
        public void Print_AllPages_EveryCharacterOnOnePage_AndPagesEndWithTheText()
        {
            Main_RALVINEX main = Ui.MainWindow();
            Ui.Call(main, "TextParameter", true);
            RichTextBox text = Ui.Get<RichTextBox>(main, "ObjText");
            PrintDocument document = Ui.Get<PrintDocument>(main, "printDocument1");
            PreviewPrintController preview = new PreviewPrintController();
            document.PrintController = preview;
            List<int> ends = new List<int>();
            document.PrintPage += (s, e) => ends.Add(e.HasMorePages ? (int)typeof(Main_RALVINEX).GetField("checkPrintCount",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main) : text.TextLength);
            Ui.Run(() => document.Print(), Ui.Message(DialogResult.OK, MyParameter.LanguageCollectStr[253]));
            Assert.True(ends.Count > 1);
            Assert.Equal(ends.Count, preview.GetPreviewPageInfo().Length);
            for (int i = 1; i < ends.Count; i++) Assert.True(ends[i] > ends[i - 1]);
            Assert.Equal(text.TextLength, ends[ends.Count - 1]);
        }

        [Fact]
        public void Help_FilePerLanguage_UserFile_AndMissingUserFileFallsBackToEnglish()
        {
            // Stand-in help files that write the path they were started by and stay open, as a
            // viewer does.
            string place = MyParameter.ProgramPlace, folder = Path.GetFullPath("helptest"), log = Path.Combine(folder, "opened.txt");
            Directory.CreateDirectory(Path.Combine(folder, "Help"));
            File.Delete(log);
            string[] files = { "Help/English.CHM", "Help/Traditional.CHM", "mine.chm" };
            foreach (string file in files)
            {
                File.WriteAllText(Path.Combine(folder, file), "#!/bin/sh\necho \"$0\" >> " + log + "\nexec sleep 30\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, file)).WaitForExit();
            }
            try
            {
                MyParameter.ProgramPlace = folder;
                string[] expected = { "English.CHM", "Traditional.CHM", "mine.chm", "English.CHM" };
                string[] user = { "", "", Path.Combine(folder, "mine.chm"), Path.Combine(folder, "missing.chm") };
                for (int i = 0; i < expected.Length; i++)
                {
                    Settings.Default.Language = (byte)Math.Min(i, 2);
                    Settings.Default.DefinitionHelp = user[i];
                    Ui.Run(() => MyParameter.CallHelpRun(true));
                    System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
                    while ((!File.Exists(log) || File.ReadAllLines(log).Length <= i) && watch.ElapsedMilliseconds < 5000) Ui.Pump(5);
                    Assert.EndsWith(expected[i], File.ReadAllLines(log)[i]);
                }
                Assert.Equal(folder + "\\Help\\English.CHM", Settings.Default.DefinitionHelp);
            }
            finally
            {
                MyParameter.ProgramPlace = place;
                Settings.Default.Language = 0;
                System.Diagnostics.Process.Start("pkill", "-f \"sleep 30\"").WaitForExit();
            }
        }
    }
}
