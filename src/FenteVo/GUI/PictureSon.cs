namespace FenteVo.GUI
{
    public class PictureSon : System.Windows.Forms.PictureBox { }
}
