/*
 * Adds a public parameterless constructor to the generated settings class.
 */
namespace Lid57xHistoryExtractor.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
        }
    }
}
