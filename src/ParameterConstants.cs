namespace RENBEMEX.OMS.DataTypes
{
    /// <summary>
    /// Holds the integer ids of configuration parameters, grouped by region. Each id selects one
    /// parameter, so no two names may share a value. Because these are const, their values are
    /// copied into every calling assembly at compile time. A changed value takes effect only in
    /// assemblies rebuilt against this file.
    /// </summary>
    public class ParameterConstants
    {
        /// <summary>
        /// The 102xx ids are split between these four and the RECORD KEEPING region, which holds
        /// 10200 and 10206. Check both places before adding an id in this range.
        /// </summary>
        public const int DEFAULT_THS = 10201;
        public const int DEFAULT_OMX = 10202;
        public const int DEFAULT_RMS = 10203;
        public const int PSC_COMP_ID = 10204;

        #region GENERAL

        public const int EXCHANGESYMBOL = 1001;
        public const int PRICEMULTIPLIER = 1002;
        public const int SPAN_ENABLED = 1003;
        public const int PRICE_FACTOR = 1004;
        public const int DEFAULT_ENTITY_DEPOSIT = 1005;
        public const int GLOBAL_CURRENCY_PREFIX = 1006;

        /// Surveillance setup generator mode. 1 - Generates entities, if there is a change.
        /// 2- Generates entities always during the login within IGNORE WINDOW
        public const int SURVEILLANCE_AUTOMODE = 1007;

        public const int OPTIONS_DPR_MULTIPLIERFACTOR = 1008;
        public const int OPTIONS_DPR_N_PERCENT = 1009;
        public const int TRADE_ACCEPTANCE_VERIFICATION = 1010;
        public const int CLIENT_MARKET_INSTRUMENT_NAME = 1011;

             #endregion GENERAL

        #region SPAN

        public const int SPAN_METHOD = 2002;
        public const int SPAN_PBCLASS = 2003;
        public const int SPAN_RISKPARAMETERFILE = 2004;
        public const int SPAN_RISKPARAMETERFILEEXT = 2005;
        public const int SPAN_TEMPFOLDER = 2006;
        public const int SPAN_ACCOUNT_CURRENCY = 2007;
        public const int SPAN_ACCOUNT_NONSPREADPREFIX = 2008;
        public const int SPAN_ACCOUNT_PARENTCODE = 2009;

        #endregion SPAN

        #region DAILYLIMITS

        public const int DAILYLIMITS_ENABLED = 2101;

        #endregion DAILYLIMITS

        #region MARGIN

        public const int MARGIN_ENABLED = 2201;
        public const int MARGIN_INCLUDEPREMIUM = 2202;
        public const int MARGIN_INCLUDESELLPREMIUM = 2203;
        public const int MARGIN_INCLUDEMTM = 2204;

        public const int MARGIN_INCLUDEMTMPROFIT = 2207;
        public const int MARGIN_INCLUDEEXCESSMTMPROFIT = 2208;

        public const int MARGIN_INCLUDEEXCESSSELLPREMIUM = 2210;

        public const int MARGIN_INCLUDETFTMTMPROFIT = 2230;
        public const int MARGIN_INCLUDEINTERCLIENTMTMPROFIT = 2232;

        #endregion MARGIN

        #region MTM

        public const int MTM_ENABLED = 2301;
        public const int MTM_INCLUDEMTMPROFIT = 2303;
        public const int MTM_INCLUDETFTMTMPROFIT = 2305;
        public const int MTM_INCLUDEINTERCLIENTMTMPROFIT = 2307;

        #endregion MTM

        #region ITCM

        public const int ITCM_MARGIN_ENABLED = 2401;
        public const int ITCM_MTM_ENABLED = 2403;

        #endregion ITCM

        #region PCM

        public const int PCM_MARGIN_ENABLED = 2501;
        public const int PCM_MTM_ENABLED = 2503;

        #endregion PCM

        #region TCM

        /// <summary>
        /// TCM, TM and USER use the same last two digits for the same setting: 01 margin, 02 daily
        /// limits, 03 MTM, 04 margin grossing, 05 MTM grossing, 10 normal margin, 15 SPAN margin.
        /// For example, margin is 2601, 2701 and 2801. Keep this pattern when adding a setting to
        /// one of them.
        /// </summary>
        public const int TCM_MARGIN_ENABLED = 2601;
        public const int TCM_DAILYLIMITS_ENABLED = 2602;
        public const int TCM_MTM_ENABLED = 2603;
        public const int TCM_MARGINGROSSING = 2604;
        public const int TCM_MTMGROSSING = 2605;
        public const int TCM_NORMALMARGIN_ENABLED = 2610;
        public const int TCM_SPANMARGIN_ENABLED = 2615;

        #endregion TCM

        #region TM

        public const int TM_MARGIN_ENABLED = 2701;
        public const int TM_DAILYLIMITS_ENABLED = 2702;
        public const int TM_MTM_ENABLED = 2703;
        public const int TM_MARGINGROSSING = 2704;
        public const int TM_MTMGROSSING = 2705;
        public const int TM_NORMALMARGIN_ENABLED = 2710;
        public const int TM_SPANMARGIN_ENABLED = 2715;

        #endregion TM

        #region USER

        public const int USER_MARGIN_ENABLED = 2801;
        public const int USER_DAILYLIMITS_ENABLED = 2802;
        public const int USER_MTM_ENABLED = 2803;
        public const int USER_MARGINGROSSING = 2804;
        public const int USER_MTMGROSSING = 2805;
        public const int USER_NORMALMARGIN_ENABLED = 2810;
        public const int USER_SPANMARGIN_ENABLED = 2815;
        public const int USER_OVERRIDE_CREATEPOSITION_CHECKS = 2820;

        #endregion USER

        #region PARTICIPANT

        /// <summary>
        /// Participant ids do not follow the TCM/TM/USER suffixes. Margin grossing here is 2905,
        /// not 2904, and SPAN margin is 2913, not 2915, so do not derive a participant id from the
        /// other regions.
        /// </summary>
        public const int PARTICIPANT_MARGIN_ENABLED = 2901;
        public const int PARTICIPANT_MTM_ENABLED = 2903;
        public const int PARTICIPANT_MARGINGROSSING = 2905;
        public const int PARTICIPANT_MTMGROSSING = 2907;
        public const int PARTICIPANT_NORMALMARGIN_ENABLED = 2909;
        public const int PARTICIPANT_SPANMARGIN_ENABLED = 2913;
        public const int PARTICIPANT_IGNORESURVEILLANCESTATUS_ENABLED = 2917;

        #endregion PARTICIPANT

        #region GATEWAY
        /// <summary>
        /// This constant is retained because these are constant values for the RMS and as PSC 
        /// would access them using the loadparameter end point, so kept here. In OMS are present in the same constants.cs
        /// under GATEWAY section from 8001 - 8016 , with same constant names
        /// IMP -- If in case, these value are changed in OMS Constants.cs FILE and Loadparameter does not change in OMS,
        /// then need to change here else it would be inconsistent.
        /// </summary>
        public const int MAXGTCDAYS = 8001;
        public const int MINDQPERCENT = 8002;
        public const int CONTRACTMASTERVERSION = 8003;
        public const int FULL_DOWNLOAD = 8004;
        public const int WEIGHT_MODE = 8005;
        public const int MULTI_ADMIN_VERSION = 8006;

        //BSE SPECIFIC MULTI IP ADDRESS CONFIGURATION FOR IO MANAGER
        public const int BSE_MULTI_IO_VERSION = 8007;
        public const int GROUP_NONGROUP_VERSION = 8008;

        public const int DATABASE_SERVER_IP_ADDRESS = 8009;
        public const int DATABASE_PASSWORD = 8010;
        public const int DATABASE_USER = 8011;
        public const int DATABASE_NAME = 8012;

        public const int EXCHANGE_SEGMENT_ALLOWED = 8013;
        public const int FEATURES_ALLOWED = 8014;

        /// <summary>
        /// With these two, every id from 8001 to 8067 is taken across the GATEWAY and TIB regions,
        /// so a new id in this range has to be 8068 or above, whichever region it goes in.
        /// </summary>
        public const int MIN_PASSWORD_LENGTH = 8066;
        public const int MAX_PASSWORD_LENGTH = 8067;
        #endregion

        /// <summary>
        /// This constant is retained because these are constant values for the RMS and as PSC 
        /// would access them using the loadparameter end point, so kept here. In OMS are present in the same constants.cs
        /// under TIB section from 8015 - 8036 , with same constant names
        /// IMP -- If in case, these value are changed in OMS Constants.cs FILE and Loadparameter does not change in OMS,
        /// then need to change here else it would be inconsistent.
        /// </summary>
        #region TIB

        public const int COMPRESSION_TECHNIQUE = 8015;
        public const int EVENTLOG_FILENAME = 8016;
        public const int INPUT_LICENSEKEY = 8017;
        public const int OUTPUT_LICENSEKEY = 8018;
        public const int LICENSE_INFO_CONFIG = 8019;
        public const int LOGFILE_SPLITSIZE_BYTES = 8020;
        public const int PERFORMANCE_COUNTER_CONFIG = 8021;
        public const int VERSION_NO = 8022; //accessed inside the tib logon handler set while packetreader starts
        public const int HANDSHAKE_TIME_SECONDS = 8023;
        public const int DATA_LOGGING_ON = 8024;
        public const int BANDWIDTH_BYTES_COUNT_THROTTLER = 8025;
        public const int BANDWIDTH_TIME_INTERVAL_SECONDS = 8026;
        public const int TOLERABLE_ATTEMPT_BEFORE_DISCONNECT = 8027;
        public const int VERFICATION_TIME = 8028;
        public const int LISTENER_PORT = 8029;
        public const int HOST_ADDRESS = 8030;
        public const int QUEUE_COUNTER = 8031;
        public const int PARALLEL_READ_COUNTER = 8032;
        public const int PENDING_WRITES_COUNTER = 8033;
        public const int THREADS_PER_CPU = 8034;
        public const int THREADS_FOR_WRITE_CONTROL = 8035;
        public const int PERCENT_NON_PAGED_MEMORY = 8036;
        public const int SEND_MESSAGE_ON_STOP = 8037;

        public const int THS_SOCKET_READ_POOL_COUNT = 8038;
        public const int THS_SOCKET_READ_POOL_INFO = 8039;
        public const int THS_SOCKET_SEND_POOL_COUNT = 8040;
        public const int THS_SOCKET_SEND_POOL_INFO = 8041;

        /// <summary>
        /// This constant is retained because these are constant values for the RMS and as PSC 
        /// would access them using the loadparameter end point, so kept here. In OMS are present in the same constants.cs
        /// under TIB section from 8042 - 8049 , with same constant names
        /// IMP -- If in case, these value are changed in OMS Constants.cs FILE and Loadparameter does not change in OMS,
        /// then need to change here else it would be inconsistent.
        /// </summary>

        //RMS version from 8050 - 8057

        public const int UNDERLYING_CONTRACT = 8042;
        public const int CONTRACT = 8043;
        public const int PARTICIPANT = 8044;
        public const int DEALER_TO_CLIENT_MAP = 8045;
        public const int TRANSACTION = 8046;
        public const int EXPOSURE = 8047;
        public const int LIMITS = 8048;
        public const int PRIVILEGES = 8049;
        public const int USER_TRIGGERED_ALERT = 8050;
        public const int HISTORYLISTCOUNT = 8051;
        public const int STATELISTCOUNT = 8052;
        public const int PASSWORDHISTORYCOUNT = 8053;

        // Reload Version History in RMS 
        public const int CLIENT_VERSION = 8054;
        public const int MEM_ADMIN_VERSION = 8055;
        public const int ADMIN_VERSION = 8056;
        public const int EXCHANGECODE = 8057;

        #region New version constant

        /// <summary>
        /// These are the constants used for the New Admin Grid.
        /// This constant is retained because these are constant values for the RMS and as PSC 
        /// would access them using the loadparameter end point, so kept here. In OMS are present in the same constants.cs
        /// under TIB section from 8058 - 8063 , with same constant names
        /// IMP -- If in case, these value are changed in OMS Constants.cs FILE and Loadparameter does not change in OMS,
        /// then need to change here else it would be inconsistent.
        /// </summary>
        public const int NEW_CLIENT_VERSION = 8058;
        public const int NEW_MEM_ADMIN_VERSION = 8059;
        public const int NEW_ADMIN_VERSION = 8060;
        public const int DEFUALT_PASSWORD_EXPIRY_DAY = 8061;
        public const int PASSWORD_EXPIRY_DAY = 8062;
        public const int OUTOF_DAY = 8063;

        #endregion New version constant

        /// <summary>
        /// These two are uint while every other id here is int. A uint constant has no implicit
        /// conversion to int, so assigning either one to an int, or using it as a case label in a
        /// switch over an int, needs an explicit cast.
        /// </summary>
        public const uint EXCHANGE_FE = 8064;
        public const uint TPS_CTCL = 8065;
        /// <summary>
        /// End of the TIB specific constants -------------------------------------------------------------------------------
        /// </summary>
        #endregion

        //end of tib constants

        #region RMSDETAILS

        public const int MTM_GROSSING_ON_OR_OFF = 10001;//MTM REQUIRED OR NOT
        public const int MTM_TIME_INTERVAL = 10002;//MTM TIME INTERVAL
        public const int SPAN_FILE_NAME = 10003;//SPAN FILES LIKE .SPN, .CSV, .PAR
        public const int MTM_COMPUTATION_ON_OR_OFF = 10004;//MTM COMPUTATION REQUIRED OR NOT

        #endregion RMSDETAILS

        #region RECORD KEEPING

        public const int SYSTEM_BASEDATE = 10100;
        public const int COMMAND_TIMEOUT_INTERVAL = 10200;

        /// <summary>
        /// Shares the 102xx range with DEFAULT_THS to PSC_COMP_ID at the top of the class, so a new
        /// id here must not reuse 10201 to 10204.
        /// </summary>
        public const int ONLINE_BACKUP_FOLDER_PATH = 10206;
        #endregion

        #region KEEPALIVE

        /// <summary>
        /// Each link has a send id and a receive id. Send is odd and receive is the next even
        /// number, e.g. 4001 and 4002 for THSRMS.
        /// </summary>
        public const int THSRMS_KEEPALIVE_SEND = 4001;
        public const int THSRMS_KEEPALIVE_RECV = 4002;
        public const int OMXRMS_KEEPALIVE_SEND = 4003;
        public const int OMXRMS_KEEPALIVE_RECV = 4004;
        public const int PSCRMS_KEEPALIVE_SEND = 4005;
        public const int PSCRMS_KEEPALIVE_RECV = 4006;
        public const int PSC_REMOTEAPP_KEEPALIVE_SEND = 4007;
        public const int PSC_RMEOTEAPP_KEEPALIVE_RECV = 4008;
        public const int THSOMX_KEEPALIVE_SEND = 4009;
        public const int THSOMX_KEEPALIVE_RECV = 4010;
        public const int MISTHS_KEEPALIVE_SEND = 4011;
        public const int MISTHS_KEEPALIVE_RECV = 4012;

        #endregion KEEPALIVE

        #region RISKPROCESSOR

        public const int RISKPROCESSOR_THREADSPERTHS = 5001;

        #endregion RISKPROCESSOR

        #region PSC

        public const int PSC_MESSAGE_HISTORY_MAX_LENGTH = 6001;
        public const int PSC_MESSAGE_LOG_MAX_LENGTH = 6002;

        #endregion PSC

        #region SERVER

        public const int NUMBEROFLOGINATTEMPTSALLOWED = 9001;
        public const int DEFAULTKEEPALIVETIMEOUT = 9002;
        public const int REQUESTTHRESHOLD = 9003;
        public const int DEFAULT_PASSWORD = 9004;
        public const int SA_PASSWORD = 9005;
        public const int THS_REMOTE_FLUSH_TIMEOUT = 9006;
        public const int THS_SENDDATA_ON_REMOTEAPP_ERROROCCURED = 9007;
        public const int BROADCAST_SERVER_MIS_DEFAULTS = 9008;
        public const int BROADCAST_SERVER_SBS_DEFAULTS = 9009;
        public const int BROADCAST_SERVER_SBS_VSAT_DEFAULTS = 9010;

        #endregion SERVER

        /// <summary>
        /// The internal constructor stops code outside this assembly from creating instances. All
        /// members are const and are read through the type name.
        /// </summary>
        internal ParameterConstants()
        {
        }
    }
}
