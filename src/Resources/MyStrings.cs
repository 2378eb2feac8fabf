namespace Lid57xHistoryExtractor.Resources
{
    /* Strings present in both translation files.
     * Use these strings to show a warning, error or other information.
     */
    public class MyStrings : CysavexFormsLocalization.BaseStrings
    {
        // Singleton implementation
        private static MyStrings instance;

        /// <summary>
        /// A private constructor forces all access through Instance.
        /// </summary>
        private MyStrings() { }

        // Instance for singleton implementation.
        public static MyStrings Instance
        {
            get
            {
                // Created on first access and reused afterwards.
                if (instance == null)
                {
                    instance = new MyStrings();
                }
                return instance;
            }
        }

        // Retrieve the base filename
        private const string StringsResx = "Lid57xHistoryExtractor.Resources.Strings";
        /// <summary>
        /// Resource base name in Namespace.File form, supplied to the base class for string
        /// lookups.
        /// </summary>
        protected override string GetStringsResx()
        {
            return StringsResx;
        }




        // Resource keys
        private const string KeyErrConnectFailed = "error_connect_failed";
        /// <summary>
        /// Failed to connect to the port.\nPlease check if the correct port has been selected.\nPlease check if the reader is switched on.
        /// </summary>
        public string ErrorConnectFailed => Get(KeyErrConnectFailed);

        /// <summary>
        /// Title used by most native return codes in CheckDLLError; codes -8 and -12 to -16 use
        /// GenericErrorTitle instead.
        /// </summary>
        private const string KeyCommErrorTitle = "communication_error";
        /// <summary>
        /// Communication Error
        /// </summary>
        public string CommunicationErrorTitle => Get(KeyCommErrorTitle);

        private const string KeyErrWritePort = "error_write_port";
        /// <summary>
        /// Failed to write to the port.\nPlease check if all required cables are connected.
        /// </summary>
        public string ErrorWritePort => Get(KeyErrWritePort);

        private const string KeyErrNotAllSent = "error_not_all_sent";
        /// <summary>
        /// Not all data has been sent to the reader.\nPlease check if all required cables are connected.
        /// </summary>
        public string ErrorNotAllSent => Get(KeyErrNotAllSent);

        private const string KeyErrNotAllRec = "error_not_all_received";
        /// <summary>
        /// Not all data was received from the reader.\nPlease check if all required cables are connected.
        /// </summary>
        public string ErrorNotAllReceived => Get(KeyErrNotAllRec);

        private const string KeyErrReadPort = "error_reading_port";
        /// <summary>
        /// An error occured while reading from the port.\nPlease check if all required cables are connected.
        /// </summary>
        public string ErrorReadPort => Get(KeyErrReadPort);

        private const string KeyErrNoDataRec = "error_no_data_received";
        /// <summary>
        /// No data was received from the reader.\nPlease check if the reader is switched on.
        /// </summary>
        public string ErrorNoDataReceived => Get(KeyErrNoDataRec);

        private const string KeyErrPortMissing = "error_port_missing";
        /// <summary>
        /// Port does not exist.
        /// </summary>
        public string ErrorPortMissing => Get(KeyErrPortMissing);

        private const string KeyErrOpenPort = "error_open_port_failed";
        /// <summary>
        /// Port could not be opened.
        /// </summary>
        public string ErrorOpenPort => Get(KeyErrOpenPort);

        private const string KeyErrGetPortStatus = "error_get_port_status";
        /// <summary>
        /// Failed to get the port status.
        /// </summary>
        public string ErrorGetPortStatus => Get(KeyErrGetPortStatus);

        private const string KeyErrSetPortStatus = "error_set_port_status";
        /// <summary>
        /// Failed to set the port status.
        /// </summary>
        public string ErrorSetPortStatus => Get(KeyErrSetPortStatus);

        private const string KeyErrSetTimeout = "error_set_timeout";
        /// <summary>
        /// Failed to set the port timeout.
        /// </summary>
        public string ErrorSetTimeout => Get(KeyErrSetTimeout);

        private const string KeyErrReaderVer = "error_reader_version";
        /// <summary>
        /// The reader version is incorrect
        /// </summary>
        public string ErrorReaderVersion => Get(KeyErrReaderVer);

        private const string KeyErrParam = "error_parameter";
        /// <summary>
        /// An error occurred with one of the internally used parameters
        /// </summary>
        public string ErrorParameter => Get(KeyErrParam);

        private const string KeyErrBattery = "error_battery";
        /// <summary>
        /// Change the reader batteries
        /// </summary>
        public string ErrorBattery => Get(KeyErrBattery);

        private const string KeyErrButton = "error_button";
        /// <summary>
        /// Press one of the action buttons
        /// </summary>
        public string ErrorButton => Get(KeyErrButton);

        private const string KeyErrTrigger = "error_trigger";
        /// <summary>
        /// Let go of the scan trigger and try again
        /// </summary>
        public string ErrorTrigger => Get(KeyErrTrigger);

        /// <summary>
        /// GetReaderHistory shows this when a menu result throws FormatException or
        /// OverflowException while being parsed.
        /// </summary>
        private const string KeyErrDataFormatInvalid = "error_data_format_invalid";
        /// <summary>
        /// A date/time format error occured.\nPlease check whether the correct reader is selected and/or the reader is supported.
        /// </summary>
        public string ErrorDataFormatInvalid => Get(KeyErrDataFormatInvalid);

        /// <summary>
        /// Title for native codes -8 and -12 to -16 and for history parse failures.
        /// </summary>
        private const string KeyGenericErrorTitle = "generic_error";
        /// <summary>
        /// Error
        /// </summary>
        public string GenericErrorTitle => Get(KeyGenericErrorTitle);





        /// <summary>
        /// Each key is a resource name. Renaming one requires renaming the same entry in both
        /// translation files.
        /// </summary>
        private const string KeyDataFieldIdentifier = "data_field_identifier";
        /// <summary>
        /// Identifier
        /// </summary>
        public string DataFieldIdentifier => Get(KeyDataFieldIdentifier);

        /// <summary>
        /// Header for the row count, which ProcessReaderHistoryData sets to the number of
        /// '&gt;'-separated menu levels.
        /// </summary>
        private const string KeyDataFieldRowNumber = "data_field_row_number";
        /// <summary>
        /// Rows
        /// </summary>
        public string DataFieldRowNumber => Get(KeyDataFieldRowNumber);

        private const string KeyDataFieldTagType = "data_field_tag_type";
        /// <summary>
        /// Tag type
        /// </summary>
        public string DataFieldTagType => Get(KeyDataFieldTagType);

        private const string KeyDataFieldTagCode = "data_field_tag_code";
        /// <summary>
        /// Tag code
        /// </summary>
        public string DataFieldTagCode => Get(KeyDataFieldTagCode);

        private const string KeyDataFieldCustomName = "data_field_custom_name";
        /// <summary>
        /// Custom name
        /// </summary>
        public string DataFieldCustomName => Get(KeyDataFieldCustomName);

        private const string KeyDataFieldReadDate = "data_field_read_date";
        /// <summary>
        /// Read date
        /// </summary>
        public string DataFieldReadDate => Get(KeyDataFieldReadDate);

        private const string KeyDataFieldReadTime = "data_field_read_time";
        /// <summary>
        /// Read time
        /// </summary>
        public string DataFieldReadTime => Get(KeyDataFieldReadTime);

        /// <summary>
        /// Header for the menu flow, which holds only the last level unless the full menu flow is
        /// downloaded.
        /// </summary>
        private const string KeyDataFieldSelectedMenuItem = "data_field_selected_menu_item";
        /// <summary>
        /// Selected menu item
        /// </summary>
        public string DataFieldSelectedMenuItem => Get(KeyDataFieldSelectedMenuItem);

        /// <summary>
        /// Header for the menu result, parsed as hexadecimal or decimal depending on
        /// DownloadMenuResultDecimal.
        /// </summary>
        private const string KeyDataFieldEnteredValue = "data_field_entered_value";
        /// <summary>
        /// Entered value
        /// </summary>
        public string DataFieldEnteredValue => Get(KeyDataFieldEnteredValue);

        private const string KeyDataFieldMenuItemLevel = "data_field_menu_item_level";
        /// <summary>
        /// Menu item level
        /// </summary>
        public string DataFieldMenuItemLevel => Get(KeyDataFieldMenuItemLevel);

        private const string KeyDataFieldSpecialFunction = "data_field_special_function";
        /// <summary>
        /// Special function
        /// </summary>
        public string DataFieldSpecialFunction => Get(KeyDataFieldSpecialFunction);



        private const string KeyNoteDone = "note_done";
        /// <summary>
        /// Done!
        /// </summary>
        public string NoteDone => Get(KeyNoteDone);

        private const string KeyNoteFileSaved = "note_file_saved";
        /// <summary>
        /// file has been saved.
        /// </summary>
        public string NoteFileSaved => Get(KeyNoteFileSaved);

        private const string KeyConfirmationClearTable = "confirmation_clear_table";
        /// <summary>
        /// Are you sure that you want to clear the table?
        /// </summary>
        public string ConfirmationClearTable => Get(KeyConfirmationClearTable);

        /// <summary>
        /// Erasing the reader history cannot be undone from this tool, so the erase confirmation
        /// uses a wording separate from the table one.
        /// </summary>
        private const string KeyConfirmationEraseReader = "confirmation_erase_reader";
        /// <summary>
        /// Are you sure that you want to erase the reader history?
        /// </summary>
        public string ConfirmationEraseReader => Get(KeyConfirmationEraseReader);

        private const string KeyGenericWarning = "generic_warning";
        /// <summary>
        /// Warning
        /// </summary>
        public string GenericWarning => Get(KeyGenericWarning);

    }
}
