using System;

namespace Lid57xHistoryExtractor.Data
{
    /// <summary>
    /// Contains information about an item in the history list of a transponder
    /// As such the object represents one row in the history view of this application
    /// </summary>
    public class HistoryDataRecord
    {
        /// <summary>
        /// Contain information about an item in the history list of a transponder
        /// </summary>
        /// <param name="id">Identifier used to be able to identify both transponder and the history item</param>
        /// <param name="type">Transponder type</param>
        /// <param name="code">Transponder code (long ID)</param>
        /// <param name="name">Transponder custom name</param>
        /// <param name="readDateTime">The date and time this history item was recorded</param>
        /// <param name="selectedMenuItem">The selected menu item id (is an integer, and returned as a string)</param>
        /// <param name="enteredValue">The entered value for a history item</param>
        /// <param name="menuItemLevel">The menu level on which the history item was recorded, this value is used as an aid to identify entered menu path</param>
        /// <param name="func">Special function that may have been recorded</param>
        public HistoryDataRecord(Int32 id, String type, String code, String name, DateTime readDateTime, String selectedMenuItem, Int32 enteredValue, Int32 menuItemLevel, String func)
        {
            this.Identifier = id;
            this.TagType = type;
            this.TagCode = code;
            this.CustomName = name;
            // The timestamp is kept only privately. It is exposed split into ReadDate and
            // ReadTime. Pass DateTime.MinValue for an item that has no date and time.
            this.readDateTime = readDateTime;
            this.SelectedMenuItem = selectedMenuItem;
            this.EnteredValue = enteredValue;
            this.MenuItemLevel = menuItemLevel;
            this.SpecialFunction = func;
        }

        #region Properties
        /// <summary>
        /// Identifier that can be used to identify both the transponder and the history item
        /// </summary>
        public Int32 Identifier
        {
            get;
            set;
        }

        /// <summary>
        /// Transponder type
        /// </summary>
        public String TagType
        {
            get;
            set;
        }
        /// <summary>
        /// Transponder code (long ID)
        /// </summary>
        public String TagCode
        {
            get;
            set;
        }
        /// <summary>
        /// Transponder custom name
        /// </summary>
        public String CustomName
        {
            get;
            set;
        }

        /// <summary>
        /// Set only in the constructor, so HasReadDateTime cannot change after creation.
        /// </summary>
        private DateTime readDateTime;

        #region ReadDate & ReadTime properties
        /// <summary>
        /// Whether or not this history item has a valid DateTime, as not all histort items contain date and time informations	
        /// </summary>
        public Boolean HasReadDateTime
        {
            get
            {
                // A strict comparison, so DateTime.MinValue marks "no timestamp". Any later value
                // counts as a valid read time.
                return (readDateTime > DateTime.MinValue);
            }
        }
        /// <summary>
        /// The date this history item was recorded
        /// </summary>
        public DateTime ReadDate
        {
            get
            {
                // On an item without a timestamp this returns DateTime.MinValue rather than
                // failing, so check HasReadDateTime first.
                return (readDateTime.Date);
            }
        }

        /// <summary>
        /// The time this history item was recorded
        /// </summary>
        public TimeSpan ReadTime
        {
            get
            {
                // Drops the date part. For example, a read at 14:05:30 gives 14:05:30.
                return (readDateTime.TimeOfDay);
            }
        }
        #endregion

        /// <summary>
        /// The selected itemnmenu (represented as an integer) as a string
        /// </summary>
        public String SelectedMenuItem
        {
            get;
            set;
        }
        /// <summary>
        /// The value that the user entered, if any, for this history item
        /// </summary>
        public Int32 EnteredValue
        {
            get;
            set;
        }
        /// <summary>
        /// The level of the menu at which this history item was recorded
        /// </summary>
        public Int32 MenuItemLevel
        {
            get;
            set;
        }
        /// <summary>
        /// Special function that was used, if any
        /// </summary>
        public String SpecialFunction
        {
            get;
            set;
        }
        #endregion
    }
}
