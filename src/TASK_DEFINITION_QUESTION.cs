/*
 * Describes one TASK_DEFINITION_QUESTION row keyed by the integer TDQ_ID. It holds the question
 * text, an answer type code, an optional dictionary type code, and integer mandatory, sort and
 * active values. Each property stores and returns its field unchanged, and the class gives none of
 * the codes a meaning.
 */
namespace SeldeRen
{
    using Microsoft.Synchronization.Services;

    [SyncEntityTypeAttribute(
        TableGlobalName="TASK_DEFINITION_QUESTION",
        TableLocalName="[TASK_DEFINITION_QUESTION]",
        KeyFields="TDQ_ID"
        )]
    public class TASK_DEFINITION_QUESTION: SeldeRenOfflineEntityBase
    {
        private System.Int32 _TDQ_ID;
        private System.Int32 _TDQ_ID_TAD;
        private System.String _TDQ_QUESTION;
        /// <summary>
        /// TDQ_ASWER_TYPE is a plain integer code; nothing here ties it to the answer slots of
        /// TASK_ANSWER or TASK_SURVEY.
        /// </summary>
        private System.Int32 _TDQ_ASWER_TYPE;
        /// <summary>
        /// Only this code is nullable, so a question can have no dictionary type, while the answer
        /// type always has a value (0 if unset).
        /// </summary>
        private System.Nullable< System.Int32 > _TDQ_ASWER_DICT_TYPE;
        private System.Int32 _TDQ_ASWER_MANDATORY;
        /// <summary>
        /// TDQ_SORT is just an integer, and duplicate or negative values are accepted.
        /// </summary>
        private System.Int32 _TDQ_SORT;
        private System.Int32 _TDQ_ACTIVE;	


        public System.Int32 TDQ_ID
        {
           get {return this._TDQ_ID;}
           set {this._TDQ_ID = value;}
        }

        public System.Int32 TDQ_ID_TAD
        {
           get {return this._TDQ_ID_TAD;}
           set {this._TDQ_ID_TAD = value;}
        }

        public System.String TDQ_QUESTION
        {
           get {return this._TDQ_QUESTION;}
           set {this._TDQ_QUESTION = value;}
        }

        public System.Int32 TDQ_ASWER_TYPE
        {
           get {return this._TDQ_ASWER_TYPE;}
           set {this._TDQ_ASWER_TYPE = value;}
        }

        [SyncEntityPropertyIsNullable]
        public System.Nullable< System.Int32 > TDQ_ASWER_DICT_TYPE
        {
            get { return _TDQ_ASWER_DICT_TYPE; }
            set { _TDQ_ASWER_DICT_TYPE = value; }
        }  

        public System.Int32 TDQ_ASWER_MANDATORY
        {
           get {return this._TDQ_ASWER_MANDATORY;}
           set {this._TDQ_ASWER_MANDATORY = value;}
        }

        public System.Int32 TDQ_SORT
        {
           get {return this._TDQ_SORT;}
           set {this._TDQ_SORT = value;}
        }

        public System.Int32 TDQ_ACTIVE
        {
           get {return this._TDQ_ACTIVE;}
           set {this._TDQ_ACTIVE = value;}
        }

        public TASK_DEFINITION_QUESTION()
        {
	
        }

    }
}
