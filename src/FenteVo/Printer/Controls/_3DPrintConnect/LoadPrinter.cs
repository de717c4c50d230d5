namespace FenteVo.Printer.Controls._3DPrintConnect
{
    public class LoadPrinter { }
}
