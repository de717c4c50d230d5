namespace FenteVo.Printer.Controls
{
    public class ScaleControl : System.Windows.Forms.UserControl { }
}
