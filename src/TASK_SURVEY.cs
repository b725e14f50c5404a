/*
 * Stores one survey answer as a TASK_SURVEY row keyed by TSU_GUID. It has the same four optional
 * answer slots as TASK_ANSWER plus a required integer TSU_ID_PRO, so each answer carries both
 * TSU_ID_TDQ and TSU_ID_PRO. Properties are plain field accessors with no checks.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="TASK_SURVEY",
        TableLocalName="[TASK_SURVEY]",
        KeyFields="TSU_GUID"
        )]
    public class TASK_SURVEY: SeldeRenOfflineEntityBase
    {
        private System.Guid _TSU_GUID;
        private System.Guid _TSU_GUID_TAS;
        /// <summary>
        /// TSU_ID_TDQ and TSU_ID_PRO are both non-nullable Int32 values, so a new instance reports
        /// 0 for each rather than null.
        /// </summary>
        private System.Int32 _TSU_ID_TDQ;
        private System.Int32 _TSU_ID_PRO;
        /// <summary>
        /// The four answer slots are independent and all nullable. Setting TSU_ANSWER_MONEY to 9.50
        /// leaves the text, integer and date slots as they were, and nothing stops all four from
        /// being null.
        /// </summary>
        private System.String _TSU_ANSWER_TEXT;
        private System.Nullable< System.Int32 > _TSU_ANSWER_INT;
        private System.Nullable< System.Decimal > _TSU_ANSWER_MONEY;
        private System.Nullable< System.DateTime > _TSU_ANSWER_DATE;	


        public System.Guid TSU_GUID
        {
           get {return this._TSU_GUID;}
           set {this._TSU_GUID = value;}
        }

        public System.Guid TSU_GUID_TAS
        {
           get {return this._TSU_GUID_TAS;}
           set {this._TSU_GUID_TAS = value;}
        }

        public System.Int32 TSU_ID_TDQ
        {
           get {return this._TSU_ID_TDQ;}
           set {this._TSU_ID_TDQ = value;}
        }

        public System.Int32 TSU_ID_PRO
        {
           get {return this._TSU_ID_PRO;}
           set {this._TSU_ID_PRO = value;}
        }

        [SyncEntityPropertyIsNullable]
        public System.String TSU_ANSWER_TEXT
        {
            get { return _TSU_ANSWER_TEXT; }
            set { _TSU_ANSWER_TEXT = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Int32 > TSU_ANSWER_INT
        {
            get { return _TSU_ANSWER_INT; }
            set { _TSU_ANSWER_INT = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Decimal > TSU_ANSWER_MONEY
        {
            get { return _TSU_ANSWER_MONEY; }
            set { _TSU_ANSWER_MONEY = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.DateTime > TSU_ANSWER_DATE
        {
            get { return _TSU_ANSWER_DATE; }
            set { _TSU_ANSWER_DATE = value; }
        }  

        public TASK_SURVEY()
        {
	
        }

    }
}
