/*UTF8:BELVATRA*/
// Class tblQuestion
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// Holds one record of string ID, text, type, format and fQuestionZT values, plus an int sort
    /// key, as plain properties. Values are stored and returned unchanged, and Serializable lets
    /// the private fields be copied by field-based serializers.
    /// </summary>
    [Serializable ()]
    public class tblQuestion
    {
        private string _fquestionid;
		public  string fQuestionID
		{
			get{return _fquestionid;}
			set{_fquestionid = value;}
		}

        private string _fquestiontxt;
		public  string fQuestionTxt
		{
			get{return _fquestiontxt;}
			set{_fquestiontxt = value;}
		}

        private string _fquestiontype;
		public  string fQuestionType
		{
			get{return _fquestiontype;}
			set{_fquestiontype = value;}
		}

        private string _fquestionzt;
		public  string fQuestionZT
		{
			get{return _fquestionzt;}
			set{_fquestionzt = value;}
		}

        /// <summary>
        /// fSort is an int that defaults to 0, so unset records tie at 0, and duplicate values are
        /// not prevented.
        /// </summary>
        private int _fsort;
		public  int fSort
		{
			get{return _fsort;}
			set{_fsort = value;}
		}

        private string _fquestionformat;
		public  string fQuestionFormat
		{
			get{return _fquestionformat;}
			set{_fquestionformat = value;}
		}

        private string _fsynclastmodifydate;
		public  string fSyncLastModifyDate
		{
			get{return _fsynclastmodifydate;}
			set{_fsynclastmodifydate = value;}
		}

        private int _fsyncrecordstatus;
		public  int fSyncRecordStatus
		{
			get{return _fsyncrecordstatus;}
			set{_fsyncrecordstatus = value;}
		}

        private string _fsyncdate;
		public  string fSyncDate
		{
			get{return _fsyncdate;}
			set{_fsyncdate = value;}
		}
	}
}
