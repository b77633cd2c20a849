using System;

namespace Dalratra.Classes
{
    /// <summary>
    /// The tables a new company database gets, by the index BuildTablesInNewDatabase walks: each
    /// index is built by BuildTableInNewDatabase and then filled by InsertValuesIntoNewDatabase under
    /// the same number. The member name is the table (or view, where ViewSelect gives its text) name the code's SQL uses
    /// (TableName puts back the '$' of ZA$infoDarsadAssignment). Members 532 to
    /// 580 name tables of older databases that the database update drops or relates; no table
    /// is built for them. Members from 581 on are built again; an index with no member builds
    /// nothing.
    /// </summary>
    public enum TablesEnum
    {
        NewDB0 = 0,
        NewDB1 = 1,
        NewDB2 = 2,
        BillsExpensess = 3,
        Accounts = 4,
        CompanyProfile = 5,
        Languages = 6,
        Countries = 7,
        ProductsUnits = 8,
        GroupClocks = 9,
        Counties = 10,
        VInsuranceType = 11,
        Pont_PonthNo = 12,
        Users = 13,
        SYSTMBS2 = 594,
        SYSTCMD_1 = 595,
        _OptionsCard = 14,
        PayrollCode = 15,
        _DBAccData = 16,
        CompanyConfig = 17,
        AccountGroups = 18,
        _DBCurrency = 19,
        Bills = 20,
        Prefix = 21,
        _DBGroupData = 22,
        _DBLockCrds = 23,
        _DBLogData = 24,
        _ChksForRestict = 25,
        SalespersonSector = 26,
        _SettingValues = 27,
        _StLsCur = 28,
        _StoreMaterial = 29,
        _UserLevel = 30,
        CmdAdministrationName = 31,
        PropFormControls = 32,
        OptionsBool = 33,
        EmployeesList = 34,
        Messages = 35,
        PointsOfSale = 36,
        StockSectors = 37,
        CustomizeOptions = 38,
        CustomOptionsRelated = 39,
        BillCategory = 40,
        BillType = 41,
        ProductStatus = 42,
        Products = 43,
        CountryList = 44,
        CountiesList = 45,
        DailyHoliday = 46,
        InsuranceType = 47,
        Logging = 48,
        comQuickButtons = 49,
        QuickCommands = 50,
        CompanyAssets = 51,
        OptionChangeRecord = 52,
        Customers = 53,
        NotificationListRead = 54,
        Cards = 55,
        Entries = 56,
        Items = 57,
        Personell = 58,
        Vehicles = 59,
        Groups = 60,
        Transportation = 61,
        StockData = 62,
        POS = 63,
        Securities = 64,
        NumberOptions = 65,
        SeparateCards = 66,
        Teacher = 67,
        Dept_Groups = 68,
        Workflows = 69,
        MessagesWeb = 70,
        CustomGeneralAdministration = 71,
        Contract = 72,
        RMLink = 73,
        comBillsTypes = 74,
        _BuilderGuide = 75,
        _GRP_MASTERTABLE = 76,
        _SyncJbRn = 77,
        _SyncJbSpNt = 78,
        AActUsr = 79,
        acACCOUNT = 80,
        AccDocs = 81,
        AccessRecords = 82,
        Account = 83,
        Scales = 84,
        AccountG = 85,
        accountingentry = 86,
        AccountsTree = 87,
        ACCT = 88,
        AccTree = 89,
        ActionReport = 90,
        actransposs = 91,
        actypes = 92,
        AdditionsandDeductions = 93,
        ProductsWastage = 94,
        AdmConstantsAdmOperations = 95,
        WastageRows = 96,
        AdmConstantsEmployees = 97,
        AdmConstantsVacationsCards = 98,
        AGENT_BASIC = 99,
        AgentCard = 100,
        Agents = 101,
        AgentsCards = 102,
        AgentsGrp = 103,
        AgentsGrpAccs = 104,
        AGNTS = 105,
        AGRP = 106,
        All_Form = 107,
        AmtGross_N = 108,
        ArchiveTypes = 109,
        ArgDet = 110,
        Asset_Departments = 111,
        Assets = 112,
        ASubAccount = 113,
        Attendance = 114,
        Attends = 115,
        AttendsStdType = 116,
        AttendsType = 117,
        BAccount102 = 118,
        DefCompany = 119,
        BarcodeCards = 120,
        BARCODELABLES = 121,
        Barcodes = 122,
        BarcodeType = 123,
        Bill = 124,
        BillBom = 125,
        BillCodes = 126,
        BillDiscounts = 127,
        BillMain2 = 128,
        BillParts = 129,
        BillPayments = 130,
        BillScopes = 131,
        BillsEntries = 132,
        BillsRestaurantSellings = 133,
        BillsTypes = 134,
        BILLSTYPESTABLE = 135,
        BillTypes = 136,
        BillTypesGroupsLink = 137,
        Companies = 138,
        BillUnits = 139,
        BiniCodingPersonal = 140,
        BlockCardFilter = 141,
        BLكوستسينتر = 142,
        Bond = 143,
        bondh = 144,
        BondHRelation = 145,
        bondo = 146,
        Bonds = 147,
        Bonds1 = 148,
        Bonds2_BT = 149,
        BondsEntries = 150,
        BondsMain = 151,
        BondsOfAccounts = 152,
        BondsPrepare = 153,
        BondsSys = 154,
        BondTb = 155,
        ePaymentForms = 156,
        BondTemp = 157,
        BORCODE_TYPE = 158,
        BRAN = 159,
        Branches = 160,
        Btbl3Codes = 161,
        Btbl8GroupsBranch = 162,
        BWUsers = 163,
        CAgents = 164,
        CardsData = 165,
        FileInfo = 166,
        CardsValues = 167,
        CardType = 168,
        CardTypesGuide = 169,
        CashMonitoring = 170,
        CashType = 171,
        Categories = 172,
        Catgs = 173,
        CatInListOrderFTC = 174,
        CatsInLists = 175,
        CCGroupCard = 176,
        CGroupCard = 177,
        ChequeBooks = 178,
        ChequeTypes = 179,
        ClosingAccounts = 180,
        Con_GenTran = 181,
        Cons_ValueList = 182,
        Const_Transaction = 183,
        ContractingLevelTable = 184,
        Contracts = 185,
        Core_Entries = 186,
        Cost = 187,
        costaccounts = 188,
        CostCenters = 189,
        COSTCENTERSOPERATIONS = 190,
        CostOrderUint = 191,
        CreditsCards = 192,
        CReReport = 193,
        crrates = 194,
        CsCrdBalc = 195,
        ctmCurrency = 196,
        CtvSaveInTable = 197,
        Curr = 198,
        Currency = 199,
        Customer = 200,
        CustomerBalc = 201,
        CustumizeForms = 202,
        DalratraRg_AccountReconciliation = 203,
        DataCourses = 204,
        DataEntryTypes = 205,
        DaysOffTypes = 206,
        dbstudent = 207,
        de_DeviceRules = 208,
        de_Devices = 209,
        Definition = 210,
        Details = 211,
        DEVICES = 212,
        DisplayedDatasDuringPrinting = 213,
        DocsDetails = 214,
        DocTransfers = 215,
        dtd = 216,
        Dvm_AllLngsResources = 217,
        EDAccountsTree = 218,
        EDMainCurrencies = 219,
        EDPaymentForm = 220,
        EducationCost = 221,
        EducationSetCourceLedgers = 222,
        Employees = 223,
        emps = 224,
        EntryCorrTitle = 225,
        EntryPayments = 226,
        EventsForAdding = 227,
        ExclImporterSheetsColumnTypes = 228,
        ExpensesDistribution = 229,
        eXTRA_TEMP_REPORT_DATA = 230,
        Facts = 231,
        FansDocs = 232,
        fatemp = 233,
        Files = 234,
        FilesFields = 235,
        FilesFieldsPropertys = 236,
        FingerPrint_Types = 237,
        FormatDetails = 238,
        FormDbTransactionItems = 239,
        FormDbTransactions = 240,
        Forms = 241,
        FormSaveInTable = 242,
        Fss = 243,
        FullAttendanceRecords = 244,
        FullAttendanceTypesTable = 245,
        gnr_agents = 246,
        gnr_cap_type = 247,
        gnr_card_ordering = 248,
        gnrlStores = 249,
        GoldExchange = 250,
        GridColumns = 251,
        GridCords = 252,
        GroupCard = 253,
        GROUPS_ = 254,
        GroupsGroupingWithAccounts = 255,
        guideGroup = 256,
        GuidesAndSalesRestaurants = 257,
        Halls = 258,
        HCardTypes = 259,
        HR_Tasks = 260,
        HRAddition_Deductions = 261,
        HRAgentsContracts = 262,
        HrBeginningCards = 263,
        HrCAbsenceTypes = 264,
        HRCards = 265,
        HREmployees = 266,
        HREmployeesGroupGuide = 267,
        HREmployeesProperties = 268,
        HREmpTerms = 269,
        HRExternalMissionsTypes = 270,
        HRFinalizationVacation = 271,
        HrLabourPolicyDetails = 272,
        HRTimeCard = 273,
        HRTimeCardRules = 274,
        HStorBalanceR = 275,
        iFaQManfacturinglst = 276,
        IND_TAGS = 277,
        InfoForm = 278,
        IngTypes2 = 279,
        INV_LASTPURCHASEPURCHASES = 280,
        inv_variable_units = 281,
        Invoices = 282,
        InvoicesHeader = 283,
        Item = 284,
        Item_Profiltability = 285,
        ItemBarCodeType = 286,
        ItemCard = 287,
        ItemInListOrder = 288,
        Items_Cnt = 289,
        ItemsBarcodes = 290,
        ItemsMasterData = 291,
        ItemsMonitoring = 292,
        ItemsMoves = 293,
        ItemsReport = 294,
        itemsvaluestmp = 295,
        ItemTree = 296,
        ItemUnits = 297,
        Itm = 298,
        ITMG = 299,
        ITSTR = 300,
        Jobs = 301,
        jou_det = 302,
        jou_mst = 303,
        jou_mst1 = 304,
        Journal = 305,
        JQFacts = 306,
        Jr = 307,
        LaptikaTransfer = 308,
        LastPublicSituation = 309,
        LastRefinements = 310,
        lnc_contractedovertime = 311,
        log_form = 312,
        M1 = 313,
        MainSetting = 314,
        MainTable = 315,
        Maintenance_Attachments = 316,
        Maintenance_Damages = 317,
        Maintenance_Items = 318,
        Maintenance_Services = 319,
        MainView = 320,
        ManufactureModels = 321,
        Manufacturing_Stages = 322,
        ManufacturingStages = 323,
        ManufacutreBills = 324,
        Materials = 325,
        Mc_Account = 326,
        Mc_Cards = 327,
        Mensajes = 328,
        MessageData = 329,
        MethodChilds = 330,
        Methods = 331,
        MKT_AgentsWants = 332,
        mnudrs = 333,
        MnufcOrRp = 334,
        MonitoringControls = 335,
        Monituring = 336,
        MUnit = 337,
        MyFunctions = 338,
        NAgents = 339,
        NBarcodeFinderSettings = 340,
        NormalAccounts = 341,
        NVacations = 342,
        ObdavoComponents = 343,
        obdavoCostCenterUse = 344,
        obdavoCourses = 345,
        ObdavoItemsHierarchy = 346,
        OffersCards = 347,
        Opens = 348,
        OperationsBuilder = 349,
        OPERATIONSTABLE = 350,
        OPERATIONSVIEW = 351,
        ORDERBYFIELD = 352,
        OrderDetails = 353,
        Orders = 354,
        Orders1 = 355,
        OrdersSetting = 356,
        PannelMessages = 357,
        PannelMessageTitle = 358,
        PannelMUserTemp = 359,
        Papers = 360,
        PayTerms = 361,
        Periods = 362,
        Personal = 363,
        POSGuide = 364,
        POSName = 365,
        POSPayTypes = 366,
        POSS = 367,
        POSSets = 368,
        PrAcc = 369,
        PRICES_TYPE = 370,
        Prin_CardOption = 371,
        Prin_JrNeedSave = 372,
        PrntType = 373,
        Process = 374,
        Processes = 375,
        PRODUCT_INFO = 376,
        PRODUCT_TYPE = 377,
        PRODUCTS_UNITS = 378,
        Proj = 379,
        projectsss = 380,
        projecttrees = 381,
        PRTRANS = 382,
        Purchases_Sales = 383,
        Q_BondState = 384,
        Rate = 385,
        REBills = 386,
        RefCostCenters = 387,
        REGroup = 388,
        ReportCardControls = 389,
        ReportProperty = 390,
        Reports = 391,
        ReportTemplate = 392,
        Restaurant_OrderedItems = 393,
        Restaurant_Permissions = 394,
        Restaurant_Users = 395,
        RestaurantTablesSavedObjects = 396,
        RestaurantUser = 397,
        results = 398,
        RSettings = 399,
        Rtns = 400,
        Salary = 401,
        SalarySlips = 402,
        SalePartBills = 403,
        SatffListGeneralSalary = 404,
        Saudvgog = 405,
        SCTSTIMPLOY = 406,
        SD_Years = 407,
        SectionsTable = 408,
        selectedstorages = 409,
        SeqBond = 410,
        Service_Bill = 411,
        Service_Discounts = 412,
        Servicing = 413,
        Setting = 414,
        SettingsFields = 415,
        SimpleAccountingValues = 416,
        SingleBondAccounts = 417,
        SingleBondTb = 418,
        slBillsView = 419,
        SlipTypes = 420,
        SomeSentences = 421,
        SomeValuesProperties = 422,
        SP_Cources = 423,
        SP_CourcesTable = 424,
        SP_Halls = 425,
        SP_Reservations = 426,
        SP_TokenAttendance = 427,
        SpecialOptions = 428,
        SpParams = 429,
        StaffListGeneralSalary = 430,
        Stages = 431,
        StateGroups = 432,
        Statement1 = 433,
        stk_guides_items = 434,
        StoppingCards = 435,
        stor = 436,
        StoreBills = 437,
        Stores = 438,
        Students = 439,
        StudentsAttendances = 440,
        Subscripters = 441,
        Subscription = 442,
        SubscriptionAddition = 443,
        SubscriptionCard = 444,
        Subscriptions = 445,
        subscriptiontype = 446,
        SuppVals = 447,
        SuroohehGhabz = 448,
        sys7CTables = 449,
        SysCashType = 450,
        System = 451,
        T_AgentGroups = 452,
        T_Agents = 453,
        T_BasicDefinitions = 454,
        Table_013_Total = 455,
        Table_033_Accounts = 456,
        Table_AgentsInterests = 457,
        Tables = 458,
        TablesFieldsInfo = 459,
        Taeachers = 460,
        Tax = 461,
        tb_EncodingReplace = 462,
        TbAdminDictionary = 463,
        TbBarcodeTypes = 464,
        TBInventoryAdjustmentBills = 465,
        TBL000 = 466,
        TBL001 = 467,
        TBL009 = 468,
        TBL010 = 469,
        TBL023_CUSTOMERS = 470,
        TBL024 = 471,
        tbl_attendance_details = 472,
        tbl_attendance_header = 473,
        tbl_shifts = 474,
        Tbl_TabGuides_Deculrative_Bond = 475,
        Tbl_TabGuides_Deculrative_BondForm = 476,
        Tbl_TabGuides_Deculrative_Entry_Data = 477,
        TblDbSetting = 478,
        tblDetail = 479,
        tblMutualValue = 480,
        tblMutualValueFields = 481,
        tblService = 482,
        tbltables = 483,
        TBMeuductionLineAccount = 484,
        TBMeuductionLineDetails = 485,
        TbSetting2 = 486,
        TbSPStudents = 487,
        TBYears = 488,
        Technicals = 489,
        Templates = 490,
        THEACCOUNTS2012 = 491,
        ThingName = 492,
        time_Entries = 493,
        time_vchTypes = 494,
        time_vouchers = 495,
        Times = 496,
        TmStoreBalance = 497,
        TouchPOSBills = 498,
        TrainingCourses = 499,
        TrainingCoursesTeachers = 500,
        Transactions = 501,
        TreasuryAccounts = 502,
        TrsLog = 503,
        TypeProperties = 504,
        Unit = 505,
        Units = 506,
        UserCommands = 507,
        UserFunctions = 508,
        Users_Groups = 509,
        USERS_LIST = 510,
        UsersGroup = 511,
        ValuesExtractionProperties = 512,
        VariableUnits = 513,
        voEntry = 514,
        VoidCouses = 515,
        VoucherHeader = 516,
        VRUS = 517,
        WareBalc = 518,
        WorkflowsItems = 519,
        WorkingSys = 520,
        XtraRestaurantOrders = 521,
        XtraRestaurantPOSButtons = 522,
        XtraRestaurantPOSGuides = 523,
        XtraRestaurantPOSTypes = 524,
        XtraSalariesByWorkType = 525,
        XtraSettingsRestaurantCurrencyButtons = 526,
        yrd_ent_pro_cols = 527,
        Z_APPTAXES_CENTERTAX = 528,
        TBGroups = 529,
        Manufacture = 530,
        Entry = 531,
        CompanansionSheet = 532,
        CompanansionSheetDetails = 533,
        DocEmail = 534,
        DocSMS = 535,
        DocWhatsapp = 536,
        DocNotification = 537,
        GetUsersForClock = 538,
        dxGetUsersForClock = 539,
        POSOutReadSettingAccountsOld = 540,
        POSOutReadSettingOld = 541,
        POSOutReadSettingAccounts = 542,
        AcceptConditionSale = 543,
        OPTempDataErrors = 544,
        IFRSWageHistory = 545,
        DepartementsDetails = 546,
        DepartementSetingItems = 547,
        ExchangePositionNote = 548,
        ExchangePositionBase = 549,
        ExchangePositinBaseLandDescription = 550,
        ExchangePositinBaseAccounts = 551,
        ExchangePositionBaseLand = 552,
        ExchangePositionNoteACCs = 553,
        RequestMaterialsCoding = 554,
        RequestMaterialsCodingDetails = 555,
        EmployeesTransList = 556,
        ExchangeReceiptACCs = 557,
        ExchangeReceipts = 558,
        ModyOAClockSelect = 559,
        ModyOAClockCore = 560,
        AModyAccountBond = 561,
        POSCashiers = 562,
        POSOutReadSettingAccountMaster = 563,
        POSOutReadSettingAccountDetail = 564,
        POSOutReadSettingAccountItems = 565,
        POSOutReadSetting = 566,
        POSCabinTimePeriod = 567,
        POSCabinTimeSetting = 568,
        POSCabinTimeDetail = 569,
        CabinSetting = 570,
        POSWorkDayZ = 571,
        POSWorkDay = 572,
        UsersTracking = 573,
        Userstrackingdetails = 574,
        Adtechsetting = 575,
        Voids = 576,
        SysImagForm = 577,
        MasterCardSetting = 578,
        bfoCompanyInfo = 579,
        LogIn = 580,
        Types = 581,
        desFormsType = 582,
        CardSecurity = 583,
        UserGroupAllow = 584,
        BillSecurity = 585,
        OpeBillSecurity = 586,
        TaskSecurity = 587,
        RportSetting = 588,
        AC00 = 589,
        System_Properties = 590,
        Services = 591,
        MM = 592,
        IT = 593,
        DataAthBillsView = 596,
        ExpensesDistributionGuideVehicles = 597,
        POFM = 598,
        MainAttendance = 599,
        FullAttendanceTypesHR = 600,
        Itm_GroupsAccounts = 601,
        SHORTEXTS = 610,
        ShClt = 611,
        DtaCheques = 612,
        DtaChqEndrs = 613,
        DtaChqDpst = 614,
        DtaChqClct = 615,
        DtaChqRet = 616,
        DtaChqEndrsRet = 617,
        CheqURect = 618,
        CHEQUECTR = 619,
        __ChequeDetails = 620,
        __ChequeEntries = 621,
        __JournalPost = 622,
        __EntryCheques = 623,
        TbTerms = 624,
        ORG_BonusRefinementTypes = 625,
        SalaryMergeComponent = 626,
        HRJobDevices = 627,
        HRDevLogFields = 628,
        AttendanceLog = 629,
        System_Devices = 630,
        Sp_SupportTable = 631,
        Maintenance_Receipts = 632,
        BNKACCOUNTS = 633,
        JOURNALDetail = 634,
        BalanceBarcode = 635,
        LanguageExceptions = 636,
        _FormCounrolsTabIndex = 637,
        EntryGuids = 638,
        DesDalratraCustomization = 639,
        DataFormCommand = 640,
        DataFormXmlStyle = 641,
        SerialTable = 642,
        Operation = 643,
        Guides = 644,
        CompanyDepositsBill = 645,
        ZA_infoDarsadAssignment = 646,
        Il_Items = 647,
        Il_Items_Level = 648,
        VArticle = 649,
        StateOfBalance = 650,
        TbPriceType = 651,
        TbCostPriceType = 652,
        VUF_S_InvoicesItems = 653,
        ExcelImporterTypes = 654,
        GridStyle = 655,
        CustomTreeFields = 656,
        GuideMPG = 657,
        GnBills = 658,
        DlPOS = 659,
        MyPayMethod = 660,
        OREF = 661,
        POSGroups = 662,
        Acc = 663,
        sItems = 664,
        Bill_Discounts = 665,
        Bill_Cost_Center_Ratio = 666,
        Bill_Item_Accounts = 667,
        Account_Relation = 668,
        Cashes = 669,
        DbStGeneralProperties = 670
    }

    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// How many table indexes a new database walks; TablesCount takes this value.
        /// </summary>
        internal const int NewDatabaseTablesCount = 671;

        /// <summary>
        /// Creates the table (or view) at TblIndex unless the database already holds it. With WithDefaultRows,
        /// the tables whose default rows (InsertValuesIntoNewDatabase) update a row rather than add
        /// one get that row here; a finance-cycle copy passes false and brings its own rows.
        /// </summary>
        private void BuildTableInNewDatabase(int TblIndex, bool WithDefaultRows)
        {
            string Tbl = TableName((TablesEnum)TblIndex);
            string View = ViewSelect((TablesEnum)TblIndex);
            if (View.Length > 0)
            {
                if (!ViewExists(Tbl)) ExcuteThis("CREATE VIEW [dbo].[" + Tbl + "] AS " + View);
                return;
            }
            string Cols = TableColumns((TablesEnum)TblIndex);
            if (Cols.Length == 0) return;
            if (TableExsit(Tbl)) return;
            ExcuteThis("CREATE TABLE [dbo].[" + Tbl + "] (" + Cols + ")");
            if (!WithDefaultRows) return;
            switch ((TablesEnum)TblIndex)
            {
                // Case 0, 1 and 166 of the default rows update the one row of these tables.
                case TablesEnum.NewDB0:
                case TablesEnum.NewDB1:
                case TablesEnum.FileInfo:
                    ExcuteThis("INSERT INTO [dbo].[" + Tbl + "] DEFAULT VALUES");
                    break;
                // Case 13 of the default rows names the user whose UserCode is admin, reads its LoginDate
                // back, sets its password from it and puts it in the administrators' group (case SYSTMBS2).
                case TablesEnum.Users:
                    ExcuteThis("INSERT INTO [dbo].[Users] ([UserCode], [UserName], [LoginDate]) VALUES (N'admin', N'admin', GETDATE())");
                    break;
            }
        }

        /// <summary>The table's name: the member's, but for the '$' a member name can't hold.</summary>
        private static string TableName(TablesEnum Tbl)
        {
            return Tbl == TablesEnum.ZA_infoDarsadAssignment ? "ZA$infoDarsadAssignment" : Tbl.ToString();
        }

        /// <summary>
        /// The SELECT a view of the new database is created AS, "" for an index that is no view. A view
        /// takes its index after the tables it reads, so they are there when it is created.
        /// </summary>
        private static string ViewSelect(TablesEnum Tbl)
        {
            switch (Tbl)
            {
                // open database: the bills, bonds, note papers, services and manufacture bills a group may
                // use (LoadBills … LoadServicesBills): each customised bill type (CustomizeOptions) with its
                // type's row (comBillsTypes: the kind VType, the group benchmark as BGroup).
                case TablesEnum.DataAthBillsView:
                    return "SELECT O.[Guide], O.[Command], O.[eName], O.[cName], O.[mname], O.[pTies], O.[XTForm], O.[benchmark], O.[Public], "
                        + "O.[cType], O.[tType], O.[nType], O.[gName], O.[GuideParent], T.[VType], T.[qname] AS [qnTypeGuide], T.[qtypesSelect], "
                        + "T.[benchmark] AS [BGroup] FROM [dbo].[CustomizeOptions] O INNER JOIN [dbo].[comBillsTypes] T ON T.[qname] = O.[BillType]";
                // the users as DatabaseProperties reads them (CurrentUserName, CurrentUserColor) by their
                // code: the user name that signs in (FrmLogIn) and the remarks the users screen saves.
                case TablesEnum._UserLevel:
                    return "SELECT [UserName] AS [FldCode], [UserName] AS [PriceLevelName], [Notes] AS [FldRemarks] FROM [dbo].[Users]";
                // BuildNewFinanceCycle.ChkQty: the invoice lines not yet carried over, by the columns it filters on;
                // no table of the database holds invoice lines under these names, so the view lists none.
                case TablesEnum.VUF_S_InvoicesItems:
                    return "SELECT CAST(NULL AS int) AS IssueInventory, CAST(NULL AS int) AS Invoice_Type, CAST(NULL AS int) AS Deleted, "
                        + "CAST(NULL AS int) AS InvoiceStatus, CAST(NULL AS int) AS InvIsApproved, CAST(NULL AS int) AS Def, "
                        + "CAST(NULL AS nvarchar(255)) AS Char_Code, CAST(NULL AS float) AS InvoiceDate, CAST(NULL AS float) AS DiscAcc, "
                        + "CAST(NULL AS nvarchar(255)) AS P_Interactional_Key, CAST(NULL AS int) AS DateInv_Bala WHERE 1 = 0";
                default:
                    return "";
            }
        }

        private bool ViewExists(string Name)
        {
            using (var Cm = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM sys.views WHERE name = @Name", DatabaseConnection))
            {
                Cm.Parameters.AddWithValue("@Name", Name);
                return Convert.ToInt32(Cm.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Adds to an existing table each column of its definition that the table lacks.
        /// </summary>
        private void CheckTableForUpdate(int TblIndex)
        {
            string Cols = TableColumns((TablesEnum)TblIndex);
            string Tbl = TableName((TablesEnum)TblIndex);
            if (Cols.Length == 0 || !TableExsit(Tbl)) return;
            // Every column definition starts with its name in brackets.
            foreach (string Def in Cols.Split(new[] { ", [" }, StringSplitOptions.None))
            {
                string Col = Def.TrimStart('[');
                if (!ColumnExists(Tbl, Col.Substring(0, Col.IndexOf(']'))))
                    ExcuteThis("ALTER TABLE [dbo].[" + Tbl + "] ADD [" + Col);
            }
        }

        /// <summary>
        /// The columns of a cheque screen's table (FrmCheque and the screens built on it): the card, its
        /// posting and access level (FormDataEntry), and the fields of the form's own controls.
        /// </summary>
        private const string ChequeColumns = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [CardID] [int] NULL, [CardDate] [float] NULL, [CardImage] [image] NULL, "
            + "[ChequeNum] [float] NULL, [BankName] {0}(255) NULL, [DueDate] [float] NULL, [InDate] [float] NULL, [CurCode] [nvarchar](50) NULL, "
            + "[CurRate] [float] NULL, [CntrAccID] [nvarchar](50) NULL, [Accounts] [nvarchar](50) NULL, [ToID] [nvarchar](50) NULL, [CostID] [nvarchar](50) NULL, "
            + "[discription] {0}(MAX) NULL, [Posted] [bit] NULL, [PostedAccessLevel] [int] NULL";

        private void DropTbl(TablesEnum Tbl)
        {
            DropTbl(Tbl.ToString());
        }

        /// <summary>
        /// The column definitions of a table, "" for an index without one. Text columns take the
        /// character type chosen for the new database (CharFldTp); the columns are those the code's
        /// SQL and the cards' SaveInField settings use, and the comment names the screens that use
        /// the table.
        /// </summary>
        private string TableColumns(TablesEnum Tbl)
        {
            string Cols;
            switch (Tbl)
            {
                case TablesEnum.NewDB0: // new database: default rows
                    Cols = "[ConfigFile] {0}(255) NULL";
                    break;
                case TablesEnum.NewDB1: // new database: default rows
                    Cols = "[CompName] {0}(255) NULL, [CompShortName] {0}(255) NULL, [CurName] {0}(255) NULL, [CurRate] [float] NULL, [CompLatinName] {0}(255) NULL, "
                        + "[CurLatinName] {0}(255) NULL";
                    break;
                case TablesEnum.NewDB2: // new database: default rows
                    Cols = "[LanguageIndex] [int] NULL, [CompTrName] {0}(255) NULL, [CompTrLatinName] {0}(255) NULL";
                    break;
                case TablesEnum.BillsExpensess: // new database: default rows
                    Cols = "[BillCode] {0}(255) NULL, [TermIndex] [int] NULL";
                    break;
                case TablesEnum.Accounts: // AgentsBalances, FrmReceiptCheque, GroupsCards, ManufactureModel, TotalsGeneralLedger, XtrAccountGuide, new database: default rows
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [ac_Owner] [float] NULL, [acccodingid] {0}(255) NULL, [AccountCode] {0}(255) NULL, [AccountCodeOld] {0}(255) NULL, "
                        + "[accountdesc] [int] NULL, [accountid] {0}(255) NULL, [AccountType] [int] NULL, [accstatusid] {0}(255) NULL, [ACID] {0}(255) NULL, "
                        + "[acocclovname] {0}(255) NULL, [acoccmainacc] {0}(255) NULL, [Branch] [nvarchar](50) NULL, [ClosingAccID] {0}(255) NULL, [code] {0}(255) NULL, [CostCenIn] {0}(255) NULL, "
                        + "[CostCenterAttatch] {0}(255) NULL, [CostCenterID] [int] NULL, [CurID] [int] NULL, [EnableChild] [float] NULL, [FollowUp] {0}(255) NULL, "
                        + "[GcdTot] {0}(255) NULL, [guide] [nvarchar](50) NULL, [IsActive] [float] NULL, [Level3] {0}(255) NULL, [Main] {0}(255) NULL, "
                        + "[MainAccount] [int] NULL, [Mk] {0}(255) NULL, [Name] {0}(255) NULL, [NameOffLang] {0}(255) NULL, [ObdavoCode_] {0}(255) NULL, "
                        + "[PriceType] {0}(255) NULL, [SecurityLevel] [int] NULL, [SourceType] [int] NULL, [SpGuide_ID] [int] NULL, [TpOwner] {0}(255) NULL, "
                        + "[TreeType] [int] NULL, [UserCode] {0}(255) NULL";
                    break;
                case TablesEnum.CompanyProfile: // new database: default rows
                    Cols = "[LanguageIndex] [int] NULL, [CompName] {0}(255) NULL, [CompLatinName] {0}(255) NULL";
                    break;
                case TablesEnum.Languages: // new database: default rows
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [LanguageName] {0}(255) NULL, [LatinName] {0}(255) NULL";
                    break;
                case TablesEnum.Countries: // new database: default rows
                    Cols = "[CountryCode] {0}(255) NULL, [CountryName] {0}(255) NULL, [LatinName] {0}(255) NULL, [lwc] {0}(255) NULL, [Sdb] [int] NULL";
                    break;
                case TablesEnum.ProductsUnits: // new database: default rows
                    Cols = "[PUnitCode] [int] NULL, [PUnitName] {0}(255) NULL";
                    break;
                case TablesEnum.GroupClocks: // new database: default rows
                    Cols = "[GroupClockCode] [int] NULL, [LanguageIndex] [int] NULL, [GroupClockName] {0}(255) NULL, [GroupClockCurName] {0}(255) NULL, [SalaryPerHour] [float] NULL, "
                        + "[SalaryPerDay] [float] NULL, [SalaryPerMonth] [float] NULL, [SalaryCalcType] [int] NULL, [GroupOtApproveType] [int] NULL, [GrHoursPerDay] [float] NULL, "
                        + "[AccountNo] {0}(255) NULL, [DayOffClockCode] {0}(255) NULL";
                    break;
                case TablesEnum.Counties: // new database: default rows
                    Cols = "[CountyCode] {0}(255) NULL, [CountyName] {0}(255) NULL, [LatinName] {0}(255) NULL";
                    break;
                case TablesEnum.VInsuranceType: // new database: default rows
                    Cols = "[CompanyCode] {0}(255) NULL, [CompanyName] {0}(255) NULL, [LatinName] {0}(255) NULL";
                    break;
                case TablesEnum.Pont_PonthNo: // new database: cash entry
                    Cols = "[PonthNo] [int] NULL, [PonthDsc] {0}(255) NULL";
                    break;
                case TablesEnum.Users: // FormsGuide, FrmUsersAdministration, FrmUsersGroupsAdministration, log-in (FrmLogIn), new database: default rows, open database
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [GlobalID] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [UserCode] {0}(255) NULL, [UserName] {0}(255) NULL, [Pass] {0}(255) NULL, "
                        + "[LoginDate] [datetime] NULL, [Account] [nvarchar](50) NULL, [AddDate] [datetime] NULL, [Agent] [nvarchar](50) NULL, [Branch] [nvarchar](50) NULL, "
                        + "[CostCenter] [nvarchar](50) NULL, [DrawerNo] [nvarchar](50) NULL, [Groups] {0}(255) NULL, [GrpIndex] [int] NULL, [Guide] [nvarchar](50) NULL, "
                        + "[Lang] {0}(255) NULL, [Language] {0}(255) NULL, [Mdl] [float] NULL, [Name] {0}(255) NULL, [Notes] {0}(MAX) NULL, "
                        + "[NRecord] {0}(255) NULL, [Op_cd] [nvarchar](50) NULL, [PASSWORD] [float] NULL, [PImage] {0}(255) NULL, [PK] {0}(255) NULL, "
                        + "[Proj] [nvarchar](50) NULL, [store_src] [nvarchar](50) NULL, [SupUser] [bit] NULL, [TimeStp] [datetime] NOT NULL DEFAULT (GETDATE()), [USBd] {0}(255) NULL, "
                        + "[UsCreatedDate] [datetime] NULL, [UserGuide] [nvarchar](50) NULL, [UserID] {0}(255) NULL, [UserPsw] {0}(255) NULL, [UsGuide] [nvarchar](50) NULL, "
                        + "[UsName] {0}(255) NULL, [UsPassword] {0}(255) NULL";
                    break;
                case TablesEnum.SYSTMBS2: // the users' groups: IsAdminGroup, GroupIsAdmin, IsPOSUser; the separate-group settings
                    Cols = "[GROUP_ID] [int] NOT NULL PRIMARY KEY, [SepGrpIf] [bit] NULL, [IsAdmin] [int] NULL, [IsPOSUser] [bit] NULL, [TotalGroup2] [int] NULL, "
                        + "[TrdPrt2] {0}(255) NULL, [PrsnLName2] {0}(255) NULL, [CurFRntd2] {0}(255) NULL, [SalesClassID2] {0}(255) NULL, [CRPrjCod2] {0}(255) NULL, "
                        + "[TelgubOrgName2] {0}(255) NULL, [UserChangePrice] [bit] NULL, [UserChangeDetail] [bit] NULL, [DesignGCID] [bit] NULL, [AccessReportManager] [bit] NULL, "
                        + "[AccessServerManager] [bit] NULL";
                    break;
                case TablesEnum.SYSTCMD_1: // the administrators' group's locked tabs and commands (TabIsAllowedAllow, OperationIsAllowedAllow); none: all allowed
                    Cols = "[CmdID] {0}(255) NULL, [LockTab] [bit] NULL, [RetValue] [bit] NULL, [Group_Allow] [bit] NULL";
                    break;
                case TablesEnum._OptionsCard: // FrmGymSettings, open database
                    Cols = "[Option_FldOption] {0}(255) NULL, [Option] {0}(255) NULL, [Value] {0}(MAX) NULL, [FldCode] {0}(MAX) NULL, "
                        + "[FldGuid] [nvarchar](50) NULL, [FldInt] [int] NULL, [Option_FldDate] [float] NULL, [Option_BackupPath] {0}(MAX) NULL, [Option_OpenedDataFile] {0}(MAX) NULL, "
                        + "[AgentGroup] {0}(255) NULL, [AgentLetter] {0}(255) NULL";
                    break;
                case TablesEnum.PayrollCode: // new database: default rows
                    Cols = "[PayCode] [int] NULL, [TermIndex] [int] NULL, [Note] {0}(255) NULL, [Sign] [int] NULL";
                    break;
                case TablesEnum._DBAccData: // open database
                    Cols = "[FldGuide] [nvarchar](50) NULL, [FldName] {0}(255) NULL, [FldPayAccount] {0}(255) NULL";
                    break;
                case TablesEnum.CompanyConfig: // new database: default rows
                    Cols = "[Set1] {0}(255) NULL, [Set2] {0}(255) NULL, [Set3] {0}(255) NULL, [Set4] {0}(255) NULL, [Set5] {0}(255) NULL, "
                        + "[SetEq1] {0}(255) NULL, [SetEq2] {0}(255) NULL, [SetEq3] {0}(255) NULL, [SetEq4] {0}(255) NULL, [SetEq5] {0}(255) NULL, "
                        + "[PdfTo] {0}(255) NULL, [PdfCc] {0}(255) NULL, [PdfBcc] {0}(255) NULL, [PdfOrder] {0}(255) NULL, [PdfDeliver] {0}(255) NULL, "
                        + "[PdfDemand] {0}(255) NULL, [PdfLater] {0}(255) NULL, [ExpPrice] {0}(255) NULL, [ImpSet1] {0}(255) NULL, [ImpSet2] {0}(255) NULL, "
                        + "[ImpSet3] {0}(255) NULL, [ImpSet4] {0}(255) NULL, [ImpSet5] {0}(255) NULL, [ImpEq1] {0}(255) NULL, [ImpEq2] {0}(255) NULL, "
                        + "[ImpEq3] {0}(255) NULL, [ImpEq4] {0}(255) NULL, [ImpEq5] {0}(255) NULL";
                    break;
                case TablesEnum.AccountGroups: // new database: default rows
                    Cols = "[GroupCode] [int] NULL, [AccType] [int] NULL";
                    break;
                case TablesEnum._DBCurrency: // open database
                    Cols = "[FldGuide] [nvarchar](50) NULL, [CrrIsDefault] [bit] NULL";
                    break;
                case TablesEnum.Bills: // FrmBill, FrmEnumerateAgain, InformationsForm, demo limit, new database: default rows
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccountCurrencyGuide] [nvarchar](50) NULL, [AccountCurrencyRatio] [float] NULL, [AccountType] {0}(255) NULL, "
                        + "[AddedTax] [float] NULL, [Address] {0}(MAX) NULL, [AddressBookId] [nvarchar](50) NULL, [AddValRatio] [float] NULL, [agent] [nvarchar](50) NULL, "
                        + "[AmountOfCost] [float] NULL, [AutoDentolAndSettelment] {0}(255) NULL, [Balance_Currency] {0}(255) NULL, [BankAccountID] [nvarchar](50) NULL, [Barcode] [float] NULL, "
                        + "[BId] [int] NULL, [BilID] {0}(255) NULL, [Bill_AssignedEntryGuide] [nvarchar](50) NULL, [Bill_Code] [int] NULL, [Bill_MainGuide] [nvarchar](50) NULL, "
                        + "[Bill_Name] {0}(255) NULL, [Bill_Name_2] {0}(255) NULL, [Bill_NeedEntryGuide] [nvarchar](50) NULL, [BillAlarmDate] [datetime] NULL, [BillBeing] [float] NULL, "
                        + "[BillBrushDirection] {0}(255) NULL, [BillCreationDate] [datetime] NULL, [BillDate] [float] NULL, [BillId] {0}(255) NULL, [BillNote] {0}(MAX) NULL, "
                        + "[BillNumber] [float] NULL, [BillOfEntry] {0}(255) NULL, [BillRecNo] [nvarchar](50) NULL, [BillSalaryPerPart] {0}(255) NULL, [BillTime] [datetime] NULL, "
                        + "[BillTimeHr] {0}(255) NULL, [BillType] [int] NULL, [BillVolume] {0}(255) NULL, [BillWeight] [float] NULL, [BilName] {0}(255) NULL, "
                        + "[BilName2] {0}(255) NULL, [BilType] {0}(255) NULL, [BLNO] {0}(255) NULL, [Branch] [nvarchar](50) NULL, [BranchCust] {0}(255) NULL, "
                        + "[Branche] {0}(255) NULL, [BrancheReverse] {0}(255) NULL, [BranchMDL] {0}(255) NULL, [BranchSplrs] {0}(255) NULL, [BType] {0}(255) NULL, "
                        + "[CanEditCost] [float] NULL, [CanEditJobOrder] [int] NULL, [CanEditNotes] {0}(255) NULL, [CartInfo] {0}(255) NULL, [CatNumber] [nvarchar](50) NULL, "
                        + "[CatNumber2] [nvarchar](50) NULL, [ConvertCurrency] {0}(255) NULL, [Cost] [float] NULL, [CostCenter] {0}(255) NULL, [CostCenterID] [nvarchar](50) NULL, "
                        + "[CostCenterMDL] {0}(255) NULL, [CostCenterReverse] {0}(255) NULL, [Creditor] {0}(255) NULL, [CSNO] {0}(255) NULL, [CurrencyGuide] [nvarchar](50) NULL, "
                        + "[CurrencyID] [nvarchar](50) NULL, [CurrencyRate] [float] NULL, [CurrencyRatio] [float] NULL, [CurrencyRatioBruch] {0}(255) NULL, [CurrencyRatioCurrency] {0}(255) NULL, "
                        + "[CurVal] {0}(255) NULL, [CustomerID] [nvarchar](50) NULL, [Debtor] {0}(255) NULL, [DeductionOfTheSourceVal] {0}(255) NULL, [DefaultPayType] {0}(255) NULL, "
                        + "[DelivaryDate] [datetime] NULL, [DelivaryTime] [datetime] NULL, [Discount] [float] NULL, [DiscountAccount] [int] NULL, [DiscountValue] [float] NULL, "
                        + "[DiscRatio] [float] NULL, [DiscValue] [float] NULL, [DueC] [float] NULL, [DueN] [float] NULL, [EntryOrder_E] {0}(255) NULL, "
                        + "[ExpensesOfItems] {0}(255) NULL, [Extra19] {0}(255) NULL, [Extra2] {0}(255) NULL, [Extra20] {0}(255) NULL, [Extra21] {0}(255) NULL, "
                        + "[Extra22] {0}(255) NULL, [Extra23] {0}(255) NULL, [Extra24] {0}(255) NULL, [Extra3] {0}(255) NULL, [Extra4] {0}(255) NULL, "
                        + "[Extra5] {0}(255) NULL, [Extras] {0}(255) NULL, [ExtrasAccount] [int] NULL, [GuideFileNo] [int] NULL, [GuidID] {0}(255) NULL, "
                        + "[IAddToBalance] [float] NULL, [IC_Description] {0}(255) NULL, [ID] {0}(255) NULL, [Igenerateallitems] {0}(255) NULL, [IgenerateBruchCurrency] {0}(255) NULL, "
                        + "[IgenerateCost] [float] NULL, [IgenerateCurRatio] [float] NULL, [IgenerateCurrency] {0}(255) NULL, [IgenerateEquivalentBruch] {0}(255) NULL, [IGenerateExpensesOfItems] {0}(255) NULL, "
                        + "[IgenerateItemBruchCurrency] {0}(255) NULL, [IgenerateItemEquivalentBruch] {0}(255) NULL, [IgenerateItems] {0}(255) NULL, [IgenerateItemsCurrency] {0}(255) NULL, [IgenerateItemsRatio] [float] NULL, "
                        + "[Igeneraterecon] {0}(255) NULL, [IgenerateVolume] {0}(255) NULL, [IgenerateWeight] [float] NULL, [income] {0}(255) NULL, [InoviceAsDebit] [float] NULL, "
                        + "[InvoiceTime] [datetime] NULL, [InvoiceTimestamp] {0}(255) NULL, [InvoicingBill] {0}(255) NULL, [InvoicingBilll] {0}(255) NULL, [InvoicingMethod] {0}(255) NULL, "
                        + "[isKindTax] [bit] NULL, [JobOrder] [int] NULL, [KA] {0}(255) NULL, [LcTaxValue] [float] NULL, [LibraryBill] [float] NULL, "
                        + "[LocalAdminTax] [float] NULL, [LocalAdminTaxBinder] {0}(255) NULL, [LstEditDate] [datetime] NULL, [MaxMizedRec] {0}(255) NULL, [Name] {0}(255) NULL, "
                        + "[Note] {0}(255) NULL, [Note1] {0}(255) NULL, [Note3] {0}(255) NULL, [Note4] {0}(255) NULL, [Notes] {0}(255) NULL, "
                        + "[Number] [int] NULL, [OnUnCompleted] {0}(255) NULL, [ParentBill] {0}(255) NULL, [PayMethod] {0}(255) NULL, [PCUW] {0}(255) NULL, "
                        + "[Period] {0}(255) NULL, [Posted] [float] NULL, [Posted_] {0}(255) NULL, [PosType] {0}(255) NULL, [PriceStyle] {0}(255) NULL, "
                        + "[Printed_LocalAr] {0}(255) NULL, [Priority] {0}(255) NULL, [ProductAccount] [nvarchar](50) NULL, [Project] {0}(255) NULL, [ProjectID] [nvarchar](50) NULL, "
                        + "[ProjectMDL] {0}(255) NULL, [ProjectReverse] {0}(255) NULL, [PublishDate] [float] NULL, [PurAnnz] {0}(255) NULL, [PurTafseely] {0}(255) NULL, "
                        + "[RecNo] [float] NULL, [SalaryPerPart] {0}(255) NULL, [SearchImage] [image] NULL, [Series] {0}(255) NULL, [ShortBill] {0}(255) NULL, "
                        + "[ShowSearchOnNew] {0}(255) NULL, [SourceTp] [float] NULL, [StageId] [nvarchar](50) NULL, [Store] {0}(255) NULL, [StoreGuid] [nvarchar](50) NULL, "
                        + "[Tax] [float] NULL, [TaxAccount] [int] NULL, [TaxRatio] [float] NULL, [TaxRounded] {0}(255) NULL, [titlededs] {0}(255) NULL, "
                        + "[Total] [float] NULL, [totalcrd] [float] NULL, [totaldbt] [float] NULL, [TotalExpenses] {0}(255) NULL, [TotalRounded] {0}(255) NULL, "
                        + "[TrNo] {0}(255) NULL, [Type] {0}(255) NULL, [UserID] [int] NULL, [ValueMaterial] {0}(255) NULL, [ValueMaterialCur] {0}(255) NULL";
                    break;
                case TablesEnum.Prefix: // new database: default rows
                    Cols = "[TermIndex] [int] NULL, [PreValue] {0}(255) NULL";
                    break;
                case TablesEnum._DBGroupData: // open database
                    Cols = "[FldGuide] [nvarchar](50) NULL, [FldRestrict] {0}(255) NULL";
                    break;
                case TablesEnum._DBLockCrds: // open database
                    Cols = "[FldRestrict] {0}(255) NULL, [FldLock] [int] NULL";
                    break;
                case TablesEnum._DBLogData: // open database
                    Cols = "[IntWrk] {0}(255) NULL";
                    break;
                case TablesEnum._ChksForRestict: // open database
                    Cols = "[PrvYFldCode] {0}(255) NULL";
                    break;
                case TablesEnum.SalespersonSector: // new database: default rows
                    Cols = "[SectorCode] {0}(255) NULL, [LanguageIndex] [int] NULL, [SectorName] {0}(255) NULL";
                    break;
                case TablesEnum._SettingValues: // open database
                    Cols = "[TheNameOfTable] {0}(255) NULL, [TaxClosingDate] [float] NULL";
                    break;
                case TablesEnum._StLsCur: // open database
                    Cols = "[FldGuide] [nvarchar](50) NULL, [CrrIsDefault] [bit] NULL";
                    break;
                case TablesEnum._StoreMaterial: // open database
                    Cols = "[MtrlPrice] [float] NULL";
                    break;
                case TablesEnum.CmdAdministrationName: // open database
                    Cols = "[Command] {0}(255) NULL, [PrvYGroupGuide] [nvarchar](50) NULL, [Deny] [bit] NULL";
                    break;
                case TablesEnum.PropFormControls: // open database
                    Cols = "[FldName] {0}(255) NULL, [ControlType] {0}(255) NULL, [FldImagre] [image] NULL, [SaveFormImageMethod] [int] NULL";
                    break;
                case TablesEnum.OptionsBool: // new database: options
                    Cols = "[OpName] {0}(255) NULL, [Vlu] {0}(255) NULL";
                    break;
                case TablesEnum.EmployeesList: // open database
                    Cols = "[UserName] {0}(255) NULL, [ViewName] {0}(255) NULL";
                    break;
                case TablesEnum.Messages: // open database
                    Cols = "[MessageText] {0}(MAX) NULL, [ESA] [bit] NULL, [XGroup] {0}(255) NULL, [blocked] [bit] NULL";
                    break;
                case TablesEnum.PointsOfSale: // open database
                    Cols = "[Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.StockSectors: // new database: default rows
                    Cols = "[SectorCode] {0}(255) NULL, [LanguageIndex] [int] NULL, [SectorName] {0}(255) NULL";
                    break;
                case TablesEnum.CustomizeOptions: // open database
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [benchmark] [int] NULL, [BillType] [int] NULL, [cName] {0}(255) NULL, [Command] {0}(255) NULL, "
                        + "[eName] {0}(255) NULL, [Guide] [nvarchar](50) NULL, [mname] {0}(255) NULL, [OptionGuide] [nvarchar](50) NULL, [pTies] {0}(255) NULL, "
                        + "[Public] [float] NULL, [qname] [float] NULL, [qTypESelect] [float] NULL, [QuickCommand] [float] NULL, [ShowOnLoan] [float] NULL, "
                        + "[VBill] {0}(255) NULL, [Visible] [float] NULL, [VType] {0}(255) NULL, [watfh] {0}(255) NULL, [XGroup] {0}(255) NULL, "
                        + "[XTForm] [int] NULL, [XUser] {0}(255) NULL, [SPID] [int] NULL, [cType] [int] NULL, [tType] [int] NULL, "
                        + "[nType] [int] NULL, [gName] {0}(255) NULL, [GuideParent] {0}(255) NULL, [BillKind] {0}(255) NULL, [GeneralButtonIcon] [image] NULL";
                    break;
                case TablesEnum.CustomOptionsRelated: // open database
                    Cols = "[ID] [int] NULL, [OptionGuide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.BillCategory: // new database: default rows
                    Cols = "[CatCode] {0}(255) NULL, [ParentInvNo] [int] NULL, [CatCalcType] [int] NULL, [NormalAcc] [int] NULL, [ReverseAcc] [int] NULL";
                    break;
                case TablesEnum.BillType: // DatabaseValues.CheckBill (a bill type's account, GeneralProperty25), new database: default rows
                    Cols = "[TypeCode] {0}(255) NULL, [TypeName] {0}(255) NULL, [TypeLatinName] {0}(255) NULL, [TypeIndex] [int] NULL, [PrintOP] [float] NULL, "
                        + "[BillType] {0}(255) NULL, [GeneralProperty25] {0}(255) NULL";
                    break;
                case TablesEnum.ProductStatus: // new database: default rows
                    Cols = "[StatusCode] {0}(255) NULL, [LanguageIndex] [int] NULL, [StatusName] {0}(255) NULL, [StatusLatinName] {0}(255) NULL, [IsDefaultRow] [bit] NULL";
                    break;
                case TablesEnum.Products: // FrmOptions, new database: default rows
                    Cols = "[RCode] {0}(255) NULL, [RName] {0}(255) NULL, [RLatinName] {0}(255) NULL, [RActive] [bit] NULL, [RUseSerial] [bit] NULL, "
                        + "[RUseDate] [bit] NULL, [RUseBarcode] [bit] NULL, [PreviousPay] [float] NULL, [ServiceFee] [float] NULL, [StatusCode] {0}(255) NULL, "
                        + "[BillDate] [datetime] NULL, [BillType] [int] NULL, [CM] {0}(255) NULL, [Currency] {0}(255) NULL, [DEFAULTUNIT] {0}(255) NULL, "
                        + "[fId] [int] NULL, [PriceType] {0}(255) NULL, [TYPE] [int] NULL, [Units] [float] NULL";
                    break;
                case TablesEnum.CountryList: // new database: default rows
                    Cols = "[CountryCode] {0}(255) NULL, [LanguageIndex] [int] NULL, [CountryName] {0}(255) NULL, [LatinName] {0}(255) NULL, [VatRate] [float] NULL, "
                        + "[PriceConverter] [float] NULL";
                    break;
                case TablesEnum.CountiesList: // new database: default rows
                    Cols = "[CountyCode] {0}(255) NULL, [LanguageIndex] [int] NULL, [CountyName] {0}(255) NULL, [LatinName] {0}(255) NULL, [VatRate] [float] NULL";
                    break;
                case TablesEnum.DailyHoliday: // new database: default rows
                    Cols = "[ClockNo] [int] NULL, [NationalityIndex] [int] NULL, [PassportNo] {0}(255) NULL, [HDate] [datetime] NULL, [ExpPersonAr] {0}(255) NULL, "
                        + "[ExpPersonEn] {0}(255) NULL, [HolidayNameAr] {0}(255) NULL, [HolidayNameEn] {0}(255) NULL, [CurName] {0}(255) NULL, [PassportDate] [datetime] NULL, "
                        + "[PassportNoSource] {0}(255) NULL, [PassportARName] {0}(255) NULL, [PassportENName] {0}(255) NULL, [Profession] {0}(255) NULL, [ProfessionEn] {0}(255) NULL, "
                        + "[BirthDate] [datetime] NULL, [NationalityNameAr] {0}(255) NULL, [NationalityNameEn] {0}(255) NULL, [Issue] [datetime] NULL";
                    break;
                case TablesEnum.InsuranceType: // new database: default rows
                    Cols = "[CompanyCode] {0}(255) NULL, [LanguageIndex] [int] NULL, [CompanyName] {0}(255) NULL, [LatinName] {0}(255) NULL";
                    break;
                case TablesEnum.Logging: // new database: default rows
                    Cols = "[_Action] {0}(255) NULL, [UserCode] {0}(255) NULL, [CompanyCode] {0}(255) NULL, [CompanyName] {0}(255) NULL, [UserWindowsName] {0}(255) NULL, "
                        + "[UserPassword] {0}(255) NULL, [UserWindowsDomain] {0}(255) NULL, [LogDate] [datetime] NULL";
                    break;
                case TablesEnum.comQuickButtons:
                case TablesEnum.QuickCommands: // open database: the quick commands, in one UNION with CustomizeOptions' seven columns (LoadQuickCommands), named as AddButton reads them
                    Cols = "[tType] [int] NULL, [nType] [int] NULL, [Command] {0}(255) NULL, [eName] {0}(255) NULL, [GuideParent] {0}(255) NULL, "
                        + "[UserName] {0}(255) NULL, [Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.CompanyAssets: // new database: default rows
                    Cols = "[AcCode] {0}(255) NULL, [AcName] {0}(255) NULL, [AcLatinName] {0}(255) NULL, [AccountType] [int] NULL";
                    break;
                case TablesEnum.OptionChangeRecord: // open database
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] {0}(255) NULL";
                    break;
                case TablesEnum.Customers: // new database: default rows
                    Cols = "[LanguageIndex] [int] NULL, [ReserveDate] [float] NULL, [ClosingDate] [float] NULL, [Currency] {0}(255) NULL, [AccBalance] [float] NULL, "
                        + "[AccBalanceDebit] [float] NULL, [CreditCeiling] [float] NULL, [PaymentTerm] [int] NULL, [AccName] {0}(255) NULL, [LatinName] {0}(255) NULL, "
                        + "[CustAccCode] [int] NULL, [BrMultiCode] {0}(255) NULL, [ExpireWarn] [float] NULL, [IsActive] [bit] NULL, [Descriptions] {0}(255) NULL, "
                        + "[Name] {0}(255) NULL";
                    break;
                case TablesEnum.NotificationListRead: // open database
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [LoginUser] {0}(255) NULL, [PostDelete] [bit] NULL, [LoginDelete] [bit] NULL";
                    break;
                case TablesEnum.Cards: // AssetsGroups, FrmSportCard, FullAttendance, RestaurantView, demo limit
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [CardCode] {0}(255) NULL, [CardGuid] [nvarchar](50) NULL, [CardGuide] [nvarchar](50) NULL, "
                        + "[CardName] {0}(255) NULL, [CardType] {0}(255) NULL, [CartdUpdate] [datetime] NULL, [CGuide] [nvarchar](50) NULL, [CMID] [int] NULL, "
                        + "[ControlType] [int] NULL, [CPos] {0}(255) NULL, [cType] [int] NULL, [Deleted] {0}(255) NULL, [Enabled] [float] NULL, "
                        + "[FeeAc] [nvarchar](50) NULL, [InMainCard] {0}(255) NULL, [IsUniversal] [float] NULL, [Nm] {0}(255) NULL, [Ord] {0}(255) NULL, "
                        + "[Param] {0}(255) NULL, [Picture] [image] NULL, [PrintCardGuide] [nvarchar](50) NULL, [PublicGroup] {0}(255) NULL, [RevAc] [nvarchar](50) NULL, "
                        + "[State] [float] NULL, [SToTree] {0}(255) NULL, [Term] {0}(255) NULL, [Type] {0}(255) NULL, [WordEn] {0}(255) NULL";
                    break;
                case TablesEnum.Entries: // FrmBill, RpFinancialAgentStatement, demo limit
                    Cols = "[Account] {0}(255) NULL, [Bill_ID] [int] NULL, [BillName] {0}(255) NULL, [BillName2] {0}(255) NULL, [Entry_AssignedPrint] {0}(255) NULL, "
                        + "[Entry_ID1] {0}(255) NULL, [Entry_ID2] {0}(255) NULL, [Entry_MainGuide] [nvarchar](50) NULL, [Entry_NumPrint] {0}(255) NULL, [EntryGuide] [nvarchar](50) NULL, "
                        + "[EntryID] [int] NULL, [EntryName] {0}(255) NULL, [GuideFileNo] [int] NULL, [Mdrk] {0}(255) NULL, [Note] {0}(255) NULL, "
                        + "[Order_ID] [int] NULL, [ParentGuid] [nvarchar](50) NULL, [Percent] [float] NULL, [PurAnnz] {0}(255) NULL, [PurKCPC] {0}(255) NULL, "
                        + "[PurTafseely] {0}(255) NULL, [Type_ID] {0}(255) NULL";
                    break;
                case TablesEnum.Items: // AssetsCards, FrmEnumerateAgain, ImportExternalData, InformationsForm, InventoryCheckListXtra, ItemsCards …
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccNo] [nvarchar](50) NULL, [AccountID] {0}(255) NULL, [ActiveRecord] {0}(255) NULL, "
                        + "[agp] [float] NULL, [Alt] {0}(255) NULL, [AlterCode1] {0}(255) NULL, [ArName] {0}(255) NULL, [AutoCode] {0}(255) NULL, "
                        + "[AutoSaveVariableUnitItemUsageLevel] [int] NULL, [BalanceBarcode] {0}(255) NULL, [BalanceQnt] {0}(255) NULL, [BarCode] {0}(255) NULL, [Barcode01] {0}(255) NULL, "
                        + "[Barcode02] {0}(255) NULL, [Barcode03] {0}(255) NULL, [Card_Number] [int] NULL, [CardName] {0}(255) NULL, [cat1] [nvarchar](50) NULL, "
                        + "[cat2] [nvarchar](50) NULL, [cat3] [nvarchar](50) NULL, [cat4] [nvarchar](50) NULL, [cat5] [nvarchar](50) NULL, [Code] {0}(255) NULL, "
                        + "[CollectiveTax] [float] NULL, [Crn_agp] [nvarchar](50) NULL, [Crn_ep] [nvarchar](50) NULL, [Crn_prc5] [nvarchar](50) NULL, [Crn_prc6] [nvarchar](50) NULL, "
                        + "[Crn_prc7] [nvarchar](50) NULL, [Crn_sc] [nvarchar](50) NULL, [Crn_wp] [nvarchar](50) NULL, [CurrencyUnit] {0}(255) NULL, [Dc] {0}(255) NULL, "
                        + "[DefaultCurrency] [nvarchar](50) NULL, [DefaultSalesTaxesTypeIndex] [int] NULL, [Detail1] {0}(255) NULL, [Detail2] {0}(255) NULL, [Detail3] {0}(255) NULL, "
                        + "[Detail4] {0}(255) NULL, [Detail5] {0}(255) NULL, [dlb_Base] {0}(255) NULL, [duml] {0}(255) NULL, [EnableStockItem] {0}(255) NULL, "
                        + "[EnName] {0}(255) NULL, [ep] [float] NULL, [ERPCode] {0}(255) NULL, [ErpCode2] {0}(255) NULL, [F1] {0}(255) NULL, "
                        + "[F2] {0}(255) NULL, [F3] {0}(255) NULL, [F4] {0}(255) NULL, [F5] {0}(255) NULL, [FollowUp] {0}(255) NULL, "
                        + "[fullname] {0}(255) NULL, [GCode] {0}(255) NULL, [GGuide] [nvarchar](50) NULL, [id] {0}(255) NULL, [Image] [image] NULL, "
                        + "[IsTaxExempt] {0}(255) NULL, [ITCD] {0}(255) NULL, [Item] {0}(255) NULL, [ItemCd1] {0}(255) NULL, [ItemCd2] {0}(255) NULL, "
                        + "[ItemCode] {0}(255) NULL, [ItemGuide] [nvarchar](50) NULL, [ItemID] [int] NULL, [ItemName] {0}(255) NULL, [ItemNo] {0}(255) NULL, "
                        + "[ItemParent] [float] NULL, [ItemStr] {0}(255) NULL, [ItemType] {0}(255) NULL, [itm_Code] {0}(255) NULL, [ITMKY] {0}(255) NULL, "
                        + "[LatinName] {0}(255) NULL, [Location] {0}(255) NULL, [MaxPurchasePrice] [float] NULL, [MaxQ] {0}(255) NULL, [MinPurchasePrice] [float] NULL, "
                        + "[MinQ] {0}(255) NULL, [Mk] {0}(255) NULL, [Name] {0}(255) NULL, [Name1] {0}(255) NULL, [Name2] {0}(255) NULL, "
                        + "[Name3] {0}(255) NULL, [Note] {0}(255) NULL, [Notes] {0}(MAX) NULL, [Numer1] {0}(255) NULL, [Numer2] {0}(255) NULL, "
                        + "[Parent1] {0}(255) NULL, [prc5] [float] NULL, [prc6] [float] NULL, [prc7] [float] NULL, [Price1] [float] NULL, "
                        + "[Price1U2] {0}(255) NULL, [Price1U3] {0}(255) NULL, [Price2] [float] NULL, [Price2U2] {0}(255) NULL, [Price2U3] {0}(255) NULL, "
                        + "[Price3] [float] NULL, [Price3U2] {0}(255) NULL, [Price3U3] {0}(255) NULL, [Price4] [float] NULL, [Price4U2] {0}(255) NULL, "
                        + "[Price4U3] {0}(255) NULL, [Price5] [float] NULL, [Price5U2] {0}(255) NULL, [Price5U3] {0}(255) NULL, [Price6] [float] NULL, "
                        + "[Price6U2] {0}(255) NULL, [Price6U3] {0}(255) NULL, [Rate] [float] NULL, [Rate_agp] [float] NULL, [Rate_ep] [float] NULL, "
                        + "[Rate_prc5] [float] NULL, [Rate_prc6] [float] NULL, [Rate_prc7] [float] NULL, [Rate_sc] [float] NULL, [Rate_wp] [float] NULL, "
                        + "[RepQ] {0}(255) NULL, [saleppo] {0}(255) NULL, [SalesTaxesAfterDiscount] [float] NULL, [SalesTaxesBeforDiscount] [float] NULL, [sc] [float] NULL, "
                        + "[SpGuide_ID] [int] NULL, [StatementName] {0}(255) NULL, [StopDepreciation] [bit] NULL, [StrTp] {0}(255) NULL, [Uintname] {0}(255) NULL, "
                        + "[UnitDefaultUse] {0}(255) NULL, [VariableUnit] {0}(255) NULL, [VatIncludedInPrice] [float] NULL, [wp] [float] NULL, [xduml] {0}(255) NULL";
                    break;
                case TablesEnum.Personell: // change password
                    Cols = "[ID] {0}(255) NULL";
                    break;
                case TablesEnum.Vehicles: // new database: default rows
                    Cols = "[CarType] {0}(255) NULL, [CarNo] {0}(255) NULL";
                    break;
                case TablesEnum.Groups: // FrmOptions, GroupsCards, open database
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AllowItemsWithoutCategory] [bit] NULL, [BalanceSheetAccount] [nvarchar](50) NULL, [CGuide] [nvarchar](50) NULL, "
                        + "[Code] {0}(255) NULL, [CodeEn] {0}(255) NULL, [Color] [float] NULL, [Colour] {0}(255) NULL, [Dc] {0}(255) NULL, "
                        + "[DefaultPriceCalc] {0}(255) NULL, [EffectInCost] [bit] NULL, [EffectOnAccountCategory1] [bit] NULL, [EffectOnAccountCategory2] [bit] NULL, [EffectOnAccountCategory3] [bit] NULL, "
                        + "[EffectOnAccountCategory4] [bit] NULL, [EffectOnAccountCategory5] [bit] NULL, [EffectOnItemsGroupingCriteria] [bit] NULL, [EffectOnTotaling] [bit] NULL, [FiledInInvEffect] [bit] NULL, "
                        + "[GGuide] [nvarchar](50) NULL, [GID] [int] NULL, [Gkey] {0}(255) NULL, [Gr_Access_Controls] {0}(255) NULL, [GroupCode] {0}(255) NULL, "
                        + "[GroupID] {0}(255) NULL, [GroupName] {0}(255) NULL, [GroupNumber] [int] NULL, [HashBarCode] {0}(255) NULL, [ID] [int] NULL, "
                        + "[Image] [image] NULL, [LatinGroupName] {0}(255) NULL, [LevelTotal] [float] NULL, [Name] {0}(255) NULL, [NameOffLang] {0}(255) NULL, "
                        + "[Notes] {0}(MAX) NULL, [NRecord] {0}(255) NULL, [PriceCalc] {0}(255) NULL, [PurchaseCategoryManually] [bit] NULL, [SpGuide_ID] [int] NULL, "
                        + "[TradeCategoryManually] [bit] NULL, [TradingAccount] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Transportation: // new database: default rows
                    Cols = "[SecString] {0}(255) NULL, [OrderString] {0}(255) NULL";
                    break;
                case TablesEnum.StockData: // new database: default rows
                    Cols = "[StockCode] [int] NULL, [SalesPrice] [float] NULL, [PosPrice] [float] NULL, [WholesalePrice] [float] NULL, [LastPurchasePriceWith] [float] NULL, "
                        + "[LastPurchasePriceWOut] [float] NULL, [CostPerPiece] [float] NULL, [SalesPriceNet] [float] NULL, [SalesPriceIncVat] [float] NULL, [BarcodeFormatIndex] [int] NULL";
                    break;
                case TablesEnum.POS: // open database
                    Cols = "[Guide] [nvarchar](50) NULL, [ID] [int] NULL, [PostPrnt1] {0}(255) NULL, [Prnt1] {0}(255) NULL, [Prnt5] {0}(255) NULL, "
                        + "[RestSec_POS] {0}(255) NULL";
                    break;
                case TablesEnum.Securities: // open database
                    Cols = "[CiD] [int] NULL, [FileID] [int] NULL, [GroupID] [int] NULL, [PageID] [int] NULL, [SecA_With] {0}(255) NULL, "
                        + "[SecA_Without] {0}(255) NULL, [SecC_With] {0}(255) NULL, [SecC_Without] {0}(255) NULL, [SecCo] {0}(255) NULL, [SecDes_With] {0}(255) NULL, "
                        + "[SecDes_Without] {0}(255) NULL, [SecLvl] {0}(255) NULL, [SecLvl_With] {0}(255) NULL, [SecLvl_Without] {0}(255) NULL, [SecurityName] {0}(255) NULL";
                    break;
                case TablesEnum.NumberOptions: // open database
                    Cols = "[KeyOption] {0}(255) NULL, [UserID] {0}(255) NULL";
                    break;
                case TablesEnum.SeparateCards: // open database
                    Cols = "[Card] {0}(255) NULL";
                    break;
                case TablesEnum.Teacher: // new database: default rows
                    Cols = "[TeacherCode] {0}(255) NULL, [LanguageIndex] [int] NULL, [TeacherName] {0}(255) NULL";
                    break;
                case TablesEnum.Dept_Groups: // open database
                    Cols = "[DataGroupID] [int] NULL, [GroupID] {0}(255) NULL";
                    break;
                case TablesEnum.Workflows: // open database
                    Cols = "[QuickCommand] [float] NULL, [Visible] [float] NULL, [XGroup] {0}(255) NULL, [Command] {0}(255) NULL, [mName] {0}(255) NULL, "
                        + "[eName] {0}(255) NULL, [gName] {0}(255) NULL, [nType] [int] NULL, [tType] [int] NULL, [GuideParent] {0}(255) NULL";
                    break;
                case TablesEnum.MessagesWeb: // open database
                    Cols = "[benchmark] {0}(255) NULL, [command] {0}(255) NULL, [eName] {0}(255) NULL, [aName] {0}(255) NULL";
                    break;
                case TablesEnum.CustomGeneralAdministration: // open database
                    Cols = "[BASED] {0}(255) NULL, [showOnMainPage] [float] NULL, [XGroup] {0}(255) NULL, [mSql] {0}(MAX) NULL, [Command] {0}(255) NULL, "
                        + "[eName] {0}(255) NULL, [mName] {0}(255) NULL, [gName] {0}(255) NULL, [nType] [int] NULL, [tType] [int] NULL, "
                        + "[GuideParent] {0}(255) NULL";
                    break;
                case TablesEnum.Contract: // new database: default rows
                    Cols = "[ContractCode] [bigint] NULL, [CustomerName] {0}(255) NULL, [ContractDate1] [float] NULL, [ContractDate2] [float] NULL, [ManagerEmp] {0}(255) NULL, "
                        + "[User1] {0}(255) NULL, [User2] {0}(255) NULL";
                    break;
                case TablesEnum.RMLink: // open database
                    Cols = "[mName] {0}(255) NULL, [nType] [int] NULL, [Visible] [float] NULL, [XTForm] [float] NULL, [XTGroup] {0}(255) NULL, "
                        + "[vType] [int] NULL, [eName] {0}(255) NULL, [pTies] {0}(255) NULL";
                    break;
                case TablesEnum.comBillsTypes: // open database
                    Cols = "[benchmark] [int] NULL, [Guide] [nvarchar](50) NULL, [qname] [int] NULL, [qtypesSelect] [int] NULL, [VType] {0}(255) NULL, "
                        + "[XGroup] {0}(255) NULL";
                    break;
                case TablesEnum._BuilderGuide: // ReportBuilder
                    Cols = "[GuideID] [int] NULL";
                    break;
                case TablesEnum._GRP_MASTERTABLE: // ReportBuilder
                    Cols = "[IGUID] [nvarchar](50) NULL, [Name] {0}(255) NULL";
                    break;
                case TablesEnum._SyncJbRn: // FrmEnumerateAgain
                    Cols = "[BegTime] [datetime] NULL, [Finished] {0}(255) NULL, [MustWatch] [float] NULL, [Status] [int] NULL";
                    break;
                case TablesEnum._SyncJbSpNt: // FrmEnumerateAgain
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [job_id] [int] NULL, [JobID] [int] NULL, [Step_id] [int] NULL";
                    break;
                case TablesEnum.AActUsr: // ClosingAccountReport
                    Cols = "[hstTime] [datetime] NULL";
                    break;
                case TablesEnum.acACCOUNT: // ClosingAccountReport
                    Cols = "[acID] [int] NULL, [MainAccountID] [int] NULL, [securtLevel] [int] NULL";
                    break;
                case TablesEnum.AccDocs: // SingleBond
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Account] [nvarchar](50) NULL, [Agent] [nvarchar](50) NULL, [BcType] {0}(255) NULL, "
                        + "[BonNumber] [float] NULL, [Branch] [nvarchar](50) NULL, [CostCenter] [nvarchar](50) NULL, [Currency] [nvarchar](50) NULL, [EditDate] [float] NULL, "
                        + "[EntryIsPosted] {0}(255) NULL, [EntryLocType] {0}(255) NULL, [EntryRate] [float] NULL, [FileTilte] {0}(255) NULL, [ImageSet] [image] NULL, "
                        + "[InsertDate] [float] NULL, [Kind] {0}(255) NULL, [Main] {0}(255) NULL, [Notes] {0}(MAX) NULL, [Project] [nvarchar](50) NULL, "
                        + "[RelatedTo] {0}(255) NULL, [SourceBill] [nvarchar](50) NULL, [Subject] {0}(255) NULL, [TaxCode] {0}(255) NULL, [TrnctRateValue] [float] NULL, "
                        + "[TrnctValue] [float] NULL, [Type] {0}(255) NULL";
                    break;
                case TablesEnum.AccessRecords: // FrmEventsViewer
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY";
                    break;
                case TablesEnum.Account: // FrmMainPage
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [AccountNumber] [int] NULL, [AcID] {0}(255) NULL, [AutoCurrency] {0}(255) NULL, [Banc] {0}(255) NULL, "
                        + "[DefaultBranch] {0}(255) NULL, [DefaultCostCenter] {0}(255) NULL, [DefaultCurrencyNumber] [int] NULL, [DefaultProject] {0}(255) NULL, [Dep] {0}(255) NULL, "
                        + "[ForeignAc] {0}(255) NULL, [High] {0}(255) NULL, [HighDid] [int] NULL, [LockAc] {0}(255) NULL, [Low] {0}(255) NULL, "
                        + "[LowDid] [int] NULL, [RecordID] [int] NULL, [TrNo] {0}(255) NULL";
                    break;
                case TablesEnum.Scales: // new database: default rows
                    Cols = "[ScaleCode] {0}(255) NULL, [LanguageIndex] [int] NULL, [ScaleName] {0}(255) NULL, [LatinName] {0}(255) NULL, [Code] {0}(255) NULL, "
                        + "[Prefix] {0}(255) NULL";
                    break;
                case TablesEnum.AccountG: // AgentsBalances
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [AccountG] {0}(255) NULL, [IsActive] [float] NULL, [Name] {0}(255) NULL";
                    break;
                case TablesEnum.accountingentry: // DynamicAccounts
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Code] {0}(255) NULL, [Name] {0}(255) NULL, [Statement] {0}(MAX) NULL, "
                        + "[TrafficType] {0}(255) NULL";
                    break;
                case TablesEnum.AccountsTree: // FrmContract
                    Cols = "[Levl] [float] NULL, [OrderField] {0}(255) NULL, [Poss] {0}(255) NULL";
                    break;
                case TablesEnum.ACCT: // InformationsForm
                    Cols = "[ACCT] {0}(255) NULL";
                    break;
                case TablesEnum.AccTree: // FrmTeachers
                    Cols = "[Acc] {0}(255) NULL, [AccSystemLoad] {0}(255) NULL, [RecParent] {0}(255) NULL";
                    break;
                case TablesEnum.ActionReport: // FrmEnumerateAgain
                    Cols = "[Date] [datetime] NULL, [SourceId] [int] NULL";
                    break;
                case TablesEnum.actransposs: // ClosingAccountReport
                    Cols = "[ACID] [int] NULL, [CrdACID] [int] NULL, [DbdACID] [int] NULL";
                    break;
                case TablesEnum.actypes: // FrmCourseRecipt
                    Cols = "[Attribute] {0}(255) NULL";
                    break;
                case TablesEnum.AdditionsandDeductions: // AdditionsandDeductions
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Active] {0}(255) NULL, [Category1] {0}(255) NULL, [Category2] {0}(255) NULL, "
                        + "[Description] {0}(MAX) NULL, [GUIDProcess] {0}(255) NULL, [Number] {0}(255) NULL, [Serial] {0}(255) NULL, [TimeStamp] [datetime] NULL, [Activated] [bit] NULL";
                    break;
                case TablesEnum.ProductsWastage: // new database: default rows
                    Cols = "[SectorCode] {0}(255) NULL, [LanguageIndex] [int] NULL, [RName] {0}(255) NULL, [RLatinName] {0}(255) NULL, [WastageRate] [float] NULL";
                    break;
                case TablesEnum.AdmConstantsAdmOperations: // RpEmployeeAttendance
                    Cols = "[Account] [int] NULL, [Gd] {0}(255) NULL";
                    break;
                case TablesEnum.WastageRows: // new database: default rows
                    Cols = "[SectorCode] {0}(255) NULL, [LanguageIndex] [int] NULL, [WastageName] {0}(255) NULL";
                    break;
                case TablesEnum.AdmConstantsEmployees: // RpEmployeeAttendance
                    Cols = "[EmpId] {0}(255) NULL, [FinishDate] [datetime] NULL, [HiredDate] [datetime] NULL, [ResignDate] [datetime] NULL, [StartDate] [datetime] NULL";
                    break;
                case TablesEnum.AdmConstantsVacationsCards: // RpEmployeeAttendance
                    Cols = "[Fr] {0}(255) NULL, [InValue] [float] NULL, [IsOk] {0}(255) NULL";
                    break;
                case TablesEnum.AGENT_BASIC: // EmployeeRefinement
                    Cols = "[ANCESTOR_REFRENCE_DATE] [datetime] NULL, [Code] {0}(255) NULL, [Start_Date] [datetime] NULL, [Stop_Date] [datetime] NULL";
                    break;
                case TablesEnum.AgentCard: // XtrAccountGuide
                    Cols = "[AccountCode] {0}(255) NULL, [AgentID] [int] NULL, [AgentName] {0}(255) NULL, [AgentType] {0}(255) NULL, [ReferenceCode] {0}(255) NULL";
                    break;
                case TablesEnum.Agents: // CourceAttendance, EmployeesCards, FrmContractsRB, FrmCourseRecipt, FrmExportData, FrmPOS3 …
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [acc] {0}(255) NULL, [agent_Value] [float] NULL, [AgentCode] {0}(255) NULL, [AgentNumber] [int] NULL, "
                        + "[agGroupID] [int] NULL, [agSalary] [float] NULL, [agSalaryTypeRule] {0}(255) NULL, [AtStatus] [int] NULL, [auxiliaryguide] [nvarchar](50) NULL, "
                        + "[BranchCode] {0}(255) NULL, [card_number] [int] NULL, [Code] {0}(255) NULL, [codes] {0}(255) NULL, [CostCenter] {0}(255) NULL, "
                        + "[Customer_ID] [int] NULL, [DateInWork] [datetime] NULL, [DateOutWork] [datetime] NULL, [DynamicField1] {0}(255) NULL, [DynamicField2] {0}(255) NULL, "
                        + "[DynamicField3] {0}(255) NULL, [DynamicField4] {0}(255) NULL, [DynamicField5] {0}(255) NULL, [EffectiveStatus] [int] NULL, [FirstName] {0}(255) NULL, "
                        + "[GroupCode] {0}(255) NULL, [GroupID] {0}(255) NULL, [Guid] [nvarchar](50) NULL, [HREmployeesGroupGuide] [nvarchar](50) NULL, [Item_Dis] {0}(255) NULL, "
                        + "[Language] {0}(255) NULL, [Name] {0}(255) NULL, [ParentCode] {0}(255) NULL, [Phone] {0}(255) NULL, [Project] {0}(255) NULL, "
                        + "[SalaryType] {0}(255) NULL, [SectionName] {0}(255) NULL, [TelFirst] {0}(255) NULL, [TelMobile] {0}(255) NULL, [TelMobileOther] {0}(255) NULL";
                    break;
                case TablesEnum.AgentsCards: // ScheduleReceivables
                    Cols = "[AccSeq] [float] NULL, [AgentGuide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.AgentsGrp: // AgentsGroups
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccId] [nvarchar](50) NULL, [DefaultPriceText] {0}(MAX) NULL, [FldName] {0}(255) NULL, "
                        + "[MainAcc] [nvarchar](50) NULL, [MainAccount] [nvarchar](50) NULL, [Notes] {0}(MAX) NULL, [Rem] {0}(255) NULL, [UnifiedAccount] [nvarchar](50) NULL";
                    break;
                case TablesEnum.AgentsGrpAccs: // AgentsGroups
                    Cols = "[PRICE_TYPE_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [ACCT_NO] [nvarchar](50) NULL, [MainAcc] [nvarchar](50) NULL";
                    break;
                case TablesEnum.AGNTS: // InformationsForm
                    Cols = "[AGNN] {0}(255) NULL, [AGRD] {0}(255) NULL";
                    break;
                case TablesEnum.AGRP: // InformationsForm
                    Cols = "[AGRP] {0}(255) NULL, [Nm] {0}(255) NULL";
                    break;
                case TablesEnum.All_Form: // FullAttendance
                    Cols = "[CardID] {0}(255) NULL, [CardType] {0}(255) NULL, [ObjName] {0}(255) NULL";
                    break;
                case TablesEnum.AmtGross_N: // SingleNotePaper
                    Cols = "[AmtGross_ID] {0}(255) NULL";
                    break;
                case TablesEnum.ArchiveTypes: // ArchiveGuide
                    Cols = "[TypeName] {0}(255) NULL";
                    break;
                case TablesEnum.ArgDet: // FrmCategoriesTypes
                    Cols = "[Capt] {0}(255) NULL";
                    break;
                case TablesEnum.Asset_Departments: // RpDepreciationOperations
                    Cols = "[BillNo] [int] NULL, [Canceled] {0}(255) NULL, [CardCode] {0}(255) NULL, [Description] {0}(255) NULL, [Qty] [float] NULL, "
                        + "[Volume] {0}(255) NULL";
                    break;
                case TablesEnum.Assets: // FrmAssetsBill
                    Cols = "[AssetsItems] {0}(255) NULL, [Remains] {0}(255) NULL";
                    break;
                case TablesEnum.ASubAccount: // ClosingAccountReport
                    Cols = "[accID] [int] NULL, [SubAccountID] [int] NULL, [SubAccountName] {0}(255) NULL, [SubAccountNameLatin] {0}(255) NULL, [Typ] {0}(255) NULL";
                    break;
                case TablesEnum.Attendance: // ImportAttendanceLogs
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [AgentCode] {0}(255) NULL, [AgentsGroupCode] {0}(255) NULL, [At_EntType] {0}(255) NULL, [at_Owner] {0}(255) NULL, "
                        + "[AttDate] [datetime] NULL, [AttToSalary] [float] NULL, [DTDATE] [datetime] NULL, [EmployeeNumber] [int] NULL, [ParentCode] {0}(255) NULL, "
                        + "[PersonCode] {0}(255) NULL, [ROWGUID] [nvarchar](50) NULL, [ShiftCode] {0}(255) NULL";
                    break;
                case TablesEnum.Attends: // FullAttendance
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [ActDate] [float] NULL, [AttendID] [float] NULL, [ObjName] {0}(255) NULL";
                    break;
                case TablesEnum.AttendsStdType: // FullAttendance
                    Cols = "[TypeID] {0}(255) NULL";
                    break;
                case TablesEnum.AttendsType: // FullAttendance
                    Cols = "[TypeID] {0}(255) NULL";
                    break;
                case TablesEnum.BAccount102: // EntryBond
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Branch] [nvarchar](50) NULL, [Category] [nvarchar](50) NULL, [Category02] [nvarchar](50) NULL, "
                        + "[Category03] [nvarchar](50) NULL, [Category04] [nvarchar](50) NULL, [Category05] [nvarchar](50) NULL, [CostCenterGuide] [nvarchar](50) NULL, [CurRate] [float] NULL, "
                        + "[DateDone] [float] NULL, [Description] {0}(MAX) NULL, [EnDate] [float] NULL, [FileAddress] [image] NULL, [GridCurrencyGuide] [nvarchar](50) NULL, "
                        + "[Note2] {0}(255) NULL, [NumNo] [float] NULL, [ProjectGuide] [nvarchar](50) NULL, [Record1] {0}(255) NULL, [RelatedToORDGuide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.DefCompany: // new database: default rows
                    Cols = "[LanguageIndex] [int] NULL, [CompanyCode] {0}(255) NULL, [CompanyName] {0}(255) NULL, [LatinName] {0}(255) NULL";
                    break;
                case TablesEnum.BarcodeCards: // BarcodeCard
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Namaa] {0}(255) NULL, [Type] {0}(255) NULL, [UnBar] [bit] NULL, "
                        + "[البيان] {0}(255) NULL";
                    break;
                case TablesEnum.BARCODELABLES: // PtPrintBarcode
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY";
                    break;
                case TablesEnum.Barcodes: // ServiceBill
                    Cols = "[Barcode] {0}(255) NULL, [BarcodeByUnit] {0}(255) NULL, [ItemCode] {0}(255) NULL";
                    break;
                case TablesEnum.BarcodeType: // GroupsCards
                    Cols = "[Name] {0}(255) NULL, [NameOffLang] {0}(255) NULL, [ObdavoCode_] {0}(255) NULL";
                    break;
                case TablesEnum.Bill: // ItemsCards, ManufacturingForm
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccID] {0}(255) NULL, [AccountCode] {0}(255) NULL, [AccountID] [int] NULL, "
                        + "[AccountName] {0}(255) NULL, [AGNTEXID] {0}(255) NULL, [AGNTINID] {0}(255) NULL, [BillApprove] [float] NULL, [BillCurancy] {0}(255) NULL, "
                        + "[BillDate] [datetime] NULL, [BillHeaderDescription] {0}(255) NULL, [BillID] {0}(255) NULL, [BillNo] [int] NULL, [BILLNOTE] {0}(MAX) NULL, "
                        + "[BILLNUM] {0}(255) NULL, [BillNumber] {0}(255) NULL, [BILLRATE] {0}(255) NULL, [BillReference] {0}(255) NULL, [BillState] [float] NULL, "
                        + "[BillType] {0}(255) NULL, [BillType4] {0}(255) NULL, [BillValue] [float] NULL, [BRNID] {0}(255) NULL, [BRNINID] {0}(255) NULL, "
                        + "[CATYID] {0}(255) NULL, [ComplexType] {0}(255) NULL, [CostCenterName] {0}(255) NULL, [CostCentreCode] {0}(255) NULL, [CSID] {0}(255) NULL, "
                        + "[CSINID] {0}(255) NULL, [CurrencyID] [int] NULL, [CUTID] {0}(255) NULL, [EXTEDNOTE1] {0}(255) NULL, [EXTEDNOTE2] {0}(255) NULL, "
                        + "[EXTINNOTE1] {0}(255) NULL, [EXTINNOTE2] {0}(255) NULL, [FileTableType] [int] NULL, [INCOUNT] {0}(255) NULL, [InDate2] [datetime] NULL, "
                        + "[INDONE] {0}(255) NULL, [INID] {0}(255) NULL, [INNOTE] {0}(MAX) NULL, [INRELATEBILL] {0}(255) NULL, [INSID] {0}(255) NULL, "
                        + "[ItemGuide] [nvarchar](50) NULL, [Name] {0}(255) NULL, [Note1] {0}(255) NULL, [Note2] {0}(255) NULL, [Number] [int] NULL, "
                        + "[OperationNumber] [int] NULL, [Permission] [float] NULL, [PostFlag] {0}(255) NULL, [PROINID] {0}(255) NULL, [PROJID] {0}(255) NULL, "
                        + "[RecordID] [int] NULL, [Src] [float] NULL, [STNo] [int] NULL, [Summery] {0}(255) NULL, [UniqueID] [int] NULL, "
                        + "[UnPosted] {0}(255) NULL, [XName] {0}(255) NULL, [XSummery] {0}(255) NULL";
                    break;
                case TablesEnum.BillBom: // ItemsCards
                    Cols = "[BomItemGuide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.BillCodes: // FrmBill
                    Cols = "[CodesTitle] {0}(255) NULL, [SystemCode] {0}(255) NULL";
                    break;
                case TablesEnum.BillDiscounts: // FrmBill
                    Cols = "[BillGuid] [nvarchar](50) NULL";
                    break;
                case TablesEnum.BillMain2: // FrmExportData
                    Cols = "[BILLNUMBER] [int] NULL, [BTYPE] {0}(255) NULL";
                    break;
                case TablesEnum.BillParts: // VariableUnits
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [BuArtfa] [float] NULL, [BuBarc] {0}(255) NULL, [BuBuyDestination] [nvarchar](50) NULL, "
                        + "[BuBuyIncrease] [nvarchar](50) NULL, [BuBxd] {0}(255) NULL, [BuCalc] [bit] NULL, [BuChrform] [float] NULL, [BuCm] [float] NULL, "
                        + "[Bucmnt] {0}(255) NULL, [BuCurr] [nvarchar](50) NULL, [BuCurrRet] [nvarchar](50) NULL, [BuDor] [float] NULL, [BuFct] [float] NULL, "
                        + "[BuForce] [float] NULL, [Buorbase] [float] NULL, [BuOrCom] [float] NULL, [BuOrder] [float] NULL, [BuPgold] [float] NULL, "
                        + "[BuPrint] [float] NULL, [BuPropert] [float] NULL, [BuPrt] [float] NULL, [BuSellDestination] [nvarchar](50) NULL, [BuSellIncrease] [nvarchar](50) NULL, "
                        + "[BuSlc] {0}(255) NULL, [BuStaticDcr] [nvarchar](50) NULL, [BuUnit] {0}(255) NULL, [BuValue] [float] NULL, [Buweigh] [float] NULL, "
                        + "[BuZorb] [float] NULL, [ImID] [nvarchar](50) NULL";
                    break;
                case TablesEnum.BillPayments: // FrmTouchPOS
                    Cols = "[PayedValue] [float] NULL, [PaymentMethod] {0}(255) NULL";
                    break;
                case TablesEnum.BillScopes: // FrmDashBoard
                    Cols = "[BillType] {0}(255) NULL, [DisplayTitle] {0}(255) NULL";
                    break;
                case TablesEnum.BillsEntries: // CurrencyExchangeReport
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [VoucherNumber] [int] NULL";
                    break;
                case TablesEnum.BillsRestaurantSellings: // FrmTablesView
                    Cols = "[BillNo] [int] NULL, [BillStatus] [int] NULL, [CloseID] [int] NULL, [GuideCode] {0}(255) NULL, [IsDeleted] [float] NULL, "
                        + "[IsReservedInTablesView] [float] NULL, [PrintedValue] [float] NULL, [TableNo] {0}(255) NULL";
                    break;
                case TablesEnum.BillsTypes: // FrmBillsTypes
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AffectNumbersInAutoFiles] {0}(255) NULL, [AssetAccount] {0}(255) NULL, [AssetSoldAccount] {0}(255) NULL, "
                        + "[AttType] {0}(255) NULL, [BarcodeTp] {0}(255) NULL, [BillKind] {0}(255) NULL, [BillMethod] {0}(255) NULL, [BillTp] {0}(255) NULL, "
                        + "[BillType] {0}(255) NULL, [CntuInventoryCalcy] {0}(255) NULL, [CntuInventoryCost] {0}(255) NULL, [CntuInventoryStore] {0}(255) NULL, [DefaultAmountOfMeasuringUnits] {0}(255) NULL, "
                        + "[DefPay] {0}(255) NULL, [DiversOrderAccount] {0}(255) NULL, [EffectInterValue] {0}(255) NULL, [EffectMainCashBox] {0}(255) NULL, [ExpandTypes] {0}(255) NULL, "
                        + "[ExtraDiscount] {0}(255) NULL, [FalseCashBox] {0}(255) NULL, [fesso2_account] {0}(255) NULL, [fesso3_account] {0}(255) NULL, [FormsAgent] {0}(255) NULL, "
                        + "[InAutoLock] {0}(255) NULL, [IncreaseBarcodeTimes] [datetime] NULL, [InEditLock] {0}(255) NULL, [InternalInformation] {0}(255) NULL, [InvoiceDiscount] {0}(255) NULL, "
                        + "[IsOfficialInvoice] {0}(255) NULL, [IsTransferCost] {0}(255) NULL, [IsUnAllowReturn] {0}(255) NULL, [ItemsMovement] {0}(255) NULL, [MachinePrice] {0}(255) NULL, "
                        + "[ManResponsible] {0}(255) NULL, [ManufcActAccount] {0}(255) NULL, [OrderOption_1] {0}(255) NULL, [ParterAccount] {0}(255) NULL, [PriceType] {0}(255) NULL, "
                        + "[ProductAccount] {0}(255) NULL, [RecipientPayType] {0}(255) NULL, [SendToOutSource] {0}(255) NULL, [SetDataToBarcode] {0}(255) NULL, [Side] {0}(255) NULL, "
                        + "[TaxAccount] {0}(255) NULL, [TaxMethodSaver] {0}(255) NULL, [TaxRatio] {0}(255) NULL, [TermStore] {0}(255) NULL, [TotalIncludeTax] {0}(255) NULL, "
                        + "[TypeNumber] {0}(255) NULL, [UnitMSSDid] {0}(255) NULL, [WHTaxAccount] {0}(255) NULL, [WorkingCapital] {0}(255) NULL, [WorkTimeSinceStartRec] [datetime] NULL, "
                        + "[الحقول] {0}(255) NULL, [Type] [int] NULL";
                    break;
                case TablesEnum.BILLSTYPESTABLE: // ExpensesDistributionProcesses
                    Cols = "[Id] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [BILLORDER] [int] NULL, [CODE] {0}(255) NULL, [LatinName] {0}(255) NULL, [Name] {0}(255) NULL, "
                        + "[TYPEID] [int] NULL";
                    break;
                case TablesEnum.BillTypes: // FrmBillsTypes, FrmEnumerateAgain
                    Cols = "[BId] [int] NULL, [BillTp] {0}(255) NULL, [BlTp_BPrntTrGp] {0}(255) NULL, [BlTp_Tp] {0}(255) NULL, [DocNumber] [int] NULL, "
                        + "[InvType] {0}(255) NULL, [PointsSystem] {0}(255) NULL";
                    break;
                case TablesEnum.BillTypesGroupsLink: // FrmBillsTypes
                    Cols = "[BlTpGp_Gp] [float] NULL, [BlTpGp_Type] [int] NULL";
                    break;
                case TablesEnum.Companies: // new database: default rows
                    Cols = "[LanguageIndex] [int] NULL, [CompCode] {0}(255) NULL, [CompanyName] {0}(255) NULL";
                    break;
                case TablesEnum.BillUnits: // ManufacturingForm
                    Cols = "[BillUnitID] {0}(255) NULL";
                    break;
                case TablesEnum.BiniCodingPersonal: // FrmUpdateBalancePrices
                    Cols = "[NValue5] [float] NULL, [SValue10] {0}(255) NULL, [SValue5] {0}(255) NULL";
                    break;
                case TablesEnum.BlockCardFilter: // BlockCards
                    Cols = "[CityThingName] {0}(255) NULL, [Guid] [nvarchar](50) NULL, [MenuTitle] {0}(255) NULL, [notTblOrCode] {0}(255) NULL, [ord] {0}(255) NULL, "
                        + "[ThingClassID] [int] NULL, [ThingName] {0}(255) NULL";
                    break;
                case TablesEnum.BLكوستسينتر: // CostCenters
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [CL] [bit] NULL, [MainRecord] [nvarchar](50) NULL, [اإلذلوروى] {0}(255) NULL, "
                        + "[ااجممى] [nvarchar](50) NULL, [اتلةثوى] {0}(255) NULL, [اكةد] {0}(255) NULL, [التصاؤ] [float] NULL, [الرلث] {0}(255) NULL, "
                        + "[العظاى] {0}(255) NULL, [الوحمى] {0}(255) NULL, [باركف] {0}(255) NULL, [بصدقحةا] {0}(255) NULL, [بصدقحةي] {0}(255) NULL, "
                        + "[سسإام] {0}(255) NULL, [صورة] [image] NULL, [ملاحظات] {0}(MAX) NULL";
                    break;
                case TablesEnum.Bond: // FrmSubscriptionsCards
                    Cols = "[Acc_ID] {0}(255) NULL, [AccountName] {0}(255) NULL, [Annotation] {0}(255) NULL, [Beneficiary] {0}(255) NULL, [BillID] [int] NULL, "
                        + "[Bnd_Date] [datetime] NULL, [Bnd_Num] [int] NULL, [BondCurrency] {0}(255) NULL, [BondDate] [datetime] NULL, [BondID] {0}(255) NULL, "
                        + "[BondType] {0}(255) NULL, [BondValue] [float] NULL, [CardGUID] [nvarchar](50) NULL, [Comment3] {0}(255) NULL, [CostCenter] {0}(255) NULL, "
                        + "[CurrencyValue] [float] NULL, [DebitCredit] {0}(255) NULL, [Drawer] {0}(255) NULL, [DrawingPlace] {0}(255) NULL, [DueDate] [datetime] NULL, "
                        + "[Endorse] {0}(255) NULL, [OperationNumber] [int] NULL, [Other_Acc] {0}(255) NULL, [Out_Money] {0}(255) NULL, [PostFlag] {0}(255) NULL";
                    break;
                case TablesEnum.bondh: // FrmCourseRecipt
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AddFrom] [float] NULL, [Agent] [nvarchar](50) NULL, [Bon1No] [float] NULL, "
                        + "[Contraccount] [nvarchar](50) NULL, [CostCenter] [nvarchar](50) NULL, [Currency] [nvarchar](50) NULL, [EnterDate] [float] NULL, [ImageField] [image] NULL, "
                        + "[Imported] {0}(255) NULL, [Note] {0}(MAX) NULL, [Number] [int] NULL, [Rate] [float] NULL, [SubCosting] [nvarchar](50) NULL";
                    break;
                case TablesEnum.BondHRelation: // FrmCourseRecipt
                    Cols = "[Credit] [float] NULL, [Debt] [float] NULL, [Dopt] [float] NULL, [NmbRateValue] [float] NULL";
                    break;
                case TablesEnum.bondo: // FrmCourseRecipt
                    Cols = "[Account] [int] NULL, [Debt] {0}(255) NULL";
                    break;
                case TablesEnum.Bonds: // AccountReconciliation, FrmBond, FrmContract, FrmEnumerateAgain, WithdrawalBond
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccountCode] {0}(255) NULL, [AccountGuide] [nvarchar](50) NULL, [AgentCode] {0}(255) NULL, "
                        + "[BId] [int] NULL, [BondDate] [float] NULL, [BondNotes] [float] NULL, [BondType] {0}(255) NULL, [Branch] [nvarchar](50) NULL, "
                        + "[BVal] {0}(255) NULL, [CardID] [int] NULL, [CloseString] {0}(255) NULL, [CostCenter] [nvarchar](50) NULL, [CourseCode] {0}(255) NULL, "
                        + "[Currency] [nvarchar](50) NULL, [Details] {0}(255) NULL, [DoneIn] {0}(255) NULL, [EditDate] [datetime] NULL, [EntryDateNotes] [float] NULL, "
                        + "[ExchDetail] {0}(255) NULL, [Field] [image] NULL, [Image] {0}(255) NULL, [InvGuid] [nvarchar](50) NULL, [ItemId] [int] NULL, "
                        + "[KA] {0}(255) NULL, [MainNumber] {0}(255) NULL, [NetVal] [float] NULL, [Notes] {0}(MAX) NULL, [Posted] [float] NULL, "
                        + "[Project] [nvarchar](50) NULL, [Rate] {0}(255) NULL, [SourceTp] [float] NULL, [Type] [int] NULL, [UnitVal] {0}(255) NULL, "
                        + "[UTypeId] [int] NULL, [ViewName] {0}(255) NULL, [VoucherID] {0}(255) NULL";
                    break;
                case TablesEnum.Bonds1: // FrmEnumerateAgain
                    Cols = "[BId] [int] NULL, [BVal] {0}(255) NULL, [Committed] [int] NULL, [Content] {0}(255) NULL, [Details] {0}(255) NULL, "
                        + "[ExchDetail] {0}(255) NULL, [Frozen] [int] NULL, [ItemId] [int] NULL, [KA] {0}(255) NULL, [NetVal] [float] NULL, "
                        + "[NoteTable] {0}(255) NULL, [SynTable] {0}(255) NULL, [UnitVal] {0}(255) NULL, [UTypeId] [int] NULL";
                    break;
                case TablesEnum.Bonds2_BT: // FrmContractsRB
                    Cols = "[Active] [float] NULL, [Bill_No] {0}(255) NULL, [Bill_Total] [float] NULL, [BT_T] {0}(255) NULL, [Form] {0}(255) NULL, "
                        + "[Language] {0}(255) NULL, [Start_Translate] {0}(255) NULL, [Value1] [float] NULL, [Value10] [float] NULL, [Value2] {0}(255) NULL, "
                        + "[Value3] [float] NULL";
                    break;
                case TablesEnum.BondsEntries: // CurrencyExchangeReport
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [VoucherNumber] [int] NULL";
                    break;
                case TablesEnum.BondsMain: // CurrencyExchangeReport
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [BondNumber] [int] NULL";
                    break;
                case TablesEnum.BondsOfAccounts: // FrmGymSettings
                    Cols = "[BOAID] {0}(255) NULL, [BOTID] [int] NULL";
                    break;
                case TablesEnum.BondsPrepare: // FrmContract
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccID] {0}(255) NULL, [Branch] [nvarchar](50) NULL, [CostCenter] [nvarchar](50) NULL, "
                        + "[CountNote] [float] NULL, [Curr] [nvarchar](50) NULL, [FacAnalytic] [nvarchar](50) NULL, [FivAnalytic] [nvarchar](50) NULL, [FourAnalytic] [nvarchar](50) NULL, "
                        + "[Image_Table] [image] NULL, [MainAcc_ID] [nvarchar](50) NULL, [Money] [float] NULL, [MyLock] [float] NULL, [Project] [nvarchar](50) NULL, "
                        + "[Rate] [float] NULL, [ReferAgentAcc] [nvarchar](50) NULL, [ReferredAcc] [nvarchar](50) NULL, [SecAnalytic] [nvarchar](50) NULL, [Serial] [float] NULL, "
                        + "[SerialDate] [float] NULL, [ThiAnalytic] [nvarchar](50) NULL, [WhoIsPosted] [float] NULL";
                    break;
                case TablesEnum.BondsSys: // SalariesReport
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [BondDate] [datetime] NULL, [BondType] {0}(255) NULL";
                    break;
                case TablesEnum.BondTb: // ScheduleReceivables
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Account] [nvarchar](50) NULL, [Agent] [nvarchar](50) NULL, [Branch] [nvarchar](50) NULL, "
                        + "[CardImage] [image] NULL, [Category] [nvarchar](50) NULL, [Category2] [nvarchar](50) NULL, [ContraAccount] [nvarchar](50) NULL, [CostCenter] [nvarchar](50) NULL, "
                        + "[Currency] [nvarchar](50) NULL, [EditDate] [float] NULL, [GuideTmp] [float] NULL, [Notes] {0}(MAX) NULL, [PaymCnt] [float] NULL, "
                        + "[PmntRoundTo] [float] NULL, [Project] [nvarchar](50) NULL, [Rate] [float] NULL, [StartDate] [float] NULL, [TmpVal] [float] NULL, "
                        + "[Value] [float] NULL";
                    break;
                case TablesEnum.ePaymentForms: // new database: default rows
                    Cols = "[PayIndex] [int] NULL, [LanguageIndex] [int] NULL, [PayName] {0}(255) NULL, [LatinName] {0}(255) NULL";
                    break;
                case TablesEnum.BondTemp: // FrmSubscriptionsCards
                    Cols = "[CardGUID] [nvarchar](50) NULL, [Comment3] {0}(255) NULL";
                    break;
                case TablesEnum.BORCODE_TYPE: // TransfersAdministration
                    Cols = "[DESNO] [int] NULL";
                    break;
                case TablesEnum.BRAN: // InformationsForm
                    Cols = "[BRAN] {0}(255) NULL";
                    break;
                case TablesEnum.Branches: // Branchs, ProductionOrder
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [BrnM] {0}(255) NULL, [Code] {0}(255) NULL, [FollowUp] {0}(255) NULL, "
                        + "[Hide] [bit] NULL, [IsAllowable] [float] NULL, [IsPurchaseCentral] [float] NULL, [LatinName] {0}(255) NULL, [Name] {0}(255) NULL, "
                        + "[Notes] {0}(MAX) NULL, [Notes2] {0}(255) NULL, [Notes3] {0}(255) NULL, [RelatedParentsGUID] [nvarchar](50) NULL, [ReleatedAccountsGUID] [nvarchar](50) NULL, "
                        + "[SpGuide_ID] [int] NULL";
                    break;
                case TablesEnum.Btbl3Codes: // FrmUpdateBalancePrices
                    Cols = "[NCol1] [float] NULL, [NCol1000] [int] NULL, [NCol1002] [int] NULL, [NCol1003] {0}(255) NULL, [NCol3] {0}(255) NULL, "
                        + "[NCol5] [int] NULL, [NCol51] [int] NULL, [NCol52] [int] NULL, [NCol6] [int] NULL, [SCol1] {0}(255) NULL, "
                        + "[SCol2] {0}(255) NULL, [SCol7] {0}(255) NULL, [SCol8] {0}(255) NULL";
                    break;
                case TablesEnum.Btbl8GroupsBranch: // FrmUpdateBalancePrices
                    Cols = "[IntCode] {0}(255) NULL";
                    break;
                case TablesEnum.BWUsers: // FormsGuide
                    Cols = "[PK] {0}(255) NULL, [UpdatedDate] [datetime] NULL";
                    break;
                case TablesEnum.CAgents: // AgentsCards
                    Cols = "[Cguid] [nvarchar](50) NULL, [MainAccount] {0}(255) NULL";
                    break;
                case TablesEnum.CardsData: // RefinementCards
                    Cols = "[CardDateValue] [float] NULL, [CardKey] {0}(255) NULL, [SaveInField] {0}(255) NULL, [SaveInTable] {0}(255) NULL";
                    break;
                case TablesEnum.FileInfo: // new database: default rows
                    Cols = "[SoftVersion] {0}(255) NULL";
                    break;
                case TablesEnum.CardsValues: // FrmSportCard
                    Cols = "[CardGuide] [nvarchar](50) NULL, [Guide] [nvarchar](50) NULL, [LAmount] [float] NULL, [VGuide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.CardType: // CurrenciesPrices
                    Cols = "[CDCodeI] [float] NULL, [TBOrder] [int] NULL";
                    break;
                case TablesEnum.CardTypesGuide: // FormsGuide
                    Cols = "[CardPk] {0}(255) NULL";
                    break;
                case TablesEnum.CashMonitoring: // FrmEnumerateAgain
                    Cols = "[Monitor] {0}(255) NULL";
                    break;
                case TablesEnum.CashType: // FrmTaxReport
                    Cols = "[cash] {0}(255) NULL";
                    break;
                case TablesEnum.Categories: // RestaurantAdministration
                    Cols = "[CatID] [int] NULL, [Code] {0}(255) NULL, [Codes] {0}(255) NULL, [NatCostID] {0}(255) NULL, [Par] {0}(255) NULL, "
                        + "[Type] [int] NULL, [Word] {0}(255) NULL";
                    break;
                case TablesEnum.Catgs: // FrmPOS3
                    Cols = "[Name] {0}(255) NULL";
                    break;
                case TablesEnum.CatInListOrderFTC: // FrmPOS3
                    Cols = "[CallText] {0}(255) NULL, [Catgory] {0}(255) NULL, [Name] {0}(255) NULL";
                    break;
                case TablesEnum.CatsInLists: // FrmPOS3
                    Cols = "[CallText] {0}(255) NULL, [Color] {0}(255) NULL";
                    break;
                case TablesEnum.CCGroupCard: // AgentsCards
                    Cols = "[AGGuide] [nvarchar](50) NULL, [ATForAgents] [float] NULL, [Guide] [nvarchar](50) NULL, [Name] {0}(255) NULL, [RegionID] [int] NULL";
                    break;
                case TablesEnum.CGroupCard: // AgentsCards
                    Cols = "[AccF] {0}(255) NULL, [Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.ChequeBooks: // NotePaperAdministration
                    Cols = "[ChqBGuide] [nvarchar](50) NULL, [ChqGuide] [nvarchar](50) NULL, [Status] [int] NULL";
                    break;
                case TablesEnum.ChequeTypes: // NotePaperAdministration
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AttType] {0}(255) NULL, [BankGuide] [nvarchar](50) NULL, [ChqGuide] [nvarchar](50) NULL, "
                        + "[ChqTypeCode] [float] NULL, [ChqTypeGuide] [nvarchar](50) NULL, [ChqTypeName] {0}(255) NULL, [CollectAccGuide] [nvarchar](50) NULL, [Comment] {0}(255) NULL, "
                        + "[CreditGuide] [nvarchar](50) NULL, [Currency] [nvarchar](50) NULL, [DebitGuide] [nvarchar](50) NULL, [DefPay] {0}(255) NULL, [FieldsSetting] [bit] NULL, "
                        + "[IntermediateAccGuide] [nvarchar](50) NULL, [NotPayGuide] [nvarchar](50) NULL, [OtherBond] {0}(255) NULL, [OtherBondComment] {0}(255) NULL, [OtherBondComment2] {0}(255) NULL, "
                        + "[ReceivingAccGuide] [nvarchar](50) NULL, [RecID] [int] NULL, [RptAdjustReColonGuide] [nvarchar](50) NULL, [RptAirGuide] [nvarchar](50) NULL, [RptOpenAccumulatedGuide] [nvarchar](50) NULL, "
                        + "[RptPayGuide] [nvarchar](50) NULL, [RptReceiveGuide] [nvarchar](50) NULL, [RptStopGuide] [nvarchar](50) NULL, [SearchCondition] [nvarchar](50) NULL, [Status] {0}(255) NULL";
                    break;
                case TablesEnum.ClosingAccounts: // ClosingAccounts
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccountName] {0}(255) NULL, [AccountName2] {0}(255) NULL, [NumPeriod] {0}(255) NULL, "
                        + "[omniRelatedBalanceAccount] [nvarchar](50) NULL, [omniRelatedBeginningAccount] [nvarchar](50) NULL, [omniRelatedClosingAccount] [nvarchar](50) NULL, [RefCode] {0}(255) NULL, [RelatedGroup] [nvarchar](50) NULL, "
                        + "[TrCode] {0}(255) NULL, [Visible] [bit] NULL, [ملاحظة] {0}(255) NULL";
                    break;
                case TablesEnum.Con_GenTran: // RestaurantPOS
                    Cols = "[POSBillID] {0}(255) NULL, [TransID] [int] NULL";
                    break;
                case TablesEnum.Cons_ValueList: // RestaurantPOS
                    Cols = "[ListField1] {0}(255) NULL, [ListField2] {0}(255) NULL, [ValueName] {0}(255) NULL";
                    break;
                case TablesEnum.Const_Transaction: // RestaurantPOS
                    Cols = "[GuidToWork] {0}(255) NULL, [TransactionCurStatus] [int] NULL";
                    break;
                case TablesEnum.ContractingLevelTable: // lFrmMainPageSetUp
                    Cols = "[DocID] [int] NULL, [DocModul] {0}(255) NULL, [EntID] [int] NULL, [FormName] {0}(255) NULL, [RecID] [int] NULL";
                    break;
                case TablesEnum.Contracts: // FrmContractAdministration
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccountId] [nvarchar](50) NULL, [ContractDesc] {0}(255) NULL, [ContractName] {0}(255) NULL, "
                        + "[ContractTypeId] {0}(255) NULL, [CostCenterId] [nvarchar](50) NULL, [CurrencyId] [nvarchar](50) NULL, [Fees] [float] NULL, [NotificationBondId] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Core_Entries: // Receipt
                    Cols = "[CurrencyRate] [float] NULL, [DocumentDate] [float] NULL, [DocumentNum] [int] NULL, [DocumentType] [int] NULL, [Dss] {0}(255) NULL, "
                        + "[Gd] {0}(255) NULL, [IntegratedFrom] [float] NULL, [LngCur] {0}(255) NULL, [RelatedGd] {0}(255) NULL";
                    break;
                case TablesEnum.Cost: // InformationsForm
                    Cols = "[COST] {0}(255) NULL";
                    break;
                case TablesEnum.costaccounts: // ImportExternalData
                    Cols = "[AccountID] [int] NULL, [AccountName] {0}(255) NULL, [AccountSortID] [int] NULL";
                    break;
                case TablesEnum.CostCenters: // AgentsBalances, SectionCards, WithdrawalBond
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Code] {0}(255) NULL, [CosID] [int] NULL, [CostAccount] [int] NULL, [CstM] {0}(255) NULL, "
                        + "[CurrentCost] [float] NULL, [FollowUp] {0}(255) NULL, [Name] {0}(255) NULL, [Par] {0}(255) NULL, [SpGuide_ID] [int] NULL";
                    break;
                case TablesEnum.COSTCENTERSOPERATIONS: // ExpensesDistributionProcesses
                    Cols = "[ENTRYKEY] {0}(255) NULL, [STATE] [int] NULL";
                    break;
                case TablesEnum.CostOrderUint: // FrmGymAttendancesSubscription
                    Cols = "[CostName] {0}(255) NULL, [Guide] [nvarchar](50) NULL, [OrderCode] {0}(255) NULL, [Value] [float] NULL, [Value2] [float] NULL, "
                        + "[Value3] [float] NULL";
                    break;
                case TablesEnum.CreditsCards: // CreditsCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Branch0] [nvarchar](50) NULL, [Cardnumber] {0}(255) NULL, [Cashaccount] [nvarchar](50) NULL, "
                        + "[Cashlimit] [float] NULL, [Cashmethod] {0}(255) NULL, [Costcenter] [nvarchar](50) NULL, [CreditAccount] [nvarchar](50) NULL, [CreditsCardType] {0}(255) NULL, "
                        + "[Currency] [nvarchar](50) NULL, [Image] [image] NULL, [Material] [float] NULL, [Name] {0}(255) NULL, [Notes] {0}(MAX) NULL, "
                        + "[Password] {0}(255) NULL, [Project] [nvarchar](50) NULL, [Username] {0}(255) NULL";
                    break;
                case TablesEnum.CReReport: // ProductionOrderList
                    Cols = "[Code] {0}(255) NULL";
                    break;
                case TablesEnum.crrates: // AdvancedItemActivity
                    Cols = "[cr] {0}(255) NULL, [rate] [float] NULL";
                    break;
                case TablesEnum.CsCrdBalc: // FrmEnumerateAgain
                    Cols = "[Book] {0}(255) NULL";
                    break;
                case TablesEnum.ctmCurrency: // AccountsCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [btmClosingAccount] [nvarchar](50) NULL, [btmMainAccount] [nvarchar](50) NULL, [btmMainCostCenter] [nvarchar](50) NULL, "
                        + "[btmMyBranch] [nvarchar](50) NULL, [btmMyCurrency] [nvarchar](50) NULL, [btmMyProject] [nvarchar](50) NULL, [ctmACCCode] {0}(255) NULL, [ctmACCLatinName] {0}(255) NULL, "
                        + "[ctmACCName] {0}(255) NULL, [ItemTaxCode] {0}(255) NULL, [LockAccount] [bit] NULL, [Max_Val] [float] NULL, [Max_Warn] [float] NULL, "
                        + "[Min_Val] [float] NULL, [Min_Warn] [float] NULL, [private_image] [image] NULL, [ملاحظات] {0}(MAX) NULL";
                    break;
                case TablesEnum.CtvSaveInTable: // AttendanceAdministration
                    Cols = "[Fld3419] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Curr: // InformationsForm
                    Cols = "[CrSName] {0}(255) NULL";
                    break;
                case TablesEnum.Currency: // AgentsBalances, CurrenciesPrices, FrmMainPage
                    Cols = "[CurrencyID] {0}(255) NULL, [CurrencyName] {0}(255) NULL, [CurrencyNumber] [int] NULL, [Date] [datetime] NULL, [ERate] [float] NULL, "
                        + "[Name] {0}(255) NULL, [NoRecord] [float] NULL, [TBOrder] [int] NULL";
                    break;
                case TablesEnum.Customer: // FrmUsersGroupsAdministration
                    Cols = "[_Code] {0}(255) NULL, [Name] {0}(255) NULL";
                    break;
                case TablesEnum.CustomerBalc: // FrmEnumerateAgain
                    Cols = "[Book] {0}(255) NULL";
                    break;
                case TablesEnum.CustumizeForms: // DesignForm, FormDesigner (card layouts)
                    Cols = "[FormName] {0}(255) NULL, [IsPrivatePrint] [float] NULL, [PrintTerm] {0}(255) NULL, [TreeNodeShow] {0}(255) NULL, [TypeCode] [int] NULL";
                    break;
                case TablesEnum.DalratraRg_AccountReconciliation: // AccountReconciliation
                    Cols = "[BondGuide] [nvarchar](50) NULL, [CreditString] {0}(255) NULL, [Date] [datetime] NULL, [DebitString] {0}(255) NULL, [EntryNotes] {0}(255) NULL, "
                        + "[TypeName_904] {0}(255) NULL";
                    break;
                case TablesEnum.DataCourses: // FrmWantCource
                    Cols = "[DE_DescID] {0}(255) NULL, [TC_UsersCard] {0}(255) NULL";
                    break;
                case TablesEnum.DataEntryTypes: // StockTransfare
                    Cols = "[BillGuide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.DaysOffTypes: // DaysOffTypesManagments
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [ArName] {0}(255) NULL, [ID] [float] NULL, [LatinName] {0}(255) NULL, "
                        + "[Notes] {0}(MAX) NULL, [TypeID] {0}(255) NULL";
                    break;
                case TablesEnum.dbstudent: // FrmCourseRecipt
                    Cols = "[CardCosting] {0}(255) NULL, [number] [int] NULL";
                    break;
                case TablesEnum.de_DeviceRules: // FrmOptions
                    Cols = "[DvcRl_FileName] {0}(255) NULL, [DvcRl_Id] [int] NULL, [DvcRl_RuleId] [int] NULL";
                    break;
                case TablesEnum.de_Devices: // FrmOptions
                    Cols = "[Dvc_DeviceType] [int] NULL";
                    break;
                case TablesEnum.Definition: // FrmGymAttendancesSubscription
                    Cols = "[DefinitionType] {0}(255) NULL, [Name] {0}(255) NULL";
                    break;
                case TablesEnum.Details: // FrmTouchPOS
                    Cols = "[Code] [nvarchar](50) NULL";
                    break;
                case TablesEnum.DEVICES: // EventsViewer, FrmEventsViewer
                    Cols = "[D_ID] [int] NULL, [D_TITLE] {0}(255) NULL, [DeviceSID] [int] NULL, [KeyDescr] {0}(255) NULL, [nSort] {0}(255) NULL";
                    break;
                case TablesEnum.DisplayedDatasDuringPrinting: // ReportBuilder
                    Cols = "[CurrentGuide] [nvarchar](50) NULL, [T_ID] [int] NULL";
                    break;
                case TablesEnum.DocsDetails: // ImportExternalData
                    Cols = "[Debit] [float] NULL, [DocID] [int] NULL";
                    break;
                case TablesEnum.DocTransfers: // PtPrintBarcode
                    Cols = "[DocType] {0}(255) NULL, [StrDocName] {0}(255) NULL";
                    break;
                case TablesEnum.dtd: // JournalEntry
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [BillDate] [datetime] NULL, [BillID] {0}(255) NULL, [currencvalue] {0}(255) NULL, "
                        + "[currency] {0}(255) NULL, [details] {0}(MAX) NULL, [pointdate] [datetime] NULL, [SBIR] {0}(255) NULL, [SCB] {0}(255) NULL, "
                        + "[SPR] {0}(255) NULL";
                    break;
                case TablesEnum.Dvm_AllLngsResources: // FrmOptions
                    Cols = "[int_id] [int] NULL, [Res] {0}(255) NULL, [Type] [int] NULL";
                    break;
                case TablesEnum.EDAccountsTree: // TrialBalanceXtr
                    Cols = "[AccountLevel] [int] NULL, [DataNumber] [int] NULL, [TreeNumber] {0}(255) NULL";
                    break;
                case TablesEnum.EDMainCurrencies: // TrialBalanceXtr
                    Cols = "[ChkCrID] [int] NULL, [CrrValue] [float] NULL";
                    break;
                case TablesEnum.EDPaymentForm: // TrialBalanceXtr
                    Cols = "[ChkAccFk] {0}(255) NULL, [PayKind] [int] NULL, [Status] [int] NULL";
                    break;
                case TablesEnum.EducationCost: // WithdrawalBond
                    Cols = "[Ciibayaankii] {0}(255) NULL, [Code] {0}(255) NULL";
                    break;
                case TablesEnum.EducationSetCourceLedgers: // FmCources
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [BranchGuide] [nvarchar](50) NULL, [CatCenterGuide] [nvarchar](50) NULL, [ColEight] [bit] NULL, "
                        + "[ColFive] [bit] NULL, [ColFour] [bit] NULL, [ColOne] [bit] NULL, [ColSeven] [bit] NULL, [ColSix] [bit] NULL, [ColThree] [bit] NULL, [ColTwo] {0}(255) NULL, "
                        + "[Completion] {0}(255) NULL, [CostCenterGuide] [nvarchar](50) NULL, [InPrepare] [bit] NULL, [Objects] {0}(255) NULL, [ProjectGuide] [nvarchar](50) NULL, "
                        + "[RegNum] [float] NULL, [Value] [float] NULL";
                    break;
                case TablesEnum.Employees: // AdditionsandDeductions, FrmBeginningCard, GymEmployeesCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Acc] {0}(255) NULL, [ASOCSUBTOT] [float] NULL, [CardGuide] [nvarchar](50) NULL, [CardKey] {0}(255) NULL, "
                        + "[CGUID] [nvarchar](50) NULL, [CLUBSUBTOT] [float] NULL, [CLXNAME] {0}(255) NULL, [Description] {0}(255) NULL, [EMPACC] [nvarchar](50) NULL, "
                        + "[EmpActive] {0}(255) NULL, [EmpAdr] {0}(255) NULL, [EMPBORN] [float] NULL, [EmpBR] {0}(255) NULL, [EmpCity] {0}(255) NULL, "
                        + "[EmpCoachGR] [float] NULL, [EmpCoachLP] [float] NULL, [EmpCode] [float] NULL, [EmpCompany] {0}(255) NULL, [EmpDebt] [float] NULL, "
                        + "[EmpExe] {0}(255) NULL, [EmpExr] {0}(255) NULL, [EmpFacebook] {0}(255) NULL, [EmpFarm] {0}(255) NULL, [EmpFR] {0}(255) NULL, "
                        + "[EmpHC] {0}(255) NULL, [EmpInsta] {0}(255) NULL, [EmpInt] {0}(255) NULL, [EmpKYear] [float] NULL, [EmpLP] {0}(255) NULL, "
                        + "[EMPMAIL] {0}(255) NULL, [EmpMobile] {0}(255) NULL, [EmpName] {0}(255) NULL, [EmpNoDays] [float] NULL, [EmpNoJloss] [float] NULL, "
                        + "[EmpPhoto] [image] NULL, [EmpQQNO] {0}(255) NULL, [EmpQTD] [float] NULL, [EmpQTF] [float] NULL, [EmpSnap] {0}(255) NULL, "
                        + "[EMPSQQNO] {0}(255) NULL, [EmpState] {0}(255) NULL, [EmpState2] {0}(255) NULL, [EMPTHESIS] {0}(255) NULL, [EmpToday] [float] NULL, "
                        + "[EmpTOPIC] {0}(255) NULL, [EmpTweet] {0}(255) NULL, [EmpTwok] [float] NULL, [EmpVictor] [float] NULL, [HireDate] [datetime] NULL, "
                        + "[HOTLINE] {0}(255) NULL, [MOALAFTOT] [float] NULL, [NOTES] {0}(MAX) NULL, [PersonnelNo] [int] NULL, [PROJECTTOT] [float] NULL";
                    break;
                case TablesEnum.emps: // FrmHRMangment
                    Cols = "[emn] {0}(255) NULL, [vacdy] {0}(255) NULL";
                    break;
                case TablesEnum.EntryCorrTitle: // FrmUsersGroupsAdministration
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [IsDeleted] [float] NULL, [Title0] {0}(255) NULL";
                    break;
                case TablesEnum.EntryPayments: // AgentsBalances
                    Cols = "[AccountID] [int] NULL, [Creditor] [float] NULL, [Currency] {0}(255) NULL, [Debtor] [float] NULL, [EntryID] [int] NULL";
                    break;
                case TablesEnum.EventsForAdding: // ModelsPreview_Compare
                    Cols = "[FormType] [int] NULL, [Statement] {0}(255) NULL";
                    break;
                case TablesEnum.ExclImporterSheetsColumnTypes: // HRImportFilesTypes
                    Cols = "[ParentKey] {0}(255) NULL";
                    break;
                case TablesEnum.ExpensesDistribution: // ExpensesDistributionOperations, ExpensesDistributionProcesses
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [BRANCH] [nvarchar](50) NULL, [CARDNUMBER] [float] NULL, [CONTRAACCOUNT] [nvarchar](50) NULL, "
                        + "[COSTCENTER] [nvarchar](50) NULL, [CURRENCY] [nvarchar](50) NULL, [DONEIN] [float] NULL, [FROMDATE] [float] NULL, [fYlDxUaetos38Gg] [nvarchar](50) NULL, "
                        + "[IsContinuousInventory] [bit] NULL, [nIi9arb37tVVNX] {0}(255) NULL, [nIiuaTnw4vk0Kb] {0}(255) NULL, [NOTES] {0}(MAX) NULL, [oIbAk7cr4moBt8] {0}(255) NULL, "
                        + "[oIbUcA87IfNhRV] {0}(255) NULL, [PROJECT] [nvarchar](50) NULL, [RATE] [float] NULL, [TODATE] [float] NULL, [UNITTYPE] {0}(255) NULL, "
                        + "[UoxpKUZ24I4fSBNoyDOU] {0}(255) NULL, [UoxpYKyplPZ4Fl] [nvarchar](50) NULL, [vcHB5MSdFcT89p] [float] NULL, [xzVZBUxS1RIoHft] [nvarchar](50) NULL";
                    break;
                case TablesEnum.eXTRA_TEMP_REPORT_DATA: // EventsViewer
                    Cols = "[eV_INT1] [float] NULL, [eV_STRVALUE1] {0}(255) NULL, [eV_STRVALUE2] {0}(255) NULL";
                    break;
                case TablesEnum.Facts: // DailyActivity
                    Cols = "[AccountID] [int] NULL";
                    break;
                case TablesEnum.FansDocs: // ImportExternalData
                    Cols = "[DocID] [int] NULL";
                    break;
                case TablesEnum.fatemp: // FrmAssetsManagment
                    Cols = "[assetcatagory] {0}(255) NULL, [currency] {0}(255) NULL, [entryid] [int] NULL, [financialbond] {0}(255) NULL, [user1] [bit] NULL, "
                        + "[user2] [bit] NULL";
                    break;
                case TablesEnum.Files: // ImportExternalData
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [DataSource] {0}(255) NULL, [DuplicateFilter] {0}(255) NULL";
                    break;
                case TablesEnum.FilesFields: // ImportExternalData
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [AllowRepeatedItem] {0}(255) NULL, [ControlType] {0}(255) NULL, [DataField] {0}(255) NULL, [DataType] {0}(255) NULL, "
                        + "[FieldTitle] {0}(255) NULL, [FileID] [int] NULL, [IfIsNeeded] {0}(255) NULL, [MainID] [int] NULL, [MyField] {0}(255) NULL, "
                        + "[ParentFieldID] [int] NULL, [SearchTable] {0}(255) NULL";
                    break;
                case TablesEnum.FilesFieldsPropertys: // ImportExternalData
                    Cols = "[FieldID] [int] NULL, [PropertyKey] {0}(255) NULL, [PropertyValue] [float] NULL";
                    break;
                case TablesEnum.FingerPrint_Types: // FrmHRMangment
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Fingerprint_Type_ID] [int] NULL, [Name_of_Fingerprint] {0}(255) NULL";
                    break;
                case TablesEnum.FormatDetails: // FrmImportData
                    Cols = "[Code] {0}(255) NULL, [Name] {0}(255) NULL, [Notes] {0}(255) NULL, [SectionType] {0}(255) NULL, [StructuredPrint] {0}(255) NULL, "
                        + "[Vertical] {0}(255) NULL";
                    break;
                case TablesEnum.FormDbTransactionItems: // FrmAssestFinancialTransactions
                    Cols = "[CDate] [datetime] NULL, [CIndex] [int] NULL, [Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.FormDbTransactions: // FrmAssestFinancialTransactions
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Account] [nvarchar](50) NULL, [Branch] [nvarchar](50) NULL, [CDate] [float] NULL, "
                        + "[CostCenter] [nvarchar](50) NULL, [CurrenciesCodeID] [nvarchar](50) NULL, [Project] [nvarchar](50) NULL, [Rate] [float] NULL";
                    break;
                case TablesEnum.Forms: // WithdrawalBond
                    Cols = "[Editing] {0}(255) NULL, [Formname] {0}(255) NULL, [Name] {0}(255) NULL, [ProgFormName] {0}(255) NULL, [Q] [float] NULL";
                    break;
                case TablesEnum.FormSaveInTable: // AttendanceAdministration
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [FieldsWord] [bit] NULL, [Fld153186] [nvarchar](50) NULL, [Fld153276] [nvarchar](50) NULL, "
                        + "[Fld153366] [nvarchar](50) NULL, [Fld153456] [nvarchar](50) NULL, [Fld153553] [nvarchar](50) NULL, [Fld4709] [nvarchar](50) NULL, [Fld8065] [nvarchar](50) NULL, "
                        + "[NmbInFromField] [float] NULL, [NmbInToField] [float] NULL, [NmbOutFromField] [float] NULL, [NmbOutToField] [float] NULL, [SrhMainAttendanceField] [nvarchar](50) NULL, "
                        + "[SrhShiftField] [nvarchar](50) NULL, [xtrDataText1Field] {0}(255) NULL, [xtrDataText2Field] {0}(255) NULL";
                    break;
                case TablesEnum.Fss: // RpAssetsAccountsReport
                    Cols = "[Name] {0}(255) NULL";
                    break;
                case TablesEnum.FullAttendanceRecords: // FullAttendanceTypes
                    Cols = "[Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.FullAttendanceTypesTable: // FullAttendanceTypes
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Code] {0}(255) NULL, [DeductionType1] [nvarchar](50) NULL, [DeductionType2] [nvarchar](50) NULL, "
                        + "[DeductionType3] [nvarchar](50) NULL, [DeductionType4] [nvarchar](50) NULL, [DeductionType5] [nvarchar](50) NULL, [DeductionType6] [nvarchar](50) NULL, [DeductionType7] [nvarchar](50) NULL, "
                        + "[Fields] [bit] NULL, [Name] {0}(255) NULL, [VacationType1] [nvarchar](50) NULL, [VacationType2] [nvarchar](50) NULL, [VacationType3] [nvarchar](50) NULL, "
                        + "[VacationType4] [nvarchar](50) NULL, [VacationType5] [nvarchar](50) NULL";
                    break;
                case TablesEnum.gnr_agents: // GeneralAttendance
                    Cols = "[cls_category_01] {0}(255) NULL, [cls_category_02] {0}(255) NULL, [cls_category_03] {0}(255) NULL, [cls_category_04] {0}(255) NULL, [cls_category_05] {0}(255) NULL, "
                        + "[cls_transactiontype] {0}(255) NULL, [nmb_permanence_card] {0}(255) NULL, [nmb_project] {0}(255) NULL, [ocd_agnets] {0}(255) NULL";
                    break;
                case TablesEnum.gnr_cap_type: // GeneralAttendance
                    Cols = "[IsXml] [float] NULL";
                    break;
                case TablesEnum.gnr_card_ordering: // GeneralAttendance
                    Cols = "[ocd_card_ordering] {0}(255) NULL";
                    break;
                case TablesEnum.gnrlStores: // DailyActivity
                    Cols = "[STOREID] [int] NULL";
                    break;
                case TablesEnum.GoldExchange: // CurrenciesPrices
                    Cols = "[CFCD] {0}(255) NULL, [CrossRate] [float] NULL, [Date] [datetime] NULL, [DCC] {0}(255) NULL, [FinancialCD] {0}(255) NULL, "
                        + "[Purchace] {0}(255) NULL, [Sale] {0}(255) NULL, [Type] {0}(255) NULL";
                    break;
                case TablesEnum.GridColumns: // FormsGuide
                    Cols = "[Caption] {0}(255) NULL, [Recalculation] [float] NULL";
                    break;
                case TablesEnum.GridCords: // FormsGuide
                    Cols = "[SaveTable] {0}(255) NULL";
                    break;
                case TablesEnum.GroupCard: // FrmUsersAdministration
                    Cols = "[GIndex] [int] NULL, [GName] {0}(255) NULL, [L2GName] {0}(255) NULL, [IsSeconedLang] [bit] NULL";
                    break;
                case TablesEnum.GROUPS_: // EventsViewer
                    Cols = "[G_Active] [float] NULL, [G_ID] [int] NULL, [G_TITLE] {0}(255) NULL";
                    break;
                case TablesEnum.GroupsGroupingWithAccounts: // GroupsCards
                    Cols = "[Creditor] {0}(255) NULL, [Debtor] {0}(255) NULL, [IncomingBalanceClosing] {0}(255) NULL, [InitialVolumeCreditor] {0}(255) NULL, [InitialVolumeDebtor] {0}(255) NULL, "
                        + "[Item] {0}(255) NULL, [OrderNumber] [int] NULL";
                    break;
                case TablesEnum.guideGroup: // SalariesReport
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Ac] {0}(255) NULL, [AccountID] [int] NULL, [BranchName] {0}(255) NULL, [Category1] {0}(255) NULL, "
                        + "[Code] {0}(255) NULL, [GroupID] [int] NULL, [LicNum] [int] NULL, [mainGroup] [float] NULL";
                    break;
                case TablesEnum.GuidesAndSalesRestaurants: // FrmTablesView
                    Cols = "[Code] {0}(255) NULL, [MainBill] {0}(255) NULL";
                    break;
                case TablesEnum.Halls: // FrmHalls
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [CardNumber] [float] NULL, [HallCount] [float] NULL, [imageField] [image] NULL, "
                        + "[Name] {0}(255) NULL, [Notes] {0}(MAX) NULL, [ID] {0}(255) NULL";
                    break;
                case TablesEnum.HCardTypes: // FrmSubscriptionsCards
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [type] {0}(255) NULL";
                    break;
                case TablesEnum.HR_Tasks: // AdditionsAndDeductionsTypes
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [DATA001] [float] NULL, [DATA002] {0}(255) NULL, [DATA003] {0}(255) NULL, "
                        + "[DATA009] [nvarchar](50) NULL, [DATA012] [float] NULL, [DATA013] [bit] NULL, [DATA019] [bit] NULL, [DATA020] {0}(255) NULL, "
                        + "[MATH001] {0}(255) NULL, [MATH002] {0}(255) NULL, [Notes] {0}(MAX) NULL";
                    break;
                case TablesEnum.HRAddition_Deductions: // RefinementCards
                    Cols = "[CalcClaimingAddition] {0}(255) NULL, [Guid] [nvarchar](50) NULL";
                    break;
                case TablesEnum.HRAgentsContracts: // FrmHRContract
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AbsenteeDayDiscount] [float] NULL, [AgentsCards] [nvarchar](50) NULL, [AutoName] [nvarchar](50) NULL, "
                        + "[BasicSalary] [float] NULL, [BigVisaCardAutoName] [nvarchar](50) NULL, [CardAutoName] {0}(255) NULL, [ChopUsesToPOS] [bit] NULL, [Departmetn] [nvarchar](50) NULL, "
                        + "[EntryDate] [datetime] NULL, [EntryTime] [datetime] NULL, [ExtraAttendanceDaySalary] [float] NULL, [HourRebateAllowance] [float] NULL, [InTable] [nvarchar](50) NULL, "
                        + "[InText] {0}(MAX) NULL, [IsExtraAttendanceDaySalary] [bit] NULL, [Numder] [float] NULL, [OvertimeHourSalary] [float] NULL, [PermanenceDate] [float] NULL, "
                        + "[PFinishedDate] [float] NULL, [RatioFromOLD] [float] NULL, [TableAccount] [nvarchar](50) NULL, [VacationsObtainable] [nvarchar](50) NULL, [Workingdays1] [bit] NULL, "
                        + "[Workingdays2] [bit] NULL, [Workingdays3] [bit] NULL, [Workingdays4] [bit] NULL, [Workingdays5] [bit] NULL, [Workingdays6] [bit] NULL, "
                        + "[Workingdays7] [bit] NULL";
                    break;
                case TablesEnum.HrBeginningCards: // FrmBeginningCard
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [BBuildVacation] [bit] NULL, [BOption] [bit] NULL, [CBranch] [nvarchar](50) NULL, "
                        + "[CContract] [nvarchar](50) NULL, [CCostCenter] [nvarchar](50) NULL, [CEmployee] [nvarchar](50) NULL, [CLastRefinement] [nvarchar](50) NULL, [CProject] [nvarchar](50) NULL, "
                        + "[CVacationType] [nvarchar](50) NULL, [IImage] [image] NULL, [NCutoutDays] [float] NULL, [NNumber] [float] NULL, [SDescription] {0}(MAX) NULL, "
                        + "[TDate] [float] NULL, [TExpDate] [float] NULL, [CtrC] {0}(255) NULL";
                    break;
                case TablesEnum.HrCAbsenceTypes: // HrCAbsenceTypes
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [CodeNum] [float] NULL, [DayEnd] [float] NULL, [DayStart] [float] NULL, "
                        + "[ID] {0}(255) NULL, [LatinName] {0}(255) NULL, [MonthEnd] [float] NULL, [MonthStart] [float] NULL, [Name] {0}(255) NULL, "
                        + "[Notes] {0}(MAX) NULL, [RestFunction] {0}(255) NULL, [SalaryFunction] {0}(255) NULL, [ValueType] [bit] NULL";
                    break;
                case TablesEnum.HRCards: // FrmHRContract
                    Cols = "[AgentsCode] {0}(255) NULL, [ATID] {0}(255) NULL, [BasicSalary] [float] NULL, [CAD] {0}(255) NULL, [CardAutoName] {0}(255) NULL, "
                        + "[CardType] [int] NULL, [ImplicitlyContract] [int] NULL, [PermanenceF2Number] [int] NULL";
                    break;
                case TablesEnum.HREmployees: // NEmployeesCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Accom_Bond_ID] [nvarchar](50) NULL, [Address] {0}(MAX) NULL, [Attainment_Level_ID] [nvarchar](50) NULL, "
                        + "[Branches] [nvarchar](50) NULL, [BuildingNo] {0}(255) NULL, [CadastreNum] {0}(255) NULL, [ChequeNumber] {0}(255) NULL, [ComunicationNameID] [nvarchar](50) NULL, "
                        + "[Condition_Bond_ID] [nvarchar](50) NULL, [CostCenterFld] [nvarchar](50) NULL, [CostCenterSideAcc] [nvarchar](50) NULL, [Email] {0}(255) NULL, [EO95_Com_Date] [float] NULL, "
                        + "[EO_95_Com] {0}(255) NULL, [form_65] {0}(255) NULL, [form_65_Date] [float] NULL, [General_Com] {0}(255) NULL, [GradeComDate] [float] NULL, "
                        + "[HousingNo] {0}(255) NULL, [MonortyCom] {0}(255) NULL, [MonortyComDate] [float] NULL, [NationalNo] {0}(255) NULL, [new_EOCom] {0}(255) NULL, "
                        + "[new_EOCom_Date] [float] NULL, [PhoneNo] {0}(255) NULL, [Picture] [image] NULL, [ProjectName] [nvarchar](50) NULL, [Remove_Reason_ID] [nvarchar](50) NULL, "
                        + "[Text2] {0}(255) NULL, [Text3] {0}(255) NULL, [Text4] {0}(255) NULL, [Text7] {0}(255) NULL";
                    break;
                case TablesEnum.HREmployeesGroupGuide: // HRSectionsGuide
                    Cols = "[SectionCode] {0}(255) NULL";
                    break;
                case TablesEnum.HREmployeesProperties: // RpEmployeeAttendance
                    Cols = "[EmpType] {0}(255) NULL, [Gd] {0}(255) NULL";
                    break;
                case TablesEnum.HREmpTerms: // RefinementCards
                    Cols = "[EmpValue] [float] NULL, [Guid] [nvarchar](50) NULL";
                    break;
                case TablesEnum.HRExternalMissionsTypes: // ExternalMissionsTypes
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Formula] {0}(255) NULL, [NumId] [float] NULL, [Others4] {0}(255) NULL, "
                        + "[Titel] {0}(255) NULL, [TransType] [int] NULL, [HRExternalMissionsTypesID] {0}(255) NULL, [Code] {0}(255) NULL";
                    break;
                case TablesEnum.HRFinalizationVacation: // CutoffVacation
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AutoNumberId] [float] NULL, [BasedOn] {0}(255) NULL, [Description] {0}(MAX) NULL, "
                        + "[FinalizationDate] [float] NULL, [VacationDate] [float] NULL, [VacationId] [nvarchar](50) NULL, [کداشخاص_ردیف] {0}(255) NULL";
                    break;
                case TablesEnum.HrLabourPolicyDetails: // SalariesReport
                    Cols = "[BeginDate] [datetime] NULL, [EmpCode] {0}(255) NULL, [EndDate] [datetime] NULL";
                    break;
                case TablesEnum.HRTimeCard: // HRTimeCard
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AdjuctByTimes] [bit] NULL, [AdjustTimes] [bit] NULL, [ApplyMinTime] [bit] NULL, "
                        + "[ApplyOutOfRange] [bit] NULL, [CalcType] {0}(255) NULL, [ConstQty] [float] NULL, [ConstTime] [bit] NULL, [FixedValue] [bit] NULL, "
                        + "[IgnoreFingerPrints] [bit] NULL, [MaxResTime] [datetime] NULL, [MinResTime] [datetime] NULL, [MinTimeInShift] [float] NULL, [MinTimeOnShift] [float] NULL, "
                        + "[OutOfRangeUnis] [bit] NULL, [QtyTerm] {0}(255) NULL, [RecID] {0}(255) NULL, [SerNo] {0}(255) NULL, [SCode] {0}(255) NULL";
                    break;
                case TablesEnum.HRTimeCardRules: // HRTimeCard
                    Cols = "[RecID] [int] NULL";
                    break;
                case TablesEnum.HStorBalanceR: // ServiceBill
                    Cols = "[ItmCd] {0}(255) NULL, [NtTxRt] {0}(255) NULL";
                    break;
                case TablesEnum.iFaQManfacturinglst: // ManufacturingForm
                    Cols = "[SysNo] {0}(255) NULL";
                    break;
                case TablesEnum.IND_TAGS: // EventsViewer
                    Cols = "[IND_TAGS_IS_BELONG_TO_USERS] [float] NULL";
                    break;
                case TablesEnum.InfoForm: // InformationsForm
                    Cols = "[SON] {0}(255) NULL, [ManageTp] {0}(255) NULL, [Fields] {0}(MAX) NULL";
                    break;
                case TablesEnum.IngTypes2: // FrmInventoryAdjustmentTypes
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AgentLedgerAuto] [nvarchar](50) NULL, [BranchName] [nvarchar](50) NULL, [CostCenter] [nvarchar](50) NULL, "
                        + "[CustomePrice] [bit] NULL, [DecOutMony] [float] NULL, [DecOutMonyProcentag] [float] NULL, [Description] {0}(MAX) NULL, [DescriptionL2] {0}(255) NULL, "
                        + "[JoinIn] {0}(255) NULL, [JoinInLedger] {0}(255) NULL, [JoinOut] {0}(255) NULL, [JoinOutLedger] {0}(255) NULL, [PriceType] {0}(255) NULL, "
                        + "[ProjectCode] [nvarchar](50) NULL, [StartOnTreasuryPath] [nvarchar](50) NULL, [TipOpers] [bit] NULL";
                    break;
                case TablesEnum.INV_LASTPURCHASEPURCHASES: // ItemsCards
                    Cols = "[ITEM_ID] [int] NULL";
                    break;
                case TablesEnum.inv_variable_units: // ItemsCards
                    Cols = "[ITEM_CODE] {0}(255) NULL, [TRAN_SERIAL] {0}(255) NULL";
                    break;
                case TablesEnum.Invoices: // FrmTouchPOS
                    Cols = "[Canceled] [float] NULL, [Deleted] [float] NULL, [IsPaid] [int] NULL, [NInvoice] {0}(255) NULL, [RestOfMoney] [float] NULL, "
                        + "[TotalPaid] [int] NULL, [UCOrders] {0}(255) NULL";
                    break;
                case TablesEnum.InvoicesHeader: // JournalEntry
                    Cols = "[BillID] [int] NULL, [BillKey] {0}(255) NULL";
                    break;
                case TablesEnum.Item: // AdvancedItemActivity, ItemActivityReportXtra
                    Cols = "[CanReturn] {0}(255) NULL, [Code] {0}(255) NULL, [Deleted] [float] NULL, [Guide] [nvarchar](50) NULL, [iguide] [nvarchar](50) NULL, "
                        + "[iname] {0}(255) NULL, [Item] {0}(255) NULL, [ITEM_ID] {0}(255) NULL, [ItemGroupID] [int] NULL, [ItemID] [int] NULL, "
                        + "[itmgrp] {0}(255) NULL, [itmvu] {0}(255) NULL, [MaximumSales] {0}(255) NULL, [MaximumSalesPeriod] {0}(255) NULL, [MinLimit] {0}(255) NULL, "
                        + "[Name] {0}(255) NULL, [ractive] {0}(255) NULL, [SaleIncome] {0}(255) NULL, [vu1toitm] {0}(255) NULL, [vu2toitm] {0}(255) NULL, "
                        + "[wstr] {0}(255) NULL";
                    break;
                case TablesEnum.Item_Profiltability: // ProfitabilityOfBillsItems
                    Cols = "[Agn] {0}(255) NULL, [agnName] {0}(255) NULL, [BillName] {0}(255) NULL, [cal_ExpTotalEn] {0}(255) NULL, [CGate_Item_Category_Code1] {0}(255) NULL, "
                        + "[CGate_Item_Category_Code2] {0}(255) NULL, [CGate_Item_Category_Code3] {0}(255) NULL, [CGate_Item_Category_Code4] {0}(255) NULL, [CGate_Item_Category_Code5] {0}(255) NULL, [CNum] [int] NULL, "
                        + "[Date_Time] [datetime] NULL, [Discount] [float] NULL, [eComment] {0}(255) NULL, [Entry_Date] [datetime] NULL, [Entry_DateTime] [datetime] NULL, "
                        + "[Entry_Hour] {0}(255) NULL, [EntryNumber] [int] NULL, [ePost] {0}(255) NULL, [Expenss] {0}(255) NULL, [FormatedDate] [datetime] NULL, "
                        + "[FormatedDate1] [datetime] NULL, [Important] {0}(255) NULL, [Loyalty_Points] {0}(255) NULL, [Mode] {0}(255) NULL, [oName] {0}(255) NULL, "
                        + "[Other_Field] {0}(255) NULL, [Other_Name] {0}(255) NULL, [ProfitPercent] [float] NULL, [ProfitValue] [float] NULL, [stoName] {0}(255) NULL, "
                        + "[StoreDir] {0}(255) NULL, [StoreName] {0}(255) NULL, [SubID] [int] NULL, [sValue] [float] NULL, [Sys_Cost_Price1] [float] NULL, "
                        + "[Sys_Cost_Price2] [float] NULL, [Sys_Cost_Price3] [float] NULL, [Sys_Cost_Price4] [float] NULL, [Sys_Cost_Price5] [float] NULL, [uName] {0}(255) NULL";
                    break;
                case TablesEnum.ItemBarCodeType: // AdvancedChecklist
                    Cols = "[ItemBarCodeType] {0}(255) NULL";
                    break;
                case TablesEnum.ItemCard: // AdvancedChecklist, FrmPricingManagement
                    Cols = "[CostCode] {0}(255) NULL, [Credit] [float] NULL, [ItemCode] {0}(255) NULL, [Name] {0}(255) NULL, [Price] [float] NULL, "
                        + "[Price2] [float] NULL, [Price3] [float] NULL";
                    break;
                case TablesEnum.ItemInListOrder: // FrmPOS3
                    Cols = "[Catgory] {0}(255) NULL";
                    break;
                case TablesEnum.Items_Cnt: // ServiceBill
                    Cols = "[BoxCoded] {0}(255) NULL, [ItmCode] {0}(255) NULL, [PackCoded] {0}(255) NULL";
                    break;
                case TablesEnum.ItemsBarcodes: // FrmExportData
                    Cols = "[Item] {0}(255) NULL";
                    break;
                case TablesEnum.ItemsMasterData: // ItemsCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Bar2] {0}(255) NULL, [Bar3] {0}(255) NULL, [BQnu] [float] NULL, "
                        + "[BQoQ] [float] NULL, [Code] {0}(255) NULL, [DefinitionWord] [nvarchar](50) NULL, [DImp] [nvarchar](50) NULL, [Father] [nvarchar](50) NULL, "
                        + "[FTRS] [float] NULL, [FTRT] [float] NULL, [FTRW] [nvarchar](50) NULL, [ID2] {0}(255) NULL, [ID3] {0}(255) NULL, "
                        + "[ItemName] {0}(255) NULL, [Picture] [image] NULL, [PRC_IsOfficial] [bit] NULL, [PRC_PictureMissedColor] {0}(255) NULL, [PRTY_FK_CRD_PK] {0}(255) NULL, "
                        + "[Quan] [float] NULL, [USE3] [bit] NULL, [Val_2rw0_6] [float] NULL, [Val_2rw0_b] [float] NULL, [Val_2rw0_p] [float] NULL, "
                        + "[Val_2rw1_2] [float] NULL, [Val_2rw1_3] [float] NULL, [Val_2rw1_4] [float] NULL, [Val_2rw1_5] [float] NULL, [Val_2rw1_6] [float] NULL, "
                        + "[Val_2rw1_7] [float] NULL, [Val_2rw1_b] [float] NULL, [Val_2rw1_n] [float] NULL, [Val_2rw1_p] [float] NULL, [Val_2rw2_6] [float] NULL, "
                        + "[Val_2rw2_b] [float] NULL, [Val_2rw2_p] [float] NULL, [Val_2rw3_b] [float] NULL, [Val_2rw3_p] [float] NULL, [Val_2rwl_1] [float] NULL, "
                        + "[Val_2tx0] [nvarchar](50) NULL, [الباركود] {0}(255) NULL, [السمك] [float] NULL, [الطول] [float] NULL, [الكمية] [float] NULL, "
                        + "[الوحدة] {0}(255) NULL";
                    break;
                case TablesEnum.ItemsMonitoring: // FrmEnumerateAgain
                    Cols = "[Monitor] {0}(255) NULL";
                    break;
                case TablesEnum.ItemsMoves: // FrmEnumerateAgain
                    Cols = "[Book] {0}(255) NULL";
                    break;
                case TablesEnum.ItemsReport: // ModelsPreview_Compare
                    Cols = "[ProductionSerial] {0}(255) NULL";
                    break;
                case TablesEnum.itemsvaluestmp: // ImportExternalData
                    Cols = "[TmpDataID] [int] NULL";
                    break;
                case TablesEnum.ItemTree: // FrmPricingManagement
                    Cols = "[ItemCode] [nvarchar](50) NULL";
                    break;
                case TablesEnum.ItemUnits: // ItemsCards
                    Cols = "[ItemGuide] [nvarchar](50) NULL, [UnitBarcode] {0}(255) NULL";
                    break;
                case TablesEnum.Itm: // RpDepreciationOperations
                    Cols = "[Descr] {0}(255) NULL, [ItemNo] {0}(255) NULL, [ItemSN] {0}(255) NULL, [LogRef] {0}(255) NULL, [SrcCurr] {0}(255) NULL";
                    break;
                case TablesEnum.ITMG: // InformationsForm
                    Cols = "[ITCD] {0}(255) NULL";
                    break;
                case TablesEnum.ITSTR: // InformationsForm
                    Cols = "[Amount] [float] NULL, [ITCD] {0}(255) NULL, [StrNm] {0}(255) NULL";
                    break;
                case TablesEnum.Jobs: // Receiver
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AgentName] {0}(255) NULL, [Picture] [image] NULL, [txCardNumber] [float] NULL, "
                        + "[txMail] {0}(255) NULL, [TxPhone2] {0}(255) NULL, [تلفون] {0}(255) NULL, [ملاحظات] {0}(MAX) NULL, [نقال] {0}(255) NULL";
                    break;
                case TablesEnum.jou_det: // TrialBalanceXtr
                    Cols = "[crncy_cod] {0}(255) NULL, [jdt_dat] {0}(255) NULL, [jdt_num] [int] NULL";
                    break;
                case TablesEnum.jou_mst: // TrialBalanceXtr
                    Cols = "[acc_typ] [float] NULL";
                    break;
                case TablesEnum.jou_mst1: // TrialBalanceXtr
                    Cols = "[acc_cod] {0}(255) NULL, [crncy_cod] {0}(255) NULL, [crt] [float] NULL, [dbt] [float] NULL";
                    break;
                case TablesEnum.Journal: // AgentsBalances
                    Cols = "[IsActive] [float] NULL, [OpDate] [datetime] NULL, [OpNbr] {0}(255) NULL";
                    break;
                case TablesEnum.JQFacts: // DailyActivity
                    Cols = "[AccountID] [int] NULL, [CurID] [int] NULL";
                    break;
                case TablesEnum.Jr: // FrmDailyEntries
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [a_Acc] {0}(255) NULL, [a_aux1] {0}(255) NULL, [a_Currency] {0}(255) NULL, "
                        + "[a_CurrencyAUX] [nvarchar](50) NULL, [a_CurrencyRate] [float] NULL, [a_DataDate] [float] NULL, [Id] [int] NULL, [IdJr] {0}(255) NULL";
                    break;
                case TablesEnum.LaptikaTransfer: // FrmEnumerateAgain
                    Cols = "[SynTable] {0}(255) NULL";
                    break;
                case TablesEnum.LastPublicSituation: // SingleBond
                    Cols = "[BcName] {0}(255) NULL, [DefPrintTp] {0}(255) NULL";
                    break;
                case TablesEnum.LastRefinements: // FrmBeginningCard
                    Cols = "[cemployeeguid] [nvarchar](50) NULL, [CGUID] [nvarchar](50) NULL, [nIsActive] [float] NULL, [nsnBlocked] [float] NULL, [ntbcontrolstatus] [int] NULL, "
                        + "[sAlterCode] {0}(255) NULL, [sParentGUID] [nvarchar](50) NULL, [tMmtAdditionalDate] [datetime] NULL, [tMmtClosureDate] [datetime] NULL";
                    break;
                case TablesEnum.lnc_contractedovertime: // HrContractedOvertime
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [lnc_activated] [bit] NULL, [lnc_condition] {0}(255) NULL, [lnc_equation] {0}(255) NULL, "
                        + "[lnc_fromdate] [float] NULL, [lnc_name] {0}(255) NULL, [lnc_number] [float] NULL, [lnc_permanencecard] [nvarchar](50) NULL, [lnc_todate] [float] NULL, [cbo_activitydomains] {0}(255) NULL";
                    break;
                case TablesEnum.log_form: // FrmCoachCard
                    Cols = "[photo1] {0}(255) NULL, [WindowKey] [float] NULL";
                    break;
                case TablesEnum.M1: // ImportAttendanceLogs
                    Cols = "[Mkndkam] {0}(255) NULL, [PNEDATE] [datetime] NULL, [PNEZMAN] {0}(255) NULL, [PNSMJM] {0}(255) NULL";
                    break;
                case TablesEnum.MainSetting: // FrmMainPage
                    Cols = "[DefaultCurrencyNumber] [int] NULL, [HideColumnPassword] {0}(255) NULL, [MainAccount] [int] NULL, [ShowBasicColumns] {0}(255) NULL, [ShowHideColumns] {0}(255) NULL, "
                        + "[ShowOptionalColumns] {0}(255) NULL";
                    break;
                case TablesEnum.MainTable: // ExpensesDistributionProcesses
                    Cols = "[AccountID] {0}(255) NULL, [ENTRYKEY] {0}(255) NULL, [GuidID] {0}(255) NULL, [ORDERFIELD] {0}(255) NULL";
                    break;
                case TablesEnum.Maintenance_Attachments: // Receipt
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Goods] {0}(255) NULL, [Notes] {0}(MAX) NULL, [Store] {0}(255) NULL, [Tp] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Maintenance_Damages: // Receipt
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Custom] [bit] NULL, [Notes] {0}(MAX) NULL, [Tp] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Maintenance_Items: // Receipt
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Description] {0}(MAX) NULL, [MainField] [nvarchar](50) NULL, [Price] [float] NULL, [Quant] [float] NULL, "
                        + "[Tp] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Maintenance_Services: // Receipt
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [AmountD] [float] NULL, [Custom] [bit] NULL, [Goods] [nvarchar](50) NULL, [Notes] {0}(MAX) NULL, "
                        + "[Service] {0}(255) NULL, [Tp] [nvarchar](50) NULL";
                    break;
                case TablesEnum.MainView: // PointOfSaleManagment
                    Cols = "[Guide] [nvarchar](50) NULL, [MID] [int] NULL, [Nd] [float] NULL";
                    break;
                case TablesEnum.ManufactureModels: // ManufactureModel
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Active] {0}(255) NULL, [Branch] {0}(255) NULL, [CostCenter] {0}(255) NULL, "
                        + "[Currency] {0}(255) NULL, [Date] [datetime] NULL, [Description] {0}(MAX) NULL, [ItemCode] {0}(255) NULL, [LatinName] {0}(255) NULL, "
                        + "[MainMainModel] {0}(255) NULL, [MainModel] {0}(255) NULL, [ManufactureExpensesDetail] {0}(255) NULL, [Name] {0}(255) NULL, [Project] {0}(255) NULL, "
                        + "[Rate] {0}(255) NULL, [Serial] {0}(255) NULL";
                    break;
                case TablesEnum.Manufacturing_Stages: // ManufatureBillStages
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Manufacturing_StageID] [int] NULL, [Manufacturing_UsedSetting] {0}(255) NULL";
                    break;
                case TablesEnum.ManufacturingStages: // ProductionOrderList
                    Cols = "[name] {0}(255) NULL, [Number] [int] NULL";
                    break;
                case TablesEnum.ManufacutreBills: // ProductionOrder
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Agent] [nvarchar](50) NULL, [BillDate] [float] NULL, [BillDate2] [float] NULL, "
                        + "[Branch] [nvarchar](50) NULL, [Code] [float] NULL, [CostCenter] [nvarchar](50) NULL, [ManFactDate] [float] NULL, [ManFactStart] [float] NULL, "
                        + "[Note] {0}(MAX) NULL, [Project] [nvarchar](50) NULL, [Store] [nvarchar](50) NULL, [UpdatNote] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Materials: // PtPrintBarcode
                    Cols = "[BillMatKe] {0}(255) NULL, [BillType] {0}(255) NULL, [PrpsNumber] [int] NULL";
                    break;
                case TablesEnum.Mc_Account: // FrmMaintenanceSettings
                    Cols = "[ReceiverKey] {0}(255) NULL, [TechnicalsGroup] {0}(255) NULL, [TechnicalsGroupWord] {0}(255) NULL";
                    break;
                case TablesEnum.Mc_Cards: // FrmMaintenanceSettings
                    Cols = "[CardType] [int] NULL, [Group2] [int] NULL, [IsDeleted] [float] NULL";
                    break;
                case TablesEnum.Mensajes: // MessagesCategories
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Descripcion] {0}(255) NULL, [Nombre] {0}(255) NULL, [LOCALCOMPANY] {0}(255) NULL";
                    break;
                case TablesEnum.MessageData: // MessageBuilder
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Address] {0}(MAX) NULL, [GroupId] [nvarchar](50) NULL, [Name] {0}(255) NULL, "
                        + "[Pass] {0}(255) NULL, [Password] {0}(255) NULL, [Sender] {0}(255) NULL, [TxMessage] {0}(255) NULL, [Type] {0}(255) NULL, "
                        + "[UserName] {0}(255) NULL, [F12] {0}(255) NULL";
                    break;
                case TablesEnum.MethodChilds: // ModelsPreview_Compare
                    Cols = "[NormalConverter] [float] NULL, [ParentID] {0}(255) NULL";
                    break;
                case TablesEnum.Methods: // ModelsPreview_Compare
                    Cols = "[Method] {0}(255) NULL";
                    break;
                case TablesEnum.MKT_AgentsWants: // AgentsWants
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [ROW_ID] [nvarchar](50) NULL, [عنوان] {0}(255) NULL";
                    break;
                case TablesEnum.mnudrs: // SalariesReport
                    Cols = "[AccountID] [int] NULL, [MainNumID] [int] NULL";
                    break;
                case TablesEnum.MnufcOrRp: // ProductionOrderList
                    Cols = "[CatgrCode] {0}(255) NULL, [Code] {0}(255) NULL, [OrRwCode] {0}(255) NULL";
                    break;
                case TablesEnum.MonitoringControls: // FrmOptions
                    Cols = "[MC_FormName] {0}(255) NULL";
                    break;
                case TablesEnum.Monituring: // FrmEnumerateAgain
                    Cols = "[Date] [datetime] NULL";
                    break;
                case TablesEnum.MUnit: // FrmPricingManagement
                    Cols = "[HasParent] {0}(255) NULL, [ItemCode] {0}(255) NULL, [MainUnit] [float] NULL";
                    break;
                case TablesEnum.MyFunctions: // FrmPricingManagement
                    Cols = "[Filtr] {0}(255) NULL, [Form] {0}(255) NULL";
                    break;
                case TablesEnum.NAgents: // EmployeesCards
                    Cols = "[Begining] {0}(255) NULL, [Guid] [nvarchar](50) NULL";
                    break;
                case TablesEnum.NBarcodeFinderSettings: // AdvancedChecklist
                    Cols = "[Level] [int] NULL, [LevelName] {0}(255) NULL";
                    break;
                case TablesEnum.NormalAccounts: // FrmCoachCard
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Accountcode] [nvarchar](50) NULL, [AccountText] {0}(255) NULL, [AgentName] {0}(255) NULL, "
                        + "[BirthDate] [float] NULL, [CardNumber] [float] NULL, [CarrerType] {0}(255) NULL, [FulllAdress] {0}(255) NULL, [Hour] [float] NULL, "
                        + "[HourRate] [float] NULL, [Image] [image] NULL, [Level] {0}(255) NULL, [Mail] {0}(255) NULL, [Mobile] {0}(255) NULL, "
                        + "[Nationality] {0}(255) NULL, [NationalNumber] {0}(255) NULL, [Person] [bit] NULL, [Phone] {0}(255) NULL, [Phone2] {0}(255) NULL, "
                        + "[Remarks] {0}(MAX) NULL, [Total] [float] NULL, [WorkHour] {0}(255) NULL, [WorkPlace] {0}(255) NULL";
                    break;
                case TablesEnum.NVacations: // EmployeesCards
                    Cols = "[an] {0}(255) NULL";
                    break;
                case TablesEnum.ObdavoComponents: // FrmTouchPOS
                    Cols = "[ComponentName] {0}(255) NULL, [Orders] {0}(255) NULL, [SubCategory] {0}(255) NULL";
                    break;
                case TablesEnum.obdavoCostCenterUse: // FrmWantCource
                    Cols = "[ItemNumCedit] [float] NULL, [ItemNumCeditRt] [float] NULL, [ItemNumDepit] [float] NULL, [ItemNumDepitRt] [float] NULL";
                    break;
                case TablesEnum.obdavoCourses: // FrmWantCource
                    Cols = "[CC_CostCenterDesc] {0}(255) NULL, [CO_CustomerCard] {0}(255) NULL, [DE_DescID] {0}(255) NULL, [i_WhenEdit] {0}(255) NULL";
                    break;
                case TablesEnum.ObdavoItemsHierarchy: // GroupsCards
                    Cols = "[GroupName] {0}(255) NULL, [PrintingOrder] [int] NULL";
                    break;
                case TablesEnum.OffersCards: // OffersCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AgentAddressId] [nvarchar](50) NULL, [AgentBranchId] [nvarchar](50) NULL, [AgentCategory1] [nvarchar](50) NULL, "
                        + "[AgentCategory2] [nvarchar](50) NULL, [AgentCostCenterId] [nvarchar](50) NULL, [AgentId] [nvarchar](50) NULL, [AgentProjectId] [nvarchar](50) NULL, [AgentsGroupId] [nvarchar](50) NULL, "
                        + "[BillTotal] [float] NULL, [BranchId] [nvarchar](50) NULL, [Code] [float] NULL, [CostCenterId] [nvarchar](50) NULL, [EndIn] [float] NULL, "
                        + "[EndTime] [datetime] NULL, [GiftsField] [bit] NULL, [GiftsIsTotals] [bit] NULL, [GiftsQty] [float] NULL, [GiftsUseType] {0}(255) NULL, "
                        + "[IsActive] [bit] NULL, [ItemsIsTotals] [bit] NULL, [ItemsQty] [float] NULL, [ItemsUseType] {0}(255) NULL, [MaxUsesCount] [float] NULL, "
                        + "[OfferDate] [float] NULL, [OfferDiscount] [float] NULL, [OfferName] {0}(255) NULL, [OfferType] {0}(255) NULL, [ProjectId] [nvarchar](50) NULL, "
                        + "[RepeatCount] [float] NULL, [StartIn] [float] NULL, [StartTime] [datetime] NULL, [Stopped] [bit] NULL";
                    break;
                case TablesEnum.Opens: // FrmCourseAttendanceView
                    Cols = "[CodeSusg] {0}(255) NULL, [EndTime] [datetime] NULL, [StartTime] [datetime] NULL";
                    break;
                case TablesEnum.OperationsBuilder: // FrmOperationsBuilder
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [BillType] [bit] NULL, [BondCode] [nvarchar](50) NULL, [Code] {0}(255) NULL, "
                        + "[FirstAccCode] [nvarchar](50) NULL, [Name] {0}(255) NULL, [SecondAccCode] [nvarchar](50) NULL";
                    break;
                case TablesEnum.OPERATIONSTABLE: // ExpensesDistributionProcesses
                    Cols = "[CHDocFi_WConfirm] {0}(255) NULL, [CHDOCFIELD] {0}(255) NULL, [CITEMCOST] [float] NULL, [CODE] {0}(255) NULL, [ed] [float] NULL, "
                        + "[ENTRYKEY] {0}(255) NULL, [ISCONFIRM] [int] NULL, [OPERATIONNUM] [int] NULL, [OPERATIONNUMIN] {0}(255) NULL, [TYPEID] [int] NULL";
                    break;
                case TablesEnum.OPERATIONSVIEW: // ExpensesDistributionProcesses
                    Cols = "[CITEMCOST] [float] NULL, [CODE] {0}(255) NULL, [OPERATIONNUM] [int] NULL, [OPERATIONNUMIN] {0}(255) NULL, [STATE] [float] NULL, "
                        + "[TYPEID] [int] NULL";
                    break;
                case TablesEnum.ORDERBYFIELD: // ExpensesDistributionProcesses
                    Cols = "[CHDOCFIELD] {0}(255) NULL, [ENTRYKEY] {0}(255) NULL, [ISCONFIRM] [int] NULL, [OPERATIONNUMIN] {0}(255) NULL, [TYPEID] [int] NULL";
                    break;
                case TablesEnum.OrderDetails: // PointOfSaleManagment
                    Cols = "[OrderID] [int] NULL, [Quantity] [float] NULL";
                    break;
                case TablesEnum.Orders: // FrmDashBoard, FrmTouchPOS, RpFinancialAgentStatement, ServiceBill
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Agent] [nvarchar](50) NULL, [Bill_Type] {0}(255) NULL, [BillSrl] {0}(255) NULL, "
                        + "[BillType] {0}(255) NULL, [CenterCode] [nvarchar](50) NULL, [Code] [float] NULL, [CrDate] [datetime] NULL, [CrUser] {0}(255) NULL, "
                        + "[DinningTable] [float] NULL, [Done] [float] NULL, [DownPayment] [float] NULL, [dsc] {0}(255) NULL, [InDate] [float] NULL, "
                        + "[IsClose] [int] NULL, [OperationKey] [nvarchar](50) NULL, [Ord_ID] {0}(255) NULL, [OrderCode] {0}(255) NULL, [OrderNumber] [int] NULL, [Posted] [float] NULL, "
                        + "[Rest] [float] NULL, [StrCode] {0}(255) NULL, [TotalQty] [float] NULL, [TotalRelRow] {0}(255) NULL, [UniqNum] [int] NULL, "
                        + "[VchrDate] [datetime] NULL";
                    break;
                case TablesEnum.Orders1: // FrmEnumerateAgain
                    Cols = "[DoDate] [datetime] NULL, [Sh] {0}(255) NULL";
                    break;
                case TablesEnum.OrdersSetting: // FrmSalarySlip
                    Cols = "[TypeID] {0}(255) NULL";
                    break;
                case TablesEnum.PannelMessages: // FrmNotificationsMessages
                    Cols = "[Category] {0}(255) NULL";
                    break;
                case TablesEnum.PannelMessageTitle: // FrmNotificationsMessages
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Date] [float] NULL, [ID] [nvarchar](50) NULL, [Note] {0}(MAX) NULL, "
                        + "[Number] [float] NULL, [System] [bit] NULL, [Title] {0}(255) NULL, [User] [nvarchar](50) NULL";
                    break;
                case TablesEnum.PannelMUserTemp: // FrmNotificationsMessages
                    Cols = "[Value] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Papers: // JournalEntry
                    Cols = "[PaperKey] {0}(255) NULL, [paperNumber] [int] NULL, [Statement] {0}(255) NULL";
                    break;
                case TablesEnum.PayTerms: // ImportExternalData
                    Cols = "[PayTermID] [int] NULL, [PayTermValue] [float] NULL";
                    break;
                case TablesEnum.Periods: // FrmSportCard
                    Cols = "[Guide] [nvarchar](50) NULL, [Nm] {0}(255) NULL";
                    break;
                case TablesEnum.Personal: // FrmUsersGroupsAdministration
                    Cols = "[_Code] {0}(255) NULL, [Name] {0}(255) NULL";
                    break;
                case TablesEnum.POSGuide: // PointOfSaleManagment
                    Cols = "[Guide] [nvarchar](50) NULL, [PrntForm] {0}(255) NULL";
                    break;
                case TablesEnum.POSName: // FrmTouchPOS: a touch POS's row (ID its key, the form's name) and its bill's row (ID the first's BillID)
                    Cols = "[ID] [nvarchar](50) NULL, [BillID] [nvarchar](50) NULL, [MyType] [bit] NULL, [BackGroundTp] [nvarchar](50) NULL, [Currency_Name] [nvarchar](50) NULL, "
                        + "[ClTp] [nvarchar](50) NULL, [Posted] [bit] NULL, [BandTp] {0}(255) NULL, [CALC_REFLECT] {0}(MAX) NULL, [ctg_no] [int] NULL, "
                        + "[ctg_no1] [int] NULL, [ctg_no2] [int] NULL, [ctg_no3] [int] NULL, [ctg_no4] [int] NULL, [UserID] [int] NULL, "
                        + "[Guide] [nvarchar](50) NULL, [ST_TYPE] [int] NULL, [ItmBarCode] [int] NULL, [POSType] [int] NULL, [Pos] [int] NULL, "
                        + "[AddOnAnyButton] [bit] NULL, [MergeSameItems] [bit] NULL";
                    break;
                case TablesEnum.POSPayTypes: // FrmTouchPOS
                    Cols = "[POSName] {0}(255) NULL";
                    break;
                case TablesEnum.POSS: // PointOfSaleManagment
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Bill] [nvarchar](50) NULL, [Bill2] [nvarchar](50) NULL, [BilllTypePost] {0}(255) NULL, "
                        + "[BillType] {0}(255) NULL, [BillType2] {0}(255) NULL, [BranchName] {0}(255) NULL, [CashAcc] [nvarchar](50) NULL, [CashBranch] [nvarchar](50) NULL, "
                        + "[Code] {0}(255) NULL, [DefAccountType] [bit] NULL, [DefaultBranch] [nvarchar](50) NULL, [DefaultCostCenter] [nvarchar](50) NULL, [DefaultProject] [nvarchar](50) NULL, "
                        + "[DefPayType] {0}(255) NULL, [GroupCode] {0}(255) NULL, [GroupName] {0}(255) NULL, [HisNmberFomate] {0}(255) NULL, [HisTmp] [nvarchar](50) NULL, "
                        + "[LatinBranchName] {0}(255) NULL, [LatinGroupName] {0}(255) NULL, [Name] {0}(255) NULL, [NPrint] {0}(255) NULL, [NRecord] {0}(255) NULL, "
                        + "[PostPrnt] [nvarchar](50) NULL, [POSType] {0}(255) NULL, [PriceClass] [nvarchar](50) NULL, [PriceName2] {0}(255) NULL, [PriceType] {0}(255) NULL, "
                        + "[Prnt] [nvarchar](50) NULL, [ProcBillCreditBill] [nvarchar](50) NULL, [ProcBillCreditBill2] [nvarchar](50) NULL, [ProcTax0] [nvarchar](50) NULL, [ProcTax1] [nvarchar](50) NULL, "
                        + "[ProcTax10] [nvarchar](50) NULL, [ProcTax2] [nvarchar](50) NULL, [ProcTax4] [nvarchar](50) NULL, [SrhCode] {0}(255) NULL, [StoreName] [nvarchar](50) NULL, "
                        + "[Tel] {0}(255) NULL, [UseBilAcc] [float] NULL, [WindowForm] {0}(255) NULL";
                    break;
                case TablesEnum.POSSets: // FrmOnlinePOS
                    Cols = "[ativo] [float] NULL, [ipAdress] {0}(255) NULL, [IpId] [int] NULL, [POSID] [int] NULL, [POSName] {0}(255) NULL";
                    break;
                case TablesEnum.PrAcc: // ClosingAccountReport
                    Cols = "[ACCODE] {0}(255) NULL, [ACHeSIDE] {0}(255) NULL, [ACID] [int] NULL, [ACmID] [int] NULL, [AFLD] {0}(255) NULL, "
                        + "[Blnce] {0}(255) NULL, [Cod] {0}(255) NULL, [CrBlnce] {0}(255) NULL, [DbBlnce] {0}(255) NULL, [DeffName] {0}(255) NULL, "
                        + "[ECBlnce] {0}(255) NULL, [EDBBlnce] {0}(255) NULL, [ENDBlnce] {0}(255) NULL, [ENDTBlnce] {0}(255) NULL, [hide] [bit] NULL, "
                        + "[INACTIVE] {0}(255) NULL, [latinName] {0}(255) NULL, [LName] {0}(255) NULL, [Me] {0}(255) NULL, [Me2] {0}(255) NULL, "
                        + "[Me3] {0}(255) NULL, [Me4] {0}(255) NULL, [Me5] {0}(255) NULL, [Mi] {0}(255) NULL, [Mi2] {0}(255) NULL, "
                        + "[Mi3] {0}(255) NULL, [Mi4] {0}(255) NULL, [Mi5] {0}(255) NULL, [Nam] {0}(255) NULL, [Note] {0}(255) NULL, "
                        + "[status] {0}(255) NULL, [TBlnce] {0}(255) NULL, [US] {0}(255) NULL";
                    break;
                case TablesEnum.PRICES_TYPE: // AdvancedChecklist
                    Cols = "[ITEM_ID] [int] NULL";
                    break;
                case TablesEnum.Prin_CardOption: // FrmDailyEntries
                    Cols = "[FormNmae] {0}(255) NULL";
                    break;
                case TablesEnum.Prin_JrNeedSave: // FrmDailyEntries
                    Cols = "[IdJr] {0}(255) NULL";
                    break;
                case TablesEnum.PrntType: // PointOfSaleManagment
                    Cols = "[PrintType] {0}(255) NULL, [Word] {0}(255) NULL";
                    break;
                case TablesEnum.Process: // AdditionsandDeductions, FrmMainPage
                    Cols = "[Description] {0}(255) NULL, [GUIdProcess] {0}(255) NULL, [ProcessNumber] [int] NULL, [TbSources] {0}(255) NULL, [TbTargets] {0}(255) NULL";
                    break;
                case TablesEnum.Processes: // FrmEventsViewer
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [KeyDescr] {0}(255) NULL, [nSort] {0}(255) NULL";
                    break;
                case TablesEnum.PRODUCT_INFO: // FrmOptions
                    Cols = "[PRODUCT_ID] [int] NULL";
                    break;
                case TablesEnum.PRODUCT_TYPE: // FrmOptions
                    Cols = "[STUDY_TYPE_ID] [int] NULL, [STUDY_TYPE_NAME] {0}(255) NULL";
                    break;
                case TablesEnum.PRODUCTS_UNITS: // FrmOptions
                    Cols = "[AABBCCDD] {0}(255) NULL, [CM] {0}(255) NULL, [Code] {0}(255) NULL, [CODEUNIT] [float] NULL, [CU] [float] NULL, "
                        + "[NSK] {0}(255) NULL, [QuNu] {0}(255) NULL, [TYPE] [int] NULL, [UNIT] {0}(255) NULL";
                    break;
                case TablesEnum.Proj: // InformationsForm
                    Cols = "[PROJ] {0}(255) NULL";
                    break;
                case TablesEnum.projectsss: // FrmCourseRecipt
                    Cols = "[Account] [int] NULL, [number] [int] NULL";
                    break;
                case TablesEnum.projecttrees: // FrmCourseRecipt
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [card_number] [int] NULL, [ParentValue] [float] NULL, [ValueType] {0}(255) NULL";
                    break;
                case TablesEnum.PRTRANS: // PtPrintBarcode
                    Cols = "[BillType] {0}(255) NULL";
                    break;
                case TablesEnum.Purchases_Sales: // RentBillManagment
                    Cols = "[BarCode] {0}(255) NULL, [TransGuide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Q_BondState: // FrmContract
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY";
                    break;
                case TablesEnum.Rate: // WithdrawalBond
                    Cols = "[DateGuide] [nvarchar](50) NULL, [Value] [float] NULL";
                    break;
                case TablesEnum.REBills: // RestaurantsTypesManagment
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [BillName] {0}(255) NULL, [Descr] {0}(255) NULL, [PrintTemplate] [nvarchar](50) NULL, "
                        + "[PrjCode] [nvarchar](50) NULL, [BillType] {0}(255) NULL";
                    break;
                case TablesEnum.RefCostCenters: // XtrAccountGuide
                    Cols = "[Number] [int] NULL, [RefNumber] [int] NULL";
                    break;
                case TablesEnum.REGroup: // RestaurantsTypesManagment
                    Cols = "[GuidBill] {0}(255) NULL";
                    break;
                case TablesEnum.ReportCardControls: // RestaurantView
                    Cols = "[ControlType] {0}(255) NULL, [Cr] {0}(255) NULL, [Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.ReportProperty: // RestaurantView
                    Cols = "[ControlID] [int] NULL";
                    break;
                case TablesEnum.Reports: // ReportBuilder
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [CkTotal] {0}(255) NULL, [CkUnUsed] {0}(255) NULL, [Rc] {0}(255) NULL, "
                        + "[RpIndex] {0}(255) NULL, [RpName] {0}(255) NULL, [RpView] {0}(255) NULL";
                    break;
                case TablesEnum.ReportTemplate: // FrmUsersGroupsAdministration
                    Cols = "[CustomType] [int] NULL, [IsDeleted] [float] NULL, [MainGroup] {0}(255) NULL, [TemplateGroup] {0}(255) NULL, [Title] {0}(255) NULL";
                    break;
                case TablesEnum.Restaurant_OrderedItems: // RestaurantView
                    Cols = "[CardGuide] [nvarchar](50) NULL, [entrydate] [datetime] NULL";
                    break;
                case TablesEnum.Restaurant_Permissions: // RestaurantView
                    Cols = "[CardGuide] [nvarchar](50) NULL, [GroupCutstome] {0}(255) NULL";
                    break;
                case TablesEnum.Restaurant_Users: // RestaurantView
                    Cols = "[Available] [int] NULL, [BProjDate] [datetime] NULL, [CardGuide] [nvarchar](50) NULL, [EntryCardGuide] [nvarchar](50) NULL, [ImageIndex] [int] NULL, "
                        + "[TypeGuide] [nvarchar](50) NULL, [UserName] {0}(255) NULL";
                    break;
                case TablesEnum.RestaurantTablesSavedObjects: // FrmTablesView
                    Cols = "[GuideCode] {0}(255) NULL, [IsOut] [float] NULL, [ItemCode] {0}(255) NULL, [TableNo] {0}(255) NULL, [TimeOfHold] {0}(255) NULL";
                    break;
                case TablesEnum.RestaurantUser: // RestaurantView
                    Cols = "[CardGuide] [nvarchar](50) NULL, [CrID] [int] NULL, [ImagePath] {0}(255) NULL, [Sort_Index] [int] NULL, [Text] {0}(MAX) NULL, "
                        + "[TypeGuide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.results: // ImportExternalData
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [FOrTable] {0}(255) NULL";
                    break;
                case TablesEnum.RSettings: // FrmPOS3
                    Cols = "[Forms] {0}(255) NULL, [UserName] {0}(255) NULL";
                    break;
                case TablesEnum.Rtns: // InventoryCheckListXtra
                    Cols = "[Cdes_Code] {0}(255) NULL, [Cdes_Name] {0}(255) NULL, [Ctrcks_Code] {0}(255) NULL, [Ctrcks_Name] {0}(255) NULL, [priceltpe_Code] {0}(255) NULL, "
                        + "[priceltpe_name] {0}(255) NULL, [Rtns_ShowDetails] {0}(255) NULL";
                    break;
                case TablesEnum.Salary: // FrmCourseRecipt
                    Cols = "[Agent] {0}(255) NULL";
                    break;
                case TablesEnum.SalarySlips: // FrmSalarySlip
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Branch] [nvarchar](50) NULL, [CardNumber] [float] NULL, [CostCenter] [nvarchar](50) NULL, "
                        + "[EmployeeID] [nvarchar](50) NULL, [FromDate] [float] NULL, [Image] [image] NULL, [NmbRate] [float] NULL, [Period] {0}(255) NULL, "
                        + "[Project] [nvarchar](50) NULL, [Salary] [float] NULL, [SrhCurrency] [nvarchar](50) NULL, [ToDate] [float] NULL";
                    break;
                case TablesEnum.SalePartBills: // ServiceBill
                    Cols = "[DefaultValue] [float] NULL, [DoNotPrint] {0}(255) NULL";
                    break;
                case TablesEnum.SatffListGeneralSalary: // EmployeesCards
                    Cols = "[EmployeeGuide] [nvarchar](50) NULL, [GeneralSetAccountsAreAdded] [int] NULL";
                    break;
                case TablesEnum.Saudvgog: // EmployeesCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Afma] {0}(255) NULL, [Arhki] [float] NULL, [Arr2] [bit] NULL, "
                        + "[Arr4] [bit] NULL, [Atkiijqo] {0}(255) NULL, [Bentobrog] [float] NULL, [Bkldctuiosy] {0}(255) NULL, [Bnbo] {0}(255) NULL, "
                        + "[By3] [bit] NULL, [By4] [bit] NULL, [By5] [bit] NULL, [Caidem] [float] NULL, [Ccdd] [bit] NULL, "
                        + "[Ciolu] {0}(255) NULL, [Dasv] [bit] NULL, [Dhrsosdpzc] [float] NULL, [Dntouhks1] [nvarchar](50) NULL, [Dntqxwdsj] [nvarchar](50) NULL, "
                        + "[Dtkvg] {0}(255) NULL, [Duts] {0}(255) NULL, [Eiy_mqewkz] [float] NULL, [Fffiby] [bit] NULL, [Glbmlvjpyu] [float] NULL, "
                        + "[Gqiqhguw] [float] NULL, [Hefx] [bit] NULL, [Jejoebm] {0}(255) NULL, [Kzcoh] [nvarchar](50) NULL, [Lgojvm] [nvarchar](50) NULL, "
                        + "[Lnbcw1] [nvarchar](50) NULL, [Lnbcw2] [nvarchar](50) NULL, [Lnbcw3] [nvarchar](50) NULL, [Lnbcw4] [nvarchar](50) NULL, [Lnbcw5] [nvarchar](50) NULL, "
                        + "[Lnxrk] {0}(255) NULL, [Madd5] [bit] NULL, [Mfbzjc] [float] NULL, [Mfzce] {0}(255) NULL, [Ohxvedmx] [nvarchar](50) NULL, "
                        + "[Oo_aeafw] [float] NULL, [Pdy] [nvarchar](50) NULL, [Petiyzw] [nvarchar](50) NULL, [PQ] {0}(255) NULL, [Rezlvwm] {0}(255) NULL, "
                        + "[Rleihykqct] [nvarchar](50) NULL, [Tsiltop] {0}(255) NULL, [XjiuEpabst] [nvarchar](50) NULL, [Xszdm] [image] NULL, [Znllomdd] [float] NULL";
                    break;
                case TablesEnum.SCTSTIMPLOY: // FrmTeachers
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Acc] [nvarchar](50) NULL, [Address] {0}(MAX) NULL, [AgentName] {0}(255) NULL, "
                        + "[ApDept] {0}(255) NULL, [BrtchCat] [nvarchar](50) NULL, [BrthDt] [float] NULL, [CardNumber] [float] NULL, [Dscrp] {0}(255) NULL, "
                        + "[Level] {0}(255) NULL, [Mail] {0}(255) NULL, [Mobile] {0}(255) NULL, [Nat] {0}(255) NULL, [NatIdNo] {0}(255) NULL, "
                        + "[Phone] {0}(255) NULL, [Phone2] {0}(255) NULL, [Pic] [image] NULL, [Prcntge] [float] NULL, [PrcntgeGrad] [float] NULL, "
                        + "[PrcntgeProfs] [float] NULL, [Prjct] [nvarchar](50) NULL, [SerComt] [nvarchar](50) NULL, [StTy] [bit] NULL, [WrkPlc] {0}(255) NULL";
                    break;
                case TablesEnum.SD_Years: // FrmOptions
                    Cols = "[Activity_Date] [datetime] NULL";
                    break;
                case TablesEnum.SectionsTable: // SectionCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AgentField] [nvarchar](50) NULL, [CodeField] {0}(255) NULL, [MainAccountField] [nvarchar](50) NULL, "
                        + "[MainGroupField] [nvarchar](50) NULL, [NameField] {0}(255) NULL, [NotesField] {0}(255) NULL";
                    break;
                case TablesEnum.selectedstorages: // InventoryCheckListXtra
                    Cols = "[StoreCode] {0}(255) NULL";
                    break;
                case TablesEnum.SeqBond: // FrmUsersGroupsAdministration
                    Cols = "[Code] {0}(255) NULL, [IsDeleted] [float] NULL, [MainGroup] {0}(255) NULL, [SequenceCode] {0}(255) NULL, [Title] {0}(255) NULL";
                    break;
                case TablesEnum.Service_Bill: // ServiceBill
                    Cols = "[Deleted] [float] NULL";
                    break;
                case TablesEnum.Service_Discounts: // ServiceBill
                    Cols = "[Service_Discounts_Code] {0}(255) NULL";
                    break;
                case TablesEnum.Servicing: // FrmBill
                    Cols = "[BillGuid] [nvarchar](50) NULL, [OrderGuid] [nvarchar](50) NULL, [Quantity] [float] NULL, [StartOrderGuid] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Setting: // RpAssetsAccountsReport
                    Cols = "[F22] {0}(255) NULL";
                    break;
                case TablesEnum.SettingsFields: // SalariesReport
                    Cols = "[SetType] [int] NULL";
                    break;
                case TablesEnum.SimpleAccountingValues: // SingleBond
                    Cols = "[AccountCredit] [float] NULL, [AccountDebit] [float] NULL";
                    break;
                case TablesEnum.SingleBondAccounts: // SingleBond
                    Cols = "[BcName] {0}(255) NULL, [Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.SingleBondTb: // ScheduleReceivables
                    Cols = "[EntryName] {0}(255) NULL";
                    break;
                case TablesEnum.slBillsView: // RpItemsProfit
                    Cols = "[Id] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [DocType] [int] NULL, [DocValue] [float] NULL, [GoodID] [int] NULL";
                    break;
                case TablesEnum.SlipTypes: // FrmSlipTypes
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Account] [nvarchar](50) NULL, [AutoGenerate] [bit] NULL, [CardNumber] [float] NULL, "
                        + "[Currency] [nvarchar](50) NULL, [Description] {0}(MAX) NULL, [LatinName] {0}(255) NULL, [Name] {0}(255) NULL, [PayrollBond] [nvarchar](50) NULL, "
                        + "[Side] {0}(255) NULL, [GDICCounter] {0}(255) NULL";
                    break;
                case TablesEnum.SomeSentences: // FrmEnumerateAgain
                    Cols = "[SomeSentence] {0}(255) NULL";
                    break;
                case TablesEnum.SomeValuesProperties: // FrmEnumerateAgain
                    Cols = "[Value] [float] NULL";
                    break;
                case TablesEnum.SP_Cources: // FrmHallReservations
                    Cols = "[Cap6] {0}(255) NULL, [CID] [int] NULL, [EDate] [datetime] NULL, [GoDate] [datetime] NULL, [InSet] {0}(255) NULL, "
                        + "[IsExam] {0}(255) NULL, [Roll0] {0}(255) NULL, [Roll1] {0}(255) NULL, [Roll2] {0}(255) NULL, [Roll3] {0}(255) NULL, "
                        + "[Roll4] {0}(255) NULL, [Roll5] {0}(255) NULL, [Roll6] {0}(255) NULL, [S4] {0}(255) NULL, [S5] {0}(255) NULL, "
                        + "[S6] {0}(255) NULL";
                    break;
                case TablesEnum.SP_CourcesTable: // FrmHallReservations
                    Cols = "[CID] [int] NULL";
                    break;
                case TablesEnum.SP_Halls: // FrmHallReservations
                    Cols = "[Cap21] {0}(255) NULL, [Cap5] {0}(255) NULL, [Cap6] {0}(255) NULL, [GUDate] [datetime] NULL, [Mnem] {0}(255) NULL, "
                        + "[Show2] {0}(255) NULL";
                    break;
                case TablesEnum.SP_Reservations: // FrmHallReservations
                    Cols = "[CID] [int] NULL, [Idea] {0}(255) NULL, [S4] {0}(255) NULL";
                    break;
                case TablesEnum.SP_TokenAttendance: // FrmHallReservations
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Active] [float] NULL, [CDate] [datetime] NULL, [CID] [int] NULL";
                    break;
                case TablesEnum.SpecialOptions: // FrmGymSettings
                    Cols = "[SPOName] {0}(255) NULL, [SPOPOID] [int] NULL, [SPOValue] [float] NULL";
                    break;
                case TablesEnum.SpParams: // ReportBuilder
                    Cols = "[TbNum] [int] NULL, [Title] {0}(255) NULL";
                    break;
                case TablesEnum.StaffListGeneralSalary: // EmployeesCards
                    Cols = "[Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Stages: // FrmStages
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID())";
                    break;
                case TablesEnum.StateGroups: // BlockCards
                    Cols = "[Color] {0}(255) NULL, [GrName] {0}(255) NULL, [GrPar1] [float] NULL";
                    break;
                case TablesEnum.Statement1: // FrmExportData
                    Cols = "[CD] {0}(255) NULL, [EmptyRow] [float] NULL";
                    break;
                case TablesEnum.stk_guides_items: // ItemsCards
                    Cols = "[quantity] [float] NULL, [UNIT2] {0}(255) NULL, [UNIT3] {0}(255) NULL";
                    break;
                case TablesEnum.StoppingCards: // StoppingCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AgentNo] {0}(255) NULL, [ContractNo] {0}(255) NULL, [CostNo] {0}(255) NULL, "
                        + "[Date] [datetime] NULL, [ExpDate] [datetime] NULL, [OrgLocationCode] {0}(255) NULL, [ProjectNo] {0}(255) NULL, [StopNo] {0}(255) NULL, "
                        + "[TxDescription] {0}(MAX) NULL";
                    break;
                case TablesEnum.stor: // InformationsForm
                    Cols = "[STOR] {0}(255) NULL";
                    break;
                case TablesEnum.StoreBills: // StockTransfare
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [CostCenter] [nvarchar](50) NULL, [DoneIn] [float] NULL, [ImagePath] [image] NULL, "
                        + "[InDate] [float] NULL, [Notes] {0}(MAX) NULL, [Number] [float] NULL, [Store] [nvarchar](50) NULL, [ToStore] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Stores: // Warehouses, XtrStoresGuide, POS (DatabaseVoids.OpenPOS: StoreType, POSType), FrmTouchPOS (ST_TYPE)
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Arabic] {0}(255) NULL, [CloseClassCode] [nvarchar](50) NULL, [Code] {0}(255) NULL, "
                        + "[Custom_1] {0}(255) NULL, [FollowUp] {0}(255) NULL, [Id] {0}(255) NULL, [IsArchived] [float] NULL, [IsForReports] [float] NULL, "
                        + "[MainStore] [nvarchar](50) NULL, [NormalClassCode] [nvarchar](50) NULL, [NotActive] [bit] NULL, [Note] {0}(MAX) NULL, [Photo] [image] NULL, "
                        + "[StM] {0}(255) NULL, [StoID] [int] NULL, [StoPar] {0}(255) NULL, [TradeClassCode] [nvarchar](50) NULL, [StoreType] [int] NULL, "
                        + "[POSFullScreen] [bit] NULL, [StoreName] {0}(255) NULL, [StoreID] [nvarchar](50) NULL, [ProjectName] {0}(255) NULL, [POSType] [int] NULL, [ST_TYPE] [int] NULL";
                    break;
                case TablesEnum.Students: // FrmCourseAttendanceView
                    Cols = "[AllowInHall] {0}(255) NULL, [CodeRecord] {0}(255) NULL, [CodeSusg] {0}(255) NULL";
                    break;
                case TablesEnum.StudentsAttendances: // FrmCourseAttendanceView
                    Cols = "[CodeRecord] {0}(255) NULL, [CodeSusg] {0}(255) NULL";
                    break;
                case TablesEnum.Subscripters: // FrmKidsSubscriptionform
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccountNumber] [nvarchar](50) NULL, [Address] {0}(MAX) NULL, [Fromated] {0}(255) NULL, "
                        + "[Graduation] {0}(255) NULL, [Idenfier] {0}(255) NULL, [Name] {0}(255) NULL, [NewSonderdly] {0}(255) NULL, [Notes] {0}(MAX) NULL, "
                        + "[Paied] [float] NULL, [Picture] [image] NULL, [االتكلفة] [float] NULL, [الاسم] {0}(255) NULL";
                    break;
                case TablesEnum.Subscription: // FrmSubscriptionsCards
                    Cols = "[CardType] {0}(255) NULL, [Cost] [float] NULL, [GCD] {0}(255) NULL";
                    break;
                case TablesEnum.SubscriptionAddition: // FrmGymAttendancesSubscription
                    Cols = "[bondRecived] [float] NULL, [BondValue] [float] NULL, [LBondRecived] [float] NULL, [LBondValue] [float] NULL";
                    break;
                case TablesEnum.SubscriptionCard: // FrmGymAttendancesSubscription
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Address] [float] NULL, [AgentID] [nvarchar](50) NULL, [Branch] [nvarchar](50) NULL, "
                        + "[CardImage] [image] NULL, [CardType] {0}(255) NULL, [CashAccountID] [nvarchar](50) NULL, [CenterID] [nvarchar](50) NULL, [CoachID] [nvarchar](50) NULL, "
                        + "[ContraAccountID] [nvarchar](50) NULL, [CurrencyID] [nvarchar](50) NULL, [CurrencyRate] [float] NULL, [DoneDate] [float] NULL, [EditDate] [float] NULL, "
                        + "[EndDate] [float] NULL, [InterestsPaid] [float] NULL, [InterestsPaidLoc] [float] NULL, [Notes] {0}(MAX) NULL, [Project] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Subscriptions: // FrmSubscriptionsCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AgAccount] {0}(255) NULL, [Agent] {0}(255) NULL, [AmountN] {0}(255) NULL, "
                        + "[CardType] {0}(255) NULL, [CashAccount] {0}(255) NULL, [CCID] {0}(255) NULL, [ContractAcc] {0}(255) NULL, [Currency] {0}(255) NULL, "
                        + "[Date] [datetime] NULL, [DoneIN] {0}(255) NULL, [ExpireDate] [datetime] NULL, [ID] {0}(255) NULL, [Rate] {0}(255) NULL, "
                        + "[Remark] {0}(MAX) NULL, [Value] {0}(255) NULL";
                    break;
                case TablesEnum.subscriptiontype: // FrmSubscriptionform
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Account] {0}(255) NULL, [amount] {0}(255) NULL, [AmountOfUse] {0}(255) NULL, "
                        + "[Code] {0}(255) NULL, [CostPrice] {0}(255) NULL, [descrption] {0}(255) NULL, [GeneralInfo1] {0}(255) NULL, [GeneralInfo2] {0}(255) NULL, "
                        + "[GeneralInfo3] {0}(255) NULL, [image] {0}(255) NULL, [imagefinger] {0}(255) NULL, [Important] {0}(255) NULL, [IsDuration] {0}(255) NULL, "
                        + "[LastDayCategory] {0}(255) NULL, [Name] {0}(255) NULL, [Notes] {0}(MAX) NULL, [Number] {0}(255) NULL, [Reserve] {0}(255) NULL, "
                        + "[subscriptiondate] [datetime] NULL, [Suspended] {0}(255) NULL";
                    break;
                case TablesEnum.SuppVals: // PointOfSaleManagment
                    Cols = "[BackColor] [float] NULL, [Guide] [nvarchar](50) NULL, [IdPOS] {0}(255) NULL, [POSCase] {0}(255) NULL";
                    break;
                case TablesEnum.SuroohehGhabz: // FrmWantCource
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AG_AgentsCards] [nvarchar](50) NULL, [CL_ClientCard] [nvarchar](50) NULL, [CL_DiscountClientCard] [nvarchar](50) NULL, "
                        + "[CO_CostCenterCard] [nvarchar](50) NULL, [CY_CurrencyCard] [nvarchar](50) NULL, [DE_DescID] [nvarchar](50) NULL, [e_EditDate] [float] NULL, [i_DoneIn] [float] NULL, "
                        + "[i_WhenEdit] {0}(255) NULL, [ItemNum] [float] NULL, [SC_SumDesc] [float] NULL, [SC_SumDescUSReal] [float] NULL, [SG_DescID] {0}(255) NULL, "
                        + "[SG_PaperPath] [image] NULL, [قيمت] [float] NULL, [يادداش] {0}(255) NULL";
                    break;
                case TablesEnum.sys7CTables: // ManufacturingForm
                    Cols = "[CT_no] {0}(255) NULL, [CT_TYPE] [int] NULL";
                    break;
                case TablesEnum.SysCashType: // ProfitabilityOfBillsItems
                    Cols = "[CashState] {0}(255) NULL, [Name] {0}(255) NULL";
                    break;
                case TablesEnum.System: // AgentsBalances, SalariesReport
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [FlowType] [int] NULL, [NumRecord] {0}(255) NULL, [UniGlobalID] [int] NULL, [User] {0}(255) NULL";
                    break;
                case TablesEnum.T_AgentGroups: // WebChatMission
                    Cols = "[Id] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [AutoCode] {0}(255) NULL";
                    break;
                case TablesEnum.T_Agents: // WebChatMission
                    Cols = "[Id] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [AgentCode] {0}(255) NULL";
                    break;
                case TablesEnum.T_BasicDefinitions: // WebChatMission
                    Cols = "[Id] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY";
                    break;
                case TablesEnum.Table_013_Total: // DueNotePapers
                    Cols = "[BankAccount] {0}(255) NULL, [PD_Date] [float] NULL, [Tr_AllowedDate] [float] NULL, [Tr_Number] [int] NULL, [Tr_Status] [int] NULL, "
                        + "[Tr_SubDoc] {0}(255) NULL, [Tr_Ukey] {0}(255) NULL, [Tr_UNKey] {0}(255) NULL";
                    break;
                case TablesEnum.Table_033_Accounts: // DueNotePapers
                    Cols = "[Ac_Code] {0}(255) NULL, [ac_latinName] {0}(255) NULL, [Ac_Name] {0}(255) NULL";
                    break;
                case TablesEnum.Table_AgentsInterests: // AgentsInterests
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [cID] [nvarchar](50) NULL, [cSecurityName] {0}(255) NULL";
                    break;
                case TablesEnum.Tables: // FrmReIndexing, RestaurantView
                    Cols = "[CardGuide] [nvarchar](50) NULL, [Name] {0}(255) NULL, [TableNo] [int] NULL";
                    break;
                case TablesEnum.TablesFieldsInfo: // lFrmMainPageSetUp
                    Cols = "[TableFieldsInfoID] {0}(255) NULL";
                    break;
                case TablesEnum.Taeachers: // FrmSportCard
                    Cols = "[CartdUpdate] [int] NULL, [Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Tax: // FrmUsersGroupsAdministration
                    Cols = "[OrderNumber] [int] NULL, [OrderType] {0}(255) NULL";
                    break;
                case TablesEnum.tb_EncodingReplace: // FrmOptions
                    Cols = "[Tp] [float] NULL";
                    break;
                case TablesEnum.TbAdminDictionary: // FrmBillsTypes
                    Cols = "[Cde] {0}(255) NULL, [Description] {0}(255) NULL, [DescriptionAr] {0}(255) NULL, [Tp] [float] NULL";
                    break;
                case TablesEnum.TbBarcodeTypes: // FrmBillsTypes
                    Cols = "[Cde] {0}(255) NULL, [Description] {0}(255) NULL";
                    break;
                case TablesEnum.TBInventoryAdjustmentBills: // InventoryAdjustmentBill
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccountGuide] [nvarchar](50) NULL, [AgentGuide] [nvarchar](50) NULL, [BillDate] [float] NULL, "
                        + "[BillNotes] {0}(MAX) NULL, [BillNumber] [float] NULL, [BranchGuide] [nvarchar](50) NULL, [CostCenterGuide] [nvarchar](50) NULL, [CurrencyGuide] [nvarchar](50) NULL, "
                        + "[CurrencyRate] [float] NULL, [DoneIn] [float] NULL, [ProjectGuide] [nvarchar](50) NULL, [RecordGuide] [nvarchar](50) NULL, [StoreGuide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.TBL000: // FrmImportData
                    Cols = "[LastCode] {0}(255) NULL, [TableName] {0}(255) NULL, [UserName] {0}(255) NULL";
                    break;
                case TablesEnum.TBL001: // FrmImportData
                    Cols = "[ActiveCode] {0}(255) NULL, [code] {0}(255) NULL, [cycID] [int] NULL";
                    break;
                case TablesEnum.TBL009: // FrmImportData
                    Cols = "[ThisID] [int] NULL";
                    break;
                case TablesEnum.TBL010: // FrmImportData
                    Cols = "[CountryId] [int] NULL, [ThisID] [int] NULL";
                    break;
                case TablesEnum.TBL023_CUSTOMERS: // FrmImportData
                    Cols = "[CUSTOMER_CODE] {0}(255) NULL, [PAYMENT_TERM] [int] NULL";
                    break;
                case TablesEnum.TBL024: // FrmImportData
                    Cols = "[orderno] {0}(255) NULL";
                    break;
                case TablesEnum.tbl_attendance_details: // GeneralAttendance
                    Cols = "[nmb_permanence_card] {0}(255) NULL, [str_guid] [nvarchar](50) NULL";
                    break;
                case TablesEnum.tbl_attendance_header: // GeneralAttendance
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [cls_01] [nvarchar](50) NULL, [cls_02] [nvarchar](50) NULL, [cls_03] [nvarchar](50) NULL, "
                        + "[cls_04] [nvarchar](50) NULL, [cls_05] [nvarchar](50) NULL, [dt_att_date] [float] NULL, [nmb_bond_number] [float] NULL, [nmb_project] [nvarchar](50) NULL, "
                        + "[permanence_from] {0}(255) NULL, [permanence_types] {0}(255) NULL, [province_from] {0}(255) NULL, [str_branch] [nvarchar](50) NULL, [str_nt_known] {0}(255) NULL, "
                        + "[str_project] [nvarchar](50) NULL";
                    break;
                case TablesEnum.tbl_shifts: // GeneralAttendance
                    Cols = "[cls_shift_language] {0}(255) NULL, [ocd_shift_day] {0}(255) NULL";
                    break;
                case TablesEnum.Tbl_TabGuides_Deculrative_Bond: // FrmNotePapre
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AccountCode] [nvarchar](50) NULL, [BondDate] [float] NULL, [BondNumber] [float] NULL, "
                        + "[BRNCODE] [nvarchar](50) NULL, [CostingCode] [nvarchar](50) NULL, [CurrencyCode] [nvarchar](50) NULL, [CurrencyRate] [float] NULL, [Description] {0}(MAX) NULL, "
                        + "[DoneIn] [float] NULL, [ExtraText1] {0}(255) NULL, [ExtraText2] {0}(255) NULL, [ExtraText3] {0}(255) NULL, [FromDate] [float] NULL, "
                        + "[Picture] [image] NULL, [PRJCODE] [nvarchar](50) NULL, [RelatedBills] {0}(255) NULL";
                    break;
                case TablesEnum.Tbl_TabGuides_Deculrative_BondForm: // FrmNotePapre
                    Cols = "[FormName] {0}(255) NULL";
                    break;
                case TablesEnum.Tbl_TabGuides_Deculrative_Entry_Data: // FrmNotePapre
                    Cols = "[BondParCode] {0}(255) NULL";
                    break;
                case TablesEnum.TblDbSetting: // FrmOptions
                    Cols = "[Item] {0}(255) NULL";
                    break;
                case TablesEnum.tblDetail: // FrmEmployeesInformations
                    Cols = "[idf] {0}(255) NULL";
                    break;
                case TablesEnum.tblMutualValue: // FrmEmployeesInformations
                    Cols = "[Ky] {0}(255) NULL";
                    break;
                case TablesEnum.tblMutualValueFields: // FrmEmployeesInformations
                    Cols = "[Idf] {0}(255) NULL";
                    break;
                case TablesEnum.tblService: // ServiceBill
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AgAccount] [nvarchar](50) NULL, [AgentCard] [nvarchar](50) NULL, [BillImage] [image] NULL, "
                        + "[Branch] [nvarchar](50) NULL, [CostCenter] [nvarchar](50) NULL, [Currency] [nvarchar](50) NULL, [DateIN] [float] NULL, [DownPayment] [float] NULL, "
                        + "[EmployeeName] {0}(255) NULL, [FirstIn] {0}(255) NULL, [InDate] [float] NULL, [ManageAccount] [nvarchar](50) NULL, [Number] [float] NULL, "
                        + "[PayMethod] {0}(255) NULL, [Project] [nvarchar](50) NULL, [Rate] [float] NULL, [ReceivedGuid] [nvarchar](50) NULL, [SCnDate] [float] NULL, "
                        + "[Store] [nvarchar](50) NULL";
                    break;
                case TablesEnum.tbltables: // FrmPricingManagement
                    Cols = "[isdoc] [float] NULL, [TblName] {0}(255) NULL, [types] [float] NULL, [Word] {0}(255) NULL";
                    break;
                case TablesEnum.TBMeuductionLineAccount: // ManufacturingForm
                    Cols = "[Code] [int] NULL, [ResGuid] [nvarchar](50) NULL, [RowID] [int] NULL";
                    break;
                case TablesEnum.TBMeuductionLineDetails: // ManufacturingForm
                    Cols = "[Code] [int] NULL, [ResGuid] [nvarchar](50) NULL, [RowID] [int] NULL, [Total] [float] NULL";
                    break;
                case TablesEnum.TbSetting2: // FrmBillsTypes
                    Cols = "[DecimalCount] [int] NULL";
                    break;
                case TablesEnum.TbSPStudents: // FrmSetCource
                    Cols = "[CourceID] [int] NULL, [StID] [int] NULL";
                    break;
                case TablesEnum.TBYears: // FrmBackUPDatabase
                    Cols = "[WorkYear] {0}(255) NULL";
                    break;
                case TablesEnum.Technicals: // TechnicalsCards
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [AgentName] {0}(255) NULL, [CardNumber] [float] NULL, [FullAddress] {0}(MAX) NULL, "
                        + "[Mail] {0}(255) NULL, [Mobile] {0}(255) NULL, [Notes] {0}(MAX) NULL, [Phone] {0}(255) NULL, [Phone2] {0}(255) NULL, "
                        + "[Picture] [image] NULL";
                    break;
                case TablesEnum.Templates: // FrmImportData
                    Cols = "[Code] {0}(255) NULL, [Name] {0}(255) NULL, [TheHtml] {0}(255) NULL, [Type] {0}(255) NULL";
                    break;
                case TablesEnum.THEACCOUNTS2012: // TotalsReportNew
                    Cols = "[Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.ThingName: // BlockCards
                    Cols = "[thingclassid] {0}(255) NULL";
                    break;
                case TablesEnum.time_Entries: // FrmDaylyDocumentary
                    Cols = "[FormName] {0}(255) NULL, [VchTypeBun] {0}(255) NULL";
                    break;
                case TablesEnum.time_vchTypes: // FrmDaylyDocumentary
                    Cols = "[FormName] {0}(255) NULL, [NmrLoc] {0}(255) NULL";
                    break;
                case TablesEnum.time_vouchers: // FrmDaylyDocumentary
                    Cols = "[FilePath] {0}(255) NULL, [TypeName] {0}(255) NULL, [VchCode] {0}(255) NULL";
                    break;
                case TablesEnum.Times: // FrmCourseAttendanceView
                    Cols = "[Begining] {0}(255) NULL, [CodeSusg] {0}(255) NULL, [Ending] {0}(255) NULL, [M1] {0}(255) NULL, [M2] {0}(255) NULL, "
                        + "[M3] {0}(255) NULL, [M4] {0}(255) NULL, [M5] {0}(255) NULL, [M6] {0}(255) NULL, [M7] {0}(255) NULL, "
                        + "[StartTime] [datetime] NULL, [WhenCode] {0}(255) NULL, [WhereCodeSusg] {0}(255) NULL";
                    break;
                case TablesEnum.TmStoreBalance: // ProfitabilityOfSalesXtr
                    Cols = "[CodeIn] {0}(255) NULL, [ItCode] {0}(255) NULL, [ParAcc] {0}(255) NULL, [QtyIn] {0}(255) NULL, [QtyOut] {0}(255) NULL, "
                        + "[TIn] {0}(255) NULL, [TotalCostLine] {0}(255) NULL, [TOut] {0}(255) NULL";
                    break;
                case TablesEnum.TouchPOSBills: // FrmTouchPOS
                    Cols = "[BillID] [int] NULL, [Posted] [bit] NULL, [Table_No] {0}(255) NULL";
                    break;
                case TablesEnum.TrainingCourses: // CourceAttendance
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Attendance] [int] NULL, [BindingType] {0}(255) NULL, [CardDate] [float] NULL, "
                        + "[CardNumber] [float] NULL, [ID] [int] NULL, [Notes] {0}(MAX) NULL, [TrainingCourses] [nvarchar](50) NULL, [TrainingCourses_TrainType] [nvarchar](50) NULL";
                    break;
                case TablesEnum.TrainingCoursesTeachers: // CourceAttendance
                    Cols = "[HaveCertificateSalary] [float] NULL, [Notes] {0}(255) NULL, [PurchaseNumber] [int] NULL, [TeachingPeriod] {0}(255) NULL";
                    break;
                case TablesEnum.Transactions: // FrmEnumerateAgain
                    Cols = "[AgentId] [int] NULL, [BId] [int] NULL, [Posted] [float] NULL, [UserId] [int] NULL";
                    break;
                case TablesEnum.TreasuryAccounts: // FrmReceiptCheque
                    Cols = "[Branch] {0}(255) NULL, [Guide] [nvarchar](50) NULL";
                    break;
                case TablesEnum.TrsLog: // InventoryCheckListXtra
                    Cols = "[AmntCrtdDt] [float] NULL";
                    break;
                case TablesEnum.TypeProperties: // FormsGuide
                    Cols = "[GuideType] {0}(255) NULL, [PropertyKey] {0}(255) NULL, [PropertyValue] [float] NULL";
                    break;
                case TablesEnum.Unit: // FrmPricingManagement, FrmUsersGroupsAdministration
                    Cols = "[IsDeleted] [float] NULL, [ItemCode] {0}(255) NULL, [Price] [float] NULL, [Price2] [float] NULL, [Price3] [float] NULL, "
                        + "[UnitCode] {0}(255) NULL, [UnitTitle] {0}(255) NULL, [VUnitType] {0}(255) NULL";
                    break;
                case TablesEnum.Units: // FrmEnumerateAgain
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Expiry] {0}(255) NULL, [LastPrice] [float] NULL, [LastPriceOut] {0}(255) NULL, [Unit] {0}(255) NULL, "
                        + "[UnitOrder] [int] NULL, [Vl] {0}(255) NULL";
                    break;
                case TablesEnum.UserCommands: // lFrmMainPageSetUp
                    Cols = "[CardCode] {0}(255) NULL, [ChildND] {0}(255) NULL, [MainND] {0}(255) NULL, [RecKind] {0}(255) NULL";
                    break;
                case TablesEnum.UserFunctions: // InformationsForm
                    Cols = "[Id] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Tp] [float] NULL";
                    break;
                case TablesEnum.Users_Groups: // EventsViewer
                    Cols = "[Encode] {0}(255) NULL, [GroupCode] {0}(255) NULL, [UG_TITLE] {0}(255) NULL, [User_Code] {0}(255) NULL";
                    break;
                case TablesEnum.USERS_LIST: // EventsViewer
                    Cols = "[U_CODE] {0}(255) NULL, [U_ID] [int] NULL";
                    break;
                case TablesEnum.UsersGroup: // FrmUsersGroupsAdministration
                    Cols = "[_Guid] [nvarchar](50) NULL, [GName] {0}(255) NULL, [MoneyUsGuide] [nvarchar](50) NULL, [MoneyUsNumber] {0}(255) NULL, [UsGroupDsc] {0}(255) NULL, "
                        + "[UsGroupID] {0}(255) NULL";
                    break;
                case TablesEnum.ValuesExtractionProperties: // ImportExternalData
                    Cols = "[FileID] [int] NULL, [PropertyKey] {0}(255) NULL, [PropertyValue] [float] NULL";
                    break;
                case TablesEnum.VariableUnits: // PtPrintBarcode
                    Cols = "[ItmKy] {0}(255) NULL, [SERIAL] {0}(255) NULL, [UNT_EXT] {0}(255) NULL";
                    break;
                case TablesEnum.voEntry: // ClosingAccountReport
                    Cols = "[DAmtWithSecCr] {0}(255) NULL, [Typ] {0}(255) NULL";
                    break;
                case TablesEnum.VoidCouses: // FrmTouchPOS
                    Cols = "[Deleted] [float] NULL, [GroupGuide] [nvarchar](50) NULL, [Guide] [nvarchar](50) NULL, [Name] {0}(255) NULL";
                    break;
                case TablesEnum.VoucherHeader: // JournalEntry
                    Cols = "[BillKey] {0}(255) NULL, [Statement] {0}(255) NULL";
                    break;
                case TablesEnum.VRUS: // InformationsForm
                    Cols = "[Price1] [float] NULL, [Price2] [float] NULL, [Price3] [float] NULL, [Price4] [float] NULL, [Price5] [float] NULL, "
                        + "[Price6] [float] NULL, [VRU] {0}(255) NULL";
                    break;
                case TablesEnum.WareBalc: // FrmEnumerateAgain
                    Cols = "[Book] {0}(255) NULL";
                    break;
                case TablesEnum.WorkflowsItems: // WorkflowsAdministration
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [BillType] {0}(255) NULL, [BondType] {0}(255) NULL, [ProductionOrderType] {0}(255) NULL, "
                        + "[StockType] {0}(255) NULL, [الگو] {0}(255) NULL, [انتخاب1] {0}(255) NULL, [نام] {0}(255) NULL";
                    break;
                case TablesEnum.WorkingSys: // SalariesReport
                    Cols = "[AddFlag] [int] NULL, [EmpCode] {0}(255) NULL, [GetIntoWork] {0}(255) NULL, [LastEmpPeriod] {0}(255) NULL";
                    break;
                case TablesEnum.XtraRestaurantOrders: // RestaurantPOS
                    Cols = "[cROrd] {0}(255) NULL";
                    break;
                case TablesEnum.XtraRestaurantPOSButtons: // RestaurantPOS
                    Cols = "[Button] {0}(255) NULL, [GroupData] {0}(255) NULL, [GroupType] {0}(255) NULL, [PosType] {0}(255) NULL";
                    break;
                case TablesEnum.XtraRestaurantPOSGuides: // RestaurantPOS
                    Cols = "[ActionName] {0}(255) NULL, [TableName] {0}(255) NULL";
                    break;
                case TablesEnum.XtraRestaurantPOSTypes: // RestaurantPOS
                    Cols = "[company] {0}(255) NULL, [Name] {0}(255) NULL";
                    break;
                case TablesEnum.XtraSalariesByWorkType: // HRSalariesCalculationTypes
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [cardNumber] [float] NULL, [FinalBankTitle] {0}(255) NULL, [name] {0}(255) NULL";
                    break;
                case TablesEnum.XtraSettingsRestaurantCurrencyButtons: // RestaurantPOS: its cash buttons (a caption, a currency and an amount each)
                    Cols = "[PlaceV] {0}(255) NULL, [Title] {0}(255) NULL, [useCr] {0}(255) NULL, [Total] [float] NULL";
                    break;
                case TablesEnum.yrd_ent_pro_cols: // GeneralAttendance
                    Cols = "[guide_screen] {0}(255) NULL, [str_arb_words] {0}(255) NULL, [str_control_data] {0}(255) NULL, [str_field_basic] {0}(255) NULL";
                    break;
                case TablesEnum.Z_APPTAXES_CENTERTAX: // TransfersAdministration
                    Cols = "[ACENTER_ID] [int] NULL, [NT] [float] NULL";
                    break;
                case TablesEnum.TBGroups: // new database: the groups' views (GroupStaticOperations.PrepareGroupsViews)
                    Cols = "[Gc] [int] NULL, [Gn] [int] NULL";
                    break;
                case TablesEnum.Manufacture: // new database: CheckBillsViews
                    Cols = "[RecordID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY";
                    break;
                case TablesEnum.Entry: // new database: CheckBillsViews, database checks, FrmMainPageSetUp, FrmReportBuilder
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [EntryID] [int] NULL, [EntryNum] [int] NULL, [EntryIsOk] [int] NULL, [DraftNumber] {0}(255) NULL, "
                        + "[EntryCode] {0}(255) NULL, [EntryType] {0}(255) NULL, [EntryName_A] {0}(255) NULL, [EntryName_E] {0}(255) NULL, [Bonding] [bit] NULL, "
                        + "[SRC] [int] NULL, [SourceSRC] [int] NULL, [UCats] {0}(255) NULL, [AccountSRID] [int] NULL, [StoreID] [int] NULL, "
                        + "[EntryState] [int] NULL, [Amount1] [numeric](14, 6) NULL, [Amount2] [numeric](14, 6) NULL, [Amount3] [numeric](14, 6) NULL, [Amount4] [numeric](14, 6) NULL";
                    break;
                case TablesEnum.Types: // card search and fields (SpFun.GetSearchInformation, Statics.GetTypeFields)
                    Cols = "[TypesID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [GetFields] {0}(255) NULL, [LatinGetFields] {0}(255) NULL, [SearchTable] {0}(255) NULL, [SearchKey] {0}(255) NULL, "
                        + "[SearchName] {0}(255) NULL, [SearchCode] {0}(255) NULL";
                    break;
                case TablesEnum.desFormsType: // FormDesigner, XtrForm.LoadCustomize (ExternalValues.GetFormDisignTable), design export
                    Cols = "[FormType] {0}(255) NULL, [ControlName] {0}(255) NULL, [PropertyName] {0}(255) NULL, [PropertyValue] {0}(255) NULL, [PropertyType] [int] NULL";
                    break;
                case TablesEnum.CardSecurity: // card access levels (DatabaseValues.CardAccessLevel)
                    Cols = "[CardID] {0}(255) NULL, [GroupCode] {0}(255) NULL, [Browsing] [int] NULL, [Deleting] [int] NULL, [Inserting] [int] NULL, "
                        + "[Updating] [int] NULL, [CardUsing] [int] NULL, [ShowBalance] [int] NULL, [Printing] [int] NULL, [PrintUnsaved] [int] NULL, "
                        + "[mDeleting] [int] NULL, [mInserting] [int] NULL, [mPrinting] [int] NULL, [mUpdating] [int] NULL";
                    break;
                case TablesEnum.UserGroupAllow: // card access levels by allowance (DatabaseValues.CardAccessLevel)
                    Cols = "[CardID] {0}(255) NULL, [GroupCode] {0}(255) NULL, [Browsing] [int] NULL, [Deleting] [int] NULL, [Inserting] [int] NULL, "
                        + "[Updating] [int] NULL, [Printing] [int] NULL";
                    break;
                case TablesEnum.BillSecurity: // bill and external source access levels (DatabaseValues.CardAccessLevel)
                    Cols = "[CardID] {0}(255) NULL, [GroupCode] {0}(255) NULL, [EditItemsForPosted] [int] NULL, [EditItemsForUnPosted] [int] NULL, [Browsing] [int] NULL, "
                        + "[Deleting] [int] NULL, [Inserting] [int] NULL, [Updating] [int] NULL, [Posting] [int] NULL, [BrowsePrices] [int] NULL, "
                        + "[BrowsingUnPosted] [int] NULL, [DeletingUnPosted] [int] NULL, [InsertingUnPosted] [int] NULL, [UpdatingUnPosted] [int] NULL, [ExtraRatio] [float] NULL, "
                        + "[DiscountRatio] [float] NULL, [TotalExtraRatio] [float] NULL, [TotalDiscountRatio] [float] NULL, [Printing] [int] NULL, [MinusOut] [int] NULL, "
                        + "[PrintingUnPosted] [int] NULL, [PrintingUnSaved] [int] NULL, [UnPostedExtraRatio] [float] NULL, [UnPostedDiscountRatio] [float] NULL, [UnPostedTotalExtraRatio] [float] NULL, "
                        + "[UnPostedTotalDiscountRatio] [float] NULL, [Browsing2] [int] NULL, [Deleting2] [int] NULL, [Inserting2] [int] NULL, [Updating2] [int] NULL, "
                        + "[BrowsingUnPosted2] [int] NULL, [DeletingUnPosted2] [int] NULL, [InsertingUnPosted2] [int] NULL, [UpdatingUnPosted2] [int] NULL, [ExtraRatio2] [float] NULL, "
                        + "[DiscountRatio2] [float] NULL, [Printing2] [int] NULL, [PrintingUnPosted2] [int] NULL, [PrintingUnSaved2] [int] NULL, [ChangePricesStoreItems] [int] NULL, "
                        + "[ChangePricesServiceItems] [int] NULL, [mDeleting] [int] NULL, [mInserting] [int] NULL, [mPrinting] [int] NULL, [mUpdating] [int] NULL, "
                        + "[RelatedNum1] [int] NULL, [RelatedNum2] [int] NULL, [RelatedNum3] [int] NULL, [UnlimitedExtrasPosted] [int] NULL, [UnlimitedExtrasUnPosted] [int] NULL, "
                        + "[ChangeCardNumber] [bit] NULL, [CustomValue1] [bit] NULL, [CustomValue2] [bit] NULL, [CustomValue3] [bit] NULL, [CustomValue4] [bit] NULL";
                    break;
                case TablesEnum.OpeBillSecurity: // operation bill access levels (DatabaseValues.CardAccessLevel)
                    Cols = "[CardID] {0}(255) NULL, [GroupCode] {0}(255) NULL, [Browsing] [int] NULL, [Deleting] [int] NULL, [Inserting] [int] NULL, "
                        + "[Updating] [int] NULL, [BrowsePrices] [int] NULL, [ExtraRatio] [float] NULL, [DiscountRatio] [float] NULL, [BrowsingUnPosted] [int] NULL, "
                        + "[DeletingUnPosted] [int] NULL, [InsertingUnPosted] [int] NULL, [UpdatingUnPosted] [int] NULL, [UnPostedExtraRatio] [float] NULL, [UnPostedDiscountRatio] [float] NULL, "
                        + "[TotalExtraRatio] [float] NULL, [TotalDiscountRatio] [float] NULL, [Printing] [int] NULL, [PrintingUnPosted] [int] NULL, [PrintingUnSaved] [int] NULL, "
                        + "[Posting] [int] NULL, [ChangePricesStoreItems] [int] NULL, [ChangePricesServiceItems] [int] NULL, [ChangeQty] [int] NULL, [ChangeQty2] [int] NULL, "
                        + "[MinusOut] [int] NULL, [mDeleting] [int] NULL, [mInserting] [int] NULL, [mPrinting] [int] NULL, [mUpdating] [int] NULL";
                    break;
                case TablesEnum.TaskSecurity: // entry and bond access levels (DatabaseValues.CardAccessLevel)
                    Cols = "[CardID] {0}(255) NULL, [GroupCode] {0}(255) NULL, [Browsing] [int] NULL, [Deleting] [int] NULL, [Inserting] [int] NULL, "
                        + "[Updating] [int] NULL, [Posting] [int] NULL, [BrowsingUnPosted] [int] NULL, [DeletingUnPosted] [int] NULL, [InsertingUnPosted] [int] NULL, "
                        + "[UpdatingUnPosted] [int] NULL, [Printing] [int] NULL, [PrintingUnPosted] [int] NULL, [PrintingUnSaved] [int] NULL, [mDeleting] [int] NULL, "
                        + "[mInserting] [int] NULL, [mPrinting] [int] NULL, [mUpdating] [int] NULL, [ChangeCardNumber] [bit] NULL";
                    break;
                case TablesEnum.RportSetting: // report grids' saved layout (ReportGrid)
                    Cols = "[tableName] {0}(255) NULL, [grid] {0}(255) NULL, [UserID] [int] NULL, [clmn] {0}(255) NULL, [colname] {0}(255) NULL, "
                        + "[clmnValue] {0}(255) NULL, [ClumnWidth] [float] NULL, [FontSize] [float] NULL, [oColor] {0}(255) NULL, [evColor] {0}(255) NULL, "
                        + "[fontName] {0}(255) NULL, [ClmVisible] [int] NULL, [ClmOrder] [int] NULL, [colKey] {0}(255) NULL";
                    break;
                case TablesEnum.AC00: // HallReservations (entries' sources)
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [IOID] {0}(255) NULL";
                    break;
                case TablesEnum.System_Properties: // option properties (DataPropertiesCollection LoadProperty, SetProperty)
                    Cols = "[Property_Name] {0}(255) NULL, [Property_Number] [float] NULL, [Property_Boolean] [int] NULL, [Property_Date] [float] NULL, [Property_Text] {0}(MAX) NULL, "
                        + "[Property_Value] {0}(255) NULL, [Start] [float] NULL, [Length] [float] NULL"; // Start, Length: the list values the options screen saves (BalanceBarcodesProperties)
                    break;
                case TablesEnum.Services: // ServicesViewer, service bill command (OpenServiceBill)
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [TxtName] {0}(255) NULL, [SubTypeBlong] {0}(255) NULL";
                    break;
                case TablesEnum.MM: // manufacture and new cards bill commands (Voids)
                    Cols = "[CUS] {0}(255) NULL, [CODE] {0}(255) NULL";
                    break;
                case TablesEnum.IT: // cyclic inventory command (Voids)
                    Cols = "[CUS] {0}(255) NULL";
                    break;
                case TablesEnum.SHORTEXTS: // FrmShortCuts: typed texts, in the order its insert gives them
                    Cols = "[TXT] {0}(MAX) NULL, [SHKEY] [int] NULL, [NEW] [int] NULL, [SE] [int] NULL";
                    break;
                case TablesEnum.ShClt: // FrmShortCuts: command keys, in the order its insert gives them (names LoadShortCuts reads)
                    Cols = "[Command] {0}(255) NULL, [CurrentKey] [int] NULL, [action] [int] NULL, [RelatedObject] [int] NULL";
                    break;
                case TablesEnum.DtaCheques: // FrmPayCheque, FrmReceiptCheque (FrmCheque's fields)
                case TablesEnum.DtaChqEndrs: // FrmEndorseCheque
                case TablesEnum.DtaChqDpst: // FrmDepositCheque
                case TablesEnum.DtaChqClct: // FrmDepositOfFeeCollection
                case TablesEnum.DtaChqRet: // FrmReturnCheque
                case TablesEnum.DtaChqEndrsRet: // FrmReturnEndorsementCheque
                case TablesEnum.CheqURect: // FrmReturnReceivableCheque
                    Cols = ChequeColumns;
                    break;
                case TablesEnum.CHEQUECTR: // FrmReturnPaiedCheque, FrmReturnReceivableCheque (the chosen cheque's accounts and bank)
                    Cols = ChequeColumns + ", [ChequeID] [int] NULL, [ChequeNumber] {0}(255) NULL, [AccountID] [nvarchar](50) NULL, [BankAccountID] [nvarchar](50) NULL, "
                        + "[CntrAccountID] [nvarchar](50) NULL";
                    break;
                case TablesEnum.__ChequeDetails: // FrmCheque: the extras grid (eGXtras) of a cheque
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [CardGuide] [nvarchar](50) NULL, [IDString] [float] NULL, [Bondpap] [float] NULL, [CntrAccount] [nvarchar](50) NULL, "
                        + "[JsbDate] [float] NULL, [CurCode] [nvarchar](50) NULL, [CurRate] [float] NULL, [All_Num] [float] NULL, [Behind] [float] NULL, "
                        + "[discription] {0}(MAX) NULL";
                    break;
                case TablesEnum.__ChequeEntries: // FrmCheque: the entry part (RTLFrm) of a cheque
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [CardGuide] [nvarchar](50) NULL, [CostID] [nvarchar](50) NULL, [Collected] [bit] NULL, [CollectDate] [float] NULL, "
                        + "[discription] {0}(MAX) NULL, [Behind] [float] NULL, [Bondpap] [float] NULL, [CntrAccount] [nvarchar](50) NULL, [CurCode] [nvarchar](50) NULL";
                    break;
                case TablesEnum.__JournalPost: // FrmCheque.SetCheck: the journal line of a source cheque
                    Cols = "[JsbIDNum] [nvarchar](50) NULL, [IDAcc] [nvarchar](50) NULL, [CurrancyE02nP03] [nvarchar](50) NULL, [EXchequeNum] [float] NULL, [EXchequeBnk] {0}(255) NULL, "
                        + "[Behind] [float] NULL, [Behind_Currency] [float] NULL, [Jz_Notes_P001] {0}(MAX) NULL, [Jz_JsbDate_P001] [float] NULL, [Jz_EXCheqeD_P001] [float] NULL";
                    break;
                case TablesEnum.__EntryCheques: // FrmCheque: source cheques already used
                    Cols = "[JsbIDNum] [nvarchar](50) NULL";
                    break;
                case TablesEnum.TbTerms: // FrmBillsTypes: payment terms (XtrDataCombo.LoadFromTable)
                    Cols = "[TermCode] [int] NULL, [Term] {0}(255) NULL";
                    break;
                case TablesEnum.ORG_BonusRefinementTypes: // section cards (RET.SECTION): the bonus type of code 810
                    Cols = "[CODE] [int] NULL, [_Internal] {0}(255) NULL";
                    break;
                case TablesEnum.SalaryMergeComponent: // salary slips and salary periods (HRStaticsTools BuildSalarySlip, GetSalariesPeriods), in the order its insert gives them
                    Cols = "[ID] [nvarchar](50) NULL, [SalaryPeriod] [nvarchar](50) NULL, [Currency] [nvarchar](50) NULL, [Rate] [float] NULL, [Agent] [int] NULL, "
                        + "[FDate] [int] NULL, [TDate] [int] NULL, [Balance] [float] NULL, [SalaryYears] {0}(255) NULL, [Notes] {0}(255) NULL, "
                        + "[Bond] [nvarchar](50) NULL, [UserID] {0}(255) NULL, [GroupID] {0}(255) NULL";
                    break;
                case TablesEnum.HRJobDevices: // attendance import from a log file (HRStaticsTools.ImportLogFromType)
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [HRDvPath] {0}(MAX) NULL, [HRSparator] {0}(255) NULL, [HRDateFrmtn] {0}(255) NULL";
                    break;
                case TablesEnum.HRDevLogFields: // attendance import: a log file's fields by column (ID), for one device (hjf_Owner)
                    Cols = "[ID] [int] NULL, [hjf_Owner] [int] NULL, [hjf_Field] {0}(255) NULL";
                    break;
                case TablesEnum.AttendanceLog: // attendance import and attendance reads (HRStaticsTools), in the order its insert gives them
                    Cols = "[LgSource] [int] NULL, [LgAgent] [int] NULL, [LgTime] [float] NULL, [LgDevice] {0}(255) NULL";
                    break;
                case TablesEnum.System_Devices: // the program's devices (DefineHardware.GetDevices), read as a database opens
                    Cols = "[ID] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [DeviceType] [int] NULL, [ConnectionType] [int] NULL, [ConnectionAddress] {0}(255) NULL, [ConnectionStatus] {0}(255) NULL, "
                        + "[Device_Name] {0}(255) NULL, [Device_Description] {0}(255) NULL";
                    break;
                case TablesEnum.Sp_SupportTable: // marketing lists: FrmCallsTopics, FrmMediaTypes (ID is the list), FrmMediaManners
                    Cols = "[ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [ID] [nvarchar](50) NULL, [Description] {0}(255) NULL, [Note] {0}(MAX) NULL, "
                        + "[oMediaID] [nvarchar](50) NULL, [mnmNo] [float] NULL";
                    break;
                case TablesEnum.Maintenance_Receipts: // Receipt (service receipts)
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [Number] [float] NULL, [Date] [float] NULL, [Customer] {0}(255) NULL, "
                        + "[CustomerPhone] {0}(255) NULL, [Device] {0}(255) NULL, [Tp] [nvarchar](50) NULL, [Receiver] [nvarchar](50) NULL, [ReceiverName] {0}(255) NULL, "
                        + "[CostLimit] [float] NULL, [Period] [float] NULL, [Amount] [float] NULL, [PayDate] [float] NULL, [Account] [nvarchar](50) NULL, "
                        + "[Store] [nvarchar](50) NULL, [WithAttachment] [bit] NULL, [ReadyToDeliver] [bit] NULL, [Delivered] [bit] NULL, [Notes] {0}(MAX) NULL, "
                        + "[Posted] [bit] NULL, [PostedAccessLevel] [int] NULL, [SecurityLevel] [int] NULL";
                    break;
                case TablesEnum.BNKACCOUNTS: // FrmReturnReceivableCheque: the bank of a cheque's bank account
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [BankName] {0}(255) NULL";
                    break;
                case TablesEnum.JOURNALDetail: // FrmReturnPaiedCheque: journal lines that return a cheque
                    Cols = "[ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [ParentChequeID] [int] NULL";
                    break;
                case TablesEnum.BalanceBarcode: // FrmOptions: the parts of a scale barcode (DatabaseProperties.BalanceBarcodeProperties), in the order its insert gives them
                    Cols = "[Name] {0}(255) NULL, [Start] [int] NULL, [Length] [int] NULL, [DecimalP] [int] NULL";
                    break;
                case TablesEnum.LanguageExceptions: // FrmOptions, translated fields (DatabaseValues.GetDatabaseLanguageExceptions)
                    Cols = "[Source] {0}(255) NULL, [Field] {0}(255) NULL, [ExSource] [int] NULL";
                    break;
                case TablesEnum._FormCounrolsTabIndex: // every form's tab order and control keys (FormOperations: WithCustomTabOrder, the tab-order screen)
                    Cols = "[FrmName] {0}(255) NULL, [TpID] [int] NULL, [cname] {0}(255) NULL, [tbOrder] [int] NULL, [TbStop] [bit] NULL, "
                        + "[ShortCut] [int] NULL";
                    break;
                case TablesEnum.EntryGuids: // the entry screens' titles and types (DatabaseValues EntryName, EntryType), e.g. the cheque screens
                    Cols = "[Guid] {0}(255) NULL, [Name] {0}(255) NULL, [Name1] {0}(255) NULL, [EntryType] [int] NULL";
                    break;
                case TablesEnum.DesDalratraCustomization: // every form's saved customisation (ExternalValues.GetExternalSaveCustomize: XtrForm, xGrid)
                    Cols = "[CrForm] {0}(255) NULL, [CrName] {0}(255) NULL, [CrExtUsName] {0}(255) NULL, [CrUsGroup] {0}(255) NULL, [CrBrNo] [int] NULL, "
                        + "[Objname] {0}(255) NULL, [DesignType] [int] NULL, [KeyValue2] {0}(255) NULL, [COLKEY] {0}(255) NULL, [PropName] {0}(255) NULL, "
                        + "[Val] {0}(255) NULL";
                    break;
                case TablesEnum.DataFormCommand: // data forms' saved menu commands (DatabaseValues.GetFormMenuCommands)
                    Cols = "[FormName] {0}(255) NULL, [FormNickName] {0}(255) NULL, [UserID] {0}(255) NULL, [DataFormCmd] {0}(MAX) NULL, [DataFormCmdIndex] [int] NULL";
                    break;
                case TablesEnum.DataFormXmlStyle: // data forms' saved style rule (DatabaseValues.Permissions.cs)
                    Cols = "[UserName] {0}(255) NULL, [FormName] {0}(255) NULL, [FormNickName] {0}(255) NULL, [Int1] [int] NULL, [Int2] [int] NULL, "
                        + "[Int3] [int] NULL, [Int4] [int] NULL, [Int6] [int] NULL, [Text1] {0}(255) NULL, [Text2] {0}(255) NULL, "
                        + "[Text3] {0}(255) NULL, [Text4] {0}(255) NULL, [Text5] {0}(255) NULL";
                    break;
                case TablesEnum.SerialTable: // custom balances setting of the account entry controls (CreditAccountLoc)
                    Cols = "[Code] [int] NULL, [SerialNumber] [float] NULL";
                    break;
                case TablesEnum.Operation: // posted POS and touch POS bills (DatabaseValues.Permissions.cs)
                    Cols = "[Guide] [nvarchar](50) NULL, [UserId] {0}(255) NULL, [OperationsDate] [datetime] NULL, [BillGuid] [nvarchar](50) NULL, [Posted_] [bit] NULL, "
                        + "[PostedUser] {0}(255) NULL, [PostedDate] [datetime] NULL";
                    break;
                case TablesEnum.Guides: // assets: the financial transactions guide (AssetsTools.FinancialTransactionsGuide), in the order its insert gives them
                    Cols = "[ID] [nvarchar](50) NULL, [AUTOMATIC] [bit] NULL, [TRANSACTION_TYPE] [int] NULL, [Name] {0}(255) NULL, [LatinName] {0}(255) NULL, "
                        + "[GUIDEDebit] {0}(255) NULL, [GUIDECredit] {0}(255) NULL";
                    break;
                case TablesEnum.ExpensesDistributionGuideVehicles: // open database: the expenses distribution buttons (LoadExpensesDistribution)
                    Cols = "[eName] {0}(255) NULL, [cName] {0}(255) NULL, [pTies] {0}(255) NULL";
                    break;
                case TablesEnum.POFM: // the main page (Command/ExitALL, DatabaseVoids.RunCommand.cs): its desktop picture
                    Cols = "[DesktopPic] [image] NULL";
                    break;
                // The trees (CompleteTree) of three screens: each row's id, the id of its parent (0 at the
                // top), its caption(s) and the order column (Sort, the tree's default), as the screens set them.
                case TablesEnum.MainAttendance: // AttendanceAdministration
                    Cols = "[CardGuide] [int] NULL, [Fld3419] [int] NULL, [Fld224] {0}(255) NULL, [Sort] [int] NULL";
                    break;
                case TablesEnum.FullAttendanceTypesHR: // FullAttendanceTypes
                    Cols = "[0] [int] NULL, [Guide] [int] NULL, [MainTitle] {0}(255) NULL, [Sort] [int] NULL";
                    break;
                case TablesEnum.Itm_GroupsAccounts: // PointOfSaleManagment
                    Cols = "[#] [int] NULL, [CardNo] [int] NULL, [Co_] {0}(255) NULL, [CoName1] {0}(255) NULL, [Sort] [int] NULL";
                    break;
                case TablesEnum.CompanyDepositsBill: // the error log command (DatabaseVoids.RunCommand.cs)
                    Cols = "[CID] [int] NULL, [CPID] [int] NULL";
                    break;
                case TablesEnum.ZA_infoDarsadAssignment: // BuildNewFinanceCycle: the financial years' databases (a name, and cost False for a year open or deleted)
                    Cols = "[KeyInfoDarsadAssignment] {0}(255) NULL, [cost] [bit] NULL";
                    break;
                case TablesEnum.Il_Items: // the price list (DatabaseValues.PricesTable): ID '*****' for every item, else an item's group (Item_Group); the new-year window's price choices
                    Cols = "[ID] {0}(255) NULL, [Essence] {0}(255) NULL, [SubstituteField] {0}(255) NULL, [Inactive] [bit] NULL, [Priority] [int] NULL, "
                        + "[Item_Group] [int] NULL";
                    break;
                case TablesEnum.Il_Items_Level: // the price groups a users' group reaches (DatabaseValues.PricesTable)
                    Cols = "[Item_Group] [int] NULL, [Grp_ID] {0}(255) NULL, [Access] [int] NULL";
                    break;
                case TablesEnum.VArticle: // BuildNewFinanceCycle: the bills the opening inventory can go in, by keyword
                    Cols = "[KeyWord] {0}(255) NULL";
                    break;
                case TablesEnum.StateOfBalance: // BuildNewFinanceCycle: the opening entry's kinds
                    Cols = "[KeyWord] {0}(255) NULL, [Title] {0}(255) NULL, [Deleted] [bit] NULL";
                    break;
                case TablesEnum.TbPriceType: // FrmBillsTypes: sale price types (XtrDataCombo.LoadFromTable, CmbPrice2 ordered by TermAlpha)
                case TablesEnum.TbCostPriceType: // AssetsBillManagment: cost price types
                    Cols = "[TypeCode] [int] NULL, [TypeValue] {0}(255) NULL, [TermAlpha] {0}(255) NULL";
                    break;
                case TablesEnum.ExcelImporterTypes: // HRImportFilesTypes: the import-file types
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [ParentKey] {0}(255) NULL, [ID] [float] NULL, [Name] {0}(255) NULL, "
                        + "[DefLocation] {0}(MAX) NULL, [ColumnType] {0}(255) NULL, [Splitter] {0}(255) NULL, [T_Splitter] {0}(255) NULL, [FldsNumber] [float] NULL";
                    break;
                case TablesEnum.GridStyle: // every EGrid's saved layout (LoadStyle: the cheque screens' extras grid …); SaveStyle's font row gives the first four in order
                    Cols = "[ModulName] {0}(255) NULL, [GridName] {0}(255) NULL, [UserName] {0}(255) NULL, [ColumnKey] {0}(255) NULL, [ParentIndex] [int] NULL DEFAULT (0), "
                        + "[ColumnName] {0}(255) NULL, [Value] {0}(255) NULL";
                    break;
                case TablesEnum.CustomTreeFields: // the guides' trees: the fields a tree form leaves out (FormsTools.GetIgnoredFields)
                    Cols = "[TreeFormName] {0}(255) NULL, [ColumnName] {0}(255) NULL, [Ignored] [bit] NULL, [Dead] [bit] NULL";
                    break;
                case TablesEnum.GuideMPG: // FrmReceiptCheque: the collect account's search (an account's guide name by branch)
                    Cols = "[RecordID] [nvarchar](50) NULL, [Branch] [nvarchar](50) NULL, [GuideName] {0}(255) NULL, [AccessDenied] [bit] NULL, [Transaction] [bit] NULL";
                    break;
                case TablesEnum.GnBills: // POS (LoadOptions): the bill orders, the last one (IsLast) the one a POS opens on, and their bill settings
                    Cols = "[BillOrder] [int] NULL, [IsLast] [bit] NULL, [BillType] [int] NULL, [BalanceBarcodeStartWith] {0}(255) NULL, [separateCashBills] [bit] NULL, "
                        + "[TaxRound] [int] NULL, [TaxIncludedInValue] [bit] NULL, [InvoiceNumberSyncAuthorization] [int] NULL, [BondPayedToAc] [nvarchar](50) NULL";
                    break;
                case TablesEnum.DlPOS: // POS: a bill order's POS settings (MyOrd), read by the POS and the bill tools it hands them to; PrsnlCatsGrp first (POS.LoadOptions.cs reads column 0 as it)
                    Cols = "[PrsnlCatsGrp] {0}(255) NULL, [BillOrder] [int] NULL, [AutoPrintOnInsert] [bit] NULL, [AutoPrintOnUpdate] [bit] NULL, [AutoShow] [bit] NULL, "
                        + "[BarcodeType] {0}(255) NULL, [BgColor] [int] NULL, [BillBreak] [bit] NULL, [BillGroup] [int] NULL, [BillKind] [int] NULL, "
                        + "[BillType] [int] NULL, [BillTypeSecond] [int] NULL, [Branch] [nvarchar](50) NULL, [Btn2.2] [bit] NULL, [Btn3.2] [bit] NULL, "
                        + "[Btn5.1] [bit] NULL, [ButPrintCom] {0}(255) NULL, [CAMethod] [int] NULL, [CashAc] [nvarchar](50) NULL, [CenterCost] [nvarchar](50) NULL, "
                        + "[ColumnsArrangment] {0}(MAX) NULL, [CostCenterIsConstant] [bit] NULL, [Currency] [nvarchar](50) NULL, [DiffColor] [int] NULL, [ExpsAc] [nvarchar](50) NULL, "
                        + "[InstlmntBnd] [nvarchar](50) NULL, [IsClosed] [bit] NOT NULL DEFAULT (0), [IsPosted] [bit] NOT NULL DEFAULT (0), [isOV] [bit] NULL, [kind] [int] NULL, "
                        + "[ListGenShow] [bit] NULL, [MainCondition] {0}(MAX) NULL, [NetCashColor] [int] NULL, [OpenDrower] [bit] NULL, [ParseFields] {0}(MAX) NULL, "
                        + "[POSType] [int] NULL, [PostToBill] [nvarchar](50) NULL, [PostToBill2] [nvarchar](50) NULL, [PriceByTotal1] [bit] NULL, [PriceSellType] [int] NULL, "
                        + "[PriceType] [int] NULL, [Project] [nvarchar](50) NULL, [PT_ID] [int] NULL, [RenType] [int] NULL, [ShowPrintingButtons] [bit] NULL, "
                        + "[ShowTotals] [bit] NULL, [Side] [int] NULL, [Store] [nvarchar](50) NULL, [UseReturn] [bit] NULL, [UseTwoBills] [bit] NULL, "
                        + "[VatTx] [float] NULL, [Vw1st] [bit] NULL, [Vw2nd] [bit] NULL, [WithCodes] [bit] NULL";
                    break;
                case TablesEnum.MyPayMethod: // POS: the payment methods of its list
                    Cols = "[ID] [int] NULL, [Description] {0}(255) NULL, [IsValid] [bit] NULL";
                    break;
                case TablesEnum.OREF: // POS: its bills (the form's table), by the fields of its controls
                    Cols = "[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide] [nvarchar](50) NOT NULL DEFAULT (NEWID()), [سعر الصرف] [float] NULL, [تاريخ عملية السحب] [float] NULL, [رقم عملية السحب] [float] NULL, "
                        + "[BillNumber] [float] NULL, [DateOfRead] [float] NULL, [المخزن المستهدف] [nvarchar](50) NULL, [ملاحظات 3] {0}(255) NULL, [ملاحظات 2] {0}(255) NULL, "
                        + "[النص الموجز] {0}(255) NULL, [اسم الحساب] [nvarchar](50) NULL, [بطاقة الائتمان] [nvarchar](50) NULL, [مركز التكلفة] [nvarchar](50) NULL, [نوع الدفع] [int] NULL, "
                        + "[رقم الأمر] [float] NULL, [رقم الطاولة2] {0}(255) NULL, [المندوب] [nvarchar](50) NULL, [المبلغ] [float] NULL, [DepartmentsTax] [float] NULL, "
                        + "[PAID] [float] NULL, [DEHSALE] {0}(255) NULL, [DateOfExpier] [float] NULL, [لاما] [float] NULL, [ACCNO] [nvarchar](50) NULL, "
                        + "[الفرع] [nvarchar](50) NULL, [المشروع] [nvarchar](50) NULL, [مرجع صرف 3] {0}(255) NULL, [مرجع صرف 4] {0}(255) NULL";
                    break;
                case TablesEnum.POSGroups: // FrmTouchPOS: its cash buttons (a currency and an amount each)
                    Cols = "[GrID] [int] NULL, [GroupName] {0}(255) NULL, [Golbal_Id] [nvarchar](50) NULL, [Value] [float] NULL";
                    break;
                case TablesEnum.Acc: // FrmTouchPOS: the account a POS bill is paid to, by the bill's POSName ID
                    Cols = "[Accid] [nvarchar](50) NULL, [SubCategory] [nvarchar](50) NULL";
                    break;
                case TablesEnum.sItems: // DatabaseValues (CopyItems, CheckPOSEntries, BillUsePointsSystem): a bill's items
                    Cols = "[ID] [nvarchar](50) NULL, [BillID] [nvarchar](50) NULL, [BillType] {0}(255) NULL, [ItemID] [nvarchar](50) NULL, [QaCOnt] {0}(255) NULL, "
                        + "[STCode] {0}(255) NULL";
                    break;
                case TablesEnum.Bill_Discounts: // DatabaseValues (CheckBill, CheckBillDiscounts, CheckDeletedBill)
                    Cols = "[BillID] [nvarchar](50) NULL, [SrcCurrencyID] [nvarchar](50) NULL, [SrcAmount] [float] NULL, [Amount] [float] NULL, [CurrencyID] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Bill_Cost_Center_Ratio: // DatabaseValues (CheckBill)
                    Cols = "[BillID] [nvarchar](50) NULL";
                    break;
                case TablesEnum.Bill_Item_Accounts: // DatabaseValues (CheckBill, CheckManufactureBill): a bill's entry lines by account
                    Cols = "[BillID] [nvarchar](50) NULL, [AccountCode] {0}(255) NULL";
                    break;
                case TablesEnum.Account_Relation: // DatabaseValues.CheckPOSBill: the entry notes of a POS bill
                    Cols = "[BillID] [nvarchar](50) NULL, [CenterPayMethod] [int] NULL, [BillErr] {0}(255) NULL, [CRRnts2] {0}(255) NULL, [CRRnts3] {0}(255) NULL, "
                        + "[CRRnts4] {0}(255) NULL, [CRRnts5] {0}(255) NULL, [CRRnts6] {0}(255) NULL, [CRRnts7] {0}(255) NULL, [CCTRnts2] {0}(255) NULL, "
                        + "[CCTRnts3] {0}(255) NULL, [CCTRnts4] {0}(255) NULL, [CCTRnts5] {0}(255) NULL, [CCTRnts6] {0}(255) NULL, [CCTRnts7] {0}(255) NULL";
                    break;
                case TablesEnum.Cashes: // FrmBill: the payment methods of its list
                    Cols = "[Code] [int] NULL, [AcName] {0}(255) NULL";
                    break;
                case TablesEnum.DbStGeneralProperties: // XtrSearchClass: a card search's saved search-in fields (style, grid key, user, fields) and extra fields
                    Cols = "[UserName] {0}(255) NULL, [Key2] {0}(255) NULL, [Word] {0}(255) NULL, [Text] {0}(MAX) NULL";
                    break;
                default:
                    return "";
            }
            // A card's table (a DataForm's ID and guide columns, Ser and Guide) keeps the security level each insert
            // writes and a shown record reads (DataForm.SecurityField); 1 is the security list's first (SecurityComboBox).
            if (Cols.StartsWith("[Ser] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, [Guide]")) Cols += ", [CardSecurity] [int] NOT NULL DEFAULT (1)";
            return string.Format(Cols, CharFldTp ?? "[NVARCHAR]");
        }
    }
}
