/*
 * Holds one DUE row for synchronization, keyed by DUE_GUID, with two Guid references, a name, two
 * dates, two amounts and an optional note. Every property is a plain field accessor, so no amount
 * or date is derived or checked here. Any relation between the values has to be kept by whoever
 * sets them.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="DUE",
        TableLocalName="[DUE]",
        KeyFields="DUE_GUID"
        )]
    public class DUE: SeldeRenOfflineEntityBase
    {
        private System.Guid _DUE_GUID;
        private System.Int32 _DUE_ID_ORG;
        /// <summary>
        /// DUE_GUID_CUS_PAY and DUE_GUID_CUS_SELL are separate Guids of the same type, and the
        /// class allows them to hold the same value.
        /// </summary>
        private System.Guid _DUE_GUID_CUS_PAY;
        private System.Guid _DUE_GUID_CUS_SELL;
        private System.String _DUE_NAME;
        private System.DateTime _DUE_CREATE_DATE;
        private System.DateTime _DUE_DUE_DATE;
        /// <summary>
        /// DUE_AMOUNT_TO_PAY is not computed from DUE_AMOUNT. Setting DUE_AMOUNT to 100 leaves
        /// DUE_AMOUNT_TO_PAY at whatever it already held, which is 0 on a new instance.
        /// </summary>
        private System.Decimal _DUE_AMOUNT;
        private System.Decimal _DUE_AMOUNT_TO_PAY;
        private System.String _DUE_NOTE;	


        public System.Guid DUE_GUID
        {
           get {return this._DUE_GUID;}
           set {this._DUE_GUID = value;}
        }

        public System.Int32 DUE_ID_ORG
        {
           get {return this._DUE_ID_ORG;}
           set {this._DUE_ID_ORG = value;}
        }

        public System.Guid DUE_GUID_CUS_PAY
        {
           get {return this._DUE_GUID_CUS_PAY;}
           set {this._DUE_GUID_CUS_PAY = value;}
        }

        public System.Guid DUE_GUID_CUS_SELL
        {
           get {return this._DUE_GUID_CUS_SELL;}
           set {this._DUE_GUID_CUS_SELL = value;}
        }

        public System.String DUE_NAME
        {
           get {return this._DUE_NAME;}
           set {this._DUE_NAME = value;}
        }

        public System.DateTime DUE_CREATE_DATE
        {
           get {return this._DUE_CREATE_DATE;}
           set {this._DUE_CREATE_DATE = value;}
        }

        public System.DateTime DUE_DUE_DATE
        {
           get {return this._DUE_DUE_DATE;}
           set {this._DUE_DUE_DATE = value;}
        }

        public System.Decimal DUE_AMOUNT
        {
           get {return this._DUE_AMOUNT;}
           set {this._DUE_AMOUNT = value;}
        }

        public System.Decimal DUE_AMOUNT_TO_PAY
        {
           get {return this._DUE_AMOUNT_TO_PAY;}
           set {this._DUE_AMOUNT_TO_PAY = value;}
        }

        /// <summary>
        /// DUE_NOTE is the one property here marked nullable; it starts as null, while the DateTime
        /// fields start at DateTime.MinValue.
        /// </summary>
        [SyncEntityPropertyIsNullable]
        public System.String DUE_NOTE
        {
            get { return _DUE_NOTE; }
            set { _DUE_NOTE = value; }
        }  

        public DUE()
        {
	
        }

    }
}
