/*
 * Loads the settings once from an XML file under the user's application data folder and caches
 * them. On first use it creates the folder, and a file holding only an empty root element.
 * SaveSettings serializes the cached instance back with the same serializer, so the Settings
 * getter must have run before saving.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace Lid57xHistoryExtractor.Settings.Provider
{
    class AppSettingsProvider
    {
        /// <summary>
        /// An empty root element deserializes to an AppSettings whose members all keep their
        /// initializer defaults.
        /// </summary>
        private const String baseEmptyFile =
"<?xml version='1.0' encoding='UTF-8'?>\r\n" +
"<AppSettings>\r\n" +
"</AppSettings>";

        /// <summary>
        /// This single serializer is shared by loading and saving, so both use the same XML shape.
        /// </summary>
        static XmlSerializer ser = new XmlSerializer(typeof(AppSettings));
        /// <summary>
        /// The folder path ends in a backslash, so the file name is simply appended to it.
        /// </summary>
        static string g_szPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Cysavex ID\History Extractor\";
        static string g_szFilename = @"settings.xml";

        static AppSettings settings;
        /// <summary>
        /// Provides the settings of this application
        /// </summary>
        public static AppSettings Settings
        {
            get
            {
                // Reading happens only on the first access. Later calls return the cached object
                // even if the file has changed since.
                if (settings == null)
                {
                    if (!Directory.Exists(g_szPath)) Directory.CreateDirectory(g_szPath);
                    // A missing file is replaced by the minimal document, so deserialization
                    // always finds a root element.
                    if (!File.Exists(g_szPath + g_szFilename))
                    {
                        StreamWriter sw = new StreamWriter(File.Create(g_szPath + g_szFilename));
                        sw.Write(AppSettingsProvider.baseEmptyFile);
                        sw.Close();
                    }
                    using XmlReader reader = new XmlTextReader(new FileStream((g_szPath + g_szFilename), FileMode.Open)) { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                    // This yields a fresh AppSettings, which becomes the shared instance returned
                    // from now on.
                    settings = (AppSettings)(ser.Deserialize(reader));
                    reader.Close();
                }
                return settings;
            }
        }

        /// <summary>
        /// Writes the settings away to the settings file
        /// </summary>
        public static void SaveSettings()
        {
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(g_szPath);
            // Opening the writer on the path replaces any existing file contents.
            XmlTextWriter writer = new XmlTextWriter(g_szPath + g_szFilename, System.Text.Encoding.UTF8);

            // Use indenting for readability
            writer.Formatting = Formatting.Indented;

            // Write the XML decleration
            writer.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
            writer.LookupPrefix("urn:samples");

            //Serialize the new settings
            ser.Serialize(writer, settings);
            // Closing flushes the indented XML and releases the file.
            writer.Close();
        }
    }
}
