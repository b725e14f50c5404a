/*
 * Holds one ORDER_HEADER row for sync, keyed by ORD_GUID. Alongside required Guid references,
 * totals and a payment id, it has five optional values, each a Nullable type marked with
 * SyncEntityPropertyIsNullable, plus an optional note string. Every property is a direct field
 * accessor, so nothing here sums detail lines into the totals or validates ids and dates. Callers
 * keep those consistent.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="ORDER_HEADER",
        TableLocalName="[ORDER_HEADER]",
        KeyFields="ORD_GUID"
        )]
    public class ORDER_HEADER: SeldeRenOfflineEntityBase
    {
        private System.Guid _ORD_GUID;
        private System.Guid _ORD_GUID_TASK;
        /// <summary>
        /// The class assigns ORD_NUMBER no default, so it is null until set.
        /// </summary>
        private System.String _ORD_NUMBER;
        private System.Int32 _ORD_ID_PAYMENT;
        /// <summary>
        /// ORD_TOTAL_NET and ORD_TOTAL_GROSS are stored values: creating or changing ORDER_DETAIL
        /// lines does not alter them, and a new instance holds 0 in both.
        /// </summary>
        private System.Decimal _ORD_TOTAL_NET;
        private System.Decimal _ORD_TOTAL_GROSS;
        /// <summary>
        /// Because it is nullable, an unset realization date is null rather than DateTime.MinValue,
        /// which lets callers tell "no date" from a real date.
        /// </summary>
        private System.Nullable< System.DateTime > _ORD_REALIZATION_DATE;
        private System.Nullable< System.Guid > _ORD_GUID_DISTRIBUTOR;
        /// <summary>
        /// The bill and ship addresses are separate non-nullable Guids; both start as Guid.Empty
        /// and may hold the same value.
        /// </summary>
        private System.Guid _ORD_GUID_BILL_ADDRESS;
        private System.Guid _ORD_GUID_SHIP_ADDRESS;
        /// <summary>
        /// These three integer ids are nullable while ORD_ID_PAYMENT is not, so an unset payment id
        /// reads as 0 but an unset status reads as null.
        /// </summary>
        private System.Nullable< System.Int32 > _ORD_ID_SHIP_METHOD;
        private System.Nullable< System.Int32 > _ORD_ID_PRIORITY;
        private System.Nullable< System.Int32 > _ORD_ID_STATUS;
        private System.String _ORD_NOTE;	


        public System.Guid ORD_GUID
        {
           get {return this._ORD_GUID;}
           set {this._ORD_GUID = value;}
        }

        public System.Guid ORD_GUID_TASK
        {
           get {return this._ORD_GUID_TASK;}
           set {this._ORD_GUID_TASK = value;}
        }

        public System.String ORD_NUMBER
        {
           get {return this._ORD_NUMBER;}
           set {this._ORD_NUMBER = value;}
        }

        public System.Int32 ORD_ID_PAYMENT
        {
           get {return this._ORD_ID_PAYMENT;}
           set {this._ORD_ID_PAYMENT = value;}
        }

        public System.Decimal ORD_TOTAL_NET
        {
           get {return this._ORD_TOTAL_NET;}
           set {this._ORD_TOTAL_NET = value;}
        }

        public System.Decimal ORD_TOTAL_GROSS
        {
           get {return this._ORD_TOTAL_GROSS;}
           set {this._ORD_TOTAL_GROSS = value;}
        }

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.DateTime > ORD_REALIZATION_DATE
        {
            get { return _ORD_REALIZATION_DATE; }
            set { _ORD_REALIZATION_DATE = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Guid > ORD_GUID_DISTRIBUTOR
        {
            get { return _ORD_GUID_DISTRIBUTOR; }
            set { _ORD_GUID_DISTRIBUTOR = value; }
        }  

        public System.Guid ORD_GUID_BILL_ADDRESS
        {
           get {return this._ORD_GUID_BILL_ADDRESS;}
           set {this._ORD_GUID_BILL_ADDRESS = value;}
        }

        public System.Guid ORD_GUID_SHIP_ADDRESS
        {
           get {return this._ORD_GUID_SHIP_ADDRESS;}
           set {this._ORD_GUID_SHIP_ADDRESS = value;}
        }

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Int32 > ORD_ID_SHIP_METHOD
        {
            get { return _ORD_ID_SHIP_METHOD; }
            set { _ORD_ID_SHIP_METHOD = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Int32 > ORD_ID_PRIORITY
        {
            get { return _ORD_ID_PRIORITY; }
            set { _ORD_ID_PRIORITY = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Int32 > ORD_ID_STATUS
        {
            get { return _ORD_ID_STATUS; }
            set { _ORD_ID_STATUS = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.String ORD_NOTE
        {
            get { return _ORD_NOTE; }
            set { _ORD_NOTE = value; }
        }  

        public ORDER_HEADER()
        {
	
        }

    }
}
