/*
 * Holds one tblArticle record as a serializable set of values. Each public property reads and
 * writes its own private field directly, with no validation, conversion or cross-field logic, so a
 * caller reads back exactly what it assigned. Until set, every string property and fImage are
 * null, and fSyncRecordStatus is 0. The class is marked Serializable, and runtime binary
 * serialization stores the private fields, so renaming a backing field changes the serialized
 * shape.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblArticle
    /// </summary>
    [Serializable]
    public class tblArticle
    {
        #region Model

        private string _farticleid;

        public string fArticleID
        {
            get { return _farticleid; }
            set { _farticleid = value; }
        }

        private string _farticletypeid;

        public string fArticleTypeID
        {
            get { return _farticletypeid; }
            set { _farticletypeid = value; }
        }

        private string _ftitle;

        public string fTitle
        {
            get { return _ftitle; }
            set { _ftitle = value; }
        }

        private string _ftheme;

        public string fTheme
        {
            get { return _ftheme; }
            set { _ftheme = value; }
        }

        /// <summary>
        /// fTime, fWriteTime and the sync dates are plain strings with no parsing or format check.
        /// "2" and "02" are therefore different values, and any comparison a caller makes on them
        /// is a string comparison, not a date comparison.
        /// </summary>
        private string _ftime;

        public string fTime
        {
            get { return _ftime; }
            set { _ftime = value; }
        }

        private string _freview;

        public string fReview
        {
            get { return _freview; }
            set { _freview = value; }
        }

        private string _ftxt;

        public string fTxt
        {
            get { return _ftxt; }
            set { _ftxt = value; }
        }

        private string _fwriteuserid;

        public string fWriteUserID
        {
            get { return _fwriteuserid; }
            set { _fwriteuserid = value; }
        }

        private string _fwriteusername;

        public string fWriteUserName
        {
            get { return _fwriteusername; }
            set { _fwriteusername = value; }
        }

        private string _fwritetime;

        public string fWriteTime
        {
            get { return _fwritetime; }
            set { _fwritetime = value; }
        }

        /// <summary>
        /// Each receiver or read list is one string. Nothing here splits, joins or deduplicates
        /// entries, so the separator and any repeated IDs depend entirely on the code that fills
        /// them.
        /// </summary>
        private string _freceiveruseridlist;

        public string fReceiverUserIDList
        {
            get { return _freceiveruseridlist; }
            set { _freceiveruseridlist = value; }
        }

        private string _freceiverpartidlist;

        public string fReceiverPartIDList
        {
            get { return _freceiverpartidlist; }
            set { _freceiverpartidlist = value; }
        }

        private string _freaduseridlist;

        public string fReadUserIDList
        {
            get { return _freaduseridlist; }
            set { _freaduseridlist = value; }
        }

        private string _fisupdate;

        public string fIsUpdate
        {
            get { return _fisupdate; }
            set { _fisupdate = value; }
        }

        private byte[] _fimage;

        /// <summary>
        /// The getter returns the same array instance that was assigned, not a copy. Writing to an
        /// element of the returned array therefore changes this object's image bytes, and assigning
        /// null stores null.
        /// </summary>
        public byte[] fImage
        {
            get { return _fimage; }
            set { _fimage = value; }
        }

        private string _fsynclastmodifydate;

        public string fSyncLastModifyDate
        {
            get { return _fsynclastmodifydate; }
            set { _fsynclastmodifydate = value; }
        }

        /// <summary>
        /// As an int this defaults to 0 rather than null, so an explicitly assigned 0 cannot be
        /// told apart from a status that was never set.
        /// </summary>
        private int _fsyncrecordstatus;

        public int fSyncRecordStatus
        {
            get { return _fsyncrecordstatus; }
            set { _fsyncrecordstatus = value; }
        }

        private string _fsyncdate;

        public string fSyncDate
        {
            get { return _fsyncdate; }
            set { _fsyncdate = value; }
        }

        #endregion Model
    }
}
