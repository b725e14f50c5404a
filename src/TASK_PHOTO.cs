/*
 * Holds one TASK_PHOTO row keyed by PHO_GUID, with a Guid reference, a creation date and a note,
 * all as pass-through properties.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="TASK_PHOTO",
        TableLocalName="[TASK_PHOTO]",
        KeyFields="PHO_GUID"
        )]
    public class TASK_PHOTO: SeldeRenOfflineEntityBase
    {
        private System.Guid _PHO_GUID;
        private System.Guid _PHO_GUID_TAS;
        /// <summary>
        /// PHO_CREATE_DATE is non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        private System.DateTime _PHO_CREATE_DATE;
        /// <summary>
        /// PHO_NOTE carries no nullable marker, though as a string field it is null until assigned.
        /// </summary>
        private System.String _PHO_NOTE;	


        public System.Guid PHO_GUID
        {
           get {return this._PHO_GUID;}
           set {this._PHO_GUID = value;}
        }

        public System.Guid PHO_GUID_TAS
        {
           get {return this._PHO_GUID_TAS;}
           set {this._PHO_GUID_TAS = value;}
        }

        public System.DateTime PHO_CREATE_DATE
        {
           get {return this._PHO_CREATE_DATE;}
           set {this._PHO_CREATE_DATE = value;}
        }

        public System.String PHO_NOTE
        {
           get {return this._PHO_NOTE;}
           set {this._PHO_NOTE = value;}
        }

        public TASK_PHOTO()
        {
	
        }

    }
}
