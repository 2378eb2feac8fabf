using System.Data;

namespace Lid57xHistoryExtractor
{
    /// <summary>
    /// Data set behind the main form's binding source; its one table is the binding's DataMember.
    /// </summary>
    public class MenuHistorydataset : DataSet
    {
        public MenuHistorydataset()
        {
            Tables.Add("MenuHistory");
        }
    }
}
