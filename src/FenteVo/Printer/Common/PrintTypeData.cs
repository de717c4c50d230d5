using System.Collections.Generic;

namespace FenteVo.Printer.Common
{
    /// <summary>
    /// Root object of PrinterConfig.json: { "PrintParams": [ { "PrinterCategory": "..." } ] }.
    /// </summary>
    public class PrintTypeData
    {
        public List<PrintParam> PrintParams { get; set; }
    }
}
