/*
 * Describes one menu entry as plain serializable data. It has identity fields, writer and updater
 * details, five int flags, a set of strings (FAddress, FTarget, FDllName, FFormName), ten
 * parameter strings, FPID, two image strings, footer HTML, FMenuType and belongto. Every property
 * stores and returns its own field without checks. Property names here start with a capital F,
 * while the closing sync trio keeps a lowercase f, so serializers that use property names emit
 * mixed casing. Strings start null and ints at 0.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// Binary-style formatters honouring [Serializable] write these private fields by name, not the
    /// capitalised properties, so field renames break data saved earlier.
    /// </summary>
    [Serializable]
    public class twfmenu_out
    {
        /// <summary>
        /// FGID, FCode and FName are plain strings; nothing here makes FGID or FCode unique.
        /// </summary>
        private string _fgid;
        private string _fcode;
        private string _fname;
        /// <summary>
        /// FState is text, so any value is accepted and a new instance holds null.
        /// </summary>
        private string _fstate;
        private string _fmero;
        /// <summary>
        /// FSort is a string, so ordering by it is lexical unless parsed: "10" comes before "9".
        /// This differs from the int fSort in TWFDuty and tblClientAnswer.
        /// </summary>
        private string _fsort;
        /// <summary>
        /// The writer trio stores a time as a string. Setting it does not touch the update trio
        /// that follows.
        /// </summary>
        private string _fwriteusergid;
        private string _fwriteusername;
        private string _fwritetime;
        /// <summary>
        /// The updater ID, name and time are independent of the writer fields and of each other.
        /// Updating FUpdateUserGID does not change FUpdateTime.
        /// </summary>
        private string _fupdateusergid;
        private string _fupdateusername;
        private string _fupdatetime;
        /// <summary>
        /// FSyncTime is a separate string from fSyncDate and fSyncLastModifyDate. The three hold
        /// unrelated values unless callers keep them aligned.
        /// </summary>
        private string _fsynctime;
        /// <summary>
        /// The five flags are ints that default to 0 with no range enforced, so any int is stored.
        /// FIsShow here is an int, while fIsShow in tblClientBillListTxt is a string, so copying
        /// between them needs conversion.
        /// </summary>
        private int _fissystem;
        private int _fisuse;
        private int _fisshow;
        private int _fisshowmodule;
        private int _fiscommission;
        /// <summary>
        /// FAddress and FTarget are stored as plain text; this class does not read or check them.
        /// </summary>
        private string _faddress;
        private string _ftarget;
        /// <summary>
        /// FDllName and FFormName are just strings. Nothing here loads, resolves or checks anything
        /// by them.
        /// </summary>
        private string _fdllname;
        private string _fformname;
        /// <summary>
        /// FParam1 to FParam10 are ten free-form strings with no fixed meaning in this class. Any
        /// that are never assigned stay null.
        /// </summary>
        private string _fparam1;
        private string _fparam2;
        private string _fparam3;
        private string _fparam4;
        private string _fparam5;
        private string _fparam6;
        private string _fparam7;
        private string _fparam8;
        private string _fparam9;
        private string _fparam10;
        /// <summary>
        /// FPID is a plain string. Nothing checks its value against any other entry, so an empty,
        /// missing or self-referencing value is stored unchanged.
        /// </summary>
        private string _fpid;
        /// <summary>
        /// The default and select image values are independent strings, and either may be null.
        /// </summary>
        private string _fimagedefault;
        private string _fimageselect;
        /// <summary>
        /// FFooterHtml is stored exactly as given; no escaping, trimming or length check happens in
        /// this class.
        /// </summary>
        private string _ffooterhtml;
        /// <summary>
        /// FMenuType is text with no allowed set enforced here.
        /// </summary>
        private string _fmenutype;
        /// <summary>
        /// belongto is an int that defaults to 0. Its name lacks the F prefix and capital used by
        /// the other members of this class, and any int is accepted.
        /// </summary>
        private int _belongto;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string FGID
        {
            get
            {
                return this._fgid;
            }
            set
            {
                this._fgid = value;
            }
        }

        public string FCode
        {
            get
            {
                return this._fcode;
            }
            set
            {
                this._fcode = value;
            }
        }

        public string FName
        {
            get
            {
                return this._fname;
            }
            set
            {
                this._fname = value;
            }
        }

        public string FState
        {
            get
            {
                return this._fstate;
            }
            set
            {
                this._fstate = value;
            }
        }

        public string FMero
        {
            get
            {
                return this._fmero;
            }
            set
            {
                this._fmero = value;
            }
        }

        public string FSort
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

        public string FWriteUserGID
        {
            get
            {
                return this._fwriteusergid;
            }
            set
            {
                this._fwriteusergid = value;
            }
        }

        public string FWriteUserName
        {
            get
            {
                return this._fwriteusername;
            }
            set
            {
                this._fwriteusername = value;
            }
        }

        public string FWriteTime
        {
            get
            {
                return this._fwritetime;
            }
            set
            {
                this._fwritetime = value;
            }
        }

        public string FUpdateUserGID
        {
            get
            {
                return this._fupdateusergid;
            }
            set
            {
                this._fupdateusergid = value;
            }
        }

        public string FUpdateUserName
        {
            get
            {
                return this._fupdateusername;
            }
            set
            {
                this._fupdateusername = value;
            }
        }

        public string FUpdateTime
        {
            get
            {
                return this._fupdatetime;
            }
            set
            {
                this._fupdatetime = value;
            }
        }

        public string FSyncTime
        {
            get
            {
                return this._fsynctime;
            }
            set
            {
                this._fsynctime = value;
            }
        }

        public int FIsSystem
        {
            get
            {
                return this._fissystem;
            }
            set
            {
                this._fissystem = value;
            }
        }

        public int FIsUse
        {
            get
            {
                return this._fisuse;
            }
            set
            {
                this._fisuse = value;
            }
        }

        public int FIsShow
        {
            get
            {
                return this._fisshow;
            }
            set
            {
                this._fisshow = value;
            }
        }

        public int FIsShowModule
        {
            get
            {
                return this._fisshowmodule;
            }
            set
            {
                this._fisshowmodule = value;
            }
        }

        public int FIsCommission
        {
            get
            {
                return this._fiscommission;
            }
            set
            {
                this._fiscommission = value;
            }
        }

        public string FAddress
        {
            get
            {
                return this._faddress;
            }
            set
            {
                this._faddress = value;
            }
        }

        public string FTarget
        {
            get
            {
                return this._ftarget;
            }
            set
            {
                this._ftarget = value;
            }
        }

        public string FDllName
        {
            get
            {
                return this._fdllname;
            }
            set
            {
                this._fdllname = value;
            }
        }

        public string FFormName
        {
            get
            {
                return this._fformname;
            }
            set
            {
                this._fformname = value;
            }
        }

        public string FParam1
        {
            get
            {
                return this._fparam1;
            }
            set
            {
                this._fparam1 = value;
            }
        }

        public string FParam2
        {
            get
            {
                return this._fparam2;
            }
            set
            {
                this._fparam2 = value;
            }
        }

        public string FParam3
        {
            get
            {
                return this._fparam3;
            }
            set
            {
                this._fparam3 = value;
            }
        }

        public string FParam4
        {
            get
            {
                return this._fparam4;
            }
            set
            {
                this._fparam4 = value;
            }
        }

        public string FParam5
        {
            get
            {
                return this._fparam5;
            }
            set
            {
                this._fparam5 = value;
            }
        }

        public string FParam6
        {
            get
            {
                return this._fparam6;
            }
            set
            {
                this._fparam6 = value;
            }
        }

        public string FParam7
        {
            get
            {
                return this._fparam7;
            }
            set
            {
                this._fparam7 = value;
            }
        }

        public string FParam8
        {
            get
            {
                return this._fparam8;
            }
            set
            {
                this._fparam8 = value;
            }
        }

        public string FParam9
        {
            get
            {
                return this._fparam9;
            }
            set
            {
                this._fparam9 = value;
            }
        }

        public string FParam10
        {
            get
            {
                return this._fparam10;
            }
            set
            {
                this._fparam10 = value;
            }
        }

        public string FPID
        {
            get
            {
                return this._fpid;
            }
            set
            {
                this._fpid = value;
            }
        }

        public string FImageDefault
        {
            get
            {
                return this._fimagedefault;
            }
            set
            {
                this._fimagedefault = value;
            }
        }

        public string FImageSelect
        {
            get
            {
                return this._fimageselect;
            }
            set
            {
                this._fimageselect = value;
            }
        }

        public string FFooterHtml
        {
            get
            {
                return this._ffooterhtml;
            }
            set
            {
                this._ffooterhtml = value;
            }
        }

        public string FMenuType
        {
            get
            {
                return this._fmenutype;
            }
            set
            {
                this._fmenutype = value;
            }
        }

        public int belongto
        {
            get
            {
                return this._belongto;
            }
            set
            {
                this._belongto = value;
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
