using System.Drawing;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls.NewDesign
{
    /// <summary>
    /// Menu renderer in one theme colour: the bar takes its parent's colour so it blends into the
    /// title bar, drop-downs are white with a theme-coloured border, and arrows use the theme
    /// colour.
    /// </summary>
    public class CustomProfessionalRenderer : ToolStripProfessionalRenderer
    {
        private Color _color;

        public CustomProfessionalRenderer(Color color)
        {
            _color = color;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Color back = e.ToolStrip is ToolStripDropDown || e.ToolStrip.Parent == null ? Color.White : e.ToolStrip.Parent.BackColor;
            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // 只给下拉菜单画边框，菜单栏本身不画
            if (e.ToolStrip is ToolStripDropDown)
            {
                using (Pen pen = new Pen(_color))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                }
            }
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            // 不画图片边栏，保持白色
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = _color;
            base.OnRenderArrow(e);
        }
    }
}
