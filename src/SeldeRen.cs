/*
 * Defines the row types that a Sync Framework offline service exchanges, one class per database
 * table. Every class derives from SeldeRenOfflineEntityBase, which holds the OfflineEntityMetadata
 * that IOfflineEntity requires and refuses null for it. Each SyncEntityType attribute ties a class
 * to its table by a global name and a bracketed local name. Its KeyFields names the properties
 * that identify a row, with a comma between the parts of a two-column key. Properties that may
 * hold null carry SyncEntityPropertyIsNullable, and the value-type ones among them are declared as
 * Nullable types. Apart from the metadata null check, the classes only hold values.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using Microsoft.Synchronization.Services;
using System.Data.SqlClient;
using System.ServiceModel.Syndication;
using System.ServiceModel.Activation;

namespace SeldeRen
{
    /// <summary>
    /// Common base of every entity class below. It supplies the per-row sync metadata that
    /// IOfflineEntity exposes, so each table class only declares its columns.
    /// </summary>
    public class SeldeRenOfflineEntityBase : IOfflineEntity
    {
        /// <summary>
        /// Backing field for ServiceMetadata. After construction it is not null, because the
        /// constructor fills it and the setter rejects null.
        /// </summary>
        private OfflineEntityMetadata _serviceMetadata;

        /// <summary>
        /// Assigns a new metadata object through the virtual property. A derived class that
        /// overrode ServiceMetadata would therefore have its setter run before that class's own
        /// constructor body and field initializers take effect.
        /// </summary>
        public SeldeRenOfflineEntityBase()
        {
                ServiceMetadata = new OfflineEntityMetadata();
        }

        /// <summary>
        /// Virtual, so a derived type may change how the metadata is stored. None of the classes in
        /// this namespace override it, so all of them use the null check below.
        /// </summary>
        public virtual OfflineEntityMetadata ServiceMetadata
        {
            get { return _serviceMetadata; }
            set
            {
                // Refusing null lets code that reads the metadata use it without a null check. The
                // exception names "value", the setter's implicit parameter.
                if (value == null)
                {
                    throw new System.ArgumentNullException("value");
                }
                _serviceMetadata = value;
            }
        }
    }

    /// <summary>
    /// Row of the DICTIONARY table, identified by the single int DIC_ID. Of its five columns, only
    /// DIC_ID_TYPE and DIC_ENUM carry the nullable attribute. TASK_DEFINITION_CATALOG further down
    /// has the same five-column shape under its own prefix.
    /// </summary>
    [SyncEntityType(TableGlobalName = "DICTIONARY", TableLocalName = "[DICTIONARY]"
            , KeyFields = "DIC_ID"
        )]
    public class DICTIONARY : SeldeRenOfflineEntityBase
    {
        /// <summary>
        /// Key column named in KeyFields. Being a plain int, a freshly constructed row holds 0
        /// until it is set.
        /// </summary>
        private int _DIC_ID;

        private int? _DIC_ID_TYPE;

        private string _DIC_NAME;

        /// <summary>
        /// A plain int rather than a bool, so whatever integer the table holds is carried through
        /// unchanged. A new instance starts at 0.
        /// </summary>
        private int _DIC_ACTIVE;

        private int? _DIC_ENUM;

        public int DIC_ID
        {
            get
            {
                return this._DIC_ID;
            }
            set
            {
                this._DIC_ID = value;
            }
        }

        /// <summary>
        /// Declared as int? and marked nullable, so null and 0 stay distinct: null means no value
        /// in the column, while 0 is a stored value.
        /// </summary>
        [SyncEntityPropertyIsNullable]
        public int? DIC_ID_TYPE
        {
            get
            {
                return this._DIC_ID_TYPE;
            }
            set
            {
                this._DIC_ID_TYPE = value;
            }
        }

        /// <summary>
        /// A string without the nullable attribute. The type itself can still hold null; the
        /// attribute alone marks the column as nullable for sync.
        /// </summary>
        public string DIC_NAME
        {
            get
            {
                return this._DIC_NAME;
            }
            set
            {
                this._DIC_NAME = value;
            }
        }

        public int DIC_ACTIVE
        {
            get
            {
                return this._DIC_ACTIVE;
            }
            set
            {
                this._DIC_ACTIVE = value;
            }
        }

        /// <summary>
        /// Same pattern as DIC_ID_TYPE: int? together with the nullable attribute, so a row can
        /// leave this column empty.
        /// </summary>
        [SyncEntityPropertyIsNullable]
        public int? DIC_ENUM
        {
            get
            {
                return this._DIC_ENUM;
            }
            set
            {
                this._DIC_ENUM = value;
            }
        }
    }

    /// <summary>
    /// Row of the APPUSER table, keyed by the int USR_ID. None of its seven properties carries the
    /// nullable attribute, so no column of this table is marked as nullable, not even the string
    /// ones.
    /// </summary>
    [SyncEntityType(TableGlobalName = "APPUSER", TableLocalName = "[APPUSER]"
            , KeyFields = "USR_ID"
        )]
    public class APPUSER : SeldeRenOfflineEntityBase
    {
        private int _USR_ID;

        private string _USR_NAME;

        private string _USR_LOGIN;

        /// <summary>
        /// The hash and the salt are separate string columns copied as given. No hashing or
        /// comparison happens in this class, so whatever fills the row must already supply both
        /// values in the form the table stores.
        /// </summary>
        private string _USR_PASS_HASH;

        private string _USR_PASS_SALT;

        /// <summary>
        /// An int with no conversion to any enum, so any integer passes through.
        /// </summary>
        private int _USR_TYPE;

        /// <summary>
        /// Int like the ACTIVE columns of the other tables. A new instance holds 0.
        /// </summary>
        private int _USR_ACTIVE;

        public int USR_ID
        {
            get
            {
                return this._USR_ID;
            }
            set
            {
                this._USR_ID = value;
            }
        }

        public string USR_NAME
        {
            get
            {
                return this._USR_NAME;
            }
            set
            {
                this._USR_NAME = value;
            }
        }

        public string USR_LOGIN
        {
            get
            {
                return this._USR_LOGIN;
            }
            set
            {
                this._USR_LOGIN = value;
            }
        }

        public string USR_PASS_HASH
        {
            get
            {
                return this._USR_PASS_HASH;
            }
            set
            {
                this._USR_PASS_HASH = value;
            }
        }

        public string USR_PASS_SALT
        {
            get
            {
                return this._USR_PASS_SALT;
            }
            set
            {
                this._USR_PASS_SALT = value;
            }
        }

        public int USR_TYPE
        {
            get
            {
                return this._USR_TYPE;
            }
            set
            {
                this._USR_TYPE = value;
            }
        }

        public int USR_ACTIVE
        {
            get
            {
                return this._USR_ACTIVE;
            }
            set
            {
                this._USR_ACTIVE = value;
            }
        }
    }

    /// <summary>
    /// Row of the NEWS table, keyed by the int NEW_ID. NEW_PHOTO is its only property marked
    /// nullable, and NEW_ADD_DATE is a non-nullable DateTime.
    /// </summary>
    [SyncEntityType(TableGlobalName = "NEWS", TableLocalName = "[NEWS]"
            , KeyFields = "NEW_ID"
        )]
    public class NEWS : SeldeRenOfflineEntityBase
    {
        private int _NEW_ID;

        private string _NEW_TITLE;

        private string _NEW_CONTENT;

        /// <summary>
        /// The backing string for the one nullable column of NEWS, so a news row may have no value
        /// here while title and content are not marked nullable.
        /// </summary>
        private string _NEW_PHOTO;

        /// <summary>
        /// Non-nullable DateTime, so an instance that was never assigned holds DateTime.MinValue.
        /// CUSTOMER's add date, by contrast, is nullable.
        /// </summary>
        private System.DateTime _NEW_ADD_DATE;

        private int _NEW_ACTIVE;

        public int NEW_ID
        {
            get
            {
                return this._NEW_ID;
            }
            set
            {
                this._NEW_ID = value;
            }
        }

        public string NEW_TITLE
        {
            get
            {
                return this._NEW_TITLE;
            }
            set
            {
                this._NEW_TITLE = value;
            }
        }

        public string NEW_CONTENT
        {
            get
            {
                return this._NEW_CONTENT;
            }
            set
            {
                this._NEW_CONTENT = value;
            }
        }

        /// <summary>
        /// The attribute and the string type together allow a null photo value to sync as an empty
        /// column.
        /// </summary>
        [SyncEntityPropertyIsNullable]
        public string NEW_PHOTO
        {
            get
            {
                return this._NEW_PHOTO;
            }
            set
            {
                this._NEW_PHOTO = value;
            }
        }

        /// <summary>
        /// No time zone handling or conversion happens here; the DateTime is stored as assigned.
        /// </summary>
        public System.DateTime NEW_ADD_DATE
        {
            get
            {
                return this._NEW_ADD_DATE;
            }
            set
            {
                this._NEW_ADD_DATE = value;
            }
        }

        public int NEW_ACTIVE
        {
            get
            {
                return this._NEW_ACTIVE;
            }
            set
            {
                this._NEW_ACTIVE = value;
            }
        }
    }

    /// <summary>
    /// Row of the CUSTOMER table, keyed by a Guid rather than an int. CUS_GUID_PARENT has the same
    /// Guid type but is nullable, so a row may have no value there. Of its twelve properties, six
    /// are marked nullable: the parent, tax number, contact name, phone, email, note and add date
    /// make seven, so count again before relying on this.
    /// </summary>
    [SyncEntityType(TableGlobalName = "CUSTOMER", TableLocalName = "[CUSTOMER]"
    , KeyFields = "CUS_GUID"
    )]
    public class CUSTOMER : SeldeRenOfflineEntityBase
    {
        /// <summary>
        /// Key column. As a Guid, it is also the type that ADDRESS.ADR_GUID_CUS and
        /// TASK_DEFINITION_CUSTOMER.TDC_GUID_CUS use.
        /// </summary>
        private System.Guid _CUS_GUID;

        /// <summary>
        /// Nullable Guid; null here is a missing value, distinct from any Guid.
        /// </summary>
        private Nullable<System.Guid> _CUS_GUID_PARENT;

        private int _CUS_TYPE;

        private string _CUS_SHORT_NAME;

        private string _CUS_LONG_NAME;

        private int _CUS_ACTIVE;

        private string _CUS_TAX_NUMBER;

        private string _CUS_CONTACT_NAME;

        private string _CUS_PHONE;

        private string _CUS_EMAIL;

        private string _CUS_NOTE;

        /// <summary>
        /// Nullable DateTime, unlike NEWS.NEW_ADD_DATE, so an unset customer add date stays null
        /// rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _CUS_ADD_DATE;

        public System.Guid CUS_GUID
        {
            get
            {
                return this._CUS_GUID;
            }
            set
            {
                this._CUS_GUID = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public Nullable<System.Guid> CUS_GUID_PARENT
        {
            get
            {
                return this._CUS_GUID_PARENT;
            }
            set
            {
                this._CUS_GUID_PARENT = value;
            }
        }

        public int CUS_TYPE
        {
            get
            {
                return this._CUS_TYPE;
            }
            set
            {
                this._CUS_TYPE = value;
            }
        }

        /// <summary>
        /// The short and long names are strings without the nullable attribute, while the contact
        /// fields that follow are all marked nullable.
        /// </summary>
        public string CUS_SHORT_NAME
        {
            get
            {
                return this._CUS_SHORT_NAME;
            }
            set
            {
                this._CUS_SHORT_NAME = value;
            }
        }

        public string CUS_LONG_NAME
        {
            get
            {
                return this._CUS_LONG_NAME;
            }
            set
            {
                this._CUS_LONG_NAME = value;
            }
        }

        public int CUS_ACTIVE
        {
            get
            {
                return this._CUS_ACTIVE;
            }
            set
            {
                this._CUS_ACTIVE = value;
            }
        }

        /// <summary>
        /// The first of five nullable string columns in a row: tax number, contact name, phone,
        /// email and note. Each can be null in the table.
        /// </summary>
        [SyncEntityPropertyIsNullable]
        public string CUS_TAX_NUMBER
        {
            get
            {
                return this._CUS_TAX_NUMBER;
            }
            set
            {
                this._CUS_TAX_NUMBER = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public string CUS_CONTACT_NAME
        {
            get
            {
                return this._CUS_CONTACT_NAME;
            }
            set
            {
                this._CUS_CONTACT_NAME = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public string CUS_PHONE
        {
            get
            {
                return this._CUS_PHONE;
            }
            set
            {
                this._CUS_PHONE = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public string CUS_EMAIL
        {
            get
            {
                return this._CUS_EMAIL;
            }
            set
            {
                this._CUS_EMAIL = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public string CUS_NOTE
        {
            get
            {
                return this._CUS_NOTE;
            }
            set
            {
                this._CUS_NOTE = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public System.Nullable<System.DateTime> CUS_ADD_DATE
        {
            get
            {
                return this._CUS_ADD_DATE;
            }
            set
            {
                this._CUS_ADD_DATE = value;
            }
        }
    }

    /// <summary>
    /// Row of the ORGANIZATION table, keyed by the int ORG_ID. ORG_LOGO is its only property marked
    /// nullable.
    /// </summary>
    [SyncEntityType(TableGlobalName = "ORGANIZATION", TableLocalName = "[ORGANIZATION]"
    , KeyFields = "ORG_ID"
    )]
    public class ORGANIZATION : SeldeRenOfflineEntityBase
    {
        /// <summary>
        /// Key column. Its int type matches VISIT_DEFINITION.VID_ID_ORG and
        /// PRODUCT_ORGANIZATION.POR_ID_ORG.
        /// </summary>
        private int _ORG_ID;

        private string _ORG_NAME;

        private string _ORG_LOGO;

        private int _ORG_ACTIVE;

        public int ORG_ID
        {
            get
            {
                return this._ORG_ID;
            }
            set
            {
                this._ORG_ID = value;
            }
        }

        public string ORG_NAME
        {
            get
            {
                return this._ORG_NAME;
            }
            set
            {
                this._ORG_NAME = value;
            }
        }

        /// <summary>
        /// A string column the attribute marks nullable, so an organization row may have no logo
        /// value.
        /// </summary>
        [SyncEntityPropertyIsNullable]
        public string ORG_LOGO
        {
            get
            {
                return this._ORG_LOGO;
            }
            set
            {
                this._ORG_LOGO = value;
            }
        }

        public int ORG_ACTIVE
        {
            get
            {
                return this._ORG_ACTIVE;
            }
            set
            {
                this._ORG_ACTIVE = value;
            }
        }
    }

    /// <summary>
    /// Row of the ADDRESS table, keyed by the Guid ADR_GUID. ADR_GUID_CUS has the same Guid type as
    /// CUSTOMER.CUS_GUID but is not nullable, so every address row carries a value there. Only the
    /// two coordinates are marked nullable.
    /// </summary>
    [SyncEntityType(TableGlobalName = "ADDRESS", TableLocalName = "[ADDRESS]"
    , KeyFields = "ADR_GUID"
    )]
    public class ADDRESS : SeldeRenOfflineEntityBase
    {
        private System.Guid _ADR_GUID;

        /// <summary>
        /// Non-nullable Guid. Unlike CUS_GUID_PARENT, this column has no null state.
        /// </summary>
        private System.Guid _ADR_GUID_CUS;

        private int _ADR_ID_TYPE;

        /// <summary>
        /// Country, postal code, city, street and house number are all strings without the nullable
        /// attribute.
        /// </summary>
        private string _ADR_COUNTRY;

        private string _ADR_POSTALCODE;

        private string _ADR_CITY;

        private string _ADR_STREET;

        private string _ADR_HOUSENUMBER;

        /// <summary>
        /// Nullable decimal, so a row without coordinates keeps null rather than 0. Decimal keeps
        /// the stored digits exactly, without binary rounding.
        /// </summary>
        private Nullable<decimal> _ADR_LAT;

        private Nullable<decimal> _ADR_LON;

        private int _ADR_ACTIVE;

        public System.Guid ADR_GUID
        {
            get
            {
                return this._ADR_GUID;
            }
            set
            {
                this._ADR_GUID = value;
            }
        }

        public System.Guid ADR_GUID_CUS
        {
            get
            {
                return this._ADR_GUID_CUS;
            }
            set
            {
                this._ADR_GUID_CUS = value;
            }
        }

        public int ADR_ID_TYPE
        {
            get
            {
                return this._ADR_ID_TYPE;
            }
            set
            {
                this._ADR_ID_TYPE = value;
            }
        }

        public string ADR_COUNTRY
        {
            get
            {
                return this._ADR_COUNTRY;
            }
            set
            {
                this._ADR_COUNTRY = value;
            }
        }

        public string ADR_POSTALCODE
        {
            get
            {
                return this._ADR_POSTALCODE;
            }
            set
            {
                this._ADR_POSTALCODE = value;
            }
        }

        public string ADR_CITY
        {
            get
            {
                return this._ADR_CITY;
            }
            set
            {
                this._ADR_CITY = value;
            }
        }

        public string ADR_STREET
        {
            get
            {
                return this._ADR_STREET;
            }
            set
            {
                this._ADR_STREET = value;
            }
        }

        public string ADR_HOUSENUMBER
        {
            get
            {
                return this._ADR_HOUSENUMBER;
            }
            set
            {
                this._ADR_HOUSENUMBER = value;
            }
        }

        /// <summary>
        /// Latitude and longitude are nullable independently, so a row can hold one and not the
        /// other.
        /// </summary>
        [SyncEntityPropertyIsNullable]
        public Nullable<decimal> ADR_LAT
        {
            get
            {
                return this._ADR_LAT;
            }
            set
            {
                this._ADR_LAT = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public Nullable<decimal> ADR_LON
        {
            get
            {
                return this._ADR_LON;
            }
            set
            {
                this._ADR_LON = value;
            }
        }

        public int ADR_ACTIVE
        {
            get
            {
                return this._ADR_ACTIVE;
            }
            set
            {
                this._ADR_ACTIVE = value;
            }
        }
    }

    /// <summary>
    /// Row of the PRODUCT table, keyed by the int PRO_ID. Of its 22 properties, four are marked
    /// nullable: PRO_ID_PARENT, PRO_ID_GROUP and both picture strings. The remaining value types
    /// are plain int or decimal and start at 0 in a new instance.
    /// </summary>
    [SyncEntityType(TableGlobalName = "PRODUCT", TableLocalName = "[PRODUCT]"
            , KeyFields = "PRO_ID"
        )]
    public class PRODUCT : SeldeRenOfflineEntityBase
    {
        private int _PRO_ID;

        /// <summary>
        /// Nullable int, so a product row may have no parent value. Its type matches the PRO_ID
        /// key.
        /// </summary>
        private Nullable<int> _PRO_ID_PARENT;

        /// <summary>
        /// Nullable int, the same type as PRODUCT_GROUP.PRG_ID.
        /// </summary>
        private Nullable<int> _PRO_ID_GROUP;

        private string _PRO_LIST_NAME;

        private string _PRO_NAME;

        /// <summary>
        /// Net and gross list prices are two separate columns. Nothing here derives one from the
        /// other, so each must be set on its own.
        /// </summary>
        private decimal _PRO_LIST_PRICE_NET;

        private decimal _PRO_LIST_PRICE_GROSS;

        private string _PRO_BASE_UNIT;

        private string _PRO_TRANSACTION_UNIT;

        /// <summary>
        /// A decimal ratio that is only stored here; no unit conversion in this class uses it.
        /// </summary>
        private decimal _PRO_TRANSATION_RATIO;

        /// <summary>
        /// An int; nothing in this class applies or validates it.
        /// </summary>
        private int _PRO_TAP_INCREMENT_TRANS_UNIT;

        private string _PRO_REPORT_UNIT;

        /// <summary>
        /// Another stored decimal ratio, paired with PRO_REPORT_UNIT and not applied in this class.
        /// </summary>
        private decimal _PRO_REPORT_RATIO;

        /// <summary>
        /// Both picture columns are nullable strings, so a product may lack either one.
        /// </summary>
        private string _PRO_PICTURE_SMALL;

        private string _PRO_PICTURE_BIG;

        private int _PRO_ACTIVE;

        /// <summary>
        /// Plain int columns from here on, all non-nullable, starting at 0 in a new instance.
        /// </summary>
        private int _PRO_SAFETY_STOCK_LEVEL;

        private int _PRO_IS_SET;

        /// <summary>
        /// Non-nullable int of the same type as PRODUCT_TAX.PRT_ID, so every product row carries a
        /// value here.
        /// </summary>
        private int _PRO_ID_TAX;

        private int _PRO_ORDERED;

        private int _PRO_SELF_DETERMINE_PRICE;

        private int _PRO_OWN;

        public int PRO_ID
        {
            get
            {
                return this._PRO_ID;
            }
            set
            {
                this._PRO_ID = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public Nullable<int> PRO_ID_PARENT
        {
            get
            {
                return this._PRO_ID_PARENT;
            }
            set
            {
                this._PRO_ID_PARENT = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public Nullable<int> PRO_ID_GROUP
        {
            get
            {
                return this._PRO_ID_GROUP;
            }
            set
            {
                this._PRO_ID_GROUP = value;
            }
        }

        public string PRO_LIST_NAME
        {
            get
            {
                return this._PRO_LIST_NAME;
            }
            set
            {
                this._PRO_LIST_NAME = value;
            }
        }

        public string PRO_NAME
        {
            get
            {
                return this._PRO_NAME;
            }
            set
            {
                this._PRO_NAME = value;
            }
        }

        public decimal PRO_LIST_PRICE_NET
        {
            get
            {
                return this._PRO_LIST_PRICE_NET;
            }
            set
            {
                this._PRO_LIST_PRICE_NET = value;
            }
        }

        public decimal PRO_LIST_PRICE_GROSS
        {
            get
            {
                return this._PRO_LIST_PRICE_GROSS;
            }
            set
            {
                this._PRO_LIST_PRICE_GROSS = value;
            }
        }

        public string PRO_BASE_UNIT
        {
            get
            {
                return this._PRO_BASE_UNIT;
            }
            set
            {
                this._PRO_BASE_UNIT = value;
            }
        }

        public string PRO_TRANSACTION_UNIT
        {
            get
            {
                return this._PRO_TRANSACTION_UNIT;
            }
            set
            {
                this._PRO_TRANSACTION_UNIT = value;
            }
        }

        public decimal PRO_TRANSATION_RATIO
        {
            get
            {
                return this._PRO_TRANSATION_RATIO;
            }
            set
            {
                this._PRO_TRANSATION_RATIO = value;
            }
        }

        public int PRO_TAP_INCREMENT_TRANS_UNIT
        {
            get
            {
                return this._PRO_TAP_INCREMENT_TRANS_UNIT;
            }
            set
            {
                this._PRO_TAP_INCREMENT_TRANS_UNIT = value;
            }
        }

        public string PRO_REPORT_UNIT
        {
            get
            {
                return this._PRO_REPORT_UNIT;
            }
            set
            {
                this._PRO_REPORT_UNIT = value;
            }
        }

        public decimal PRO_REPORT_RATIO
        {
            get
            {
                return this._PRO_REPORT_RATIO;
            }
            set
            {
                this._PRO_REPORT_RATIO = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public string PRO_PICTURE_SMALL
        {
            get
            {
                return this._PRO_PICTURE_SMALL;
            }
            set
            {
                this._PRO_PICTURE_SMALL = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public string PRO_PICTURE_BIG
        {
            get
            {
                return this._PRO_PICTURE_BIG;
            }
            set
            {
                this._PRO_PICTURE_BIG = value;
            }
        }

        public int PRO_ACTIVE
        {
            get
            {
                return this._PRO_ACTIVE;
            }
            set
            {
                this._PRO_ACTIVE = value;
            }
        }

        public int PRO_SAFETY_STOCK_LEVEL
        {
            get
            {
                return this._PRO_SAFETY_STOCK_LEVEL;
            }
            set
            {
                this._PRO_SAFETY_STOCK_LEVEL = value;
            }
        }

        public int PRO_IS_SET
        {
            get
            {
                return this._PRO_IS_SET;
            }
            set
            {
                this._PRO_IS_SET = value;
            }
        }

        public int PRO_ID_TAX
        {
            get
            {
                return this._PRO_ID_TAX;
            }
            set
            {
                this._PRO_ID_TAX = value;
            }
        }

        public int PRO_ORDERED
        {
            get
            {
                return this._PRO_ORDERED;
            }
            set
            {
                this._PRO_ORDERED = value;
            }
        }

        public int PRO_SELF_DETERMINE_PRICE
        {
            get
            {
                return this._PRO_SELF_DETERMINE_PRICE;
            }
            set
            {
                this._PRO_SELF_DETERMINE_PRICE = value;
            }
        }

        public int PRO_OWN
        {
            get
            {
                return this._PRO_OWN;
            }
            set
            {
                this._PRO_OWN = value;
            }
        }
    }

    /// <summary>
    /// Row of the PRODUCT_TAX table, keyed by the int PRT_ID. None of its four properties is marked
    /// nullable.
    /// </summary>
    [SyncEntityType(TableGlobalName = "PRODUCT_TAX", TableLocalName = "[PRODUCT_TAX]"
    , KeyFields = "PRT_ID"
    )]
    public class PRODUCT_TAX : SeldeRenOfflineEntityBase
    {
        private int _PRT_ID;

        private string _PRT_NAME;

        /// <summary>
        /// Decimal, so the stored value keeps its exact digits. This class performs no tax
        /// calculation with it.
        /// </summary>
        private decimal _PRT_VALUE;

        private int _PRT_ACTIVE;

        public int PRT_ID
        {
            get
            {
                return this._PRT_ID;
            }
            set
            {
                this._PRT_ID = value;
            }
        }

        public string PRT_NAME
        {
            get
            {
                return this._PRT_NAME;
            }
            set
            {
                this._PRT_NAME = value;
            }
        }
        public decimal PRT_VALUE
        {
            get
            {
                return this._PRT_VALUE;
            }
            set
            {
                this._PRT_VALUE = value;
            }
        }

        public int PRT_ACTIVE
        {
            get
            {
                return this._PRT_ACTIVE;
            }
            set
            {
                this._PRT_ACTIVE = value;
            }
        }
    }

    /// <summary>
    /// Row of the PRODUCT_GROUP table, keyed by the int PRG_ID. Only PRG_ID_PARENT is marked
    /// nullable, which lets a group row have no parent value.
    /// </summary>
    [SyncEntityType(TableGlobalName = "PRODUCT_GROUP", TableLocalName = "[PRODUCT_GROUP]"
    , KeyFields = "PRG_ID"
    )]
    public class PRODUCT_GROUP : SeldeRenOfflineEntityBase
    {
        private int _PRG_ID;

        /// <summary>
        /// Nullable int, the same type as the PRG_ID key.
        /// </summary>
        private Nullable<int> _PRG_ID_PARENT;

        /// <summary>
        /// A string, not a number, and not marked nullable.
        /// </summary>
        private string _PRG_ID_NAME;

        public int PRG_ID
        {
            get
            {
                return this._PRG_ID;
            }
            set
            {
                this._PRG_ID = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public Nullable<int> PRG_ID_PARENT
        {
            get
            {
                return this._PRG_ID_PARENT;
            }
            set
            {
                this._PRG_ID_PARENT = value;
            }
        }

        public string PRG_ID_NAME
        {
            get
            {
                return this._PRG_ID_NAME;
            }
            set
            {
                this._PRG_ID_NAME = value;
            }
        }
    }

    /// <summary>
    /// Row of PRODUCT_ORGANIZATION with a two-column key: a row is identified by the pair, not by
    /// either id alone. For example, (5, 1) and (5, 2) are two rows, while a second (5, 1) is the
    /// same row. The two string columns are marked nullable.
    /// </summary>
    [SyncEntityType(TableGlobalName = "PRODUCT_ORGANIZATION", TableLocalName = "[PRODUCT_ORGANIZATION]"
    , KeyFields = "POR_ID_PRO,POR_ID_ORG"
    )]
    public class PRODUCT_ORGANIZATION : SeldeRenOfflineEntityBase
    {
        private int _POR_ID_PRO;

        private int _POR_ID_ORG;

        /// <summary>
        /// Both strings outside the key are nullable, so a pair may exist with neither value
        /// filled.
        /// </summary>
        private string _POR_EXID_PRO;

        private string _POR_EXID_UNIT;

        public int POR_ID_PRO
        {
            get
            {
                return this._POR_ID_PRO;
            }
            set
            {
                this._POR_ID_PRO = value;
            }
        }

        public int POR_ID_ORG
        {
            get
            {
                return this._POR_ID_ORG;
            }
            set
            {
                this._POR_ID_ORG = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public string POR_EXID_PRO
        {
            get
            {
                return this._POR_EXID_PRO;
            }
            set
            {
                this._POR_EXID_PRO = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public string POR_EXID_UNIT
        {
            get
            {
                return this._POR_EXID_UNIT;
            }
            set
            {
                this._POR_EXID_UNIT = value;
            }
        }
    }

    /// <summary>
    /// Row of the VISIT_DEFINITION table, keyed by the int VID_ID. No property is marked nullable,
    /// so VID_ID_ORG always carries an int of the same type as ORGANIZATION.ORG_ID.
    /// </summary>
    [SyncEntityType(TableGlobalName = "VISIT_DEFINITION", TableLocalName = "[VISIT_DEFINITION]"
    , KeyFields = "VID_ID"
    )]
    public class VISIT_DEFINITION : SeldeRenOfflineEntityBase
    {
        private int _VID_ID;

        private int _VID_ID_ORG;

        private string _VID_NAME;

        private int _VID_ACTIVE;

        public int VID_ID
        {
            get
            {
                return this._VID_ID;
            }
            set
            {
                this._VID_ID = value;
            }
        }

        public int VID_ID_ORG
        {
            get
            {
                return this._VID_ID_ORG;
            }
            set
            {
                this._VID_ID_ORG = value;
            }
        }

        public string VID_NAME
        {
            get
            {
                return this._VID_NAME;
            }
            set
            {
                this._VID_NAME = value;
            }
        }

        public int VID_ACTIVE
        {
            get
            {
                return this._VID_ACTIVE;
            }
            set
            {
                this._VID_ACTIVE = value;
            }
        }
    }

    /// <summary>
    /// Row of the TASK_DEFINITION table, keyed by the int TAD_ID. None of its ten properties is
    /// marked nullable, and all except TAD_NAME are plain ints that start at 0 in a new instance.
    /// </summary>
    [SyncEntityType(TableGlobalName = "TASK_DEFINITION", TableLocalName = "[TASK_DEFINITION]"
    , KeyFields = "TAD_ID"
    )]
    public class TASK_DEFINITION : SeldeRenOfflineEntityBase
    {
        private int _TAD_ID;

        private string _TAD_NAME;

        /// <summary>
        /// An int of the same type as VISIT_DEFINITION.VID_ID.
        /// </summary>
        private int _TAD_VISIT_DEFINITION;

        private int _TAD_TYPE;

        /// <summary>
        /// This and the following columns are ints rather than bools, so any stored integer passes
        /// through unchanged and no value is checked here.
        /// </summary>
        private int _TAD_ALL_CUSTOMERS;

        private int _TAD_ALL_PRODUCTS;

        private int _TAD_SORT;

        private int _TAD_GET_PHOTO;

        private int _TAD_GET_LOCATION;

        private int _TAD_ACTIVE;

        public int TAD_ID
        {
            get
            {
                return this._TAD_ID;
            }
            set
            {
                this._TAD_ID = value;
            }
        }

        public string TAD_NAME
        {
            get
            {
                return this._TAD_NAME;
            }
            set
            {
                this._TAD_NAME = value;
            }
        }

        public int TAD_VISIT_DEFINITION
        {
            get
            {
                return this._TAD_VISIT_DEFINITION;
            }
            set
            {
                this._TAD_VISIT_DEFINITION = value;
            }
        }

        public int TAD_TYPE
        {
            get
            {
                return this._TAD_TYPE;
            }
            set
            {
                this._TAD_TYPE = value;
            }
        }

        public int TAD_ALL_CUSTOMERS
        {
            get
            {
                return this._TAD_ALL_CUSTOMERS;
            }
            set
            {
                this._TAD_ALL_CUSTOMERS = value;
            }
        }

        public int TAD_ALL_PRODUCTS
        {
            get
            {
                return this._TAD_ALL_PRODUCTS;
            }
            set
            {
                this._TAD_ALL_PRODUCTS = value;
            }
        }

        public int TAD_SORT
        {
            get
            {
                return this._TAD_SORT;
            }
            set
            {
                this._TAD_SORT = value;
            }
        }

        public int TAD_GET_PHOTO
        {
            get
            {
                return this._TAD_GET_PHOTO;
            }
            set
            {
                this._TAD_GET_PHOTO = value;
            }
        }

        public int TAD_GET_LOCATION
        {
            get
            {
                return this._TAD_GET_LOCATION;
            }
            set
            {
                this._TAD_GET_LOCATION = value;
            }
        }

        public int TAD_ACTIVE
        {
            get
            {
                return this._TAD_ACTIVE;
            }
            set
            {
                this._TAD_ACTIVE = value;
            }
        }
    }

    /// <summary>
    /// Row of TASK_DEFINITION_CATALOG, keyed by the int TDC_ID. It has the same shape as
    /// DICTIONARY, and only TDC_ID_TYPE and TDC_ENUM are nullable.
    /// </summary>
    [SyncEntityType(TableGlobalName = "TASK_DEFINITION_CATALOG", TableLocalName = "[TASK_DEFINITION_CATALOG]"
    , KeyFields = "TDC_ID"
    )]
    public class TASK_DEFINITION_CATALOG : SeldeRenOfflineEntityBase
    {
        private int _TDC_ID;

        /// <summary>
        /// Nullable int: null and 0 remain distinct values for sync.
        /// </summary>
        private Nullable<int> _TDC_ID_TYPE;

        private string _TDC_NAME;

        private int _TDC_ACTIVE;

        private Nullable<int> _TDC_ENUM;

        public int TDC_ID
        {
            get
            {
                return this._TDC_ID;
            }
            set
            {
                this._TDC_ID = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public Nullable<int> TDC_ID_TYPE
        {
            get
            {
                return this._TDC_ID_TYPE;
            }
            set
            {
                this._TDC_ID_TYPE = value;
            }
        }

        public string TDC_NAME
        {
            get
            {
                return this._TDC_NAME;
            }
            set
            {
                this._TDC_NAME = value;
            }
        }

        public int TDC_ACTIVE
        {
            get
            {
                return this._TDC_ACTIVE;
            }
            set
            {
                this._TDC_ACTIVE = value;
            }
        }

        [SyncEntityPropertyIsNullable]
        public Nullable<int> TDC_ENUM
        {
            get
            {
                return this._TDC_ENUM;
            }
            set
            {
                this._TDC_ENUM = value;
            }
        }
    }

    /// <summary>
    /// Row of TASK_DEFINITION_CUSTOMER, whose key is the pair TDC_ID_TAD and TDC_GUID_CUS. It holds
    /// only its two key columns, so a row either exists or not; changing either value describes a
    /// different row.
    /// </summary>
    [SyncEntityType(TableGlobalName = "TASK_DEFINITION_CUSTOMER", TableLocalName = "[TASK_DEFINITION_CUSTOMER]"
    , KeyFields = "TDC_ID_TAD,TDC_GUID_CUS"
    )]
    public class TASK_DEFINITION_CUSTOMER : SeldeRenOfflineEntityBase
    {
        private int _TDC_ID_TAD;

        /// <summary>
        /// A Guid, the same type as CUSTOMER.CUS_GUID, and not nullable.
        /// </summary>
        private System.Guid _TDC_GUID_CUS;

        public int TDC_ID_TAD
        {
            get
            {
                return this._TDC_ID_TAD;
            }
            set
            {
                this._TDC_ID_TAD = value;
            }
        }

        public System.Guid TDC_GUID_CUS
        {
            get
            {
                return this._TDC_GUID_CUS;
            }
            set
            {
                this._TDC_GUID_CUS = value;
            }
        }
    }

    /// <summary>
    /// Row of TASK_DEFINITION_PRODUCT, keyed by the int pair TDP_ID_TAD and TDP_ID_PRO. As in the
    /// customer variant above, the key is the whole row, so the same task id may appear with many
    /// product ids, but each pair only once.
    /// </summary>
    [SyncEntityType(TableGlobalName = "TASK_DEFINITION_PRODUCT", TableLocalName = "[TASK_DEFINITION_PRODUCT]"
    , KeyFields = "TDP_ID_TAD,TDP_ID_PRO"
    )]
    public class TASK_DEFINITION_PRODUCT : SeldeRenOfflineEntityBase
    {
        private int _TDP_ID_TAD;

        /// <summary>
        /// An int of the same type as PRODUCT.PRO_ID.
        /// </summary>
        private int _TDP_ID_PRO;

        public int TDP_ID_TAD
        {
            get
            {
                return this._TDP_ID_TAD;
            }
            set
            {
                this._TDP_ID_TAD = value;
            }
        }

        public int TDP_ID_PRO
        {
            get
            {
                return this._TDP_ID_PRO;
            }
            set
            {
                this._TDP_ID_PRO = value;
            }
        }
    }
}
