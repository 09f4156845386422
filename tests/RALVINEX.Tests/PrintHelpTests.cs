/*
 * Exercises printing and the help launcher. The print test sends the main window's ObjText through
 * its PrintDocument to a PostScript file, logs where each page stopped, and uses Ghostscript's
 * txtwrite device to check that every non-blank text line reached the paper. The help test puts a
 * recording xdg-open first on PATH and checks which help file is handed to it for each language
 * and user setting. PATH and the language are restored in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RALVINEX.Properties;
using Xunit;

namespace RALVINEX.Tests
{
    public class PrintHelpTests
    {
        public PrintHelpTests() { Ui.Init(); }

        [Fact]
        public void Print_AllPages_EveryCharacterOnOnePage_AndEveryLineOnPaper()
        {
            Main_RALVINEX main = Ui.MainWindow();
            // Whatever TextParameter(true) leaves in ObjText is the text that gets printed and
            // compared below.
            Ui.Call(main, "TextParameter", true);
            RichTextBox text = Ui.Get<RichTextBox>(main, "ObjText");
            PrintDocument document = Ui.Get<PrintDocument>(main, "printDocument1");
            // The printer's own PostScript, written to a file instead of handed to CUPS.
            string file = Path.GetFullPath("print.ps");
            File.Delete(file);
            // StandardPrintController prints without a progress dialog, and PrintToFile with
            // PrintFileName makes the printer output land in print.ps.
            document.PrintController = new StandardPrintController();
            document.PrinterSettings.PrintToFile = true;
            document.PrinterSettings.PrintFileName = file;
            List<int> ends = new List<int>();
            // For each page this records the checkPrintCount field while more pages follow, and
            // the full text length on the last page. For three pages the list might read 1200,
            // 2400, then TextLength.
            document.PrintPage += (s, e) => ends.Add(e.HasMorePages ? (int)typeof(Main_RALVINEX).GetField("checkPrintCount",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main) : text.TextLength);
            // Printing ends with a message box, answered OK; the helper expects
            // LanguageCollectStr[253] in its text.
            Ui.Run(() => document.Print(), Ui.Message(DialogResult.OK, MyParameter.LanguageCollectStr[253]));
            Assert.True(ends.Count > 1);
            // Each page must end further into the text than the one before, so no page repeats or
            // goes back.
            for (int i = 1; i < ends.Count; i++) Assert.True(ends[i] > ends[i - 1]);
            Assert.Equal(text.TextLength, ends[ends.Count - 1]);
            Process gs = Process.Start(new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- " + file)
            { UseShellExecute = false, RedirectStandardOutput = true });
            string paper = gs.StandardOutput.ReadToEnd();
            gs.WaitForExit();
            // Each page in the PostScript file carries one "%%Page:" marker, so the split gives
            // one more piece than the page count.
            Assert.Equal(ends.Count, File.ReadAllText(file).Split(new[] { "%%Page:" }, StringSplitOptions.None).Length - 1);
            // Only non-blank lines are compared, because blank lines and page breaks need not come
            // out of txtwrite as they went in.
            Assert.Equal(text.Lines.Count(l => l.Trim().Length > 0), paper.Split('\n').Count(l => l.Trim().Length > 0));
        }

        [Fact]
        public void Help_FilePerLanguage_UserFile_AndMissingUserFileFallsBackToEnglish()
        {
            // The viewer is an outside program: a recording xdg-open first on PATH writes the
            // document it is handed.
            string place = MyParameter.ProgramPlace, folder = Path.GetFullPath("helptest"), log = Path.Combine(folder, "opened.txt");
            string path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(folder);
            File.Delete(log);
            // The script appends its first argument to the log, one line per call, so line i of
            // the log is the file opened by round i.
            File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + log + "\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "xdg-open")).WaitForExit();
            // An empty mine.chm only has to exist for the user-file round; missing.chm is
            // deliberately never created.
            File.WriteAllText(Path.Combine(folder, "mine.chm"), "");
            try
            {
                Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
                string english = place + "/Help/English.CHM";
                string[] expected = { english, place + "/Help/Traditional.CHM", Path.Combine(folder, "mine.chm"), english };
                // Round by round: language 0 opens English, 1 opens Traditional, 2 with an
                // existing user file opens that file, and 2 with a missing user file falls back to
                // English. Math.Min(i, 2) gives the last two rounds language 2.
                string[] user = { "", "", Path.Combine(folder, "mine.chm"), Path.Combine(folder, "missing.chm") };
                for (int i = 0; i < expected.Length; i++)
                {
                    Settings.Default.Language = (byte)Math.Min(i, 2);
                    Settings.Default.DefinitionHelp = user[i];
                    // No steps: an error box instead of the viewer fails the test.
                    Ui.Run(() => MyParameter.CallHelpRun(true));
                    Stopwatch watch = Stopwatch.StartNew();
                    while ((!File.Exists(log) || File.ReadAllLines(log).Length <= i) && watch.ElapsedMilliseconds < 30000) Ui.Pump(1);
                    Assert.Equal(expected[i], File.ReadAllLines(log)[i]);
                }
                // After the fallback the DefinitionHelp setting holds the English path written
                // with backslashes, though the file handed to the viewer used forward slashes.
                Assert.Equal(place + "\\Help\\English.CHM", Settings.Default.DefinitionHelp);
            }
            finally
            {
                // PATH is restored so that the recording xdg-open is not found by later tests.
                Environment.SetEnvironmentVariable("PATH", path);
                Settings.Default.Language = 0;
            }
        }
    }
}
