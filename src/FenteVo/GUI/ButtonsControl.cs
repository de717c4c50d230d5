/*
 * A WinForms user control that draws a strip of ButtonItem buttons, stacked vertically or laid
 * side by side according to ViewOption, and reports clicks through ButtonClick. Each paint fills
 * the background, then gives each visible item its rectangle with SetRect and has it draw itself.
 * Hit-testing afterwards uses the rectangles from the latest paint. Mouse movement and presses
 * clear the hover or selected flag on every item, set it on the item under the cursor and
 * invalidate the control, so the next paint shows the new state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace FenteVo.GUI
{
    [DefaultProperty("Object")]
    public class ButtonsControl : UserControl
    {
        public event EventHandler ButtonClick;

        ButtonViewOption viewOption;
        ButtonItemCollection btns;

        /// <summary>
        /// Content serialization makes the designer write out the items themselves; the collection
        /// has no setter, so it is never replaced.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonItemCollection Items { get { return btns; } }


        public ButtonViewOption ViewOption
        {
            get { return viewOption; }
            set { viewOption = value; }
        }

        public ButtonsControl()
        {
            btns = new ButtonItemCollection();
            // ResizeRedraw and double buffering repaint the whole strip on resize without flicker;
            // OnPaint also draws to its own bitmap first.
            this.SetStyle(ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
        }



        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Repaints at once so the button slots are recomputed for the new size.
            this.Refresh();
        }

        protected virtual void OnVerticalDraw(Graphics g)
        {
            // Slot height uses integer division over the full count, hidden items included, before
            // conversion to float: Height 101 with 3 items gives 100 / 3 = 33, and an empty list
            // divides by 1. Visible items are packed from the top, so hidden ones leave unused
            // space at the bottom.
            float h = (Height - 1) / Math.Max(1, btns.Count);
            SolidBrush sb = new SolidBrush(Color.FromName("ActiveCaption"));

            g.FillRectangle(sb, new Rectangle(0, 0, this.Width, this.Height));
            g.DrawRectangle(new Pen(Color.White), new Rectangle(0, 0, Width - 1, Height - 1));


            int j = 0;
            for (int i = 0; i < btns.Count; i++)
            {
                if (btns[i].Visible)
                {
                    // Each item keeps a 1-pixel inset inside the white border; the j-th visible
                    // item starts at j * h.
                    btns[i].SetRect(1, j * h, Width - 2, h);
                    btns[i].Display(g);

                    j++;
                }
            }
        }

        protected virtual void OnHorizontalDraw(Graphics g)
        {
            // Same integer division as the vertical layout, but over the width: Width 301 with 4
            // items gives 300 / 4 = 75 per slot.
            float w = (Width - 1) / Math.Max(1, btns.Count);
            SolidBrush sb = new SolidBrush(Color.FromName("ActiveCaption"));
            
            g.FillRectangle(sb, new Rectangle(0, 0, this.Width, this.Height));
            g.DrawRectangle(new Pen(Color.White), new Rectangle(0, 0, Width - 1, Height - 1));

            int j = 0;
            for (int i = 0; i < btns.Count; i++)
            {
                if (btns[i].Visible)
                {
                    btns[i].SetRect(j * w + 1, 1, w, Height - 2);
                    btns[i].Display(g);
                    j++;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Bitmap image = new Bitmap(this.Width, this.Height))
            {
                Graphics g = Graphics.FromImage(image);
                // Any ViewOption other than these two draws nothing into the bitmap.
                switch (this.ViewOption)
                {
                    case ButtonViewOption.Horizontal:
                        OnHorizontalDraw(g);
                        break;
                    case ButtonViewOption.Vertical:
                        OnVerticalDraw(g);
                        break;
                }
                e.Graphics.DrawImage(image, new Rectangle(0, 0, this.Width, this.Height));
                g.Dispose();
            }
        }



        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            btns.InitMouseMove();
            // Hit-tests every item in list order, hidden ones included, against the rectangles set
            // by the last paint.
            ButtonItem it = this.btns.IndexOf(e.Location);
            if (it != null)
            {
                it.IsMouseMove = true;
            }
            this.Invalidate();
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // At most one item is selected: all are cleared first, and a press outside every item
            // leaves none selected.
            btns.InitSelected();
            ButtonItem it = this.btns.IndexOf(e.Location);
            if (it != null)
            {
                it.Selected = true;
            }
            this.Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            ButtonItem it = this.btns.IndexOf(e.Location);
            if (it != null && ButtonClick != null)
            {
                // The sender passed to handlers is the clicked ButtonItem, not this control.
                ButtonClick(it, e);
            }

            this.Invalidate();

        }

    }
}
