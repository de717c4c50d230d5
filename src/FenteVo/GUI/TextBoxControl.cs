/*
 * Sets up a borderless 200x28 TextBoxCon that starts in the Double text state with bounds at the
 * double extremes. When the state switches between Int and Double, it keeps bounds still at the
 * default extremes in step with the new type.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using FenteVo.GUI.Commons;

namespace FenteVo.GUI
{
    public class TextBoxControl : TextBoxCon
    {
        public TextBoxControl()
            : base()
        {
            InitializeComponent();//初始化组件
            SetStyles();//设计样式
            this.BorderStyle = BorderStyle.None;
            this.Size = new Size(200, 28);
            Radius = 1;
            this.WordWrap = false;//不允许折行
            this.Multiline = true;
            // Max and Min below are set to the double extremes to match this starting Double
            // state.
            _textState = Common.TextState.Double;
            Max = double.MaxValue;
            Min = double.MinValue;
            _textMargin = new Padding(3, 1, 3, 1);
            this.TextStateChanged += textstatechanged_event;
        }

        /// <summary>
        /// Runs after each state change. A bound is replaced only while it still equals the other
        /// type's extreme, so limits set by the user are kept. For example, switching to Int while
        /// Max is double.MaxValue sets Max to int.MaxValue, 2147483647.
        /// </summary>
        void textstatechanged_event(object sender, EventArgs e)
        {
            TextBoxControl txtBox = sender as TextBoxControl;
            if (txtBox != null)
            {
                if (_textState == Common.TextState.Double && txtBox.Max == int.MaxValue)
                {
                    Max = double.MaxValue;
                }
                if (_textState == Common.TextState.Int && txtBox.Max == double.MaxValue)
                {
                    Max = int.MaxValue;
                }
                if (_textState == Common.TextState.Double && txtBox.Min == int.MinValue)
                {
                    Min = double.MinValue;
                }
                if (_textState == Common.TextState.Int && txtBox.Min == double.MinValue)
                {
                    Min = int.MinValue;
                }
            }
        }
    }
}
