namespace FenteVo.Printer.Common
{
    public class PrintParam { }
}
