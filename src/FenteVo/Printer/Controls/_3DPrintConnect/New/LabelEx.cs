/*
 * A label that, when disabled, paints its text in ForeColor instead of the default greyed look,
 * building a StringFormat from TextAlign when the size is fixed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls._3DPrintConnect.New
{
	internal class LabelEx : Label
	{
		public StringFormat StringFormat
		{
			get
			{
				StringFormat stringFormat = new StringFormat();
				int num = (int)TextAlign;
				// ContentAlignment has one bit per cell: the low nibble is the top row and 0xF0 is
				// the middle row; the rest is the bottom row. MiddleCenter (0x20) gives Center.
				if ((num & 0xF) > 0)
				{
					stringFormat.LineAlignment = StringAlignment.Near;
				}
				else if ((num & 0xF0) > 0)
				{
					stringFormat.LineAlignment = StringAlignment.Center;
				}
				else
				{
					stringFormat.LineAlignment = StringAlignment.Far;
				}
				// 0x111 masks the left column and 0x222 the centre column, so MiddleCenter maps to
				// Center here too.
				if ((num & 0x111) > 0)
				{
					stringFormat.Alignment = StringAlignment.Near;
				}
				else if ((num & 0x222) > 0)
				{
					stringFormat.Alignment = StringAlignment.Center;
				}
				else
				{
					stringFormat.Alignment = StringAlignment.Far;
				}
				return stringFormat;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (Enabled)
			{
				base.OnPaint(e);
				return;
			}
			// Base painting is skipped, so the background is cleared here.
			e.Graphics.Clear(BackColor);
			if (AutoSize)
			{
				Graphics graphics = e.Graphics;
				string text = Text;
				Font font = Font;
				Color color = ForeColor;
				graphics.DrawString(text, font, new SolidBrush(color), 1f, 0f);
			}
			else
			{
				e.Graphics.DrawString(Text, Font, new SolidBrush(ForeColor), new Rectangle(1, 0, Width - 4, Height + 1), StringFormat);
			}
		}
	}
}
