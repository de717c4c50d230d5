using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVo.GUI
{
    /// <summary>
    /// PictureBox holding the state images and shape flags that PictureEX draws with.
    /// </summary>
    public class PictureSon : PictureBox
    {
        /// <summary>
        /// 选中时的图片
        /// </summary>
        public Image EnableImage { get; set; }

        /// <summary>
        /// 未选中时的图片
        /// </summary>
        public Image EnabelUnCheckedImage { get; set; }

        /// <summary>
        /// 禁用时的图片
        /// </summary>
        public Image DisableImage { get; set; }

        /// <summary>
        /// 是否绘制状态图片
        /// </summary>
        public bool IsDrawStatusImage { get; set; }

        /// <summary>
        /// 是否绘制半圆
        /// </summary>
        public bool IsDrawSemicircle { get; set; }

        /// <summary>
        /// 半圆在左边
        /// </summary>
        public bool IsLeft { get; set; }

        public event EventHandler<EventArgs> CheckedChanged;
    }
}
