/*
 * Represents one CUSTOMER_RELATION row keyed by its own CUR_GUID, holding two Guid values and an
 * integer type code that the class stores without checking.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="CUSTOMER_RELATION",
        TableLocalName="[CUSTOMER_RELATION]",
        KeyFields="CUR_GUID"
        )]
    public class CUSTOMER_RELATION: SeldeRenOfflineEntityBase
    {
        private System.Guid _CUR_GUID;
        /// <summary>
        /// CUR_GUID_CUS1 and CUR_GUID_CUS2 are independent fields; nothing here stops them from
        /// being equal or puts them in order, so swapping the two gives a different row value.
        /// </summary>
        private System.Guid _CUR_GUID_CUS1;
        private System.Guid _CUR_GUID_CUS2;
        private System.Int32 _CUR_TYPE;	


        public System.Guid CUR_GUID
        {
           get {return this._CUR_GUID;}
           set {this._CUR_GUID = value;}
        }

        public System.Guid CUR_GUID_CUS1
        {
           get {return this._CUR_GUID_CUS1;}
           set {this._CUR_GUID_CUS1 = value;}
        }

        public System.Guid CUR_GUID_CUS2
        {
           get {return this._CUR_GUID_CUS2;}
           set {this._CUR_GUID_CUS2 = value;}
        }

        public System.Int32 CUR_TYPE
        {
           get {return this._CUR_TYPE;}
           set {this._CUR_TYPE = value;}
        }

        public CUSTOMER_RELATION()
        {
	
        }

    }
}
