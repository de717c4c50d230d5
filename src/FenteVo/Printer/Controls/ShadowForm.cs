namespace FenteVo.Printer.Controls
{
    public class ShadowForm : System.Windows.Forms.Form { }
}
