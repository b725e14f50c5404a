using System;
using System.Collections.Generic;
using Microsoft.Synchronization.Services;

namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "PAYMENT", TableLocalName = "[PAYMENT]", KeyFields = "PAY_GUID")]
    public class PAYMENT : SeldeRenOfflineEntityBase
    {
        private System.Guid _PAY_GUID;
        public System.Guid PAY_GUID { get { return _PAY_GUID; } set { _PAY_GUID = value; } }
        private string _PAY_EXID;
        
        [SyncEntityPropertyIsNullable]
        public string PAY_EXID { get { return _PAY_EXID; } set { _PAY_EXID = value; } }
        private int _PAY_ID_ORG;
        public int PAY_ID_ORG { get { return _PAY_ID_ORG; } set { _PAY_ID_ORG = value; } }
        private System.Guid _PAY_GUID_CUS_PAY;
        public System.Guid PAY_GUID_CUS_PAY { get { return _PAY_GUID_CUS_PAY; } set { _PAY_GUID_CUS_PAY = value; } }
        private System.Guid _PAY_GUID_CUS_SELL;
        public System.Guid PAY_GUID_CUS_SELL { get { return _PAY_GUID_CUS_SELL; } set { _PAY_GUID_CUS_SELL = value; } }
        private int _PAY_ID_USR;
        public int PAY_ID_USR { get { return _PAY_ID_USR; } set { _PAY_ID_USR = value; } }
        private string _PAY_NAME;
        public string PAY_NAME { get { return _PAY_NAME; } set { _PAY_NAME = value; } }
        private DateTime _PAY_CREATE_DATE;
        public DateTime PAY_CREATE_DATE { get { return _PAY_CREATE_DATE; } set { _PAY_CREATE_DATE = value; } }
        private decimal _PAY_AMOUNT;
        public decimal PAY_AMOUNT { get { return _PAY_AMOUNT; } set { _PAY_AMOUNT = value; } }
        private int _PAY_STATUS;
        public int PAY_STATUS { get { return _PAY_STATUS; } set { _PAY_STATUS = value; } }
        private string _PAY_NOTE;
        
        [SyncEntityPropertyIsNullable]
        public string PAY_NOTE { get { return _PAY_NOTE; } set { _PAY_NOTE = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "DUE_PAYMENT", TableLocalName = "[DUE_PAYMENT]", KeyFields = "DUP_GUID_DUE,DUP_GUID_PAY")]
    public class DUE_PAYMENT : SeldeRenOfflineEntityBase
    {
        private System.Guid _DUP_GUID_DUE;
        public System.Guid DUP_GUID_DUE { get { return _DUP_GUID_DUE; } set { _DUP_GUID_DUE = value; } }
        private System.Guid _DUP_GUID_PAY;
        public System.Guid DUP_GUID_PAY { get { return _DUP_GUID_PAY; } set { _DUP_GUID_PAY = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "NUMBER_RANGE", TableLocalName = "[NUMBER_RANGE]", KeyFields = "RAN_GUID")]
    public class NUMBER_RANGE : SeldeRenOfflineEntityBase
    {
        private System.Guid _RAN_GUID;
        public System.Guid RAN_GUID { get { return _RAN_GUID; } set { _RAN_GUID = value; } }
        private int _RAN_TYPE;
        public int RAN_TYPE { get { return _RAN_TYPE; } set { _RAN_TYPE = value; } }
        private int _RAN_ID_USR;
        public int RAN_ID_USR { get { return _RAN_ID_USR; } set { _RAN_ID_USR = value; } }
        private int _RAN_MIN;
        public int RAN_MIN { get { return _RAN_MIN; } set { _RAN_MIN = value; } }
        private int _RAN_MAX;
        public int RAN_MAX { get { return _RAN_MAX; } set { _RAN_MAX = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "STORE", TableLocalName = "[STORE]", KeyFields = "STO_ID_USR,STO_ID_PRO")]
    public class STORE : SeldeRenOfflineEntityBase
    {
        private int _STO_ID_USR;
        public int STO_ID_USR { get { return _STO_ID_USR; } set { _STO_ID_USR = value; } }
        private int _STO_ID_PRO;
        public int STO_ID_PRO { get { return _STO_ID_PRO; } set { _STO_ID_PRO = value; } }
        private int _STO_QUANTITY;
        public int STO_QUANTITY { get { return _STO_QUANTITY; } set { _STO_QUANTITY = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "STORE_DOCUMENT_HEADER", TableLocalName = "[STORE_DOCUMENT_HEADER]", KeyFields = "SDH_GUID")]
    public class STORE_DOCUMENT_HEADER : SeldeRenOfflineEntityBase
    {
        private System.Guid _SDH_GUID;
        public System.Guid SDH_GUID { get { return _SDH_GUID; } set { _SDH_GUID = value; } }
        private string _SDH_EXID;
        
        [SyncEntityPropertyIsNullable]
        public string SDH_EXID { get { return _SDH_EXID; } set { _SDH_EXID = value; } }
        private int _SDH_ID_USR;
        public int SDH_ID_USR { get { return _SDH_ID_USR; } set { _SDH_ID_USR = value; } }
        private System.Guid? _SDH_GUID_CUS;
        
        [SyncEntityPropertyIsNullable]
        public System.Guid? SDH_GUID_CUS { get { return _SDH_GUID_CUS; } set { _SDH_GUID_CUS = value; } }
        private int _SDH_TYPE;
        public int SDH_TYPE { get { return _SDH_TYPE; } set { _SDH_TYPE = value; } }
        private DateTime _SDH_CREATE_DATE;
        public DateTime SDH_CREATE_DATE { get { return _SDH_CREATE_DATE; } set { _SDH_CREATE_DATE = value; } }
        private string _SDH_NUMBER;
        public string SDH_NUMBER { get { return _SDH_NUMBER; } set { _SDH_NUMBER = value; } }
        private int _SDH_STATUS;
        public int SDH_STATUS { get { return _SDH_STATUS; } set { _SDH_STATUS = value; } }
        private string _SDH_NOTE;
        
        [SyncEntityPropertyIsNullable]
        public string SDH_NOTE { get { return _SDH_NOTE; } set { _SDH_NOTE = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "STORE_DOCUMENT_DETAIL", TableLocalName = "[STORE_DOCUMENT_DETAIL]", KeyFields = "SDD_GUID")]
    public class STORE_DOCUMENT_DETAIL : SeldeRenOfflineEntityBase
    {
        private System.Guid _SDD_GUID;
        public System.Guid SDD_GUID { get { return _SDD_GUID; } set { _SDD_GUID = value; } }
        private System.Guid _SDD_GUID_DOCUMENT;
        public System.Guid SDD_GUID_DOCUMENT { get { return _SDD_GUID_DOCUMENT; } set { _SDD_GUID_DOCUMENT = value; } }
        private int _SDD_ID_PRO;
        public int SDD_ID_PRO { get { return _SDD_ID_PRO; } set { _SDD_ID_PRO = value; } }
        private int _SDD_QUANTITY;
        public int SDD_QUANTITY { get { return _SDD_QUANTITY; } set { _SDD_QUANTITY = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "SYNCLOG", TableLocalName = "[SYNCLOG]", KeyFields = "SYL_GUID")]
    public class SYNCLOG : SeldeRenOfflineEntityBase
    {
        private System.Guid _SYL_GUID;
        public System.Guid SYL_GUID { get { return _SYL_GUID; } set { _SYL_GUID = value; } }
        private int _SYL_ID_USR;
        public int SYL_ID_USR { get { return _SYL_ID_USR; } set { _SYL_ID_USR = value; } }
        private DateTime _SYL_DATE;
        public DateTime SYL_DATE { get { return _SYL_DATE; } set { _SYL_DATE = value; } }
        private string _SYL_APP_VERSION;
        public string SYL_APP_VERSION { get { return _SYL_APP_VERSION; } set { _SYL_APP_VERSION = value; } }
        private string _SYL_ERROR;
        
        [SyncEntityPropertyIsNullable]
        public string SYL_ERROR { get { return _SYL_ERROR; } set { _SYL_ERROR = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "ATTRIBUTE", TableLocalName = "[ATTRIBUTE]", KeyFields = "ATT_ID")]
    public class ATTRIBUTE : SeldeRenOfflineEntityBase
    {
        private int _ATT_ID;
        public int ATT_ID { get { return _ATT_ID; } set { _ATT_ID = value; } }
        private int _ATT_ID_ORG;
        public int ATT_ID_ORG { get { return _ATT_ID_ORG; } set { _ATT_ID_ORG = value; } }
        private string _ATT_NAME;
        public string ATT_NAME { get { return _ATT_NAME; } set { _ATT_NAME = value; } }
        private string _ATT_DISCRIPTION;
        
        [SyncEntityPropertyIsNullable]
        public string ATT_DISCRIPTION { get { return _ATT_DISCRIPTION; } set { _ATT_DISCRIPTION = value; } }
        private int _ATT_TYPE;
        public int ATT_TYPE { get { return _ATT_TYPE; } set { _ATT_TYPE = value; } }
        private int? _ATT_TYPE_DICT;
        
        [SyncEntityPropertyIsNullable]
        public int? ATT_TYPE_DICT { get { return _ATT_TYPE_DICT; } set { _ATT_TYPE_DICT = value; } }
        private int _ATT_SORT;
        public int ATT_SORT { get { return _ATT_SORT; } set { _ATT_SORT = value; } }
        private int _ATT_ACTIVE;
        public int ATT_ACTIVE { get { return _ATT_ACTIVE; } set { _ATT_ACTIVE = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "ATTRIBUTE_CUSTOMER", TableLocalName = "[ATTRIBUTE_CUSTOMER]", KeyFields = "ATC_ID_ATT,ATC_GUID_CUS")]
    public class ATTRIBUTE_CUSTOMER : SeldeRenOfflineEntityBase
    {
        private int _ATC_ID_ATT;
        public int ATC_ID_ATT { get { return _ATC_ID_ATT; } set { _ATC_ID_ATT = value; } }
        private System.Guid _ATC_GUID_CUS;
        public System.Guid ATC_GUID_CUS { get { return _ATC_GUID_CUS; } set { _ATC_GUID_CUS = value; } }
        private string _ATC_TEXT;
        
        [SyncEntityPropertyIsNullable]
        public string ATC_TEXT { get { return _ATC_TEXT; } set { _ATC_TEXT = value; } }
        private int? _ATC_NUM;
        
        [SyncEntityPropertyIsNullable]
        public int? ATC_NUM { get { return _ATC_NUM; } set { _ATC_NUM = value; } }
        private decimal? _ATC_DEC;
        
        [SyncEntityPropertyIsNullable]
        public decimal? ATC_DEC { get { return _ATC_DEC; } set { _ATC_DEC = value; } }
        private DateTime? _ATC_DATE;
        
        [SyncEntityPropertyIsNullable]
        public DateTime? ATC_DATE { get { return _ATC_DATE; } set { _ATC_DATE = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "ROUTE", TableLocalName = "[ROUTE]", KeyFields = "ROD_GUID")]
    public class ROUTE : SeldeRenOfflineEntityBase
    {
        private System.Guid _ROD_GUID;
        public System.Guid ROD_GUID { get { return _ROD_GUID; } set { _ROD_GUID = value; } }
        private string _ROD_EXID;
        
        [SyncEntityPropertyIsNullable]
        public string ROD_EXID { get { return _ROD_EXID; } set { _ROD_EXID = value; } }
        private int _ROD_ID_USR;
        public int ROD_ID_USR { get { return _ROD_ID_USR; } set { _ROD_ID_USR = value; } }
        private DateTime _ROD_DATE;
        public DateTime ROD_DATE { get { return _ROD_DATE; } set { _ROD_DATE = value; } }
        private DateTime _ROD_CREATE_DATE;
        public DateTime ROD_CREATE_DATE { get { return _ROD_CREATE_DATE; } set { _ROD_CREATE_DATE = value; } }
        private int _ROD_STATUS;
        public int ROD_STATUS { get { return _ROD_STATUS; } set { _ROD_STATUS = value; } }
        private int? _ROD_CYCLE_TYPE;
        
        [SyncEntityPropertyIsNullable]
        public int? ROD_CYCLE_TYPE { get { return _ROD_CYCLE_TYPE; } set { _ROD_CYCLE_TYPE = value; } }
        private int _ROD_CYCLE_LENGTH;
        public int ROD_CYCLE_LENGTH { get { return _ROD_CYCLE_LENGTH; } set { _ROD_CYCLE_LENGTH = value; } }
        private string _ROD_NOTE;
        
        [SyncEntityPropertyIsNullable]
        public string ROD_NOTE { get { return _ROD_NOTE; } set { _ROD_NOTE = value; } }
        private int? _ROD_NUM1;
        
        [SyncEntityPropertyIsNullable]
        public int? ROD_NUM1 { get { return _ROD_NUM1; } set { _ROD_NUM1 = value; } }
        private int? _ROD_NUM2;
        
        [SyncEntityPropertyIsNullable]
        public int? ROD_NUM2 { get { return _ROD_NUM2; } set { _ROD_NUM2 = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncEntityTypeAttribute(TableGlobalName = "ROUTE_CUSTOMER", TableLocalName = "[ROUTE_CUSTOMER]", KeyFields = "ROC_GUID")]
    public class ROUTE_CUSTOMER : SeldeRenOfflineEntityBase
    {
        private System.Guid _ROC_GUID;
        public System.Guid ROC_GUID { get { return _ROC_GUID; } set { _ROC_GUID = value; } }
        private System.Guid _ROC_GUID_ROU;
        public System.Guid ROC_GUID_ROU { get { return _ROC_GUID_ROU; } set { _ROC_GUID_ROU = value; } }
        private System.Guid _ROC_GUID_CUS;
        public System.Guid ROC_GUID_CUS { get { return _ROC_GUID_CUS; } set { _ROC_GUID_CUS = value; } }
        private int _ROC_SORT;
        public int ROC_SORT { get { return _ROC_SORT; } set { _ROC_SORT = value; } }
        private int _ROC_STATUS;
        public int ROC_STATUS { get { return _ROC_STATUS; } set { _ROC_STATUS = value; } }
        private int? _ROC_NUM1;
        
        [SyncEntityPropertyIsNullable]
        public int? ROC_NUM1 { get { return _ROC_NUM1; } set { _ROC_NUM1 = value; } }
        private int? _ROC_NUM2;
        
        [SyncEntityPropertyIsNullable]
        public int? ROC_NUM2 { get { return _ROC_NUM2; } set { _ROC_NUM2 = value; } }
        
    }
}
namespace SeldeRen
{
    [SyncScopeAttribute]
    public class SeldeRenOfflineEntities
    {
        private System.Collections.Generic.ICollection<DICTIONARY> _DICTIONARYs;
        private System.Collections.Generic.ICollection<APPUSER> _APPUSERs;
        private System.Collections.Generic.ICollection<NEWS> _NEWSs;
        private System.Collections.Generic.ICollection<CUSTOMER> _CUSTOMERs;
        private System.Collections.Generic.ICollection<ORGANIZATION> _ORGANIZATIONs;
        private System.Collections.Generic.ICollection<ADDRESS> _ADDRESSs;
        private System.Collections.Generic.ICollection<PRODUCT> _PRODUCTs;
        private System.Collections.Generic.ICollection<PRODUCT_TAX> _PRODUCT_TAXs;
        private System.Collections.Generic.ICollection<PRODUCT_GROUP> _PRODUCT_GROUPs;
        private System.Collections.Generic.ICollection<PRODUCT_ORGANIZATION> _PRODUCT_ORGANIZATIONs;
        private System.Collections.Generic.ICollection<VISIT_DEFINITION> _VISIT_DEFINITIONs;
        private System.Collections.Generic.ICollection<TASK_DEFINITION> _TASK_DEFINITIONs;
        private System.Collections.Generic.ICollection<TASK_DEFINITION_CATALOG> _TASK_DEFINITION_CATALOGs;
        private System.Collections.Generic.ICollection<TASK_DEFINITION_CUSTOMER> _TASK_DEFINITION_CUSTOMERs;
        private System.Collections.Generic.ICollection<TASK_DEFINITION_PRODUCT> _TASK_DEFINITION_PRODUCTs;
        private System.Collections.Generic.ICollection<TASK_DEFINITION_QUESTION> _TASK_DEFINITION_QUESTIONs;
        private System.Collections.Generic.ICollection<CUSTOMER_ORGANIZATION> _CUSTOMER_ORGANIZATIONs;
        private System.Collections.Generic.ICollection<CONFIGURATION> _CONFIGURATIONs;
        private System.Collections.Generic.ICollection<CUSTOMER_RELATION> _CUSTOMER_RELATIONs;
        private System.Collections.Generic.ICollection<CUSTOMER_USER> _CUSTOMER_USERs;
        private System.Collections.Generic.ICollection<NEWS_USER> _NEWS_USERs;
        private System.Collections.Generic.ICollection<USER_ORGANIZATION> _USER_ORGANIZATIONs;
        private System.Collections.Generic.ICollection<VISIT> _VISITs;
        private System.Collections.Generic.ICollection<TASK> _TASKs;
        private System.Collections.Generic.ICollection<ORDER_HEADER> _ORDER_HEADERs;
        private System.Collections.Generic.ICollection<ORDER_DETAIL> _ORDER_DETAILs;
        private System.Collections.Generic.ICollection<TASK_PHOTO> _TASK_PHOTOs;
        private System.Collections.Generic.ICollection<TASK_ANSWER> _TASK_ANSWERs;
        private System.Collections.Generic.ICollection<TASK_SURVEY> _TASK_SURVEYs;
        private System.Collections.Generic.ICollection<CUSTOMER_PHOTO> _CUSTOMER_PHOTOs;
        private System.Collections.Generic.ICollection<DUE> _DUEs;
        private System.Collections.Generic.ICollection<PAYMENT> _PAYMENTs;
        private System.Collections.Generic.ICollection<DUE_PAYMENT> _DUE_PAYMENTs;
        private System.Collections.Generic.ICollection<NUMBER_RANGE> _NUMBER_RANGEs;
        private System.Collections.Generic.ICollection<STORE> _STOREs;
        private System.Collections.Generic.ICollection<STORE_DOCUMENT_HEADER> _STORE_DOCUMENT_HEADERs;
        private System.Collections.Generic.ICollection<STORE_DOCUMENT_DETAIL> _STORE_DOCUMENT_DETAILs;
        private System.Collections.Generic.ICollection<SYNCLOG> _SYNCLOGs;
        private System.Collections.Generic.ICollection<ATTRIBUTE> _ATTRIBUTEs;
        private System.Collections.Generic.ICollection<ATTRIBUTE_CUSTOMER> _ATTRIBUTE_CUSTOMERs;
        private System.Collections.Generic.ICollection<ROUTE> _ROUTEs;
        private System.Collections.Generic.ICollection<ROUTE_CUSTOMER> _ROUTE_CUSTOMERs;
    }
}
namespace SeldeRen
{
    public class SeldeRenSyncService : SyncService<SeldeRenOfflineEntities>
    {
        public static void InitializeService(ISyncServiceConfiguration config)
        {
            config.ServerConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DefaultConnection"].ConnectionString;
            config.SetEnableScope("SeldeRen");
            config.AddFilterParameterConfiguration("UserId", "APPUSER", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "NEWS", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "ADDRESS", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "ORGANIZATION", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "CUSTOMER", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "PRODUCT", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "PRODUCT_ORGANIZATION", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "VISIT_DEFINITION", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "TASK_DEFINITION", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "TASK_DEFINITION_CATALOG", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "TASK_DEFINITION_CUSTOMER", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "TASK_DEFINITION_PRODUCT", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "TASK_DEFINITION_QUESTION", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "CUSTOMER_ORGANIZATION", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "CONFIGURATION", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "CUSTOMER_RELATION", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "CUSTOMER_USER", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "NEWS_USER", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "USER_ORGANIZATION", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "CUSTOMER_PHOTO", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "DUE", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "DUE", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "PAYMENT", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "PAYMENT", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "DUE_PAYMENT", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "DUE_PAYMENT", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "NUMBER_RANGE", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "STORE", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "STORE_DOCUMENT_HEADER", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "STORE_DOCUMENT_DETAIL", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "SYNCLOG", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "SYNCLOG", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "ATTRIBUTE", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "ATTRIBUTE_CUSTOMER", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "VISIT", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "VISIT", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "TASK", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "TASK", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "ORDER_HEADER", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "ORDER_HEADER", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "ORDER_DETAIL", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "ORDER_DETAIL", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "TASK_PHOTO", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "TASK_PHOTO", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "TASK_ANSWER", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "TASK_ANSWER", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "TASK_SURVEY", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("DayHistory", "TASK_SURVEY", "@DayHistory", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "ROUTE", "@UserId", typeof(int));
            config.AddFilterParameterConfiguration("UserId", "ROUTE_CUSTOMER", "@UserId", typeof(int));
            config.SetDefaultSyncSerializationFormat(SyncSerializationFormat.ODataJson);
            config.SetConflictResolutionPolicy(ConflictResolutionPolicy.ClientWins);
            // Error details and the diagnostic page tell of the server and its database: a debug build alone shows them.
#if DEBUG
            config.UseVerboseErrors = true;
            config.EnableDiagnosticPage = true;
#endif
        }
    }
}
