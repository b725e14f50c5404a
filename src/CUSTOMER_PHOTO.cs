/*
 * Carries one CUSTOMER_PHOTO row for sync, keyed by PHC_GUID, through pass-through properties that
 * do no validation.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="CUSTOMER_PHOTO",
        TableLocalName="[CUSTOMER_PHOTO]",
        KeyFields="PHC_GUID"
        )]
    public class CUSTOMER_PHOTO: SeldeRenOfflineEntityBase
    {
        /// <summary>
        /// PHC_GUID is the key and is Guid.Empty on a new instance, so two instances whose key was
        /// never assigned hold the same key value.
        /// </summary>
        private System.Guid _PHC_GUID;
        private System.Guid _PHC_GUID_CUS;
        /// <summary>
        /// A DateTime field cannot be null; if it is never set it holds DateTime.MinValue rather
        /// than no value.
        /// </summary>
        private System.DateTime _PHC_CREATE_DATE;
        private System.String _PHC_NOTE;
        private System.String _PHC_PHOTO;
        private System.Int32 _PHC_DEFAULT;	


        public System.Guid PHC_GUID
        {
           get {return this._PHC_GUID;}
           set {this._PHC_GUID = value;}
        }

        public System.Guid PHC_GUID_CUS
        {
           get {return this._PHC_GUID_CUS;}
           set {this._PHC_GUID_CUS = value;}
        }

        public System.DateTime PHC_CREATE_DATE
        {
           get {return this._PHC_CREATE_DATE;}
           set {this._PHC_CREATE_DATE = value;}
        }

        /// <summary>
        /// PHC_NOTE is the only property in this class with the nullable marker; PHC_PHOTO's string
        /// is stored as given and not interpreted here.
        /// </summary>
        [SyncEntityPropertyIsNullable]
        public System.String PHC_NOTE
        {
            get { return _PHC_NOTE; }
            set { _PHC_NOTE = value; }
        }  

        public System.String PHC_PHOTO
        {
           get {return this._PHC_PHOTO;}
           set {this._PHC_PHOTO = value;}
        }

        public System.Int32 PHC_DEFAULT
        {
           get {return this._PHC_DEFAULT;}
           set {this._PHC_DEFAULT = value;}
        }

        public CUSTOMER_PHOTO()
        {
	
        }

    }
}
