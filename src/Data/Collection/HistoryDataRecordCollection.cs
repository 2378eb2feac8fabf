using System;
using System.Collections.Generic;
using System.Linq;

namespace Lid57xHistoryExtractor.Data.Collection
{
    /// <summary>
    /// Extends a regular collection with a few aids to create a grid view
    /// </summary>
    public class HistoryDataRecordCollection : List<HistoryDataRecord>
    {
        /// <summary>
        /// The order here fixes every field index used by the index-based methods. fieldVisibility
        /// is matched to it by position. A new field needs an entry in both arrays and a case in
        /// both switches.
        /// </summary>
        private String[] fieldNames =
        {
            IDENTIFIER,
            ROW_NUMBER,
            TRANSPONDER_TYPE,
            TRANSPONDER_CODE,
            CUSTOM_NAME,
            READ_DATE,
            READ_TIME,
            SELECTED_MENU_ITEM,
            ENTERED_VALUE,
            MENU_ITEM_LEVEL,
            SPECIAL_FUNCTION
        };

        /// <summary>
        /// Matches fieldNames by position. Only index 9, MENU_ITEM_LEVEL, starts hidden.
        /// </summary>
        private Boolean[] fieldVisibility = { true, true, true, true, true, true, true, true, true, false, true };

        #region Public constants
        /// <summary>
        /// Database name used for identifier
        /// </summary>
        public const String IDENTIFIER = "Identifier";
        /// <summary>
        /// Database name used for row number
        /// </summary>
        public const String ROW_NUMBER = "Row number";
        /// <summary>
        /// Database name used for transponder type
        /// </summary>
        public const String TRANSPONDER_TYPE = "Transponder type";
        /// <summary>
        /// Database name used for transponder code
        /// </summary>
        public const String TRANSPONDER_CODE = "Transponder code";
        /// <summary>
        /// Database name used for for custom name
        /// </summary>
        public const String CUSTOM_NAME = "Custom name";
        /// <summary>
        /// Database name used for read date
        /// </summary>
        public const String READ_DATE = "Read date";
        /// <summary>
        /// Database name used for read time
        /// </summary>
        public const String READ_TIME = "Read time";
        /// <summary>
        /// Database name used for selected menu item
        /// </summary>
        public const String SELECTED_MENU_ITEM = "Selected menu item";
        /// <summary>
        /// Database name used for entered value
        /// </summary>
        public const String ENTERED_VALUE = "Entered value";
        /// <summary>
        /// Database name used for menu item level
        /// </summary>
        public const String MENU_ITEM_LEVEL = "Menu item level";
        /// <summary>
        /// Database name used for special function
        /// </summary>
        public const String SPECIAL_FUNCTION = "Special function";
        #endregion

        #region Properties
        /// <summary>
        /// Database name used for identifier
        /// </summary>
        public String Identifier
        {
            get { return IDENTIFIER; }
        }
        /// <summary>
        /// Database name used for row number
        /// </summary>
        public String RowNumber
        {
            get { return ROW_NUMBER; }
        }
        /// <summary>
        /// Database name used for transponder type
        /// </summary>
        public String TransponderType
        {
            get { return TRANSPONDER_TYPE; }
        }
        /// <summary>
        /// Database name used for transponder code
        /// </summary>
        public String TransponderCode
        {
            get { return TRANSPONDER_CODE; }
        }
        /// <summary>
        /// Database name used for for custom name
        /// </summary>
        public String CustomName
        {
            get { return CUSTOM_NAME; }
        }
        /// <summary>
        /// Database name used for read date
        /// </summary>
        public String ReadDate
        {
            get { return READ_DATE; }
        }
        /// <summary>
        /// Database name used for read time
        /// </summary>
        public String ReadTime
        {
            get { return READ_TIME; }
        }
        /// <summary>
        /// Database name used for selected menu item
        /// </summary>
        public String SelectedMenuItem
        {
            get { return SELECTED_MENU_ITEM; }
        }
        /// <summary>
        /// Database name used for entered value
        /// </summary>
        public String EnteredValue
        {
            get { return ENTERED_VALUE; }
        }
        /// <summary>
        /// Database name used for menu item level
        /// </summary>
        public String MenuItemLevel
        {
            get { return MENU_ITEM_LEVEL; }
        }
        /// <summary>
        /// Database name used for special function
        /// </summary>
        public String SpecialFunction
        {
            get { return SPECIAL_FUNCTION; }
        }
        /// <summary>
        /// Returns the amount of fields we have (and have names for =)
        /// </summary>
        public Int32 ColumnCount
        {
            // Counts hidden fields as well, 11 in all. Valid indexes are therefore 0 to 10.
            get { return fieldNames.Length; }
        }
        #endregion

        /// <summary>
        /// Either hide or show a field in a grid view by defining the field index
        /// and setting the field to either visible or invisibile
        /// </summary>
        public void SetFieldVisibility(Int32 fieldIndex, Boolean newVisibility)
        {
            // With 11 fields the message reads "between 0 and 10".
            if ((fieldIndex < 0) || (fieldIndex >= ColumnCount))
                throw new ArgumentOutOfRangeException("fieldIndex", fieldIndex, "Value must be between 0 and " + (ColumnCount - 1));
            fieldVisibility[fieldIndex] = newVisibility;
        }

        /// <summary>
        /// Return a value in the collection based upon the defined field index
        /// </summary>
        public String GetItemFieldValue(Int32 itemIndex, Int32 fieldIndex)
        {
            // fieldIndex is not range-checked here. An index outside 0 to 10 raises the array's
            // IndexOutOfRangeException instead of ArgumentOutOfRangeException.
            return GetItemFieldValue(itemIndex, fieldNames[fieldIndex]);
        }

        /// <summary>
        /// Return a value in the collection read from the defined database field name
        /// </summary>
        public String GetItemFieldValue(Int32 itemIndex, String fieldName)
        {
            // An itemIndex outside the list raises ArgumentOutOfRangeException from the List
            // indexer.
            HistoryDataRecord rec = this[itemIndex];

            switch (fieldName)
            {
                case IDENTIFIER:
                    return rec.Identifier.ToString();

                case ROW_NUMBER:
                    // The row number is not stored. It is derived from the position, 1-based: item
                    // 0 gives "1". Reordering the list renumbers the rows.
                    return (itemIndex + 1).ToString();

                case TRANSPONDER_TYPE:
                    // Strings are returned exactly as stored, null included.
                    return rec.TagType;

                case TRANSPONDER_CODE:
                    return rec.TagCode;

                case CUSTOM_NAME:
                    return rec.CustomName;

                case READ_DATE:
                    // "-" stands in when the record has no timestamp. The date text follows the
                    // current culture's short date pattern.
                    if (rec.HasReadDateTime)
                        return rec.ReadDate.ToShortDateString();
                    return "-";

                case READ_TIME:
                    // TimeSpan text shows a fraction only when there is one, for example
                    // "08:15:00" or "08:15:00.5000000".
                    if (rec.HasReadDateTime)
                        return rec.ReadTime.ToString();
                    return "-";

                case SELECTED_MENU_ITEM:
                    return rec.SelectedMenuItem;

                case ENTERED_VALUE:
                    return rec.EnteredValue.ToString();

                case MENU_ITEM_LEVEL:
                    return rec.MenuItemLevel.ToString();

                case SPECIAL_FUNCTION:
                    return rec.SpecialFunction;

                default:
                    // Only the names listed in fieldNames are accepted. The match is exact and
                    // case-sensitive.
                    throw new ArgumentException("The field '" + fieldName + "' has no corresponding data record property!");
            }
        }

        /// <summary>
        /// Returns whether a field is currently visible or hidden
        /// </summary>
        public Boolean GetFieldVisibility(String fieldName)
        {
            // An unknown name throws ArgumentException from GetIndexOfField before visibility is
            // looked up.
            return GetFieldVisibility(GetIndexOfField(fieldName));
        }

        /// <summary>
        /// Returns whether a field is currently visible or hidden
        /// </summary>
        public Boolean GetFieldVisibility(Int32 fieldIndex)
        {
            if ((fieldIndex < 0) || (fieldIndex >= ColumnCount))
                throw new ArgumentOutOfRangeException("fieldIndex", fieldIndex, "Value must be between 0 and " + (ColumnCount - 1));
            return fieldVisibility[fieldIndex];
        }

        /// <summary>
        /// Get the index of a grid view field by defining its database field name
        /// </summary>
        public Int32 GetIndexOfField(String field)
        {
            Int32 index = -1;

            // Ordinal, case-sensitive comparison. The loop stops at the first match.
            for (var x = 0; x < ColumnCount && index < 0; x++)
                if (fieldNames[x] == field)
                    index = x;

            if (index == -1)
                throw new ArgumentException("Unknown field name '" + field + "'");
            return index;
        }

        /// <summary>
        /// Returns the name for a grid view field by its index
        /// </summary>
        public String GetFieldName(Int32 fieldIndex)
        {
            if ((fieldIndex < 0) || (fieldIndex >= ColumnCount))
                throw new ArgumentOutOfRangeException("fieldIndex", fieldIndex, "value must be between 0 and " + (ColumnCount - 1));

            // Goes through the key so that both overloads share one switch. The text returned is
            // the display name from MyStrings, not the key.
            return GetFieldName(fieldNames[fieldIndex]);
        }

        /// <summary>
        /// Returns the name for a grid view field by its field name
        /// </summary>
        public String GetFieldName(String fieldName)
        {
            switch (fieldName)
            {
                case IDENTIFIER:
                    return Resources.MyStrings.Instance.DataFieldIdentifier;

                case ROW_NUMBER:
                    return Resources.MyStrings.Instance.DataFieldRowNumber;

                case TRANSPONDER_TYPE:
                    return Resources.MyStrings.Instance.DataFieldTagType;

                case TRANSPONDER_CODE:
                    return Resources.MyStrings.Instance.DataFieldTagCode;

                case CUSTOM_NAME:
                    return Resources.MyStrings.Instance.DataFieldCustomName;

                case READ_DATE:
                    return Resources.MyStrings.Instance.DataFieldReadDate;

                case READ_TIME:
                    return Resources.MyStrings.Instance.DataFieldReadTime;

                case SELECTED_MENU_ITEM:
                    return Resources.MyStrings.Instance.DataFieldSelectedMenuItem;

                case ENTERED_VALUE:
                    return Resources.MyStrings.Instance.DataFieldEnteredValue;

                case MENU_ITEM_LEVEL:
                    return Resources.MyStrings.Instance.DataFieldMenuItemLevel;

                case SPECIAL_FUNCTION:
                    return Resources.MyStrings.Instance.DataFieldSpecialFunction;

                default:
                    // This throws KeyNotFoundException, whereas GetItemFieldValue throws
                    // ArgumentException for the same bad name. A caller that catches one type will
                    // not catch the other.
                    throw new KeyNotFoundException("The field '" + fieldName + "' has no corresponding field name!");
            }
        }

        /// <summary>
        /// Returns the database name of a field by its index
        /// </summary>
        public String GetFieldIdentifier(Int32 fieldIndex)
        {
            if ((fieldIndex < 0) || (fieldIndex >= ColumnCount))
                throw new ArgumentOutOfRangeException("fieldIndex", fieldIndex, "Value must be between 0 and " + (ColumnCount - 1));

            // Returns the key, not the display name. The key is what GetItemFieldValue(String),
            // GetIndexOfField and GetFieldVisibility(String) accept.
            return fieldNames[fieldIndex];
        }
    }
}
