/*
 * Checks how language strings are loaded and how a user-defined language file is saved and read
 * back. The constructor sets up the UI helper and deletes Language/Definition.txt so each test
 * starts without a user file. Dispose deletes the file again, sets Language to 0 and reloads
 * English, so the shared settings and MyParameter.LanguageCollectStr are back to English for
 * whatever runs next. The second test saves a definition through a Workplace form, loads it as
 * language 2, then resets it from English and saves again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RALVINEX.Properties;
using Xunit;

namespace RALVINEX.Tests
{
    public class LanguageTests : IDisposable
    {
        public LanguageTests()
        {
            Ui.Init();
            File.Delete(Path.Combine("Language", "Definition.txt"));
        }

        public void Dispose()
        {
            File.Delete(Path.Combine("Language", "Definition.txt"));
            // Settings.Default is shared by every test in the process, so the language is set back
            // to 0 here and not only inside the tests.
            Settings.Default.Language = 0;
            MyParameter.LoadEnglish();
        }

        [Fact]
        public void LoadLanguage_TraditionalFileLoads_MissingDefinitionLeavesStrings()
        {
            Settings.Default.Language = 1;
            Assert.True(MyParameter.LoadLanguage());
            // Language 1 yields 380 strings; entries 15 and 16 are spot checks that the
            // Traditional text, not English, was loaded.
            Assert.Equal(380, MyParameter.LanguageCollectStr.Length);
            Assert.Equal("系統 (&E)", MyParameter.LanguageCollectStr[16]);
            Assert.Equal("開啟", MyParameter.LanguageCollectStr[15]);
            string[] before = MyParameter.LanguageCollectStr;
            Settings.Default.Language = 2;
            // Language 2 is the user-definition language, and the constructor deleted its file, so
            // the load must report failure.
            Assert.False(MyParameter.LoadLanguage());
            // Same checks the reference, so a failed load must not even swap in a new array with
            // equal contents.
            Assert.Same(before, MyParameter.LanguageCollectStr);
        }

        [Fact]
        public void Workplace_SavedUserDefinitionLoads_AndResetsFromTheActiveLanguage()
        {
            Settings.Default.Language = 0;
            MyParameter.LoadEnglish();
            Workplace place = new Workplace();
            place.Show();
            // The form's own array is fetched, so the edits below are exactly what the save
            // handler writes to the file.
            string[] definition = Ui.Get<string[]>(place, "LanguageDefinition");
            definition[115] = "Mode of reading";
            definition[16] = "Setup (&E)";
            definition[202] = "Choose how the scanner reads.";
            // The shared menu handler is called with the SaveHome item as sender, which writes
            // Definition.txt.
            Ui.Call(place, "tsmi_Workplace_Click", Ui.Get<ToolStripMenuItem>(place, "tsmi_SaveHome"), EventArgs.Empty);

            Settings.Default.Language = 2;
            Assert.True(MyParameter.LoadLanguage());
            Assert.Equal("Mode of reading", MyParameter.LanguageCollectStr[115]);
            Assert.Equal("Setup (&E)", MyParameter.LanguageCollectStr[16]);
            Assert.Equal("Choose how the scanner reads.", MyParameter.LanguageCollectStr[202]);

            Settings.Default.Language = 0;
            MyParameter.LoadEnglish();
            place = new Workplace();
            place.Show();
            ListView list = Ui.Get<ListView>(place, "listView1");
            // The item enter on row 5 raises a message box, answered Yes; the helper also expects
            // the word English in that box, since English is the active language here.
            Ui.Run(() => Ui.Call(place, "Run_Workplace_ItemEnter", list.Items[5]), Ui.Message(DialogResult.Yes, "English"));
            Ui.Call(place, "tsmi_Workplace_Click", Ui.Get<ToolStripMenuItem>(place, "tsmi_SaveHome"), EventArgs.Empty);
            // After the reset and save, row 115 holds English text again, replacing the "Mode of
            // reading" saved earlier.
            Assert.Equal("Reading Mode", File.ReadAllLines(Path.Combine("Language", "Definition.txt"))[115]);
        }
    }
}
