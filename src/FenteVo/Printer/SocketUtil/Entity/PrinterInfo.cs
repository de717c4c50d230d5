namespace FenteVo.Printer.SocketUtil.Entity
{
    public class PrinterInfo { }
}
