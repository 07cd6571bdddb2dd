/*
 * Holds the full saved state of a grid or report document: section row collections, columns,
 * colors, edit permissions, frozen-pane settings, print options, data-source strings, grouping and
 * barcode settings. GetObjectData writes each setting under a string key, and the protected
 * constructor reads the same keys back. A new key must be added in both places with the same name
 * and type. The first group of keys is read with no guard, so a stream lacking any of them fails
 * to load. Keys read inside try blocks may be absent, and then the field keeps its initializer
 * default. Collection getters create empty collections on first use, and Dispose releases the
 * column collection and the six section row collections.
 */
namespace Drarelin.Serializable
{
    #region Using

    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using Drarelin.Print;
    using Drarelin.Serializable;

    #endregion

    /// <summary>
    /// Because the class implements ISerializable, a formatter calls GetObjectData to save it and
    /// the protected (SerializationInfo, StreamingContext) constructor to load it, instead of
    /// copying fields one by one. Any field that neither method touches is not carried across a
    /// save and load.
    /// </summary>
    [System.Serializable()]
    public class Document : ISerializable, IDisposable
    {
        #region Field

        #region 내부

        /// <summary>
        /// Stays null until the Columns getter or the deserializing constructor sets it. Dispose
        /// checks for null, so a document whose columns were never read disposes nothing here.
        /// </summary>
        private ColumnCollectionSerializable _Columns = null;
        /// <summary>
        /// The six section row collections below all follow the same rule: null until their getter
        /// runs or deserialization assigns them. Each has its own lazy getter, and each is disposed
        /// by Dispose(bool) when not null.
        /// </summary>
        RowCollectionSerializable _rows = null;
        RowCollectionSerializable _titleRows = null;
        RowCollectionSerializable _headerRows = null;
        RowCollectionSerializable _detailRows = null;
        RowCollectionSerializable _summaryRows = null;
        RowCollectionSerializable _footerRows = null;

        #endregion
        #region 주요코드

        #region 디자이너전용

        /// <summary>
        /// Has a getter only, so callers can change the collection's contents but not swap the
        /// instance. Only the deserializing constructor assigns a different collection.
        /// </summary>
        public ColumnCollectionSerializable Columns
        {
            // NoInlining keeps this accessor, like every other accessor and method in the class,
            // as a real call. It does not change any value returned.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Lazy creation: the first read builds an empty collection and later reads return
                // that same object. GetObjectData reads through this getter, so saving always
                // writes a non-null Columns entry.
                if (this._Columns == null)
                {
                    this._Columns = new ColumnCollectionSerializable();
                }
                return this._Columns;
            }
        }

        /// <summary>
        /// prepare 행, 타이틀, 머리말, 본문, 요약, 꼬리말행 전체.
        /// </summary>
        public RowCollectionSerializable Rows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same lazy pattern as Columns. The summary says this collection holds the title,
                // header, detail, summary and footer rows together, yet nothing here copies rows
                // between it and the separate section collections.
                if (this._rows == null)
                {
                    this._rows = new RowCollectionSerializable();
                }
                return this._rows;
            }
        }

        /// <summary>
        /// TitleRows, HeaderRows, DetailRows, SummaryRows and FooterRows each build their own empty
        /// collection on first read. They are separate instances, so a row added to one does not
        /// show up in another through this class.
        /// </summary>
        public RowCollectionSerializable TitleRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._titleRows == null)
                {
                    this._titleRows = new RowCollectionSerializable();
                }
                return this._titleRows;
            }
        }

        public RowCollectionSerializable HeaderRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._headerRows == null)
                {
                    this._headerRows = new RowCollectionSerializable();
                }
                return this._headerRows;
            }
        }

        public RowCollectionSerializable DetailRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._detailRows == null)
                {
                    this._detailRows = new RowCollectionSerializable();
                }
                return this._detailRows;
            }
        }

        public RowCollectionSerializable SummaryRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._summaryRows == null)
                {
                    this._summaryRows = new RowCollectionSerializable();
                }
                return this._summaryRows;
            }
        }

        public RowCollectionSerializable FooterRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._footerRows == null)
                {
                    this._footerRows = new RowCollectionSerializable();
                }
                return this._footerRows;
            }
        }

        #endregion

        #endregion
        #region 글자모양

        /// <summary>
        /// Color.Empty is the default, so a document that never sets ForeColor saves and reloads an
        /// empty color.
        /// </summary>
        private Color _foreColor = Color.Empty;
        private RightToLeft _rightToLeft = RightToLeft.No;
        /// <summary>
        /// Has no initializer, so Font is null until it is set or loaded. GetObjectData writes that
        /// null as it is, and the constructor's "as" cast turns it back into null.
        /// </summary>
        private System.Drawing.Font _font;

        #endregion
        #region 모양

        /// <summary>
        /// Built from fixed ARGB components rather than a named color. The deserializing
        /// constructor overwrites this default with whatever the stream holds.
        /// </summary>
        Color _borderColor = Color.FromArgb(101, 147, 207);
        Color _backColor = Color.Silver;
        /// <summary>
        /// The selection colors default to the system highlight colors, read once when the object
        /// is constructed.
        /// </summary>
        Color _selectionBackColor = SystemColors.Highlight;
        Color _selectionForeColor = SystemColors.HighlightText;
        bool _highlightDisplayMouserOver = true;
        Color _mouserOverBackColor = Color.AntiqueWhite;
        Color _currentCellBackColor = Color.Orange;
        //셀값 색상 변경
        private bool _differentRowColor = false;
        Color _oddNumberRowBackColor = Color.White;
        Color _evenNumberRowBackColor = Color.WhiteSmoke;

        /// <summary>
        /// Neither the background image nor its layout is written by GetObjectData, so a reloaded
        /// document starts with a null image and the enum's zero layout value.
        /// </summary>
        Image _backgroundImage;
        ImageLayout _backgroundImageLayout;

        /// <summary>
        /// Outer background and outer line colors are saved and loaded as plain Color values, like
        /// the other appearance colors.
        /// </summary>
        Color _backColorOuter = Color.WhiteSmoke;
        Color _backColorOuterLine = Color.DarkGray;


        #endregion
        #region 조작

        /// <summary>
        /// All of these permission flags default to true. The deserializing constructor reads every
        /// one of them without a guard, so each key must be present in the stream.
        /// </summary>
        bool _readOnly = true;
        bool _allowOrder = true;
        bool _allowUserToAddRows = true;
        bool _allowUserToAddColumns = true;
        bool _allowUserToDeleteRows = true;
        bool _allowUserToDeleteColumns = true;
        bool _allowUserToResizeColumns = true;
        bool _allowUserToResizeRows = true;
        /// <summary>
        /// Defaults to true and is read back without a guard, through the virtual EnterToNextCell
        /// setter.
        /// </summary>
        private bool _enterToNextCell = true;

        /// <summary>
        /// Defaults to DetailRowsClone. The enum is saved as its own type, so loading needs the
        /// same enum type to be available.
        /// </summary>
        private DetailRowCreateType _detailRowCreateType = DetailRowCreateType.DetailRowsClone;


        #endregion
        #region 머릿행

        /// <summary>
        /// Ruler is off and the series header is on by default. These three flags are saved and
        /// loaded unconditionally.
        /// </summary>
        private bool _showRuler = false;
        private bool _showSeriesHeader = true;
        private bool _showBand = false;
        /// <summary>
        /// Unlike the collection fields, this one has no lazy getter. It can stay null, and then
        /// GetObjectData writes a null entry.
        /// </summary>
        SeriesHeaderStyleSerializable _seriesHeaderStyle = null;
        Color _rulerBackColor = Color.White;

        #endregion
        #region 틀고정

        /// <summary>
        /// The frozen-pane flags and the column count are saved and loaded without a guard. Only
        /// the line color below is read through a separate setter call.
        /// </summary>
        bool _fixedHeaderRows = true;
        /// <summary>
        /// Zero is the default. The setter stores any int given and does no range check against the
        /// column count.
        /// </summary>
        int _fixedColumnCount = 0;
        bool _fixedFooterRowsToBottom = false;
        bool _showFixedLine = true;

        /// <summary>
        /// 틀 경계선 색상
        /// </summary>
        Color _fixedLineColor = Color.Orange;

        #endregion
        #region 기본동작

        /// <summary>
        /// Defaults to false and is loaded without a guard, alongside EnterToNextCell.
        /// </summary>
        bool _standardTab = false;


        #endregion
        #region 데이터소스

        /// <summary>
        /// Has no initializer, so it is null until set. The string cast on load keeps a null stored
        /// value as null.
        /// </summary>
        private string _accountPrefix;
        /// <summary>
        /// 문서 개체의 접근자 문자(Prefix) 즉 매개변수로 넘어오는 문자열 앞에 붙을 문자열 설정<para/>
        /// AccountPrefix가 '@' 인경우 @명령변수 형태로 문서클래스의 RetrieveArguments 속성에 정의된 항목이름이 설정된다.
        /// </summary>
        public virtual string AccountPrefix
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._accountPrefix;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The inequality check only skips a same-value write. Nothing else happens when
                // the value changes, since no event or flag is raised here; the same holds for
                // every setter of this shape in the class.
                if (this._accountPrefix != value)
                {
                    this._accountPrefix = value;
                }
            }
        }
        /// <summary>
        /// False by default, and loaded without a guard under the key "IsLoadDetailRowsInitialize".
        /// </summary>
        bool _isLoadDetailRowsInitialize = false;

        /// <summary>
        /// 셀데이터 원본에서 행개수가 전달됐을 때만 실행하며, 행이 차있지 않을 경우 차 있지 않은 만큼 셀에 데이터를 출력하면서 행을 만든다.
        /// </summary>
        public virtual bool IsLoadDetailRowsInitialize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._isLoadDetailRowsInitialize; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._isLoadDetailRowsInitialize != value)
                {
                    this._isLoadDetailRowsInitialize = value;
                }
            }
        }

        #endregion

        #region end

        public virtual DetailRowCreateType DetailRowCreateType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._detailRowCreateType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Enum values compare by their underlying number, so the write is skipped only
                // when the same member is set again.
                if (this._detailRowCreateType != value)
                {
                    this._detailRowCreateType = value;
                }
            }
        }

        public Color BackColorOuter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._backColorOuter;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Color.Equals compares the color's name and kind as well as its ARGB value. A
                // named color and a FromArgb color with the same components therefore count as
                // different, and the assignment goes ahead.
                if (!this._backColorOuter.Equals(value))
                {
                    this._backColorOuter = value;
                }
            }
        }

        public Color BackColorOuterLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._backColorOuterLine;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._backColorOuterLine.Equals(value))
                {
                    this._backColorOuterLine = value;
                }
            }
        }

        /// <summary>
        /// 틀 선 색상.
        /// </summary>
        public Color FixedLineColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fixedLineColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._fixedLineColor.Equals(value))
                {
                    this._fixedLineColor = value;
                }
            }
        }

        /// <summary>
        /// 룰러 시리즈 톤 색상을 별도 구분을 하여 제어하기 위해.
        /// </summary>
        public Color RulerBackColor
        {
            // Kept apart from BackColor. It is saved under its own "RulerBackColor" key and read
            // back without a guard.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rulerBackColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._rulerBackColor.Equals(value))
                {
                    this._rulerBackColor = value;
                }
            }
        }

        #endregion

        #endregion
        #region Property

        #region 디자이너-모양

        /// <summary>
        /// Unlike most setters here, this one assigns without comparing first. The result is the
        /// same, because only the field changes.
        /// </summary>
        public Color ForeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._foreColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._foreColor = value;
            }
        }

        /// <summary>
        /// Assigns directly. The value is loaded inside a try block, so a stream without
        /// "RightToLeft" leaves it at RightToLeft.No.
        /// </summary>
        public RightToLeft RightToLeft
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._rightToLeft;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._rightToLeft = value;
            }
        }

        /// <summary>
        /// Assigns the reference that is given, including null. This class does not dispose the
        /// previous font.
        /// </summary>
        public Font Font
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._font;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._font = value;
            }
        }

        /// <summary>
        /// Virtual, like most appearance properties. The deserializing constructor calls this
        /// setter, so an override runs during loading, before a derived class's own constructor
        /// body.
        /// </summary>
        public virtual Color BorderColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._borderColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._borderColor.Equals(value))
                {
                    this._borderColor = value;
                }
            }
        }

        public Color BackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._backColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._backColor.Equals(value))
                {
                    this._backColor = value;
                }
            }
        }

        /// <summary>
        /// Compares references, not image content. The image is held in memory only, because
        /// GetObjectData never writes it.
        /// </summary>
        public Image BackgroundImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._backgroundImage;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._backgroundImage != value)
                {
                    this._backgroundImage = value;
                }
            }
        }

        /// <summary>
        /// Held in memory only. The ImageLayout enum value is not written to the serialization
        /// info.
        /// </summary>
        public ImageLayout BackgroundImageLayout
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._backgroundImageLayout;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._backgroundImageLayout != value)
                {
                    this._backgroundImageLayout = value;
                }
            }
        }

        /// <summary>
        /// The selection colors, the mouse-over color, the current-cell color and the odd and even
        /// row colors all follow the same compare-then-assign pattern and are all loaded without a
        /// guard.
        /// </summary>
        public virtual Color SelectionBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._selectionBackColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._selectionBackColor.Equals(value))
                {
                    this._selectionBackColor = value;
                }
            }
        }

        public virtual Color SelectionForeColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._selectionForeColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._selectionForeColor.Equals(value))
                {
                    this._selectionForeColor = value;
                }
            }
        }

        /// <summary>
        /// Defaults to true. It is saved as a bool, and the matching constructor line unboxes it
        /// with a (bool) cast that throws if the key is absent.
        /// </summary>
        public virtual bool HighlightDisplayMouserOver
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._highlightDisplayMouserOver;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._highlightDisplayMouserOver != value)
                {
                    this._highlightDisplayMouserOver = value;
                }
            }
        }

        public virtual Color MouserOverBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._mouserOverBackColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._mouserOverBackColor.Equals(value))
                {
                    this._mouserOverBackColor = value;
                }
            }
        }

        public virtual Color CurrentCellBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._currentCellBackColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._currentCellBackColor.Equals(value))
                {
                    this._currentCellBackColor = value;
                }
            }
        }

        /// <summary>
        /// Only stores the flag. Which of the odd and even colors a row gets is not decided in this
        /// class.
        /// </summary>
        public virtual bool DifferentRowColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._differentRowColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._differentRowColor != value)
                {
                    this._differentRowColor = value;
                }
            }
        }

        public virtual Color OddNumberRowBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._oddNumberRowBackColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._oddNumberRowBackColor.Equals(value))
                {
                    this._oddNumberRowBackColor = value;
                }
            }
        }

        public virtual Color EvenNumberRowBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._evenNumberRowBackColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (!this._evenNumberRowBackColor.Equals(value))
                {
                    this._evenNumberRowBackColor = value;
                }
            }
        }

        #endregion
        #region 디자이너-조작

        /// <summary>
        /// ReadOnly defaults to true even though every AllowUserTo… flag also defaults to true.
        /// This class does not reconcile the two, so consumers decide which wins.
        /// </summary>
        public virtual bool ReadOnly
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._readOnly;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._readOnly != value)
                {
                    this._readOnly = value;
                }
            }
        }

        public virtual bool AllowOrder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._allowOrder;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._allowOrder != value)
                {
                    this._allowOrder = value;
                }
            }
        }

        /// <summary>
        /// The four add and delete flags and the two resize flags are independent booleans. Each is
        /// saved under a key that matches its property name exactly.
        /// </summary>
        public virtual bool AllowUserToAddRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._allowUserToAddRows;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._allowUserToAddRows != value)
                {
                    this._allowUserToAddRows = value;
                }
            }
        }

        public virtual bool AllowUserToAddColumns
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._allowUserToAddColumns;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._allowUserToAddColumns != value)
                {
                    this._allowUserToAddColumns = value;
                }
            }
        }

        public virtual bool AllowUserToDeleteRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._allowUserToDeleteRows;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._allowUserToDeleteRows != value)
                {
                    this._allowUserToDeleteRows = value;
                }
            }
        }

        public virtual bool AllowUserToDeleteColumns
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._allowUserToDeleteColumns;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._allowUserToDeleteColumns != value)
                {
                    this._allowUserToDeleteColumns = value;
                }
            }
        }

        public virtual bool AllowUserToResizeColumns
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._allowUserToResizeColumns;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._allowUserToResizeColumns != value)
                {
                    this._allowUserToResizeColumns = value;
                }
            }
        }

        public virtual bool AllowUserToResizeRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._allowUserToResizeRows;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._allowUserToResizeRows != value)
                {
                    this._allowUserToResizeRows = value;
                }
            }
        }

        #endregion
        #region 디자이너-머릿행

        /// <summary>
        /// The ruler, series header and band flags are only stored here. Each has its own key in
        /// GetObjectData and in the constructor.
        /// </summary>
        public virtual bool ShowRuler
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._showRuler;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._showRuler != value)
                {
                    this._showRuler = value;
                }
            }
        }

        public virtual bool ShowSeriesHeader
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._showSeriesHeader;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._showSeriesHeader != value)
                {
                    this._showSeriesHeader = value;
                }
            }
        }

        public virtual bool ShowBand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._showBand;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._showBand != value)
                {
                    this._showBand = value;
                }
            }
        }

        /// <summary>
        /// The setter compares references. Because there is no lazy creation, a consumer can read
        /// null from here when no style was ever set or when a null style was saved.
        /// </summary>
        public SeriesHeaderStyleSerializable SeriesHeaderStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._seriesHeaderStyle;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._seriesHeaderStyle != value)
                {
                    this._seriesHeaderStyle = value;
                }
            }
        }

        #endregion
        #region 디자이너-틀고정

        /// <summary>
        /// Defaults to true and is saved and loaded with the other frozen-pane settings.
        /// </summary>
        public virtual bool FixedHeaderRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fixedHeaderRows;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._fixedHeaderRows != value)
                {
                    this._fixedHeaderRows = value;
                }
            }
        }

        /// <summary>
        /// A negative number is stored as it is. The value travels through serialization as an int
        /// and is unboxed with an (int) cast on load.
        /// </summary>
        public virtual int FixedColumnCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fixedColumnCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._fixedColumnCount != value)
                {
                    this._fixedColumnCount = value;
                }
            }
        }

        /// <summary>
        /// False by default. It is saved under "FixedFooterRowsToBottom" and read back without a
        /// guard.
        /// </summary>
        public virtual bool FixedFooterRowsToBottom
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._fixedFooterRowsToBottom;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._fixedFooterRowsToBottom != value)
                {
                    this._fixedFooterRowsToBottom = value;
                }
            }
        }

        /// <summary>
        /// Defaults to true. The color drawn for this line is FixedLineColor, which defaults to
        /// orange.
        /// </summary>
        public virtual bool ShowFixedLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._showFixedLine;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._showFixedLine != value)
                {
                    this._showFixedLine = value;
                }
            }
        }

        #endregion
        #region 디자이너-기본동작

        /// <summary>
        /// Defaults to false and is loaded without a guard, through the virtual setter.
        /// </summary>
        public virtual bool StandardTab
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._standardTab;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._standardTab != value)
                {
                    this._standardTab = value;
                }
            }
        }

        /// <summary>
        /// Separate from EnterToNextEditCell in the summary-row options. The two have different
        /// keys, and only that one is read inside a try block.
        /// </summary>
        public virtual bool EnterToNextCell
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._enterToNextCell;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._enterToNextCell != value)
                {
                    this._enterToNextCell = value;
                }
            }
        }

        #endregion
        #region 툴팁

        /// <summary>
        /// The backing field is public, so code can change it directly without the setter.
        /// Serialization reads and writes it through the ShowCellToolTips property.
        /// </summary>
        public bool _showCellToolTips = true;

        /// <summary>
        /// 툴팁
        /// </summary>
        public bool ShowCellToolTips
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._showCellToolTips; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._showCellToolTips != value)
                {
                    this._showCellToolTips = value;
                }
            }
        }

        #endregion
        #region 새기능

        /// <summary>
        /// Defaults to true. It is saved under "IsExpandBackground" and read back without a guard.
        /// </summary>
        private bool _isExpandBackground = true;

        /// <summary>
        /// 배경상자 확장여부
        /// </summary>
        public virtual bool IsExpandBackground
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this._isExpandBackground; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._isExpandBackground != value)
                {
                    this._isExpandBackground = value;
                }
            }
        }
        /// <summary>
        /// Defaults to true. On load it is read inside a try block, so a stream without
        /// "AllowUserDropColumn" keeps the true default.
        /// </summary>
        private bool _allowUserDropColumn = true;

        /// <summary>
        /// 사용자가 열을 이동시킬 수 있는지 여부를 나타내는 값을 가져오거나 설정합니다.
        /// </summary>
        public virtual bool AllowUserDropColumn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._allowUserDropColumn;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._allowUserDropColumn != value)
                {
                    this._allowUserDropColumn = value;
                }
            }
        }

        #endregion
        #region 요약행옵션

        #region 1.0

        /// <summary>
        /// Defaults to true. It is written directly from the field and read inside its own try
        /// block, so an absent key keeps the default.
        /// </summary>
        bool _enterToNextEditCell = true;

        /// <summary>
        /// 요약행에 값을 입력할시에 셀점프가 발생되었을 경우 입력 도중 캔슬되는 경우에 대하여 캔슬 여부를 설정.
        /// </summary>
        public virtual bool EnterToNextEditCell
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._enterToNextEditCell;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._enterToNextEditCell != value)
                {
                    this._enterToNextEditCell = value;
                }
            }
        }

        #endregion

        #endregion
        #region 인쇄

        #region 디자이너-인쇄

        /// <summary>
        /// The print settings are split into two groups. Header repetition, margins, landscape,
        /// additional text, cell back color and cell border are read without a guard. Printer name,
        /// paper name, fixed row count, auto width and copies are read inside try blocks.
        /// </summary>
        private bool _printHeaderRowsEveryPage = true;
        /// <summary>
        /// The Margins arguments are left, right, top and bottom, so each side starts at 50. A
        /// loaded document replaces this instance with the stored one.
        /// </summary>
        private Margins _printMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        private bool _printLandscape;
        /// <summary>
        /// Stored as a short, and saved and loaded with that type. Loading through the (short)
        /// unboxing cast fails if the stream holds another numeric type, and the surrounding try
        /// block then leaves the value at 1.
        /// </summary>
        short _PrintCopies = 1;
        /// <summary>
        /// Null until PrintAdditionalText is read. GetObjectData goes through that getter, so the
        /// saved entry is never null.
        /// </summary>
        AdditionalTextCollection _printAdditionalText = null;
        bool _printCellBackColor = false;
        bool _printCellBorder = true;

        public virtual bool PrintHeaderRowsEveryPage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._printHeaderRowsEveryPage;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._printHeaderRowsEveryPage != value)
                {
                    this._printHeaderRowsEveryPage = value;
                }
            }
        }

        public virtual Margins PrintMargins
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._printMargins;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Margins defines value equality, so setting an equal Margins keeps the current
                // instance. Setting null replaces it, and the getter then returns null.
                if (this._printMargins != value)
                {
                    this._printMargins = value;
                }
            }
        }

        public virtual bool PrintLandscape
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._printLandscape;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._printLandscape != value)
                {
                    this._printLandscape = value;
                }
            }
        }

        /// <summary>
        /// The setter stores the value first, then replaces a negative result with 1. For example,
        /// setting -3 leaves 1, while setting 0 is kept as 0 because only values below zero are
        /// changed.
        /// </summary>
        public virtual short PrintCopies
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._PrintCopies;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._PrintCopies != value)
                {
                    this._PrintCopies = value;
                }
                // This check runs even when the value did not change. Loading goes through this
                // setter, so a stored negative count also comes back as 1.
                if (this._PrintCopies < 0)
                {
                    this._PrintCopies = 1;
                }
            }
        }

        /// <summary>
        /// Has a getter only. Besides the getter, only the deserializing constructor assigns the
        /// field, so the collection is created lazily or comes from the stream.
        /// </summary>
        public virtual AdditionalTextCollection PrintAdditionalText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._printAdditionalText == null)
                {
                    this._printAdditionalText = new AdditionalTextCollection();
                }
                return this._printAdditionalText;
            }
        }

        public virtual bool PrintCellBackColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._printCellBackColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._printCellBackColor != value)
                {
                    this._printCellBackColor = value;
                }
            }
        }

        public virtual bool PrintCellBorder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._printCellBorder;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._printCellBorder != value)
                {
                    this._printCellBorder = value;
                }
            }
        }

        /// <summary>
        /// Defaults to string.Empty rather than null. Loading reads it together with the paper name
        /// in one try block: if "PrinterName" is absent, neither is loaded.
        /// </summary>
        private string _printerName = string.Empty;

        /// <summary>
        /// 인쇄 장치 이름
        /// </summary>
        public virtual string PrinterName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._printerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._printerName != value)
                {
                    this._printerName = value;
                }
            }
        }

        /// <summary>
        /// If "PrinterName" loads but "PrintPaperName" is absent, the printer name keeps the stored
        /// value and this field keeps string.Empty.
        /// </summary>
        private string _printPaperName = string.Empty;

        /// <summary>
        /// 인쇄 용지 이름
        /// </summary>
        public virtual string PrintPaperName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._printPaperName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._printPaperName != value)
                {
                    this._printPaperName = value;
                }
            }
        }

        /// <summary>
        /// Zero by default. It is loaded with PrintAutoColumnWidth in one try block, so an absent
        /// count also skips the auto-width value.
        /// </summary>
        private int _printFixedRowCount;

        /// <summary>
        /// 인쇄할 때 좌측 고정 행의 수.
        /// </summary>
        public virtual int PrintFixedRowCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._printFixedRowCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._printFixedRowCount != value)
                {
                    this._printFixedRowCount = value;
                }
            }
        }

        /// <summary>
        /// Has no initializer, so it is false unless loaded. It shares a try block with
        /// PrintFixedRowCount, which is read first.
        /// </summary>
        private bool _printAutoColumnWidth;

        /// <summary>
        /// 인쇄 시 자동 열 너비.
        /// </summary>
        public virtual bool PrintAutoColumnWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._printAutoColumnWidth;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._printAutoColumnWidth != value)
                {
                    this._printAutoColumnWidth = value;
                }
            }
        }
        #endregion

        #region 데이터원본

        /// <summary>
        /// Null by default. It is loaded without a guard, with a (string) cast that keeps a stored
        /// null as null.
        /// </summary>
        private string _dataMember;

        public virtual string DataMember
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._dataMember;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._dataMember != value)
                {
                    this._dataMember = value;
                }
            }
        }

        /// <summary>
        /// Null by default and saved as it is. Nothing in this class runs or checks the text.
        /// </summary>
        private string _selectSQL;

        public virtual string SelectSQL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._selectSQL;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._selectSQL != value)
                {
                    this._selectSQL = value;
                }
            }
        }

        /// <summary>
        /// Lazily created like the other collections. GetObjectData reads it through the getter, so
        /// a non-null collection is always saved.
        /// </summary>
        private CellDataSourceCollection _cellDataSource = null;

        public virtual CellDataSourceCollection CellDataSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._cellDataSource == null)
                {
                    this._cellDataSource = new CellDataSourceCollection();
                }
                return this._cellDataSource;
            }
        }

        /// <summary>
        /// False by default, and loaded without a guard after CellDataSource.
        /// </summary>
        private bool _autoGenerateColumns;

        /// <summary>
        /// 열을 라인에 맞게 자동 출력여부.
        /// </summary>
        public virtual bool AutoGenerateColumns
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._autoGenerateColumns;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._autoGenerateColumns != value)
                {
                    this._autoGenerateColumns = value;
                }
            }
        }

        /// <summary>
        /// Defaults to string.Empty. It is loaded in one try block with ConnectionString and
        /// EditKey, in that order, so a gap in an earlier key stops the later ones from loading.
        /// </summary>
        private string _providerName = string.Empty;

        public string ProviderName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._providerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._providerName != value)
                {
                    this._providerName = value;
                }
            }
        }

        /// <summary>
        /// Saved as plain text under the "ConnectionString" key, exactly as set.
        /// </summary>
        private string _connectionString = string.Empty;

        public string ConnectionString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._connectionString;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._connectionString != value)
                {
                    this._connectionString = value;
                }
            }
        }

        /// <summary>
        /// Defaults to string.Empty and has its own try block on load, so its presence does not
        /// depend on any other key.
        /// </summary>
        private string _updateTable = string.Empty;

        public string UpdateTable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._updateTable;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._updateTable != value)
                {
                    this._updateTable = value;
                }
            }
        }

        /// <summary>
        /// Defaults to string.Empty. It is loaded in its own try block, so a stream without
        /// "SortExpression" keeps the empty string.
        /// </summary>
        private string _sortExpression = string.Empty;

        /// <summary>
        /// 초기 데이터로딩시 정렬기준 지정.
        /// </summary>
        public string SortExpression
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._sortExpression;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._sortExpression != value)
                {
                    this._sortExpression = value;
                }
            }
        }

        #endregion

        #region VK

        /// <summary>
        /// Null until RetrieveArguments is read. GetObjectData reads through the getter, so saving
        /// always writes a collection. Loading reads it in a try block and may leave it null, in
        /// which case the next read creates an empty one.
        /// </summary>
        private ArgumentsCollection _retrieveArguments = null;

        public ArgumentsCollection RetrieveArguments
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._retrieveArguments == null)
                {
                    this._retrieveArguments = new ArgumentsCollection();
                }
                return this._retrieveArguments;
            }
        }

        #endregion

        #region 기타

        /// <summary>
        /// Has no initializer, so it holds the enum's zero value until set or loaded. Loading has
        /// no guard, so the "SelectionMode" key is required.
        /// </summary>
        private ReportSelectionMode _selectionMode;

        /// <summary>
        /// SQL값 구성시 선택방식. CheckRow, FullRowSelect, RowHeaderSelect
        /// </summary>
        public virtual ReportSelectionMode SelectionMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._selectionMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._selectionMode != value)
                {
                    this._selectionMode = value;
                }
            }
        }

        /// <summary>
        /// Defaults to true. It is saved and loaded next to SelectionMode, both without a guard.
        /// </summary>
        bool _multiSelect = true;

        public virtual bool MultiSelect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._multiSelect;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._multiSelect != value)
                {
                    this._multiSelect = value;
                }
            }
        }

        /// <summary>
        /// False by default. It is loaded in its own try block, separate from HKSelect.
        /// </summary>
        private bool _vkSelectOnlyDetail;

        /// <summary>
        /// SQL값 구성시 본문행만 구성여부 설정
        /// </summary>
        public virtual bool VKSelectOnlyDetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._vkSelectOnlyDetail;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._vkSelectOnlyDetail != value)
                {
                    this._vkSelectOnlyDetail = value;
                }
            }
        }

        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value. It is loaded in its own try
        /// block, so an absent key leaves that zero value.
        /// </summary>
        private HKSelectType _hkSelect;

        public virtual HKSelectType HKSelect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._hkSelect;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._hkSelect != value)
                {
                    this._hkSelect = value;
                }
            }
        }

        /// <summary>
        /// This editing state is saved and loaded like a setting, so a document saved mid-edit
        /// reloads with the flag still set.
        /// </summary>
        private bool _isCurrentCellInEditMode;

        /// <summary>
        /// 컬럼셀의 값을 편집모드상태.
        /// </summary>
        public virtual bool IsCurrentCellInEditMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._isCurrentCellInEditMode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._isCurrentCellInEditMode != value)
                {
                    this._isCurrentCellInEditMode = value;
                }
            }
        }

        /// <summary>
        /// Null by default. It is the last of the three strings in the ProviderName try block, so
        /// it loads only when both keys before it are present.
        /// </summary>
        private string _editKey;

        /// <summary>
        /// 샘플 - 보고서
        /// </summary>
        public string EditKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._editKey;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._editKey != value)
                {
                    this._editKey = value;
                }
            }
        }

        #endregion

        #region 그룹열

        /// <summary>
        /// The group header rows, group footer rows and group info collections are lazily created.
        /// Dispose does not touch them; it handles only the columns and the six section
        /// collections.
        /// </summary>
        RowCollectionSerializable _groupHeaderRows = null;

        /// <summary>
        /// 그룹 머리말행
        /// </summary>
        public RowCollectionSerializable GroupHeaderRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Creates the collection on first read. GetObjectData reads through this getter,
                // so a non-null collection is always saved.
                if (this._groupHeaderRows == null) this._groupHeaderRows = new RowCollectionSerializable();
                return this._groupHeaderRows;
            }
        }

        RowCollectionSerializable _groupFooterRows = null;

        /// <summary>
        /// 그룹 꼬리말행
        /// </summary>
        public RowCollectionSerializable GroupFooterRows
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._groupFooterRows == null) this._groupFooterRows = new RowCollectionSerializable();
                return this._groupFooterRows;
            }
        }

        /// <summary>
        /// Lazily created like the group row collections. The constructor assigns the stored
        /// instance straight to the field, without a guard.
        /// </summary>
        GroupInfoCollectionSerializable _groupInfos = null;

        /// <summary>
        /// 선언된 그룹 정보
        /// </summary>
        public GroupInfoCollectionSerializable GroupInfos
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._groupInfos == null) this._groupInfos = new GroupInfoCollectionSerializable();
                return this._groupInfos;
            }
        }

        /// <summary>
        /// False by default. The constructor writes the field directly instead of using the virtual
        /// setter, so overrides of ShowGroupExpand do not run during loading.
        /// </summary>
        bool _showGroupExpand = false;

        /// <summary>
        /// 받은 데이터를 전체적으로 변경 하여 바운드 열의 값보다 낮은 레벨로 시각화.
        /// </summary>
        public virtual bool ShowGroupExpand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._showGroupExpand;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._showGroupExpand != value)
                {
                    this._showGroupExpand = value;
                }
            }
        }

        #endregion

        #region 테마

        /// <summary>
        /// 모양 선택
        /// </summary>
        private CellSerializable _cellTemplate = null;

        /// <summary>
        /// The setter accepts null, and the next read then creates a fresh CellSerializable.
        /// GetObjectData reads through the getter, so the saved template is never null.
        /// </summary>
        public virtual CellSerializable CellTemplate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._cellTemplate == null)
                {
                    this._cellTemplate = new CellSerializable();
                }

                return this._cellTemplate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._cellTemplate = value;
            }
        }

        #endregion

        #region 바코드

        /// <summary>
        /// Saved straight from the field, so a barcode that was never read is saved as null. On
        /// load it is read in a try block, and the getter creates a new one if null is left.
        /// </summary>
        private BarcodeSerializable _barcode = null;

        public virtual BarcodeSerializable Barcode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._barcode == null)
                {
                    this._barcode = new BarcodeSerializable();
                }
                return this._barcode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._barcode = value;
            }
        }

        #endregion

        #region 엔코출력

        private DrarelinID _DrarelinID;

        /// <summary>
        /// Created lazily. The setter accepts null, which the next get replaces with a new
        /// DrarelinID. This value is not part of GetObjectData, so it is not saved.
        /// </summary>
        public DrarelinID DrarelinID
        {
            // Created on first read. The existing summary already covers null handling and the
            // fact that it is not saved.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._DrarelinID == null)
                {
                    this._DrarelinID = new DrarelinID();
                }
                return this._DrarelinID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._DrarelinID != value)
                {
                    this._DrarelinID = value;
                }
            }
        }

        #endregion

        #endregion
        #endregion
        #region constructor
        #region 초기화

        /// <summary>
        /// Does nothing itself. Every default comes from the field initializers, and every
        /// collection is created later by its getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Document()
        {
        }

        #endregion
        #region 역직렬화

        /// <summary>
        /// Field initializers run before this body, so each value wrapped in try below falls back
        /// to its initializer default when its key is absent. Values without a guard throw and
        /// abort the load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected Document(SerializationInfo info, StreamingContext context)
        {
            // Assigned to the fields directly rather than through the getters. A stored null
            // therefore stays null until the next getter call creates an empty collection.
            this._rows = info.GetValue("Rows", typeof(RowCollectionSerializable)) as RowCollectionSerializable;
            this._titleRows = info.GetValue("TitleRows", typeof(RowCollectionSerializable)) as RowCollectionSerializable;
            this._headerRows = info.GetValue("HeaderRows", typeof(RowCollectionSerializable)) as RowCollectionSerializable;
            this._detailRows = info.GetValue("DetailRows", typeof(RowCollectionSerializable)) as RowCollectionSerializable;
            this._summaryRows = info.GetValue("SummaryRows", typeof(RowCollectionSerializable)) as RowCollectionSerializable;
            this._footerRows = info.GetValue("FooterRows", typeof(RowCollectionSerializable)) as RowCollectionSerializable;

            // Columns is read after the row collections, in the opposite order from GetObjectData.
            // SerializationInfo looks values up by name, so the order does not matter.
            this._Columns = info.GetValue("Columns", typeof(ColumnCollectionSerializable)) as ColumnCollectionSerializable;

            #region Property

            #region 디자이너-글자모양

            // Each of these two color and direction reads has its own try block, so a stream
            // without one still loads the other.
            try
            {
                this.ForeColor = (Color)info.GetValue("ForeColor", typeof(Color));
            }
            catch
            {
            }

            try
            {
                this.RightToLeft = (RightToLeft)info.GetValue("RightToLeft", typeof(RightToLeft));
            }
            catch
            {
            }

            // Not guarded. The "as" cast turns a stored null, or an object of another type, into a
            // null font.
            this.Font = info.GetValue("Font", typeof(System.Drawing.Font)) as System.Drawing.Font;

            #endregion

            #region 디자이너-모양

            // From here to the group settings, every GetValue is unguarded. Each key must exist
            // and unbox to the cast type, or the constructor throws and no Document is created.
            this.BorderColor = (Color)info.GetValue("BorderColor", typeof(Color));
            this.BackColor = (Color)info.GetValue("BackColor", typeof(Color));
            this.SelectionBackColor = (Color)info.GetValue("SelectionBackColor", typeof(Color));
            this.SelectionForeColor = (Color)info.GetValue("SelectionForeColor", typeof(Color));
            this.HighlightDisplayMouserOver = (bool)info.GetValue("HighlightDisplayMouserOver", typeof(bool));
            this.MouserOverBackColor = (Color)info.GetValue("MouserOverBackColor", typeof(Color));
            this.CurrentCellBackColor = (Color)info.GetValue("CurrentCellBackColor", typeof(Color));
            this.DifferentRowColor = (bool)info.GetValue("DifferentRowColor", typeof(bool));
            this.OddNumberRowBackColor = (Color)info.GetValue("OddNumberRowBackColor", typeof(Color));
            this.EvenNumberRowBackColor = (Color)info.GetValue("EvenNumberRowBackColor", typeof(Color));

            #endregion

            #region 디자이너-조작

            this.ReadOnly = (bool)info.GetValue("ReadOnly", typeof(bool));
            this.AllowOrder = (bool)info.GetValue("AllowOrder", typeof(bool));
            this.AllowUserToAddRows = (bool)info.GetValue("AllowUserToAddRows", typeof(bool));
            this.AllowUserToAddColumns = (bool)info.GetValue("AllowUserToAddColumns", typeof(bool));
            this.AllowUserToDeleteRows = (bool)info.GetValue("AllowUserToDeleteRows", typeof(bool));
            this.AllowUserToDeleteColumns = (bool)info.GetValue("AllowUserToDeleteColumns", typeof(bool));
            this.AllowUserToResizeColumns = (bool)info.GetValue("AllowUserToResizeColumns", typeof(bool));
            this.AllowUserToResizeRows = (bool)info.GetValue("AllowUserToResizeRows", typeof(bool));

            #endregion

            #region 디자이너-머릿행

            this.ShowRuler = (bool)info.GetValue("ShowRuler", typeof(bool));
            this.ShowSeriesHeader = (bool)info.GetValue("ShowSeriesHeader", typeof(bool));
            this.ShowBand = (bool)info.GetValue("ShowBand", typeof(bool));

            #endregion

            #region 디자이너-틀고정

            this.FixedHeaderRows = (bool)info.GetValue("FixedHeaderRows", typeof(bool));
            this.FixedColumnCount = (int)info.GetValue("FixedColumnCount", typeof(int));
            this.FixedFooterRowsToBottom = (bool)info.GetValue("FixedFooterRowsToBottom", typeof(bool));
            this.ShowFixedLine = (bool)info.GetValue("ShowFixedLine", typeof(bool));

            #endregion

            #region 디자이너-기본동작

            this.StandardTab = (bool)info.GetValue("StandardTab", typeof(bool));
            this.EnterToNextCell = (bool)info.GetValue("EnterToNextCell", typeof(bool));
            // A (string) cast on a stored null returns null, so a saved null prefix comes back as
            // null.
            this.AccountPrefix = (string)info.GetValue("AccountPrefix", typeof(string));
            this.IsLoadDetailRowsInitialize = (bool)info.GetValue("IsLoadDetailRowsInitialize", typeof(bool));
            this.DetailRowCreateType = (DetailRowCreateType)info.GetValue("DetailRowCreateType", typeof(DetailRowCreateType));
            this.BackColorOuter = (Color)info.GetValue("BackColorOuter", typeof(Color));
            this.BackColorOuterLine = (Color)info.GetValue("BackColorOuterLine", typeof(Color));
            this.FixedLineColor = (Color)info.GetValue("FixedLineColor", typeof(Color));
            this.RulerBackColor = (Color)info.GetValue("RulerBackColor", typeof(Color));

            // The style may be stored as null, and the "as" cast keeps it null, since this
            // property has no lazy fallback.
            this.SeriesHeaderStyle = info.GetValue("SeriesHeaderStyle", typeof(SeriesHeaderStyleSerializable)) as SeriesHeaderStyleSerializable;

            this.IsExpandBackground = (bool)info.GetValue("IsExpandBackground", typeof(bool));
            this.ShowCellToolTips = (bool)info.GetValue("ShowCellToolTips", typeof(bool));

            #endregion

            #region 디자이너-인쇄

            this.PrintHeaderRowsEveryPage = (bool)info.GetValue("PrintHeaderRowsEveryPage", typeof(bool));

            // If the stored margins are null, the setter replaces the 50-per-side default with
            // null, because null differs from the current instance.
            this.PrintMargins = info.GetValue("PrintMargins", typeof(Margins)) as Margins;

            this.PrintLandscape = (bool)info.GetValue("PrintLandscape", typeof(bool));

            // Written to the field, bypassing the getter-only property. A null here is replaced by
            // an empty collection on the next read.
            this._printAdditionalText = info.GetValue("PrintAdditionalText", typeof(AdditionalTextCollection)) as AdditionalTextCollection;
            this.PrintCellBackColor = (bool)info.GetValue("PrintCellBackColor", typeof(bool));
            this.PrintCellBorder = (bool)info.GetValue("PrintCellBorder", typeof(bool));

            #endregion

            #region 데이터원본

            this.DataMember = (string)info.GetValue("DataMember", typeof(string));
            this.SelectSQL = (string)info.GetValue("SelectSQL", typeof(string));
            // Assigned to the field, since CellDataSource has no setter. A null stored value is
            // rebuilt lazily later.
            this._cellDataSource = info.GetValue("CellDataSource", typeof(CellDataSourceCollection)) as CellDataSourceCollection;

            this.AutoGenerateColumns = (bool)info.GetValue("AutoGenerateColumns", typeof(bool));

            #endregion

            #region 기타

            this.SelectionMode = (ReportSelectionMode)info.GetValue("SelectionMode", typeof(ReportSelectionMode));
            this.MultiSelect = (bool)info.GetValue("MultiSelect", typeof(bool));
            this.IsCurrentCellInEditMode = (bool)info.GetValue("IsCurrentCellInEditMode", typeof(bool));

            #endregion

            #region 테마

            // A stored null passes through the setter to the field, and the CellTemplate getter
            // creates a new template on next use.
            this.CellTemplate = info.GetValue("CellTemplate", typeof(CellSerializable)) as CellSerializable;

            #endregion

            #region 그룹열

            // The group collections are assigned to fields because their properties have no
            // setters. GroupInfos follows the same pattern just after.
            this._groupHeaderRows = info.GetValue("GroupHeaderRows", typeof(RowCollectionSerializable)) as RowCollectionSerializable;
            this._groupFooterRows = info.GetValue("GroupFooterRows", typeof(RowCollectionSerializable)) as RowCollectionSerializable;
            this._groupInfos = info.GetValue("GroupInfos", typeof(GroupInfoCollectionSerializable)) as GroupInfoCollectionSerializable;
            // Written to the field directly, unlike the other flags in this constructor, so no
            // virtual setter runs here.
            this._showGroupExpand = (bool)info.GetValue("ShowGroupExpand", typeof(bool));

            #endregion

            #endregion
            #region 2020.01 애드

            // Guarded, so a stream without "RetrieveArguments" leaves the field null. The lazy
            // getter then supplies an empty collection.
            try
            {
                this._retrieveArguments = info.GetValue("RetrieveArguments", typeof(ArgumentsCollection)) as ArgumentsCollection;
            }
            catch
            {
            }

            #endregion
            #region VK

            // The two names share a try block: a failure on the first skips the second, while a
            // failure on the second keeps the first.
            try
            {
                this._printerName = (string)info.GetValue("PrinterName", typeof(string));
                this._printPaperName = (string)info.GetValue("PrintPaperName", typeof(string));
            }
            catch
            {
            }

            // Read in order: provider, connection string, edit key. The first absent key stops the
            // rest, and each unread field keeps its initializer default.
            try
            {
                this._providerName = (string)info.GetValue("ProviderName", typeof(string));
                this._connectionString = (string)info.GetValue("ConnectionString", typeof(string));
                this._editKey = (string)info.GetValue("EditKey", typeof(string));
            }
            catch
            {
            }

            // The (int) and (bool) unboxing casts also throw when the stored type differs, so a
            // mismatched type is treated the same as an absent key.
            try
            {
                this._printFixedRowCount = (int)info.GetValue("PrintFixedRowCount", typeof(int));
                this._printAutoColumnWidth = (bool)info.GetValue("PrintAutoColumnWidth", typeof(bool));
            }
            catch
            {
            }

            // Has its own try block, so only UpdateTable falls back to string.Empty when it is
            // absent.
            try
            {
                this._updateTable = (string)info.GetValue("UpdateTable", typeof(string));
            }
            catch
            {
            }

            try
            {
                this._sortExpression = (string)info.GetValue("SortExpression", typeof(string));
            }
            catch
            {
            }

            try
            {
                this._vkSelectOnlyDetail = (bool)info.GetValue("VKSelectOnlyDetail", typeof(bool));
            }
            catch
            { }

            // Unboxed as the HKSelectType enum. An absent key or a different stored type leaves
            // the enum's zero value.
            try
            {
                this._hkSelect = (HKSelectType)info.GetValue("HKSelect", typeof(HKSelectType));
            }
            catch
            {
            }

            try
            {
                this._allowUserDropColumn = (bool)info.GetValue("AllowUserDropColumn", typeof(bool));
            }
            catch { }

            try
            {
                this._enterToNextEditCell = (bool)info.GetValue("EnterToNextEditCell", typeof(bool));
            }
            catch { }

            // 바코드
            try
            {
                // The "as" cast never throws, so only an absent key reaches the catch. A null or
                // other-typed value leaves the field null, and the getter later creates a barcode.
                this._barcode = info.GetValue("Barcode", typeof(BarcodeSerializable)) as BarcodeSerializable;
            }
            catch { }

            try
            {
                // Goes through the PrintCopies setter, so a stored negative count comes back as 1.
                // An absent key leaves the initializer value of 1.
                this.PrintCopies = (short)info.GetValue("PrintCopies", typeof(short));
            }
            catch { }

            #endregion
        }

        #endregion
        #endregion
        #region method
        #region 멤버

        /// <summary>
        /// Runs the disposing path and then asks the garbage collector to skip finalization for
        /// this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing branch does any work. Derived classes can override this to release
        /// their own resources, and should call the base method so the collections are still
        /// disposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void Dispose(bool disposing)
        {
            // Reads the fields, not the properties, so collections that were never created are
            // skipped rather than created only to be disposed.
            if (disposing)
            {
                if (this._Columns != null)
                {
                    this._Columns.Dispose();
                }
                if (this._rows != null)
                {
                    this._rows.Dispose();
                }
                if (this._titleRows != null)
                {
                    this._titleRows.Dispose();
                }
                if (this._headerRows != null)
                {
                    this._headerRows.Dispose();
                }
                if (this._detailRows != null)
                {
                    this._detailRows.Dispose();
                }
                if (this._summaryRows != null)
                {
                    this._summaryRows.Dispose();
                }
                if (this._footerRows != null)
                {
                    this._footerRows.Dispose();
                }
            }
        }

        /// <summary>
        /// The LinkDemand asks that the immediate caller hold the serialization formatter
        /// permission. The keys written here must match, by name and type, those read in the
        /// deserializing constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Reads through the Columns getter, which creates an empty collection if none exists.
            // The row collections below work the same way, so every one of these entries is
            // written as non-null.
            info.AddValue("Columns", this.Columns);

            info.AddValue("Rows", this.Rows);
            info.AddValue("TitleRows", this.TitleRows);
            info.AddValue("HeaderRows", this.HeaderRows);
            info.AddValue("DetailRows", this.DetailRows);
            info.AddValue("SummaryRows", this.SummaryRows);
            info.AddValue("FooterRows", this.FooterRows);

            #region 디자이너-글자모양

            info.AddValue("ForeColor", this.ForeColor);
            info.AddValue("RightToLeft", this.RightToLeft);
            // Font has no lazy default, so null is written when no font was set.
            info.AddValue("Font", this.Font);

            #endregion

            #region 디자이너-모양

            info.AddValue("BorderColor", this.BorderColor);
            info.AddValue("BackColor", this.BackColor);

            info.AddValue("SelectionBackColor", this.SelectionBackColor);
            info.AddValue("SelectionForeColor", this.SelectionForeColor);
            // AddValue is split across lines here. It is an ordinary call, and the key text must
            // still match the constructor exactly.
            info
                .AddValue(
                "HighlightDisplayMouserOver", this.HighlightDisplayMouserOver);
            info.AddValue("MouserOverBackColor", this.MouserOverBackColor);
            info.AddValue("CurrentCellBackColor", this.CurrentCellBackColor);
            info.AddValue("DifferentRowColor", this.DifferentRowColor);
            info.AddValue("OddNumberRowBackColor", this.OddNumberRowBackColor);
            info.AddValue("EvenNumberRowBackColor", this.EvenNumberRowBackColor);

            #endregion

            #region 디자이너-조작

            info.AddValue("ReadOnly", this.ReadOnly);
            info.AddValue("AllowOrder", this.AllowOrder);
            info.AddValue("AllowUserToAddRows", this.AllowUserToAddRows);

            info.AddValue("AllowUserToAddColumns", this.AllowUserToAddColumns);
            info.AddValue("AllowUserToDeleteRows", this.AllowUserToDeleteRows);

            info
                .AddValue(
                "AllowUserToDeleteColumns", this.AllowUserToDeleteColumns);

            info
                .AddValue(
                "AllowUserToResizeColumns", this.AllowUserToResizeColumns);
            info.AddValue("AllowUserToResizeRows", this.AllowUserToResizeRows);

            #endregion

            #region 디자이너-머릿행

            info.AddValue("ShowRuler", this.ShowRuler);

            info.AddValue("ShowSeriesHeader", this.ShowSeriesHeader);
            info.AddValue("ShowBand", this.ShowBand);

            #endregion

            #region 디자이너-틀고정

            info.AddValue("FixedHeaderRows", this.FixedHeaderRows);
            info.AddValue("FixedColumnCount", this.FixedColumnCount);

            info.AddValue("FixedFooterRowsToBottom", this.FixedFooterRowsToBottom);

            info.AddValue("ShowFixedLine", this.ShowFixedLine);

            #endregion

            #region 디자이너-기본동작

            info.AddValue("StandardTab", this.StandardTab);
            info.AddValue("EnterToNextCell", this.EnterToNextCell);
            info.AddValue("AccountPrefix", this.AccountPrefix);
            info.AddValue("IsLoadDetailRowsInitialize", this.IsLoadDetailRowsInitialize);
            // Saved as the enum type itself. The constructor unboxes it with a cast to that same
            // type.
            info.AddValue("DetailRowCreateType", this.DetailRowCreateType);

            info.AddValue("BackColorOuter", this.BackColorOuter);
            info.AddValue("BackColorOuterLine", this.BackColorOuterLine);
            info.AddValue("FixedLineColor", this.FixedLineColor);
            info.AddValue("RulerBackColor", this.RulerBackColor);

            // Written through the property, which has no lazy default, so a null style is saved as
            // null.
            info.AddValue("SeriesHeaderStyle", this.SeriesHeaderStyle);

            info.AddValue("IsExpandBackground", this.IsExpandBackground);
            info
                .AddValue(
                "ShowCellToolTips", this.ShowCellToolTips);

            #endregion

            #region 디자이너-인쇄

            info.AddValue("PrintHeaderRowsEveryPage", this.PrintHeaderRowsEveryPage);
            // Saves the current Margins object, which can be null if null was assigned through the
            // setter.
            info.AddValue("PrintMargins", this.PrintMargins);
            info.AddValue("PrintLandscape", this.PrintLandscape);
            // Reading the property here creates an empty collection if none exists, so the saved
            // additional text is never null.
            info.AddValue("PrintAdditionalText", this.PrintAdditionalText);
            info.AddValue("PrintCellBackColor", this.PrintCellBackColor);
            info.AddValue("PrintCellBorder", this.PrintCellBorder);

            #endregion

            #region 데이터원본

            info.AddValue("DataMember", this.DataMember);
            info.AddValue("SelectSQL", this.SelectSQL);
            // Goes through the getter, so an empty collection is saved instead of null.
            info.AddValue("CellDataSource", this.CellDataSource);

            info.AddValue("AutoGenerateColumns", this.AutoGenerateColumns);

            #endregion

            #region 기타

            info.AddValue("SelectionMode", this.SelectionMode);

            info.AddValue("MultiSelect", this.MultiSelect);

            #endregion
            #region 상태

            // Saved under its own region, but loaded in the constructor with the other
            // miscellaneous settings. Only the key name links the two.
            info.AddValue("IsCurrentCellInEditMode", this.IsCurrentCellInEditMode);

            #endregion

            #region 테마

            // The getter supplies a new template when none is set, so a template is always saved.
            info.AddValue("CellTemplate", this.CellTemplate);

            #endregion

            #region 그룹열

            // All three group collections are read through their getters, which creates them if
            // needed. ShowGroupExpand is written as a plain bool.
            info.AddValue("GroupHeaderRows", this.GroupHeaderRows);
            info.AddValue("GroupFooterRows", this.GroupFooterRows);
            info.AddValue("GroupInfos", this.GroupInfos);
            info.AddValue("ShowGroupExpand", this.ShowGroupExpand);

            #endregion

            #region 2020.01

            // The getter guarantees a collection is written, even though loading tolerates its
            // absence.
            info.AddValue("RetrieveArguments", this.RetrieveArguments);

            #endregion
            #region VK

            // From here on, values are written from the fields, not the properties. Each one
            // matches a guarded read in the constructor.
            info.AddValue("PrinterName", this._printerName);
            info.AddValue("PrintPaperName", this._printPaperName);

            info.AddValue("ProviderName", this._providerName);
            info.AddValue("ConnectionString", this._connectionString);
            info.AddValue("EditKey", this._editKey);

            info.AddValue("PrintFixedRowCount", this._printFixedRowCount);
            info.AddValue("PrintAutoColumnWidth", this._printAutoColumnWidth);
            info.AddValue("UpdateTable", this._updateTable);
            info.AddValue("SortExpression", this._sortExpression);
            info.AddValue("VKSelectOnlyDetail", this._vkSelectOnlyDetail);
            info.AddValue("HKSelect", this._hkSelect);

            info.AddValue("AllowUserDropColumn", this._allowUserDropColumn);
            info.AddValue("EnterToNextEditCell", this._enterToNextEditCell);

            // Written from the field, so a barcode that was never read is saved as null. The
            // constructor accepts that null and the getter rebuilds it later.
            info.AddValue("Barcode", this._barcode);
            // Saved as a short, which the constructor's (short) cast expects. A negative value
            // cannot reach this point through the setter, because the setter turns it into 1.
            info.AddValue("PrintCopies", this._PrintCopies);
            #endregion
        }

        #endregion
        #endregion
    }
}
