/*
 * Property holder with one property per column of an AwListItem row, including the IsUsed
 * soft-delete flag.
 */
using System.Data.Common;
using System.Data.SQLite;

namespace FenteVo.Printer.AwSqlData
{
    public class AwListItemData
    {
        public int ID { get; set; }
        public string ListName { get; set; }
        public string ItemValue { get; set; }
        public string ItemName { get; set; }
        public int ItemIndex { get; set; }
        public bool IsUsed { get; set; }
    }
}
