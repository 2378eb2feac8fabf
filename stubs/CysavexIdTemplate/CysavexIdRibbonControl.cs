// Stand-in for the maker's CysavexIdTemplate library: the company's ribbon.
using CysavexFormsLocalization.Controls;

namespace CysavexIdTemplate.Controls
{
    /// <summary>
    /// The language ribbon with the company's logo setting.
    /// </summary>
    public class CysavexIdRibbonControl : LanguagesRibbonControl
    {
        public bool ShowLogo { get; set; }
    }
}
