/*
 * Holds the user's export and download options. It is marked serializable, and the settings
 * provider reads and writes it as XML with an XmlSerializer. Members missing from the file keep
 * the defaults set here.
 */
using System;

namespace Lid57xHistoryExtractor.Settings
{
    /// <summary>
    /// Contains the settings that can be used throughout the application
    /// </summary>
    [Serializable()]
    public class AppSettings
    {
        /// <summary>
        /// The backing field starts as a semicolon, but setting it to null makes the getter return
        /// a comma instead.
        /// </summary>
        public string ExportSeparator
        {
            get { return szExportSeparator != null ? szExportSeparator : ","; }
            set { szExportSeparator = value; }
        }
        private string szExportSeparator = ";";

        /// <summary>
        /// Setting null here reads back as an empty string, so readers never get null.
        /// </summary>
        public string ExportLineEnd
        {
            get { return szExportLineEnd != null ? szExportLineEnd : ""; }
            set { szExportLineEnd = value; }
        }
        private string szExportLineEnd = "";

        public bool ExportQuoted
        {
            get;
            set;
        } = true;

        /// <summary>
        /// No initializer, so this defaults to false.
        /// </summary>
        public bool ExportMenuResultDecimal
        {
            get;
            set;
        }

        public bool ExportRowNumbers
        {
            get;
            set;
        } = true;

        /// <summary>
        /// When true, the CSV dialog forces the export decimal option on and disables its check
        /// box.
        /// </summary>
        public bool DownloadMenuResultDecimal
        {
            get;
            set;
        } = true;

        public bool DownloadCompleteMenuFlow
        {
            get;
            set;
        } = true;

        public String Language
        {
            get;
            set;
        } = "";

        public bool ExportColomnHeader
        {
            get;
            set;
        } = true;

        public bool MatchItems
        {
            get;
            set;
        }
    }
}
