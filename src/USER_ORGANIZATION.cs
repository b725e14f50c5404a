/*
 * Maps a USER_ORGANIZATION row whose key is the integer pair USO_ID_USR and USO_ID_ORG, with an
 * optional string USO_EXID_USR and an integer USO_ACTIVE; the properties pass values through
 * unchanged.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    /// <summary>
    /// The key names two columns, so one USO_ID_USR value paired with USO_ID_ORG 1 and with
    /// USO_ID_ORG 2 gives two distinct keys.
    /// </summary>
    [SyncEntityTypeAttribute(
        TableGlobalName="USER_ORGANIZATION",
        TableLocalName="[USER_ORGANIZATION]",
        KeyFields="USO_ID_USR,USO_ID_ORG"
        )]
    public class USER_ORGANIZATION: SeldeRenOfflineEntityBase
    {
        private System.Int32 _USO_ID_USR;
        private System.Int32 _USO_ID_ORG;
        private System.String _USO_EXID_USR;
        /// <summary>
        /// USO_ACTIVE is an Int32 with no range check, and it is 0 until set.
        /// </summary>
        private System.Int32 _USO_ACTIVE;	


        public System.Int32 USO_ID_USR
        {
           get {return this._USO_ID_USR;}
           set {this._USO_ID_USR = value;}
        }

        public System.Int32 USO_ID_ORG
        {
           get {return this._USO_ID_ORG;}
           set {this._USO_ID_ORG = value;}
        }

        [SyncEntityPropertyIsNullable]
        public System.String USO_EXID_USR
        {
            get { return _USO_EXID_USR; }
            set { _USO_EXID_USR = value; }
        }  

        public System.Int32 USO_ACTIVE
        {
           get {return this._USO_ACTIVE;}
           set {this._USO_ACTIVE = value;}
        }

        public USER_ORGANIZATION()
        {
	
        }
		
    }
}
