/*
 * Stores one answer as a TASK_ANSWER row keyed by TAA_GUID, carrying TAA_GUID_TAS and TAA_ID_TDQ
 * and offering four typed answer slots. All four slots are optional and independent field
 * accessors, so the class does not decide which slot is used. That choice lies with the code that
 * fills it.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="TASK_ANSWER",
        TableLocalName="[TASK_ANSWER]",
        KeyFields="TAA_GUID"
        )]
    public class TASK_ANSWER: SeldeRenOfflineEntityBase
    {
        private System.Guid _TAA_GUID;
        private System.Guid _TAA_GUID_TAS;
        /// <summary>
        /// TAA_ID_TDQ is an Int32 like TASK_DEFINITION_QUESTION.TDQ_ID, and TAA_GUID_TAS is a Guid
        /// like TASK.TAS_GUID; neither value is checked against those rows here.
        /// </summary>
        private System.Int32 _TAA_ID_TDQ;
        /// <summary>
        /// The text, integer, money and date answers can all be set at once or all left null. For
        /// example, setting TAA_ANSWER_INT to 5 does not clear TAA_ANSWER_TEXT.
        /// </summary>
        private System.String _TAA_ANSWER_TEXT;
        private System.Nullable< System.Int32 > _TAA_ANSWER_INT;
        private System.Nullable< System.Decimal > _TAA_ANSWER_MONEY;
        private System.Nullable< System.DateTime > _TAA_ANSWER_DATE;	


        public System.Guid TAA_GUID
        {
           get {return this._TAA_GUID;}
           set {this._TAA_GUID = value;}
        }

        public System.Guid TAA_GUID_TAS
        {
           get {return this._TAA_GUID_TAS;}
           set {this._TAA_GUID_TAS = value;}
        }

        public System.Int32 TAA_ID_TDQ
        {
           get {return this._TAA_ID_TDQ;}
           set {this._TAA_ID_TDQ = value;}
        }

        [SyncEntityPropertyIsNullable]
        public System.String TAA_ANSWER_TEXT
        {
            get { return _TAA_ANSWER_TEXT; }
            set { _TAA_ANSWER_TEXT = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Int32 > TAA_ANSWER_INT
        {
            get { return _TAA_ANSWER_INT; }
            set { _TAA_ANSWER_INT = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Decimal > TAA_ANSWER_MONEY
        {
            get { return _TAA_ANSWER_MONEY; }
            set { _TAA_ANSWER_MONEY = value; }
        }  

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.DateTime > TAA_ANSWER_DATE
        {
            get { return _TAA_ANSWER_DATE; }
            set { _TAA_ANSWER_DATE = value; }
        }  

        public TASK_ANSWER()
        {
	
        }

    }
}
