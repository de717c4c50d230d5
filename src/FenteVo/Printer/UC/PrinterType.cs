namespace FenteVo.Printer.UC
{
    public class PrinterType : System.Windows.Forms.UserControl { }
}
