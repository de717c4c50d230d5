/*
 * Shows one model library entry in a borderless dialog and imports its model files into the main
 * window. The caller sets awModelLib, modelItem and modelnumber before the form loads. On load,
 * the entry's fields fill the labels and a ShowButton is placed in the left panel, but only when
 * both awModelLib and modelItem are set. Each paint clips the window to a rounded rectangle, and a
 * left-button drag moves the form. Open joins every item's ModelPath to the startup folder, passes
 * the paths to MainForm.ImportFiles and closes the form.
 */
using FenteVo.Printer.AwSqlData;
using FenteVo.Printer.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace FenteVo.Printer.Controls.ModelLibrary
{
	public class ModelInformation : Form
	{
		/// <summary>
		/// These public fields are read in the Load handler and in open_Click, so they must be
		/// assigned before the form is shown.
		/// </summary>
		public List<AwModelItem> modelItem;
		public AwModelLib awModelLib;
		public int modelnumber;
		private Label label1;
		private Panel panel1;
		private MainWindow.MainForm mainForm;
		public Label label2;
		public Label label4;
		public Label label;
		private GUI.ButtonEX open;
		public Label model_name;
		private GUI.ButtonEX closeButton;
		/// <summary>
		/// Cursor position from the last mouse-down, in form coordinates; it is the drag anchor.
		/// </summary>
		private Point mPoint = default(Point);
		private Label model_using;
		private Label ready_number;
		private Label model_introduction;
		public Panel model_show;
		private IContainer components = null;
		/// <summary>
		/// InitializeComponent must run first, because LoadResourse writes to the labels and
		/// buttons it creates.
		/// </summary>
		public ModelInformation(MainWindow.MainForm mForm)
		{
			this.mainForm = mForm;
			this.InitializeComponent();
			this.LoadResourse();
			this.Load += new EventHandler(this.load_model_Event);
			this.Paint += new PaintEventHandler(this.form_paintEvent);
			this.MouseDown += new MouseEventHandler(this.mouseDown_Event);
			this.MouseMove += new MouseEventHandler(this.mouseMove_Event);
		}
		private void form_paintEvent(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			this.SetWindowRegion(e.Graphics);
		}
		public void SetWindowRegion(Graphics g)
		{
			GraphicsPath path = new GraphicsPath();
			g.SmoothingMode = SmoothingMode.HighQuality;
			g.CompositingQuality = CompositingQuality.HighQuality;
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			Rectangle rect = new Rectangle(0, 0, base.Width, base.Height);
			// Rebuilt when the size has changed, so the rounded clip follows the current Width and
			// Height of the borderless form.
			path = this.GetRoundedRectPath(rect, 10);
			g.FillPath(new System.Drawing.SolidBrush(base.BackColor), path);
			FenteVo.GUI.DrawHelpers.SetRegion(this, path, ref regionSize);
		}
		/// <summary>
		/// Kept between paints and passed by reference to DrawHelpers.SetRegion.
		/// </summary>
		private Size regionSize;
		/// <summary>
		/// Arc boxes are radius by radius, so corners curve with half the radius. With a 960x496
		/// rect and radius 10, the boxes sit at (0,0), (950,0), (950,486) and (0,486). They are
		/// drawn clockwise from top-left, and CloseFigure adds the last edge.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
		{
			int diameter = radius;
			Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
			GraphicsPath path = new GraphicsPath();
			path.AddArc(arcRect, 180f, 90f);
			arcRect.X = rect.Right - diameter;
			path.AddArc(arcRect, 270f, 90f);
			arcRect.Y = rect.Bottom - diameter;
			path.AddArc(arcRect, 0f, 90f);
			arcRect.X = rect.Left;
			path.AddArc(arcRect, 90f, 90f);
			path.CloseFigure();
			return path;
		}
		public void mouseDown_Event(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.mPoint = new Point(e.X, e.Y);
		}
		/// <summary>
		/// The form moves with the cursor, so e stays relative to the grab point. Pressing at
		/// (100,50) and moving to (110,55) shifts the form by (10,5).
		/// </summary>
		public void mouseMove_Event(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				base.Location = new Point(base.Location.X + e.X - this.mPoint.X, base.Location.Y + e.Y - this.mPoint.Y);
			}
		}
		private void load_model_Event(object sender, EventArgs e)
		{
			// If either field is null, the labels keep their designer text and no ShowButton is
			// added.
			if (this.awModelLib != null && this.modelItem != null)
			{
				this.model_name.Text = this.awModelLib.Title;
				this.model_introduction.Text = this.awModelLib.Description;
				this.model_using.Text = this.awModelLib.ContactName;
				this.ready_number.Text = this.awModelLib.Memo;
				this.LoadModel();
				this.AddShowButton();
			}
		}
		/// <summary>
		/// This runs after InitializeComponent, so resource strings replace the designer text.
		/// </summary>
		private void LoadResourse()
		{
			this.label1.Text = CommonSetting.GetResource("ModelInformation_Designer", "label1");
			this.label4.Text = CommonSetting.GetResource("ModelInformation_Designer", "label4");
			this.label.Text = CommonSetting.GetResource("ModelInformation_Designer", "label");
			this.label2.Text = CommonSetting.GetResource("ModelInformation_Designer", "label2");
			this.open.Text = CommonSetting.GetResource("ModelInformation_Designer", "open");
			this.label1.Text = CommonSetting.GetResource("ModelInformation_Designer", "label1");
		}
		public void AddShowButton()
		{
			// The 208x80 button at (200,400) fills the bottom of the 600x480 panel, from y 400 to
			// 480. Its size, position and back-reference are set before LoadButton is called.
			ShowButton showButton = new ShowButton(this.awModelLib, this.modelnumber);
			this.model_show.Controls.Add(showButton);
			showButton.Size = new Size(208, 80);
			showButton.Location = new Point(200, 400);
			showButton.BackColor = Color.Transparent;
			showButton.information = this;
			showButton.LoadButton();
			showButton.Visible = true;
		}
		private void LoadModel()
		{
		}
		private void closeButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void open_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			foreach (AwModelItem current in this.modelItem)
			{
				// Each path is joined to the startup folder with a backslash, for example
				// "models\a.stl" under it. An empty modelItem list passes an empty array.
				list.Add(Application.StartupPath + "\\" + current.ModelPath);
			}
			this.mainForm.ImportFiles(list.ToArray());
			this.Close();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// model_show takes the left 600x480 area and the text sits in a 320-wide column at x 620.
		/// Because the border is None, the window relies on the custom region and drag handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.model_name = new Label();
			this.label1 = new Label();
			this.panel1 = new Panel();
			this.model_using = new Label();
			this.ready_number = new Label();
			this.model_introduction = new Label();
			this.label4 = new Label();
			this.label = new Label();
			this.label2 = new Label();
			this.open = new FenteVo.GUI.ButtonEX();
			this.closeButton = new FenteVo.GUI.ButtonEX();
			this.model_show = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.model_name.AutoSize = true;
			this.model_name.Font = new System.Drawing.Font("微软雅黑", 16f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 134);
			this.model_name.Location = new System.Drawing.Point(620, 25);
			this.model_name.Name = "model_name";
			this.model_name.Size = new System.Drawing.Size(90, 22);
			this.model_name.TabIndex = 1;
			this.model_name.Text = "认识几何体";
			this.model_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(620, 58);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 17);
			this.label1.TabIndex = 2;
			this.label1.Text = "玩法说明";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.model_using);
			this.panel1.Controls.Add(this.ready_number);
			this.panel1.Controls.Add(this.model_introduction);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new System.Drawing.Point(620, 85);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(320, 340);
			this.panel1.TabIndex = 3;
			this.model_using.Location = new System.Drawing.Point(12, 180);
			this.model_using.Name = "model_using";
			this.model_using.Size = new System.Drawing.Size(296, 160);
			this.model_using.TabIndex = 7;
			this.model_using.Text = "玩法说明1111111111";
			this.ready_number.Location = new System.Drawing.Point(12, 86);
			this.ready_number.Name = "ready_number";
			this.ready_number.Size = new System.Drawing.Size(296, 69);
			this.ready_number.TabIndex = 6;
			this.ready_number.Text = "圆形和方形表情模型各打印1个，几何体打印2个，建\r\n议采用不用颜色打印，后面根据实际需要再进行打印。";
			this.model_introduction.Location = new System.Drawing.Point(12, 35);
			this.model_introduction.Name = "model_introduction";
			this.model_introduction.Size = new System.Drawing.Size(296, 29);
			this.model_introduction.TabIndex = 5;
			this.model_introduction.Text = "通过两个可爱的表情，来帮助学习和认识基础几何体。";
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 134);
			this.label4.Location = new System.Drawing.Point(12, 155);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 17);
			this.label4.TabIndex = 4;
			this.label4.Text = "使用方法";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label.AutoSize = true;
			this.label.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 134);
			this.label.Location = new System.Drawing.Point(12, 64);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(56, 17);
			this.label.TabIndex = 3;
			this.label.Text = "准备数量";
			this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 134);
			this.label2.Location = new System.Drawing.Point(12, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "模型介绍";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.open.EnterBackColor = System.Drawing.Color.FromArgb(64, 162, 216);
			this.open.EnterBackImage = null;
			this.open.EnterBorderColor = System.Drawing.Color.Empty;
			this.open.EnterFontColor = System.Drawing.Color.White;
			this.open.EnterForeImage = null;
			this.open.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.open.FlatAppearance.BorderSize = 0;
			this.open.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.open.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.open.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.open.HoverBackColor = System.Drawing.Color.FromArgb(64, 162, 216);
			this.open.HoverBackImage = null;
			this.open.HoverBorderColor = System.Drawing.Color.Empty;
			this.open.HoverFontColor = System.Drawing.Color.White;
			this.open.HoverImage = null;
			this.open.HoverImageName = null;
			this.open.ImageLeftPointX = 2;
			this.open.ImageRightPointX = 2;
			this.open.InvertedTriangle = false;
			this.open.IsChangedStatus = false;
			this.open.IsDrawTriangle = false;
			this.open.IsHoverImage = false;
			this.open.isLinearGradientBrush = false;
			this.open.isShadow = false;
			this.open.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
			this.open.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
			this.open.LinearGradientBrushHor = false;
			this.open.LinearGradientBrushVer = false;
			this.open.Location = new System.Drawing.Point(620, 447);
			this.open.Margin = new System.Windows.Forms.Padding(0);
			this.open.Name = "open";
			this.open.PressBackColor = System.Drawing.Color.FromArgb(64, 162, 216);
			this.open.PressBorderColor = System.Drawing.Color.Empty;
			this.open.PressFontColor = System.Drawing.Color.White;
			this.open.Radius = 10;
			this.open.Size = new System.Drawing.Size(320, 40);
			this.open.TabIndex = 4;
			this.open.Text = "打开";
			this.open.TextLeftPointX = 2;
			this.open.TextRightPointX = 2;
			this.open.ToolTip = null;
			this.open.TriangleColor = System.Drawing.Color.White;
			this.open.UseVisualStyleBackColor = true;
			this.open.Click += new System.EventHandler(this.open_Click);
			this.closeButton.EnterBackColor = System.Drawing.Color.White;
			this.closeButton.EnterBackImage = null;
			this.closeButton.EnterBorderColor = System.Drawing.Color.Empty;
			this.closeButton.EnterFontColor = System.Drawing.Color.White;
			this.closeButton.EnterForeImage = null;
			this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.closeButton.FlatAppearance.BorderSize = 0;
			this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.closeButton.HoverBackColor = System.Drawing.Color.White;
			this.closeButton.HoverBackImage = null;
			this.closeButton.HoverBorderColor = System.Drawing.Color.Empty;
			this.closeButton.HoverFontColor = System.Drawing.Color.White;
			this.closeButton.HoverImage = null;
			this.closeButton.HoverImageName = null;
			this.closeButton.Image = FenteVo.Printer.Properties.Resources.close_normal;
			this.closeButton.ImageLeftPointX = 2;
			this.closeButton.ImageRightPointX = 2;
			this.closeButton.InvertedTriangle = false;
			this.closeButton.IsChangedStatus = false;
			this.closeButton.IsDrawTriangle = false;
			this.closeButton.IsHoverImage = false;
			this.closeButton.isLinearGradientBrush = false;
			this.closeButton.isShadow = false;
			this.closeButton.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
			this.closeButton.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
			this.closeButton.LinearGradientBrushHor = false;
			this.closeButton.LinearGradientBrushVer = false;
			this.closeButton.Location = new System.Drawing.Point(919, 7);
			this.closeButton.Margin = new System.Windows.Forms.Padding(0);
			this.closeButton.Name = "closeButton";
			this.closeButton.PressBackColor = System.Drawing.Color.White;
			this.closeButton.PressBorderColor = System.Drawing.Color.Empty;
			this.closeButton.PressFontColor = System.Drawing.Color.White;
			this.closeButton.Radius = 8;
			this.closeButton.Size = new System.Drawing.Size(32, 32);
			this.closeButton.TabIndex = 6;
			this.closeButton.TextLeftPointX = 2;
			this.closeButton.TextRightPointX = 2;
			this.closeButton.ToolTip = null;
			this.closeButton.TriangleColor = System.Drawing.Color.White;
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			this.model_show.BackColor = System.Drawing.SystemColors.Control;
			this.model_show.Location = new System.Drawing.Point(8, 7);
			this.model_show.Margin = new System.Windows.Forms.Padding(0);
			this.model_show.Name = "model_show";
			this.model_show.Size = new System.Drawing.Size(600, 480);
			this.model_show.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(960, 496);
			base.Controls.Add(this.closeButton);
			base.Controls.Add(this.open);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.model_name);
			base.Controls.Add(this.model_show);
			this.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			base.Name = "ModelInformation";
			this.Text = "ModelInformation";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
