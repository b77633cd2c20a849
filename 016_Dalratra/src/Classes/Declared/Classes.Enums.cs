// Declarations of Dalratra.Classes that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Classes
{
    /// <summary>
    /// Members get implicit values in order (All 0, Left 1, Right 2), so a default BorderEdge is
    /// All; there are no Top or Bottom members.
    /// </summary>
    public enum BorderEdge
    {
        All,
        Left,
        Right
    }

    /// <summary>The document a report row stands for (kept in the row's first cell): its kind, its card type and its guide.</summary>
    public struct ClInf
    {
        /// <summary>
        /// Bill is 0 in MvType, so a default ClInf reports Bill with null MainType and MvGuide.
        /// MyType alone therefore cannot tell an unset value from a real bill.
        /// </summary>
        public MvType MyType;
        public string MainType;
        public string MvGuide;
    }

    /// <summary>
    /// Trading is 0, so it is the value of any unset field of this type.
    /// </summary>
    public enum ClosingInventoryType
    {
        Trading,
        BalanceSheet
    }

    /// <summary>
    /// None is 0, so an unset condition means no condition. GThan and LThan (2 and 3) are separate
    /// values from MoreThan and LessThan (4 and 5), so a switch that handles one pair does not
    /// catch the other.
    /// </summary>
    public enum ConditionType
    {
        None,
        Equal,
        GThan,
        LThan,
        MoreThan,
        LessThan,
        MoreThanOrEqual,
        LessThanOrEqual,
        NotEqual
    }

    /// <summary>
    /// Values are implicit and run from None at 0 to Memo at 42, in declaration order. Adding a
    /// member anywhere but the end shifts every later number, which changes the meaning of any
    /// value kept as an int.
    /// </summary>
    public enum ControlType
    {
        None,
        Grid,
        Form,
        TextBox,
        Image,
        CheckBox,
        Equation,
        GroupBox,
        Search,
        Button,
        Custom,
        NumberBox,
        Label,
        DesignListImages,
        ButtonControl,
        TabControl,
        SpToolDynamic,
        DateBox,
        EnterData,
        EnterNumber,
        Informations,
        EnterDate,
        Group,
        EnterBySearch,
        DropDown,
        EnterComboData,
        Time,
        ControlLabel,
        ComboControl,
        ComboLabel,
        SpTabControl,
        ToggleButton,
        EnterTime,
        SpDetailsView,
        XtrGrid,
        FromFunction,
        LocalGroup,
        Splitter,
        ItemUnit,
        POPUPWindow,
        StringFunction,
        AttachFile,
        Memo
    }

    /// <summary>
    /// Its only member, Day, is 0, so default(DateType) is Day.
    /// </summary>
    public enum DateType
    {
        Day
    }

    /// <summary>
    /// None is 0 and the default; the rest follow in order up to SeeHistoryData at 28. CloseForm
    /// (1) and Exit (25) are distinct values, as are the separate save-and-print variants, so each
    /// one must be handled by name.
    /// </summary>
    public enum FormCommand
    {
        None,
        CloseForm,
        RecordPrint,
        RecordNew,
        RecordUpdate,
        RecordUpdate_Insert,
        RecordUpdate_InsertAndNew,
        RecordUpdate_InsertAndClose,
        Save_Refresh,
        RecordDelete,
        RecordInsert,
        ASKForUpdate,
        SaveAndPrint,
        SaveAndPrintAndNew,
        SaveAndPrintAndClose,
        Save_RefreshAndPrint,
        GotoFirstRecord,
        GotoLastRecord,
        GotoNextRecord,
        GotoPrevuisRecord,
        RecordInsertAndNew,
        PrintPreview,
        QuickPrint,
        ShowRecord,
        Insert_Print_New,
        Exit,
        ShowEntry,
        DoNotSave,
        SeeHistoryData
    }

    /// <summary>
    /// Implicit values run from None at 0 to AccountBalance at 117, one per member in order.
    /// Variants of one family are separate values, for example Stores 11, StoresAllWithMain 26,
    /// StoresNormal 33 and StoresNoPermissions 77, so a check for one does not match the others.
    /// </summary>
    public enum ICardType
    {
        None,
        Category,
        NormalAccounts,
        CostCenters,
        AgentsCards,
        Projects,
        Branches,
        Items,
        Currency,
        ItemsGroups,
        CategoriesTypes,
        Stores,
        AllAccounts,
        AgentsGroups,
        EntryBills,
        MainAccounts,
        EntryBonds,
        BranchesAllWithMain,
        ProjectsAllWithMain,
        CostCentersAllWithMain,
        VariableUnits,
        NormalBonds,
        ClosingAccounts,
        AllAgents,
        Users,
        CreditCards,
        StoresAllWithMain,
        NormalBills,
        ArchiveCards,
        Employees,
        CostCentersNormal,
        ProjectsNormal,
        BranchesNormal,
        StoresNormal,
        AllOperationsBills,
        HRPermanenceCards,
        MunefactureMethod,
        AddressesCards,
        ItemUnits,
        TransferWithEntry,
        HRAddition_Deduction,
        Entries,
        AllBills,
        HRSectionsGuide,
        BillsTypes,
        DynamicAccounts,
        Templates,
        AssetsItems,
        UsersGroups,
        HRVacation_Types,
        StockTransfer,
        DynamicItems,
        ProductionOrder,
        AssetsGroups,
        OptionCard,
        AllBonds,
        AllManufactureMethods,
        HRContracts,
        ArchiveCostCards,
        HRGeneral_Vacation,
        FinancialStatementsCards,
        ManufactureModules_SingleOutput,
        ArchiveTypes,
        GeneralLedger,
        MainAddress,
        PayMethod,
        ListView,
        CalendarView,
        BoxView,
        POSTypes,
        MultiTypes,
        AttendanceTypes,
        Contracts,
        HrRefinementCards,
        HRVacation,
        DesignForm,
        InventoryAdjustment,
        StoresNoPermissions,
        CostCentersNoPermissions,
        BranchesNoPermissions,
        ProjectsNoPermissions,
        InventoryAdjustmentTypes,
        AllAdministrationCards,
        AccountsNoPermissions,
        DialogWindow,
        FastTemplate,
        ReportsOptions,
        AllOperationsBillsTypes,
        TaxMethod,
        HrSalariesPeriods,
        DesignedReport,
        Stages,
        AgentsNoPermissions,
        BlockCards,
        ManufatureBillType,
        SalarySlipTypes,
        NotePapers,
        Custom,
        EducaionHalls,
        Periods,
        EntryManufatureBill,
        EnterFormat,
        ItemsTree,
        HrSectionCards,
        WebMission,
        HrInterval,
        POSBill,
        Method,
        ItemFullSearch,
        TranferAdministration,
        BillInFrom,
        BillCostCenter,
        BillProjects,
        BillBranches,
        BillAccountsfro,
        BillAgentsFro,
        PriceListD2,
        AccountBalance
    }

    /// <summary>
    /// Command is the only member and equals 0, the default.
    /// </summary>
    public enum ICommandType
    {
        Command
    }

    /// <summary>
    /// None is 0 and the default; ConditionsForPrint is 1.
    /// </summary>
    public enum ObjectType
    {
        None,
        ConditionsForPrint
    }

    /// <summary>
    /// None is 0, and the remaining kinds follow implicitly up to FormSelector at 20.
    /// </summary>
    public enum OptionType
    {
        None,
        Text,
        Boolean,
        DataSearch,
        Number,
        ListIntAndString,
        Date,
        Equation,
        Image,
        Table,
        Object,
        Color,
        InternalDesign,
        Script,
        Point,
        ListValues,
        FolderSelector,
        CommandsList,
        MultiText,
        TextList,
        FormSelector
    }

    /// <summary>
    /// Has no None member: Format is 0, so an unset PropertyType reads as Format rather than as no
    /// property.
    /// </summary>
    public enum PropertyType
    {
        Format,
        Height,
        Width,
        Border,
        Left,
        Top,
        FieldSource,
        TextAlignment,
        Text,
        BackColor,
        ForeColor,
        Font,
        AutoHeight,
        Equation,
        PrintUnPrinted,
        Image,
        InformationType,
        AutoSetMargins,
        Language,
        Security,
        Landscape,
        Punctuation,
        BarcodeType,
        FontSize,
        FontStyle
    }

    /// <summary>
    /// None is 0, so an unset footer setting selects neither of the two layouts.
    /// </summary>
    public enum ReportGridFooterValues
    {
        None,
        Row0TermRow1Value,
        Col0TermCol1Value
    }

    /// <summary>
    /// Table is 0, so an unset object kind reads as a table.
    /// </summary>
    public enum SQLxType
    {
        Table,
        View,
        Procedure,
        Function,
        TableFunction
    }

    /// <summary>
    /// The values Bill 0, Bond 1 and Entry 2 match MvType's numbers, but the two enums are separate
    /// types. Moving between them takes a cast, and that cast depends on both enums keeping this
    /// order.
    /// </summary>
    public enum SourceType
    {
        Bill,
        Bond,
        Entry
    }

    /// <summary>
    /// Option1 is 0 and the default; Neither is 2 and All is 3.
    /// </summary>
    public enum SpOptionType
    {
        Option1,
        Option2,
        Neither,
        All
    }

    /// <summary>
    /// None is 0 and CardDesign is 1.
    /// </summary>
    public enum XMLFileType
    {
        None,
        CardDesign
    }

    /// <summary>
    /// COM is 0, so an unset connection type is COM, not USB or IP.
    /// </summary>
    public enum YXConnectionType
    {
        COM,
        USB,
        IP
    }

    /// <summary>
    /// None is 0, so a field of this type holds None until code assigns another member.
    /// </summary>
    public enum lDongleType
    {
        /// <summary>No dongle found yet (the state before LoadDevice finds one).</summary>
        None,
        New_Service,
        LocalDongle,
        Network_Dongle_OLD_Version
    }

    /// <summary>
    /// None is 0, followed by SmartX 1 and Register 2.
    /// </summary>
    public enum yActivationType
    {
        None,
        SmartX,
        Register
    }

    /// <summary>
    /// Values are sequential, not bit flags: HR 1 and Manufacturing 2 combined with | give 3, which
    /// is Customizing. A set of features therefore needs a collection rather than one OR-ed value.
    /// </summary>
    public enum yApplicationFeature
    {
        None,
        HR,
        Manufacturing,
        Customizing,
        Accounting,
        Pro,
        Restaurant,
        Eye_Report,
        Finger_Report,
        Iris_Report,
        RecordingStation_Service,
        Gym,
        Education,
        Assets
    }

    /// <summary>
    /// NotSet is 0. Both is 3, which equals VariableUnits | Unit (1 | 2), but the enum has no Flags
    /// attribute and Both is a member of its own.
    /// </summary>
    public enum yUnitUsage
    {
        NotSet,
        VariableUnits,
        Unit,
        Both
    }

}
