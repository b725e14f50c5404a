/*
 * Holds one ORDER_DETAIL line for sync, keyed by ORP_GUID, with a quantity, unit prices, an
 * optional discount, a tax id and line totals. Each property only stores and returns its field.
 * The totals are therefore carried as given, not worked out from quantity, price and discount.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="ORDER_DETAIL",
        TableLocalName="[ORDER_DETAIL]",
        KeyFields="ORP_GUID"
        )]
    public class ORDER_DETAIL: SeldeRenOfflineEntityBase
    {
        private System.Guid _ORP_GUID;
        /// <summary>
        /// ORP_GUID_ORD has the same Guid type as ORDER_HEADER.ORD_GUID, but nothing in this class
        /// checks its value against any header.
        /// </summary>
        private System.Guid _ORP_GUID_ORD;
        private System.Int32 _ORP_ID_PRO;
        private System.Int32 _ORP_QUANTITY;
        private System.Decimal _ORP_LIST_PRICE_NET;
        private System.Decimal _ORP_LIST_PRICE_GROSS;
        /// <summary>
        /// A null discount and a discount of 0 are different values here; the nullable type lets
        /// the property carry no value at all.
        /// </summary>
        private System.Nullable< System.Decimal > _ORP_DISCOUNT;
        private System.Int32 _ORP_ID_TAX;
        /// <summary>
        /// With ORP_QUANTITY 3 and ORP_LIST_PRICE_NET 10, ORP_LINE_TOTAL_NET is still whatever was
        /// assigned (0 on a new instance), not 30. The net and gross totals are also set
        /// independently of each other.
        /// </summary>
        private System.Decimal _ORP_LINE_TOTAL_NET;
        private System.Decimal _ORP_LINE_TOTAL_GROSS;	


        public System.Guid ORP_GUID
        {
           get {return this._ORP_GUID;}
           set {this._ORP_GUID = value;}
        }

        public System.Guid ORP_GUID_ORD
        {
           get {return this._ORP_GUID_ORD;}
           set {this._ORP_GUID_ORD = value;}
        }

        public System.Int32 ORP_ID_PRO
        {
           get {return this._ORP_ID_PRO;}
           set {this._ORP_ID_PRO = value;}
        }

        public System.Int32 ORP_QUANTITY
        {
           get {return this._ORP_QUANTITY;}
           set {this._ORP_QUANTITY = value;}
        }

        public System.Decimal ORP_LIST_PRICE_NET
        {
           get {return this._ORP_LIST_PRICE_NET;}
           set {this._ORP_LIST_PRICE_NET = value;}
        }

        public System.Decimal ORP_LIST_PRICE_GROSS
        {
           get {return this._ORP_LIST_PRICE_GROSS;}
           set {this._ORP_LIST_PRICE_GROSS = value;}
        }

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Decimal > ORP_DISCOUNT
        {
            get { return _ORP_DISCOUNT; }
            set { _ORP_DISCOUNT = value; }
        }  

        public System.Int32 ORP_ID_TAX
        {
           get {return this._ORP_ID_TAX;}
           set {this._ORP_ID_TAX = value;}
        }

        public System.Decimal ORP_LINE_TOTAL_NET
        {
           get {return this._ORP_LINE_TOTAL_NET;}
           set {this._ORP_LINE_TOTAL_NET = value;}
        }

        public System.Decimal ORP_LINE_TOTAL_GROSS
        {
           get {return this._ORP_LINE_TOTAL_GROSS;}
           set {this._ORP_LINE_TOTAL_GROSS = value;}
        }

        public ORDER_DETAIL()
        {
	
        }

    }
}
