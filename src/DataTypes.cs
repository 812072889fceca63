/*
 * Declares the shared enumerations that name states, commands, categories and response codes, plus
 * one small interface, with no executable logic. Most enums are plain sequential codes whose zero
 * member is what an unset field reads as. Those marked Flags give each member its own bit, so
 * values combine with bitwise OR and are tested with masks. Underlying types vary between byte,
 * short and int, which fixes each value's storage size. Several enums name the same idea with
 * different numbers, so values must be mapped member by member rather than cast from one enum to
 * another.
 */
using System;

namespace RENBEMEX.OMS.DataTypes
{

    #region ENUMERATIONS

    #region ENVIRONMENT SETTINGS

    public enum STARTUPMODE
    {
        MANUAL_START = 0, 
        ADMIN_START = 1
    }

    /// <summary>
    /// The zero member is LIVE, so a field of this type that is never assigned reads as LIVE, not
    /// TEST or MOCK.
    /// </summary>
    public enum ENVIRONMENT_TYPE
    {
        LIVE = 0,
        TEST = 1,
        MOCK = 2
    }

    public enum BROADCAST_SERVER_TYPE
    {
        MIS = 0,
        SBS = 1,
        VSAT_BS = 2
    }

    /// <summary>
    /// CONNECTED is 0, so the default value of this type reports a connection rather than its
    /// absence.
    /// </summary>
    public enum SBS_CONNECTION_STATUS
    {
        CONNECTED = 0,
        DISCONNECTED = 1
    }

    public enum LOGSEVERITY
    {
        NORMAL = 0,
        HIGH = 1
    }

    public enum MESSAGE_LOG_TYPE
    {
        OPERATIONAL = 0,
        MARKET = 1,
        SYSTEM = 2
    }

    #endregion

    #region COMPONENT RELATED ENUMS

    /// <summary>
    /// Numbering starts at 1, so default(COMPONENT_COMMAND), which is 0, matches no command and
    /// Enum.IsDefined returns false for it. LAUNCH (1) comes before INITIALIZE (2) here, while
    /// COMPONENTSTATE numbers its initialize states before its launch states, so numeric order does
    /// not line up between the two enums.
    /// </summary>
    public enum COMPONENT_COMMAND : short
    {
        LAUNCH = 1, 
        INITIALIZE = 2, 
        START = 3, 
        STOP = 4, 
        PAUSE = 5, 
        RESUME = 6
    }
    
	/// <summary>
	/// States come in pairs: each even value is an initiated state and the next odd value is its
	/// completion. For example, STOP_INITIATED is 6 and STOP_COMPLETED is 7, and RESUME_INITIATED
	/// 10 pairs with RESUMED 11. The completed value is therefore always the initiated value plus
	/// one across all six pairs. The default value 0 is INITIALIZE_INITIATED.
	/// </summary>
	public enum COMPONENTSTATE : short
    {
        INITIALIZE_INITIATED = 0, 
		INITIALIZE_COMPLETED = 1, 
		LAUNCH_INITIATED = 2, 
		LAUNCH_COMPLETED = 3,
		STARTUP_INITIATED = 4, 
		STARTUP_COMPLETED = 5, 
		STOP_INITIATED = 6, 
		STOP_COMPLETED = 7, 
		PAUSE_INITIATED = 8, 
		PAUSE_COMPLETED = 9,
        RESUME_INITIATED = 10, 
		RESUMED = 11					
    }
    /// <summary>
    /// The eleven ids run from 0 to 10 with no gaps, so a value can index an eleven-slot array
    /// directly.
    /// </summary>
    public enum COMPONENT_ID
    {
        IOCP_WRAPPER = 0, 
        PSC_WRAPPER = 1, 
        OMX_WRAPPER = 2, 
        RMS_WRAPPER = 3, 
        RECOVERY_WRAPPER = 4, 
        MESSAGE_ROUTER = 5, 
        TRANSACTION_PROCESSOR = 6, 
        MISC_PROCESSOR = 7, 
        QUERY_PROCESSOR = 8, 
        AUTHENTICATOR = 9,
        MIS_WRAPPER = 10
    }

    #endregion

    #region REMOTEAPP RELATED ENUMS

    /// <summary>
    /// Each of the ten members is a single bit, from 0x0001 to 0x0200, all within the short range.
    /// ALL is its own bit 0x0200, not the OR of the other nine, which would be 0x01FF. A value
    /// holding every other category bit therefore still fails HasFlag(ALL) unless 0x0200 is also
    /// set.
    /// </summary>
    [Flags]
    public enum RemoteAppCategory : short
    {
        THS =                   0x0001,
        RMS =                   0x0002,
        OMX =                   0x0004,
        MIS =                   0x0008,
        Recovery =              0x0010,
        Other =                 0x0020,
        SBS =                   0x0040,
        PSC =                   0x0080,
        UI =                    0x0100,
        ALL =                   0x0200
    }

    public enum REMOTEAPP_OPERATIONAL_STATUS
    {
        ACTIVE = 0,
        INACTIVE = 1
    }

    public enum COMMS_PROTOCOL_IDENTIFIER : short
    {
        NO_BOUNDARY_IDENTIFICATION = 0,
        FIVE_BYTE_ASCIIHEADER_PACKED_AND_COMPRESSED = 1,
        FIVE_BYTE_ASCIIHEADER_NOPACKED_AND_COMPRESSED = 2
    }

    /// <summary>
    /// The numeric order does not follow the names' order: NORMAL_DATA_AFFINITY is 2, above
    /// HIGH_DATA_AFFINITY at 1. Comparing these values with less-than or greater-than does not rank
    /// low, normal and high.
    /// </summary>
    public enum KEY_DATA_TRANSFER_AFFINITY : short
    {
        LOW_DATA_AFFINITY = 0,
        HIGH_DATA_AFFINITY = 1,
        NORMAL_DATA_AFFINITY = 2
    }

    #endregion

    #region PARAMETER TABLE RELATED ENUMS

    /// <summary>
    /// The seven members run from 0 to 6, so an unset field of this type reads as SHORT.
    /// </summary>
    public enum CONFIGURATION_PARAMETER_DATATYPE
    {
        SHORT = 0,
        INT32 = 1,
        INT64 = 2,
        FLOAT = 3,
        DOUBLE = 4,
        BOOLEAN = 5,
        STRING = 6
    }

    public enum CONFIGURATION_PARAMETER_RELAY_TYPE
    { 
        REALTIME = 0, 
        STATIC = 1 
    }

    public enum ParameterType
    {
        Business = 0,
        System = 1
    }

    /// <summary>
    /// The limits come in buy/sell pairs, with buy even and sell the next odd value: futures 0/1,
    /// options 2/3 and spot 4/5. MARGIN (6) and MTMLOSS (7) stand alone.
    /// </summary>
    public enum RMS_PARAMETER_TYPE : short
    {
        FUTUREBUYLIMIT = 0,
        FUTURESELLLIMIT = 1,
        OPTIONBUYLIMIT = 2,
        OPTIONSELLLIMIT = 3,
        SPOTBUYLIMIT = 4,
        SPOTSELLLIMIT = 5,
        MARGIN = 6,
        MTMLOSS = 7
    }

    #endregion

    #region TIMETABLE RELATED ENUMS

    public enum DAY_OPERATIONS
    {
        BEGIN_OF_DAY = 0,
        END_OF_DAY = 1
    }

    /// <summary>
    /// The default byte value 0 is OPEN, not UNDEFINED. An unset field of this type therefore reads
    /// as open.
    /// </summary>
    public enum OPERATION_EVENT_STATE : byte
    {
        OPEN = 0,
        CLOSED = 1,
        UNDEFINED = 2
    }

    /// <summary>
    /// END_OF_DAY is 2 here, but DAY_OPERATIONS.END_OF_DAY is 1. The two same-named members cannot
    /// be converted with a cast.
    /// </summary>
    public enum TIME_TABLE_EVENT_INDICATOR : byte
    {
        NOT_APPLICABLE = 0,
        START_OF_DAY = 1,
        END_OF_DAY = 2,
        PURGE_FOR_DAY = 3,
        END_OF_SESSION = 4,
        PURGE_OF_SESSION = 5,
    }

    public enum EXCHANGE_OPERATION : short
    {
        TRADING = 0,
        TRADE_MODIFICATION = 1,
        EX_DEX_DI = 2,
        TRADE_APPROVE_REJECT = 3
    }

    #endregion

    #region SECURITY RELATED ENUMS

    public enum PERIODICITY : short
    {
        Daily = 0,
        Maturity = 1
    }

    /// <summary>
    /// The bit for each member in BUY_OR_SELL_COC_INDICATOR is 1 shifted left by this value. For
    /// example, SELL (1) gives 1 &lt;&lt; 1 = 0x0002, the SELL bit there.
    /// </summary>
    public enum BUYSELLINDICATOR : short
    {
        BUY = 0, 
        SELL = 1
    }

    public enum PRO_CLI : short
    {
        PRO = 0,
        CLIENT = 1,
        INST = 2
    }

    /// <summary>
    /// The numbers here are the reverse of CONFIRMATION_INDICATOR: YES is 1 and NO is 0 in this
    /// enum, while the indicator uses YES 0 and NO 1. Casting one to the other flips the answer.
    /// </summary>
    public enum CONFIRMATION_FLAG : short
    {
        YES = 1,
        NO = 0,
    }

    public enum CONFIRMATION_INDICATOR : short
    {
        YES = 0,
        NO = 1,
        CANCEL = 2,
        NOT_APPLICABLE = 3
    }

    /// <summary>
    /// NOT_APPLICABLE is 2, so the default byte value 0 reads as OPEN rather than not applicable.
    /// COVER_UNCOVER_INDICATOR below follows the same layout, with COVERED at 0.
    /// </summary>
    public enum OPEN_CLOSE_INDICATOR : byte
    {
        OPEN = 0,
        CLOSE = 1,
        NOT_APPLICABLE = 2
    }

    public enum COVER_UNCOVER_INDICATOR : byte
    {
        COVERED = 0,
        UNCOVERED = 1,
        NOT_APPLICABLE = 2
    }

    public enum OISTATUS : byte
    {
        ACTIVE = 0,
        INACTIVE = 1
    }

    public enum SETTLEMENT_METHOD : short
    {
        CASH = 0,
        DELIVERY = 1,
        CASH_OR_DELIVERY = 2,
        TRADE_FOR_TRADE = 3
    }

    /// <summary>
    /// SUBTRACT has no explicit value and takes 1, one more than ADD.
    /// </summary>
    public enum MATHOPERATOR : byte
    {
        ADD = 0,
        SUBTRACT
    }

    /// <summary>
    /// Calls are 1 and 2 and puts are 3 and 4. American styles are odd and European styles are
    /// even, so a value above 2 is a put and an odd value is American. Zero is NOTAPPLICABLE.
    /// </summary>
    public enum OPTIONTYPE : short
    {
        NOTAPPLICABLE = 0,
        CALL_AMERICAN = 1,
        CALL_EUROPEAN = 2,
        PUT_AMERICAN = 3,
        PUT_EUROPEAN = 4
    }

    /// <summary>
    /// The two bits combine to 0x03 when both purposes apply. The zero value has no member name.
    /// </summary>
    [Flags]
    public enum OIPURPOSE : byte
    {
        ALERTS = 0x01,
        VIOLATION = 0x02
    }

    public enum POSITION_TYPE : short
    {
        GROSS = 0,
        NET = 1
    }

    #endregion

    #region ENTITY RELATED ENUMS

    public enum ENTITYTYPE : short
    {
        REGULAR = 0,
        MEMBER_ADMIN = 1,
        THS_ADMIN = 2,
        RESERVED = 3
    };

    /// <summary>
    /// LOGONSTATUS is stored as a byte and LOGIN_STATUS below as an int. They use the same numbers,
    /// 0 for logged on or in and 1 for logged off, so converting between them needs an explicit
    /// cast but keeps the meaning.
    /// </summary>
    public enum LOGONSTATUS : byte
    {
        LOGGED_ON = 0,
        LOGGED_OFF = 1
    }

    public enum LOGIN_STATUS
    {
        LOGGED_IN = 0,
        LOGGED_OFF = 1
    }

    /// <summary>
    /// SUSPENDED_SQUAREOFF is 3, placed after DISABLED (2) rather than next to SUSPENDED (1). Range
    /// checks on this byte need that layout in mind.
    /// </summary>
    public enum ENTITYSTATUS : byte
    {
        ACTIVE = 0,
        SUSPENDED = 1,
        DISABLED = 2,
        SUSPENDED_SQUAREOFF = 3
    }

    public enum ENTITYRMSSTATUS : byte
    {
        ACTIVE = 0,
        VIEWONLY = 1,
        SQUAREOFF = 2
    }

    public enum CONTRACTSTATUS : byte
    {
        ACTIVE = 0,
        INACTIVE = 1,
        SUSPENDED = 2,
        DELETED = 3
    }
    public enum CONNECTIONTYPE : short
    {
        VSAT = 0,
        INTERNET = 1,
        LEASED_LINE = 2,
        ISDN = 3,
        PSTN = 4,
        OTHERS = 5
    }

    /// <summary>
    /// ALL is the ordinary sequential value 8, not a mask of the other categories, because this
    /// enum has no Flags attribute. LICENSED_USER follows it at 9.
    /// </summary>
    public enum ENTITYCATEGORY : short
    {
        EXCHGADMIN = 0,
        PARTICIPANT = 1,
        ITCM = 2,
        PCM = 3,
        TCM = 4,
        TM = 5,
        USER = 6,
        CLIENT = 7,
        ALL = 8,
	    LICENSED_USER = 9,
    }

    public enum ENTITYINFORMATION : short
    {
        LIMITS = 0,
        PRIVILEGES = 1,
        PREFERENCES = 2,
        ALERTSETTINGS = 3, 
        POSITIONS = 4,
        CONTRACTBASKET = 5,
        MAILINGINFORMATION = 6
    }

    public enum ENTITYMESSAGES : short
    {
        ORDERS = 0,
        TRADES = 1,
        LIMITUPDATES = 2,
        ALERTS = 3,
        ANNOUNCEMENTS = 4
    }

    /// <summary>
    /// The six members are single bits up to 0x0020, so a limit can cover several categories. For
    /// example, MEMBER | CLIENT is 0x000A.
    /// </summary>
    [Flags]
    public enum LimitCategory : short
    {
        MARKET = 0x0001,
        MEMBER = 0x0002,
        PARTICIPANT = 0x0004,
        CLIENT = 0x0008,
        OWN = 0x0010,
        ALLCLIENT = 0x0020
    }

    public enum PRIVILEGE_RIGHTS : short
    {
        DEFAULT = 0,
        GROUP = 1,
        SELF = 2
    }

    public enum RIGHTS : short
    {
        DENIED = 0,
        ALLOWED = 1
    }

    public enum COMMON_INFORMATION_ATTRIBUTE_IDENTIFIER : short
    {
        CATEGORYWISE_DEFAULT = 0,
        EXCHANGE_DEFAULT = 1,
        EXCHANGE_SPECIFIC = 2,
        EXCLUSIVE = 3
    }

    /// <summary>
    /// Numbering starts at 1, so 0 is not a member. The keys pair up with NEW odd and OLD the next
    /// even value: ITCM 1/2, PCM 3/4, TCM 5/6, TM 7/8, USER 9/10 and ADMIN 11/12.
    /// </summary>
    public enum IOCPGROUPKEY : short
    {
        ITCM_NEW = 1,
        ITCM_OLD = 2,
        PCM_NEW = 3,
        PCM_OLD = 4,
        TCM_NEW = 5,
        TCM_OLD = 6,
        TM_NEW = 7,
        TM_OLD = 8,
        USER_NEW = 9,
        USER_OLD = 10,
        ADMIN_NEW = 11,
        ADMIN_OLD = 12
    }

    public enum MAP_OPERATION
    {
        MAP = 0,
        UNMAP = 1
    }
    #endregion

    #region RECOVERY RELATED ENUMS
    /// <summary>
    /// TRADES is 0 here but 2 in RECOVERY_QUEUE_ATTRIBUTE, while ORDERS is 1 in both. The two enums
    /// are not interchangeable by cast.
    /// </summary>
    public enum ONLINE_BACKUP_TYPE
    {
        TRADES = 0,
        ORDERS = 1,
        EX_DI = 2
    }

    public enum RECOVERY_QUEUE_ATTRIBUTE
    {
        GENERAL = 0,
        ORDERS = 1,
        TRADES = 2
    }


    #endregion

    #region THS RELATED ENUMS

    /// <summary>
    /// Each of the seven states is a single bit, so a trade can carry several at once. For example,
    /// ORIGINAL | XMITTED is 0x0003, and ToString on it gives "ORIGINAL, XMITTED".
    /// </summary>
    [Flags]
    public enum TRADE_STATUS : short
    {
        ORIGINAL = 0x0001, 
        XMITTED = 0x0002, 
        MODIFIED = 0x0004, 
        APPROVED = 0x0008, 
        REJECTED = 0x0010, 
        ERROR = 0x0020, 
        RESUBMITTED = 0x0040
    }

    /// <summary>
    /// Every even value is a local outcome and every odd value is its remote counterpart. The pairs
    /// are failure 0/1, modification 2/3, approval 4/5 and rejection 6/7, so value &amp; 1
    /// separates local from remote.
    /// </summary>
    public enum TRADE_ACTION
    {
        LOCAL_FAILURE = 0, 
        REMOTE_FAILURE = 1, 
        MODIFICATION_LOCAL_SUCCESS = 2, 
        MODIFICATION_REMOTE_SUCCESS = 3, 
        APPROVED_LOCAL_SUCCESS = 4, 
        APPROVED_REMOTE_SUCCESS = 5, 
        REJECTED_LOCAL_SUCCESS = 6, 
        REJECTED_REMOTE_SUCCESS = 7
    }

    /// <summary>
    /// DI holds bit 0x0002 and DEX holds 0x0004, so the bit order differs from the order in the
    /// enum's name.
    /// </summary>
    [Flags]
    public enum ExDExDI_INDICATOR : short
    { 
        EX = 0x0001, 
        DI = 0x0002, 
        DEX = 0x0004
    }

    #endregion

    #region MCP RELATED ENUMS and STANDARD ENUMS

    /// <summary>
    /// NONE is 0x0001, not 0, so the zero value of this Flags enum has no name, and combinations
    /// such as OK | CANCEL (0x0006) print as "OK, CANCEL". Each member carries a one-letter
    /// ButtonHotKey attribute. Because the attribute sits on the enum field, reading it requires
    /// reflection on that member.
    /// </summary>
    [Flags]
    public enum DIALOGBOXOPTION 
    {
        [ButtonHotKey("E")]
        NONE        = 0x0001,
        [ButtonHotKey("K")]        
        OK       	= 0x0002,
	    [ButtonHotKey("N")]
        CANCEL     	= 0x0004,
        [ButtonHotKey("I")]
        IGNORE     	= 0x0008,
		[ButtonHotKey("R")]
        RETRY      	= 0x0010,
		[ButtonHotKey("A")]
        ABORT      	= 0x0020,
	    [ButtonHotKey("Y")]
        YES        	= 0x0040,
	    [ButtonHotKey("O")]
        NO         	= 0x0080
    }
    /// <summary>
    /// The thirteen message types run from 0 to 12 with no gaps, and NONE is the default.
    /// </summary>
    public enum THS_MESSAGE_TYPE : short
    { 
        NONE = 0, 
        AUTHENTICATION = 1, 
        TRANSACTION = 2, 
        QUERY = 3, 
        DOWNLOADS = 4, 
        OPERATIONAL = 5, 
        IOCP = 6, 
        QP_UPDATION = 7, 
        OLD_COMPATIBILITY = 8, 
        ONLY_PSC = 9, 
        OMX = 10, 
        ALL_OLD_ENTITIES = 11, 
        ALL_NEW_ENTITIES = 12
    }
    public enum MESSAGETYPE : short
    {
        TRANSACTIONAL = 0,
        OPERATIONAL = 1,
        QUERY = 2
    }
    /// <summary>
    /// ADD, UPDATE and REMOVE use the same numbers 0 to 2 here as in CHANGEOPERATION. This short
    /// enum adds REMOVE_ALL, SUSPEND and ACTIVATE at 3 to 5, which have no byte-sized
    /// CHANGEOPERATION counterpart.
    /// </summary>
    public enum MSG_ACTION : short
    {
        ADD = 0,
        UPDATE = 1,
        REMOVE = 2,
        REMOVE_ALL = 3,
        SUSPEND = 4,
        ACTIVATE = 5
    }
    public enum CHANGEOPERATION : byte
    {
        ADD = 0,
        UPDATE = 1,
        REMOVE = 2
    }
    /// <summary>
    /// The codes run from 0 to 197 with no gaps, then jump to a second block from 20001 to 21999.
    /// That second block still fits in a short, whose maximum is 32767. Casting a number that falls
    /// in a gap yields an unnamed value: Enum.IsDefined returns false for it and ToString returns
    /// only the digits.
    /// </summary>
    public enum MESSAGERESPONSESTATUS : short
    {
        SUCCESS = 0,
        FAILED = 1,
        COMPONENT_ERROR = 2,
        COMPONENT_NOTREADY = 3,
        SUBCOMPONENT_NOTFOUND = 4,
        SUBCOMPONENT_ERROR = 5,
        MSG_INVALID = 6,
        MSG_INVALID_TIMESTAMP = 7,
        DATA_ERROR = 8,
        ENTITY_NOT_FOUND = 9,
        ENTITY_ALREADYEXIST = 10,
        ENTITY_ORIGINATOR_NOT_FOUND = 11,
        ENTITY_CLIENT_NOT_FOUND = 12,
        ENTITY_RMSSTATUS_CHANGED = 13,
        ENTITY_ALERT_LEVEL_CROSSED = 14,
        ASSET_CONTRACT_NOT_FOUND = 15,
        ASSET_UNDERLYING_NOT_FOUND = 16,
        ASSET_SEGMENT_NOT_FOUND = 17,
        REMOTEAPP_UNAVAILABLE = 18,
        REMOTEAPP_UNINITIALIZED = 19,
		//VALIDATION CONSTANTS FOR ENTITY & OTHERS
        ENTITY_ID_NULL = 20,
        ENTITY_ID_NON_NUMERIC = 21,
        ENTITY_ID_LENGTH_EXCEEDS = 22,
        ENTITY_PARENT_SHOULD_BE_TM_OR_TCM = 23,
        ENTITY_PARENT_SHOULD_BE_PCM_OR_ITCM = 24,
        ENTITY_PARENT_SHOULD_BE_NULL_FOR_CM = 25,
        ENTITY_PARENT_SHOULD_BE_NULL_IF_TCM_PCM_ITCM = 26,
        ENTITY_PARENT_SHOULD_BE_NULL_OR_PCM_ITCM = 27,
        ENTITY_NAME_IS_NULL = 28,
        ENTITY_TELEPHONE_INVALID_FORMAT = 29,
        ENTITY_MOBILE_INVALID_FORMAT = 30,
        ENTITY_FAX_INVALID_FORMAT = 31,
        ENTITY_DEPOSIT_INVALID_FORMAT = 32,
        ENTITY_MAX_SINGLE_TRANSACTION_QTY_INVALID_FORMAT = 33,
        ENTITY_MAX_SINGLE_TRANSACTION_VALUE_INVALID_FORMAT = 34,
        ENTITY_MAX_NO_OF_ORDERS_PER_SECOND_INVALID_FORMAT = 35,
        ENTITY_OPERATION_ALLOWED_ONLY_ON_CM = 36,
        ENTITY_CTCL_ALLOWED_INVALID_FORMAT = 37,
        ENTITY_IP_1_INVALID_FORMAT = 38,
        ENTITY_IP_2_INVALID_FORMAT = 39,
        ENTITY_REMARKS_IS_NULL = 40,
        ENTITY_PARENT_SHOULD_NOT_BE_NULL_FOR_USER_TM = 41,
        //validation for square off
        ENITIY_SQUARE_OFF_ORDER_REJECT = 42,
        ENITIY_SQUARE_OFF_ORDER_RESPONSE_QTY_EXCEEDS_ORDERPOSITION_QTY = 43,
        ENITIY_TRADE_MODIFICATION_REJECT_SQOFF_ORDERS_EXISTS = 44,
        INSTITUTIONAL_TRADE_APPROVE_REQUEST_REJECT = 45,
		//asset manager constants
        ASSET_ITRS_ALREADY_DEFINED_AT_UNDERLYING = 46,
        //new reject reason text
        UNUSED_ALL_REQUIRED_SERVERS_NOT_UP = 47,
        UNUSED_MARKET_NOT_OPEN_FOR_TRADING = 48,
        UNUSED_BUYORSELLPARAM_INVALID = 49,
        UNUSED_INVALSTATUS_DISCLOSED_QTY = 50,
        UNUSED_INVALSTATUS_DISCLOSED_QTY_REMAINING = 51,
        UNUSED_INVALSTATUS_TOTAL_QTY_REMAINING = 52,
        UNUSED_INVALSTATUS_TOTAL_QTY = 53,
        UNUSED_INVALSTATUS_TOTAL_QTY_TRADED_TODAY = 54,
        UNUSED_INVALSTATUS_PRICE = 55,
        UNUSED_INVALSTATUS_TRIGGER_PRICE = 56,
        UNUSED_INVALSTATUS_GOODTILLDAYS = 57,
        UNUSED_INVALSTATUS_GOODTILLDAYS_EXPIRY_COMBINATION = 58,
        UNUSED_INVALSTATUS_MINFILL_QTY = 59,
        UNUSED_INVALSTATUS_PRO_CLI = 60,
        UNUSED_INVALSTATUS_ORDER_TYPE = 61,
        UNUSED_PRICE_BAND_INFO_NOT_AVAILABLE = 62,
        UNUSED_PRICE_BEYOND_HIGH_PRICE_RANGE = 63,
        UNUSED_PRICE_BELOW_LOW_PRICE_RANGE = 64,
        UNUSED_SECURITY_NOT_FOUND = 65,
        UNUSED_SECURITY_DELETED = 66,
        UNUSED_SECURITY_NOT_PERMITTED = 67,
        UNUSED_SECURITY_ALREADY_MATURED = 68,
        UNUSED_SECURITY_SINGLE_TRANSACTION_QTY_ALLOWED_EXCEEDED = 69,
        UNUSED_SECURITY_SINGLE_TRANSACTION_VAL_ALLOWED_EXCEEDED = 70,
        UNUSED_SECURITY_RMS_PARAMETER_NOT_AVAILABLE = 71,
        UNUSED_ORDER_WITH_STATUS_NOT_FOUND = 72,
        UNUSED_ORDER_WITH_STATUS_HAS_CHANGED = 73,
        UNUSED_ORDER_WITH_STATUS_NOT_PENDING = 74,
        UNUSED_ORDER_WITH_STATUS_LOCKED_FOR_PREVIOUS_OPERATION = 75,
        UNUSED_CATEGORY_NOT_DEFINED_FOR_USER = 76,
        UNUSED_USER_PRIVELEGE_ERROR = 77,
        UNUSED_COMMODITY_SECURITY_NOT_PERMITTED_TO_TRADE = 78,
        UNUSED_NOT_ALLOWED_FOR_CATEGORY = 79,
        UNUSED_MSG_INVALSTATUS_TIMESTAMP1 = 80,
        UNUSED_MSG_INVALSTATUS_ALPHA = 81,
        UNUSED_MSG_ORDER_CODE = 82,
        UNUSED_MSG_ERRORCODE = 83,
        UNUSED_MSG_LENGTH = 84,
        UNUSED_MSG_INVALSTATUS_MARKET_SEGMENT = 85,
        UNUSED_INVALSTATUS_PART_TYPE = 86,
        UNUSED_INVALSTATUS_RESERVED1 = 87,
        UNUSED_INVALSTATUS_COMPETITOR_PERIOD = 88,
        UNUSED_INVALSTATUS_SOLICITOR_PERIOD = 89,
        UNUSED_INVALSTATUS_MOD_CANCEL_BY = 90,
        UNUSED_INVALSTATUS_RESERVED2 = 91,
        UNUSED_MSG_REASON_CODE = 92,
        UNUSED_INVALSTATUS_RESERVED3 = 93,
        UNUSED_INVALSTATUS_TOKEN = 94,
        UNUSED_INVALSTATUS_INSTRUMENT_NAME = 95,
        UNUSED_INVALSTATUS_SERIES = 96,
        UNUSED_EXPIRY_DATE = 97,
        UNUSED_FUTCOM_STRIKE_PRICE = 98,
        UNUSED_FUTCOM_OPTION_TYPE = 99,
        UNUSED_INVALSTATUS_CALEVEL = 100,
        UNUSED_INVALSTATUS_AUCTION_NUM = 101,
        UNUSED_INVALSTATUS_CPBROKER = 102,
        UNUSED_SECURITY_SUSPEND_INDICATOR = 103,
        UNUSED_INVALSTATUS_RESERVED4 = 104,
        UNUSED_INVALSTATUS_ORDER_NUM = 105,
        UNUSED_INVALSTATUS_ACCOUNT_CODE = 106,
        UNUSED_INVALSTATUS_BOOK_TYPE = 107,
        UNUSED_INVALSTATUS_OER_ENTRY_TIME = 108,
        UNUSED_INVALSTATUS_OMR_ENTRY_TIME = 109,
        UNUSED_INVALSTATUS_OCR_ENTRY_TIME = 110,
        UNUSED_INVALSTATUS_OER_ORDER_TIME = 111,
        UNUSED_INVALSTATUS_OMR_ORDER_TIME = 112,
        UNUSED_INVALSTATUS_OCR_ORDER_TIME = 113,
        UNUSED_INVALSTATUS_AON = 114,
        UNUSED_INVALSTATUS_MIT = 115,
        UNUSED_INVALSTATUS_ATO = 116,
        UNUSED_INVALSTATUS_TERMS_RESERVED1 = 117,
        UNUSED_INVALSTATUS_FROZEN = 118,
        UNUSED_INVALSTATUS_TERMS_MODIFIED = 119,
        UNUSED_INVALSTATUS_TERMS_TRADED = 120,
        UNUSED_INVALSTATUS_TERMS_MATCHED = 121,
        UNUSED_INVALSTATUS_TERMS_MF = 122,
        UNUSED_INVALSTATUS_MARKET_ORDER = 123,
        UNUSED_INVALSTATUS_IOC_COMBINATION = 124,
        UNUSED_INVALSTATUS_GTC_COMBINATION = 125,
        UNUSED_INVALSTATUS_DAY_COMBINATION = 126,
        UNUSED_INVALSTATUS_BRANCHID = 127,
        UNUSED_INVALSTATUS_OER_USERID = 128,
        UNUSED_INVALSTATUS_USERID = 129,
        UNUSED_INVALSTATUS_BROKER_ID = 130,
        UNUSED_INVALSTATUS_OPEN_OR_CLOSE = 131,
        UNUSED_INVALSTATUS_PARTICIPANT = 132,
        UNUSED_INVALSTATUS_CLIENT_CODE = 133,
        UNUSED_INVALSTATUS_PRO = 134,
        UNUSED_SETTLEMENT_DAYS = 135,
        UNUSED_INVALSTATUS_COVER_OR_UNCOVER = 136,
        UNUSED_INVALSTATUS_GIVEUP_FLAG = 137,
        UNUSED_INVALSTATUS_TRANSACTION_REPLY_TEXT = 138,
        UNUSED_INVALSTATUS_TERMID = 139,
        UNUSED_INVALSTATUS_CLIENT_ORDER_NUM = 140,
        UNUSED_ORDER_TRIG_PRICE_INVALID = 141,
        UNUSED_INVALSTATUS_PRICE_TICK_SIZE = 142,
        UNUSED_INVALSTATUS_TRIG_PRICE_TICK_SIZE = 143,
        UNUSED_CANNOT_UPDATE_INTENDED_PARAMETER = 144,
        UNUSED_SPTCOM_STRIKE_PRICE = 145,
        UNUSED_SPTCOM_OPTION_TYPE = 146,
        UNUSED_INVALSTATUS_C_OR_P_OPTION_TYPE = 147,
        UNUSED_INVALSTATUS_A_OR_E_OPTION_TYPE = 148,
        UNUSED_TOKEN_NOT_FOUND = 149,
        UNUSED_SPREAD_TOKEN_NOT_CORRECT = 150,
        UNUSED_INVALSTATUS_INSTRUMENT_CLASS = 151,
        UNUSED_TOKEN_OF_SPREAD_TOKEN_NOT_FOUND = 152,
        UNUSED_INVALSTATUS_NEAR_TOKEN = 153,
        UNUSED_COMMODITY_NOT_PERMITTED_TO_TRADE_IN_SESSION = 154,
        UNUSED_SEGMENT_NOT_ALLOWED_FOR_USER = 155,
        UNUSED_INTEGRITY_CHECK_FAILURE = 156,
        UNUSED_INVALSTATUS_FUNCTION_PARAMETER = 157,
        UNUSED_INVALSTATUS_TM_ID = 158,
        UNUSED_INVALSTATUS_CM_ID = 159,
        UNUSED_ENTITY_NOT_PERMITTED_FOR_PARTICULAR_OPERATION = 160,
        UNUSED_CRITICAL_OPERATION_FAILURE = 161,
        UNUSED_MSG_INVALSTATUS_TXN_CODE = 162,
        UNUSED_INVALSTATUS_ORDER_ID = 163,
        UNUSED_INVALSTATUS_TRADE_ID = 164,
        UNUSED_INVALSTATUS_TRADE_TIME = 165,
        UNUSED_INITIATOR_STATUS_INVALID = 166,
        UNUSED_REQUESTED_TIME_INVALID = 167,
        //trade modification messages
        UNUSED_TRADE_MODIFICATION_NOT_ALLOWED_CURRENTLY = 168,
        UNUSED_TRADE_INFORMATION_TOKEN_MISMATCH = 169,
        UNUSED_TRADE_INFORMATION_BUYSELL_MISMATCH = 170,
        UNUSED_TRADE_INFORMATION_CLIENT_INFO_MISMATCH = 171,
        UNUSED_TRADE_INFORMATION_UPDATE_NOT_INTENDED = 172,
        UNUSED_TRADE_INFORMATION_PREV_CLIENT_INFO_MISMATCH = 173,
        UNUSED_SYSTEM_INITITATED_REJECTION = 174,
        UNUSED_GTC_GTD_NOT_ALLOWED_IN_SQ_OFF = 175,
        UNUSED_SPREAD_NOT_ALLOWED_IN_SQ_OFF = 176,
        UNUSED_SEND_TO_RMS_FOR_VERIFY_FAILED = 177,
        UNUSED_SQUARE_OFF_ORDER_REJECT = 178,
        UNUSED_EXDI_NOT_ALLOWED_CURRENTLY = 179,
        UNUSED_OPTCOM_STRIKE_PRICE = 180,
        UNUSED_INVALSTATUS_EXDI_ENTRY_REQ_TIME = 181,
        UNUSED_INVALSTATUS_EXDI_MOD_REQ_TIME = 182,
        UNUSED_INVALSTATUS_EXDI_CAN_REQ_TIME = 183,
        UNUSED_INVALSTATUS_EXDI_FLAG = 184,
        UNUSED_INVALSTATUS_EXDI_NUMBER = 185,
        UNUSED_INVALSTATUS_MARKET_TYPE = 186,
        UNUSED_INVALSTATUS_EXDI_LAST_UPDATED_TIME = 187,
        UNUSED_ORIGINATING_DEALER_NOT_FOUND = 188,
        UNUSED_USER_STATUS_INVALID = 189,
        UNUSED_USER_NOT_ALLOWED_TO_TRADE_IN_LISTED_ITEM = 190,
        UNUSED_USER_SINGLE_TRANSACTION_QTY_ALLOWED_EXCEEDED = 191,
        UNUSED_USER_SINGLE_TRANSACTION_VAL_ALLOWED_EXCEEDED = 192,
        UNUSED_USER_NOT_ALLOWED_TO_TRADE_IN_DERIVATIVES_SEGMENT = 193,
        UNUSED_USER_NOT_ALLOWED_TO_TRADE_IN_SPOT_COMMODITIES_SEGMENT = 194,
        UNUSED_USER_SURVEILLANCE_NOT_DEFINED = 195,
        UNUSED_DEALER_DOES_NOT_HAVE_TRADING_PRIV = 196,
        UNUSED_CLEARINGSTATUS_INVALID = 197,


        //Reject reason text correction


        Invalid_Field_Name = 20001,
        Invalid_Message_Code = 20011,
        Invalid_Message_Size = 20012,
        Invalid_Error_Code = 20013,
        Invalid_Exchange_Time_Stamp = 20014,
        Invalid_Product_ID = 20015,
        Invalid_Order_Quantity = 21001,
        Invalid_Disclosed_Quantity = 21002,
        Invalid_Trigger_Price = 21003,
        Invalid_Type_of_Order = 21005,
        Invalid_Exchange_Order_Number = 21007,
        Invalid_Buy_Or_Sell = 21008,
        Invalid_Order_Entry_Time = 21009,
        Invalid_Order_Time = 21010,
        Invalid_Order_Attributes = 21011,
        Invalid_Logon_ID = 21012,
        Invalid_Trading_Member_ID = 21013,
        Invalid_Account = 21014,
        Invalid_Reason_Code = 21015,
        Invalid_Clearing_Member_ID = 21017,
        Invalid_Good_Till_Date = 21018,
        Invalid_Instrument_Identifier = 21019,
        Invalid_Instrument_Code = 21020,
        Invalid_Expiry_Date = 21021,
        Invalid_Disclosed_Quantity_Remaining = 21022,
        Invalid_Pending_Order_Quantity = 21023,
        Invalid_Quantity_Traded_Today = 21024,
        Invalid_Order_Price = 21025,
        Invalid_Client_ID = 21026,
        Invalid_User_Reference_Text = 21027,
        Invalid_Rejection_Reason = 21028,
        Invalid_Time = 21029,
        Invalid_Last_Updated_Time = 21030,
        Invalid_Last_EXDExDI_Time = 21031,
        Invalid_Entry_Time = 21032,
        Invalid_EXDExDIFlag = 21033,
        Invalid_EXDExDINumber = 21034,
        Invalid_Trade_Number = 21101,
        Invalid_Traded_Time = 21102,
        Invalid_Original_Account = 21103,
        Invalid_Old_Account = 21104,
        Invalid_New_Account = 21105,
        Invalid_Initiated_By = 21106,
        Invalid_Initiated_Time = 21107,
        Order_does_not_exist = 21998,
        Invalid_Field_Name_ = 21999
    }

    #region Order Validity Related
    /// <summary>
    /// The five validities are single bits with no zero member. For example, DAY | IOC is 0x0009,
    /// and an unset field, 0, names none of them.
    /// </summary>
    [Flags]
    public enum ORDERVALIDITY : short
    {
        DAY = 0x0001, 
        GTD = 0x0002, 
        GTC = 0x0004, 
        IOC = 0x0008, 
        EOS = 0x0010
    }

    public enum OPEARATIONAL_STATUS : short
    {
        ACTIVE = 0, 
        DISABLED = 1
    }

    #endregion

    #region OrderType Related
    /// <summary>
    /// The two lowest members map onto ORDER_TYPE_COC_INDICATOR bits by shifting: REGULAR_LOT (0)
    /// gives 1 &lt;&lt; 0 = 0x0001 and STOPLOSS (1) gives 0x0002. NEGOTIATED, ODD_LOT and AUCTION
    /// have no bit there.
    /// </summary>
    public enum ORDERTYPE : short
    {
        REGULAR_LOT = 0, 
        STOPLOSS = 1, 
        NEGOTIATED = 2, 
        ODD_LOT = 3, 
        AUCTION = 4
    }

    #endregion

    #region Instrument Related
    /// <summary>
    /// The values are the character codes of 'L' (76) and 'W' (87), so a byte holding one of those
    /// characters casts straight to a member. The default value 0 matches neither.
    /// </summary>
    public enum QUANTITY_UNIT_BASE : byte
    {
        LOT_BASE = (byte)'L',
        WEIGHT_BASE = (byte)'W'
    }

    /// <summary>
    /// Numbering starts at 1 and this enum has no Flags attribute, so a value names exactly one
    /// instrument type and 0 names none.
    /// </summary>
    public enum INSTRUMENT_TYPE_BAG : short
    {
        EQUITY = 1,
        SPOT = 2,
        OPTIONS = 3,
        FUTURES = 4,
        SPREAD = 5
    }

    [Flags]
    public enum ORDER_TYPE_COC_INDICATOR : short
    {
        REGULAR_LOT = 0x0001,
        STOPLOSS = 0x0002
    }

    /// <summary>
    /// These bits differ from SEGMENTTYPE below: SPREAD is 0x0008 here but 0x0002 there, and
    /// FUTURES is 0x0002 here but 0x0008 there. A raw cast between the two therefore turns FUTURES
    /// into SPREAD, so values must be mapped member by member.
    /// </summary>
    [Flags]
    public enum SEGMENT_TYPE_COC_INDICATOR : short
    {
        SPOT        = 0x0001,
	    FUTURES     = 0x0002,
	    OPTIONS     = 0x0004,
        SPREAD      = 0x0008
    }

    [Flags]
    public enum BUY_OR_SELL_COC_INDICATOR : short
    {
        BUY     = 0x0001,
        SELL    = 0x0002
    }

    /// <summary>
    /// The byte holds two single bits, and NORMAL | AUCTION is 0x03.
    /// </summary>
    [Flags]
    public enum MARKET_TYPE : byte
    {
        NORMAL = 0x01, 
        AUCTION = 0x02
    }

    /// <summary>
    /// Only SPOT (0x0001) and OPTIONS (0x0004) share bit positions with SEGMENT_TYPE_COC_INDICATOR.
    /// AUCTION (0x0010) appears only in this enum.
    /// </summary>
    [Flags]
    public enum SEGMENTTYPE : short
    {
        SPOT = 0x0001,
        SPREAD = 0x0002,
        OPTIONS = 0x0004,
        FUTURES = 0x0008,
        AUCTION = 0x0010
    }
    #endregion

    #endregion

    #region DATABASE RELATED ENUMS

    /// <summary>
    /// NONE is 0 and is the default, kept distinct from both SUCCESS and FAILURE.
    /// </summary>
    public enum DATABASE_READ_STATUS
    {
        NONE = 0,
        SUCCESS = 1,
        FAILURE = 2
    }

    #endregion

    #region INTEGER CONSTANTS

    /// <summary>
    /// The values are written in hex but are sequential, and this enum has no Flags attribute.
    /// UNKNOWN_MSGCODE (0x0003) equals STANDARD | WRONG_PACKET bitwise, so these codes must be
    /// compared for equality and not combined or masked.
    /// </summary>
    public enum MSG_ERROR_CONSTANT : short
    {
        STANDARD = 0x0001, WRONG_PACKET = 0x0002, UNKNOWN_MSGCODE = 0x0003
    }

    #endregion

    #endregion

    #region INTERFACE DEFINITIONS

    /// <summary>
    /// The single member takes no arguments, so each implementing type builds the returned String
    /// from its own state.
    /// </summary>
    public interface IDBInterface
    {
        String ToDBString();
    }

    #endregion

}
