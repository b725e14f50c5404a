/*
 * Maps one row of CUSTOMER_ORGANIZATION to a sync entity whose identity is a pair of values rather
 * than a single id; the properties simply store and return their fields.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    /// <summary>
    /// KeyFields lists two comma-separated columns, so the pair identifies an entity: with the same
    /// Guid g, the keys (g, 1) and (g, 2) are distinct.
    /// </summary>
    [SyncEntityTypeAttribute(
        TableGlobalName="CUSTOMER_ORGANIZATION",
        TableLocalName="[CUSTOMER_ORGANIZATION]",
        KeyFields="CUO_GUID_CUS,CUO_ID_ORG"
        )]
    public class CUSTOMER_ORGANIZATION: SeldeRenOfflineEntityBase
    {
        private System.Guid _CUO_GUID_CUS;
        private System.Int32 _CUO_ID_ORG;
        private System.String _CUO_EXID_CUS;	


        public System.Guid CUO_GUID_CUS
        {
           get {return this._CUO_GUID_CUS;}
           set {this._CUO_GUID_CUS = value;}
        }

        public System.Int32 CUO_ID_ORG
        {
           get {return this._CUO_ID_ORG;}
           set {this._CUO_ID_ORG = value;}
        }

        [SyncEntityPropertyIsNullable]
        public System.String CUO_EXID_CUS
        {
            get { return _CUO_EXID_CUS; }
            set { _CUO_EXID_CUS = value; }
        }  

        public CUSTOMER_ORGANIZATION()
        {
	
        }

    }
}
