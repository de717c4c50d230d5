/*
 * Shows a slider with a label that mirrors its value, and reports each slider change to the owner
 * through FeatureChangedAction. The owner calls Initialize to set the range to 1..featureCount,
 * starting at the last value. Resizing the panel re-lays out both controls so the slider stretches
 * and the label stays at the right.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace FenteVo.Printer.Controls
{
	public class FeatureViewPanel : UserControl
	{
		public FeatureViewPanel()
		{
			this.InitializeComponent();
		}

		public Action<int> FeatureChangedAction { get; set; }

		/// <summary>
		/// The label is set here directly, so it shows the count even if no change handler runs.
		/// </summary>
		public void Initialize(int featureCount)
		{
			this.featureTracker.Minimum = 1;
			this.featureTracker.Maximum = featureCount;
			this.featureTracker.Value = featureCount;
			this.featureIndex.Text = featureCount.ToString();
			base.Update();
		}

		private void panelSizeChanged(object sender, EventArgs e)
		{
			int sideMargin = 100;
			int labelGap = 20;
			this.featureTracker.Location = new Point(sideMargin, this.featureTracker.Location.Y);
			// The slider fills the width left after both margins, the label and the gap. For
			// example, at 824 wide with a 55-wide label: 824 - 200 - 55 - 20 = 549.
			this.featureTracker.Size = new Size(base.Width - sideMargin * 2 - this.featureIndex.Width - labelGap, this.featureTracker.Size.Height);
			this.featureIndex.Location = new Point(base.Width - sideMargin - this.featureIndex.Width, this.featureIndex.Location.Y);
		}

		private void FeatureChanged(object sender, EventArgs e)
		{
			this.featureIndex.Text = this.featureTracker.Value.ToString();
			// The callback is copied to a local first, so the null check and the call use the same
			// delegate.
			Action<int> featureChangedAction = this.FeatureChangedAction;
			if (featureChangedAction != null)
			{
				featureChangedAction(this.featureTracker.Value);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.featureTracker = new FenteVo.GUI.WTrackBar();
			this.featureIndex = new Label();
			((ISupportInitialize)this.featureTracker).BeginInit();
			base.SuspendLayout();
			this.featureTracker.BackColor = Color.Transparent;
			this.featureTracker.ColorBackLine = Color.FromArgb(36, 61, 85);
			this.featureTracker.ColorDrawBackgroundText = Color.Yellow;
			this.featureTracker.ColorSliderDown = Color.FromArgb(10, 182, 246);
			this.featureTracker.ColorSliderNormal = Color.FromArgb(10, 182, 246);
			this.featureTracker.ColorSurfaceLine = Color.FromArgb(10, 182, 246);
			this.featureTracker.FontDrawBackgroundText = Color.Red;
			this.featureTracker.IsDrawBackgroundText = false;
			this.featureTracker.Location = new Point(59, 19);
			this.featureTracker.Name = "featureTracker";
			this.featureTracker.Radius = 1;
			this.featureTracker.Size = new Size(620, 45);
			this.featureTracker.SlicRadius = 1;
			this.featureTracker.TabIndex = 0;
			this.featureTracker.TrackLineWidth = 15;
			this.featureTracker.TrackSliderSize = new Size(15, 30);
			this.featureTracker.Value = 25;
			this.featureTracker.VewSliderValueFont = false;
			this.featureTracker.ValueChanged += new EventHandler(this.FeatureChanged);
			this.featureIndex.AutoSize = true;
			this.featureIndex.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.featureIndex.ForeColor = Color.White;
			this.featureIndex.Location = new Point(696, 33);
			this.featureIndex.Name = "featureIndex";
			this.featureIndex.Size = new Size(55, 21);
			this.featureIndex.TabIndex = 1;
			this.featureIndex.Text = "label1";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			base.Controls.Add(this.featureIndex);
			base.Controls.Add(this.featureTracker);
			base.Name = "FeatureViewPanel";
			base.Size = new Size(824, 85);
			base.SizeChanged += new EventHandler(this.panelSizeChanged);
			((ISupportInitialize)this.featureTracker).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private IContainer components = null;

		private FenteVo.GUI.WTrackBar featureTracker;

		private Label featureIndex;
	}
}
