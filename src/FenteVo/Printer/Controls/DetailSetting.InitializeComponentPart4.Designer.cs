using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI.Commons;
using Newtonsoft.Json;
using FenteVo.GUI;
using Microsoft.Win32;
using FenteVo.Printer.Properties;
using FenteVo.Printer.Controls.NewDesign;
using System.Net.Http;

namespace FenteVo.Printer.Controls
{
    public partial class DetailSetting : FenteVo.Printer.Controls.NewDesign.MessageWinBase
    {



        /// <summary>
        /// Lays out the support, infill, layer and model-repair fields, giving each numeric box its
        /// Min, Max and TextState.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.supportAngle.Name = "supportAngle";
            this.supportAngle.Radius = 3;
            this.supportAngle.Size = new System.Drawing.Size(100, 24);
            this.supportAngle.SuffixStr = null;
            this.supportAngle.TabIndex = 44;
            this.supportAngle.Text = "0";
            this.supportAngle.TextDistanceLeft = 3;
            this.supportAngle.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.supportAngle.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.supportAngle.TextTag = null;
            this.supportAngle.ValueChangedCallback = null;
            this.supportAngle.WordWrap = false;
            // 
            // supportWallLineCount
            // 
            this.supportWallLineCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.supportWallLineCount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.supportWallLineCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.supportWallLineCount.BorderWidth = 1;
            this.supportWallLineCount.DisEnabledColor = System.Drawing.Color.Empty;
            this.supportWallLineCount.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.supportWallLineCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.supportWallLineCount.IsBorder = true;
            this.supportWallLineCount.IsComboBoxText = false;
            this.supportWallLineCount.IsSuffix = false;
            this.supportWallLineCount.Location = new System.Drawing.Point(423, 156);
            this.supportWallLineCount.Max = 100D;
            this.supportWallLineCount.Min = 0D;
            this.supportWallLineCount.Multiline = true;
            this.supportWallLineCount.Name = "supportWallLineCount";
            this.supportWallLineCount.Radius = 3;
            this.supportWallLineCount.Size = new System.Drawing.Size(100, 24);
            this.supportWallLineCount.SuffixStr = null;
            this.supportWallLineCount.TabIndex = 83;
            this.supportWallLineCount.TextDistanceLeft = 3;
            this.supportWallLineCount.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.supportWallLineCount.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.supportWallLineCount.TextTag = null;
            this.supportWallLineCount.ValueChangedCallback = null;
            this.supportWallLineCount.WordWrap = false;
            // 
            // supportXYDistance
            // 
            this.supportXYDistance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.supportXYDistance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.supportXYDistance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.supportXYDistance.BorderWidth = 1;
            this.supportXYDistance.DisEnabledColor = System.Drawing.Color.Empty;
            this.supportXYDistance.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.supportXYDistance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.supportXYDistance.IsBorder = true;
            this.supportXYDistance.IsComboBoxText = false;
            this.supportXYDistance.IsSuffix = false;
            this.supportXYDistance.Location = new System.Drawing.Point(423, 122);
            this.supportXYDistance.Max = 2D;
            this.supportXYDistance.Min = 0D;
            this.supportXYDistance.Multiline = true;
            this.supportXYDistance.Name = "supportXYDistance";
            this.supportXYDistance.Radius = 3;
            this.supportXYDistance.Size = new System.Drawing.Size(100, 24);
            this.supportXYDistance.SuffixStr = null;
            this.supportXYDistance.TabIndex = 47;
            this.supportXYDistance.Text = "0";
            this.supportXYDistance.TextDistanceLeft = 3;
            this.supportXYDistance.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.supportXYDistance.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.supportXYDistance.TextTag = null;
            this.supportXYDistance.ValueChangedCallback = null;
            this.supportXYDistance.WordWrap = false;
            // 
            // supportTopDistanceZ
            // 
            this.supportTopDistanceZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.supportTopDistanceZ.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.supportTopDistanceZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.supportTopDistanceZ.BorderWidth = 1;
            this.supportTopDistanceZ.DisEnabledColor = System.Drawing.Color.Empty;
            this.supportTopDistanceZ.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.supportTopDistanceZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.supportTopDistanceZ.IsBorder = true;
            this.supportTopDistanceZ.IsComboBoxText = false;
            this.supportTopDistanceZ.IsSuffix = false;
            this.supportTopDistanceZ.Location = new System.Drawing.Point(423, 54);
            this.supportTopDistanceZ.Max = 1D;
            this.supportTopDistanceZ.Min = 0D;
            this.supportTopDistanceZ.Multiline = true;
            this.supportTopDistanceZ.Name = "supportTopDistanceZ";
            this.supportTopDistanceZ.Radius = 3;
            this.supportTopDistanceZ.Size = new System.Drawing.Size(100, 24);
            this.supportTopDistanceZ.SuffixStr = null;
            this.supportTopDistanceZ.TabIndex = 80;
            this.supportTopDistanceZ.Text = "0";
            this.supportTopDistanceZ.TextDistanceLeft = 3;
            this.supportTopDistanceZ.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.supportTopDistanceZ.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.supportTopDistanceZ.TextTag = null;
            this.supportTopDistanceZ.ValueChangedCallback = null;
            this.supportTopDistanceZ.WordWrap = false;
            // 
            // supporInfillRate
            // 
            this.supporInfillRate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.supporInfillRate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.supporInfillRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.supporInfillRate.BorderWidth = 1;
            this.supporInfillRate.DisEnabledColor = System.Drawing.Color.Empty;
            this.supporInfillRate.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.supporInfillRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.supporInfillRate.IsBorder = true;
            this.supporInfillRate.IsComboBoxText = false;
            this.supporInfillRate.IsSuffix = false;
            this.supporInfillRate.Location = new System.Drawing.Point(124, 121);
            this.supporInfillRate.Max = 100D;
            this.supporInfillRate.Min = 0D;
            this.supporInfillRate.Multiline = true;
            this.supporInfillRate.Name = "supporInfillRate";
            this.supporInfillRate.Radius = 3;
            this.supporInfillRate.Size = new System.Drawing.Size(100, 24);
            this.supporInfillRate.SuffixStr = null;
            this.supporInfillRate.TabIndex = 53;
            this.supporInfillRate.Text = "0";
            this.supporInfillRate.TextDistanceLeft = 3;
            this.supporInfillRate.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.supporInfillRate.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.supporInfillRate.TextTag = null;
            this.supporInfillRate.ValueChangedCallback = null;
            this.supporInfillRate.WordWrap = false;
            // 
            // supportBottomDistanceZ
            // 
            this.supportBottomDistanceZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.supportBottomDistanceZ.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.supportBottomDistanceZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.supportBottomDistanceZ.BorderWidth = 1;
            this.supportBottomDistanceZ.DisEnabledColor = System.Drawing.Color.Empty;
            this.supportBottomDistanceZ.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.supportBottomDistanceZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.supportBottomDistanceZ.IsBorder = true;
            this.supportBottomDistanceZ.IsComboBoxText = false;
            this.supportBottomDistanceZ.IsSuffix = false;
            this.supportBottomDistanceZ.Location = new System.Drawing.Point(423, 88);
            this.supportBottomDistanceZ.Max = 1D;
            this.supportBottomDistanceZ.Min = 0D;
            this.supportBottomDistanceZ.Multiline = true;
            this.supportBottomDistanceZ.Name = "supportBottomDistanceZ";
            this.supportBottomDistanceZ.Radius = 3;
            this.supportBottomDistanceZ.Size = new System.Drawing.Size(100, 24);
            this.supportBottomDistanceZ.SuffixStr = null;
            this.supportBottomDistanceZ.TabIndex = 56;
            this.supportBottomDistanceZ.Text = "0";
            this.supportBottomDistanceZ.TextDistanceLeft = 3;
            this.supportBottomDistanceZ.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.supportBottomDistanceZ.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.supportBottomDistanceZ.TextTag = null;
            this.supportBottomDistanceZ.ValueChangedCallback = null;
            this.supportBottomDistanceZ.WordWrap = false;
            // 
            // unitSupportLineWidth
            // 
            this.unitSupportLineWidth.AutoSize = true;
            this.unitSupportLineWidth.Location = new System.Drawing.Point(226, 159);
            this.unitSupportLineWidth.Name = "unitSupportLineWidth";
            this.unitSupportLineWidth.Size = new System.Drawing.Size(19, 17);
            this.unitSupportLineWidth.TabIndex = 91;
            this.unitSupportLineWidth.Text = "%";
            // 
            // groupSupport
            // 
            this.groupSupport.AutoSize = true;
            this.groupSupport.BackColor = System.Drawing.Color.Transparent;
            this.groupSupport.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupSupport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.groupSupport.Location = new System.Drawing.Point(4, 2);
            this.groupSupport.Margin = new System.Windows.Forms.Padding(0);
            this.groupSupport.Name = "groupSupport";
            this.groupSupport.Size = new System.Drawing.Size(61, 19);
            this.groupSupport.TabIndex = 51;
            this.groupSupport.Text = "支撑参数";
            this.groupSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSupportLineWidth
            // 
            this.labelSupportLineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSupportLineWidth.Location = new System.Drawing.Point(3, 158);
            this.labelSupportLineWidth.Name = "labelSupportLineWidth";
            this.labelSupportLineWidth.Size = new System.Drawing.Size(118, 17);
            this.labelSupportLineWidth.TabIndex = 90;
            this.labelSupportLineWidth.Text = "支撑壁厚";
            this.labelSupportLineWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSupportAngle
            // 
            this.labelSupportAngle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSupportAngle.Location = new System.Drawing.Point(3, 90);
            this.labelSupportAngle.Name = "labelSupportAngle";
            this.labelSupportAngle.Size = new System.Drawing.Size(118, 17);
            this.labelSupportAngle.TabIndex = 45;
            this.labelSupportAngle.Text = "临界角度";
            this.labelSupportAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSupportType
            // 
            this.labelSupportType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSupportType.Location = new System.Drawing.Point(3, 22);
            this.labelSupportType.Name = "labelSupportType";
            this.labelSupportType.Size = new System.Drawing.Size(118, 17);
            this.labelSupportType.TabIndex = 42;
            this.labelSupportType.Text = "支撑方案";
            this.labelSupportType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTowerDiameter
            // 
            this.labelTowerDiameter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTowerDiameter.Location = new System.Drawing.Point(270, 194);
            this.labelTowerDiameter.Name = "labelTowerDiameter";
            this.labelTowerDiameter.Size = new System.Drawing.Size(147, 17);
            this.labelTowerDiameter.TabIndex = 87;
            this.labelTowerDiameter.Text = "支撑塔直径";
            this.labelTowerDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // towerDiameter
            // 
            this.towerDiameter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.towerDiameter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.towerDiameter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.towerDiameter.BorderWidth = 1;
            this.towerDiameter.DisEnabledColor = System.Drawing.Color.Empty;
            this.towerDiameter.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.towerDiameter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.towerDiameter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.towerDiameter.IsBorder = true;
            this.towerDiameter.IsComboBoxText = false;
            this.towerDiameter.IsSuffix = false;
            this.towerDiameter.Location = new System.Drawing.Point(423, 190);
            this.towerDiameter.Max = 20D;
            this.towerDiameter.Min = 0D;
            this.towerDiameter.Multiline = true;
            this.towerDiameter.Name = "towerDiameter";
            this.towerDiameter.Radius = 3;
            this.towerDiameter.Size = new System.Drawing.Size(100, 24);
            this.towerDiameter.SuffixStr = null;
            this.towerDiameter.TabIndex = 86;
            this.towerDiameter.Text = "0";
            this.towerDiameter.TextDistanceLeft = 3;
            this.towerDiameter.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.towerDiameter.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.towerDiameter.TextTag = null;
            this.towerDiameter.ValueChangedCallback = null;
            this.towerDiameter.WordWrap = false;
            // 
            // unitTowerDiameter
            // 
            this.unitTowerDiameter.AutoSize = true;
            this.unitTowerDiameter.Location = new System.Drawing.Point(525, 194);
            this.unitTowerDiameter.Name = "unitTowerDiameter";
            this.unitTowerDiameter.Size = new System.Drawing.Size(30, 17);
            this.unitTowerDiameter.TabIndex = 88;
            this.unitTowerDiameter.Text = "mm";
            // 
            // labelTowerRoofAngle
            // 
            this.labelTowerRoofAngle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTowerRoofAngle.Location = new System.Drawing.Point(1, 194);
            this.labelTowerRoofAngle.Name = "labelTowerRoofAngle";
            this.labelTowerRoofAngle.Size = new System.Drawing.Size(120, 17);
            this.labelTowerRoofAngle.TabIndex = 87;
            this.labelTowerRoofAngle.Text = "支撑塔顶角";
            this.labelTowerRoofAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // towerRoofAngle
            // 
            this.towerRoofAngle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.towerRoofAngle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.towerRoofAngle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.towerRoofAngle.BorderWidth = 1;
            this.towerRoofAngle.DisEnabledColor = System.Drawing.Color.Empty;
            this.towerRoofAngle.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.towerRoofAngle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.towerRoofAngle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.towerRoofAngle.IsBorder = true;
            this.towerRoofAngle.IsComboBoxText = false;
            this.towerRoofAngle.IsSuffix = false;
            this.towerRoofAngle.Location = new System.Drawing.Point(124, 190);
            this.towerRoofAngle.Max = 90D;
            this.towerRoofAngle.Min = 0D;
            this.towerRoofAngle.Multiline = true;
            this.towerRoofAngle.Name = "towerRoofAngle";
            this.towerRoofAngle.Radius = 3;
            this.towerRoofAngle.Size = new System.Drawing.Size(100, 24);
            this.towerRoofAngle.SuffixStr = null;
            this.towerRoofAngle.TabIndex = 86;
            this.towerRoofAngle.Text = "0";
            this.towerRoofAngle.TextDistanceLeft = 3;
            this.towerRoofAngle.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.towerRoofAngle.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.towerRoofAngle.TextTag = null;
            this.towerRoofAngle.ValueChangedCallback = null;
            this.towerRoofAngle.WordWrap = false;
            // 
            // unitTowerRoofAngle
            // 
            this.unitTowerRoofAngle.AutoSize = true;
            this.unitTowerRoofAngle.Location = new System.Drawing.Point(226, 194);
            this.unitTowerRoofAngle.Name = "unitTowerRoofAngle";
            this.unitTowerRoofAngle.Size = new System.Drawing.Size(13, 17);
            this.unitTowerRoofAngle.TabIndex = 88;
            this.unitTowerRoofAngle.Text = "°";
            // 
            // labelTowerMaxDiameter
            // 
            this.labelTowerMaxDiameter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTowerMaxDiameter.Location = new System.Drawing.Point(270, 227);
            this.labelTowerMaxDiameter.Name = "labelTowerMaxDiameter";
            this.labelTowerMaxDiameter.Size = new System.Drawing.Size(147, 17);
            this.labelTowerMaxDiameter.TabIndex = 88;
            this.labelTowerMaxDiameter.Text = "最大塔支撑直径";
            this.labelTowerMaxDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // towerMaxDiameter
            // 
            this.towerMaxDiameter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.towerMaxDiameter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.towerMaxDiameter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.towerMaxDiameter.BorderWidth = 1;
            this.towerMaxDiameter.DisEnabledColor = System.Drawing.Color.Empty;
            this.towerMaxDiameter.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.towerMaxDiameter.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.towerMaxDiameter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.towerMaxDiameter.IsBorder = true;
            this.towerMaxDiameter.IsComboBoxText = false;
            this.towerMaxDiameter.IsSuffix = false;
            this.towerMaxDiameter.Location = new System.Drawing.Point(423, 223);
            this.towerMaxDiameter.Max = 20D;
            this.towerMaxDiameter.Min = 0D;
            this.towerMaxDiameter.Multiline = true;
            this.towerMaxDiameter.Name = "towerMaxDiameter";
            this.towerMaxDiameter.Radius = 3;
            this.towerMaxDiameter.Size = new System.Drawing.Size(100, 24);
            this.towerMaxDiameter.SuffixStr = null;
            this.towerMaxDiameter.TabIndex = 86;
            this.towerMaxDiameter.Text = "0";
            this.towerMaxDiameter.TextDistanceLeft = 3;
            this.towerMaxDiameter.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.towerMaxDiameter.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.towerMaxDiameter.TextTag = null;
            this.towerMaxDiameter.ValueChangedCallback = null;
            this.towerMaxDiameter.WordWrap = false;
            // 
            // unitTowerMaxDiameter
            // 
            this.unitTowerMaxDiameter.AutoSize = true;
            this.unitTowerMaxDiameter.Location = new System.Drawing.Point(525, 227);
            this.unitTowerMaxDiameter.Name = "unitTowerMaxDiameter";
            this.unitTowerMaxDiameter.Size = new System.Drawing.Size(30, 17);
            this.unitTowerMaxDiameter.TabIndex = 88;
            this.unitTowerMaxDiameter.Text = "mm";
            // 
            // unitSupportAngle
            // 
            this.unitSupportAngle.AutoSize = true;
            this.unitSupportAngle.Location = new System.Drawing.Point(226, 91);
            this.unitSupportAngle.Name = "unitSupportAngle";
            this.unitSupportAngle.Size = new System.Drawing.Size(13, 17);
            this.unitSupportAngle.TabIndex = 46;
            this.unitSupportAngle.Text = "°";
            // 
            // unitSupportWallLineCount
            // 
            this.unitSupportWallLineCount.AutoSize = true;
            this.unitSupportWallLineCount.Location = new System.Drawing.Point(525, 160);
            this.unitSupportWallLineCount.Name = "unitSupportWallLineCount";
            this.unitSupportWallLineCount.Size = new System.Drawing.Size(20, 17);
            this.unitSupportWallLineCount.TabIndex = 85;
            this.unitSupportWallLineCount.Text = "层";
            // 
            // labelSupportXYDistance
            // 
            this.labelSupportXYDistance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSupportXYDistance.Location = new System.Drawing.Point(300, 126);
            this.labelSupportXYDistance.Name = "labelSupportXYDistance";
            this.labelSupportXYDistance.Size = new System.Drawing.Size(117, 17);
            this.labelSupportXYDistance.TabIndex = 48;
            this.labelSupportXYDistance.Text = "X/Y方向间隙";
            this.labelSupportXYDistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSupportWallLineCount
            // 
            this.labelSupportWallLineCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSupportWallLineCount.Location = new System.Drawing.Point(300, 160);
            this.labelSupportWallLineCount.Name = "labelSupportWallLineCount";
            this.labelSupportWallLineCount.Size = new System.Drawing.Size(117, 17);
            this.labelSupportWallLineCount.TabIndex = 84;
            this.labelSupportWallLineCount.Text = "线状轮廓线数";
            this.labelSupportWallLineCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitSupportTopDistanceZ
            // 
            this.unitSupportTopDistanceZ.AutoSize = true;
            this.unitSupportTopDistanceZ.Location = new System.Drawing.Point(525, 58);
            this.unitSupportTopDistanceZ.Name = "unitSupportTopDistanceZ";
            this.unitSupportTopDistanceZ.Size = new System.Drawing.Size(30, 17);
            this.unitSupportTopDistanceZ.TabIndex = 82;
            this.unitSupportTopDistanceZ.Text = "mm";
            // 
            // unitSupportXYDistance
            // 
            this.unitSupportXYDistance.AutoSize = true;
            this.unitSupportXYDistance.Location = new System.Drawing.Point(525, 126);
            this.unitSupportXYDistance.Name = "unitSupportXYDistance";
            this.unitSupportXYDistance.Size = new System.Drawing.Size(30, 17);
            this.unitSupportXYDistance.TabIndex = 49;
            this.unitSupportXYDistance.Text = "mm";
            // 
            // labelSupporInfillRate
            // 
            this.labelSupporInfillRate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSupporInfillRate.Location = new System.Drawing.Point(3, 124);
            this.labelSupporInfillRate.Name = "labelSupporInfillRate";
            this.labelSupporInfillRate.Size = new System.Drawing.Size(118, 17);
            this.labelSupporInfillRate.TabIndex = 54;
            this.labelSupporInfillRate.Text = "支撑填充";
            this.labelSupporInfillRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSupportTopDistanceZ
            // 
            this.labelSupportTopDistanceZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSupportTopDistanceZ.Location = new System.Drawing.Point(300, 58);
            this.labelSupportTopDistanceZ.Name = "labelSupportTopDistanceZ";
            this.labelSupportTopDistanceZ.Size = new System.Drawing.Size(117, 17);
            this.labelSupportTopDistanceZ.TabIndex = 81;
            this.labelSupportTopDistanceZ.Text = "顶部间隙Z";
            this.labelSupportTopDistanceZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitSupporInfillRate
            // 
            this.unitSupporInfillRate.AutoSize = true;
            this.unitSupporInfillRate.Location = new System.Drawing.Point(226, 125);
            this.unitSupporInfillRate.Name = "unitSupporInfillRate";
            this.unitSupporInfillRate.Size = new System.Drawing.Size(19, 17);
            this.unitSupporInfillRate.TabIndex = 55;
            this.unitSupporInfillRate.Text = "%";
            // 
            // labelSupportBottomDistanceZ
            // 
            this.labelSupportBottomDistanceZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSupportBottomDistanceZ.Location = new System.Drawing.Point(300, 93);
            this.labelSupportBottomDistanceZ.Name = "labelSupportBottomDistanceZ";
            this.labelSupportBottomDistanceZ.Size = new System.Drawing.Size(117, 17);
            this.labelSupportBottomDistanceZ.TabIndex = 57;
            this.labelSupportBottomDistanceZ.Text = "底部间隙Z";
            this.labelSupportBottomDistanceZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSupportPattern
            // 
            this.labelSupportPattern.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSupportPattern.Location = new System.Drawing.Point(3, 56);
            this.labelSupportPattern.Name = "labelSupportPattern";
            this.labelSupportPattern.Size = new System.Drawing.Size(118, 17);
            this.labelSupportPattern.TabIndex = 59;
            this.labelSupportPattern.Text = "支撑结构";
            this.labelSupportPattern.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitSupportBottomDistanceZ
            // 
            this.unitSupportBottomDistanceZ.AutoSize = true;
            this.unitSupportBottomDistanceZ.Location = new System.Drawing.Point(525, 92);
            this.unitSupportBottomDistanceZ.Name = "unitSupportBottomDistanceZ";
            this.unitSupportBottomDistanceZ.Size = new System.Drawing.Size(30, 17);
            this.unitSupportBottomDistanceZ.TabIndex = 58;
            this.unitSupportBottomDistanceZ.Text = "mm";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.roundPanel1);
            this.tabPage1.Controls.Add(this.groupInfillbox);
            this.tabPage1.Controls.Add(this.groupHeight);
            this.tabPage1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabPage1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabPage1.Location = new System.Drawing.Point(8, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(614, 414);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "主体结构";
            // 
            // roundPanel1
            // 
            this.roundPanel1.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.roundPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.roundPanel1.Border_Radius = 4;
            this.roundPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.roundPanel1.Bottom_Left_Radius = 5;
            this.roundPanel1.Bottom_Right_Radius = 5;
            this.roundPanel1.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.roundPanel1.Controls.Add(this.optimizeWallPrintOrder);
            this.roundPanel1.Controls.Add(this.unionAllRemoveHoles);
            this.roundPanel1.Controls.Add(this.skinOverlap);
            this.roundPanel1.Controls.Add(this.meshOverlap);
            this.roundPanel1.Controls.Add(this.labelMeshOverlap);
            this.roundPanel1.Controls.Add(this.unitMeshOverlap);
            this.roundPanel1.Controls.Add(this.keepOpen);
            this.roundPanel1.Controls.Add(this.groupModelRepair);
            this.roundPanel1.Controls.Add(this.unionAll);
            this.roundPanel1.Controls.Add(this.unitSkinOverlap);
            this.roundPanel1.Controls.Add(this.labelSkinOverlap);
            this.roundPanel1.Controls.Add(this.extensiveStitching);
            this.roundPanel1.Controls.Add(this.removeEmptyLayers);
            this.roundPanel1.IsBorder = true;
            this.roundPanel1.IsCling = false;
            this.roundPanel1.Location = new System.Drawing.Point(20, 273);
            this.roundPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.roundPanel1.MatrixRound = 20;
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.ShadowWidth = 0;
            this.roundPanel1.Size = new System.Drawing.Size(588, 134);
            this.roundPanel1.TabIndex = 73;
            this.roundPanel1.Top_Left_Radius = 5;
            this.roundPanel1.Top_Right_Radius = 5;
            // 
            // optimizeWallPrintOrder
            // 
            this.optimizeWallPrintOrder.AutoSize = true;
            this.optimizeWallPrintOrder.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.optimizeWallPrintOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.optimizeWallPrintOrder.Location = new System.Drawing.Point(385, 64);
            this.optimizeWallPrintOrder.Name = "optimizeWallPrintOrder";
            this.optimizeWallPrintOrder.Size = new System.Drawing.Size(124, 27);
            this.optimizeWallPrintOrder.TabIndex = 68;
            this.optimizeWallPrintOrder.Text = "优化壁打印顺序";
            this.optimizeWallPrintOrder.UseVisualStyleBackColor = true;
            // 
            // unionAllRemoveHoles
            // 
            this.unionAllRemoveHoles.AutoSize = true;
            this.unionAllRemoveHoles.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unionAllRemoveHoles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unionAllRemoveHoles.Location = new System.Drawing.Point(225, 34);
            this.unionAllRemoveHoles.Name = "unionAllRemoveHoles";
            this.unionAllRemoveHoles.Size = new System.Drawing.Size(100, 27);
            this.unionAllRemoveHoles.TabIndex = 51;
            this.unionAllRemoveHoles.Text = "去内孔合并";
            this.unionAllRemoveHoles.UseVisualStyleBackColor = true;
            // 
            // skinOverlap
            // 
            this.skinOverlap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.skinOverlap.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skinOverlap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinOverlap.BorderWidth = 1;
            this.skinOverlap.DisEnabledColor = System.Drawing.Color.Empty;
            this.skinOverlap.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.skinOverlap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.skinOverlap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skinOverlap.IsBorder = true;
            this.skinOverlap.IsComboBoxText = false;
            this.skinOverlap.IsSuffix = false;
            this.skinOverlap.Location = new System.Drawing.Point(110, 93);
            this.skinOverlap.Max = 100D;
            this.skinOverlap.Min = -50D;
            this.skinOverlap.Multiline = true;
            this.skinOverlap.Name = "skinOverlap";
            this.skinOverlap.Radius = 3;
            this.skinOverlap.Size = new System.Drawing.Size(100, 24);
            this.skinOverlap.SuffixStr = null;
            this.skinOverlap.TabIndex = 75;
            this.skinOverlap.Text = "0";
            this.skinOverlap.TextDistanceLeft = 3;
            this.skinOverlap.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.skinOverlap.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.skinOverlap.TextTag = null;
            this.skinOverlap.ValueChangedCallback = null;
            this.skinOverlap.WordWrap = false;
            // 
            // meshOverlap
            // 
            this.meshOverlap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.meshOverlap.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.meshOverlap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.meshOverlap.BorderWidth = 1;
            this.meshOverlap.DisEnabledColor = System.Drawing.Color.Empty;
            this.meshOverlap.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.meshOverlap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.meshOverlap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.meshOverlap.IsBorder = true;
            this.meshOverlap.IsComboBoxText = false;
            this.meshOverlap.IsSuffix = false;
            this.meshOverlap.Location = new System.Drawing.Point(410, 93);
            this.meshOverlap.Max = 1D;
            this.meshOverlap.Min = 0D;
            this.meshOverlap.Multiline = true;
            this.meshOverlap.Name = "meshOverlap";
            this.meshOverlap.Radius = 3;
            this.meshOverlap.Size = new System.Drawing.Size(100, 24);
            this.meshOverlap.SuffixStr = null;
            this.meshOverlap.TabIndex = 71;
            this.meshOverlap.Text = "0";
            this.meshOverlap.TextDistanceLeft = 3;
            this.meshOverlap.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.meshOverlap.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.meshOverlap.TextTag = null;
            this.meshOverlap.ValueChangedCallback = null;
            this.meshOverlap.WordWrap = false;
            // 
            // labelMeshOverlap
            // 
            this.labelMeshOverlap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelMeshOverlap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelMeshOverlap.Location = new System.Drawing.Point(240, 97);
            this.labelMeshOverlap.Name = "labelMeshOverlap";
            this.labelMeshOverlap.Size = new System.Drawing.Size(160, 17);
            this.labelMeshOverlap.TabIndex = 73;
            this.labelMeshOverlap.Text = "相交模型重合量";
            this.labelMeshOverlap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitMeshOverlap
            // 
            this.unitMeshOverlap.AutoSize = true;
            this.unitMeshOverlap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitMeshOverlap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitMeshOverlap.Location = new System.Drawing.Point(515, 97);
            this.unitMeshOverlap.Name = "unitMeshOverlap";
            this.unitMeshOverlap.Size = new System.Drawing.Size(30, 17);
            this.unitMeshOverlap.TabIndex = 74;
            this.unitMeshOverlap.Text = "mm";
            // 
            // keepOpen
            // 
            this.keepOpen.AutoSize = true;
            this.keepOpen.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.keepOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.keepOpen.Location = new System.Drawing.Point(385, 34);
            this.keepOpen.Name = "keepOpen";
            this.keepOpen.Size = new System.Drawing.Size(124, 27);
            this.keepOpen.TabIndex = 67;
            this.keepOpen.Text = "保持开放面缝合";
            this.keepOpen.UseVisualStyleBackColor = true;
            // 
            // groupModelRepair
            // 
            this.groupModelRepair.AutoSize = true;
            this.groupModelRepair.BackColor = System.Drawing.Color.Transparent;
            this.groupModelRepair.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupModelRepair.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.groupModelRepair.Location = new System.Drawing.Point(4, 2);
            this.groupModelRepair.Margin = new System.Windows.Forms.Padding(0);
            this.groupModelRepair.Name = "groupModelRepair";
            this.groupModelRepair.Size = new System.Drawing.Size(61, 19);
            this.groupModelRepair.TabIndex = 51;
            this.groupModelRepair.Text = "模型修复";
            this.groupModelRepair.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unionAll
            // 
            this.unionAll.AutoSize = true;
            this.unionAll.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.unionAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unionAll.Location = new System.Drawing.Point(20, 34);
            this.unionAll.Name = "unionAll";
            this.unionAll.Size = new System.Drawing.Size(88, 27);
            this.unionAll.TabIndex = 50;
            this.unionAll.Text = "重叠合并";
            this.unionAll.UseVisualStyleBackColor = true;
            // 
            // unitSkinOverlap
            // 
            this.unitSkinOverlap.AutoSize = true;
            this.unitSkinOverlap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitSkinOverlap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitSkinOverlap.Location = new System.Drawing.Point(215, 97);
            this.unitSkinOverlap.Name = "unitSkinOverlap";
            this.unitSkinOverlap.Size = new System.Drawing.Size(19, 17);
            this.unitSkinOverlap.TabIndex = 71;
            this.unitSkinOverlap.Text = "%";
            // 
            // labelSkinOverlap
            // 
            this.labelSkinOverlap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSkinOverlap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelSkinOverlap.Location = new System.Drawing.Point(10, 97);
            this.labelSkinOverlap.Name = "labelSkinOverlap";
            this.labelSkinOverlap.Size = new System.Drawing.Size(90, 17);
            this.labelSkinOverlap.TabIndex = 70;
            this.labelSkinOverlap.Text = "表层重合量";
            this.labelSkinOverlap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // extensiveStitching
            // 
            this.extensiveStitching.AutoSize = true;
            this.extensiveStitching.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.extensiveStitching.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.extensiveStitching.Location = new System.Drawing.Point(225, 64);
            this.extensiveStitching.Name = "extensiveStitching";
            this.extensiveStitching.Size = new System.Drawing.Size(88, 27);
            this.extensiveStitching.TabIndex = 53;
            this.extensiveStitching.Text = "大面拼接";
            this.extensiveStitching.UseVisualStyleBackColor = true;
            // 
            // removeEmptyLayers
            // 
            this.removeEmptyLayers.AutoSize = true;
            this.removeEmptyLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.removeEmptyLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.removeEmptyLayers.Location = new System.Drawing.Point(20, 64);
            this.removeEmptyLayers.Name = "removeEmptyLayers";
            this.removeEmptyLayers.Size = new System.Drawing.Size(112, 27);
            this.removeEmptyLayers.TabIndex = 52;
            this.removeEmptyLayers.Text = "去除初始空层";
            this.removeEmptyLayers.UseVisualStyleBackColor = true;
            // 
            // groupInfillbox
            // 
            this.groupInfillbox.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.groupInfillbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupInfillbox.Border_Radius = 4;
            this.groupInfillbox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.groupInfillbox.Bottom_Left_Radius = 5;
            this.groupInfillbox.Bottom_Right_Radius = 5;
            this.groupInfillbox.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.groupInfillbox.Controls.Add(this.infillDensity);
            this.groupInfillbox.Controls.Add(this.topLayers);
            this.groupInfillbox.Controls.Add(this.bottomLayers);
            this.groupInfillbox.Controls.Add(this.infillOverlap);
            this.groupInfillbox.Controls.Add(this.infillPattern);
            this.groupInfillbox.Controls.Add(this.infillBeforeWalls);
            this.groupInfillbox.Controls.Add(this.unitInfillDensity);
            this.groupInfillbox.Controls.Add(this.labelInfillDensity);
            this.groupInfillbox.Controls.Add(this.labelTopLayers);
            this.groupInfillbox.Controls.Add(this.labelInfillPattern);
            this.groupInfillbox.Controls.Add(this.labelBottomLayers);
            this.groupInfillbox.Controls.Add(this.labelInfillOverlap);
            this.groupInfillbox.Controls.Add(this.groupInfill);
            this.groupInfillbox.Controls.Add(this.unitInfillOverlap);
            this.groupInfillbox.IsBorder = true;
            this.groupInfillbox.IsCling = false;
            this.groupInfillbox.Location = new System.Drawing.Point(20, 127);
            this.groupInfillbox.Margin = new System.Windows.Forms.Padding(0);
            this.groupInfillbox.MatrixRound = 20;
            this.groupInfillbox.Name = "groupInfillbox";
            this.groupInfillbox.ShadowWidth = 0;
            this.groupInfillbox.Size = new System.Drawing.Size(588, 129);
            this.groupInfillbox.TabIndex = 73;
            this.groupInfillbox.Top_Left_Radius = 5;
            this.groupInfillbox.Top_Right_Radius = 5;
            // 
            // infillDensity
            // 
            this.infillDensity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.infillDensity.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.infillDensity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.infillDensity.BorderWidth = 1;
            this.infillDensity.DisEnabledColor = System.Drawing.Color.Empty;
            this.infillDensity.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.infillDensity.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.infillDensity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.infillDensity.IsBorder = true;
            this.infillDensity.IsComboBoxText = false;
            this.infillDensity.IsSuffix = false;
            this.infillDensity.Location = new System.Drawing.Point(110, 61);
            this.infillDensity.Max = 100D;
            this.infillDensity.Min = 0D;
            this.infillDensity.Multiline = true;
            this.infillDensity.Name = "infillDensity";
            this.infillDensity.Radius = 3;
            this.infillDensity.Size = new System.Drawing.Size(100, 24);
            this.infillDensity.SuffixStr = null;
            this.infillDensity.TabIndex = 67;
            this.infillDensity.Text = "0";
            this.infillDensity.TextDistanceLeft = 3;
            this.infillDensity.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.infillDensity.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.infillDensity.TextTag = null;
            this.infillDensity.ValueChangedCallback = null;
            this.infillDensity.WordWrap = false;
            // 
            // topLayers
            // 
            this.topLayers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.topLayers.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.topLayers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.topLayers.BorderWidth = 1;
            this.topLayers.DisEnabledColor = System.Drawing.Color.Empty;
            this.topLayers.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.topLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.topLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.topLayers.IsBorder = true;
            this.topLayers.IsComboBoxText = false;
            this.topLayers.IsSuffix = false;
            this.topLayers.Location = new System.Drawing.Point(423, 58);
            this.topLayers.Max = 9D;
            this.topLayers.Min = 0D;
            this.topLayers.Multiline = true;
            this.topLayers.Name = "topLayers";
            this.topLayers.Radius = 3;
            this.topLayers.Size = new System.Drawing.Size(100, 24);
            this.topLayers.SuffixStr = null;
            this.topLayers.TabIndex = 68;
            this.topLayers.Text = "0";
            this.topLayers.TextDistanceLeft = 3;
            this.topLayers.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.topLayers.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.topLayers.TextTag = null;
            this.topLayers.ValueChangedCallback = null;
            this.topLayers.WordWrap = false;
            // 
            // bottomLayers
            // 
            this.bottomLayers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bottomLayers.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.bottomLayers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.bottomLayers.BorderWidth = 1;
            this.bottomLayers.DisEnabledColor = System.Drawing.Color.Empty;
            this.bottomLayers.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.bottomLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.bottomLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.bottomLayers.IsBorder = true;
            this.bottomLayers.IsComboBoxText = false;
            this.bottomLayers.IsSuffix = false;
            this.bottomLayers.Location = new System.Drawing.Point(423, 27);
            this.bottomLayers.Max = 9D;
            this.bottomLayers.Min = 0D;
            this.bottomLayers.Multiline = true;
            this.bottomLayers.Name = "bottomLayers";
            this.bottomLayers.Radius = 3;
            this.bottomLayers.Size = new System.Drawing.Size(100, 24);
            this.bottomLayers.SuffixStr = null;
            this.bottomLayers.TabIndex = 64;
            this.bottomLayers.Text = "0";
            this.bottomLayers.TextDistanceLeft = 3;
            this.bottomLayers.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.bottomLayers.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.bottomLayers.TextTag = null;
            this.bottomLayers.ValueChangedCallback = null;
            this.bottomLayers.WordWrap = false;
            // 
            // infillOverlap
            // 
            this.infillOverlap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.infillOverlap.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.infillOverlap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.infillOverlap.BorderWidth = 1;
            this.infillOverlap.DisEnabledColor = System.Drawing.Color.Empty;
            this.infillOverlap.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.infillOverlap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.infillOverlap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.infillOverlap.IsBorder = true;
            this.infillOverlap.IsComboBoxText = false;
            this.infillOverlap.IsSuffix = false;
            this.infillOverlap.Location = new System.Drawing.Point(110, 95);
            this.infillOverlap.Max = 100D;
            this.infillOverlap.Min = 0D;
            this.infillOverlap.Multiline = true;
            this.infillOverlap.Name = "infillOverlap";
            this.infillOverlap.Radius = 3;
            this.infillOverlap.Size = new System.Drawing.Size(100, 24);
            this.infillOverlap.SuffixStr = null;
            this.infillOverlap.TabIndex = 64;
            this.infillOverlap.Text = "0";
            this.infillOverlap.TextDistanceLeft = 3;
            this.infillOverlap.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.infillOverlap.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.infillOverlap.TextTag = null;
            this.infillOverlap.ValueChangedCallback = null;
            this.infillOverlap.WordWrap = false;
            // 
            // infillPattern
            // 
            this.infillPattern.BackColor = System.Drawing.Color.White;
            this.infillPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.infillPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.infillPattern.FormattingEnabled = true;
            this.infillPattern.Location = new System.Drawing.Point(110, 27);
            this.infillPattern.Margin = new System.Windows.Forms.Padding(0);
            this.infillPattern.Name = "infillPattern";
            this.infillPattern.Size = new System.Drawing.Size(100, 25);
            this.infillPattern.TabIndex = 63;
            // 
            // infillBeforeWalls
            // 
            this.infillBeforeWalls.AutoSize = true;
            this.infillBeforeWalls.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.infillBeforeWalls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.infillBeforeWalls.Location = new System.Drawing.Point(389, 94);
            this.infillBeforeWalls.Name = "infillBeforeWalls";
            this.infillBeforeWalls.Size = new System.Drawing.Size(124, 27);
            this.infillBeforeWalls.TabIndex = 68;
            this.infillBeforeWalls.Text = "填充后打印边缘";
            this.infillBeforeWalls.UseVisualStyleBackColor = true;
            // 
            // unitInfillDensity
            // 
            this.unitInfillDensity.AutoSize = true;
            this.unitInfillDensity.BackColor = System.Drawing.Color.Transparent;
            this.unitInfillDensity.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitInfillDensity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitInfillDensity.Location = new System.Drawing.Point(212, 65);
            this.unitInfillDensity.Name = "unitInfillDensity";
            this.unitInfillDensity.Size = new System.Drawing.Size(19, 17);
            this.unitInfillDensity.TabIndex = 64;
            this.unitInfillDensity.Text = "%";
            // 
            // labelInfillDensity
            // 
            this.labelInfillDensity.BackColor = System.Drawing.Color.Transparent;
            this.labelInfillDensity.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelInfillDensity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelInfillDensity.Location = new System.Drawing.Point(12, 65);
            this.labelInfillDensity.Name = "labelInfillDensity";
            this.labelInfillDensity.Size = new System.Drawing.Size(90, 17);
            this.labelInfillDensity.TabIndex = 69;
            this.labelInfillDensity.Text = "填充密度";
            this.labelInfillDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTopLayers
            // 
            this.labelTopLayers.BackColor = System.Drawing.Color.Transparent;
            this.labelTopLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelTopLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelTopLayers.Location = new System.Drawing.Point(326, 62);
            this.labelTopLayers.Name = "labelTopLayers";
            this.labelTopLayers.Size = new System.Drawing.Size(90, 17);
            this.labelTopLayers.TabIndex = 70;
            this.labelTopLayers.Text = "封顶层数";
            this.labelTopLayers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInfillPattern
            // 
            this.labelInfillPattern.BackColor = System.Drawing.Color.Transparent;
            this.labelInfillPattern.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelInfillPattern.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelInfillPattern.Location = new System.Drawing.Point(12, 31);
            this.labelInfillPattern.Name = "labelInfillPattern";
            this.labelInfillPattern.Size = new System.Drawing.Size(90, 17);
            this.labelInfillPattern.TabIndex = 64;
            this.labelInfillPattern.Text = "填充方式";
            this.labelInfillPattern.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBottomLayers
            // 
            this.labelBottomLayers.BackColor = System.Drawing.Color.Transparent;
            this.labelBottomLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelBottomLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelBottomLayers.Location = new System.Drawing.Point(306, 31);
            this.labelBottomLayers.Name = "labelBottomLayers";
            this.labelBottomLayers.Size = new System.Drawing.Size(110, 17);
            this.labelBottomLayers.TabIndex = 65;
            this.labelBottomLayers.Text = "封底层数";
            this.labelBottomLayers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInfillOverlap
            // 
            this.labelInfillOverlap.BackColor = System.Drawing.Color.Transparent;
            this.labelInfillOverlap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelInfillOverlap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelInfillOverlap.Location = new System.Drawing.Point(12, 99);
            this.labelInfillOverlap.Name = "labelInfillOverlap";
            this.labelInfillOverlap.Size = new System.Drawing.Size(90, 17);
            this.labelInfillOverlap.TabIndex = 65;
            this.labelInfillOverlap.Text = "填充重合量";
            this.labelInfillOverlap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupInfill
            // 
            this.groupInfill.AutoSize = true;
            this.groupInfill.BackColor = System.Drawing.Color.Transparent;
            this.groupInfill.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupInfill.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.groupInfill.Location = new System.Drawing.Point(4, 2);
            this.groupInfill.Margin = new System.Windows.Forms.Padding(0);
            this.groupInfill.Name = "groupInfill";
            this.groupInfill.Size = new System.Drawing.Size(61, 19);
            this.groupInfill.TabIndex = 51;
            this.groupInfill.Text = "填充参数";
            this.groupInfill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unitInfillOverlap
            // 
            this.unitInfillOverlap.AutoSize = true;
            this.unitInfillOverlap.BackColor = System.Drawing.Color.Transparent;
            this.unitInfillOverlap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitInfillOverlap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitInfillOverlap.Location = new System.Drawing.Point(212, 99);
            this.unitInfillOverlap.Name = "unitInfillOverlap";
            this.unitInfillOverlap.Size = new System.Drawing.Size(19, 17);
            this.unitInfillOverlap.TabIndex = 66;
            this.unitInfillOverlap.Text = "%";
            // 
            // groupHeight
            // 
            this.groupHeight.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.groupHeight.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupHeight.Border_Radius = 4;
            this.groupHeight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.groupHeight.Bottom_Left_Radius = 5;
            this.groupHeight.Bottom_Right_Radius = 5;
            this.groupHeight.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.groupHeight.Controls.Add(this.wallThickness);
            this.groupHeight.Controls.Add(this.lineWidth);
            this.groupHeight.Controls.Add(this.layerThickness0);
            this.groupHeight.Controls.Add(this.layerThickness);
            this.groupHeight.Controls.Add(this.labelWallThickness);
            this.groupHeight.Controls.Add(this.unitWallThickness);
            this.groupHeight.Controls.Add(this.labelLineWidth);
            this.groupHeight.Controls.Add(this.unitLineWidth);
            this.groupHeight.Controls.Add(this.labelLayerThickness0);
            this.groupHeight.Controls.Add(this.unitLayerThickness0);
            this.groupHeight.Controls.Add(this.labelLayerThickness);
            this.groupHeight.Controls.Add(this.unitLayerThickness);
            this.groupHeight.Controls.Add(this.basic_param);
            this.groupHeight.IsBorder = true;
            this.groupHeight.IsCling = false;
            this.groupHeight.Location = new System.Drawing.Point(20, 15);
            this.groupHeight.Margin = new System.Windows.Forms.Padding(0);
            this.groupHeight.MatrixRound = 20;
            this.groupHeight.Name = "groupHeight";
            this.groupHeight.ShadowWidth = 0;
            this.groupHeight.Size = new System.Drawing.Size(588, 102);
            this.groupHeight.TabIndex = 72;
            this.groupHeight.Top_Left_Radius = 5;
            this.groupHeight.Top_Right_Radius = 5;
            // 
            // wallThickness
            // 
            this.wallThickness.BackColor = System.Drawing.Color.WhiteSmoke;
            this.wallThickness.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.wallThickness.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.wallThickness.BorderWidth = 1;
            this.wallThickness.DisEnabledColor = System.Drawing.Color.Empty;
            this.wallThickness.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.wallThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.wallThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.wallThickness.IsBorder = true;
            this.wallThickness.IsComboBoxText = false;
            this.wallThickness.IsSuffix = false;
            this.wallThickness.Location = new System.Drawing.Point(423, 65);
            this.wallThickness.Max = 10D;
            this.wallThickness.Min = 0D;
            this.wallThickness.Multiline = true;
            this.wallThickness.Name = "wallThickness";
            this.wallThickness.Radius = 3;
            this.wallThickness.Size = new System.Drawing.Size(100, 24);
            this.wallThickness.SuffixStr = null;
            this.wallThickness.TabIndex = 61;
            this.wallThickness.Text = "0";
            this.wallThickness.TextDistanceLeft = 3;
            this.wallThickness.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.wallThickness.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.wallThickness.TextTag = null;
            this.wallThickness.ValueChangedCallback = null;
            this.wallThickness.WordWrap = false;
            // 
            // lineWidth
            // 
            this.lineWidth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lineWidth.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lineWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lineWidth.BorderWidth = 1;
            this.lineWidth.DisEnabledColor = System.Drawing.Color.Empty;
            this.lineWidth.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.lineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lineWidth.IsBorder = true;
            this.lineWidth.IsComboBoxText = false;
            this.lineWidth.IsSuffix = false;
            this.lineWidth.Location = new System.Drawing.Point(423, 34);
            this.lineWidth.Max = 1D;
            this.lineWidth.Min = 0D;
            this.lineWidth.Multiline = true;
            this.lineWidth.Name = "lineWidth";
            this.lineWidth.Radius = 3;
            this.lineWidth.Size = new System.Drawing.Size(100, 24);
            this.lineWidth.SuffixStr = null;
            this.lineWidth.TabIndex = 58;
            this.lineWidth.Text = "0";
            this.lineWidth.TextDistanceLeft = 3;
            this.lineWidth.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lineWidth.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.lineWidth.TextTag = null;
            this.lineWidth.ValueChangedCallback = null;
            this.lineWidth.WordWrap = false;
            // 
            // layerThickness0
            // 
            this.layerThickness0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.layerThickness0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.layerThickness0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.layerThickness0.BorderWidth = 1;
            this.layerThickness0.DisEnabledColor = System.Drawing.Color.Empty;
            this.layerThickness0.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.layerThickness0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.layerThickness0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.layerThickness0.IsBorder = true;
            this.layerThickness0.IsComboBoxText = false;
            this.layerThickness0.IsSuffix = false;
            this.layerThickness0.Location = new System.Drawing.Point(110, 70);
            this.layerThickness0.Max = 1D;
            this.layerThickness0.Min = 0D;
            this.layerThickness0.Multiline = true;
            this.layerThickness0.Name = "layerThickness0";
            this.layerThickness0.Radius = 3;
            this.layerThickness0.Size = new System.Drawing.Size(100, 24);
            this.layerThickness0.SuffixStr = null;
            this.layerThickness0.TabIndex = 55;
            this.layerThickness0.Text = "0";
            this.layerThickness0.TextDistanceLeft = 3;
            this.layerThickness0.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.layerThickness0.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.layerThickness0.TextTag = null;
            this.layerThickness0.ValueChangedCallback = null;
            this.layerThickness0.WordWrap = false;
            // 
            // layerThickness
            // 
            this.layerThickness.BackColor = System.Drawing.Color.WhiteSmoke;
            this.layerThickness.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.layerThickness.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.layerThickness.BorderWidth = 1;
            this.layerThickness.DisEnabledColor = System.Drawing.Color.Empty;
            this.layerThickness.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.layerThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.layerThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.layerThickness.IsBorder = true;
            this.layerThickness.IsComboBoxText = false;
            this.layerThickness.IsSuffix = false;
            this.layerThickness.Location = new System.Drawing.Point(110, 34);
            this.layerThickness.Max = 1D;
            this.layerThickness.Min = 0D;
            this.layerThickness.Multiline = true;
            this.layerThickness.Name = "layerThickness";
            this.layerThickness.Radius = 3;
            this.layerThickness.Size = new System.Drawing.Size(100, 24);
            this.layerThickness.SuffixStr = null;
            this.layerThickness.TabIndex = 52;
            this.layerThickness.Text = "0";
            this.layerThickness.TextDistanceLeft = 3;
            this.layerThickness.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.layerThickness.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
        }
    }
}
