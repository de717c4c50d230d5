namespace FenteVo.Printer.Controls.NewDesign
{
    public class IPBox : System.Windows.Forms.UserControl { }
}
