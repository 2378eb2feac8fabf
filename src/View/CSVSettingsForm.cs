/*
 * A modal dialog for editing CSV export options. The constructor copies values from an AppSettings
 * into private working fields. The Shown handler fills the controls from those fields, and the OK
 * handler copies the controls back. When the form closes with an OK result, the fields are written
 * into the same AppSettings object. Language and DownloadMenuResultDecimal are read in but never
 * written back.
 */
using DevComponents.DotNetBar;
using Lid57xHistoryExtractor.Settings;
using System;
using System.Windows.Forms;

namespace Lid57xHistoryExtractor.View
{
    /// <summary>
    /// A form that allows the user to specify the settings with which exporting a view will be done in 
    /// case the user chooses to export the data to a CSV file
    /// </summary>
    public partial class CSVSettingsForm : Office2007Form
    {
        /// <summary>
        /// This refers to the caller's settings object. Changes reach it only in FormClosed, and
        /// only when the result is OK.
        /// </summary>
        private AppSettings appSettings;

        private string szLanguage;

        /// <summary>
        /// These working copies sit between the settings object and the controls. The public
        /// properties expose them to the caller.
        /// </summary>
        private string szMenuSeparator;

        private string szEndLineIndicator;

        private bool bQuoted;

        private bool bMenuResultDecimal;

        /// <summary>
        /// Read only to decide whether the decimal check box is locked; the dialog never changes
        /// it.
        /// </summary>
        private bool bDownloadMenuResultDecimal;

        private bool bExportRowNumbers;

        private bool bExportColomnHeader;

        private bool bMatchItems;

        /// <summary>
        /// The ref argument is read and its reference stored, so edits apply to the caller's object
        /// itself.
        /// </summary>
        public CSVSettingsForm(ref AppSettings appSettings)
        {
            InitializeComponent();

            // Through the AppSettings getters, a null separator arrives here as a comma and a null
            // line end as an empty string.
            this.MenuSeparator = appSettings.ExportSeparator;

            this.EndLineIndicator = appSettings.ExportLineEnd;

            this.Quoted = appSettings.ExportQuoted;

            this.MenuResultDecimal = appSettings.ExportMenuResultDecimal;

            this.DownloadMenuResultDecimal = appSettings.DownloadMenuResultDecimal;

            this.ExportRowNumbers = appSettings.ExportRowNumbers;

            this.Language = appSettings.Language;

            this.ExportColomnHeader = appSettings.ExportColomnHeader;

            this.MatchItems = appSettings.MatchItems;

            this.appSettings = appSettings;
        }

        public string Language
        {
            get { return szLanguage; }
            set { this.szLanguage = value; }
        }

        public string MenuSeparator
        {
            get { return szMenuSeparator; }
            set { this.szMenuSeparator = value; }
        }

        public string EndLineIndicator
        {
            get { return szEndLineIndicator; }
            set { this.szEndLineIndicator = value; }
        }

        public bool Quoted
        {
            get { return bQuoted; }
            set { bQuoted = value; }
        }

        public bool MenuResultDecimal
        {
            get { return bMenuResultDecimal; }
            set { bMenuResultDecimal = value; }
        }

        public bool DownloadMenuResultDecimal
        {
            get { return bDownloadMenuResultDecimal; }
            set { bDownloadMenuResultDecimal = value; }
        }

        public bool ExportRowNumbers
        {
            get { return bExportRowNumbers; }
            set { bExportRowNumbers = value; }
        }

        public bool ExportColomnHeader
        {
            get { return bExportColomnHeader; }
            set { bExportColomnHeader = value; }
        }

        public bool MatchItems
        {
            get { return bMatchItems; }
            set { bMatchItems = value; }
        }

        //Private methods

        /// <summary>
        /// Initialize the text boxes of this window with the previously set values
        /// </summary>
        private void CSVSettingsForm_Shown(object sender, EventArgs e)
        {
            // This runs when the form is shown and overwrites whatever the controls held with the
            // working fields.
            this.SeparatorTextBox.Text = szMenuSeparator;
            this.EndLineTextBox.Text = szEndLineIndicator;
            this.QuotedCheck.Checked = bQuoted;
            this.ExportRowNoCheck.Checked = bExportRowNumbers;
            this.ExportColomnHeaderCheck.Checked = bExportColomnHeader;
            this.MatchItemsCheck.Checked = bMatchItems;

            // If downloads already use decimal menu results, the export option is shown checked
            // and disabled. For example, with bDownloadMenuResultDecimal true and
            // bMenuResultDecimal false, the box shows checked, and OK then stores true into
            // bMenuResultDecimal.
            if (bDownloadMenuResultDecimal == false)
            {
                this.MenuResultDecimalCheck.Checked = bMenuResultDecimal;
            }
            else
            {
                this.MenuResultDecimalCheck.Enabled = false;
                this.MenuResultDecimalCheck.Checked = true;
            }
        }

        /// <summary>
        /// Update all objects associated with this window based upon the values supplied by the user
        /// </summary>
        private void OkBtn_Click(object sender, EventArgs e)
        {
            // The text boxes are copied as typed, with no check for empty or multi-character
            // values.
            szMenuSeparator = this.SeparatorTextBox.Text;
            szEndLineIndicator = this.EndLineTextBox.Text;
            bQuoted = this.QuotedCheck.Checked;
            bMenuResultDecimal = this.MenuResultDecimalCheck.Checked;
            bExportRowNumbers = this.ExportRowNoCheck.Checked;
            bExportColomnHeader = this.ExportColomnHeaderCheck.Checked;
            bMatchItems = this.MatchItemsCheck.Checked;
        }

        private void CSVSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cancel, Esc (mapped to btnCancel through CancelButton) or any other result leaves
            // the settings object untouched.
            if (this.DialogResult == DialogResult.OK)
            {
                // The working fields here hold the values copied by the OK click handler.
                this.appSettings.ExportSeparator = MenuSeparator;
                this.appSettings.ExportLineEnd = EndLineIndicator;
                this.appSettings.ExportQuoted = Quoted;
                this.appSettings.ExportMenuResultDecimal = MenuResultDecimal;
                this.appSettings.ExportRowNumbers = ExportRowNumbers;
                this.appSettings.ExportColomnHeader = ExportColomnHeader;
                this.appSettings.MatchItems = MatchItems;
            }
        }
    }
}
