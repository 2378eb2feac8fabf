// Stand-in for the maker's CysavexFormsLocalization library: base of the project's string tables.
using System.Resources;
using System.Threading;

namespace CysavexFormsLocalization
{
    /// <summary>
    /// Reads strings from the resources that the derived class names, in the language of the
    /// calling thread's CurrentCulture.
    /// </summary>
    public abstract class BaseStrings
    {
        private ResourceManager resourceManager;

        /// <summary>
        /// Resource base name in Namespace.File form, in the assembly of the derived class.
        /// </summary>
        protected abstract string GetStringsResx();

        protected string Get(string key)
        {
            if (resourceManager == null)
            {
                resourceManager = new ResourceManager(GetStringsResx(), GetType().Assembly);
            }
            return resourceManager.GetString(key, Thread.CurrentThread.CurrentCulture);
        }
    }
}
