/*
 * Maps a CUSTOMER_USER row whose key is the pair CUU_GUID_CUS and CUU_ID_USR; the properties pass
 * values straight through.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="CUSTOMER_USER",
        TableLocalName="[CUSTOMER_USER]",
        KeyFields="CUU_GUID_CUS,CUU_ID_USR"
        )]
    public class CUSTOMER_USER: SeldeRenOfflineEntityBase
    {
        private System.Guid _CUU_GUID_CUS;
        private System.Int32 _CUU_ID_USR;
        /// <summary>
        /// CUU_ACTIVE is an Int32, not a bool, so any integer is accepted; the class gives no
        /// meaning to particular values, and it starts at 0.
        /// </summary>
        private System.Int32 _CUU_ACTIVE;	


        public System.Guid CUU_GUID_CUS
        {
           get {return this._CUU_GUID_CUS;}
           set {this._CUU_GUID_CUS = value;}
        }

        public System.Int32 CUU_ID_USR
        {
           get {return this._CUU_ID_USR;}
           set {this._CUU_ID_USR = value;}
        }

        public System.Int32 CUU_ACTIVE
        {
           get {return this._CUU_ACTIVE;}
           set {this._CUU_ACTIVE = value;}
        }

        public CUSTOMER_USER()
        {
	
        }

    }
}
