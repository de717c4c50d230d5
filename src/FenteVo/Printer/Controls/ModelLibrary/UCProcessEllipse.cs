namespace FenteVo.Printer.Controls.ModelLibrary
{
    public class UCProcessEllipse : System.Windows.Forms.UserControl { }
}
