/*
 * Printer status results and connection states: common, loading, true or false.
 */
namespace FenteVo.Printer.Controls._3DPrintConnect.New
{
    public enum PrinterStatus
    {
        Err,
        Ok,
        Busy,
        Other
    }

    public enum ConSatus
    {
        ConCommon,
        ConLoad,
        ConTrue,
        ConFalse
    }
}
