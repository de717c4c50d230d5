namespace FenteVo.Printer.Common
{
    /// <summary>
    /// One printer category of PrinterConfig.json. The category is the printer type a printer
    /// announces on the network (for example "X-MAKER").
    /// </summary>
    public class PrintParam
    {
        public string PrinterCategory { get; set; }
    }
}
