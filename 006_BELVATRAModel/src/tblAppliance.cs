/*UTF8:BELVATRA*/
// Class tblAppliance
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// Holds one record as plain get/set properties over private fields, and the class itself does
    /// no validation or calculation. Most values are strings, including every time field, with ints
    /// for the state and the two counts. Serializable lets field-copying serializers write the
    /// private fields as they are, so renaming a field can break older serialized data. Nothing
    /// requires setting the properties in a given order, and unset strings stay null.
    /// </summary>
    [Serializable ()]
    public class tblAppliance
    {
        /// <summary>
        /// fID and fApplianceID are separate strings, and the class does not tie one to the other.
        /// </summary>
        private string _fid;
		public  string fID
		{
			get{return _fid;}
			set{_fid = value;}
		}

        private string _fuserid;
		public  string fUserID
		{
			get{return _fuserid;}
			set{_fuserid = value;}
		}

        private string _fusername;
		public  string fUserName
		{
			get{return _fusername;}
			set{_fusername = value;}
		}

        /// <summary>
        /// The department ID and name are stored independently, so changing the ID leaves the old
        /// name in place until it is also set.
        /// </summary>
        private string _fdepartmentid;
		public  string fDepartmentID
		{
			get{return _fdepartmentid;}
			set{_fdepartmentid = value;}
		}

        private string _fdepartmentname;
		public  string fDepartmentName
		{
			get{return _fdepartmentname;}
			set{_fdepartmentname = value;}
		}

        private string _fapptypeid;
		public  string fAppTypeID
		{
			get{return _fapptypeid;}
			set{_fapptypeid = value;}
		}

        private string _fapptypename;
		public  string fAppTypeName
		{
			get{return _fapptypename;}
			set{_fapptypename = value;}
		}

        private string _fappliancename;
		public  string fApplianceName
		{
			get{return _fappliancename;}
			set{_fappliancename = value;}
		}

        private string _fapplianceid;
		public  string fApplianceID
		{
			get{return _fapplianceid;}
			set{_fapplianceid = value;}
		}

        /// <summary>
        /// fStratRemark and fStratTime are used as named; fStratTime is a string, so no date
        /// parsing or check happens here.
        /// </summary>
        private string _fstratremark;
		public  string fStratRemark
		{
			get{return _fstratremark;}
			set{_fstratremark = value;}
		}

        private string _fstrattime;
		public  string fStratTime
		{
			get{return _fstrattime;}
			set{_fstrattime = value;}
		}

        /// <summary>
        /// fAuditId, fAuditName and fAudtiTime are three independent strings. Setting one does not
        /// clear or stamp the others.
        /// </summary>
        private string _fauditid;
		public  string fAuditId
		{
			get{return _fauditid;}
			set{_fauditid = value;}
		}

        private string _fauditname;
		public  string fAuditName
		{
			get{return _fauditname;}
			set{_fauditname = value;}
		}

        private string _faudtitime;
		public  string fAudtiTime
		{
			get{return _faudtitime;}
			set{_faudtitime = value;}
		}

        /// <summary>
        /// The state is an int with no range or enum check, and it reads 0 until set, so 0 cannot
        /// be told apart from never set.
        /// </summary>
        private int _fappstate;
		public  int fAppState
		{
			get{return _fappstate;}
			set{_fappstate = value;}
		}

        /// <summary>
        /// fAppNum and fEndNum are separate ints. Nothing stops fEndNum from exceeding fAppNum or
        /// going negative.
        /// </summary>
        private int _fappnum;
		public  int fAppNum
		{
			get{return _fappnum;}
			set{_fappnum = value;}
		}

        private string _fstorageid;
		public  string fStorageID
		{
			get{return _fstorageid;}
			set{_fstorageid = value;}
		}

        private string _fstoragename;
		public  string fStorageName
		{
			get{return _fstoragename;}
			set{_fstoragename = value;}
		}

        private string _fcheckid;
		public  string fCheckID
		{
			get{return _fcheckid;}
			set{_fcheckid = value;}
		}

        private string _fcheckname;
		public  string fCheckName
		{
			get{return _fcheckname;}
			set{_fcheckname = value;}
		}

        /// <summary>
        /// The return time is a string that is compared as text, and it is not checked against the
        /// other time fields.
        /// </summary>
        private string _freturntime;
		public  string fReturnTime
		{
			get{return _freturntime;}
			set{_freturntime = value;}
		}

        private int _fendnum;
		public  int fEndNum
		{
			get{return _fendnum;}
			set{_fendnum = value;}
		}

        private string _fendremark;
		public  string fEndRemark
		{
			get{return _fendremark;}
			set{_fendremark = value;}
		}

        private string _fendtime;
		public  string fEndTime
		{
			get{return _fendtime;}
			set{_fendtime = value;}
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

        /// <summary>
        /// The document ID, name and the P-suffixed pair are four independent strings; no field
        /// here links one document to another.
        /// </summary>
        private string _fdocumentid;
		public  string fDocumentID
		{
			get{return _fdocumentid;}
			set{_fdocumentid = value;}
		}

        private string _fdocumentname;
		public  string fDocumentName
		{
			get{return _fdocumentname;}
			set{_fdocumentname = value;}
		}

        private string _fdocumentpid;
		public  string fDocumentPID
		{
			get{return _fdocumentpid;}
			set{_fdocumentpid = value;}
		}

        private string _fdocumentpname;
		public  string fDocumentPName
		{
			get{return _fdocumentpname;}
			set{_fdocumentpname = value;}
		}

        private string _fmodeltype;
		public  string fModelType
		{
			get{return _fmodeltype;}
			set{_fmodeltype = value;}
		}

        private string _fappgoods;
		public  string fAppGoods
		{
			get{return _fappgoods;}
			set{_fappgoods = value;}
		}

        /// <summary>
        /// fAppTime and fAppSJTime are separate strings, and neither is filled from the other.
        /// </summary>
        private string _fapptime;
		public  string fAppTime
		{
			get{return _fapptime;}
			set{_fapptime = value;}
		}

        private string _fappsjtime;
		public  string fAppSJTime
		{
			get{return _fappsjtime;}
			set{_fappsjtime = value;}
		}
	}
}
