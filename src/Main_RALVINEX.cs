/*
 * Main window of a barcode-scanner configuration tool. It keeps one shared parameter table,
 * MyParameter.BarcodeSetTable, with rows such as Origin, Read, Current and Log, and shows it as a
 * tree of pages with a property list. It moves that table between .ralvinex files, printouts and a
 * scanner on a serial link. The constructor seeds the table rows and the RunItem flags, Load
 * restores the last file and the window layout, and Shown opens the communication dialog and then
 * offers a retrieve. Edits land in Current: Retrieve and Getter copy from Read, Default copies
 * from the row named by eMatchTableState, and Save writes one line per enabled item. Dialog
 * choices come back through MyParameter.bRunType, so each caller clears it before showing a dialog
 * and branches on it afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using RALVINEX.Properties;

using CommonBase;

using RichTextBoxPrintCtrl;

namespace RALVINEX
{
  /// <summary>
  /// Instance state is only the designer controls, the print buffer ObjText and its print offset.
  /// Everything else is read and written through MyParameter and Settings.Default, so other windows
  /// see and change the same values this form uses.
  /// </summary>
  public class Main_RALVINEX : Form
  {
    /// <summary>
    /// Character offset in ObjText where the next printed page starts. TextParameter(true) and the
    /// last PrintPage call reset it to 0, so each print job begins at the top of the text.
    /// </summary>
    private int checkPrintCount;
    private IContainer components;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem tsmi_System;
    private ToolStripMenuItem tsmi_Operation;
    private ToolStripMenuItem tsmi_Tools;
    private ToolStripMenuItem tsmi_Communication;
    private ToolStripMenuItem tsmi_ProgramFlash;
    private ToolStripMenuItem tsmi_Workplace;
    private ToolStripMenuItem tsmi_Exit;
    private ToolStripMenuItem tsmi_Default;
    private ToolStripMenuItem tsmi_Update;
    private ToolStripMenuItem tsmi_Retrieve;
    private ToolStripMenuItem tsmi_Match;
    private ToolStripMenuItem tsmi_TestView;
    private ToolStripMenuItem tsmi_Language;
    private ToolStripMenuItem tsmi_About;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem tsmi_Toolbar;
    private ToolStripMenuItem tsmi_StatusBar;
    private ToolStripMenuItem tsmi_PromptView;
    private ToolStripMenuItem tsmi_English;
    private ToolStripMenuItem tsmi_Traditional;
    private ToolStripMenuItem tsmi_Definition;
    private ToolStripMenuItem tsmi_Help;
    private ToolStrip toolStrip1;
    private ToolStripButton tsb_Exit;
    private ToolStripButton tsb_TestView;
    private ToolStripButton tsb_CommPort;
    private ToolStripButton tsb_Firmware;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripButton tsb_Load;
    private ToolStripButton tsb_Save;
    private ToolStripButton tsb_Print;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripButton tsb_Default;
    private ToolStripButton tsb_Update;
    private ToolStripButton tsb_Retrieve;
    private ToolStripButton tsb_Match;
    private StatusStrip statusStrip1;
    /// <summary>
    /// Shows the active interface: a keyboard or USB picture, or the RS232 picture with the port
    /// settings, as drawn by ShowInterface and ShowRS232state.
    /// </summary>
    private ToolStripStatusLabel tssl_rMessage;
    /// <summary>
    /// Status line for operation results. The constructor hands it to MyParameter.LineMessage, and
    /// most handlers write through that reference.
    /// </summary>
    private ToolStripStatusLabel tssl_LineMessage;
    /// <summary>
    /// Shows the loaded file path, "New", or "Scanner : " plus the machine version after a device
    /// operation. The window title repeats it.
    /// </summary>
    private ToolStripStatusLabel tssl_PathState;
    private SplitContainer splitContainer1;
    /// <summary>
    /// Left pane listing the parameter pages. Selecting a node sets MyParameter.TreeItemName, which
    /// chooses what listView1 shows.
    /// </summary>
    private TreeView treeView1;
    /// <summary>
    /// Right pane listing the property and value pairs of the selected page.
    /// T_L_ViewObj.TreeShowListView refills it by page name.
    /// </summary>
    private ListView listView1;
    private ColumnHeader vch_Property;
    private ColumnHeader vch_Parameter;
    private ImageList imageList1;
    /// <summary>
    /// Read-only help box under the tree. ShowPrompt fills it for the current page or the selected
    /// item, and WindowShow can hide it.
    /// </summary>
    private TextBox txt_Prompt;
    /// <summary>
    /// Context menu of the property list: Default, Send and Getter act on the selected page only,
    /// while Reset, Update and Retrieve reuse the toolbar handlers for the whole table.
    /// </summary>
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem cTSMI_Send;
    private ToolStripMenuItem cTSMI_Getter;
    private ToolStripMenuItem cTSMI_Default;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem cTSMI_Update;
    private ToolStripMenuItem cTSMI_Retrieve;
    private ToolStripMenuItem cTSMI_Reset;
    private SaveFileDialog saveFileDialog1;
    private OpenFileDialog openFileDialog1;
    private PrintDialog printDialog1;
    private PrintDocument printDocument1;
    /// <summary>
    /// Context menu of the tree, holding Enable all Barcode and Disable all Barcode.
    /// </summary>
    private ContextMenuStrip contextMenuStrip2;
    private ToolStripMenuItem cTSMI_EnableBarcode;
    private ToolStripMenuItem cTSMI_DisableBarcode;
    private ToolStripMenuItem tsmi_Files;
    private ToolStripMenuItem tsmi_Load;
    private ToolStripMenuItem tsmi_Save;
    private ToolStripMenuItem tsmi_Print;

    /// <summary>
    /// Rich text buffer that TextParameter fills with every page's list. It feeds both the text
    /// save, through SaveFile, and printing, through Print with checkPrintCount. It is not added to
    /// the form's controls here.
    /// </summary>
    private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl ObjText = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();

    public Main_RALVINEX()
    {
      // Must run first, because the lines below hand tssl_LineMessage and tssl_PathState to
      // MyParameter and the later steps expect the controls to exist.
      this.InitializeComponent();

      // 如果 Program 已經在執行，則停止執行
      if (MyParameter.RunedProgram)
      {
        // The return skips all table, language and size set-up below, so the form keeps only its
        // designer defaults.
        MessageBox.Show("The Program is runing.", "RALVINEX", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }

      // SaveFileRALVINEX picks the header suffix from this. TabOrigin matches none of its four tab
      // branches.
      MyParameter.Set_Tab_Type = TAB.TabOrigin;

      // Lets other classes write into this form's status strip. Many handlers here also write
      // through MyParameter.LineMessage rather than through the field.
      MyParameter.LineMessage = this.tssl_LineMessage;
      MyParameter.PathStateMsg = this.tssl_PathState;

      //建立語系
      if (!MyParameter.LoadLanguage())
      {
        // Falls back in two steps: first language 0, which LanguageState shows as English, and
        // then the built-in English from LoadEnglish. Settings.Default.Language stays 0 after the
        // first failure, whichever way the second attempt ends.
        Settings.Default.Language = 0;
        if (!MyParameter.LoadLanguage())
        {
          MyParameter.LoadEnglish();
        }
      }

      // Runs before the copy loop below, which reads the Origin row into Current and Log.
      MyParameter.ScannerDefault();

      // 設定除了第一筆資料為寫入外，其餘都為忽略
      for (int i = 0; i < 430; i++)
      {
        // Read gets 0xFF in every one of the 430 slots, and Current and Log start as copies of
        // Origin. Every whole-table copy in this class uses the same width of 430.
        MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i] = 0xFF;
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, i];
        MyParameter.BarcodeSetTable[ALL_TABLEState.Log, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, i];
      }

      // 執行表初使化
      for (int i = 0; i < 55; i++)
      {
        // 40EU 與 42系列的系統參數修改限制 
        if (MyParameter.CheckRun_TAB_Type("010100"))
        {
          // Under the "010100" type check, ten fixed indices out of the 55 are off and all others
          // are on. The branch below works from STR_RunItem bounds instead.
          if (i == 12 || i == 15 || i == 16 || i == 18 || i == 22 ||
              i == 24 || i == 26 || i == 33 || i == 42 || i == 43)
          {
            MyParameter.RunItem[i] = false;
          }
          else
          {
            MyParameter.RunItem[i] = true;
          }
        }
        else if ((i > (int)STR_RunItem.BatteryMode && i < (int)STR_RunItem.Web) ||
                  i == (int)STR_RunItem.Demo ||
                  i > (int)STR_RunItem.ISBT)
        {
          // For other types, indices strictly between BatteryMode and Web, Demo, and everything
          // after ISBT are off. When the last file loads in Main_RALVINEX_Load, LoadFileParameter
          // clears RunItem again.
          MyParameter.RunItem[i] = false;
        }
        else
        {
          MyParameter.RunItem[i] = true;
        }
      }

      // Window size comes from saved settings. FormClosing and tsmi_Workplace_Click write these
      // two values back.
      this.Size = new Size(Settings.Default.MainWidth, Settings.Default.MainHeight);
      // Both ArrayLists are created together, but only My_SendButton is tested. A null list means
      // a first run with no saved buttons.
      if (Settings.Default.My_SendButton == null)
      {
        Settings.Default.My_SendButton = new System.Collections.ArrayList();
        Settings.Default.My_NameButton = new System.Collections.ArrayList();
      }
    }

    /// <summary>
    /// Restores the last file, builds the menus and the tree in the current language, then applies
    /// bar visibility and saved widths. The order matters: WindowsCreate needs the language strings
    /// that the constructor loaded, and WindowShow moves and resizes the split container before
    /// SplitterDistance and the column widths are restored.
    /// </summary>
    private void Main_RALVINEX_Load(object sender, EventArgs e)
    {
      // With blProgramRun set, FormClosing also skips its prompt and its settings save, so this
      // close happens without any dialog.
      if (MyParameter.blProgramRun)
      {
        this.Close();
        return;
      }

      // Mode true makes LoadFileParameter clear RunItem and the counters, and copy Log into
      // Current on success. It returns false for the "New" marker, for a missing file and for a
      // file with a line that CheckOrders classifies as 4.
      if (!this.LoadFileParameter(Settings.Default.LastRunFileRALVINEX, true))
      {
        this.tssl_PathState.Text = "New";
      }
      else
      {
        this.tssl_PathState.Text = Settings.Default.LastRunFileRALVINEX;
      }
      // The title becomes, for example, "RALVINEX (New)" or "RALVINEX (C:\Test.ralvinex)".
      this.Text = "RALVINEX (" + this.tssl_PathState.Text + ")";

      this.WindowsCreate();

      this.LanguageState();

      // Icon(string) throws when the file cannot be read, and that would end Load before the
      // layout steps below.
      string ICO_Place = MyParameter.ProgramPlace + "\\Picture\\RALVINEX.Ico";

      this.Icon = new Icon(ICO_Place);

      // Mode false only draws the status label. MyParameter.rSetInterface is not called.
      this.ShowInterface(false);

      this.WindowShow();

      // These are restored after WindowShow, so the saved splitter position and column widths are
      // what the user sees even after bars have been shown or hidden.
      this.splitContainer1.SplitterDistance = Settings.Default.MainSplitterDistance;
      this.vch_Property.Width = Settings.Default.MainPropertyWidth;
      this.vch_Parameter.Width = Settings.Default.MainParameterWidth;
    }

    /// <summary>
    /// Runs once the window is visible, so the communication dialog and the retrieve prompt open
    /// over it. The retrieve uses whatever port settings the user confirmed in the communication
    /// dialog.
    /// </summary>
    private void Main_RALVINEX_Shown(object sender, EventArgs e)
    {
      this.tsb_CommPort_Click(sender, e);
      this.tsb_Retrieve_Click(sender, e);
    }

    private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {
      // Skipped while MyParameter.DrawListView is set. Otherwise the node text becomes
      // TreeItemName, listView1 is refilled for that page, and the prompt box follows.
      // TextParameter relies on this handler to refill the list each time it moves the selection.
      if (!MyParameter.DrawListView)
      {
        TreeView ObjTreeView = (TreeView)sender;

        // SelectedNode is the node just selected, because AfterSelect fires only after a selection
        // exists.
        MyParameter.TreeItemName = ObjTreeView.SelectedNode.Text;

        T_L_ViewObj ObjTL_VO = new T_L_ViewObj();
        ObjTL_VO.TreeShowListView(this.listView1, MyParameter.TreeItemName);

        ShowPrompt ObjSP = new ShowPrompt();
        ObjSP.PageShowPrompt(this.txt_Prompt);
      }
    }

    private void treeView1_Enter(object sender, EventArgs e)
    {
      // Refreshes the page help whenever the tree gains focus, for example after the property list
      // had shown item help.
      ShowPrompt ObjSP = new ShowPrompt();
      ObjSP.PageShowPrompt(this.txt_Prompt);
    }

    private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
      // Only a selection updates the prompt. A deselection leaves the last item's help in place.
      if (e.IsSelected)
      {
        ShowPrompt ObjSP = new ShowPrompt();
        ObjSP.ItemShowPrompt(this.txt_Prompt, e.Item.Text);
      }
    }

    private void listView1_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter arrives as '\r' in KeyPress and opens the same editor as a double-click.
      if (e.KeyChar == '\r')
      {
        this.Run_LV_ItemEnter(this.listView1.FocusedItem);
      }
    }

    private void listView1_DoubleClick(object sender, EventArgs e)
    {
      ListView ObjCLV = (ListView)sender;
      // FocusedItem may be null when the click lands on an empty part of the list, and
      // Run_LV_ItemEnter then does nothing.
      this.Run_LV_ItemEnter(ObjCLV.FocusedItem);
    }

    private void Run_LV_ItemEnter(ListViewItem ObjLVI)
    {
      // A null item means nothing has focus, for example in an empty list. No editor is created
      // then.
      if (ObjLVI == null)
      {
        return;
      }
      PropertyModify ObjPM = new PropertyModify();
      // The index comes from listView1.FocusedItem rather than from ObjLVI. Both callers pass the
      // focused item, so the two agree.
      MyParameter.LVI_Index = this.listView1.FocusedItem.Index;
      ObjPM.CreateTableObject(this.listView1, ObjLVI);
    }

    private byte ShowExclamation(string cText)
    {
      return 0x00;
    }

    // Input : Open file path
    private bool LoadFileParameter(string sFilePath, bool Mode)
    {
      // Classifies each line of the file with OrdersHandle.CheckOrders. With Mode true, type 2
      // lines are appended to OrdersItem, type 3 lines to ErrorItem, and a type 4 line ends the
      // load with false. With Mode false nothing is cleared or stored here, and only a type 4 line
      // changes the result.
      byte type;

      // "New" is the marker for no file. LastRunFileRALVINEX holds it until a file is saved or loaded.
      if (sFilePath == "New")
      {
        return false;
      }

      // File.Exists also returns false for a path the process cannot access. The load then fails
      // like a missing file, and RunItem is left unchanged.
      if (!File.Exists(sFilePath))
      {
        return false;
      }

      if (Mode)
      {
        // Clears every flag the constructor set before any line is parsed. The counters restart at
        // 0 so that OrdersItem and ErrorItem fill from their first slot.
        for (int i = 0; i < MyParameter.RunItem.Length; i += 1)
        {
          MyParameter.RunItem[i] = false;
        }
        MyParameter.RunOtherTotal = 0;
        MyParameter.RunErrorTotal = 0;
      }
      // An empty file gives no lines. Parsing and the Log-to-Current copy are then skipped, but in
      // Mode true RunItem stays cleared, blSaveFile becomes false and the method returns true.
      string[] FileData = File.ReadAllLines(sFilePath);
      OrdersHandle ObjOH = new OrdersHandle();
      if (FileData.Length > 0)
      {
        for (int i = 0; i < FileData.Length; i++)
        {
          type = ObjOH.CheckOrders(FileData[i]);
          if (Mode && type == 2)
          {
            // Lines keep their file order. SaveFileRALVINEX later writes
            // OrdersItem[0..RunOtherTotal-1] back in this same order, right after the header.
            MyParameter.OrdersItem[MyParameter.RunOtherTotal] = FileData[i];
            MyParameter.RunOtherTotal++;
          }
          else if (Mode && type == 3)
          {
            MyParameter.ErrorItem[MyParameter.RunErrorTotal] = FileData[i];
            MyParameter.RunErrorTotal++;
          }
          else if (type == 4)
          {
            // Returns at once: lines before this one have already been classified and, in Mode
            // true, stored. The Log-to-Current copy below does not happen.
            return false;
          }
        }

        if (Mode)
        {
          // After a load, Default restores from Log and CheckRunSave compares Current with Log.
          // Current is then made equal to Log in all 430 slots.
          MyParameter.eMatchTableState = ALL_TABLEState.Log;
          //BARCODE_Set Table = Log Table
          for (int i = 0; i < 430; i += 1)
          {
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Log, i];
          }
        }
      }

      if (Mode)
      {
        // Marks that nothing is pending to save. This holds even when the file had no lines.
        MyParameter.blSaveFile = false;
      }

      return true;
    }

    private void LanguageState()
    {
      // Exactly one language item ends up checked. Any stored value other than 1 or 2, including
      // 0, checks English.
      this.tsmi_English.Checked = false;
      this.tsmi_Traditional.Checked = false;
      this.tsmi_Definition.Checked = false;
      switch (Settings.Default.Language)
      {
        default:
          this.tsmi_English.Checked = true;
          break;
        case 1:
          this.tsmi_Traditional.Checked = true;
          break;
        case 2:
          this.tsmi_Definition.Checked = true;
          break;
      }
    }

    private void WindowsCreate()
    {
      // Rebuilds the text and picture of every menu item and toolbar button through MyParameter,
      // then the column headers, fonts, images and tree. It is called at load, after a language
      // change and after the Workplace dialog. The numeric arguments are passed to Create_tsmiObj
      // and Create_tsbObj as given.
      MyParameter.Create_tsmiObj(this.tsmi_System, 16, "System.Bmp", 0, false);
      MyParameter.Create_tsmiObj(this.tsmi_Communication, 17, "Communication.Bmp", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_ProgramFlash, 18, "Firmware.bmp", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Workplace, 19, "Workplace.png", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Exit, 20, "Exit.Bmp", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Files, 287, "File.bmp", 0, false);
      MyParameter.Create_tsmiObj(this.tsmi_Load, 22, "Open.png", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Save, 23, "Save.png", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Print, 24, "Print.png", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Operation, 21, "Operation.png", 0, false);
      MyParameter.Create_tsmiObj(this.tsmi_Default, 25, "Reset.png", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Update, 26, "Update.png", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Retrieve, 27, "Read.png", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Match, 28, "CheckView.Bmp", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Tools, 29, "Tools.png", 0, false);
      MyParameter.Create_tsmiObj(this.tsmi_TestView, 30, "TestView.png", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Language, 31, "Language.png", 1, false);
      MyParameter.Create_tsmiObj(this.tsmi_About, 32, "About.Bmp", 1, true);
      MyParameter.Create_tsmiObj(this.tsmi_Toolbar, 33, "NULL", 1, false);
      MyParameter.Create_tsmiObj(this.tsmi_StatusBar, 34, "NULL", 1, false);
      MyParameter.Create_tsmiObj(this.tsmi_PromptView, 35, "NULL", 1, false);
      MyParameter.Create_tsmiObj(this.tsmi_English, 36, "NULL", 1, false);
      MyParameter.Create_tsmiObj(this.tsmi_Traditional, 37, "NULL", 1, false);
      MyParameter.Create_tsmiObj(this.tsmi_Definition, 38, "NULL", 1, false);
      MyParameter.Create_tsmiObj(this.tsmi_Help, 39, "Help.png", 0, false);

      MyParameter.Create_tsmiObj(this.cTSMI_Default, 52, "Default.png", 1, true);
      MyParameter.Create_tsmiObj(this.cTSMI_Send, 53, "Send.png", 1, true);
      MyParameter.Create_tsmiObj(this.cTSMI_Getter, 54, "Getter.png", 1, true);
      // cTSMI_Reset, cTSMI_Update and cTSMI_Retrieve get the same arguments as tsmi_Default,
      // tsmi_Update and tsmi_Retrieve, so the context menu and the Operation menu look alike for
      // the same action.
      MyParameter.Create_tsmiObj(this.cTSMI_Reset, 25, "Reset.png", 1, true);
      MyParameter.Create_tsmiObj(this.cTSMI_Update, 26, "Update.png", 1, true);
      MyParameter.Create_tsmiObj(this.cTSMI_Retrieve, 27, "Read.png", 1, true);
      MyParameter.Create_tsmiObj(this.cTSMI_EnableBarcode, 288, "EnableBarcode.bmp", 1, true);
      MyParameter.Create_tsmiObj(this.cTSMI_DisableBarcode, 289, "DisableBarcode.bmp", 1, true);

      MyParameter.Create_tsbObj(this.tsb_Exit, 40, "Exit.Bmp");
      MyParameter.Create_tsbObj(this.tsb_TestView, 41, "TestView.png");
      MyParameter.Create_tsbObj(this.tsb_CommPort, 42, "Communication.Bmp");
      MyParameter.Create_tsbObj(this.tsb_Firmware, 43, "Firmware.bmp");
      MyParameter.Create_tsbObj(this.tsb_Load, 44, "Open.png");
      MyParameter.Create_tsbObj(this.tsb_Save, 45, "Save.png");
      MyParameter.Create_tsbObj(this.tsb_Print, 46, "Print.png");
      MyParameter.Create_tsbObj(this.tsb_Default, 47, "Reset.png");
      MyParameter.Create_tsbObj(this.tsb_Update, 48, "Update.png");
      MyParameter.Create_tsbObj(this.tsb_Retrieve, 49, "Read.png");
      MyParameter.Create_tsbObj(this.tsb_Match, 50, "CheckView.Bmp");

      // Fonts come from settings each time, so calling this method again after the Workplace
      // dialog reapplies them.
      this.listView1.Font = Settings.Default.Sys_TitleFont;
      this.treeView1.Font = Settings.Default.Sys_UsualnessFont;
      this.txt_Prompt.Font = Settings.Default.Sys_UsualnessFont;

      // Headers come from the loaded language table and replace the designer's "Property" and
      // "Parameter".
      this.vch_Property.Text = MyParameter.LanguageCollectStr[(int)(STR_Title.Property)];
      this.vch_Parameter.Text = MyParameter.LanguageCollectStr[(int)(STR_Title.Parameter)];

      // Clearing first keeps the rebuild from adding a second copy of every node.
      if (this.treeView1.Nodes.Count > 0)
      {
        this.treeView1.Nodes.Clear();
      }
      T_L_ViewObj ObjTL_VO = new T_L_ViewObj();
      ObjTL_VO.Create_ImageObj(this.imageList1, "Scanner.Bmp");
      ObjTL_VO.Create_ImageObj(this.imageList1, "Direction.Bmp");
      ObjTL_VO.Create_ImageObj(this.imageList1, "Remarks.Bmp");
      ObjTL_VO.Create_ImageObj(this.imageList1, "Edit.Bmp");

      // Nodes without an image of their own use index 0, both when selected and when not.
      this.treeView1.ImageIndex = 0x00;
      this.treeView1.SelectedImageIndex = 0x00;

      ObjTL_VO.Create_TreeNode(this.treeView1);
      // Expanding every node keeps all pages visible. TextParameter walks the tree with
      // NextVisibleNode and depends on this.
      this.treeView1.ExpandAll();
    }

    private void ShowTreeView()
    {
      // Rebuilds only the nodes and expands them, leaving the images and texts that WindowsCreate
      // set. Used after a file load and after a retrieve, so the tree follows what those steps
      // left in MyParameter.
      if (this.treeView1.Nodes.Count > 0)
      {
        this.treeView1.Nodes.Clear();
      }
      T_L_ViewObj ObjTL_VO = new T_L_ViewObj();
      ObjTL_VO.Create_TreeNode(this.treeView1);
      this.treeView1.ExpandAll();
    }

    private void ShowInterface(bool Mode)
    {
      string ICO_Place = MyParameter.ProgramPlace;

      // Sys_rInterface 2 draws Keyboard and 1 draws USB. Any other value, including the 0 that
      // device operations require, draws RS232 with its settings. For example, port COM3, baud
      // rate 9600, Sys_rDataBit 1 and Sys_rStopBit 0 give "Interface : RS232 ,
      // COM3,9600,<parity>,8,1", since data bits are stored as an offset from 7 and stop bits as
      // an offset from 1. Sys_rParity is appended as stored.
      switch (Settings.Default.Sys_rInterface)
      {
        case 0x02:
          ICO_Place += "\\Picture\\Keyboard.Bmp";
          // The picture path is built with backslashes and converted to the platform separator
          // before loading.
          this.tssl_rMessage.Image = new Bitmap(ICO_Place.Replace('\\', Path.DirectorySeparatorChar), true);
          this.tssl_rMessage.Text = "Interface : Keyboard";
          break;
        case 0x01:
          ICO_Place += "\\Picture\\USB.Bmp";
          this.tssl_rMessage.Image = new Bitmap(ICO_Place.Replace('\\', Path.DirectorySeparatorChar), true);
          this.tssl_rMessage.Text = "Interface : USB";
          break;
        default:
          // Mode true also calls rSetInterface(0x03). tsb_Update_Click passes true after a
          // successful write, and cTSMI_Send_Click does so after a successful send of page 3.
          if (Mode)
          {
            MyParameter.rSetInterface(0x03);
          }
          this.ShowRS232state();
          this.tssl_rMessage.Text = "Interface : RS232 , ";
          this.tssl_rMessage.Text += Settings.Default.Sys_rCommPort + ",";
          this.tssl_rMessage.Text += Settings.Default.Sys_rBaudrate.ToString() + ",";
          this.tssl_rMessage.Text += Settings.Default.Sys_rParity + ",";
          this.tssl_rMessage.Text += (Settings.Default.Sys_rDataBit + 7).ToString() + ",";
          this.tssl_rMessage.Text += (Settings.Default.Sys_rStopBit + 1).ToString();
          break;
      }
    }

    private void ShowRS232state()
    {
      string ICO_Place = MyParameter.ProgramPlace;
      // The picture follows bMatchLink. A missing link also clears IsNewMachine, which removes the
      // "_" header suffix in SaveFileRALVINEX and the new-machine branch after a send.
      if (MyParameter.bMatchLink)
      {
        ICO_Place += "\\Picture\\RS232.Bmp";
      }
      else
      {
        ICO_Place += "\\Picture\\disRS232.Bmp";
        MyParameter.IsNewMachine = false;
      }

      this.tssl_rMessage.Image = new Bitmap(ICO_Place.Replace('\\', Path.DirectorySeparatorChar), true);
    }

    // 存檔用
    private void SaveFileRALVINEX(string sFilePath)
    {
      // Builds a header line, then the stored other orders, then one SendOrders line per enabled
      // item in index order. The header count is two digits for values under 100. For example, 20
      // enabled items and 2 other orders with TabN give "{MALL,22N}" and 23 lines in all.
      int Total = 0, iMark = 0;

      for (int i = 0; i < 55; i += 1)
      {
        if (MyParameter.RunItem[i])
        {
          Total++;
        }
      }
      Total += MyParameter.RunOtherTotal;

      string[] FileData = new string[Total + 1];

      // The header suffix is chosen from the tab type first: N, L, H or M. Otherwise IsNewMachine
      // adds "_", and if that is false no suffix is added.
      if (MyParameter.Set_Tab_Type == TAB.TabN)
      {
        FileData[0] = "{MALL," + Total.ToString("00") + "N}";
      }
      else if (MyParameter.Set_Tab_Type == TAB.TabHCN)
      {
        FileData[0] = "{MALL," + Total.ToString("00") + "L}";
      }
      else if (MyParameter.Set_Tab_Type == TAB.TabHD)
      {
        FileData[0] = "{MALL," + Total.ToString("00") + "H}";
      }
      else if (MyParameter.Set_Tab_Type == TAB.TabNUSB)
      {
        FileData[0] = "{MALL," + Total.ToString("00") + "M}";
      }
      else if (MyParameter.IsNewMachine)
      {
        FileData[0] = "{MALL," + Total.ToString("00") + "_}";
      }
      else
      {
        FileData[0] = "{MALL," + Total.ToString("00") + "}";
      }
      if (MyParameter.RunOtherTotal > 0)
      {
        for (int i = 0; i < MyParameter.RunOtherTotal; i++)
        {
          // The pre-increment keeps slot 0 for the header. iMark ends at Total, the last slot of
          // the array.
          FileData[++iMark] = MyParameter.OrdersItem[i];
        }
      }
      OrdersHandle ObjOH = new OrdersHandle();
      for (byte i = 0; i < 55; i++)
      {
        if (MyParameter.RunItem[i])
        {
          // Each line comes from OrdersHandle.SendOrders for item i with the Log table state.
          // Callers set CheckTablePurpose to Current before calling this method.
          FileData[++iMark] = ObjOH.SendOrders(i, ALL_TABLEState.Log);
        }
      }
      // WriteAllLines replaces any existing file at that path.
      File.WriteAllLines(sFilePath, FileData, Encoding.Default);
    }

    private void SaveFileParameter(bool Show)
    {
      // bRunType 1 writes a .ralvinex file and 2 a rich text dump. The dialog setup here and the write
      // below must agree on this value. Other values open the text dialog but write nothing.
      if (MyParameter.bRunType == 0x01)
      {
        if (Settings.Default.LastRunFileRALVINEX == "New")
        {
          // Without a previous file, the dialog suggests C:\Test.ralvinex. Otherwise it suggests
          // the last file path.
          saveFileDialog1.FileName = "C:\\Test.ralvinex";
        }
        else
        {
          saveFileDialog1.FileName = Settings.Default.LastRunFileRALVINEX;
        }
        saveFileDialog1.DefaultExt = "Ralvinex";
        saveFileDialog1.Filter = "RALVINEX-File|*.ralvinex;*.Ralvinex;*.RALVINEX";
      }
      else
      {
        // A text save starts from the last text path, with no extension filter.
        saveFileDialog1.FileName = Settings.Default.SaveTextPath;
        saveFileDialog1.DefaultExt = "Txt";
        saveFileDialog1.Filter = "All-File|*.*";
      }
      // Cancel changes no setting, status or flag and shows nothing.
      if (saveFileDialog1.ShowDialog() == DialogResult.OK)
      {
        string sFilePath = saveFileDialog1.FileName;
        if (MyParameter.bRunType == 0x01)
        {
          // CheckTablePurpose is set to Current before writing and is left at Current afterwards.
          MyParameter.CheckTablePurpose = ALL_TABLEState.Current;
          this.SaveFileRALVINEX(sFilePath);
          // LastRunFileRALVINEX changes only for .ralvinex saves.
          Settings.Default.LastRunFileRALVINEX = sFilePath;
          MyParameter.blSaveFile = false;
          // The status label and the title switch to the saved path, so later loads and saves
          // suggest it.
          this.tssl_PathState.Text = Settings.Default.LastRunFileRALVINEX;
          this.Text = "RALVINEX (" + this.tssl_PathState.Text + ")";
        }
        else if (MyParameter.bRunType == 0x02)
        {
          Settings.Default.SaveTextPath = sFilePath;
          // TextParameter(false) writes to SaveTextPath, so the path must be stored first, as it
          // is here.
          this.TextParameter(false);
        }
        MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)(STR_Running.Save)])
                                       + " : " + MyParameter.LanguageCollectStr[(int)(STR_Running.Running_OK)];
        // CheckRunSave and FormClosing pass false, so a save made while loading, retrieving or
        // exiting shows no extra box.
        if (Show)
        {
          MessageBox.Show(MyParameter.LanguageCollectStr[(int)(STR_Running.Running_OK)], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)(STR_Running.Save)]));
        }
      }
    }

    private void TextParameter(bool Mode)
    {
      this.ObjText.Clear();
      // Walks the pages by selecting each node in turn. treeView1_AfterSelect refills listView1
      // for each page, and every row is copied as "property :  value", with the value in 12-point
      // bold blue. The page count is all nodes minus RunErrorTotal minus one. For example, 22
      // nodes with 1 error item give 20 pages.
      int TreeCount = this.treeView1.GetNodeCount(true) - MyParameter.RunErrorTotal - 1;
      for (int i = 0; i < TreeCount; i++)
      {
        // Font and colour are set before every write, because inserted text takes the current
        // selection's formatting and the values above switch it to bold blue.
        this.ObjText.SelectionFont = new Font("Tahoma", 9, FontStyle.Regular);
        this.ObjText.SelectionColor = SystemColors.WindowText;
        if (i == 0x00)
        {
          // The first page is the first child of the root. Later pages take the node shown after
          // child i-1, which relies on the ExpandAll calls that follow each tree rebuild.
          this.treeView1.SelectedNode = this.treeView1.Nodes[0].FirstNode;
          this.ObjText.SelectedText = " < " + this.treeView1.Nodes[0].FirstNode.Text + " >\r\n";
        }
        else
        {
          this.treeView1.SelectedNode = this.treeView1.Nodes[0].Nodes[i - 0x01].NextVisibleNode;
          this.ObjText.SelectedText = " < " + this.treeView1.Nodes[0].Nodes[i - 0x01].NextVisibleNode.Text + " >\r\n";
        }

        for (int j = 0; j < this.listView1.Items.Count; j++)
        {
          this.ObjText.SelectionFont = new Font("Tahoma", 9, FontStyle.Regular);
          this.ObjText.SelectionColor = SystemColors.WindowText;
          this.ObjText.SelectedText = this.listView1.Items[j].SubItems[0].Text + " :  ";

          this.ObjText.SelectionFont = new Font("Tahoma", 12, FontStyle.Bold);
          this.ObjText.SelectionColor = Color.Blue;
          this.ObjText.SelectedText = this.listView1.Items[j].SubItems[1].Text + "\r\n";
        }
        // Two blank lines separate one page's block from the next.
        this.ObjText.SelectedText = "\r\n\r\n";
      }

      if (!Mode)
      {
        // RichTextBox.SaveFile with only a path writes rich text format.
        this.ObjText.SaveFile(Settings.Default.SaveTextPath);
      }
      else
      {
        // A print run starts at offset 0, so printDocument1_PrintPage begins with the first
        // character.
        checkPrintCount = 0;
      }
    }

    private bool InspectTextP(string TxtStr, bool Mode)
    {
      return false;
    }

    private void CheckRunSave()
    {
      // Asks only when there are unsaved changes and Current differs from the comparison table.
      // Yes forces bRunType 1, so the .ralvinex dialog opens and no message box follows.
      if (MyParameter.blSaveFile)
      {
        if (MyParameter.TableMatchDiversity(ALL_TABLEState.Current, MyParameter.eMatchTableState))
        {
          if (MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.CheckDataDifference] + "\r\n"
                           + MyParameter.LanguageCollectStr[(int)STR_GetorSend.IsContinue],
                         MyParameter.LanguageCollectStr[45],
                         MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)
                         == DialogResult.Yes)
          {
            MyParameter.bRunType = 0x01;
            this.SaveFileParameter(false);
          }
        }
      }
    }

    private void EnabledFormObj(bool Mode)
    {
      // Blocks menus, toolbar, status strip and panes while a device operation runs.
      this.menuStrip1.Enabled = Mode;
      this.toolStrip1.Enabled = Mode;
      this.statusStrip1.Enabled = Mode;
      this.splitContainer1.Enabled = Mode;
      if (Mode)
      {
        // Re-enabling also redraws the link picture, so it shows bMatchLink as the operation left
        // it.
        this.ShowRS232state();
      }
    }

    /// <summary>
    /// A half-open range: iStart is included and iEnd is not. Start equal to end means an empty
    /// range.
    /// </summary>
    private struct StartiEnd
    {
      public int iStart;
      public int iEnd;
    }

    // 設定範圍限制
    private Main_RALVINEX.StartiEnd TablePlace()
    {
      // Maps the selected page TreeItemNumber to a range of BarcodeSetTable slots, used by
      // cTSMI_Default_Click and cTSMI_Getter_Click. For example, page 2 gives 2..45, so slots 2 to
      // 44 are copied. The ranges do not follow page order: page 8 maps to 326..332 and page 20 to
      // 304..326. Page 0 and pages above 20 give the empty range 0..0.
      StartiEnd se;
      // Output
      if (MyParameter.TreeItemNumber == 0x01)
      {
        se.iStart = 53; se.iEnd = 73;
      }
      // Barcode Sets
      else if (MyParameter.TreeItemNumber == 0x02)
      {
        se.iStart = 2; se.iEnd = 45;
      }
      else if (MyParameter.TreeItemNumber == 0x03)
      {
        se.iStart = 45; se.iEnd = 53;
      }
      // Interface
      else if (MyParameter.TreeItemNumber == 0x04)
      {
        se.iStart = 77; se.iEnd = 81;
      }
      else if (MyParameter.TreeItemNumber == 0x05)
      {
        se.iStart = 105; se.iEnd = 121;
      }
      else if (MyParameter.TreeItemNumber == 0x06)
      {
        se.iStart = 121; se.iEnd = 141;
      }
      else if (MyParameter.TreeItemNumber == 0x07)
      {
        se.iStart = 141; se.iEnd = 149;
      }
      else if (MyParameter.TreeItemNumber == 0x08)
      {
        se.iStart = 326; se.iEnd = 332;
      }
      else if (MyParameter.TreeItemNumber == 0x09)
      {
        se.iStart = 149; se.iEnd = 156;
      }
      else if (MyParameter.TreeItemNumber == 0x0A)
      {
        se.iStart = 156; se.iEnd = 163;
      }
      else if (MyParameter.TreeItemNumber == 0x0B)
      {
        se.iStart = 163; se.iEnd = 170;
      }
      else if (MyParameter.TreeItemNumber == 0x0C)
      {
        se.iStart = 170; se.iEnd = 178;
      }
      else if (MyParameter.TreeItemNumber == 0x0D)
      {
        se.iStart = 178; se.iEnd = 198;
      }
      else if (MyParameter.TreeItemNumber == 0x0E)
      {
        se.iStart = 198; se.iEnd = 207;
      }
      else if (MyParameter.TreeItemNumber == 0x0F)
      {
        se.iStart = 207; se.iEnd = 217;
      }
      else if (MyParameter.TreeItemNumber == 0x10)
      {
        se.iStart = 217; se.iEnd = 227;
      }
      else if (MyParameter.TreeItemNumber == 0x11)
      {
        se.iStart = 227; se.iEnd = 239;
      }
      else if (MyParameter.TreeItemNumber == 0x12)
      {
        se.iStart = 239; se.iEnd = 258;
      }
      else if (MyParameter.TreeItemNumber == 0x13)
      {
        se.iStart = 258; se.iEnd = 276;
      }
      else if (MyParameter.TreeItemNumber == 0x14)
      {
        se.iStart = 304; se.iEnd = 326;
      }
      else
      {
        se.iStart = 0; se.iEnd = 0;
      }
      return se;
    }
    // 資料限制
    private Main_RALVINEX.StartiEnd OrderPlace()
    {
      // Maps the page to the range of page arguments passed to SendPage and GetPage. These are
      // separate numbers from the table slots in TablePlace. For example, page 13 gives 31..34,
      // which is three page arguments. Unknown pages give 0..0.
      StartiEnd se;
      if (MyParameter.TreeItemNumber == 1)
      {
        se.iStart = 9; se.iEnd = 11;
      }
      else if (MyParameter.TreeItemNumber == 2)
      {
        se.iStart = 2; se.iEnd = 7;
      }
      else if (MyParameter.TreeItemNumber == 3)
      {
        se.iStart = 7; se.iEnd = 9;
      }
      else if (MyParameter.TreeItemNumber == 4)
      {
        se.iStart = 15; se.iEnd = 19;
      }
      else if (MyParameter.TreeItemNumber == 5)
      {
        se.iStart = 21; se.iEnd = 23;
      }
      else if (MyParameter.TreeItemNumber == 6)
      {
        se.iStart = 23; se.iEnd = 25;
      }
      else if (MyParameter.TreeItemNumber == 7)
      {
        se.iStart = 25; se.iEnd = 26;
      }
      else if (MyParameter.TreeItemNumber == 8)
      {
        se.iStart = 26; se.iEnd = 27;
      }
      else if (MyParameter.TreeItemNumber == 9)
      {
        se.iStart = 27; se.iEnd = 28;
      }
      else if (MyParameter.TreeItemNumber == 10)
      {
        se.iStart = 28; se.iEnd = 29;
      }
      else if (MyParameter.TreeItemNumber == 11)
      {
        se.iStart = 29; se.iEnd = 30;
      }
      else if (MyParameter.TreeItemNumber == 12)
      {
        se.iStart = 30; se.iEnd = 31;
      }
      else if (MyParameter.TreeItemNumber == 13)
      {
        se.iStart = 31; se.iEnd = 34;
      }
      else if (MyParameter.TreeItemNumber == 14)
      {
        se.iStart = 34; se.iEnd = 35;
      }
      else if (MyParameter.TreeItemNumber == 15)
      {
        se.iStart = 35; se.iEnd = 36;
      }
      else if (MyParameter.TreeItemNumber == 16)
      {
        se.iStart = 36; se.iEnd = 37;
      }
      else if (MyParameter.TreeItemNumber == 17)
      {
        se.iStart = 37; se.iEnd = 38;
      }
      else if (MyParameter.TreeItemNumber == 18)
      {
        se.iStart = 38; se.iEnd = 41;
      }
      else if (MyParameter.TreeItemNumber == 19)
      {
        se.iStart = 41;
        // Page 19 ends one step earlier under the "010100" type check: 41..42 instead of 41..44.
        if (MyParameter.CheckRun_TAB_Type("010100"))
        { se.iEnd = 42; }
        else
        { se.iEnd = 44; }
      }
      else if (MyParameter.TreeItemNumber == 20)
      {
        se.iStart = 44; se.iEnd = 47;
      }
      else
      {
        se.iStart = 0; se.iEnd = 0;
      }
      return se;
    }

    private void WindowShow()
    {
      // Each bar is shown or hidden only when its visibility differs from the setting, and the
      // panes are moved or resized by that bar's height in the same step. Calling this method
      // repeatedly therefore does not keep shrinking or growing the panes.
      this.tsmi_Toolbar.Checked = Settings.Default.Sys_Toolbar;
      if (Settings.Default.Sys_Toolbar)
      {
        if (!this.toolStrip1.Visible)
        {
          this.toolStrip1.Visible = true;
          // 55 is the bottom of the toolbar, which sits at 24 with a height of 31, and 25 sits
          // just under the menu strip.
          this.splitContainer1.Location = new Point(this.splitContainer1.Location.X, 55);
          this.splitContainer1.Size = new Size(this.splitContainer1.Width, this.splitContainer1.Height - this.toolStrip1.Height);
        }
      }
      else
      {
        if (this.toolStrip1.Visible)
        {
          this.toolStrip1.Visible = false;
          this.splitContainer1.Location = new Point(this.splitContainer1.Location.X, 25);
          this.splitContainer1.Size = new Size(this.splitContainer1.Width, this.splitContainer1.Height + this.toolStrip1.Height);
        }
      }
      this.tsmi_StatusBar.Checked = Settings.Default.Sys_StatusBar;
      if (Settings.Default.Sys_StatusBar)
      {
        if (!this.statusStrip1.Visible)
        {
          this.statusStrip1.Visible = true;
          this.splitContainer1.Size = new Size(this.splitContainer1.Width, this.splitContainer1.Height - this.statusStrip1.Height);
        }
      }
      else
      {
        if (this.statusStrip1.Visible)
        {
          this.statusStrip1.Visible = false;
          this.splitContainer1.Size = new Size(this.splitContainer1.Width, this.splitContainer1.Height + this.statusStrip1.Height);
        }
      }
      this.tsmi_PromptView.Checked = Settings.Default.Sys_Prompt;
      if (Settings.Default.Sys_Prompt)
      {
        if (!this.txt_Prompt.Visible)
        {
          this.txt_Prompt.Visible = true;
          // The tree gives up the prompt box's height plus a 5-pixel gap, and gets the same amount
          // back when the box is hidden.
          this.treeView1.Size = new Size(this.treeView1.Width, this.treeView1.Height - (this.txt_Prompt.Height + 0x05));
        }
      }
      else
      {
        if (this.txt_Prompt.Visible)
        {
          this.txt_Prompt.Visible = false;
          this.treeView1.Size = new Size(this.treeView1.Width, this.treeView1.Height + this.txt_Prompt.Height + 0x05);
        }
      }
    }

    private void CheckTransmission(object sender, EventArgs e, bool bRun)
    {
      // Calls TestView's tsmi_CloseOpen_Click only when bRun is true. Callers read ObjTransmission
      // once into bRun and call this method before and after a device operation with that same
      // value.
      if (bRun)
      {
        MyParameter.ObjShowFromT.tsmi_CloseOpen_Click(sender, e);
      }
    }

    private void tsb_Exit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void Main_RALVINEX_FormClosing(object sender, FormClosingEventArgs e)
    {
      // With blProgramRun set, the close goes ahead with no prompt and no saving. Otherwise
      // answering No cancels the close.
      if (!MyParameter.blProgramRun)
      {
        // 選擇是否結束程式
        if (MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Exit] + "\r\n"
                         + MyParameter.LanguageCollectStr[(int)STR_GetorSend.IsContinue],
                         MyParameter.LanguageCollectStr[(int)STR_Title.Exit] + " RALVINEX",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                       != DialogResult.Yes)
        {
          e.Cancel = true;
        }
        else
        {
          e.Cancel = false;

          // Layout is stored before the save prompt, so it is kept whatever the user answers
          // there.
          Settings.Default.MainWidth = this.Size.Width;
          Settings.Default.MainHeight = this.Size.Height;
          Settings.Default.MainSplitterDistance = this.splitContainer1.SplitterDistance;
          Settings.Default.MainPropertyWidth = this.vch_Property.Width;
          Settings.Default.MainParameterWidth = this.vch_Parameter.Width;

          // Forces the .ralvinex save path. Cancelling the save dialog does not stop the close.
          MyParameter.bRunType = 0x01;
          MyParameter.CheckTablePurpose = ALL_TABLEState.Current;
          if (MyParameter.blSaveFile && MyParameter.TableMatchDiversity(ALL_TABLEState.Current, MyParameter.eMatchTableState))
          {
            this.SaveFileParameter(false);
          }

          // Persists all settings, including LastRunFileRALVINEX and the language.
          Settings.Default.Save();
          // CallHelpRun is called with false as the last step of a confirmed close.
          MyParameter.CallHelpRun(false);
        }
      }
    }

    private void tsb_CommPort_Click(object sender, EventArgs e)
    {
      Communication sCom = new Communication();

      // Modal, so the label below shows whatever settings the dialog left.
      sCom.ShowDialog();

      this.ShowInterface(false);
    }

    private void tsb_Save_Click(object sender, EventArgs e)
    {
      WindowRALVINEX sRALVINEX = new WindowRALVINEX(1);
      // Cleared before the dialog. A value still 0 afterwards means no choice was made, and
      // nothing is saved. Any other value goes to SaveFileParameter, which shows a confirmation
      // box.
      MyParameter.bRunType = 0x00;
      sRALVINEX.ShowDialog();

      if (MyParameter.bRunType != 0x00)
      {
        this.SaveFileParameter(true);
      }
    }

    private void tsb_Load_Click(object sender, EventArgs e)
    {
      // Offers to save unsaved changes before a load overwrites Current.
      this.CheckRunSave();
      if (Settings.Default.LastRunFileRALVINEX == "New")
      {
        openFileDialog1.FileName = "C:\\Test.ralvinex";
      }
      else
      {
        openFileDialog1.FileName = Settings.Default.LastRunFileRALVINEX;
      }
      openFileDialog1.DefaultExt = "Ralvinex";
      openFileDialog1.Filter = "RALVINEX-File|*.ralvinex;*.Ralvinex;*.RALVINEX";

      if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        MyParameter.LoadTableState = 0x02;
        // On failure, the path, title and status label keep their old values. A failure after the
        // file was opened still leaves RunItem cleared, since Mode true clears it before parsing.
        if (!this.LoadFileParameter(this.openFileDialog1.FileName, true))
        {
          MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Load]) + " : "
                                       + MyParameter.LanguageCollectStr[(int)STR_Running.Running_Fail];
          MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_Fail], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Load]), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
          Settings.Default.LastRunFileRALVINEX = this.openFileDialog1.FileName;

          T_L_ViewObj ObjTL_VO = new T_L_ViewObj();
          // The list is redrawn for the same page name, and the tree is rebuilt afterwards from
          // the loaded flags.
          ObjTL_VO.TreeShowListView(this.listView1, MyParameter.TreeItemName);

          this.tssl_PathState.Text = Settings.Default.LastRunFileRALVINEX;
          this.Text = "RALVINEX (" + this.tssl_PathState.Text + ")";
          MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Load]) + " : "
                                       + MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK];
          MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Load]));

          ShowTreeView();
          this.treeView1.Focus();
        }
      }
    }

    private void tsb_Retrieve_Click(object sender, EventArgs e)
    {
      // Read once, so the calls before and after the operation act on the same TestView state. The
      // No path below restores it before returning.
      bool bRun = MyParameter.ObjTransmission;
      this.CheckTransmission(sender, e, bRun);

      this.CheckRunSave();

      if (MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.GetApparatus] + "\r\n"
                        + MyParameter.LanguageCollectStr[(int)STR_GetorSend.IsContinue],
                      MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Retrieve]),
                      MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
      {
        this.CheckTransmission(sender, e, bRun);
        return;
      }
      this.RetrieveApparatus(true, (byte)STR_Running.Retrieve);
      this.CheckTransmission(sender, e, bRun);
    }

    private void RetrieveApparatus(bool ShowMsg, byte ShowIndex)
    {
      // Reads the whole table from the scanner in order: link, version check, ReadAll, then a copy
      // of Read into Current for all 430 slots. ShowMsg false, used after a device reset,
      // suppresses the result boxes, and ShowIndex chooses the text used in titles and status.
      // When Sys_rInterface is not 0, nothing is attempted and the form is simply re-enabled.
      this.EnabledFormObj(false);

      MyParameter.LoadTableState = ALL_TABLEState.Read;

      RALVINEX_Communication ObjBC = new RALVINEX_Communication();

      if (Settings.Default.Sys_rInterface == 0x00)
      {
        MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[(int)STR_GetorSend.Opening];

        // 連結 Scaner
        if (ObjBC.rLinkS())
        {
          // Once linked, the interface is set to 0x01 and the label is redrawn with Mode false.
          MyParameter.rSetInterface(0x01);
          this.ShowInterface(false);
          MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[(int)STR_GetorSend.Geting];

          // 驗證 Version
          if (ObjBC.rVersion())
          {
            // The title shows the machine version as soon as the version check passes, even if the
            // read that follows fails.
            this.Text = "RALVINEX ( " + MyParameter.MachineVersion + " )";
            // 讀取全部的 Barcode 參數
            if (ObjBC.ReadAll(true))
            {
              // 紀錄讀取 Barcode 資料
              for (int i = 0; i < 430; i += 1)
              {
                // Current becomes exactly what the scanner returned.
                MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i];
              }
              if (ShowMsg)
              {
                MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK],
                            MyParameter.DelShortcut(MyParameter.LanguageCollectStr[ShowIndex]));
              }
              T_L_ViewObj ObjTL_VO = new T_L_ViewObj();
              ObjTL_VO.TreeShowListView(this.listView1, MyParameter.TreeItemName);

              // Later Default actions restore from, and CheckRunSave compares against, what the
              // scanner held.
              MyParameter.eMatchTableState = ALL_TABLEState.Read;
              this.ShowTreeView();
              this.treeView1.Focus();
              MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[ShowIndex]) + " : "
                                           + MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK];
              // LastRunFileRALVINEX is left unchanged, so the next Load still offers the last file.
              this.tssl_PathState.Text = "Scanner : " + MyParameter.MachineVersion;
            }
            else
            {
              MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[ShowIndex]) + " : "
                                           + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Geter_fail];
              if (ShowMsg)
              {
                MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Geter_fail],
                                MyParameter.DelShortcut(MyParameter.LanguageCollectStr[ShowIndex]), MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
            }
          }
          else
          {
            MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[ShowIndex]) + " : "
                                         + MyParameter.LanguageCollectStr[(int)STR_GetorSend.CheckVersion_fail];
            // 這不是 RALVINEX 能動的機器
            if (ShowMsg)
            {
              MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.CheckVersion_fail], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[ShowIndex]), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
          // 關閉 Scaner
          ObjBC.ClosePort();
        }
        else
        {
          MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[ShowIndex]) + " : "
                                       + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Link_fail];

          if (ShowMsg)
          {
            MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Link_fail],
                          MyParameter.DelShortcut(MyParameter.LanguageCollectStr[ShowIndex]), MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
      this.EnabledFormObj(true);
    }

    private void tsb_Update_Click(object sender, EventArgs e)
    {
      // Returns silently when there is no link, before any prompt or change to TestView.
      if (!MyParameter.bMatchLink)
      {
        return;
      }
      bool bRun = MyParameter.ObjTransmission;
      this.CheckTransmission(sender, e, bRun);

      if (MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.WriteApparatus] + "\r\n"
                        + MyParameter.LanguageCollectStr[(int)STR_GetorSend.IsContinue],
                      MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Update]),
                      MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
      {
        this.CheckTransmission(sender, e, bRun);
        return;
      }
      this.EnabledFormObj(false);
      MyParameter.LoadTableState = ALL_TABLEState.Read;

      // Writes the whole Current table to the scanner through UpdateAll after rASK succeeds. The
      // branches differ only in their status text and error boxes.
      RALVINEX_Communication ObjBC = new RALVINEX_Communication();

      if (Settings.Default.Sys_rInterface == 0x00)
      {
        MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[(int)STR_GetorSend.Opening];

        // 連結 Scaner
        if (ObjBC.rLinkS())
        {
          MyParameter.rSetInterface(0x01);
          this.ShowInterface(false);
          MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[(int)STR_GetorSend.Getting];

          // 檢查 Version
          if (ObjBC.rASK())
          {
            // 紀錄資料來源
            MyParameter.CheckTablePurpose = ALL_TABLEState.Current;
            // 寫入全部的 Barcode 參數
            if (ObjBC.UpdateAll())
            {
              // 6090 機種修改後需 Reset
              if (MyParameter.CheckRun_TAB_Type("010100"))
              {
                ObjBC.ClosePort();
                // Blocks the UI thread for five seconds after closing the port.
                System.Threading.Thread.Sleep(5000);
              }
              // Mode true also calls rSetInterface(0x03) when the RS232 branch is drawn.
              this.ShowInterface(true);
              MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Update]) + " : "
                                           + MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK];
              MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Update]));
              this.tssl_PathState.Text = "Scanner : " + MyParameter.MachineVersion;
            }
            else
            {
              MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Update]) + " : "
                                           + MyParameter.LanguageCollectStr[(int)STR_Running.Running_Fail];
              MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_Fail],
                              MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Update]), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
          else
          {
            MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Update]) + " : "
                                         + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Setter_fail];
            MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Setter_fail],
                            MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Update]), MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          // 關閉 Scaner
          ObjBC.ClosePort();
        }
        else
        {
          MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Update]) + " : "
                                       + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Link_fail];
          MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Link_fail],
                          MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Update]), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      this.EnabledFormObj(true);
      this.CheckTransmission(sender, e, bRun);
    }

    private void tsb_Print_Click(object sender, EventArgs e)
    {
      // Rebuilds ObjText by walking every page, which changes the tree selection and the list as a
      // side effect. Printing starts only when the dialog returns OK.
      this.TextParameter(true);
      // 列印設定
      if (printDialog1.ShowDialog() == DialogResult.OK)
      {
        // 列印全部的內容
        printDocument1.Print();
      }
    }

    private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
    {
      // 提供記錄欄位連結以供列印
      checkPrintCount = ObjText.Print(checkPrintCount, ObjText.TextLength, e);
      if (checkPrintCount < ObjText.TextLength)
      {
        e.HasMorePages = true;
        return;
      }
      else
      {
        e.HasMorePages = false;
        checkPrintCount = 0;
        MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Print]) + " : "
                                     + MyParameter.LanguageCollectStr[253];
        MessageBox.Show(MyParameter.LanguageCollectStr[253], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Print]));
      }
    }

    private void tsb_Default_Click(object sender, EventArgs e)
    {
      // WindowRALVINEX(2) leaves the choice in bRunType. Values 1 and 2 restore Current locally, 3
      // sends wDefault to the scanner and reads it back, and 4 links and calls SendMCMD(false).
      // Value 0 and any other value do nothing further.
      this.CheckRunSave();
      WindowRALVINEX sRALVINEX = new WindowRALVINEX(2);

      MyParameter.bRunType = 0x00;
      sRALVINEX.ShowDialog();
      // 從任一檔案還原
      if (MyParameter.bRunType < 0x03 && MyParameter.bRunType > 0x00)
      {
        // Value 2 switches the restore source to Origin, marks changes as pending and returns to
        // "New". Value 1 keeps the current source, which is Log after a load and Read after a
        // retrieve.
        if (MyParameter.bRunType == 0x02)
        {
          MyParameter.eMatchTableState = ALL_TABLEState.Origin;
          MyParameter.blSaveFile = true;
          Settings.Default.LastRunFileRALVINEX = "New";
          this.tssl_PathState.Text = "New";
          this.Text = "RALVINEX (New)";
        }
        for (int i = 0; i < 430; i += 1)
        {
          // All 430 slots are copied from the chosen row into Current.
          MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, i];
        }
        MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Reset]) + " : "
                                     + MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK];
        MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Reset]));

        T_L_ViewObj ObjTL_VO = new T_L_ViewObj();
        ObjTL_VO.TreeShowListView(this.listView1, MyParameter.TreeItemName);
        this.treeView1.Focus();
      }
      else if (MyParameter.bRunType == 0x03)
      {
        bool bRun = MyParameter.ObjTransmission;
        this.CheckTransmission(sender, e, bRun);

        if (MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Reset] + "\r\n"
                          + MyParameter.LanguageCollectStr[(int)STR_GetorSend.IsContinue],
                        MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Reset]),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
        {
          return;
        }
        this.EnabledFormObj(false);

        // Same flow as the other device operations, with wDefault as the write step. It needs
        // Sys_rInterface 0.
        MyParameter.LoadTableState = ALL_TABLEState.Read;

        RALVINEX_Communication ObjBC = new RALVINEX_Communication();

        if (Settings.Default.Sys_rInterface == 0x00)
        {
          MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[(int)STR_GetorSend.Opening];

          // 連接 Scaner
          if (ObjBC.rLinkS())
          {
            MyParameter.rSetInterface(0x01);
            this.ShowInterface(false);
            MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[273]
                                         + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Reseting];

            // 寫入 Reset 命令
            if (ObjBC.wDefault())
            {
              // 等待 Scanner Reset
              System.Threading.Thread.Sleep(5000);
              // Scanner Reset 後，若為自動偵測 Comm Port ， 程式亦應自動將 Comm Port 自動偵測
              Settings.Default.Sys_AutoDetection = true;
              if (MyParameter.CheckRun_TAB_Type("100011"))
              {
                // 只有 Communication 設為 自動裝置偵測時才自動設定
                ObjBC.Check_Port(Settings.Default.Sys_rCommPort, 0x02);
              }
              else
              {
                // 只有 Communication 設為 自動裝置偵測時才自動設定
                ObjBC.Check_Port(Settings.Default.Sys_rCommPort, (byte)STR_Running.Reset);
              }
              // Reads the table back after the reset, using the reset texts and no result boxes of
              // its own.
              this.RetrieveApparatus(false, (byte)STR_Running.Reset);
              MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[(int)STR_GetorSend.Sets] + MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Reset]) + " : "
                                           + MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK];
              MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK],
                              MyParameter.LanguageCollectStr[(int)STR_GetorSend.Sets] + MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Reset]));
              this.tssl_PathState.Text = "Scanner : " + MyParameter.MachineVersion;
            }
            else
            {
              MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Reset]) + " : "
                                           + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Setter_fail];
              MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Setter_fail],
                              MyParameter.LanguageCollectStr[(int)STR_GetorSend.Sets] + MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Reset]), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          }
          else
          {
            MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Reset]) + " : "
                                         + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Link_fail];
            MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Link_fail],
                            MyParameter.LanguageCollectStr[(int)STR_GetorSend.Sets] + MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Reset]), MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
        this.EnabledFormObj(true);
      }
      else if (MyParameter.bRunType == 0x04)//從 Reader 還原
      {
        if (MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_RunOrder.SOTable] + "?\r\n"
                          + MyParameter.LanguageCollectStr[(int)STR_GetorSend.IsContinue],
                        MyParameter.LanguageCollectStr[(int)STR_GetorSend.Sets],
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
        {
          return;
        }
        // This path checks neither Sys_rInterface nor the form state. It links, calls
        // SendMCMD(false) only when rASK succeeds, then closes the port and clears IsRunCancel.
        RALVINEX_Communication ObjBC = new RALVINEX_Communication();
        bool bRun = MyParameter.ObjTransmission;
        this.CheckTransmission(sender, e, bRun);

        if (ObjBC.rLinkS())
        {
          if (ObjBC.rASK())
          {
            ObjBC.SendMCMD(false);
          }
          ObjBC.ClosePort();
          MyParameter.IsRunCancel = false;
        }
      }
    }

    private void tsb_Firmware_Click(object sender, EventArgs e)
    {
      // WindowRALVINEX(3) leaves the choice in bRunType. Value 1 starts an external flash program
      // and waits for it to close. Values 2 and 3 send the file in FirmwareFilePath through
      // Ymodem_UpdateBin, and 3 first writes a fixed command and asks whether to continue.
      this.CheckTransmission(sender, e, MyParameter.ObjTransmission);
      WindowRALVINEX sRALVINEX = new WindowRALVINEX(3);

      MyParameter.bRunType = 0x00;

      sRALVINEX.ShowDialog();

      if (MyParameter.bRunType == 0x00)
      {
        return;
      }

      this.EnabledFormObj(false);

      MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Firmware]) + " : "
                                   + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Running] + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Reseting];

      if (MyParameter.bRunType == 0x01)
      {
        string AppName = MyParameter.ProgramPlace + "\\Flash\\Flash.exe";
        string SoftName = "Flash";
        string ProcName = "FLASH MCU Programmer";

        // After a one-second pause, the loop pumps messages until CheckSoftRun returns false, so
        // the disabled form still repaints while the other program runs.
        MyParameter.RunSoftProgram(AppName);
        System.Threading.Thread.Sleep(1000);

        while (MyParameter.CheckSoftRun(SoftName, ProcName))
        {
          Application.DoEvents();
        }
        MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Firmware]) + " : "
                                     + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Running] + MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK];
      }

      else if (MyParameter.bRunType == 0x02 || MyParameter.bRunType == 0x03)
      {
        byte TabType;
        // The file must pass CheckFilter with result 0 before its existence is checked. Any
        // non-zero result is reported as a type failure.
        TabType = MyParameter.CheckFilter(Settings.Default.FirmwareFilePath, 0x00);
        if (TabType != 0)
        {
          MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Firmware]) + " : "
                                       + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Type_fail];
          MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Type_fail], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Firmware]));
        }
        else if (File.Exists(Settings.Default.FirmwareFilePath))
        {
          RALVINEX_Communication ObjBC = new RALVINEX_Communication();

          bool bGo = true;
          if (MyParameter.bRunType == 0x03)
          {
            // Opens the port with RunOpenComm(0x00), writes the fixed 9-byte command and closes
            // the port again, all before the user is asked to continue.
            ObjBC.RunOpenComm(0x00);
            byte[] cData = new byte[] { 0x7B, 0x4D, 0x54, 0x46, 0x57, 0x55, 0x50, 0x44, 0x7D };
            ObjBC.PortWrite(cData, (byte)cData.Length);
            ObjBC.ClosePort();
            if (MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.LoadFirmware] + "\r\n"
                              + MyParameter.LanguageCollectStr[(int)STR_GetorSend.IsContinue],
                            MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Firmware]),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
            {
              bGo = false;
            }
          }

          if (bGo)
          {
            // Reads the whole file into memory. Its file name is passed along with the data.
            byte[] FData = File.ReadAllBytes(Settings.Default.FirmwareFilePath);
            string FileName = MyParameter.GetFileName(Settings.Default.FirmwareFilePath);

            if (ObjBC.Ymodem_UpdateBin(FileName, FData))
            {
              ObjBC.ClosePort();
              MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Firmware]) + " : "
                                           + MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK];
              MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK],
                              MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Firmware]));
            }
            else
            {
              // A failed transfer closes the port and shows no box. The status line keeps the
              // running text set above.
              ObjBC.ClosePort();
            }
          }
        }
        else
        {
          MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Firmware]) + " : "
                                       + MyParameter.LanguageCollectStr[(int)STR_GetorSend.File_fail];
          MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.File_fail],
                          MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Firmware]));
        }
      }
      this.EnabledFormObj(true);
    }

    private void tsb_Match_Click(object sender, EventArgs e)
    {
      this.CheckTransmission(sender, e, MyParameter.ObjTransmission);
      // After a non-zero choice in WindowRALVINEX(4), the comparison window opens at this form's
      // size. The interface label is redrawn when the comparison source was the reader.
      WindowRALVINEX sRALVINEX = new WindowRALVINEX(4);

      MyParameter.bRunType = 0x00;

      sRALVINEX.ShowDialog();

      if (MyParameter.bRunType > 0x00)
      {
        MatchView sMatch = new MatchView();
        sMatch.Size = new Size(this.Width, this.Height);
        sMatch.ShowDialog();

        if (MyParameter.CheckTableOrigin == ALL_TABLEOrigin.Reader)
        {
          this.ShowInterface(false);
        }
      }
    }

    private void tsb_TestView_Click(object sender, EventArgs e)
    {
      // Allows one TestView at a time. A new one is made when none exists or when the last one's
      // Tag is "0", and Tag "1" marks it as shown.
      if (MyParameter.ObjShowFromT == null || (string)MyParameter.ObjShowFromT.Tag == "0")
      {
        MyParameter.ObjShowFromT = new TestView();
        MyParameter.ObjShowFromT.Show();
        MyParameter.ObjShowFromT.Tag = "1";
      }
    }

    private void cTSMI_Default_Click(object sender, EventArgs e)
    {
      // Restores the selected page's TablePlace range from the row named by eMatchTableState into
      // Current. Pages 1, 4, 7 and 14 also restore linked slots outside their range. For example,
      // page 4 copies 77..80, 73..75, 85..87, P_ASK and P_BAR. Pages 7 and 14 do this here without
      // the type check that cTSMI_Getter_Click uses.
      if (MyParameter.TreeItemNumber > 0x00 && MyParameter.TreeItemNumber < 21 || MyParameter.TreeItemNumber == 1) //有 Beep 或 Output 設定
      {
        // 參數值限制
        StartiEnd se = TablePlace();

        // 參數值還原檢查原始sets或.beo檔設定
        for (int i = se.iStart; i < se.iEnd; i++)
        {
          MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, i];
        }

        // 因 141~145 的默認值為高電 (除了MultiOP01和01HD)
        // 但在Output有關聯性, 需特別做檢查
        if (MyParameter.TreeItemNumber == 1)
        {
          // For page 1 this adds P_C01, slots 81..84 and P_NTS to the range 53..72.
          MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, MyParameter.P_C01];

          // 5080 機種 Sound 為 81~84，故若修改 Default 時應連其風格一起改
          for (short i = 81; i < 85; i++)
          {
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, i];
          }
          MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_NTS] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, MyParameter.P_NTS];
        }
        else if (MyParameter.TreeItemNumber == 4)
        {
          // 5080 機種 Beeper 為 73~76 與 85~87，故若修改 Interface Default 時應連其 Beeper 一起改
          for (short i = 73; i < 76; i++)
          {
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, i];
          }
          for (short i = 85; i < 88; i++)
          {
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, i];
          }

          // 出力先 1=USB 2=RS232 3=Keyboard
          MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_ASK] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, MyParameter.P_ASK];
          MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_BAR] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, MyParameter.P_BAR];
        }
        else if (MyParameter.TreeItemNumber == 7)
        {
          // Slots 277..281 follow page 7.
          for (short i = 277; i < 282; i++)
          {
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, i];
          }
        }
        else if (MyParameter.TreeItemNumber == 14)
        {
          // Slots 282..285 follow page 14.
          for (short i = 282; i < 286; i++)
          {
            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, i];
          }
        }
        MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Default]) + " : "
                                     + MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK];
        MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Default]));

        T_L_ViewObj ObjTL_VO = new T_L_ViewObj();
        ObjTL_VO.TreeShowListView(this.listView1, MyParameter.TreeItemName);
        this.treeView1.Focus();
      }
    }

    private void cTSMI_Send_Click(object sender, EventArgs e)
    {
      // Sends the selected page from the Current table. CheckTablePurpose is Current while
      // sending, the OrderPlace range is sent, and some pages chain extra fixed page arguments,
      // where any failure stops the chain. Page 21 and later pages only link and check, unless
      // page 21 has stored other orders.
      if (MyParameter.TreeItemNumber > 0x00)
      {
        bool bRun = MyParameter.ObjTransmission;
        // Set only for page 3. It stops the TestView state from being restored at the end.
        bool bCheckTransmission = false;
        this.CheckTransmission(sender, e, bRun);

        this.EnabledFormObj(false);

        MyParameter.LoadTableState = ALL_TABLEState.Read;
        RALVINEX_Communication ObjBC = new RALVINEX_Communication();

        if (Settings.Default.Sys_rInterface == 0x00)
        {
          MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[(int)STR_GetorSend.Opening];

          // 連接 Scaner
          if (ObjBC.rLinkS())
          {
            MyParameter.rSetInterface(0x01);
            this.ShowInterface(false);
            MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[(int)STR_GetorSend.Send] + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Getting];

            // 檢查 Version
            if (ObjBC.rASK())
            {
              if (MyParameter.TreeItemNumber < 21 || (MyParameter.TreeItemNumber == 21 && MyParameter.RunOtherTotal > 0))
              {
                // The previous value is put back right after sending, so other code still sees it.
                byte iCheckTablePurpose = MyParameter.CheckTablePurpose;
                MyParameter.CheckTablePurpose = ALL_TABLEState.Current;

                // 傳送參數
                StartiEnd se = this.OrderPlace();
                bool SendOK = false;

                if (MyParameter.TreeItemNumber == 1)
                {
                  // Page 1 sends 9..11, then 14..15 and 1..2. TabHCN also sends 19..20.
                  if (ObjBC.SendPage(se.iStart, se.iEnd, false))
                  {
                    if (ObjBC.SendPage(14, 15, false))
                    {
                      if (ObjBC.SendPage(1, 2, false))
                      {
                        if (MyParameter.Set_Tab_Type == TAB.TabHCN)
                        {
                          if (ObjBC.SendPage(19, 20, false))
                          {
                            SendOK = true;
                          }
                        }
                        else
                        {
                          SendOK = true;
                        }
                      }
                    }
                  }
                }
                else if (MyParameter.TreeItemNumber == 3)
                {
                  // Page 3 ignores its OrderPlace range and sends 8..9 before 7..8.
                  if (ObjBC.SendPage(8, 9, false))
                  {
                    if (ObjBC.SendPage(7, 8, false))
                    {
                      SendOK = true;
                      bCheckTransmission = true;
                    }
                  }
                }
                else if (MyParameter.TreeItemNumber == 4)
                {
                  bool bGO = true;

                  //為了表單連結才加的
                  if ((MyParameter.CheckRun_TAB_Type("010100") && MyParameter.RunCommandTotal >= 41) ||
                     (MyParameter.Set_Tab_Type == TAB.TabHD))
                  { // 6030的BTSPP模式需送出完整參數,否則byte#0會被變成02而導致傳輸中斷,所以在此加強送出根index#41來達成完整送訊
                    // Under these conditions, page 4 sends 49..54 in place of 11..12 and 15..17.
                    // The shared tail of 17..18, 13..14 and 0..1 follows in both cases.
                    bGO = ObjBC.SendPage(49, 54, false);
                  }
                  else
                  {
                    bGO = ObjBC.SendPage(11, 12, false);
                    if (bGO)
                    {
                      // 開啟藍芽連線模式
                      bGO = ObjBC.SendPage(15, 17, false);
                    }
                  }
                  if (bGO)
                  {
                    // 設定輸出 COM
                    if (ObjBC.SendPage(17, 18, false))
                    {
                      // 開啟三複製功能
                      if (ObjBC.SendPage(13, 14, false))
                      {
                        // 各個 Interface 的設定
                        if (ObjBC.SendPage(0, 1, false))
                        {
                          SendOK = true;
                        }
                      }
                    }
                  }
                }
                else if (MyParameter.TreeItemNumber == 7)
                {
                  // criteria3 & SetID -> main parameter
                  if (ObjBC.SendPage(se.iStart, se.iEnd, false))
                  {
                    if (ObjBC.SendPage(47, 48, false))
                    {
                      SendOK = true;
                    }
                  }
                }
                else if (MyParameter.TreeItemNumber == 14)
                {
                  // Pharmacode2 -> main parameter
                  if (ObjBC.SendPage(se.iStart, se.iEnd, false))
                  {
                    if (ObjBC.SendPage(48, 49, false))
                    {
                      SendOK = true;
                    }
                  }
                }
                else if (MyParameter.TreeItemNumber == 20)
                {
                  // Page 20 adds 54..55 only when the Imager item is enabled.
                  if (ObjBC.SendPage(se.iStart, se.iEnd, false))
                  {
                    //傳送的機種有Imager (D-Hybrizd)
                    if (!MyParameter.RunItem[(int)STR_RunItem.Imager])
                    {
                      SendOK = true;
                    }
                    else if (ObjBC.SendPage(54, 55, false))
                    {
                      SendOK = true;
                    }
                  }
                }
                else
                {
                  if (ObjBC.SendPage(se.iStart, se.iEnd, false))
                  {
                    SendOK = true;
                  }
                }
                // 傳送專用 Table 回復原狀
                MyParameter.CheckTablePurpose = iCheckTablePurpose;

                if (SendOK)
                {
                  if (MyParameter.TreeItemNumber == 3)
                  {
                    ShowInterface(true);
                  }
                  MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Send]) + " : "
                                               + MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK];
                  this.tssl_PathState.Text = "Scanner : " + MyParameter.MachineVersion;
                  // On a new machine, WinConfirm may set bRunType (under "100011", for pages other
                  // than 3). SendMCMD(true) then runs if bRunType is non-zero, if the page is 3 or
                  // under "011100". Value 2 reopens the port with RunOpenComm(0x01) first, and
                  // when none of these holds IsRunCancel is set.
                  if (MyParameter.IsNewMachine)
                  {
                    if (MyParameter.TreeItemNumber != 3 && MyParameter.CheckRun_TAB_Type("100011"))
                    // 5080需有選擇次畫面
                    {
                      MyParameter.bRunType = 0x00;
                      WinConfirm ObjWinConfirm = new WinConfirm();
                      ObjWinConfirm.ShowDialog();
                    }
                    if (MyParameter.bRunType != 0x00 || MyParameter.TreeItemNumber == 3 || MyParameter.CheckRun_TAB_Type("011100"))
                    {
                      if (MyParameter.bRunType == 0x02)
                      {
                        ObjBC.ClosePort();
                        ObjBC.RunOpenComm(0x01);
                      }
                      MyParameter.IsRunCancel = false;
                      ObjBC.SendMCMD(true);
                    }
                    else
                    {
                      MyParameter.IsRunCancel = true;
                    }
                  }
                  else
                  {
                    MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK],
                                    MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)(STR_Running.Send)]));
                  }
                }
                else
                {
                  MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Send]) + " : "
                                               + MyParameter.LanguageCollectStr[(int)STR_Running.Running_Fail];
                  MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_Fail],
                                  MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)(STR_Running.Send)]), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
              }
            }
            else
            {
              MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Send]) + " : "
                                           + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Setter_fail];
              MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Setter_fail],
                              MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)(STR_Running.Send)]), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // 關閉 Scaner
            ObjBC.ClosePort();
          }
          else
          {
            MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Send]) + " : "
                                         + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Link_fail];
            MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Link_fail],
                            MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)(STR_Running.Send)]), MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
        // For page 3, Check_Port runs whether or not the send worked, and even when Sys_rInterface
        // was not 0.
        if (MyParameter.TreeItemNumber == 3)
        {
          ObjBC.Check_Port(Settings.Default.Sys_rCommPort, 0x05);
        }
        this.EnabledFormObj(true);
        if (!bCheckTransmission)
        {
          this.CheckTransmission(sender, e, bRun);
        }
      }
    }

    private void cTSMI_Getter_Click(object sender, EventArgs e)
    {
      // Reads the selected page from the scanner. GetPage runs over the OrderPlace range with
      // LoadTableState set to Read, then the TablePlace range and linked slots are copied from
      // Read into Current. Unlike Send, there is no rASK check before reading.
      if (MyParameter.TreeItemNumber > 0x00)
      {
        bool bRun = MyParameter.ObjTransmission;
        this.CheckTransmission(sender, e, bRun);

        this.EnabledFormObj(false);

        MyParameter.LoadTableState = ALL_TABLEState.Read;

        RALVINEX_Communication ObjBC = new RALVINEX_Communication();

        if (Settings.Default.Sys_rInterface == 0x00)
        {
          MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[(int)STR_GetorSend.Opening];

          // 連接 Scaner
          if (ObjBC.rLinkS())
          {
            MyParameter.rSetInterface(0x01);
            this.ShowInterface(false);
            MyParameter.LineMessage.Text = MyParameter.LanguageCollectStr[(int)STR_GetorSend.Send] + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Geting];

            // 傳送參數
            if (MyParameter.TreeItemNumber < 21 || (MyParameter.TreeItemNumber == 21 && MyParameter.RunOtherTotal > 0))
            {
              StartiEnd se = this.OrderPlace();
              bool GetOK = false;
              {
                if (ObjBC.GetPage(se.iStart, se.iEnd))
                {
                  GetOK = true;
                }
              }

              // The port is closed as soon as the read ends, before the table is copied.
              ObjBC.ClosePort();

              if (GetOK)
              {
                se = this.TablePlace();

                // 設定範圍限制
                for (short i = (short)se.iStart; i < se.iEnd; i++)
                {
                  MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i];
                }

                // 因 141~145 的默認值為高電 (除了MultiOP01和01HD)
                // 但在Output有關聯性, 需特別做檢查
                if (MyParameter.TreeItemNumber == 1)
                {
                  MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C01];

                  // 5080 機種 Sound 為 81~84，故若修改 Default 時連其風格一起改
                  for (short i = 81; i < 85; i++)
                  {
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i];
                  }
                  MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_NTS] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_NTS];
                }
                else if (MyParameter.TreeItemNumber == 4)
                {
                  for (short i = 73; i < 76; i++)
                  {
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i];
                  }
                  for (short i = 85; i < 88; i++)
                  {
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i];
                  }
                  // 5080 機種 Beeper 為 73~76 與 85~87，故若修改 Interface Default 時連其 Beeper 一起改
                  MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_BAR] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_BAR];

                  // 出力先 1=USB 2=RS232 3=Keyboard
                  MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_ASK] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_ASK];

                  // 5030系列機型Interface Default時部分參數連動
                  if (MyParameter.CheckRun_TAB_Type("011110") && MyParameter.RunCommandTotal >= 41)
                  {
                    // Under these conditions the 96 slots 334..429 also follow page 4.
                    for (short i = 334; i < 430; i++)
                    {
                      MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i];
                    }
                  }
                }
                else if (MyParameter.TreeItemNumber == 7 && MyParameter.CheckRun_TAB_Type("010100"))
                // 5090 需有特別的range
                {
                  for (short i = 277; i < 282; i++)
                  {
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i];
                  }
                }
                else if (MyParameter.TreeItemNumber == 14 && MyParameter.CheckRun_TAB_Type("010100"))
                // 5090 需有特別的range
                {
                  for (short i = 282; i < 286; i++)
                  {
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i];
                  }
                }
                else if (MyParameter.TreeItemNumber == 20 && MyParameter.RunItem[(int)STR_RunItem.Imager])
                // Imager (D-Hybrizd)
                {
                  // With the Imager item enabled, slots 422..428 follow page 20.
                  for (short i = 422; i < 429; i++)
                  {
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, i] = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, i];
                  }
                }

                MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Getter]) + " : "
                                             + MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK];
                this.tssl_PathState.Text = "Scanner : " + MyParameter.MachineVersion;
                MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_OK],
                                MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)(STR_Running.Getter)]));

                T_L_ViewObj ObjTL_VO = new T_L_ViewObj();
                ObjTL_VO.TreeShowListView(this.listView1, MyParameter.TreeItemName);
                this.treeView1.Focus();
              }
              else
              {
                MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Getter]) + " : "
                                             + MyParameter.LanguageCollectStr[(int)STR_Running.Running_Fail];
                MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_Running.Running_Fail],
                                MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)(STR_Running.Getter)]), MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
            }
          }
          else
          {
            MyParameter.LineMessage.Text = MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)STR_Running.Getter]) + " : "
                                         + MyParameter.LanguageCollectStr[(int)STR_GetorSend.Link_fail];
            MessageBox.Show(MyParameter.LanguageCollectStr[(int)STR_GetorSend.Link_fail],
                            MyParameter.DelShortcut(MyParameter.LanguageCollectStr[(int)(STR_Running.Getter)]), MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
        this.EnabledFormObj(true);
        this.CheckTransmission(sender, e, bRun);
      }
    }

    private void tsmi_Workplace_Click(object sender, EventArgs e)
    {
      Workplace sWorkplace = new Workplace();
      // The current size is stored first, and the dialog opens at that size.
      Settings.Default.MainWidth = this.Size.Width;
      Settings.Default.MainHeight = this.Size.Height;
      sWorkplace.Size = new Size(this.Width, this.Height);
      MyParameter.bRunType = 0x00;
      sWorkplace.ShowDialog();

      // A non-zero result reapplies size, splitter, column widths, bar visibility and the full
      // menu and tree rebuild from the settings the dialog left.
      if (MyParameter.bRunType != 0x00)
      {
        this.Size = new Size(Settings.Default.MainWidth, Settings.Default.MainHeight);
        this.splitContainer1.SplitterDistance = Settings.Default.MainSplitterDistance;
        this.vch_Property.Width = Settings.Default.MainPropertyWidth;
        this.vch_Parameter.Width = Settings.Default.MainParameterWidth;
        this.WindowShow();
        this.WindowsCreate();
      }
      this.treeView1.Focus();
    }

    private void tsmi_Toolbar_Click(object sender, EventArgs e)
    {
      // Shared by three menu items. The new setting is the opposite of the item's Checked, and
      // WindowShow then sets Checked from the setting. The designer does not set CheckOnClick, so
      // Checked changes only through WindowShow.
      ToolStripMenuItem ObjTSMI = (ToolStripMenuItem)sender;
      switch (ObjTSMI.Name)
      {
        case "tsmi_Toolbar":
          Settings.Default.Sys_Toolbar = !ObjTSMI.Checked;
          break;
        case "tsmi_StatusBar":
          Settings.Default.Sys_StatusBar = !ObjTSMI.Checked;
          break;
        case "tsmi_PromptView":
          Settings.Default.Sys_Prompt = !ObjTSMI.Checked;
          break;
        default:
          return;
      }
      this.WindowShow();
    }

    private void tsmi_SetLanguage_Click(object sender, EventArgs e)
    {
      ToolStripMenuItem ObjTSMI = (ToolStripMenuItem)sender;

      switch (ObjTSMI.Name)
      {
        case "tsmi_English":
          Settings.Default.Language = 0x00;
          break;
        case "tsmi_Traditional":
          Settings.Default.Language = 0x01;
          break;
        case "tsmi_Definition":
          Settings.Default.Language = 0x02;
          break;
        default:
          return;
      }
      // The new language number is stored before loading. If loading fails, that number stays in
      // settings and nothing is redrawn.
      if (MyParameter.LoadLanguage())
      {
        this.LanguageState();
        this.WindowsCreate();
        ShowPrompt ObjSP = new ShowPrompt();
        // The old page name was in the previous language, so the view returns to the System page
        // under its new name.
        MyParameter.TreeItemName = MyParameter.LanguageCollectStr[(int)STR_Running.System];
        ObjSP.PageShowPrompt(this.txt_Prompt);

        T_L_ViewObj ObjTL_VO = new T_L_ViewObj();
        ObjTL_VO.TreeShowListView(this.listView1, MyParameter.TreeItemName);

        this.treeView1.Focus();
      }
    }

    private void DisposeObj_Click(object sender, EventArgs e)
    {
      // Wired to clicks on the form, menu strip, toolbar, status strip and split container. It
      // disposes any of the seven shared edit controls held in MyParameter. The references are not
      // cleared, so later clicks call Dispose again on the same objects.
      if (MyParameter.ObjComboBox != null)
      {
        MyParameter.ObjComboBox.Dispose();
      }

      if (MyParameter.ObjTextBox != null)
      {
        MyParameter.ObjTextBox.Dispose();
      }

      if (MyParameter.Obj_ButtonExit != null)
      {
        MyParameter.Obj_ButtonExit.Dispose();
      }

      if (MyParameter.Obj_ButtonSave != null)
      {
        MyParameter.Obj_ButtonSave.Dispose();
      }

      if (MyParameter.Obj_NUD_Sec != null)
      {
        MyParameter.Obj_NUD_Sec.Dispose();
      }

      if (MyParameter.Obj_NUD_Minute != null)
      {
        MyParameter.Obj_NUD_Minute.Dispose();
      }

      if (MyParameter.Obj_LabelShow != null)
      {
        MyParameter.Obj_LabelShow.Dispose();
      }
    }

    private void Main_RALVINEX_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      MyParameter.CallHelpRun(true);
    }

    private void tsmi_Help_Click(object sender, EventArgs e)
    {
      MyParameter.CallHelpRun(true);
    }

    private void cTSMI_EnableDisable_Click(object sender, EventArgs e)
    {
      ToolStripMenuItem ObjTSMI = (ToolStripMenuItem)sender;

      // Any sender other than cTSMI_EnableBarcode counts as Disable and writes 0.
      byte ByteCTSMI;

      if (ObjTSMI.Name == "cTSMI_EnableBarcode")
      {
        ByteCTSMI = 1;
      }
      else
      {
        ByteCTSMI = 0;
      }

      // RunItem 21 to 46, skipping 24, and the Imager item each set their own slot in Current.
      // Items 21 and 45 also set a second slot. Items that are not enabled keep their value.
      if (MyParameter.RunItem[21])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B01_X1] = ByteCTSMI;
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B01_X8] = ByteCTSMI;
      }

      if (MyParameter.RunItem[22])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B02_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[23])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B03_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[25])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B05_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[26])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B06_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[27])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B07_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[28])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B08_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[29])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B09_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[30])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B10_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[31])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B11_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[32])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B12_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[33])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B13_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[34])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B14_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[35])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B15_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[36])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B16_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[37])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B17_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[38])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B18_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[39])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B19_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[40])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B20_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[41])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B21_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[42])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B22_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[43])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B23_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[44])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B24_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[45])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B25_X1] = ByteCTSMI;
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B25_X5] = ByteCTSMI;
      }

      if (MyParameter.RunItem[46])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B26_X1] = ByteCTSMI;
      }

      if (MyParameter.RunItem[(int)STR_RunItem.Imager])
      {
        MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B35_X1] = ByteCTSMI;
      }

      T_L_ViewObj ObjTL_VO = new T_L_ViewObj();
      ObjTL_VO.TreeShowListView(this.listView1, MyParameter.TreeItemName);
    }

    protected override void Dispose(bool disposing)
    {
      // Disposes the container that owns the context menus and the image list, then the form
      // itself.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region InitializeComponent() 函式

    /// <summary>
    /// Designer layout. It wires menu items, toolbar buttons and context items to the handlers
    /// above, and several entries share a handler: Reset in the Operation menu, the toolbar and the
    /// list menu all go to tsb_Default_Click. Clicks on the form and its container strips go to
    /// DisposeObj_Click.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Main_RALVINEX));
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.tsmi_System = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Communication = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_ProgramFlash = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Workplace = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Exit = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Files = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Load = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Save = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Print = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Operation = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Match = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Default = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Update = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Retrieve = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Tools = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_TestView = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Language = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_English = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Traditional = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Definition = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_About = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.tsmi_Toolbar = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_StatusBar = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_PromptView = new System.Windows.Forms.ToolStripMenuItem();
      this.tsmi_Help = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.tsb_Exit = new System.Windows.Forms.ToolStripButton();
      this.tsb_TestView = new System.Windows.Forms.ToolStripButton();
      this.tsb_CommPort = new System.Windows.Forms.ToolStripButton();
      this.tsb_Firmware = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.tsb_Load = new System.Windows.Forms.ToolStripButton();
      this.tsb_Save = new System.Windows.Forms.ToolStripButton();
      this.tsb_Print = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.tsb_Match = new System.Windows.Forms.ToolStripButton();
      this.tsb_Default = new System.Windows.Forms.ToolStripButton();
      this.tsb_Update = new System.Windows.Forms.ToolStripButton();
      this.tsb_Retrieve = new System.Windows.Forms.ToolStripButton();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.tssl_rMessage = new System.Windows.Forms.ToolStripStatusLabel();
      this.tssl_LineMessage = new System.Windows.Forms.ToolStripStatusLabel();
      this.tssl_PathState = new System.Windows.Forms.ToolStripStatusLabel();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.txt_Prompt = new System.Windows.Forms.TextBox();
      this.treeView1 = new System.Windows.Forms.TreeView();
      this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cTSMI_EnableBarcode = new System.Windows.Forms.ToolStripMenuItem();
      this.cTSMI_DisableBarcode = new System.Windows.Forms.ToolStripMenuItem();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.listView1 = new System.Windows.Forms.ListView();
      this.vch_Property = new System.Windows.Forms.ColumnHeader();
      this.vch_Parameter = new System.Windows.Forms.ColumnHeader();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.cTSMI_Default = new System.Windows.Forms.ToolStripMenuItem();
      this.cTSMI_Send = new System.Windows.Forms.ToolStripMenuItem();
      this.cTSMI_Getter = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.cTSMI_Reset = new System.Windows.Forms.ToolStripMenuItem();
      this.cTSMI_Update = new System.Windows.Forms.ToolStripMenuItem();
      this.cTSMI_Retrieve = new System.Windows.Forms.ToolStripMenuItem();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.printDialog1 = new System.Windows.Forms.PrintDialog();
      this.printDocument1 = new System.Drawing.Printing.PrintDocument();
      this.menuStrip1.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.contextMenuStrip2.SuspendLayout();
      this.contextMenuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_System,
            this.tsmi_Files,
            this.tsmi_Operation,
            this.tsmi_Tools,
            this.tsmi_Help});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(632, 24);
      this.menuStrip1.TabIndex = 0;
      this.menuStrip1.Text = "menuStrip1";
      this.menuStrip1.Click += new System.EventHandler(this.DisposeObj_Click);
      // 
      // tsmi_System
      // 
      this.tsmi_System.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Communication,
            this.tsmi_ProgramFlash,
            this.tsmi_Workplace,
            this.tsmi_Exit});
      this.tsmi_System.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_System.Name = "tsmi_System";
      this.tsmi_System.Size = new System.Drawing.Size(50, 20);
      this.tsmi_System.Text = "System";
      // 
      // tsmi_Communication
      // 
      this.tsmi_Communication.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Communication.Name = "tsmi_Communication";
      this.tsmi_Communication.Size = new System.Drawing.Size(157, 22);
      this.tsmi_Communication.Text = "Communication";
      this.tsmi_Communication.Click += new System.EventHandler(this.tsb_CommPort_Click);
      // 
      // tsmi_ProgramFlash
      // 
      this.tsmi_ProgramFlash.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_ProgramFlash.Name = "tsmi_ProgramFlash";
      this.tsmi_ProgramFlash.Size = new System.Drawing.Size(157, 22);
      this.tsmi_ProgramFlash.Text = "Firmware Upgrade";
      this.tsmi_ProgramFlash.Click += new System.EventHandler(this.tsb_Firmware_Click);
      // 
      // tsmi_Workplace
      // 
      this.tsmi_Workplace.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Workplace.Name = "tsmi_Workplace";
      this.tsmi_Workplace.Size = new System.Drawing.Size(157, 22);
      this.tsmi_Workplace.Text = "Workplace";
      this.tsmi_Workplace.Click += new System.EventHandler(this.tsmi_Workplace_Click);
      // 
      // tsmi_Exit
      // 
      this.tsmi_Exit.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Exit.Name = "tsmi_Exit";
      this.tsmi_Exit.Size = new System.Drawing.Size(157, 22);
      this.tsmi_Exit.Text = "Exit";
      this.tsmi_Exit.Click += new System.EventHandler(this.tsb_Exit_Click);
      // 
      // tsmi_Files
      // 
      this.tsmi_Files.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Load,
            this.tsmi_Save,
            this.tsmi_Print});
      this.tsmi_Files.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Files.Name = "tsmi_Files";
      this.tsmi_Files.Size = new System.Drawing.Size(34, 20);
      this.tsmi_Files.Text = "File";
      // 
      // tsmi_Load
      // 
      this.tsmi_Load.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Load.Name = "tsmi_Load";
      this.tsmi_Load.Size = new System.Drawing.Size(94, 22);
      this.tsmi_Load.Text = "Load";
      this.tsmi_Load.Click += new System.EventHandler(this.tsb_Load_Click);
      // 
      // tsmi_Save
      // 
      this.tsmi_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Save.Name = "tsmi_Save";
      this.tsmi_Save.Size = new System.Drawing.Size(94, 22);
      this.tsmi_Save.Text = "Save";
      this.tsmi_Save.Click += new System.EventHandler(this.tsb_Save_Click);
      // 
      // tsmi_Print
      // 
      this.tsmi_Print.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Print.Name = "tsmi_Print";
      this.tsmi_Print.Size = new System.Drawing.Size(94, 22);
      this.tsmi_Print.Text = "Print";
      this.tsmi_Print.Click += new System.EventHandler(this.tsb_Print_Click);
      // 
      // tsmi_Operation
      // 
      this.tsmi_Operation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Match,
            this.tsmi_Default,
            this.tsmi_Update,
            this.tsmi_Retrieve});
      this.tsmi_Operation.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Operation.Name = "tsmi_Operation";
      this.tsmi_Operation.Size = new System.Drawing.Size(63, 20);
      this.tsmi_Operation.Text = "Operation";
      // 
      // tsmi_Match
      // 
      this.tsmi_Match.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Match.Name = "tsmi_Match";
      this.tsmi_Match.Size = new System.Drawing.Size(109, 22);
      this.tsmi_Match.Text = "Match";
      this.tsmi_Match.Click += new System.EventHandler(this.tsb_Match_Click);
      // 
      // tsmi_Default
      // 
      this.tsmi_Default.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Default.Name = "tsmi_Default";
      this.tsmi_Default.Size = new System.Drawing.Size(109, 22);
      this.tsmi_Default.Text = "Reset";
      this.tsmi_Default.Click += new System.EventHandler(this.tsb_Default_Click);
      // 
      // tsmi_Update
      // 
      this.tsmi_Update.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Update.Name = "tsmi_Update";
      this.tsmi_Update.Size = new System.Drawing.Size(109, 22);
      this.tsmi_Update.Text = "Update";
      this.tsmi_Update.Click += new System.EventHandler(this.tsb_Update_Click);
      // 
      // tsmi_Retrieve
      // 
      this.tsmi_Retrieve.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Retrieve.Name = "tsmi_Retrieve";
      this.tsmi_Retrieve.Size = new System.Drawing.Size(109, 22);
      this.tsmi_Retrieve.Text = "Retrieve";
      this.tsmi_Retrieve.Click += new System.EventHandler(this.tsb_Retrieve_Click);
      // 
      // tsmi_Tools
      // 
      this.tsmi_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_TestView,
            this.tsmi_Language,
            this.tsmi_About,
            this.toolStripSeparator2,
            this.tsmi_Toolbar,
            this.tsmi_StatusBar,
            this.tsmi_PromptView});
      this.tsmi_Tools.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Tools.Name = "tsmi_Tools";
      this.tsmi_Tools.Size = new System.Drawing.Size(43, 20);
      this.tsmi_Tools.Text = "Tools";
      // 
      // tsmi_TestView
      // 
      this.tsmi_TestView.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_TestView.Name = "tsmi_TestView";
      this.tsmi_TestView.Size = new System.Drawing.Size(132, 22);
      this.tsmi_TestView.Text = "Test Window";
      this.tsmi_TestView.Click += new System.EventHandler(this.tsb_TestView_Click);
      // 
      // tsmi_Language
      // 
      this.tsmi_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_English,
            this.tsmi_Traditional,
            this.tsmi_Definition});
      this.tsmi_Language.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Language.Name = "tsmi_Language";
      this.tsmi_Language.Size = new System.Drawing.Size(132, 22);
      this.tsmi_Language.Text = "Language";
      // 
      // tsmi_English
      // 
      this.tsmi_English.Name = "tsmi_English";
      this.tsmi_English.Size = new System.Drawing.Size(164, 22);
      this.tsmi_English.Text = "English";
      this.tsmi_English.Click += new System.EventHandler(this.tsmi_SetLanguage_Click);
      // 
      // tsmi_Traditional
      // 
      this.tsmi_Traditional.Name = "tsmi_Traditional";
      this.tsmi_Traditional.Size = new System.Drawing.Size(164, 22);
      this.tsmi_Traditional.Text = "Traditional  Chinese";
      this.tsmi_Traditional.Click += new System.EventHandler(this.tsmi_SetLanguage_Click);
      // 
      // tsmi_Definition
      // 
      this.tsmi_Definition.Name = "tsmi_Definition";
      this.tsmi_Definition.Size = new System.Drawing.Size(164, 22);
      this.tsmi_Definition.Text = "User Definition";
      this.tsmi_Definition.Click += new System.EventHandler(this.tsmi_SetLanguage_Click);
      // 
      // tsmi_About
      // 
      this.tsmi_About.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_About.Name = "tsmi_About";
      this.tsmi_About.Size = new System.Drawing.Size(132, 22);
      this.tsmi_About.Text = "About";
      this.tsmi_About.Visible = false;
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(129, 6);
      // 
      // tsmi_Toolbar
      // 
      this.tsmi_Toolbar.Name = "tsmi_Toolbar";
      this.tsmi_Toolbar.Size = new System.Drawing.Size(132, 22);
      this.tsmi_Toolbar.Text = "Toolbar";
      this.tsmi_Toolbar.Click += new System.EventHandler(this.tsmi_Toolbar_Click);
      // 
      // tsmi_StatusBar
      // 
      this.tsmi_StatusBar.Name = "tsmi_StatusBar";
      this.tsmi_StatusBar.Size = new System.Drawing.Size(132, 22);
      this.tsmi_StatusBar.Text = "Status Bar";
      this.tsmi_StatusBar.Click += new System.EventHandler(this.tsmi_Toolbar_Click);
      // 
      // tsmi_PromptView
      // 
      this.tsmi_PromptView.Name = "tsmi_PromptView";
      this.tsmi_PromptView.Size = new System.Drawing.Size(132, 22);
      this.tsmi_PromptView.Text = "Prompt View";
      this.tsmi_PromptView.Click += new System.EventHandler(this.tsmi_Toolbar_Click);
      // 
      // tsmi_Help
      // 
      this.tsmi_Help.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsmi_Help.Name = "tsmi_Help";
      this.tsmi_Help.ShortcutKeyDisplayString = "F1";
      this.tsmi_Help.Size = new System.Drawing.Size(39, 20);
      this.tsmi_Help.Text = "Help";
      this.tsmi_Help.Click += new System.EventHandler(this.tsmi_Help_Click);
      // 
      // toolStrip1
      // 
      this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Exit,
            this.tsb_TestView,
            this.tsb_CommPort,
            this.tsb_Firmware,
            this.toolStripSeparator3,
            this.tsb_Load,
            this.tsb_Save,
            this.tsb_Print,
            this.toolStripSeparator4,
            this.tsb_Match,
            this.tsb_Default,
            this.tsb_Update,
            this.tsb_Retrieve});
      this.toolStrip1.Location = new System.Drawing.Point(0, 24);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(632, 31);
      this.toolStrip1.TabIndex = 1;
      this.toolStrip1.Text = "toolStrip1";
      this.toolStrip1.Click += new System.EventHandler(this.DisposeObj_Click);
      // 
      // tsb_Exit
      // 
      this.tsb_Exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_Exit.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_Exit.Image")));
      this.tsb_Exit.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_Exit.Name = "tsb_Exit";
      this.tsb_Exit.Size = new System.Drawing.Size(28, 28);
      this.tsb_Exit.ToolTipText = "End Program";
      this.tsb_Exit.Click += new System.EventHandler(this.tsb_Exit_Click);
      // 
      // tsb_TestView
      // 
      this.tsb_TestView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_TestView.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_TestView.Image")));
      this.tsb_TestView.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_TestView.Name = "tsb_TestView";
      this.tsb_TestView.Size = new System.Drawing.Size(28, 28);
      this.tsb_TestView.ToolTipText = "Test Window";
      this.tsb_TestView.Click += new System.EventHandler(this.tsb_TestView_Click);
      // 
      // tsb_CommPort
      // 
      this.tsb_CommPort.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_CommPort.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_CommPort.Image")));
      this.tsb_CommPort.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_CommPort.Name = "tsb_CommPort";
      this.tsb_CommPort.Size = new System.Drawing.Size(28, 28);
      this.tsb_CommPort.ToolTipText = "Communication Setting";
      this.tsb_CommPort.Click += new System.EventHandler(this.tsb_CommPort_Click);
      // 
      // tsb_Firmware
      // 
      this.tsb_Firmware.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_Firmware.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_Firmware.Image")));
      this.tsb_Firmware.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_Firmware.Name = "tsb_Firmware";
      this.tsb_Firmware.Size = new System.Drawing.Size(28, 28);
      this.tsb_Firmware.ToolTipText = "Firmware Upgrade";
      this.tsb_Firmware.Click += new System.EventHandler(this.tsb_Firmware_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
      // 
      // tsb_Load
      // 
      this.tsb_Load.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_Load.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_Load.Image")));
      this.tsb_Load.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_Load.Name = "tsb_Load";
      this.tsb_Load.Size = new System.Drawing.Size(28, 28);
      this.tsb_Load.ToolTipText = "Load Parameters";
      this.tsb_Load.Click += new System.EventHandler(this.tsb_Load_Click);
      // 
      // tsb_Save
      // 
      this.tsb_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_Save.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_Save.Image")));
      this.tsb_Save.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_Save.Name = "tsb_Save";
      this.tsb_Save.Size = new System.Drawing.Size(28, 28);
      this.tsb_Save.ToolTipText = "Save Parameters";
      this.tsb_Save.Click += new System.EventHandler(this.tsb_Save_Click);
      // 
      // tsb_Print
      // 
      this.tsb_Print.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_Print.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_Print.Image")));
      this.tsb_Print.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_Print.Name = "tsb_Print";
      this.tsb_Print.Size = new System.Drawing.Size(28, 28);
      this.tsb_Print.ToolTipText = "Print Parameters";
      this.tsb_Print.Click += new System.EventHandler(this.tsb_Print_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
      // 
      // tsb_Match
      // 
      this.tsb_Match.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_Match.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_Match.Image")));
      this.tsb_Match.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_Match.Name = "tsb_Match";
      this.tsb_Match.Size = new System.Drawing.Size(28, 28);
      this.tsb_Match.ToolTipText = "Match Parameters";
      this.tsb_Match.Click += new System.EventHandler(this.tsb_Match_Click);
      // 
      // tsb_Default
      // 
      this.tsb_Default.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_Default.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_Default.Image")));
      this.tsb_Default.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_Default.Name = "tsb_Default";
      this.tsb_Default.Size = new System.Drawing.Size(28, 28);
      this.tsb_Default.ToolTipText = "Reset Parameters";
      this.tsb_Default.Click += new System.EventHandler(this.tsb_Default_Click);
      // 
      // tsb_Update
      // 
      this.tsb_Update.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_Update.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_Update.Image")));
      this.tsb_Update.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_Update.Name = "tsb_Update";
      this.tsb_Update.Size = new System.Drawing.Size(28, 28);
      this.tsb_Update.ToolTipText = "Update Scanner Parameters";
      this.tsb_Update.Click += new System.EventHandler(this.tsb_Update_Click);
      // 
      // tsb_Retrieve
      // 
      this.tsb_Retrieve.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsb_Retrieve.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("tsb_Retrieve.Image")));
      this.tsb_Retrieve.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tsb_Retrieve.Name = "tsb_Retrieve";
      this.tsb_Retrieve.Size = new System.Drawing.Size(28, 28);
      this.tsb_Retrieve.ToolTipText = "Retrieve Scanner Parameters";
      this.tsb_Retrieve.Click += new System.EventHandler(this.tsb_Retrieve_Click);
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_rMessage,
            this.tssl_LineMessage,
            this.tssl_PathState});
      this.statusStrip1.Location = new System.Drawing.Point(0, 424);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(632, 22);
      this.statusStrip1.TabIndex = 2;
      this.statusStrip1.Text = "statusStrip1";
      this.statusStrip1.Click += new System.EventHandler(this.DisposeObj_Click);
      // 
      // tssl_rMessage
      // 
      this.tssl_rMessage.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.tssl_rMessage.Name = "tssl_rMessage";
      this.tssl_rMessage.Size = new System.Drawing.Size(37, 17);
      this.tssl_rMessage.Text = "RS232";
      // 
      // tssl_LineMessage
      // 
      this.tssl_LineMessage.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
      this.tssl_LineMessage.ForeColor = System.Drawing.Color.DarkGreen;
      this.tssl_LineMessage.Name = "tssl_LineMessage";
      this.tssl_LineMessage.Size = new System.Drawing.Size(72, 17);
      this.tssl_LineMessage.Text = "Line Message";
      // 
      // tssl_PathState
      // 
      this.tssl_PathState.ForeColor = System.Drawing.Color.RoyalBlue;
      this.tssl_PathState.Name = "tssl_PathState";
      this.tssl_PathState.Size = new System.Drawing.Size(25, 17);
      this.tssl_PathState.Text = "Path";
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(0, 55);
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.txt_Prompt);
      this.splitContainer1.Panel1.Controls.Add(this.treeView1);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.listView1);
      this.splitContainer1.Size = new System.Drawing.Size(632, 369);
      this.splitContainer1.SplitterDistance = 180;
      this.splitContainer1.SplitterWidth = 2;
      this.splitContainer1.TabIndex = 3;
      this.splitContainer1.TabStop = false;
      this.splitContainer1.Click += new System.EventHandler(this.DisposeObj_Click);
      // 
      // txt_Prompt
      // 
      this.txt_Prompt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txt_Prompt.BackColor = System.Drawing.SystemColors.Control;
      this.txt_Prompt.ForeColor = System.Drawing.Color.DarkBlue;
      this.txt_Prompt.Location = new System.Drawing.Point(0, 243);
      this.txt_Prompt.Multiline = true;
      this.txt_Prompt.Name = "txt_Prompt";
      this.txt_Prompt.ReadOnly = true;
      this.txt_Prompt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txt_Prompt.Size = new System.Drawing.Size(180, 124);
      this.txt_Prompt.TabIndex = 1;
      this.txt_Prompt.TabStop = false;
      this.txt_Prompt.Text = "Prompt";
      // 
      // treeView1
      // 
      this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.treeView1.ContextMenuStrip = this.contextMenuStrip2;
      this.treeView1.ImageIndex = 0;
      this.treeView1.ImageList = this.imageList1;
      this.treeView1.Indent = 20;
      this.treeView1.ItemHeight = 20;
      this.treeView1.Location = new System.Drawing.Point(0, 0);
      this.treeView1.Name = "treeView1";
      this.treeView1.SelectedImageIndex = 0;
      this.treeView1.Size = new System.Drawing.Size(180, 240);
      this.treeView1.TabIndex = 0;
      this.treeView1.Enter += new System.EventHandler(this.treeView1_Enter);
      this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
      // 
      // contextMenuStrip2
      // 
      this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cTSMI_EnableBarcode,
            this.cTSMI_DisableBarcode});
      this.contextMenuStrip2.Name = "contextMenuStrip2";
      this.contextMenuStrip2.Size = new System.Drawing.Size(161, 48);
      // 
      // cTSMI_EnableBarcode
      // 
      this.cTSMI_EnableBarcode.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.cTSMI_EnableBarcode.Name = "cTSMI_EnableBarcode";
      this.cTSMI_EnableBarcode.Size = new System.Drawing.Size(160, 22);
      this.cTSMI_EnableBarcode.Text = "Enable all Barcode";
      this.cTSMI_EnableBarcode.Click += new System.EventHandler(this.cTSMI_EnableDisable_Click);
      // 
      // cTSMI_DisableBarcode
      // 
      this.cTSMI_DisableBarcode.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.cTSMI_DisableBarcode.Name = "cTSMI_DisableBarcode";
      this.cTSMI_DisableBarcode.Size = new System.Drawing.Size(160, 22);
      this.cTSMI_DisableBarcode.Text = "Disable all Barcode";
      this.cTSMI_DisableBarcode.Click += new System.EventHandler(this.cTSMI_EnableDisable_Click);
      // 
      // imageList1
      // 
      this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
      this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // listView1
      // 
      this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.listView1.AutoArrange = false;
      this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.vch_Property,
            this.vch_Parameter});
      this.listView1.ContextMenuStrip = this.contextMenuStrip1;
      this.listView1.FullRowSelect = true;
      this.listView1.GridLines = true;
      this.listView1.Location = new System.Drawing.Point(0, 0);
      this.listView1.Name = "listView1";
      this.listView1.Size = new System.Drawing.Size(450, 370);
      this.listView1.SmallImageList = this.imageList1;
      this.listView1.TabIndex = 0;
      this.listView1.UseCompatibleStateImageBehavior = false;
      this.listView1.View = System.Windows.Forms.View.Details;
      this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
      this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
      this.listView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listView1_KeyPress);
      // 
      // vch_Property
      // 
      this.vch_Property.Text = "Property";
      this.vch_Property.Width = 220;
      // 
      // vch_Parameter
      // 
      this.vch_Parameter.Text = "Parameter";
      this.vch_Parameter.Width = 220;
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cTSMI_Default,
            this.cTSMI_Send,
            this.cTSMI_Getter,
            this.toolStripSeparator5,
            this.cTSMI_Reset,
            this.cTSMI_Update,
            this.cTSMI_Retrieve});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(110, 142);
      // 
      // cTSMI_Default
      // 
      this.cTSMI_Default.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.cTSMI_Default.Name = "cTSMI_Default";
      this.cTSMI_Default.Size = new System.Drawing.Size(109, 22);
      this.cTSMI_Default.Text = "Default";
      this.cTSMI_Default.Click += new System.EventHandler(this.cTSMI_Default_Click);
      // 
      // cTSMI_Send
      // 
      this.cTSMI_Send.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.cTSMI_Send.Name = "cTSMI_Send";
      this.cTSMI_Send.Size = new System.Drawing.Size(109, 22);
      this.cTSMI_Send.Text = "Send";
      this.cTSMI_Send.Click += new System.EventHandler(this.cTSMI_Send_Click);
      // 
      // cTSMI_Getter
      // 
      this.cTSMI_Getter.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.cTSMI_Getter.Name = "cTSMI_Getter";
      this.cTSMI_Getter.Size = new System.Drawing.Size(109, 22);
      this.cTSMI_Getter.Text = "Getter";
      this.cTSMI_Getter.Click += new System.EventHandler(this.cTSMI_Getter_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(106, 6);
      // 
      // cTSMI_Reset
      // 
      this.cTSMI_Reset.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.cTSMI_Reset.Name = "cTSMI_Reset";
      this.cTSMI_Reset.Size = new System.Drawing.Size(109, 22);
      this.cTSMI_Reset.Text = "Reset";
      this.cTSMI_Reset.Click += new System.EventHandler(this.tsb_Default_Click);
      // 
      // cTSMI_Update
      // 
      this.cTSMI_Update.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.cTSMI_Update.Name = "cTSMI_Update";
      this.cTSMI_Update.Size = new System.Drawing.Size(109, 22);
      this.cTSMI_Update.Text = "Update";
      this.cTSMI_Update.Click += new System.EventHandler(this.tsb_Update_Click);
      // 
      // cTSMI_Retrieve
      // 
      this.cTSMI_Retrieve.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.cTSMI_Retrieve.Name = "cTSMI_Retrieve";
      this.cTSMI_Retrieve.Size = new System.Drawing.Size(109, 22);
      this.cTSMI_Retrieve.Text = "Retrieve";
      this.cTSMI_Retrieve.Click += new System.EventHandler(this.tsb_Retrieve_Click);
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      // 
      // printDialog1
      // 
      this.printDialog1.Document = this.printDocument1;
      this.printDialog1.UseEXDialog = true;
      // 
      // printDocument1
      // 
      this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
      // 
      // Main_RALVINEX
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(632, 446);
      this.Controls.Add(this.splitContainer1);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "Main_RALVINEX";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "RALVINEX(BarcodeReading Easy Operation v3.00)";
      this.Load += new System.EventHandler(this.Main_RALVINEX_Load);
      this.Shown += new System.EventHandler(this.Main_RALVINEX_Shown);
      this.Click += new System.EventHandler(this.DisposeObj_Click);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_RALVINEX_FormClosing);
      this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Main_RALVINEX_HelpRequested);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      this.contextMenuStrip2.ResumeLayout(false);
      this.contextMenuStrip1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
