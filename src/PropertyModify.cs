/*
 * Edits one row of a settings ListView in place. CheckTableNumber matches the row's label, per
 * tree page, to a column of MyParameter.BarcodeSetTable (CheckTab_Place), an input length
 * (KeyInputLen) and an editor code. CreateTableObject turns that code into one of four editors
 * laid over the row: a combo box, a text box, a minutes/seconds spinner pair or a modal keyboard
 * dialog. Commits write into the Current row of the table, while the Origin row decides which
 * choice carries the leading "*" default mark. The editor controls live in shared MyParameter
 * fields, so opening an editor of one kind disposes any earlier one of that kind, and the close
 * paths rebuild the list and put focus back on a row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace RALVINEX
{
	/// <summary>
	/// Holds the state of the edit in progress between CreateTableObject and the control event
	/// handlers. The Chk methods fill CheckTab_Place and KeyInputLen, and the editor builders, key
	/// handlers and write methods read them later, so they stay valid only until the next
	/// CreateTableObject call.
	/// </summary>
	public class PropertyModify
	{
		/// <summary>
		/// Second index into MyParameter.BarcodeSetTable for the row being edited. Values wider
		/// than one byte use this column and the ones after it, e.g. a four-digit count at 305 uses
		/// 305 and 306. The value 1000 is set only by Chk20_OthersItem and sends text-box reads and
		/// writes to MyParameter.OrdersItem instead of the table.
		/// </summary>
		private short CheckTab_Place;

		/// <summary>
		/// Character or byte budget of the edit. In the typeable combo it caps typed digits, and
		/// the value 4 selects the two-byte write in WriteObjComboBox. In the text box it is
		/// MaxLength, and above 2 it is also the number of consecutive columns the string fills; 2
		/// or less means a two-column pair with 255 as the empty mark. Keyboard dialogs receive it
		/// as InputLen.
		/// </summary>
		private byte KeyInputLen;

		/// <summary>
		/// Tree item name taken when an edit starts and handed to TreeShowListView in LVI_Place
		/// when the list is rebuilt after the edit.
		/// </summary>
		private string OldItemName;

		/// <summary>
		/// List that hosts the floating editor; the close paths read its FocusedItem to choose the
		/// row to reselect.
		/// </summary>
		private ListView ObjListView;

		/// <summary>
		/// True for the numeric combo (editor codes 10 to 30), where digits may be typed; false for
		/// pick-only lists, where the key handlers block typing.
		/// </summary>
		private bool KeyInputState;

		/// <summary>
		/// Set by KeyDown so that the next TextChanged is treated as typing or arrow-key movement
		/// and does not commit; TextChanged clears it again.
		/// </summary>
		private bool KeyInputChanged;

		/// <summary>
		/// Counts clicks on the combo box; DropDown, DropDownClosed and keyboard text changes reset
		/// it, and the second click in a row commits.
		/// </summary>
		private byte MouseType;

		/// <summary>
		/// List index to store for pick-only combos, seeded from the current table value and
		/// updated from SelectedIndex.
		/// </summary>
		private byte InputIndex;

		/// <summary>
		/// Entry point for a row activation. Editor codes route as follows: 0 does nothing; 110
		/// opens the spinner pair; 102 and 111 the text box; 130 the text box sized to the current
		/// text; 151 to 199 SpecialKeyboard; 200 WinKeyboard; 10 to 30 a typeable combo filled with
		/// a number range; other codes below 100 a pick-only combo. Any other code of 100 or more
		/// opens no editor but still reaches the blSaveFile line.
		/// </summary>
		public void CreateTableObject(ListView ObjList, ListViewItem ObjLVI)
		{
			// Captured first because LVI_Place, which runs when the editor closes, rebuilds the
			// list from this name.
			this.OldItemName = MyParameter.TreeItemName;
			// Besides returning the code, the Chk methods set CheckTab_Place and KeyInputLen,
			// which the branches below read, so this call has to come before any editor is built.
			byte EditorCode = this.CheckTableNumber(ObjLVI.Text);
			if (EditorCode == 0)
			{
				// A label that no Chk method recognises returns here and leaves blSaveFile
				// unchanged.
				return;
			}
			if (EditorCode >= 100)
			{
				if (EditorCode == 110)
				{
					this.CreateObj_NUD_From(ObjList, ObjLVI);
				}
				else if (EditorCode == 102 | EditorCode == 111)
				{
					this.CreateObjTextBox(ObjList, ObjLVI);
				}
				else if (EditorCode == 130)
				{
					// Only code 130 overrides the length chosen by the Chk method: the new length
					// is that of the row's current text, e.g. a value shown as 8 characters gives
					// a text box that accepts at most 8.
					this.KeyInputLen = (byte)ObjLVI.SubItems[1].Text.Length;
					this.CreateObjTextBox(ObjList, ObjLVI);
				}
				else if (150 < EditorCode & 200 > EditorCode)
				{
					// Kept so that LVI_Place can rebuild this list after the modal dialog closes.
					this.ObjListView = ObjList;
					SpecialKeyboard specialKeyboard = new SpecialKeyboard();
					// Lengths 16 and 10 widen the dialog; any other length keeps the dialog's own
					// size.
					if (this.KeyInputLen == 16)
					{
						specialKeyboard.Size = new Size(410, 260);
					}
					else if (this.KeyInputLen == 10)
					{
						specialKeyboard.Size = new Size(386, 260);
					}
					specialKeyboard.Text = ObjLVI.SubItems[0].Text;
					specialKeyboard.InputLen = this.KeyInputLen;
					specialKeyboard.sTab_Place = this.CheckTab_Place;
					// ShowDialog blocks until the keyboard closes, so the Dispose and list rebuild
					// below run only after the user has finished.
					specialKeyboard.ShowDialog();
					specialKeyboard.Dispose();
					// Rebuilds the list and reselects the row that had focus while the dialog was
					// open.
					this.LVI_Place(this.ObjListView.FocusedItem.Index);
				}
				else if (EditorCode == 200)
				{
					this.ObjListView = ObjList;
					WinKeyboard winKeyboard = new WinKeyboard();
					winKeyboard.Text = ObjLVI.SubItems[0].Text;
					winKeyboard.InputLen = this.KeyInputLen;
					winKeyboard.sTab_Place = this.CheckTab_Place;
					MyParameter.bRunType = 0;
					winKeyboard.ShowDialog();
					winKeyboard.Dispose();
					this.LVI_Place(this.ObjListView.FocusedItem.Index);
				}
			}
			else if (EditorCode > 9 & 31 > EditorCode)
			{
				this.CreateObjComboBox(ObjList, ObjLVI, true);
				if (EditorCode == 10)
				{
					this.Add_RangeTxt(0, 9);
				}
				else if (EditorCode == 11)
				{
					this.Add_RangeTxt(1, 99);
				}
				else if (EditorCode == 12)
				{
					this.Add_RangeTxt(1, 5);
				}
				else if (EditorCode == 13)
				{
					this.Add_RangeTxt(3, 60);
				}
				else if (EditorCode == 14)
				{
					this.Add_RangeTxt(1, 60);
				}
				else if (EditorCode == 15)
				{
					this.Add_RangeTxt(1, 9);
				}
				else if (EditorCode == 16)
				{
					this.Add_RangeTxt(1, 30);
				}
				else if (EditorCode == 17)
				{
					this.Add_RangeTxt(3, 30);
				}
				else if (EditorCode == 18)
				{
					this.Add_RangeTxt(0, 60);
				}
				else if (EditorCode == 19)
				{
					this.Add_RangeTxt(4, 20);
				}
				else if (EditorCode == 20)
				{
					this.Add_RangeTxt(1, 50);
				}
				else if (EditorCode == 22)
				{
					this.Add_RangeTxt(2, 99);
				}
				else if (EditorCode == 23)
				{
					this.Add_RangeTxt(3, 99);
				}
				else if (EditorCode == 24)
				{
					this.Add_RangeTxt(4, 99);
				}
				else if (EditorCode == 30)
				{
					// Code 30 is the two-column number; Add_2D_RangeTxt picks its upper limit from
					// CheckTab_Place.
					this.Add_2D_RangeTxt();
				}
			}
			else
			{
				// Pick-only combo; the item index, not the text, is what gets stored, except on
				// column 1.
				this.CreateObjComboBox(ObjList, ObjLVI, false);
				if (5 > EditorCode)
				{
					// Codes 1 to 4 are two-entry lists whose index, 0 or 1, is the stored value.
					this.Add_FixedTxt(EditorCode);
				}
				else if (30 < EditorCode && 70 > EditorCode)
				{
					// Codes 31 to 69 pick a named list from Add_Particular.
					this.Add_Particular(EditorCode);
				}
			}
			// Set when the editor opens, on every path that passed the zero check, so a cancelled
			// edit also marks the file for saving.
			MyParameter.blSaveFile = true;
		}

		/// <summary>
		/// Builds the shared combo over column 1 of the row, copies the shown value into it, wires
		/// the handlers and seeds InputIndex. Input selects typeable mode. The caller fills the
		/// items afterwards through ComboBoxAddTxt, which needs MyParameter.ObjComboBox to already
		/// hold this new box.
		/// </summary>
		private void CreateObjComboBox(ListView ObjList, ListViewItem ObjLVI, bool Input)
		{
			// This flag is cleared again at the end of LVI_Place once the editor closes.
			MyParameter.DrawListView = true;
			if (MyParameter.ObjComboBox != null)
			{
				// Disposes a box left from an earlier edit before the field is replaced.
				MyParameter.ObjComboBox.Dispose();
			}
			this.ObjListView = ObjList;
			MyParameter.ObjComboBox = new ComboBox();
			MyParameter.ObjComboBox.BackColor = Color.DarkSeaGreen;
			MyParameter.ObjComboBox.Font = ObjLVI.Font;
			// Location and size match the value cell so the box covers it exactly.
			MyParameter.ObjComboBox.Location = ObjLVI.SubItems[1].Bounds.Location;
			MyParameter.ObjComboBox.Size = ObjLVI.SubItems[1].Bounds.Size;
			string str = ObjLVI.SubItems[1].Text;
			// Columns 67 to 70 display the value with trailing characters that are cut off here,
			// four in most cases, before the text goes into the box. Columns 68 and 70 skip the
			// cut when they show LanguageCollectStr[355], the same text Add_RangeTxt puts in place
			// of 0.
			if ((this.CheckTab_Place > 66 && this.CheckTab_Place < 71) &&
				((this.CheckTab_Place != 68 && this.CheckTab_Place != 70) || !(str == MyParameter.LanguageCollectStr[355])))
			{
				if (this.CheckTab_Place == 67)
				{
					// Column 67 cuts seven characters when Check_F_Version(67) holds. Otherwise it
					// reads MachineVersion: if the digit at index 6 is above 1 and the two at 8
					// and 9 are above 00, nothing is cut, which is the same test
					// Chk01_ScanApplication uses for this column. A MachineVersion of 9 or fewer
					// characters cuts four.
					if (MyParameter.Check_F_Version(67))
					{
						// Example: a 10-character shown text becomes its first 3 characters.
						str = str.Substring(0, str.Length - 7);
					}
					else if (MyParameter.MachineVersion.Length > 9)
					{
						if (!(int.Parse(MyParameter.MachineVersion.Substring(6, 1)) > 1 && int.Parse(MyParameter.MachineVersion.Substring(8, 2)) > 0))
						{
							str = str.Substring(0, str.Length - 4);
						}
					}
					else
					{
						str = str.Substring(0, str.Length - 4);
					}
				}
				else
				{
					str = str.Substring(0, str.Length - 4);
				}
			}
			// A value equal to its Origin gets the "*" prefix so it reads the same as the starred
			// default entry in the list. Example: Current and Origin both 5 show "*5".
			if (this.CheckParameter())
			{
				MyParameter.ObjComboBox.Text = "*" + str;
			}
			else if (ObjLVI.SubItems[1].Text == "abcd / tn*e")
			{
				MyParameter.ObjComboBox.Text = "abc* / tn*e";
			}
			else
			{
				MyParameter.ObjComboBox.Text = str;
			}
			// Added as a child of the ListView so the cell coordinates used above apply.
			ObjListView.Controls.Add(MyParameter.ObjComboBox);
			this.KeyInputState = Input;
			MyParameter.ObjComboBox.Focus();
			// Handlers are attached only after Text was set above, so filling the box does not
			// reach ObjComboBox_TextChanged and commit at once.
			MyParameter.ObjComboBox.Leave += new EventHandler(this.ObjComboBox_Leave);
			MyParameter.ObjComboBox.KeyDown += new KeyEventHandler(this.ObjComboBox_KeyDown);
			MyParameter.ObjComboBox.KeyPress += new KeyPressEventHandler(this.ObjComboBox_KeyPress);
			MyParameter.ObjComboBox.TextChanged += new EventHandler(this.ObjComboBox_TextChanged);
			MyParameter.ObjComboBox.DropDown += new EventHandler(this.ObjComboBox_DropDown);
			MyParameter.ObjComboBox.DropDownClosed += new EventHandler(this.ObjComboBox_DropDownClosed);
			MyParameter.ObjComboBox.MouseClick += new MouseEventHandler(this.ObjComboBox_MouseClick);
			// Seeds the index with the current value, so committing without choosing writes back
			// what was already there. The sensitivity list on column 81 starts at 1.
			this.InputIndex = (byte)(MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place] - ((this.CheckTab_Place == 81 && MyParameter.CheckRun_TAB_Type("010100")) ? 1 : 0));
		}

		/// <summary>
		/// Does nothing when no combo exists, so list builders called without an open combo add no
		/// items.
		/// </summary>
		private void ComboBoxAddTxt(string TxtStr)
		{
			if (MyParameter.ObjComboBox == null)
			{
				return;
			}
			MyParameter.ObjComboBox.Items.Add(TxtStr);
		}

		/// <summary>
		/// Losing focus closes the box without writing, the same as Esc.
		/// </summary>
		private void ObjComboBox_Leave(object sender, EventArgs e)
		{
			this.ColseObjComboBox();
		}

		/// <summary>
		/// Filters typed characters. In typeable mode digits (48 to 57) and backspace (8) pass.
		/// With a selection present the key passes so it can replace the selection. Enter (13)
		/// writes then closes, Esc (27) only closes, and every other character is cleared to NUL so
		/// it is not inserted. Pick-only mode accepts nothing but Enter and Esc.
		/// </summary>
		private void ObjComboBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.KeyInputState)
			{
				if (e.KeyChar > 47 && e.KeyChar < 58 || e.KeyChar == 8)
				{
					if (MyParameter.ObjComboBox.SelectionLength > 0)
					{
						return;
					}
					// A digit is dropped once the text length equals KeyInputLen, and the length
					// counts any leading "*". Example: KeyInputLen 2 and text 45: typing 7 is
					// dropped, while backspace still works.
					if (MyParameter.ObjComboBox.Text.Length == this.KeyInputLen && e.KeyChar != 8)
					{
						e.KeyChar = '\0';
					}
				}
				else
				{
					if (e.KeyChar == 13 || e.KeyChar == 27)
					{
						if (e.KeyChar == 13)
						{
							this.WriteObjComboBox();
						}
						this.ColseObjComboBox();
						return;
					}
					e.KeyChar = '\0';
				}
				return;
			}
			if (e.KeyChar == 13 || e.KeyChar == 27)
			{
				if (e.KeyChar == 13)
				{
					this.WriteObjComboBox();
				}
				this.ColseObjComboBox();
				return;
			}
			e.KeyChar = '\0';
		}

		/// <summary>
		/// Runs before KeyPress and TextChanged. In typeable mode every key sets KeyInputChanged so
		/// the resulting text change is not treated as a pick. In pick-only mode only Up (38), Down
		/// (40), Enter (13) and Esc (27) get through. Up and Down change the selection and raise
		/// TextChanged, which the flag keeps from committing, so the user can step through the list
		/// and confirm with Enter.
		/// </summary>
		private void ObjComboBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.KeyInputState)
			{
				this.KeyInputChanged = true;
				return;
			}
			if (e.KeyValue != 38 && e.KeyValue != 40 && e.KeyValue != 13 && e.KeyValue != 27)
			{
				e.Handled = true;
				return;
			}
			this.KeyInputChanged = true;
		}

		/// <summary>
		/// Records the list index whenever one is selected; typed text leaves SelectedIndex at -1,
		/// so InputIndex keeps its last value. A change with KeyInputChanged set came from the
		/// keyboard: the flag and click count are reset and the box stays open. Any other change,
		/// such as choosing an entry from the drop-down with the mouse, writes and closes at once.
		/// </summary>
		private void ObjComboBox_TextChanged(object sender, EventArgs e)
		{
			if (MyParameter.ObjComboBox.SelectedIndex >= 0)
			{
				this.InputIndex = (byte)MyParameter.ObjComboBox.SelectedIndex;
			}
			if (this.KeyInputChanged)
			{
				this.KeyInputChanged = false;
				this.MouseType = 0;
				return;
			}
			this.WriteObjComboBox();
			this.ColseObjComboBox();
		}

		/// <summary>
		/// Opening the list resets the click count so the click that opened it does not count
		/// towards a commit.
		/// </summary>
		private void ObjComboBox_DropDown(object sender, EventArgs e)
		{
			this.MouseType = 0;
		}

		/// <summary>
		/// Closing the list also resets the count; a mouse pick commits through TextChanged
		/// instead.
		/// </summary>
		private void ObjComboBox_DropDownClosed(object sender, EventArgs e)
		{
			this.MouseType = 0;
		}

		/// <summary>
		/// Two clicks in a row on the closed box, with no drop-down or keyboard change between
		/// them, commit the shown text. Example: the first click sets 1, the second sets 2 and
		/// writes.
		/// </summary>
		private void ObjComboBox_MouseClick(object sender, MouseEventArgs e)
		{
			this.MouseType++;
			if (this.MouseType == 2)
			{
				this.WriteObjComboBox();
				this.ColseObjComboBox();
			}
		}

		/// <summary>
		/// Ends a combo edit: detaches every handler attached in CreateObjComboBox, removes the
		/// box, queues its disposal and rebuilds the list. The handlers come off first so that the
		/// focus change caused by removing the box cannot call ObjComboBox_Leave and run this
		/// method a second time.
		/// </summary>
		private void ColseObjComboBox()
		{
			MyParameter.ObjComboBox.Leave -= new EventHandler(this.ObjComboBox_Leave);
			MyParameter.ObjComboBox.KeyDown -= new KeyEventHandler(this.ObjComboBox_KeyDown);
			MyParameter.ObjComboBox.KeyPress -= new KeyPressEventHandler(this.ObjComboBox_KeyPress);
			MyParameter.ObjComboBox.TextChanged -= new EventHandler(this.ObjComboBox_TextChanged);
			MyParameter.ObjComboBox.DropDown -= new EventHandler(this.ObjComboBox_DropDown);
			MyParameter.ObjComboBox.DropDownClosed -= new EventHandler(this.ObjComboBox_DropDownClosed);
			MyParameter.ObjComboBox.MouseClick -= new MouseEventHandler(this.ObjComboBox_MouseClick);
			// Disposed once its own event has returned: under Mono the box is still in use after
			// TextChanged when an entry is picked from its list.
			this.ObjListView.BeginInvoke(new MethodInvoker(MyParameter.ObjComboBox.Dispose));
			// Removed from the ListView now; the Dispose queued above runs later through the UI
			// message loop.
			this.ObjListView.Controls.Remove(MyParameter.ObjComboBox);
			// Reselects the focused row, or MyParameter.LVI_Index when the list has no focused
			// item.
			if (this.ObjListView.FocusedItem != null)
			{
				LVI_Place(this.ObjListView.FocusedItem.Index);
			}
			else
			{
				LVI_Place(MyParameter.LVI_Index);
			}
		}

		/// <summary>
		/// Writes the box's value into the Current row. Typeable mode parses the text and takes
		/// four-digit input as two bytes. Pick-only mode stores an index, except on column 1, where
		/// the text is mapped by Return_Scanner, and on column 81 with "010100", where the index is
		/// raised by one to undo the shift made when seeding.
		/// </summary>
		private void WriteObjComboBox()
		{
			byte b = 0;
			// Four-digit values go high byte first into CheckTab_Place and low byte into the next
			// column. Example: 1234 is 0x04D2, so the columns get 4 and 210. At most four digits
			// means at most 9999, which fits in a short.
			if (this.KeyInputLen == 4 && this.KeyInputState)
			{
				// The default mark is stripped before parsing, and an empty box writes nothing.
				if (MyParameter.ObjComboBox.Text.StartsWith("*"))
				{
					MyParameter.ObjComboBox.Text = MyParameter.ObjComboBox.Text.Substring(1, MyParameter.ObjComboBox.Text.Length - 1);
				}
				if (MyParameter.ObjComboBox.Text.Length > 0)
				{
					short value = Convert.ToInt16(MyParameter.ObjComboBox.Text, 10);
					string HexValue = Convert.ToString(value, 16).PadLeft(4, '0').ToUpper();
					MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place] = Convert.ToByte(HexValue.Substring(0, 2), 16);
					MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place + 1] = Convert.ToByte(HexValue.Substring(2, 2), 16);
				}
				return;
			}
			if (this.KeyInputState)
			{
				// On columns 68 and 70 the entry Add_RangeTxt puts in place of 0 is written back
				// as 0.
				if ((this.CheckTab_Place == 68 || this.CheckTab_Place == 70) && MyParameter.ObjComboBox.Text == MyParameter.LanguageCollectStr[355])
				{
					b = 0;
				}
				else if (MyParameter.ObjComboBox.Text.Length == 0)
				{
					// Empty text leaves the value unchanged, as in the four-digit case.
					return;
				}
				else if (MyParameter.ObjComboBox.Text.Substring(0, 1) == "*")
				{
					// byte.Parse accepts up to 255; typed values are held to KeyInputLen digits
					// and listed values stay at or below 99, so the parse fits a byte.
					b = byte.Parse(MyParameter.ObjComboBox.Text.Substring(1, MyParameter.ObjComboBox.Text.Length - 1));
				}
				else
				{
					b = byte.Parse(MyParameter.ObjComboBox.Text);
				}
			}
			else if (this.CheckTab_Place == 1)
			{
				// Column 1's list differs by device type, so its index is not a stable value and
				// the text is mapped instead.
				b = this.Return_Scanner(MyParameter.ObjComboBox.Text);
			}
			else if (this.CheckTab_Place == 81 && MyParameter.CheckRun_TAB_Type("010100"))
			{
				// Example: picking the first entry on this column stores 1.
				b = (byte)(this.InputIndex + 1);
			}
			else
			{
				// Plain index, e.g. "Enable" at index 1 of a code 1 list stores 1.
				b = this.InputIndex;
			}
			MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place] = b;
		}

		/// <summary>
		/// Rebuilds the list through TreeShowListView with OldItemName, then focuses, selects and
		/// scrolls to the given row. DrawListView is cleared last, ending the edit started in
		/// CreateObjComboBox.
		/// </summary>
		private void LVI_Place(int LVI_Index)
		{
			T_L_ViewObj tL_ViewObj = new T_L_ViewObj();
			tL_ViewObj.TreeShowListView(this.ObjListView, this.OldItemName);
			this.ObjListView.Focus();
			// The index is checked against the rebuilt item count, since the new list may be
			// shorter; an out-of-range index leaves no row selected.
			if (LVI_Index < this.ObjListView.Items.Count) {
				this.ObjListView.Items[LVI_Index].Focused = true;
				this.ObjListView.Items[LVI_Index].Selected = true;
				this.ObjListView.Items[LVI_Index].EnsureVisible();
			}
			MyParameter.DrawListView = false;
		}

		/// <summary>
		/// True when the Current value of the column equals its Origin value; CreateObjComboBox
		/// uses it to add the "*" default mark.
		/// </summary>
		private bool CheckParameter()
		{
			return MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place] == MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, this.CheckTab_Place];
		}

		/// <summary>
		/// Two-entry lists for codes 1 to 4. The star goes to entry 0 when Origin is 0 and to entry
		/// 1 for any other Origin value, e.g. Origin 2 still stars the second entry. A Mode outside
		/// 1 to 4 adds nothing.
		/// </summary>
		private void Add_FixedTxt(byte Mode)
		{
			if (MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, this.CheckTab_Place] == 0)
			{
				if (Mode == 1)
				{
					this.ComboBoxAddTxt("*Disable");
					this.ComboBoxAddTxt("Enable");
					return;
				}
				if (Mode == 2)
				{
					this.ComboBoxAddTxt("*Not send");
					this.ComboBoxAddTxt("Send");
					return;
				}
				if (Mode == 3)
				{
					this.ComboBoxAddTxt("*Off");
					this.ComboBoxAddTxt("On");
					return;
				}
				if (Mode == 4)
				{
					this.ComboBoxAddTxt("*Not send CD");
					this.ComboBoxAddTxt("Send CD");
					return;
				}
			}
			else
			{
				if (Mode == 1)
				{
					this.ComboBoxAddTxt("Disable");
					this.ComboBoxAddTxt("*Enable");
					return;
				}
				if (Mode == 2)
				{
					this.ComboBoxAddTxt("Not send");
					this.ComboBoxAddTxt("*Send");
					return;
				}
				if (Mode == 3)
				{
					this.ComboBoxAddTxt("Off");
					this.ComboBoxAddTxt("*On");
					return;
				}
				if (Mode == 4)
				{
					this.ComboBoxAddTxt("Not send CD");
					this.ComboBoxAddTxt("*Send CD");
				}
			}
		}

		/// <summary>
		/// Adds Min to Max inclusive, starring the one equal to Origin. Max must stay below 255:
		/// the byte counter would wrap from 255 to 0 and the loop would never end; the callers here
		/// pass at most 99. Example: Min 1, Max 5 with Origin 3 gives 1, 2, *3, 4, 5.
		/// </summary>
		private void Add_RangeTxt(byte Min, byte Max)
		{
			for (byte b = Min; b <= Max; b++)
			{
				// On columns 68 and 70 with device type "010100", 0 is shown as
				// LanguageCollectStr[355]; WriteObjComboBox and CreateObjComboBox both recognise
				// that text.
				if ((this.CheckTab_Place == 68 || this.CheckTab_Place == 70) && b == 0 && MyParameter.CheckRun_TAB_Type("010100"))
				{
					this.ComboBoxAddTxt(MyParameter.LanguageCollectStr[355]);
				}
				else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, this.CheckTab_Place] == b)
				{
					this.ComboBoxAddTxt("*" + b.ToString());
				}
				else
				{
					this.ComboBoxAddTxt(b.ToString());
				}
			}
		}

		/// <summary>
		/// Fills 1 up to a per-column maximum for two-column counts, starring the Origin value.
		/// Columns not named here get no entries.
		/// </summary>
		private void Add_2D_RangeTxt()
		{
			short MaxNumber = 0;
			if (this.CheckTab_Place == 305 || this.CheckTab_Place == 307)
			{
				MaxNumber = 2710;
			}
			else if (this.CheckTab_Place == 312 || this.CheckTab_Place == 314)
			{
				MaxNumber = 4000;
			}
			else if (this.CheckTab_Place == 320 || this.CheckTab_Place == 322)
			{
				MaxNumber = 3116;
			}
			else if (this.CheckTab_Place == 423 || this.CheckTab_Place == 425)
			{
				MaxNumber = 4000;
			}
			else
			{
				return;
			}
			// The ToString and Convert.ToInt16 round trip only widens the byte; shifting left by 8
			// makes it the high byte. Example: Origin bytes 1 and 44 give 256 + 44 = 300, listed
			// as "*300".
			short DefaultNumber = Convert.ToInt16(MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, this.CheckTab_Place].ToString(), 10);
			DefaultNumber <<= 8;
			DefaultNumber |= Convert.ToInt16(MyParameter.BarcodeSetTable[ALL_TABLEState.Origin, this.CheckTab_Place + 1].ToString(), 10);
			// Up to 4000 entries are added one by one, so these lists are long.
			for (short Number = 1; Number <= MaxNumber; Number++)
			{
				if (DefaultNumber == Number)
				{
					this.ComboBoxAddTxt("*" + Number.ToString());
				}
				else
				{
					this.ComboBoxAddTxt(Number.ToString());
				}
			}
		}

		/// <summary>
		/// Named lists for codes 31 to 69. Their order gives the stored value, since
		/// WriteObjComboBox writes the picked index, with column 81 stored one higher on "010100".
		/// Here the star sits on a fixed entry written into the text rather than one chosen from
		/// Origin. Mode 31 on column 1 is mapped by text through Return_Scanner instead.
		/// </summary>
		private void Add_Particular(byte Mode)
		{
			switch (Mode)
			{
			// The column 1 list depends on device type and IsRunAutoSensing, so the same index
			// means different modes across lists; Return_Scanner converts by text.
			case 31:
				if (MyParameter.CheckRun_TAB_Type("100011"))
				{
					this.ComboBoxAddTxt("Flash Mode");
					this.ComboBoxAddTxt("*Trigger Mode");
					this.ComboBoxAddTxt("Toggle Mode");
					this.ComboBoxAddTxt("Test Mode");
					this.ComboBoxAddTxt("Continuous Mode");
					this.ComboBoxAddTxt("Continuous Auto Off Mode");
					this.ComboBoxAddTxt("Serial Trigger Mode");
					if (MyParameter.IsRunAutoSensing)
					{
						this.ComboBoxAddTxt("Auto Sensing Mode");
						break;
					}
				}
				else if (MyParameter.CheckRun_TAB_Type("010100"))
				{
					this.ComboBoxAddTxt("Trigger Mode");
					this.ComboBoxAddTxt("Continuous Mode");
					this.ComboBoxAddTxt("Continuous Auto Off Mode");
					this.ComboBoxAddTxt("Serial Trigger Mode");
					this.ComboBoxAddTxt("*Infrared Auto Sensing Mode");
					this.ComboBoxAddTxt("CCD Auto Sensing Mode");
				}
				else
				{
					this.ComboBoxAddTxt("Flash Mode");
					this.ComboBoxAddTxt("Test Mode");
					this.ComboBoxAddTxt("Continuous Mode");
					this.ComboBoxAddTxt("Serial Trigger Mode");
					this.ComboBoxAddTxt("*Infrared Auto Sensing Mode");
				}
				break;
			case 32:
				this.ComboBoxAddTxt("*Disable Code ID");
				this.ComboBoxAddTxt("Factory ID On");
				this.ComboBoxAddTxt("AIM ID On");
				this.ComboBoxAddTxt("Set ID On");
				break;
			case 33:
				this.ComboBoxAddTxt("*Positive");
				this.ComboBoxAddTxt("Positive & Negative");
				break;
			case 34:
				this.ComboBoxAddTxt("*0 ms");
				this.ComboBoxAddTxt("10 ms");
				this.ComboBoxAddTxt("50 ms");
				this.ComboBoxAddTxt("100 ms");
				this.ComboBoxAddTxt("200 ms");
				this.ComboBoxAddTxt("500 ms");
				break;
			case 35:
				this.ComboBoxAddTxt("*140 us");
				this.ComboBoxAddTxt("500 us");
				this.ComboBoxAddTxt("1 ms");
				this.ComboBoxAddTxt("4 ms");
				this.ComboBoxAddTxt("16 ms");
				break;
			case 36:
				this.ComboBoxAddTxt("600 bps");
				this.ComboBoxAddTxt("1200 bps");
				this.ComboBoxAddTxt("2400 bps");
				this.ComboBoxAddTxt("4800 bps");
				this.ComboBoxAddTxt("*9600 bps");
				this.ComboBoxAddTxt("19200 bps");
				this.ComboBoxAddTxt("38400 bps");
				// The extra rates are appended after the common seven, so indexes 0 to 6 mean the
				// same with or without them.
				if (MyParameter.CheckRun_TAB_Type("010100"))
				{
					this.ComboBoxAddTxt("300 bps");
					this.ComboBoxAddTxt("57600 bps");
					this.ComboBoxAddTxt("115200 bps");
				}
				break;
			case 37:
				this.ComboBoxAddTxt("7 bits");
				this.ComboBoxAddTxt("*8 bits");
				break;
			case 38:
				this.ComboBoxAddTxt("*None");
				this.ComboBoxAddTxt("Even");
				this.ComboBoxAddTxt("Odd");
				this.ComboBoxAddTxt("Space");
				this.ComboBoxAddTxt("Mark");
				break;
			case 39:
				this.ComboBoxAddTxt("*One");
				this.ComboBoxAddTxt("Two");
				break;
			case 40:
				this.ComboBoxAddTxt("*None");
				this.ComboBoxAddTxt("RTS enabled at Power up");
				this.ComboBoxAddTxt("RTS enabled in Communication");
				break;
			case 41:
				this.ComboBoxAddTxt("Unlimited");
				this.ComboBoxAddTxt("*1 sec");
				this.ComboBoxAddTxt("3 sec");
				this.ComboBoxAddTxt("10 sec");
				break;
			case 42:
				{
					this.ComboBoxAddTxt("*Disable");
					// Step runs from 1 to 60, giving 60 entries of Step/2 seconds after Disable,
					// so index n means n/2 seconds. Example: index 3 shows 1.5 sec. The float is
					// formatted with the current culture.
					for (float Step = 1f; Step < 61f; Step++)
					{
						float Seconds = Step / 2f;
						this.ComboBoxAddTxt(Seconds.ToString() + " sec");
					}
					break;
				}
			case 43:
				this.ComboBoxAddTxt("*ABCD / ABCD");
				this.ComboBoxAddTxt("abcd / abcd");
				this.ComboBoxAddTxt("ABCD / TN*E");
				this.ComboBoxAddTxt("abc* / tn*e");
				break;
			case 44:
				this.ComboBoxAddTxt("*No digit suppressed");
				this.ComboBoxAddTxt("Last");
				this.ComboBoxAddTxt("First");
				break;
			case 45:
				this.ComboBoxAddTxt("1 digit");
				this.ComboBoxAddTxt("*2 digits");
				break;
			case 46:
				// Only the wording of the first entry differs by device type; its index stays 0.
				if (MyParameter.CheckRun_TAB_Type("010100"))
				{
					this.ComboBoxAddTxt("Mod-10 & Mod-11");
				}
				else
				{
					this.ComboBoxAddTxt("Mod-11 plus Mod-10");
				}
				this.ComboBoxAddTxt("*Single");
				this.ComboBoxAddTxt("Double");
				break;
			case 47:
				this.ComboBoxAddTxt("Number");
				this.ComboBoxAddTxt("*ASCII");
				break;
			case 48:
				this.ComboBoxAddTxt("2.0K Hz");
				this.ComboBoxAddTxt("*2.7K Hz");
				this.ComboBoxAddTxt("4.0K Hz");
				break;
			case 49:
				this.ComboBoxAddTxt("Green -> Red");
				this.ComboBoxAddTxt("Red -> Green");
				this.ComboBoxAddTxt("Green -> Bi-color");
				this.ComboBoxAddTxt("Red -> Bi-color");
				this.ComboBoxAddTxt("*Bi-color");
				this.ComboBoxAddTxt("Green");
				this.ComboBoxAddTxt("Red");
				break;
			case 50:
				this.ComboBoxAddTxt("Short");
				this.ComboBoxAddTxt("*Middle");
				this.ComboBoxAddTxt("Long");
				break;
			case 51:
				// Numbers 1 to 20 come first at indexes 0 to 19, and the four words follow at 20
				// to 23.
				this.Add_RangeTxt(1, 20);
				this.ComboBoxAddTxt("Low");
				this.ComboBoxAddTxt("General");
				this.ComboBoxAddTxt("High");
				this.ComboBoxAddTxt("Increase");
				break;
			case 52:
				this.ComboBoxAddTxt("*Four");
				this.ComboBoxAddTxt("Two or Four");
				break;
			case 53:
				this.ComboBoxAddTxt("Disable");
				this.ComboBoxAddTxt("*Medium");
				this.ComboBoxAddTxt("Low");
				this.ComboBoxAddTxt("High");
				break;
			case 54:
				this.ComboBoxAddTxt("*Standard");
				this.ComboBoxAddTxt("Warning Beep Only");
				this.ComboBoxAddTxt("Mute");
				break;
			case 55:
				this.ComboBoxAddTxt("*ISBN-10");
				this.ComboBoxAddTxt("ISBN-13");
				break;
			case 69:
				{
					this.ComboBoxAddTxt("Disable");
					// After Disable come 0.1 to 0.5 sec at indexes 1 to 5.
					for (byte b = 1; b < 6; b++)
					{
						this.ComboBoxAddTxt("0." + b.ToString() + " sec");
					}
					int Step = 1;
					// Step 1 to 119 then adds half-second steps: an odd Step shows Step/2 + 1
					// whole seconds, an even Step shows Step/2 and a half. Step 1 gives 1 sec,
					// step 2 gives 1.5 sec and step 119 gives 60 sec, so the list has 125 entries
					// and index 6 is 1 sec.
					while (Step < 120)
					{
						int Seconds = Step / 2;
						int Half = Step % 2;
						if (Half == 0)
						{
							this.ComboBoxAddTxt(Seconds + ".5 sec");
						}
						else
						{
							Seconds++;
							this.ComboBoxAddTxt(Seconds + " sec");
						}
						Step++;
					}
					break;
				}
			default:
				break;
			}
		}

		/// <summary>
		/// Maps the text of a column 1 entry to its stored value. Trigger Mode is accepted with or
		/// without its star, while any text not matched, such as "*Infrared Auto Sensing Mode" or
		/// "Auto Sensing Mode", gives 7. Example: on the "010100" list Trigger Mode sits at index 0
		/// but stores 1.
		/// </summary>
		private byte Return_Scanner(string D_Txt)
		{
			byte result;
			if (D_Txt == "Flash Mode")
			{
				result = 0;
			}
			else if (D_Txt == "Trigger Mode" || D_Txt == "*Trigger Mode")
			{
				result = 1;
			}
			else if (D_Txt == "Toggle Mode")
			{
				result = 2;
			}
			else if (D_Txt == "Test Mode")
			{
				result = 3;
			}
			else if (D_Txt == "Continuous Mode")
			{
				result = 4;
			}
			else if (D_Txt == "Continuous Auto Off Mode")
			{
				result = 5;
			}
			else if (D_Txt == "Serial Trigger Mode")
			{
				result = 6;
			}
			else if (D_Txt == "CCD Auto Sensing Mode")
			{
				result = 8;
			}
			else
			{
				result = 7;
			}
			return result;
		}

		/// <summary>
		/// Builds the shared text box over the value cell. Column 1000 shows the row text as it is;
		/// other columns decode the stored bytes with Swap_Text. Only Enter, Esc and losing focus
		/// end the edit.
		/// </summary>
		private void CreateObjTextBox(ListView ObjList, ListViewItem ObjLVI)
		{
			if (MyParameter.ObjTextBox != null)
			{
				MyParameter.ObjTextBox.Dispose();
			}
			this.ObjListView = ObjList;
			MyParameter.ObjTextBox = new TextBox();
			MyParameter.ObjTextBox.Font = ObjLVI.Font;
			MyParameter.ObjTextBox.Location = ObjLVI.SubItems[1].Bounds.Location;
			MyParameter.ObjTextBox.BackColor = Color.DarkSeaGreen;
			MyParameter.ObjTextBox.Size = ObjLVI.SubItems[1].Bounds.Size;
			if (this.CheckTab_Place == 1000)
			{
				MyParameter.ObjTextBox.Text = ObjLVI.SubItems[1].Text;
			}
			else
			{
				MyParameter.ObjTextBox.Text = this.Swap_Text(this.KeyInputLen);
			}
			// MaxLength is KeyInputLen, which for a byte column keeps the text within the columns
			// WriteObjTextBox fills.
			MyParameter.ObjTextBox.MaxLength = this.KeyInputLen;
			this.ObjListView.Controls.Add(MyParameter.ObjTextBox);
			MyParameter.ObjTextBox.Focus();
			MyParameter.ObjTextBox.Leave += new EventHandler(this.ObjTextBox_Leave);
			MyParameter.ObjTextBox.KeyPress += new KeyPressEventHandler(this.ObjTextBox_KeyPress);
		}

		/// <summary>
		/// Turns stored bytes back into text. Lengths above 2 read sLen consecutive columns;
		/// otherwise two columns are read and 255, the empty mark WriteObjTextBox uses, becomes 0.
		/// sLen must be at least 2, since that branch fills two array slots. Example: bytes 65 and
		/// 255 give "A", while 255 and 255 give an empty string.
		/// </summary>
		private string Swap_Text(byte sLen)
		{
			byte[] TextBytes = new byte[sLen];
			if (sLen > 2)
			{
				for (byte b = 0; b < sLen; b++)
				{
					TextBytes[b] = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place + b];
				}
			}
			else
			{
				TextBytes[0] = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place];
				TextBytes[1] = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place + 1];
				if (TextBytes[0] == 255)
				{
					TextBytes[0] = 0;
				}
				if (TextBytes[1] == 255)
				{
					TextBytes[1] = 0;
				}
			}
			// ASCIIEncoding.Default is the static Encoding.Default reached through the derived
			// class, so decoding uses the system default encoding, not strict ASCII. NULs are
			// trimmed from both ends.
			return ASCIIEncoding.Default.GetString(TextBytes).Trim(new char[]
			{
				(char)0
			});
		}

		/// <summary>
		/// Enter writes then closes and Esc closes without writing; both call ObjTextBox_Leave
		/// directly. Characters above U+00FF are cleared to NUL and not inserted.
		/// </summary>
		private void ObjTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r' | e.KeyChar == '\u001b')
			{
				if (e.KeyChar == '\r')
				{
					this.WriteObjTextBox();
				}
				this.ObjTextBox_Leave(sender, e);
				return;
			}
			if (e.KeyChar > 'ÿ')
			{
				e.KeyChar = '\0';
			}
		}

		/// <summary>
		/// Detaches both handlers before Dispose, so the Leave raised while the box goes away does
		/// not run this method again. When no row is focused the list is left as it is and not
		/// rebuilt.
		/// </summary>
		private void ObjTextBox_Leave(object sender, EventArgs e)
		{
			MyParameter.ObjTextBox.KeyPress -= new KeyPressEventHandler(this.ObjTextBox_KeyPress);
			MyParameter.ObjTextBox.Leave -= new EventHandler(this.ObjTextBox_Leave);
			MyParameter.ObjTextBox.Dispose();
			if (this.ObjListView.FocusedItem != null)
			{
				LVI_Place(this.ObjListView.FocusedItem.Index);
			}
		}

		/// <summary>
		/// Stores the text box value. For column 1000 an empty box leaves the order entry
		/// unchanged.
		/// </summary>
		private void WriteObjTextBox()
		{
			if (this.CheckTab_Place == 1000)
			{
				if (MyParameter.ObjTextBox.Text.Length > 0)
				{
					// Keeps the first six characters of the focused order entry and replaces the
					// rest with the text plus "}". Example: an entry "ABCDEFold}" with text "xyz"
					// becomes "ABCDEFxyz}". The entry needs at least six characters for Substring
					// to succeed.
					string NewOrder = MyParameter.OrdersItem[this.ObjListView.FocusedItem.Index].Substring(0, 6);
					NewOrder = NewOrder + MyParameter.ObjTextBox.Text + "}";
					MyParameter.OrdersItem[this.ObjListView.FocusedItem.Index] = NewOrder;
					return;
				}
			}
			else
			{
				// Fixed-width string: the bytes fill columns from CheckTab_Place and the rest of
				// the KeyInputLen columns are set to 0, so a shorter new value leaves nothing of
				// the old one. Example: KeyInputLen 5 and "AB" writes 65, 66, 0, 0, 0.
				if (this.KeyInputLen > 2)
				{
					byte[] bytes = ASCIIEncoding.Default.GetBytes(MyParameter.ObjTextBox.Text);
					byte b = 0;
					while (b < bytes.Length) {
						MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place + b] = bytes[b];
						b++;
					}
					if (b < this.KeyInputLen)
					{
						while (b < this.KeyInputLen)
						{
							MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place + b] = 0;
							b++;
						}
					}
					return;
				}
				// Two-column value: one character stores its byte plus 255 in the second column,
				// two characters store both, and an empty box sets both to 255. Swap_Text reads
				// 255 back as nothing.
				if (MyParameter.ObjTextBox.Text.Length > 0)
				{
					byte[] bytes = ASCIIEncoding.Default.GetBytes(MyParameter.ObjTextBox.Text);
					if (bytes.Length > 1)
					{
						MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place] = bytes[0];
						MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place + 1] = bytes[1];
						return;
					}
					MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place] = bytes[0];
					MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place + 1] = 255;
					return;
				}
				else
				{
					for (int i = 0; i < 2; i++)
					{
						MyParameter.BarcodeSetTable[ALL_TABLEState.Current, this.CheckTab_Place + i] = 255;
					}
				}
			}
		}

		/// <summary>
		/// Opens the minutes and seconds editor. It disposes any earlier set, then places, measured
		/// from the left edge of the value cell, the minute spinner at 0, a ':' label at 51, the
		/// second spinner at 67, the save button at 120 and the exit button at 150. It reads and
		/// writes columns P_C11_MS and 75, not CheckTab_Place, and has no Leave handler, so it
		/// stays open until a button is clicked.
		/// </summary>
		private void CreateObj_NUD_From(ListView ObjList, ListViewItem ObjLVI)
		{
			if (MyParameter.Obj_ButtonExit != null)
			{
				MyParameter.Obj_ButtonExit.Dispose();
			}
			if (MyParameter.Obj_ButtonSave != null)
			{
				MyParameter.Obj_ButtonSave.Dispose();
			}
			if (MyParameter.Obj_NUD_Minute != null)
			{
				MyParameter.Obj_NUD_Minute.Dispose();
			}
			if (MyParameter.Obj_NUD_Sec != null)
			{
				MyParameter.Obj_NUD_Sec.Dispose();
			}
			if (MyParameter.Obj_LabelShow != null)
			{
				MyParameter.Obj_LabelShow.Dispose();
			}
			this.ObjListView = ObjList;
			MyParameter.Obj_ButtonExit = new Button();
			MyParameter.Obj_ButtonExit.Location = new Point(ObjLVI.SubItems[1].Bounds.Location.X + 150, ObjLVI.SubItems[1].Bounds.Location.Y);
			MyParameter.Obj_ButtonExit.Size = new Size(25, ObjLVI.SubItems[1].Bounds.Height);
			MyParameter.Obj_ButtonExit.Text = "";
			string filename = MyParameter.ProgramPlace + "\\Picture\\Disable.bmp";
			// Backslashes become the platform separator, so the same path string works where the
			// separator is '/'.
			MyParameter.Obj_ButtonExit.BackgroundImage = new Bitmap(filename.Replace('\\', System.IO.Path.DirectorySeparatorChar), true);
			MyParameter.Obj_ButtonExit.BackgroundImageLayout = ImageLayout.Zoom;
			this.ObjListView.Controls.Add(MyParameter.Obj_ButtonExit);
			MyParameter.Obj_ButtonSave = new Button();
			MyParameter.Obj_ButtonSave.Location = new Point(ObjLVI.SubItems[1].Bounds.Location.X + 120, ObjLVI.SubItems[1].Bounds.Location.Y);
			MyParameter.Obj_ButtonSave.Size = new Size(25, ObjLVI.SubItems[1].Bounds.Height);
			MyParameter.Obj_ButtonSave.Text = "";
			filename = MyParameter.ProgramPlace + "\\Picture\\Enable.Bmp";
			MyParameter.Obj_ButtonSave.BackgroundImage = new Bitmap(filename.Replace('\\', System.IO.Path.DirectorySeparatorChar), true);
			MyParameter.Obj_ButtonSave.BackgroundImageLayout = ImageLayout.Zoom;
			this.ObjListView.Controls.Add(MyParameter.Obj_ButtonSave);
			MyParameter.Obj_NUD_Sec = new NumericUpDown();
			MyParameter.Obj_NUD_Sec.Location = new Point(ObjLVI.SubItems[1].Bounds.Location.X + 67, ObjLVI.SubItems[1].Bounds.Location.Y);
			MyParameter.Obj_NUD_Sec.Font = new Font("Tahoma", 9f, FontStyle.Bold);
			MyParameter.Obj_NUD_Sec.Maximum = 59m;
			MyParameter.Obj_NUD_Sec.Size = new Size(50, ObjLVI.SubItems[1].Bounds.Height);
			MyParameter.Obj_NUD_Sec.ForeColor = Color.MediumBlue;
			// Setting Value outside 0..59 throws ArgumentOutOfRangeException, so the stored
			// seconds must already be in range; the minutes below likewise need 0 to 60.
			MyParameter.Obj_NUD_Sec.Value = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 75];
			this.ObjListView.Controls.Add(MyParameter.Obj_NUD_Sec);
			MyParameter.Obj_LabelShow = new Label();
			MyParameter.Obj_LabelShow.Text = ":";
			MyParameter.Obj_LabelShow.BorderStyle = BorderStyle.Fixed3D;
			MyParameter.Obj_LabelShow.Font = new Font("Tahoma", 12f, FontStyle.Bold);
			MyParameter.Obj_LabelShow.Location = new Point(ObjLVI.SubItems[1].Bounds.Location.X + 51, ObjLVI.SubItems[1].Bounds.Location.Y);
			MyParameter.Obj_LabelShow.Size = new Size(15, ObjLVI.SubItems[1].Bounds.Height);
			this.ObjListView.Controls.Add(MyParameter.Obj_LabelShow);
			MyParameter.Obj_NUD_Minute = new NumericUpDown();
			MyParameter.Obj_NUD_Minute.Location = new Point(ObjLVI.SubItems[1].Bounds.Location.X, ObjLVI.SubItems[1].Bounds.Location.Y);
			MyParameter.Obj_NUD_Minute.Font = new Font("Tahoma", 9f, FontStyle.Bold);
			MyParameter.Obj_NUD_Minute.Maximum = 60m;
			MyParameter.Obj_NUD_Minute.Size = new Size(50, ObjLVI.SubItems[1].Bounds.Height);
			MyParameter.Obj_NUD_Minute.ForeColor = Color.MediumBlue;
			MyParameter.Obj_NUD_Minute.Value = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C11_MS];
			MyParameter.Obj_NUD_Minute.RightToLeft = RightToLeft.Yes;
			this.ObjListView.Controls.Add(MyParameter.Obj_NUD_Minute);
			MyParameter.Obj_ButtonExit.Click += new EventHandler(this.Obj_ButtonExit_Click);
			MyParameter.Obj_ButtonSave.Click += new EventHandler(this.Obj_ButtonSave_Click);
			// Focus goes to the minute spinner, the leftmost field.
			MyParameter.Obj_NUD_Minute.Focus();
		}

		/// <summary>
		/// Writes the minutes, then the seconds with two rules: below one minute the seconds are
		/// raised to at least 10, and at 60 minutes the seconds become 0. Examples: 0:05 stores 0
		/// and 10; 2:05 stores 2 and 5; 60:30 stores 60 and 0. Afterwards the handlers are detached
		/// and all five controls disposed.
		/// </summary>
		private void Obj_ButtonSave_Click(object sender, EventArgs e)
		{
			MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C11_MS] = (byte)MyParameter.Obj_NUD_Minute.Value;
			if (MyParameter.Obj_NUD_Minute.Value < 60m)
			{
				if (MyParameter.Obj_NUD_Minute.Value < 1m && MyParameter.Obj_NUD_Sec.Value < 10m)
				{
					MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 75] = 10;
				}
				else
				{
					MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 75] = (byte)MyParameter.Obj_NUD_Sec.Value;
				}
			}
			else
			{
				MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 75] = 0;
			}
			MyParameter.Obj_ButtonSave.Click -= new EventHandler(this.Obj_ButtonSave_Click);
			MyParameter.Obj_ButtonExit.Click -= new EventHandler(this.Obj_ButtonExit_Click);
			MyParameter.Obj_NUD_Minute.Dispose();
			MyParameter.Obj_NUD_Sec.Dispose();
			MyParameter.Obj_LabelShow.Dispose();
			MyParameter.Obj_ButtonExit.Dispose();
			MyParameter.Obj_ButtonSave.Dispose();
			if (this.ObjListView.FocusedItem != null)
			{
				LVI_Place(this.ObjListView.FocusedItem.Index);
			}
		}

		/// <summary>
		/// Discards the spinner values, then detaches, disposes and reselects the row in the same
		/// way as Save.
		/// </summary>
		private void Obj_ButtonExit_Click(object sender, EventArgs e)
		{
			MyParameter.Obj_ButtonExit.Click -= new EventHandler(this.Obj_ButtonExit_Click);
			MyParameter.Obj_ButtonSave.Click -= new EventHandler(this.Obj_ButtonSave_Click);
			MyParameter.Obj_NUD_Minute.Dispose();
			MyParameter.Obj_NUD_Sec.Dispose();
			MyParameter.Obj_LabelShow.Dispose();
			MyParameter.Obj_ButtonExit.Dispose();
			MyParameter.Obj_ButtonSave.Dispose();
			if (this.ObjListView.FocusedItem != null)
			{
				LVI_Place(this.ObjListView.FocusedItem.Index);
			}
		}

		/// <summary>
		/// Chooses the label matcher for the current tree page. Pages 8 to 11 share one matcher,
		/// and a page outside 1 to 21 gives 0, which makes CreateTableObject open nothing.
		/// </summary>
		private byte CheckTableNumber(string TxtStr)
		{
			byte result;
			if (MyParameter.TreeItemNumber == 1)
			{
				result = this.Chk01_ScanApplication(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 2)
			{
				result = this.Chk01_Usualness(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 3)
			{
				result = this.Chk02_RS232Protocol(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 4)
			{
				result = this.Chk03_AdvancedItem(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 5)
			{
				result = this.Chk04_Code39(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 6)
			{
				result = this.Chk05_Codabar(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 7)
			{
				result = this.Chk06_Interleaved(TxtStr);
			}
			else if (MyParameter.TreeItemNumber > 7 && MyParameter.TreeItemNumber < 12)
			{
				result = this.Chk07_10_For25Series(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 12)
			{
				result = this.Chk11_Code11(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 13)
			{
				result = this.Chk12_PlesseyTelepen(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 14)
			{
				result = this.Chk13_EAN13(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 15)
			{
				result = this.Chk14_UPCA(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 16)
			{
				result = this.Chk15_EAN8(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 17)
			{
				result = this.Chk16_UPCE(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 18)
			{
				result = this.Chk17_Code_X(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 19)
			{
				result = this.Chk18_DataBar(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 20)
			{
				result = this.Chk19_2DBarcode(TxtStr);
			}
			else if (MyParameter.TreeItemNumber == 21)
			{
				result = this.Chk20_OthersItem(TxtStr);
			}
			else
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Every Chk method here except Chk20_OthersItem first resets KeyInputLen to 1, then
		/// compares TxtStr with localized labels in order. The first match sets CheckTab_Place, may
		/// change KeyInputLen and returns the editor code; no match returns 0 and leaves
		/// CheckTab_Place as it was.
		/// </summary>
		private byte Chk01_ScanApplication(string TxtStr)
		{
			this.KeyInputLen = 1;
			byte result;
			if (TxtStr == MyParameter.LanguageCollectStr[115])
			{
				// Column 1 uses the code 31 list, whose entries Return_Scanner converts back to
				// values.
				this.CheckTab_Place = 1;
				result = 31;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[135])
			{
				this.CheckTab_Place = 53;
				result = 2;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[136])
			{
				this.CheckTab_Place = 54;
				// Column 54 opens the keyboard dialog: 10 characters and code 167 when
				// Set_Tab_Type is 3, else 7 characters and code 157; both codes fall in the 151 to
				// 199 range.
				if (MyParameter.Set_Tab_Type == 3)
				{
					this.KeyInputLen = 10;
					result = 167;
				}
				else
				{
					this.KeyInputLen = 7;
					result = 157;
				}
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[371])
			{
				this.CheckTab_Place = 64;
				result = 3;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[313])
			{
				this.CheckTab_Place = 65;
				result = 1;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[314])
			{
				this.CheckTab_Place = 66;
				result = 3;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[315])
			{
				this.CheckTab_Place = 67;
				// Column 67 gets code 20 (1 to 50) under Check_F_Version(67) and code 12 (1 to 5)
				// on "101011". Otherwise it gets the named code 69 list when MachineVersion has a
				// digit above 1 at index 6 and a value above 00 at 8 and 9, else code 18 (0 to
				// 60). CreateObjComboBox applies the same MachineVersion test when deciding
				// whether to cut the shown text.
				if (MyParameter.Check_F_Version(67))
				{
					result = 20;
				}
				else if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 12;
				}
				else
				{
					if (int.Parse(MyParameter.MachineVersion.Substring(6, 1)) > 1 &&
						int.Parse(MyParameter.MachineVersion.Substring(8, 2)) > 0)
						result = 69;
					else
						result = 18;
				}
			}
			else if (!(TxtStr == MyParameter.LanguageCollectStr[316]) && !(TxtStr == MyParameter.LanguageCollectStr[336]))
			{
				if (TxtStr == MyParameter.LanguageCollectStr[317])
				{
					this.CheckTab_Place = 69;
					result = 13;
				}
				else if (!(TxtStr == MyParameter.LanguageCollectStr[318]) && !(TxtStr == MyParameter.LanguageCollectStr[354]))
				{
					if (!(TxtStr == MyParameter.LanguageCollectStr[319]) && !(TxtStr == MyParameter.LanguageCollectStr[338]))
					{
						if (TxtStr == MyParameter.LanguageCollectStr[339])
						{
							// Columns 71 and 72 use the keyboard dialog with the one-character
							// length set at the top.
							this.CheckTab_Place = 72;
							result = 151;
						}
						else if (TxtStr == MyParameter.LanguageCollectStr[325])
						{
							// Column 81 has two labels with different lists, codes 49 and 51;
							// column 82 likewise opens either code 16 (1 to 30) or the two-entry
							// code 1.
							this.CheckTab_Place = 81;
							result = 49;
						}
						else if (TxtStr == MyParameter.LanguageCollectStr[340])
						{
							this.CheckTab_Place = 81;
							result = 51;
						}
						else if (TxtStr == MyParameter.LanguageCollectStr[326])
						{
							this.CheckTab_Place = 82;
							result = 16;
						}
						else if (TxtStr == MyParameter.LanguageCollectStr[341])
						{
							this.CheckTab_Place = 82;
							result = 1;
						}
						else if (TxtStr == MyParameter.LanguageCollectStr[327])
						{
							this.CheckTab_Place = 83;
							result = 17;
						}
						else if (TxtStr == MyParameter.LanguageCollectStr[328])
						{
							this.CheckTab_Place = 84;
							result = 50;
						}
						else
						{
							result = 0;
						}
					}
					else
					{
						this.CheckTab_Place = 71;
						result = 151;
					}
				}
				else
				{
					// Column 70: code 14 on "101011", the named code 69 list on "000100",
					// otherwise code 18.
					this.CheckTab_Place = 70;
					if (MyParameter.CheckRun_TAB_Type("101011"))
					{
						result = 14;
					}
					else if (MyParameter.CheckRun_TAB_Type("000100"))
					{
						result = 69;
					}
					else
					{
						result = 18;
					}
				}
			}
			else
			{
				// Column 68: code 13 (3 to 60) on "101011". Otherwise the Current value of column
				// P_C01 decides: 3 gives code 18 (0 to 60), 4 with the MachineVersion test passing
				// also gives 18, and anything else gives code 14 (1 to 60).
				this.CheckTab_Place = 68;
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 13;
				}
				else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] != 3)
				{
					if (int.Parse(MyParameter.MachineVersion.Substring(6, 1)) > 1 && int.Parse(MyParameter.MachineVersion.Substring(8, 2)) > 0 && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 4)
					{
						result = 18;
					}
					else
					{
						result = 14;
					}
				}
				else
				{
					result = 18;
				}
			}
			return result;
		}

		private byte Chk01_Usualness(string TxtStr)
		{
			this.KeyInputLen = 1;
			byte result;
			if (TxtStr == MyParameter.LanguageCollectStr[116])
			{
				this.CheckTab_Place = 2;
				result = 32;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[117])
			{
				this.CheckTab_Place = 3;
				result = 3;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[118])
			{
				this.CheckTab_Place = 4;
				result = 33;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[342])
			{
				this.CheckTab_Place = 5;
				result = 52;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[119])
			{
				this.CheckTab_Place = 6;
				result = 34;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[120])
			{
				this.CheckTab_Place = 7;
				result = 35;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[121])
			{
				this.CheckTab_Place = 8;
				result = 10;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[122])
			{
				this.CheckTab_Place = 11;
				result = 1;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[123])
			{
				// Columns 12 and 29 use the keyboard dialog with code 155 and a length of 16 on
				// "010100", 10 when Set_Tab_Type is 2, else 5.
				this.CheckTab_Place = 12;
				if (MyParameter.CheckRun_TAB_Type("010100"))
				{
					this.KeyInputLen = 16;
				}
				else if (MyParameter.Set_Tab_Type == 2)
				{
					this.KeyInputLen = 10;
				}
				else
				{
					this.KeyInputLen = 5;
				}
				result = 155;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[124])
			{
				this.CheckTab_Place = 28;
				result = 1;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[125])
			{
				this.CheckTab_Place = 29;
				if (MyParameter.CheckRun_TAB_Type("010100"))
				{
					this.KeyInputLen = 16;
				}
				else if (MyParameter.Set_Tab_Type == 2)
				{
					this.KeyInputLen = 10;
				}
				else
				{
					this.KeyInputLen = 5;
				}
				result = 155;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[126])
			{
				// Column 9 takes two characters through the keyboard dialog, code 152.
				this.CheckTab_Place = 9;
				this.KeyInputLen = 2;
				result = 152;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Labels 127 to 134 map in order to columns 45 to 52. Columns 50 and 52 use the two-entry
		/// lists 3 and 1, and the rest use named lists 36 to 41.
		/// </summary>
		private byte Chk02_RS232Protocol(string TxtStr)
		{
			this.KeyInputLen = 1;
			byte result;
			if (TxtStr == MyParameter.LanguageCollectStr[127])
			{
				this.CheckTab_Place = 45;
				result = 36;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[128])
			{
				this.CheckTab_Place = 46;
				result = 37;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[129])
			{
				this.CheckTab_Place = 47;
				result = 38;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[130])
			{
				this.CheckTab_Place = 48;
				result = 39;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[131])
			{
				this.CheckTab_Place = 49;
				result = 40;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[132])
			{
				this.CheckTab_Place = 50;
				result = 3;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[133])
			{
				this.CheckTab_Place = 51;
				result = 41;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[134])
			{
				this.CheckTab_Place = 52;
				result = 1;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		private byte Chk03_AdvancedItem(string TxtStr)
		{
			this.KeyInputLen = 1;
			byte result;
			if (TxtStr == MyParameter.LanguageCollectStr[137])
			{
				this.CheckTab_Place = 86;
				result = 3;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[138])
			{
				this.CheckTab_Place = 87;
				result = 1;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[139])
			{
				this.CheckTab_Place = 85;
				result = 3;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[140])
			{
				// Column 0 is a valid target here and uses the two-entry code 2.
				this.CheckTab_Place = 0;
				result = 2;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[320])
			{
				this.CheckTab_Place = 73;
				result = 3;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[321])
			{
				// Column 74 opens the spinner editor (code 110), which works on its own fixed
				// columns.
				this.CheckTab_Place = 74;
				result = 110;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[322])
			{
				this.CheckTab_Place = 77;
				result = 1;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[323])
			{
				this.CheckTab_Place = 78;
				// Column 78 uses the two-entry list on "101011" and the code 53 list otherwise.
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 1;
				}
				else
				{
					result = 53;
				}
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[324])
			{
				// Column 79 is reached by two labels with different lists, 48 and 54.
				this.CheckTab_Place = 79;
				result = 48;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[343])
			{
				this.CheckTab_Place = 79;
				result = 54;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[344])
			{
				this.CheckTab_Place = 80;
				result = 19;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[345])
			{
				this.CheckTab_Place = 103;
				result = 1;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[358])
			{
				this.CheckTab_Place = 334;
				result = 1;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[359])
			{
				// Columns 337, 358, 380 and 402 take 20 characters through WinKeyboard (code 200).
				this.CheckTab_Place = 337;
				this.KeyInputLen = 20;
				result = 200;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[360])
			{
				this.CheckTab_Place = 358;
				this.KeyInputLen = 20;
				result = 200;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[361])
			{
				this.CheckTab_Place = 380;
				this.KeyInputLen = 20;
				result = 200;
			}
			else if (TxtStr == MyParameter.LanguageCollectStr[362])
			{
				this.CheckTab_Place = 402;
				this.KeyInputLen = 20;
				result = 200;
			}
			else
			{
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Labels are built by joining a shared option text with the page's name text, either as
		/// name + [144] or as option + "(" + name + ")", so one option index serves many pages.
		/// Options 148 and 149 take two digits with code 11 (1 to 99) on "101011" or 22 (2 to 99)
		/// elsewhere. Option 150 is a two-character text box, code 102.
		/// </summary>
		private byte Chk04_Code39(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[141] + MyParameter.LanguageCollectStr[144];
			byte result;
			if (TxtStr == item)
			{
				this.CheckTab_Place = 105;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[141] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 106;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[141] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 107;
				return 4;
			}
			item = MyParameter.LanguageCollectStr[147] + "(" + MyParameter.LanguageCollectStr[141] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 108;
				return 2;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[141] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 109;
				this.KeyInputLen = 2;
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 22;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[141] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 110;
				this.KeyInputLen = 2;
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 22;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[141] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 111;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[143] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 113;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[143] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 114;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[142] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 116;
				return 1;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[151])
			{
				this.CheckTab_Place = 117;
				return 2;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[152])
			{
				this.CheckTab_Place = 118;
				return 2;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[142] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 119;
				this.KeyInputLen = 2;
				return 102;
			}
			result = 0;

			return result;
		}

		/// <summary>
		/// Same label scheme as Chk04_Code39 with name text 98, covering columns 121 to 140.
		/// </summary>
		private byte Chk05_Codabar(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[98] + MyParameter.LanguageCollectStr[144];
			byte result;
			if (TxtStr == item)
			{
				this.CheckTab_Place = 121;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[98] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 122;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[98] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 123;
				return 4;
			}
			item = MyParameter.LanguageCollectStr[147] + "(" + MyParameter.LanguageCollectStr[98] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 124;
				return 2;
			}
			// Column 125 opens the code 43 list.
			if (TxtStr == MyParameter.LanguageCollectStr[156])
			{
				this.CheckTab_Place = 125;
				return 43;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[157])
			{
				this.CheckTab_Place = 126;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[98] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 127;
				this.KeyInputLen = 2;
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 22;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[98] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 128;
				this.KeyInputLen = 2;
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 22;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[98] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 129;
				this.KeyInputLen = 2;
				return 102;
			}
			// Column 131 is the last single row before the three grouped blocks matched by the
			// loop below.
			if (TxtStr == MyParameter.LanguageCollectStr[158])
			{
				this.CheckTab_Place = 131;
				return 3;
			}
			byte Group = 0;
			byte GroupStart = 0;
			while (Group < 3)
			{
				// Three groups of three columns, 132..140. Group n starts at 132 + 3n, with each
				// group laid out as enable, list 3, and keyboard 151.
				item = MyParameter.LanguageCollectStr[153 + Group] + MyParameter.LanguageCollectStr[144];
				if (TxtStr == item) {
					this.CheckTab_Place = (short)(132 + GroupStart);
					return 1;
				}
				item = MyParameter.LanguageCollectStr[153 + Group] + MyParameter.LanguageCollectStr[159];
				if (TxtStr == item) {
					this.CheckTab_Place = (short)(133 + GroupStart);
					return 3;
				}
				item = MyParameter.LanguageCollectStr[153 + Group] + MyParameter.LanguageCollectStr[160];
				if (TxtStr == item) {
					this.CheckTab_Place = (short)(134 + GroupStart);
					return 151;
				}
				Group++;
				// Example: the third group (Group 2) has GroupStart 6, so its labels map to 138,
				// 139 and 140.
				GroupStart += 3;
			}

			return 0;
		}

		/// <summary>
		/// Same label scheme with name text 99 at columns 141 to 147, plus two more name texts, 352
		/// and 353, each with an enable row and one option row at 277 to 280.
		/// </summary>
		private byte Chk06_Interleaved(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[99] + MyParameter.LanguageCollectStr[144];
			byte result;
			if (TxtStr == item)
			{
				this.CheckTab_Place = 141;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[99] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 142;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[99] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 143;
				return 4;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[161])
			{
				this.CheckTab_Place = 144;
				return 44;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[99] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 145;
				this.KeyInputLen = 2;
				// Length options on this page use code 24 (4 to 99) outside "101011".
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 24;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[99] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 146;
				this.KeyInputLen = 2;
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 24;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[99] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 147;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[352] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 277;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[352] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 278;
				return 4;
			}
			item = MyParameter.LanguageCollectStr[353] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 279;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[353] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 280;
				return 4;
			}
			return 0;
		}

		/// <summary>
		/// The 2-of-5 pages share one layout. TextIndex picks the name text and FirstColumn the first
		/// column; the others follow at FirstColumn+1..FirstColumn+5.
		/// </summary>
		private byte Chk07_10_For25Series(string TxtStr)
		{
			string item = "";
			byte TextIndex = 122;
			short FirstColumn = 149;
			this.KeyInputLen = 1;
			// Example: page 10 uses name text 102 and columns 156 to 161. The starting values 122
			// and 149 apply only to a page outside 8 to 11, which CheckTableNumber never passes
			// here.
			if (MyParameter.TreeItemNumber == 8)
			{
				TextIndex = 162;
				FirstColumn = 326;
			}
			else if (MyParameter.TreeItemNumber == 9)
			{
				TextIndex = 163;
				FirstColumn = 149;
			}
			else if (MyParameter.TreeItemNumber == 10)
			{
				TextIndex = 102;
				FirstColumn = 156;
			}
			else if (MyParameter.TreeItemNumber == 11)
			{
				TextIndex = 103;
				FirstColumn = 163;
			}
			item = MyParameter.LanguageCollectStr[TextIndex] + MyParameter.LanguageCollectStr[144];
			byte result;
			if (TxtStr == item)
			{
				this.CheckTab_Place = FirstColumn;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[TextIndex] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = (short)(FirstColumn + 1);
				return 3;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[TextIndex] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = (short)(FirstColumn + 2);
				return 4;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[TextIndex] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = (short)(FirstColumn + 3);
				this.KeyInputLen = 2;
				// Length options on these pages use code 23 (3 to 99) outside "101011".
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 23;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[TextIndex] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = (short)(FirstColumn + 4);
				this.KeyInputLen = 2;
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 23;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[TextIndex] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = (short)(FirstColumn + 5);
				this.KeyInputLen = 2;
				return 102;
			}
			return 0;
		}

		/// <summary>
		/// Same label scheme with name text 104 at columns 170 to 176; column 173 opens the code 45
		/// list and length options use code 22 outside "101011".
		/// </summary>
		private byte Chk11_Code11(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[104] + MyParameter.LanguageCollectStr[144];
			byte result;
			if (TxtStr == item)
			{
				this.CheckTab_Place = 170;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[104] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 171;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[104] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 172;
				return 4;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[164])
			{
				this.CheckTab_Place = 173;
				return 45;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[104] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 174;
				this.KeyInputLen = 2;
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 22;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[104] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 175;
				this.KeyInputLen = 2;
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 22;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[104] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 176;
				this.KeyInputLen = 2;
				return 102;
			}
			return 0;
		}

		/// <summary>
		/// Covers three name texts, 165, 167 and 168, each with its own block of columns from 178
		/// to 194.
		/// </summary>
		private byte Chk12_PlesseyTelepen(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[165] + MyParameter.LanguageCollectStr[144];
			byte result;
			if (TxtStr == item)
			{
				this.CheckTab_Place = 178;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[165] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 179;
				return 4;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[166])
			{
				this.CheckTab_Place = 180;
				return 46;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[165] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 181;
				this.KeyInputLen = 2;
				if (MyParameter.CheckRun_TAB_Type("10101"))
				{
					result = 11;
				}
				else
				{
					result = 23;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[165] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 182;
				this.KeyInputLen = 2;
				if (MyParameter.CheckRun_TAB_Type("101011"))
				{
					result = 11;
				}
				else
				{
					result = 23;
				}
				return result;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[165] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 183;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[167] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 185;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[167] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 186;
				return 4;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[167] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 187;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[167] + ")";
			// Columns 190 and 191 are offered only on "010100", with code 22.
			if (TxtStr == item && MyParameter.CheckRun_TAB_Type("010100"))
			{
				this.CheckTab_Place = 190;
				this.KeyInputLen = 2;
				return 22;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[167] + ")";
			if (TxtStr == item && MyParameter.CheckRun_TAB_Type("010100"))
			{
				this.CheckTab_Place = 191;
				this.KeyInputLen = 2;
				return 22;
			}
			item = MyParameter.LanguageCollectStr[168] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 192;
				return 1;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[169])
			{
				this.CheckTab_Place = 193;
				return 47;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[168] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 194;
				this.KeyInputLen = 2;
				return 102;
			}
			return 0;
		}

		/// <summary>
		/// Name text 106 with columns 198 to 205; option 170 uses the two-entry code 2 list.
		/// </summary>
		private byte Chk13_EAN13(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[106] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 198;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[106] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 199;
				return 2;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[106] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 200;
				return 4;
			}
			// Columns 282 to 285 lie outside this page's 198 to 205 block and are matched by plain
			// labels.
			if (TxtStr == MyParameter.LanguageCollectStr[171])
			{
				this.CheckTab_Place = 282;
				return 3;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[346])
			{
				this.CheckTab_Place = 283;
				return 55;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[172])
			{
				this.CheckTab_Place = 284;
				return 3;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[173])
			{
				this.CheckTab_Place = 285;
				return 3;
			}
			// Options 174, 175 and 177 also match their bare label without the name suffix; option
			// 176 matches only the suffixed form.
			item = MyParameter.LanguageCollectStr[174] + "(" + MyParameter.LanguageCollectStr[106] + ")";
			if (TxtStr == item || TxtStr == MyParameter.LanguageCollectStr[174])
			{
				this.CheckTab_Place = 201;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[175] + "(" + MyParameter.LanguageCollectStr[106] + ")";
			if (TxtStr == item || TxtStr == MyParameter.LanguageCollectStr[175])
			{
				this.CheckTab_Place = 202;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[176] + "(" + MyParameter.LanguageCollectStr[106] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 203;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[177] + "(" + MyParameter.LanguageCollectStr[106] + ")";
			if (TxtStr == item || TxtStr == MyParameter.LanguageCollectStr[177])
			{
				this.CheckTab_Place = 204;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[106] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 205;
				this.KeyInputLen = 2;
				return 102;
			}
			return 0;
		}

		/// <summary>
		/// Same scheme as Chk13_EAN13 with name text 107 and columns 207 to 215, but options 174 to
		/// 177 match only the suffixed label.
		/// </summary>
		private byte Chk14_UPCA(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[107] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 207;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[107] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 208;
				return 2;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[107] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 209;
				return 4;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[178])
			{
				this.CheckTab_Place = 210;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[174] + "(" + MyParameter.LanguageCollectStr[107] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 211;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[175] + "(" + MyParameter.LanguageCollectStr[107] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 212;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[176] + "(" + MyParameter.LanguageCollectStr[107] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 213;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[177] + "(" + MyParameter.LanguageCollectStr[107] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 214;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[107] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 215;
				this.KeyInputLen = 2;
				return 102;
			}
			return 0;
		}

		/// <summary>
		/// Same scheme with name text 108 and columns 217 to 224.
		/// </summary>
		private byte Chk15_EAN8(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[108] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 217;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[108] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 218;
				return 2;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[108] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 219;
				return 4;
			}
			item = MyParameter.LanguageCollectStr[174] + "(" + MyParameter.LanguageCollectStr[108] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 220;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[175] + "(" + MyParameter.LanguageCollectStr[108] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 221;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[176] + "(" + MyParameter.LanguageCollectStr[108] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 222;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[177] + "(" + MyParameter.LanguageCollectStr[108] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 223;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[108] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 224;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[347] + "(" + MyParameter.LanguageCollectStr[108] + ")";
			// Column 226 with option 347 exists only on "010100".
			if (TxtStr == item && MyParameter.CheckRun_TAB_Type("010100"))
			{
				this.CheckTab_Place = 226;
				return 3;
			}
			return 0;
		}

		/// <summary>
		/// Same scheme with name text 109 and columns 227 to 237; columns 230 to 232 use the plain
		/// labels 179 to 181.
		/// </summary>
		private byte Chk16_UPCE(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[109] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 227;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[109] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 228;
				return 2;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[109] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 229;
				return 4;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[179])
			{
				this.CheckTab_Place = 230;
				return 3;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[180])
			{
				this.CheckTab_Place = 231;
				return 3;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[181])
			{
				this.CheckTab_Place = 232;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[174] + "(" + MyParameter.LanguageCollectStr[109] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 233;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[175] + "(" + MyParameter.LanguageCollectStr[109] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 234;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[176] + "(" + MyParameter.LanguageCollectStr[109] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 235;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[177] + "(" + MyParameter.LanguageCollectStr[109] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 236;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[109] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 237;
				this.KeyInputLen = 2;
				return 102;
			}
			return 0;
		}

		private byte Chk17_Code_X(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[182] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 239;
				return 1;
			}
			// Length options on this page use code 11 (1 to 99) with no device check.
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[182] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 240;
				this.KeyInputLen = 2;
				return 11;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[182] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 241;
				this.KeyInputLen = 2;
				return 11;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[182] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 242;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[182] + ")";
			if (TxtStr == item && MyParameter.CheckRun_TAB_Type("010100"))
			{
				this.CheckTab_Place = 244;
				return 4;
			}
			item = MyParameter.LanguageCollectStr[183] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 245;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[183] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 246;
				this.KeyInputLen = 2;
				return 11;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[183] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 247;
				this.KeyInputLen = 2;
				return 11;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[183] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 248;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[184] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 250;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[184] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 253;
				this.KeyInputLen = 2;
				return 102;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[185])
			{
				this.CheckTab_Place = 251;
				return 2;
			}
			// Column 252 uses the keyboard dialog, code 151.
			if (TxtStr == MyParameter.LanguageCollectStr[186])
			{
				this.CheckTab_Place = 252;
				return 151;
			}
			// For name text 184, the length options at 256 and 257 sit after columns 250 to 253
			// and are tested last.
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[184] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 256;
				this.KeyInputLen = 2;
				return 11;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[184] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 257;
				this.KeyInputLen = 2;
				return 11;
			}
			return 0;
		}

		private byte Chk18_DataBar(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[187] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 258;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[187] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 259;
				return 4;
			}
			item = MyParameter.LanguageCollectStr[188] + "(" + MyParameter.LanguageCollectStr[187] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 260;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[189] + "(" + MyParameter.LanguageCollectStr[187] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 261;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[187] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 262;
				this.KeyInputLen = 2;
				return 102;
			}
			// Name texts 187 and 348 share columns 258, 260 and 262, so either label edits the
			// same bytes.
			item = MyParameter.LanguageCollectStr[348] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 258;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[188] + "(" + MyParameter.LanguageCollectStr[348] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 260;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[348] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 262;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[190] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 266;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[190] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 267;
				return 4;
			}
			item = MyParameter.LanguageCollectStr[188] + "(" + MyParameter.LanguageCollectStr[190] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 268;
				return 3;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[190] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 269;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[191] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 271;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[189] + "(" + MyParameter.LanguageCollectStr[191] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 272;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[191] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 273;
				this.KeyInputLen = 2;
				return 11;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[191] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 274;
				this.KeyInputLen = 2;
				return 11;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[191] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 275;
				this.KeyInputLen = 2;
				return 102;
			}
			return 0;
		}

		private byte Chk19_2DBarcode(string TxtStr)
		{
			this.KeyInputLen = 1;
			string item = MyParameter.LanguageCollectStr[192] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 304;
				return 1;
			}
			// Length options on this page are four-digit values (KeyInputLen 4, code 30). The
			// combo lists 1 up to the Add_2D_RangeTxt limit for the column, and WriteObjComboBox
			// splits the number over this column and the next, which is why the pairs step by two,
			// e.g. 305 and 307.
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[192] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 305;
				this.KeyInputLen = 4;
				return 30;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[192] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 307;
				this.KeyInputLen = 4;
				return 30;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[192] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 309;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[349] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 311;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[349] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 312;
				this.KeyInputLen = 4;
				return 30;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[349] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 314;
				this.KeyInputLen = 4;
				return 30;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[349] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 316;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[350] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 318;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[351] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 319;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[351] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 320;
				this.KeyInputLen = 4;
				return 30;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[351] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 322;
				this.KeyInputLen = 4;
				return 30;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[351] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 324;
				this.KeyInputLen = 2;
				return 102;
			}
			item = MyParameter.LanguageCollectStr[363] + MyParameter.LanguageCollectStr[144];
			if (TxtStr == item)
			{
				this.CheckTab_Place = 422;
				return 1;
			}
			item = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[363] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 423;
				this.KeyInputLen = 4;
				return 30;
			}
			item = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[363] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 425;
				this.KeyInputLen = 4;
				return 30;
			}
			item = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[363] + ")";
			if (TxtStr == item)
			{
				this.CheckTab_Place = 427;
				this.KeyInputLen = 2;
				return 102;
			}
			return 0;
		}

		private byte Chk20_OthersItem(string TxtStr)
		{
			// Every label on this page maps to column 1000 and code 130, whose text box edits
			// MyParameter.OrdersItem; CreateTableObject replaces the length 10 set here with the
			// length of the row's text.
			this.CheckTab_Place = 1000;
			this.KeyInputLen = 10;
			return 130;
		}

	}
}
