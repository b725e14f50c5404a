/*
 * Holds one row of the CONFIGURATION table as a sync entity: the attribute below binds the class
 * to its table and key, and each property reads and writes one private field with no checks or
 * conversion, so every value a caller sets is kept exactly as given.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="CONFIGURATION",
        TableLocalName="[CONFIGURATION]",
        KeyFields="CFG_ID"
        )]
    public class CONFIGURATION: SeldeRenOfflineEntityBase
    {
        /// <summary>
        /// CFG_ID is the single key field named in the attribute; it stays 0 until assigned, since
        /// the constructor sets nothing.
        /// </summary>
        private System.Int32 _CFG_ID;
        private System.Int32 _CFG_ID_USR;
        private System.String _CFG_CATEGORY;
        private System.String _CFG_NAME;
        private System.String _CFG_VALUE;	


        public System.Int32 CFG_ID
        {
           get {return this._CFG_ID;}
           set {this._CFG_ID = value;}
        }

        public System.Int32 CFG_ID_USR
        {
           get {return this._CFG_ID_USR;}
           set {this._CFG_ID_USR = value;}
        }

        public System.String CFG_CATEGORY
        {
           get {return this._CFG_CATEGORY;}
           set {this._CFG_CATEGORY = value;}
        }

        public System.String CFG_NAME
        {
           get {return this._CFG_NAME;}
           set {this._CFG_NAME = value;}
        }

        public System.String CFG_VALUE
        {
           get {return this._CFG_VALUE;}
           set {this._CFG_VALUE = value;}
        }

        public CONFIGURATION()
        {
	
        }

    }
}
