/*
 * Stores one answer row as plain serializable data, linking fClientBillID, fClientID, fQuestionID
 * and fAnswerID. The question text and answer text are held beside those IDs, and fClientAnswerTxt
 * is a third separate text. Every property forwards to its own field, so nothing keeps any text in
 * step with its ID. A fresh instance has null strings and zero for fSort and fSyncRecordStatus.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// Because [Serializable] formatters write private fields by name, renaming or retyping one
    /// breaks reading answers that were saved earlier.
    /// </summary>
    [Serializable]
    public class tblClientAnswer
    {
        /// <summary>
        /// The row's own ID and the bill and client IDs are plain strings; nothing here checks that
        /// they exist or are unique.
        /// </summary>
        private string _fclientanswerid;
        private string _fclientbillid;
        private string _fclientid;
        private string _fquestionid;
        /// <summary>
        /// fQuestionTxt is set independently of fQuestionID, so changing the ID leaves the old
        /// question text in place until it is assigned too.
        /// </summary>
        private string _fquestiontxt;
        private string _fanswerid;
        /// <summary>
        /// fAnswerTxt belongs to the fAnswerID pair. Writing it never touches fClientAnswerTxt.
        /// </summary>
        private string _fanswertxt;
        /// <summary>
        /// fClientAnswerTxt is a separate free-text field and may be set while fAnswerID stays
        /// null, or the reverse.
        /// </summary>
        private string _fclientanswertxt;
        /// <summary>
        /// fSort defaults to 0, so rows whose order was never set tie at 0; duplicate values are
        /// allowed.
        /// </summary>
        private int _fsort;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fClientAnswerID
        {
            get
            {
                return this._fclientanswerid;
            }
            set
            {
                this._fclientanswerid = value;
            }
        }

        public string fClientBillID
        {
            get
            {
                return this._fclientbillid;
            }
            set
            {
                this._fclientbillid = value;
            }
        }

        public string fClientID
        {
            get
            {
                return this._fclientid;
            }
            set
            {
                this._fclientid = value;
            }
        }

        public string fQuestionID
        {
            get
            {
                return this._fquestionid;
            }
            set
            {
                this._fquestionid = value;
            }
        }

        public string fQuestionTxt
        {
            get
            {
                return this._fquestiontxt;
            }
            set
            {
                this._fquestiontxt = value;
            }
        }

        public string fAnswerID
        {
            get
            {
                return this._fanswerid;
            }
            set
            {
                this._fanswerid = value;
            }
        }

        public string fAnswerTxt
        {
            get
            {
                return this._fanswertxt;
            }
            set
            {
                this._fanswertxt = value;
            }
        }

        public string fClientAnswerTxt
        {
            get
            {
                return this._fclientanswertxt;
            }
            set
            {
                this._fclientanswertxt = value;
            }
        }

        public int fSort
        {
            get
            {
                return this._fsort;
            }
            set
            {
                this._fsort = value;
            }
        }

        public string fSyncLastModifyDate
        {
            get
            {
                return this._fsynclastmodifydate;
            }
            set
            {
                this._fsynclastmodifydate = value;
            }
        }

        public int fSyncRecordStatus
        {
            get
            {
                return this._fsyncrecordstatus;
            }
            set
            {
                this._fsyncrecordstatus = value;
            }
        }

        public string fSyncDate
        {
            get
            {
                return this._fsyncdate;
            }
            set
            {
                this._fsyncdate = value;
            }
        }
    }
}
