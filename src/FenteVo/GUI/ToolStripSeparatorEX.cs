/*
 * Separator that, after base rendering, draws one horizontal line from Loction to x = LineLenght
 * at Loction.Y, in LineBackColor with Thickness as the pen width.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenteVo.GUI
{
	public class ToolStripSeparatorEX : ToolStripSeparator
	{
		public Color LineBackColor
		{
			get;
			set;
		}

		public Point Loction
		{
			get;
			set;
		}

		public int Thickness
		{
			get;
			set;
		}

		public int LineLenght
		{
			get;
			set;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics graphics = e.Graphics;
			_ = e.ClipRectangle;
			graphics.DrawLine(new Pen(LineBackColor, Thickness), (float)Loction.X, (float)Loction.Y, LineLenght, Loction.Y);
		}
	}
}
