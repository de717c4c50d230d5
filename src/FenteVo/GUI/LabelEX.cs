using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVo.GUI
{
    /// <summary>
    /// Label with an optional rounded outline (IsRadius, Radius) and a hover tip.
    /// </summary>
    public class LabelEX : Label
    {
        private System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip(); //悬停提示
        private string toolTip = "";
        private bool isRadius;
        private int radius;

        /// <summary>
        /// 提示内容
        /// </summary>
        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                tip.SetToolTip(this, toolTip);
            }
        }

        /// <summary>
        /// 是否圆角
        /// </summary>
        public bool IsRadius
        {
            get { return isRadius; }
            set
            {
                isRadius = value;
                SetRegion();
            }
        }

        /// <summary>
        /// 圆角大小
        /// </summary>
        public int Radius
        {
            get { return radius; }
            set
            {
                radius = value;
                SetRegion();
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetRegion();
        }

        /// <summary>
        /// Clips the label to a rounded rectangle while IsRadius is set and Radius is positive.
        /// </summary>
        private void SetRegion()
        {
            if (isRadius && radius > 0 && Width > 0 && Height > 0)
            {
                using (GraphicsPath path = DrawHelpers.DrawRoundRect(0, 0, Width, Height, radius))
                {
                    this.Region = new Region(path);
                }
            }
            else
            {
                this.Region = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
