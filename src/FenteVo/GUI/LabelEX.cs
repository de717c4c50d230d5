namespace FenteVo.GUI
{
    public class LabelEX : System.Windows.Forms.Label { }
}
