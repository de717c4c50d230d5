/*
 * Puts buttons on a track bar, and holds the button item and its collection that the button
 * controls use. WTrackButtonsBar replaces WTrackBar's mouse handling. A single left press on one
 * of its button items sets the bar's Value to that item's Value and passes the item on through
 * ActivateButtonClickEvent. ButtonItem holds a caption, state flags and a rectangle that the
 * owning control sets with SetRect before drawing. Rect is rebuilt from those fields on each read,
 * so hit-testing in ButtonItemCollection.IndexOf uses the last layout.
 */
using FenteVo.GUI.Commons;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
namespace FenteVo.GUI
{
    /// <summary>
    /// 带按钮的track
    /// </summary>
    public class WTrackButtonsBar : WTrackBar
    {
        public WTrackButtonsBar()
            : base()
        {
            // These set inherited WTrackBar properties; their effect lives in the base class.
            TrackLineWidth = 10;
            this.TrackSliderSize = new Size(20, 20);
            IsDrawBackgroundText = true;
            VewSliderValueFont = true;
        }

        /// <summary>
        /// Empty override: base.OnMouseMove is not called, so neither WTrackBar's move handling nor
        /// the MouseMove event runs for this bar.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Likewise empty, so the base mouse-up handling and the MouseUp event are skipped.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
        }

        /// <summary>
        /// base.OnMouseDown is not called, so only the item lookup below reacts to a press and the
        /// MouseDown event is not raised.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            // Double-clicks (Clicks 2) and buttons other than the left one are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                ButtonItem it = buttonItems1.IndexOf(e.Location);
                if (it != null)
                {
                    isMouseDown = true;
                    // The item's Value becomes the bar's Value before the click is forwarded, so
                    // the forwarded call sees the updated Value.
                    this.Value = it.Value;

                    ActivateButtonClickEvent(it, e);
                }
            }
        }

    }


    /// <summary>
    /// Holds a button's caption, Id, Tag, Value, display flags and layout rectangle. Selected and
    /// IsMouseMove are set by the owning control and only change the colour drawn by
    /// Display(Graphics).
    /// </summary>
    [Serializable]
    public class ButtonItem
    {
        private int id;
        private object tag;

        string caption = "";
        float width;
        float height;
        float x;
        float y;
        bool selected = false;
        private bool visible = true;
        private bool isMouseMove = false;
        int value;

        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        public RectangleF Rect
        {
            get
            {
                return new RectangleF(x, y, width, height);
            }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public bool IsMouseMove
        {
            get { return isMouseMove; }
            set { isMouseMove = value; }
        }
        /// <summary>
        /// ButtonItem的ID
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// ButtonItem关联的数据如ID或者对象
        /// </summary>
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// Matched by ButtonItemCollection.IndexOf(int) and copied to the track bar's Value on a
        /// press in WTrackButtonsBar; defaults to 0.
        /// </summary>
        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }



        ButtonDisplayModule displayModule;

        public ButtonDisplayModule DisplayModule
        {
            get { return displayModule; }
            set { displayModule = value; }
        }

        /// <summary>
        /// Draws the caption centred into a transparent bitmap of the item's size, fills Rect with
        /// the state colour, lays the bitmap over it and adds a 1-pixel YellowGreen outline. Width
        /// and height are truncated to int and must both be at least 1, because Bitmap rejects a
        /// zero size, so SetRect must have been called first.
        /// </summary>
        public void Display(Graphics g)
        {
            int s = 0;
            using (Bitmap b = new Bitmap((int)width, (int)height))
            {
                Graphics t = Graphics.FromImage(b);
                using (Font font = new Font("微软雅黑", 10.0F))
                {
                    Pen p = new Pen(Color.YellowGreen, 1);
                    SolidBrush back = new SolidBrush(Color.Yellow);
                    SolidBrush front = new SolidBrush(Color.Black);

                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    Rectangle r = new Rectangle(0, 0, (int)width - s, (int)height);
                    t.DrawString(caption, font, front, r, sf);

                    // Selected takes precedence over hover: PaleVioletRed, else BlanchedAlmond,
                    // else the default Yellow.
                    if (this.selected)
                    {
                        back.Color = Color.PaleVioletRed;
                    }
                    else if (this.IsMouseMove)
                    {
                        back.Color = Color.BlanchedAlmond;
                    }

                    g.FillRectangle(back, this.Rect);
                    g.DrawImage(b, this.Rect, new RectangleF(0, 0, b.Width, b.Height), GraphicsUnit.Pixel);

                    g.DrawRectangle(p, this.Rect.X, this.Rect.Y, this.Rect.Width, this.Rect.Height);
                }
            }
        }

        /// <summary>
        /// Fills and outlines the path that RenderHelper.DrawRoundRect builds from Rect and r, both
        /// in the given colour; no caption is drawn and the state flags are not used.
        /// </summary>
        public void Display(Graphics g, Color color, int r)
        {
            using (SolidBrush back = new SolidBrush(color))
            {
                using (GraphicsPath path = RenderHelper.DrawRoundRect(this.Rect, r))
                {
                    g.FillPath(back, path);
                    using (Pen p = new Pen(color))
                    {
                        g.DrawPath(p, path);
                    }
                }

            }

        }

        public void DrawText(Graphics g, Font font, RectangleF r, string text, Color color)
        {
            using (SolidBrush wordBackBrush = new SolidBrush(color))
            {
                // NoClip lets text wider than r spill outside it instead of being cut off.
                StringFormat basicFormat = new StringFormat(StringFormatFlags.NoClip);
                basicFormat.Alignment = StringAlignment.Center;
                basicFormat.LineAlignment = StringAlignment.Center;
                g.DrawString(text, font, wordBackBrush, r, basicFormat);
            }
        }

        /// <summary>
        /// The only way to set the layout; Rect and all point hit-testing follow from these values.
        /// </summary>
        public void SetRect(float x, float y, float w, float h)
        {
            this.x = x;
            this.y = y;
            this.width = w;
            this.height = h;
        }

    }

    /// <summary>
    /// A list of ButtonItem with helpers to add items by caption, clear state flags, and find an
    /// item by point or by Value.
    /// </summary>
    [Serializable]
    public class ButtonItemCollection : List<ButtonItem>
    {
        /// <summary>
        /// Adds one item per caption in array order; a null array throws.
        /// </summary>
        public void AddItems(string[] buttons)
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                AddItem(buttons[i]);
            }
        }
        /// <summary>
        /// A new item has Value and Id 0 and an empty rectangle, so IndexOf(Point) cannot hit it
        /// before its first SetRect.
        /// </summary>
        public ButtonItem AddItem(string c)
        {
            ButtonItem bt = new ButtonItem();
            bt.Caption = c;
            Add(bt);

            return bt;
        }

        public void InitSelected()
        {
            for (int i = 0; i < Count; i++)
            {
                this[i].Selected = false;
            }
        }

        public void InitMouseMove()
        {
            for (int i = 0; i < Count; i++)
            {
                this[i].IsMouseMove = false;
            }
        }

        /// <summary>
        /// Returns the item itself, not its index, or null; the first item in list order whose Rect
        /// contains p wins, and Visible is not checked.
        /// </summary>
        public ButtonItem IndexOf(Point p)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Rect.Contains(p))
                {
                    return this[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first item whose Value equals the argument, or null; if several items share
        /// a Value, the earliest one is returned.
        /// </summary>
        public ButtonItem IndexOf(int Value)
        {
            for (int i = 0; i < Count; i++)
            {
                if(this[i].Value == Value)
                {
                    return this[i];
                }

            }

            return null;

        }
    }
}
