/*
 * Shows a layer picker made of a slider and a numeric box inside a rounded panel, kept on the same
 * layer. Initialize sets both ranges to 1..layerCount and starts at the top layer. Moving the
 * slider copies its value into the box, and entering a number moves the slider. Both paths report
 * the layer through LayerChangedAction with false as the first argument.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.Properties;

namespace FenteVo.Printer.Controls
{
    /// <summary>
    /// 图层显示控件
    /// </summary>
    public class LayerViewControl : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public LayerViewControl()
        {
            InitializeComponent();
            LoadResource();
        }
        /// <summary>
        /// 加载本地语言
        /// </summary>
        void LoadResource()
        {
            // Replaces the designer's label text with the resource looked up by control name and
            // label name.
            story_height.Text = CommonSetting.GetResource("LayerViewControl", "story_height");

        }
        /// <summary>
        /// 按键区随父类的width或height的变化适应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void roundPanel2_SizeChanged(object sender, System.EventArgs e)
        {
            // Uses this control's Width, not the panel's, to keep a 10-pixel right margin. At 680
            // wide with the slider at Left 205, the slider becomes 465 wide.
            wTrackButtonsBar1.Width = Width - wTrackButtonsBar1.Left - 10;
        }
        /// <summary>
        /// 改变选中层
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LayerChanged(object sender, System.EventArgs e)
        {
            // The box is updated before the action fires, so both show the new layer when
            // subscribers run.
            numScrollBox1.StartValue = wTrackButtonsBar1.Value;
            LayerChangedAction?.Invoke(false, wTrackButtonsBar1.Value);
        }
        private void LayerNumberChanged(double layerIndex)
        {
            // The number is truncated to int, so 12.7 is reported as 12, and the action fires
            // before the slider is moved to match.
            LayerChangedAction?.Invoke(false, (int)layerIndex);
            wTrackButtonsBar1.Value =(int)layerIndex;
        }
        /// <summary>
        /// 改变图层委托
        /// </summary>
        public System.Action<bool, int> LayerChangedAction { get; set; }

        /// <summary>
        /// 初始化trakebar
        /// </summary>
        /// <param name="layerCount"></param>
        public void Initialize(int layerCount)
        {
            // Example: layerCount 120 gives both the slider and the box a range of 1..120,
            // starting at 120, the topmost layer.
            wTrackButtonsBar1.Minimum =1;
            wTrackButtonsBar1.Maximum = layerCount;
            wTrackButtonsBar1.Value = layerCount;
            numScrollBox1.Min = 1;
            numScrollBox1.Max = layerCount;
            numScrollBox1.StartValue = wTrackButtonsBar1.Value;
            this.Update();
        }
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FenteVo.GUI.WTrackBar wTrackButtonsBar1;
        private FenteVo.GUI.RoundPanel roundPanel2;
        private System.Windows.Forms.Label story_height;
        private FenteVo.Printer.Controls.NewDesign.NumScrollBox numScrollBox1;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            roundPanel2 = new FenteVo.GUI.RoundPanel();
            numScrollBox1 = new FenteVo.Printer.Controls.NewDesign.NumScrollBox();
            story_height = new System.Windows.Forms.Label();
            wTrackButtonsBar1 = new FenteVo.GUI.WTrackBar();
            roundPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(wTrackButtonsBar1)).BeginInit();
            SuspendLayout();
            // 
            // roundPanel2
            // 
            roundPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            roundPanel2.Back_Color = System.Drawing.Color.White;
            roundPanel2.BackColor = System.Drawing.Color.Transparent;
            roundPanel2.Border_Radius = 0;
            roundPanel2.BorderColor = System.Drawing.Color.Transparent;
            roundPanel2.Bottom_Left_Radius = 0;
            roundPanel2.Bottom_Right_Radius = 0;
            roundPanel2.ClingType = FenteVo.GUI.PanelClingType.Bottom;
            roundPanel2.Controls.Add(numScrollBox1);
            roundPanel2.Controls.Add(story_height);
            roundPanel2.Controls.Add(wTrackButtonsBar1);
            roundPanel2.IsBorder = false;
            roundPanel2.IsCling = true;
            roundPanel2.Location = new System.Drawing.Point(0, 0);
            roundPanel2.Margin = new System.Windows.Forms.Padding(0);
            roundPanel2.MatrixRound = 20;
            roundPanel2.Name = "roundPanel2";
            roundPanel2.ShadowWidth = 2;
            roundPanel2.Size = new System.Drawing.Size(680, 76);
            roundPanel2.TabIndex = 32;
            roundPanel2.Top_Left_Radius = 20;
            roundPanel2.Top_Right_Radius = 20;
            roundPanel2.SizeChanged += new System.EventHandler(roundPanel2_SizeChanged);
            // 
            // numScrollBox1
            // 
            numScrollBox1.BackColor = System.Drawing.Color.White;
            numScrollBox1.Location = new System.Drawing.Point(67, 21);
            numScrollBox1.Max = 5;
            numScrollBox1.Min = 2;
            numScrollBox1.Name = "numScrollBox1";
            numScrollBox1.Size = new System.Drawing.Size(108, 34);
            numScrollBox1.StartValue = 2;
            numScrollBox1.TabIndex = 4;
            numScrollBox1.ValueChangedCallback = LayerNumberChanged;
            // 
            // story_height
            // 
            story_height.AutoSize = true;
            story_height.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            story_height.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            story_height.Location = new System.Drawing.Point(22, 28);
            story_height.Name = "story_height";
            story_height.Size = new System.Drawing.Size(40, 20);
            story_height.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            story_height.TabIndex = 0;
            story_height.Text = "层高:";
            // 
            // wTrackButtonsBar1
            // 
            wTrackButtonsBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            wTrackButtonsBar1.BackColor = System.Drawing.Color.Transparent;
            wTrackButtonsBar1.ColorBackBorder = System.Drawing.Color.FromArgb(224, 224, 224);
            wTrackButtonsBar1.ColorBackLine = System.Drawing.Color.White;
            wTrackButtonsBar1.ColorDrawBackgroundText = System.Drawing.Color.Yellow;
            wTrackButtonsBar1.ColorSliderBorder = System.Drawing.Color.FromArgb(21, 149, 255);
            wTrackButtonsBar1.ColorSliderDown = System.Drawing.Color.FromArgb(239, 239, 239);
            wTrackButtonsBar1.ColorSliderNormal = System.Drawing.Color.White;
            wTrackButtonsBar1.ColorSliderOver = System.Drawing.Color.FromArgb(239, 239, 239);
            wTrackButtonsBar1.ColorSurfaceLine = System.Drawing.Color.FromArgb(0, 149, 255);
            wTrackButtonsBar1.FontDrawBackgroundText = System.Drawing.Color.Red;
            wTrackButtonsBar1.IsDrawBackgroundText = false;
            wTrackButtonsBar1.Location = new System.Drawing.Point(205, 15);
            wTrackButtonsBar1.Margin = new System.Windows.Forms.Padding(0);
            wTrackButtonsBar1.Name = "wTrackButtonsBar1";
            wTrackButtonsBar1.Radius = 1;
            wTrackButtonsBar1.Size = new System.Drawing.Size(458, 45);
            wTrackButtonsBar1.SlicRadius = 1;
            wTrackButtonsBar1.TabIndex = 1;
            wTrackButtonsBar1.Text = "wTrackButtonsBar1";
            wTrackButtonsBar1.TrackLineWidth = 12;
            wTrackButtonsBar1.TrackSliderSize = new System.Drawing.Size(22, 22);
            wTrackButtonsBar1.Value = 25;
            wTrackButtonsBar1.VewSliderValueFont = true;
            wTrackButtonsBar1.ValueChanged += new System.EventHandler(LayerChanged);
            // 
            // LayerViewControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(roundPanel2);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "LayerViewControl";
            Size = new System.Drawing.Size(680, 76);
            roundPanel2.ResumeLayout(false);
            roundPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(wTrackButtonsBar1)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }

}
