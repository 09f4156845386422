/*
 * Builds a read-only WinForms view of a barcode scanner's configuration: a tree of setting groups
 * and, for the group picked by its text, a two-column list of setting names and formatted values.
 * Every value is read from row ALL_TABLEState.Current of MyParameter.BarcodeSetTable at a fixed
 * byte offset. MatchParameter compares those bytes with row MyParameter.eMatchTableState to mark
 * changed rows with an icon. Create_TreeNode uses CheckItemCreate and the RunItem flags to decide
 * which group nodes exist. TreeShowListView turns node text back into MyParameter.TreeItemNumber
 * and calls one Show* method, which picks device-specific rows through CheckRun_TAB_Type,
 * Set_Tab_Type and small formatters, some of which clamp or rewrite table bytes as they read them.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Text;

namespace RALVINEX
{
    /// <summary>
    /// Holds no fields of its own. All input and output state lives in MyParameter (the setting
    /// table, run flags, language strings, TreeItemNumber) and in the WinForms controls passed in,
    /// so an instance can be created wherever it is needed.
    /// </summary>
    public class T_L_ViewObj
    {
        //*******************************************************************************
        // Image List
        //*******************************************************************************
        public void Create_ImageObj(ImageList ObjIL, string BmpName)
        {
            // Loads one bitmap from the Picture folder under the program directory and appends it
            // to the image list, so each image's index equals the order of the calls.
            // Create_TreeNode uses SelectedImageIndex 1 and WriteItemListView uses ImageIndex 2,
            // so those refer to the second and third images added.
            string strBitMapPath;
            //
            strBitMapPath = MyParameter.ProgramPlace + @"\Picture\" + BmpName;
            // The path is built with backslashes and then converted to the platform's directory
            // separator, so the same code works where '\' is not a separator. The second Bitmap
            // argument is the useIcm flag, which applies the file's embedded color management when
            // true. A missing or unreadable file makes the Bitmap constructor throw.
            Bitmap ObjBmp = new Bitmap(strBitMapPath.Replace('\\', System.IO.Path.DirectorySeparatorChar), true); //true:连结色忽略(还色化）
            ObjIL.Images.Add(ObjBmp);
        }

        //*******************************************************************************
        //
        //*******************************************************************************
        private bool CheckItemCreate(int TabS)
        {
            // Returns true when at least one RunItem flag belonging to group TabS is set. TabS
            // uses the same numbering as TreeItemNumber: 1 is the scan-application group and 2 to
            // 20 are the later groups. Any other value, including 0 and 21 or more, falls through
            // every branch and returns false.
            bool CheckItemExist = false;

            //Tab2
            if (TabS == 1)
            {
                if (MyParameter.RunItem[1])
                {
                    CheckItemExist = true; //1.Scan Application + Version
                }
                if (MyParameter.RunItem[9])
                {
                    CheckItemExist = true; //2.Version
                }
                if (MyParameter.RunItem[10])
                {
                    CheckItemExist = true; //2.01 ~ 2.61
                }
                if (MyParameter.RunItem[14])
                {
                    CheckItemExist = true; //2.01 ~ 2.61
                }
            }
            else if (TabS == 2) //Tab3
            {
                // Group 2 is present if any of RunItem[2] to RunItem[6] is set. The loop does not
                // stop at the first hit, but the result only changes from false to true.
                for (byte i = 2; i < 7; i++)
                {
                    if (MyParameter.RunItem[i])
                    {
                        CheckItemExist = true; //3.01/3.02/3.03/3.04/3.05
                    }
                }
            }
            else if (TabS == 3) //Tab4 - RS232
            {
                if (MyParameter.RunItem[7])
                {
                    CheckItemExist = true; //4.01 ~ 4.03
                }
                if (MyParameter.RunItem[8])
                {
                    CheckItemExist = true; //4.02+others
                }
                if (MyParameter.RunItem[12])
                {
                    CheckItemExist = true; //4.09 ~ 4.13
                }
            }
            else if (TabS == 4) //Tab5
            {
                if (MyParameter.RunItem[0])
                {
                    CheckItemExist = true; //5.01 ~ 5.07
                }
                if (MyParameter.RunItem[11])
                {
                    CheckItemExist = true; //5.12 ~ 5.14
                }
                if (MyParameter.RunItem[13])
                {
                    CheckItemExist = true; //5.08 ~ 5.10 + 5.11
                }
                // Group 4 also covers RunItem[15] to RunItem[18]. The upper bound 19 is exclusive,
                // so RunItem[19] and RunItem[20] are not checked here.
                for (byte i = 15; i < 19; i++)
                {
                    if (MyParameter.RunItem[i])
                    {
                        CheckItemExist = true; //5.15 ~ 5.17 + 5.18(add)
                    }
                }
            }
            else if (TabS == 5) //Tab6
            {
                if (MyParameter.RunItem[21])
                {
                    CheckItemExist = true; // + 6.02 ~ 6.14
                }
                if (MyParameter.RunItem[22])
                {
                    CheckItemExist = true; // + 6.15 ~ 6.19
                }
            }
            else if (TabS == 6) //Tab7
            {
                if (MyParameter.RunItem[23])
                {
                    CheckItemExist = true;
                } // + 7.01 ~ 7.11
                if (MyParameter.RunItem[24])
                {
                    CheckItemExist = true;
                } // + 7.12 ~ 7.14
            }
            else if (TabS == 7) //Tab8
            {
                if (MyParameter.RunItem[25])
                {
                    CheckItemExist = true;
                } // + 8.01 ~ 8.11
                if (MyParameter.RunItem[47])
                {
                    CheckItemExist = true;
                } // + 8.13 ~ 8.17
            }
            else if (TabS >= 8 && TabS <= 12) //Tab9-Tab13
            {
                // Groups 8 to 12 each map to a single flag at TabS + 18, so 8 gives RunItem[26]
                // and 12 gives RunItem[30]. Show7_10_For25Series uses the same offset with
                // TreeItemNumber, and Show11_Code11Series reads RunItem[30] for group 12.
                if (MyParameter.RunItem[TabS + 18])
                {
                    CheckItemExist = true;
                } // + 9.01 ~ 9.06  10.01 ~ 10.06 11.01 ~ 11.02 12.01 ~ 12.03 13.01 ~ 13.04
            }
            else if (TabS == 13) //Tab14
            {
                if (MyParameter.RunItem[31])
                {
                    CheckItemExist = true;
                } // + 14.01 ~ 14.06
                if (MyParameter.RunItem[32])
                {
                    CheckItemExist = true;
                } // + 14.07 ~ 14.10
                if (MyParameter.RunItem[33])
                {
                    CheckItemExist = true;
                } // + 14.11 ~ 14.15
            }
            else if (TabS == 14) //Tab15
            {
                if (MyParameter.RunItem[34])
                {
                    CheckItemExist = true;
                } //+ 15.01 ~ 15.11
                if (MyParameter.RunItem[48])
                {
                    CheckItemExist = true;
                } //+ 15.12 ~ 15.17
            }
            else if (TabS >= 15 && TabS <= 17) //Tab16-Tab18
            {
                // Groups 15 to 17 map to RunItem[TabS + 20]: 15 gives RunItem[35] (UPC-A), 16
                // gives RunItem[36] (EAN-8) and 17 gives RunItem[37] (UPC-E). The same flags gate
                // Show14, Show15 and Show16.
                if (MyParameter.RunItem[TabS + 20])
                {
                    CheckItemExist = true;
                } // + 16.01 ~ 16.10  17.01 ~ 17.09 18.01 ~ 18.05
            }
            else if (TabS == 18) //Tab19
            {
                if (MyParameter.RunItem[38])
                {
                    CheckItemExist = true;
                } // + 19.01 ~ 19.06
                if (MyParameter.RunItem[39])
                {
                    CheckItemExist = true;
                } // + 19.07 ~ 19.10
                if (MyParameter.RunItem[40])
                {
                    CheckItemExist = true;
                } // + 19.11 ~ 19.15
            }
            else if (TabS == 19) //Tab20
            {
                if (MyParameter.RunItem[41])
                {
                    CheckItemExist = true;
                } // + 20.01 ~ 20.06
                if (MyParameter.RunItem[42])
                {
                    CheckItemExist = true;
                } // + 20.07 ~ 20.10
                if (MyParameter.RunItem[43])
                {
                    CheckItemExist = true;
                } // + 20.11 ~ 20.15
            }
            else if (TabS == 20) //Tab21
            {
                if (MyParameter.RunItem[44])
                {
                    CheckItemExist = true;
                } // + 21.01 ~ 21.06
                if (MyParameter.RunItem[45])
                {
                    CheckItemExist = true;
                } // + 21.07 ~ 21.12
                if (MyParameter.RunItem[46])
                {
                    CheckItemExist = true;
                } // + 21.13 ~ 21.15
                // RunItem[54] is also the flag that gates the MicroPDF417 rows in
                // Show19_2DBarcodeSeries, which is why group 20 counts it.
                if (MyParameter.RunItem[54])
                {
                    CheckItemExist = true;
                } // + 21.16 ~ 21.17
            }
            return CheckItemExist;
        }

        //*******************************************************************************
        //
        //*******************************************************************************
        public void Create_TreeNode(TreeView ObjTree)
        {
            //1.ScanApplication root
            TreeNode TN_CreateFill1 = new TreeNode(MyParameter.LanguageCollectStr[93]); //ScanApplication
            // CountSum runs over language-string indices. A string index minus 92 gives the group
            // number, so index 94 is group 2 and index 111 is group 19.
            int CountSum;
            // InitNumber is the index of the next child to be added. After each Add, the
            // post-increment lets SelectedImageIndex be set on the node that was just appended
            // without looking it up again.
            int InitNumber = 0;

            // The first child uses string 90 rather than 93, and its group number is 1.
            // TreeShowListView tests string 90 separately for the same reason, and it is the only
            // group whose text is not 92 plus its number.
            if (CheckItemCreate(1))
            //Tab2
            {
                TN_CreateFill1.Nodes.Add(MyParameter.LanguageCollectStr[90]);
                TN_CreateFill1.Nodes[InitNumber++].SelectedImageIndex = 1; //ScanApplication + Version
            }
            for (CountSum = 94; CountSum < 112; CountSum++)
            {
                // With CountSum = 94 this calls CheckItemCreate(2), and with CountSum = 111 it
                // calls CheckItemCreate(19). A group whose flags are all clear gets no node, so
                // later children shift down and InitNumber keeps them aligned.
                if (CheckItemCreate(CountSum - 92))
                {
                    TN_CreateFill1.Nodes.Add(MyParameter.LanguageCollectStr[CountSum]);
                    TN_CreateFill1.Nodes[InitNumber++].SelectedImageIndex = 1;
                }
            }
            // Group 20 (string 112) needs both its run flags and CheckRun_TAB_Type("010100"). On
            // other device types the node is omitted even when RunItem[44] or a related flag is
            // set.
            if (MyParameter.CheckRun_TAB_Type("010100") && CheckItemCreate(20))
            //Tab21
            {
                TN_CreateFill1.Nodes.Add(MyParameter.LanguageCollectStr[112]); //Advanced Other Settings
                TN_CreateFill1.Nodes[InitNumber++].SelectedImageIndex = 1;
            }
            // The Others and Error nodes depend on counters instead of RunItem flags. When either
            // total is 0 the node is left out, and Show20 or Show21 would list nothing anyway.
            if (MyParameter.RunOtherTotal > 0)
            {
                TN_CreateFill1.Nodes.Add(MyParameter.LanguageCollectStr[113]); //Others
                TN_CreateFill1.Nodes[InitNumber++].SelectedImageIndex = 1;
            }
            if (MyParameter.RunErrorTotal > 0)
            {
                TN_CreateFill1.Nodes.Add(MyParameter.LanguageCollectStr[114]); //Error
                TN_CreateFill1.Nodes[InitNumber++].SelectedImageIndex = 1;
            }
            // The root is added after all its children, so a TreeView that is drawing never shows
            // a half-built branch. Node text is the only key TreeShowListView uses later, so if
            // two language strings are equal the lower-numbered group wins when a node is clicked.
            ObjTree.Nodes.Add(TN_CreateFill1);
        }

        public void AddOne_TreeNode(TreeView ObjTree, string StrTitle)
        {
            // Appends a child under the first root node only. The tree must already hold a root,
            // for example one built by Create_TreeNode, or Nodes[0] throws.
            ObjTree.Nodes[0].Nodes.Add(StrTitle);
        }

        //*******************************************************************************
        //
        //*******************************************************************************
        public bool MatchParameter(int TabS, byte Index, byte StrLen)
        {
            // Returns true when the current value differs from the reference row, and the result
            // is passed on as WriteItemListView's Remarks flag. Every caller passes 8 as Index,
            // and the method body never reads it.
            byte RunTry, OldTry;

            // Multi-byte settings are compared byte by byte over offsets TabS to TabS + StrLen -
            // 1, and the method returns at the first mismatch. For example, MatchParameter(54, 8,
            // 10) checks offsets 54 to 63.
            if (StrLen > 1)
            {
                for (byte i = 0; i < StrLen; i++)
                {
                    RunTry = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, TabS + i]; //check value
                    OldTry = MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, TabS + i]; //master value
                    if (RunTry != OldTry)
                    {
                        return true; //don't match, must be modified
                    }
                }
            }
            else if (StrLen == 1)
            {
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, TabS] != MyParameter.BarcodeSetTable[MyParameter.eMatchTableState, TabS])
                {
                    return true;
                }
            }
            return false; //match
        }

        //*******************************************************************************
        //
        //*******************************************************************************
        private void WriteItemListView(ListView ObjList, string Str1Property, string Str2Parameter, bool Remarks)
        {
            // One list row holds the property name as its text and the formatted value as its only
            // subitem. Each caller adds rows in display order, and the list is cleared only by
            // TreeShowListView.
            ListViewItem LI_WriteItemToListView = new ListViewItem(Str1Property);
            //
            LI_WriteItemToListView.UseItemStyleForSubItems = false;
            LI_WriteItemToListView.Font = Properties.Settings.Default.Sys_UsualnessFont;
            // Remarks true shows image 2 from the list view's image list. Callers pass
            // MatchParameter's result here, except the Others rows, which always pass true, and
            // the Error rows, which always pass false.
            if (Remarks)
            {
                LI_WriteItemToListView.ImageIndex = 2;
            } //Bi
            LI_WriteItemToListView.SubItems.Add(Str2Parameter, Color.Navy, LI_WriteItemToListView.BackColor, LI_WriteItemToListView.Font);
            ObjList.Items.Add(LI_WriteItemToListView);
        }

        //*******************************************************************************
        //PublicFunction
        //*******************************************************************************
        private string EnableShow(short TabS, byte Contrast, byte Mode)
        {
            // Every caller passes Contrast = 1, so a stored value of 1 selects the positive word.
            // Any other byte, such as 0, 2 or 0xFF, selects the negative word.
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, TabS] == Contrast)
            {
                //==
                if (Mode == 0)
                {
                    // Mode selects a word pair: 0 is Enable/Disable, 1 is Send/Not send, 2 is
                    // On/Off and 3 is Send CD/Not send CD. A Mode above 3 falls through both
                    // branches to "Null-Error".
                    return "Enable";
                }
                else if (Mode == 1)
                {
                    return "Send";
                }
                else if (Mode == 2)
                {
                    return "On";
                }
                else if (Mode == 3)
                {
                    return "Send CD";
                }
            }
            else
            {
                //!=
                if (Mode == 0)
                {
                    return "Disable";
                }
                else if (Mode == 1)
                {
                    return "Not send";
                }
                else if (Mode == 2)
                {
                    return "Off";
                }
                else if (Mode == 3)
                {
                    return "Not send CD";
                }
            }
            //
            return "Null-Error";
        }

        /// <summary>
        /// Formats a run of character bytes, such as a prefix, suffix or trigger string. Each byte
        /// from 1 to 254 becomes "{" + CharSwapASCII(byte) + "}", and the run ends at the first 0
        /// or 255 or after StrLen bytes.
        /// </summary>
        private string ListStrShow(short TabS, byte StrLen)
        {
            string StrDataShow = "";
            byte ucValue;
            bool ExitItem = false;

            for (byte i = 0; i < StrLen; i++)
            {
                ucValue = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, TabS + i];
                // Example with StrLen 5 and bytes 0x41, 0x42, 0x00: the loop emits two brace
                // groups and stops at the zero. It never reads the remaining two bytes.
                if (ucValue < 255 && ucValue > 0)
                {
                    StrDataShow += "{" + MyParameter.CharSwapASCII(ucValue) + "}";
                    // On the last allowed byte, ExitItem ends the loop through the break below. A
                    // full run of StrLen non-terminator bytes is therefore shown completely.
                    if (i == StrLen - 1)
                    {
                        ExitItem = true;
                        i = StrLen;
                    }
                }
                else
                {
                    // If the very first byte is 0 or 255, it is still formatted once, so an empty
                    // setting shows as one brace group instead of an empty cell. A terminator
                    // found later is not shown.
                    if (i == 0)
                    {
                        StrDataShow += "{" + MyParameter.CharSwapASCII(ucValue) + "}";
                    }
                    ExitItem = true;
                }
                if (ExitItem)
                {
                    break;
                }
            }
            return StrDataShow;
        }

        /// <summary>
        /// Unlike ListStrShow, this shows every byte, zeros included, because the length comes from
        /// a separate count byte. For example, a count of 3 yields exactly three brace groups, and
        /// a count of 0 yields "".
        /// </summary>
        private string ListStr2Show(short TabS, byte StrLen)
        {
            string StrDataShow = "";
            byte ucValue;

            // A list holds at most 20 bytes, whatever the count byte says.
            for (byte i = 0; i < StrLen && i < 20; i++)
            {
                // TabS + i is computed as int, so offsets near the end of a list, such as 402 +
                // 19, are indexed without byte overflow.
                ucValue = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, TabS + i];
                StrDataShow += "{" + MyParameter.CharSwapASCII(ucValue) + "}";
            }
            return StrDataShow;
        }

        /// <summary>
        /// Shows up to StrLen printable bytes (32 to 127) as one braced string and stops at the
        /// first byte outside that range. For example, bytes '1' and '2' give "{12}". A first byte
        /// of 0 gives "", so the value cell stays empty.
        /// </summary>
        private string TextStrShow(short TabS, byte StrLen)
        {
            string StrDataShow = "";
            byte ucValue;

            for (byte i = 0; i < StrLen; i++)
            {
                ucValue = MyParameter.BarcodeSetTable[ALL_TABLEState.Current, TabS + i];
                if (ucValue <= 31 || ucValue >= 128)
                {
                    break;
                }
                else
                {
                    byte[] byteArray = new byte[1];
                    byteArray[0] = ucValue;
                    // Each byte is decoded by itself. For the 32 to 127 range that passes the
                    // check above, Encoding.Default yields the plain ASCII character whichever
                    // code page or UTF-8 it maps to.
                    StrDataShow += Encoding.Default.GetString(byteArray).Trim(new Char[] { '\0' });
                }
            }
            // The braces are added only when at least one character was kept, so an unset discrete
            // length shows as an empty cell instead of "{}".
            if (StrDataShow.Length > 0)
            {
                StrDataShow = "{" + StrDataShow + "}";
            }
            return StrDataShow;
        }

        //*******************************************************************************
        //TreeShowListView
        //*******************************************************************************
        public void TreeShowListView(ListView ObjList, string TxtStr)
        {
            // The list is cleared and TreeItemNumber is reset on every call, so clicking a node
            // the code does not recognize leaves the list empty and the number at 0.
            ObjList.Items.Clear();
            MyParameter.TreeItemNumber = 0; //Start Tab2
            //
            string SearchStr = TxtStr;
            //
            if (SearchStr == MyParameter.LanguageCollectStr[90])
            {
                // The scan-application node uses string 90, not 93, so it is tested before the
                // range loop.
                MyParameter.TreeItemNumber = 1; //Scan Application
            }
            else
            {
                // The loop maps string indices 94 to 113 to group numbers 2 to 21, for example 112
                // to 20 and 113 to 21 (Others). The bound is exclusive, so string 114 (Error) is
                // handled after the loop.
                for (byte i = 94; i < 114; i++) //Tab3~Other112~Error114
                {
                    if (SearchStr == MyParameter.LanguageCollectStr[i])
                    {
                        MyParameter.TreeItemNumber = (byte)(i - 92); //TreeItemNumber:Tab2~Tab21!Other+Error
                        break;
                    }
                }
            }
            // The Error node becomes 22 instead of 114 - 92 = 22 through the loop, because the
            // loop stops at 113. The TreeItemNumber == 0 guard keeps an earlier match with the
            // same text from being overwritten.
            if (MyParameter.TreeItemNumber == 0 && SearchStr == MyParameter.LanguageCollectStr[114])
            {
                MyParameter.TreeItemNumber = 22; //Error
            }
            //
            if (MyParameter.TreeItemNumber != 0)
            {
                //
                if (MyParameter.TreeItemNumber == 1)
                {
                    Show01_ScanApplication(ObjList);
                } //1.- Tab002
                else if (MyParameter.TreeItemNumber == 2)
                {
                    Show01_Usualness(ObjList);
                } //1.01~1.12
                else if (MyParameter.TreeItemNumber == 3)
                {
                    Show02_RS232Protocol(ObjList);
                } //2 - Tab004
                else if (MyParameter.TreeItemNumber == 4)
                {
                    Show03_AdvancedItem(ObjList);
                } //3 - Tab005
                else if (MyParameter.TreeItemNumber == 5)
                {
                    Show04_Code39Series(ObjList);
                } //4 - Tab006
                else if (MyParameter.TreeItemNumber == 6)
                {
                    Show05_CodabarSeries(ObjList);
                } //5 - Tab007
                else if (MyParameter.TreeItemNumber == 7)
                {
                    Show06_InterleavedSeries(ObjList);
                } //6 - Tab008
                else if (MyParameter.TreeItemNumber > 7 && MyParameter.TreeItemNumber < 12)
                {
                    Show7_10_For25Series(ObjList);
                } //7-10 - Tab009~Tab011
                else if (MyParameter.TreeItemNumber == 12)
                {
                    Show11_Code11Series(ObjList);
                } //11 - Tab012
                else if (MyParameter.TreeItemNumber == 13)
                {
                    Show12_PlesseyTelepenSeries(ObjList);
                } //12 - Tab013
                else if (MyParameter.TreeItemNumber == 14)
                {
                    Show13_EAN13Series(ObjList);
                } //13 - TAB014
                else if (MyParameter.TreeItemNumber == 15)
                {
                    Show14_UPCASeries(ObjList);
                } //14
                else if (MyParameter.TreeItemNumber == 16)
                {
                    Show15_EAN8Series(ObjList);
                } //15
                else if (MyParameter.TreeItemNumber == 17)
                {
                    Show16_UPCESeries(ObjList);
                } //16
                else if (MyParameter.TreeItemNumber == 18)
                {
                    Show17_Code_X_Series(ObjList);
                } //17
                else if (MyParameter.TreeItemNumber == 19)
                {
                    Show18_DataBarSeries(ObjList);
                } //18
                else if (MyParameter.TreeItemNumber == 20)
                {
                    Show19_2DBarcodeSeries(ObjList);
                } //19
                else if (MyParameter.TreeItemNumber == 21)
                {
                    Show20_OthersItem(ObjList);
                } //20
                else if (MyParameter.TreeItemNumber == 22)
                {
                    Show21_ErrorItem(ObjList);
                } //21
            } //if (TreeItemNumber != 0)
            else
            {
                // Any text that is not a group node, such as the root label (string 93), is echoed
                // to the status line instead of filling the list.
                MyParameter.LineMessage.Text = TxtStr;
            }
        }

        /// <summary>
        /// The P_C01 byte holds the reading mode and is used as a position in ReadMode, while
        /// Set_Tab_Type is used as a position in RunType. The method returns true only when both
        /// characters are '1'. For example, ReadMode "011000100" allows modes 1, 2 and 6.
        /// </summary>
        private bool Check_Run_Scan(string ReadMode, string RunType)
        {
            // A reading-mode byte at or past the end of ReadMode (9 characters in every caller)
            // returns false instead of letting Substring throw.
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] >= ReadMode.Length)
            {
                return false;
            }
            else
            {
                if (ReadMode.Substring(MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01], 1) == "1" && RunType.Substring(MyParameter.Set_Tab_Type, 1) == "1")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reports whether the byte at Index may be shown for the current device type. RunType
        /// works like Check_Run_Scan's: position Set_Tab_Type must be '1', or the method returns
        /// false without touching the table.
        /// </summary>
        private bool Check_Range(short Index, byte Min, byte Max, string RunType, bool Change)
        {
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index] >= Min && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index] <= Max)
            {
                if (RunType.Substring(MyParameter.Set_Tab_Type, 1) == "1")
                {
                    return true;
                }
            }
            else
            {
                // Out of range, with the device type allowed and Change true, the byte is clamped
                // in the current table and the setting is still reported as shown. For example,
                // Check_Range(67, 1, 5, "100001", true) with Set_Tab_Type 0 and value 9 stores 5
                // and returns true. With Change false it returns false.
                if (RunType.Substring(MyParameter.Set_Tab_Type, 1) == "1")
                {
                    if (Change)
                    {
                        if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index] < Min)
                        {
                            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index] = Min;
                        }
                        else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index] > Max)
                        {
                            MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index] = Max;
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads a 16-bit big-endian value from bytes Index and Index + 1, limits it to Min..Max,
        /// and returns it as decimal text. For example, bytes 0x01 and 0x2C give 300.
        /// </summary>
        private string Check_2D_Range(short Index, short Min, short Max, bool Change)
        {
            UInt16 ucValue;

            // The ToString and decimal parse only widen the byte to UInt16. The shift then puts
            // the first byte in the high half before the second byte is ORed in.
            ucValue = Convert.ToUInt16(MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index].ToString(), 10);
            ucValue <<= 8;
            ucValue |= Convert.ToUInt16(MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index + 1].ToString(), 10);
            //
            if (ucValue < Min)
            {
                // A value below Min is stored back as 0x00 followed by (byte)Min. Every caller
                // passes Min = 1, so the pair becomes 0x00, 0x01.
                ucValue = (UInt16)Min;
                if (Change)
                {
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index] = 0x00;
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index + 1] = (byte)Min;
                }
            }
            else if (ucValue > Max)
            {
                ucValue = (UInt16)Max;
                if (Change)
                {
                    // A value above Max is split through a four-digit hex string. For Max 2710
                    // (0x0A96), the text "0A96" gives high byte 0x0A and low byte 0x96.
                    string check_hex = Convert.ToString(ucValue, 16).PadLeft(4, '0').ToUpper();
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index] = Convert.ToByte(check_hex.Substring(0, 2), 16);
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index + 1] = Convert.ToByte(check_hex.Substring(2, 2), 16);
                }
            }
            // The returned text is the clamped value even when Change is false. When Change is
            // true, the clamped bytes are already in the table before the caller's MatchParameter
            // runs.
            return ucValue.ToString();
        }

        //*******************************************************************************
        //1.ScanApplication - Tab02
        //*******************************************************************************
        private void Show01_ScanApplication(ListView ObjList)
        {
            //1.01 Reading Mode
            if (MyParameter.RunItem[1])
            {
                // Offset 1 holds the reading mode. This row is shown first because most later rows
                // depend on it through Check_Run_Scan.
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[115], Show01ReadingMode(), MatchParameter(1, 8, 1));
            }
            //1.10 Scan Timer
            if (MyParameter.RunItem[10])
            {
                // The timer rows appear only when the reading mode allows them for the device. For
                // types 0, 2, 4 and 5, modes 1, 2 and 6 qualify. For types 1 and 3, only modes 1
                // and 6 qualify.
                if (Check_Run_Scan("011000100", "101011") || Check_Run_Scan("010000100", "010100"))
                {
                    // The light on/off row is shown only while P_C10_X1 holds 0 or 1 and the
                    // device is not a CheckRun_TAB_Type("010100") type. A value of 2 or more hides
                    // the row instead of showing a false Enable or Disable.
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C10_X1] < 2 && !MyParameter.CheckRun_TAB_Type("010100")) //light off/on
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[313], EnableShow(65, 1, 0), MatchParameter(65, 8, 1));
                    }
                    //
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C10_X1] == 1 && !MyParameter.CheckRun_TAB_Type("010100") //
                        || MyParameter.CheckRun_TAB_Type("010100"))
                    {
                        // A P_C09 byte of 0xFF hides the whole host-beep block. This is checked
                        // before the row is written, because EnableShow would otherwise render
                        // 0xFF as "Not send".
                        if (MyParameter.RunItem[9] && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C09] != 0xFF) //Host Beep
                        {
                            WriteItemListView(ObjList, MyParameter.LanguageCollectStr[135], EnableShow(53, 1, 1), MatchParameter(53, 8, 1));
                            // The beep string is shown only when P_C09 is set to something other
                            // than 0 or 0xFF. Set_Tab_Type 3 shows 10 bytes from offset 54 plus an
                            // on/off byte at 64. Other types show 7 bytes, and MatchParameter
                            // compares the same count.
                            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C09] != 0x00 && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C09] != 0xFF)
                            {
                                if (MyParameter.Set_Tab_Type == 3) //Tab05 - Code39
                                {
                                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[136], ListStrShow(54, 10), MatchParameter(54, 8, 10));
                                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[371], EnableShow(64, 1, 2), MatchParameter(64, 8, 1));
                                }
                                else
                                {
                                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[136], ListStrShow(54, 7), MatchParameter(54, 8, 7));
                                }
                            }
                            //1.10A
                            if (MyParameter.CheckRun_TAB_Type("000100"))
                            {
                                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[354], Show01SameCodeUnwork(70, 3), MatchParameter(70, 8, 1));
                            }
                            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C10_X6] < 61)
                            {
                                if (MyParameter.CheckRun_TAB_Type("010000")) //1.10.1
                                {
                                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[354], Show01_ScanTimer(70), MatchParameter(70, 8, 1));
                                }
                                else //1.10.2
                                {
                                    // Plain seconds, for example 30 shows "30 sec". A value of 0
                                    // is shown as "0 sec", unlike the Show01_ScanTimer branch
                                    // above, where 0 shows the infinity string.
                                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[318], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C10_X6].ToString() + " sec", MatchParameter(70, 8, 1));
                                }
                            }
                        }
                    }
                }
                else if (Check_Run_Scan("000111011", "010100"))
                {
                    if (MyParameter.CheckRun_TAB_Type("000100"))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[354], Show01SameCodeUnwork(70, 3), MatchParameter(70, 8, 1));
                    } //1.10.A
                    else
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[354], Show01_ScanTimer(70), MatchParameter(70, 8, 1));
                    }
                }
                //1.11
                if (Check_Run_Scan("100110000", "101011") || Check_Run_Scan("000000100", "010100"))
                {
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C10_X2] < 2)
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[314], EnableShow(66, 1, 2), MatchParameter(66, 8, 1));
                    }
                }
                //1.12
                if (Check_Run_Scan("100011000", "101011") || Check_Run_Scan("000011001", "010100"))
                {
                    if (MyParameter.Check_F_Version(67))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[315], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C10_X3].ToString() + "00 msec", MatchParameter(67, 8, 1));
                    }
                    else if (Check_Range(67, 1, 5, "100001", true))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[315], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C10_X3].ToString() + " sec", MatchParameter(67, 8, 1));
                    }
                    else if (Check_Run_Scan("000011001", "010100")) //1.12.1
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[315], Show01SameCodeUnwork(67, 3), MatchParameter(67, 8, 1));
                    }
                }
                //1.13
                if (Check_Run_Scan("100000000", "101011"))
                {
                    if (Check_Range(68, 3, 60, "100001", true))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[316], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C10_X4].ToString() + " sec", MatchParameter(68, 8, 1));
                    }
                }
                if (Check_Run_Scan("000111000", "010100"))
                {
                    if (Check_Range(68, 0, 60, "010100", true))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[336], Show01_ScanTimer(68), MatchParameter(68, 8, 1));
                    }
                }
                //1.14
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x05) //Continuous Auto Off Mode
                {
                    if (Check_Range(69, 1, 60, "100001", true))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[317], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C10_X5].ToString() + " sec", MatchParameter(69, 8, 1));
                    }
                    else if (Check_Range(69, 0, 60, "010100", true))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[317], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C10_X5].ToString() + " sec", MatchParameter(69, 8, 1));
                    }
                }
                // For mode 6, "010100" devices show two one-byte trigger characters from offsets
                // 71 and 72. Other devices show only offset 71 under a different label.
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x06) //Serial Trigger
                {
                    if (MyParameter.CheckRun_TAB_Type("010100"))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[338], ListStrShow(71, 1), MatchParameter(71, 8, 1));
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[339], ListStrShow(72, 1), MatchParameter(72, 8, 1));
                    }
                    else
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[319], ListStrShow(71, 1), MatchParameter(71, 8, 1));
                    }
                }
            }
            //
            if (MyParameter.IsRunAutoSensing && Check_Run_Scan("000000010", "100011") || Check_Run_Scan("000000010", "001000")) //Auto Sensing
            {
                // Only types 0 and 5 show the light mask. The formatters here are passed row 3,
                // not ALL_TABLEState.Current, and read that row.
                if (MyParameter.Set_Tab_Type == 0x00 || MyParameter.Set_Tab_Type == 0x05) //Tab02 / Tab07
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[325], Show01LightMask(3), MatchParameter(81, 8, 1));
                }
                // Offsets 82 and 83 are shown as raw seconds with no range check, for example 5
                // shows "5 sec".
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[326], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C14_X2].ToString() + " sec", MatchParameter(82, 8, 1));
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[327], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C14_X3].ToString() + " sec", MatchParameter(83, 8, 1));
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[328], Show01AutoSensingDistance(3), MatchParameter(84, 8, 1));
            }
            else if (MyParameter.CheckRun_TAB_Type("010100")) //Trigger Mode + CCD Auto Sensing
            {
                // For type 1 or 3, mode 8 gives sensitivity (offset 81, clamped to 1..25 inside
                // Show01Sensitivity) and an on/off byte at 82. The distance row at 84 appears only
                // when P_C14_X2 is 1. Mode 7 shows distance alone.
                if (Check_Run_Scan("000000001", "010100"))
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[340], Show01Sensitivity(3), MatchParameter(81, 8, 1));
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[341], EnableShow(82, 1, 2), MatchParameter(82, 8, 1));
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C14_X2] == 0x01)
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[328], Show01AutoSensingDistance(3), MatchParameter(84, 8, 1));
                    }
                }
                else if (Check_Run_Scan("000000010", "010100")) //Tab2
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[328], Show01AutoSensingDistance(3), MatchParameter(84, 8, 1));
                }
            }
        }

        private string Show01ReadingMode()
        {
            // Each mode code is named only on the device types that support it. For example, code
            // 0 on a CheckRun_TAB_Type("010100") device, or code 2 on a device that fails
            // CheckRun_TAB_Type("100011"), falls through to "Null-Error".
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x00 && !MyParameter.CheckRun_TAB_Type("010100"))
            {
                return "Flash Mode"; //*exclude Tab03 - CCD
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x01 && MyParameter.Set_Tab_Type != 0x02)
            {
                return "Trigger Mode"; //*exclude Tab03 - OE
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x02 && MyParameter.CheckRun_TAB_Type("100011"))
            {
                return "Toggle Mode"; //*Tab02 / Tab07
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x03 && !MyParameter.CheckRun_TAB_Type("010100"))
            {
                return "Test Mode"; //*exclude Tab03 - CCD
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x04)
            {
                return "Continuous Mode"; //Tab03 OE + CCD
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x05 && MyParameter.Set_Tab_Type != 0x02)
            {
                return "Continuous Auto Off Mode"; //*exclude Tab03 - OE
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x06)
            {
                return "Serial Trigger Mode"; //Tab03 OE + CCD
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x07)
            {
                // Code 7 gets one of two names depending on CheckRun_TAB_Type("011100"), and code
                // 8 is named only for "010100" devices. Codes 9 and above are never named.
                if (MyParameter.CheckRun_TAB_Type("011100"))
                {
                    return "Infrared Auto Sensing Mode";
                }
                else
                {
                    return "Auto Sensing Mode"; //Tab02 - OE / Tab07 - CCD
                }
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C01] == 0x08) //!Infrared
            {
                if (MyParameter.CheckRun_TAB_Type("010100"))
                {
                    return "CCD Auto Sensing Mode"; //Tab3 - CCD
                }
            }
            return "Null-Error";
        }

        /// <summary>
        /// Reads row sTab, which every caller in this class passes as 3, instead of the current
        /// row. Codes 0 to 6 name the colour sequences, and any other code gives "Null-Error".
        /// </summary>
        public string Show01LightMask(byte sTab)
        {
            if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 0x00)
            {
                return "Green -> Red";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 0x01)
            {
                return "Red -> Green";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 0x02)
            {
                return "Green -> Bi-color";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 0x03)
            {
                return "Red -> Bi-color";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 0x04)
            {
                return "Bi-color";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 0x05)
            {
                return "Green";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 0x06)
            {
                return "Red";
            }
            return "Null-Error";
        }

        /// <summary>
        /// Codes 0, 1 and 2 name the three distances from row sTab. Any other byte shows
        /// "Null-Error" and is not clamped.
        /// </summary>
        public string Show01AutoSensingDistance(byte sTab)
        {
            if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X4] == 0x00)
            {
                return "Short";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X4] == 0x01)
            {
                return "Middle";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X4] == 0x02)
            {
                return "Long";
            }
            return "Null-Error";
        }

        /// <summary>
        /// The range check clamps offset 81 of the current row to 1..25, but only on
        /// CheckRun_TAB_Type-style types 1 and 3 per Check_Range's RunType. The value is then read
        /// from row sTab at P_C14_X1.
        /// </summary>
        public string Show01Sensitivity(byte sTab)
        {
            if (Check_Range(81, 1, 25, "010100", true))
            {
                // Values 1 to 20 are shown as numbers and 21 to 24 as names. A stored 25 passes
                // the 1..25 range but matches no branch, so it shows "Null-Error".
                if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] < 21)
                {
                    return MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1].ToString();
                }
                else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 21)
                {
                    return "Low";
                }
                else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 22)
                {
                    return "General";
                }
                else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 23)
                {
                    return "High";
                }
                else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C14_X1] == 24)
                {
                    return "Increase";
                }
            }
            return "Null-Error";
        }

        private string Show01_ScanTimer(short Index)
        {
            // Zero means no time limit and shows language string 355. Any other value is whole
            // seconds, for example 15 shows "15 sec".
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index] == 0)
            {
                return MyParameter.LanguageCollectStr[355]; //infinity
            }
            else
            {
                return MyParameter.BarcodeSetTable[ALL_TABLEState.Current, Index].ToString() + " sec";
            }
        }

        public string Show01SameCodeUnwork(short Index, byte sTab)
        {
            byte SysMode = 0;
            // The format is chosen from the machine version string: the single character at
            // position 6 and the two at positions 8 and 9 are parsed as integers. A string of 9
            // characters or fewer keeps SysMode 0. Non-digits at those positions make int.Parse
            // throw FormatException.
            if (MyParameter.MachineVersion != null && MyParameter.MachineVersion.Length > 9)
            {
                int BigVersion = int.Parse(MyParameter.MachineVersion.Substring(6, 1)); //Big
                int SmallVersion = int.Parse(MyParameter.MachineVersion.Substring(8, 2)); //Small
                // Both parts must pass. For example, parts 2 and 05 select SysMode 1, while 2 and
                // 00 or 1 and 05 keep SysMode 0.
                if (BigVersion > 1 && SmallVersion > 0)
                {
                    SysMode = 1;
                }
            }
            //==
            if (SysMode == 0)
            {
                // In SysMode 0, offset Index of the current row is clamped to 0..60 for types 1
                // and 3. The value is then read from row sTab and shown as whole seconds. On other
                // device types Check_Range fails and the result is "Null-Error".
                if (Check_Range(Index, 0, 60, "010100", true))
                {
                    return MyParameter.BarcodeSetTable[sTab, Index].ToString() + " sec";
                }
            }
            else
            {
                if (MyParameter.BarcodeSetTable[sTab, Index] == 0)
                {
                    return "Disable";
                }
                else if (MyParameter.BarcodeSetTable[sTab, Index] > 0 && MyParameter.BarcodeSetTable[sTab, Index] < 6)
                {
                    return "0." + MyParameter.BarcodeSetTable[sTab, Index].ToString() + " sec";
                }
                else if (MyParameter.BarcodeSetTable[sTab, Index] > 5 && MyParameter.BarcodeSetTable[sTab, Index] < 125)
                {
                    int TmpValue;
                    int CalcValue;
                    int IsOdd;
                    //
                    TmpValue = MyParameter.BarcodeSetTable[sTab, Index] - 5;
                    CalcValue = TmpValue / 2;
                    IsOdd = TmpValue % 2;
                    if (IsOdd == 0)
                    {
                        return CalcValue.ToString() + ".5 sec";
                    }
                    else
                    {
                        CalcValue++;
                        return CalcValue.ToString() + " sec";
                    }
                }
            }
            return "Null-Error";
        }

        //*******************************************************************************
        //1.01~1.09 - Tab02
        //*******************************************************************************
        private void Show01_Usualness(ListView ObjList)
        {
            //1.01 + 1.02 + 1.05 + 1.01.1
            if (MyParameter.RunItem[2])
            {
                // Offsets 2 to 4 hold code ID, an on/off flag and label type. The length-number
                // row (offset 5) is inserted between them only on "010100" devices, so the row
                // order differs by device type.
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[116], Show01CodeID(), MatchParameter(2, 8, 1));
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[117], EnableShow(3, 1, 2), MatchParameter(3, 8, 1));
                if (MyParameter.CheckRun_TAB_Type("010100"))
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[342], Show01LengthNumber(), MatchParameter(5, 8, 1));
                }
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[118], Show01LabelType(), MatchParameter(4, 8, 1));
            }
            //1.03 + 1.04 + 1.06
            if (MyParameter.RunItem[3])
            {
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[119], Show01InterblockDelay(), MatchParameter(6, 8, 1));
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[120], Show01IntercharacterDelay(), MatchParameter(7, 8, 1));
                // Offset 8 is shown as a raw number and is hidden for "010100" devices, while both
                // delay rows above are always shown under RunItem[3].
                if (!MyParameter.CheckRun_TAB_Type("010100"))
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[121], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X3].ToString(), MatchParameter(8, 8, 1));
                }
            }
            //1.08
            if (MyParameter.RunItem[5])
            {
                // The prefix string is listed only while its enable byte (P_C05) is 1. Its length
                // depends on the device: 5 bytes for "100011" types, 10 for Set_Tab_Type 2 and 16
                // otherwise. MatchParameter compares the same number of bytes.
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[122], EnableShow(11, 1, 0), MatchParameter(11, 8, 1));
                //
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C05] == 0x01)
                {
                    if (MyParameter.CheckRun_TAB_Type("100011"))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[123], ListStrShow(12, 5), MatchParameter(12, 8, 5));
                    }
                    else if (MyParameter.Set_Tab_Type == 0x02)
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[123], ListStrShow(12, 10), MatchParameter(12, 8, 10));
                    }
                    else
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[123], ListStrShow(12, 16), MatchParameter(12, 8, 16));
                    }
                }
            }
            //1.09
            if (MyParameter.RunItem[6])
            {
                // The suffix at offsets 28 and 29 repeats the prefix pattern, with the same 5, 10
                // or 16-byte lengths for the same device types.
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[124], EnableShow(28, 1, 0), MatchParameter(28, 8, 1));
                //
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C06] == 0x01)
                {
                    if (MyParameter.CheckRun_TAB_Type("100011"))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[125], ListStrShow(29, 5), MatchParameter(29, 8, 5));
                    }
                    else if (MyParameter.Set_Tab_Type == 0x02)
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[125], ListStrShow(29, 10), MatchParameter(29, 8, 10));
                    }
                    else
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[125], ListStrShow(29, 16), MatchParameter(29, 8, 16));
                    }
                }
            }
            //1.07
            if (MyParameter.RunItem[4])
            {
                // Offset 9 is a two-character string, shown with ListStrShow so it stops at a 0 or
                // 255 byte. This row is added last even though RunItem[4] is tested after
                // RunItem[6].
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[126], ListStrShow(9, 2), MatchParameter(9, 8, 2));
            }
        }

        private string Show01CodeID()
        {
            // P_C02_X1 codes 0 to 3 name the code ID options. Any other byte gives "Null-Error",
            // the fallback every formatter here uses for unknown codes.
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X1] == 0x00)
            {
                return "Disable Code ID";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X1] == 0x01)
            {
                return "Factory ID On";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X1] == 0x02)
            {
                return "AIM ID On";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X1] == 0x03)
            {
                return "Set ID On";
            }
            return "Null-Error";
        }

        private string Show01LabelType()
        {
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X3] == 0x00)
            {
                return "Positive";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X3] == 0x01)
            {
                return "Positive & Negative";
            }
            return "Null-Error";
        }

        /// <summary>
        /// Codes 0 to 5 select fixed delays from 0 to 500 ms. The byte is an index into these
        /// steps, not a count of milliseconds.
        /// </summary>
        private string Show01InterblockDelay()
        {
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X1] == 0x00)
            {
                return "0 ms";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X1] == 0x01)
            {
                return "10 ms";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X1] == 0x02)
            {
                return "50 ms";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X1] == 0x03)
            {
                return "100 ms";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X1] == 0x04)
            {
                return "200 ms";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X1] == 0x05)
            {
                return "500 ms";
            }
            return "Null-Error";
        }

        /// <summary>
        /// Codes 0 to 4 select the inter-character delay, starting at 140 microseconds. As with the
        /// interblock delay, the stored byte is an index into these steps.
        /// </summary>
        private string Show01IntercharacterDelay()
        {
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X2] == 0x00)
            {
                return "140 us";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X2] == 0x01)
            {
                return "500 us";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X2] == 0x02)
            {
                return "1 ms";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X2] == 0x03)
            {
                return "4 ms";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C03_X2] == 0x04)
            {
                return "16 ms";
            }
            return "Null-Error";
        }

        /// <summary>
        /// Code 0 shows "Four" and code 1 shows "Two or Four". Show01_Usualness calls this only on
        /// "010100" devices.
        /// </summary>
        public string Show01LengthNumber()
        {
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X4] == 0x00)
            {
                return "Four";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C02_X4] == 0x01)
            {
                return "Two or Four";
            }
            return "Null-Error";
        }

        //=============================================================================
        //2.Rs232Protocol - Tab004
        //=============================================================================
        private void Show02_RS232Protocol(ListView ObjList)
        {
            //2.01~2.03
            if (MyParameter.RunItem[7])
            {
                // The serial settings occupy offsets 45 to 48, one byte each. DataLength is
                // evaluated before Parity, so a correction DataLength writes into the parity byte
                // is already in the table when Parity and MatchParameter(47) read it.
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[127], Show02BaudRate(), MatchParameter(45, 8, 1));
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[128], Show02DataLength(), MatchParameter(46, 8, 1));
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[129], Show02Parity(), MatchParameter(47, 8, 1));
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[130], Show02StopBits(), MatchParameter(48, 8, 1));
            }
            //2.04 ~ 2.07
            if (MyParameter.RunItem[8])
            {
                // Offsets 49 to 52 are handshaking, an on/off flag, echo timeout and a
                // send/not-send flag, each one byte.
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[131], Show02Hanshaking(), MatchParameter(49, 8, 1));
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[132], EnableShow(50, 1, 2), MatchParameter(50, 8, 1));
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[133], Show02EchoTimeout(), MatchParameter(51, 8, 1));
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[134], EnableShow(52, 1, 0), MatchParameter(52, 8, 1));
            }
        }

        public string Show02BaudRate()
        {
            // Codes 0 to 6 map to 600 to 38400 bps on every device. Codes 7 to 9 (300, 57600 and
            // 115200 bps) are named only when CheckRun_TAB_Type("011100") is true. Otherwise they
            // give "Null-Error".
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X1] == 0x00)
            {
                return "600 bps";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X1] == 0x01)
            {
                return "1200 bps";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X1] == 0x02)
            {
                return "2400 bps";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X1] == 0x03)
            {
                return "4800 bps";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X1] == 0x04)
            {
                return "9600 bps";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X1] == 0x05)
            {
                return "19200 bps";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X1] == 0x06)
            {
                return "38400 bps";
            }
            else if (MyParameter.CheckRun_TAB_Type("011100")) //Draco
            {
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X1] == 0x07)
                {
                    return "300 bps";
                }
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X1] == 0x08)
                {
                    return "57600 bps";
                }
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X1] == 0x09)
                {
                    return "115200 bps";
                }
            }
            return "Null-Error";
        }

        public string Show02DataLength()
        {
            // Showing 7 data bits while parity is 0 (None) also sets the parity byte to 1, which
            // Show02Parity displays as "Even". The current table therefore never keeps 7 bits with
            // no parity after this call.
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X2] == 0x00)
            {
                //4.02
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X3] == 0x00)
                {
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X3] = 0x01;
                } //7bit & even
                return "7 bits";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X2] == 0x01)
            {
                return "8 bits"; //
            }
            return "Null-Error";
        }

        public string Show02Parity()
        {
            // Parity 0 (None) with data bits 0 (7 bits) sets data bits to 1 (8 bits).
            // Show02_RS232Protocol calls DataLength first, which already moves parity away from 0,
            // so this branch changes the table only when Show02Parity is called on its own.
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X3] == 0x00)
            {
                //4.01
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X2] == 0x00)
                {
                    MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X2] = 0x01;
                } //8bit none
                return "None";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X3] == 0x01)
            {
                return "Even";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X3] == 0x02)
            {
                return "Odd";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X3] == 0x03)
            {
                return "Space";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X3] == 0x04)
            {
                return "Mark";
            }
            return "Null-Error";
        }

        public string Show02StopBits()
        {
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X4] == 0x00)
            {
                return "One";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C07_X4] == 0x01)
            {
                return "Two";
            }
            return "Null-Error";
        }

        private string Show02Hanshaking()
        {
            // P_C08_X1 codes 0 to 2 name the RTS handshaking modes. Other values give
            // "Null-Error".
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C08_X1] == 0x00)
            {
                return "None";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C08_X1] == 0x01)
            {
                return "RTS enabled at Power up";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C08_X1] == 0x02)
            {
                return "RTS enabled in Communication";
            }
            return "Null-Error";
        }

        private string Show02EchoTimeout()
        {
            // Code 0 means no timeout. Codes 1 to 3 are fixed steps of 1, 3 and 10 seconds, not a
            // count of seconds.
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C08_X3] == 0x00)
            {
                return "Unlimited";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C08_X3] == 0x01)
            {
                return "1 sec";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C08_X3] == 0x02)
            {
                return "3 sec";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C08_X3] == 0x03)
            {
                return "10 sec";
            }
            return "Null-Error";
        }

        //=============================================================================
        //3 AdvancedItem - Tab005
        //=============================================================================
        private void Show03_AdvancedItem(ListView ObjList)
        {
            // The first three rows exist only on CheckRun_TAB_Type("101011") devices. Each is also
            // hidden when its controlling byte (P_LGT, P_SWS) is 2 or more, so unsupported values
            // show no row.
            if (MyParameter.CheckRun_TAB_Type("101011")) //TAB02 OE + Infrared
            {
                //3.15(Addition)	Handheld Scanner is Off
                if (MyParameter.RunItem[16] && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_LGT] < 2)
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[137], EnableShow(86, 1, 2), MatchParameter(86, 8, 1));
                }
                //3.14
                if (MyParameter.RunItem[15] && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_SWS] < 2)
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[139], EnableShow(85, 1, 2), MatchParameter(85, 8, 1));
                }
                //3.09+3.10 - may be conflict between Infrared Mode 
                if (MyParameter.RunItem[11] && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C11] != 0xFF)
                {
                    // A P_C11 byte of 0xFF hides both auto-off rows. The time row needs P_C11 to
                    // be neither 0 nor 0xFF. MatchParameter(74, 8, 2) compares the hour and minute
                    // bytes together.
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[320], EnableShow(73, 1, 2), MatchParameter(73, 8, 1));
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C11] != 0x00 && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C11] != 0xFF)
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[321], Show03_AutoOff(3), MatchParameter(74, 8, 2));
                    }
                }
            }
            //3.13 - includeTab04
            if (MyParameter.RunItem[17] && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_SUN] < 2)
            {
                // Offset 87 is shown on every device type when RunItem[17] is set and P_SUN is
                // below 2. It is the only row here that does not depend on the device checks
                // above.
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[138], EnableShow(87, 1, 0), MatchParameter(87, 8, 1));
            }
            //3.01 ~ 3.04
            if (MyParameter.RunItem[0])
            {
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[140], EnableShow(0, 1, 1), MatchParameter(0, 8, 1));
            }
            //3.07 ~ 3.08
            if (MyParameter.RunItem[13])
            {
                WriteItemListView(ObjList, MyParameter.LanguageCollectStr[322], EnableShow(77, 1, 0), MatchParameter(77, 8, 1));
                // Offsets 78 and 79 mean different things by device. For "101011" devices they are
                // an on/off flag and a beep tone. Elsewhere they are a bandwidth code and a
                // beep-status code from the same bytes.
                if (MyParameter.CheckRun_TAB_Type("101011")) //TAB02 OE + Infrared
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[323], EnableShow(78, 1, 0), MatchParameter(78, 8, 1));
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C13_X2] != 0x00 && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C13_X2] != 0xFF)
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[324], Show03BeepTone(3), MatchParameter(79, 8, 1));
                    }
                }
                else
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[323], Show03Bandwidth(3), MatchParameter(78, 8, 1));
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[343], Show03ScanBeepStatus(3), MatchParameter(79, 8, 1));
                    // Offset 80 is clamped to 4..20 on Set_Tab_Type 1, 3 and 5 and shown in tens
                    // of milliseconds, so 12 shows "120 ms". Other types get no row.
                    if (Check_Range(80, 4, 20, "010101", true)) //Value 04 ~ 20
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[344], MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_C13_X4].ToString() + "0 ms", MatchParameter(80, 8, 1));
                    }
                }
            }
            //AdvancedSetOther
            if (MyParameter.CheckRun_TAB_Type("011100"))
            {
                //3.16~3.30 * ListStr type 2
                if (MyParameter.RunItem[50])
                {
                    // Each list's byte count comes from its own count byte (P_S01 to P_S04), and
                    // ListStr2Show shows at most 20 of them. MatchParameter always compares 20
                    // bytes from the list start, so a change beyond the count still marks the row.
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[359], ListStr2Show(337, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_S01]), MatchParameter(337, 8, 20));
                }
                if (MyParameter.RunItem[51])
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[360], ListStr2Show(358, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_S02]), MatchParameter(358, 8, 20));
                }
                if (MyParameter.RunItem[49])
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[358], EnableShow(334, 1, 0), MatchParameter(334, 8, 1));
                }
                if (MyParameter.RunItem[52])
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[361], ListStr2Show(380, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_S03]), MatchParameter(380, 8, 20));
                }
                if (MyParameter.RunItem[53])
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[362], ListStr2Show(402, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_S04]), MatchParameter(402, 8, 20));
                }
            }
        }

        /// <summary>
        /// Limits the stored hour and minute in row sTab before formatting them as "HH:MM". The
        /// result is always between 00:10 and 60:00, and the corrected bytes stay in the table.
        /// </summary>
        public string Show03_AutoOff(byte sTab)
        {
            //hh + mm -> v60
            if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C11_MS] > 60) //hh
            {
                // More than 60 hours becomes exactly 60:00, so the minute byte at 75 is zeroed as
                // well.
                MyParameter.BarcodeSetTable[sTab, MyParameter.P_C11_MS] = 60;
                MyParameter.BarcodeSetTable[sTab, 75] = 0x00;
            }
            // Minutes over 59 become 59 unless the hour is already 60, where only 00 is allowed.
            // For example, 2 h 75 m becomes "02:59" and 60 h 75 m becomes "60:00".
            if (MyParameter.BarcodeSetTable[sTab, 75] > 59) //mm
            {
                if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C11_MS] < 60)
                {
                    MyParameter.BarcodeSetTable[sTab, 75] = 59;
                }
                else
                {
                    MyParameter.BarcodeSetTable[sTab, 75] = 0x00;
                }
            }
            //
            if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C11_MS] == 0x00 && MyParameter.BarcodeSetTable[sTab, 75] < 10)
            {
                MyParameter.BarcodeSetTable[sTab, 75] = 10;
            } //V10
            //
            return MyParameter.BarcodeSetTable[sTab, MyParameter.P_C11_MS].ToString().PadLeft(2, '0') + ":" + MyParameter.BarcodeSetTable[sTab, 75].ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Reads P_C13_X2 from row sTab. Codes 0 to 3 map to Disable, Medium, Low and High in that
        /// order, so the codes are not sorted by level.
        /// </summary>
        public string Show03Bandwidth(byte sTab)
        {
            if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C13_X2] == 0x00)
            {
                return "Disable";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C13_X2] == 0x01)
            {
                return "Medium";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C13_X2] == 0x02)
            {
                return "Low";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C13_X2] == 0x03)
            {
                return "High";
            }
            return "Null-Error";
        }

        /// <summary>
        /// Shares the P_C13_X3 byte with Show03BeepTone. Show03_AdvancedItem chooses between the
        /// two by device type, so the same stored code names a beep status on one device and a tone
        /// on another.
        /// </summary>
        public string Show03ScanBeepStatus(byte sTab)
        {
            if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C13_X3] == 0x00)
            {
                return "Standard";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C13_X3] == 0x01)
            {
                return "Warning Beep Only";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C13_X3] == 0x02)
            {
                return "Mute";
            }
            return "Null-Error";
        }

        /// <summary>
        /// Codes 0 to 2 select 2.0, 2.7 and 4.0 kHz. Codes above 2 give "Null-Error".
        /// </summary>
        public string Show03BeepTone(byte sTab)
        {
            if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C13_X3] == 0x00)
            {
                return "2.0K Hz";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C13_X3] == 0x01)
            {
                return "2.7K Hz";
            }
            else if (MyParameter.BarcodeSetTable[sTab, MyParameter.P_C13_X3] == 0x02)
            {
                return "4.0K Hz";
            }
            return "Null-Error";
        }

        //=============================================================================
        //4.Code39Series - Tab006
        //=============================================================================
        private void Show04_Code39Series(ListView ObjList)
        {
            string TxtMessage;
            // Code 39 occupies offsets 105 to 114. Every row after the enable byte appears only
            // while P_B01_X1 is 1, so disabling the symbology hides its sub-settings.
            if (MyParameter.RunItem[21])
            {
                TxtMessage = MyParameter.LanguageCollectStr[141] + MyParameter.LanguageCollectStr[144]; //Code39
                WriteItemListView(ObjList, TxtMessage, EnableShow(105, 1, 0), MatchParameter(105, 8, 1));
                //
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B01_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[141] + ")"; //Check Digit(Code39)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(106, 1, 2), MatchParameter(106, 8, 1));
                    //
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B01_X2] == 0x01)
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[141] + ")"; //Check Digit(Code39)
                        // Sending the check digit (offset 107) is listed only while checking is on
                        // (P_B01_X2 = 1), because the "Send CD" word pair only makes sense then.
                        WriteItemListView(ObjList, TxtMessage, EnableShow(107, 1, 3), MatchParameter(107, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[147] + "(" + MyParameter.LanguageCollectStr[141] + ")"; //Code Checking Digit(Code39)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(108, 1, 1), MatchParameter(108, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[141] + ")"; //Desired Length Minimum(Code39)
                    // The minimum length must be 1..99 on types 0 and 5, or 2..99 on types 1 and
                    // 3. Only the Check_Range whose RunType matches the device clamps, so a stored
                    // 0 becomes 1 or 2 depending on the device.
                    if (Check_Range(109, 1, 99, "100001", true) || Check_Range(109, 2, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B01_X5].ToString(), MatchParameter(109, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[141] + ")"; //Desired Length Maximum(Code39)
                    if (Check_Range(110, 1, 99, "100001", true) || Check_Range(110, 2, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B01_X6].ToString(), MatchParameter(110, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[141] + ")"; //Discrete Length(Code39)
                    // The discrete length is two printable bytes starting at offset 111, and both
                    // are compared for the change mark.
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(111, 2), MatchParameter(111, 8, 2));
                    TxtMessage = MyParameter.LanguageCollectStr[143] + MyParameter.LanguageCollectStr[144]; //Trioptic Code39
                                                                                                            //
                    WriteItemListView(ObjList, TxtMessage, EnableShow(113, 1, 0), MatchParameter(113, 8, 1));
                    // The Trioptic discrete length (offset 114) appears only while Trioptic is
                    // enabled, but Trioptic itself is listed only inside the Code 39 enabled
                    // branch.
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B01_X8] == 0x01)
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[143] + ")"; //Discrete Length(Trioptic Code39)
                        WriteItemListView(ObjList, TxtMessage, TextStrShow(114, 2), MatchParameter(114, 8, 2));
                    }
                } //T
            }
            //Tab06
            if (MyParameter.RunItem[22] && MyParameter.CheckRun_TAB_Type("100011"))
            {
                // The Code 32 conversion (offsets 116 to 119) is listed only for
                // CheckRun_TAB_Type("100011") devices and is independent of the Code 39 enable
                // byte.
                TxtMessage = MyParameter.LanguageCollectStr[142] + MyParameter.LanguageCollectStr[144]; //Convert to Code32
                WriteItemListView(ObjList, TxtMessage, EnableShow(116, 1, 0), MatchParameter(116, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B02_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[151]; //Prefix(Code32)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(117, 1, 1), MatchParameter(117, 8, 1));
                    TxtMessage = MyParameter.LanguageCollectStr[152]; //Start/Stop(Code32)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(118, 1, 1), MatchParameter(118, 8, 1));
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[142] + ")"; //Discrete Length(Code32)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(119, 2), MatchParameter(119, 8, 2));
                }
            }
        }

        //=============================================================================
        //5.CodabarSeries - Tab007
        //=============================================================================
        private void Show05_CodabarSeries(ListView ObjList)
        {
            string TxtMessage;
            // Codabar follows the same layout as Code 39 from offset 121: enable, check, send CD,
            // send, then start/stop, CLSI, min/max length and discrete length up to offset 130.
            if (MyParameter.RunItem[23])
            {
                TxtMessage = MyParameter.LanguageCollectStr[98] + MyParameter.LanguageCollectStr[144]; //Codabar
                WriteItemListView(ObjList, TxtMessage, EnableShow(121, 1, 0), MatchParameter(121, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B03_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[98] + ")"; //Check Digit(Codabar)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(122, 1, 2), MatchParameter(122, 8, 1));
                    //
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B03_X2] == 0x01)
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[98] + ")"; //Check Digit(Codabar)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(123, 1, 3), MatchParameter(123, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[147] + "(" + MyParameter.LanguageCollectStr[98] + ")"; //Code Checking Digit(Codabar)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(124, 1, 1), MatchParameter(124, 8, 1));
                    //
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B03_X4] == 0x01)
                    {
                        // The start/stop format row depends on P_B03_X4 being 1. The CLSI row
                        // below depends only on the device type.
                        TxtMessage = MyParameter.LanguageCollectStr[156]; //Start/Stop(Codabar)
                        WriteItemListView(ObjList, TxtMessage, Show05StartStop(), MatchParameter(125, 8, 1));
                    }
                    if (MyParameter.CheckRun_TAB_Type("100011"))
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[157]; //CLSI Editing(Codabar)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(126, 1, 2), MatchParameter(126, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[98] + ")"; //Desired Length Minimum(Codabar)
                    if (Check_Range(127, 1, 99, "100001", true) || Check_Range(127, 2, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B03_X7].ToString(), MatchParameter(127, 8, 1));
                    }
                    //Tab07.128
                    TxtMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[98] + ")"; //Desired Length Maximum(Codabar)
                    if (Check_Range(128, 1, 99, "100001", true) || Check_Range(128, 2, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B03_X8].ToString(), MatchParameter(128, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[98] + ")"; //Codabar Discrete Length
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(129, 2), MatchParameter(129, 8, 2));
                    //
                    if (MyParameter.RunItem[24] && MyParameter.CheckRun_TAB_Type("101011")) //Tab7.12 + OE + Infrared
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[158]; //ABC Codabar
                        WriteItemListView(ObjList, TxtMessage, EnableShow(131, 1, 2), MatchParameter(131, 8, 1));
                        //
                        byte j = 0;
                        // Each pass handles one of three variants, with labels 153 + i and offsets
                        // stepping by 3. Variant A uses 132 to 134, B uses 135 to 137 and C uses
                        // 138 to 140. Each nested row appears only when the byte before it is 1.
                        for (byte i = 0; i < 3; i++) //ABC - 3Loop
                        {
                            TxtMessage = MyParameter.LanguageCollectStr[153 + i] + MyParameter.LanguageCollectStr[144]; //ABC Codabar A:153+0
                            WriteItemListView(ObjList, TxtMessage, EnableShow((short)(132 + j), 1, 0), MatchParameter(132 + j, 8, 1));
                            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 132 + j] == 0x01)
                            {
                                TxtMessage = MyParameter.LanguageCollectStr[153 + i] + MyParameter.LanguageCollectStr[159]; //ABC Codabar A:153+0
                                WriteItemListView(ObjList, TxtMessage, EnableShow((short)(133 + j), 1, 2), MatchParameter(133 + j, 8, 1));
                                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, 133 + j] == 0x01)
                                {
                                    TxtMessage = MyParameter.LanguageCollectStr[153 + i] + MyParameter.LanguageCollectStr[160]; //ABC Codabar A:153+0
                                    WriteItemListView(ObjList, TxtMessage, ListStrShow((short)(134 + j), 1), MatchParameter(134 + j, 8, 1));
                                }
                            }
                            j += 3;
                        }
                    }
                }
            }
        }

        private string Show05StartStop()
        {
            // Codes 0 to 3 name the upper/lower and CLSI start/stop pairs. Any other byte gives
            // "Null-Error".
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B03_X5] == 0x00)
            {
                return "ABCD / ABCD"; //upper - upper
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B03_X5] == 0x01)
            {
                return "abcd / abcd"; //lower - lower
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B03_X5] == 0x02)
            {
                return "ABCD / TN*E"; //upper - CLSI
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B03_X5] == 0x03)
            {
                return "abcd / tn*e"; //lower - CLSI
            }
            return "Null-Error";
        }

        //=============================================================================
        // 6.InterleavedSeries - Tab008
        //=============================================================================
        private void Show06_InterleavedSeries(ListView ObjList)
        {
            string TxtMessage = "";
            // Interleaved 2 of 5 uses offsets 141 to 148. Its length limits are 1..99 on types 0
            // and 5 and 4..99 on types 1 and 3, so a stored 2 is raised to 4 on the latter.
            if (MyParameter.RunItem[25])
            {
                TxtMessage = MyParameter.LanguageCollectStr[99] + MyParameter.LanguageCollectStr[144]; //I2of5
                WriteItemListView(ObjList, TxtMessage, EnableShow(141, 1, 0), MatchParameter(141, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B05_X1] == 0x01) //check
                {
                    TxtMessage = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[99] + ")"; //Check Digit(I2of5)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(142, 1, 2), MatchParameter(142, 8, 1));
                    //
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B05_X2] == 0x01) //digit
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[99] + ")"; //Check Digit(I2of5)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(143, 1, 3), MatchParameter(143, 8, 1));
                    }
                    // The digit-suppressed row is listed only on "100011" devices, between the
                    // check-digit rows and the length rows.
                    if (MyParameter.CheckRun_TAB_Type("100011"))
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[161]; //Digit Suppressed
                        WriteItemListView(ObjList, TxtMessage, Show06DigitSuppressed(), MatchParameter(144, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[99] + ")"; //Desired Length Minimum(I2of5)
                    if (Check_Range(145, 1, 99, "100001", true) || Check_Range(145, 4, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B05_X5].ToString(), MatchParameter(145, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[99] + ")"; //Desired Length Maximum(I2of5)
                    if (Check_Range(146, 1, 99, "100001", true) || Check_Range(146, 4, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B05_X6].ToString(), MatchParameter(146, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[99] + ")"; //I2of5 Discrete Length
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(147, 2), MatchParameter(147, 8, 2));
                }
            }
            //Tab08.13
            if (MyParameter.RunItem[47] && MyParameter.CheckRun_TAB_Type("010100"))
            {
                TxtMessage = MyParameter.LanguageCollectStr[352] + MyParameter.LanguageCollectStr[144]; //I2of5 ftech + convert
                WriteItemListView(ObjList, TxtMessage, EnableShow(277, 1, 0), MatchParameter(277, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B27_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[352] + ")"; //Check Digit(I2of5 ftech + convert)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(278, 1, 3), MatchParameter(278, 8, 1));
                }
                TxtMessage = MyParameter.LanguageCollectStr[353] + MyParameter.LanguageCollectStr[144]; //I2of5 std-39 + convert
                WriteItemListView(ObjList, TxtMessage, EnableShow(279, 1, 0), MatchParameter(279, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B27_X3] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[353] + ")"; //Check Digit(I2of5 std-39 + convert)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(280, 1, 3), MatchParameter(280, 8, 1));
                }
            }
        }

        private string Show06DigitSuppressed()
        {
            //
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B05_X4] == 0x00)
            {
                return "No digit suppressed"; //
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B05_X4] == 0x01)
            {
                return "Last"; //
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B05_X4] == 0x02)
            {
                return "First"; //
            }
            return "Null-Error";
        }

        //=============================================================================
        // 7 - 10.For25Series - Tab009 ~ Tab011
        //=============================================================================
        private void Show7_10_For25Series(ListView ObjList)
        {
            string TxtMessage = "";
            byte i;
            short j;
            // TreeItemNumber selects a language label i and a base offset j. 8 gives (162, 326), 9
            // gives (163, 149), 10 gives (102, 156) and 11 gives (103, 163). Any other number
            // returns without adding rows.
            if (MyParameter.TreeItemNumber == 8) //7
            {
                // Matrix 2 of 5 has no rows on CheckRun_TAB_Type("010100") devices, so its node
                // shows an empty list there.
                if (MyParameter.CheckRun_TAB_Type("010100"))
                {
                    return;
                }
                i = 162; //Matrix 2 of 5
                j = 326;
            }
            else if (MyParameter.TreeItemNumber == 9) //8
            {
                i = 163; //Industrial 2 of 5
                j = 149;
            }
            else if (MyParameter.TreeItemNumber == 10) //9
            {
                i = 102; //IATA 2 of 5
                j = 156;
            }
            else if (MyParameter.TreeItemNumber == 11) //10
            {
                i = 103; //Chinese 2 of 5
                j = 163;
            }
            else
            {
                return;
            }
            //
            if (MyParameter.RunItem[MyParameter.TreeItemNumber + 18])
            {
                TxtMessage = MyParameter.LanguageCollectStr[i] + MyParameter.LanguageCollectStr[144]; //Matrix 2-of-5
                WriteItemListView(ObjList, TxtMessage, EnableShow(j, 1, 0), MatchParameter(j, 8, 1));
                // Each symbology uses seven bytes from j: enable, check, send CD, min, max and a
                // two-byte discrete length. For Industrial 2 of 5 (j = 149) these are 149 to 155,
                // ending right before IATA's block at 156.
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, j] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[i] + ")"; //Check Digit(Matrix 2-of-5)
                    WriteItemListView(ObjList, TxtMessage, EnableShow((short)(j + 1), 1, 2), MatchParameter(j + 1, 8, 1));
                    //
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, j + 1] == 0x01)
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[i] + ")"; //Check Digit(Matrix 2-of-5)
                        WriteItemListView(ObjList, TxtMessage, EnableShow((short)(j + 2), 1, 3), MatchParameter(j + 2, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[i] + ")"; //Desired Length Minimum(Matrix 2-of-5)
                    // Lengths are 1..99 on types 0 and 5 and 3..99 on types 1 and 3. The first
                    // Check_Range that allows the device clamps in place before the value is
                    // shown.
                    if (Check_Range((short)(j + 3), 1, 99, "100001", true) || Check_Range((short)(j + 3), 3, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, j + 3].ToString(), MatchParameter(j + 3, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[i] + ")"; //Desired Length Maximum(Matrix 2-of-5)
                    if (Check_Range((short)(j + 4), 1, 99, "100001", true) || Check_Range((short)(j + 4), 3, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, j + 4].ToString(), MatchParameter(j + 4, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[i] + ")"; //Discrete Length(Matrix 2-of-5)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow((short)(j + 5), 2), MatchParameter(j + 5, 8, 2));
                }
            }
        }

        //=============================================================================
        //11.Code11Series - Tab012
        //=============================================================================
        private void Show11_Code11Series(ListView ObjList)
        {
            string TxtMessage = "";
            // Code 11 uses offsets 170 to 177. The "send code" row (offset 173) is listed only
            // while check-digit sending (P_B10_X2) is on.
            if (MyParameter.RunItem[30])
            {
                TxtMessage = MyParameter.LanguageCollectStr[104] + MyParameter.LanguageCollectStr[144]; //Code 11
                WriteItemListView(ObjList, TxtMessage, EnableShow(170, 1, 0), MatchParameter(170, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B10_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[145] + "(" + MyParameter.LanguageCollectStr[104] + ")"; //Check Digit(Code 11)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(171, 1, 2), MatchParameter(171, 8, 1));
                    //
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B10_X2] == 0x01)
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[104] + ")"; //Check Digit(Code 11)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(172, 1, 3), MatchParameter(172, 8, 1));
                        //
                        TxtMessage = MyParameter.LanguageCollectStr[164]; //Send Code(Code 11)
                        WriteItemListView(ObjList, TxtMessage, Show11digitsCD(), MatchParameter(173, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[104] + ")"; //Desired Length Minimum(Code 11)
                    if (Check_Range(174, 1, 99, "100001", true) || Check_Range(174, 2, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B10_X5].ToString(), MatchParameter(174, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[104] + ")"; //Desired Length Maximum(Code 11)
                    if (Check_Range(175, 1, 99, "100001", true) || Check_Range(175, 2, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B10_X6].ToString(), MatchParameter(175, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[104] + ")"; //Discrete Length(Code 11)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(176, 2), MatchParameter(176, 8, 2));
                }
            }
        }

        private string Show11digitsCD()
        {
            //2 digits = Default
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B10_X4] == 0x00)
            {
                // P_B10_X4 code 0 means one check digit and 1 means two. Other values give
                // "Null-Error".
                return "1 digit"; //1 digit
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B10_X4] == 0x01)
            {
                return "2 digits"; //2 digits
            }
            return "Null-Error";
        }

        //=============================================================================
        //12.PlesseyTelepenSeries - Tab013
        //=============================================================================
        private void Show12_PlesseyTelepenSeries(ListView ObjList)
        {
            // The label is built before RunItem[31] is tested and is reused for the enable row.
            // The later blocks overwrite TxtMessage before using it.
            string TxtMessage = MyParameter.LanguageCollectStr[165] + MyParameter.LanguageCollectStr[144]; //Plessey
                                                                                                            //Tab13.01
            if (MyParameter.RunItem[31])
            {
                WriteItemListView(ObjList, TxtMessage, EnableShow(178, 1, 0), MatchParameter(178, 8, 1));
                //
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B11_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[165] + ")"; //Check Digit(Plessey)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(179, 1, 3), MatchParameter(179, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[166]; //(Plessey)
                    WriteItemListView(ObjList, TxtMessage, Show12CDVmod10(), MatchParameter(180, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[165] + ")"; //Desired Length Minimum(Plessey)
                    // Plessey lengths are 1..99 on types 0 and 5 and 3..99 on types 1 and 3,
                    // clamped in place as for the other symbologies.
                    if (Check_Range(181, 1, 99, "100001", true) || Check_Range(181, 3, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B11_X4].ToString(), MatchParameter(181, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[165] + ")"; //Desired Length Maximum(Plessey)
                    if (Check_Range(182, 1, 99, "100001", true) || Check_Range(182, 3, 99, "010100", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B11_X5].ToString(), MatchParameter(182, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[165] + ")"; //Discrete Length(Plessey)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(183, 2), MatchParameter(183, 8, 2));
                }
            }
            //Tab13.02
            if (MyParameter.RunItem[32])
            {
                TxtMessage = MyParameter.LanguageCollectStr[167] + MyParameter.LanguageCollectStr[144]; //Telepen/V3
                WriteItemListView(ObjList, TxtMessage, EnableShow(185, 1, 0), MatchParameter(185, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B12_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[167] + ")"; //Check Digit(Telepen/V3)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(186, 1, 3), MatchParameter(186, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[167] + ")"; //Discrete Length(Telepen/V3)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(187, 2), MatchParameter(187, 8, 2));
                    // Telepen min/max (offsets 190 and 191) exist only on "010100" devices and are
                    // clamped to 2..99. Other devices show only the enable, check and
                    // discrete-length rows.
                    if (MyParameter.CheckRun_TAB_Type("010100")) //V3
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[167] + ")"; //Desired Length Minimum(Telepen/V3)
                        if (Check_Range(190, 2, 99, "010100", true))
                        {
                            WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B12_X5].ToString(), MatchParameter(190, 8, 1));
                        }
                        //
                        TxtMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[167] + ")"; //Desired Length Maximum(Telepen/V3)
                        if (Check_Range(191, 2, 99, "010100", true))
                        {
                            WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B12_X6].ToString(), MatchParameter(191, 8, 1));
                        }
                    }
                }
            }
            //Tab13.03
            if (MyParameter.RunItem[33] && MyParameter.CheckRun_TAB_Type("101011"))
            {
                TxtMessage = MyParameter.LanguageCollectStr[168] + MyParameter.LanguageCollectStr[144]; //Convert to Code128
                WriteItemListView(ObjList, TxtMessage, EnableShow(192, 1, 0), MatchParameter(192, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B13_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[169]; //Output Code(Telepen/V3)
                    WriteItemListView(ObjList, TxtMessage, Show12CodeOutput(), MatchParameter(193, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[168] + ")"; //Discrete Length(Telepen/V3)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(194, 2), MatchParameter(194, 8, 2));
                }
            }
        }

        private string Show12CDVmod10()
        {
            // Code 0 is named differently by device type. Code 3 ("Disable") exists only on
            // "010100" devices, so on other types it falls through to "Null-Error".
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B11_X3] == 0x00)
            {
                //Tab03
                if (MyParameter.CheckRun_TAB_Type("010100")) //Tab3
                {
                    return "Mod-10 & Mod-11";
                }
                return "Mod-11 plus Mod-10";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B11_X3] == 0x01)
            {
                return "Single";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B11_X3] == 0x02)
            {
                return "Double";
            }
            else if (MyParameter.CheckRun_TAB_Type("010100") && MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B11_X3] == 0x03)
            {
                return "Disable";
            }
            return "Null-Error";
        }

        private string Show12CodeOutput()
        {
            // Code 0 shows numeric output and 1 shows ASCII. Other values give "Null-Error".
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B13_X2] == 0x00)
            {
                return "Number";
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B13_X2] == 0x01)
            {
                return "ASCII";
            }
            return "Null-Error";
        }

        //=============================================================================
        // 13.EAN13Series - Tab014
        //=============================================================================
        private void Show13_EAN13Series(ListView ObjList)
        {
            string TxtMessage = "";
            if (MyParameter.RunItem[34])
            {
                TxtMessage = MyParameter.LanguageCollectStr[106] + MyParameter.LanguageCollectStr[144]; //Ean/Jan13
                WriteItemListView(ObjList, TxtMessage, EnableShow(198, 1, 0), MatchParameter(198, 8, 1));
                // When EAN-13 is enabled, "101011" devices get the full row set: Bookland, check
                // digit, offsets 282, 284 and 285, add-ons and ISBN/ISSN. Other devices get only
                // the check-digit row here and their add-on rows further down.
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B14_X1] == 0x01)
                {
                    if (MyParameter.CheckRun_TAB_Type("101011")) //OE + Infrared
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[106] + ")"; //Bookland EAN(Ean/Jan13)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(199, 1, 1), MatchParameter(199, 8, 1));
                        //
                        TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[106] + ")"; //Check Digit(Ean/Jan13)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(200, 1, 3), MatchParameter(200, 8, 1));
                        //
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[171], EnableShow(282, 1, 2), MatchParameter(282, 8, 1));
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[172], EnableShow(284, 1, 2), MatchParameter(284, 8, 1));
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[173], EnableShow(285, 1, 2), MatchParameter(285, 8, 1));
                        //
                        TxtMessage = MyParameter.LanguageCollectStr[174] + "(" + MyParameter.LanguageCollectStr[106] + ")"; //Two Digit Add-on(Ean/Jan13)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(201, 1, 2), MatchParameter(201, 8, 1));
                        TxtMessage = MyParameter.LanguageCollectStr[175] + "(" + MyParameter.LanguageCollectStr[106] + ")"; //Five Digit Add-on(Ean/Jan13)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(202, 1, 2), MatchParameter(202, 8, 1));
                        TxtMessage = MyParameter.LanguageCollectStr[176] + "(" + MyParameter.LanguageCollectStr[106] + ")"; //ISBN Translate(Ean/Jan13)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(203, 1, 2), MatchParameter(203, 8, 1));
                        TxtMessage = MyParameter.LanguageCollectStr[177] + "(" + MyParameter.LanguageCollectStr[106] + ")"; //ISSN Translate(Ean/Jan13)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(204, 1, 2), MatchParameter(204, 8, 1));
                    }
                    else
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[106] + ")"; //Check Digit(Ean/Jan13)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(200, 1, 3), MatchParameter(200, 8, 1));
                    }
                }
                // This block sits inside the EAN-13 flag test, so RunItem[48] has an effect only
                // when RunItem[34] is also set. The ISBN format row (offset 283) appears only
                // while P_B28_X1 is 1.
                if (MyParameter.RunItem[48] && MyParameter.CheckRun_TAB_Type("010100"))
                {
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[171], EnableShow(282, 1, 2), MatchParameter(282, 8, 1));
                    //
                    if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B28_X1] == 0x01) //EAN
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[346], Show13_ISBN(), MatchParameter(283, 8, 1)); //Fix
                    }
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[172], EnableShow(284, 1, 2), MatchParameter(284, 8, 1));
                } //EAN JAN
                // On "010100" devices the add-on and ISSN rows are shown whether EAN-13 is enabled
                // or not. Their labels carry no symbology suffix, unlike the "101011" version
                // above.
                if (MyParameter.CheckRun_TAB_Type("010100"))
                {
                    TxtMessage = MyParameter.LanguageCollectStr[174]; //Two Digit Add-on(Ean/Jan13)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(201, 1, 2), MatchParameter(201, 8, 1));
                    TxtMessage = MyParameter.LanguageCollectStr[175]; //Five Digit Add-on(Ean/Jan13)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(202, 1, 2), MatchParameter(202, 8, 1));
                    TxtMessage = MyParameter.LanguageCollectStr[177]; //ISSN Translate(Ean/Jan13)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(204, 1, 2), MatchParameter(204, 8, 1));
                }
                //
                TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[106] + ")"; //Discrete Length Add-on(Ean/Jan13)
                // The add-on discrete length is listed for every device once RunItem[34] is set,
                // regardless of the enable byte.
                WriteItemListView(ObjList, TxtMessage, TextStrShow(205, 2), MatchParameter(205, 8, 2));
            }
        }

        private string Show13_ISBN()
        {
            // Code 0 selects the 10-digit ISBN form and 1 the 13-digit form. Other values give
            // "Null-Error".
            if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B28_X2] == 0x00)
            {
                return "ISBN-10"; //0
            }
            else if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B28_X2] == 0x01)
            {
                return "ISBN-13"; //1
            }
            return "Null-Error";
        }

        //=============================================================================
        //14.UPCASeries - Tab015
        //=============================================================================
        private void Show14_UPCASeries(ListView ObjList)
        {
            string TxtMessage = "";
            // UPC-A uses offsets 207 to 216. Bookland (208) and ISBN (213) rows are limited to
            // "101011" devices, and all other sub-rows need the enable byte P_B15_X1 to be 1.
            if (MyParameter.RunItem[35])
            {
                TxtMessage = MyParameter.LanguageCollectStr[107] + MyParameter.LanguageCollectStr[144]; //UPC-A
                WriteItemListView(ObjList, TxtMessage, EnableShow(207, 1, 0), MatchParameter(207, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B15_X1] == 0x01)
                {
                    if (MyParameter.CheckRun_TAB_Type("101011"))
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[107] + ")"; //Bookland EAN(UPC-A)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(208, 1, 1), MatchParameter(208, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[107] + ")"; //Check Digit(UPC-A)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(209, 1, 3), MatchParameter(209, 8, 1));
                    //
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[178], EnableShow(210, 1, 2), MatchParameter(210, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[174] + "(" + MyParameter.LanguageCollectStr[107] + ")"; //Two Digit Add-on(UPC-A)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(211, 1, 2), MatchParameter(211, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[175] + "(" + MyParameter.LanguageCollectStr[107] + ")"; //Five Digit Add-on(UPC-A)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(212, 1, 2), MatchParameter(212, 8, 1));
                    //
                    if (MyParameter.CheckRun_TAB_Type("101011")) //OE + Infrared
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[176] + "(" + MyParameter.LanguageCollectStr[107] + ")"; //ISBN Translate(UPC-A)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(213, 1, 2), MatchParameter(213, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[177] + "(" + MyParameter.LanguageCollectStr[107] + ")"; //ISSN Translate(UPC-A)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(214, 1, 2), MatchParameter(214, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[107] + ")"; //Discrete Length Add-on(UPC-A)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(215, 2), MatchParameter(215, 8, 2));
                }
            }
        }

        //=============================================================================
        // 15.EAN8Series - Tab016
        //=============================================================================
        private void Show15_EAN8Series(ListView ObjList)
        {
            string TxtMessage = "";
            // EAN-8 uses offsets 217 to 226, following the UPC-A pattern. The zero-extend row at
            // 226 is added only for "010100" devices, after the discrete length that uses 224 and
            // 225.
            if (MyParameter.RunItem[36])
            {
                TxtMessage = MyParameter.LanguageCollectStr[108] + MyParameter.LanguageCollectStr[144]; //EAN-8
                WriteItemListView(ObjList, TxtMessage, EnableShow(217, 1, 0), MatchParameter(217, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B16_X1] == 0x01)
                {
                    if (MyParameter.CheckRun_TAB_Type("101011"))
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[108] + ")"; //Bookland EAN(EAN-8)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(218, 1, 1), MatchParameter(218, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[108] + ")"; //Check Digit(EAN-8)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(219, 1, 3), MatchParameter(219, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[174] + "(" + MyParameter.LanguageCollectStr[108] + ")"; //Two Digit Add-on(EAN-8)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(220, 1, 2), MatchParameter(220, 8, 1));
                    TxtMessage = MyParameter.LanguageCollectStr[175] + "(" + MyParameter.LanguageCollectStr[108] + ")"; //Five Digit Add-on(EAN-8)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(221, 1, 2), MatchParameter(221, 8, 1));
                    if (MyParameter.CheckRun_TAB_Type("101011")) //OE + Infrared
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[176] + "(" + MyParameter.LanguageCollectStr[108] + ")"; //ISBN Translate(EAN-8)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(222, 1, 2), MatchParameter(222, 8, 1));
                    }
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[177] + "(" + MyParameter.LanguageCollectStr[108] + ")"; //ISSN Translate(EAN-8)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(223, 1, 2), MatchParameter(223, 8, 1));
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[108] + ")"; //Discrete Length Add-on(EAN-8)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(224, 2), MatchParameter(224, 8, 2));
                    if (MyParameter.CheckRun_TAB_Type("010100")) //Tab9
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[347] + "(" + MyParameter.LanguageCollectStr[108] + ")"; //EAN-8 Zero Extend(EAN-8)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(226, 1, 2), MatchParameter(226, 8, 1));
                    }
                }
            }
        }

        //=============================================================================
        //16.UPCESeries - Tab017
        //=============================================================================
        private void Show16_UPCESeries(ListView ObjList)
        {
            string TxtMessage = "";
            // UPC-E uses offsets 227 to 238. Unlike UPC-A and EAN-8, its Bookland row (228) is
            // shown on every device, while offsets 230 and 231 are limited to "101011" devices.
            if (MyParameter.RunItem[37])
            {
                TxtMessage = MyParameter.LanguageCollectStr[109] + MyParameter.LanguageCollectStr[144]; //UPC-E
                WriteItemListView(ObjList, TxtMessage, EnableShow(227, 1, 0), MatchParameter(227, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B17_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[170] + "(" + MyParameter.LanguageCollectStr[109] + ")"; //Bookland EAN
                    WriteItemListView(ObjList, TxtMessage, EnableShow(228, 1, 1), MatchParameter(228, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[109] + ")"; //Check Digit(UPC-E)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(229, 1, 3), MatchParameter(229, 8, 1));
                    if (MyParameter.CheckRun_TAB_Type("101011"))
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[179], EnableShow(230, 1, 2), MatchParameter(230, 8, 1));
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[180], EnableShow(231, 1, 2), MatchParameter(231, 8, 1));
                    }
                    WriteItemListView(ObjList, MyParameter.LanguageCollectStr[181], EnableShow(232, 1, 2), MatchParameter(232, 8, 1));
                    //
                    TxtMessage = MyParameter.LanguageCollectStr[174] + "(" + MyParameter.LanguageCollectStr[109] + ")"; //Two Digit Add-on(UPC-E)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(233, 1, 2), MatchParameter(233, 8, 1));
                    TxtMessage = MyParameter.LanguageCollectStr[175] + "(" + MyParameter.LanguageCollectStr[109] + ")"; //Five Digit Add-on(UPC-E)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(234, 1, 2), MatchParameter(234, 8, 1));
                    if (MyParameter.CheckRun_TAB_Type("101011")) //OE + Infrared
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[176] + "(" + MyParameter.LanguageCollectStr[109] + ")"; //ISBN Translate(UPC-E)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(235, 1, 2), MatchParameter(235, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[177] + "(" + MyParameter.LanguageCollectStr[109] + ")"; //ISSN Translate(UPC-E)
                    WriteItemListView(ObjList, TxtMessage, EnableShow(236, 1, 2), MatchParameter(236, 8, 1));
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[109] + ")"; //Discrete Length Add-on(UPC-E)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(237, 2), MatchParameter(237, 8, 2));
                }
            }
        }

        //=============================================================================
        // 17.Code_X_Series - Tab018
        //=============================================================================
        private void Show17_Code_X_Series(ListView ObjList)
        {
            // Code 128 uses offsets 239 to 244. The length rows use RunType "111101", so only
            // Set_Tab_Type 4 hides them. The check-digit row at 244 is limited to "010100"
            // devices.
            string TxtMessage = MyParameter.LanguageCollectStr[182] + MyParameter.LanguageCollectStr[144]; //Code 128/GS1-128
                                                                                                            //Tab18.01
            if (MyParameter.RunItem[38])
            {
                WriteItemListView(ObjList, TxtMessage, EnableShow(239, 1, 0), MatchParameter(239, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B18_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[182] + ")"; //Desired Length Minimum(Code 128)
                    if (Check_Range(240, 1, 99, "111101", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B18_X2].ToString(), MatchParameter(240, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[182] + ")"; //Desired Length Maximum(Code 128)
                    if (Check_Range(241, 1, 99, "111101", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B18_X3].ToString(), MatchParameter(241, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[182] + ")"; //Discrete Length Add-on(Code 128)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(242, 2), MatchParameter(242, 8, 2));
                    if (MyParameter.CheckRun_TAB_Type("010100")) //CCD
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[182] + ")"; //Check Digit(Code 128)
                        WriteItemListView(ObjList, TxtMessage, EnableShow(244, 1, 3), MatchParameter(244, 8, 1));
                    }
                }
            }
            //Tab18.02
            if (MyParameter.RunItem[39])
            {
                TxtMessage = MyParameter.LanguageCollectStr[183] + MyParameter.LanguageCollectStr[144]; //GS1-128
                WriteItemListView(ObjList, TxtMessage, EnableShow(245, 1, 0), MatchParameter(245, 8, 1));
                // GS1-128 repeats the Code 128 layout from offset 245, using the same "111101"
                // device mask for its 1..99 length limits.
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B19_X1] == 0x01)
                {
                    TxtMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[183] + ")"; //Desired Length Minimum(GS1-128)
                    if (Check_Range(246, 1, 99, "111101", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B19_X2].ToString(), MatchParameter(246, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[183] + ")"; //Desired Length Maximum(GS1-128)
                    if (Check_Range(247, 1, 99, "111101", true))
                    {
                        WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B19_X3].ToString(), MatchParameter(247, 8, 1));
                    }
                    TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[183] + ")"; //Discrete Length Add-on(GS1-128)
                    WriteItemListView(ObjList, TxtMessage, TextStrShow(248, 2), MatchParameter(248, 8, 2));
                }
            }
            //Tab18.03
            if (MyParameter.RunItem[40])
            {
                TxtMessage = MyParameter.LanguageCollectStr[184] + MyParameter.LanguageCollectStr[144]; //ISBT 128
                WriteItemListView(ObjList, TxtMessage, EnableShow(250, 1, 0), MatchParameter(250, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B20_X1] == 0x01)
                {
                    // ISBT 128 rows differ by device. "101011" devices show a send flag and a
                    // one-byte character (251, 252). "010100" devices show min/max lengths (256,
                    // 257). Other devices show only the enable and discrete rows.
                    if (MyParameter.CheckRun_TAB_Type("101011")) //OE + Infrared
                    {
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[185], EnableShow(251, 1, 1), MatchParameter(251, 8, 1));
                        WriteItemListView(ObjList, MyParameter.LanguageCollectStr[186], ListStrShow(252, 1), MatchParameter(252, 8, 1));
                    }
                    else if (MyParameter.CheckRun_TAB_Type("010100")) //CCD
                    {
                        TxtMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[184] + ")"; //Desired Length Minimum(ISBT 128)
                        if (Check_Range(256, 1, 99, "010100", true))
                        {
                            WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B20_X6].ToString(), MatchParameter(256, 8, 1));
                        }
                        TxtMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[184] + ")"; //Desired Length Maximum(ISBT 128)
                        if (Check_Range(257, 1, 99, "010100", true))
                        {
                            WriteItemListView(ObjList, TxtMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B20_X7].ToString(), MatchParameter(257, 8, 1));
                        }
                    }
                }
                // The ISBT discrete length is outside the enable test, so it is listed whenever
                // RunItem[40] is set, even with ISBT 128 disabled.
                TxtMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[184] + ")"; //Discrete Length Add-on(ISBT 128)
                WriteItemListView(ObjList, TxtMessage, TextStrShow(253, 2), MatchParameter(253, 8, 2));
            }
        }

        //=============================================================================
        // 18.DataBarSeries - Tab019
        //=============================================================================
        private void Show18_DataBarSeries(ListView ObjList)
        {
            string TxtMessage;
            // "010100" devices use a different name (string 348) for the same offsets 258 to 262,
            // and it appears in every row title of the first block.
            if (MyParameter.CheckRun_TAB_Type("010100")) //CCD + Light
            {
                TxtMessage = MyParameter.LanguageCollectStr[348];
            } //Medical barcode
            else
            {
                TxtMessage = MyParameter.LanguageCollectStr[187]; //GS1 Databar
            }
            //
            string TitleMessage;
            //Tab19.01
            if (MyParameter.RunItem[41])
            {
                TitleMessage = TxtMessage + MyParameter.LanguageCollectStr[144];
                WriteItemListView(ObjList, TitleMessage, EnableShow(258, 1, 0), MatchParameter(258, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B21_X1] == 0x01)
                {
                    if (MyParameter.CheckRun_TAB_Type("101011")) //OE + Infrared
                    {
                        TitleMessage = MyParameter.LanguageCollectStr[146] + "(" + TxtMessage + ")"; //GS1 Databar
                        WriteItemListView(ObjList, TitleMessage, EnableShow(259, 1, 3), MatchParameter(259, 8, 1));
                    }
                    TitleMessage = MyParameter.LanguageCollectStr[188] + "(" + TxtMessage + ")"; //GS1 Databar
                    WriteItemListView(ObjList, TitleMessage, EnableShow(260, 1, 2), MatchParameter(260, 8, 1));
                    //
                    if (MyParameter.CheckRun_TAB_Type("101011")) //OE + Infrared
                    {
                        TitleMessage = MyParameter.LanguageCollectStr[189] + "(" + TxtMessage + ")"; //GS1 Databar
                        WriteItemListView(ObjList, TitleMessage, EnableShow(261, 1, 0), MatchParameter(261, 8, 1));
                    }
                    TitleMessage = MyParameter.LanguageCollectStr[150] + "(" + TxtMessage + ")"; //GS1 Databar
                    WriteItemListView(ObjList, TitleMessage, TextStrShow(262, 2), MatchParameter(262, 8, 2));
                }
            }
            //Tab19.02
            if (MyParameter.RunItem[42] && MyParameter.CheckRun_TAB_Type("101011"))
            {
                TitleMessage = MyParameter.LanguageCollectStr[190] + MyParameter.LanguageCollectStr[144]; //GS1 Databar Limited
                WriteItemListView(ObjList, TitleMessage, EnableShow(266, 1, 0), MatchParameter(266, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B22_X1] == 0x01)
                {
                    TitleMessage = MyParameter.LanguageCollectStr[146] + "(" + MyParameter.LanguageCollectStr[190] + ")"; //GS1 Databar Limited
                    WriteItemListView(ObjList, TitleMessage, EnableShow(267, 1, 3), MatchParameter(267, 8, 1));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[188] + "(" + MyParameter.LanguageCollectStr[190] + ")"; //GS1 Databar Limited
                    WriteItemListView(ObjList, TitleMessage, EnableShow(268, 1, 2), MatchParameter(268, 8, 1));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[190] + ")"; //GS1 Databar Limited
                    WriteItemListView(ObjList, TitleMessage, TextStrShow(269, 2), MatchParameter(269, 8, 2));
                }
            }
            //Tab19.03
            if (MyParameter.RunItem[43] && MyParameter.CheckRun_TAB_Type("101011"))
            {
                TitleMessage = MyParameter.LanguageCollectStr[191] + MyParameter.LanguageCollectStr[144]; //GS1 Databar Expanded
                WriteItemListView(ObjList, TitleMessage, EnableShow(271, 1, 0), MatchParameter(271, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B23_X1] == 0x01)
                {
                    TitleMessage = MyParameter.LanguageCollectStr[189] + "(" + MyParameter.LanguageCollectStr[191] + ")"; //GS1 Databar Expanded
                    WriteItemListView(ObjList, TitleMessage, EnableShow(272, 1, 0), MatchParameter(272, 8, 1));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[191] + ")"; //GS1 Databar Expanded
                    // The Expanded min/max lengths are shown raw, with no Check_Range, so
                    // out-of-range bytes are neither hidden nor clamped.
                    WriteItemListView(ObjList, TitleMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B23_X3].ToString(), MatchParameter(273, 8, 1));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[191] + ")"; //GS1 Databar Expanded
                    WriteItemListView(ObjList, TitleMessage, MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B23_X4].ToString(), MatchParameter(274, 8, 1));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[191] + ")"; //GS1 Databar Expanded
                    WriteItemListView(ObjList, TitleMessage, TextStrShow(275, 2), MatchParameter(275, 8, 2));
                }
            }
        }

        //=============================================================================
        // 19.2DBarcodeSeries - Tab020
        //=============================================================================
        private void Show19_2DBarcodeSeries(ListView ObjList)
        {
            // "101011" devices get no 2D rows at all, even when RunItem[44] to RunItem[46] or
            // RunItem[54] are set.
            if (MyParameter.CheckRun_TAB_Type("101011"))
            {
                return; //OE + Infrared - disable = 00000000
            }
            //Tab20.01
            if (MyParameter.RunItem[44])
            {
                string TitleMessage = MyParameter.LanguageCollectStr[192] + MyParameter.LanguageCollectStr[144]; //PDF417
                WriteItemListView(ObjList, TitleMessage, EnableShow(304, 1, 0), MatchParameter(304, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B24_X1] == 0x01)
                {
                    TitleMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[192] + ")"; //Desired Length Minimum(PDF417)
                    // 2D lengths take two bytes each: min at 305 to 306 and max at 307 to 308,
                    // clamped to 1..2710. Check_2D_Range is evaluated before MatchParameter, so a
                    // clamped value is compared as stored.
                    WriteItemListView(ObjList, TitleMessage, Check_2D_Range(305, 1, 2710, true), MatchParameter(305, 8, 2));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[192] + ")"; //Desired Length Maximum(PDF417)
                    WriteItemListView(ObjList, TitleMessage, Check_2D_Range(307, 1, 2710, true), MatchParameter(307, 8, 2));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[192] + ")"; //Discrete Length(PDF417)
                    WriteItemListView(ObjList, TitleMessage, TextStrShow(309, 2), MatchParameter(309, 8, 2));
                }
            }
            //Tab20.02
            if (MyParameter.RunItem[45])
            {
                string TitleMessage = MyParameter.LanguageCollectStr[349] + MyParameter.LanguageCollectStr[144]; //Code 49
                WriteItemListView(ObjList, TitleMessage, EnableShow(311, 1, 0), MatchParameter(311, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B25_X1] == 0x01)
                {
                    TitleMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[349] + ")"; //Desired Length Minimum(Code49)
                    // Code 49 uses the same two-byte layout at 312 to 315, limited to 1..4000. The
                    // conversion row at 318 comes after its discrete length at 316.
                    WriteItemListView(ObjList, TitleMessage, Check_2D_Range(312, 1, 4000, true), MatchParameter(312, 8, 2));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[349] + ")"; //Desired Length Maximum(Code49)
                    WriteItemListView(ObjList, TitleMessage, Check_2D_Range(314, 1, 4000, true), MatchParameter(314, 8, 2));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[349] + ")"; //Discrete Length(Code49)
                    WriteItemListView(ObjList, TitleMessage, TextStrShow(316, 2), MatchParameter(316, 8, 2));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[350] + MyParameter.LanguageCollectStr[144]; //Convert to Code 49
                    WriteItemListView(ObjList, TitleMessage, EnableShow(318, 1, 0), MatchParameter(318, 8, 1));
                }
            }
            //Tab20.03
            if (MyParameter.RunItem[46])
            {
                string TitleMessage = MyParameter.LanguageCollectStr[351] + MyParameter.LanguageCollectStr[144]; //MaxiCode
                WriteItemListView(ObjList, TitleMessage, EnableShow(319, 1, 0), MatchParameter(319, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B26_X1] == 0x01)
                {
                    TitleMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[351] + ")"; //Desired Length Minimum(MaxiCode)
                    // MaxiCode min/max at 320 and 322 are limited to 1..3116, with the discrete
                    // length at 324.
                    WriteItemListView(ObjList, TitleMessage, Check_2D_Range(320, 1, 3116, true), MatchParameter(320, 8, 2));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[351] + ")"; //Desired Length Maximum(MaxiCode)
                    WriteItemListView(ObjList, TitleMessage, Check_2D_Range(322, 1, 3116, true), MatchParameter(322, 8, 2));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[351] + ")"; //Discrete Length(MaxiCode)
                    WriteItemListView(ObjList, TitleMessage, TextStrShow(324, 2), MatchParameter(324, 8, 2));
                }
            }
            //Tab20.09
            if (MyParameter.RunItem[54])
            {
                string TitleMessage = MyParameter.LanguageCollectStr[363] + MyParameter.LanguageCollectStr[144]; //MicroPDF417
                WriteItemListView(ObjList, TitleMessage, EnableShow(422, 1, 0), MatchParameter(422, 8, 1));
                if (MyParameter.BarcodeSetTable[ALL_TABLEState.Current, MyParameter.P_B35_X1] == 0x01)
                {
                    TitleMessage = MyParameter.LanguageCollectStr[148] + "(" + MyParameter.LanguageCollectStr[363] + ")"; //Desired Length Minimum(MicroPDF417)
                    // MicroPDF417 uses offsets 422 to 428 with 1..4000 length limits. It is gated
                    // by RunItem[54], the same flag CheckItemCreate counts for group 20.
                    WriteItemListView(ObjList, TitleMessage, Check_2D_Range(423, 1, 4000, true), MatchParameter(423, 8, 2));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[149] + "(" + MyParameter.LanguageCollectStr[363] + ")"; //Desired Length Maximum(MicroPDF417)
                    WriteItemListView(ObjList, TitleMessage, Check_2D_Range(425, 1, 4000, true), MatchParameter(425, 8, 2));
                    //
                    TitleMessage = MyParameter.LanguageCollectStr[150] + "(" + MyParameter.LanguageCollectStr[363] + ")"; //Discrete Length(MicroPDF417)
                    WriteItemListView(ObjList, TitleMessage, TextStrShow(427, 2), MatchParameter(427, 8, 2));
                }
            }
        }

        //=============================================================================
        // 20.OthersItem
        //=============================================================================
        private void Show20_OthersItem(ListView ObjList)
        {
            if (MyParameter.RunOtherTotal > 0)
            {
                string TxtSubtitle, TxtParameter;
                for (int i = 0; i < MyParameter.RunOtherTotal; i++)
                {
                    // Each entry is sliced by position: characters 1 to 4 form the title, and the
                    // value drops the first six characters and the last one. A 12-character entry
                    // gives a value from characters 6 to 10. Entries shorter than 7 characters
                    // make Substring throw.
                    TxtSubtitle = MyParameter.OrdersItem[i].Substring(1, 4);
                    TxtParameter = MyParameter.OrdersItem[i].Substring(6, MyParameter.OrdersItem[i].Length - 7);
                    //
                    WriteItemListView(ObjList, TxtSubtitle, TxtParameter, true);
                }
            }
        }

        //=============================================================================
        // 21.ErrorItem
        //=============================================================================
        private void Show21_ErrorItem(ListView ObjList)
        {
            if (MyParameter.RunErrorTotal > 0)
            {
                string Bi_Item, SubTitle;
                for (int i = 0; i < MyParameter.RunErrorTotal; i++)
                {
                    // Error entries use the same slicing as Others entries: a four-character tag,
                    // then the text between position 6 and the final character. They need at least
                    // 7 characters.
                    Bi_Item = MyParameter.ErrorItem[i].Substring(1, 4);
                    SubTitle = MyParameter.ErrorItem[i].Substring(6, MyParameter.ErrorItem[i].Length - 7);
                    //
                    WriteItemListView(ObjList, Bi_Item, SubTitle, false);
                }
            }
        }
    }
}
