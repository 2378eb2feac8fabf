// Stand-in for the maker's CysavexFormsLocalization library: a ribbon with one button per language.
using System;
using System.Globalization;
using System.Threading;
using DevComponents.DotNetBar;

namespace CysavexFormsLocalization.Controls
{
    /// <summary>
    /// Carries the language of the clicked language button.
    /// </summary>
    public class LanguageEventArgs : EventArgs
    {
        public LanguageEventArgs(string language)
        {
            Language = language;
        }

        public string Language { get; }
    }

    /// <summary>
    /// A ribbon that shows a button for each of its languages. A click switches the culture of
    /// the UI thread to that language and raises LanguageButtonClick.
    /// </summary>
    public class LanguagesRibbonControl : RibbonControl
    {
        public delegate void LanguageEventHandler(object sender, LanguageEventArgs e);

        public event LanguageEventHandler LanguageButtonClick;

        private string[] languages = new string[0];

        public string[] Languages
        {
            get { return languages; }
            set
            {
                languages = value;
                foreach (string language in value)
                {
                    ButtonItem button = new ButtonItem { Name = "btnLanguage" + language, Text = language, ItemAlignment = eItemAlignment.Far };
                    button.Click += (sender, e) => SelectLanguage(language);
                    Items.Add(button);
                }
            }
        }

        private void SelectLanguage(string language)
        {
            CultureInfo culture = new CultureInfo(language);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            LanguageButtonClick?.Invoke(this, new LanguageEventArgs(language));
        }
    }
}
