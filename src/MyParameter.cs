/*
 * Holds the scanner parameter table, the interface text and other program-wide state in static
 * members, plus helpers built around them. The named short constants are column numbers in
 * BarcodeSetTable, a grid of 5 rows by 430 byte columns whose row is chosen by each caller.
 * ScannerDefault rebuilds the row ALL_TABLEState.Origin: it writes a fill byte into every column,
 * then runs the Default_ setters, whose values depend on Set_Tab_Type through CheckRun_TAB_Type.
 * LoadLanguage or LoadEnglish must fill LanguageCollectStr and ProgramPlace before Create_tsmiObj
 * and Create_tsbObj label controls by index. The remaining helpers convert bytes to display text
 * and back, check file paths, copy serial settings and open, focus or close the help viewer.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace RALVINEX
{
    /// <summary>
    /// Every member shown is static or const, so all forms share one table, one text list and one
    /// set of control handles, and a value set in one place is seen everywhere else.
    /// </summary>
    public class MyParameter
    {
        /********************************顯示設定頁面**********************************/
        /********************經播更改須對應更改以下的參數*****************************/
        public const short SetTab_Max = 430;

        /// <summary>
        /// Column numbers in the second dimension of BarcodeSetTable. The gap to the next constant
        /// is the width of a field: P_C04 is 9 and P_C05 is 11, so P_C04 owns two bytes, which
        /// Default_Usualness writes as P_C04 and P_C04 + 1. Every column a setter writes, offsets
        /// included, must stay below SetTab_Max; the highest one written is P_B35_X3 + 3, which is
        /// 428.
        /// </summary>
        public const short P_ASK = 0;
        public const short P_C01 = 1;
        public const short P_C02_X1 = 2;
        public const short P_C02_X2 = 3;
        public const short P_C02_X3 = 4;
        public const short P_C02_X4 = 5;
        public const short P_C03_X1 = 6;
        public const short P_C03_X2 = 7;
        public const short P_C03_X3 = 8;
        public const short P_C04 = 9;
        /// <summary>
        /// P_C05 is followed by a 16-byte text area, P_C05_Str at 12 through 27, which ends where
        /// P_C06 begins at 28; P_C06_Str likewise spans 29 through 44. Default_Usualness fills both
        /// areas with loops that stop at the next constant, so moving a boundary changes how long
        /// the areas are.
        /// </summary>
        public const short P_C05 = 11;
        public const short P_C05_Str = 12;
        public const short P_C06 = 28;
        public const short P_C06_Str = 29;
        public const short P_C07_X1 = 45;
        public const short P_C07_X2 = 46;
        public const short P_C07_X3 = 47;
        public const short P_C07_X4 = 48;
        public const short P_C08_X1 = 49;
        public const short P_C08_X2 = 50;
        public const short P_C08_X3 = 51;
        public const short P_C08_X4 = 52;
        /// <summary>
        /// P_C09_Str starts a ten-byte area, 54 through 63, that ends where P_NTS begins at 64.
        /// Default_ScanApplication writes only its first seven bytes, so 61 through 63 keep the
        /// fill byte chosen by ScannerDefault.
        /// </summary>
        public const short P_C09 = 53;
        public const short P_C09_Str = 54;
        public const short P_NTS = 64;
        public const short P_C10_X1 = 65;
        public const short P_C10_X2 = 66;
        public const short P_C10_X3 = 67;
        public const short P_C10_X4 = 68;
        public const short P_C10_X5 = 69;
        public const short P_C10_X6 = 70;
        public const short P_C10_X7 = 71;
        public const short P_C10_X8 = 72;
        public const short P_C11 = 73;
        /// <summary>
        /// P_C11_MS is 74 and P_C12 is 76, so column 75 has no name here and no setter in this
        /// class writes it; it keeps the ScannerDefault fill byte.
        /// </summary>
        public const short P_C11_MS = 74;
        public const short P_C12 = 76;
        public const short P_C13_X1 = 77;
        public const short P_C13_X2 = 78;
        public const short P_C13_X3 = 79;
        public const short P_C13_X4 = 80;
        public const short P_C14_X1 = 81;
        public const short P_C14_X2 = 82;
        public const short P_C14_X3 = 83;
        public const short P_C14_X4 = 84;
        public const short P_SWS = 85;
        public const short P_LGT = 86;
        public const short P_SUN = 87;

        /// <summary>
        /// Columns 88 through 102, between P_SUN and P_BAR, and column 104 after P_BAR have no
        /// names. No Default_ setter writes them, so after ScannerDefault they hold 0xFF or 0x00,
        /// depending on the table type.
        /// </summary>
        public const short P_BAR = 103;

        /// <summary>
        /// The members of a group are not always consecutive. P_B01_X7 is 111 and P_B01_X8 is 113,
        /// so X7 is a two-byte field, written as P_B01_X7 and P_B01_X7 + 1 in Default_Code39Series.
        /// P_B01_X9 likewise covers 114 and 115, ending just before P_B02_X1 at 116.
        /// </summary>
        public const short P_B01_X1 = 105;
        public const short P_B01_X2 = 106;
        public const short P_B01_X3 = 107;
        public const short P_B01_X4 = 108;
        public const short P_B01_X5 = 109;
        public const short P_B01_X6 = 110;
        public const short P_B01_X7 = 111;
        public const short P_B01_X8 = 113;
        public const short P_B01_X9 = 114;

        public const short P_B02_X1 = 116;
        public const short P_B02_X2 = 117;
        public const short P_B02_X3 = 118;
        public const short P_B02_X4 = 119;

        public const short P_B03_X1 = 121;
        public const short P_B03_X2 = 122;
        public const short P_B03_X3 = 123;
        public const short P_B03_X4 = 124;
        public const short P_B03_X5 = 125;
        public const short P_B03_X6 = 126;
        public const short P_B03_X7 = 127;
        public const short P_B03_X8 = 128;
        public const short P_B03_X9 = 129;

        public const short P_B04_X1 = 131;
        public const short P_B04_X2 = 132;
        public const short P_B04_X3 = 133;
        public const short P_B04_X4 = 134;
        public const short P_B04_X5 = 135;
        public const short P_B04_X6 = 136;
        public const short P_B04_X7 = 137;
        public const short P_B04_X8 = 138;
        public const short P_B04_X9 = 139;
        public const short P_B04_X10 = 140;

        public const short P_B05_X1 = 141;
        public const short P_B05_X2 = 142;
        public const short P_B05_X3 = 143;
        public const short P_B05_X4 = 144;
        public const short P_B05_X5 = 145;
        public const short P_B05_X6 = 146;
        public const short P_B05_X7 = 147;

        /// <summary>
        /// The P_B06 group sits at 326 through 331, after the 2D groups rather than between P_B05
        /// and P_B07. Default_ToshibaSeries writes P_B06_X5 + 1, which is the column named
        /// P_B06_X6, and P_B06_X5 + 2, which is 332. Column 333 is left unwritten, just below
        /// P_RALVINEX_X1 at 334.
        /// </summary>
        public const short P_B06_X1 = 326;
        public const short P_B06_X2 = 327;
        public const short P_B06_X3 = 328;
        public const short P_B06_X4 = 329;
        public const short P_B06_X5 = 330;
        public const short P_B06_X6 = 331;

        public const short P_B07_X1 = 149;
        public const short P_B07_X2 = 150;
        public const short P_B07_X3 = 151;
        public const short P_B07_X4 = 152;
        public const short P_B07_X5 = 153;
        public const short P_B07_X6 = 154;

        public const short P_B08_X1 = 156;
        public const short P_B08_X2 = 157;
        public const short P_B08_X3 = 158;
        public const short P_B08_X4 = 159;
        public const short P_B08_X5 = 160;
        public const short P_B08_X6 = 161;

        public const short P_B09_X1 = 163;
        public const short P_B09_X2 = 164;
        public const short P_B09_X3 = 165;
        public const short P_B09_X4 = 166;
        public const short P_B09_X5 = 167;
        public const short P_B09_X6 = 168;

        public const short P_B10_X1 = 170;
        public const short P_B10_X2 = 171;
        public const short P_B10_X3 = 172;
        public const short P_B10_X4 = 173;
        public const short P_B10_X5 = 174;
        public const short P_B10_X6 = 175;
        public const short P_B10_X7 = 176;

        public const short P_B11_X1 = 178;
        public const short P_B11_X2 = 179;
        public const short P_B11_X3 = 180;
        public const short P_B11_X4 = 181;
        public const short P_B11_X5 = 182;
        public const short P_B11_X6 = 183;

        public const short P_B12_X1 = 185;
        public const short P_B12_X2 = 186;
        public const short P_B12_X3 = 187;
        /// <summary>
        /// P_B12_X3 is 187 and P_B12_X4 is 189, so X3 takes two bytes. Default_PlesseyTelepenSeries
        /// writes them as P_B12_X3 and P_B12_X3 + 1.
        /// </summary>
        public const short P_B12_X4 = 189;
        public const short P_B12_X5 = 190;
        public const short P_B12_X6 = 191;

        public const short P_B13_X1 = 192;
        public const short P_B13_X2 = 193;
        public const short P_B13_X3 = 194;

        public const short P_B14_X1 = 198;
        public const short P_B14_X2 = 199;
        public const short P_B14_X3 = 200;

        /// <summary>
        /// The P_B28 group, 282 through 285, is declared among the P_B14 members. It is written by
        /// Default_EAN13Series, and no setter of its own exists in this class.
        /// </summary>
        public const short P_B28_X1 = 282;
        public const short P_B28_X2 = 283;
        public const short P_B28_X3 = 284;
        public const short P_B28_X4 = 285;

        public const short P_B14_X7 = 201;
        public const short P_B14_X8 = 202;
        public const short P_B14_X9 = 203;
        public const short P_B14_X10 = 204;
        public const short P_B14_X11 = 205;

        public const short P_B15_X1 = 207;
        public const short P_B15_X2 = 208;
        public const short P_B15_X3 = 209;
        public const short P_B15_X4 = 210;
        public const short P_B15_X5 = 211;
        public const short P_B15_X6 = 212;
        public const short P_B15_X7 = 213;
        public const short P_B15_X8 = 214;
        public const short P_B15_X9 = 215;

        public const short P_B16_X1 = 217;
        public const short P_B16_X2 = 218;
        public const short P_B16_X3 = 219;
        public const short P_B16_X4 = 220;
        public const short P_B16_X5 = 221;
        public const short P_B16_X6 = 222;
        public const short P_B16_X7 = 223;
        public const short P_B16_X8 = 224;
        public const short P_B16_X9 = 226;

        public const short P_B17_X1 = 227;
        public const short P_B17_X2 = 228;
        public const short P_B17_X3 = 229;
        public const short P_B17_X4 = 230;
        public const short P_B17_X5 = 231;
        public const short P_B17_X6 = 232;
        public const short P_B17_X7 = 233;
        public const short P_B17_X8 = 234;
        public const short P_B17_X9 = 235;
        public const short P_B17_X10 = 236;
        public const short P_B17_X11 = 237;

        public const short P_B18_X1 = 239;
        public const short P_B18_X2 = 240;
        public const short P_B18_X3 = 241;
        public const short P_B18_X4 = 242;
        public const short P_B18_X5 = 244;

        public const short P_B19_X1 = 245;
        public const short P_B19_X2 = 246;
        public const short P_B19_X3 = 247;
        public const short P_B19_X4 = 248;

        /// <summary>
        /// P_B20_X3 + 1 is the same column as P_B20_X4, 253, and P_B20_X3 + 2 is 254.
        /// Default_Code_X_Series writes the three bytes through X3 and never names X4, so a change
        /// to P_B20_X3 moves what lands in the X4 column.
        /// </summary>
        public const short P_B20_X1 = 250;
        public const short P_B20_X2 = 251;
        public const short P_B20_X3 = 252;
        public const short P_B20_X4 = 253;
        public const short P_B20_X5 = 255;
        public const short P_B20_X6 = 256;
        public const short P_B20_X7 = 257;

        public const short P_B21_X1 = 258;
        public const short P_B21_X2 = 259;
        public const short P_B21_X3 = 260;
        public const short P_B21_X4 = 261;
        public const short P_B21_X5 = 262;

        public const short P_B22_X1 = 266;
        public const short P_B22_X2 = 267;
        public const short P_B22_X3 = 268;
        public const short P_B22_X4 = 269;

        public const short P_B23_X1 = 271;
        public const short P_B23_X2 = 272;
        public const short P_B23_X3 = 273;
        public const short P_B23_X4 = 274;
        public const short P_B23_X5 = 275;

        /// <summary>
        /// In the P_B24, P_B25 and P_B26 groups most members are two bytes wide, as the steps of
        /// two between them show. Default_2DBarcodeSeries writes the second byte as member + 1;
        /// P_B24_X1, P_B25_X1, P_B25_X5 and P_B26_X1 are single bytes.
        /// </summary>
        public const short P_B24_X1 = 304;
        public const short P_B24_X2 = 305;
        public const short P_B24_X3 = 307;
        public const short P_B24_X4 = 309;

        public const short P_B25_X1 = 311;
        public const short P_B25_X2 = 312;
        public const short P_B25_X3 = 314;
        public const short P_B25_X4 = 316;
        public const short P_B25_X5 = 318;

        public const short P_B26_X1 = 319;
        public const short P_B26_X2 = 320;
        public const short P_B26_X3 = 322;
        public const short P_B26_X4 = 324;

        /// <summary>
        /// The P_B27 group, 277 through 280, is numbered between P_B23 and P_B28. Its defaults are
        /// written by Default_InterleavedSeries, not by a setter of its own.
        /// </summary>
        public const short P_B27_X1 = 277;
        public const short P_B27_X2 = 278;
        public const short P_B27_X3 = 279;
        public const short P_B27_X4 = 280;

        public const short P_RALVINEX_X1 = 334;
        public const short P_RALVINEX_X2 = 335;

        /// <summary>
        /// Each S block is one flag byte followed by a text area that runs up to the next flag.
        /// P_S01_Str spans 337 through 356, P_S02_Str 358 through 378, P_S03_Str 380 through 400
        /// and P_S04_Str 402 through 421, which ends just before P_B35_X1 at 422.
        /// </summary>
        public const short P_S01 = 336;
        public const short P_S01_Str = 337;
        public const short P_S02 = 357;
        public const short P_S02_Str = 358;
        public const short P_S03 = 379;
        public const short P_S03_Str = 380;
        public const short P_S04 = 401;
        public const short P_S04_Str = 402;

        /// <summary>
        /// P_B35_X1 + 1 and + 2 are 423 and 424, so the first of them is the column named P_B35_X2.
        /// P_B35_X3 + 3 reaches 428, which leaves only column 429 above any column a shown setter
        /// writes.
        /// </summary>
        public const short P_B35_X1 = 422;
        public const short P_B35_X2 = 423;

        public const short P_B35_X3 = 425;
        public const short P_B35_X4 = 427;

        /// <summary>
        /// At 1000 this value lies outside BarcodeSetTable's columns 0 through 429, so it cannot be
        /// used directly as a column of that table.
        /// </summary>
        public const short P_Other_T = 1000; //條碼個數的項目參數放置處

        /********************更換掃描器時設定不同的讀取條碼功能**********************************/
        public static byte[,] BarcodeSetTable = new byte[5, SetTab_Max];
        /// <summary>
        /// These are values for Set_Tab_Type, 0 through 5, and not row numbers of BarcodeSetTable,
        /// which has only five rows. CheckRun_TAB_Type uses the chosen value as a character
        /// position in a six-character mask, one position per value.
        /// </summary>
        public const byte S_Tab_2015 = 0;
        public const byte S_Tab_NL = 1;
        public const byte S_Tab_1D_HTn = 2;
        public const byte S_Tab_new_NL = 3;
        public const byte S_Tab_M_2D = 4;
        public const byte S_Tab_1D_n_ = 5;
        /// <summary>
        /// The selected table type starts as S_Tab_2015. ScannerDefault, CheckRun_TAB_Type and
        /// Check_F_Version all read it, so it must be set before the defaults are built; otherwise
        /// the Origin row holds values for the wrong type.
        /// </summary>
        public static byte Set_Tab_Type = 0;

        /// <summary>
        /// Page numbers for the parameter pages. PT01 through PT20 follow the order in which
        /// ScannerDefault calls the Default_ setters. PT21 and PT22 have no setter in this class.
        /// </summary>
        public const byte PT01_ScanApplication = 1;
        public const byte PT02_Usualness = 2;
        public const byte PT03_Communications = 3;
        public const byte PT04_AdvancedItem = 4;
        public const byte PT05_Code39Series = 5;
        public const byte PT06_CodabarSeries = 6;
        public const byte PT07_Interleaved = 7;
        public const byte PT08_Toshiba_Posts = 8;
        public const byte PT09_Standard_IATA = 9;
        public const byte PT10_Matrix = 10;
        public const byte PT11_Industrial = 11;
        public const byte PT12_Code11 = 12;
        public const byte PT13_PlesseyTelepen = 13;
        public const byte PT14_EAN13Series = 14;
        public const byte PT15_UPCASeries = 15;
        public const byte PT16_EAN8Series = 16;
        public const byte PT17_UPCESeries = 17;
        public const byte PT18_Code_X_Series = 18;
        public const byte PT19_DataBarSeries = 19;
        public const byte PT20_2D_Series = 20;

        public const byte PT21_OthersItem = 21;
        public const byte PT22_ErrorSubject = 22;

        /// <summary>
        /// R_ values index RunItem, whose length is R_Max_Item, 55. The highest value, R_B35, is
        /// 54, and 20 is skipped between R_NTS and R_B01. A new item numbered 55 or above needs
        /// R_Max_Item raised, or indexing RunItem with it throws.
        /// </summary>
        public const byte R_Max_Item = 55;
        public const byte R_ASK = 0;
        public const byte R_C01 = 1;
        public const byte R_C02 = 2;
        public const byte R_C03 = 3;
        public const byte R_C04 = 4;
        public const byte R_C05 = 5;
        public const byte R_C06 = 6;
        public const byte R_C07 = 7;
        public const byte R_C08 = 8;
        public const byte R_C09 = 9;
        public const byte R_C10 = 10;
        public const byte R_C11 = 11;
        public const byte R_C12 = 12;
        public const byte R_C13 = 13;
        public const byte R_C14 = 14;
        public const byte R_SWS = 15;
        public const byte R_LGT = 16;
        public const byte R_SUN = 17;
        public const byte R_BAR = 18;
        public const byte R_NTS = 19;
        public const byte R_B01 = 21;
        public const byte R_B02 = 22;
        public const byte R_B03 = 23;
        public const byte R_B04 = 24;
        public const byte R_B05 = 25;
        public const byte R_B06 = 26;
        public const byte R_B07 = 27;
        public const byte R_B08 = 28;
        public const byte R_B09 = 29;
        public const byte R_B10 = 30;
        public const byte R_B11 = 31;
        public const byte R_B12 = 32;
        public const byte R_B13 = 33;
        public const byte R_B14 = 34;
        public const byte R_B15 = 35;
        public const byte R_B16 = 36;
        public const byte R_B17 = 37;
        public const byte R_B18 = 38;
        public const byte R_B19 = 39;
        public const byte R_B20 = 40;
        public const byte R_B21 = 41;
        public const byte R_B22 = 42;
        public const byte R_B23 = 43;
        public const byte R_B24 = 44;
        public const byte R_B25 = 45;
        public const byte R_B26 = 46;
        public const byte R_B27 = 47;
        public const byte R_B28 = 48;
        public const byte R_RALVINEX = 49;
        public const byte R_S01 = 50;
        public const byte R_S02 = 51;
        public const byte R_S03 = 52;
        public const byte R_S04 = 53;
        public const byte R_B35 = 54;

        /// <summary>
        /// R_MALL, R_MVER and R_MDEF sit at the top of the byte range, far above R_Max_Item, so
        /// they never equal an item number. Used as an index into RunItem, any of them is out of
        /// range.
        /// </summary>
        public const byte R_MALL = 255;
        public const byte R_MVER = 254;
        public const byte R_MDEF = 253;

        public static bool bMatchLink = false;

        public static byte eMatchTableState = 0;
        public static byte LoadTableState = 2;
        public static byte CheckTableOrigin = 0;
        public static byte CheckTablePurpose = 0;


        /////////////////////swap part
        public static string[] OrdersItem = new string[40];
        public static string[] ErrorItem = new string[40];
        /// <summary>
        /// One flag per R_ item, all false at start. Its length comes from R_Max_Item, so the two
        /// must change together.
        /// </summary>
        public static bool[] RunItem = new bool[R_Max_Item];
        public static byte RunOtherTotal = 0;
        public static byte RunErrorTotal = 0;

        //////////////////////
        public static int LVI_Index = 0;

        /// <summary>
        /// The interface text, one string per index. It is null until LoadLanguage reads a file or
        /// LoadEnglish builds the built-in list. The index is the contract: Create_tsmiObj and
        /// Create_tsbObj look strings up by number, so a language file must keep each text on the
        /// same line as the English list, and a shorter file makes a lookup past its end throw.
        /// </summary>
        public static string[] LanguageCollectStr;

        /// <summary>
        /// Status-bar labels shared through static fields. They stay null until some form assigns
        /// them.
        /// </summary>
        public static System.Windows.Forms.ToolStripStatusLabel LineMessage;
        public static System.Windows.Forms.ToolStripStatusLabel PathStateMsg;

        /// <summary>
        /// Set by LoadLanguage to the process working directory, which is not necessarily the
        /// folder of the executable. LoadEnglish, the Create_ helpers and CallHelpRun build their
        /// paths from it, so LoadLanguage has to run first.
        /// </summary>
        public static string ProgramPlace; //程式啟動目錄
        public static bool blProgramRun = false; //此程式是否目前已執行中*/
        /// <summary>
        /// Answers whether another copy of this program is running. The module name loses its
        /// extension, so App.exe is looked up as App, and the current process is part of the
        /// result; more than one match therefore means a second copy. Each read also stores the
        /// answer in blProgramRun.
        /// </summary>
        public static bool RunedProgram
        {
            get
            {
                string FullFileName = System.Diagnostics.Process.GetCurrentProcess().MainModule.ModuleName;
                string FileName = System.IO.Path.GetFileNameWithoutExtension(FullFileName);
                System.Diagnostics.Process[] MyRunProgram = System.Diagnostics.Process.GetProcessesByName(FileName);

                // A count of exactly one is this process alone, so it yields false.
                if (MyRunProgram.Length > 1)
                    blProgramRun = true;
                else
                    blProgramRun = false;

                return blProgramRun;
            }
        }

        /// <summary>
        /// Picks the file from the Language setting: 2 reads Definition.txt, 1 Traditional.txt and
        /// any other value English.txt, each in the Language folder under the working directory.
        /// Each line of the file becomes one entry, decoded with the system default code page. It
        /// returns false when the file is missing and leaves LanguageCollectStr as it was, which is
        /// null on a first call, so the text then has to come from LoadEnglish.
        /// </summary>
        public static bool LoadLanguage()
        {
            string LanguagePlace;
            byte usLan = Properties.Settings.Default.Language;

            // ProgramPlace is set before the existence check, so later path building works whether
            // or not a language file is found.
            ProgramPlace = Environment.CurrentDirectory;
            if (usLan == 2)
                LanguagePlace = ProgramPlace + "\\Language\\Definition.txt";
            else if (usLan == 1)
                LanguagePlace = ProgramPlace + "\\Language\\Traditional.txt";
            else
                LanguagePlace = ProgramPlace + "\\Language\\English.txt";

            if (File.Exists(LanguagePlace))
            {
                // ReadAllLines keeps blank lines and does not trim them, so line N of the file
                // always becomes index N. A spare or missing line shifts every later text onto the
                // wrong control.
                LanguageCollectStr = System.IO.File.ReadAllLines(LanguagePlace, System.Text.Encoding.Default);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Builds the English text in memory and writes it to Language\English.txt. A later
        /// LoadLanguage with the English setting then reads the same list back from disk. The array
        /// has 380 slots but only 0 through 371 are filled; the other eight stay null and are
        /// written as empty lines. ProgramPlace must already be set and the Language folder must
        /// exist, or the write throws.
        /// </summary>
        public static void LoadEnglish()
        {
            // The size fixes how many indexes exist while running on the built-in list. A new text
            // needs an index below 380, or this size raised.
            LanguageCollectStr = new string[380];

            // Entries ending in a bracketed key such as (&H) are split when Create_tsmiObj asks
            // for a shortcut: GetShortcut takes the text inside the brackets for the key, and
            // DelShortcut cuts the brackets and the character before them out of the label.
            LanguageCollectStr[0] = "Save-Home (&H)";           //0
            LanguageCollectStr[1] = "Layout (&L)";              //01
            LanguageCollectStr[2] = "Item (&I)";                //02
            LanguageCollectStr[3] = "Title (&T)";          //03
            LanguageCollectStr[4] = "Prompt (&P)";              //04
            LanguageCollectStr[5] = "Contents";                 //05
            LanguageCollectStr[6] = "Edit";                      //06
            LanguageCollectStr[7] = "Menu Font";                //07
            LanguageCollectStr[8] = "Usualness Font";           //08
            LanguageCollectStr[9] = "Default Workplace";    //09
            LanguageCollectStr[10] = "Window-Width";            //10
            LanguageCollectStr[11] = "Window-Height";           //11
            LanguageCollectStr[12] = "Setting User Definition"; //12
            LanguageCollectStr[13] = "Setting the Help file path"; //13
            LanguageCollectStr[14] = "Close";                   //14
            LanguageCollectStr[15] = "Open";                    //15
            LanguageCollectStr[16] = "System (&E)";             //16
            LanguageCollectStr[17] = "Communication (&C)";      //17
            LanguageCollectStr[18] = "Firmware Upgrade";        //18
            LanguageCollectStr[19] = "Workplace";               //19
            LanguageCollectStr[20] = "Exit (&X)";               //20
            LanguageCollectStr[21] = "Operation (&O)";          //21
            LanguageCollectStr[22] = "Load (&L)";               //22
            LanguageCollectStr[23] = "Save (&S)";               //23
            LanguageCollectStr[24] = "Print (&P)";              //24
            LanguageCollectStr[25] = "Reset";              //25
            LanguageCollectStr[26] = "Update";          //26
            LanguageCollectStr[27] = "Retrieve";                //27
            LanguageCollectStr[28] = "Match";                   //28
            LanguageCollectStr[29] = "Tools (&T)";              //29
            LanguageCollectStr[30] = "Test Window";             //30
            LanguageCollectStr[31] = "Language";                //31
            LanguageCollectStr[32] = "About (Web)";             //32
            LanguageCollectStr[33] = "Toolbar";                 //33
            LanguageCollectStr[34] = "Status Bar";              //34
            LanguageCollectStr[35] = "Prompt View";             //35
            // Entries 36 to 38 name the three choices of the Language setting. LoadLanguage maps
            // setting 1 to the traditional file, 2 to the user definition file and any other value
            // to English.
            LanguageCollectStr[36] = "English";                 //36
            LanguageCollectStr[37] = "Traditional Chinese";     //37
            LanguageCollectStr[38] = "User Definition";          //38
            LanguageCollectStr[39] = "Help (&H)";               //39
            LanguageCollectStr[40] = "End Program";             //40
            LanguageCollectStr[41] = "Test the Scanner for reading";    //41
            LanguageCollectStr[42] = "Communication setting";           //42
            LanguageCollectStr[43] = "Scanner Firmware Upgrade";        //43
            LanguageCollectStr[44] = "Load these parameters";           //44
            LanguageCollectStr[45] = "Save these parameters";           //45
            LanguageCollectStr[46] = "Print these parameter";           //46
            LanguageCollectStr[47] = "Reset these parameters";          //47
            LanguageCollectStr[48] = "Update Scanner parameters" ;      //48
            LanguageCollectStr[49] = "Retrieve Scanner parameters";     //49
            LanguageCollectStr[50] = "Match these parameters";          //50
            LanguageCollectStr[51] = "Auto Detection";                  //51
            LanguageCollectStr[52] = "Default Page";                    //52
            LanguageCollectStr[53] = "Send Page";                       //53
            LanguageCollectStr[54] = "Getter Page";                     //54
            LanguageCollectStr[55] = "Save as...";                      //55
            LanguageCollectStr[56] = "a Bin file";                      //56
            LanguageCollectStr[57] = "a Text file";                     //57
            LanguageCollectStr[58] = "Select an action...";             //58
            LanguageCollectStr[59] = "Undo All Changes on Current Parameters";  //59
            LanguageCollectStr[60] = "Reset Current Parameters to Default";     //60
            LanguageCollectStr[61] = "Reset Scanner Parameters to Default";     //61
            LanguageCollectStr[62] = "Firmware Type";                   //62
            LanguageCollectStr[63] = "MCU (FUJ)";                       //63
            LanguageCollectStr[64] = "Y-modem";                         //64
            LanguageCollectStr[65] = "Match Type :";                    //65
            LanguageCollectStr[66] = "Match Item :";                    //66
            LanguageCollectStr[67] = "Match the scanner with...";       //67
            LanguageCollectStr[68] = "Current Parameters";              //68
            LanguageCollectStr[69] = "Compared with Default";           //69
            LanguageCollectStr[70] = "Designate the file";              //70
            LanguageCollectStr[71] = "Modify (&U)";                     //71
            LanguageCollectStr[72] = "Home (&H)";                       //72
            LanguageCollectStr[73] = "Order" ;                          //73
            LanguageCollectStr[74] = "ACK/ NAK signal status" ;         //74
            LanguageCollectStr[75] = "RTS signal status";               //75
            LanguageCollectStr[76] = "Clear";                           //76
            LanguageCollectStr[77] = "Send Font";                       //77
            LanguageCollectStr[78] = "Read Font";                       //78
            LanguageCollectStr[79] = "Background Color";              //79
            LanguageCollectStr[80] = "Send Color";                      //80
            LanguageCollectStr[81] = "Read Color";                      //81
            LanguageCollectStr[82] = "Dec (10) Display";                //82
            LanguageCollectStr[83] = "Hex (16) Display";                //83
            LanguageCollectStr[84] = "Command";                         //84
            LanguageCollectStr[85] = "Status";                          //85
            LanguageCollectStr[86] = "Parameter";                       //86
            LanguageCollectStr[87] = "Send";                            //87
            LanguageCollectStr[88] = "Example";                         //88
            LanguageCollectStr[89] = "Next";                            //89
            LanguageCollectStr[90] = "Scan Application";                //90
            LanguageCollectStr[91] = "Property" ;                       //91
            LanguageCollectStr[92] = "Parameter";                       //92
            LanguageCollectStr[93] = "Setting Window";                  //93
            LanguageCollectStr[94] = "Usualness Setting";               //94
            LanguageCollectStr[95] = "RS232 Protocol";                  //95
            LanguageCollectStr[96] = "Advanced Item";                   //96
            // Entries 90 to 114 title the parameter pages and run in the same order as
            // PT01_ScanApplication through PT22_ErrorSubject, so entry 89 + N is the title of page
            // N.
            LanguageCollectStr[97] = "Code 39 {Code 32}";               //97
            LanguageCollectStr[98] = "Codabar";                         //98
            LanguageCollectStr[99] = "Interleaved 2/5";                 //99
            LanguageCollectStr[100] = "Toshiba 2/5 (China Postal Code)";//100
            LanguageCollectStr[101] = "Standard (IATA) 2/5";            //101
            LanguageCollectStr[102] = "Matrix 2/5";                     //102
            LanguageCollectStr[103] = "Industrial 2/5";                 //103
            LanguageCollectStr[104] = "Code-11 2/5";                    //104
            LanguageCollectStr[105] = "Plessey {MSI & UK} and Telepen"; //105
            LanguageCollectStr[106] = "EAN-13";                         //106
            LanguageCollectStr[107] = "UPC-A";                          //107
            LanguageCollectStr[108] = "EAN-8";                          //108
            LanguageCollectStr[109] = "UPC-E";                          //109
            LanguageCollectStr[110] = "Code 93 and Code 128 {EAN-128}"; //110
            LanguageCollectStr[111] = "DataBar";                        //111
            LanguageCollectStr[112] = "2D Barcode";                     //112
            LanguageCollectStr[113] = "Others Item";                    //113
            LanguageCollectStr[114] = "Error Subject";                  //114
            LanguageCollectStr[115] = "Reading Mode";              //115
            LanguageCollectStr[116] = "Code ID type";                   //116
            LanguageCollectStr[117] = "Send barcode length";            //117
            LanguageCollectStr[118] = "Label Type";                     //118
            LanguageCollectStr[119] = "Interblock Delay";               //119
            LanguageCollectStr[120] = "Intercharacter Delay";           //120
            LanguageCollectStr[121] = "Accuracy Adjustment";            //121
            LanguageCollectStr[122] = "Preamble";                       //122
            LanguageCollectStr[123] = "Preamble Data";                  //123
            LanguageCollectStr[124] = "Postamble";                      //124
            LanguageCollectStr[125] = "Postamble Data" ;                //125
            LanguageCollectStr[126] = "Terminator characters";          //126
            LanguageCollectStr[127] = "RS232 (Baud Rate)";              //127
            LanguageCollectStr[128] = "RS232 (Data Length)";            //128
            LanguageCollectStr[129] = "RS232 (Parity)";                 //129
            LanguageCollectStr[130] = "RS232 (Stop Bits)";              //130
            LanguageCollectStr[131] = "RS232 (Handshaking)";            //131
            LanguageCollectStr[132] = "Waiting echo ACK or NAK";        //132
            LanguageCollectStr[133] = "Echo Timeout";                   //133
            LanguageCollectStr[134] = "BCC Character";                  //134
            LanguageCollectStr[135] = "No-Read Status";                 //135
            LanguageCollectStr[136] = "No-Read message";                //136
            LanguageCollectStr[137] = "LED Illumination";               //137
            LanguageCollectStr[138] = "Anti-Sunlight";                  //138
            LanguageCollectStr[139] = "Scanner Lock";                   //139
            LanguageCollectStr[140] = "Ask protocol";                   //140
            LanguageCollectStr[141] = "Code 39";                        //141
            LanguageCollectStr[142] = "Code 32";                        //142
            LanguageCollectStr[143] = "Full ASCII C39";                 //143
            // The leading and trailing spaces in entries such as this one are part of the text.
            // Neither the write below nor ReadAllLines trims lines, so the spaces survive a round
            // trip through English.txt.
            LanguageCollectStr[144] = " Status ";                       //144
            LanguageCollectStr[145] = "Check Digit ";                   //145
            LanguageCollectStr[146] = "Send CD ";                       //146
            LanguageCollectStr[147] = "Start & Stop ";                  //147
            LanguageCollectStr[148] = "Code Length Min ";               //148
            LanguageCollectStr[149] = "Code Length Max ";               //149
            LanguageCollectStr[150] = "Set Code ID ";                   //150
            LanguageCollectStr[151] = "Code 32 Leading";                //151
            LanguageCollectStr[152] = "Code 32 Tailing";                //152
            LanguageCollectStr[153] = "ABC-Codabar";                    //153
            LanguageCollectStr[154] = "CX-Codabar";                     //154
            LanguageCollectStr[155] = "Codabar-Coupling" ;               //155
            LanguageCollectStr[156] = "Start & Stop type (Codabar)";    //156
            LanguageCollectStr[157] = "CLSI - Format (Codabar)";        //157
            LanguageCollectStr[158] = "ABC / CX / Coupling - Codabar Adjacent required"; //158
            LanguageCollectStr[159] = " insert data ";                  //159
            LanguageCollectStr[160] = " insert character ";             //160
            LanguageCollectStr[161] = "First / Last digit suppressed";  //161
            LanguageCollectStr[162] = "Toshiba 2/5";                    //162
            LanguageCollectStr[163] = "Standard 2/5";                   //163
            LanguageCollectStr[164] = "Code-11 2/5 digits CD";          //164
            LanguageCollectStr[165] = "MSI Plessey";                    //165
            LanguageCollectStr[166] = "MSI Plessey CDV mod10";          //166
            LanguageCollectStr[167] = "UK Plessey";                     //167
            LanguageCollectStr[168] = "Telepen";                        //168
            LanguageCollectStr[169] = "Telepen Code Output";            //169
            LanguageCollectStr[170] = "Lead digit ";                    //170
            LanguageCollectStr[171] = "ISBN (EAN-13)";                  //171
            LanguageCollectStr[172] = "ISSN (EAN-13)";                  //172
            LanguageCollectStr[173] = "ISMN (EAN-13)";                  //173
            LanguageCollectStr[174] = "Supplement_5 " ;                 //174
            LanguageCollectStr[175] = "Supplement_2 ";                  //175
            LanguageCollectStr[176] = "Add_a_space ";                   //176
            LanguageCollectStr[177] = "Addenda_required " ;             //177
            LanguageCollectStr[178] = "UPC-A expand to EAN-13";         //178
            LanguageCollectStr[179] = "UPC-E0";                         //179
            LanguageCollectStr[180] = "UPC-E1";                         //180
            LanguageCollectStr[181] = "UPC-E expand to UPC-A";          //181
            LanguageCollectStr[182] = "Code 93";                        //182
            LanguageCollectStr[183] = "Code 128";                       //183
            LanguageCollectStr[184] = "EAN-128";                        //184
            LanguageCollectStr[185] = "EAN-128 FNC1";                   //185
            LanguageCollectStr[186] = "EAN-128 Customized FNC1 character";   //186
            LanguageCollectStr[187] = "DataBar-14";                          //187
            LanguageCollectStr[188] = "Prefix number ";                      //188
            LanguageCollectStr[189] = "Stacked ";                            //189
            LanguageCollectStr[190] = "Limited";                             //190
            LanguageCollectStr[191] = "Expanded";                            //191
            LanguageCollectStr[192] = "PDF417" ;                             //192
            LanguageCollectStr[193] = "Non-standard Orders." ;                 //193
            LanguageCollectStr[194] = "When enabled, the LED will automatically turn off after No-Read Timeout elapses. For Trigger / Toggle / Serial Trigger mode.";    //194
            LanguageCollectStr[195] = "Trigger control status. When enabled, the scanner can be controlled by hardware trigger signal. For Flash / Continuous / Test mode.";    //195
            LanguageCollectStr[196] = "Items are listed on the left window; editable parameters are shown on the right window.";    //196
            LanguageCollectStr[197] = "For more information, please refer to Help file (F1).";    //197
            LanguageCollectStr[198] = "The description for each item is shown in this box when the focus is placed upon it." ;    //198
            LanguageCollectStr[199] = "You may edit the parameters on the right window by double-clicking on the desired one.";    //199
            // Entries 200 and 201 begin with a space and read as sentence endings. Like the padded
            // names above, they keep that space through the file.
            LanguageCollectStr[200] = " barcode symbology advanced settings.";    //200
            LanguageCollectStr[201] = " only supported by certain models.";
            LanguageCollectStr[202] = "The Scanner is Reading Mode selection.";
            LanguageCollectStr[203] = "Status of Code ID to be shown before every output data.";
            LanguageCollectStr[204] = "Status of the length of a decoded barcode to be shown before every output data.";
            LanguageCollectStr[205] = "Status of negative label decoding capability.";
            LanguageCollectStr[206] = "Time interval between every two consecutive reads.";
            LanguageCollectStr[207] = "Time interval between every two consecutive characters in an output data.";
            LanguageCollectStr[208] = "Accuracy Adjustment assures a more reliable decoded output. The higher the value, the greater the accuracy.";
            LanguageCollectStr[209] = "Preamble can be a prefix of up to 5 digits composed of alphanumeric characters/ function codes added to the beginning of an output data.";
            LanguageCollectStr[210] = "Postamble can be a suffix of up to 5 digits composed of alphanumeric characters/ function codes added to the end of an output data.";
            LanguageCollectStr[211] = "The end character(s) of an output data.";
            LanguageCollectStr[212] = "The communication ";
            LanguageCollectStr[213] = "Handshaking (RTS enabled) status for communication.";
            LanguageCollectStr[214] = "ACK/NAK protocol message status in data transmission.";
            LanguageCollectStr[215] = "Timeout during Handshaking operation.";
            LanguageCollectStr[216] = "Status of Block Check Character in a transmission block to facilitate error detection.";
            LanguageCollectStr[217] = "Status of acknowledgment(receipt of response) as part of communication protocol.";
            LanguageCollectStr[218] = "The period of time before sending no-read message. For Trigger / Toggle mode.";
            LanguageCollectStr[219] = "Status of Check Digit Verification.";
            LanguageCollectStr[220] = "Check Digit status in an output data.";
            LanguageCollectStr[221] = "Start and Stop Characters status in an output data.";
            LanguageCollectStr[222] = "The minimum length of barcode to be decoded.";
            LanguageCollectStr[223] = "The maximum length of barcode to be decoded.";
            LanguageCollectStr[224] = "Customized ID shown at the beginning of an output data when Set ID(as in Mode and Interface) is enabled.";
            LanguageCollectStr[225] = "Lead Digit status in an output data.";
            LanguageCollectStr[226] = "Last Digit status in an output data."; //226
            LanguageCollectStr[227] = "Codabar Start and Stop Characters Format.";
            LanguageCollectStr[228] = "Convert to";
            LanguageCollectStr[229] = "Enable/ Disable ABC / CX / Coupling - Codabar Adjacent required."; //229
            LanguageCollectStr[230] = "Status of the insert character between the two coupling data."; //230
            LanguageCollectStr[231] = "Insert character between the two coupling data.";
            LanguageCollectStr[232] = "Interleaved First or Last Digit suppressed."; //232
            LanguageCollectStr[233] = "Check Digit format.";
            LanguageCollectStr[234] = "Telepen output data format."; //234
            LanguageCollectStr[235] = " Lead Digit status in an output data."; //235
            LanguageCollectStr[236] = " Add-on supplement status in an output data.";
            LanguageCollectStr[237] = " Option of sending a space before add-on supplement.";
            LanguageCollectStr[238] = " Only decodes the barcode with add-on supplement. Need to enable Supplement altogether."; //238
            LanguageCollectStr[239] = " decoding status of the UPC-E barcode of this format.";
            LanguageCollectStr[240] = "EAN-128 FNC1 character status. Please customize FNC1 character altogether.";
            LanguageCollectStr[241] = "EAN-128 Customized FNC1 character. FNC1 character is located between Code ID and the output data.";
            LanguageCollectStr[242] = " Status of prefix number (01).";
            LanguageCollectStr[243] = " Status of Stacked/ Omnidirectional.";
            LanguageCollectStr[244] = "When enabled, a No-read message will be sent after a period of time elapses. For Trigger / Toggle mode.";
            LanguageCollectStr[245] = "The message to be sent after no-read timeout elapse. For Trigger / Toggle mode.";
            // The message texts from 246 on have no bracketed key, so Create_tsmiObj with Shortcut
            // set would show them unchanged.
            LanguageCollectStr[246] = "Successful"; //246
            LanguageCollectStr[247] = "Failed"; //247
            LanguageCollectStr[248] = "Press <Yes> or <No>"; //248
            LanguageCollectStr[249] = "End Program"; //249
            LanguageCollectStr[250] = "Exit Program?"; //250
            LanguageCollectStr[251] = "Connecting scanner..."; //251
            LanguageCollectStr[252] = ", please wait..."; //252
            LanguageCollectStr[253] = "Send Over!"; //253
            LanguageCollectStr[254] = "Retrieving parameters from scanner..."; //254
            LanguageCollectStr[255] = "Programming scanner"; //255
            LanguageCollectStr[256] = "Save the current parameters?"; //256
            LanguageCollectStr[257] = "File content unmatched."; //257
            LanguageCollectStr[258] = "Connection failure."; //258
            LanguageCollectStr[259] = "Cannot connect to scanner."; //259
            LanguageCollectStr[260] = "Cannot open serial com port !"; //260
            LanguageCollectStr[261] = "Open Error!"; //261
            LanguageCollectStr[262] = "Close port Failed!"; //262
            LanguageCollectStr[263] = "Check reply"; //263
            LanguageCollectStr[264] = "Update begin"; //264
            LanguageCollectStr[265] = "File name or content error."; //265
            LanguageCollectStr[266] = "Communication interrupted. Link failed!"; //266
            // Entries 267 to 269 form one warning split into three strings, each at its own index,
            // so each part can be translated separately in a language file.
            LanguageCollectStr[267] = "Attention, please do not unplug scanner";   //267
            LanguageCollectStr[268] = "while it is being programmed."; //268
            LanguageCollectStr[269] = "It may cause damage to the scanner."; //269
            LanguageCollectStr[270] = "Flash program"; //270
            LanguageCollectStr[271] = "Parity check digit error.";
            LanguageCollectStr[272] = "Do you want to reset your scanner?";
            LanguageCollectStr[273] = "Default scanner";
            LanguageCollectStr[274] = "File not found.";
            LanguageCollectStr[275] = "The page ";
            LanguageCollectStr[276] = "Order error!";
            LanguageCollectStr[277] = "Instruction is not complete!";
            LanguageCollectStr[278] = "Change";
            LanguageCollectStr[279] = "Reset window layout to default?";
            LanguageCollectStr[280] = "Reset User-Defined Language to ";
            LanguageCollectStr[281] = "Double-click to default  640 * 480";
            LanguageCollectStr[282] = "Save(&H)";
            LanguageCollectStr[283] = "Clear(&C)";
            LanguageCollectStr[284] = "Delete(&D)";
            LanguageCollectStr[285] = "Next(&N)";
            LanguageCollectStr[286] = "Back(&B)";
            LanguageCollectStr[287] = "File (&F)";
            LanguageCollectStr[288] = "Enable all Barcode";
            LanguageCollectStr[289] = "Disable all Barcode";
            LanguageCollectStr[290] = "Permanently"; //290
            LanguageCollectStr[291] = "Temporarily"; //291
            LanguageCollectStr[292] = "Add"; //292
            LanguageCollectStr[293] = "Modify"; //293
            LanguageCollectStr[294] = "Delete"; //294
            LanguageCollectStr[295] = "All Close"; //295
            // These help texts state value ranges such as 1~5 sec in prose only; nothing in this
            // class checks a table value against them.
            LanguageCollectStr[296] = "Timeout between identical consecutive decoding(1~5 sec). For Flash/ Continuous / Continuous Auto Off mode.";
            LanguageCollectStr[297] = "The timeout of inactivity(3~60 sec) before LED flashes. For Flash mode.";
            LanguageCollectStr[298] = "When Timeout(3~60 sec) be LED Auto Off. For Continuous Auto Off mode.";
            LanguageCollectStr[299] = "Upon receiving the Serial Trigger Character(default={ }) the LED will stay on until a successful decode. For Serial Trigger mode.";
            LanguageCollectStr[300] = "Sleep Mode status";
            LanguageCollectStr[301] = "Sleep Mode Timeout(min:sec), the period of inactivity before the scanner enters sleep mode.";
            LanguageCollectStr[302] = "LED illumination status during scan operation.";
            LanguageCollectStr[303] = "Cancel Set parameters";
            LanguageCollectStr[304] = "Name Undefined!"; //304
            LanguageCollectStr[305] = "Discard Last Scanner Parameters Update"; //305
            LanguageCollectStr[306] = "How do you like to save your settings?"; //306
            LanguageCollectStr[307] = "(Note: If Temporarily is chosen all settings will be gone after power-off)"; //307
            LanguageCollectStr[308] = "Bi-color LED light source settings for Auto Sensing models.";
            LanguageCollectStr[309] = "The timeout of inactivity(1~30 sec) elapses before LED automatically turns off. For Auto Sensing mode.";
            LanguageCollectStr[310] = "The timeout(3~30 sec) between two identical barcode read. For Auto Sensing mode.";
            LanguageCollectStr[311] = "Clear all definition buttons";
            LanguageCollectStr[312] = "Add New Button";
            LanguageCollectStr[313] = "LED Auto-Off Control";
            LanguageCollectStr[314] = "Trigger Application";
            LanguageCollectStr[315] = "Identical Read Interval";
            LanguageCollectStr[316] = "Flash Timeout";
            LanguageCollectStr[317] = "LED Auto-Off Interval";
            LanguageCollectStr[318] = "No-Read Timeout";
            LanguageCollectStr[319] = "Serial Trigger Character";
            LanguageCollectStr[320] = "Power down";                              //320
            LanguageCollectStr[321] = "Wait Time (Sleep) [mm:ss]";               //321
            LanguageCollectStr[322] = "Good Read LED";                           //322
            LanguageCollectStr[323] = "Good Read Sound";                         //323
            LanguageCollectStr[324] = "Beep Tone";                               //324
            LanguageCollectStr[325] = "LED Color";                               //325
            LanguageCollectStr[326] = "LED Auto-Off Timeout";                    //326
            LanguageCollectStr[327] = "Identical Read Timeout";                  //327
            LanguageCollectStr[328] = "Auto-sensing Range";                      //328
            LanguageCollectStr[329] = "Name :";                                  //329
            LanguageCollectStr[330] = "Scanner ";                                //330
            LanguageCollectStr[331] = "Set parameters";                          //331
            LanguageCollectStr[332] = "Auto-sensing range adjustment. For Auto Sensing mode.";
            LanguageCollectStr[333] = "A state where the scan engine is not able to receive any commands. After a power-up cycle, the scan engine will return to normal state.";
            LanguageCollectStr[334] = "Visual indication of good read.";
            LanguageCollectStr[335] = "Audio indication of good read.";
            LanguageCollectStr[336] = "Interval Scan";
            LanguageCollectStr[337] = "Scan Timer";
            LanguageCollectStr[338] = "Run Scan Character";
            LanguageCollectStr[339] = "Stop Scan Character";
            LanguageCollectStr[340] = "CCD sensor sensitivity";
            LanguageCollectStr[341] = "Infrared (CCD) status";
            LanguageCollectStr[342] = "Length number of transmitted";
            LanguageCollectStr[343] = "Scan Beep status";
            LanguageCollectStr[344] = "Good Read Time";
            LanguageCollectStr[345] = "Setting Code status";
            LanguageCollectStr[346] = "Use ISBN format";
            LanguageCollectStr[347] = "Zero Extend";
            LanguageCollectStr[348] = "GS1-DataBar";
            LanguageCollectStr[349] = "QR-Code";
            LanguageCollectStr[350] = "Micro QR";
            LanguageCollectStr[351] = "Data-Matrix";
            LanguageCollectStr[352] = "ITF-14";
            LanguageCollectStr[353] = "ITF-6";
            LanguageCollectStr[354] = "Scan Timeout Off";
            LanguageCollectStr[355] = "None";
            LanguageCollectStr[356] = "Y-modem (A)";
            // Entries 357 onward were added after the page and message blocks, so new texts
            // continue from the highest filled index, 371, rather than filling gaps.
            LanguageCollectStr[357] = "Please re-power Scanner, Claim can burn?";    //357
            LanguageCollectStr[358] = "Start the use of instructions to scan whether there is a response ACK";    //358
            LanguageCollectStr[359] = "The instruction uses the start scan of the string";    //359
            LanguageCollectStr[360] = "The instruction uses a string that stops scanning";    //360
            LanguageCollectStr[361] = "A special string of instructions used by a comparison";    //361
            LanguageCollectStr[362] = "A string that responds to a special instruction";    //362
            LanguageCollectStr[363] = "Chinese Sensible (HanXin)";    //363
            LanguageCollectStr[364] = "The period of time before scanning beam automatically turns off.";
            LanguageCollectStr[365] = "The interval between two consecutive scans.";
            LanguageCollectStr[366] = "Upon receiving the Start Scanning String the LED will stay on until a successful decode.";
            LanguageCollectStr[367] = "Upon receiving the Stop Scanning String the LED will turn off.";
            LanguageCollectStr[368] = "Once enabled, the scanner will send <ACK> to the host after receiving either Start Scanning String or Stop Scanning String.";
            LanguageCollectStr[369] = "Once the scanner receives data from the host corresponding to Receive String, it will react by sending Transmit String back to the host.";
            LanguageCollectStr[370] = "Once the scanner receives data from the host corresponding to Receive String, it will react by sending Transmit String back to the host.";
            LanguageCollectStr[371] = "Timing - New Trigger";    //371
            // The file is written with the same Encoding.Default that LoadLanguage reads with, so
            // reading it back gives the same lines, with the eight unfilled slots as empty strings
            // instead of null.
            string LanguagePlace = ProgramPlace + "\\Language\\English.txt";
            System.IO.File.WriteAllLines(LanguagePlace, LanguageCollectStr, System.Text.Encoding.Default);
        }

        /// <summary>
        /// Cuts the label at the first '(' and also drops the one character before it, which in
        /// labels such as 'Exit (&amp;X)' is the separating space, giving 'Exit'. A string with no
        /// '(' comes back unchanged.
        /// </summary>
        public static string DelShortcut(string StrShow)
        {
            for (int i = 0; i < StrShow.Length; i++)
            {
                if (StrShow.Substring(i, 1) == "(")
                    return StrShow.Substring(0, i - 1);
            }
            return StrShow;
        }

        /// <summary>
        /// Walks from the last character toward the start and returns the text between the first
        /// ')' it meets and the '(' before it. izCount counts the closing bracket plus each
        /// character after it, so at the '(' the content is izCount - 1 long. Tracing 'Save-Home
        /// (&amp;H)': ')' gives 1, 'H' gives 2, '&amp;' gives 3, and the '(' returns '&amp;H'.
        /// Empty brackets, a second ')' or no brackets give an empty string, and index 0 is never
        /// examined.
        /// </summary>
        public static string GetShortcut(string StrShow)
        {
            int izCount = 0;
            for (int i = StrShow.Length - 1; i > 0; i--)
            {
                if (StrShow.Substring(i, 1) == ")")
                {
                    // Meeting a second ')' before any '(' means the brackets are nested or
                    // unbalanced, so no key is taken.
                    if (izCount > 0)
                        return "";
                    izCount++;
                }
                else if (StrShow.Substring(i, 1) == "(")
                {
                    // An izCount below 2 means the brackets are empty, as in '()', and there is no
                    // key to return.
                    if (izCount < 2)
                        return "";
                    // The content starts just after the '(' and is izCount - 1 long, which drops
                    // the ')' counted first. For '(F1)' that is two characters, 'F1'.
                    string SwapStr = StrShow.Substring(i + 1, izCount - 1);
                    return SwapStr;
                }
                else
                {
                    // Characters are counted only after a ')' has been seen, so text to the right
                    // of the last bracket pair, such as a closing period, does not count.
                    if (izCount > 0)
                        izCount++;
                }
            }
            return "";
        }

        /// <summary>
        /// Maps the key text from GetShortcut to a key: a capital letter with or without a leading
        /// '&amp;', F1 to F12, or a digit, which becomes the numeric keypad key rather than the
        /// top-row digit. The comparisons are exact, so '&amp;h' or any other text falls through to
        /// Keys.OemSemicolon.
        /// </summary>
        public static System.Windows.Forms.Keys GetKeyShortcut(string StrShow)
        {
            if ((StrShow == "A") || (StrShow == "&A"))
                return Keys.A;
            else if ((StrShow == "B") || (StrShow == "&B"))
                return Keys.B;
            else if ((StrShow == "C") || (StrShow == "&C"))
                return Keys.C;
            else if ((StrShow == "D") || (StrShow == "&D"))
                return Keys.D;
            else if ((StrShow == "E") || (StrShow == "&E"))
                return Keys.E;
            else if ((StrShow == "F") || (StrShow == "&F"))
                return Keys.F;
            else if ((StrShow == "G") || (StrShow == "&G"))
                return Keys.G;
            else if ((StrShow == "H") || (StrShow == "&H"))
                return Keys.H;
            else if ((StrShow == "I") || (StrShow == "&I"))
                return Keys.I;
            else if ((StrShow == "J") || (StrShow == "&J"))
                return Keys.J;
            else if ((StrShow == "K") || (StrShow == "&K"))
                return Keys.K;
            else if ((StrShow == "L") || (StrShow == "&L"))
                return Keys.L;
            else if ((StrShow == "M") || (StrShow == "&M"))
                return Keys.M;
            else if ((StrShow == "N") || (StrShow == "&N"))
                return Keys.N;
            else if ((StrShow == "O") || (StrShow == "&O"))
                return Keys.O;
            else if ((StrShow == "P") || (StrShow == "&P"))
                return Keys.P;
            else if ((StrShow == "Q") || (StrShow == "&Q"))
                return Keys.Q;
            else if ((StrShow == "R") || (StrShow == "&R"))
                return Keys.R;
            else if ((StrShow == "S") || (StrShow == "&S"))
                return Keys.S;
            else if ((StrShow == "T") || (StrShow == "&T"))
                return Keys.T;
            else if ((StrShow == "U") || (StrShow == "&U"))
                return Keys.U;
            else if ((StrShow == "V") || (StrShow == "&V"))
                return Keys.V;
            else if ((StrShow == "X") || (StrShow == "&X"))
                return Keys.X;
            else if ((StrShow == "W") || (StrShow == "&W"))
                return Keys.W;
            else if ((StrShow == "Y") || (StrShow == "&Y"))
                return Keys.Y;
            else if ((StrShow == "Z") || (StrShow == "&Z"))
                return Keys.Z;
            else if (StrShow == "F1")
                return Keys.F1;
            else if (StrShow == "F2")
                return Keys.F2;
            else if (StrShow == "F3")
                return Keys.F3;
            else if (StrShow == "F4")
                return Keys.F4;
            else if (StrShow == "F5")
                return Keys.F5;
            else if (StrShow == "F6")
                return Keys.F6;
            else if (StrShow == "F7")
                return Keys.F7;
            else if (StrShow == "F8")
                return Keys.F8;
            else if (StrShow == "F9")
                return Keys.F9;
            else if (StrShow == "F10")
                return Keys.F10;
            else if (StrShow == "F11")
                return Keys.F11;
            else if (StrShow == "F12")
                return Keys.F12;
            else if (StrShow == "0" || StrShow == "&0")
                return Keys.NumPad0;
            else if (StrShow == "1" || StrShow == "&1")
                return Keys.NumPad1;
            else if (StrShow == "2" || StrShow == "&2")
                return Keys.NumPad2;
            else if (StrShow == "3" || StrShow == "&3")
                return Keys.NumPad3;
            else if (StrShow == "4" || StrShow == "&4")
                return Keys.NumPad4;
            else if (StrShow == "5" || StrShow == "&5")
                return Keys.NumPad5;
            else if (StrShow == "6" || StrShow == "&6")
                return Keys.NumPad6;
            else if (StrShow == "7" || StrShow == "&7")
                return Keys.NumPad7;
            else if (StrShow == "8" || StrShow == "&8")
                return Keys.NumPad8;
            else if (StrShow == "9" || StrShow == "&9")
                return Keys.NumPad9;
            else
                return Keys.OemSemicolon;
        }

        /// <summary>
        /// Labels a menu item from LanguageCollectStr[StrIndex], so the text list must be loaded
        /// first. SetFont 1 applies the usual font and, when Shortcut is true and the text ends in
        /// a bracketed key, sets Shift+Alt plus that key and strips the brackets: 'Exit (&amp;X)'
        /// becomes the text 'Exit' with Shift+Alt+X. Any other SetFont uses the title font and
        /// keeps the text whole, ignoring Shortcut.
        /// </summary>
        public static void Create_tsmiObj( System.Windows.Forms.ToolStripMenuItem ObjTSMI, int StrIndex, string BmpName, byte SetFont, bool Shortcut )
        {
            if( SetFont == 1)
            {
                ObjTSMI.Font = Properties.Settings.Default.Sys_UsualnessFont;
                // Each call reads the string afresh from the list, so calling this again after a
                // language change relabels the item and replaces its shortcut.
                if (Shortcut)
                {
                    string SwapStr = GetShortcut(LanguageCollectStr[StrIndex]);
                    if (SwapStr.Length > 0)
                    {
                        // Any bracket content that GetKeyShortcut does not know, such as '&1a',
                        // still produces a shortcut here, Shift+Alt+OemSemicolon, because that is
                        // its fallback key.
                        ObjTSMI.ShortcutKeys = Keys.Shift | Keys.Alt | GetKeyShortcut(SwapStr);
                        ObjTSMI.Text = DelShortcut(LanguageCollectStr[StrIndex]);
                    }
                    else
                        ObjTSMI.Text = LanguageCollectStr[StrIndex];
                }
                else
                    ObjTSMI.Text = LanguageCollectStr[StrIndex];
            }
            else
            {
                // The title font path skips shortcut handling entirely, so a bracketed key in the
                // text is shown as typed.
                ObjTSMI.Font = Properties.Settings.Default.Sys_TitleFont;
                ObjTSMI.Text = LanguageCollectStr[StrIndex];
            }
            // The literal text NULL, not a null reference, means no image; a null BmpName compares
            // unequal and goes on to build a path.
            if (BmpName != "NULL")
            {
                string BmpPlace = ProgramPlace + "\\Picture\\" + BmpName;
                // Backslashes in the built path are swapped for the platform separator before
                // loading, and the second argument asks Bitmap to apply colour management. A
                // missing file makes the constructor throw, and nothing here catches it.
                ObjTSMI.Image = new System.Drawing.Bitmap(BmpPlace.Replace('\\', Path.DirectorySeparatorChar), true);
            }
        }

        /// <summary>
        /// The toolbar version of Create_tsmiObj: the string at StrIndex becomes only the tooltip,
        /// with any bracketed key left in it, and the same NULL text decides whether an image is
        /// loaded.
        /// </summary>
        public static void Create_tsbObj(System.Windows.Forms.ToolStripButton ObjTSB, int StrIndex, string BmpName)
        {
            ObjTSB.ToolTipText = LanguageCollectStr[StrIndex];
            if (BmpName != "NULL")
            {
                string BmpPlace = ProgramPlace + "\\Picture\\" + BmpName;
                ObjTSB.Image = new System.Drawing.Bitmap(BmpPlace.Replace('\\', Path.DirectorySeparatorChar), true);
            }
        }

        /// <summary>
        /// Reads the mask character at position Set_Tab_Type and returns true only for '1'. With
        /// '100011', types 0, 4 and 5 give true and types 1, 2 and 3 false; '101011' adds type 2.
        /// The mask must be longer than Set_Tab_Type, and every mask passed in this class has six
        /// characters, one per S_Tab_ value.
        /// </summary>
        public static bool CheckRun_TAB_Type(string RunType)
        {
            if (RunType.Substring(Set_Tab_Type, 1) == "1")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes the scan application defaults into the Origin row. Like the other Default_
        /// setters, it writes only the columns it names and relies on ScannerDefault having filled
        /// the rest. P_C01 becomes 1 for the '100011' types, 0, 4 and 5, and 7 for the others.
        /// </summary>
        public static void Default_ScanApplication()
        {
            if (CheckRun_TAB_Type("100011"))
                BarcodeSetTable[ALL_TABLEState.Origin, P_C01] = 1;
            else
                BarcodeSetTable[ALL_TABLEState.Origin, P_C01] = 7;
            // P_C09 is switched off and its seven-byte default text goes into P_C09_Str; bytes 61
            // to 63 of that area keep the fill byte.
            BarcodeSetTable[ALL_TABLEState.Origin, P_C09] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C09_Str + 0] = 78; // N
            BarcodeSetTable[ALL_TABLEState.Origin, P_C09_Str + 1] = 111;// o
            BarcodeSetTable[ALL_TABLEState.Origin, P_C09_Str + 2] = 32;//  space
            BarcodeSetTable[ALL_TABLEState.Origin, P_C09_Str + 3] = 82;    // R
            BarcodeSetTable[ALL_TABLEState.Origin, P_C09_Str + 4] = 101;    // e
            BarcodeSetTable[ALL_TABLEState.Origin, P_C09_Str + 5] = 97;    // a
            BarcodeSetTable[ALL_TABLEState.Origin, P_C09_Str + 6] = 100;   // d

            // P_NTS is written only for S_Tab_new_NL, and for that type it is 0, the same as the
            // fill byte. Types 0 and 5 keep 0xFF from the fill, and the other types keep 0x00.
            if (Set_Tab_Type == S_Tab_new_NL)
                BarcodeSetTable[ALL_TABLEState.Origin, P_NTS] = 0;

            // The two branches differ in coverage as well as values. The first sets P_C10_X1 to X7
            // and leaves P_C10_X8 at the fill byte, 0xFF for types 0 and 5 and 0x00 for type 4;
            // the second also sets P_C10_X8.
            if (CheckRun_TAB_Type("100011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X1] = 0;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X2] = 0;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X3] = 1;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X4] = 0x3C;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X5] = 0x3C;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X6] = 0x03;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X7] = 0x20;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C14_X1] = 4;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C14_X2] = 3;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C14_X3] = 0x1E;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C14_X4] = 1;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X1] = 0;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X2] = 1;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X3] = 1;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X4] = 1;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X5] = 0x3C;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X6] = 0;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X7] = 0x47;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C10_X8] = 0x53;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C14_X1] = 10;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C14_X2] = 0;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C14_X3] = 0;
                BarcodeSetTable[ALL_TABLEState.Origin, P_C14_X4] = 1;
            }
        }

        /// <summary>
        /// Clears the C02 and C03 flags and puts 13 and 10 into the two bytes of P_C04;
        /// CharSwapASCII shows those bytes as CR and LF. P_C05 and P_C06 are switched off, and
        /// every byte of their text areas is set to 255.
        /// </summary>
        public static void Default_Usualness()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_C02_X1] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C02_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C02_X3] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C02_X4] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C03_X1] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C03_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C03_X3] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C04] = 13;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C04 + 1] = 10;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C05] = 0;
            // The byte counter runs from 12 to 27 and stops before P_C06; the next loop runs from
            // 29 to 44 and stops before P_C07_X1. Both stay below 256, so a byte counter cannot
            // wrap.
            for (byte bIndex = P_C05 + 1; bIndex < P_C06; bIndex++)
                BarcodeSetTable[ALL_TABLEState.Origin, bIndex] = 255;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C06] = 0;
            for (byte bIndex = P_C06 + 1; bIndex < P_C07_X1; bIndex++)
                BarcodeSetTable[ALL_TABLEState.Origin, bIndex] = 255;
        }

        /// <summary>
        /// Fills the serial settings that rSetInterface later copies into the program settings.
        /// Traced through rSetInterface, P_C07_X1 = 0x04 matches no case and yields 9600 baud,
        /// P_C07_X3 = 0 yields parity None, and P_C07_X2 and P_C07_X4 pass through as the raw bytes
        /// 1 and 0.
        /// </summary>
        public static void Default_RS232Protocol()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_C07_X1] = 0x04;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C07_X2] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C07_X3] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C07_X4] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C08_X1] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C08_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C08_X3] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C08_X4] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C12] = 0x01;
        }

        /// <summary>
        /// Sets the single-byte switches P_SWS, P_LGT, P_SUN and P_ASK, the C11 and C13 groups,
        /// P_BAR and the two P_RALVINEX bytes, then the S01 to S04 blocks. P_C13_X3 is 1 for the
        /// '100011' types and 0 for the others.
        /// </summary>
        public static void Default_AdvancedItem()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_SWS] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_LGT] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_SUN] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_ASK] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C11] = 0x00;
            // P_C11_MS is assigned twice in a row, so after this method it holds 0x00.
            BarcodeSetTable[ALL_TABLEState.Origin, P_C11_MS] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C11_MS] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C13_X1] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_C13_X2] = 1;

            if (CheckRun_TAB_Type("100011"))
                BarcodeSetTable[ALL_TABLEState.Origin, P_C13_X3] = 1;
            else
                BarcodeSetTable[ALL_TABLEState.Origin, P_C13_X3] = 0;

            BarcodeSetTable[ALL_TABLEState.Origin, P_C13_X4] = 0x0F;
            BarcodeSetTable[ALL_TABLEState.Origin, P_BAR] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_RALVINEX_X1] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_RALVINEX_X2] = 0x00;
            // Eight bytes starting at P_S01 are written, so P_S01 + 1 to + 7 land in the first
            // seven bytes of the P_S01_Str area, 337 to 343. P_S02 gets an eight-byte block in the
            // same way, 357 to 364.
            BarcodeSetTable[ALL_TABLEState.Origin, P_S01] = 7;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S01 + 1] = 128;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S01 + 2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S01 + 3] = 248;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S01 + 4] = 128;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S01 + 5] = 248;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S01 + 6] = 248;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S01 + 7] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S02] = 7;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S02 + 1] = 128;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S02 + 2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S02 + 3] = 128;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S02 + 4] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S02 + 5] = 248;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S02 + 6] = 248;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S02 + 7] = 0;
            // P_S03 and P_S04 are switched off, and only the first byte of each text area is
            // cleared; the rest of those areas keep the ScannerDefault fill.
            BarcodeSetTable[ALL_TABLEState.Origin, P_S03] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S03_Str] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S04] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_S04_Str] = 0x00;
        }

        /// <summary>
        /// Fills the P_B01 and P_B02 groups. P_B01_X7 and P_B01_X9 are two-byte fields: the
        /// '100011' types get 0xFF in all four bytes, and the other types get the byte pairs in the
        /// else branch. P_B01_X5 is 1 or 2 by the same mask.
        /// </summary>
        public static void Default_Code39Series()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X1] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X3] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X4] = 0;
            if (CheckRun_TAB_Type("100011"))
                BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X5] = 1;
            else
                BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X5] = 2;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X6] = 48;
            // P_B01_X8 is set before the branches, and neither branch touches it, so it is 1 for
            // every type.
            BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X8] = 1;
            if (CheckRun_TAB_Type("100011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X7] = 0xff;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X9] = 0xff;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X7 + 1] = 0xff;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X9 + 1] = 0xff;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X7] = 98;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X7 + 1] = 45;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X9] = 98;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B01_X9 + 1] = 70;
            }
            BarcodeSetTable[ALL_TABLEState.Origin, P_B02_X1] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B02_X2] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B02_X3] = 1;
            // P_B02_X4 is also two bytes wide, 119 and 120, ending just before P_B03_X1 at 121;
            // both bytes are 0xFF for every type.
            BarcodeSetTable[ALL_TABLEState.Origin, P_B02_X4] = 0xFF;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B02_X4 + 1] = 0xFF;
        }

        /// <summary>
        /// Fills P_B03 and P_B04. For the '100011' types P_B03_X7 is 6, P_B03_X8 is 48 and the
        /// two-byte P_B03_X9 is 0xFF, 0xFF; for the others they are 2, 60 and a byte pair. The
        /// P_B04 values are the same for every type.
        /// </summary>
        public static void Default_CodabarSeries()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X1] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X3] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X4] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X5] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X6] = 0;
            if (CheckRun_TAB_Type("100011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X7] = 6;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X8] = 48;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X9] = 0xff;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X9 + 1] = 0xff;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X7] = 2;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X8] = 60;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X9] = 97;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B03_X9 + 1] = 45;
            }
            // The ten P_B04 bytes repeat a pattern of two zero bytes followed by 0xFF three times,
            // with one extra zero before the last 0xFF at P_B04_X10.
            BarcodeSetTable[ALL_TABLEState.Origin, P_B04_X1] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B04_X2] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B04_X3] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B04_X4] = 0xFF;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B04_X5] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B04_X6] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B04_X7] = 0xFF;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B04_X8] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B04_X9] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B04_X10] = 0xFF;
        }

        /// <summary>
        /// Fills P_B05 and P_B27. Both branches write the same three columns, 146 to 148: the first
        /// names them P_B05_X6, P_B05_X7 and P_B05_X7 + 1, the second P_B05_X6 to P_B05_X6 + 2. So
        /// a change to one branch's layout must keep the other in step.
        /// </summary>
        public static void Default_InterleavedSeries()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X1] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X3] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X4] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X5] = 0x06;
            if (CheckRun_TAB_Type("100011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X6] = 0x30;//0
                BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X7] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X7 + 1] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X6] = 0x50;//P
                BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X6 + 1] = 0x65;// e
                BarcodeSetTable[ALL_TABLEState.Origin, P_B05_X6 + 2] = 0x2D;// -
            }
            // P_B27 is filled here with the same four values for every type, even though its
            // columns, 277 to 280, sit far from the P_B05 group.
            BarcodeSetTable[ALL_TABLEState.Origin, P_B27_X1] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B27_X2] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B27_X3] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B27_X4] = 0;
        }

        /// <summary>
        /// Writes the P_B06 group at 326 onward with the same values for every table type. P_B06_X5
        /// + 1 is the column named P_B06_X6 and P_B06_X5 + 2 is 332, so P_B06_X6 gets its value
        /// from that offset write and is never named.
        /// </summary>
        public static void Default_ToshibaSeries()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B06_X1] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B06_X2] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B06_X3] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B06_X4] = 0x0B;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B06_X5] = 0x30;//0
            BarcodeSetTable[ALL_TABLEState.Origin, P_B06_X5 + 1] = 0xFF;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B06_X5 + 2] = 0xFF;
        }

        /// <summary>
        /// P_B07_X1 is 0 for the '100011' types and 1 for the others. The three-byte run from
        /// P_B07_X5, 153 to 155, starts with 0x30 in both cases and then gets 0xFF, 0xFF or the two
        /// bytes of the else branch. P_B07_X5 + 1 is the column named P_B07_X6.
        /// </summary>
        public static void Default_StandardSeries()
        {
            if (CheckRun_TAB_Type("100011"))
                BarcodeSetTable[ALL_TABLEState.Origin, P_B07_X1] = 0x00;
            else
                BarcodeSetTable[ALL_TABLEState.Origin, P_B07_X1] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B07_X2] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B07_X3] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B07_X4] = 0x06;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B07_X5] = 0x30;//0
            if (CheckRun_TAB_Type("100011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B07_X5 + 1] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B07_X5 + 2] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B07_X5 + 1] = 0x66;//f
                BarcodeSetTable[ALL_TABLEState.Origin, P_B07_X5 + 2] = 0x2D;// -
            }


        }

        /// <summary>
        /// This setter uses the mask '101011', so type 2, S_Tab_1D_HTn, joins types 0, 4 and 5 in
        /// the first branches. P_B08_X2 and P_B08_X3 swap 0 and 1 between the branches. The run
        /// from P_B08_X5 to + 2 covers 160 to 162, so its second byte is the column named P_B08_X6.
        /// </summary>
        public static void Default_MatrixSeries()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X1] = 0;
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X2] = 0;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X3] = 0x01;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X2] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X3] = 0;
            }
            BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X4] = 0x06;
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X5] = 0x30; //0
                BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X5 + 1] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X5 + 2] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X5] = 0x50;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X5 + 1] = 0x76;// v
                BarcodeSetTable[ALL_TABLEState.Origin, P_B08_X5 + 2] = 0x2D;// -
            }
        }

        /// <summary>
        /// Two masks are mixed here, so type 2 gets a combination that neither branch shows alone.
        /// '101011' makes P_B09_X1 0 for type 2, while '100011' sends type 2 to the else branch,
        /// which writes 0x49 and 0x2D after the 0x30 in P_B09_X5. The types 0, 4 and 5 get 0 and
        /// the 0xFF pair, and types 1 and 3 get 1 and the letter pair.
        /// </summary>
        public static void Default_IndustrialSeries()
        {
            if (CheckRun_TAB_Type("101011"))
                BarcodeSetTable[ALL_TABLEState.Origin, P_B09_X1] = 0;
            else
                BarcodeSetTable[ALL_TABLEState.Origin, P_B09_X1] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B09_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B09_X3] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B09_X4] = 0x06;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B09_X5] = 0x30;//0
            if (CheckRun_TAB_Type("100011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B09_X5 + 1] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B09_X5 + 2] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B09_X5 + 1] = 0x49;// I
                BarcodeSetTable[ALL_TABLEState.Origin, P_B09_X5 + 2] = 0x2D;// -
            }
        }

        /// <summary>
        /// Under the '101011' mask, Code 11 gets X1 and X2 off and X3 on; the others are the
        /// reverse. P_B10_X4 is set after the branch, so it is 0 for every type. The two-byte field
        /// from P_B10_X7, 176 and 177, fills the gap before P_B11_X1 at 178.
        /// </summary>
        public static void Default_Code11Series()
        {
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X1] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X2] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X3] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X5] = 0x06;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X6] = 0x20; // space
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X7] = 0xFF; // --
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X7+1] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X1] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X2] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X3] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X5] = 0x02;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X6] = 0x30; //0
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X7] = 0x48;// H
                BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X7+1] = 0x2D;// -
            }
            BarcodeSetTable[ALL_TABLEState.Origin, P_B10_X4] = 0;
        }

        /// <summary>
        /// Fills three groups, P_B11, P_B12 and P_B13, using the '101011' mask for the
        /// type-dependent bytes. Two-byte fields sit at P_B11_X6 (183 and 184), P_B12_X3 (187 and
        /// 188) and P_B13_X3 (194 and 195). Columns 196 and 197, before P_B14_X1, are not written.
        /// </summary>
        public static void Default_PlesseyTelepenSeries()
        {
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X1] = 0;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X2] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X4] = 0x06;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X6] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X6+1] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X1] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X2] = 0;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X4] = 0x03;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X6] = 0x6D;// m
                BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X6 + 1] = 0x2D;// -
            }
            // P_B11_X3 and P_B11_X5 do not depend on the table type, so they are set once after
            // the branch instead of in both arms.
            BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X3] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B11_X5] = 0x30;//0
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B12_X1] = 0;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B12_X3] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B12_X3 + 1] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B12_X1] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B12_X3] = 0x6E;// n
                BarcodeSetTable[ALL_TABLEState.Origin, P_B12_X3 + 1] = 0x2D;// -
            }
            BarcodeSetTable[ALL_TABLEState.Origin, P_B12_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B12_X4] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B12_X5] = 0x02;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B12_X6] = 0x30; //0
            // The P_B13 values are the same for every type: X1 off, X2 on and the two-byte X3
            // field set to 0xFF, 0xFF.
            BarcodeSetTable[ALL_TABLEState.Origin, P_B13_X1] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B13_X2] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B13_X3] = 0xFF;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B13_X3 + 1] = 0xFF;
        }

        /// <summary>
        /// Fills P_B14 and the P_B28 group at 282 to 285. P_B28_X1 is 0 in both branches, as are X2
        /// to X4 after them. The two-byte field from P_B14_X11 covers 205 and 206, just before
        /// P_B15_X1 at 207.
        /// </summary>
        public static void Default_EAN13Series()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X1] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X3] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X7] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X8] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X9] = 0x00;
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X2] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X10] = 0x1;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X11] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X11 + 1] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B28_X1] = 0x00;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X2] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X10] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X11] = 0x64;// d
                BarcodeSetTable[ALL_TABLEState.Origin, P_B14_X11 + 1] = 0x44;// D
                BarcodeSetTable[ALL_TABLEState.Origin, P_B28_X1] = 0x00;
            }
            BarcodeSetTable[ALL_TABLEState.Origin, P_B28_X2] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B28_X3] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B28_X4] = 0x00;
        }

        /// <summary>
        /// Under the '101011' mask X2 and X8 are on and the pair is 0xFF, 0xFF; the others get them
        /// off and the two letter bytes. That pair goes into P_B15_X9 and the next column, 215 and
        /// 216, the last before P_B16_X1.
        /// </summary>
        public static void Default_UPCASeries()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X1] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X3] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X4] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X5] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X6] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X7] = 0x00;
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X2] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X8] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X9] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X9 + 1] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X2] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X8] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X9] = 0x63;// c
                BarcodeSetTable[ALL_TABLEState.Origin, P_B15_X9 + 1] = 0x41;// A
            }
        }

        /// <summary>
        /// P_B16_X8 + 1 is 225, the column skipped between P_B16_X8 and P_B16_X9. P_B16_X9 itself
        /// is set after the branch to 0 for every type.
        /// </summary>
        public static void Default_EAN8Series()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X1] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X3] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X4] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X5] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X6] = 0x00;
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X2] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X7] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X8] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X8 + 1] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X2] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X7] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X8] = 0x64;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X8 + 1] = 0x38;// 8
            }
            BarcodeSetTable[ALL_TABLEState.Origin, P_B16_X9] = 0x00;
        }

        /// <summary>
        /// X5 to X9 are cleared for every type before the branch; P_B17_X11 and P_B17_X11 + 1, 237
        /// and 238, take the final pair, just before P_B18_X1 at 239.
        /// </summary>
        public static void Default_UPCESeries()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X1] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X2] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X3] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X5] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X6] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X7] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X8] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X9] = 0x00;
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X4] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X10] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X11] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X11 + 1] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X4] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X10] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X11] = 0x63;// c
                BarcodeSetTable[ALL_TABLEState.Origin, P_B17_X11 + 1] = 0x45;// E
            }
        }

        /// <summary>
        /// Fills three groups in one call, P_B18, P_B19 and P_B20, each using the '101011' mask.
        /// P_B18_X4 + 1 is 243, the gap before P_B18_X5 at 244, and P_B19_X4 + 1 is 249, the gap
        /// before P_B20_X1 at 250.
        /// </summary>
        public static void Default_Code_X_Series()
        {
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B18_X1] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B18_X2] = 0x06;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B18_X4] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B18_X4+1] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B18_X1] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B18_X2] = 0x03;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B18_X4] = 0x69;// i
                BarcodeSetTable[ALL_TABLEState.Origin, P_B18_X4 + 1] = 0x2D;// -
            }
            // P_B18_X3 and P_B18_X5 are the same for every type, so they are written after the
            // branch; P_B19_X1 and P_B19_X3 follow the same pattern.
            BarcodeSetTable[ALL_TABLEState.Origin, P_B18_X3] = 0x30;//0
            BarcodeSetTable[ALL_TABLEState.Origin, P_B18_X5] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B19_X1] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B19_X3] = 0x30;//0
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B19_X2] = 0x05;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B19_X4] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B19_X4 + 1] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B19_X2] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B19_X4] = 0x6A;// j
                BarcodeSetTable[ALL_TABLEState.Origin, P_B19_X4 + 1] = 0x43;// C
            }
            BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X1] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X2] = 0x00;
            // The three-byte run from P_B20_X3 covers 252 to 254, so P_B20_X3 + 1 is the column
            // named P_B20_X4. In the else branch the first byte is 0 and the two letter bytes
            // follow.
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X3] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X3 + 1] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X3 + 2] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X3] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X3 + 1] = 0x6a;// j
                BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X3 + 2] = 0x47;// G
            }
            // P_B20_X5 to X7, 255 to 257, are the last Code_X columns and do not depend on the
            // type; P_B21_X1 follows at 258.
            BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X5] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X6] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B20_X7] = 0x63; // c

        }

        /// <summary>
        /// Under the '101011' mask P_B21_X1 and X3 are 0 and X4 is 1, and the others get the
        /// reverse. P_B21_X5 is two bytes, 262 and 263, and columns 264 and 265 before P_B22_X1
        /// keep the fill byte. P_B22 and P_B23 get the same values for every type.
        /// </summary>
        public static void Default_DataBarSeries()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X2] = 0x00;
            if (CheckRun_TAB_Type("101011"))
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X1] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X3] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X4] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X5] = 0xFF;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X5+1] = 0xFF;
            }
            else
            {
                BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X1] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X3] = 0x01;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X4] = 0x00;
                BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X5] = 0x52;// R
                BarcodeSetTable[ALL_TABLEState.Origin, P_B21_X5+1] = 0x2D;// -
            }
            BarcodeSetTable[ALL_TABLEState.Origin, P_B22_X1] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B22_X2] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B22_X3] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B22_X4] = 0xFF;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B22_X4 + 1] = 0xFF;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B23_X1] = 0x00;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B23_X2] = 0x01;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B23_X3] = 0x01;
            // P_B23_X4 is one byte and P_B23_X5 two, 275 and 276, which ends just before P_B27_X1
            // at 277.
            BarcodeSetTable[ALL_TABLEState.Origin, P_B23_X4] = 0x4A;// J
            BarcodeSetTable[ALL_TABLEState.Origin, P_B23_X5] = 0xFF;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B23_X5 + 1] = 0xFF;
        }

        /// <summary>
        /// Fills the P_B24, P_B25, P_B26 and P_B35 groups with the same values for every table
        /// type. X2, X3 and X4 are two-byte fields, written as member and member + 1. For P_B35, X1
        /// + 1 is the column named P_B35_X2 and X3 + 2 is the column named P_B35_X4, so those names
        /// are written only through offsets.
        /// </summary>
        public static void Default_2DBarcodeSeries()
        {
            BarcodeSetTable[ALL_TABLEState.Origin, P_B24_X1] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B24_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B24_X2 + 1] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B24_X3] = 10;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B24_X3 + 1] = 150;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B24_X4] = 114;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B24_X4 + 1] = 50;

            BarcodeSetTable[ALL_TABLEState.Origin, P_B25_X1] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B25_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B25_X2 + 1] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B25_X3] = 15;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B25_X3 + 1] = 160;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B25_X4] = 115;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B25_X4 + 1] = 50;

            BarcodeSetTable[ALL_TABLEState.Origin, P_B25_X5] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B26_X1] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B26_X2] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B26_X2 + 1] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B26_X3] = 12;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B26_X3 + 1] = 44;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B26_X4] = 117;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B26_X4 + 1] = 50;

            // The P_B35 writes reach 428, the highest column set anywhere in this class, which
            // leaves one free column before SetTab_Max.
            BarcodeSetTable[ALL_TABLEState.Origin, P_B35_X1] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B35_X1 + 1] = 0;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B35_X1 + 2] = 1;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B35_X3] = 15;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B35_X3 + 1] = 160;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B35_X3 + 2] = 104;
            BarcodeSetTable[ALL_TABLEState.Origin, P_B35_X3 + 3] = 50;
        }

        /// <summary>
        /// Rebuilds the Origin row from scratch. First each of the 430 columns gets 0xFF when
        /// Set_Tab_Type is S_Tab_2015 or S_Tab_1D_n_, and 0x00 otherwise; then the setters
        /// overwrite their own columns. The fill has to come first, because the setters write only
        /// named columns, and columns they skip, such as 75 or 104, keep the fill byte. The setters
        /// write column ranges that do not overlap, so calling them in another order gives the same
        /// row.
        /// </summary>
        public static void ScannerDefault()
        {
            for (int i = 0; i < SetTab_Max; i++)
            {
                // The fill byte is chosen once per column from the same Set_Tab_Type, so the whole
                // row gets one value. Type 5 (S_Tab_1D_n_) is the only value whose mask position
                // is '1' in both masks and whose fill is 0xFF, alongside type 0.
                if ((Set_Tab_Type == S_Tab_2015) || (Set_Tab_Type == S_Tab_1D_n_))
                    BarcodeSetTable[ALL_TABLEState.Origin, i] = 0xFF;
                else
                    BarcodeSetTable[ALL_TABLEState.Origin, i] = 0x00;
            }

            // The setters follow the page order PT01 to PT20, which makes it easy to find the
            // setter for a page, although the result does not depend on the order.
            Default_ScanApplication();       // PT01
            Default_Usualness();             // PT02
            Default_RS232Protocol();         // PT03 
            Default_AdvancedItem();          // PT04
            Default_Code39Series();          // P_B01_X1 開始
            Default_CodabarSeries();         // P_B03_X1 開始
            Default_InterleavedSeries();     // P_B05_X1 開始
            Default_ToshibaSeries();         // P_B06_X1 開始
            Default_StandardSeries();        // P_B07_X1 開始
            Default_MatrixSeries();          // P_B08_X1 開始
            Default_IndustrialSeries();      // P_B09_X1 開始
            Default_Code11Series();          // P_B10_X1 開始
            Default_PlesseyTelepenSeries();  // P_B11_X1 開始
            Default_EAN13Series();           // P_B14_X1 開始
            Default_UPCASeries();            // P_B15_X1 開始
            Default_EAN8Series();            // P_B16_X1 開始
            Default_UPCESeries();            // P_B17_X1 開始
            Default_Code_X_Series();         // P_B18_X1 開始
            Default_DataBarSeries();         // P_B21_X1 開始
            Default_2DBarcodeSeries();       // P_B24_X1 開始
        }

        /// <summary>
        /// Compares two rows of BarcodeSetTable column by column and returns true at the first
        /// difference; rows that differ only in column 64 return true after 65 comparisons.
        /// Identical rows, including Match equal to Check, give false. Both arguments must be row
        /// numbers below 5.
        /// </summary>
        public static bool TableMatchDiversity(byte Match, byte Check)
        {
            for (int i = 0; i < SetTab_Max; i++)
            {
                if (BarcodeSetTable[Match, i] != BarcodeSetTable[Check, i])
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Turns a byte into the text shown for it. 0x00 to 0x1F become their ASCII control names
        /// and 0x20 a single space. 0x21 to 0x7F are decoded with the default code page, and 0x80
        /// to 0xFF become a hex form such as 0x9A. SymbolSwapByte turns each of these forms back
        /// into the byte.
        /// </summary>
        public static string CharSwapASCII(byte CharS)
        {
            string CharStr = "";
            switch (CharS)
            {
                case 0x00:
                    CharStr = "NUL"; break;
                case 0x01:
                    CharStr = "SOH"; break;
                case 0x02:
                    CharStr = "STX"; break;
                case 0x03:
                    CharStr = "ETX"; break;
                case 0x04:
                    CharStr = "EOT"; break;
                case 0x05:
                    CharStr = "ENQ"; break;
                case 0x06:
                    CharStr = "ACK"; break;
                case 0x07:
                    CharStr = "BEL"; break;
                case 0x08:
                    CharStr = "BS"; break;
                case 0x09:
                    CharStr = "HT"; break;
                case 0x0A:
                    CharStr = "LF"; break;
                case 0x0B:
                    CharStr = "VT"; break;
                case 0x0C:
                    CharStr = "FF"; break;
                case 0x0D:
                    CharStr = "CR"; break;
                case 0x0E:
                    CharStr = "SO"; break;
                case 0x0F:
                    CharStr = "SI"; break;
                case 0x10:
                    CharStr = "DLE"; break;
                case 0x11:
                    CharStr = "DC1"; break;
                case 0x12:
                    CharStr = "DC2"; break;
                case 0x13:
                    CharStr = "DC3"; break;
                case 0x14:
                    CharStr = "DC4"; break;
                case 0x15:
                    CharStr = "NAK"; break;
                case 0x16:
                    CharStr = "SYN"; break;
                case 0x17:
                    CharStr = "ETB"; break;
                case 0x18:
                    CharStr = "CAN"; break;
                case 0x19:
                    CharStr = "EM"; break;
                case 0x1A:
                    CharStr = "SUB"; break;
                case 0x1B:
                    CharStr = "ESC"; break;
                case 0x1C:
                    CharStr = "FS"; break;
                case 0x1D:
                    CharStr = "GS"; break;
                case 0x1E:
                    CharStr = "RS"; break;
                case 0x1F:
                    CharStr = "US"; break;
                case 0x20:
                    CharStr = " "; break;
                default:
                    // Bytes 33 to 127 are decoded as one character, and 128 and up are written as
                    // 0x plus two uppercase hex digits, so 200 gives 0xC8. The prefix stays
                    // lowercase because only the digits are upper-cased, which matches the exact
                    // 0x test in SymbolSwapByte.
                    if ((CharS > 32) && (CharS < 128))
                    {
                        byte[] BArr = new byte[1];
                        BArr[0] = CharS;
                        char[] ArrTrim = { ' ', '\u0000' };
                        CharStr = System.Text.Encoding.Default.GetString(BArr).Trim(ArrTrim);
                    }
                    else
                        CharStr = "0x" + Convert.ToString(CharS, 16).PadLeft(2, '0').ToUpper();
                    break;
            }
            return CharStr;
        }

        /// <summary>
        /// The reverse of CharSwapASCII: control names and a single space map back to 0x00 to 0x20,
        /// a one-character string to its default code page byte, and a four-character 0x form to
        /// the parsed hex value, so 0xC8 gives 200. Anything else gives 0xFF, including an empty
        /// string, a prefix written as 0X, bad digits or a wrong length. The string 0xFF also
        /// parses to 0xFF.
        /// </summary>
        public static byte SymbolSwapByte(string StrShow)
        {
            byte BufByte = 0;
            switch (StrShow)
            {
                case "NUL":
                    BufByte = 0x00; break;
                case "SOH":
                    BufByte = 0x01; break;
                case "STX":
                    BufByte = 0x02; break;
                case "ETX":
                    BufByte = 0x03; break;
                case "EOT":
                    BufByte = 0x04; break;
                case "ENQ":
                    BufByte = 0x05; break;
                case "ACK":
                    BufByte = 0x06; break;
                case "BEL":
                    BufByte = 0x07; break;
                case "BS":
                    BufByte = 0x08; break;
                case "HT":
                    BufByte = 0x09; break;
                case "LF":
                    BufByte = 0x0A; break;
                case "VT":
                    BufByte = 0x0B; break;
                case "FF":
                    BufByte = 0x0C; break;
                case "CR":
                    BufByte = 0x0D; break;
                case "SO":
                    BufByte = 0x0E; break;
                case "SI":
                    BufByte = 0x0F; break;
                case "DLE":
                    BufByte = 0x10; break;
                case "DC1":
                    BufByte = 0x11; break;
                case "DC2":
                    BufByte = 0x12; break;
                case "DC3":
                    BufByte = 0x13; break;
                case "DC4":
                    BufByte = 0x14; break;
                case "NAK":
                    BufByte = 0x15; break;
                case "SYN":
                    BufByte = 0x16; break;
                case "ETB":
                    BufByte = 0x17; break;
                case "CAN":
                    BufByte = 0x18; break;
                case "EM":
                    BufByte = 0x19; break;
                case "SUB":
                    BufByte = 0x1A; break;
                case "ESC":
                    BufByte = 0x1B; break;
                case "FS":
                    BufByte = 0x1C; break;
                case "GS":
                    BufByte = 0x1D; break;
                case "RS":
                    BufByte = 0x1E; break;
                case "US":
                    BufByte = 0x1F; break;
                case " ":
                    BufByte = 0x20; break;
                default:
                    if (StrShow.Length == 0)
                        BufByte = 0xFF;
                    else if (StrShow.Length > 1)
                    {
                        // A hex form must be exactly four characters with a lowercase 0x prefix.
                        // '0x1' or '0x1B2' is rejected without trying to parse it.
                        if (StrShow.Length != 4)
                            BufByte = 0xFF;
                        else if (StrShow.Substring(0, 2) != "0x")
                            BufByte = 0xFF;
                        else if (!byte.TryParse(StrShow.Substring(2, 2), System.Globalization.NumberStyles.HexNumber, null, out BufByte))
                            BufByte = 0xFF;
                    }
                    else
                    {
                        // For a single character, only the first byte of its encoding in the
                        // default code page is kept.
                        byte[] BArr = System.Text.Encoding.Default.GetBytes(StrShow);
                        BufByte = BArr[0];
                    }
                    break;
            }
            return BufByte;
        }

        /// <summary>
        /// Only column P_C10_X3 can give true; any other column gives false. For that column, a
        /// MachineVersion that starts with one of the three six-character prefixes gives true,
        /// compared case-sensitively. A null or shorter version, or any other prefix, falls back to
        /// whether Set_Tab_Type is S_Tab_1D_n_.
        /// </summary>
        public static bool Check_F_Version(short C_Place)
        {
            if (C_Place == P_C10_X3)
            {
                if (MachineVersion == null)
                    return Set_Tab_Type == S_Tab_1D_n_;

                // The version is only checked once it is known to have at least six characters, so
                // the Substring below cannot run past its end.
                if (MachineVersion.Length < 6)
                    return Set_Tab_Type == S_Tab_1D_n_;

                string StrSwap = MachineVersion.Substring(0, 6); 
                if (StrSwap == "SM3-e-")
                    return true;

                if (StrSwap == "SM3-j-")
                    return true;

                if (StrSwap == "SM3-k-")
                    return true;

                if (Set_Tab_Type == S_Tab_1D_n_)
                    return true;        
            }

            return false;
        }

        /// <summary>
        /// Scans backward for the last '.' and returns the path up to and including it plus three
        /// more characters, so 'C:\a\b.bin' comes back whole. If a backslash comes first, the last
        /// segment has no dot and the result is empty, as it is for a path with no dot at all.
        /// Index 0 is not examined.
        /// </summary>
        public static string CheckExtensions(string FilePath)
        {
            for (int i = FilePath.Length - 1; i > 0; i--)
            {
                if (FilePath.Substring(i, 1) == ".")
                    return FilePath.Substring(0, i + 4);
                else if (FilePath.Substring(i, 1) == "\\")
                    break;
            }
            return "";
        }

        /// <summary>
        /// Returns sLen + 1 copies of sData, because one copy is added before the loop:
        /// FixedText('-', 3) gives '----', and a zero or negative sLen gives one character.
        /// </summary>
        public static string FixedText(char sData, int sLen)
        {
            string sBuffer = Convert.ToString(sData);          // this accounts for the first sData

            for (int i = 0; i < sLen; i++)          // add sData for "sLen" times
                sBuffer += Convert.ToString(sData);

            return sBuffer;                         // return the final string
        }

        /// <summary>
        /// Starts a file or program through the shell. A launch failure is shown in a message box
        /// and not thrown. Off Windows a document is handed to xdg-open, as Mono's shell does not.
        /// </summary>
        public static void RunSoftProgram(string ProgramPath)
        {
            System.Diagnostics.Process MyProcess = new System.Diagnostics.Process();
            MyProcess.StartInfo.FileName = ProgramPath.Replace('\\', Path.DirectorySeparatorChar);
            // Files ending in .exe are started directly on every platform. On Unix any other path
            // is quoted, so spaces stay inside one argument, and handed to xdg-open, with
            // UseShellExecute off so xdg-open itself runs.
            if (Environment.OSVersion.Platform == PlatformID.Unix && !ProgramPath.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
            {
                MyProcess.StartInfo.Arguments = "\"" + MyProcess.StartInfo.FileName + "\"";
                MyProcess.StartInfo.FileName = "xdg-open";
                MyProcess.StartInfo.UseShellExecute = false;
            }
            try
            {
                MyProcess.Start();
            }
            catch (System.ComponentModel.Win32Exception ErrInfo)
            {
                // Only Win32Exception, which Start raises when the file cannot be run, is caught;
                // the box shows the full exception text. Other exceptions from Start reach the
                // caller.
                System.Windows.Forms.MessageBox.Show(ErrInfo.ToString(), "Error");
            }
        }

        /// <summary>
        /// True when some process has a main window title equal to ProgramTitle or a name equal to
        /// ProgramName; each test is skipped when its text is empty. After the scan, a second query
        /// by name counts as running only with more than one match. CallHelpRun uses this to decide
        /// between focusing the help viewer and starting it.
        /// </summary>
        public static bool CheckSoftRun(string ProgramName, string ProgramTitle)
        {
            System.Diagnostics.Process[] Process1 = System.Diagnostics.Process.GetProcesses();
            int f, t;
            // f holds the count taken once, before the loop, so the loop walks a snapshot of the
            // process list and does not re-query it.
            for (f = Process1.Length, t = 0; t < f; t++)
            {
                // Mono reads a title or name only when asked, and throws for a process that has
                // ended since the list was taken: that process is not running.
                try
                {
                if (ProgramTitle.Length > 0)
                {
                    if (ProgramTitle == Process1[t].MainWindowTitle)
                        return true;
                }
                if (ProgramName.Length > 0)
                {
                if (ProgramName == Process1[t].ProcessName)
                    return true;
                }
                }
                catch (InvalidOperationException)
                {
                }
            }
            // This second query needs more than one hit, so a single process found only here does
            // not count as running.
            System.Diagnostics.Process[] Process2 = System.Diagnostics.Process.GetProcessesByName(ProgramName);
            if (Process2.Length > 1)
                return true;
            return false;
        }

        /// <summary>
        /// Brings the window whose title matches SoftTitle to the front through the Visual Basic
        /// runtime. When no such window exists, the ArgumentException it raises is swallowed, so
        /// the call has no effect.
        /// </summary>
        public static void CallProgramS(string SoftTitle)
        {
            try
            {
                Microsoft.VisualBasic.Interaction.AppActivate(SoftTitle);
            }
            catch (System.ArgumentException )
            {
            }
        }

        /// <summary>
        /// Kills the first process, in list order, whose main window title equals ProgramTitle or
        /// whose name equals ProgramName, then stops; further matches are left running. An empty
        /// argument skips its test, so two empty strings close nothing.
        /// </summary>
        public static void CloseSoftRun(string ProgramName, string ProgramTitle)
        {
            System.Diagnostics.Process[] MyProcess = System.Diagnostics.Process.GetProcesses();
            int f, t;
            for (f = MyProcess.Length, t = 0; t < f; t++)
            {
                // A process that has ended since the list was taken is not the one to close.
                try
                {
                if (ProgramTitle.Length > 0)
                {
                    if (ProgramTitle == MyProcess[t].MainWindowTitle)
                    {
                        // Kill ends the process at once, without asking its windows to close.
                        MyProcess[t].Kill();
                        return;
                    }
                }
                if (ProgramName.Length > 0)
                {
                    if (ProgramName == MyProcess[t].ProcessName)
                    {
                        MyProcess[t].Kill();
                        return;
                    }
                }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>
        /// Works out the help file and the names that identify its viewer from the Language
        /// setting, then opens or closes it. Setting 1 uses Help\Traditional.CHM and any value
        /// other than 1 or 2 uses English.CHM; both use the fixed window title in AddCommand and
        /// the file's base name as the process name. For setting 2 both names become the user
        /// file's name with its extension. Mode true focuses a running viewer or starts the file;
        /// Mode false closes it.
        /// </summary>
        public static void CallHelpRun(bool Mode)
        {
            string ProgarmPath = ProgramPlace;
            string AddCommand;
            string ResidentProgram;
            byte usLan = Properties.Settings.Default.Language;

            if(usLan == 2)
            {
                ProgarmPath = Properties.Settings.Default.DefinitionHelp;
                // A missing user file falls back to the English help and stores that path in the
                // DefinitionHelp setting, so later calls find it directly. Nothing here saves the
                // settings to disk.
                if (File.Exists(ProgarmPath) == false)
                {
                    ProgarmPath= ProgramPlace + "\\Help\\English.CHM";
                    Properties.Settings.Default.DefinitionHelp = ProgarmPath;
                    ResidentProgram = "English";
                    AddCommand = "Help RALVINEX";
                }
                else
                {
                    // GetFileName keeps the extension, so a user file such as C:\Help\Mine.CHM is
                    // searched for as process name and window title Mine.CHM.
                    ResidentProgram = GetFileName(ProgarmPath);
                    AddCommand = ResidentProgram;
                }
            }
            else if (usLan == 1)
            {
                ProgarmPath += "\\Help\\Traditional.CHM";
                ResidentProgram = "Traditional";
                AddCommand = "Help RALVINEX";
            }
            else
            {
                ProgarmPath += "\\Help\\English.CHM";
                ResidentProgram = "English";
                AddCommand = "Help RALVINEX";
            }
 
            if (Mode)
            {
                // Both directions use the same title and name pair. The viewer found or closed is
                // the one whose title or process name matches what was chosen above.
                if (CheckSoftRun(ResidentProgram, AddCommand))
                    CallProgramS(AddCommand);
                else
                    RunSoftProgram(ProgarmPath);
            }
            else
                CloseSoftRun(ResidentProgram, AddCommand); 
                  
        }

        /// <summary>
        /// Returns 0 when the path passes, 1 when it is shorter than five characters or ends in a
        /// backslash, and 2 when the fourth character from the end is not a dot. It returns 3 when
        /// the four-character tail does not match the mode: 0 is .bin, 2 .rtf and 3 .txt, compared
        /// case-insensitively. So 'a.TXT' with mode 3 gives 0, 'ab.c' gives 1 and 'abc.de' gives 2.
        /// </summary>
        public static byte CheckFilter(string fPath, byte FileMode)
        {
            if (fPath.Length < 5)
                return 1;

            if (fPath.Substring(fPath.Length - 1, 1) == "\\")
                return 1;

            // The dot must be exactly four characters from the end, so only three-letter
            // extensions pass this step; 'a.jpeg' gives 2.
            if (fPath.Substring(fPath.Length - 4, 1) != ".") 
                return 2;

            // FileName holds only the last four characters, the dot and a three-letter extension,
            // and each mode test compares against that tail.
            string FileName = fPath.Substring(fPath.Length - 4, 4);
           
            if (FileMode == 0)
            {
                if (FileName.ToLower() != ".bin")
                    return 3;
            }
            else if (FileMode == 1)
            {
                if (FileName.ToLower() != ".ralvinex")
                    return 3;
            }

            // Mode values above 3 match no test, so any path that passes the length, backslash and
            // dot checks returns 0 for them.
            if ((FileMode == 2) && (FileName.ToLower() != ".rtf"))
                return 3;

            if ((FileMode == 3) && (FileName.ToLower() != ".txt"))
                return 3;

            return 0;
        }

        /// <summary>
        /// Returns the text after the last backslash, so 'C:\Help\Mine.CHM' gives 'Mine.CHM'. An
        /// empty path, a path with no backslash, or one whose only backslash is at index 0 gives an
        /// empty string, since the loop stops before index 0. Forward slashes are not treated as
        /// separators.
        /// </summary>
        public static string GetFileName(string fPath)
        {
            string StrBuf= "";
            if (fPath.Length > 0)
            {
                for (int i = fPath.Length - 1; i > 0; i--)
	            {
                    if (fPath.Substring(i,1) == "\\")
                    {
                        StrBuf = fPath.Substring(i+1,fPath.Length - (i+1));
                        break;
                    }
                }
            }
            return StrBuf;
        }

        /// <summary>
        /// Copies the serial settings held in row Index of BarcodeSetTable into the program
        /// settings. The baud code goes through the switch: 8 gives 57600 and 7 gives 300, while
        /// code 4 and any unlisted code keep 9600. Parity codes 1 to 4 give Even, Odd, Space and
        /// Mark, and anything else gives None. Data bits and stop bits are copied as the raw table
        /// bytes, not converted.
        /// </summary>
        public static void rSetInterface(byte Index)
        {
            int BaudrateBuff = 9600;
            switch (BarcodeSetTable[Index, P_C07_X1])
            {
                case 0: BaudrateBuff = 600; break;
                case 1: BaudrateBuff = 1200; break;
                case 2: BaudrateBuff = 2400; break;
                case 3: BaudrateBuff = 4800; break;
                case 5: BaudrateBuff = 19200; break;
                case 6: BaudrateBuff = 38400; break;
                case 7: BaudrateBuff = 300; break;
                case 8: BaudrateBuff = 57600; break;
                case 9: BaudrateBuff = 115200; break;
            }
            Properties.Settings.Default.Sys_rBaudrate = BaudrateBuff;
        
            // The byte is stored as the table holds it; with the defaults from
            // Default_RS232Protocol this is 1, a code rather than a bit count.
            Properties.Settings.Default.Sys_rDataBit = BarcodeSetTable[Index, P_C07_X2];

            string ParityBuff = "None";
            switch (BarcodeSetTable[Index, P_C07_X3])
            {
                case 1: ParityBuff = "Even"; break;
                case 2: ParityBuff = "Odd"; break;
                case 3: ParityBuff = "Space"; break;
                case 4: ParityBuff = "Mark"; break;
            }
            Properties.Settings.Default.Sys_rParity = ParityBuff;

            Properties.Settings.Default.Sys_rStopBit = BarcodeSetTable[Index, P_C07_X4];
        }

        //////////////////////////////////////////////////////////////
        // 單筆資料的參數設定檔
        public static byte bRunType = 0;
 
        /// <summary>
        /// Handles to the controls of the single-parameter editing form, kept static so that code
        /// outside that form can read and update them. They are null until a form assigns them.
        /// </summary>
        public static System.Windows.Forms.ComboBox ObjComboBox;
        public static System.Windows.Forms.TextBox ObjTextBox;
        public static System.Windows.Forms.NumericUpDown Obj_NUD_Minute;
        public static System.Windows.Forms.NumericUpDown Obj_NUD_Sec;
        public static System.Windows.Forms.Label Obj_LabelShow;
        public static System.Windows.Forms.Button Obj_ButtonSave;
        public static System.Windows.Forms.Button Obj_ButtonExit;

        public static byte TreeItemNumber = 0;
        public static string TreeItemName;

        public static byte RunCommandTotal = 0;

        /// <summary>
        /// Starts null. Check_F_Version treats null, or fewer than six characters, as unknown and
        /// falls back to Set_Tab_Type.
        /// </summary>
        public static string MachineVersion = null;
        public static string txtCommand;
        public static bool blSaveFile = false;

        public static string OrderName = null;

        public static int RunButton = 0;

        public static TestView ObjShowFromT;
        public static bool ObjTransmission = false;
        public static bool DrawListView = false;

        public static bool IsNewMachine = false;
        public static bool IsRunCancel = false;
        public static bool IsRunAutoSensing = false;
    }
}
