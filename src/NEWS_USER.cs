/*
 * Represents a NEWS_USER row keyed by the integer pair NEU_ID_NEW and NEU_ID_USR, with an integer
 * NEU_ACTIVE value; all three properties are unchecked field accessors.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    /// <summary>
    /// Both key parts are Int32, so a new instance has the key (0, 0) until they are assigned.
    /// </summary>
    [SyncEntityTypeAttribute(
        TableGlobalName="NEWS_USER",
        TableLocalName="[NEWS_USER]",
        KeyFields="NEU_ID_NEW,NEU_ID_USR"
        )]
    public class NEWS_USER: SeldeRenOfflineEntityBase
    {
        private System.Int32 _NEU_ID_NEW;
        private System.Int32 _NEU_ID_USR;
        private System.Int32 _NEU_ACTIVE;	


        public System.Int32 NEU_ID_NEW
        {
           get {return this._NEU_ID_NEW;}
           set {this._NEU_ID_NEW = value;}
        }

        public System.Int32 NEU_ID_USR
        {
           get {return this._NEU_ID_USR;}
           set {this._NEU_ID_USR = value;}
        }

        public System.Int32 NEU_ACTIVE
        {
           get {return this._NEU_ACTIVE;}
           set {this._NEU_ACTIVE = value;}
        }

        public NEWS_USER()
        {
	
        }

    }
}
