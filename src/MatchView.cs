/*
 * Builds a formatted report of the differences between two rows of the shared
 * MyParameter.BarcodeSetTable: the row chosen by CheckTableOrigin and the row chosen by
 * CheckTablePurpose. It also lets the user save, load, print or send the differing groups to a
 * device. RunDiversity runs on form load and after the Match dialog; it calls TitleShow to pick
 * rows and labels, may fill rows from a check file or from the device, then calls a fixed sequence
 * of Check_ methods. Each Check_ method compares table columns through MatchParameter or directly,
 * writes labelled origin and purpose values through WriteShow and WriteTextBox, and marks its item
 * in RunUpdate. Those flags gate Save, Print and Update and decide which pages tsmi_Update_Click
 * sends.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

using CommonBase;

namespace RALVINEX
{
	public partial class MatchView : System.Windows.Forms.Form
	{
		/// <summary>
		/// One flag per comparison item number, 0 to 54. A Check_ method sets its item's flag when
		/// any compared column differs between the origin and purpose rows. RunDiversity and
		/// tsmi_Load_Click clear every flag. Save, Print and Update return at once while all flags
		/// are false, and Update sends one page for each flag that is set.
		/// </summary>
		private bool[] RunUpdate = new bool[55];

		/// <summary>
		/// Label prefixes written in small type before each origin and purpose value. TitleShow
		/// sets them, so it must run before any Check_ method writes to the report.
		/// </summary>
		private string ShowOrigin;
		private string ShowPurpose;
		/// <summary>
		/// Character offset in the report where the next printed page starts. It is reset to 0
		/// before the print dialog and again after the last page, so each job starts at the first
		/// character.
		/// </summary>
		private int checkPrint;
		
		public MatchView()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Loads the window icon from the Picture folder under MyParameter.ProgramPlace before
			// the menu items are styled.
			string FileRALVINEX = MyParameter.ProgramPlace + "\\Picture\\RALVINEX.Ico";
			this.Icon = new System.Drawing.Icon(FileRALVINEX); 
			// Each menu item is styled by MyParameter.Create_tsmiObj with a number and an image
			// file name; what those arguments select is decided inside that helper.
			MyParameter.Create_tsmiObj(tsmi_Home, 72, "Home.Bmp", 1, false);
			MyParameter.Create_tsmiObj(tsmi_Save, 23, "Save.png", 1, false);
			MyParameter.Create_tsmiObj(tsmi_Print, 24, "Print.png", 1, false);
			MyParameter.Create_tsmiObj(tsmi_Load, 22, "Open.png", 1, false);
			MyParameter.Create_tsmiObj(tsmi_Match, 28, "CheckView.Bmp", 1, false);
			MyParameter.Create_tsmiObj(tsmi_Update, 71, "Update.png", 1, false);
		}
		
		/// <summary>
		/// Decides which table row is the comparison target and builds the window title. With
		/// origin row 1, bRunType 1, 2 and 3 select purpose rows 3, 0 and 2; with any other origin,
		/// bRunType 1 and 2 select rows 0 and 2. Any other bRunType leaves CheckTablePurpose
		/// unchanged. For example, origin 1 with bRunType 3 gives purpose 2, so RunDiversity then
		/// loads the check file into that row.
		/// </summary>
		void TitleShow()
		{
			string CollectTitle;
			// Origin row 1 is labelled with string 67; every other origin row is labelled with
			// string 68.
			if (MyParameter.CheckTableOrigin == 1) {
				ShowOrigin = MyParameter.LanguageCollectStr[67] + " : ";
				CollectTitle = MyParameter.LanguageCollectStr[67] + ":";
				// The purpose number chosen here is read by every Check_ method through
				// MyParameter.CheckTablePurpose, so it must be settled before RunDiversity starts
				// comparing.
				if (MyParameter.bRunType == 1) {
					MyParameter.CheckTablePurpose = 3;
				} else if (MyParameter.bRunType == 2) {
					MyParameter.CheckTablePurpose = 0;
				} else if (MyParameter.bRunType == 3) {
					MyParameter.CheckTablePurpose = 2;
				}
			} else {
				ShowOrigin = MyParameter.LanguageCollectStr[68] + " : ";
				CollectTitle = MyParameter.LanguageCollectStr[68] + ":";
				// bRunType 3 has no branch for an origin other than 1, so in that case the earlier
				// purpose row stays selected.
				if (MyParameter.bRunType == 1) {
					MyParameter.CheckTablePurpose = 0;
				} else if (MyParameter.bRunType == 2) {
					MyParameter.CheckTablePurpose = 2;
				}
			}
			// The purpose label follows the row number: 3 uses string 68, 0 uses 69 and 2 uses 70.
			// For any other value ShowPurpose keeps its earlier text and the title has no purpose
			// suffix.
			if (MyParameter.CheckTablePurpose == 3) {
				ShowPurpose = MyParameter.LanguageCollectStr[68] + " : ";
				CollectTitle = CollectTitle + MyParameter.LanguageCollectStr[68];
			} else if (MyParameter.CheckTablePurpose == 0) {
				ShowPurpose = MyParameter.LanguageCollectStr[69] + " : ";
				CollectTitle = CollectTitle + MyParameter.LanguageCollectStr[69];
			} else if (MyParameter.CheckTablePurpose == 2) {
				ShowPurpose = MyParameter.LanguageCollectStr[70] + " : ";
				CollectTitle = CollectTitle + MyParameter.LanguageCollectStr[70];
			}
			// The title reads origin label, colon, purpose label, then string 28 in parentheses
			// after it passes through MyParameter.DelShortcut.
			this.Text = CollectTitle + "  (" + MyParameter.DelShortcut(MyParameter.LanguageCollectStr[28]) + ")";
			// Update starts hidden on every run. RunDiversity shows it again only after a
			// successful device read for origin row 1.
			tsmi_Update.Visible = false;
		}
		
		/// <summary>
		/// Runs the comparison while the form loads, so the report is already filled when the
		/// window appears.
		/// </summary>
		void MatchView_Load(object sender, EventArgs e)
		{
			RunDiversity();
		}
		
		void tsmi_Home_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Opens WindowRALVINEX with argument 4 as a modal dialog. bRunType is set to 0 first, so a
		/// dialog that closes without setting it leaves the current report as it is. A positive
		/// value reruns the whole comparison with the new row selection.
		/// </summary>
		void tsmi_Match_Click(object sender, EventArgs e)
		{
			WindowRALVINEX F8WindowRALVINEX = new WindowRALVINEX(4);
			MyParameter.bRunType = 0;
			F8WindowRALVINEX.ShowDialog();
			if (MyParameter.bRunType > 0) {
				RunDiversity();
			}
		}
		
		/// <summary>
		/// Reads the device settings into the tables over the serial link. Returns true only when
		/// the link, the version query and the full read all succeed. Each failure shows its own
		/// error message from the language strings and returns false. When Sys_rInterface is not 0
		/// no attempt is made and the result is false with no message.
		/// </summary>
		bool RetrieveApparatus()
		{
			bool CheckOut;
			
			CheckOut = false;
			// Sets the shared LoadTableState to 1 before talking to the device. tsmi_Update_Click
			// sets the same value before sending, while RunDiversity uses 2 for the check-file
			// load.
			MyParameter.LoadTableState = 1;

			RALVINEX_Communication RetBarcode = new RALVINEX_Communication();
			if (RALVINEX.Properties.Settings.Default.Sys_rInterface == 0) {
				if (RetBarcode.rLinkS()) {
					// Turns the Read row's baud-rate code into bits per second before the version
					// query. Codes 0 to 3 give 600, 1200, 2400 and 4800; 5 and 6 give 19200 and
					// 38400; 7 gives 300. Code 4 and any unlisted code keep 9600. For example,
					// code 5 stores 19200 in Sys_rBaudrate.
					int SetBaudrate = 9600;
					if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X1] == 0) {
						SetBaudrate = 600;
					} else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X1] == 1) {
						SetBaudrate = 1200;
					} else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X1] == 2) {
						SetBaudrate = 2400;
					} else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X1] == 3) {
						SetBaudrate = 4800;
					} else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X1] == 5) {
						SetBaudrate = 19200;
					} else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X1] == 6) {
						SetBaudrate = 38400;
					} else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X1] == 7) {
						SetBaudrate = 300;
					}
					RALVINEX.Properties.Settings.Default.Sys_rBaudrate = SetBaudrate;
					// Data bits and stop bits are stored as the raw table codes, while parity is
					// turned into a name first.
					RALVINEX.Properties.Settings.Default.Sys_rDataBit = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X2];
					// Parity codes 1 to 4 map to Even, Odd, Space and Mark; 0 or an unlisted code
					// keeps None.
					string SetParity = "None";
					if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X3] == 1) {
						SetParity = "Even";
					} else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X3] == 2) {
						SetParity = "Odd";
					} else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X3] == 3) {
						SetParity = "Space";
					} else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X3] == 4) {
						SetParity = "Mark";
					}
					RALVINEX.Properties.Settings.Default.Sys_rParity = SetParity;
					RALVINEX.Properties.Settings.Default.Sys_rStopBit = MyParameter.BarcodeSetTable[ALL_TABLEState.Read, MyParameter.P_C07_X4];
					// The version query must succeed before ReadAll runs; CheckOut becomes true
					// only when both succeed.
					if (RetBarcode.rVersion()) {
						if (RetBarcode.ReadAll(false)) {
							CheckOut = true;
						} else {
							MessageBox.Show(MyParameter.LanguageCollectStr[257], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[28]), MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					} else {
						MessageBox.Show(MyParameter.LanguageCollectStr[258], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[28]), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					// Runs on both the success and failure paths once rLinkS has connected, so the
					// port is never left open after a read attempt.
					RetBarcode.ClosePort();
				} else {
					MessageBox.Show(MyParameter.LanguageCollectStr[259], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[28]), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			return CheckOut;
		}
		
		/// <summary>
		/// Passes every line of a check file to OrdersHandle.CheckOrders and reports whether the
		/// file could be read. The literal path "New" and a path that does not exist both return
		/// false, which makes RunDiversity stop with an empty report. An existing empty file
		/// returns true with no lines processed.
		/// </summary>
		bool LoadCheckFile(string sFilePath)
		{
			if (sFilePath == "New") {
				return false;
			}
			if (!File.Exists(sFilePath)) {
				return false;
			}
			string[] CheckLines = File.ReadAllLines(sFilePath);
			// One OrdersHandle instance processes all lines in file order.
			OrdersHandle CheckOrder = new OrdersHandle();
			if (CheckLines.Length > 0) {
				for (int SN = 0; SN < CheckLines.Length; SN++) {
					CheckOrder.CheckOrders(CheckLines[SN]);
				}
			}
			return true;
		}
		
		/// <summary>
		/// Clears the report and rebuilds it. TitleShow picks the rows; then the purpose row is
		/// loaded from the check file when it is 2, and the origin row from the device when it is
		/// 1. If either load fails the method returns with an empty report. Otherwise the RunUpdate
		/// flags are cleared, an optional command listing is written, and the Check_ methods run in
		/// a fixed order that sets the group order of the report.
		/// </summary>
		void RunDiversity()
		{
			int i;
			
			// Clearing first means a rerun from the Match menu replaces the old report instead of
			// adding to it.
			richTextBoxPrintCtrl1.Clear();
			TitleShow();
			if (MyParameter.CheckTablePurpose == 2) {
				// Marks the table state as a file load before LoadCheckFile runs; the device path
				// uses 1 instead.
				MyParameter.LoadTableState = 2;
				if (!LoadCheckFile(RALVINEX.Properties.Settings.Default.MatchFilePath)) {
					return ;
				}
			}
			if (MyParameter.CheckTableOrigin == 1) {
				if (!RetrieveApparatus()) {
					return ;
				}
				// Update becomes visible only when the origin row came from the device and the
				// read succeeded.
				tsmi_Update.Visible = true;
			}
			// The flags are cleared here, after both loads have succeeded, so every flag set below
			// comes from this run's comparisons.
			for (i = 0; i < 55; i++) {
				RunUpdate[i] = false;
			}
			// Clear leaves the caret at the start, so this SelectedText assignment opens the
			// report with two blank lines.
			richTextBoxPrintCtrl1.SelectedText = "\r\n\r\n";
			// When RunOtherTotal is above zero and origin or purpose is row 3, lists the first
			// RunOtherTotal entries of OrdersItem under heading string 193. The list sits between
			// a dashed rule and a double rule, each 150 characters wide.
			if (MyParameter.RunOtherTotal > 0) {
				if ((MyParameter.CheckTableOrigin == 3) || 
				    (MyParameter.CheckTablePurpose == 3)) {
					richTextBoxPrintCtrl1.AppendText(MyParameter.LanguageCollectStr[193] + "\r\n");
					richTextBoxPrintCtrl1.AppendText(MyParameter.FixedText('-', 150) + "\r\n");
					
					// The <= bound on RunOtherTotal - 1 covers indices 0 through RunOtherTotal -
					// 1; with a total of 3 it writes entries 0, 1 and 2.
					for (i = 0; i <= MyParameter.RunOtherTotal - 1; i++) {
						richTextBoxPrintCtrl1.AppendText(MyParameter.OrdersItem[i] + "\r\n");
					}
					richTextBoxPrintCtrl1.AppendText(MyParameter.FixedText('=', 150) + "\r\n");
					richTextBoxPrintCtrl1.SelectedText = "\r\n\r\n\r\n";
				}
			}
			// The Check_ methods only append, so their call order is the order of the groups in
			// the report. Each one returns at once when its MyParameter.RunItem entry is false.
			Check_MC01();
			Check_MC02();
			Check_MC03();
			// Items 5 and 6 share Check_MC05_6, with switch columns 11 and 28 and label strings
			// 122 and 124. They are written before item 4.
			Check_MC05_6(5, 11, 122);
			Check_MC05_6(6, 28, 124);
			Check_MC04();
			Check_MC07();
			Check_MC08();
			Check_MC09();
			Check_MC10();
			Check_MC11();
			Check_MC13();
			Check_MC14();
			// Check_MXXX covers single-switch items: item 0 at column 0, then items 16, 17 and 15
			// at columns 86, 87 and 85, in that order.
			Check_MXXX(0, 0, 140);
			Check_MXXX(16, 86, 137);
			Check_MXXX(17, 87, 138);
			Check_MXXX(15, 85, 139);
			Check_MB01();
			Check_MB02();
			Check_MB03_4();
			// Items 25 and 30 share Check_MB05_10 at columns 141 and 170. Items 26 to 29 share
			// Check_MB06789, and item 26 is compared only when the table type matches "100011".
			Check_MB05_10(25, 141, 99);
			Check_MB27();
			if (MyParameter.CheckRun_TAB_Type("100011")) {
				Check_MB06789(26, 326, 100);
			}
			Check_MB06789(27, 149, 101);
			Check_MB06789(28, 156, 102);
			Check_MB06789(29, 163, 103);
			Check_MB05_10(30, 170, 104);
			Check_MB11();
			Check_MB12();
			Check_MB13();
			Check_MB14();
			Check_MB15();
			Check_MB16();
			Check_MB17();
			Check_MB18();
			Check_MB19();
			Check_MB20();
			Check_MB21();
			Check_MB22();
			Check_MB23();
			Check_MB24();
			Check_MB25();
			Check_MB26();
		}
		
		/// <summary>
		/// Appends text at the end of the report in a style picked by Mode: 1 is bold WindowText, 2
		/// bold blue, 3 regular dark green and 4 regular tomato, all 12-point Tahoma. Any other
		/// value, such as the 0 used for prefixes, gives 9-point regular WindowText. Moving
		/// SelectionStart to TextLength first makes the SelectedText assignment append in this
		/// style rather than replace a selection.
		/// </summary>
		void WriteTextBox(string Shows, byte Mode)
		{
			richTextBoxPrintCtrl1.SelectionStart = richTextBoxPrintCtrl1.TextLength;
			if ((Mode == 1) || (Mode == 2)) {
				richTextBoxPrintCtrl1.SelectionFont = new Font("Tahoma", 12, FontStyle.Bold);
				if (Mode == 2) {
					richTextBoxPrintCtrl1.SelectionColor = Color.Blue;
				} else {
					richTextBoxPrintCtrl1.SelectionColor = System.Drawing.SystemColors.WindowText;
				}
			} else if ((Mode == 3) || (Mode == 4)) {
				richTextBoxPrintCtrl1.SelectionFont = new Font("Tahoma", 12, FontStyle.Regular);
				if (Mode == 3) {
					richTextBoxPrintCtrl1.SelectionColor = Color.DarkGreen;
				} else {
					richTextBoxPrintCtrl1.SelectionColor = Color.Tomato;
				}
			} else {
				richTextBoxPrintCtrl1.SelectionFont = new Font("Tahoma", 9, FontStyle.Regular);
				richTextBoxPrintCtrl1.SelectionColor = System.Drawing.SystemColors.WindowText;
			}
			// Setting SelectedText inserts at the caret and takes the SelectionFont and
			// SelectionColor set just above.
			richTextBoxPrintCtrl1.SelectedText = Shows;
		}
		
		/// <summary>
		/// Writes one difference block: the setting name in bold after a space and a tab, then the
		/// origin prefix in small type with the origin value in green, then the purpose prefix with
		/// the purpose value in tomato. Mode true adds a blank line after the block. Callers that
		/// write several rows of one group pass false and add a single line break at the end of the
		/// group.
		/// </summary>
		void WriteShow(string Shows1, string Shows2, string Shows3, bool Mode)
		{
			WriteTextBox(" \t" + Shows1 + "\r\n", 1);
			WriteTextBox(ShowOrigin, 0);
			WriteTextBox(Shows2 + "\r\n", 3);
			WriteTextBox(ShowPurpose, 0);
			if (Mode) {
				WriteTextBox(Shows3 + "\r\n\r\n", 4);
			} else {
				WriteTextBox(Shows3 + "\r\n", 4);
			}
		}
		
		/// <summary>
		/// Turns a one-byte switch into text. The byte at column TabS of row ShowIndex is compared
		/// with Contrast, and Mode picks the wording pair: 0 Enable/Disable, 1 Send/Not send, 2
		/// On/Off, 3 Send CD/Not send CD. Any byte other than Contrast counts as off, so with
		/// Contrast 1 both 0 and 255 give the off word. A Mode above 3 returns an empty string.
		/// </summary>
		string EnableShow(short TabS, byte Contrast, byte Mode, byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, TabS] == Contrast) {
				if (Mode == 0) {
					return "Enable";
				} else if (Mode == 1) {
					return "Send";
				} else if (Mode == 2) {
					return "On";
				} else if (Mode == 3) {
					return "Send CD";
				}
			} else {
				if (Mode == 0) {
					return "Disable";
				} else if (Mode == 1) {
					return "Not send";
				} else if (Mode == 2) {
					return "Off";
				} else if (Mode == 3) {
					return "Not send CD";
				}
			}
			return "";
		}
		
		/// <summary>
		/// Renders up to StrLen bytes, starting at column TabS, as a chain of braced characters
		/// produced by MyParameter.CharSwapASCII. A byte of 255 ends the list without output, and
		/// the last allowed byte ends it after output. For example, bytes 13, 10, 255 with StrLen 5
		/// give two braced entries and then stop. With StrLen 0 the loop does not run, because
		/// StrLen - 1 is computed as an int and equals -1.
		/// </summary>
		string ListStrShow(short TabS, byte StrLen, byte ShowIndex)
		{
			string StrShow = "";
			byte TablenB;
			bool EXIT;
			
			EXIT = false;
			for (byte SN = 0; SN <= StrLen - 1; SN++) {
				TablenB = MyParameter.BarcodeSetTable[ShowIndex, TabS + SN];
				if (TablenB < 255) {
					StrShow = StrShow + "{" + MyParameter.CharSwapASCII(TablenB) + "}";
					// On the final byte, SN is moved to StrLen and EXIT is set, so the loop ends.
					if (SN == StrLen - 1) {
						EXIT = true;
						SN = StrLen;
					} else if (TablenB == 0) {
						// A zero byte ends the list after it is shown only for table type
						// "011100"; for other types a zero is shown and the walk goes on.
						if (MyParameter.CheckRun_TAB_Type("011100")) {
							break;
						}
					}
				} else {
					EXIT = true;
				}
				if (EXIT) {
					break;
				}
			}
			return StrShow;
		}
		
		/// <summary>
		/// Collects printable ASCII bytes, codes 32 through 127, starting at column TabS. It stops
		/// after StrLen bytes or at the first byte outside that range, then wraps the result in
		/// braces. For example, bytes 65 and 66 with StrLen 2 give {AB}. A first byte of 0 or 255
		/// gives an empty string without braces.
		/// </summary>
		string TextStrShow(short TabS, byte StrLen, byte ShowIndex)
		{
			string StrShow = "";
			byte TablenB;
			
			for (byte SN = 0; SN <= StrLen - 1; SN++) {
				TablenB = MyParameter.BarcodeSetTable[ShowIndex, TabS + SN];
				if ((TablenB > 31) && (TablenB < 128)) {
					byte[] bytes = { TablenB };
					// Encoding.Default turns the single byte into its character; only bytes from
					// 32 to 127 get this far.
					StrShow = StrShow + Encoding.Default.GetString(bytes).Trim('\0');
				} else {
					break;
				}
			}
			if (StrShow.Length > 0) {
				StrShow = "{" + StrShow + "}";
			}
			return StrShow;
		}
		
		/// <summary>
		/// Compares StrLen consecutive columns, starting at TabS, between the origin and purpose
		/// rows. At the first difference it sets RunUpdate[RunItem] and returns true. Equal columns
		/// return false and leave the flag as it was, so one true result keeps the item marked for
		/// the rest of the run. StrLen 0 compares nothing and returns false. For example, TabS 9
		/// with StrLen 2 checks columns 9 and 10.
		/// </summary>
		bool MatchParameter(int TabS, byte StrLen, byte RunItem)
		{
			// For lengths above one, the loop returns at the first unequal byte, so the columns
			// after it are not examined.
			if (StrLen > 1) {
				byte TabSet1;
				byte TabSet2;
				for (byte SN = 0; SN <= StrLen - 1; SN++) {
					TabSet1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, (TabS + SN)];
					TabSet2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, (TabS + SN)];
					if (TabSet1 != TabSet2) {
						RunUpdate[RunItem] = true;
						return true;
					}
				}
			} else if ((StrLen == 1) && (MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, TabS] != MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, TabS])) {
				RunUpdate[RunItem] = true;
				return true;
			}	return false;
			
		}
		
		/// <summary>
		/// Item 1 compares column 1 and describes each side through ReadingMode.
		/// </summary>
		void Check_MC01()
		{
			if (!MyParameter.RunItem[1]) {
				return ;
			}
			if (MatchParameter(1, 1, 1)) {
				WriteShow(MyParameter.LanguageCollectStr[115], ReadingMode(MyParameter.CheckTableOrigin), ReadingMode(MyParameter.CheckTablePurpose), true);
			}
		}
		
		/// <summary>
		/// Names the reading-mode code stored at P_C01. Codes 0 to 8 each have a label; code 7
		/// reads Infrared Auto Sensing Mode for table type "011100" and Auto Sensing Mode
		/// otherwise. Unlisted codes give an empty string.
		/// </summary>
		string ReadingMode(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C01] == 0) {
				return "Flash Mode";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C01] == 1) {
				return "Trigger Mode";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C01] == 2) {
				return "Toggle Mode";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C01] == 3) {
				return "Test Mode";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C01] == 4) {
				return "Continuous Mode";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C01] == 5) {
				return "Continuous Auto Off Mode";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C01] == 6) {
				return "Serial Trigger Mode";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C01] == 7) {
				if (MyParameter.CheckRun_TAB_Type("011100")) {
					return "Infrared Auto Sensing Mode";
				} else {
					return "Auto Sensing Mode";
				}
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C01] == 8) {
				return "CCD Auto Sensing Mode";
			}
			return "";
		}
		
		/// <summary>
		/// Item 2 covers columns 2 to 5: code ID, column 3 as On/Off, label type, and column 5 only
		/// for table type "010100". All four rows set the same RunUpdate[2] flag.
		/// </summary>
		void Check_MC02()
		{
			if (!MyParameter.RunItem[2]) {
				return ;
			}
			if (MatchParameter(2, 1, 2)) {
				WriteShow(MyParameter.LanguageCollectStr[116], CodeIDset(MyParameter.CheckTableOrigin), CodeIDset(MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(3, 1, 2)) {
				WriteShow(MyParameter.LanguageCollectStr[117], EnableShow(3, 1, 2, MyParameter.CheckTableOrigin), EnableShow(3, 1, 2, MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(4, 1, 2)) {
				WriteShow(MyParameter.LanguageCollectStr[118], LabelType(MyParameter.CheckTableOrigin), LabelType(MyParameter.CheckTablePurpose), true);
			}
			// Here MatchParameter sits inside the type check, so a difference at column 5 marks
			// item 2 only for table type "010100".
			if (MyParameter.CheckRun_TAB_Type("010100")) {
				if (MatchParameter(5, 1, 2)) {
					WriteShow(MyParameter.LanguageCollectStr[342], LengthNumber(MyParameter.CheckTableOrigin), LengthNumber(MyParameter.CheckTablePurpose), true);
				}
			}
		}
		
		/// <summary>
		/// Maps the code at P_C02_X1 to one of four code ID labels for values 0 to 3; other codes
		/// give empty text.
		/// </summary>
		string CodeIDset(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C02_X1] == 0) {
				return "Disable Code ID";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C02_X1] == 1) {
				return "Factory ID On";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C02_X1] == 2) {
				return "AIM ID On";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C02_X1] == 3) {
				return "Set ID On";
			}
			return "";
		}
		
		/// <summary>
		/// 0 reads Positive and 1 reads Positive &amp; Negative; other codes give empty text.
		/// </summary>
		string LabelType(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C02_X3] == 0) {
				return "Positive";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C02_X3] == 1) {
				return "Positive & Negative";
			}
			return "";
		}
		
		/// <summary>
		/// 0 reads Four and 1 reads Two or Four; other codes give empty text.
		/// </summary>
		string LengthNumber(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C02_X4] == 0) {
				return "Four";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C02_X4] == 1) {
				return "Two or Four";
			}
			return "";
		}
		
		/// <summary>
		/// Item 3: columns 6 and 7 are shown through the delay tables below, and column 8 as its
		/// raw number.
		/// </summary>
		void Check_MC03()
		{
			if (!MyParameter.RunItem[3]) {
				return ;
			}
			if (MatchParameter(6, 1, 3)) {
				WriteShow(MyParameter.LanguageCollectStr[119], InterblockDelay(MyParameter.CheckTableOrigin), InterblockDelay(MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(7, 1, 3)) {
				WriteShow(MyParameter.LanguageCollectStr[120], IntercharacterDelay(MyParameter.CheckTableOrigin), IntercharacterDelay(MyParameter.CheckTablePurpose), true);
			}
			// MatchParameter runs first in the &&, so a difference at column 8 sets RunUpdate[3]
			// even when the table type is not "100011" and no row is written.
			if (MatchParameter(8, 1, 3) && MyParameter.CheckRun_TAB_Type("100011")) {
				string Show1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C03_X3].ToString();
				string Show2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C03_X3].ToString();
				WriteShow(MyParameter.LanguageCollectStr[121], Show1, Show2, true);
			}
		}
		
		/// <summary>
		/// Codes 0 to 5 at P_C03_X1 become 0, 10, 50, 100, 200 or 500 ms; for example, code 3 reads
		/// 100 ms. Other codes give empty text.
		/// </summary>
		string InterblockDelay(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X1] == 0) {
				return "0 ms";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X1] == 1) {
				return "10 ms";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X1] == 2) {
				return "50 ms";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X1] == 3) {
				return "100 ms";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X1] == 4) {
				return "200 ms";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X1] == 5) {
				return "500 ms";
			}
			return "";
		}
		
		/// <summary>
		/// Codes 0 to 4 at P_C03_X2 become 140 us, 500 us, 1 ms, 4 ms or 16 ms; other codes give
		/// empty text.
		/// </summary>
		string IntercharacterDelay(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X2] == 0) {
				return "140 us";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X2] == 1) {
				return "500 us";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X2] == 2) {
				return "1 ms";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X2] == 3) {
				return "4 ms";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C03_X2] == 4) {
				return "16 ms";
			}
			return "";
		}
		
		/// <summary>
		/// Item 4 compares the two bytes at columns 9 and 10 and shows both sides through
		/// ListStrShow.
		/// </summary>
		void Check_MC04()
		{
			if (!MyParameter.RunItem[4]) {
				return ;
			}
			if (MatchParameter(9, 2, 4)) {
				WriteShow(MyParameter.LanguageCollectStr[126], ListStrShow(9, 2, MyParameter.CheckTableOrigin), ListStrShow(9, 2, MyParameter.CheckTablePurpose), true);
			}
		}
		
		/// <summary>
		/// Shared by items 5 and 6. Column ChkIndex is an enable switch, and the next 5 bytes, or
		/// 16 for table type "011100", hold a character list. Skip is 1 when the switch differs
		/// between the rows, and 2 when it agrees and the origin has it set to 1. With Skip 0 the
		/// method ends after the switch comparison.
		/// </summary>
		void Check_MC05_6(byte RunIndex, short ChkIndex, byte ShowIndex)
		{
			string ShowText;
			byte Skip = 0;
			
			if (!MyParameter.RunItem[RunIndex]) {
				return ;
			}
			if (MatchParameter(ChkIndex, 1, RunIndex)) {
				WriteShow(MyParameter.LanguageCollectStr[ShowIndex], EnableShow(ChkIndex, 1, 0, MyParameter.CheckTableOrigin), EnableShow(ChkIndex, 1, 0, MyParameter.CheckTablePurpose), false);
				Skip = 1;
			} else {
				if (MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, ChkIndex] == 1) {
					Skip = 2;
				}
			}
			// Skip 2 means the switch matched, so the list is reported only if the lists differ;
			// Skip 1 has already written the switch row through WriteShow.
			if (Skip > 0) {
				byte i;
				i = 5;
				if (MyParameter.CheckRun_TAB_Type("011100")) {
					i = 16;
				}
				// The list starts right after the switch at ChkIndex + 1; for item 5 with length 5
				// that is columns 12 to 16.
				if (MatchParameter(ChkIndex + 1, i, RunIndex)) {
					// In the Skip 2 case the shared switch state is written first as a blue line,
					// because no switch row was written above.
					if (Skip == 2) {
						WriteTextBox("  " + MyParameter.LanguageCollectStr[ShowIndex] + " : " + EnableShow(ChkIndex, 1, 0, MyParameter.CheckTableOrigin) + "\r\n", 2);
					}
					WriteTextBox(" \t" + MyParameter.LanguageCollectStr[ShowIndex + 1] + "\r\n", 1);
					// Each side's list is printed only where that side's own switch is 1, so a
					// side with the feature off shows just the heading.
					if (MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, ChkIndex] == 1) {
						WriteTextBox(ShowOrigin, 0);
						WriteTextBox(ListStrShow((short)(ChkIndex + 1), i, MyParameter.CheckTableOrigin) + "\r\n", 3);
					}
					if (MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, ChkIndex] == 1) {
						WriteTextBox(ShowPurpose, 0);
						WriteTextBox(ListStrShow((short)(ChkIndex + 1), i, MyParameter.CheckTablePurpose) + "\r\n", 4);
					}
				} else {
					// The lists are equal but the switches differed, so the common origin list is
					// shown once in blue, if it is not empty.
					if (Skip == 1) {
						ShowText = ListStrShow((short)(ChkIndex + 1), i, MyParameter.CheckTableOrigin);
						if (ShowText.Length > 0) {
							WriteTextBox("  " + MyParameter.LanguageCollectStr[ShowIndex + 1] + " : " + ShowText + "\r\n", 2);
						}
					}
				}
				// Each block ends with one line break, because the switch row above was written
				// with WriteShow mode false.
				richTextBoxPrintCtrl1.SelectedText = "\r\n";
			}
		}
		
		/// <summary>
		/// Item 7 covers the four serial-port settings in columns 45 to 48: baud rate, data length,
		/// parity and stop bits.
		/// </summary>
		void Check_MC07()
		{
			if (!MyParameter.RunItem[7]) {
				return ;
			}
			if (MatchParameter(45, 1, 7)) {
				WriteShow(MyParameter.LanguageCollectStr[127], BaudRate(MyParameter.CheckTableOrigin), BaudRate(MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(46, 1, 7)) {
				WriteShow(MyParameter.LanguageCollectStr[128], DataLength(MyParameter.CheckTableOrigin), DataLength(MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(47, 1, 7)) {
				WriteShow(MyParameter.LanguageCollectStr[129], Parity(MyParameter.CheckTableOrigin), Parity(MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(48, 1, 7)) {
				WriteShow(MyParameter.LanguageCollectStr[130], StopBits(MyParameter.CheckTableOrigin), StopBits(MyParameter.CheckTablePurpose), true);
			}
		}
		
		/// <summary>
		/// Codes 0 to 6 map to 600 through 38400 bps. Codes 7, 8 and 9 read 300, 57600 and 115200
		/// bps only for table type "011100". Other codes give empty text. Codes 0 to 7 agree with
		/// the baud table in RetrieveApparatus.
		/// </summary>
		string BaudRate(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X1] == 0) {
				return "600 bps";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X1] == 1) {
				return "1200 bps";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X1] == 2) {
				return "2400 bps";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X1] == 3) {
				return "4800 bps";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X1] == 4) {
				return "9600 bps";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X1] == 5) {
				return "19200 bps";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X1] == 6) {
				return "38400 bps";
			} else if (MyParameter.CheckRun_TAB_Type("011100")) {
				if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X1] == 7) {
					return "300 bps";
				} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X1] == 8) {
					return "57600 bps";
				} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X1] == 9) {
					return "115200 bps";
				}
			}
			return "";
		}
		
		/// <summary>
		/// 0 reads 7 bits and 1 reads 8 bits; other codes give empty text.
		/// </summary>
		string DataLength(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X2] == 0) {
				return "7 bits";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X2] == 1) {
				return "8 bits";
			}
			return "";
		}
		
		/// <summary>
		/// Same code order as the parity table in RetrieveApparatus: 0 None, 1 Even, 2 Odd, 3
		/// Space, 4 Mark.
		/// </summary>
		string Parity(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X3] == 0) {
				return "None";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X3] == 1) {
				return "Even";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X3] == 2) {
				return "Odd";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X3] == 3) {
				return "Space";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X3] == 4) {
				return "Mark";
			}
			return "";
		}
		
		/// <summary>
		/// 0 reads One and 1 reads Two; other codes give empty text.
		/// </summary>
		string StopBits(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X4] == 0) {
				return "One";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C07_X4] == 1) {
				return "Two";
			}
			return "";
		}
		
		/// <summary>
		/// Item 8 compares columns 49 to 52: handshaking, column 50 as On/Off, echo timeout, and
		/// column 52 as Enable/Disable.
		/// </summary>
		void Check_MC08()
		{
			if (!MyParameter.RunItem[8]) {
				return ;
			}
			if (MatchParameter(49, 1, 8)) {
				WriteShow(MyParameter.LanguageCollectStr[131], Hanshaking(MyParameter.CheckTableOrigin), Hanshaking(MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(50, 1, 8)) {
				WriteShow(MyParameter.LanguageCollectStr[132], EnableShow(50, 1, 2, MyParameter.CheckTableOrigin), EnableShow(50, 1, 2, MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(51, 1, 8)) {
				WriteShow(MyParameter.LanguageCollectStr[133], EchoTimeout(MyParameter.CheckTableOrigin), EchoTimeout(MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(52, 1, 8)) {
				WriteShow(MyParameter.LanguageCollectStr[134], EnableShow(52, 1, 0, MyParameter.CheckTableOrigin), EnableShow(52, 1, 0, MyParameter.CheckTablePurpose), true);
			}
		}
		
		/// <summary>
		/// 0 reads None; 1 and 2 name the two RTS choices; other codes give empty text.
		/// </summary>
		string Hanshaking(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C08_X1] == 0) {
				return "None";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C08_X1] == 1) {
				return "RTS enabled at Power up";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C08_X1] == 2) {
				return "RTS enabled in Communication";
			}
			return "";
		}
		
		/// <summary>
		/// 0 means Unlimited; codes 1, 2 and 3 are 1, 3 and 10 seconds.
		/// </summary>
		string EchoTimeout(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C08_X3] == 0) {
				return "Unlimited";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C08_X3] == 1) {
				return "1 sec";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C08_X3] == 2) {
				return "3 sec";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C08_X3] == 3) {
				return "10 sec";
			}
			return "";
		}
		
		/// <summary>
		/// Item 9 compares a switch at P_C09, reading 255 as 0 on both sides, and then a 7-byte
		/// list at columns 54 to 60. Skip is 1 when the normalised switches differ and 2 when they
		/// agree on a nonzero value. With Skip 0 the method ends after the switch comparison.
		/// </summary>
		void Check_MC09()
		{
			byte Skip = 0;
			
			if (!MyParameter.RunItem[9]) {
				return ;
			}
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C09];
			// A 255 on either side is read as 0, so 255 against 0 does not count as a difference.
			if (TB1 == 255) {
				TB1 = 0;
			}
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C09];
			if (TB2 == 255) {
				TB2 = 0;
			}
			if (TB2 != TB1) {
				// The switch row uses Send/Not send wording for column 53. RunUpdate[9] is set
				// here directly because the comparison uses the normalised bytes rather than
				// MatchParameter.
				WriteShow(MyParameter.LanguageCollectStr[135], EnableShow(53, 1, 1, MyParameter.CheckTableOrigin), EnableShow(53, 1, 1, MyParameter.CheckTablePurpose), false);
				Skip = 1;
				RunUpdate[9] = true;
			} else {
				if ((TB1 != 0) && (TB2 != 255)) {
					Skip = 2;
				} else {
					Skip = 0;
				}
			}
			if (Skip > 0) {
				string ShowText;
				// Each side's list is printed only when its own raw P_C09 byte is neither 0 nor
				// 255.
				if (MatchParameter(54, 7, 9)) {
					WriteTextBox(" \t" + MyParameter.LanguageCollectStr[136] + "\r\n", 1);
					if ((MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C09] != 0) && (MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C09] != 255)) {
						WriteTextBox(ShowOrigin, 0);
						WriteTextBox(ListStrShow(54, 7, MyParameter.CheckTableOrigin) + "\r\n", 3);
					}
					if ((MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C09] != 0) && (MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C09] != 255)) {
						WriteTextBox(ShowPurpose, 0);
						WriteTextBox(ListStrShow(54, 7, MyParameter.CheckTablePurpose) + "\r\n", 4);
					}
				} else {
					// The lists are equal but the switch differed, so the common origin list is
					// shown once in blue, if it is not empty.
					if (Skip == 1) {
						ShowText = ListStrShow(54, 7, MyParameter.CheckTableOrigin);
						if (ShowText.Length > 0) {
							WriteTextBox("  " + MyParameter.LanguageCollectStr[136] + " : " + ShowText + "\r\n", 2);
						}
					}
				}
				richTextBoxPrintCtrl1.SelectedText = "\r\n";
			}
		}
		
		/// <summary>
		/// Shows the P_C09 byte in half-seconds: 0 or 255 reads Disable, and any other value is
		/// halved, so 5 reads 2.5 sec.
		/// </summary>
		string StopTime(byte ShowIndex)
		{
			if ((MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C09] == 0) || (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C09] == 255)) {
				return "Disable";
			} else {
				return (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_C09] / 2f).ToString() + " sec";
			}
		}
		
		/// <summary>
		/// Item 10 compares columns 65 to 72. Time values are shown as the raw byte followed by "
		/// sec", and several labels switch to other language strings for table type "011100".
		/// </summary>
		void Check_MC10()
		{
			if (!MyParameter.RunItem[10]) {
				return ;
			}
			// The left side of && runs first, so a difference at column 65 marks item 10 even when
			// the row is not shown for this table type.
			if (MatchParameter(65, 1, 10) && MyParameter.CheckRun_TAB_Type("100011")) {
				WriteShow(MyParameter.LanguageCollectStr[313], EnableShow(65, 1, 0, MyParameter.CheckTableOrigin), EnableShow(65, 1, 0, MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(66, 1, 10)) {
				WriteShow(MyParameter.LanguageCollectStr[314], EnableShow(66, 1, 2, MyParameter.CheckTableOrigin), EnableShow(66, 1, 2, MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(67, 1, 10)) {
				// The raw byte plus " sec", so a stored 3 reads 3 sec on that side.
				WriteShow(MyParameter.LanguageCollectStr[315], MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C10_X3].ToString() + " sec", MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C10_X3].ToString() + " sec", true);
			}
			if (MatchParameter(68, 1, 10)) {
				string ShowText1 = MyParameter.LanguageCollectStr[316];
				if (MyParameter.CheckRun_TAB_Type("011100")) {
					ShowText1 = MyParameter.LanguageCollectStr[336];
				}
				WriteShow(ShowText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C10_X4].ToString() + " sec", MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C10_X4].ToString() + " sec", true);
			}
			if (MatchParameter(69, 1, 10)) {
				WriteShow(MyParameter.LanguageCollectStr[317], MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C10_X5].ToString() + " sec", MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C10_X5].ToString() + " sec", true);
			}
			if (MatchParameter(70, 1, 10)) {
				if (MyParameter.CheckRun_TAB_Type("011100")) {
					WriteShow(MyParameter.LanguageCollectStr[354], MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C10_X6].ToString() + " sec", MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C10_X6].ToString() + " sec", true);
				} else {
					WriteShow(MyParameter.LanguageCollectStr[318], MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C10_X6].ToString() + " sec", MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C10_X6].ToString() + " sec", true);
				}
			}
			if (MatchParameter(71, 1, 10)) {
				string ShowText2 = MyParameter.LanguageCollectStr[319];
				if (MyParameter.CheckRun_TAB_Type("011100")) {
					ShowText2 = MyParameter.LanguageCollectStr[338];
				}
				// Column 71 is shown as a one-byte list, with the label depending on the table
				// type.
				WriteShow(ShowText2, ListStrShow(71, 1, MyParameter.CheckTableOrigin), ListStrShow(71, 1, MyParameter.CheckTablePurpose), true);
			}
			if (MatchParameter(72, 1, 10) && MyParameter.CheckRun_TAB_Type("011100")) {
				WriteShow(MyParameter.LanguageCollectStr[339], ListStrShow(72, 1, MyParameter.CheckTableOrigin), ListStrShow(72, 1, MyParameter.CheckTablePurpose), true);
			}
		}
		
		/// <summary>
		/// Item 11 is skipped entirely for table type "010100". Column 73 is an On/Off switch, and
		/// the two bytes at 74 and 75 are described by T_L_ViewObj.Show03_AutoOff.
		/// </summary>
		void Check_MC11()
		{
			if (!MyParameter.RunItem[11]) {
				return ;
			}
			if (MyParameter.CheckRun_TAB_Type("010100")) {
				return ;
			}
			if (MatchParameter(73, 1, 11)) {
				WriteShow(MyParameter.LanguageCollectStr[320], EnableShow(73, 1, 2, MyParameter.CheckTableOrigin), EnableShow(73, 1, 2, MyParameter.CheckTablePurpose), false);
			}
			if (MatchParameter(74, 2, 11)) {
				T_L_ViewObj TwoLoadVisibleObj = new T_L_ViewObj();
				WriteShow(MyParameter.LanguageCollectStr[321], TwoLoadVisibleObj.Show03_AutoOff(MyParameter.CheckTableOrigin), TwoLoadVisibleObj.Show03_AutoOff(MyParameter.CheckTablePurpose), true);
			}
		}
		
		/// <summary>
		/// Item 13: columns 77 and 78 as Enable/Disable, column 79 through a T_L_ViewObj helper
		/// chosen by table type, and column 80 only for "010100".
		/// </summary>
		void Check_MC13()
		{
			if (!MyParameter.RunItem[13]) {
				return ;
			}
			if (MatchParameter(77, 1, 13)) {
				WriteShow(MyParameter.LanguageCollectStr[322], EnableShow(77, 1, 0, MyParameter.CheckTableOrigin), EnableShow(77, 1, 0, MyParameter.CheckTablePurpose), false);
			}
			if (MatchParameter(78, 1, 13)) {
				WriteShow(MyParameter.LanguageCollectStr[323], EnableShow(78, 1, 0, MyParameter.CheckTableOrigin), EnableShow(78, 1, 0, MyParameter.CheckTablePurpose), false);
			}
			if (MatchParameter(79, 1, 13)) {
				T_L_ViewObj TwoLoadVisibleObj = new T_L_ViewObj();
				if (MyParameter.CheckRun_TAB_Type("010100")) {
					WriteShow(MyParameter.LanguageCollectStr[343], TwoLoadVisibleObj.Show03ScanBeepStatus(MyParameter.CheckTableOrigin), TwoLoadVisibleObj.Show03ScanBeepStatus(MyParameter.CheckTablePurpose), true);
				} else {
					WriteShow(MyParameter.LanguageCollectStr[324], TwoLoadVisibleObj.Show03BeepTone(MyParameter.CheckTableOrigin), TwoLoadVisibleObj.Show03BeepTone(MyParameter.CheckTablePurpose), true);
				}
			}
			if (MatchParameter(80, 1, 13) && MyParameter.CheckRun_TAB_Type("010100")) {
				// The byte is followed by the text "0 ms", so a stored 5 reads 50 ms.
				WriteShow(MyParameter.LanguageCollectStr[344], MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C13_X4].ToString() + "0 ms", MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C13_X4].ToString() + "0 ms", true);
			}
		}
		
		/// <summary>
		/// Item 14 is skipped when auto sensing is not running and the table type is "100011".
		/// Columns 81 to 84 are described through T_L_ViewObj helpers, raw seconds or On/Off, with
		/// different labels for "100011".
		/// </summary>
		void Check_MC14()
		{
			if (!MyParameter.RunItem[14]) {
				return ;
			}
			if (!MyParameter.IsRunAutoSensing) {
				if (MyParameter.CheckRun_TAB_Type("100011")) {
					return ;
				}
			}
			// One helper object serves all four rows of this item.
			T_L_ViewObj TwoLoadVisibleObj = new T_L_ViewObj();
			if (MatchParameter(81, 1, 14)) {
				if (MyParameter.CheckRun_TAB_Type("100011")) {
					WriteShow(MyParameter.LanguageCollectStr[325], TwoLoadVisibleObj.Show01LightMask(MyParameter.CheckTableOrigin), TwoLoadVisibleObj.Show01LightMask(MyParameter.CheckTablePurpose), false);
				} else {
					WriteShow(MyParameter.LanguageCollectStr[340], TwoLoadVisibleObj.Show01Sensitivity(MyParameter.CheckTableOrigin), TwoLoadVisibleObj.Show01Sensitivity(MyParameter.CheckTablePurpose), true);
				}
			}
			if (MatchParameter(82, 1, 14)) {
				if (MyParameter.CheckRun_TAB_Type("100011")) {
					WriteShow(MyParameter.LanguageCollectStr[326], MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C14_X2].ToString() + " sec", MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C14_X2].ToString() + " sec", false);
				} else {
					WriteShow(MyParameter.LanguageCollectStr[341], EnableShow(82, 1, 2, MyParameter.CheckTableOrigin), EnableShow(82, 1, 2, MyParameter.CheckTablePurpose), false);
				}
			}
			if (MatchParameter(83, 1, 14) && MyParameter.CheckRun_TAB_Type("100011")) {
				WriteShow(MyParameter.LanguageCollectStr[327], MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_C14_X3].ToString() + " sec", MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_C14_X3].ToString() + " sec", false);
			}
			if (MatchParameter(84, 1, 14)) {
				WriteShow(MyParameter.LanguageCollectStr[328], TwoLoadVisibleObj.Show01AutoSensingDistance(MyParameter.CheckTableOrigin), TwoLoadVisibleObj.Show01AutoSensingDistance(MyParameter.CheckTablePurpose), false);
			}
		}
		
		/// <summary>
		/// Compares one switch column for a single-column item, reading 255 as 0 on both sides. A
		/// difference is reported only when both normalised values are 0 or 1. For example, origin
		/// 1 and purpose 255 become 1 and 0 and are reported, while origin 2 and purpose 0 are not.
		/// Column 0 uses Send/Not send wording, column 87 under "100011" uses Enable/Disable, and
		/// the rest use On/Off.
		/// </summary>
		void Check_MXXX(byte RunIndex, short ChkIndex, byte ShowIndex)
		{
			byte TB1;
			byte TB2;
			
			if (!MyParameter.RunItem[RunIndex]) {
				return ;
			}
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, ChkIndex];
			if (TB1 == 255) {
				TB1 = 0;
			}
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, ChkIndex];
			if (TB2 == 255) {
				TB2 = 0;
			}
			if ((TB1 != TB2) && (TB1 < 2) && (TB2 < 2)) {
				if (ChkIndex == 0) {
					WriteShow(MyParameter.LanguageCollectStr[ShowIndex], EnableShow(0, 1, 1, MyParameter.CheckTableOrigin), EnableShow(0, 1, 1, MyParameter.CheckTablePurpose), true);
				} else if (MyParameter.CheckRun_TAB_Type("100011")) {
					if (ChkIndex == 87) {
						WriteShow(MyParameter.LanguageCollectStr[ShowIndex], EnableShow(87, 1, 0, MyParameter.CheckTableOrigin), EnableShow(87, 1, 0, MyParameter.CheckTablePurpose), true);
					} else {
						WriteShow(MyParameter.LanguageCollectStr[ShowIndex], EnableShow(ChkIndex, 1, 2, MyParameter.CheckTableOrigin), EnableShow(ChkIndex, 1, 2, MyParameter.CheckTablePurpose), true);
					}
				} else {
					WriteShow(MyParameter.LanguageCollectStr[ShowIndex], EnableShow(ChkIndex, 1, 2, MyParameter.CheckTableOrigin), EnableShow(ChkIndex, 1, 2, MyParameter.CheckTablePurpose), true);
				}
				// The flag is set here rather than through MatchParameter, because the comparison
				// uses the normalised bytes.
				RunUpdate[RunIndex] = true;
			}
		}
		
		/// <summary>
		/// Item 21 checks two related enable groups that share one flag. The first enable byte,
		/// P_B01_X1, is shown when it differs. Sub-settings at columns 106 to 112 are compared
		/// whenever the enable bytes differ or both are 1. Inside that block, the second enable
		/// byte at P_B01_X8 follows the same rule for its sub-setting at columns 114 and 115.
		/// </summary>
		void Check_MB01()
		{
			if (!MyParameter.RunItem[21]) {
				return ;
			}
			bool Skip = false;
			// The group heading joins string 141 with string 144; sub-setting labels take the form
			// of a setting name followed by string 141 in parentheses.
			string SText1 = MyParameter.LanguageCollectStr[141] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B01_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B01_X1];
			// The group is examined when the enable bytes differ or both are 1. Equal bytes of any
			// other value, such as 0 and 0, skip every sub-setting.
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[21] = true;
					Skip = true;
					WriteShow(SText1, EnableShow(105, 1, 0, MyParameter.CheckTableOrigin), EnableShow(105, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[141] + ")";
				if (MatchParameter(106, 1, 21)) {
					WriteShow(SText1, EnableShow(106, 1, 2, MyParameter.CheckTableOrigin), EnableShow(106, 1, 2, MyParameter.CheckTablePurpose), false);
					Skip = true;
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[141] + ")";
				if (MatchParameter(107, 1, 21)) {
					WriteShow(SText1, EnableShow(107, 1, 3, MyParameter.CheckTableOrigin), EnableShow(107, 1, 3, MyParameter.CheckTablePurpose), false);
					Skip = true;
				}
				SText1 = MyParameter.LanguageCollectStr[147] + "(" + MyParameter.LanguageCollectStr[141] + ")";
				if (MatchParameter(108, 1, 21)) {
					WriteShow(SText1, EnableShow(108, 1, 1, MyParameter.CheckTableOrigin), EnableShow(108, 1, 1, MyParameter.CheckTablePurpose), false);
					Skip = true;
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[141] + ")";
				if (MatchParameter(109, 1, 21)) {
					// Columns 109 and 110 are shown as plain numbers.
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B01_X5].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B01_X5].ToString(), false);
					Skip = true;
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[141] + ")";
				if (MatchParameter(110, 1, 21)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B01_X6].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B01_X6].ToString(), false);
					Skip = true;
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[141] + ")";
				// The two bytes at 111 and 112 are shown as printable text through TextStrShow.
				if (MatchParameter(111, 2, 21)) {
					WriteShow(SText1, TextStrShow(111, 2, MyParameter.CheckTableOrigin), TextStrShow(111, 2, MyParameter.CheckTablePurpose), false);
					Skip = true;
				}
				TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B01_X8];
				TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B01_X8];
				// The second enable byte gets the same differ-or-both-1 rule, and its row uses
				// column 113 for the Enable/Disable wording.
				if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
					SText1 = MyParameter.LanguageCollectStr[143] + MyParameter.LanguageCollectStr[144];
					if (TB1 != TB2) {
						RunUpdate[21] = true;
						Skip = true;
						WriteShow(SText1, EnableShow(113, 1, 0, MyParameter.CheckTableOrigin), EnableShow(113, 1, 0, MyParameter.CheckTablePurpose), false);
					}
					SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[143] + ")";
					if (MatchParameter(114, 2, 21)) {
						WriteShow(SText1, TextStrShow(114, 2, MyParameter.CheckTableOrigin), TextStrShow(114, 2, MyParameter.CheckTablePurpose), false);
						Skip = true;
					}
				}
				// Skip records whether this call wrote any row; the closing line break needs both
				// that and RunUpdate[21].
				if (RunUpdate[21]) {
					if (Skip) {
						richTextBoxPrintCtrl1.SelectedText = "\r\n";
					}
				}
			}
		}
		
		/// <summary>
		/// Item 22, not run for table type "010100", follows the same enable rule as Check_MB01.
		/// Its sub-settings at columns 117 and 118 use Send/Not send wording, and columns 119 and
		/// 120 hold a two-byte text.
		/// </summary>
		void Check_MB02()
		{
			if (!MyParameter.RunItem[22]) {
				return ;
			}
			if (MyParameter.CheckRun_TAB_Type("010100")) {
				return ;
			}
			bool Skip = false;
			string SText1 = MyParameter.LanguageCollectStr[142] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B02_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B02_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[22] = true;
					Skip = true;
					WriteShow(SText1, EnableShow(116, 1, 0, MyParameter.CheckTableOrigin), EnableShow(116, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[151];
				if (MatchParameter(117, 1, 22)) {
					WriteShow(SText1, EnableShow(117, 1, 1, MyParameter.CheckTableOrigin), EnableShow(117, 1, 1, MyParameter.CheckTablePurpose), false);
					Skip = true;
				}
				SText1 = MyParameter.LanguageCollectStr[152];
				if (MatchParameter(118, 1, 22)) {
					WriteShow(SText1, EnableShow(118, 1, 1, MyParameter.CheckTableOrigin), EnableShow(118, 1, 1, MyParameter.CheckTablePurpose), false);
					Skip = true;
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[142] + ")";
				if (MatchParameter(119, 2, 22)) {
					WriteShow(SText1, TextStrShow(119, 2, MyParameter.CheckTableOrigin), TextStrShow(119, 2, MyParameter.CheckTablePurpose), false);
					Skip = true;
				}
				if (RunUpdate[22]) {
					if (Skip) {
						richTextBoxPrintCtrl1.SelectedText = "\r\n";
					}
				}
			}
		}
		
		/// <summary>
		/// Item 23 compares the group at P_B03_X1 and its sub-settings at columns 122 to 130. When
		/// item 24 is also selected and the table type is "100011", a nested group at P_B04_X1 is
		/// checked under the same enable rule and marks item 24. The closing line break appears
		/// when either item changed.
		/// </summary>
		void Check_MB03_4()
		{
			if (!MyParameter.RunItem[23]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[98] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B03_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B03_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[23] = true;
					WriteShow(SText1, EnableShow(121, 1, 0, MyParameter.CheckTableOrigin), EnableShow(121, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[98] + ")";
				if (MatchParameter(122, 1, 23)) {
					WriteShow(SText1, EnableShow(122, 1, 2, MyParameter.CheckTableOrigin), EnableShow(122, 1, 2, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[98] + ")";
				if (MatchParameter(123, 1, 23)) {
					WriteShow(SText1, EnableShow(123, 1, 3, MyParameter.CheckTableOrigin), EnableShow(123, 1, 3, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[147] + "(" + MyParameter.LanguageCollectStr[98] + ")";
				if (MatchParameter(124, 1, 23)) {
					WriteShow(SText1, EnableShow(124, 1, 1, MyParameter.CheckTableOrigin), EnableShow(124, 1, 1, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[156];
				if (MatchParameter(125, 1, 23)) {
					// StartStop renders column 125 as one of four start/stop character pairs.
					WriteShow(SText1, StartStop(MyParameter.CheckTableOrigin), StartStop(MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[157];
				// Evaluated left first, so column 126 can set RunUpdate[23] without a row being
				// written for other table types.
				if (MatchParameter(126, 1, 23) && MyParameter.CheckRun_TAB_Type("100011")) {
					WriteShow(SText1, EnableShow(126, 1, 2, MyParameter.CheckTableOrigin), EnableShow(126, 1, 2, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[98] + ")";
				if (MatchParameter(127, 1, 23)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B03_X7].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B03_X7].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[98] + ")";
				if (MatchParameter(128, 1, 23)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B03_X8].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B03_X8].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[98] + ")";
				if (MatchParameter(129, 2, 23)) {
					WriteShow(SText1, TextStrShow(129, 2, MyParameter.CheckTableOrigin), TextStrShow(129, 2, MyParameter.CheckTablePurpose), false);
				}
				if (MyParameter.RunItem[24]) {
					if (MyParameter.CheckRun_TAB_Type("100011")) {
						TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B04_X1];
						TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B04_X1];
						// The nested group follows the same differ-or-both-1 rule; its own switch
						// row uses column 131 with On/Off wording.
						if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
							SText1 = MyParameter.LanguageCollectStr[158];
							if (TB1 != TB2) {
								RunUpdate[24] = true;
								WriteShow(SText1, EnableShow(131, 1, 2, MyParameter.CheckTableOrigin), EnableShow(131, 1, 2, MyParameter.CheckTablePurpose), false);
							}
							byte SNx;
							byte SNn;
							SNx = 0;
							SNn = 0;
							// Walks three sub-groups of three columns each: SNx picks label
							// strings 113 to 115, and SNn steps through 0, 3 and 6. For SNx 1 the
							// columns are 135, 136 and 137 under label 114, shown as an Enable
							// switch, an On/Off switch and a one-byte list.
							while (SNx < 3) {
								SText1 = MyParameter.LanguageCollectStr[113 + SNx] + MyParameter.LanguageCollectStr[144];
								if (MatchParameter(132 + SNn, 1, 24)) {
									WriteShow(SText1, EnableShow((short)(132 + SNn), 1, 0, MyParameter.CheckTableOrigin), EnableShow((short)(132 + SNn), 1, 0, MyParameter.CheckTablePurpose), false);
								}
								SText1 = MyParameter.LanguageCollectStr[113 + SNx] + MyParameter.LanguageCollectStr[159];
								if (MatchParameter(133 + SNn, 1, 24)) {
									WriteShow(SText1, EnableShow((short)(133 + SNn), 1, 2, MyParameter.CheckTableOrigin), EnableShow((short)(133 + SNn), 1, 2, MyParameter.CheckTablePurpose), false);
								}
								SText1 = MyParameter.LanguageCollectStr[113 + SNx] + MyParameter.LanguageCollectStr[160];
								if (MatchParameter(134 + SNn, 1, 24)) {
									WriteShow(SText1, ListStrShow((short)(134 + SNn), 1, MyParameter.CheckTableOrigin), ListStrShow((short)(134 + SNn), 1, MyParameter.CheckTablePurpose), false);
								}
								SNx++;
								SNn += 3;
							}
						}
					}
				}
				if ((RunUpdate[23]) || (RunUpdate[24])) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Maps the code at P_B03_X5 to one of four start/stop character pairs; codes above 3 give
		/// empty text.
		/// </summary>
		string StartStop(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B03_X5] == 0) {
				return "ABCD / ABCD";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B03_X5] == 1) {
				return "abcd / abcd";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B03_X5] == 2) {
				return "ABCD / TN*E";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B03_X5] == 3) {
				return "abcd / tn*e";
			}
			return "";
		}
		
		/// <summary>
		/// Shared group check for items 25 and 30. The enable byte at ChkIndex decides as
		/// elsewhere. Then offsets 1 and 2 are switches, offset 3 is a digit setting, offsets 4 and
		/// 5 are raw numbers, and offsets 6 and 7 hold a two-byte text. For item 30 at column 170
		/// the sub-settings are columns 171 to 177.
		/// </summary>
		void Check_MB05_10(byte RunIndex, short ChkIndex, byte ShowIndex)
		{
			if (!MyParameter.RunItem[RunIndex]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[ShowIndex] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, ChkIndex];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, ChkIndex];
			// Entered when the enable bytes differ or both are 1; with both disabled no
			// sub-setting is reported.
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[RunIndex] = true;
					WriteShow(SText1, EnableShow(ChkIndex, 1, 0, MyParameter.CheckTableOrigin), EnableShow(ChkIndex, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[ShowIndex] + ")";
				if (MatchParameter(ChkIndex + 1, 1, RunIndex)) {
					WriteShow(SText1, EnableShow((short)(ChkIndex + 1), 1, 2, MyParameter.CheckTableOrigin), EnableShow((short)(ChkIndex + 1), 1, 2, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[ShowIndex] + ")";
				if (MatchParameter(ChkIndex + 2, 1, RunIndex)) {
					WriteShow(SText1, EnableShow((short)(ChkIndex + 2), 1, 3, MyParameter.CheckTableOrigin), EnableShow((short)(ChkIndex + 2), 1, 3, MyParameter.CheckTablePurpose), false);
				}
				// Offset 3 is labelled with string 161 for item 25 and 164 for item 30.
				if (RunIndex == 25) {
					SText1 = MyParameter.LanguageCollectStr[161];
				} else {
					SText1 = MyParameter.LanguageCollectStr[164];
				}
				if (MatchParameter(ChkIndex + 3, 1, RunIndex)) {
					// For item 25 the digit row is written only for "100011", although
					// MatchParameter has already flagged the difference.
					if (RunIndex == 25) {
						if (MyParameter.CheckRun_TAB_Type("100011")) {
							WriteShow(SText1, DigitSuppressed(MyParameter.CheckTableOrigin), DigitSuppressed(MyParameter.CheckTablePurpose), false);
						}
					} else {
						WriteShow(SText1, Show11digitsCD(MyParameter.CheckTableOrigin), Show11digitsCD(MyParameter.CheckTablePurpose), false);
					}
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[ShowIndex] + ")";
				if (MatchParameter(ChkIndex + 4, 1, RunIndex)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, ChkIndex + 4].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, ChkIndex + 4].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[ShowIndex] + ")";
				if (MatchParameter(ChkIndex + 5, 1, RunIndex)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, ChkIndex + 5].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, ChkIndex + 5].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[ShowIndex] + ")";
				if (MatchParameter(ChkIndex + 6, 2, RunIndex)) {
					WriteShow(SText1, TextStrShow((short)(ChkIndex + 6), 2, MyParameter.CheckTableOrigin), TextStrShow((short)(ChkIndex + 6), 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[RunIndex]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// 0 reads No digit suppressed, 1 Last and 2 First; other codes give empty text.
		/// </summary>
		string DigitSuppressed(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B05_X4] == 0) {
				return "No digit suppressed";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B05_X4] == 1) {
				return "Last";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B05_X4] == 2) {
				return "First";
			}
			return "";
		}
		
		/// <summary>
		/// Code 0 is one digit and 1 is two digits; other codes give a single space rather than an
		/// empty string.
		/// </summary>
		string Show11digitsCD(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B10_X4] == 0) {
				return "1 digit";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B10_X4] == 1) {
				return "2 digits";
			}
			return " ";
		}
		
		/// <summary>
		/// Item 47, skipped for table type "100011", holds two independent groups. Each has an
		/// enable column and one check-digit switch: P_B27_X1 with column 278, and P_B27_X3 with
		/// column 280. Both set the same flag, so one closing line break covers either or both.
		/// </summary>
		void Check_MB27()
		{
			if (!MyParameter.RunItem[47]) {
				return ;
			}
			if (MyParameter.CheckRun_TAB_Type("100011")) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[352] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B27_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B27_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[47] = true;
					WriteShow(SText1, EnableShow(277, 1, 0, MyParameter.CheckTableOrigin), EnableShow(277, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[352] + ")";
				if (MatchParameter(278, 1, 47)) {
					WriteShow(SText1, EnableShow(278, 1, 3, MyParameter.CheckTableOrigin), EnableShow(278, 1, 3, MyParameter.CheckTablePurpose), false);
				}
			}
			// The second group is checked whether or not the first one was entered.
			SText1 = MyParameter.LanguageCollectStr[353] + MyParameter.LanguageCollectStr[144];
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B27_X3];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B27_X3];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[47] = true;
					WriteShow(SText1, EnableShow(279, 1, 0, MyParameter.CheckTableOrigin), EnableShow(279, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[353] + ")";
				if (MatchParameter(280, 1, 47)) {
					WriteShow(SText1, EnableShow(280, 1, 3, MyParameter.CheckTableOrigin), EnableShow(280, 1, 3, MyParameter.CheckTablePurpose), false);
				}
			}
			if (RunUpdate[47]) {
				richTextBoxPrintCtrl1.SelectedText = "\r\n";
			}
		}
		
		/// <summary>
		/// Group check for items 26 to 29, called with columns 326, 149, 156 and 163. Each group
		/// has an enable byte at ChkIndex, two switches, two raw numbers at offsets 3 and 4, and a
		/// two-byte text at offsets 5 and 6. For column 149 the text is read from 154 and 155.
		/// </summary>
		void Check_MB06789(byte RunIndex, short ChkIndex, byte ShowIndex)
		{
			if (!MyParameter.RunItem[RunIndex]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[ShowIndex] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, ChkIndex];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, ChkIndex];
			// Same rule as the other groups: entered when the enable bytes differ or both are 1.
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[RunIndex] = true;
					WriteShow(SText1, EnableShow(ChkIndex, 1, 0, MyParameter.CheckTableOrigin), EnableShow(ChkIndex, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[ShowIndex] + ")";
				if (MatchParameter(ChkIndex + 1, 1, RunIndex)) {
					WriteShow(SText1, EnableShow((short)(ChkIndex + 1), 1, 2, MyParameter.CheckTableOrigin), EnableShow((short)(ChkIndex + 1), 1, 2, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[ShowIndex] + ")";
				if (MatchParameter(ChkIndex + 2, 1, RunIndex)) {
					WriteShow(SText1, EnableShow((short)(ChkIndex + 2), 1, 3, MyParameter.CheckTableOrigin), EnableShow((short)(ChkIndex + 2), 1, 3, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[ShowIndex] + ")";
				if (MatchParameter(ChkIndex + 3, 1, RunIndex)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, ChkIndex + 3].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, ChkIndex + 3].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[ShowIndex] + ")";
				if (MatchParameter(ChkIndex + 4, 1, RunIndex)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, ChkIndex + 4].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, ChkIndex + 4].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[ShowIndex] + ")";
				if (MatchParameter(ChkIndex + 5, 2, RunIndex)) {
					WriteShow(SText1, TextStrShow((short)(ChkIndex + 5), 2, MyParameter.CheckTableOrigin), TextStrShow((short)(ChkIndex + 5), 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[RunIndex]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 31: enable at P_B11_X1 (column 178), a check-digit switch at 179, the verification
		/// method at 180 through ShowCDVmod10, raw numbers at 181 and 182, and a two-byte text at
		/// 183.
		/// </summary>
		void Check_MB11()
		{
			if (!MyParameter.RunItem[31]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[165] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B11_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B11_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[31] = true;
					WriteShow(SText1, EnableShow(178, 1, 0, MyParameter.CheckTableOrigin), EnableShow(178, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[165] + ")";
				if (MatchParameter(179, 1, 31)) {
					WriteShow(SText1, EnableShow(179, 1, 3, MyParameter.CheckTableOrigin), EnableShow(179, 1, 3, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[166];
				if (MatchParameter(180, 1, 31)) {
					WriteShow(SText1, ShowCDVmod10(MyParameter.CheckTableOrigin), ShowCDVmod10(MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[165] + ")";
				if (MatchParameter(181, 1, 31)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B11_X4].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B11_X4].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[165] + ")";
				if (MatchParameter(182, 1, 31)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B11_X5].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B11_X5].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[165] + ")";
				if (MatchParameter(183, 2, 31)) {
					WriteShow(SText1, TextStrShow(183, 2, MyParameter.CheckTableOrigin), TextStrShow(183, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[31]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Code 0 has two wordings, chosen by table type "101011". Codes 1 and 2 read Single and
		/// Double. Code 3 reads Disable only for "010100". Anything else gives empty text.
		/// </summary>
		string ShowCDVmod10(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B11_X3] == 0) {
				if (MyParameter.CheckRun_TAB_Type("101011")) {
					return "Mod-11 plus Mod-10";
				} else {
					return "Mod-10 & Mod-11";
				}
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B11_X3] == 1) {
				return "Single";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B11_X3] == 2) {
				return "Double";
			} else {
				if (MyParameter.CheckRun_TAB_Type("010100")) {
					if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B11_X3] == 3) {
						return "Disable";
					}
				}
			}
			return "";
		}
		
		/// <summary>
		/// Item 32: columns 190 and 191 are compared after 186 and before the text at 187. They are
		/// shown only for "010100", but MatchParameter flags a difference for any type.
		/// </summary>
		void Check_MB12()
		{
			if (!MyParameter.RunItem[32]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[167] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B12_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B12_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[32] = true;
					WriteShow(SText1, EnableShow(185, 1, 0, MyParameter.CheckTableOrigin), EnableShow(185, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[167] + ")";
				if (MatchParameter(186, 1, 32)) {
					WriteShow(SText1, EnableShow(186, 1, 3, MyParameter.CheckTableOrigin), EnableShow(186, 1, 3, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[167] + ")";
				if (MatchParameter(190, 1, 32) && MyParameter.CheckRun_TAB_Type("010100")) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B12_X5].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B12_X5].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[167] + ")";
				if (MatchParameter(191, 1, 32) && MyParameter.CheckRun_TAB_Type("010100")) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B12_X6].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B12_X6].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[167] + ")";
				if (MatchParameter(187, 2, 32)) {
					WriteShow(SText1, TextStrShow(187, 2, MyParameter.CheckTableOrigin), TextStrShow(187, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[32]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 33 is skipped for "010100". Column 193 is shown as Number or ASCII through
		/// CodeOutput.
		/// </summary>
		void Check_MB13()
		{
			if (!MyParameter.RunItem[33]) {
				return ;
			}
			if (MyParameter.CheckRun_TAB_Type("010100")) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[168] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B13_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B13_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[33] = true;
					WriteShow(SText1, EnableShow(192, 1, 0, MyParameter.CheckTableOrigin), EnableShow(192, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[169];
				if (MatchParameter(193, 1, 33)) {
					WriteShow(SText1, CodeOutput(MyParameter.CheckTableOrigin), CodeOutput(MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[168] + ")";
				if (MatchParameter(194, 2, 33)) {
					WriteShow(SText1, TextStrShow(194, 2, MyParameter.CheckTableOrigin), TextStrShow(194, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[33]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// 0 reads Number and 1 reads ASCII; other codes give empty text.
		/// </summary>
		string CodeOutput(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B13_X2] == 0) {
				return "Number";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B13_X2] == 1) {
				return "ASCII";
			}
			return "";
		}
		
		/// <summary>
		/// Item 34 groups columns 198 to 206. Under "100011" it checks 282, 284, 285 and the loop
		/// over 201 to 204. For other types it checks 201, 202 and 204 with plain labels 174, 175
		/// and 177. For "010100", when item 48 is selected, columns 282 and 284 are checked again
		/// under item 48, so both flags can be set.
		/// </summary>
		void Check_MB14()
		{
			if (!MyParameter.RunItem[34]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[106] + MyParameter.LanguageCollectStr[144];
			byte AF1;
			byte AF2;
			AF1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B14_X1];
			AF2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B14_X1];
			if ((AF1 != AF2) || ((AF1 == 1) && (AF2 == 1))) {
				if (AF1 != AF2) {
					RunUpdate[34] = true;
					WriteShow(SText1, EnableShow(198, 1, 0, MyParameter.CheckTableOrigin), EnableShow(198, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[106] + ")";
				if (MatchParameter(199, 1, 34) && MyParameter.CheckRun_TAB_Type("100011")) {
					WriteShow(SText1, EnableShow(199, 1, 1, MyParameter.CheckTableOrigin), EnableShow(199, 1, 1, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[106] + ")";
				if (MatchParameter(200, 1, 34)) {
					WriteShow(SText1, EnableShow(200, 1, 3, MyParameter.CheckTableOrigin), EnableShow(200, 1, 3, MyParameter.CheckTablePurpose), false);
				}
				if (MyParameter.CheckRun_TAB_Type("100011")) {
					SText1 = MyParameter.LanguageCollectStr[171] + "(" + MyParameter.LanguageCollectStr[106] + ")";
					if (MatchParameter(282, 1, 34)) {
						WriteShow(SText1, EnableShow(282, 1, 2, MyParameter.CheckTableOrigin), EnableShow(282, 1, 2, MyParameter.CheckTablePurpose), false);
					}
					SText1 = MyParameter.LanguageCollectStr[172] + "(" + MyParameter.LanguageCollectStr[106] + ")";
					if (MatchParameter(284, 1, 34)) {
						WriteShow(SText1, EnableShow(284, 1, 2, MyParameter.CheckTableOrigin), EnableShow(284, 1, 2, MyParameter.CheckTablePurpose), false);
					}
					SText1 = MyParameter.LanguageCollectStr[173] + "(" + MyParameter.LanguageCollectStr[106] + ")";
					if (MatchParameter(285, 1, 34)) {
						WriteShow(SText1, EnableShow(285, 1, 2, MyParameter.CheckTableOrigin), EnableShow(285, 1, 2, MyParameter.CheckTablePurpose), false);
					}
					// Label index is SNx - 23, so columns 201 to 204 use strings 178 to 181.
					for (short SNx = 201; SNx <= 204; SNx++) {
						if (MatchParameter(SNx, 1, 34)) {
							SText1 = MyParameter.LanguageCollectStr[SNx - 23] + "(" + MyParameter.LanguageCollectStr[106] + ")";
							WriteShow(SText1, EnableShow(SNx, 1, 2, MyParameter.CheckTableOrigin), EnableShow(SNx, 1, 2, MyParameter.CheckTablePurpose), false);
						}
					}
				} else {
					SText1 = MyParameter.LanguageCollectStr[174];
					if (MatchParameter(201, 1, 34)) {
						WriteShow(SText1, EnableShow(201, 1, 2, MyParameter.CheckTableOrigin), EnableShow(201, 1, 2, MyParameter.CheckTablePurpose), false);
					}
					SText1 = MyParameter.LanguageCollectStr[175];
					if (MatchParameter(202, 1, 34)) {
						WriteShow(SText1, EnableShow(202, 1, 2, MyParameter.CheckTableOrigin), EnableShow(202, 1, 2, MyParameter.CheckTablePurpose), false);
					}
					SText1 = MyParameter.LanguageCollectStr[177];
					if (MatchParameter(204, 1, 34)) {
						WriteShow(SText1, EnableShow(204, 1, 2, MyParameter.CheckTableOrigin), EnableShow(204, 1, 2, MyParameter.CheckTablePurpose), false);
					}
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[106] + ")";
				if (MatchParameter(205, 2, 34)) {
					WriteShow(SText1, TextStrShow(205, 2, MyParameter.CheckTableOrigin), TextStrShow(205, 2, MyParameter.CheckTablePurpose), false);
				}
				if (MyParameter.RunItem[48]) {
					if (MyParameter.CheckRun_TAB_Type("010100")) {
						SText1 = MyParameter.LanguageCollectStr[171];
						if (MatchParameter(282, 1, 48)) {
							WriteShow(SText1, EnableShow(282, 1, 2, MyParameter.CheckTableOrigin), EnableShow(282, 1, 2, MyParameter.CheckTablePurpose), false);
						}
						SText1 = MyParameter.LanguageCollectStr[172];
						if (MatchParameter(284, 1, 48)) {
							WriteShow(SText1, EnableShow(284, 1, 2, MyParameter.CheckTableOrigin), EnableShow(284, 1, 2, MyParameter.CheckTablePurpose), false);
						}
					}
				}
				// One closing line break covers changes in item 34, item 48 or both.
				if ((RunUpdate[34]) || (RunUpdate[48])) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Maps the code at P_B28_X2: 0 reads ISBN-10 and 1 reads ISBN-13; other codes give empty
		/// text.
		/// </summary>
		string Show13_ISBN(byte ShowIndex)
		{
			if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B28_X2] == 0) {
				return "ISBN-10";
			} else if (MyParameter.BarcodeSetTable[ShowIndex, MyParameter.P_B28_X2] == 1) {
				return "ISBN-13";
			}
			return "";
		}
		
		/// <summary>
		/// Item 35: enable at column 207, switches at 208 to 214, and a two-byte text at 215.
		/// Column 208 is shown only for "100011".
		/// </summary>
		void Check_MB15()
		{
			if (!MyParameter.RunItem[35]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[107] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B15_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B15_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[35] = true;
					WriteShow(SText1, EnableShow(207, 1, 0, MyParameter.CheckTableOrigin), EnableShow(207, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[107] + ")";
				if (MatchParameter(208, 1, 35) && MyParameter.CheckRun_TAB_Type("100011")) {
					WriteShow(SText1, EnableShow(208, 1, 1, MyParameter.CheckTableOrigin), EnableShow(208, 1, 1, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[107] + ")";
				if (MatchParameter(209, 1, 35)) {
					WriteShow(SText1, EnableShow(209, 1, 3, MyParameter.CheckTableOrigin), EnableShow(209, 1, 3, MyParameter.CheckTablePurpose), false);
				}
				if (MatchParameter(210, 1, 35)) {
					WriteShow(MyParameter.LanguageCollectStr[178], EnableShow(210, 1, 2, MyParameter.CheckTableOrigin), EnableShow(210, 1, 2, MyParameter.CheckTablePurpose), false);
				}
				// Label index is SNx - 33, giving strings 178 to 181 for columns 211 to 214.
				// Column 213 is skipped for "010100" after MatchParameter has already marked the
				// item.
				for (short SNx = 211; SNx <= 214; SNx++) {
					if (MatchParameter(SNx, 1, 35)) {
						if (SNx == 213) {
							if (MyParameter.CheckRun_TAB_Type("010100")) {
								continue;
							}
						}
						SText1 = MyParameter.LanguageCollectStr[SNx - 33] + "(" + MyParameter.LanguageCollectStr[107] + ")";
						WriteShow(SText1, EnableShow(SNx, 1, 2, MyParameter.CheckTableOrigin), EnableShow(SNx, 1, 2, MyParameter.CheckTablePurpose), false);
					}
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[107] + ")";
				if (MatchParameter(215, 2, 35)) {
					WriteShow(SText1, TextStrShow(215, 2, MyParameter.CheckTableOrigin), TextStrShow(215, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[35]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 36: enable at column 217, switches at 218 to 223, a two-byte text at 224, and an
		/// extra switch at 226 for "010100".
		/// </summary>
		void Check_MB16()
		{
			if (!MyParameter.RunItem[36]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[108] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B16_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B16_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[36] = true;
					WriteShow(SText1, EnableShow(217, 1, 0, MyParameter.CheckTableOrigin), EnableShow(217, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[108] + ")";
				if (MatchParameter(218, 1, 36) && MyParameter.CheckRun_TAB_Type("100011")) {
					WriteShow(SText1, EnableShow(218, 1, 1, MyParameter.CheckTableOrigin), EnableShow(218, 1, 1, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[108] + ")";
				if (MatchParameter(219, 1, 36)) {
					WriteShow(SText1, EnableShow(219, 1, 3, MyParameter.CheckTableOrigin), EnableShow(219, 1, 3, MyParameter.CheckTablePurpose), false);
				}
				// Label index is SNx - 42, giving strings 178 to 181 for columns 220 to 223;
				// column 222 is not written for "010100".
				for (short SNx = 220; SNx <= 223; SNx++) {
					if (MatchParameter(SNx, 1, 36)) {
						if (SNx == 222) {
							if (MyParameter.CheckRun_TAB_Type("010100")) {
								continue;
							}
						}
						SText1 = MyParameter.LanguageCollectStr[SNx - 42] + "(" + MyParameter.LanguageCollectStr[108] + ")";
						WriteShow(SText1, EnableShow(SNx, 1, 2, MyParameter.CheckTableOrigin), EnableShow(SNx, 1, 2, MyParameter.CheckTablePurpose), false);
					}
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[108] + ")";
				if (MatchParameter(224, 2, 36)) {
					WriteShow(SText1, TextStrShow(224, 2, MyParameter.CheckTableOrigin), TextStrShow(224, 2, MyParameter.CheckTablePurpose), false);
				}
				if (MyParameter.CheckRun_TAB_Type("010100")) {
					SText1 = MyParameter.LanguageCollectStr[347] + "(" + MyParameter.LanguageCollectStr[108] + ")";
					if (MatchParameter(226, 1, 36)) {
						WriteShow(SText1, EnableShow(226, 1, 2, MyParameter.CheckTableOrigin), EnableShow(226, 1, 2, MyParameter.CheckTablePurpose), false);
					}
				}
				if (RunUpdate[36]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 37: enable at column 227, switches at 228 to 236, and a two-byte text at 237.
		/// </summary>
		void Check_MB17()
		{
			if (!MyParameter.RunItem[37]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[109] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B17_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B17_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[37] = true;
					WriteShow(SText1, EnableShow(227, 1, 0, MyParameter.CheckTableOrigin), EnableShow(227, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[109] + ")";
				if (MatchParameter(228, 1, 37)) {
					WriteShow(SText1, EnableShow(228, 1, 1, MyParameter.CheckTableOrigin), EnableShow(228, 1, 1, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[109] + ")";
				if (MatchParameter(229, 1, 37)) {
					WriteShow(SText1, EnableShow(229, 1, 3, MyParameter.CheckTableOrigin), EnableShow(229, 1, 3, MyParameter.CheckTablePurpose), false);
				}
				// Columns 233 to 236 use labels of the form name(symbology) at SNx - 55, strings
				// 178 to 181. Columns 230 to 232 use plain labels at SNx - 47, strings 183 to 185.
				// For "010100", columns 230, 231 and 235 are not written.
				for (short SNx = 230; SNx <= 236; SNx++) {
					if (MatchParameter(SNx, 1, 37)) {
						if (SNx > 232) {
							if (SNx == 235) {
								if (MyParameter.CheckRun_TAB_Type("010100")) {
									continue;
								}
							}
							SText1 = MyParameter.LanguageCollectStr[SNx - 55] + "(" + MyParameter.LanguageCollectStr[109] + ")";
						} else {
							if (SNx < 232) {
								if (MyParameter.CheckRun_TAB_Type("010100")) {
									continue;
								}
							}
							SText1 = MyParameter.LanguageCollectStr[SNx - 47];
						}
						WriteShow(SText1, EnableShow(SNx, 1, 2, MyParameter.CheckTableOrigin), EnableShow(SNx, 1, 2, MyParameter.CheckTablePurpose), false);
					}
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[109] + ")";
				if (MatchParameter(237, 2, 37)) {
					WriteShow(SText1, TextStrShow(237, 2, MyParameter.CheckTableOrigin), TextStrShow(237, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[37]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 38: the check-digit switch at column 244 is shown only for "010100" and comes
		/// before the raw numbers at 240 and 241 and the text at 242.
		/// </summary>
		void Check_MB18()
		{
			if (!MyParameter.RunItem[38]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[182] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B18_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B18_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[38] = true;
					WriteShow(SText1, EnableShow(239, 1, 0, MyParameter.CheckTableOrigin), EnableShow(239, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				if (MyParameter.CheckRun_TAB_Type("010100")) {
					SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[182] + ")";
					if (MatchParameter(244, 1, 38)) {
						WriteShow(SText1, EnableShow(244, 1, 3, MyParameter.CheckTableOrigin), EnableShow(244, 1, 3, MyParameter.CheckTablePurpose), false);
					}
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[182] + ")";
				if (MatchParameter(240, 1, 38)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B18_X2].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B18_X2].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[182] + ")";
				if (MatchParameter(241, 1, 38)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B18_X3].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B18_X3].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[182] + ")";
				if (MatchParameter(242, 2, 38)) {
					WriteShow(SText1, TextStrShow(242, 2, MyParameter.CheckTableOrigin), TextStrShow(242, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[38]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 39: enable at column 245, raw numbers at 246 and 247, and a two-byte text at 248.
		/// </summary>
		void Check_MB19()
		{
			if (!MyParameter.RunItem[39]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[183] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B19_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B19_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[39] = true;
					WriteShow(SText1, EnableShow(245, 1, 0, MyParameter.CheckTableOrigin), EnableShow(245, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[183] + ")";
				if (MatchParameter(246, 1, 39)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B19_X2].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B19_X2].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[183] + ")";
				if (MatchParameter(247, 1, 39)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B19_X3].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B19_X3].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[183] + ")";
				if (MatchParameter(248, 2, 39)) {
					WriteShow(SText1, TextStrShow(248, 2, MyParameter.CheckTableOrigin), TextStrShow(248, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[39]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 40: under "100011", columns 251 and 252 are shown, 252 as one byte of text. Other
		/// types show raw numbers at 256 and 257. The two-byte text at 253 is shared by both.
		/// </summary>
		void Check_MB20()
		{
			if (!MyParameter.RunItem[40]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[184] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B20_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B20_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[40] = true;
					WriteShow(SText1, EnableShow(250, 1, 0, MyParameter.CheckTableOrigin), EnableShow(250, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				if (MyParameter.CheckRun_TAB_Type("100011")) {
					if (MatchParameter(251, 1, 40)) {
						WriteShow(MyParameter.LanguageCollectStr[185], EnableShow(251, 1, 1, MyParameter.CheckTableOrigin), EnableShow(251, 1, 1, MyParameter.CheckTablePurpose), false);
					}
					if (MatchParameter(252, 1, 40)) {
						WriteShow(MyParameter.LanguageCollectStr[186], TextStrShow(252, 1, MyParameter.CheckTableOrigin), TextStrShow(252, 1, MyParameter.CheckTablePurpose), false);
					}
				} else {
					SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[184] + ")";
					if (MatchParameter(256, 1, 40)) {
						WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B20_X6].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B20_X6].ToString(), false);
					}
					SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[184] + ")";
					if (MatchParameter(257, 1, 40)) {
						WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B20_X7].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B20_X7].ToString(), false);
					}
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[184] + ")";
				if (MatchParameter(253, 2, 40)) {
					WriteShow(SText1, TextStrShow(253, 2, MyParameter.CheckTableOrigin), TextStrShow(253, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[40]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 41: enable at column 258, switches at 259 to 261, and a two-byte text at 262.
		/// Columns 259 and 261 are shown only for "100011".
		/// </summary>
		void Check_MB21()
		{
			if (!MyParameter.RunItem[41]) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[187] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B21_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B21_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[41] = true;
					WriteShow(SText1, EnableShow(258, 1, 0, MyParameter.CheckTableOrigin), EnableShow(258, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[187] + ")";
				if (MatchParameter(259, 1, 41) && MyParameter.CheckRun_TAB_Type("100011")) {
					WriteShow(SText1, EnableShow(259, 1, 3, MyParameter.CheckTableOrigin), EnableShow(259, 1, 3, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[188] + "(" + MyParameter.LanguageCollectStr[187] + ")";
				if (MatchParameter(260, 1, 41)) {
					WriteShow(SText1, EnableShow(260, 1, 2, MyParameter.CheckTableOrigin), EnableShow(260, 1, 2, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[189] + "(" + MyParameter.LanguageCollectStr[187] + ")";
				if (MatchParameter(261, 1, 41) && MyParameter.CheckRun_TAB_Type("100011")) {
					WriteShow(SText1, EnableShow(261, 1, 0, MyParameter.CheckTableOrigin), EnableShow(261, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[187] + ")";
				if (MatchParameter(262, 2, 41)) {
					WriteShow(SText1, TextStrShow(262, 2, MyParameter.CheckTableOrigin), TextStrShow(262, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[41]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 42 is skipped for "010100"; it has an enable at column 266, switches at 267 and
		/// 268, and a two-byte text at 269.
		/// </summary>
		void Check_MB22()
		{
			if (!MyParameter.RunItem[42]) {
				return ;
			}
			if (MyParameter.CheckRun_TAB_Type("010100")) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[190] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B22_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B22_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[42] = true;
					WriteShow(SText1, EnableShow(266, 1, 0, MyParameter.CheckTableOrigin), EnableShow(266, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[190] + ")";
				if (MatchParameter(267, 1, 42)) {
					WriteShow(SText1, EnableShow(267, 1, 3, MyParameter.CheckTableOrigin), EnableShow(267, 1, 3, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[188] + "(" + MyParameter.LanguageCollectStr[190] + ")";
				if (MatchParameter(268, 1, 42)) {
					WriteShow(SText1, EnableShow(268, 1, 2, MyParameter.CheckTableOrigin), EnableShow(268, 1, 2, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[190] + ")";
				if (MatchParameter(269, 2, 42)) {
					WriteShow(SText1, TextStrShow(269, 2, MyParameter.CheckTableOrigin), TextStrShow(269, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[42]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 43 is skipped for "010100"; it has an enable at 271, a switch at 272, raw numbers
		/// at 273 and 274, and a two-byte text at 275.
		/// </summary>
		void Check_MB23()
		{
			if (!MyParameter.RunItem[43]) {
				return ;
			}
			if (MyParameter.CheckRun_TAB_Type("010100")) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[191] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B23_X1];
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B23_X1];
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[43] = true;
					WriteShow(SText1, EnableShow(271, 1, 0, MyParameter.CheckTableOrigin), EnableShow(271, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[189] + "(" + MyParameter.LanguageCollectStr[191] + ")";
				if (MatchParameter(272, 1, 43)) {
					WriteShow(SText1, EnableShow(272, 1, 0, MyParameter.CheckTableOrigin), EnableShow(272, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[191] + ")";
				if (MatchParameter(273, 1, 43)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B23_X3].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B23_X3].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[191] + ")";
				if (MatchParameter(274, 1, 43)) {
					WriteShow(SText1, MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B23_X4].ToString(), MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B23_X4].ToString(), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[191] + ")";
				if (MatchParameter(275, 2, 43)) {
					WriteShow(SText1, TextStrShow(275, 2, MyParameter.CheckTableOrigin), TextStrShow(275, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[43]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Joins two bytes into an unsigned 16-bit number, with the byte at Index as the high part
		/// and Index + 1 as the low part. For example, bytes 1 and 44 give 1 * 256 + 44 = 300. Each
		/// byte goes through ToString and Convert.ToUInt16 in base 10, which gives back its numeric
		/// value.
		/// </summary>
		string Swap_2D_Len(byte ShowTab, short Index)
		{
			ushort Show16BIT;
			Show16BIT = Convert.ToUInt16(MyParameter.BarcodeSetTable[ShowTab, Index].ToString(), 10);
			Show16BIT = (ushort)(Show16BIT << 8);
			Show16BIT = (ushort)(Show16BIT | Convert.ToUInt16(MyParameter.BarcodeSetTable[ShowTab, (Index + 1)].ToString(), 10));
			
			return Show16BIT.ToString();
		}
		
		/// <summary>
		/// Item 44 is skipped for "100011". Its lengths are two-byte values at 305 and 307, shown
		/// through Swap_2D_Len, followed by a two-byte text at 309.
		/// </summary>
		void Check_MB24()
		{
			if (!MyParameter.RunItem[44]) {
				return ;
			}
			if (MyParameter.CheckRun_TAB_Type("100011")) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[192] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			// A 255 on either side counts as 0, so an unset byte matches a disabled one.
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B24_X1];
			if (TB2 == 255) {
				TB2 = 0;
			}
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B24_X1];
			if (TB1 == 255) {
				TB1 = 0;
			}
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[44] = true;
					WriteShow(SText1, EnableShow(304, 1, 0, MyParameter.CheckTableOrigin), EnableShow(304, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[192] + ")";
				if (MatchParameter(305, 2, 44)) {
					WriteShow(SText1, Swap_2D_Len(MyParameter.CheckTableOrigin, 305), Swap_2D_Len(MyParameter.CheckTablePurpose, 305), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[192] + ")";
				if (MatchParameter(307, 2, 44)) {
					WriteShow(SText1, Swap_2D_Len(MyParameter.CheckTableOrigin, 307), Swap_2D_Len(MyParameter.CheckTablePurpose, 307), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[192] + ")";
				if (MatchParameter(309, 2, 44)) {
					WriteShow(SText1, TextStrShow(309, 2, MyParameter.CheckTableOrigin), TextStrShow(309, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[44]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 45 is skipped when Set_Tab_Type is 0 or 5. It compares an enable byte with 255 read
		/// as 0, two-byte lengths at 312 and 314, a text at 316 and a switch at 318.
		/// </summary>
		void Check_MB25()
		{
			if (!MyParameter.RunItem[45]) {
				return ;
			}
			if (MyParameter.Set_Tab_Type == 0) {
				return ;
			} else if (MyParameter.Set_Tab_Type == 5) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[349] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B25_X1];
			if (TB2 == 255) {
				TB2 = 0;
			}
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B25_X1];
			if (TB1 == 255) {
				TB1 = 0;
			}
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[45] = true;
					WriteShow(SText1, EnableShow(311, 1, 0, MyParameter.CheckTableOrigin), EnableShow(311, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[349] + ")";
				if (MatchParameter(312, 2, 45)) {
					WriteShow(SText1, Swap_2D_Len(MyParameter.CheckTableOrigin, 312), Swap_2D_Len(MyParameter.CheckTablePurpose, 312), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[349] + ")";
				if (MatchParameter(314, 2, 45)) {
					WriteShow(SText1, Swap_2D_Len(MyParameter.CheckTableOrigin, 314), Swap_2D_Len(MyParameter.CheckTablePurpose, 314), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[349] + ")";
				if (MatchParameter(316, 2, 45)) {
					WriteShow(SText1, TextStrShow(316, 2, MyParameter.CheckTableOrigin), TextStrShow(316, 2, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[350] + MyParameter.LanguageCollectStr[144];
				// Column 318 is checked inside the same enable block, and its label joins string
				// 350 with string 144.
				if (MatchParameter(318, 1, 45)) {
					WriteShow(SText1, EnableShow(318, 1, 0, MyParameter.CheckTableOrigin), EnableShow(318, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[45]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 46 is skipped for "100011". It follows the Check_MB24 pattern with an enable at
		/// 319, lengths at 320 and 322, and a text at 324.
		/// </summary>
		void Check_MB26()
		{
			if (!MyParameter.RunItem[46]) {
				return ;
			}
			if (MyParameter.CheckRun_TAB_Type("100011")) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[351] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B26_X1];
			if (TB2 == 255) {
				TB2 = 0;
			}
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B26_X1];
			if (TB1 == 255) {
				TB1 = 0;
			}
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[46] = true;
					WriteShow(SText1, EnableShow(319, 1, 0, MyParameter.CheckTableOrigin), EnableShow(319, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[351] + ")";
				if (MatchParameter(320, 2, 46)) {
					WriteShow(SText1, Swap_2D_Len(MyParameter.CheckTableOrigin, 320), Swap_2D_Len(MyParameter.CheckTablePurpose, 320), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[351] + ")";
				if (MatchParameter(322, 2, 46)) {
					WriteShow(SText1, Swap_2D_Len(MyParameter.CheckTableOrigin, 322), Swap_2D_Len(MyParameter.CheckTablePurpose, 322), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[351] + ")";
				if (MatchParameter(324, 2, 46)) {
					WriteShow(SText1, TextStrShow(324, 2, MyParameter.CheckTableOrigin), TextStrShow(324, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[46]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Item 54 follows the Check_MB24 pattern with an enable at column 422, two-byte lengths at
		/// 423 and 425, and a text at 427. It is skipped for "100011".
		/// </summary>
		void Check_MB35()
		{
			if (!MyParameter.RunItem[54]) {
				return ;
			}
			if (MyParameter.CheckRun_TAB_Type("100011")) {
				return ;
			}
			string SText1 = MyParameter.LanguageCollectStr[363] + MyParameter.LanguageCollectStr[144];
			byte TB1;
			byte TB2;
			TB2 = MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose, MyParameter.P_B35_X1];
			if (TB2 == 255) {
				TB2 = 0;
			}
			TB1 = MyParameter.BarcodeSetTable[MyParameter.CheckTableOrigin, MyParameter.P_B35_X1];
			if (TB1 == 255) {
				TB1 = 0;
			}
			if ((TB1 != TB2) || ((TB1 == 1) && (TB2 == 1))) {
				if (TB1 != TB2) {
					RunUpdate[54] = true;
					WriteShow(SText1, EnableShow(422, 1, 0, MyParameter.CheckTableOrigin), EnableShow(422, 1, 0, MyParameter.CheckTablePurpose), false);
				}
				SText1 = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[363] + ")";
				if (MatchParameter(423, 2, 54)) {
					WriteShow(SText1, Swap_2D_Len(MyParameter.CheckTableOrigin, 423), Swap_2D_Len(MyParameter.CheckTablePurpose, 423), false);
				}
				SText1 = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[363] + ")";
				if (MatchParameter(425, 2, 54)) {
					WriteShow(SText1, Swap_2D_Len(MyParameter.CheckTableOrigin, 425), Swap_2D_Len(MyParameter.CheckTablePurpose, 425), false);
				}
				SText1 = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[363] + ")";
				if (MatchParameter(427, 2, 54)) {
					WriteShow(SText1, TextStrShow(427, 2, MyParameter.CheckTableOrigin), TextStrShow(427, 2, MyParameter.CheckTablePurpose), false);
				}
				if (RunUpdate[54]) {
					richTextBoxPrintCtrl1.SelectedText = "\r\n";
				}
			}
		}
		
		/// <summary>
		/// Saves the report as RTF only when at least one item is marked; with no difference the
		/// click does nothing. The chosen path is stored back in SaveTextPath, so Load and the next
		/// Save start there.
		/// </summary>
		void tsmi_Save_Click(object sender, EventArgs e)
		{
			bool EnableSave;
			EnableSave = false;
			for (byte SN = 0; SN < 55; SN++) {
				if (RunUpdate[SN]) {
					EnableSave = true;
					break;
				}
			}
			if (!EnableSave) {
				return ;
			}
			saveFileDialog1.FileName = RALVINEX.Properties.Settings.Default.SaveTextPath;
			saveFileDialog1.DefaultExt = "Rtf";
			saveFileDialog1.Filter = "RTF-File|*.rtf;*.Rtf;*.RTF";
			if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
				RALVINEX.Properties.Settings.Default.SaveTextPath = saveFileDialog1.FileName;
				// RichTextBox.SaveFile with only a path writes rich text format.
				richTextBoxPrintCtrl1.SaveFile(saveFileDialog1.FileName);
				MessageBox.Show(MyParameter.LanguageCollectStr[246], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[23]));
			}
		}
		
		/// <summary>
		/// Loads an RTF file into the report box and clears every RunUpdate flag. After a load,
		/// Save, Print and Update do nothing until a new comparison runs.
		/// </summary>
		void tsmi_Load_Click(object sender, EventArgs e)
		{
			openFileDialog1.FileName = RALVINEX.Properties.Settings.Default.SaveTextPath;
			openFileDialog1.DefaultExt = "Rtf";
			openFileDialog1.Filter = "RTF-File|*.rtf;*.Rtf;*.RTF";
			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				RALVINEX.Properties.Settings.Default.SaveTextPath = openFileDialog1.FileName;
				richTextBoxPrintCtrl1.LoadFile(openFileDialog1.FileName);
				MessageBox.Show(MyParameter.LanguageCollectStr[246], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[22]));
				for (int SN = 0; SN < 55; SN++) {
					RunUpdate[SN] = false;
				}
			}
		}
		
		/// <summary>
		/// Prints only when at least one item is marked. checkPrint is reset before the dialog so
		/// the job starts at the first character.
		/// </summary>
		void tsmi_Print_Click(object sender, EventArgs e)
		{
			bool EnableSave = false;
			for (int SN = 0; SN < 55; SN++) {
				if (RunUpdate[SN]) {
					EnableSave = true;
					break;
				}
			}
			if (!EnableSave) {
				return ;
			}
			checkPrint = 0;
			if (printDialog1.ShowDialog() == DialogResult.OK) {
				printDocument1.Print();
			}
		}
		
		/// <summary>
		/// Runs once per page. RichTextBoxPrintCtrl.Print renders from checkPrint up to TextLength
		/// and returns the offset it reached. If that is short of the end, another page is
		/// requested; otherwise the offset goes back to 0 and a completion message is shown. For
		/// 5000 characters at 2100 per page, the offsets go 0, 2100, 4200, 5000, giving three
		/// pages.
		/// </summary>
		void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			checkPrint = richTextBoxPrintCtrl1.Print(checkPrint, richTextBoxPrintCtrl1.TextLength, e);
			//  ///  Check for more pages  ///
			if (checkPrint < richTextBoxPrintCtrl1.TextLength) {
				e.HasMorePages = true;
			} else {
				e.HasMorePages = false;
				checkPrint = 0;
				MessageBox.Show(MyParameter.LanguageCollectStr[253], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[24]));
			}
		}
		
		/// <summary>
		/// Writes the marked items to the device after a Yes answer. Menu and report are disabled
		/// during the transfer and enabled again on every path after the confirmation.
		/// </summary>
		void tsmi_Update_Click(object sender, EventArgs e)
		{
			bool EnableUpdate;
			int i;
			RALVINEX_Communication f8RALVINEX_Communication;
			
			EnableUpdate = false;
			for (i = 0; i < 55; i++) {
				if (RunUpdate[i]) {
					EnableUpdate = true;
					break;
				}
			}
			if (!EnableUpdate) {
				return ;
			}
			// The question shows the purpose label above string 248; any answer other than Yes
			// ends without touching the device.
			if (MessageBox.Show(ShowPurpose + "\r\n" + MyParameter.LanguageCollectStr[248], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[26]), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes) {
				return ;
			}
			menuStrip1.Enabled = false;
			richTextBoxPrintCtrl1.Enabled = false;
			// Same table state that RetrieveApparatus sets before device traffic.
			MyParameter.LoadTableState = 1;
			f8RALVINEX_Communication = new RALVINEX_Communication();
			if (RALVINEX.Properties.Settings.Default.Sys_rInterface == 0) {
				if (f8RALVINEX_Communication.rLinkS()) {
					// MyParameter.rSetInterface(1) runs after the link opens and before rASK.
					MyParameter.rSetInterface(1);
					if (f8RALVINEX_Communication.rASK()) {
						EnableUpdate = true;
						// Sends a page for each marked item from 1 to 54 except 7, passing the
						// item and the next index; the first failure stops the loop. Items 0 and 7
						// are sent afterwards, in that order, so the serial-port settings compared
						// in Check_MC07 go out after all the others.
						for (int SN = 1; SN < 55; SN++) {
							if (RunUpdate[SN]) {
								if (SN != 7) {
									if (!f8RALVINEX_Communication.SendPage(SN, SN + 1, true)) {
										EnableUpdate = false;
										break;
									}
								}
							}
						}
						// Later pages are tried only while every earlier send has succeeded.
						if (EnableUpdate) {
							if (RunUpdate[0]) {
								if (!f8RALVINEX_Communication.SendPage(0, 1, true)) {
									EnableUpdate = false;
								}
							}
							if (RunUpdate[7]) {
								if (EnableUpdate) {
									if (!f8RALVINEX_Communication.SendPage(7, 8, true)) {
										EnableUpdate = false;
									}
								}
							}
						}
						if (EnableUpdate) {
							MessageBox.Show(MyParameter.LanguageCollectStr[246], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[26]));
						} else {
							MessageBox.Show(MyParameter.LanguageCollectStr[247], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[53]), MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					} else {
						MessageBox.Show(MyParameter.LanguageCollectStr[266], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[53]), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					// The port is closed whether or not rASK and the sends succeeded.
					f8RALVINEX_Communication.ClosePort();
				} else {
					MessageBox.Show(MyParameter.LanguageCollectStr[259], MyParameter.DelShortcut(MyParameter.LanguageCollectStr[54]), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			
			// Re-enabled on every path, including when Sys_rInterface is not 0 and no transfer was
			// tried.
			menuStrip1.Enabled = true;
			richTextBoxPrintCtrl1.Enabled = true;
		}
	}
}
