namespace FenteVo.GUI
{
    public class AutoSizeDesigner : System.Windows.Forms.Design.ControlDesigner { }
}
