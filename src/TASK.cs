/*
 * Represents one TASK row for sync, keyed by TAS_GUID, with an integer and a Guid reference, a
 * begin and end date, and an optional coordinate pair. Its properties are plain field accessors
 * with no range or order checks.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="TASK",
        TableLocalName="[TASK]",
        KeyFields="TAS_GUID"
        )]
    public class TASK: SeldeRenOfflineEntityBase
    {
        private System.Guid _TAS_GUID;
        private System.Int32 _TAS_ID_TAD;
        private System.Guid _TAS_GUID_VIS;
        /// <summary>
        /// The begin and end dates are set independently, so an end earlier than the begin is
        /// accepted.
        /// </summary>
        private System.DateTime _TAS_BEGIN_DATE;
        private System.DateTime _TAS_END_DATE;
        /// <summary>
        /// TAS_LAT and TAS_LON are nullable decimals and each can be null on its own, so one may be
        /// set while the other is not. Null is distinct from a coordinate of 0, and no range is
        /// enforced.
        /// </summary>
        private System.Nullable< System.Decimal > _TAS_LAT;
        private System.Nullable< System.Decimal > _TAS_LON;	


        public System.Guid TAS_GUID
        {
           get {return this._TAS_GUID;}
           set {this._TAS_GUID = value;}
        }

        public System.Int32 TAS_ID_TAD
        {
           get {return this._TAS_ID_TAD;}
           set {this._TAS_ID_TAD = value;}
        }

        public System.Guid TAS_GUID_VIS
        {
           get {return this._TAS_GUID_VIS;}
           set {this._TAS_GUID_VIS = value;}
        }

        public System.DateTime TAS_BEGIN_DATE
        {
           get {return this._TAS_BEGIN_DATE;}
           set {this._TAS_BEGIN_DATE = value;}
        }

        public System.DateTime TAS_END_DATE
        {
           get {return this._TAS_END_DATE;}
           set {this._TAS_END_DATE = value;}
        }

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Decimal > TAS_LAT
        {
            get { return _TAS_LAT; }
            set { _TAS_LAT = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Decimal > TAS_LON
        {
            get { return _TAS_LON; }
            set { _TAS_LON = value; }
        }  

        public TASK()
        {
	
        }

    }
}
