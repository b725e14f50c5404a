/*
 * Holds one VISIT row for sync, keyed by VIS_GUID, with three integer ids, a Guid reference, and a
 * begin and end date. Every property is a direct field accessor, so no id is checked and the dates
 * are not compared.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="VISIT",
        TableLocalName="[VISIT]",
        KeyFields="VIS_GUID"
        )]
    public class VISIT: SeldeRenOfflineEntityBase
    {
        private System.Guid _VIS_GUID;
        private System.Int32 _VIS_ID_VID;
        /// <summary>
        /// VIS_ID_USR and VIS_ID_ORG are plain Int32 values, so a visit can be stored with 0 in
        /// either if they are never assigned.
        /// </summary>
        private System.Int32 _VIS_ID_USR;
        private System.Int32 _VIS_ID_ORG;
        private System.Guid _VIS_GUID_CUS;
        /// <summary>
        /// Setting VIS_END_DATE before VIS_BEGIN_DATE is accepted, and an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime _VIS_BEGIN_DATE;
        private System.DateTime _VIS_END_DATE;	


        public System.Guid VIS_GUID
        {
           get {return this._VIS_GUID;}
           set {this._VIS_GUID = value;}
        }

        public System.Int32 VIS_ID_VID
        {
           get {return this._VIS_ID_VID;}
           set {this._VIS_ID_VID = value;}
        }

        public System.Int32 VIS_ID_USR
        {
           get {return this._VIS_ID_USR;}
           set {this._VIS_ID_USR = value;}
        }

        public System.Int32 VIS_ID_ORG
        {
           get {return this._VIS_ID_ORG;}
           set {this._VIS_ID_ORG = value;}
        }

        public System.Guid VIS_GUID_CUS
        {
           get {return this._VIS_GUID_CUS;}
           set {this._VIS_GUID_CUS = value;}
        }

        public System.DateTime VIS_BEGIN_DATE
        {
           get {return this._VIS_BEGIN_DATE;}
           set {this._VIS_BEGIN_DATE = value;}
        }

        public System.DateTime VIS_END_DATE
        {
           get {return this._VIS_END_DATE;}
           set {this._VIS_END_DATE = value;}
        }

        public VISIT()
        {
	
        }

    }
}
