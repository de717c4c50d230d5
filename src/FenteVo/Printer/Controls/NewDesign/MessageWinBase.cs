namespace FenteVo.Printer.Controls.NewDesign
{
    public class MessageWinBase : System.Windows.Forms.Form { }
}
