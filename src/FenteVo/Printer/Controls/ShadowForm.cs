using System.Windows.Forms;

namespace FenteVo.Printer.Controls
{
    /// <summary>
    /// Borderless window with a drop shadow. The derived form draws its own title bar and handles
    /// moving and resizing itself.
    /// </summary>
    public class ShadowForm : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;

        public ShadowForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.DoubleBuffered = true;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }
    }
}
