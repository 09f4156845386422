/*
 * Edits program settings and the text of each UI string in one form. A list view shows label/value
 * rows in one of four views, and picking a row opens a font dialog, a file dialog, a confirmation
 * box or an in-place text box. Edits go to working copies (the font, size and path fields and the
 * LanguageDefinition array), which the views read back when they are rebuilt. Save Home copies
 * those working values into Properties.Settings.Default, writes LanguageDefinition to
 * Language\Definition.txt and closes the form. Row positions are tied to array indexes, so each
 * Show_ method and the matching index arithmetic in the row handlers must change together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
namespace RALVINEX
{
    //----- 整體操作環境 -----
    public partial class Workplace : Form
    {
        /// <summary>
        /// Working copy of the UI strings, index-aligned with MyParameter.LanguageCollectStr; the
        /// views read indexes up to 356, and Save Home writes the whole array to the file.
        /// </summary>
        string[] LanguageDefinition;//語系定義
        string DefinitionPath;//語系檔路徑
        /// <summary>
        /// Which view the list shows: 0 main settings, 1 items, 2 titles, 3 prompts; LVI_Place and
        /// the key and double-click handlers dispatch on it.
        /// </summary>
        private byte lv_ItemNumber;//置顯編號
        /// <summary>
        /// SetDefault makes Save Home also restore layout settings; RunSet makes Save Home set
        /// MyParameter.bRunType to 1; SetText tells WriteObjTextBox whether the open text box edits
        /// a string (true) or a window size (false).
        /// </summary>
        bool SetDefault, RunSet, SetText;
        /// <summary>
        /// Index 0 is the title font and index 1 the usual font; the menu items and the main view
        /// use both.
        /// </summary>
        Font[] SetObjFont = new Font[2];//字體
        /// <summary>
        /// Index 0 is the width and index 1 the height; WriteObjTextBox maps main-view rows 3 and 4
        /// onto them by subtracting 3.
        /// </summary>
        int[] SetObjWH = new int[2];//視窗大小
        /// <summary>
        /// ShowIndex is the row last activated, reused to reselect it after a rebuild; IndexPlace
        /// is the LanguageDefinition index that the row edits.
        /// </summary>
        int IndexPlace, ShowIndex;
        /// <summary>
        /// One in-place editor at a time; it is created per edit and disposed when editing ends or
        /// the form closes.
        /// </summary>
        TextBox ObjTextBox = null;//輸入介面
        public Workplace()
        {
            InitializeComponent();
            // The Icon constructor throws if this file is absent, so the form cannot be built
            // without it.
            string sProgramFile = MyParameter.ProgramPlace + "\\Picture\\RALVINEX.Ico";
            this.Icon = new Icon(sProgramFile);//icon圖
            MyParameter.Create_tsmiObj(tsmi_SaveHome, 0, "Home.Bmp", 1, false);//保存目錄
            MyParameter.Create_tsmiObj(tsmi_Layout, 1, "Workplace.png", 0, false);//整體
            MyParameter.Create_tsmiObj(tsmi_Item, 2, "ItemEdit.bmp", 1, false);//項目
            MyParameter.Create_tsmiObj(tsmi_Title, 3, "TitleEdit.png", 1, false);//標題
            MyParameter.Create_tsmiObj(tsmi_Prompt, 4, "Display.png", 1, false);//提示
            listView1.Font = Properties.Settings.Default.Sys_TitleFont;
            vch_Contents.Text = MyParameter.LanguageCollectStr[5];
            vch_Edit.Text = MyParameter.LanguageCollectStr[6];
            this.Text = MyParameter.LanguageCollectStr[19];
            // Marks the main view as current, matching lv_ItemNumber's starting value of 0.
            tsmi_Layout.ForeColor = Color.Brown;
        }//----- -----
        private void Workplace_Load(object sender, EventArgs e)
        { //啟始動作開始
            // Uses the saved definition file when present, otherwise a copy of the strings
            // currently loaded; copying element by element keeps later edits from changing
            // LanguageCollectStr before Save Home.
            string sPath = MyParameter.ProgramPlace + "\\Language\\Definition.txt";
            if (File.Exists(sPath))
            {
                // Read with the same Encoding.Default that Save Home writes with, so the text
                // round-trips.
                LanguageDefinition = File.ReadAllLines(sPath, Encoding.Default);
            }
            else
            {
                LanguageDefinition = new String[MyParameter.LanguageCollectStr.Length];
                for (int i = 0; i < MyParameter.LanguageCollectStr.Length; i++)
                {
                    LanguageDefinition[i] = MyParameter.LanguageCollectStr[i];
                }
            }//讀取語系檔
            // Working copies start from the saved settings; nothing goes back to the settings
            // until Save Home.
            SetObjFont[0] = Properties.Settings.Default.Sys_TitleFont;
            SetObjFont[1] = Properties.Settings.Default.Sys_UsualnessFont;
            SetObjWH[0] = Properties.Settings.Default.MainWidth;
            SetObjWH[1] = Properties.Settings.Default.MainHeight;
            DefinitionPath = Properties.Settings.Default.DefinitionHelp;
            Show_MainWorkplace();
            // Cleared after the first view is built, so only a confirmed reset in row 2 can set
            // it.
            SetDefault = false;
        }//----- -----
        /// <summary>
        /// Adds one row with the label in column 0 and the value as a navy subitem in column 1;
        /// UseItemStyleForSubItems is off so the subitem keeps its own color.
        /// </summary>
        private void WriteItemListView(string Str1Property, string Str2Parameter)
        { //按鈕寫入
            ListViewItem lvi = new ListViewItem(Str1Property);
            lvi.UseItemStyleForSubItems = false;
            lvi.Font = Properties.Settings.Default.Sys_UsualnessFont;
            lvi.SubItems.Add(Str2Parameter, Color.Navy, lvi.BackColor, lvi.Font);
            listView1.Items.Add(lvi);
        }//----- -----
        private void Show_MainWorkplace()
        { //整體
            // Row order here is the index order Run_Workplace_ItemEnter switches on: 0 title font,
            // 1 usual font, 2 reset, 3 width, 4 height, 5 language reset, 6 definition path, and 7
            // version, which has no action.
            listView1.Items.Clear();
            lv_ItemNumber = 0;
            WriteItemListView(MyParameter.LanguageCollectStr[7], SetObjFont[0].ToString());
            WriteItemListView(MyParameter.LanguageCollectStr[8], SetObjFont[1].ToString());
            WriteItemListView(MyParameter.LanguageCollectStr[9], MyParameter.LanguageCollectStr[281]);
            WriteItemListView(MyParameter.LanguageCollectStr[10], SetObjWH[0].ToString());
            WriteItemListView(MyParameter.LanguageCollectStr[11], SetObjWH[1].ToString());
            WriteItemListView(MyParameter.LanguageCollectStr[12], MyParameter.LanguageCollectStr[31] + " : " + DefinitionDefault());
            WriteItemListView(MyParameter.LanguageCollectStr[13], DefinitionPath);
            WriteItemListView("The Software Version", "V3.03  (2018/03/01)");
        }
        /// <summary>
        /// Maps the Language setting to a display name: 2 gives Definition, 1 gives Traditional,
        /// and any other value gives English.
        /// </summary>
        private string DefinitionDefault()
        {
            if (Properties.Settings.Default.Language == 2)
            {
                return "Definition";
            }
            else if (Properties.Settings.Default.Language == 1)
            {
                return "Traditional";
            }
            else
            {
                return "English";
            }
        }//----- -----
        /// <summary>
        /// Lists indexes 16–89 first (rows 0–73), then 0–15 (rows 74–89), then 282–295 (rows
        /// 90–103); Run_Other_ItemEnter reverses this, e.g. row 80 maps back to index 80 − 74 = 6.
        /// </summary>
        private void Show_ItemEdit()
        { //項目
            listView1.Items.Clear();
            lv_ItemNumber = 1;
            for (int i = 16; i < 90; i++)//PPC
            {
                WriteItemListView(MyParameter.LanguageCollectStr[i], LanguageDefinition[i]);
            }
            for (int i = 0; i < 16; i++)//共用 
            {
                WriteItemListView(MyParameter.LanguageCollectStr[i], LanguageDefinition[i]);
            }
            for (int i = 282; i < 296; i++)//檔名
            {
                WriteItemListView(MyParameter.LanguageCollectStr[i], LanguageDefinition[i]);
            }
        }//----- -----
        /// <summary>
        /// Rows 0–103 show indexes 90–193, rows 104–122 show 313–331 and rows 123–143 show 336–356;
        /// e.g. row 110 maps back to 110 + 209 = 319.
        /// </summary>
        private void Show_TitleEdit()
        { //標題
            listView1.Items.Clear();
            lv_ItemNumber = 2;
            for (int i = 90; i < 194; i++)//PPC
            {
                WriteItemListView(MyParameter.LanguageCollectStr[i], LanguageDefinition[i]);
            }
            for (int i = 313; i < 332; i++)//檔名
            {
                WriteItemListView(MyParameter.LanguageCollectStr[i], LanguageDefinition[i]);
            }
            for (int i = 336; i < 357; i++)//項目
            { /*單位及結束*/
                WriteItemListView(MyParameter.LanguageCollectStr[i], LanguageDefinition[i]);
            }
        }//----- -----
        /// <summary>
        /// Rows 0–87 show indexes 194–281, rows 88–104 show 296–312 and rows 105–108 show 332–335;
        /// e.g. row 106 maps back to 106 + 227 = 333.
        /// </summary>
        private void Show_PromptData()
        {//提示與文字
            listView1.Items.Clear();
            lv_ItemNumber = 3;
            for (int i = 194; i < 282; i++)//PPC
            {
                WriteItemListView(MyParameter.LanguageCollectStr[i], LanguageDefinition[i]);
            }
            for (int i = 296; i < 313; i++)//檔名
            {
                WriteItemListView(MyParameter.LanguageCollectStr[i], LanguageDefinition[i]);
            }
            for (int i = 332; i < 336; i++)//文字
            {
                WriteItemListView(MyParameter.LanguageCollectStr[i], LanguageDefinition[i]);
            }
        }//----- -----
        private void Workplace_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the editor's handlers before disposing it, so ObjTextBox_Leave cannot run
            // and rebuild the list while the form closes.
            if (ObjTextBox != null)
            {
                ObjTextBox.KeyPress -= ObjTextBox_KeyPress;
                ObjTextBox.Leave -= ObjTextBox_Leave;
                ObjTextBox.Dispose();
            }
        }
        /// <summary>
        /// Rebuilds the current view and reselects row ShowIndex; rebuilding is how edited values
        /// appear, since rows are not updated in place.
        /// </summary>
        private void LVI_Place()
        { //站位置
            if (lv_ItemNumber == 1)//項目
            {
                Show_ItemEdit();
            }
            else if (lv_ItemNumber == 2)//標題
            {
                Show_TitleEdit();
            }
            else if (lv_ItemNumber == 3)//提示
            {
                Show_PromptData();
            }
            else
            {
                Show_MainWorkplace();
            }
            listView1.Focus();
            // Guards against a ShowIndex beyond the rebuilt list's row count.
            if (ShowIndex < listView1.Items.Count)
            {
                listView1.Items[ShowIndex].Focused = true;
                listView1.Items[ShowIndex].Selected = true;
                listView1.Items[ShowIndex].EnsureVisible();//確保訂出的項目可見
            }
        }//----- -----
        /// <summary>
        /// All five menu items share this handler: each item is reset to the usual font and default
        /// color, then the chosen view's item gets the title font and brown.
        /// </summary>
        private void tsmi_Workplace_Click(object sender, EventArgs e)
        { //選單點擊
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsmi_SaveHome.Font = SetObjFont[1];
            tsmi_Layout.Font = SetObjFont[1];
            tsmi_Layout.ForeColor = SystemColors.ControlText;
            tsmi_Item.Font = SetObjFont[1];
            tsmi_Item.ForeColor = SystemColors.ControlText;
            tsmi_Title.Font = SetObjFont[1];
            tsmi_Title.ForeColor = SystemColors.ControlText;
            tsmi_Prompt.Font = SetObjFont[1];
            tsmi_Prompt.ForeColor = SystemColors.ControlText;
            switch (tsmi.Name)
            {
                case "tsmi_Layout":
                    tsmi_Layout.Font = SetObjFont[0];
                    tsmi_Layout.ForeColor = Color.Brown;
                    Show_MainWorkplace();
                    break;
                case "tsmi_Item":
                    tsmi_Item.Font = SetObjFont[0];
                    tsmi_Item.ForeColor = Color.Brown;
                    Show_ItemEdit();
                    break;
                case "tsmi_Title":
                    tsmi_Title.Font = SetObjFont[0];
                    tsmi_Title.ForeColor = Color.Brown;
                    Show_TitleEdit();
                    break;
                case "tsmi_Prompt":
                    tsmi_Prompt.Font = SetObjFont[0];
                    tsmi_Prompt.ForeColor = Color.Brown;
                    Show_PromptData();
                    break;
                // Reached by Save Home, the only wired item without a case: copies the working
                // values into the settings, writes the strings file and closes the form.
                default:
                    // Only after a confirmed reset in the main view's row 2 does saving also
                    // restore the splitter and column widths and turn the tool, status and prompt
                    // bars on.
                    if (SetDefault)
                    {
                        Properties.Settings.Default.MainSplitterDistance = 180;
                        Properties.Settings.Default.MainPropertyWidth = 220;
                        Properties.Settings.Default.MainParameterWidth = 220;
                        Properties.Settings.Default.Sys_Toolbar = true;
                        Properties.Settings.Default.Sys_StatusBar = true;
                        Properties.Settings.Default.Sys_Prompt = true;
                    }
                    Properties.Settings.Default.Sys_TitleFont = SetObjFont[0];
                    Properties.Settings.Default.Sys_UsualnessFont = SetObjFont[1];
                    Properties.Settings.Default.MainWidth = SetObjWH[0];
                    Properties.Settings.Default.MainHeight = SetObjWH[1];
                    Properties.Settings.Default.DefinitionHelp = DefinitionPath;
                    // Edited strings take effect in the running program only when the user-defined
                    // language is active; the file is written either way.
                    if (Properties.Settings.Default.Language == 2)//用戶自定義語系
                    {
                        for (int i = 0; i < MyParameter.LanguageCollectStr.Length; i++)
                        {
                            MyParameter.LanguageCollectStr[i] = LanguageDefinition[i];
                        }
                    }
                    string sPath = MyParameter.ProgramPlace + "\\Language\\Definition.txt";
                    File.WriteAllLines(sPath, LanguageDefinition, Encoding.Default);
                    // Set by font, size or reset changes, and by string edits while the
                    // user-defined language is active.
                    if (RunSet)
                    {
                        MyParameter.bRunType = 1;
                    }
                    this.Close();
                    break;
            }
            listView1.Focus();
        }//----- -----
        /// <summary>
        /// Overlays a text box on the row's second column; the subitem bounds are relative to the
        /// list view, which is why the box is added to listView1.Controls.
        /// </summary>
        private void CreateObjTextBox(ListViewItem ObjLVI)
        { //設置選擇
            if (ObjTextBox != null)
            {
                ObjTextBox.Dispose();
            }
            ObjTextBox = new TextBox();
            ObjTextBox.Font = ObjLVI.Font;
            ObjTextBox.Location = ObjLVI.SubItems[1].Bounds.Location;
            ObjTextBox.Size = ObjLVI.SubItems[1].Bounds.Size;
            ObjTextBox.Text = ObjLVI.SubItems[1].Text;
            this.listView1.Controls.Add(ObjTextBox);
            ObjTextBox.Focus();
            ObjTextBox.Leave += new EventHandler(ObjTextBox_Leave);
            ObjTextBox.KeyPress += new KeyPressEventHandler(ObjTextBox_KeyPress);
        }//----- -----
        private void ObjTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits and then closes the editor; Esc (27) closes it without committing;
            // other keys type normally.
            if (e.KeyChar == '\r' || e.KeyChar == 27)
            {//按Enter or Esc
                if (e.KeyChar == '\r')
                {
                    WriteObjTextBox();
                }
                // Called directly because the box still has focus; the handler unhooks itself
                // before disposing, so a later focus loss does not run it again.
                ObjTextBox_Leave(sender, e);
            }
        }
        /// <summary>
        /// Ends editing: unhooks, disposes, then rebuilds the view so a committed value shows and
        /// its row is reselected.
        /// </summary>
        private void ObjTextBox_Leave(object sender, EventArgs e)
        {
            ObjTextBox.KeyPress -= ObjTextBox_KeyPress;
            ObjTextBox.Leave -= ObjTextBox_Leave;
            ObjTextBox.Dispose();
            LVI_Place();
        }
        /// <summary>
        /// Commits the editor text. A string row stores non-empty text at IndexPlace. Main rows 3
        /// and 4 accept only digits forming a positive int, e.g. "800" on row 4 sets SetObjWH[1] =
        /// 800, while "", "0", "8a0" or a value past int.MaxValue change nothing.
        /// </summary>
        private void WriteObjTextBox() {
            if (SetText)
            {
                // Empty text keeps the old string, so a string cannot be cleared here.
                if (ObjTextBox.Text.Length > 0)
                {
                    LanguageDefinition[IndexPlace] = ObjTextBox.Text;
                }
            }
            else if (ShowIndex < 5 && ShowIndex > 2)
            {
                // Any character that is not a number, such as a sign or a space, makes the input
                // be ignored.
                for (int i = 0; i < ObjTextBox.Text.Length; i++)
                {//是否存在字母
                    if (!char.IsNumber(ObjTextBox.Text, i))
                    {
                        return;
                    }
                }
                int n;
                if (!int.TryParse(ObjTextBox.Text, out n))
                {
                    return;
                }
                // RunSet is raised only when the value actually changes.
                if ((n > 0) && (SetObjWH[ShowIndex - 3] != n))
                {
                    SetObjWH[ShowIndex - 3] = n;
                    RunSet = true;
                }
            }
        }
        private void listView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the focused row acts like a double-click; FocusedItem may be null, which
            // both row handlers ignore.
            if (e.KeyChar == '\r')
            {
                if (lv_ItemNumber == 0)
                {
                    Run_Workplace_ItemEnter(listView1.FocusedItem);
                }
                else
                {
                    Run_Other_ItemEnter(listView1.FocusedItem);
                }
            }
        }
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            ListView lvi = (ListView)sender;
            if (lv_ItemNumber == 0)
            {
                Run_Workplace_ItemEnter(lvi.FocusedItem);
            }
            else
            {
                Run_Other_ItemEnter(lvi.FocusedItem);
            }
        }
        /// <summary>
        /// Main-view row actions keyed on row index. Rows 3 and 4 return early because the text box
        /// rebuilds the view itself when it closes, and rows from 7 on return without rebuilding.
        /// </summary>
        private void Run_Workplace_ItemEnter(ListViewItem ObjLVI) {
            if (ObjLVI == null)
            {
                return;
            }
            ShowIndex = ObjLVI.Index;
            switch (ShowIndex)
            {
                case 0://字體選擇
                case 1:
                    // The font rows edit SetObjFont at the same index as the row.
                    FontDialog fd = new FontDialog();
                    fd.Font = SetObjFont[ShowIndex];
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        SetObjFont[ShowIndex] = fd.Font;
                        RunSet = true;
                    }
                    break;
                case 2://初始化設置
                    DialogResult DR = MessageBox.Show(MyParameter.LanguageCollectStr[279] + "\r\n" + MyParameter.LanguageCollectStr[248], MyParameter.LanguageCollectStr[278], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (DR == DialogResult.Yes)
                    {
                        // Reset sets the working fonts and a 640×480 size now, and SetDefault
                        // makes Save Home also reset the layout settings.
                        SetObjFont[0] = new Font("Tahoma", 12.0F, FontStyle.Bold);
                        SetObjFont[1] = new Font("Tahoma", 9.0F, FontStyle.Regular);
                        SetObjWH[0] = 640; SetObjWH[1] = 480;
                        SetDefault = true;
                        RunSet = true;
                    }
                    break;
                case 3://視窗寬度變更
                    // The size rows use the numeric branch of WriteObjTextBox; opening one also
                    // clears any pending layout reset from row 2.
                    SetText = false;
                    SetDefault = false;
                    CreateObjTextBox(ObjLVI);
                    return;
                case 4://視窗高度變更
                    SetText = false;
                    SetDefault = false;
                    CreateObjTextBox(ObjLVI);
                    return;
                case 5:
                    DialogResult dr = MessageBox.Show(MyParameter.LanguageCollectStr[280] + DefinitionDefault() + "?\r\n" + MyParameter.LanguageCollectStr[248], MyParameter.LanguageCollectStr[278], MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dr == DialogResult.Yes)
                    {
                        // Discards string edits by copying back the currently loaded strings.
                        for (int i = 0; i < MyParameter.LanguageCollectStr.Length; i++)
                        {
                            LanguageDefinition[i] = MyParameter.LanguageCollectStr[i];
                        }
                    }
                    break;
                case 6:
                    // The chosen path is kept only in the working field; Save Home writes it to
                    // the DefinitionHelp setting.
                    openFileDialog1.FileName = DefinitionPath;
                    openFileDialog1.DefaultExt = "Txt";
                    openFileDialog1.Filter = "All-File|*.*";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        DefinitionPath = openFileDialog1.FileName;
                    }
                    break;
                default:
                    return;
            }
            // Rebuilds so the changed value shows in its row.
            LVI_Place();
        }
        /// <summary>
        /// Maps a row of views 1–3 back to its LanguageDefinition index, reversing the order the
        /// Show_ methods listed them in; rows outside a view's ranges return without editing.
        /// </summary>
        private void Run_Other_ItemEnter(ListViewItem ObjLVI) {
            if (ObjLVI == null)
            {
                return;
            }
            ShowIndex = ObjLVI.Index;
            if (ShowIndex < 0)
            {
                return;
            }
            if (lv_ItemNumber == 1)//項目
            {
                if (ShowIndex < 74)
                {//有編輯性質項目
                    IndexPlace = ShowIndex + 16;
                }
                else if (ShowIndex > 73 && ShowIndex < 90)
                {//有項目刪減
                    IndexPlace = ShowIndex - 74;
                }
                else if (ShowIndex > 89 && ShowIndex < 104)
                {
                    // 296 − 104 = 192, so row 90 maps to index 282, the first index of the third
                    // range.
                    IndexPlace = ShowIndex + (296 - 104);
                }
                else
                {
                    return;
                }
            }
            else if (lv_ItemNumber == 2)//標題
            {
                if (ShowIndex < 104)
                {
                    IndexPlace = ShowIndex + 90;
                }
                else if (ShowIndex > 103 && ShowIndex < 123)
                {
                    IndexPlace = ShowIndex + (313 - 104);
                }
                else if (ShowIndex > 122 && ShowIndex < 144)
                {
                    IndexPlace = ShowIndex + (336 - 123);
                }
                else
                {
                    return;
                }
            }
            else if (lv_ItemNumber == 3)//提示
            {
                if (ShowIndex < 88)
                {
                    IndexPlace = ShowIndex + 194;
                }
                else if (ShowIndex > 87 && ShowIndex < 105)
                {
                    IndexPlace = ShowIndex + (296 - 88);
                }
                else if (ShowIndex > 104 && ShowIndex < 109)
                {
                    IndexPlace = ShowIndex + (332 - 105);
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
            // Marks the edit as a string edit; RunSet is raised only while the user-defined
            // language, which Save Home applies live, is active.
            SetText = true;
            if (Properties.Settings.Default.Language == 2)
            {
                RunSet = true;
            }
            CreateObjTextBox(ObjLVI);
        }//----- -----
    }//----- End Class-----
}
