/*
 * Shows one model-library category as a tile, with a picture and the category title centred under
 * it. The constructor stores the main form, the category record and the mode. The Load event then
 * fills in the title and the picture and hooks up the picture's click. A click looks up a record
 * by the picture's Tag and collects that category's model files, by user type when the mode is 0
 * and otherwise by rank. It hands their full paths to the main form as files to import and closes
 * the enclosing library dialog with OK.
 */
using FenteVo.Printer.AwSqlData;
using FenteVo.Printer.Common;
using FenteVo.Printer.MainWindow;
using OpenTK;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls.ModelLibrary
{
	/// <summary>
	/// 模型库中：模型分类授权的显示按键
	/// </summary>
	public class ThemeModel : System.Windows.Forms.UserControl
	{
		//type  1：热门标签  0：学科分类
		int ModelType = 0;

		private System.ComponentModel.IContainer components;

		public FenteVo.Printer.MainWindow.MainForm mainForm;

		public System.Windows.Forms.PictureBox model_image;
		private System.Windows.Forms.Label model_name;

		public UCProcessEllipse ellipse;
		public FenteVo.Printer.AwSqlData.AwModelLib awModelData;

		public ThemeModel(MainForm mForm, AwModelLib awModelData,int type)
		{
			mainForm = mForm;
			this.awModelData = awModelData;
			ModelType = type;
			// 该调用是设计器所必需的。
			InitializeComponent();
			LoadModelNamePostion();
			// The tile is sized again by its list (and scaled by the font), so the label follows.
			this.SizeChanged += (sender, e) => LoadModelNamePostion();

			ellipse = new UCProcessEllipse();
			ellipse.BackColor = this.BackColor;
			ellipse.Visible = false;
		}

		private void LoadModelNamePostion()
		{
			// (Width − label width) / 2 centres the label and Height − label height pins it to the
			// bottom edge; the designer sizes of 100×110 and 100×17 give (0, 93).
			this.model_name.Location = new Point((this.Width - this.model_name.Width) / 2, this.Height - this.model_name.Height);
		}

		public void load_model(object sender, EventArgs e)
		{
			this.model_name.Text = awModelData.Title;
			LoadImage();
			model_image.Click += Button_Click;
		}

		/// <summary>
		/// 模型库图标加载
		/// </summary>
		public void LoadImage()
		{
			string fileImagePath = Path.Combine(Application.StartupPath, awModelData.PicPath);
			// If the picture file is missing, the tile keeps its default look and no overlay is
			// set.
			if (!File.Exists(fileImagePath))
			{
				return;
			}
			if (awModelData != null&&awModelData.Type == 0)
			{
				//若本地有图片，加载本地图片
				model_image.BackgroundImage = System.Drawing.Image.FromFile(fileImagePath);
				model_image.BackgroundImageLayout = ImageLayout.Stretch;

			}
			else
			{
				model_image.BackgroundImage = System.Drawing.Image.FromFile(fileImagePath);
				model_image.BackgroundImageLayout = ImageLayout.Stretch;
				// Categories whose Type is not 0 get the resource image drawn over the background
				// until ModelData reports the model as downloaded.
				if (!FenteVo.Printer.AwSqlData.ModelData.IsModelDownLoad(awModelData.ID))
				{
					model_image.Image = FenteVo.Printer.Properties.Resources.thememodel; 
				}
			}
		}


		private void Button_Click(object sender, EventArgs e)
		{
			if (sender is PictureBox)
			{
				List<AwModelItem> modelList = null;
				AwModelLib awModelLib = FenteVo.Printer.AwSqlData.ModelData.FindAwModelLibModel(Convert.ToInt32(model_image.Tag));
				// Mode 0 selects models by the record's UserType, and any other mode selects them
				// by its Rank.
				if (ModelType == 0)
				{
					modelList = ModelData.FindModelByTypeFromAw_ModelItem(awModelLib.UserType);
				}
				else
				{
					modelList = ModelData.FindModelByRankFromAw_ModelItem(awModelLib.Rank);
				}
				List<String> modelFils = new List<string>();
				foreach (AwModelItem item in modelList)
				{
					//获取上传图片本地路径
					string modelPath = Path.Combine(Application.StartupPath, item.ModelPath);
					modelFils.Add(modelPath);
				}

				//发送模型
				ModelLibrary modelLibrary = this.Parent.Parent as ModelLibrary;
				modelLibrary.DialogResult = DialogResult.OK;
				mainForm.ImportFileNames = modelFils.ToArray();
				modelLibrary.Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.model_image = new System.Windows.Forms.PictureBox();
			this.model_name = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.model_image)).BeginInit();
			this.SuspendLayout();
			// 
			// model_image
			// 
			this.model_image.BackColor = System.Drawing.SystemColors.Control;
			this.model_image.Location = new System.Drawing.Point(0, 0);
			this.model_image.Margin = new System.Windows.Forms.Padding(0);
			this.model_image.Name = "model_image";
			this.model_image.Size = new System.Drawing.Size(100, 80);
			this.model_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.model_image.TabIndex = 0;
			this.model_image.TabStop = false;
			// 
			// model_name
			// 
			this.model_name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.model_name.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.model_name.Location = new System.Drawing.Point(0, 93);
			this.model_name.Margin = new System.Windows.Forms.Padding(0);
			this.model_name.Name = "model_name";
			this.model_name.Size = new System.Drawing.Size(100, 17);
			this.model_name.TabIndex = 1;
			this.model_name.Text = "省力的杠杆";
			this.model_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ThemeModel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.Controls.Add(this.model_name);
			this.Controls.Add(this.model_image);
			this.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
			this.Name = "ThemeModel";
			this.Size = new System.Drawing.Size(100, 110);
			this.Load += new System.EventHandler(this.load_model);
			((System.ComponentModel.ISupportInitialize)(this.model_image)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
