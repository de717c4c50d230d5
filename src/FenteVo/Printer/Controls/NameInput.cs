/*
 * Modal dialog that asks for a new template or filament name. The constructor localises the texts,
 * then sets the default name and label for the given InputNameType. Confirming trims the entry and
 * rejects it if it is empty or already in the matching CommonData list. Only a name that passes is
 * stored in InputName, and the dialog then closes with DialogResult.OK. Callers should read
 * InputName only after an OK result.
 */
using FenteVo.Printer.Common;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FenteVo.Printer.Controls
{
	public class NameInput : MessageWinBase
	{
		/// <summary>
		/// LoadResource runs before the type-specific texts, so those texts replace its labelName
		/// value. Any other type keeps the generic label, and the designer's "0" stays in the box.
		/// </summary>
		public NameInput(InputNameType type)
		{
			this.nameType = InputNameType.TemplateName;
			this.nameType = type;
			this.InitializeComponent();
			this.LoadResource();
			base.Title = CommonSetting.GetResource("NameInput", "titleLabel");
			InputNameType inputNameType = this.nameType;
			if (inputNameType != InputNameType.TemplateName)
			{
				if (inputNameType == InputNameType.FilamentName)
				{
					this.newName.Text = "FilamentName";
					this.labelName.Text = CommonSetting.GetResource("NameInput", "labelName1");
				}
			}
			else
			{
				this.newName.Text = "ProfileName";
				this.labelName.Text = CommonSetting.GetResource("NameInput", "labelName");
			}
		}

		private void LoadResource()
		{
			this.labelName.Text = CommonSetting.GetResource("NameInput_Designer", "labelName");
			this.label1.Text = CommonSetting.GetResource("NameInput_Designer", "label1");
			this.confirm_button.Text = CommonSetting.GetResource("NameInput_Designer", "confirm_button");
		}

		/// <summary>
		/// Set only by a successful confirm. This class leaves it untouched on cancel.
		/// </summary>
		public string InputName { get; set; }

		private void cancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// The duplicate check matches the trimmed text exactly. For example, " PLA " becomes
		/// "PLA", and if filamentList holds "PLA", Msg1 is shown and the dialog stays open.
		/// </summary>
		private void comfirm_Click(object sender, EventArgs e)
		{

			if (this.newName.Text.Trim() != "")
			{
				if (this.nameType == InputNameType.TemplateName && CommonData.templateList.Contains(this.newName.Text.Trim()))
				{
					MessageBoxEx.ShowMessage(CommonSetting.GetResource("NameInput", "Msg0"));
					return;
				}
				if (this.nameType == InputNameType.FilamentName && CommonData.filamentList.Contains(this.newName.Text.Trim()))
				{
					MessageBoxEx.ShowMessage(CommonSetting.GetResource("NameInput", "Msg1"));
					return;
				}
				this.InputName = this.newName.Text.Trim();
				base.DialogResult = DialogResult.OK;
				base.Close();
				return;
			}
			MessageBoxEx.ShowMessage(CommonSetting.GetResource("NameInput", "Msg2"));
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
			this.labelName = new System.Windows.Forms.Label();
			this.newName = new FenteVo.GUI.TextBoxControl();
			this.close_button = new FenteVo.GUI.ButtonEX();
			this.label1 = new System.Windows.Forms.Label();
			this.confirm_button = new FenteVo.GUI.ButtonEX();
			base.SuspendLayout();
			this.labelName.AutoSize = true;
			this.labelName.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelName.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.labelName.Location = new System.Drawing.Point(30, 75);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(95, 20);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "模板名称";
			this.newName.BackColor = System.Drawing.Color.White;
			this.newName.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.newName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.newName.BorderWidth = 1;
			this.newName.DisEnabledColor = System.Drawing.Color.Empty;
			this.newName.DisEnabledTextColor = System.Drawing.Color.Empty;
			this.newName.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.newName.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.newName.IsBorder = true;
			this.newName.IsComboBoxText = false;
			this.newName.IsSuffix = false;
			this.newName.Location = new System.Drawing.Point(140, 67);
			this.newName.Max = 9.0;
			this.newName.Min = 0.0;
			this.newName.Multiline = true;
			this.newName.Name = "newName";
			this.newName.Radius = 3;
			this.newName.Size = new System.Drawing.Size(160, 36);
			this.newName.SuffixStr = null;
			this.newName.TabIndex = 0;
			this.newName.Text = "0";
			this.newName.TextDistanceLeft = 3;
			this.newName.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.newName.TextState = FenteVo.GUI.Commons.Common.TextState.All;
			this.newName.TextTag = null;
			this.newName.ValueChangedCallback = null;
			this.newName.WordWrap = false;
			this.close_button.CheckStatus = false;
			this.close_button.Disable = false;
			this.close_button.DisableFontColor = System.Drawing.Color.FromArgb(173, 173, 173, 173);
			this.close_button.DisableImage = null;
			this.close_button.Dock = System.Windows.Forms.DockStyle.Right;
			this.close_button.EnterBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
			this.close_button.EnterBackImage = null;
			this.close_button.EnterBorderColor = System.Drawing.Color.Empty;
			this.close_button.EnterFontColor = System.Drawing.Color.White;
			this.close_button.EnterForeImage = null;
			this.close_button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.close_button.FlatAppearance.BorderSize = 0;
			this.close_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.close_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.close_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.close_button.HoverBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
			this.close_button.HoverBackImage = null;
			this.close_button.HoverBorderColor = System.Drawing.Color.Empty;
			this.close_button.HoverFontColor = System.Drawing.Color.White;
			this.close_button.HoverImage = null;
			this.close_button.HoverImageName = null;
			this.close_button.Image = Resources.close_button;
			this.close_button.ImageLeftPointX = 2;
			this.close_button.ImageRightPointX = 2;
			this.close_button.InvertedTriangle = false;
			this.close_button.IsChangedStatus = false;
			this.close_button.IsCheckBtn = false;
			this.close_button.IsDrawTriangle = false;
			this.close_button.IsHoverImage = false;
			this.close_button.isLinearGradientBrush = false;
			this.close_button.IsRightBottomRadius = false;
			this.close_button.IsRightRadius = false;
			this.close_button.IsRightTopRadius = false;
			this.close_button.isShadow = false;
			this.close_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
			this.close_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
			this.close_button.LinearGradientBrushHor = false;
			this.close_button.LinearGradientBrushVer = false;
			this.close_button.Location = new System.Drawing.Point(208, 0);
			this.close_button.Margin = new System.Windows.Forms.Padding(0);
			this.close_button.Name = "close_button";
			this.close_button.PressBackColor = System.Drawing.Color.FromArgb(31, 49, 68);
			this.close_button.PressBorderColor = System.Drawing.Color.Empty;
			this.close_button.PressFontColor = System.Drawing.Color.White;
			this.close_button.Radius = 8;
			this.close_button.Size = new System.Drawing.Size(32, 32);
			this.close_button.TabIndex = 1;
			this.close_button.TextImageBothMiddle = false;
			this.close_button.TextLeftPointX = 2;
			this.close_button.TextRightPointX = 2;
			this.close_button.ToolTip = null;
			this.close_button.TriangleColor = System.Drawing.Color.White;
			this.close_button.UseVisualStyleBackColor = true;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.label1.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
			this.label1.Location = new System.Drawing.Point(4, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "名称输入";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.confirm_button.CheckStatus = false;
			this.confirm_button.Cursor = System.Windows.Forms.Cursors.Hand;
			this.confirm_button.Disable = false;
			this.confirm_button.DisableFontColor = System.Drawing.Color.FromArgb(173, 173, 173, 173);
			this.confirm_button.DisableImage = null;
			this.confirm_button.EnterBackColor = System.Drawing.Color.White;
			this.confirm_button.EnterBackImage = null;
			this.confirm_button.EnterBorderColor = System.Drawing.Color.FromArgb(22, 153, 255);
			this.confirm_button.EnterFontColor = System.Drawing.Color.FromArgb(22, 153, 255);
			this.confirm_button.EnterForeImage = null;
			this.confirm_button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.confirm_button.FlatAppearance.BorderSize = 0;
			this.confirm_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.confirm_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.confirm_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.confirm_button.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			this.confirm_button.HoverBackColor = System.Drawing.Color.FromArgb(22, 153, 255);
			this.confirm_button.HoverBackImage = null;
			this.confirm_button.HoverBorderColor = System.Drawing.Color.Empty;
			this.confirm_button.HoverFontColor = System.Drawing.Color.White;
			this.confirm_button.HoverImage = null;
			this.confirm_button.HoverImageName = null;
			this.confirm_button.ImageLeftPointX = 2;
			this.confirm_button.ImageRightPointX = 2;
			this.confirm_button.InvertedTriangle = false;
			this.confirm_button.IsChangedStatus = false;
			this.confirm_button.IsCheckBtn = false;
			this.confirm_button.IsDrawTriangle = false;
			this.confirm_button.IsHoverImage = false;
			this.confirm_button.isLinearGradientBrush = false;
			this.confirm_button.IsRightBottomRadius = false;
			this.confirm_button.IsRightRadius = false;
			this.confirm_button.IsRightTopRadius = false;
			this.confirm_button.isShadow = false;
			this.confirm_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
			this.confirm_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
			this.confirm_button.LinearGradientBrushHor = false;
			this.confirm_button.LinearGradientBrushVer = false;
			this.confirm_button.Location = new System.Drawing.Point(109, 126);
			this.confirm_button.Margin = new System.Windows.Forms.Padding(0);
			this.confirm_button.Name = "confirm_button";
			this.confirm_button.PressBackColor = System.Drawing.Color.FromArgb(22, 153, 255);
			this.confirm_button.PressBorderColor = System.Drawing.Color.Empty;
			this.confirm_button.PressFontColor = System.Drawing.Color.White;
			this.confirm_button.Radius = 5;
			this.confirm_button.Size = new System.Drawing.Size(130, 32);
			this.confirm_button.TabIndex = 55;
			this.confirm_button.Text = "确定";
			this.confirm_button.TextImageBothMiddle = false;
			this.confirm_button.TextLeftPointX = 2;
			this.confirm_button.TextRightPointX = 2;
			this.confirm_button.ToolTip = null;
			this.confirm_button.TriangleColor = System.Drawing.Color.White;
			this.confirm_button.UseVisualStyleBackColor = true;
			this.confirm_button.Click += new System.EventHandler(this.comfirm_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(348, 180);
			base.Controls.Add(this.confirm_button);
			base.Controls.Add(this.newName);
			base.Controls.Add(this.labelName);
			this.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
			base.Name = "NameInput";
			this.Text = "PopupCopySetting1";
			base.Controls.SetChildIndex(this.labelName, 0);
			base.Controls.SetChildIndex(this.newName, 0);
			base.Controls.SetChildIndex(this.confirm_button, 0);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private InputNameType nameType;

		private IContainer components = null;

		private Label labelName;

		private FenteVo.GUI.TextBoxControl newName;

		private FenteVo.GUI.ButtonEX close_button;

		private Label label1;

		private FenteVo.GUI.ButtonEX confirm_button;
	}
}
