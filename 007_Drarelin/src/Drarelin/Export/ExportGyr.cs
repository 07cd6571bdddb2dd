/*
 * Saves a report (a ReportBase) to an XML file whose root element is GscReport, and loads such a
 * file back into an existing report. It uses reflection driven by parallel lists of property names
 * and property types, not by each class's full set of properties. Each pair of lists is filled the
 * first time its name getter is read, and every save and load helper reads names and types by the
 * same index. Saving walks the listed report properties and hands collections, styles, cells,
 * columns and rows to per-type writers, while scalar values go through a TypeConverter chosen by
 * their listed type. Loading clears the report, reads cell data sources and columns first and
 * everything else second, then rebuilds the row list, the map from row GUIDs to data rows, and the
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using Drarelin.BarcodeLib;
using Drarelin.Print;
using Drarelin.Library;

namespace Drarelin.Export
{
    /// <summary>
    /// Holds one pair of lists per serialized kind: report, cell, column, row, and the sub-objects
    /// for cell data sources, series header style, additional text, group info, arguments, barcode
    /// style and image list. Within a pair, the name and the type at the same index describe one
    /// property. The lists are instance state, so each ExportGyr fills its own on first use and
    /// keeps them for its lifetime.
    /// </summary>
    public class ExportGyr : IDisposable
    {
        /// <summary>
        /// Names of the CellDataSource properties that are written and read. The getter below fills
        /// this list together with lstPropertyType_CellDataSource.
        /// </summary>
        List<string> lstPropertyName_CellDataSource;
        public List<string> LstPropertyName_CellDataSource
        {
            get
            {
                // The first read fills both lists, so index 1 ('DataSource') pairs with
                // System.Object. That Object entry sends the value down the data-table branch when
                // saving and loading, instead of to a type converter.
                if (lstPropertyName_CellDataSource.Count == 0)
                {
                    lstPropertyName_CellDataSource.Add("Name");
                    lstPropertyName_CellDataSource.Add("DataSource");
                    lstPropertyName_CellDataSource.Add("DataMember");
                    lstPropertyName_CellDataSource.Add("DataField");
                    lstPropertyName_CellDataSource.Add("AlignmentStringFormat");

                    lstPropertyType_CellDataSource.Add(typeof(System.String));
                    lstPropertyType_CellDataSource.Add(typeof(System.Object));
                    lstPropertyType_CellDataSource.Add(typeof(System.String));
                    lstPropertyType_CellDataSource.Add(typeof(System.String));
                    lstPropertyType_CellDataSource.Add(typeof(System.String));
                }

                return lstPropertyName_CellDataSource;
            }
        }

        List<Type> lstPropertyType_CellDataSource;
        /// <summary>
        /// Returns the list as it is. It stays empty until LstPropertyName_CellDataSource has been
        /// read once, so callers index the name list before this one, as the loops below do.
        /// </summary>
        public List<Type> LstPropertyType_CellDataSource
        {
            get
            {
                return lstPropertyType_CellDataSource;
            }
        }

        List<string> lstPropertyName_SeriesHeaderStyle;
        public List<string> LstPropertyName_SeriesHeaderStyle
        {
            get
            {
                // Seven names, paired with four Color types, one Single and two Int32. Every one
                // of these types has a converter in SaveasGyrFile_CreateTypeConverter, so none of
                // them needs a special branch when saving or loading.
                if (lstPropertyName_SeriesHeaderStyle.Count == 0)
                {
                    lstPropertyName_SeriesHeaderStyle.Add("ForeColor");
                    lstPropertyName_SeriesHeaderStyle.Add("BackColor");
                    lstPropertyName_SeriesHeaderStyle.Add("LeftLineColor");
                    lstPropertyName_SeriesHeaderStyle.Add("RightLineColor");
                    lstPropertyName_SeriesHeaderStyle.Add("LineWidth");
                    lstPropertyName_SeriesHeaderStyle.Add("Height");
                    lstPropertyName_SeriesHeaderStyle.Add("Width");

                    lstPropertyType_SeriesHeaderStyle.Add(typeof(System.Drawing.Color));
                    lstPropertyType_SeriesHeaderStyle.Add(typeof(System.Drawing.Color));
                    lstPropertyType_SeriesHeaderStyle.Add(typeof(System.Drawing.Color));
                    lstPropertyType_SeriesHeaderStyle.Add(typeof(System.Drawing.Color));
                    lstPropertyType_SeriesHeaderStyle.Add(typeof(System.Single));
                    lstPropertyType_SeriesHeaderStyle.Add(typeof(System.Int32));
                    lstPropertyType_SeriesHeaderStyle.Add(typeof(System.Int32));
                }

                return lstPropertyName_SeriesHeaderStyle;
            }
        }

        List<Type> lstPropertyType_SeriesHeaderStyle;
        /// <summary>
        /// Empty until LstPropertyName_SeriesHeaderStyle has been read; the style writer and reader
        /// both read the name list first.
        /// </summary>
        public List<Type> LstPropertyType_SeriesHeaderStyle
        {
            get
            {
                return lstPropertyType_SeriesHeaderStyle;
            }
        }

        List<string> lstPropertyName_AdditionalText;
        public List<string> LstPropertyName_AdditionalText
        {
            get
            {
                // Font and Color use FontConverter and ColorConverter. Position is typed as
                // TextPosition: the converter factory handles it through its enum branch when it
                // is an enum, and throws for any other type.
                if (lstPropertyName_AdditionalText.Count == 0)
                {
                    lstPropertyName_AdditionalText.Add("Text");
                    lstPropertyName_AdditionalText.Add("Font");
                    lstPropertyName_AdditionalText.Add("Color");
                    lstPropertyName_AdditionalText.Add("Position");
                    lstPropertyName_AdditionalText.Add("OffsetX");
                    lstPropertyName_AdditionalText.Add("OffsetY");

                    lstPropertyType_AdditionalText.Add(typeof(System.String));
                    lstPropertyType_AdditionalText.Add(typeof(System.Drawing.Font));
                    lstPropertyType_AdditionalText.Add(typeof(System.Drawing.Color));
                    lstPropertyType_AdditionalText.Add(typeof(TextPosition));
                    lstPropertyType_AdditionalText.Add(typeof(System.Int32));
                    lstPropertyType_AdditionalText.Add(typeof(System.Int32));
                }

                return lstPropertyName_AdditionalText;
            }
        }

        List<Type> lstPropertyType_AdditionalText;
        /// <summary>
        /// Empty until LstPropertyName_AdditionalText has been read.
        /// </summary>
        public List<Type> LstPropertyType_AdditionalText
        {
            get
            {
                return lstPropertyType_AdditionalText;
            }
        }

        List<string> lstPropertyName_GroupInfo;
        public List<string> LstPropertyName_GroupInfo
        {
            get
            {
                // After the first read both lists hold eight entries: the first five pairs, then
                // the three appended pairs. So index 5 ('GroupExpression') pairs with String, and
                // indices 6 and 7 pair with Boolean.
                if (lstPropertyName_GroupInfo.Count == 0)
                {
                    lstPropertyName_GroupInfo.Add("Name");
                    lstPropertyName_GroupInfo.Add("CaptionText");
                    lstPropertyName_GroupInfo.Add("SortOrder");
                    lstPropertyName_GroupInfo.Add("NewSectionOnChange");
                    lstPropertyName_GroupInfo.Add("ShowCount");

                    lstPropertyType_GroupInfo.Add(typeof(System.String));
                    lstPropertyType_GroupInfo.Add(typeof(System.String));
                    lstPropertyType_GroupInfo.Add(typeof(System.Windows.Forms.SortOrder));
                    lstPropertyType_GroupInfo.Add(typeof(Boolean));
                    lstPropertyType_GroupInfo.Add(typeof(Boolean));

                    // The GroupInfo properties of this version that the names above miss.
                    lstPropertyName_GroupInfo.Add("GroupExpression");
                    lstPropertyName_GroupInfo.Add("IncludeGroupHeader");
                    lstPropertyName_GroupInfo.Add("IncludeGroupFooter");

                    lstPropertyType_GroupInfo.Add(typeof(System.String));
                    lstPropertyType_GroupInfo.Add(typeof(Boolean));
                    lstPropertyType_GroupInfo.Add(typeof(Boolean));
                }

                return lstPropertyName_GroupInfo;
            }
        }

        /// <summary>
        /// Types for LstPropertyName_GroupInfo. SortOrder is the Windows Forms enum, and the
        /// flags are Boolean.
        /// </summary>
        List<Type> lstPropertyType_GroupInfo;
        /// <summary>
        /// Empty until LstPropertyName_GroupInfo has been read; SaveasGyrFile_GroupInfo and
        /// OpenGyrFile_GroupInfoCollection both index the name list first.
        /// </summary>
        public List<Type> LstPropertyType_GroupInfo
        {
            get
            {
                return lstPropertyType_GroupInfo;
            }
        }

        List<string> lstPropertyName_Arguments;
        public List<string> LstPropertyName_Arguments
        {
            get
            {
                // Two pairs. Type is typed as ArgumentsType, which reaches the enum branch of the
                // converter factory only when ArgumentsType is an enum.
                if (lstPropertyName_Arguments.Count == 0)
                {
                    lstPropertyName_Arguments.Add("Name");
                    lstPropertyName_Arguments.Add("Type");

                    lstPropertyType_Arguments.Add(typeof(System.String));
                    lstPropertyType_Arguments.Add(typeof(ArgumentsType));
                }

                return lstPropertyName_Arguments;
            }
        }

        List<Type> lstPropertyType_Arguments;
        /// <summary>
        /// Empty until LstPropertyName_Arguments has been read.
        /// </summary>
        public List<Type> LstPropertyType_Arguments
        {
            get
            {
                return lstPropertyType_Arguments;
            }
        }

        List<string> lstPropertyName_BarcodeStyle;
        public List<string> LstPropertyName_BarcodeStyle
        {
            get
            {
                // Background and BarColor are listed as Boolean, so their values pass through
                // BooleanConverter as 'True' or 'False'. LabelPositions and AlignmentPositions go
                // through the enum branch of the factory.
                if (lstPropertyName_BarcodeStyle.Count == 0)
                {
                    lstPropertyName_BarcodeStyle.Add("Background");
                    lstPropertyName_BarcodeStyle.Add("BarColor");
                    lstPropertyName_BarcodeStyle.Add("LabelPosition");
                    lstPropertyName_BarcodeStyle.Add("AlignmentPosition");
                    lstPropertyName_BarcodeStyle.Add("IncludeLabel");

                    lstPropertyType_BarcodeStyle.Add(typeof(System.Boolean));
                    lstPropertyType_BarcodeStyle.Add(typeof(System.Boolean));
                    lstPropertyType_BarcodeStyle.Add(typeof(LabelPositions));
                    lstPropertyType_BarcodeStyle.Add(typeof(AlignmentPositions));
                    lstPropertyType_BarcodeStyle.Add(typeof(System.Boolean));
                }

                return lstPropertyName_BarcodeStyle;
            }
        }

        List<Type> lstPropertyType_BarcodeStyle;
        /// <summary>
        /// Empty until LstPropertyName_BarcodeStyle has been read.
        /// </summary>
        public List<Type> LstPropertyType_BarcodeStyle
        {
            get
            {
                return lstPropertyType_BarcodeStyle;
            }
        }

        List<string> lstPropertyName_ImageList;
        public List<string> LstPropertyName_ImageList
        {
            get
            {
                // Tag is paired with System.Object. SaveasGyrFile_ImageList writes it with
                // ToString and OpenGyrFile_ImageList sets it back as raw text, so a tag that is
                // not a string comes back in its string form. The images themselves are not in
                // these lists; they are written as separate Image elements.
                if (lstPropertyName_ImageList.Count == 0)
                {
                    lstPropertyName_ImageList.Add("ColorDepth");
                    lstPropertyName_ImageList.Add("ImageSize");
                    lstPropertyName_ImageList.Add("Tag");
                    lstPropertyName_ImageList.Add("TransparentColor");

                    lstPropertyType_ImageList.Add(typeof(System.Windows.Forms.ColorDepth));
                    lstPropertyType_ImageList.Add(typeof(System.Drawing.Size));
                    lstPropertyType_ImageList.Add(typeof(System.Object));
                    lstPropertyType_ImageList.Add(typeof(System.Drawing.Color));
                }

                return lstPropertyName_ImageList;
            }
        }

        List<Type> lstPropertyType_ImageList;
        /// <summary>
        /// Empty until LstPropertyName_ImageList has been read.
        /// </summary>
        public List<Type> LstPropertyType_ImageList
        {
            get
            {
                return lstPropertyType_ImageList;
            }
        }

        List<string> lstPropertyName_Cell;
        public List<string> LstPropertyName_Cell
        {
            get
            {
                // Unlike most pairs, both Cell getters call the builder when their own list is
                // empty. The builder fills both lists at once, so whichever getter runs first
                // fills the pair, and the other getter then finds its list already filled.
                if (lstPropertyName_Cell.Count == 0)
                {
                    CreateLstPropertyCell();  
                }

                return lstPropertyName_Cell;
            }
        }

        List<Type> lstPropertyType_Cell;
        public List<Type> LstPropertyType_Cell
        {
            get
            {
                if (lstPropertyType_Cell.Count == 0)
                {
                    CreateLstPropertyCell();
                }

                return lstPropertyType_Cell;
            }
        }

        List<string> lstPropertyName_Column;
        public List<string> LstPropertyName_Column
        {
            get
            {
                // Twelve entries after the first read: eight pairs, then four appended pairs.
                // ValueType and CellValueType both use the ColumnValueType converter path, Width
                // is Int32 and SortOrder is the Windows Forms enum.
                if (lstPropertyName_Column.Count == 0)
                {
                    lstPropertyName_Column.Add("HeaderText");
                    lstPropertyName_Column.Add("Visible");
                    lstPropertyName_Column.Add("ReadOnly");
                    lstPropertyName_Column.Add("Width");
                    lstPropertyName_Column.Add("SortOrder");
                    lstPropertyName_Column.Add("ValueType");
                    lstPropertyName_Column.Add("DesignMarker");
                    lstPropertyName_Column.Add("IndexMarker");

                    lstPropertyType_Column.Add(typeof(System.String));
                    lstPropertyType_Column.Add(typeof(System.Boolean));
                    lstPropertyType_Column.Add(typeof(System.Boolean));
                    lstPropertyType_Column.Add(typeof(System.Int32));
                    lstPropertyType_Column.Add(typeof(System.Windows.Forms.SortOrder));
                    lstPropertyType_Column.Add(typeof(ColumnValueType));
                    lstPropertyType_Column.Add(typeof(System.Boolean));
                    lstPropertyType_Column.Add(typeof(System.Boolean));

                    // The Column properties of this version that the names above miss.
                    lstPropertyName_Column.Add("ColumnName");
                    lstPropertyName_Column.Add("CellValueType");
                    lstPropertyName_Column.Add("Resizable");
                    lstPropertyName_Column.Add("Fixed");

                    lstPropertyType_Column.Add(typeof(System.String));
                    lstPropertyType_Column.Add(typeof(ColumnValueType));
                    lstPropertyType_Column.Add(typeof(System.Boolean));
                    lstPropertyType_Column.Add(typeof(System.Boolean));
                }

                return lstPropertyName_Column;
            }
        }

        List<Type> lstPropertyType_Column;
        /// <summary>
        /// Empty until LstPropertyName_Column has been read; the column writer and reader both
        /// index the name list first.
        /// </summary>
        public List<Type> LstPropertyType_Column
        {
            get
            {
                return lstPropertyType_Column;
            }
        }

        List<string> lstPropertyName_Row;
        public List<string> LstPropertyName_Row
        {
            get
            {
                // Eleven entries after the first read. 'Cells' (a CellCollection) and
                // 'DataRowIndex' are handled by name in SaveasGyrFile_Row and
                // OpenGyrFile_RowCollection rather than by a converter. The remaining types are
                // Boolean, Int32, String and CheckState, all of which the factory supports.
                if (lstPropertyName_Row.Count == 0)
                {
                    lstPropertyName_Row.Add("Visible");
                    lstPropertyName_Row.Add("ReadOnly");
                    lstPropertyName_Row.Add("Height");
                    lstPropertyName_Row.Add("Cells");
                    lstPropertyName_Row.Add("HeaderRowIndex");
                    lstPropertyName_Row.Add("CheckState");
                    lstPropertyName_Row.Add("TitleRowIndex");
                    lstPropertyName_Row.Add("DataRowIndex");
                    lstPropertyName_Row.Add("DesignTag");

                    lstPropertyType_Row.Add(typeof(System.Boolean));
                    lstPropertyType_Row.Add(typeof(System.Boolean));
                    lstPropertyType_Row.Add(typeof(System.Int32));
                    lstPropertyType_Row.Add(typeof(CellCollection));
                    lstPropertyType_Row.Add(typeof(System.String));
                    lstPropertyType_Row.Add(typeof(System.Windows.Forms.CheckState));
                    lstPropertyType_Row.Add(typeof(System.Int32));
                    lstPropertyType_Row.Add(typeof(System.Int32));
                    lstPropertyType_Row.Add(typeof(System.String));

                    lstPropertyName_Row.Add("Resizable");
                    lstPropertyName_Row.Add("GroupName");
                    lstPropertyType_Row.Add(typeof(System.Boolean));
                    lstPropertyType_Row.Add(typeof(System.String));
                }

                return lstPropertyName_Row;
            }
        }

        List<Type> lstPropertyType_Row;
        public List<Type> LstPropertyType_Row
        {
            get
            {
                // Empty until LstPropertyName_Row has been read.
                return lstPropertyType_Row;
            }
        }

        List<string> lstPropertyName_Rpt;
        public List<string> LstPropertyName_Rpt
        {
            get
            {
                // Both report getters go through CreateLstPropertyRpt, which returns at once if
                // the name list is already filled, so either getter may be read first.
                if (lstPropertyName_Rpt.Count == 0)
                {
                    CreateLstPropertyRpt();
                }

                return lstPropertyName_Rpt;
            }
        }

        List<Type> lstPropertyType_Rpt;
        public List<Type> LstPropertyType_Rpt
        {
            get
            {
                if (lstPropertyType_Rpt.Count == 0)
                {
                    CreateLstPropertyRpt();
                }

                return lstPropertyType_Rpt;
            }
        }
        
        /// <summary>
        /// Creates every list empty. Nothing is filled until a name getter (or, for Cell and Rpt,
        /// either getter) is first read.
        /// </summary>
        public ExportGyr()
        {
            lstPropertyName_CellDataSource = new List<String>();
            lstPropertyType_CellDataSource = new List<Type>();

            lstPropertyName_SeriesHeaderStyle = new List<String>();
            lstPropertyType_SeriesHeaderStyle = new List<Type>();

            lstPropertyName_AdditionalText = new List<String>();
            lstPropertyType_AdditionalText = new List<Type>();

            lstPropertyName_GroupInfo = new List<String>();
            lstPropertyType_GroupInfo = new List<Type>();

            lstPropertyName_Arguments = new List<string>();
            lstPropertyType_Arguments = new List<Type>();
        
            lstPropertyName_BarcodeStyle = new List<string>();
            lstPropertyType_BarcodeStyle = new List<Type>();

            lstPropertyName_ImageList = new List<String>();
            lstPropertyType_ImageList = new List<Type>();

            lstPropertyName_Cell = new List<string>();
            lstPropertyType_Cell = new List<Type>();

            lstPropertyName_Column = new List<string>();
            lstPropertyType_Column = new List<Type>();

            lstPropertyName_Row = new List<string>();
            lstPropertyType_Row = new List<Type>();

            lstPropertyName_Rpt = new List<string>();
            lstPropertyType_Rpt = new List<Type>();
        }

        /// <summary>
        /// Standard dispose pattern. The shown fields are plain lists, so Dispose(bool) has nothing
        /// to release and is left for derived classes to override.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(Boolean disposing)
        {
        }

        /// <summary>
        /// Builds the report's name and type lists: 96 names, then 96 types in the same order, then
        /// six page-setting pairs, 102 pairs in all. A type at the wrong index would send that name
        /// down the wrong branch when saving and loading. For example, index 52 'DataSource' must
        /// stay System.Object to reach the data-table branch.
        /// </summary>
        private void CreateLstPropertyRpt()
        {
            // This guard stops a second call from appending a duplicate set. IndexOf would still
            // find the first copy, but the lists would double in length and SaveasGyrFile would
            // write every property twice.
            if (lstPropertyName_Rpt.Count > 0)
            {
                return;
            }

            lstPropertyName_Rpt.Add("Rows");
            lstPropertyName_Rpt.Add("Columns");
            lstPropertyName_Rpt.Add("TitleRows");
            lstPropertyName_Rpt.Add("HeaderRows");
            lstPropertyName_Rpt.Add("DetailRows");
            lstPropertyName_Rpt.Add("SummaryRows");
            lstPropertyName_Rpt.Add("FooterRows");
            lstPropertyName_Rpt.Add("Font");
            lstPropertyName_Rpt.Add("Name");
            lstPropertyName_Rpt.Add("BackColor");
            lstPropertyName_Rpt.Add("Enabled");
            lstPropertyName_Rpt.Add("BorderColor");
            lstPropertyName_Rpt.Add("StatusBarTextForeColor");
            lstPropertyName_Rpt.Add("StatusBarTextBackColor");
            lstPropertyName_Rpt.Add("StatusBarRePrintVisibility");
            lstPropertyName_Rpt.Add("StatusBarInformationBackColor");
            lstPropertyName_Rpt.Add("StatusBarInformationTextBackColor");
            lstPropertyName_Rpt.Add("ShowGroupSummary");
            lstPropertyName_Rpt.Add("FormatForeColor");
            lstPropertyName_Rpt.Add("FormatBackColor");
            lstPropertyName_Rpt.Add("DisplayGroupInformation");
            lstPropertyName_Rpt.Add("TitleRowCellTextWrapping");
            lstPropertyName_Rpt.Add("HeaderRowCellTextWrapping");
            lstPropertyName_Rpt.Add("DetailRowCellTextWrapping");
            lstPropertyName_Rpt.Add("ExtraBlankRows");
            lstPropertyName_Rpt.Add("FooterRowCellTextWrapping");
            lstPropertyName_Rpt.Add("StatusBarPrintInformationVisibility");
            lstPropertyName_Rpt.Add("FormatBackColor2");
            lstPropertyName_Rpt.Add("AlignmentFormatForeColor");
            lstPropertyName_Rpt.Add("AlignmentFormatBackColor");
            lstPropertyName_Rpt.Add("AlignmentFormatBackColor2");
            lstPropertyName_Rpt.Add("SeriesHeaderStyle");
            lstPropertyName_Rpt.Add("FillDetailRow");
            lstPropertyName_Rpt.Add("PrintAdditionalTextVisibility");
            lstPropertyName_Rpt.Add("RowNumberVisibility");
            lstPropertyName_Rpt.Add("AlignmentFormat");
            lstPropertyName_Rpt.Add("IsRightDown");
            lstPropertyName_Rpt.Add("IsFullCell");
            lstPropertyName_Rpt.Add("ReportFileName");
            lstPropertyName_Rpt.Add("LandSpaceMargin");
            lstPropertyName_Rpt.Add("PageMarks");
            lstPropertyName_Rpt.Add("PrintMargins");
            lstPropertyName_Rpt.Add("PageHighLinePrint");
            lstPropertyName_Rpt.Add("PageHighLineInterval");
            lstPropertyName_Rpt.Add("PrintAdditionalText");
            lstPropertyName_Rpt.Add("PrintCurrentPageRows");
            lstPropertyName_Rpt.Add("PrintPageInformation");
            lstPropertyName_Rpt.Add("UntranslatedError");
            lstPropertyName_Rpt.Add("EnteringError");
            lstPropertyName_Rpt.Add("LineNumber");
            lstPropertyName_Rpt.Add("ProgressInfo");
            lstPropertyName_Rpt.Add("DataMember");
            lstPropertyName_Rpt.Add("DataSource");
            lstPropertyName_Rpt.Add("EmptyDataContent");
            lstPropertyName_Rpt.Add("CellDataSource");
            lstPropertyName_Rpt.Add("RetrieveArguments");
            lstPropertyName_Rpt.Add("DemoDataMember");
            lstPropertyName_Rpt.Add("DesignReportFile");
            lstPropertyName_Rpt.Add("ExceptDataSourceColumnNames");
            lstPropertyName_Rpt.Add("WordTransform");
            lstPropertyName_Rpt.Add("TurnOverCharacters");
            lstPropertyName_Rpt.Add("DetailRowCreateType");
            lstPropertyName_Rpt.Add("SelectionMode");
            lstPropertyName_Rpt.Add("EnableCellsContextMenuStrip");
            lstPropertyName_Rpt.Add("EnabledResizingRow");
            lstPropertyName_Rpt.Add("EnableVerses");
            lstPropertyName_Rpt.Add("EnabledContextMenuSortRows");
            lstPropertyName_Rpt.Add("SeriesType");
            lstPropertyName_Rpt.Add("HKSelectType");
            lstPropertyName_Rpt.Add("GroupHeaderRows");
            lstPropertyName_Rpt.Add("GroupFooterRows");
            lstPropertyName_Rpt.Add("GroupInfos");
            lstPropertyName_Rpt.Add("CalculateCurrentPageRows");
            lstPropertyName_Rpt.Add("GroupSummaryVisibility");
            lstPropertyName_Rpt.Add("RowNumberHeaderText");
            lstPropertyName_Rpt.Add("VisibleRowNumberHeaderText");
            lstPropertyName_Rpt.Add("CellValueChanged");
            lstPropertyName_Rpt.Add("CellBorderStyle");
            lstPropertyName_Rpt.Add("FooterCellBorderStyle");
            lstPropertyName_Rpt.Add("CellTemplate");
            lstPropertyName_Rpt.Add("Tag");
            lstPropertyName_Rpt.Add("Text");
            lstPropertyName_Rpt.Add("FormatFontWidth");
            lstPropertyName_Rpt.Add("BarcodeStyle");
            lstPropertyName_Rpt.Add("GroupStyle");
            lstPropertyName_Rpt.Add("BarcodeVisibility");
            lstPropertyName_Rpt.Add("ImageList");
            lstPropertyName_Rpt.Add("VisibleRowNumberHeaderTextWidth");
            lstPropertyName_Rpt.Add("VisibleCheckBoxWidth");
            lstPropertyName_Rpt.Add("VisibleMarkerWidth");
            lstPropertyName_Rpt.Add("VisibleIndexMarkerWidth");
            lstPropertyName_Rpt.Add("IsLoadDetailRowsInitialize");
            lstPropertyName_Rpt.Add("IsLoadDetailRowsDataBase");
            lstPropertyName_Rpt.Add("MarkerIndex");
            lstPropertyName_Rpt.Add("IndexMarkerIndex");
            lstPropertyName_Rpt.Add("RowNumberIndex");

            // The types follow the same order as the names above. Index 0 'Rows' and indices 2 to
            // 6 ('TitleRows' to 'FooterRows') are RowCollection, which SaveasGyrFile splits by
            // name. Index 7 'Font' uses FontConverter.
            lstPropertyType_Rpt.Add(typeof(RowCollection));
            lstPropertyType_Rpt.Add(typeof(ColumnCollection));
            lstPropertyType_Rpt.Add(typeof(RowCollection));
            lstPropertyType_Rpt.Add(typeof(RowCollection));
            lstPropertyType_Rpt.Add(typeof(RowCollection));
            lstPropertyType_Rpt.Add(typeof(RowCollection));
            lstPropertyType_Rpt.Add(typeof(RowCollection));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Font));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Int32));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Color));
            // Index 31 pairs this type with the name 'SeriesHeaderStyle', which sends it to the
            // nested-style writer and reader.
            lstPropertyType_Rpt.Add(typeof(SeriesHeaderStyle));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            // Index 41 pairs Margins with 'PrintMargins' and uses MarginsConverter. Two places
            // later, 'PageHighLineInterval' is Int16 and uses Int16Converter.
            lstPropertyType_Rpt.Add(typeof(System.Drawing.Printing.Margins));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Int16));
            lstPropertyType_Rpt.Add(typeof(AdditionalTextCollection));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.Int32));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.Object));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(CellDataSourceCollection));
            lstPropertyType_Rpt.Add(typeof(ArgumentsCollection));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(DetailRowCreateType));
            lstPropertyType_Rpt.Add(typeof(ReportSelectionMode));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(HKSelectType));
            lstPropertyType_Rpt.Add(typeof(RowCollection));
            lstPropertyType_Rpt.Add(typeof(RowCollection));
            // Index 71 pairs with 'GroupInfos'. SaveasGyrFile and OpenGyrFile compare with
            // typeof(Collection<GroupInfo>) to find its branch, so this entry must be exactly that
            // type.
            lstPropertyType_Rpt.Add(typeof(Collection<GroupInfo>));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            // Index 79 pairs Cell with 'CellTemplate', which is saved as a nested Cell element.
            // OpenGyrFile_RowCollection copies this template for rows whose saved cells have no
            // text.
            lstPropertyType_Rpt.Add(typeof(Cell));
            lstPropertyType_Rpt.Add(typeof(System.Object));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.Int32));
            lstPropertyType_Rpt.Add(typeof(BarcodeStyle));
            lstPropertyType_Rpt.Add(typeof(GroupStyle));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            // Index 86 pairs with 'ImageList', whose images are saved as Base64 text.
            lstPropertyType_Rpt.Add(typeof(System.Windows.Forms.ImageList));
            lstPropertyType_Rpt.Add(typeof(System.Int32));
            lstPropertyType_Rpt.Add(typeof(System.Int32));
            lstPropertyType_Rpt.Add(typeof(System.Int32));
            lstPropertyType_Rpt.Add(typeof(System.Int32));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Int32));
            lstPropertyType_Rpt.Add(typeof(System.Int32));
            lstPropertyType_Rpt.Add(typeof(System.Int32));

            // The page settings of this version, which the names above miss.
            lstPropertyName_Rpt.Add("PrintLandscape");
            lstPropertyName_Rpt.Add("PrintPaperName");
            lstPropertyName_Rpt.Add("PrintFixedRowCount");
            lstPropertyName_Rpt.Add("PrintAutoColumnWidth");
            lstPropertyName_Rpt.Add("PrintCellBackColor");
            lstPropertyName_Rpt.Add("PrintCellBorder");

            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.String));
            lstPropertyType_Rpt.Add(typeof(System.Int32));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
            lstPropertyType_Rpt.Add(typeof(System.Boolean));
        }

        /// <summary>
        /// Fills the cell name and type lists together: ValueType first, then 32 names followed by
        /// their 32 types, then 13 more pairs, 46 pairs in all. 'ValueType' is not read by
        /// reflection. The cell writer skips it in its loop and writes it after Value, and the
        /// readers use it to choose the type that the Value text is converted to.
        /// </summary>
        private void CreateLstPropertyCell()
        {
            // Adding this name and its type together puts ValueType at index 0 in both lists
            // before the batch below, which keeps the later indices aligned.
            lstPropertyName_Cell.Add("ValueType");
            lstPropertyType_Cell.Add(typeof(System.String));

            lstPropertyName_Cell.Add("Value");
            lstPropertyName_Cell.Add("ToolTipText");
            lstPropertyName_Cell.Add("Tag");
            lstPropertyName_Cell.Add("ContextMenuText");
            lstPropertyName_Cell.Add("Format");
            lstPropertyName_Cell.Add("Visible");
            lstPropertyName_Cell.Add("ReadOnly");
            lstPropertyName_Cell.Add("EditType");
            lstPropertyName_Cell.Add("BackColor");
            lstPropertyName_Cell.Add("ForeColor");
            lstPropertyName_Cell.Add("Font");
            lstPropertyName_Cell.Add("Alignment");
            lstPropertyName_Cell.Add("HeadAlignment");
            lstPropertyName_Cell.Add("BorderStyle");
            lstPropertyName_Cell.Add("BorderColor");
            lstPropertyName_Cell.Add("BorderWidth");
            lstPropertyName_Cell.Add("DrawMode");
            lstPropertyName_Cell.Add("EncodingType");
            lstPropertyName_Cell.Add("TextFormat");
            lstPropertyName_Cell.Add("ImageFillMode");
            lstPropertyName_Cell.Add("Name");
            lstPropertyName_Cell.Add("Title");
            lstPropertyName_Cell.Add("ColumnSpan");
            lstPropertyName_Cell.Add("RowSpan");
            lstPropertyName_Cell.Add("LeftLineWidth");
            lstPropertyName_Cell.Add("RightLineWidth");
            lstPropertyName_Cell.Add("BottomLineWidth");
            lstPropertyName_Cell.Add("LeftLineColor");
            lstPropertyName_Cell.Add("RightLineColor");
            lstPropertyName_Cell.Add("TopLineColor");
            lstPropertyName_Cell.Add("BottomLineColor");
            lstPropertyName_Cell.Add("LineWidth");

            // Types for the 32 names above, in the same order. Value (index 1) and Tag (index 3)
            // are System.Object, which the cell writer and readers handle as text instead of
            // converting. EditType (index 8) is System.Type and is stored by its full name.
            lstPropertyType_Cell.Add(typeof(System.Object));
            lstPropertyType_Cell.Add(typeof(System.String));
            lstPropertyType_Cell.Add(typeof(System.Object));
            lstPropertyType_Cell.Add(typeof(System.String));
            lstPropertyType_Cell.Add(typeof(System.String));
            lstPropertyType_Cell.Add(typeof(System.Boolean));
            lstPropertyType_Cell.Add(typeof(System.Boolean));
            lstPropertyType_Cell.Add(typeof(System.Type));
            lstPropertyType_Cell.Add(typeof(System.Drawing.Color));
            lstPropertyType_Cell.Add(typeof(System.Drawing.Color));
            lstPropertyType_Cell.Add(typeof(System.Drawing.Font));
            lstPropertyType_Cell.Add(typeof(System.Drawing.StringAlignment));
            lstPropertyType_Cell.Add(typeof(System.Drawing.StringAlignment));
            lstPropertyType_Cell.Add(typeof(CellBorderStyle));
            lstPropertyType_Cell.Add(typeof(System.Drawing.Color));
            lstPropertyType_Cell.Add(typeof(System.Int32));
            lstPropertyType_Cell.Add(typeof(CellDrawMode));
            lstPropertyType_Cell.Add(typeof(TYPE));
            lstPropertyType_Cell.Add(typeof(TextFormat));
            lstPropertyType_Cell.Add(typeof(ImageFillMode));
            lstPropertyType_Cell.Add(typeof(System.String));
            lstPropertyType_Cell.Add(typeof(System.String));
            lstPropertyType_Cell.Add(typeof(System.Int32));
            lstPropertyType_Cell.Add(typeof(System.Int32));
            lstPropertyType_Cell.Add(typeof(System.Int32));
            lstPropertyType_Cell.Add(typeof(System.Int32));
            lstPropertyType_Cell.Add(typeof(System.Int32));
            lstPropertyType_Cell.Add(typeof(System.Drawing.Color));
            lstPropertyType_Cell.Add(typeof(System.Drawing.Color));
            lstPropertyType_Cell.Add(typeof(System.Drawing.Color));
            lstPropertyType_Cell.Add(typeof(System.Drawing.Color));
            lstPropertyType_Cell.Add(typeof(System.Single));

            // The names above are partly another version's; these are the Cell properties a
            // template needs that none of them covers (binding, formula, format, drawing, merges).
            lstPropertyName_Cell.Add("DataField");
            lstPropertyName_Cell.Add("FormulaExpression");
            lstPropertyName_Cell.Add("FormatString");
            lstPropertyName_Cell.Add("LineAlignment");
            lstPropertyName_Cell.Add("CellDrawMode");
            lstPropertyName_Cell.Add("BarcodeEncoding");
            lstPropertyName_Cell.Add("DataSourceName");
            lstPropertyName_Cell.Add("IsPrint");
            lstPropertyName_Cell.Add("IsMerge");
            lstPropertyName_Cell.Add("MergeStartRowIndexDiffer");
            lstPropertyName_Cell.Add("MergeEndRowIndexDiffer");
            lstPropertyName_Cell.Add("MergeStartColumnIndexDiffer");
            lstPropertyName_Cell.Add("MergeEndColumnIndexDiffer");

            lstPropertyType_Cell.Add(typeof(System.String));
            lstPropertyType_Cell.Add(typeof(System.String));
            lstPropertyType_Cell.Add(typeof(System.String));
            lstPropertyType_Cell.Add(typeof(System.Drawing.StringAlignment));
            lstPropertyType_Cell.Add(typeof(CellDrawMode));
            lstPropertyType_Cell.Add(typeof(TYPE));
            lstPropertyType_Cell.Add(typeof(System.String));
            lstPropertyType_Cell.Add(typeof(System.Boolean));
            lstPropertyType_Cell.Add(typeof(System.Boolean));
            lstPropertyType_Cell.Add(typeof(System.Int32));
            lstPropertyType_Cell.Add(typeof(System.Int32));
            lstPropertyType_Cell.Add(typeof(System.Int32));
            lstPropertyType_Cell.Add(typeof(System.Int32));
        }
        
        /// <summary>
        /// Builds C# source text from the public properties of Report. The text starts with a block
        /// of 'using' lines naming each distinct property type once, followed by numbered lines and
        /// Add calls for the names and then for the types. Properties come in the order reflection
        /// returns them. Four names are skipped, and properties with a getter but no setter are
        /// left out unless they are named in the collection list below.
        /// </summary>
        public string CreatePropertiesCode_Rpt()
        {
            PropertyInfo[] props = typeof(Report).GetProperties();
            List<string> lstPropertyType = new List<string>();
            string strPropertiesName = string.Empty;
            string strPropertiesValueInitialize = string.Empty;
            string propertyTypeCode = string.Empty;
            int i = 0;
            bool isAutoText = false;
            foreach (PropertyInfo x in props)
            {
                if (x.Name == "DesignMode" || x.Name == "ExportOtherColumns" || x.Name == "PrintExportFilePath" ||
                    x.Name == "AllPrintingButton")
                {
                    continue;
                }

                // Once this property is reached, isAutoText stays true for the rest of the loop.
                // So this property and every property reflection returns after it are left out of
                // the output.
                if (x.Name == "AscendingSortBitmap_Rightward")
                {
                    isAutoText = true;
                }
                
                bool _getReadOnly = false;
                bool _setOnly = false;
                
                // A public getter with no public setter marks the property as get-only. The test
                // below skips such properties unless their name is in its list.
                if ((x.GetGetMethod() != null) && (x.GetSetMethod() == null))
                {
                    _getReadOnly = true;
                }

                if ((x.GetGetMethod() == null) && (x.GetSetMethod() != null))
                {
                    _setOnly = false;
                }

                // Collection properties such as Rows, Columns and GroupInfos are accepted even
                // when they are get-only. The save and load code fills them item by item rather
                // than assigning them.
                if (((_getReadOnly == false) && (_setOnly == false)) ||
                    (x.Name == "Columns") || (x.Name == "TitleRows") || (x.Name == "HeaderRows") ||
                    (x.Name == "DetailRows") || (x.Name == "SummaryRows") || (x.Name == "FooterRows") ||
                    (x.Name == "GroupHeaderRows") || (x.Name == "GroupFooterRows") || (x.Name == "Rows") ||
                    (x.Name == "GroupInfos") || (x.Name == "CellDataSource") ||
                    (x.Name == "PrintAdditionalText") || (x.Name == "RetrieveArguments"))
               {
                    if (!isAutoText)
                    {
                        i = i + 1;

                        // Example with i = 3 for a property named Font: this appends
                        // 'lstPropertyName_Cell[3] = System.Drawing.Font' and then
                        // 'lstPropertyName_Cell.Add("Font");'. The counter is incremented before
                        // use, so numbering starts at 1.
                        strPropertiesName +=
                            "lstPropertyName_Cell[" + i.ToString() + "] = " + x.PropertyType.ToString() + System.Environment.NewLine;
                        strPropertiesName +=
                            "lstPropertyName_Cell.Add(" + "\"" + x.Name + "\"" + ");" + System.Environment.NewLine;

                        strPropertiesValueInitialize +=
                            "lstPropertyName_Cell[" + i.ToString() + "] = " + x.Name + System.Environment.NewLine;
                        strPropertiesValueInitialize +=
                            "lstPropertyType_Cell.Add(typeof(" + x.PropertyType.ToString() + "));" + System.Environment.NewLine;

                        // A type that has already been seen adds no second 'using' line, so the
                        // header lists each property type once, in the order first seen.
                        if (!lstPropertyType.Contains(x.PropertyType.ToString()))
                        {
                            lstPropertyType.Add(x.PropertyType.ToString());

                            propertyTypeCode += "using " + x.PropertyType.ToString() + System.Environment.NewLine;
                        }
                    }
                }
            }

            // Layout of the result: '#region using', the type lines, '#endregion', a blank line,
            // the name block, two line breaks, then the type block.
            return "#region using" + System.Environment.NewLine + propertyTypeCode + "#endregion" + System.Environment.NewLine + System.Environment.NewLine + strPropertiesName + System.Environment.NewLine +
            System.Environment.NewLine + strPropertiesValueInitialize;
        }

        /// <summary>
        /// 创建实体类的Save代码的辅助函数 —— 将实体类 source 的属性 lstPropertyName, lstPropertyType, 生成 .cs 代码的字符串.
        /// </summary>
        /// <param name="type">实体类的type</param>
        /// <param name="lstPropertyName">本类型类读和可写属性名称List</param>
        /// <param name="lstPropertyType">本类型类读和可写属性类型List</param>
        /// <returns></returns>
        public string CreatePropertiesCode(Type type, string lstPropertyName, string lstPropertyType)
        {
            // Performs the same scan as CreatePropertiesCode_Rpt, but for any type and with no
            // cut-off property. The Add prefixes come from the two string arguments. For example,
            // passing 'lstPropertyName_Column' yields 'lstPropertyName_Column.Add("Width");',
            // while the numbered marker lines always read lstPropertyName_Cell[i], whatever the
            // arguments are.
            PropertyInfo[] props = type.GetProperties();
            List<string> lstPropertyType_ = new List<string>();
            string strPropertiesName = string.Empty;
            string strPropertiesValueInitialize = string.Empty;
            string propertyTypeCode = string.Empty;
            int i = 0;

            foreach (PropertyInfo x in props)
            {
                // These three property names are left out whatever type is passed in.
                if (x.Name == "EnableResizingColumn" || x.Name == "PrintingFileName" || x.Name == "PrintingIndex")
                {
                    continue;
                }

                bool _getReadOnly = false;
                bool _setOnly = false;

                if ((x.GetGetMethod() != null) && (x.GetSetMethod() == null))
                {
                    _getReadOnly = true;
                }

                if ((x.GetGetMethod() == null) && (x.GetSetMethod() != null))
                {
                    _setOnly = false;
                }

                // Row.Cells is accepted even when it is get-only, in line with
                // OpenGyrFile_RowCollection, which adds cells one by one to row.Cells.
                if (((_getReadOnly == false) && (_setOnly == false)) || ((type == typeof(Row)) && (x.Name == "Cells")))
                {
                    i = i + 1;
                    
                    strPropertiesName += "lstPropertyName_Cell[" + i.ToString() + "] = " + x.PropertyType.ToString() + System.Environment.NewLine;
                    strPropertiesName += lstPropertyName + ".Add(" + "\"" + x.Name + "\"" + ");" + System.Environment.NewLine;

                    strPropertiesValueInitialize += "lstPropertyName_Cell[" + i.ToString() + "] = " + x.Name + System.Environment.NewLine;
                    strPropertiesValueInitialize += lstPropertyType + ".Add(typeof(" + x.PropertyType.ToString() + "));" + System.Environment.NewLine;
                    
                    if (!lstPropertyType_.Contains(x.PropertyType.ToString()))
                    {
                        lstPropertyType_.Add(x.PropertyType.ToString());

                        // Unlike the report version, the type lines here carry no 'using ' prefix;
                        // only the bare type name is written.
                        propertyTypeCode += x.PropertyType.ToString() + System.Environment.NewLine;
                    }
                }
            }

            return "#region using" + System.Environment.NewLine + propertyTypeCode + "#endregion" + System.Environment.NewLine + System.Environment.NewLine + strPropertiesName + System.Environment.NewLine +
            System.Environment.NewLine + strPropertiesValueInitialize;
        }

        /// <summary>
        /// 保存为Gyr文件.
        /// </summary>
        /// <param name="source">保存的源.</param>
        /// <param name="fileName">保存路径.</param>
        public void SaveasGyrFile(ReportBase source, string fileName)
        {
            // Saves everything, including detail rows that are not loaded from the data source.
            SaveasGyrFile(source, fileName, false);
        }

        /// <summary>
        /// 保存为Gyr文件.
        /// </summary>
        /// <param name="source">保存的源.</param>
        /// <param name="fileName">保存路径.</param>
        /// <param name="isStyle">是否仅保存风格, true为仅保存风格.</param>
        public void SaveasGyrFile(ReportBase source, string fileName, bool isStyle)
        {
            // Writes an indented UTF-8 XML document: the root GscReport, a Version element, then
            // one element for each listed report property that exists on ReportBase and is not
            // null, in list order. isStyle only affects the Rows element. Exceptions from
            // reflection, serialization or the converter factory are not caught here and reach the
            // caller.
            TypeConverter sourceConvert = null;
            
            XmlTextWriter writer = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            //使用Indenting用于使XML更加格式化  
            writer.Formatting = Formatting.Indented;
            //XML开始  
            writer.WriteStartDocument();
            // The root name must stay GscReport, because OpenGyrFile only reads the children of a
            // top-level node with that name.
            writer.WriteStartElement("GscReport");                          
            // Version is written but OpenGyrFile ignores it: 'Version' is not in
            // LstPropertyName_Rpt, and unknown element names are passed over.
            writer.WriteElementString("Version", "4.1.0.0"); 

            // Properties are looked up on ReportBase, not on the runtime type of source. A name
            // that exists only on a derived class therefore gives null and is skipped below.
            Type t1 = typeof(ReportBase);
            String PropNames1;
            PropertyInfo pInfo1;
            Type reflectType;
            Object value;
            DataTable dataTable;
            String strXML2;
            // Data table for the report's own data source, taken once before the loop. The Rows
            // branch uses it to turn each detail row's stored DataRow into a row index.
            DataTable dataInitialize = Helpers.GetDataTableFromDataSource(source.DataSource, source.DataMember);
            int dataRowIndex = -1;
            // Reading LstPropertyName_Rpt in the loop condition fills the pair, so
            // LstPropertyType_Rpt[i] is valid inside the loop.
            for (int i = 0; i < LstPropertyName_Rpt.Count; i++)
            {
                PropNames1 = LstPropertyName_Rpt[i];
                pInfo1 = t1.GetProperty(PropNames1);
                if (null == pInfo1)
                {
                    continue;
                }
                reflectType = LstPropertyType_Rpt[i];
                value = t1.GetProperty(PropNames1).GetValue(source, null);

                // A null value writes nothing, so on load that property keeps whatever value
                // ClearReport left.
                if (null == value)
                {
                    continue;
                }

                // Branches are chosen by the listed type, not the runtime type of the value. The
                // Object and RowCollection branches then split further by property name.
                if (reflectType == typeof(CellDataSourceCollection))
                {
                    // An empty collection writes no element at all; Columns, below, always writes
                    // its element.
                    if (source.CellDataSource.Count > 0)
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (CellDataSource _child in source.CellDataSource)
                        {
                            SaveasGyrFile_CellDataSource(writer, _child);
                        }
                        writer.WriteEndElement();
                    }
                }
                else if (reflectType == typeof(SeriesHeaderStyle))
                {
                    // Produces
                    // <SeriesHeaderStyle><SeriesHeaderStyle>…</SeriesHeaderStyle></SeriesHeaderStyle>.
                    // The outer element is named after the property and the inner one comes from
                    // the helper, which is why the reader starts from FirstChild.
                    writer.WriteStartElement(PropNames1);
                    SaveasGyrFile_SeriesHeaderStyle(writer, value);
                    writer.WriteEndElement();
                }
                else if (reflectType == typeof(AdditionalTextCollection))
                {
                    if (source.PrintAdditionalText.Count > 0)
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (AdditionalText _child in source.PrintAdditionalText)
                        {
                            SaveasGyrFile_AdditionalText(writer, _child);
                        }
                        writer.WriteEndElement();
                    }
                }
                else if (reflectType == typeof(Collection<GroupInfo>))
                {
                    if (source.GroupInfos.Count > 0)
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (GroupInfo _child in source.GroupInfos)
                        {
                            SaveasGyrFile_GroupInfo(writer, _child);
                        }
                        writer.WriteEndElement();
                    }
                }
                else if (reflectType == typeof(ArgumentsCollection))
                {
                    if (source.RetrieveArguments.Count > 0)
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (Arguments _child in source.RetrieveArguments)
                        {
                            SaveasGyrFile_Arguments(writer, _child);
                        }
                        writer.WriteEndElement();
                    }
                }
                else if (reflectType == typeof(BarcodeStyle))
                {
                    // Same nesting as the series header style: an element named after the
                    // property, wrapping a BarcodeStyle element.
                    writer.WriteStartElement(PropNames1);
                    SaveasGyrFile_BarcodeStyle(writer, value);
                    writer.WriteEndElement();
                }
                else if (reflectType == typeof(System.Windows.Forms.ImageList))
                {
                    // Wraps an ImageList element that holds the listed properties and the Base64
                    // images.
                    writer.WriteStartElement(PropNames1);
                    SaveasGyrFile_ImageList(writer, value);
                    writer.WriteEndElement();
                }
                else if (reflectType == typeof(Cell))
                {
                    // CellTemplate is the only listed property of type Cell, so this writes
                    // <CellTemplate><Cell>…</Cell></CellTemplate>.
                    writer.WriteStartElement(PropNames1);
                    SaveasGyrFile_Cell(writer, value);
                    writer.WriteEndElement();
                }
                else if (reflectType == typeof(System.Object))
                {
                    // Tag is stored with ToString, so on load it comes back as a string whatever
                    // its original type.
                    if (PropNames1 == "Tag")
                    {
                        writer.WriteElementString(PropNames1, value.ToString());
                    }
                    // The data source is reduced to a DataTable using the report's DataMember and
                    // stored as XmlSerializer output. WriteElementString escapes that XML as
                    // element text, and OpenGyrFile reads it back through InnerText. If no table
                    // can be obtained, nothing is written.
                    if (PropNames1 == "DataSource")
                    {
                        dataTable = Helpers.GetDataTableFromDataSource(value, source.DataMember);
                        if (dataTable != null)
                        {
                            // A DataTable cannot be serialized without a table name, so an unnamed
                            // table is given 'DemoDataSource' before serialization.
                            if (string.IsNullOrEmpty(dataTable.TableName))
                            {
                                dataTable.TableName = "DemoDataSource";
                            }

                            strXML2 = Object2XML(dataTable);
                            writer.WriteElementString(PropNames1, strXML2);
                        }
                    }
                }
                else if (reflectType == typeof(ColumnCollection))
                {
                    // Every column is written, with no Count check. An empty collection gives an
                    // empty element, which OpenGyrFile skips because its text is empty.
                    writer.WriteStartElement(PropNames1);
                    foreach (Column _child in source.Columns)
                    {
                        SaveasGyrFile_Column(writer, _child);
                    }
                    writer.WriteEndElement();
                }
                else if (reflectType == typeof(RowCollection))
                {
                    // The band collections from TitleRows to GroupFooterRows are saved with data
                    // row index -1; only the Rows branch below records a real index.
                    if (PropNames1 == "TitleRows")
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (Row _child in source.TitleRows)
                        {
                            SaveasGyrFile_Row(writer, _child, -1);
                        }
                        writer.WriteEndElement();
                    }
                    else if (PropNames1 == "HeaderRows")
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (Row _child in source.HeaderRows)
                        {
                            SaveasGyrFile_Row(writer, _child, -1);
                        }
                        writer.WriteEndElement();
                    }
                    else if (PropNames1 == "DetailRows")
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (Row _child in source.DetailRows)
                        {
                            SaveasGyrFile_Row(writer, _child, -1);
                        }
                        writer.WriteEndElement();
                    }
                    else if (PropNames1 == "SummaryRows")
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (Row _child in source.SummaryRows)
                        {
                            SaveasGyrFile_Row(writer, _child, -1);
                        }
                        writer.WriteEndElement();
                    }
                    else if (PropNames1 == "FooterRows")
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (Row _child in source.FooterRows)
                        {
                            SaveasGyrFile_Row(writer, _child, -1);
                        }
                        writer.WriteEndElement();
                    }
                    else if (PropNames1 == "GroupHeaderRows")
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (Row _child in source.GroupHeaderRows)
                        {
                            SaveasGyrFile_Row(writer, _child, -1);
                        }
                        writer.WriteEndElement();
                    }
                    else if (PropNames1 == "GroupFooterRows")
                    {
                        writer.WriteStartElement(PropNames1);
                        foreach (Row _child in source.GroupFooterRows)
                        {
                            SaveasGyrFile_Row(writer, _child, -1);
                        }
                        writer.WriteEndElement();
                    }
                    else if (PropNames1 == "Rows")
                    {

                        // Rows holds the laid-out rows. Its detail rows are saved only when they
                        // are not regenerated from the data source and isStyle is false. Otherwise
                        // the element is left out, and OpenGyrFile builds detail rows from
                        // DetailRows instead.
                        if (!source.IsLoadDetailRowsDataBaseFromDataSource() && !isStyle)
                        {
                            writer.WriteStartElement(PropNames1);
                            foreach (Row _child in source.Rows)
                            {
                                // Only Detail-band rows are written here. Title, header, summary
                                // and footer rows are already saved through their own collections
                                // and are added back to Rows on load.
                                if (_child.Band == Band.Detail)
                                {
                                    dataRowIndex = -1;
                                    // Looks up the DataRow stored for this row's GUID and takes
                                    // its position in the data table; a row that is not in the
                                    // table gives -1 from IndexOf. Example: a row whose DataRow is
                                    // the table's third row is saved with DataRowIndex 2.
                                    if (source.rowDataByGuid.Count > 0 && dataInitialize != null)
                                    {
                                        DataRow _detailRow = source.rowDataByGuid[_child.GuidDataBaseUpdateFlag] as DataRow;
                                        dataRowIndex = dataInitialize.Rows.IndexOf(_detailRow);
                                    }
                                    SaveasGyrFile_Row(writer, _child, dataRowIndex);
                                }
                            }
                            writer.WriteEndElement();
                        }

                    }
                }
                else
                {
                    // Every other type goes to the converter factory, which throws for a type it
                    // does not know. So each listed type not handled above must be one the factory
                    // supports.
                    sourceConvert = SaveasGyrFile_CreateTypeConverter(reflectType);
                    if (sourceConvert != null)
                    {
                        writer.WriteElementString(PropNames1, sourceConvert.ConvertToString(value));
                    }
                }
            }

            //XML结束
            writer.WriteEndElement(); 
           
            writer.WriteEndDocument();
            // Closing the writer flushes the remaining output and releases the file.
            writer.Close();
        }

        /// <summary>
        /// Replaces the contents of target with those of the file. The IsOpeningFile and
        /// IsAutoSizing flags are saved, forced to true for the load and restored in finally, and
        /// IsLoading stays true throughout. Errors are caught and shown in a message box rather
        /// than thrown, so the caller sees no exception and target may be left partly filled.
        /// </summary>
        public void OpenGyrFile(string fileName, ReportBase target)
        {
            bool isOpeningFile = target.IsOpeningFile;
            target.IsOpeningFile = true;

            bool isAutoSizing = target.IsAutoSizing;
            target.IsAutoSizing = true;

            String errorMessage = string.Empty;

            target.IsLoading = true;
            try
            {
                // ClearReport runs first so that the collections hold only the file's items; every
                // Add below appends.
                target.ClearReport();

                TypeConverter sourceConvert = null;
                Type t1 = typeof(ReportBase);
                String propName;
                PropertyInfo pInfo1;
                Type reflectType;
                Object value = null;
                CellDataSourceCollection celldataSourceCollection;
                AdditionalTextCollection additionalTextCollection;
                Collection<GroupInfo> groupInfoCollection;
                ArgumentsCollection argumentsCollection;
                ColumnCollection columnCollection;
                RowCollection rowCollection;
                // Detail rows read from the Rows element are held here rather than added to target
                // at once, so that target.Rows can be rebuilt in band order after every collection
                // is loaded.
                RowCollection copyDetailRows = new RowCollection();
                int i;
                XmlDocument XMLDoc = new XmlDocument();
                // With no resolver, the document is loaded without resolving external references.
                XMLDoc.XmlResolver = null;
                XMLDoc.Load(fileName);

                // First pass: only the cell data sources and columns are loaded, so they are already
                // in target before the second pass sets any other property.
                foreach (XmlNode xNode in XMLDoc.ChildNodes)
                {
                    if (xNode.Name == "GscReport")
                    {
                        foreach (XmlNode _child in xNode.ChildNodes)
                        {
                            // Element names are matched to the list with IndexOf. An unknown name
                            // returns -1 and is ignored, as is any element with empty text,
                            // including an empty collection element.
                            i = LstPropertyName_Rpt.IndexOf(_child.Name);
                            if ((i >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                            {
                                reflectType = LstPropertyType_Rpt[i];
                                if (reflectType == typeof(CellDataSourceCollection))
                                {
                                    celldataSourceCollection = OpenGyrFile_CellDataSourceCollection(_child, target);
                                    foreach (CellDataSource _cellDataSourceItem in celldataSourceCollection)
                                    {
                                        target.CellDataSource.Add(_cellDataSourceItem);
                                    }
                                }
                                else if (reflectType == typeof(ColumnCollection))
                                {
                                    columnCollection = OpenGyrFile_ColumnCollection(_child, target);
                                    foreach (Column _childColumn in columnCollection)
                                    {
                                        target.Columns.Add(_childColumn);
                                    }
                                }
                            }
                        }
                    }
                }

                // This second pass sets every other property in file order. Cell data sources and
                // columns are skipped here because the first pass has already added them.
                foreach (XmlNode xNode in XMLDoc.ChildNodes)
                {
                    if (xNode.Name == "GscReport")
                    {
                        foreach (XmlNode _child in xNode.ChildNodes)
                        {
                            i = LstPropertyName_Rpt.IndexOf(_child.Name);
                            if ((i >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                            {
                                propName = LstPropertyName_Rpt[i];
                                pInfo1 = t1.GetProperty(propName);

                                if (null == pInfo1)
                                {
                                    continue;
                                }

                                reflectType = LstPropertyType_Rpt[i];
                                value = null;

                                if ((reflectType == typeof(CellDataSourceCollection)) || (reflectType == typeof(ColumnCollection)))
                                {
                                    continue;
                                }

                                // Style objects are built whole and assigned through
                                // Helpers.SetPropertyValue, whereas collections are appended to
                                // the target's existing collections.
                                if (reflectType == typeof(SeriesHeaderStyle))
                                {
                                    value = OpenGyrFile_SeriesHeaderStyle(_child);
                                    Helpers.SetPropertyValue(t1, target, propName, value);
                                }
                                else if (reflectType == typeof(AdditionalTextCollection))
                                {
                                    additionalTextCollection = OpenGyrFile_AdditionalTextCollection(_child);
                                    foreach (AdditionalText _childAdditionalText in additionalTextCollection)
                                    {
                                        target.PrintAdditionalText.Add(_childAdditionalText);
                                    }
                                }
                                else if (reflectType == typeof(Collection<GroupInfo>))
                                {
                                    groupInfoCollection = OpenGyrFile_GroupInfoCollection(_child);
                                    foreach (GroupInfo _childGroupInfo in groupInfoCollection)
                                    {
                                        target.GroupInfos.Add(_childGroupInfo);
                                    }
                                }
                                else if (reflectType == typeof(ArgumentsCollection))
                                {
                                    argumentsCollection = OpenGyrFile_ArgumentsCollection(_child);
                                    foreach (Arguments _childArguments in argumentsCollection)
                                    {
                                        target.RetrieveArguments.Add(_childArguments);
                                    }
                                }
                                else if (reflectType == typeof(BarcodeStyle))
                                {
                                    value = OpenGyrFile_BarcodeStyle(_child);
                                    Helpers.SetPropertyValue(t1, target, propName, value);
                                }
                                else if (reflectType == typeof(System.Windows.Forms.ImageList))
                                {
                                    value = OpenGyrFile_ImageList(_child);
                                    Helpers.SetPropertyValue(t1, target, propName, value);
                                }
                                else if (reflectType == typeof(Cell))
                                {
                                    // The cell read here becomes target.CellTemplate, which
                                    // OpenGyrFile_RowCollection copies for rows with empty Cells
                                    // elements. Elements are processed in file order, and
                                    // SaveasGyrFile writes CellTemplate after the row collections.
                                    value = OpenGyrFile_Cell(_child, target);
                                    Helpers.SetPropertyValue(t1, target, propName, value);
                                }
                                else if (reflectType == typeof(System.Object))
                                {
                                    if (propName == "Tag")
                                    {
                                        Helpers.SetPropertyValue(t1, target, propName, _child.InnerText);
                                    }
                                    // The DataTable text goes back through XmlSerializer. If it
                                    // cannot be read, XML2Object returns null and DataSource is
                                    // set to null.
                                    if (propName == "DataSource")
                                    {
                                        value = XML2Object(typeof(DataTable), _child.InnerText);
                                        Helpers.SetPropertyValue(t1, target, propName, value as DataTable);
                                    }
                                }
                                else if (reflectType == typeof(ColumnCollection))
                                {
                                    // Items are appended to target.Columns as they are read. Columns
                                    // are loaded by the first pass, so rows see every column.
                                    columnCollection = OpenGyrFile_ColumnCollection(_child, target);
                                    foreach (Column _childColumn in columnCollection)
                                    {
                                        target.Columns.Add(_childColumn);
                                    }
                                }
                                else if (reflectType == typeof(RowCollection))
                                {
                                    if (propName == "TitleRows")
                                    {
                                        rowCollection = OpenGyrFile_RowCollection(_child, target);
                                        foreach (Row _childRow in rowCollection)
                                        {
                                            target.TitleRows.Add(_childRow);
                                        }
                                    }
                                    else if (propName == "HeaderRows")
                                    {
                                        rowCollection = OpenGyrFile_RowCollection(_child, target);
                                        foreach (Row _childRow in rowCollection)
                                        {
                                            target.HeaderRows.Add(_childRow);
                                        }
                                    }
                                    else if (propName == "DetailRows")
                                    {
                                        rowCollection = OpenGyrFile_RowCollection(_child, target);
                                        foreach (Row _childRow in rowCollection)
                                        {
                                            target.DetailRows.Add(_childRow);
                                        }
                                    }
                                    else if (propName == "SummaryRows")
                                    {
                                        rowCollection = OpenGyrFile_RowCollection(_child, target);
                                        foreach (Row _childRow in rowCollection)
                                        {
                                            target.SummaryRows.Add(_childRow);
                                        }
                                    }
                                    else if (propName == "FooterRows")
                                    {
                                        rowCollection = OpenGyrFile_RowCollection(_child, target);
                                        foreach (Row _childRow in rowCollection)
                                        {
                                            target.FooterRows.Add(_childRow);
                                        }
                                    }
                                    else if (propName == "GroupHeaderRows")
                                    {
                                        rowCollection = OpenGyrFile_RowCollection(_child, target);
                                        foreach (Row _childRow in rowCollection)
                                        {
                                            target.GroupHeaderRows.Add(_childRow);
                                        }
                                    }
                                    else if (propName == "GroupFooterRows")
                                    {
                                        rowCollection = OpenGyrFile_RowCollection(_child, target);
                                        foreach (Row _childRow in rowCollection)
                                        {
                                            target.GroupFooterRows.Add(_childRow);
                                        }
                                    }
                                    else if (propName == "Rows")
                                    {
                                        // Saved detail rows are held in copyDetailRows. They reach
                                        // target.Rows later, and only when detail rows are not
                                        // loaded from the data source.
                                        rowCollection = OpenGyrFile_RowCollection(_child, target);
                                        foreach (Row _childRow in rowCollection)
                                        {
                                            copyDetailRows.Add(_childRow);
                                        }
                                    }
                                }
                                else
                                {
                                    // Any other listed type is converted from text. An unsupported
                                    // type throws here, and the catch below ends the load with an
                                    // error message.
                                    sourceConvert = SaveasGyrFile_CreateTypeConverter(reflectType);
                                    if (sourceConvert != null)
                                    {
                                        value = sourceConvert.ConvertFromString(_child.InnerText);
                                        Helpers.SetPropertyValue(t1, target, propName, value);
                                    }
                                }
                            }
                        }
                    }
                }

                // target.Rows is rebuilt in display order: title, header, group headers (database
                // mode only), detail, group footers (database mode only), summary, footer.
                foreach (Row item in target.TitleRows)
                {
                    target.Rows.Add(item);
                }

                foreach (Row item in target.HeaderRows)
                {
                    target.Rows.Add(item);
                }

                // When detail rows come from the data source, the group header, detail and group
                // footer template rows themselves are placed in Rows.
                if (target.IsLoadDetailRowsDataBaseFromDataSource())
                {
                    foreach (Row item in target.GroupHeaderRows)
                    {
                        target.Rows.Add(item);
                    }
                }

                if (target.IsLoadDetailRowsDataBaseFromDataSource())
                {
                    foreach (Row item in target.DetailRows)
                    {
                        target.Rows.Add(item);
                    }
                }
                else
                {
                    // With no saved detail rows, copies of the DetailRows templates are added only
                    // when IsLoadDetailRowsInitialize is set. With saved rows, only their
                    // Detail-band entries are added, as loaded.
                    if (copyDetailRows.Count == 0)
                    {
                        if (target.IsLoadDetailRowsInitialize)
                        {
                            foreach (Row item in target.DetailRows)
                            {
                                target.Rows.Add(item.Copy());
                            }
                        }
                    }
                    else
                    {
                        foreach (Row item in copyDetailRows)
                        {
                            if (item.Band == Band.Detail)
                            {
                                target.Rows.Add(item);
                            }
                        }
                    }
                }

                if (target.IsLoadDetailRowsDataBaseFromDataSource())
                {
                    foreach (Row item in target.GroupFooterRows)
                    {
                        target.Rows.Add(item);
                    }
                }

                foreach (Row item in target.SummaryRows)
                {
                    target.Rows.Add(item);
                }

                foreach (Row item in target.FooterRows)
                {
                    target.Rows.Add(item);
                }
                
                // Loading has just assigned every cell, so the change flags are reset and the
                // report starts out unmodified.
                foreach (Row item in target.Rows)
                {
                    item.CellValueChanged = false;
                }

                target.RefreshCells(0, 0);

                // Groups are rebuilt only when the rows came from the file and GroupInfos is not
                // empty; cells are refreshed again afterwards.
                if ((target.IsLoadDetailRowsDataBaseFromDataSource() == false) && (target.GroupInfos.Count > 0))
                {
                    target.RebuildGroups();
                    target.RefreshCells(0, 0);
                }

                // The map from GUID to DataRow is rebuilt from DataRowIndex. For example, a detail
                // row with DataRowIndex 2 maps its GuidDataBaseUpdateFlag to the third row of the
                // current data table. Rows with a negative index or an already mapped GUID are
                // passed over, and an index past the end of the table throws and is reported by
                // the catch.
                target.rowDataByGuid.Clear();

                DataTable dataInitialize = Helpers.GetDataTableFromDataSource(target.DataSource, target.DataMember);
                if (dataInitialize != null)
                {
                    foreach (Row item in target.Rows)
                    {
                        if ((item.Band == Band.Detail) && (item.DataRowIndex >= 0) && (!target.rowDataByGuid.ContainsKey(item.GuidDataBaseUpdateFlag)))
                        {
                            target.rowDataByGuid.Add(item.GuidDataBaseUpdateFlag, dataInitialize.Rows[item.DataRowIndex]);
                        }
                    }

                }

                // Row layout and column bounds are recalculated from the start, and both scroll
                // offsets return to the top left.
                target.LayoutRows(0);
                target.CalcColumnBounds(0);
                target.VerticalOffset = 0;
                target.HorizontalOffset = 0;
            }
            catch (Exception ex)
            {
                // Only the message is kept; it is shown after finally has restored the flags.
                errorMessage = ex.Message;
            }
            finally
            {
                target.IsLoading = false;

                // Restoring the caller's flag first means EndRefresh runs only for an outermost
                // load, not when this open began with IsOpeningFile already true.
                target.IsOpeningFile = isOpeningFile;
                if (!target.IsOpeningFile)
                {
                    target.EndRefresh();
                }

                // InformationDataChanged is called only if auto-sizing was off before the load
                // began.
                target.IsAutoSizing = isAutoSizing;
                if (target.IsAutoSizing == false)
                {
                    target.InformationDataChanged("OK", true);
                }
                
                // The message box appears only when the exception carried a non-empty message.
                if (errorMessage != string.Empty)
                {
                    MessageBox.Show(errorMessage, "Gyr", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Maps a listed type to a new converter used for both saving and loading: Color, Font,
        /// Image, the numeric types, string, Margins, Size and any enum. It never returns null; any
        /// other type, such as a collection class, throws. Example: typeof(Color) gives
        /// ColorConverter, which writes Color.Red as 'Red'.
        /// </summary>
        private TypeConverter SaveasGyrFile_CreateTypeConverter(Type a)
        {
            if (a == typeof(System.Drawing.Color))
            {
                return new System.Drawing.ColorConverter();
            }
            else if (a == typeof(System.Drawing.Font))
            {
                return new System.Drawing.FontConverter();
            }
            else if (a == typeof(System.Drawing.Image))
            {
                return new System.Drawing.ImageConverter();
            }
            else if (a == typeof(bool))
            {
                return new System.ComponentModel.BooleanConverter();
            }
            else if (a == typeof(short))
            {
                return new System.ComponentModel.Int16Converter();
            }
            else if (a == typeof(int))
            {
                return new System.ComponentModel.Int32Converter();
            }
            else if (a == typeof(long))
            {
                return new System.ComponentModel.Int64Converter();
            }
            else if (a == typeof(string))
            {
                return new System.ComponentModel.StringConverter();
            }
            else if (a == typeof(float))
            {
                return new System.ComponentModel.SingleConverter();
            }
            else if (a == typeof(double))
            {
                return new System.ComponentModel.DoubleConverter();
            }
            else if (a == typeof(Margins))
            {
                return new MarginsConverter();
            }
            else if (a == typeof(Size))
            {
                return new System.Drawing.SizeConverter();
            }
            else if (a.BaseType == typeof(System.Enum))
            {
                return new System.ComponentModel.EnumConverter(a);
            }
            else
            {
                throw new Exception("Exceptional type -- " + a.ToString() + ", The return is empty.");
            }
            
        }

        /// <summary>
        /// Turns a saved ValueType name into a type only for value types and string. Type.GetType
        /// with a bare full name finds types in the calling assembly or mscorlib. Any other name,
        /// or any reference type other than string, gives null, and the Value text is then kept as
        /// text.
        /// </summary>
        private static Type ResolveCellValueType(string typeFullName)
        {
            Type valueType = Type.GetType(typeFullName);
            if ((valueType != null) && (valueType.IsValueType || valueType == typeof(string)))
            {
                return valueType;
            }

            return null;
        }

        /// <summary>
        /// Converts a loaded value, here the text of a Value element, to sourceType, trying these
        /// steps in order: unchanged when there is no type; default or null for a null value;
        /// unchanged when already assignable; Enum.Parse for enums; Convert.ChangeType for
        /// IConvertible types; the type's TypeConverter; and last, a new instance filled property
        /// by property. Example: '12' with System.Int32 becomes 12.
        /// </summary>
        private object ConvertObjectValueEx(object aValue, Type sourceType)
        {
            if (sourceType == null)
            {
                return aValue;
            }

            if (aValue == null)
            {
                if (sourceType.IsValueType)
                {
                    return Activator.CreateInstance(sourceType);
                }
                else
                {
                    return null;
                }
            }

            // For Nullable<T>, the underlying T drives the enum and IConvertible checks.
            Type underlyingType = Nullable.GetUnderlyingType(sourceType);
            if (sourceType.IsAssignableFrom(aValue.GetType()))
            {
                return aValue;
            }

            if ((underlyingType ?? sourceType).IsEnum)
            {
                if ((underlyingType != null) && string.IsNullOrEmpty(aValue.ToString()))
                {
                    return null;
                }
                // Enum.Parse is case-sensitive and throws on a name the enum lacks; that exception
                // is not caught here.
                return Enum.Parse(underlyingType ?? sourceType, aValue.ToString());
            }

            if (typeof(IConvertible).IsAssignableFrom(underlyingType ?? sourceType))
            {
                try
                {
                    // A null format provider means the current culture parses the text, just as
                    // ToString used the current culture when saving.
                    return Convert.ChangeType(aValue, underlyingType ?? sourceType, null);
                }
                catch
                {
                    // On failure a plain value type gets its default, so 'abc' with System.Int32
                    // gives 0; a nullable target gets null.
                    return (underlyingType == null) ? Activator.CreateInstance(sourceType) : null;
                }
            }

            // Value types such as Size or Guid are not IConvertible, but they have converters that
            // accept strings.
            TypeConverter converter = TypeDescriptor.GetConverter(sourceType);
            if (converter.CanConvertFrom(aValue.GetType()))
            {
                return converter.ConvertFrom(aValue);
            }

            // Used for types with a parameterless constructor: copies each writable property from
            // a readable property of the same name on aValue, converting each value recursively.
            ConstructorInfo sourceTypeConstructor = sourceType.GetConstructor(Type.EmptyTypes);
            if (sourceTypeConstructor != null)
            {
                object sourceTypeInstance = sourceTypeConstructor.Invoke(null);
                PropertyInfo[] sourcePropertyInfos = sourceType.GetProperties();
                Type aValueType = aValue.GetType();
                foreach (PropertyInfo sourcePropertyInfo in sourcePropertyInfos)
                {
                    PropertyInfo aValuePropertyInfo = aValueType.GetProperty(sourcePropertyInfo.Name);

                    if (sourcePropertyInfo.CanWrite && (aValuePropertyInfo != null) && aValuePropertyInfo.CanRead)
                    {
                        sourcePropertyInfo.SetValue(sourceTypeInstance, ConvertObjectValueEx(aValuePropertyInfo.GetValue(aValue, null), sourcePropertyInfo.PropertyType), null);
                    }
                }

                return sourceTypeInstance;
            }

            return aValue;
        }

        /// <summary>
        /// Serializes a with XmlSerializer into an indented UTF-8 buffer with no namespace
        /// declarations added, and returns the result as one string. Any serializer error is
        /// rethrown as a plain Exception with the same message, which SaveasGyrFile does not catch.
        /// </summary>
        private string Object2XML(object a)
        {            
            string xmlSerializer = string.Empty;
            try
            {
                XmlSerializer serializer = new XmlSerializer(a.GetType());
                using (MemoryStream ms = new MemoryStream())
                {
                    using (XmlTextWriter writer = new XmlTextWriter(ms, System.Text.Encoding.UTF8))
                    {
                        writer.Formatting = Formatting.Indented;
                        System.Xml.Serialization.XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        serializer.Serialize(writer, a, ns);
                        // The stream is rewound so the reader starts at the first byte written.
                        ms.Seek(0, SeekOrigin.Begin);
                        using (StreamReader r = new StreamReader(ms))
                        {
                            xmlSerializer = r.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return xmlSerializer;
        }

        /// <summary>
        /// The reverse of Object2XML: encodes b as UTF-8 and deserializes it into type a. Any
        /// failure returns null instead of throwing, so an unreadable DataSource element loads as a
        /// null data source.
        /// </summary>
        private object XML2Object(Type a, string b)
        {
            object deserializeObj = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(a);
                using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(b)))
                {
                    deserializeObj = serializer.Deserialize(ms);
                }
            }
            catch
            {
                deserializeObj = null;
            }

            return deserializeObj;
        }

        /// <summary>
        /// Writes one CellDataSource element with its listed properties, in list order. DataSource
        /// is stored the same way as the report's DataSource: as the XML of a DataTable built with
        /// this source's own DataMember. Other values go through the converter factory.
        /// </summary>
        private void SaveasGyrFile_CellDataSource(XmlTextWriter writer, object source)
        {
            CellDataSource ps3 = source as CellDataSource;
            if (ps3 == null)
            {
                return;
            }

            TypeConverter sourceConvert = null;
            Type t3 = typeof(CellDataSource);

            writer.WriteStartElement("CellDataSource");

            int i;
            string PropNames3;
            PropertyInfo pInfo3;
            Object value;
            Type reflectType;
            DataTable dataTable;
            String strXML2;
            for (i = 0; i < LstPropertyName_CellDataSource.Count; i++)
            {
                PropNames3 = LstPropertyName_CellDataSource[i];
                pInfo3 = t3.GetProperty(PropNames3);
                if (null == pInfo3)
                {
                    continue;
                }

                value = t3.GetProperty(PropNames3).GetValue(ps3, null);
                if (null == value)
                {
                    continue;
                }

                reflectType = LstPropertyType_CellDataSource[i];
                if (reflectType == typeof(System.Object))
                {
                    if (PropNames3 == "DataSource")
                    {
                        dataTable = Helpers.GetDataTableFromDataSource(value, ps3.DataMember);
                        if (dataTable != null)
                        {
                            if (string.IsNullOrEmpty(dataTable.TableName))
                            {
                                dataTable.TableName = "DemoDataSource";
                            }
                            
                            strXML2 = Object2XML(dataTable);
                            writer.WriteElementString(PropNames3, strXML2);
                        }
                    }
                }
                else
                {
                    sourceConvert = SaveasGyrFile_CreateTypeConverter(reflectType);
                    if (sourceConvert != null)
                    {
                        writer.WriteElementString(PropNames3, sourceConvert.ConvertToString(value));
                    }
                }
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Builds one CellDataSource for each CellDataSource child element, each tied to target
        /// through ContextReport; children with other names are ignored. The DataSource text is
        /// deserialized back into a DataTable.
        /// </summary>
        private CellDataSourceCollection OpenGyrFile_CellDataSourceCollection(XmlNode source, ReportBase target)
        {
            CellDataSourceCollection items = new CellDataSourceCollection();

            TypeConverter sourceConvert = null;
            Type t3 = typeof(CellDataSource);
            
            String PropNames3;
            PropertyInfo pInfo3;
            Object value2;
            int j = -1;
            Type reflectType;
            CellDataSource cds;
            foreach (XmlNode xNode3 in source.ChildNodes)
            {
                if (xNode3.Name == "CellDataSource")
                {
                    cds = new CellDataSource();
                    cds.ContextReport = target;
                    items.Add(cds);
                    foreach (XmlNode _child in xNode3.ChildNodes)
                    {
                        j = LstPropertyName_CellDataSource.IndexOf(_child.Name);
                        if ((j >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                        {
                            PropNames3 = LstPropertyName_CellDataSource[j];
                            pInfo3 = t3.GetProperty(PropNames3);
                            if (null == pInfo3)
                            {
                                continue;
                            }
                            reflectType = LstPropertyType_CellDataSource[j];
                            if (reflectType == typeof(System.Object))
                            {
                                if (PropNames3 == "DataSource")
                                {
                                    value2 = XML2Object(typeof(DataTable), _child.InnerText);
                                    Helpers.SetPropertyValue(t3, cds, PropNames3, value2 as DataTable);
                                }
                            }
                            else
                            {
                                sourceConvert = SaveasGyrFile_CreateTypeConverter(reflectType);
                                if (sourceConvert != null)
                                {
                                    value2 = sourceConvert.ConvertFromString(_child.InnerText);
                                    Helpers.SetPropertyValue(t3, cds, PropNames3, value2);
                                }
                            }
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Wraps the listed style properties in a SeriesHeaderStyle element; the caller supplies
        /// the outer element named after the report property.
        /// </summary>
        private void SaveasGyrFile_SeriesHeaderStyle(XmlTextWriter writer, object source)
        {
            SeriesHeaderStyle ps = source as SeriesHeaderStyle;
            if (ps == null)
            {
                return;
            }

            TypeConverter sourceConvert = null;
            Type t = typeof(SeriesHeaderStyle);

            writer.WriteStartElement("SeriesHeaderStyle");

            int i;
            string PropNames;
            PropertyInfo pInfo;
            Object value;
            for (i = 0; i < LstPropertyName_SeriesHeaderStyle.Count; i++)
            {
                PropNames = LstPropertyName_SeriesHeaderStyle[i];
                pInfo = t.GetProperty(PropNames);
                if (null == pInfo)
                {
                    continue;
                }

                value = t.GetProperty(PropNames).GetValue(ps, null);
                if (null == value)
                {
                    continue;
                }
                
                sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_SeriesHeaderStyle[i]);
                if (sourceConvert != null)
                {
                    writer.WriteElementString(PropNames, sourceConvert.ConvertToString(value));
                }
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the listed values into a new style. Elements that are not in the list, or whose
        /// text is empty, leave the style's default values in place.
        /// </summary>
        private SeriesHeaderStyle OpenGyrFile_SeriesHeaderStyle(XmlNode source)
        {
            SeriesHeaderStyle items = new SeriesHeaderStyle();

            TypeConverter sourceConvert = null;
            Type t = typeof(SeriesHeaderStyle);

            String PropNames;
            PropertyInfo pInfo;
            Object value;
            int j = -1;
            // FirstChild of the property element is the SeriesHeaderStyle element written by the
            // save helper; its children carry the values.
            XmlNode xNode1 = source.FirstChild;
            foreach (XmlNode _child in xNode1)
            {
                j = LstPropertyName_SeriesHeaderStyle.IndexOf(_child.Name);
                if ((j >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                {
                    PropNames = LstPropertyName_SeriesHeaderStyle[j];
                    pInfo = t.GetProperty(PropNames);
                    if (null == pInfo)
                    {
                        continue;
                    }

                    sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_SeriesHeaderStyle[j]);
                    if (sourceConvert != null)
                    {
                        value = sourceConvert.ConvertFromString(_child.InnerText);
                        Helpers.SetPropertyValue(t, items, PropNames, value);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Writes one AdditionalText element with its listed values; the report-level branch calls
        /// this once for each item in PrintAdditionalText.
        /// </summary>
        private void SaveasGyrFile_AdditionalText(XmlTextWriter writer, object source)
        {
            AdditionalText ps = source as AdditionalText;
            if (ps == null)
            {
                return;
            }

            TypeConverter sourceConvert = null;
            Type t = typeof(AdditionalText);

            writer.WriteStartElement("AdditionalText");

            int i;
            string PropNames;
            PropertyInfo pInfo;
            Object value;
            for (i = 0; i < LstPropertyName_AdditionalText.Count; i++)
            {
                PropNames = LstPropertyName_AdditionalText[i];
                pInfo = t.GetProperty(PropNames);
                if (null == pInfo)
                {
                    continue;
                }

                value = t.GetProperty(PropNames).GetValue(ps, null);
                if (null == value)
                {
                    continue;
                }

                sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_AdditionalText[i]);
                if (sourceConvert != null)
                {
                    writer.WriteElementString(PropNames, sourceConvert.ConvertToString(value));
                }
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Creates one AdditionalText per AdditionalText element, so the order of
        /// PrintAdditionalText on the target follows the order in the file.
        /// </summary>
        private AdditionalTextCollection OpenGyrFile_AdditionalTextCollection(XmlNode source)
        {
            AdditionalTextCollection items = new AdditionalTextCollection();

            TypeConverter sourceConvert = null;
            Type t = typeof(AdditionalText);

            String PropNames;
            PropertyInfo pInfo;
            Object value = null;
            int j = -1;
            AdditionalText ats;
            foreach (XmlNode xNode1 in source.ChildNodes)
            {
                if (xNode1.Name == "AdditionalText")
                {
                    ats = new AdditionalText();
                    items.Add(ats);
                    foreach (XmlNode _child in xNode1.ChildNodes)
                    {
                        j = LstPropertyName_AdditionalText.IndexOf(_child.Name);
                        if ((j >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                        {
                            PropNames = LstPropertyName_AdditionalText[j];
                            pInfo = t.GetProperty(PropNames);
                            if (null == pInfo)
                            {
                                continue;
                            }
                            
                            sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_AdditionalText[j]);
                            if (sourceConvert != null)
                            {
                                value = sourceConvert.ConvertFromString(_child.InnerText);
                                Helpers.SetPropertyValue(t, ats, PropNames, value);
                            }
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Writes one GroupInfo element per group, with SortOrder as an enum name and the flags as
        /// 'True' or 'False'.
        /// </summary>
        private void SaveasGyrFile_GroupInfo(XmlTextWriter writer, object source)
        {
            GroupInfo ps = source as GroupInfo;
            if (ps == null)
            {
                return;
            }

            TypeConverter sourceConvert = null;
            Type t = typeof(GroupInfo);

            writer.WriteStartElement("GroupInfo");

            int i;
            string PropNames;
            PropertyInfo pInfo;
            Object value;
            for (i = 0; i < LstPropertyName_GroupInfo.Count; i++)
            {
                PropNames = LstPropertyName_GroupInfo[i];
                pInfo = t.GetProperty(PropNames);
                if (null == pInfo)
                {
                    continue;
                }

                value = t.GetProperty(PropNames).GetValue(ps, null);
                if (null == value)
                {
                    continue;
                }

                sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_GroupInfo[i]);
                if (sourceConvert != null)
                {
                    writer.WriteElementString(PropNames, sourceConvert.ConvertToString(value));
                }
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Creates a GroupInfo for each GroupInfo element. EnumConverter parses the SortOrder text
        /// and BooleanConverter parses the flags.
        /// </summary>
        private Collection<GroupInfo> OpenGyrFile_GroupInfoCollection(XmlNode source)
        {
            Collection<GroupInfo> items = new Collection<GroupInfo>();

            TypeConverter sourceConvert = null;
            Type t = typeof(GroupInfo);

            String PropNames;
            PropertyInfo pInfo;
            Object value = null;
            int j = -1;
            GroupInfo gi;
            foreach (XmlNode xNode1 in source.ChildNodes)
            {
                if (xNode1.Name == "GroupInfo")
                {
                    gi = new GroupInfo();
                    items.Add(gi);
                    foreach (XmlNode _child in xNode1.ChildNodes)
                    {
                        j = LstPropertyName_GroupInfo.IndexOf(_child.Name);
                        if ((j >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                        {
                            PropNames = LstPropertyName_GroupInfo[j];
                            pInfo = t.GetProperty(PropNames);
                            if (null == pInfo)
                            {
                                continue;
                            }

                            sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_GroupInfo[j]);
                            if (sourceConvert != null)
                            {
                                value = sourceConvert.ConvertFromString(_child.InnerText);
                                Helpers.SetPropertyValue(t, gi, PropNames, value);
                            }
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Writes one Arguments element with its Name and Type.
        /// </summary>
        private void SaveasGyrFile_Arguments(XmlTextWriter writer, object source)
        {
            Arguments ps = source as Arguments;
            if (ps == null)
            {
                return;
            }

            TypeConverter sourceConvert = null;
            Type t = typeof(Arguments);

            writer.WriteStartElement("Arguments");

            int i;
            string PropNames;
            PropertyInfo pInfo;
            Object value;
            for (i = 0; i < LstPropertyName_Arguments.Count; i++)
            {
                PropNames = LstPropertyName_Arguments[i];
                pInfo = t.GetProperty(PropNames);
                if (null == pInfo)
                {
                    continue;
                }

                value = t.GetProperty(PropNames).GetValue(ps, null);
                if (null == value)
                {
                    continue;
                }

                sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_Arguments[i]);
                if (sourceConvert != null)
                {
                    writer.WriteElementString(PropNames, sourceConvert.ConvertToString(value));
                }
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Creates an Arguments item for each Arguments element, in file order, for
        /// target.RetrieveArguments.
        /// </summary>
        private ArgumentsCollection OpenGyrFile_ArgumentsCollection(XmlNode source)
        {
            ArgumentsCollection items = new ArgumentsCollection();

            TypeConverter sourceConvert = null;
            Type t = typeof(Arguments);

            String PropNames;
            PropertyInfo pInfo;
            Object value = null;
            int j = -1;
            Arguments args;
            foreach (XmlNode xNode1 in source.ChildNodes)
            {
                if (xNode1.Name == "Arguments")
                {
                    args = new Arguments();
                    items.Add(args);
                    foreach (XmlNode _child in xNode1.ChildNodes)
                    {
                        j = LstPropertyName_Arguments.IndexOf(_child.Name);
                        if ((j >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                        {
                            PropNames = LstPropertyName_Arguments[j];
                            pInfo = t.GetProperty(PropNames);
                            if (null == pInfo)
                            {
                                continue;
                            }

                            sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_Arguments[j]);
                            if (sourceConvert != null)
                            {
                                value = sourceConvert.ConvertFromString(_child.InnerText);
                                Helpers.SetPropertyValue(t, args, PropNames, value);
                            }
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Writes the listed barcode style values inside a BarcodeStyle element; the caller adds
        /// the outer element named after the property.
        /// </summary>
        private void SaveasGyrFile_BarcodeStyle(XmlTextWriter writer, object source)
        {
            BarcodeStyle ps = source as BarcodeStyle;
            if (ps == null)
            {
                return;
            }

            TypeConverter sourceConvert = null;
            Type t = typeof(BarcodeStyle);

            writer.WriteStartElement("BarcodeStyle");

            int i;
            string PropNames;
            PropertyInfo pInfo;
            Object value;
            for (i = 0; i < LstPropertyName_BarcodeStyle.Count; i++)
            {
                PropNames = LstPropertyName_BarcodeStyle[i];
                pInfo = t.GetProperty(PropNames);
                if (null == pInfo)
                {
                    continue;
                }

                value = t.GetProperty(PropNames).GetValue(ps, null);
                if (null == value)
                {
                    continue;
                }

                sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_BarcodeStyle[i]);
                if (sourceConvert != null)
                {
                    writer.WriteElementString(PropNames, sourceConvert.ConvertToString(value));
                }
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the BarcodeStyle element, the first child of the property element, into a new
        /// style; missing or empty values keep their defaults.
        /// </summary>
        private BarcodeStyle OpenGyrFile_BarcodeStyle(XmlNode source)
        {
            BarcodeStyle items = new BarcodeStyle();

            TypeConverter sourceConvert = null;
            Type t = typeof(BarcodeStyle);

            String PropNames;
            PropertyInfo pInfo;
            Object value;
            int j = -1;
            XmlNode xNode1 = source.FirstChild;
            foreach (XmlNode _child in xNode1)
            {
                j = LstPropertyName_BarcodeStyle.IndexOf(_child.Name);
                if ((j >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                {
                    PropNames = LstPropertyName_BarcodeStyle[j];
                    pInfo = t.GetProperty(PropNames);
                    if (null == pInfo)
                    {
                        continue;
                    }

                    sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_BarcodeStyle[j]);
                    if (sourceConvert != null)
                    {
                        value = sourceConvert.ConvertFromString(_child.InnerText);
                        Helpers.SetPropertyValue(t, items, PropNames, value);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Writes the listed ImageList properties, then every image as a Base64 element named
        /// Image, in collection order.
        /// </summary>
        private void SaveasGyrFile_ImageList(XmlTextWriter writer, object source)
        {
            ImageList ps = source as ImageList;
            if (ps == null)
            {
                return;
            }

            TypeConverter sourceConvert = null;
            Type t = typeof(ImageList);

            writer.WriteStartElement("ImageList");

            int i;
            string PropNames;
            Type reflectType;
            PropertyInfo pInfo;
            Object value;
            for (i = 0; i < LstPropertyName_ImageList.Count; i++)
            {
                PropNames = LstPropertyName_ImageList[i];
                pInfo = t.GetProperty(PropNames);
                if (null == pInfo)
                {
                    continue;
                }

                value = t.GetProperty(PropNames).GetValue(ps, null);
                if (null == value)
                {
                    continue;
                }

                reflectType = LstPropertyType_ImageList[i];
                if (reflectType == typeof(System.Object))
                {
                    writer.WriteElementString(PropNames, value.ToString());
                }
                else
                {
                    sourceConvert = SaveasGyrFile_CreateTypeConverter(reflectType);
                    if (sourceConvert != null)
                    {
                        writer.WriteElementString(PropNames, sourceConvert.ConvertToString(value));
                    }
                }
            }

            string imageString;
            // Image bytes come from Helpers.ImageToBytes. The loader decodes them with
            // PublicFuntion.FromBase64String and Helpers.BytesToImage.
            foreach (Image _image in ps.Images)
            {
                imageString = Convert.ToBase64String(Helpers.ImageToBytes(_image));
                writer.WriteElementString("Image", imageString);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Rebuilds an ImageList from the element inside the property element. Elements are handled
        /// in file order, and because the save writes the properties before the images, ImageSize
        /// and ColorDepth are set while the list is still empty. An image that comes back null is
        /// left out, so later images move down one index.
        /// </summary>
        private ImageList OpenGyrFile_ImageList(XmlNode source)
        {
            ImageList items = new ImageList();

            TypeConverter sourceConvert = null;
            Type t = typeof(ImageList);

            String PropNames;
            PropertyInfo pInfo;
            Object value;
            int j = -1;
            byte[] imageBytes;
            Image image;
            XmlNode xNode1 = source.FirstChild;
            foreach (XmlNode _child in xNode1)
            {
                if (_child.Name == "Image")
                {
                    imageBytes = PublicFuntion.FromBase64String(_child.InnerText);
                    image = Helpers.BytesToImage(imageBytes);

                    if (image != null)
                    {
                        items.Images.Add(image);
                    }
                }
                else
                {
                    j = LstPropertyName_ImageList.IndexOf(_child.Name);
                    if ((j >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                    {
                        PropNames = LstPropertyName_ImageList[j];
                        pInfo = t.GetProperty(PropNames);
                        if (null == pInfo)
                        {
                            continue;
                        }

                        // Tag is set from the raw text, so it loads as a string.
                        if (PropNames == "Tag")
                        {
                            Helpers.SetPropertyValue(t, items, PropNames, _child.InnerText);
                        }
                        else
                        {
                            sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_ImageList[j]);
                            if (sourceConvert != null)
                            {
                                value = sourceConvert.ConvertFromString(_child.InnerText);
                                Helpers.SetPropertyValue(t, items, PropNames, value);
                            }
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Writes one Cell element holding only the properties that are not null and not at their
        /// default according to Cell.IsDefaultValue, so a plain cell can produce an empty element.
        /// EditType is stored by full type name. Value is stored as text, or as Base64 for an
        /// image, and is followed by a ValueType element naming its runtime type.
        /// </summary>
        private void SaveasGyrFile_Cell(XmlTextWriter writer, object source)
        {
            Cell ps = source as Cell;
            if (ps == null)
            {
                return;
            }

            TypeConverter sourceConvert = null;
            Type t = typeof(Cell);

            writer.WriteStartElement("Cell");

            int i;
            string PropNames;
            PropertyInfo pInfo;
            Object value;
            string sValue;

            for (i = 0; i < LstPropertyName_Cell.Count; i++)
            {
                PropNames = LstPropertyName_Cell[i];
                // ValueType is not a Cell property; it is written right after Value below.
                if (PropNames == "ValueType")
                {
                    continue;
                }

                pInfo = t.GetProperty(PropNames);
                if (null == pInfo)
                {
                    continue;
                }

                value = t.GetProperty(PropNames).GetValue(ps, null);
                if (null == value)
                {
                    continue;
                }

                if (ps.IsDefaultValue(PropNames, value))
                {
                    continue;
                }
                
                // EditType is a Type, which the converter factory does not support, so its full
                // name is written instead, and loading resolves it with Type.GetType.
                if (PropNames == "EditType")
                {
                    if (ps.EditType != null)
                    {
                        writer.WriteElementString(PropNames, ps.EditType.FullName);
                    }
                }
                else if (LstPropertyType_Cell[i] == typeof(System.Object))
                {
                    if (PropNames == "Value")
                    {
                        if (value is Image)
                        {
                            sValue = Convert.ToBase64String(Helpers.ImageToBytes(value as Image));
                            writer.WriteElementString(PropNames, sValue);
                        }
                        else
                        {
                            writer.WriteElementString(PropNames, value.ToString());
                        }

                        // The runtime type of the value, for example System.Int32 for 12, or
                        // System.Drawing.Bitmap for a bitmap image. The readers use it to convert
                        // the Value text back.
                        writer.WriteElementString("ValueType", ps.Value.GetType().FullName);
                    }
                    else
                    {
                        writer.WriteElementString(PropNames, value.ToString());
                    }
                }
                else
                {
                    sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_Cell[i]);
                    if (sourceConvert != null)
                    {
                        writer.WriteElementString(PropNames, sourceConvert.ConvertToString(value));
                    }
                }
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the CellTemplate cell from the Cell element inside the property element. Value and
        /// ValueType are collected first and applied last through TrySetValue, so the order of
        /// those two elements in the file does not matter.
        /// </summary>
        private Cell OpenGyrFile_Cell(XmlNode source, ReportBase target)
        {
            TypeConverter sourceConvert = null;
            Type t = typeof(Cell);

            String PropNames;
            PropertyInfo pInfo;
            Object value;
            Object value2 = null;
            string typeFullName = string.Empty;
            int j = -1;
            Cell cll = new Cell();
            cll.ContextReport = target;
            XmlNode xNode1 = source.FirstChild;
            foreach (XmlNode _child in xNode1)
            {
                j = LstPropertyName_Cell.IndexOf(_child.Name);
                if ((j >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                {
                    PropNames = LstPropertyName_Cell[j];
                    if (PropNames == "ValueType")
                    {
                        typeFullName = _child.InnerText;
                    }
                    else
                    {
                        pInfo = t.GetProperty(PropNames);
                        if (null == pInfo)
                        {
                            continue;
                        }

                        if (PropNames == "EditType")
                        {
                            // Type.GetType returns null for a name it cannot resolve, which leaves
                            // EditType null.
                            cll.EditType = Type.GetType(_child.InnerText);
                        }
                        else if (LstPropertyType_Cell[j] == typeof(System.Object))
                        {
                            if (PropNames == "Value")
                            {
                                value2 = _child.InnerText;
                            }
                            else
                            {
                                Helpers.SetPropertyValue(t, cll, PropNames, _child.InnerText);
                            }
                        }
                        else
                        {
                            sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_Cell[j]);
                            if (sourceConvert != null)
                            {
                                value = sourceConvert.ConvertFromString(_child.InnerText);
                                Helpers.SetPropertyValue(t, cll, PropNames, value);
                            }
                        }
                    }
                }
            }

            // Without a ValueType, the text is passed on unchanged. With one, it goes through
            // ResolveCellValueType and ConvertObjectValueEx, so '3.5' with System.Double becomes
            // 3.5. A Base64 image value stays a string because its type does not resolve.
            if (value2 != null)
            {
                if (string.IsNullOrEmpty(typeFullName))
                {
                    cll.TrySetValue(value2);
                }
                else
                {
                    object a1 = ConvertObjectValueEx(value2, ResolveCellValueType(typeFullName));
                    cll.TrySetValue(a1);
                }
            }

            return cll;
        }

        /// <summary>
        /// Reads cells the same way as OpenGyrFile_Cell, but for every Cell child of a Cells
        /// element, and creates each cell with target as its ContextReport.
        /// </summary>
        private CellCollection OpenGyrFile_CellCollection(XmlNode source, ReportBase target)
        {
            CellCollection items = new CellCollection();

            TypeConverter sourceConvert = null;
            Type t = typeof(Cell);
            
            String PropNames;
            PropertyInfo pInfo;
            Object value;
            Object value2 = null;
            string typeFullName1 = string.Empty;
            int j = -1;
            Cell cell1;
            foreach (XmlNode xNode1 in source.ChildNodes)
            {
                if (xNode1.Name == "Cell")
                {
                    cell1 = new Cell();
                    cell1.ContextReport = target;
                    items.Add(cell1);
                    // These are reset for each cell, so one cell's Value or ValueType never
                    // carries over into the next cell.
                    value2 = null;
                    typeFullName1 = string.Empty;
                    foreach (XmlNode _child in xNode1.ChildNodes)
                    {
                        j = LstPropertyName_Cell.IndexOf(_child.Name);
                        if ((j >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                        {
                            PropNames = LstPropertyName_Cell[j];
                            if (PropNames == "ValueType")
                            {
                                typeFullName1 = _child.InnerText;
                            }
                            else
                            {
                                pInfo = t.GetProperty(PropNames);
                                if (null == pInfo)
                                {
                                    continue;
                                }

                                if (PropNames == "EditType")
                                {
                                    cell1.EditType = Type.GetType(_child.InnerText);
                                }
                                else if (LstPropertyType_Cell[j] == typeof(System.Object))
                                {
                                    if (PropNames == "Value")
                                    {
                                        value2 = _child.InnerText;
                                    }
                                    else
                                    {
                                        Helpers.SetPropertyValue(t, cell1, PropNames, _child.InnerText);
                                    }
                                }
                                else
                                {
                                    sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_Cell[j]);
                                    if (sourceConvert != null)
                                    {
                                        value = sourceConvert.ConvertFromString(_child.InnerText);
                                        Helpers.SetPropertyValue(t, cell1, PropNames, value);
                                    }
                                }
                            }
                        }
                    }

                    if (value2 != null)
                    {
                        if (string.IsNullOrEmpty(typeFullName1))
                        {
                            cell1.TrySetValue(value2);
                        }
                        else
                        {
                            object a1 = ConvertObjectValueEx(value2, ResolveCellValueType(typeFullName1));
                            cell1.TrySetValue(a1);
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Writes one Column element with every listed property that exists and is not null; unlike
        /// cells and rows, default values are not left out.
        /// </summary>
        private void SaveasGyrFile_Column(XmlTextWriter writer, object source)
        {
            Column ps = source as Column;
            if (ps == null)
            {
                return;
            }

            TypeConverter sourceConvert = null;
            Type t = typeof(Column);

            writer.WriteStartElement("Column");

            int i;
            string PropNames;
            PropertyInfo pInfo;
            Object value;
            for (i = 0; i < LstPropertyName_Column.Count; i++)
            {
                PropNames = LstPropertyName_Column[i];
                pInfo = t.GetProperty(PropNames);
                if (null == pInfo)
                {
                    continue;
                }

                value = t.GetProperty(PropNames).GetValue(ps, null);
                if (null == value)
                {
                    continue;
                }

                sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_Column[i]);
                if (sourceConvert != null)
                {
                    writer.WriteElementString(PropNames, sourceConvert.ConvertToString(value));
                }

            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Creates a Column for each Column element, tied to target, and sets its listed values
        /// through the converters. OpenGyrFile adds these columns to target.Columns in its first
        /// pass.
        /// </summary>
        private ColumnCollection OpenGyrFile_ColumnCollection(XmlNode source, ReportBase target)
        {
            ColumnCollection items = new ColumnCollection();

            TypeConverter sourceConvert = null;
            Type t = typeof(Column);

            String PropNames;
            Object value = null;

            PropertyInfo pInfo;
            int j = -1;
            Column column1;
            foreach (XmlNode xNode1 in source.ChildNodes)
            {
                if (xNode1.Name == "Column")
                {
                    column1 = new Column();
                    column1.ContextReport = target;
                    items.Add(column1);
                    foreach (XmlNode _child in xNode1.ChildNodes)
                    {
                        j = LstPropertyName_Column.IndexOf(_child.Name);
                        if ((j >= 0) && (!string.IsNullOrEmpty(_child.InnerText)))
                        {
                            PropNames = LstPropertyName_Column[j];
                            pInfo = t.GetProperty(PropNames);
                            if (null == pInfo)
                            {
                                continue;
                            }

                            sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_Column[j]);
                            if (sourceConvert != null)
                            {
                                value = sourceConvert.ConvertFromString(_child.InnerText);
                                Helpers.SetPropertyValue(t, column1, PropNames, value);
                            }
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Writes one Row element. DataRowIndex comes from the parameter rather than the row and is
        /// written before any other check, so every Row element has at least that child. Other
        /// properties are written only when they are neither null nor default, and Cells become
        /// nested Cell elements written by SaveasGyrFile_Cell.
        /// </summary>
        private void SaveasGyrFile_Row(XmlTextWriter writer, object source, int dataRowIndex)
        {
            Row ps = source as Row;
            if (ps == null)
            {
                return;
            }

            TypeConverter sourceConvert = null;
            Type t = typeof(Row);

            writer.WriteStartElement("Row");

            int i;
            string PropNames;
            PropertyInfo pInfo;
            Object value;
            for (i = 0; i < LstPropertyName_Row.Count; i++)
            {
                PropNames = LstPropertyName_Row[i];
                // Handling this name ahead of the existence check means the element is written
                // whether or not Row has such a property.
                if (PropNames == "DataRowIndex")
                {
                    writer.WriteElementString(PropNames, dataRowIndex.ToString());
                    continue;
                }

                pInfo = t.GetProperty(PropNames);
                if (null == pInfo)
                {
                    continue;
                }

                value = t.GetProperty(PropNames).GetValue(ps, null);
                if (null == value)
                {
                    continue;
                }

                if (ps.IsDefaultValue(PropNames, value))
                {
                    continue;
                }

                if (PropNames == "Cells")
                {
                    writer.WriteStartElement("Cells");
                    foreach (Cell _child in ps.Cells)
                    {
                        SaveasGyrFile_Cell(writer, _child);
                    }
                    writer.WriteEndElement();
                }
                else if (LstPropertyType_Row[i] == typeof(System.Object))
                {
                    writer.WriteElementString(PropNames, value.ToString());
                }
                else
                {
                    sourceConvert = SaveasGyrFile_CreateTypeConverter(LstPropertyType_Row[i]);
                    if (sourceConvert != null)
                    {
                        writer.WriteElementString(PropNames, sourceConvert.ConvertToString(value));
                    }
                }
            }
            
            writer.WriteEndElement();
        }

        /// <summary>
        /// Builds a Row for each Row element, tied to target. A Cells element with no text gets one
        /// copy of target.CellTemplate per column of target, which is why columns must be loaded
        /// before rows; a Cells element with text is read cell by cell. DataRowIndex is stored in
        /// SourceRowIndex.
        /// </summary>
        private RowCollection OpenGyrFile_RowCollection(XmlNode source, ReportBase target)
        {
            RowCollection items = new RowCollection();

            TypeConverter sourceConvert = null;
            Type t = typeof(Row);
            
            String PropNames;
            PropertyInfo pInfo;
            Object value;
            int j = -1;
            Row row1;
            CellCollection cellCollection2 = new CellCollection();
            Cell cell1;
            foreach (XmlNode xNode1 in source.ChildNodes)
            {
                if (xNode1.Name == "Row")
                {
                    row1 = new Row();
                    row1.ContextReport = target;
                    items.Add(row1);
                    foreach (XmlNode _child in xNode1.ChildNodes)
                    {
                        j = LstPropertyName_Row.IndexOf(_child.Name);
                        if (j >= 0)
                        {
                            // Example: a row saved with three cells whose values were all default
                            // has three empty Cell elements, so Cells has empty text. With four
                            // columns in target, this adds four template copies, each bound to
                            // this row and to its column.
                            if ((_child.Name == "Cells") && (string.IsNullOrEmpty(_child.InnerText)))
                            {
                                foreach (Column _column in target.Columns)
                                {
                                    cell1 = target.CellTemplate.Copy();
                                    cell1.OwningRow = row1;
                                    cell1.OwningColumn = _column;
                                    row1.Cells.Add(cell1);
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(_child.InnerText))
                                {
                                    PropNames = LstPropertyName_Row[j];
                                    if (PropNames == "DataRowIndex")
                                    {
                                        // int.Parse throws on text that is not a whole number, and
                                        // OpenGyrFile's catch reports it. Rows saved from the band
                                        // collections carry -1 here.
                                        row1.SourceRowIndex = int.Parse(_child.InnerText);
                                    }
                                    else
                                    {
                                        pInfo = t.GetProperty(PropNames);
                                        if (null == pInfo)
                                        {
                                            continue;
                                        }

                                        if (PropNames == "Cells")
                                        {

                                            // Each loaded cell is appended to the row's Cells in
                                            // file order, so the order of cells in the row follows
                                            // the saved order.
                                            cellCollection2 = OpenGyrFile_CellCollection(_child, target);
                                            foreach (Cell _childcell in cellCollection2)
                                            {
                                                row1.Cells.Add(_childcell);
                                            }
                                        }
                                        else
                                        {
                                            Type reflectType = LstPropertyType_Row[j];
                                            if (reflectType == typeof(System.Object))
                                            {
                                                Helpers.SetPropertyValue(t, row1, PropNames, _child.InnerText);
                                            }
                                            else
                                            {
                                                sourceConvert = SaveasGyrFile_CreateTypeConverter(reflectType);
                                                if (sourceConvert != null)
                                                {
                                                    value = sourceConvert.ConvertFromString(_child.InnerText);
                                                    Helpers.SetPropertyValue(t, row1, PropNames, value);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return items;
        }
    }
}
