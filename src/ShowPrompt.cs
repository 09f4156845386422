/*
 * Fills a WinForms text box with help text for whatever the user has selected in a settings tree.
 * Every string comes from MyParameter.LanguageCollectStr by fixed index, so each index here must
 * match that table's layout. PageShowPrompt describes a tree node itself, chosen by
 * MyParameter.TreeItemName. ItemShowPrompt describes one setting inside the current node and picks
 * a per-group helper from MyParameter.TreeItemNumber. Each helper rebuilds the display strings the
 * item list uses (a title joined to an entry, or an entry followed by the title in parentheses),
 * compares TxtStr against them, and writes the matching description or, when nothing matches,
 * TxtStr itself.
 */
using System.Windows.Forms;

namespace RALVINEX {
	/// <summary>
	/// Holds no fields; all inputs come from MyParameter, which must be filled before either public
	/// method is called.
	/// </summary>
	class ShowPrompt {

		/// <summary>
		/// 右侧属性提示
		/// </summary>
		/// <param name="ObjText">将显示信息的文本框的对象名</param>
		public void PageShowPrompt(TextBox ObjText) {
			// Only exact string equality is used, so TreeItemName must be the same text the table
			// holds; a name differing only in case or spacing falls through to the last branch.
			if (MyParameter.TreeItemName == MyParameter.LanguageCollectStr[93]) {		//文件
				ObjText.Text = MyParameter.LanguageCollectStr[196] + MyParameter.LanguageCollectStr[197];
			} else if (MyParameter.TreeItemName == MyParameter.LanguageCollectStr[114]) {	//常用设置
				ObjText.Text = MyParameter.TreeItemName;
			} else {																	//主目录处理
				// Entries 97 to 112, sixteen in all, are the node names that get entry 200
				// appended after the name; any other node name is shown bare.
				bool IsSeriesItem = false;
				for (int i = 97; i < 113; i++) {
					if (MyParameter.TreeItemName == MyParameter.LanguageCollectStr[i]) {
						IsSeriesItem = true;
						break;
					}
				}
				if (IsSeriesItem) {
					ObjText.Text = MyParameter.TreeItemName + MyParameter.LanguageCollectStr[200] + "\r\n";
				} else {
					ObjText.Text = MyParameter.TreeItemName + "\r\n";
				}
				// Both the series and non-series branches end with entries 198 and 199 on their
				// own lines, so the plain assignment above must run first and this line adds to
				// it.
				ObjText.Text += MyParameter.LanguageCollectStr[198] + "\r\n" + MyParameter.LanguageCollectStr[199];
			}
		}

		/// <summary>
		/// TxtStr is the selected item's text exactly as listed. Numbers 1 to 20 go to a helper and
		/// 21 gets TxtStr plus entry 198. Any other value, including 0 or a negative, returns at
		/// once and leaves the text box unchanged. For numbers 7 to 12 and 14 to 17 the third
		/// argument is the table index of the group title the helper uses to rebuild item names;
		/// for example, number 8 passes 162.
		/// </summary>
		public void ItemShowPrompt(TextBox ObjText, string TxtStr) {
			if (MyParameter.TreeItemNumber == 1) {
				Prompt_ScanApplication(ObjText, TxtStr);
			} else if (MyParameter.TreeItemNumber == 2) {
				Prompt_Usualness(ObjText, TxtStr);
			} else if (MyParameter.TreeItemNumber == 3) {
				Prompt_RS232Protocol(ObjText, TxtStr);
			} else if (MyParameter.TreeItemNumber == 4) {
				Prompt_AdvancedItem(ObjText, TxtStr);
			} else if (MyParameter.TreeItemNumber == 5) {
				Prompt_Code39Series(ObjText, TxtStr);
			} else if (MyParameter.TreeItemNumber == 6) {
				Prompt_CodabarSeries(ObjText, TxtStr);
			} else if (MyParameter.TreeItemNumber == 7) {
				Prompt_BarcodeFor25Series(ObjText, TxtStr, 99);
			} else if (MyParameter.TreeItemNumber == 8) {
				Prompt_BarcodeFor25Series(ObjText, TxtStr, 162);
			} else if (MyParameter.TreeItemNumber == 9) {
				Prompt_BarcodeFor25Series(ObjText, TxtStr, 163);
			} else if (MyParameter.TreeItemNumber == 10) {
				Prompt_BarcodeFor25Series(ObjText, TxtStr, 102);
			} else if (MyParameter.TreeItemNumber == 11) {
				Prompt_BarcodeFor25Series(ObjText, TxtStr, 103);
			} else if (MyParameter.TreeItemNumber == 12) {
				Prompt_BarcodeFor25Series(ObjText, TxtStr, 104);
			} else if (MyParameter.TreeItemNumber == 13) {
				Prompt_PlesseyTelepen(ObjText, TxtStr);
			} else if (MyParameter.TreeItemNumber == 14) {
				Prompt_EAN_UPC_Series(ObjText, TxtStr, 106);
			} else if (MyParameter.TreeItemNumber == 15) {
				Prompt_EAN_UPC_Series(ObjText, TxtStr, 107);
			} else if (MyParameter.TreeItemNumber == 16) {
				Prompt_EAN_UPC_Series(ObjText, TxtStr, 108);
			} else if (MyParameter.TreeItemNumber == 17) {
				Prompt_EAN_UPC_Series(ObjText, TxtStr, 109);
			} else if (MyParameter.TreeItemNumber == 18) {
				Prompt_Code_X_Series(ObjText, TxtStr);
			} else if (MyParameter.TreeItemNumber == 19) {
				Prompt_DataBarSeries(ObjText, TxtStr);
			} else if (MyParameter.TreeItemNumber == 20) {
				Prompt_2DBarcode(ObjText, TxtStr);
			} else if (MyParameter.TreeItemNumber > 0 && MyParameter.TreeItemNumber < 22) {
				ObjText.Text = TxtStr + MyParameter.LanguageCollectStr[198];
			} else {
				return;
			}
			// Reached only for numbers 1 to 21, so each handled item, matched or not, ends with
			// entry 197; for number 1 this comes after the entry 201 that helper already added.
			ObjText.Text = ObjText.Text + "\r\n" + MyParameter.LanguageCollectStr[197];
		}

		/// <summary>
		/// 掃描應用
		/// </summary>
		private void Prompt_ScanApplication(TextBox ObjText, string TxtStr) {
			// Maps each known item to its own description entry; an unknown item shows its own
			// text.
			if (TxtStr == MyParameter.LanguageCollectStr[115]) {								  //掃描方式
				ObjText.Text = MyParameter.LanguageCollectStr[202];
			} else if (TxtStr == MyParameter.LanguageCollectStr[318]) {					//1D LED 模式
				ObjText.Text = MyParameter.LanguageCollectStr[218];
			} else if (TxtStr == MyParameter.LanguageCollectStr[354]) {					//2D Illuminator模式
				ObjText.Text = MyParameter.LanguageCollectStr[364];
			} else if (TxtStr == MyParameter.LanguageCollectStr[135]) {					//選項
				ObjText.Text = MyParameter.LanguageCollectStr[244];
			} else if (TxtStr == MyParameter.LanguageCollectStr[136]) {					//陰碼特征
				ObjText.Text = MyParameter.LanguageCollectStr[245];
			} else if (TxtStr == MyParameter.LanguageCollectStr[313]) {					//AIM模式
				ObjText.Text = MyParameter.LanguageCollectStr[194];
			} else if (TxtStr == MyParameter.LanguageCollectStr[314]) {					//SCAN模式
				ObjText.Text = MyParameter.LanguageCollectStr[195];
			} else if (TxtStr == MyParameter.LanguageCollectStr[315]) {					//模組特征
				ObjText.Text = MyParameter.LanguageCollectStr[296];
			} else if (TxtStr == MyParameter.LanguageCollectStr[316]) {					//1D Illuminator模式
				ObjText.Text = MyParameter.LanguageCollectStr[297];
			} else if (TxtStr == MyParameter.LanguageCollectStr[317]) {					//2D LED模式
				ObjText.Text = MyParameter.LanguageCollectStr[298];
			} else if (TxtStr == MyParameter.LanguageCollectStr[319]) {					//2D Illuminator模式
				ObjText.Text = MyParameter.LanguageCollectStr[299];
			} else if (TxtStr == MyParameter.LanguageCollectStr[325]) {					//讀取模式
				ObjText.Text = MyParameter.LanguageCollectStr[308];
			} else if (TxtStr == MyParameter.LanguageCollectStr[326]) {					//掃描模式
				ObjText.Text = MyParameter.LanguageCollectStr[309];
			} else if (TxtStr == MyParameter.LanguageCollectStr[327]) {					//Lis掃描模式
				ObjText.Text = MyParameter.LanguageCollectStr[310];
			} else if (TxtStr == MyParameter.LanguageCollectStr[328]) {					//连续扫描模式
				ObjText.Text = MyParameter.LanguageCollectStr[332];
			} else if (TxtStr == MyParameter.LanguageCollectStr[336]) {					//触发模式选择
				ObjText.Text = MyParameter.LanguageCollectStr[365];
			} else {
				ObjText.Text = TxtStr;
			}
			// Every branch above reaches this line, so entry 201 follows the description even for
			// unknown items.
			ObjText.Text = ObjText.Text + "\r\n" + MyParameter.LanguageCollectStr[201];
		}

		/// <summary>
		/// 常用设置
		/// </summary>
		private void Prompt_Usualness(TextBox ObjText, string TxtStr) {
			// Items 122 and 123 share description 209, and 124 and 125 share 210. Only item 118
			// gets entry 201 added, and an unknown item shows TxtStr.
			if (TxtStr == MyParameter.LanguageCollectStr[116]) {
				ObjText.Text = MyParameter.LanguageCollectStr[203];
			} else if (TxtStr == MyParameter.LanguageCollectStr[117]) {
				ObjText.Text = MyParameter.LanguageCollectStr[204];
			} else if (TxtStr == MyParameter.LanguageCollectStr[118]) {
				ObjText.Text = MyParameter.LanguageCollectStr[205] + "\r\n" + MyParameter.LanguageCollectStr[201];
			} else if (TxtStr == MyParameter.LanguageCollectStr[119]) {
				ObjText.Text = MyParameter.LanguageCollectStr[206];
			} else if (TxtStr == MyParameter.LanguageCollectStr[120]) {
				ObjText.Text = MyParameter.LanguageCollectStr[207];
			} else if (TxtStr == MyParameter.LanguageCollectStr[121]) {
				ObjText.Text = MyParameter.LanguageCollectStr[208];
			} else if (TxtStr == MyParameter.LanguageCollectStr[122] || TxtStr == MyParameter.LanguageCollectStr[123]) {
				ObjText.Text = MyParameter.LanguageCollectStr[209];
			} else if (TxtStr == MyParameter.LanguageCollectStr[124] || TxtStr == MyParameter.LanguageCollectStr[125]) {
				ObjText.Text = MyParameter.LanguageCollectStr[210];
			} else if (TxtStr == MyParameter.LanguageCollectStr[126]) {
				ObjText.Text = MyParameter.LanguageCollectStr[211];
			} else {
				ObjText.Text = TxtStr;
			}
		}

		/// <summary>
		/// RS-232標準
		/// </summary>
		private void Prompt_RS232Protocol(TextBox ObjText, string TxtStr) {
			// Scans entries 127 to 134. The first four (127 to 130) are shown as entry 212
			// followed by the item text itself. The last four map by a fixed offset of 82, so item
			// 131 gives entry 213 and item 134 gives entry 216. An item outside the range falls
			// through to show its own text.
			for (int i = 127; i < 135; i++) {
				if (TxtStr == MyParameter.LanguageCollectStr[i]) {
					if (i < 131) {
						ObjText.Text = MyParameter.LanguageCollectStr[212] + TxtStr;
					} else {
						ObjText.Text = MyParameter.LanguageCollectStr[i + 82];//從"波特率"開始
					}
					return;
				}
			}
			ObjText.Text = TxtStr;
		}

		/// <summary>
		/// 進階設置
		/// </summary>
		private void Prompt_AdvancedItem(TextBox ObjText, string TxtStr) {
			// Entry 201 is added only in some branches. The final else adds it too, so an unknown
			// item still ends with it, while items 139, 140, 322 and 323 do not.
			if (TxtStr == MyParameter.LanguageCollectStr[137]) {
				ObjText.Text = MyParameter.LanguageCollectStr[302] + "\r\n" + MyParameter.LanguageCollectStr[201];
			} else if (TxtStr == MyParameter.LanguageCollectStr[139]) {
				ObjText.Text = MyParameter.LanguageCollectStr[333];
			} else if (TxtStr == MyParameter.LanguageCollectStr[140]) {
				ObjText.Text = MyParameter.LanguageCollectStr[217];
			} else if (TxtStr == MyParameter.LanguageCollectStr[320]) {					//1D LED (Y Coordinate)
				ObjText.Text = MyParameter.LanguageCollectStr[300] + "\r\n" + MyParameter.LanguageCollectStr[201];
			} else if (TxtStr == MyParameter.LanguageCollectStr[321]) {					//1D Illuminator (Bar code height)
				ObjText.Text = MyParameter.LanguageCollectStr[301] + "\r\n" + MyParameter.LanguageCollectStr[201];
			} else if (TxtStr == MyParameter.LanguageCollectStr[322]) {					//2D LED 增益
				ObjText.Text = MyParameter.LanguageCollectStr[334];
			} else if (TxtStr == MyParameter.LanguageCollectStr[323]) {					//2D Illuminator 增益
				ObjText.Text = MyParameter.LanguageCollectStr[335];
			} else if (TxtStr == MyParameter.LanguageCollectStr[359]) {					//2D Illuminator (Bar code width)
				ObjText.Text = MyParameter.LanguageCollectStr[366] + "\r\n" + MyParameter.LanguageCollectStr[201];
			} else if (TxtStr == MyParameter.LanguageCollectStr[360]) {					//2D Illuminator (Bar code height)
				ObjText.Text = MyParameter.LanguageCollectStr[367] + "\r\n" + MyParameter.LanguageCollectStr[201];
			} else if (TxtStr == MyParameter.LanguageCollectStr[358]) {					//掃描順序
				ObjText.Text = MyParameter.LanguageCollectStr[368] + "\r\n" + MyParameter.LanguageCollectStr[201];
			} else if (TxtStr == MyParameter.LanguageCollectStr[361]) {					//2D LED (X Coordinate)
				ObjText.Text = MyParameter.LanguageCollectStr[369] + "\r\n" + MyParameter.LanguageCollectStr[201];
			} else if (TxtStr == MyParameter.LanguageCollectStr[362]) {					//2D LED (Y Coordinate)
				ObjText.Text = MyParameter.LanguageCollectStr[370] + "\r\n" + MyParameter.LanguageCollectStr[201];
			} else {
				ObjText.Text = TxtStr + "\r\n" + MyParameter.LanguageCollectStr[201];
			}
		}

		/// <summary>
		/// CODE39系列
		/// </summary>
		private void Prompt_Code39Series(TextBox ObjText, string TxtStr) {
			int i = 0;
			string StrTemp = "";

			// The first pass tries the three titles 141, 142 and 143. A title joined directly to
			// entry 144, with no separator, is an enable item and is shown as is. Entry 150
			// followed by the title in parentheses is the identifier item and gets entry 224 for
			// all three titles.
			for (i = 0; i < 3; i++) {
				StrTemp = MyParameter.LanguageCollectStr[141 + i] + MyParameter.LanguageCollectStr[144];		//例如CODE39 Switch to 致能
				if (TxtStr == StrTemp) {
					ObjText.Text = StrTemp;
					return;
				}
				StrTemp = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[141 + i] + ")";//例如CODE39 Identifier (CODE39 Switch to 致能)
				if (TxtStr == StrTemp) {
					ObjText.Text = MyParameter.LanguageCollectStr[224];
					return;
				}
			}
			// The second pass uses only title 141. Entries 145 to 149 are matched in the
			// parenthesised form and 151 and 152 as bare text. A match shows the entry 74 places
			// further on; for example, item 146 gives entry 220 and item 152 gives entry 226.
			for (i = 145; i < 153; i++) {
				if (i > 150) {
					StrTemp = MyParameter.LanguageCollectStr[i];//最后几个特殊项目判断
				} else {
					StrTemp = MyParameter.LanguageCollectStr[i] + "(" + MyParameter.LanguageCollectStr[141] + ")";//如CODE39 Switch to as Code32
				}
				if (TxtStr == StrTemp) {
					ObjText.Text = MyParameter.LanguageCollectStr[i + 74];
					return;
				}
				// The loop's own increment then moves i to 151, so entry 150 is not retried here;
				// its identifier form was already handled in the first pass with the same result,
				// 224.
				if (i == 149) {
					i = 150;//MyParameter.LanguageCollectStr[150]="讀取識別碼":字符串中有三項幾乎相同，只有兩項有特殊附加指令
				}
			}
			ObjText.Text = TxtStr;
		}

		/// <summary>
		/// CODABAR系列
		/// </summary>
		private void Prompt_CodabarSeries(TextBox ObjText, string TxtStr) {
			int i = 0;
			string StrTemp = "";
			// The title is entry 98. The jump at 150 sends i to 156, so the indices tried are 144
			// to 150 and 156 to 158. Entries 151 to 155 are skipped, and 153 to 155 serve as
			// prefixes in the second pass. Index 144 forms title plus entry, 145 to 150 use the
			// parenthesised form, and 156 to 158 are bare entries.
			for (i = 144; i < 159; i++) {
				if (i == 144) {
					StrTemp = MyParameter.LanguageCollectStr[98] + MyParameter.LanguageCollectStr[i];
				} else if (i > 150) {
					StrTemp = MyParameter.LanguageCollectStr[i];
				} else {
					StrTemp = MyParameter.LanguageCollectStr[i] + "(" + MyParameter.LanguageCollectStr[98] + ")";
				}
				if (TxtStr == StrTemp) {
					// Results: 157 shows entry 228 plus the item; 156 and 158 use offset 71
					// (entries 227 and 229); 145 to 150 use offset 74 (entries 219 to 224); 144
					// shows the item text.
					if (i == 157) {																	//RS Transmit
						ObjText.Text = MyParameter.LanguageCollectStr[228] + TxtStr;
						return;
					} else if (i > 150) {
						ObjText.Text = MyParameter.LanguageCollectStr[i + 71];//要把"讀取識別碼"、"切換為"、"需要"去掉
						return;
					} else if (i != 144) {
						ObjText.Text = MyParameter.LanguageCollectStr[i + 74];//要把前十五項前面的空格去掉
						return;
					}
					ObjText.Text = StrTemp;
					return;
				}
				if (i == 150) {
					i = 155;
				}
			}
			// T16Series is a fixed, untranslated prefix tied to the outer index: "ABC " with entry
			// 153, "CX " with 154 and "Coupling " with 155. The initial value is overwritten on
			// the first pass.
			string T16Series = "ABC ";
			for (i = 0; i < 3; i++) {
				if (i == 0) {
					T16Series = "ABC ";
				} else if (i == 1) {
					T16Series = "CX ";
				} else {
					T16Series = "Coupling ";
				}
				// The inner index jumps from 144 to 158 and then increments, so only 144, 159 and
				// 160 are tried. For 144 the joined text is shown; for 159 or 160 the literal
				// prefix is put before entry 230 or 231.
				for (int j = 144; j < 161; j++) {
					StrTemp = MyParameter.LanguageCollectStr[153 + i] + MyParameter.LanguageCollectStr[j];//例如ABC Codabar Switch to 致能
					if (TxtStr == StrTemp) {
						if (j != 144) {
							StrTemp = T16Series + MyParameter.LanguageCollectStr[j + 71];
						}
						ObjText.Text = StrTemp;
						return;
					}
					if (j == 144) {
						j = 158;
					}
				}
			}
			ObjText.Text = TxtStr;
		}

		/// <summary>
		/// Barcode for 25系列：除Plessey Telepen外其他都包括
		/// </summary>
		private void Prompt_BarcodeFor25Series(TextBox ObjText, string TxtStr, byte ShowTitle) {
			// ShowTitle is the title index passed by ItemShowPrompt (99, 162, 163, 102, 103 or
			// 104). Indices 144 to 150 are tried except 147. Index 144 matches title plus entry
			// and is shown as is; the rest match the parenthesised form and show the entry at
			// offset 74, so 148 gives 222.
			int i = 0;
			string StrTemp = "";
			for (i = 144; i < 151; i++) {
				if (i != 147) {
					if (i == 144) {
						StrTemp = MyParameter.LanguageCollectStr[ShowTitle] + MyParameter.LanguageCollectStr[i];
					} else {
						StrTemp = MyParameter.LanguageCollectStr[i] + "(" + MyParameter.LanguageCollectStr[ShowTitle] + ")";
					}
					if (TxtStr == StrTemp) {
						if (i != 144) {
							ObjText.Text = MyParameter.LanguageCollectStr[i + 74];
							return;
						}
						ObjText.Text = StrTemp;
						return;
					}
				}
			}
			// Only titles 99 and 104 have an extra item. Item 161 maps to entry 232 under title
			// 99. Item 164 under title 104 gets the literal "Code 11 " before entry 233. The other
			// titles go straight to showing TxtStr.
			if (ShowTitle == 99) {
				if (TxtStr == MyParameter.LanguageCollectStr[161]) {
					ObjText.Text = MyParameter.LanguageCollectStr[232];
					return;
				}
			} else if (ShowTitle == 104) {
				if (TxtStr == MyParameter.LanguageCollectStr[164]) {
					ObjText.Text = "Code 11 " + MyParameter.LanguageCollectStr[233];
					return;
				}
			}
			ObjText.Text = TxtStr;
		}

		/// <summary>
		/// Plessey/Telepen系列
		/// </summary>
		private void Prompt_PlesseyTelepen(TextBox ObjText, string TxtStr) {
			int i = 0;
			string StrTemp = "";
			// With title entry 165, checks 146, 148, 149 and 150 in parenthesised form, giving
			// entries 220, 222, 223 and 224.
			for (i = 146; i < 151; i++) {
				if (i != 147) {
					StrTemp = MyParameter.LanguageCollectStr[i] + "(" + MyParameter.LanguageCollectStr[165] + ")";//Telepen2 "Plessey/Telepen Identifier ()"
					if (TxtStr == StrTemp) {
						ObjText.Text = MyParameter.LanguageCollectStr[i + 74];
						return;
					}
				}
			}
			// This pass uses titles 165, 167 and 168; index 166 is skipped here because it is
			// matched below as a bare item. The identifier form for 165 was already caught in the
			// first loop with the same result, 224.
			for (i = 0; i < 3; i++) {
				if (i == 0) {
					StrTemp = MyParameter.LanguageCollectStr[165] + MyParameter.LanguageCollectStr[144];//Plessey/Telepen Switch to 致能
				} else {
					StrTemp = MyParameter.LanguageCollectStr[166 + i] + MyParameter.LanguageCollectStr[144];//MSI/Plessey000 Switch to 致能
				}
				if (TxtStr == StrTemp) {
					ObjText.Text = StrTemp;
					return;
				}
				if (i == 0) {
					StrTemp = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[165] + ")";		//Plessey/Telepen Identifier ()
				} else {
					StrTemp = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[166 + i] + ")";	//MSI/Plessey000 Identifier ()
				}
				if (TxtStr == StrTemp) {
					ObjText.Text = MyParameter.LanguageCollectStr[224];
					return;
				}
			}
			// Remaining single cases: bare item 166 gets the literal "MSI " before entry 233,
			// entry 146 with title 167 in parentheses gives entry 220, and bare item 169 gives
			// entry 234.
			if (TxtStr == MyParameter.LanguageCollectStr[166]) {
				ObjText.Text = "MSI " + MyParameter.LanguageCollectStr[233];
				return;
			}
			StrTemp = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[167] + ")";
			if (TxtStr == StrTemp) {
				ObjText.Text = MyParameter.LanguageCollectStr[220];
				return;
			}
			if (TxtStr == MyParameter.LanguageCollectStr[169]) {//MSI校驗規則
				ObjText.Text = MyParameter.LanguageCollectStr[234];
				return;
			}
			ObjText.Text = TxtStr;
		}

		/// <summary>
		/// UPC/EAN系列
		/// </summary>
		private void Prompt_EAN_UPC_Series(TextBox ObjText, string TxtStr, byte ShowTitle) {
			int i = 0;
			string StrTemp = "";

			// The jumps below leave only 144, 146, 150, 170 and 174 to 177 to try: after 144 the
			// increment lands on 146, after 146 on 150, after 150 on 170, and after 170 on 174.
			// Index 144 uses title plus entry and is shown as is; all others use the parenthesised
			// form.
			for (i = 144; i < 178; i++) {
				if (i == 144) {
					StrTemp = MyParameter.LanguageCollectStr[ShowTitle] + MyParameter.LanguageCollectStr[144];
				} else {
					StrTemp = MyParameter.LanguageCollectStr[i] + "(" + MyParameter.LanguageCollectStr[ShowTitle] + ")";
				}
				// For the tried indices, 146 and 150 use offset 74 (entries 220 and 224) and 170
				// gives entry 235. Indices 174 and 175 show the entry itself followed by entry
				// 236, and 176 and 177 use offset 61 (entries 237 and 238).
				if (TxtStr == StrTemp) {
					if (i == 144) {
						ObjText.Text = StrTemp;
					} else if (i < 151) {
						ObjText.Text = MyParameter.LanguageCollectStr[i + 74];//除第一項，其他減掉（號內前綴
					} else if (i == 170) {
						ObjText.Text = MyParameter.LanguageCollectStr[235];//EAN8補碼到EAN13
					} else if (i < 176) {
						ObjText.Text = MyParameter.LanguageCollectStr[i] + MyParameter.LanguageCollectStr[236];//把所有項最后加上"地址顯示"一詞
					} else {
						ObjText.Text = MyParameter.LanguageCollectStr[i + 61];//把最后四項前面去掉--Msb 數字格式、解碼位數（上）.....
					}
					return;
				}
				if (i == 144) {
					i = 145;//特殊項的判斷
				} else if (i == 146) {
					i = 149;//特殊項的判斷
				} else if (i == 150) {
					i = 169;//特殊項的判斷
				} else if (i == 170) {
					i = 173;//特殊項的判斷
				}
			}
			// Extra bare items depend on the title passed in. Title 106 checks items 171 to 173
			// and prefixes entry 228, 107 checks item 178, and 109 checks 179 to 181. Title 108
			// has no extra items.
			if (ShowTitle == 106) {//EAN-8
				for (i = 171; i < 174; i++) {
					if (TxtStr == MyParameter.LanguageCollectStr[i]) {
						ObjText.Text = MyParameter.LanguageCollectStr[228] + TxtStr;//為B178(EAN-8)前面加EAN-8，為B179前面加Bookland EAN組合
						return;
					}
				}
			} else if (ShowTitle == 107) {//EAN-13
				if (TxtStr == MyParameter.LanguageCollectStr[178]) {
					ObjText.Text = MyParameter.LanguageCollectStr[228] + " EAN-13";
					return;
				}
			} else if (ShowTitle == 109) {
				for (i = 179; i < 182; i++) {
					if (TxtStr == MyParameter.LanguageCollectStr[i]) {
						// Item 181 gets entry 228 and a literal " UPC-A", while 179 and 180 get
						// entry 239 before the item text.
						if (i == 181) {//UPC A Coupon
							ObjText.Text = MyParameter.LanguageCollectStr[228] + " UPC-A";//為B181前面加UPC-A
							return;
						}
						ObjText.Text = MyParameter.LanguageCollectStr[239] + TxtStr;//為每項開頭加Boobland
						return;
					}
				}
			}
			ObjText.Text = TxtStr;
		}

		/// <summary>
		/// Code_X系列
		/// </summary>
		private void Prompt_Code_X_Series(TextBox ObjText, string TxtStr) {
			int i = 0;
			string StrTemp = "";

			// The titles are entries 182 to 184, and each index is tried against all three. After
			// 144 the loop jumps to 148, so the indices are 144, 148, 149 and 150. For title 184
			// with 148 or 149, the item is the bare entry 37 places on (185 or 186), not the
			// parenthesised form.
			for (i = 144; i < 151; i++) {
				for (int j = 182; j < 185; j++) {
					if (i == 144) {
						StrTemp = MyParameter.LanguageCollectStr[j] + MyParameter.LanguageCollectStr[i];
					} else if ((j == 184) && (i < 150)) {
						StrTemp = MyParameter.LanguageCollectStr[i + 37];//"B196:B201"
					} else {
						StrTemp = MyParameter.LanguageCollectStr[i] + "(" + MyParameter.LanguageCollectStr[j] + ")";
					}
					if (TxtStr == StrTemp) {
						// Those title-184 items use offset 92 (entries 240 and 241). The rest use
						// offset 74, so 148, 149 and 150 give 222, 223 and 224, and 144 shows the
						// joined text.
						if ((j == 184) && (i > 144) && (i < 150)) {//前文參考
							ObjText.Text = MyParameter.LanguageCollectStr[i + 92];//原"Micropdf417-前置碼
							return;
						}
						if (i != 144) {
							ObjText.Text = MyParameter.LanguageCollectStr[i + 74];//原"數據格式與""被取代
							return;
						}
						ObjText.Text = StrTemp;
						return;
					}
				}
				if (i == 144) {
					i = 147;//此framesequence序列"讀取識別碼"在第二行，與其他不同
				}
			}
			ObjText.Text = TxtStr;
		}

		/// <summary>
		/// DataBarSeries系列
		/// </summary>
		private void Prompt_DataBarSeries(TextBox ObjText, string TxtStr) {
			int i = 0;
			string StrTemp = "";
			// The inner jump from 187 lands on 190, so the titles tried for each index are 187,
			// 190 and 191. The outer jumps leave indices 144, 146, 148, 149, 150, 188 and 189.
			// Matching 188 or 189 uses offset 54 (entries 242 and 243), 146 to 150 use offset 74,
			// and 144 shows the joined text.
			for (i = 144; i < 190; i++) {
				for (int j = 187; j < 192; j++) {
					if (i == 144) {
						StrTemp = MyParameter.LanguageCollectStr[j] + MyParameter.LanguageCollectStr[i];
					} else {
						StrTemp = MyParameter.LanguageCollectStr[i] + "(" + MyParameter.LanguageCollectStr[j] + ")";//例如DataBar14 Switch to 致能
					}
					if (TxtStr == StrTemp) {
						if (i > 150) {
							ObjText.Text = MyParameter.LanguageCollectStr[i + 54];//原"Micropdf417-前置碼"
						} else if (i != 144) {
							ObjText.Text = MyParameter.LanguageCollectStr[i + 74];//原"數據格式與""被取代
						} else {
							ObjText.Text = StrTemp;
						}
						return;
					}
					if (j == 187) {
						j = 189;//B216:B218
					}
				}
				if (i == 144) {
					i = 145;//"ASCII前導"與"RS傳送"分開，以備用
				} else if (i == 146) {
					i = 147;//"UPC擴展"與"RS傳送"分開，以備用
				} else if (i == 150) {
					i = 187;//"切換為"、"啟用"與"需要"三項為"DataBar擴展碼選項"和"DataBar合併碼選項" "DataBar14"分開，以備用
				}
			}
			ObjText.Text = TxtStr;
		}

		/// <summary>
		/// 2D條碼
		/// </summary>
		private void Prompt_2DBarcode(TextBox ObjText, string TxtStr) {
			int i = 0;
			string StrTemp = "";
			// The title is entry 192. The jump after 144 leaves only 144 and 150 to try, with 150
			// giving entry 224. A matched item also gets entry 201 added; an unmatched one does
			// not.
			for (i = 144; i < 151; i++) {
				if (i == 144) {
					StrTemp = MyParameter.LanguageCollectStr[192] + MyParameter.LanguageCollectStr[i];
				} else {
					StrTemp = MyParameter.LanguageCollectStr[i] + "(" + MyParameter.LanguageCollectStr[192] + ")";//例如Micropdf417 Switch to 致能
				}
				if (TxtStr == StrTemp) {
					if (i != 144) {
						ObjText.Text = MyParameter.LanguageCollectStr[i + 74];//原"數據格式與""被取代
					} else {
						ObjText.Text = StrTemp;
					}
					ObjText.Text = ObjText.Text + "\r\n" + MyParameter.LanguageCollectStr[201];
					return;
				}
				if (i == 144) {
					i = 149;//從"RS傳送"到"附加數據"
				}
			}
			ObjText.Text = TxtStr;
		}
	}
}
