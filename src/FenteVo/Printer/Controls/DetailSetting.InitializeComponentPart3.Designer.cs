using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.GUI.Commons;

namespace FenteVo.Printer.Controls
{
    public partial class DetailSetting : FenteVo.Printer.Controls.NewDesign.MessageWinBase
    {
        /// <summary>
        /// Travel and print speeds allow 0–500 mm/s; percentage speeds stop at 300.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // unitCoolFanFullLayer
            // 
            unitCoolFanFullLayer.Location = new System.Drawing.Point(525, 140);
            unitCoolFanFullLayer.Name = "unitCoolFanFullLayer";
            unitCoolFanFullLayer.Size = new System.Drawing.Size(20, 17);
            unitCoolFanFullLayer.TabIndex = 53;
            unitCoolFanFullLayer.Text = "层";
            // 
            // groupSpeedBox
            // 
            groupSpeedBox.Back_Color = System.Drawing.Color.WhiteSmoke;
            groupSpeedBox.BackColor = System.Drawing.Color.WhiteSmoke;
            groupSpeedBox.Border_Radius = 4;
            groupSpeedBox.BorderColor = System.Drawing.Color.FromArgb(234, 234, 234);
            groupSpeedBox.Bottom_Left_Radius = 5;
            groupSpeedBox.Bottom_Right_Radius = 5;
            groupSpeedBox.ClingType = FenteVo.GUI.PanelClingType.Left;
            groupSpeedBox.Controls.Add(innerShellSpeed);
            groupSpeedBox.Controls.Add(topBottomSpeed);
            groupSpeedBox.Controls.Add(bottomLayerSpeed);
            groupSpeedBox.Controls.Add(travelSpeed);
            groupSpeedBox.Controls.Add(outerShellSpeed);
            groupSpeedBox.Controls.Add(printSpeed);
            groupSpeedBox.Controls.Add(infillSpeed);
            groupSpeedBox.Controls.Add(supportSpeed);
            groupSpeedBox.Controls.Add(labelInnerShellSpeed);
            groupSpeedBox.Controls.Add(unitInnerShellSpeed);
            groupSpeedBox.Controls.Add(groupSpeed);
            groupSpeedBox.Controls.Add(labelPrintSpeed);
            groupSpeedBox.Controls.Add(unitTopBottomSpeed);
            groupSpeedBox.Controls.Add(unitPrintSpeed);
            groupSpeedBox.Controls.Add(labelOuterShellSpeed);
            groupSpeedBox.Controls.Add(unitBottomLayerSpeed);
            groupSpeedBox.Controls.Add(labelTravelSpeed);
            groupSpeedBox.Controls.Add(unitTravelSpeed);
            groupSpeedBox.Controls.Add(unitOuterShellSpeed);
            groupSpeedBox.Controls.Add(unitInfillSpeed);
            groupSpeedBox.Controls.Add(labelTopBottomSpeed);
            groupSpeedBox.Controls.Add(labelInfillSpeed);
            groupSpeedBox.Controls.Add(labelBottomLayerSpeed);
            groupSpeedBox.Controls.Add(labelSupportSpeed);
            groupSpeedBox.Controls.Add(unitSupportSpeed);
            groupSpeedBox.IsBorder = true;
            groupSpeedBox.IsCling = false;
            groupSpeedBox.Location = new System.Drawing.Point(20, 15);
            groupSpeedBox.Margin = new System.Windows.Forms.Padding(0);
            groupSpeedBox.MatrixRound = 20;
            groupSpeedBox.Name = "groupSpeedBox";
            groupSpeedBox.ShadowWidth = 0;
            groupSpeedBox.Size = new System.Drawing.Size(588, 181);
            groupSpeedBox.TabIndex = 72;
            groupSpeedBox.Top_Left_Radius = 5;
            groupSpeedBox.Top_Right_Radius = 5;
            // 
            // innerShellSpeed
            // 
            innerShellSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            innerShellSpeed.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            innerShellSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            innerShellSpeed.BorderWidth = 1;
            innerShellSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            innerShellSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            innerShellSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            innerShellSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            innerShellSpeed.IsBorder = true;
            innerShellSpeed.IsComboBoxText = false;
            innerShellSpeed.IsSuffix = false;
            innerShellSpeed.Location = new System.Drawing.Point(423, 136);
            innerShellSpeed.Max = 300D;
            innerShellSpeed.Min = 0D;
            innerShellSpeed.Multiline = true;
            innerShellSpeed.Name = "innerShellSpeed";
            innerShellSpeed.Radius = 3;
            innerShellSpeed.Size = new System.Drawing.Size(100, 24);
            innerShellSpeed.SuffixStr = null;
            innerShellSpeed.TabIndex = 54;
            innerShellSpeed.Text = "0";
            innerShellSpeed.TextDistanceLeft = 3;
            innerShellSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            innerShellSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            innerShellSpeed.TextTag = null;
            innerShellSpeed.ValueChangedCallback = null;
            innerShellSpeed.WordWrap = false;
            // 
            // topBottomSpeed
            // 
            topBottomSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            topBottomSpeed.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            topBottomSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            topBottomSpeed.BorderWidth = 1;
            topBottomSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            topBottomSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            topBottomSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            topBottomSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            topBottomSpeed.IsBorder = true;
            topBottomSpeed.IsComboBoxText = false;
            topBottomSpeed.IsSuffix = false;
            topBottomSpeed.Location = new System.Drawing.Point(423, 68);
            topBottomSpeed.Max = 300D;
            topBottomSpeed.Min = 0D;
            topBottomSpeed.Multiline = true;
            topBottomSpeed.Name = "topBottomSpeed";
            topBottomSpeed.Radius = 3;
            topBottomSpeed.Size = new System.Drawing.Size(100, 24);
            topBottomSpeed.SuffixStr = null;
            topBottomSpeed.TabIndex = 48;
            topBottomSpeed.Text = "0";
            topBottomSpeed.TextDistanceLeft = 3;
            topBottomSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            topBottomSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            topBottomSpeed.TextTag = null;
            topBottomSpeed.ValueChangedCallback = null;
            topBottomSpeed.WordWrap = false;
            // 
            // bottomLayerSpeed
            // 
            bottomLayerSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            bottomLayerSpeed.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            bottomLayerSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            bottomLayerSpeed.BorderWidth = 1;
            bottomLayerSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            bottomLayerSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            bottomLayerSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            bottomLayerSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            bottomLayerSpeed.IsBorder = true;
            bottomLayerSpeed.IsComboBoxText = false;
            bottomLayerSpeed.IsSuffix = false;
            bottomLayerSpeed.Location = new System.Drawing.Point(423, 34);
            bottomLayerSpeed.Max = 300D;
            bottomLayerSpeed.Min = 0D;
            bottomLayerSpeed.Multiline = true;
            bottomLayerSpeed.Name = "bottomLayerSpeed";
            bottomLayerSpeed.Radius = 3;
            bottomLayerSpeed.Size = new System.Drawing.Size(100, 24);
            bottomLayerSpeed.SuffixStr = null;
            bottomLayerSpeed.TabIndex = 42;
            bottomLayerSpeed.Text = "0";
            bottomLayerSpeed.TextDistanceLeft = 3;
            bottomLayerSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            bottomLayerSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            bottomLayerSpeed.TextTag = null;
            bottomLayerSpeed.ValueChangedCallback = null;
            bottomLayerSpeed.WordWrap = false;
            // 
            // travelSpeed
            // 
            travelSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            travelSpeed.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            travelSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            travelSpeed.BorderWidth = 1;
            travelSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            travelSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            travelSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            travelSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            travelSpeed.IsBorder = true;
            travelSpeed.IsComboBoxText = false;
            travelSpeed.IsSuffix = false;
            travelSpeed.Location = new System.Drawing.Point(110, 34);
            travelSpeed.Max = 500D;
            travelSpeed.Min = 0D;
            travelSpeed.Multiline = true;
            travelSpeed.Name = "travelSpeed";
            travelSpeed.Radius = 3;
            travelSpeed.Size = new System.Drawing.Size(100, 24);
            travelSpeed.SuffixStr = null;
            travelSpeed.TabIndex = 0;
            travelSpeed.Text = "0";
            travelSpeed.TextDistanceLeft = 3;
            travelSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            travelSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            travelSpeed.TextTag = null;
            travelSpeed.ValueChangedCallback = null;
            travelSpeed.WordWrap = false;
            // 
            // outerShellSpeed
            // 
            outerShellSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            outerShellSpeed.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            outerShellSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            outerShellSpeed.BorderWidth = 1;
            outerShellSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            outerShellSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            outerShellSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            outerShellSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            outerShellSpeed.IsBorder = true;
            outerShellSpeed.IsComboBoxText = false;
            outerShellSpeed.IsSuffix = false;
            outerShellSpeed.Location = new System.Drawing.Point(423, 102);
            outerShellSpeed.Max = 300D;
            outerShellSpeed.Min = 0D;
            outerShellSpeed.Multiline = true;
            outerShellSpeed.Name = "outerShellSpeed";
            outerShellSpeed.Radius = 3;
            outerShellSpeed.Size = new System.Drawing.Size(100, 24);
            outerShellSpeed.SuffixStr = null;
            outerShellSpeed.TabIndex = 51;
            outerShellSpeed.Text = "0";
            outerShellSpeed.TextDistanceLeft = 3;
            outerShellSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            outerShellSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            outerShellSpeed.TextTag = null;
            outerShellSpeed.ValueChangedCallback = null;
            outerShellSpeed.WordWrap = false;
            // 
            // printSpeed
            // 
            printSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            printSpeed.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            printSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            printSpeed.BorderWidth = 1;
            printSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            printSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            printSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            printSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            printSpeed.IsBorder = true;
            printSpeed.IsComboBoxText = false;
            printSpeed.IsSuffix = false;
            printSpeed.Location = new System.Drawing.Point(110, 68);
            printSpeed.Max = 500D;
            printSpeed.Min = 0D;
            printSpeed.Multiline = true;
            printSpeed.Name = "printSpeed";
            printSpeed.Radius = 3;
            printSpeed.Size = new System.Drawing.Size(100, 24);
            printSpeed.SuffixStr = null;
            printSpeed.TabIndex = 0;
            printSpeed.Text = "0";
            printSpeed.TextDistanceLeft = 3;
            printSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            printSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            printSpeed.TextTag = null;
            printSpeed.ValueChangedCallback = null;
            printSpeed.WordWrap = false;
            // 
            // infillSpeed
            // 
            infillSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            infillSpeed.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            infillSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            infillSpeed.BorderWidth = 1;
            infillSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            infillSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            infillSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            infillSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            infillSpeed.IsBorder = true;
            infillSpeed.IsComboBoxText = false;
            infillSpeed.IsSuffix = false;
            infillSpeed.Location = new System.Drawing.Point(110, 102);
            infillSpeed.Max = 300D;
            infillSpeed.Min = 0D;
            infillSpeed.Multiline = true;
            infillSpeed.Name = "infillSpeed";
            infillSpeed.Radius = 3;
            infillSpeed.Size = new System.Drawing.Size(100, 24);
            infillSpeed.SuffixStr = null;
            infillSpeed.TabIndex = 39;
            infillSpeed.Text = "0";
            infillSpeed.TextDistanceLeft = 3;
            infillSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            infillSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            infillSpeed.TextTag = null;
            infillSpeed.ValueChangedCallback = null;
            infillSpeed.WordWrap = false;
            // 
            // supportSpeed
            // 
            supportSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            supportSpeed.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            supportSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            supportSpeed.BorderWidth = 1;
            supportSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            supportSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            supportSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            supportSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportSpeed.IsBorder = true;
            supportSpeed.IsComboBoxText = false;
            supportSpeed.IsSuffix = false;
            supportSpeed.Location = new System.Drawing.Point(110, 136);
            supportSpeed.Max = 300D;
            supportSpeed.Min = 0D;
            supportSpeed.Multiline = true;
            supportSpeed.Name = "supportSpeed";
            supportSpeed.Radius = 3;
            supportSpeed.Size = new System.Drawing.Size(100, 24);
            supportSpeed.SuffixStr = null;
            supportSpeed.TabIndex = 45;
            supportSpeed.Text = "0";
            supportSpeed.TextDistanceLeft = 3;
            supportSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            supportSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            supportSpeed.TextTag = null;
            supportSpeed.ValueChangedCallback = null;
            supportSpeed.WordWrap = false;
            // 
            // labelInnerShellSpeed
            // 
            labelInnerShellSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelInnerShellSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            labelInnerShellSpeed.Location = new System.Drawing.Point(287, 140);
            labelInnerShellSpeed.Name = "labelInnerShellSpeed";
            labelInnerShellSpeed.Size = new System.Drawing.Size(130, 17);
            labelInnerShellSpeed.TabIndex = 55;
            labelInnerShellSpeed.Text = "内壁速度";
            labelInnerShellSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitInnerShellSpeed
            // 
            unitInnerShellSpeed.AutoSize = true;
            unitInnerShellSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitInnerShellSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            unitInnerShellSpeed.Location = new System.Drawing.Point(525, 140);
            unitInnerShellSpeed.Name = "unitInnerShellSpeed";
            unitInnerShellSpeed.Size = new System.Drawing.Size(19, 17);
            unitInnerShellSpeed.TabIndex = 56;
            unitInnerShellSpeed.Text = "%";
            // 
            // groupSpeed
            // 
            groupSpeed.AutoSize = true;
            groupSpeed.BackColor = System.Drawing.Color.Transparent;
            groupSpeed.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            groupSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            groupSpeed.Location = new System.Drawing.Point(4, 2);
            groupSpeed.Margin = new System.Windows.Forms.Padding(0);
            groupSpeed.Name = "groupSpeed";
            groupSpeed.Size = new System.Drawing.Size(61, 19);
            groupSpeed.TabIndex = 51;
            groupSpeed.Text = "边缘参数";
            groupSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPrintSpeed
            // 
            labelPrintSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelPrintSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            labelPrintSpeed.Location = new System.Drawing.Point(5, 72);
            labelPrintSpeed.Name = "labelPrintSpeed";
            labelPrintSpeed.Size = new System.Drawing.Size(100, 17);
            labelPrintSpeed.TabIndex = 9;
            labelPrintSpeed.Text = "打印速度";
            labelPrintSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitTopBottomSpeed
            // 
            unitTopBottomSpeed.AutoSize = true;
            unitTopBottomSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitTopBottomSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            unitTopBottomSpeed.Location = new System.Drawing.Point(525, 72);
            unitTopBottomSpeed.Name = "unitTopBottomSpeed";
            unitTopBottomSpeed.Size = new System.Drawing.Size(19, 17);
            unitTopBottomSpeed.TabIndex = 50;
            unitTopBottomSpeed.Text = "%";
            // 
            // unitPrintSpeed
            // 
            unitPrintSpeed.AutoSize = true;
            unitPrintSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitPrintSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            unitPrintSpeed.Location = new System.Drawing.Point(212, 72);
            unitPrintSpeed.Name = "unitPrintSpeed";
            unitPrintSpeed.Size = new System.Drawing.Size(41, 17);
            unitPrintSpeed.TabIndex = 38;
            unitPrintSpeed.Text = "mm/s";
            // 
            // labelOuterShellSpeed
            // 
            labelOuterShellSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelOuterShellSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            labelOuterShellSpeed.Location = new System.Drawing.Point(287, 106);
            labelOuterShellSpeed.Name = "labelOuterShellSpeed";
            labelOuterShellSpeed.Size = new System.Drawing.Size(130, 17);
            labelOuterShellSpeed.TabIndex = 52;
            labelOuterShellSpeed.Text = "外壁速度";
            labelOuterShellSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitBottomLayerSpeed
            // 
            unitBottomLayerSpeed.AutoSize = true;
            unitBottomLayerSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitBottomLayerSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            unitBottomLayerSpeed.Location = new System.Drawing.Point(525, 38);
            unitBottomLayerSpeed.Name = "unitBottomLayerSpeed";
            unitBottomLayerSpeed.Size = new System.Drawing.Size(19, 17);
            unitBottomLayerSpeed.TabIndex = 44;
            unitBottomLayerSpeed.Text = "%";
            // 
            // labelTravelSpeed
            // 
            labelTravelSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelTravelSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            labelTravelSpeed.Location = new System.Drawing.Point(5, 38);
            labelTravelSpeed.Name = "labelTravelSpeed";
            labelTravelSpeed.Size = new System.Drawing.Size(100, 17);
            labelTravelSpeed.TabIndex = 10;
            labelTravelSpeed.Text = "空走速度";
            labelTravelSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitTravelSpeed
            // 
            unitTravelSpeed.AutoSize = true;
            unitTravelSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitTravelSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            unitTravelSpeed.Location = new System.Drawing.Point(212, 38);
            unitTravelSpeed.Name = "unitTravelSpeed";
            unitTravelSpeed.Size = new System.Drawing.Size(41, 17);
            unitTravelSpeed.TabIndex = 39;
            unitTravelSpeed.Text = "mm/s";
            // 
            // unitOuterShellSpeed
            // 
            unitOuterShellSpeed.AutoSize = true;
            unitOuterShellSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitOuterShellSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            unitOuterShellSpeed.Location = new System.Drawing.Point(525, 106);
            unitOuterShellSpeed.Name = "unitOuterShellSpeed";
            unitOuterShellSpeed.Size = new System.Drawing.Size(19, 17);
            unitOuterShellSpeed.TabIndex = 53;
            unitOuterShellSpeed.Text = "%";
            // 
            // unitInfillSpeed
            // 
            unitInfillSpeed.AutoSize = true;
            unitInfillSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitInfillSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            unitInfillSpeed.Location = new System.Drawing.Point(212, 106);
            unitInfillSpeed.Name = "unitInfillSpeed";
            unitInfillSpeed.Size = new System.Drawing.Size(19, 17);
            unitInfillSpeed.TabIndex = 41;
            unitInfillSpeed.Text = "%";
            // 
            // labelTopBottomSpeed
            // 
            labelTopBottomSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelTopBottomSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            labelTopBottomSpeed.Location = new System.Drawing.Point(287, 72);
            labelTopBottomSpeed.Name = "labelTopBottomSpeed";
            labelTopBottomSpeed.Size = new System.Drawing.Size(130, 17);
            labelTopBottomSpeed.TabIndex = 49;
            labelTopBottomSpeed.Text = "底顶速度";
            labelTopBottomSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInfillSpeed
            // 
            labelInfillSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelInfillSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            labelInfillSpeed.Location = new System.Drawing.Point(5, 106);
            labelInfillSpeed.Name = "labelInfillSpeed";
            labelInfillSpeed.Size = new System.Drawing.Size(100, 17);
            labelInfillSpeed.TabIndex = 40;
            labelInfillSpeed.Text = "填充速度";
            labelInfillSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBottomLayerSpeed
            // 
            labelBottomLayerSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelBottomLayerSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            labelBottomLayerSpeed.Location = new System.Drawing.Point(287, 38);
            labelBottomLayerSpeed.Name = "labelBottomLayerSpeed";
            labelBottomLayerSpeed.Size = new System.Drawing.Size(130, 17);
            labelBottomLayerSpeed.TabIndex = 43;
            labelBottomLayerSpeed.Text = "首层速度";
            labelBottomLayerSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSupportSpeed
            // 
            labelSupportSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSupportSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            labelSupportSpeed.Location = new System.Drawing.Point(5, 140);
            labelSupportSpeed.Name = "labelSupportSpeed";
            labelSupportSpeed.Size = new System.Drawing.Size(100, 17);
            labelSupportSpeed.TabIndex = 46;
            labelSupportSpeed.Text = "支撑速度";
            labelSupportSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitSupportSpeed
            // 
            unitSupportSpeed.AutoSize = true;
            unitSupportSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitSupportSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            unitSupportSpeed.Location = new System.Drawing.Point(212, 140);
            unitSupportSpeed.Name = "unitSupportSpeed";
            unitSupportSpeed.Size = new System.Drawing.Size(19, 17);
            unitSupportSpeed.TabIndex = 47;
            unitSupportSpeed.Text = "%";
            // 
            // tabPage4
            // 
            tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            tabPage4.Controls.Add(groupSupportRoofBox);
            tabPage4.Controls.Add(groupSupportBottomBox);
            tabPage4.Controls.Add(groupSupportBox);
            tabPage4.Location = new System.Drawing.Point(8, 28);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new System.Windows.Forms.Padding(3);
            tabPage4.Size = new System.Drawing.Size(614, 414);
            tabPage4.TabIndex = 1;
            tabPage4.Text = "支撑结构";
            // 
            // groupSupportRoofBox
            // 
            groupSupportRoofBox.Back_Color = System.Drawing.Color.WhiteSmoke;
            groupSupportRoofBox.BackColor = System.Drawing.Color.WhiteSmoke;
            groupSupportRoofBox.Border_Radius = 4;
            groupSupportRoofBox.BorderColor = System.Drawing.Color.FromArgb(234, 234, 234);
            groupSupportRoofBox.Bottom_Left_Radius = 5;
            groupSupportRoofBox.Bottom_Right_Radius = 5;
            groupSupportRoofBox.ClingType = FenteVo.GUI.PanelClingType.Left;
            groupSupportRoofBox.Controls.Add(supportRoofLineDistance);
            groupSupportRoofBox.Controls.Add(supportRoofHeight);
            groupSupportRoofBox.Controls.Add(supportRoofSpeed);
            groupSupportRoofBox.Controls.Add(unitSupportRoofLineDistance);
            groupSupportRoofBox.Controls.Add(groupSupportRoof);
            groupSupportRoofBox.Controls.Add(labelSupportRoofHeight);
            groupSupportRoofBox.Controls.Add(labelSupportRoofLineDistance);
            groupSupportRoofBox.Controls.Add(unitSupportRoofHeight);
            groupSupportRoofBox.Controls.Add(labelSupportRoofSpeed);
            groupSupportRoofBox.Controls.Add(unitSupportRoofSpeed);
            groupSupportRoofBox.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            groupSupportRoofBox.IsBorder = true;
            groupSupportRoofBox.IsCling = false;
            groupSupportRoofBox.Location = new System.Drawing.Point(323, 284);
            groupSupportRoofBox.Margin = new System.Windows.Forms.Padding(0);
            groupSupportRoofBox.MatrixRound = 20;
            groupSupportRoofBox.Name = "groupSupportRoofBox";
            groupSupportRoofBox.ShadowWidth = 0;
            groupSupportRoofBox.Size = new System.Drawing.Size(280, 129);
            groupSupportRoofBox.TabIndex = 85;
            groupSupportRoofBox.Top_Left_Radius = 5;
            groupSupportRoofBox.Top_Right_Radius = 5;
            // 
            // supportRoofLineDistance
            // 
            supportRoofLineDistance.BackColor = System.Drawing.Color.WhiteSmoke;
            supportRoofLineDistance.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            supportRoofLineDistance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            supportRoofLineDistance.BorderWidth = 1;
            supportRoofLineDistance.DisEnabledColor = System.Drawing.Color.Empty;
            supportRoofLineDistance.DisEnabledTextColor = System.Drawing.Color.Empty;
            supportRoofLineDistance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportRoofLineDistance.IsBorder = true;
            supportRoofLineDistance.IsComboBoxText = false;
            supportRoofLineDistance.IsSuffix = false;
            supportRoofLineDistance.Location = new System.Drawing.Point(110, 95);
            supportRoofLineDistance.Max = 200D;
            supportRoofLineDistance.Min = 0D;
            supportRoofLineDistance.Multiline = true;
            supportRoofLineDistance.Name = "supportRoofLineDistance";
            supportRoofLineDistance.Radius = 3;
            supportRoofLineDistance.Size = new System.Drawing.Size(100, 24);
            supportRoofLineDistance.SuffixStr = null;
            supportRoofLineDistance.TabIndex = 82;
            supportRoofLineDistance.Text = "0";
            supportRoofLineDistance.TextDistanceLeft = 3;
            supportRoofLineDistance.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            supportRoofLineDistance.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            supportRoofLineDistance.TextTag = null;
            supportRoofLineDistance.ValueChangedCallback = null;
            supportRoofLineDistance.WordWrap = false;
            // 
            // supportRoofHeight
            // 
            supportRoofHeight.BackColor = System.Drawing.Color.WhiteSmoke;
            supportRoofHeight.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            supportRoofHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            supportRoofHeight.BorderWidth = 1;
            supportRoofHeight.DisEnabledColor = System.Drawing.Color.Empty;
            supportRoofHeight.DisEnabledTextColor = System.Drawing.Color.Empty;
            supportRoofHeight.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportRoofHeight.IsBorder = true;
            supportRoofHeight.IsComboBoxText = false;
            supportRoofHeight.IsSuffix = false;
            supportRoofHeight.Location = new System.Drawing.Point(110, 27);
            supportRoofHeight.Max = 10D;
            supportRoofHeight.Min = 0D;
            supportRoofHeight.Multiline = true;
            supportRoofHeight.Name = "supportRoofHeight";
            supportRoofHeight.Radius = 3;
            supportRoofHeight.Size = new System.Drawing.Size(100, 24);
            supportRoofHeight.SuffixStr = null;
            supportRoofHeight.TabIndex = 70;
            supportRoofHeight.Text = "0";
            supportRoofHeight.TextDistanceLeft = 3;
            supportRoofHeight.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            supportRoofHeight.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            supportRoofHeight.TextTag = null;
            supportRoofHeight.ValueChangedCallback = null;
            supportRoofHeight.WordWrap = false;
            // 
            // supportRoofSpeed
            // 
            supportRoofSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            supportRoofSpeed.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            supportRoofSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            supportRoofSpeed.BorderWidth = 1;
            supportRoofSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            supportRoofSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            supportRoofSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportRoofSpeed.IsBorder = true;
            supportRoofSpeed.IsComboBoxText = false;
            supportRoofSpeed.IsSuffix = false;
            supportRoofSpeed.Location = new System.Drawing.Point(110, 61);
            supportRoofSpeed.Max = 200D;
            supportRoofSpeed.Min = 0D;
            supportRoofSpeed.Multiline = true;
            supportRoofSpeed.Name = "supportRoofSpeed";
            supportRoofSpeed.Radius = 3;
            supportRoofSpeed.Size = new System.Drawing.Size(100, 24);
            supportRoofSpeed.SuffixStr = null;
            supportRoofSpeed.TabIndex = 75;
            supportRoofSpeed.Text = "0";
            supportRoofSpeed.TextDistanceLeft = 3;
            supportRoofSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            supportRoofSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            supportRoofSpeed.TextTag = null;
            supportRoofSpeed.ValueChangedCallback = null;
            supportRoofSpeed.WordWrap = false;
            // 
            // unitSupportRoofLineDistance
            // 
            unitSupportRoofLineDistance.AutoSize = true;
            unitSupportRoofLineDistance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitSupportRoofLineDistance.Location = new System.Drawing.Point(212, 99);
            unitSupportRoofLineDistance.Name = "unitSupportRoofLineDistance";
            unitSupportRoofLineDistance.Size = new System.Drawing.Size(30, 17);
            unitSupportRoofLineDistance.TabIndex = 84;
            unitSupportRoofLineDistance.Text = "mm";
            // 
            // groupSupportRoof
            // 
            groupSupportRoof.AutoSize = true;
            groupSupportRoof.BackColor = System.Drawing.Color.Transparent;
            groupSupportRoof.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            groupSupportRoof.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            groupSupportRoof.Location = new System.Drawing.Point(4, 2);
            groupSupportRoof.Margin = new System.Windows.Forms.Padding(0);
            groupSupportRoof.Name = "groupSupportRoof";
            groupSupportRoof.Size = new System.Drawing.Size(87, 19);
            groupSupportRoof.TabIndex = 51;
            groupSupportRoof.Text = "支撑顶部参数";
            groupSupportRoof.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSupportRoofHeight
            // 
            labelSupportRoofHeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSupportRoofHeight.Location = new System.Drawing.Point(6, 31);
            labelSupportRoofHeight.Name = "labelSupportRoofHeight";
            labelSupportRoofHeight.Size = new System.Drawing.Size(101, 17);
            labelSupportRoofHeight.TabIndex = 71;
            labelSupportRoofHeight.Text = "顶部高度";
            labelSupportRoofHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSupportRoofLineDistance
            // 
            labelSupportRoofLineDistance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSupportRoofLineDistance.Location = new System.Drawing.Point(6, 99);
            labelSupportRoofLineDistance.Name = "labelSupportRoofLineDistance";
            labelSupportRoofLineDistance.Size = new System.Drawing.Size(101, 17);
            labelSupportRoofLineDistance.TabIndex = 83;
            labelSupportRoofLineDistance.Text = "顶部线距";
            labelSupportRoofLineDistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitSupportRoofHeight
            // 
            unitSupportRoofHeight.AutoSize = true;
            unitSupportRoofHeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitSupportRoofHeight.Location = new System.Drawing.Point(212, 31);
            unitSupportRoofHeight.Name = "unitSupportRoofHeight";
            unitSupportRoofHeight.Size = new System.Drawing.Size(20, 17);
            unitSupportRoofHeight.TabIndex = 72;
            unitSupportRoofHeight.Text = "层";
            // 
            // labelSupportRoofSpeed
            // 
            labelSupportRoofSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSupportRoofSpeed.Location = new System.Drawing.Point(6, 65);
            labelSupportRoofSpeed.Name = "labelSupportRoofSpeed";
            labelSupportRoofSpeed.Size = new System.Drawing.Size(101, 17);
            labelSupportRoofSpeed.TabIndex = 76;
            labelSupportRoofSpeed.Text = "顶部速度";
            labelSupportRoofSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitSupportRoofSpeed
            // 
            unitSupportRoofSpeed.AutoSize = true;
            unitSupportRoofSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitSupportRoofSpeed.Location = new System.Drawing.Point(212, 65);
            unitSupportRoofSpeed.Name = "unitSupportRoofSpeed";
            unitSupportRoofSpeed.Size = new System.Drawing.Size(19, 17);
            unitSupportRoofSpeed.TabIndex = 77;
            unitSupportRoofSpeed.Text = "%";
            // 
            // groupSupportBottomBox
            // 
            groupSupportBottomBox.Back_Color = System.Drawing.Color.WhiteSmoke;
            groupSupportBottomBox.BackColor = System.Drawing.Color.WhiteSmoke;
            groupSupportBottomBox.Border_Radius = 4;
            groupSupportBottomBox.BorderColor = System.Drawing.Color.FromArgb(234, 234, 234);
            groupSupportBottomBox.Bottom_Left_Radius = 5;
            groupSupportBottomBox.Bottom_Right_Radius = 5;
            groupSupportBottomBox.ClingType = FenteVo.GUI.PanelClingType.Left;
            groupSupportBottomBox.Controls.Add(supportBottomHeight);
            groupSupportBottomBox.Controls.Add(supportBottomSpeed);
            groupSupportBottomBox.Controls.Add(supportBottomLineDistance);
            groupSupportBottomBox.Controls.Add(groupSupportBottom);
            groupSupportBottomBox.Controls.Add(unitSupportBottomLineDistance);
            groupSupportBottomBox.Controls.Add(labelSupportBottomHeight);
            groupSupportBottomBox.Controls.Add(labelSupportBottomSpeed);
            groupSupportBottomBox.Controls.Add(unitSupportBottomSpeed);
            groupSupportBottomBox.Controls.Add(labelSupportBottomLineDistance);
            groupSupportBottomBox.Controls.Add(unitSupportBottomHeight);
            groupSupportBottomBox.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            groupSupportBottomBox.IsBorder = true;
            groupSupportBottomBox.IsCling = false;
            groupSupportBottomBox.Location = new System.Drawing.Point(15, 284);
            groupSupportBottomBox.Margin = new System.Windows.Forms.Padding(0);
            groupSupportBottomBox.MatrixRound = 20;
            groupSupportBottomBox.Name = "groupSupportBottomBox";
            groupSupportBottomBox.ShadowWidth = 0;
            groupSupportBottomBox.Size = new System.Drawing.Size(280, 129);
            groupSupportBottomBox.TabIndex = 84;
            groupSupportBottomBox.Top_Left_Radius = 5;
            groupSupportBottomBox.Top_Right_Radius = 5;
            // 
            // supportBottomHeight
            // 
            supportBottomHeight.BackColor = System.Drawing.Color.WhiteSmoke;
            supportBottomHeight.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            supportBottomHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            supportBottomHeight.BorderWidth = 1;
            supportBottomHeight.DisEnabledColor = System.Drawing.Color.Empty;
            supportBottomHeight.DisEnabledTextColor = System.Drawing.Color.Empty;
            supportBottomHeight.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportBottomHeight.IsBorder = true;
            supportBottomHeight.IsComboBoxText = false;
            supportBottomHeight.IsSuffix = false;
            supportBottomHeight.Location = new System.Drawing.Point(110, 27);
            supportBottomHeight.Max = 10D;
            supportBottomHeight.Min = 0D;
            supportBottomHeight.Multiline = true;
            supportBottomHeight.Name = "supportBottomHeight";
            supportBottomHeight.Radius = 3;
            supportBottomHeight.Size = new System.Drawing.Size(100, 24);
            supportBottomHeight.SuffixStr = null;
            supportBottomHeight.TabIndex = 70;
            supportBottomHeight.Text = "0";
            supportBottomHeight.TextDistanceLeft = 3;
            supportBottomHeight.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            supportBottomHeight.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            supportBottomHeight.TextTag = null;
            supportBottomHeight.ValueChangedCallback = null;
            supportBottomHeight.WordWrap = false;
            // 
            // supportBottomSpeed
            // 
            supportBottomSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            supportBottomSpeed.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            supportBottomSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            supportBottomSpeed.BorderWidth = 1;
            supportBottomSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            supportBottomSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            supportBottomSpeed.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportBottomSpeed.IsBorder = true;
            supportBottomSpeed.IsComboBoxText = false;
            supportBottomSpeed.IsSuffix = false;
            supportBottomSpeed.Location = new System.Drawing.Point(110, 61);
            supportBottomSpeed.Max = 200D;
            supportBottomSpeed.Min = 0D;
            supportBottomSpeed.Multiline = true;
            supportBottomSpeed.Name = "supportBottomSpeed";
            supportBottomSpeed.Radius = 3;
            supportBottomSpeed.Size = new System.Drawing.Size(100, 24);
            supportBottomSpeed.SuffixStr = null;
            supportBottomSpeed.TabIndex = 75;
            supportBottomSpeed.Text = "0";
            supportBottomSpeed.TextDistanceLeft = 3;
            supportBottomSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            supportBottomSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            supportBottomSpeed.TextTag = null;
            supportBottomSpeed.ValueChangedCallback = null;
            supportBottomSpeed.WordWrap = false;
            // 
            // supportBottomLineDistance
            // 
            supportBottomLineDistance.BackColor = System.Drawing.Color.WhiteSmoke;
            supportBottomLineDistance.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            supportBottomLineDistance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            supportBottomLineDistance.BorderWidth = 1;
            supportBottomLineDistance.DisEnabledColor = System.Drawing.Color.Empty;
            supportBottomLineDistance.DisEnabledTextColor = System.Drawing.Color.Empty;
            supportBottomLineDistance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportBottomLineDistance.IsBorder = true;
            supportBottomLineDistance.IsComboBoxText = false;
            supportBottomLineDistance.IsSuffix = false;
            supportBottomLineDistance.Location = new System.Drawing.Point(110, 95);
            supportBottomLineDistance.Max = 200D;
            supportBottomLineDistance.Min = 0D;
            supportBottomLineDistance.Multiline = true;
            supportBottomLineDistance.Name = "supportBottomLineDistance";
            supportBottomLineDistance.Radius = 3;
            supportBottomLineDistance.Size = new System.Drawing.Size(100, 24);
            supportBottomLineDistance.SuffixStr = null;
            supportBottomLineDistance.TabIndex = 81;
            supportBottomLineDistance.Text = "0";
            supportBottomLineDistance.TextDistanceLeft = 3;
            supportBottomLineDistance.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            supportBottomLineDistance.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            supportBottomLineDistance.TextTag = null;
            supportBottomLineDistance.ValueChangedCallback = null;
            supportBottomLineDistance.WordWrap = false;
            // 
            // groupSupportBottom
            // 
            groupSupportBottom.AutoSize = true;
            groupSupportBottom.BackColor = System.Drawing.Color.Transparent;
            groupSupportBottom.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            groupSupportBottom.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            groupSupportBottom.Location = new System.Drawing.Point(4, 2);
            groupSupportBottom.Margin = new System.Windows.Forms.Padding(0);
            groupSupportBottom.Name = "groupSupportBottom";
            groupSupportBottom.Size = new System.Drawing.Size(87, 19);
            groupSupportBottom.TabIndex = 51;
            groupSupportBottom.Text = "支撑底部参数";
            groupSupportBottom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unitSupportBottomLineDistance
            // 
            unitSupportBottomLineDistance.AutoSize = true;
            unitSupportBottomLineDistance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitSupportBottomLineDistance.Location = new System.Drawing.Point(212, 99);
            unitSupportBottomLineDistance.Name = "unitSupportBottomLineDistance";
            unitSupportBottomLineDistance.Size = new System.Drawing.Size(30, 17);
            unitSupportBottomLineDistance.TabIndex = 83;
            unitSupportBottomLineDistance.Text = "mm";
            // 
            // labelSupportBottomHeight
            // 
            labelSupportBottomHeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSupportBottomHeight.Location = new System.Drawing.Point(11, 31);
            labelSupportBottomHeight.Name = "labelSupportBottomHeight";
            labelSupportBottomHeight.Size = new System.Drawing.Size(96, 17);
            labelSupportBottomHeight.TabIndex = 71;
            labelSupportBottomHeight.Text = "底部高度";
            labelSupportBottomHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSupportBottomSpeed
            // 
            labelSupportBottomSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSupportBottomSpeed.Location = new System.Drawing.Point(11, 65);
            labelSupportBottomSpeed.Name = "labelSupportBottomSpeed";
            labelSupportBottomSpeed.Size = new System.Drawing.Size(96, 17);
            labelSupportBottomSpeed.TabIndex = 76;
            labelSupportBottomSpeed.Text = "底部速度";
            labelSupportBottomSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitSupportBottomSpeed
            // 
            unitSupportBottomSpeed.AutoSize = true;
            unitSupportBottomSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitSupportBottomSpeed.Location = new System.Drawing.Point(212, 65);
            unitSupportBottomSpeed.Name = "unitSupportBottomSpeed";
            unitSupportBottomSpeed.Size = new System.Drawing.Size(19, 17);
            unitSupportBottomSpeed.TabIndex = 77;
            unitSupportBottomSpeed.Text = "%";
            // 
            // labelSupportBottomLineDistance
            // 
            labelSupportBottomLineDistance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSupportBottomLineDistance.Location = new System.Drawing.Point(11, 99);
            labelSupportBottomLineDistance.Name = "labelSupportBottomLineDistance";
            labelSupportBottomLineDistance.Size = new System.Drawing.Size(96, 17);
            labelSupportBottomLineDistance.TabIndex = 82;
            labelSupportBottomLineDistance.Text = "底部线距";
            labelSupportBottomLineDistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitSupportBottomHeight
            // 
            unitSupportBottomHeight.AutoSize = true;
            unitSupportBottomHeight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitSupportBottomHeight.Location = new System.Drawing.Point(212, 31);
            unitSupportBottomHeight.Name = "unitSupportBottomHeight";
            unitSupportBottomHeight.Size = new System.Drawing.Size(20, 17);
            unitSupportBottomHeight.TabIndex = 72;
            unitSupportBottomHeight.Text = "层";
            // 
            // groupSupportBox
            // 
            groupSupportBox.Back_Color = System.Drawing.Color.WhiteSmoke;
            groupSupportBox.BackColor = System.Drawing.Color.WhiteSmoke;
            groupSupportBox.Border_Radius = 4;
            groupSupportBox.BorderColor = System.Drawing.Color.FromArgb(234, 234, 234);
            groupSupportBox.Bottom_Left_Radius = 5;
            groupSupportBox.Bottom_Right_Radius = 5;
            groupSupportBox.ClingType = FenteVo.GUI.PanelClingType.Left;
            groupSupportBox.Controls.Add(minSupportArea);
            groupSupportBox.Controls.Add(label3);
            groupSupportBox.Controls.Add(labelMinSupportArea);
            groupSupportBox.Controls.Add(useSupportTower);
            groupSupportBox.Controls.Add(supportType);
            groupSupportBox.Controls.Add(supportPattern);
            groupSupportBox.Controls.Add(supportLineWidth);
            groupSupportBox.Controls.Add(supportAngle);
            groupSupportBox.Controls.Add(supportWallLineCount);
            groupSupportBox.Controls.Add(supportXYDistance);
            groupSupportBox.Controls.Add(supportTopDistanceZ);
            groupSupportBox.Controls.Add(supporInfillRate);
            groupSupportBox.Controls.Add(supportBottomDistanceZ);
            groupSupportBox.Controls.Add(unitSupportLineWidth);
            groupSupportBox.Controls.Add(groupSupport);
            groupSupportBox.Controls.Add(labelSupportLineWidth);
            groupSupportBox.Controls.Add(labelSupportAngle);
            groupSupportBox.Controls.Add(labelSupportType);
            groupSupportBox.Controls.Add(labelTowerDiameter);
            groupSupportBox.Controls.Add(towerDiameter);
            groupSupportBox.Controls.Add(unitTowerDiameter);
            groupSupportBox.Controls.Add(labelTowerRoofAngle);
            groupSupportBox.Controls.Add(towerRoofAngle);
            groupSupportBox.Controls.Add(unitTowerRoofAngle);
            groupSupportBox.Controls.Add(labelTowerMaxDiameter);
            groupSupportBox.Controls.Add(towerMaxDiameter);
            groupSupportBox.Controls.Add(unitTowerMaxDiameter);
            groupSupportBox.Controls.Add(unitSupportAngle);
            groupSupportBox.Controls.Add(unitSupportWallLineCount);
            groupSupportBox.Controls.Add(labelSupportXYDistance);
            groupSupportBox.Controls.Add(labelSupportWallLineCount);
            groupSupportBox.Controls.Add(unitSupportTopDistanceZ);
            groupSupportBox.Controls.Add(unitSupportXYDistance);
            groupSupportBox.Controls.Add(labelSupporInfillRate);
            groupSupportBox.Controls.Add(labelSupportTopDistanceZ);
            groupSupportBox.Controls.Add(unitSupporInfillRate);
            groupSupportBox.Controls.Add(labelSupportBottomDistanceZ);
            groupSupportBox.Controls.Add(labelSupportPattern);
            groupSupportBox.Controls.Add(unitSupportBottomDistanceZ);
            groupSupportBox.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            groupSupportBox.IsBorder = true;
            groupSupportBox.IsCling = false;
            groupSupportBox.Location = new System.Drawing.Point(15, 15);
            groupSupportBox.Margin = new System.Windows.Forms.Padding(0);
            groupSupportBox.MatrixRound = 20;
            groupSupportBox.Name = "groupSupportBox";
            groupSupportBox.ShadowWidth = 0;
            groupSupportBox.Size = new System.Drawing.Size(588, 255);
            groupSupportBox.TabIndex = 72;
            groupSupportBox.Top_Left_Radius = 5;
            groupSupportBox.Top_Right_Radius = 5;
            // 
            // minSupportArea
            // 
            minSupportArea.BackColor = System.Drawing.Color.WhiteSmoke;
            minSupportArea.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            minSupportArea.BorderStyle = System.Windows.Forms.BorderStyle.None;
            minSupportArea.BorderWidth = 1;
            minSupportArea.DisEnabledColor = System.Drawing.Color.Empty;
            minSupportArea.DisEnabledTextColor = System.Drawing.Color.Empty;
            minSupportArea.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            minSupportArea.IsBorder = true;
            minSupportArea.IsComboBoxText = false;
            minSupportArea.IsSuffix = false;
            minSupportArea.Location = new System.Drawing.Point(423, 18);
            minSupportArea.Max = 100D;
            minSupportArea.Min = 0D;
            minSupportArea.Multiline = true;
            minSupportArea.Name = "minSupportArea";
            minSupportArea.Radius = 3;
            minSupportArea.Size = new System.Drawing.Size(100, 24);
            minSupportArea.SuffixStr = null;
            minSupportArea.TabIndex = 94;
            minSupportArea.Text = "0";
            minSupportArea.TextDistanceLeft = 3;
            minSupportArea.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            minSupportArea.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            minSupportArea.TextTag = null;
            minSupportArea.ValueChangedCallback = null;
            minSupportArea.WordWrap = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(525, 22);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(46, 17);
            label3.TabIndex = 96;
            label3.Text = "mm^2";
            // 
            // labelMinSupportArea
            // 
            labelMinSupportArea.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelMinSupportArea.Location = new System.Drawing.Point(300, 22);
            labelMinSupportArea.Name = "labelMinSupportArea";
            labelMinSupportArea.Size = new System.Drawing.Size(117, 17);
            labelMinSupportArea.TabIndex = 95;
            labelMinSupportArea.Text = "最小支撑面积";
            labelMinSupportArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // useSupportTower
            // 
            useSupportTower.AutoSize = true;
            useSupportTower.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            useSupportTower.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            useSupportTower.Location = new System.Drawing.Point(63, 223);
            useSupportTower.Name = "useSupportTower";
            useSupportTower.Size = new System.Drawing.Size(159, 27);
            useSupportTower.TabIndex = 92;
            useSupportTower.Text = "Use Support Towers";
            useSupportTower.UseVisualStyleBackColor = true;
            useSupportTower.CheckedChanged += new System.EventHandler(useSupportTower_Changed);
            // 
            // supportType
            // 
            supportType.BackColor = System.Drawing.Color.White;
            supportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            supportType.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportType.FormattingEnabled = true;
            supportType.Location = new System.Drawing.Point(124, 19);
            supportType.Margin = new System.Windows.Forms.Padding(0);
            supportType.Name = "supportType";
            supportType.Size = new System.Drawing.Size(100, 25);
            supportType.TabIndex = 43;
            // 
            // supportPattern
            // 
            supportPattern.BackColor = System.Drawing.Color.White;
            supportPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            supportPattern.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportPattern.FormattingEnabled = true;
            supportPattern.Location = new System.Drawing.Point(124, 53);
            supportPattern.Margin = new System.Windows.Forms.Padding(0);
            supportPattern.Name = "supportPattern";
            supportPattern.Size = new System.Drawing.Size(100, 25);
            supportPattern.TabIndex = 60;
            // 
            // supportLineWidth
            // 
            supportLineWidth.BackColor = System.Drawing.Color.WhiteSmoke;
            supportLineWidth.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            supportLineWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            supportLineWidth.BorderWidth = 1;
            supportLineWidth.DisEnabledColor = System.Drawing.Color.Empty;
            supportLineWidth.DisEnabledTextColor = System.Drawing.Color.Empty;
            supportLineWidth.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportLineWidth.IsBorder = true;
            supportLineWidth.IsComboBoxText = false;
            supportLineWidth.IsSuffix = false;
            supportLineWidth.Location = new System.Drawing.Point(124, 155);
            supportLineWidth.Max = 100D;
            supportLineWidth.Min = 0D;
            supportLineWidth.Multiline = true;
            supportLineWidth.Name = "supportLineWidth";
            supportLineWidth.Radius = 3;
            supportLineWidth.Size = new System.Drawing.Size(100, 24);
            supportLineWidth.SuffixStr = null;
            supportLineWidth.TabIndex = 89;
            supportLineWidth.Text = "0";
            supportLineWidth.TextDistanceLeft = 3;
            supportLineWidth.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            supportLineWidth.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            supportLineWidth.TextTag = null;
            supportLineWidth.ValueChangedCallback = null;
            supportLineWidth.WordWrap = false;
            // 
            // supportAngle
            // 
            supportAngle.BackColor = System.Drawing.Color.WhiteSmoke;
            supportAngle.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            supportAngle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            supportAngle.BorderWidth = 1;
            supportAngle.DisEnabledColor = System.Drawing.Color.Empty;
            supportAngle.DisEnabledTextColor = System.Drawing.Color.Empty;
            supportAngle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            supportAngle.IsBorder = true;
            supportAngle.IsComboBoxText = false;
            supportAngle.IsSuffix = false;
            supportAngle.Location = new System.Drawing.Point(124, 87);
            supportAngle.Max = 90D;
            supportAngle.Min = 0D;
            supportAngle.Multiline = true;
        }
    }
}
