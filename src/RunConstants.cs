namespace RALVINEX
{
    /// <summary>
    /// Indices into MyParameter.LanguageCollectStr for menu texts and results.
    /// </summary>
    public enum STR_Running
    {
        System = 16,
        Firmware = 18,
        Load = 22,
        Save = 23,
        Print = 24,
        Reset = 25,
        Update = 26,
        Retrieve = 27,
        Default = 52,
        Send = 53,
        Getter = 54,
        Running_OK = 246,
        Running_Fail = 247,
        CheckDataDifference = 256,
        LoadFirmware = 357
    }

    /// <summary>
    /// Indices into MyParameter.LanguageCollectStr for scanner link prompts and failures.
    /// </summary>
    public enum STR_GetorSend
    {
        WriteApparatus = 48,
        GetApparatus = 49,
        IsContinue = 248,
        Exit = 250,
        Opening = 251,
        Reseting = 252,
        Geting = 254,
        Getting = 255,
        Geter_fail = 257,
        CheckVersion_fail = 258,
        Link_fail = 259,
        Type_fail = 265,
        Setter_fail = 266,
        Running = 270,
        Reset = 272,
        File_fail = 274,
        Send = 275,
        Sets = 330
    }

    /// <summary>
    /// Indices into MyParameter.LanguageCollectStr for titles.
    /// </summary>
    public enum STR_Title
    {
        Property = 91,
        Parameter = 92,
        Exit = 249
    }

    public enum STR_RunOrder
    {
        SOTable = 303
    }

    /// <summary>
    /// Indices into MyParameter.RunItem, equal to the R_ constants.
    /// </summary>
    public enum STR_RunItem
    {
        Demo = MyParameter.R_C12,
        BatteryMode = MyParameter.R_BAR,
        Web = MyParameter.R_B01,
        ISBT = MyParameter.R_B20,
        Imager = MyParameter.R_B35
    }

    /// <summary>
    /// Rows of MyParameter.BarcodeSetTable.
    /// </summary>
    public static class ALL_TABLEState
    {
        public const byte Origin = 0;
        public const byte Read = 1;
        public const byte Log = 2;
        public const byte Current = 3;
    }

    public static class ALL_TABLEOrigin
    {
        public const byte Reader = ALL_TABLEState.Read;
    }

    /// <summary>
    /// Scanner families held in MyParameter.Set_Tab_Type, equal to the S_Tab_ constants.
    /// </summary>
    public static class TAB
    {
        public const byte TabOrigin = MyParameter.S_Tab_2015;
        public const byte TabN = MyParameter.S_Tab_NL;
        public const byte TabHD = MyParameter.S_Tab_1D_HTn;
        public const byte TabHCN = MyParameter.S_Tab_new_NL;
        public const byte TabNUSB = MyParameter.S_Tab_M_2D;
    }
}
