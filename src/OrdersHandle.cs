/*
 * Converts between the brace-wrapped text lines exchanged with a barcode device and the settings
 * table held in static MyParameter members. CheckOrders takes one received line and picks a
 * handler from its first six characters. A handler either recognises an OK acknowledgement (result
 * 1), or validates each field and writes it into BarcodeSetTable row LoadTableState, marks that
 * group in RunItem and returns 0; otherwise it returns 2, 3 or 4 for incomplete, out-of-range or
 * malformed text. Most parsers scan from index 6, split on commas and the closing brace, and store
 * only the fields that were present. The #-list parsers (C04, C05/C06, C09, MS01–MS04) instead
 * write their whole block. SendOrders works the other way, rebuilding read requests, WT write
 * commands or comma replies from row CheckTablePurpose at the same column offsets; many limits
 * follow the model state left by the last {MALL,...} reply.
 */
using System;
using Microsoft.VisualBasic;

namespace RALVINEX
{
    /// <summary>
    /// Has no fields of its own: every parsed value, flag and piece of model state is read from or
    /// written to static members of MyParameter. A result from CheckOrders therefore reaches
    /// SendOrders and the rest of the program through that shared state, not through a return
    /// value.
    /// </summary>
    public class OrdersHandle
    {
        /// <summary>
        /// 判斷指令是否正確
        /// </summary>
        /// <param name="Commands">指令</param>
        /// <returns>輸出： 1:正確，2: (內容錯) 3:(內容超過範圍) 4:(非指令格式)</returns>
        public byte CheckOrders(string Commands)
        {
            // Null or empty input returns 4 before LineMessage is touched. Besides the codes in
            // the summary, 0 means the reply was accepted and its values stored. Every Load_
            // helper returns 0 on success, and so do {MALL,...} and {MVER,...}.
            if (Commands == null || Commands.Length < 1)
            { return 4; }

            // The raw line is echoed to MyParameter.LineMessage.Text before any validation, so
            // text that later ends in 2, 3 or 4 is still shown there.
            MyParameter.LineMessage.Text = Commands;

            // Only text of six or more characters wrapped in braces is parsed, since every branch
            // below takes Substring(0, 6). A shorter braced reply returns 4.
            if (Commands.Length >= 6 && Commands.Substring(0, 1) == "{" && Commands.Substring(Commands.Length - 1, 1) == "}")
            {
                //判斷新機種
                if (Commands.Length == 7 && Commands == "{WR OK}")
                {//收到更改新機種指令
                    // {WR OK} is matched as a whole string; it only raises IsNewMachine and stores
                    // no setting.
                    MyParameter.IsNewMachine = true;
                    // Answers with the acknowledgement code 1, not the 0 used for stored settings.
                    return 1;
                }
                else if (Commands.Substring(0, 6) == "{MDEF,")
                { if (Commands.Length == 9 && Commands == "{MDEF,OK}") { return 1; } else { return 3; } }//收到{MDEF,OK}指令 或 錯誤
                else if (Commands.Substring(0, 6) == "{MALL,")
                {         //{MALLXXN} || {MALLXX}
                    //是否第一次接收到指令
                    MyParameter.Set_Tab_Type = 0;//沒有選擇或傳送指令有誤

                    // The model report is {MALL,NN} (9 characters) or {MALL,NNX} (10 characters):
                    // two digits at indexes 6–7 and an optional model letter at index 8. Any other
                    // length returns 3 and leaves Set_Tab_Type at the 0 just assigned.
                    if (Commands.Length == 9 || Commands.Length == 10) //{MALLXX}
                    {
                        if (Commands.Length == 10)
                        {
                            // Only the ten-character form raises IsNewMachine. A letter other than
                            // N, H, L, M or _ still raises the flag but keeps Set_Tab_Type at 0.
                            MyParameter.IsNewMachine = true;//(Commands.Length==6)LS1000N/HS1000N/MS1000
                            // The letter maps N→1, H→2, L→3, M→4 and _→5. Set_Tab_Type 3 later
                            // widens C09 to 11 entries and enables the MNTS command in SendOrders;
                            // 5 changes the C01 digit range.
                            if (Commands.Substring(8, 1) == "N")
                            { MyParameter.Set_Tab_Type = 1; }//LS1000N
                            else if (Commands.Substring(8, 1) == "L")
                            { MyParameter.Set_Tab_Type = 3; }//ML1000M
                            else if (Commands.Substring(8, 1) == "H")
                            { MyParameter.Set_Tab_Type = 2; }//HL1000M
                            else if (Commands.Substring(8, 1) == "M")
                            { MyParameter.Set_Tab_Type = 4; }//MS1000M/VS1000M/TS1000M
                            else if (Commands.Substring(8, 1) == "_")
                            { MyParameter.Set_Tab_Type = 5; }//LS1000N/HS1000N/MS1000
                        }
          
                        // Example: {MALL,42N} leaves RunCommandTotal 42 and Set_Tab_Type 1.
                        // Convert.ToByte throws a FormatException on non-digit characters here
                        // instead of yielding an error code. A total above 37 is what lets C01
                        // accept the digit 7.
                        MyParameter.RunCommandTotal = System.Convert.ToByte(Commands.Substring(6, 2));
                        // Auto-sensing is switched off for every new model report; within this
                        // class only an accepted C14 reply on "100011" models switches it back on.
                        MyParameter.IsRunAutoSensing = false;
                        // ScannerDefault runs after Set_Tab_Type and RunCommandTotal have been
                        // stored, so anything it reads from them reflects this reply.
                        MyParameter.ScannerDefault(); //掃描設定
                        // Returns 0, the same code as a stored setting, not the 1 of a bare
                        // acknowledgement.
                        return 0;
                    }
                    else
                    { return 3; }
                }//收到M ALL指令
                else if (Commands.Substring(0, 6) == "{MVER,")
                { MyParameter.MachineVersion = Commands.Substring(6, Commands.Length - 7); return 0; }//收到機器版本指令
                else if (Commands.Substring(0, 6) == "{MASK,")
                {
                    // Every group with one 0/1 digit goes through Load_SpecialSet with a table
                    // column and a RunItem slot; MASK uses column 0 and slot 0. Throughout the
                    // class each RunItem slot number equals the SendOrders Index that rebuilds the
                    // same group, so slot 0 pairs with Index 0 here.
                    return Load_SpecialSet(Commands, "{MASK,OK}", 0, 0);
                }

                else if (Commands.Substring(0, 6) == "{MLGT,")
                {
                    // MLGT writes column 86 and flags slot 16; SendOrders Index 16 reads column 86
                    // back through Send_Special.
                    return Load_SpecialSet(Commands, "{MLGT,OK}", 86, 16);
                }
                else if (Commands.Substring(0, 6) == "{MSUN,")
                {
                    // MSUN uses column 87 and slot 17, matching SendOrders Index 17.
                    return Load_SpecialSet(Commands, "{MSUN,OK}", 87, 17);
                }
                else if (Commands.Substring(0, 6) == "{MSWS,")
                {
                    // MSWS uses column 85 and slot 15, matching SendOrders Index 15.
                    return Load_SpecialSet(Commands, "{MSWS,OK}", 85, 15);
                }
                else if (Commands.Substring(0, 6) == "{MC01,")
                {
                    // C01 is still one digit, but its allowed range depends on Set_Tab_Type, the
                    // "011110" model mask and RunCommandTotal, so it has its own parser instead of
                    // Load_SpecialSet.
                    return Load_ReadingMode(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MC02,")
                {
                    // C02 is a list of single digits whose count depends on the "010100" mask; it
                    // fills columns 2 onward.
                    return Load_MC02Set(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MC03,")
                {
                    // C03 has three single-digit fields written to columns 6–8.
                    return Load_MC03Set(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MC04,")
                {
                    // C04 carries two numbers, each written after a '#', into columns 9 and 10.
                    return Load_Terminator(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MC05,")
                {
                    // C05 and C06 share one parser; only the acknowledgement text and the first
                    // column (11 or 28) differ.
                    return Load_PrePost_amble(Commands, "{MC05,OK}", 11);
                }
                else if (Commands.Substring(0, 6) == "{MC06,")
                {
                    // The C06 block starts at column 28, just past the longest C05 block of 17
                    // entries (11–27).
                    return Load_PrePost_amble(Commands, "{MC06,OK}", 28);
                }
                else if (Commands.Substring(0, 6) == "{MC07,")
                {
                    // C07 has four single-digit fields for columns 45–48.
                    return Load_RS232Protocol(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MC08,")
                {
                    // C08 has four single-digit fields for columns 49–52.
                    return Load_Communication(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MC09,")
                {
                    // C09 is a bare number followed by #-prefixed values, written from column 53.
                    return Load_NoReadSet(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MNTS,") //ML1000M
                {
                    // MNTS is a one-digit group at column 64 with slot 19; SendOrders only
                    // rebuilds it while Set_Tab_Type is 3.
                    return Load_SpecialSet(Commands, "{MNTS,OK}", 64, 19);
                }
                else if (Commands.Substring(0, 6) == "{MC10,")
                {
                    // C10 has seven or eight mixed-width fields starting at column 65.
                    return Load_ScanApplication(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MC11,")
                {
                    // C11 accepts two or three fields for columns 73–75.
                    return Load_PowerDown(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MC12,")
                {
                    // C12 is one digit limited to 1, 4 or 5.
                    return Load_InterfaceMode(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MC13,")
                {
                    // C13 has three or four fields starting at column 77.
                    return Load_BeepLED(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MC14,")
                {
                    // C14 has four fields at columns 81–84 and can turn IsRunAutoSensing on.
                    return Load_AutoSensing(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MBAR,")
                {
                    // MBAR has two single-digit fields at columns 103–104 and uses slot 18.
                    return Load_MBAR(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB01,")
                {
                    // B01 has eleven fields at columns 105–115.
                    return Load_Code39Set(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB02,")
                {
                    // B02 has five fields at columns 116–120.
                    return Load_Code32Set(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB03,")
                {
                    // B03 has ten fields at columns 121–130.
                    return Load_CodabarSet(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB04,")
                {
                    // B04 has ten fields at columns 131–140.
                    return Load_ABC_CX_Coupling(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB05,")
                {
                    // B05 has eight fields at columns 141–148.
                    return Load_InterleavedSet(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB06,")
                {
                    // MB06 to MB09 share the seven-field parser. MB06's block sits at column 326,
                    // while MB07–MB09 sit at 149, 156 and 163, each seven columns wide.
                    return Load_MB06_9For25(Commands, "{MB06,OK}", 326, 26);
                }
                else if (Commands.Substring(0, 6) == "{MB07,")
                {
                    // MB07 block: columns 149–155, slot 27.
                    return Load_MB06_9For25(Commands, "{MB07,OK}",149, 27);
                }
                else if (Commands.Substring(0, 6) == "{MB08,")
                {
                    // MB08 block: columns 156–162, slot 28.
                    return Load_MB06_9For25(Commands, "{MB08,OK}", 156, 28);
                }
                else if (Commands.Substring(0, 6) == "{MB09,")
                {
                    // MB09 block: columns 163–169, slot 29.
                    return Load_MB06_9For25(Commands, "{MB09,OK}", 163, 29);
                }
                else if (Commands.Substring(0, 6) == "{MB10,")
                {
                    // B10 has eight fields at columns 170–177.
                    return Load_Code11Set(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB11,")
                {
                    // B11 has seven fields at columns 178–184.
                    return Load_PlesseyMSI(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB12,")
                {
                    // B12 and B13 share a parser; B12 at column 185 can grow to seven fields on
                    // "010100" models, while B13 stays at four.
                    return Load_TelepenUK(Commands, "{MB12,OK}", 185, 32);
                }
                else if (Commands.Substring(0, 6) == "{MB13,")
                {
                    // B13 block: columns 192–195, slot 33.
                    return Load_TelepenUK(Commands, "{MB13,OK}",192,33);
                }
                else if (Commands.Substring(0, 6) == "{MB14,")
                {
                    // B14 and B17 share a twelve-field parser, but B14 (column 198) remaps some
                    // fields to other columns, while B17 (column 227) writes straight through.
                    return Load_EAN13UPCE(Commands, "{MB14,OK}", 198, 34);
                }
                else if (Commands.Substring(0, 6) == "{MB15,")
                {
                    // B15 has ten fields at columns 207–216.
                    return Load_UPCAset(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB16,")
                {
                    // B16 has nine or ten fields from column 217.
                    return Load_EAN8set(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB17,")
                {
                    // B17 block: columns 227–238 in field order, slot 37.
                    return Load_EAN13UPCE(Commands, "{MB17,OK}", 227, 37);
                }
                else if (Commands.Substring(0, 6) == "{MB18,")
                {
                    // B18 and B19 share a parser; B18 at column 239 gains a sixth field on
                    // "010100" models.
                    return Load_Code_Xset(Commands, "{MB18,OK}",239,38);
                }
                else if (Commands.Substring(0, 6) == "{MB19,")
                {
                    // B19 block: columns 245–249, slot 39.
                    return Load_Code_Xset(Commands, "{MB19,OK}", 245, 39);
                }
                else if (Commands.Substring(0, 6) == "{MB20,")
                {
                    // B20 has five or eight fields from column 250.
                    return Load_EAN128set(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB21,")
                {
                    // B21 has six fields at columns 258–263.
                    return Load_DataBar14Set(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB22,")
                {
                    // B22 has five fields at columns 266–270.
                    return Load_DataBarLimited(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB23,")
                {
                    // B23 has six fields at columns 271–276.
                    return Load_DataBarExpanded(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MB24,")
                {
                    // B24, B25, B26 and B35 share the 2D parser, whose two wide fields each fill a
                    // pair of byte columns. B24 starts at column 304.
                    return Load_2D_Set(Commands, "{MB24,OK}", 304, 44);
                }
                else if (Commands.Substring(0, 6) == "{MB25,")
                {
                    // B25 starts at column 311 and, alone among the 2D groups, has an eighth
                    // column.
                    return Load_2D_Set(Commands, "{MB25,OK}", 311, 45);
                }
                else if (Commands.Substring(0, 6) == "{MB26,")
                {
                    // B26 starts at column 319.
                    return Load_2D_Set(Commands, "{MB26,OK}", 319, 46);
                }
                else if (Commands.Substring(0, 6) == "{MB27,")
                {
                    // MB27 and MB28 are plain lists of 0/1 digits: four at 277–280 and three at
                    // 282–284.
                    return Load_MB_Series(Commands, "{MB27,OK}", 4, 277, 47);
                }
                else if (Commands.Substring(0, 6) == "{MB28,")
                {
                    return Load_MB_Series(Commands, "{MB28,OK}", 3, 282, 48);
                }
                else if (Commands.Substring(0, 6) == "{MBEO,")
                {
                    // MBEO has two 0/1 fields at columns 334–335.
                    return Load_MBEOSet(Commands);
                }
                else if (Commands.Substring(0, 6) == "{MS01,")
                {
                    // MS01–MS04 each take a count followed by up to twenty #-prefixed values, in
                    // 21-column blocks starting at 336, 357, 379 and 401.
                    return Load_MS_Series(Commands, "{MS01,OK}", 336);
                }
                else if (Commands.Substring(0, 6) == "{MS02,")
                {
                    return Load_MS_Series(Commands, "{MS02,OK}", 357);
                }
                else if (Commands.Substring(0, 6) == "{MS03,")
                {
                    return Load_MS_Series(Commands, "{MS03,OK}", 379);
                }
                else if (Commands.Substring(0, 6) == "{MS04,")
                {
                    return Load_MS_Series(Commands, "{MS04,OK}", 401);
                }

                else if (Commands.Substring(0, 6) == "{MB35,") //ML1000M / VS1000M only
                {
                    // B35 uses the 2D parser at column 422 with slot 54 and has no upper bound on
                    // its wide fields beyond four digits.
                    return Load_2D_Set(Commands, "{MB35,OK}", 422, 54);
                }

                else if (Commands.Substring(0, 2) == "{M" && Commands.Substring(5, 1) == ",")
                {
                    // Any other {M....,...} reply is sorted only by the two characters after the
                    // comma: OK gives 1, anything else 2, and nothing is stored.
                    if (Commands.Substring(6, 2) == "OK")
                    { return 1; }
                    else //錯誤指令
                    { return 2; }
                }
            }

            // Text outside braces, or braced text matching no prefix above and not shaped like {M
            // with a comma at index 5, ends here as 4.
            return 4;//非指令
        }
        /// <summary>
        /// 判斷指令是否只為數字
        /// </summary>
        /// <param name="Datas">字串</param>
        /// <returns></returns>
        private bool Check_Commands(string Datas)
        {
            // The return sits inside the foreach, so only the first character matters: '0' or '1'
            // gives true, anything else false. Callers that need exactly one digit test the length
            // themselves, because "1x" also passes.
            foreach (char ch in Datas)
            { return ch == '0' || ch == '1'; }

            // Reached only for an empty string, which therefore counts as invalid.
            return false;
        }
        private bool Check_Commands(string Datas, int Chars)
        {
            // Same first-character rule as the one-argument form.
            foreach (char ch in Datas)
            {
                // The character must lie above '/' (code 47) and below the code in Chars. So 58
                // admits '0'–'9', 52 admits '0'–'3' and 50 admits '0'–'1'. Callers pass values
                // like (char)58, which widen to int here.
                return ch > (char)47 && ch < (char)Chars;
            }

            // Empty input gives false.
            return false;
        }
        private bool Check_Commands(string Datas, byte B_Min, byte S_Max)
        {
            // First-character test with both bounds exclusive, used where the lowest allowed digit
            // is not 0.
            foreach (char ch in Datas)
            {
                // Example: (50, 57) admits '3'–'8' and (47, 57) admits '0'–'8'.
                return ch > (char)B_Min && ch < (char)S_Max;
            }

            // Empty input gives false.
            return false;
        }
        /// <summary>
        /// 只讀一字以及讀取參數只有(0/1)
        /// </summary>
        /// <param name="Commands"></param>
        /// <param name="Orders"></param>
        /// <param name="Index"></param>
        /// <param name="I_Run"></param>
        /// <returns></returns>
        private byte Load_SpecialSet(string Commands, string Orders, short Index, byte I_Run)
        {
            // The acknowledgement string is compared whole and returns 1 before any length test.
            if (Commands == Orders)
            {
                return 1;
            }
            // A value reply is exactly eight characters, {XXXX,d}. CheckOrders has already checked
            // the prefix and the closing brace at index 7, so only index 6 needs testing. Any
            // other length, e.g. {MASK,10}, returns 4.
            if (Commands.Length == 8)
            {
                // Digits other than 0 and 1 return 3 (out of range), not 4.
                if (Check_Commands(Commands.Substring(6, 1)))
                {
                    // The digit becomes 0 or 1 and goes into the row chosen by LoadTableState at
                    // column Index.
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState, Index] = System.Convert.ToByte(Commands.Substring(6, 1));
                    // Marks the group as received. In this class RunItem entries are only ever set
                    // to true, never reset.
                    MyParameter.RunItem[I_Run] = true;
                    return 0;
                }
                return 3;
            }
            else
            { return 4; }

        }
        /// <summary>
        /// C01指令 讀取模式
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_ReadingMode(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC01,OK}")
            {
                return 1;
            }
            // Same eight-character shape as Load_SpecialSet, with the digit at index 6; other
            // lengths return 4.
            if (Commands.Length == 8)
            {
                bool TF = false;
                // Default bound 55 lets Check_Commands accept digits 0–6.
                int B_Max = 55;

                // A command total above 37 raises the bound to 56, so 7 is accepted as well.
                // Example: after {MALL,38}, {MC01,7} is stored; after {MALL,30} it returns 3.
                if (MyParameter.RunCommandTotal > 37)
                {
                    B_Max = 56; //八字元合併
                }

                // Models matching the "011110" mask take 3–8 or exactly 1, so 0, 2 and 9 are
                // rejected for them.
                if (MyParameter.CheckRun_TAB_Type("011110"))
                {
                    // Bounds 50 and 57 are exclusive, which gives '3' to '8'.
                    if (Check_Commands(Commands.Substring(6, 1), 50, 57))
                    {
                        TF = true;
                    }
                    else if (Commands.Substring(6, 1) == "1")
                    {
                        // The lone value 1 is allowed alongside the 3–8 range.
                        TF = true;
                    }
                }
                else if (MyParameter.Set_Tab_Type == 5)
                {
                    // Type 5 accepts any digit 0–8.
                    if (Check_Commands(Commands.Substring(6, 1), 47, 57))
                    {
                        TF = true;
                    }
                }
                else
                {
                    // Every other model uses the 0–6 or 0–7 range picked from RunCommandTotal
                    // above.
                    TF = Check_Commands(Commands.Substring(6, 1), B_Max);
                }

                if (TF)
                {
                    // The digit goes to the column named by P_C01. SendOrders Index 1 reads C01
                    // back from column 1 through Send_Special, which sends column 1 unclamped, so
                    // values above 1 survive.
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState, MyParameter.P_C01] = System.Convert.ToByte(Commands.Substring(6, 1));
                    // Slot 1 matches SendOrders Index 1.
                    MyParameter.RunItem[1] = true;
                    return 0;
                }
                else { return 3; }
            }
            else
            { return 4; }
        }
        /// <summary>
        /// C02指令 送訊起始符
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_MC02Set(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC02,OK}")
            { return 1; }

            // Three fields normally; models matching "010100" send a fourth, so the arrays and the
            // required separator count grow to 4.
            byte B_Max = 3; //{MC02,Z,ZZ,Z} Orders MAX
            if (MyParameter.CheckRun_TAB_Type("010100")) //for MS1000M (U.P.C.) 
            { B_Max = 4; }

            // Checks holds parsed values and OKTF marks which positions were actually present;
            // only marked positions are written later.
            byte[] Checks = new byte[B_Max];
            bool[] OKTF = new bool[B_Max];

            int i;
            // W_Memo is the number of separators seen so far, i.e. the position of the field being
            // read; T_Order collects that field's characters.
            int W_Memo = 0;
            string T_Order = "";

            // new bool[] already holds false; this loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Scanning starts after the six-character prefix. Each comma or the closing brace ends
            // a field.
            for (i = 6; i < Commands.Length; i++)
            {
                // The closing brace counts as a separator, so a reply with N fields has exactly N
                // separators.
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // A field is taken only when it is one character long and its position is
                    // within B_Max. An empty field (two separators in a row) falls through and
                    // leaves its column unchanged.
                    if (T_Order.Length == 1 && W_Memo < B_Max)
                    {
                        if (W_Memo == 0)
                        {
                            // Field 0 accepts 0–3 (bound 52). Every later field accepts only 0 or
                            // 1.
                            if (Check_Commands(T_Order.ToString(), 52))
                                Checks[W_Memo] = System.Convert.ToByte(T_Order);
                            else
                            { return 3; }
                        }
                        else
                        {
                            //Z
                            if (Check_Commands(T_Order))
                                Checks[W_Memo] = System.Convert.ToByte(T_Order);
                            else
                            { return 3; }
                        }

                        // Marks this position for the write-back loop below.
                        OKTF[W_Memo] = true;
                    }
                    else if (T_Order.Length > 1)
                    { return 3; }
                    // Every separator advances the position, even after an empty field.
                    T_Order = "";
                    // W_Memo ends up equal to the number of separators read.
                    W_Memo++;
                }
                else
                { T_Order += Commands.Substring(i, 1); }

                // Once W_Memo passes B_Max the scan stops early. A one-character field sitting at
                // position B_Max is neither stored nor rejected; it just pushes W_Memo past the
                // limit so the count check returns 2.
                if (W_Memo > B_Max)
                    break;

            }
            // The count must match exactly. Example with B_Max 3: {MC02,1,0,1} has three
            // separators and passes, {MC02,1,0} has two and returns 2, and {MC02,1,0,1,1} stops at
            // four and returns 2.
            if (W_Memo != B_Max)
            { return 2; } //指令不完全

            // A reply whose fields are all empty, such as {MC02,,,}, passes the count check but
            // stores nothing and returns 4 below.
            bool BOKC02 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKC02 = true; } }

            if (BOKC02)
            {
                // Field i lands in column 2+i, so C02 occupies columns 2–4, or 2–5 on four-field
                // models; Send_MC0XX(2, …) reads the same span.
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState, 2 + i] = Checks[i]; }
                }
                // Slot 2 matches SendOrders Index 2.
                MyParameter.RunItem[2] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// C03 指令 設定送訊終止符
        /// []無窮大上限
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_MC03Set(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC03,OK}")
            { return 1; }

            // Same single-digit list scheme as C02, with three fixed fields.
            byte[] Checks = new byte[3];
            bool[] OKTF = new bool[3];
            // The reply must contain exactly three separators.
            const byte B_Max = 3; //{MC03,Z,ZZ,Z} Orders MAX

            int i;
            // W_Memo is the position of the current field; T_Order holds its text.
            int W_Memo = 0;
            byte B_Check;
            string T_Order = "";

            // The arrays start false already; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Scanning starts after the six-character prefix.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Only one-character fields within the count are stored; empty fields are
                    // skipped and leave their columns as they were.
                    if (T_Order.Length == 1 && W_Memo < B_Max)
                    {
                        // Per-field limits: field 0 accepts 0–5, field 1 accepts 0–4 and field 2
                        // accepts 0–9.
                        if (W_Memo == 0) { B_Check = 54; }
                        else if (W_Memo == 1) { B_Check = 53; }
                        else { B_Check = 58; }
                        // A digit outside the limit, or a non-digit, returns 3.
                        if (Check_Commands(T_Order, B_Check))
                            Checks[W_Memo] = System.Convert.ToByte(T_Order);
                        else
                        { return 3; }

                        // Marks this position for write-back.
                        OKTF[W_Memo] = true;
                    }
                    else if (T_Order.Length > 1)
                    { return 3; }
                    // Resets the field text and moves to the next position on every separator.
                    T_Order = "";
                    // Empty fields still advance the position.
                    W_Memo++;
                }
                else
                { T_Order += Commands.Substring(i, 1); }

                // Stops once the position passes three; the count check then returns 2.
                if (W_Memo > B_Max)
                    break;

            }
            // Exactly three separators are required, e.g. {MC03,2,4,9}.
            if (W_Memo != B_Max)
            { return 2; } //指令不完全

            // A reply with no non-empty field returns 4 below.
            bool BOKC03 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKC03 = true; } }

            if (BOKC03)
            {
                // Field i goes to column 6+i, i.e. columns 6–8; Send_MC0XX(6, 3) reads them back.
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState, 6 + i] = Checks[i]; }
                }
                // Slot 3 matches SendOrders Index 3.
                MyParameter.RunItem[3] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// C04指令
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_Terminator(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC04,OK}")
            { return 1; }
            // Only the first two entries are ever written; the reply format is {MC04,#n,#n}.
            byte[] Checks = new byte[3]; //3-1
            int i;
            // MemoW counts '#' markers, so it is the 1-based number of the value being read.
            int MemoW = 0;
            // Order_Check collects the digits after the current '#'.
            string Order_Check = "";
            // HeadTF is true once a '#' has been seen and no separator has closed its value yet;
            // digits are only legal while it is true.
            bool HeadTF = false;

            // Each character is checked individually; anything other than a separator, '#' or a
            // digit returns 3.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // A separator before any '#' means a bare value, which returns 3.
                    if (MemoW == 0)
                    { return 3; }
                    else if (MemoW > 3)
                    { break; }

                    // A value must have one to three digits and be the first or second; a
                    // separator right after '#' (empty value) or a third value returns 3.
                    if (Order_Check.Length > 0 && Order_Check.Length < 4 && MemoW < 3)
                    {
                        // Three digits cannot overflow Int16, so the range test is a plain
                        // compare. Example: #300 returns 3 while #255 passes.
                        if (System.Convert.ToInt16(Order_Check) > 255)
                        { return 3; }
                        // MemoW is 1-based here, hence the -1 index.
                        Checks[MemoW - 1] = System.Convert.ToByte(Order_Check);
                        // Clears the digits and closes the value, so further digits need a fresh
                        // '#'.
                        Order_Check = "";
                        HeadTF = false;
                    }
                    else
                    { return 3; }
                }
                else if (Commands.Substring(i, 1) == "#")
                {
                    // A new '#' starts the next value. Two '#' in a row count as two values.
                    MemoW++;
                    HeadTF = true;
                }
                else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                {
                    // A digit not preceded by '#' in the current field returns 3.
                    if (!HeadTF) { return 3; }
                    Order_Check += Commands.Substring(i, 1);
                }
                else
                { return 3; }
            }
            // Exactly two values are required. Trace {MC04,#13,#10}: the comma stores 13 and the
            // brace stores 10, leaving MemoW 2.
            if (MemoW != 2)
                return 2; //指令不完全

            // The values land in columns 9 and 10. Send_Terminator reads the first from P_C04 and
            // the second from column 10.
            for (i = 0; i < 2; i++)
            { MyParameter.BarcodeSetTable[MyParameter.LoadTableState, 9 + i] = Checks[i]; }

            // Slot 4 matches SendOrders Index 4, which calls Send_Terminator.
            MyParameter.RunItem[4] = true;
            return 0;
        }
        /// <summary>
        /// C05C06指令 Prefix/Suffix
        /// </summary>
        /// <param name="Commands"></param>
        /// <param name="Orders"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        private byte Load_PrePost_amble(string Commands, string Orders, short Index)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == Orders)
            { return 1; }

            // Six entries by default: a flag plus up to five values. Models matching "011100" take
            // 17 entries.
            byte B_MaxCheck = 6; //七個選項
            if (MyParameter.CheckRun_TAB_Type("011100")) //MS1000M(Suffix only) / TS1000M
            { B_MaxCheck = 17; }

            byte[] Checks = new byte[B_MaxCheck];
            // Value parsing starts at index 8: index 6 holds the flag digit and index 7 is assumed
            // to be its comma, which is never inspected.
            int i = 8;        //第八項選項編號
            // MemoW counts '#' markers, so entry MemoW of Checks receives the value that follows
            // the MemoW-th '#'.
            int MemoW = 0;    //逗號計數 => i=6
            string Order_Check = "";
            // HeadTF is true while a '#' is open, allowing digits.
            bool HeadTF = false;


            // The flag must be 0 or 1. Unlike the other checks in this parser, a bad flag returns
            // 2, not 3.
            if (Check_Commands(Commands.Substring(6, 1)))
            {
                Checks[0] = System.Convert.ToByte(Commands.Substring(6, 1));
                i = 8;
            }
            else
            { return 2; }

            // Only separators, '#' and digits are legal from here on.
            for (i = 8; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // A brace before any '#' stops the scan with MemoW 0, and the count check
                    // below then returns 2. So {MC05,1} is not accepted.
                    if (MemoW == 0 && Commands.Substring(i, 1) == "}")
                    {
                        break; //MS1000M only (}) result 
                    }
                    else if (MemoW == 0)
                    { return 3; }
                    else if (MemoW > B_MaxCheck)
                    { break; }

                    // Values have one to three digits, at most 255, and at most B_MaxCheck-1 of
                    // them. One value too many fails this test and returns 3 instead of being
                    // dropped.
                    if (Order_Check.Length > 0 && Order_Check.Length < 4 && MemoW < B_MaxCheck)
                    {
                        if (System.Convert.ToInt16(Order_Check) > 255)
                        { return 3; }
                        // Entry 0 holds the flag, so values fill entries 1 and up.
                        Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        Order_Check = "";
                        HeadTF = false;
                    }
                    else
                    { return 3; }
                }
                else if (Commands.Substring(i, 1) == "#")
                {
                    // Each '#' opens the next value.
                    MemoW++;
                    HeadTF = true;
                }
                else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                {
                    // A digit with no open '#' returns 3.
                    if (!HeadTF) { return 3; }
                    Order_Check += Commands.Substring(i, 1);
                }
                else
                { return 3; }
            }

            // At least one value is required.
            if (MemoW > B_MaxCheck || MemoW < 1)
            { return 2; } //指令不完全

            // The whole block is written, including entries never sent, which stay 0. Example:
            // {MC05,1,#2,#65} with six entries leaves columns 11–16 as 1, 2, 65, 0, 0, 0.
            for (i = 0; i < B_MaxCheck; i++)
            { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,Index + i] = Checks[i]; }

            // The RunItem slot is chosen from the starting column: 11 gives slot 5 and 28 gives
            // slot 6, matching SendOrders Indexes 5 and 6.
            if (Index == 11) { MyParameter.RunItem[5] = true; }
            else if (Index == 28) { MyParameter.RunItem[6] = true; }
            return 0;
        }
        /// <summary>
        /// C07指數
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_RS232Protocol(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC07,OK}")
            { return 1; }

            // Four single-digit fields, parsed with the same scheme as C02 and C03.
            byte[] Checks = new byte[4]; //3
            bool[] OKTF = new bool[4];
            // The reply must contain exactly four separators.
            const byte B_Max = 4; //{MC07,Z,ZZ,Z} Orders MAX

            int i;
            // W_Memo is the position of the current field.
            int W_Memo = 0;
            byte B_Check;
            string T_Order = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Scanning starts after the six-character prefix.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Only one-character fields within the count are stored; empty fields keep
                    // their columns.
                    if (T_Order.Length == 1 && W_Memo < B_Max)
                    {
                        // Per-field limits: field 0 accepts 0–9, field 2 accepts 0–4, and fields 1
                        // and 3 accept 0 or 1.
                        if (W_Memo == 0) { B_Check = 58; }
                        else if (W_Memo == 2) { B_Check = 53; }
                        else { B_Check = 50; }
                        // Out-of-range or non-digit values return 3.
                        if (Check_Commands(T_Order, B_Check))
                            Checks[W_Memo] = System.Convert.ToByte(T_Order);
                        else
                        { return 3; }

                        // Marks this position for write-back.
                        OKTF[W_Memo] = true;
                    }
                    else if (T_Order.Length > 1)
                    { return 3; }
                    // Every separator resets the text and advances the position.
                    T_Order = "";
                    W_Memo++;
                }
                else
                { T_Order += Commands.Substring(i, 1); }

                // Stops once past four; the count check then returns 2.
                if (W_Memo > B_Max)
                    break;

            }
            // Example: {MC07,9,1,4,0} has four separators and passes.
            if (W_Memo != B_Max)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKC03 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKC03 = true; } }

            if (BOKC03)
            {
                // Columns 45–48, read back by Send_MC0XX(45, 4).
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState, 45 + i] = Checks[i]; }
                }
                // Slot 7 matches SendOrders Index 7.
                MyParameter.RunItem[7] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// C08指令
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_Communication(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC08,OK}")
            { return 1; }

            // Four single-digit fields in the C02-style scheme.
            byte[] Checks = new byte[4]; //3
            bool[] OKTF = new bool[4];
            // The reply must contain exactly four separators.
            const byte B_Max = 4; //{MC08,Z,ZZ,Z} Orders MAX

            int i;
            // W_Memo is the position of the current field.
            int W_Memo = 0;
            byte B_Check;
            string T_Order = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Scanning starts after the six-character prefix.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Only one-character fields within the count are stored.
                    if (T_Order.Length == 1 && W_Memo < B_Max)
                    {
                        // Per-field limits: field 0 accepts 0–2, field 2 accepts 0–3, and fields 1
                        // and 3 accept 0 or 1.
                        if (W_Memo == 0) { B_Check = 51; }
                        else if (W_Memo == 2) { B_Check = 52; }
                        else { B_Check = 50; }
                        // Out-of-range or non-digit values return 3.
                        if (Check_Commands(T_Order, B_Check))
                            Checks[W_Memo] = System.Convert.ToByte(T_Order);
                        else
                        { return 3; }

                        // Marks this position for write-back.
                        OKTF[W_Memo] = true;
                    }
                    else if (T_Order.Length > 1)
                    { return 3; }
                    // Every separator resets the text and advances the position.
                    T_Order = "";
                    W_Memo++;
                }
                else
                { T_Order += Commands.Substring(i, 1); }

                // Stops once past four; the count check then returns 2.
                if (W_Memo > B_Max)
                    break;

            }
            // Example: {MC08,2,1,3,0} passes; {MC08,3,1,3,0} returns 3 from field 0.
            if (W_Memo != B_Max)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKC08 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKC08 = true; } }

            if (BOKC08)
            {
                // Columns 49–52, read back by Send_MC0XX(49, 4).
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState, 49 + i] = Checks[i]; }
                }
                // Slot 8 matches SendOrders Index 8.
                MyParameter.RunItem[8] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// C09 指令
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_NoReadSet(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC09,OK}")
            { return 1; }

            // Sized for the largest layout of 11 entries; only the first B_Max are written back.
            byte[] Checks = new byte[11];

            int i;
            // MemoW counts '#' markers in the second phase.
            int MemoW = 0;
            string Order_Check = "";
            bool HeadTF = false;
            // StartTF records that the leading bare number was read.
            bool StartTF = false;
            // Entry 0 is the leading number and entries 1 onward are #-values, so B_Max entries
            // allow B_Max-1 values.
            byte B_Max = 8; //{MC09,ZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZZ}(MAX=7)
            if (MyParameter.Set_Tab_Type == 3) //ML1000M
            { B_Max = 11; }


            // First phase: read the bare leading number up to the first separator. A '#' here
            // fails the digit test and returns 3.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {

                    // The leading number must be one or two digits; three or more returns 3.
                    if (Order_Check.Length < 3)
                    {
                        // An empty leading number, e.g. {MC09,}, returns 4.
                        if (Order_Check.Length == 0 && Commands.Substring(i, 1) == "}")
                        {
                            return 4;
                        }
                        // An empty leading number before a comma, e.g. {MC09,,#1}, also returns 4.
                        if (Order_Check.Length == 0 && Commands.Substring(i, 1) == ",")
                        {
                            return 4;
                        }


                        // The leading number must be at most 60.
                        if (System.Convert.ToInt16(Order_Check) > 60)
                        { return 3; }
                        Checks[0] = System.Convert.ToByte(Order_Check);
                        Order_Check = "";
                        StartTF = true;
                        // Leaves i on the separator that ended the leading number.
                        break;
                    }
                    else
                    { return 3; }
                }
                else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                {
                    Order_Check += Commands.Substring(i, 1);
                }
                else
                { return 3; }
            }

            // Reached without StartTF only when no separator came after the digits.
            if (!StartTF)
            { return 2; } //指令不完全

            StartTF = false;
            // Steps past that separator so the second phase starts on the character after it.
            i++;
            // Second phase: #-prefixed values, as in Load_PrePost_amble.
            for (; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // A brace right after the leading number's comma, as in {MC09,30,}, ends
                    // parsing. When the leading number itself ended in the brace, this loop never
                    // runs. Unlike C05, both cases are accepted because the count check below
                    // allows zero values.
                    if (MemoW == 0 && Commands.Substring(i, 1) == "}")
                    {
                        break; //ML1000M只讀一次比(})
                    }
                    else if (MemoW == 0)
                    { return 4; }
                    else if (MemoW > B_Max)
                    { break; }

                    // Values have one to three digits, at most 255, at most B_Max-1 of them.
                    if (Order_Check.Length > 0 && Order_Check.Length < 4 && MemoW < B_Max)
                    {
                        if (System.Convert.ToInt16(Order_Check) > 255)
                        { return 3; }
                        // Value number MemoW lands in entry MemoW, after the leading number.
                        Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        Order_Check = "";
                        HeadTF = false;
                    }
                    else
                    { return 3; }
                }
                else if (Commands.Substring(i, 1) == "#")
                {
                    // Each '#' opens the next value.
                    MemoW++;
                    HeadTF = true;
                }
                else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                {
                    // A digit with no open '#' returns 3.
                    if (!HeadTF) { return 3; }
                    Order_Check += Commands.Substring(i, 1);
                }
                else
                { return 3; }
            }


            // Catches a count that reached B_Max, which can only happen through the early break
            // above.
            if (MemoW > (B_Max - 1))
            { return 2; } //指令不完全

            // All B_Max columns from 53 are written, zero-filling the rest. Example: {MC09,30,#7}
            // with B_Max 8 leaves columns 53–60 as 30, 7, 0, 0, 0, 0, 0, 0.
            for (i = 0; i < B_Max; i++)
            { MyParameter.BarcodeSetTable[MyParameter.LoadTableState, 53 + i] = Checks[i]; }

            // Slot 9 matches SendOrders Index 9.
            MyParameter.RunItem[9] = true;
            return 0;
        }
        /// <summary>
        /// C10指令
        /// {MC10,ZZ,ZZ,ZZ,ZZZ,ZZZ,ZZZ,ZZZ}(MAX=8) 或 {MC10,ZZ,ZZ,ZZ,ZZZ,ZZZ,ZZ,ZZZ}(MAX=7)
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_ScanApplication(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC10,OK}")
            { return 1; }

            // Seven fields by default, eight on "010100" models; Send_ScanApplication uses the
            // same counts.
            byte B_MaxCheck = 7; 
            if (MyParameter.CheckRun_TAB_Type("010100"))
            { B_MaxCheck = 8; }

            // Checks holds parsed values and OKTFs marks which positions were present.
            byte[] Checks = new byte[B_MaxCheck];
            bool[] OKTFs = new bool[B_MaxCheck]; ;

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_MaxCheck; i++)
            { OKTFs[i] = false; }

            // Scanning starts after the six-character prefix.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Unlike the C02-style parsers, fields may have several digits; each position
                    // has its own width and range below.
                    if (Order_Check.Length > 0 && MemoW < B_MaxCheck)
                    {
                        // Fields 0 and 1 must be one character, 0 or 1.
                        if (MemoW >= 0 && MemoW < 2)//Checked(0,1) = Z(0~1)
                        {
                            if (!(Order_Check.Length == 1 && Check_Commands(Order_Check))) { return 3; }
                        }
                        else if (MemoW == 2) 
                        {
                            // Field 2 defaults to at most two digits with a maximum of 60.
                            byte Other14_19 = 2;
                            byte SheckMax = 60;

                            // MachineVersion is the text stored from {MVER,...}. It widens field 2
                            // to three digits and a maximum of 124 when it has at least ten
                            // characters, a digit above 1 at index 6 and a number above 0 at
                            // indexes 8–9. int.Parse throws if those positions are not digits.
                            if (MyParameter.MachineVersion != null && 
                                MyParameter.MachineVersion.Length > 9 &&
                                int.Parse(MyParameter.MachineVersion.Substring(6, 1)) > 1 && 
                                int.Parse(MyParameter.MachineVersion.Substring(8, 2)) > 0)
                            {
                                Other14_19 = 3;
                                SheckMax = 124;
                            }

                            // The length test comes first in the ||, so an over-long field is
                            // rejected before Convert.ToInt16 could overflow.
                            if (Order_Check.Length > Other14_19 || System.Convert.ToInt16(Order_Check) > SheckMax)
                            { return 3; }
                            else if (!(Order_Check.Length == 1 && Check_Commands(Order_Check,54)) && !MyParameter.CheckRun_TAB_Type("010100") && !MyParameter.Check_F_Version(67))
                            { return 3; } //Across VS1000M 
                        }
                        else if (MemoW > 2 && MemoW < 6)//Checked(3,4,5) = ZZ(0~60)
                        {
                            // Fields 3–5 take at most two digits and at most 60; the length test
                            // again guards the conversion.
                            if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 60)
                            { return 3; }
                            else if (MemoW == 3)
                            {
                                // Field 3 must be at least 3 on "100011" models.
                                if (MyParameter.CheckRun_TAB_Type("100011") && System.Convert.ToInt16(Order_Check) < 3) //Across TS1000MxLS1000(MS1000) / LS1000N / HS1000N / ML1000M
                                { return 3; }
                            }
                            else if (MemoW == 4)
                            {
                                // Field 4 must be at least 3 on every model.
                                if (System.Convert.ToInt16(Order_Check) < 3) { return 3; }
                            }
                            else if (MemoW == 5)
                            {
                                // Field 5 must be at least 1 on "100011" models, so 0 is refused
                                // there.
                                if (MyParameter.CheckRun_TAB_Type("100011") && System.Convert.ToInt16(Order_Check) < 1)//Across TS1000MxLS1000(MS1000) / LS1000N / HS1000N / ML1000M
                                { return 3; }
                            }
                        }
                        else 
                        {
                            // Fields 6 and 7 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                        }

                        // Every range test above has passed, so the byte conversion cannot
                        // overflow.
                        Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        // Marks this position for write-back.
                        OKTFs[MemoW] = true;
                    }
                    else if (MemoW >= B_MaxCheck)
                    { break; }

                    // An empty field is skipped and leaves its column as it was.
                    Order_Check = "";
                    // Every separator advances the position, including after an empty field.
                    MemoW++;
                }
                else
                {
                    // A '#' is accepted anywhere and simply ignored, so the ",#" that
                    // Send_ScanApplication writes before fields 6 and 7 parses back.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > B_MaxCheck)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // A non-empty field after the last expected position hits the break above before MemoW
            // is advanced, so extra fields are dropped and this check still passes. A trailing
            // empty field instead pushes MemoW past B_MaxCheck and returns 2.
            if (MemoW != B_MaxCheck)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKC10 = false;
            for (i = 0; i < B_MaxCheck; i++)
            { if (OKTFs[i]) { BOKC10 = true; } }

            if (BOKC10)
            {
                // Fields land in columns 65 onward: 65–71, or 65–72 on eight-field models.
                for (i = 0; i < B_MaxCheck; i++)
                {
                    if (OKTFs[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState, 65 + i] = Checks[i]; }
                }

                // Slot 10 matches SendOrders Index 10.
                MyParameter.RunItem[10] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// C11指令
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_PowerDown(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC11,OK}")
            { return 1; }

            // Up to three fields; the reply may also stop after two.
            const byte B_Max = 3; //{MC11,Z,ZZ,ZZ} Orders MAX

            // Checks holds values and OKTF marks which positions were present.
            byte[] Checks = new byte[B_Max];
            bool[] OKTF = new bool[B_Max];

            int i;
            // W_Memo is the position of the current field.
            int W_Memo = 0;
            string T_Order = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Scanning starts after the six-character prefix.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated; empty fields keep their
                    // columns.
                    if (T_Order.Length > 0 && W_Memo < B_Max)
                    {
                        if (W_Memo == 0)
                        {
                            // Field 0 is tested on its first character only, which must be 0 or 1.
                            if (Check_Commands(T_Order, (char)50))
                                Checks[W_Memo] = System.Convert.ToByte(T_Order);
                            else
                            { return 3; }
                        }
                        else
                        { //ZZ
                            // Fields 1 and 2 take at most two digits; longer text returns 3.
                            if (T_Order.Length < 3)
                            {
                                byte B_Check = System.Convert.ToByte(T_Order);
                                // Both fields are capped at 60.
                                if (B_Check > 60) { return 3; }
                                // Field 2 is capped one lower, at 59. Example: {MC11,1,60,60}
                                // returns 3 while {MC11,1,60,59} passes.
                                if (W_Memo == 2 && B_Check > 59) { return 3; }
                                Checks[W_Memo] = B_Check;
                            }
                            else
                            { return 3; }
                        }

                        // Marks this position for write-back.
                        OKTF[W_Memo] = true;
                    }
                    else if (T_Order.Length > 2)
                    { return 3; }
                    // Every separator resets the text and advances the position.
                    T_Order = "";
                    W_Memo++;
                }
                else
                { T_Order += Commands.Substring(i, 1); }

                // The scan stops once past three. The test after the loop accepts two or three
                // separators, so {MC11,1,30} is valid and writes only columns 73 and 74.
                if (W_Memo > B_Max)
                    break;
            }
            //Across VS1000M
            if (W_Memo < 2 || W_Memo > 3) //指令不完全
            { return 2; }

            // All-empty replies return 4 below.
            bool BOKC11 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKC11 = true; } }

            if (BOKC11)
            {
                // Fields land in columns 73–75, read back by Send_MC0XX(73, 3).
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState, 73 + i] = Checks[i]; }
                }

                // Slot 11 matches SendOrders Index 11.
                MyParameter.RunItem[11] = true;
                return 0;
            }
            else
            { return 4; }

        }
        /// <summary>
        /// C12指令 
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_InterfaceMode(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC12,OK}")
            {
                return 1;
            }
            // Eight characters with the digit at index 6, as in Load_SpecialSet; other lengths
            // return 4.
            if (Commands.Length == 8)
            {
                bool TF = false;
                // Only 1, 4 and 5 are accepted; every other character returns 3.
                if (Commands.Substring(6, 1) == "1") { TF = true; } //無線 (22 Mar 2012 -> Updated)
                else if (Commands.Substring(6, 1) == "4") { TF = true; }
                else if (Commands.Substring(6, 1) == "5") { TF = true; }

                if (TF)
                {
                    // Stored at P_C12. SendOrders Index 12 reads column 76 through Send_Special,
                    // which exempts column 76 from its clamp so 4 and 5 go out unchanged.
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,MyParameter.P_C12] = System.Convert.ToByte(Commands.Substring(6, 1));
                    // Slot 12 matches SendOrders Index 12.
                    MyParameter.RunItem[12] = true;
                    return 0;
                }
                else { return 3; }
            }
            else
            { return 4; }
        }
        /// <summary>
        /// C13指令
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_BeepLED(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MC13,OK}")
            { return 1; }

            // Three fields normally, four on "010100" models; the fourth field exists only there.
            byte B_Max = 3; //{MC13,Z,ZZ,ZZ,Z} Orders MAX
            if (MyParameter.CheckRun_TAB_Type("010100")) //DEA COM
            { B_Max = 4; }

            // Checks holds values and OKTF marks which positions were present.
            byte[] Checks = new byte[B_Max];
            bool[] OKTF = new bool[B_Max];

            int i;
            // W_Memo is the position of the current field.
            int W_Memo = 0;
            byte B_Check;
            string T_Order = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Scanning starts after the six-character prefix.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated; empty fields keep their
                    // columns.
                    if (T_Order.Length > 0 && W_Memo < B_Max)
                    {
                        // Field 3 is a number of one or two digits.
                        if (W_Memo == 3)
                        { //ZZ
                            // Three or more digits return 3 before conversion.
                            if (T_Order.Length > 2) { return 3; }
                            // Field 3 must lie between 4 and 20. Example: 3 and 21 both return 3.
                            if (System.Convert.ToByte(T_Order) < 4 || System.Convert.ToByte(T_Order) > 20) { return 3; }
                        }
                        else
                        {
                            // Fields 0–2 must be a single character.
                            if (T_Order.Length > 1) { return 3; }
                            else if (W_Memo == 1 && MyParameter.CheckRun_TAB_Type("010100")) { B_Check = 52; }
                            else if (W_Memo == 2) { B_Check = 51; }
                            else { B_Check = 50; }
                            // Out-of-range or non-digit text returns 3.
                            if (!Check_Commands(T_Order, B_Check))
                            { return 3; }


                        }
                        // Every path that reaches here has passed a range or digit test.
                        Checks[W_Memo] = System.Convert.ToByte(T_Order);
                        // Marks this position for write-back.
                        OKTF[W_Memo] = true;
                    }
                    else if (T_Order.Length > 1)
                    { return 3; }
                    // Every separator resets the text and advances the position.
                    T_Order = "";
                    W_Memo++;
                }
                else
                { T_Order += Commands.Substring(i, 1); }

                // Stops once past B_Max; the count check then returns 2.
                if (W_Memo > B_Max)
                    break;
            }
            // Exactly B_Max separators are required.
            if (W_Memo != B_Max)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKC13 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKC13 = true; } }

            if (BOKC13)
            {
                // Fields land in columns 77 onward: 77–79, or 77–80 on four-field models.
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,77 + i] = Checks[i]; }
                }

                // Slot 13 matches SendOrders Index 13.
                MyParameter.RunItem[13] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// C14指令
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_AutoSensing(string Commands)
        {
            //{MC14,ZZ,ZZ,ZZ,Z}
            if (Commands == "{MC14,OK}")
            { return 1; }

            // Four fields, matching the {MC14,ZZ,ZZ,ZZ,Z} layout noted above.
            byte[] Checks = new byte[4];
            bool[] OKTF = new bool[4];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 4; i++)
            { OKTF[i] = false; }


            // Scanning starts after the six-character prefix.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {


                    // Non-empty fields at positions 0–3 are validated. A non-empty field beyond
                    // them hits the else-if break and is dropped.
                    if (Order_Check.Length > 0 && MemoW < 4)
                    {
                        // Field 0's limits depend on the "010100" mask.
                        if (MemoW == 0) //PRES/HOLD Period
                        {
                            // On those models field 0 takes one or two digits with a value of
                            // 1–24.
                            if (MyParameter.CheckRun_TAB_Type("010100")) //DEA COM
                            {
                                if (Order_Check.Length > 2)
                                {
                                    return 3;
                                }
                                else
                                {
                                    // Example: 0 or 25 returns 3.
                                    if (System.Convert.ToByte(Order_Check) < 1 || System.Convert.ToByte(Order_Check) > 24) { return 3; }
                                }
                            }
                            else
                            {
                                // On other models field 0 is a single digit 0–6.
                                if (!(Order_Check.Length == 1 && Check_Commands(Order_Check, 55))) { return 3; }
                            }
                        }
                        else if (MemoW == 3)
                        {
                            // Field 3 is a single digit 0–2 on every model.
                            if (!(Order_Check.Length == 1 && Check_Commands(Order_Check, 51))) { return 3; }
                        }
                        else
                        {
                            // Fields 1 and 2 switch from single digits to two-digit numbers
                            // depending on the mask.
                            if (MyParameter.CheckRun_TAB_Type("010100")) //DEA COM
                            {
                                // On "010100" models they must be one character, 0 or 1.
                                if (Order_Check.Length > 1)
                                { return 3; }
                                else
                                {
                                    if (!Check_Commands(Order_Check, 50)) { return 3; }
                                }
                            }
                            else
                            {
                                // Elsewhere they take at most two digits and at most 30; the
                                // length test comes first so the conversion stays in range.
                                if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 30)
                                { return 3; }
                                else
                                {
                                    // Field 1 must be at least 1 and field 2 at least 3. Example:
                                    // {MC14,3,0,5,1} returns 3 on such a model.
                                    if (MemoW == 1 && System.Convert.ToInt16(Order_Check) < 1)
                                        return 3;
                                    else if (MemoW == 2 && System.Convert.ToInt16(Order_Check) < 3)
                                        return 3;
                                }
                            }
                        }
                        // Every range test has passed, so the byte conversion cannot overflow.
                        Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW >= 4)
                    { break; }
                    // Like MC10, an empty field is skipped.
                    Order_Check = "";
                    // Every separator advances the position.
                    MemoW++;
                }
                else
                {
                    // Characters after the position passes 4 stop the scan.
                    if (MemoW > 4)
                    {
                        break;
                    }
                    // Unlike C10, a '#' is not tolerated here: anything but a digit or separator
                    // returns 3.
                    if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    {
                        return 3;
                    }

                }
            }
            // Exactly four positions must have been passed. A fifth non-empty field breaks out
            // with MemoW still 4 and is ignored; a trailing empty field makes MemoW 5 and returns
            // 2.
            if (MemoW != 4)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKC14 = false;
            for (i = 0; i < 4; i++)
            { if (OKTF[i]) { BOKC14 = true; } }

            if (BOKC14)
            {
                // Fields land in columns 81–84, read back by Send_MC0XX(81, 4).
                for (i = 0; i < 4; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,81 + i] = Checks[i]; }
                }

                // Slot 14 matches SendOrders Index 14.
                MyParameter.RunItem[14] = true;
                // Only "100011" models turn auto-sensing on; for others the false set by the last
                // {MALL,...} reply remains.
                if (MyParameter.CheckRun_TAB_Type("100011"))
                { MyParameter.IsRunAutoSensing = true; } //LS1000N / HS1000N / ML1000M
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// C18指令
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_MBAR(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MBAR,OK}")
            {
                return 1;
            }
            // Two single-digit fields in the C02-style scheme.
            byte[] Checks = new byte[2];
            bool[] OKTF = new bool[2];

            int i;
            // W_Memo is the position of the current field.
            int W_Memo = 0;
            byte B_Check;
            string T_Order = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 2; i++)
            { OKTF[i] = false; }

            // Scanning starts after the six-character prefix.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Only one-character fields within the count are stored.
                    if (T_Order.Length == 1 && W_Memo < 2)
                    {
                        // Field 1 accepts 0–7 (bound 56) and field 0 accepts 0 or 1.
                        if (W_Memo == 1) { B_Check = 56; }
                        else { B_Check = 50; }

                        // Out-of-range or non-digit text returns 3.
                        if (Check_Commands(T_Order, B_Check))
                            Checks[W_Memo] = System.Convert.ToByte(T_Order);
                        else
                        { return 3; }

                        // Marks this position for write-back.
                        OKTF[W_Memo] = true;
                    }
                    else if (T_Order.Length > 1)
                    { return 3; }
                    // Every separator resets the text and advances the position.
                    T_Order = "";
                    W_Memo++;
                }
                else
                { T_Order += Commands.Substring(i, 1); }

                // Stops once past two; the count check then returns 2.
                if (W_Memo > 2)
                    break;
            }
            // Exactly two separators are required, e.g. {MBAR,1,7}.
            if (W_Memo != 2)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKC18 = false;
            for (i = 0; i < 2; i++)
            { if (OKTF[i]) { BOKC18 = true; } }

            if (BOKC18)
            {
                // Fields land in columns 103–104, read back by Send_MXXX_Order(103, 2).
                for (i = 0; i < 2; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,103 + i] = Checks[i]; }
                }

                // Slot 18 matches SendOrders Index 18.
                MyParameter.RunItem[18] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B01 Code 39 Related
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_Code39Set(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB01,OK}")
            { return 1; }

            // Eleven positions; OKTF records which were present so absent ones keep their table
            // values.
            byte[] Checks = new byte[11];
            bool[] OKTF = new bool[11];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 11; i++)
            { OKTF[i] = false; }

            // This scan shape is shared by all the B-group parsers: digits accumulate, '#' is
            // ignored and separators close fields.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated; empty fields keep their
                    // columns.
                    if (Order_Check.Length > 0 && MemoW < 11)
                    {
                        // Positions 0–3 and 8 are single 0/1 flags.
                        if ((MemoW >= 0 && MemoW <= 3) || MemoW == 8)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,2,3,8) == Z(0~1)
                        else if (MemoW >= 4 && MemoW <= 5)
                        {
                            // Positions 4 and 5 take up to two digits and at most 99; the length
                            // test guards the conversion.
                            if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 99)
                            { return 3; }
                            else if (MyParameter.CheckRun_TAB_Type("010100") && System.Convert.ToInt16(Order_Check) < 2) //Across DEA COM
                            {
                                // On "010100" models those two fields must also be at least 2.
                                return 3;
                            }

                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//Checked(4,5) == ZZ(0~99)
                        else
                        {
                            // Positions 6, 7, 9 and 10 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 11)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    // Empty fields still advance the position.
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored so the ",#" that Send_Code39 writes before positions 6, 7,
                    // 9 and 10 parses back.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 11)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly eleven separators are required. An extra field makes MemoW 12 and returns 2.
            if (MemoW != 11)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB01 = false;
            for (i = 0; i < 11; i++)
            { if (OKTF[i]) { BOKB01 = true; } }

            if (BOKB01)
            {
                // Field i goes to column 105+i, covering columns 105–115.
                for (i = 0; i < 11; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,105 + i] = Checks[i]; }
                }

                // When position 6 is sent without position 7, column 112 is cleared to 0 rather
                // than keeping its old value.
                if (OKTF[6] && !OKTF[7])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,112] = 0;
                // Likewise position 9 without 10 clears column 115.
                if (OKTF[9] && !OKTF[10])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,115] = 0;

                // Slot 21 matches SendOrders Index 21, which calls Send_Code39.
                MyParameter.RunItem[21] = true;
                return 0;

            }
            else
            { return 4; }
        }
        /// <summary>
        /// B02 Code 32
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_Code32Set(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB02,OK}")
            { return 1; }

            // Five positions: three flags then two wider numbers.
            byte[] Checks = new byte[5];
            bool[] OKTF = new bool[5];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 5; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 5)
                    {
                        // Positions 0–2 are single 0/1 flags.
                        if (MemoW >= 0 && MemoW <= 2)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,2) == Z(0~1)
                        else
                        {
                            // Positions 3 and 4 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 5)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored, matching the ",#" that Send_MBXX_Commands puts before the
                    // last two fields.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 5)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly five separators are required.
            if (MemoW != 5)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB02 = false;
            for (i = 0; i < 5; i++)
            { if (OKTF[i]) { BOKB02 = true; } }

            if (BOKB02)
            {
                // Fields land in columns 116–120.
                for (i = 0; i < 5; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,116 + i] = Checks[i]; }
                }

                // Position 3 sent without position 4 sets column 120 to 255, not the 0 used by
                // most other groups.
                if (OKTF[3] && !OKTF[4])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,120] = 255;

                // Slot 22 matches SendOrders Index 22.
                MyParameter.RunItem[22] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B03 Codabar NW7
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_CodabarSet(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB03,OK}")
            { return 1; }

            // Ten positions with four different widths.
            byte[] Checks = new byte[10];
            bool[] OKTF = new bool[10];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 10; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 10)
                    {
                        // Positions 0–3 and 5 are single 0/1 flags.
                        if ((MemoW >= 0 && MemoW <= 3) || (MemoW == 5))
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,2,3,5) == Z(0~1)
                        else if (MemoW == 4)
                        {
                            // Position 4 is a single digit 0–3.
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check, (char)52))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }

                        }//Checked(4) == Z(0~3)
                        else if (MemoW >= 6 && MemoW <= 7)
                        {
                            // Positions 6 and 7 take up to two digits and at most 99.
                            if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 99)
                            { return 3; }
                            else if (MyParameter.CheckRun_TAB_Type("010100") && System.Convert.ToInt16(Order_Check) < 2) //Across DEA COM
                            {
                                // On "010100" models those two fields must also be at least 2.
                                return 3;
                            }

                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//Checked(6,7) == ZZ(0~99)
                        else
                        {
                            // Positions 8 and 9 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 10)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored, matching the ",#" that Send_MBXX_Commands puts before the
                    // last two fields.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 10)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly ten separators are required.
            if (MemoW != 10)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB03 = false;
            for (i = 0; i < 10; i++)
            { if (OKTF[i]) { BOKB03 = true; } }

            if (BOKB03)
            {
                // Fields land in columns 121–130.
                for (i = 0; i < 10; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,121 + i] = Checks[i]; }
                }

                // Position 8 without position 9 clears column 130 to 0.
                if (OKTF[8] && !OKTF[9])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,130] = 0;

                // Slot 23 matches SendOrders Index 23.
                MyParameter.RunItem[23] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B04 ABC Codabar COM
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_ABC_CX_Coupling(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB04,OK}")
            { return 1; }

            // Ten positions: three groups of two flags each followed by a wider number.
            byte[] Checks = new byte[10];
            bool[] OKTF = new bool[10];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 10; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 10)
                    {
                        // Positions 3, 6 and 9 take up to three digits and at most 255.
                        if ((MemoW == 3) || (MemoW == 6) || (MemoW == 9))
                        {
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//Checked(3,6,9) == ZZZ(0~255)
                        else
                        {
                            // All other positions are single 0/1 flags.
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//ELSE == Z (0~1)
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 10)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored, so the ",#" that Send_ABC_CX_Coupling puts before
                    // positions 3, 6 and 9 parses back.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 10)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly ten separators are required.
            if (MemoW != 10)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB04 = false;
            for (i = 0; i < 10; i++)
            { if (OKTF[i]) { BOKB04 = true; } }

            if (BOKB04)
            {
                // Fields land in columns 131–140. No companion column is cleared for this group.
                for (i = 0; i < 10; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,131 + i] = Checks[i]; }
                }

                // Slot 24 matches SendOrders Index 24.
                MyParameter.RunItem[24] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B05 Interleaved 2 Of 5
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_InterleavedSet(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB05,OK}") //OK
            { return 1; }

            // Eight positions.
            byte[] Checks = new byte[8];
            bool[] OKTF = new bool[8];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 8; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 8)
                    {
                        // Positions 0–2 are single 0/1 flags.
                        if (MemoW >= 0 && MemoW <= 2)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,2) == Z(0~1)
                        else if (MemoW == 3)
                        {
                            // Position 3 is a single digit 0–2.
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check, (char)51))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }


                        }//Checked(3) == Z(0~2)
                        else if (MemoW >= 4 && MemoW <= 5)
                        {
                            // Positions 4 and 5 take up to two digits and at most 99.
                            if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 99)
                            { return 3; }
                            else if (MyParameter.CheckRun_TAB_Type("010100") && System.Convert.ToInt16(Order_Check) < 4) //Across DEA COM
                            {
                                // On "010100" models those two fields must also be at least 4, a
                                // higher floor than the 2 used by B01, B03 and B10.
                                return 3;
                            }

                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//Checked(4,5) == ZZ(0~99)
                        else
                        {
                            // Positions 6 and 7 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 8)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 8)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly eight separators are required.
            if (MemoW != 8)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB05 = false;
            for (i = 0; i < 8; i++)
            { if (OKTF[i]) { BOKB05 = true; } }

            if (BOKB05)
            {
                // Fields land in columns 141–148.
                for (i = 0; i < 8; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,141 + i] = Checks[i]; }
                }

                // Position 6 without position 7 clears column 148 to 0.
                if (OKTF[6] && !OKTF[7])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,148] = 0;

                // Slot 25 matches SendOrders Index 25.
                MyParameter.RunItem[25] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// MB06 Discrete 2 Of 5 / MB07 Chinese 2 Of 5 ( MB08 IATA 2 of 5 )
        /// </summary>
        /// <param name="Commands"></param>
        /// <param name="Orders"></param>
        /// <param name="Index"></param>
        /// <param name="I_Run"></param>
        /// <returns></returns>
        private byte Load_MB06_9For25(string Commands, string Orders, short Index, byte I_Run)
        {
            // The caller-supplied acknowledgement string is compared whole and returns 1.
            if (Commands == Orders)
            {
                return 1;
            }//OK

            // Seven positions, the same layout for MB06 to MB09.
            byte[] Checks = new byte[7];
            bool[] OKTF = new bool[7];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 7; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 7)
                    {
                        // Positions 0–2 are single 0/1 flags.
                        if (MemoW >= 0 && MemoW <= 2)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,2) == Z(0~1)
                        else if (MemoW >= 3 && MemoW <= 4)
                        {
                            // Positions 3 and 4 take up to two digits and at most 99.
                            if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 99)
                            { return 3; }
                            else if (MyParameter.CheckRun_TAB_Type("010100") && System.Convert.ToInt16(Order_Check) < 3) //Across DEA COM
                            {
                                // On "010100" models those two fields must also be at least 3.
                                return 3;
                            }

                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//Checked(3,4) == ZZ(0~99)
                        else
                        {
                            // Positions 5 and 6 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ

                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 7)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 7)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly seven separators are required.
            if (MemoW != 7)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB06 = false;
            for (i = 0; i < 7; i++)
            { if (OKTF[i]) { BOKB06 = true; } }

            if (BOKB06)
            {
                // Field i goes to column Index+i, e.g. 149–155 for MB07.
                for (i = 0; i < 7; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,Index + i] = Checks[i]; }
                }

                // Position 5 without position 6 clears column Index+6 to 0.
                if (OKTF[5] && !OKTF[6])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(Index + 6)] = 0;

                // The caller's slot (26–29) matches the SendOrders Index for the same group.
                MyParameter.RunItem[I_Run] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B10 Code 11
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_Code11Set(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB10,OK}")
            { return 1; }

            // Eight positions.
            byte[] Checks = new byte[8];
            bool[] OKTF = new bool[8];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 8; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 8)
                    {
                        // Positions 0–3 are single 0/1 flags.
                        if (MemoW >= 0 && MemoW <= 3)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,2,3) == Z(0~1)
                        else if (MemoW >= 4 && MemoW <= 5)
                        {
                            // Positions 4 and 5 take up to two digits and at most 99.
                            if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 99)
                            { return 3; }
                            else if (MyParameter.CheckRun_TAB_Type("010100") && System.Convert.ToInt16(Order_Check) < 2) //Across DEA COM
                            {
                                // On "010100" models those two fields must also be at least 2.
                                return 3;
                            }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//Checked(4,5) == ZZ(0~99)
                        else
                        {
                            // Positions 6 and 7 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 8)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 8)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly eight separators are required.
            if (MemoW != 8)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB10 = false;
            for (i = 0; i < 8; i++)
            { if (OKTF[i]) { BOKB10 = true; } }

            if (BOKB10)
            {
                // Fields land in columns 170–177.
                for (i = 0; i < 8; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,170 + i] = Checks[i]; }
                }

                // Position 6 without position 7 clears column 177 to 0.
                if (OKTF[6] && !OKTF[7])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,177] = 0;

                // Slot 30 matches SendOrders Index 30.
                MyParameter.RunItem[30] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B11 Plessey/MSI
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_PlesseyMSI(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB11,OK}")
            { return 1; }

            // Seven positions.
            byte[] Checks = new byte[7];
            bool[] OKTF = new bool[7];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 7; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {

                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 7)
                    {
                        // Positions 0 and 1 are single 0/1 flags.
                        if (MemoW >= 0 && MemoW <= 1)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1) == Z(0~1)
                        else if (MemoW == 2)
                        {
                            // Position 2 is one digit: 0–2 by default.
                            byte B_Check = 51; //VS1000M Limit(0~2)
                            // On "010100" models position 2 accepts 0–3.
                            if (MyParameter.CheckRun_TAB_Type("010100")) //MS1000M Limit(0~3)
                            { B_Check = 52; }

                            if (Order_Check.Length == 1 && Check_Commands(Order_Check, B_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }

                        }//Checked(2) == Z
                        else if (MemoW >= 3 && MemoW <= 4)
                        {
                            // Positions 3 and 4 take up to two digits and at most 99.
                            if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 99)
                            { return 3; }
                            else if (MyParameter.CheckRun_TAB_Type("010100") && System.Convert.ToInt16(Order_Check) < 3) //Across DEA COM
                            {
                                // On "010100" models those two fields must also be at least 3.
                                return 3;
                            }

                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//Checked(3,4) == ZZ(0~99)
                        else
                        {
                            // Positions 5 and 6 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 7)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 7)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly seven separators are required.
            if (MemoW != 7)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB11 = false;
            for (i = 0; i < 7; i++)
            { if (OKTF[i]) { BOKB11 = true; } }

            if (BOKB11)
            {
                // Fields land in columns 178–184.
                for (i = 0; i < 7; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,178 + i] = Checks[i]; }
                }

                // Position 5 without position 6 clears column 184 to 0.
                if (OKTF[5] && !OKTF[6])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,184] = 0;

                // Slot 31 matches SendOrders Index 31.
                MyParameter.RunItem[31] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B12/B13 Telepen UK
        /// </summary>
        /// <param name="Commands"></param>
        /// <param name="Orders"></param>
        /// <param name="Index"></param>
        /// <param name="I_Run"></param>
        /// <returns></returns>
        private byte Load_TelepenUK(string Commands, string Orders, short Index, byte I_Run)
        {
            // The caller-supplied acknowledgement string is compared whole and returns 1.
            if (Commands == Orders)
            {
                return 1;
            }//OK

            // Four positions by default. The "010100" mask raises this to seven only for B12
            // (column 185), so B13 keeps four on every model.
            byte B_Max = 4;
            if (MyParameter.CheckRun_TAB_Type("010100") && Index == 185) //DEA COM B12
            { B_Max = 7; }

            // Checks holds values and OKTF marks which positions were present.
            byte[] Checks = new byte[B_Max];
            bool[] OKTF = new bool[B_Max];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < B_Max)
                    {
                        // Positions 0, 1 and 4 are single 0/1 flags.
                        if ((MemoW >= 0 && MemoW <= 1) || MemoW == 4)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,4) == Z(0~1)
                        else if (MemoW >= 2 && MemoW <= 3)
                        {
                            // Positions 2 and 3 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//Checked(2,3) == ZZZ(0~255)
                        else
                        {
                            // Positions 5 and 6, present only in the seven-field form, take up to
                            // two digits and at most 99.
                            if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 99)
                            { return 3; }
                            else if (System.Convert.ToInt16(Order_Check) < 2) //Across All
                            {
                                // They must also be at least 2 on every model.
                                return 3;
                            }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZ(2~99)
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > B_Max)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored, matching the ",#" that Send_UK_Plessey puts before
                    // positions 2 and 3.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > B_Max)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly B_Max separators are required.
            if (MemoW != B_Max)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB12_13 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKB12_13 = true; } }

            if (BOKB12_13)
            {
                // Field i goes to column Index+i.
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,Index + i] = Checks[i]; }
                }

                // Position 2 without position 3 clears column Index+3 to 0.
                if (OKTF[2] && !OKTF[3])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(Index + 3)] = 0;

                // The caller's slot (32 or 33) matches the SendOrders Index.
                MyParameter.RunItem[I_Run] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B14/B17 EAN-13 /UPC-E 
        /// </summary>
        /// <param name="Commands"></param>
        /// <param name="Orders"></param>
        /// <param name="Index"></param>
        /// <param name="I_Run"></param>
        /// <returns></returns>
        private byte Load_EAN13UPCE(string Commands, string Orders, short Index, byte I_Run)
        {
            // The caller-supplied acknowledgement string is compared whole and returns 1.
            if (Commands == Orders)
            {
                return 1;
            }//OK

            // Twelve positions: ten flags and two wider numbers.
            byte[] Checks = new byte[12];
            bool[] OKTF = new bool[12];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 12; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 12)
                    {

                        // Positions 0–9 are single 0/1 flags.
                        if (MemoW >= 0 && MemoW <= 9)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,...,9) == Z(0~1)
                        else
                        {
                            // Positions 10 and 11 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ

                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 12)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored, matching the ",#" that the senders place before the last
                    // two values.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 12)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly twelve separators are required.
            if (MemoW != 12)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB14_17 = false;
            for (i = 0; i < 12; i++)
            { if (OKTF[i]) { BOKB14_17 = true; } }

            if (BOKB14_17)
            {
                // Writes each present field, with a column map that depends on the group.
                for (i = 0; i < 12; i++)
                {
                    if (OKTF[i])
                    {
                        // For B14 the table block at 198 is only nine columns wide, so positions
                        // 3–5 are moved out of it.
                        if (Index == 198) //B14
                        {
                            // Positions 3–5 are kept only on "100011" models; on other models they
                            // are parsed and validated but not stored.
                            if (i > 2 && i < 6) //B14
                            {
                                // Position 3 goes to column 282. Positions 4 and 5 go to columns
                                // 284 and 285 (284 + i - 4), skipping 283.
                                if (i == 3  && MyParameter.CheckRun_TAB_Type("100011")) //LS1000N / HS1000N / ML1000M

                                { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,282 + 0] = Checks[i]; }
                                else if (MyParameter.CheckRun_TAB_Type("100011")) //LS1000N / HS1000N / ML1000M
                                { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,284 + i - 4] = Checks[i]; }
                            }
                            else if (i > 5)
                            {
                                // Positions 6–11 shift down by three, into columns 201–206.
                                // Example: position 10 lands in column 205.
                                MyParameter.BarcodeSetTable[MyParameter.LoadTableState,Index + i - 3] = Checks[i];
                            }
                            else
                            {
                                // Positions 0–2 go straight to columns 198–200.
                                MyParameter.BarcodeSetTable[MyParameter.LoadTableState,Index + i] = Checks[i];
                            }
                        }
                        else
                        { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,Index + i] = Checks[i]; }
                    }
                } //B14 Plus Version

                // Position 10 sent without position 11 clears the companion column: 206 for B14
                // (198+11-3) or 238 for B17 (227+11).
                if (OKTF[10] && !OKTF[11])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(Index == 198 ? Index + 11 - 3 : Index + 11)] = 0;

                // The caller's slot (34 or 37) matches the SendOrders Index.
                MyParameter.RunItem[I_Run] = true;
                return 0;
            }
            else
            { return 4; }

        }
        /// <summary>
        /// B15 UPC-A Set
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_UPCAset(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB15,OK}")
            { return 1; }

            // Ten positions: eight flags and two wider numbers.
            byte[] Checks = new byte[10];
            bool[] OKTF = new bool[10];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 10; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 10)
                    {

                        // Positions 0–7 are single 0/1 flags.
                        if (MemoW >= 0 && MemoW <= 7)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,...,7) == Z(0~1)
                        else
                        {
                            // Positions 8 and 9 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ

                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 10)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 10)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly ten separators are required.
            if (MemoW != 10)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB15 = false;
            for (i = 0; i < 10; i++)
            { if (OKTF[i]) { BOKB15 = true; } }

            if (BOKB15)
            {
                // Fields land in columns 207–216.
                for (i = 0; i < 10; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,207 + i] = Checks[i]; }
                }

                // Position 8 without position 9 clears column 216 to 0.
                if (OKTF[8] && !OKTF[9])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,216] = 0;


                // Slot 35 matches SendOrders Index 35.
                MyParameter.RunItem[35] = true;
                return 0;
            }
            else
            { return 4; }

        }
        /// <summary>
        /// B16 EAN-8
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_EAN8set(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB16,OK}")
            { return 1; }

            // Nine positions by default; "010100" models add a tenth flag, which Send_EAN_8
            // appends in the same way.
            byte B_Max = 9; //RS1000M:9 / VS1000M:
            if (MyParameter.CheckRun_TAB_Type("010100"))
            { B_Max = 10; }

            // Checks holds values and OKTF marks which positions were present.
            byte[] Checks = new byte[B_Max];
            bool[] OKTF = new bool[B_Max];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < B_Max)
                    {

                        // Positions 0–6 and the optional position 9 are single 0/1 flags.
                        if ((MemoW >= 0 && MemoW <= 6) || MemoW==9)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,...,6,9) == Z(0~1)
                        else
                        {//MemoW == 7, 8
                            // Positions 7 and 8 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ

                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > B_Max)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > B_Max)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly B_Max separators are required.
            if (MemoW != B_Max)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB16 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKB16 = true; } }

            if (BOKB16)
            {
                // Fields land in columns 217–225, or 217–226 in the ten-field form.
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,217 + i] = Checks[i]; }
                }

                // Position 7 without position 8 clears column 225 to 0.
                if (OKTF[7] && !OKTF[8])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(217 + 8)] = 0;


                // Slot 36 matches SendOrders Index 36.
                MyParameter.RunItem[36] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B18/ B19 Code 93 (B18) Code Standard (B19)
        /// </summary>
        /// <param name="Commands"></param>
        /// <param name="Orders"></param>
        /// <param name="Index"></param>
        /// <param name="I_Run"></param>
        /// <returns></returns>
        private byte Load_Code_Xset(string Commands, string Orders, short Index, byte I_Run)
        {
            // The caller-supplied acknowledgement string is compared whole and returns 1.
            if (Commands == Orders)
            {
                return 1;
            }//OK
            // Five positions by default; the sixth exists only for B18 (column 239) on "010100"
            // models.
            byte B_Max = 5; //RS1000M:5 / VS1000M:
            if (MyParameter.CheckRun_TAB_Type("010100") && Index == 239) //DEA COM B 18
            { B_Max = 6; }

            // Checks holds values and OKTF marks which positions were present.
            byte[] Checks = new byte[B_Max];
            bool[] OKTF = new bool[B_Max];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < B_Max)
                    {
                        // Positions 0 and 5 are single 0/1 flags.
                        if (MemoW == 0 || MemoW == 5)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,5) == Z(0~1)
                        else if (MemoW >= 1 && MemoW <= 2)
                        {
                            // Positions 1 and 2 take up to two digits and at most 99, with no
                            // model-dependent floor.
                            if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 99)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//Checked(1,2) == ZZ(0~99)
                        else
                        {
                            // Positions 3 and 4 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ

                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > B_Max)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > B_Max)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly B_Max separators are required.
            if (MemoW != B_Max)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB18_19 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKB18_19 = true; } }

            if (BOKB18_19)
            {
                // Field i goes to column Index+i.
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,Index + i] = Checks[i]; }
                }

                // Position 3 without position 4 sets column Index+4 to 255, as B02 does.
                if (OKTF[3] && !OKTF[4])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(Index + 4)] = 255;


                // The caller's slot (38 or 39) matches the SendOrders Index.
                MyParameter.RunItem[I_Run] = true;
                return 0;
            }
            else
            { return 4; }

        }
        /// <summary>
        /// B20 GS128
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_EAN128set(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB20,OK}")
            { return 1; }

            // Five positions by default, eight on "010100" models; Send_EAN128 uses the same
            // counts.
            byte B_Max = 5; //RS1000M:5 / VS1000M:DEA COM
            if (MyParameter.CheckRun_TAB_Type("010100"))
            { B_Max = 8; }

            // Checks holds values and OKTF marks which positions were present.
            byte[] Checks = new byte[B_Max];
            bool[] OKTF = new bool[B_Max];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < B_Max)
                    {
                        // MemoW never goes negative, so this test always holds.
                        if (MemoW >= 0)
                        {
                            // Positions 0, 1 and 5 are single 0/1 flags.
                            if ((MemoW >= 0 && MemoW <= 1) || MemoW == 5)
                            {
                                if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                                {
                                    Checks[MemoW] = System.Convert.ToByte(Order_Check);
                                }
                                else { return 3; }
                            }//Checked(0,1,5) == Z(0~1)
                            else if (MemoW >= 6 && MemoW <= 7)
                            {
                                // Positions 6 and 7 take up to two digits and at most 99.
                                if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 99)
                                { return 3; }
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }//Checked(6,7) == ZZ(0~99)
                            else
                            {
                                // Positions 2–4 take up to three digits and at most 255.
                                if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                                { return 3; }
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }//讀其餘 == ZZZ
                        }
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > B_Max)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored, matching the ",#" that Send_EAN128 puts before positions
                    // 2–4.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > B_Max)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly B_Max separators are required.
            if (MemoW != B_Max)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB20 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKB20 = true; } }

            if (BOKB20)
            {
                // Fields land in columns 250 onward.
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,250 + i] = Checks[i]; }
                }

                // Position 3 without position 4 clears column 254 to 0.
                if (OKTF[3] && !OKTF[4])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(250 + 4)] = 0;


                // Slot 40 matches SendOrders Index 40.
                MyParameter.RunItem[40] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B21 RSS-14
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_DataBar14Set(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB21,OK}")
            { return 1; }

            // Six positions.
            byte[] Checks = new byte[6];
            bool[] OKTF = new bool[6];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 6; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 6)
                    {
                        // Positions 0–3 are single 0/1 flags.
                        if (MemoW >= 0 && MemoW <= 3)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,2,3) == Z(0~1)
                        else
                        {
                            // Positions 4 and 5 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ

                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 6)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 6)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly six separators are required.
            if (MemoW != 6)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB21 = false;
            for (i = 0; i < 6; i++)
            { if (OKTF[i]) { BOKB21 = true; } }

            if (BOKB21)
            {
                // Fields land in columns 258–263.
                for (i = 0; i < 6; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,258 + i] = Checks[i]; }
                }

                // Position 4 without position 5 clears column 263 to 0.
                if (OKTF[4] && !OKTF[5])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(258 + 5)] = 0;


                // Slot 41 matches SendOrders Index 41.
                MyParameter.RunItem[41] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B22 RSS-14Limited
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_DataBarLimited(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB22,OK}")
            { return 1; }

            // Five positions.
            byte[] Checks = new byte[5];
            bool[] OKTF = new bool[5];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 5; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 5)
                    {
                        // Positions 0–2 are single 0/1 flags.
                        if (MemoW >= 0 && MemoW <= 2)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1,2) == Z(0~1)
                        else
                        {
                            // Positions 3 and 4 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ

                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 5)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 5)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly five separators are required.
            if (MemoW != 5)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB22 = false;
            for (i = 0; i < 5; i++)
            { if (OKTF[i]) { BOKB22 = true; } }

            if (BOKB22)
            {
                // Fields land in columns 266–270.
                for (i = 0; i < 5; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,266 + i] = Checks[i]; }
                }

                // Position 3 without position 4 clears column 270 to 0.
                if (OKTF[3] && !OKTF[4])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(266 + 4)] = 0;


                // Slot 42 matches SendOrders Index 42.
                MyParameter.RunItem[42] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// B23 RSS-14 Expanded
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_DataBarExpanded(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MB23,OK}")
            { return 1; }

            // Six positions.
            byte[] Checks = new byte[6];
            bool[] OKTF = new bool[6];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < 6; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < 6)
                    {
                        // Positions 0 and 1 are single 0/1 flags.
                        if (MemoW >= 0 && MemoW <= 1)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,1) == Z(0~1)
                        else if (MemoW >= 2 && MemoW <= 3)
                        {
                            // Positions 2 and 3 take up to two digits and at most 99.
                            if (Order_Check.Length > 2 || System.Convert.ToInt16(Order_Check) > 99)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//Checked(2,3) == ZZ(0~99)
                        else
                        {
                            // Positions 4 and 5 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ


                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > 6)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > 6)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly six separators are required.
            if (MemoW != 6)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB23 = false;
            for (i = 0; i < 6; i++)
            { if (OKTF[i]) { BOKB23 = true; } }

            if (BOKB23)
            {
                // Fields land in columns 271–276.
                for (i = 0; i < 6; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,271 + i] = Checks[i]; }
                }

                // Position 4 without position 5 clears column 276 to 0.
                if (OKTF[4] && !OKTF[5])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(271 + 5)] = 0;

                // Slot 43 matches SendOrders Index 43.
                MyParameter.RunItem[43] = true;
                return 0;
            }
            else
            { return 4; }

        }
        /// <summary>
        /// BXX MAXICODE/QR CODE/MICRO QR/AZTEC
        /// </summary>
        /// <param name="Commands"></param>
        /// <param name="Orders"></param>
        /// <param name="Index"></param>
        /// <param name="I_Run"></param>
        /// <returns></returns>
        private byte Load_2D_Set(string Commands, string Orders, short Index, byte I_Run)
        {
            // The caller-supplied acknowledgement string is compared whole and returns 1.
            if (Commands == Orders)
            {
                return 1;
            }
            // B_Max counts table columns, not text fields. Each wide text value fills two columns,
            // so seven columns arrive as six text fields and QR's eight as seven.
            byte B_Max = 7;
            if (Index == 311) //QR Code
            { B_Max = 8; }

            // Checks holds one byte per column and OKTF marks which columns were filled.
            byte[] Checks = new byte[B_Max];
            bool[] OKTF = new bool[B_Max];

            int i;
            // MemoW is the column being filled, which runs ahead of the text field count after
            // each wide value.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the column count are validated.
                    if (Order_Check.Length > 0 && MemoW < B_Max)
                    {
                        // Column 0 and, for QR only, column 7 are single 0/1 flags.
                        if (MemoW == 0 || MemoW == 7)
                        {
                            if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                            {
                                Checks[MemoW] = System.Convert.ToByte(Order_Check);
                            }
                            else { return 3; }
                        }//Checked(0,7) == Z(0~1)
                        else if (MemoW >= 1 && MemoW <= 4)
                        {
                            // Wide values start at columns 1 and 3 and take up to four digits.
                            // That keeps them within Int16 before the conversion.
                            if (Order_Check.Length > 4)
                            { return 3; }

                            // Four digits top out at 9999, well inside Int16.
                            Int16 I_Check = System.Convert.ToInt16(Order_Check);

                            // Upper limits: 2710 for column 304, 4000 for 311 and 3116 for 319.
                            // Column 422 has no extra limit.
                            if (Index == 304) //MaxiCode
                            {
                                if (I_Check > 2710)
                                { return 3; }
                            }
                            else if (Index == 311) //QR Code
                            {
                                if (I_Check > 4000)
                                { return 3; }
                            }
                            else if (Index == 319) //Micro QR Code
                            {
                                if (I_Check > 3116)
                                { return 3; }
                            }//Checked(1,2,3,4) == ZZZZ(0~2710)
                            // Splits the value into two bytes through a four-digit hex string.
                            // Example: 2710 gives "0A96", so the high byte is 10 and the low byte
                            // 150.
                            string S_Check = System.Convert.ToString(I_Check, 16).PadLeft(4, '0').ToUpper();

                            // Marks the high-byte column here; the low-byte column is marked by
                            // the common line below.
                            OKTF[MemoW] = true;
                            // MemoW is advanced in place, so this value consumes two columns and
                            // the separator's increment then lands on the next wide or narrow
                            // field.
                            Checks[MemoW++] = System.Convert.ToByte(S_Check.Substring(0, 2), 16);
                            // Send_2D_MBXX_Commands rebuilds 10 << 8 | 150 = 2710 from these two
                            // columns.
                            Checks[MemoW] = System.Convert.ToByte(S_Check.Substring(2, 2), 16);
                        }
                        else
                        {
                            // Columns 5 and 6 take up to three digits and at most 255.
                            if (Order_Check.Length > 3 || System.Convert.ToInt16(Order_Check) > 255)
                            { return 3; }
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }//讀其餘 == ZZZ

                        // Marks the current column, which is the low byte for a wide value.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > B_Max)
                    { break; }
                    // Every separator resets the text and advances the column.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored, matching the ",#" that Send_2D_MBXX_Commands puts before
                    // columns 5 and 6.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > B_Max)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // The column count must come out exactly at B_Max. Example with seven columns:
            // {MB24,1,2710,100,#5,#6} ends with MemoW 7.
            if (MemoW != B_Max)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB2226 = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKB2226 = true; } }

            if (BOKB2226)
            {
                // Column i of Checks goes to table column Index+i.
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,Index + i] = Checks[i]; }
                }

                // Column 5 without column 6 clears column Index+6 to 0.
                if (OKTF[5] && !OKTF[6])
                    MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(Index + 6)] = 0;

                // The caller's slot (44, 45, 46 or 54) matches the SendOrders Index.
                MyParameter.RunItem[I_Run] = true;
                return 0;
            }
            else
            { return 4; }

        }
        /// <summary>
        /// B27/28 GS1 Data Bar Limited/Expanded(Composite Code)
        /// </summary>
        /// <param name="Commands"></param>
        /// <param name="Orders"></param>
        /// <param name="ChkMax"></param>
        /// <param name="Index"></param>
        /// <param name="I_Run"></param>
        /// <returns></returns>
        private byte Load_MB_Series(string Commands, string Orders, byte ChkMax, short Index, byte I_Run)
        {
            // The caller-supplied acknowledgement string is compared whole and returns 1.
            if (Commands == Orders)
            {
                return 1;
            }
            // ChkMax positions, all single 0/1 flags.
            byte[] Checks = new byte[ChkMax];
            bool[] OKTF = new bool[ChkMax];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < ChkMax; i++)
            { OKTF[i] = false; }

            // Same B-group scan: digits accumulate and '#' is ignored.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Non-empty fields within the count are validated.
                    if (Order_Check.Length > 0 && MemoW < ChkMax)
                    {
                        // Each field must be one character, 0 or 1.
                        if (Order_Check.Length == 1 && Check_Commands(Order_Check))
                        {
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }
                        else { return 3; }//讀其餘 == Z
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (MemoW > ChkMax)
                    { break; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // A '#' is ignored.
                    if (Commands.Substring(i, 1) == "#")
                    {
                        if (MemoW > ChkMax)
                        { break; }
                    }
                    else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                    {
                        // Digits accumulate; any other character returns 3.
                        Order_Check += Commands.Substring(i, 1);
                    }
                    else
                    { return 3; }
                }
            }
            // Exactly ChkMax separators are required, e.g. four for MB27.
            if (MemoW != ChkMax)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKB27_28 = false;
            for (i = 0; i < ChkMax; i++)
            { if (OKTF[i]) { BOKB27_28 = true; } }

            if (BOKB27_28)
            {
                // Field i goes to column Index+i: 277–280 for MB27 and 282–284 for MB28.
                for (i = 0; i < ChkMax; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,Index + i] = Checks[i]; }
                }
                // The caller's slot (47 or 48) matches the SendOrders Index.
                MyParameter.RunItem[I_Run] = true;
                return 0;
            }
            else
            { return 4; }

        }
        /// <summary>
        /// RALVINEX
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_MBEOSet(string Commands)
        {
            // The acknowledgement string is compared whole and returns 1.
            if (Commands == "{MBEO,OK}")
            { return 1; }

            // Two single-digit fields in the C02-style scheme.
            byte B_Max = 2; //{MBEO,Z,Z}
            byte[] Checks = new byte[B_Max];
            bool[] OKTF = new bool[B_Max];

            int i;
            // MemoW is the position of the current field.
            int MemoW = 0;
            string Order_Check = "";

            // The arrays start false; the loop only restates it.
            for (i = 0; i < B_Max; i++)
            { OKTF[i] = false; }

            // Scanning starts after the six-character prefix.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // Only one-character fields within the count are stored; longer ones return 3
                    // below.
                    if (Order_Check.Length == 1 && MemoW < B_Max)
                    {//{MBEO,Z,Z}
                        // The character must be 0 or 1.
                        if (Check_Commands(Order_Check))
                        {
                            Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        }
                        else { return 3; }//讀其餘 == Z
                        // Marks this position for write-back.
                        OKTF[MemoW] = true;
                    }
                    else if (Order_Check.Length > 1)
                    { return 3; }
                    // Every separator resets the text and advances the position.
                    Order_Check = "";
                    MemoW++;
                }
                else
                {
                    // Any character is collected here; non-digits are caught by the 0/1 test when
                    // the field closes.
                    Order_Check += Commands.Substring(i, 1);
                }
                // Stops once past two; the count check then returns 2.
                if (MemoW > B_Max)
                { break; }
            }
            // Exactly two separators are required, e.g. {MBEO,1,0}.
            if (MemoW != B_Max)
            { return 2; } //指令不完全

            // All-empty replies return 4 below.
            bool BOKBEO = false;
            for (i = 0; i < B_Max; i++)
            { if (OKTF[i]) { BOKBEO = true; } }

            if (BOKBEO)
            {
                // Fields land in columns 334–335, the same pair Send_MBEO reads.
                for (i = 0; i < B_Max; i++)
                {
                    if (OKTF[i])
                    { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,(334 + i)] = Checks[i]; }
                }
                // Slot 49 matches SendOrders Index 49.
                MyParameter.RunItem[49] = true;
                return 0;
            }
            else
            { return 4; }
        }
        /// <summary>
        /// S01
        /// </summary>
        /// <param name="Commands"></param>
        /// <returns></returns>
        private byte Load_MS_Series(string Commands, string Orders, short Index)
        {
            // The caller-supplied acknowledgement string is compared whole and returns 1.
            if (Commands == Orders)
            {
                return 1;
            }
            // Each MS block has 21 entries: a leading count and up to twenty #-values.
            byte B_Max = 21;

            byte[] Checks = new byte[B_Max];

            // The first value sits at index 6 with no '#', unlike C05 where index 6 is a flag
            // handled separately.
            int i = 6;    //第六項選項編號
            // MemoW counts '#' markers, so it is the index of the value being read.
            int MemoW = 0;         //逗號計數 => i=6
            string Order_Check = "";
            // HeadTF is true while a '#' is open.
            bool HeadTF = false;

            // Only separators, '#' and digits are legal.
            for (i = 6; i < Commands.Length; i++)
            {
                if (Commands.Substring(i, 1) == "," || Commands.Substring(i, 1) == "}")
                {
                    // A brace before any '#' stops the scan and the count check returns 2, so
                    // {MS01,3} is refused. Scanning also stops once MemoW has passed 21.
                    if (MemoW == 0 && Commands.Substring(i, 1) == "}" || MemoW > B_Max)
                    {
                        break; //MS1000M only (}) result 
                    }

                    // Values have one to three digits, at most 255, and at most 20 follow the
                    // count; an empty value or one more than that returns 3.
                    if (Order_Check.Length > 0 && Order_Check.Length < 4 && MemoW < B_Max)
                    {
                        // Three digits cannot overflow Int16.
                        if (System.Convert.ToInt16(Order_Check) > 255)
                        { return 3; }



                        // The leading count may not exceed 20, the number of value entries in the
                        // block.
                        if ((System.Convert.ToInt16(Order_Check) > 20) && (MemoW == 0))
                        { return 3; }

                        // The count lands in entry 0 and #-values fill entries 1 onward.
                        Checks[MemoW] = System.Convert.ToByte(Order_Check);
                        Order_Check = "";
                        HeadTF = false;
                    }
                    else
                    { return 3; }
                }
                else if (Commands.Substring(i, 1) == "#")
                {
                    // Each '#' opens the next value.
                    MemoW++;
                    HeadTF = true;
                }
                else if (Check_Commands(Commands.Substring(i, 1), (char)58))
                {
                    // Digits before the first '#' are allowed, since that is the count; after that
                    // a digit needs an open '#'.
                    if (!HeadTF && MemoW > 0) { return 3; } //keep your front for 1th

                    Order_Check += Commands.Substring(i, 1);
                }
                else
                { return 3; }
            }

            // At least one #-value is required. Send_MS_Series sends ",#0" for a zero count, so
            // even an empty list has one.
            if ((MemoW > B_Max) || (MemoW < 1))
            { return 2; } //指令不完全

            // All 21 columns are written, zero-filling unlisted entries. Example: {MS01,2,#65,#66}
            // leaves column 336 as 2, columns 337–338 as 65 and 66, and 339–356 as 0.
            for (i = 0; i < B_Max; i++)
            { MyParameter.BarcodeSetTable[MyParameter.LoadTableState,Index + i] = Checks[i]; }

            // The slot is chosen from the block's first column: 336→50, 357→51, 379→52, 401→53,
            // matching the SendOrders Indexes.
            if (Index == 336) {  MyParameter.RunItem[50] = true; }
            else if (Index == 357) { MyParameter.RunItem[51] = true; }
            else if (Index == 379) { MyParameter.RunItem[52] = true; }
            else if (Index == 401) { MyParameter.RunItem[53] = true; }
            return 0;
        }
        /// <summary>
        /// 相應指令 Reader Send Orders
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public string SendOrders(byte Index, byte Mode)
        {
            // Index is the group number used for RunItem slots, with 253–255 as the fixed default,
            // version and model queries. Mode 0 builds a read request ending "RR}", Mode 1 a "WT"
            // write, and any other Mode the comma form that CheckOrders parses. All values come
            // from row CheckTablePurpose.
            if (Index == 253)
            { return "{MDEFWT}"; }
            else if (Index == 254)
            { return "{MVERRR}"; }
            else if (Index == 255)
            { return "{MALLRR}"; }
            else if (Index == 0)
            { return "{MASK" + Send_Special(0, Mode); }
            else if (Index == 16)
            { return "{MLGT" + Send_Special(86, Mode); }
            else if (Index == 17)
            { return "{MSUN" + Send_Special(87, Mode); }
            else if (Index == 15)
            { return "{MSWS" + Send_Special(85, Mode); }
            else if (Index == 1)
            { return "{MC01" + Send_Special(1, Mode); }
            else if (Index == 2)
            {
                // C02 sends four values on "010100" models and three elsewhere, matching
                // Load_MC02Set.
                if (MyParameter.CheckRun_TAB_Type("010100")) //DEA COM
                { return "{MC02" + Send_MC0XX(2, 4, Mode); } //For MS1000M
                else
                { return "{MC02" + Send_MC0XX(2, 3, Mode); } //For Others
            }
            else if (Index == 3)
            { return "{MC03" + Send_MC0XX(6, 3, Mode); }
            else if (Index == 4)
            { return Send_Terminator(Mode); }
            else if (Index == 5)
            {
                // C05 sends 17 entries on "011100" models and 6 elsewhere, the counts
                // Load_PrePost_amble accepts.
                if (MyParameter.CheckRun_TAB_Type("011100"))
                { return "{MC05" + Send_PrePost_NoRead(11, 17, Mode); } //DEA COM(Prefix) TS1000M
                else
                { return "{MC05" + Send_PrePost_NoRead(11, 6, Mode); }
            }
            else if (Index == 6)
            {
                // C06 uses the same counts from column 28.
                if (MyParameter.CheckRun_TAB_Type("011100"))
                { return "{MC06" + Send_PrePost_NoRead(28, 17, Mode); }
                else
                { return "{MC06" + Send_PrePost_NoRead(28, 6, Mode); }
            }
            else if (Index == 7)
            { return "{MC07" + Send_MC0XX(45, 4, Mode); }
            else if (Index == 8)
            { return "{MC08" + Send_MC0XX(49, 4, Mode); }
            else if (Index == 9)
            {
                // C09 sends 11 entries while Set_Tab_Type is 3 and 8 otherwise, matching
                // Load_NoReadSet.
                if (MyParameter.Set_Tab_Type == 3) //ML1000M
                { return "{MC09" + Send_PrePost_NoRead(53, 11, Mode); }
                else
                { return "{MC09" + Send_PrePost_NoRead(53, 8, Mode); }
            }
            else if (Index == 19 && MyParameter.Set_Tab_Type == 3) //ML1000M
            { return "{MNTS" + Send_Special(64, Mode); }
            else if (Index == 10)
            { return Send_ScanApplication(Mode); }
            else if (Index == 11)
            { return "{MC11" + Send_MC0XX(73, 3, Mode); }
            else if (Index == 12)
            { return "{MC12" + Send_Special(76, Mode); }
            else if (Index == 13)
            {
                // C13 sends a fourth value on "010100" models.
                if (MyParameter.CheckRun_TAB_Type("010100"))
                { return "{MC13" + Send_MC0XX(77, 4, Mode); }
                else
                { return "{MC13" + Send_MC0XX(77, 3, Mode); }
            }//For MS1000M
            else if (Index == 14)
            { return "{MC14" + Send_MC0XX(81, 4, Mode); }//LS1000N
            else if (Index == 18)
            { return "{MBAR" + Send_MXXX_Order(103, 2, Mode); }
            else if (Index == 21)
            { return Send_Code39(Mode); }
            else if (Index == 22)
            { return "{MB02" + Send_MBXX_Commands(116, 5, Mode); }
            else if (Index == 23)
            { return "{MB03" + Send_MBXX_Commands(121, 10, Mode); }
            else if (Index == 24)
            { return Send_ABC_CX_Coupling(Mode); }
            else if (Index == 25)
            { return "{MB05" + Send_MBXX_Commands(141, 8, Mode); }
            else if (Index == 26)
            { return "{MB06" + Send_MBXX_Commands(326, 7, Mode); }
            else if (Index == 27)
            { return "{MB07" + Send_MBXX_Commands(149, 7, Mode); }
            else if (Index == 28)
            { return "{MB08" + Send_MBXX_Commands(156, 7, Mode); }
            else if (Index == 29)
            { return "{MB09" + Send_MBXX_Commands(163, 7, Mode); }
            else if (Index == 30)
            { return "{MB10" + Send_MBXX_Commands(170, 8, Mode); }
            else if (Index == 31)
            { return "{MB11" + Send_MBXX_Commands(178, 7, Mode); }
            else if (Index == 32)
            { return Send_UK_Plessey(Mode); }
            else if (Index == 33)
            { return "{MB13" + Send_MBXX_Commands(192, 4, Mode); }
            else if (Index == 34)
            { return Send_EAN_13(Mode); }
            else if (Index == 35)
            { return "{MB15" + Send_MBXX_Commands(207, 10, Mode); }
            else if (Index == 36)
            { return Send_EAN_8(Mode); }
            else if (Index == 37)
            {
                // B17 is built by the generic B builder, which puts '#' before its last two values
                // (columns 237 and 238).
                return "{MB17" + Send_MBXX_Commands(227, 12, Mode);
            }
            else if (Index == 38)
            { return Send_Code_93(Mode); }
            else if (Index == 39)
            { return "{MB19" + Send_MBXX_Commands(245, 5, Mode); }
            else if (Index == 40)
            { return Send_EAN128(Mode); }
            else if (Index == 41)
            { return "{MB21" + Send_MBXX_Commands(258, 6, Mode); }
            else if (Index == 42)
            { return "{MB22" + Send_MBXX_Commands(266, 5, Mode); }
            else if (Index == 43)
            { return "{MB23" + Send_MBXX_Commands(271, 6, Mode); }
            else if (Index == 44)
            { return "{MB24" + Send_2D_MBXX_Commands(304, 7, Mode); }
            else if (Index == 45)
            { return "{MB25" + Send_2D_MBXX_Commands(311, 8, Mode); }
            else if (Index == 46)
            { return "{MB26" + Send_2D_MBXX_Commands(319, 7, Mode); }
            else if (Index == 47)
            { return "{MB27" + Send_MXXX_Order(277, 4, Mode); }
            else if (Index == 48)
            { return "{MB28" + Send_MXXX_Order(282, 3, Mode); }
            else if (Index == 49)
            { return "{MBEO" + Send_MBEO(Mode); }
            else if (Index == 50) { return "{MS01" + Send_MS_Series(336, Mode); }
            else if (Index == 51) { return "{MS02" + Send_MS_Series(357, Mode); }
            else if (Index == 52) { return "{MS03" + Send_MS_Series(379, Mode); }
            else if (Index == 53) { return "{MS04" + Send_MS_Series(401, Mode); }
            else if (Index == 54)
            { return "{MB35" + Send_2D_MBXX_Commands(422, 7, Mode); }

            // An Index with no branch, including 19 when Set_Tab_Type is not 3, yields an empty
            // string.
            return "";
        }
        /// <summary>
        /// 讀取特殊項目指令
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_Special(short Index, byte Mode)
        {
            // Mode 0 returns only the read tail; the caller supplies the group prefix.
            if (Mode == 0)
            { return "RR}"; } //讀功能

            string T_Order;

            // Mode 1 builds e.g. {MASKWT1}. Other modes build {MASK,1}, the eight-character reply
            // shape Load_SpecialSet parses.
            if (Mode == 1)
            { T_Order = "WT"; }
            else
            { T_Order = ","; }

            // Columns 1 and 76 are sent as stored. Any other column holding a value above 1 is
            // sent as 0. Example: column 86 holding 2 gives {MLGT,0}.
            if (Index != 1 && Index != 76 && (MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index]) > 1)
            {//不是1 / SPP
                T_Order += "0}";
            }
            else
            {
                // Values 0 and 1, and anything in columns 1 or 76, go out unchanged.
                T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index].ToString() + "}";
            }

            return T_Order;

        }
        /// <summary>
        /// 讀取通訊初始傳輸符及週休符
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_MC0XX(short Index, byte Max, byte Mode)
        {
            // Mode 0 returns only the read tail.
            if (Mode == 0)
            { return "RR}"; } //讀功能

            string T_Order;
            byte i;

            if (Mode == 1)
            { T_Order = "WT"; }
            else
            { T_Order = ","; }

            // Writes Max values from consecutive columns separated by plain commas. Example:
            // Send_MC0XX(6, 3, 2) with columns 6–8 holding 2, 4, 9 gives ",2,4,9}".
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index].ToString();
            // The loop counter is a byte, so Max above 255 could not be expressed; callers pass 2
            // to 4.
            for (i = 1; i < Max; i++)
            { T_Order += "," + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index + i].ToString(); }
            T_Order += "}";

            return T_Order;
        }
        /// <summary>
        /// C04指令
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_Terminator(byte Mode)
        {
            // This builder returns the whole command including the {MC04 prefix.
            if (Mode == 0)
            { return "{MC04RR}"; } //讀功能


            string T_Order;
            if (Mode == 1)
            { T_Order = "{MC04WT"; }
            else
            { T_Order = "{MC04,"; }

            // The first value is read from the column named P_C04 and the second from column 10;
            // both get '#', as Load_Terminator requires.
            T_Order += "#" + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,MyParameter.P_C04].ToString() + ",";
            // Example: 13 and 10 give {MC04,#13,#10}.
            T_Order += "#" + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,10].ToString() + "}"; //加#號


            return T_Order;
        }
        /// <summary>
        /// C05/C06/C09指令
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_PrePost_NoRead(short Index, byte Max, byte Mode)
        {
            // Mode 0 returns only the read tail.
            if (Mode == 0)
            { return "RR}"; } //讀功能

            string T_Order;
            byte i;

            if (Mode == 1)
            { T_Order = "WT"; }
            else
            { T_Order = ","; }

            // The first entry (flag or leading number) goes out bare and every later entry gets
            // ",#", matching the C05, C06 and C09 parsers.
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index].ToString();
            for (i = 1; i < Max; i++)
            {
                // Example: columns 11–16 holding 1, 2, 65, 0, 0, 0 on an ordinary model give
                // ",1,#2,#65,#0,#0,#0}".
                T_Order += ",#" + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index + i].ToString();

                // On "011100" models the list stops right after the first entry equal to 0 or 255;
                // that entry is still written. With the values above this gives ",1,#2,#65,#0}".
                if ((MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index + i] == 0 || MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index + i] == 255)
                    && MyParameter.CheckRun_TAB_Type("011100"))
                {
                    break;
                }//DEA COM / DEA COM II

            }

            T_Order += "}";

            return T_Order;
        }
        /// <summary>
        /// B01 指令
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_Code39(byte Mode)
        {
            if (Mode == 0)
            { return "{MB01RR}"; } //讀功能

            string T_Order;

            if (Mode == 1)
            { T_Order = "{MB01WT"; }
            else
            { T_Order = "{MB01,"; }

            // Position 0 is read from P_B01_X1 and positions 1–10 from columns 106–115.
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,MyParameter.P_B01_X1].ToString();
            for (byte i = 1; i < 11; i++)
            {
                // Positions 6, 7, 9 and 10 get ",#", the wider numbers; position 8 is a flag and
                // keeps a plain comma.
                if (i >= 6 && i <= 10 && i != 8)
                { T_Order += ",#"; }
                else
                { T_Order += ","; }

                T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,105 + i].ToString();
            }

            T_Order += "}";

            return T_Order;
        }
        /// <summary>
        /// B04指令
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_ABC_CX_Coupling(byte Mode)
        {
            if (Mode == 0)
            { return "{MB04RR}"; } //讀功能

            string T_Order;

            if (Mode == 1)
            { T_Order = "{MB04WT"; }
            else
            { T_Order = "{MB04,"; }

            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,MyParameter.P_B04_X1].ToString();
            // The for-iterator appends each value after the body has appended its separator. So
            // the order per step is separator, then the value from column 131+i.
            for (byte i = 1; i < 10; T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,131 + i].ToString(), i++)
            {
                // The switch picks the separator for positions 1–9.
                switch (i)
                {
                    case 3:
                    case 6:
                    case 9:
                        // For 3, 6 and 9 this break only leaves the switch, falling to the ",#"
                        // below.
                        break;
                    default:
                        T_Order += ",";
                        // continue jumps to the iterator, skipping the ",#", so other positions
                        // get a plain comma.
                        continue;
                }
                // Example: positions 3, 6 and 9 come out as ",#value".
                T_Order += ",#";

            }
            T_Order += "}";

            return T_Order;
        }
        /// <summary>
        /// B12 Telepen UK
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_UK_Plessey(byte Mode)
        {
            string T_Order;
            // Seven fields on "010100" models and four elsewhere, matching Load_TelepenUK for B12.
            byte B_Max = 4;
            // The mask is evaluated before Mode is checked, even though Mode 0 does not use the
            // count.
            if (MyParameter.CheckRun_TAB_Type("010100"))
            { B_Max = 7; }

            if (Mode == 0)
            { return "{MB12RR}"; } //讀功能

            if (Mode == 1)
            { T_Order = "{MB12WT"; }
            else
            { T_Order = "{MB12,"; }

            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,MyParameter.P_B12_X1].ToString();
            for (byte i = 1; i < B_Max; i++)
            {
                // Positions 2 and 3, the wider numbers, get ",#".
                if (i == 2 || i == 3)
                { T_Order += ",#"; }
                else
                { T_Order += ","; }

                T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,185 + i].ToString();
            }

            T_Order += "}";

            return T_Order;
        }
        /// <summary>
        ///  B14指令 EAN
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_EAN_13(byte Mode)
        {
            if (Mode == 0)
            { return "{MB14RR}"; } //讀功能

            string T_Order;

            if (Mode == 1)
            { T_Order = "{MB14WT"; }
            else
            { T_Order = "{MB14,"; }

            // The first three fields come from the P_B14_X columns, each followed by a comma.
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,MyParameter.P_B14_X1].ToString() + ",";
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,MyParameter.P_B14_X2].ToString() + ",";
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,MyParameter.P_B14_X3].ToString() + ",";

            // Mirrors the B14 remap in Load_EAN13UPCE: i = 0, 2, 3 read columns 282, 284 and 285
            // (283 is skipped). "010100" models always send 0 for these three.
            for (byte i = 0; i < 4; i++)
            {
                if (i != 1)
                {
                    if (MyParameter.CheckRun_TAB_Type("010100")) //DEA COM
                    {
                        T_Order += "0" + ",";
                    }
                    else
                    {
                        T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,282 + i].ToString() + ",";
                    }
                }
            }

            // Drops the trailing comma left by the loop before the remaining fields are appended.
            T_Order = T_Order.Substring(0, T_Order.Length - 1);

            // Columns 201–206 become positions 6–11; the last two get ",#".
            for (byte i = 0; i < 6; i++)
            {
                if (i > 3)
                { T_Order += ",#"; }
                else
                { T_Order += ","; }

                T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,201 + i].ToString();
            }

            T_Order += "}";

            return T_Order;
        }
        /// <summary>
        /// B16 指令
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_EAN_8(byte Mode)
        {
            string T_Order;

            // Nine fields via the generic builder, which marks positions 7 and 8 with '#'.
            T_Order = "{MB16" + Send_MBXX_Commands(217, 9, Mode);

            // On "010100" models the closing brace is removed and column 226 is appended as a
            // tenth value. Mode 0 is skipped because that string is just "{MB16RR}".
            if (MyParameter.CheckRun_TAB_Type("010100") && Mode != 0) //DEA COM
            {
                T_Order = T_Order.Substring(0, T_Order.Length - 1);
                T_Order += "," + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,(217 + 9)].ToString() + "}";
            }

            return T_Order;
        }
        /// <summary>
        /// B18指令
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_Code_93(byte Mode)
        {
            string T_Order;

            // Five fields via the generic builder, which marks positions 3 and 4 with '#'.
            T_Order = "{MB18" + Send_MBXX_Commands(239, 5, Mode);

            // On "010100" models column 244 is appended as a sixth value, whatever the Mode except
            // 0. Load_Code_Xset accepts a sixth field only for B18, and this builder serves only
            // B18.
            if (MyParameter.CheckRun_TAB_Type("010100") && Mode != 0) //DEA COM
            {
                T_Order = T_Order.Substring(0, T_Order.Length - 1);
                T_Order += "," + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,(239 + 5)].ToString() + "}";
            }

            return T_Order;
        }
        /// <summary>
        /// B20 EAN128指令
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_EAN128(byte Mode)
        {
            string T_Order;
            // Eight fields on "010100" models and five elsewhere, matching Load_EAN128set.
            byte B_Max = 5;
            if (MyParameter.CheckRun_TAB_Type("010100"))
            { B_Max = 8; }

            if (Mode == 0)
            { return "{MB20RR}"; } //讀功能

            if (Mode == 1)
            { T_Order = "{MB20WT"; }
            else
            { T_Order = "{MB20,"; }

            // Position 0 is read from P_B20_X1 and the rest from columns 251 onward.
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,MyParameter.P_B20_X1].ToString();
            for (byte i = 1; i < B_Max; i++)
            {
                // Positions 2–4 get ",#".
                if (i > 1 && i < 5)
                { T_Order += ",#"; }
                else
                { T_Order += ","; }

                T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,250 + i].ToString();
            }

            T_Order += "}";

            return T_Order;
        }
        /// <summary>
        /// B-XX Commands Generate Orders
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Max"></param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_MBXX_Commands(short Index, byte Max, byte Mode)
        {
            // Mode 0 returns only the read tail.
            if (Mode == 0)
            { return "RR}"; } //讀功能

            string T_Order;
            byte i;

            if (Mode == 1)
            { T_Order = "WT"; }
            else
            { T_Order = ","; }

            // Shared by most B groups: values from Index to Index+Max-1 separated by commas.
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index].ToString();
            for (i = 1; i < Max; i++)
            {
                // The last two values get ",#". Example with Max 5 at column 116:
                // ",v116,v117,v118,#v119,#v120}".
                if (i >= (Max - 2))
                { T_Order += ",#"; }
                else
                { T_Order += ","; }

                T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index + i].ToString();
            }

            T_Order += "}";

            return T_Order;
        }
        /// <summary>
        /// C10指令
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_ScanApplication(byte Mode)
        {
            string T_Order;
            // Counts line up with Load_ScanApplication, which also uses eight fields on these
            // models.
            byte B_Max = 7;
            // The eight-field form is used for "010100" models, the ones whose MC10 reply is read
            // with eight fields.
            if (MyParameter.CheckRun_TAB_Type("010100"))
            { B_Max = 8; } //DEA COM (I/II)

            if (Mode == 0)
            { return "{MC10RR}"; } //讀功能

            if (Mode == 1)
            { T_Order = "{MC10WT"; }
            else
            { T_Order = "{MC10,"; }

            // Position 0 is read from P_C10_X1 and positions 1 onward from columns 66 onward.
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,MyParameter.P_C10_X1].ToString();
            for (byte i = 1; i < B_Max; i++)
            {
                // Positions 6 and 7 get ",#"; Load_ScanApplication ignores '#', so the text parses
                // back.
                if (i > 5)
                { T_Order += ",#"; }
                else
                { T_Order += ","; }

                T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,65 + i].ToString();
            }

            T_Order += "}";

            return T_Order;

        }
        /// <summary>
        /// B-XX Commands Generate Orders for 2D codes
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Max"></param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_2D_MBXX_Commands(short Index, byte Max, byte Mode)
        {
            // Mode 0 returns only the read tail.
            if (Mode == 0)
            { return "RR}"; } //讀功能

            string T_Order;

            if (Mode == 1)
            { T_Order = "WT"; }
            else
            { T_Order = ","; }

            // Column Index, the leading flag, goes out first.
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index] + ",";
            byte F_Count;
            ushort S_Check;

            // Two passes, F_Count 1 and 3, each joining a high-byte and a low-byte column into one
            // decimal number.
            for (F_Count = 1; F_Count < 5; F_Count += 2)
            {
                // Each byte is printed and reparsed as decimal, which yields the same number.
                S_Check = System.Convert.ToUInt16(MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index + F_Count].ToString(), 10);
                // Shifting the high byte left by 8 and OR-ing the low byte reverses the split in
                // Load_2D_Set. Example: 10 and 150 give 2710.
                S_Check <<= 8;
                S_Check |= System.Convert.ToUInt16(MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index + F_Count + 1].ToString(), 10);
                // Each joined value is followed by a comma.
                T_Order += S_Check.ToString() + ",";
            }
            // Drops the trailing comma so the next fields can add their own separators.
            T_Order = T_Order.Substring(0, T_Order.Length - 1);

            // Columns 5 and 6 go out with ",#".
            for (F_Count = 5; F_Count < 7; F_Count++)
            { T_Order += ",#" + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index + F_Count]; }

            // Only the eight-column QR layout (Max 8) has column 7, sent as a bare flag.
            if (Max > 7)
            {
                T_Order += "," + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index + 7].ToString();
            }

            T_Order += "}";



            return T_Order;
        }
        /// <summary>
        /// MXXX指數
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="Max"></param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_MXXX_Order(short Index, byte Max, byte Mode)
        {
            // Mode 0 returns only the read tail.
            if (Mode == 0)
            { return "RR}"; } //讀功能

            string T_Order;
            byte i;

            if (Mode == 1)
            { T_Order = "WT"; }
            else
            { T_Order = ","; }

            // Values from Index to Index+Max-1 with plain commas and no '#'.
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index].ToString();
            for (i = 1; i < Max; i++)
            { T_Order += "," + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index + i].ToString(); }
            T_Order += "}";

            return T_Order;
        }
        /// <summary>
        /// MBEO 指令
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_MBEO(byte Mode)
        {
            // Mode 0 returns only the read tail.
            if (Mode == 0)
            { return "RR}"; } //讀功能

            string T_Order;

            if (Mode == 1)
            { T_Order = "WT"; }
            else
            { T_Order = ","; }

            // Columns 334 and 335 go out as two plain values, e.g. ",1,0}".
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,(334)].ToString();
            T_Order += "," + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,(335)].ToString() + "}";

            return T_Order;
        }
        /// <summary>
        /// MS Series指令
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        private string Send_MS_Series(short Index, byte Mode)
        {
            // Mode 0 returns only the read tail.
            if (Mode == 0)
            { return "RR}"; } //讀功能

            string T_Order;

            if (Mode == 1)
            { T_Order = "WT"; }
            else
            { T_Order = ","; }

            // The leading count goes out bare, as Load_MS_Series expects.
            T_Order += MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index].ToString();

            // A zero count still sends one ",#0" entry. A list with no '#' would be refused by
            // Load_MS_Series with code 2.
            if (MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,Index] == 0) //MainData = 0
            { T_Order += ",#0}"; } //Only for one output (MainData =0)
            else
            {
                //Main Data (Length) considered
                for (byte i = 1; i <= MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,(Index)]; i++)
                { T_Order += ",#" + MyParameter.BarcodeSetTable[MyParameter.CheckTablePurpose,(Index + i)].ToString(); }

                // Otherwise exactly count values follow, from Index+1 on, each with ",#". Example:
                // count 2 at column 336 gives ",2,#v337,#v338}".
                T_Order += "}";
            }

            return T_Order;
        }
    }
}
