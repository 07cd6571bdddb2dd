/*
 * Holds one answer as a serializable property bag. Besides the answer's own ID, text and sort key,
 * it carries the question's ID, text, format and fQuestionZT as plain strings, plus the common
 * sync trio. None of these copied question values is kept in step with anything by this class.
 */
namespace BELVATRA.Model
{
    using System;
    [Serializable]
    public class tblAnswer
    {
        private string _fanswerid;
        private string _fquestionid;
        private string _fanswertxt;
        /// <summary>
        /// The sort key defaults to 0. Answers whose key was never set all tie at 0, so their
        /// relative order then depends on the sort the caller uses.
        /// </summary>
        private int _fsort;
        private string _fquestiontxt;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        private string _fquestionformat;
        private string _fquestionzt;

        public string fAnswerID
        {
            get { return this._fanswerid; }
            set { this._fanswerid = value; }
        }

        public string fQuestionID
        {
            get { return this._fquestionid; }
            set { this._fquestionid = value; }
        }

        public string fAnswerTxt
        {
            get { return this._fanswertxt; }
            set { this._fanswertxt = value; }
        }

        public int fSort
        {
            get { return this._fsort; }
            set { this._fsort = value; }
        }

        /// <summary>
        /// This question text is a copy held on the answer. Changing it here changes neither
        /// fQuestionID nor any other object.
        /// </summary>
        public string fQuestionTxt
        {
            get { return this._fquestiontxt; }
            set { this._fquestiontxt = value; }
        }

        public string fSyncLastModifyDate
        {
            get { return this._fsynclastmodifydate; }
            set { this._fsynclastmodifydate = value; }
        }

        public int fSyncRecordStatus
        {
            get { return this._fsyncrecordstatus; }
            set { this._fsyncrecordstatus = value; }
        }

        public string fSyncDate
        {
            get { return this._fsyncdate; }
            set { this._fsyncdate = value; }
        }

        public string fQuestionFormat
        {
            get { return this._fquestionformat; }
            set { this._fquestionformat = value; }
        }

        public string fQuestionZT
        {
            get { return this._fquestionzt; }
            set { this._fquestionzt = value; }
        }
    }
}
