namespace FenteVo.Printer.Controls {
    partial class DetailSetting {

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7() {
            // 
            // groupSmallFeatureBox
            // 
            groupSmallFeatureBox.Controls.Add(labelSmallFeatureLength);
            groupSmallFeatureBox.IsBorder = true;
            groupSmallFeatureBox.IsCling = false;
            groupSmallFeatureBox.Location = new System.Drawing.Point(16, 128);
            groupSmallFeatureBox.Margin = new System.Windows.Forms.Padding(0);
            groupSmallFeatureBox.MatrixRound = 20;
            groupSmallFeatureBox.Name = "groupSmallFeatureBox";
            groupSmallFeatureBox.ShadowWidth = 0;
            groupSmallFeatureBox.Size = new System.Drawing.Size(588, 73);
            groupSmallFeatureBox.TabIndex = 80;

            groupSmallFeatureBox.Top_Left_Radius = 5;
            groupSmallFeatureBox.Top_Right_Radius = 5;
            // 
            // smallFeatureLength
            // 
            smallFeatureLength.BackColor = System.Drawing.Color.WhiteSmoke;
            smallFeatureLength.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            smallFeatureLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            smallFeatureLength.BorderWidth = 1;
            smallFeatureLength.DisEnabledColor = System.Drawing.Color.Empty;
            smallFeatureLength.DisEnabledTextColor = System.Drawing.Color.Empty;
            smallFeatureLength.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            smallFeatureLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            smallFeatureLength.IsBorder = true;
            smallFeatureLength.IsComboBoxText = false;
            smallFeatureLength.IsSuffix = false;
            smallFeatureLength.Location = new System.Drawing.Point(86, 29);
            smallFeatureLength.Max = 9999D;
            smallFeatureLength.Min = 0D;
            smallFeatureLength.Multiline = true;
            smallFeatureLength.Name = "smallFeatureLength";
            smallFeatureLength.Radius = 3;
            smallFeatureLength.Size = new System.Drawing.Size(76, 24);
            smallFeatureLength.SuffixStr = null;
            smallFeatureLength.TabIndex = 59;
            smallFeatureLength.Text = "0";
            smallFeatureLength.TextDistanceLeft = 3;
            smallFeatureLength.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            smallFeatureLength.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            smallFeatureLength.TextTag = null;
            smallFeatureLength.ValueChangedCallback = null;
            smallFeatureLength.WordWrap = false;
            // 
            // smallFeatureSpeedFactor
            // 
            smallFeatureSpeedFactor.BackColor = System.Drawing.Color.WhiteSmoke;
            smallFeatureSpeedFactor.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            smallFeatureSpeedFactor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            smallFeatureSpeedFactor.BorderWidth = 1;
            smallFeatureSpeedFactor.DisEnabledColor = System.Drawing.Color.Empty;
            smallFeatureSpeedFactor.DisEnabledTextColor = System.Drawing.Color.Empty;
            smallFeatureSpeedFactor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            smallFeatureSpeedFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            smallFeatureSpeedFactor.IsBorder = true;
            smallFeatureSpeedFactor.IsComboBoxText = false;
            smallFeatureSpeedFactor.IsSuffix = false;
            smallFeatureSpeedFactor.Location = new System.Drawing.Point(274, 29);
            smallFeatureSpeedFactor.Max = 100D;
            smallFeatureSpeedFactor.Min = 0D;
            smallFeatureSpeedFactor.Multiline = true;
            smallFeatureSpeedFactor.Name = "smallFeatureSpeedFactor";
            smallFeatureSpeedFactor.Radius = 3;
            smallFeatureSpeedFactor.Size = new System.Drawing.Size(76, 24);
            smallFeatureSpeedFactor.SuffixStr = null;
            smallFeatureSpeedFactor.TabIndex = 47;
            smallFeatureSpeedFactor.Text = "0";
            smallFeatureSpeedFactor.TextDistanceLeft = 3;
            smallFeatureSpeedFactor.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            smallFeatureSpeedFactor.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            smallFeatureSpeedFactor.TextTag = null;
            smallFeatureSpeedFactor.ValueChangedCallback = null;
            smallFeatureSpeedFactor.WordWrap = false;
            // 
            // smallFeatureSpeedFactor0
            // 
            smallFeatureSpeedFactor0.BackColor = System.Drawing.Color.WhiteSmoke;
            smallFeatureSpeedFactor0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            smallFeatureSpeedFactor0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            smallFeatureSpeedFactor0.BorderWidth = 1;
            smallFeatureSpeedFactor0.DisEnabledColor = System.Drawing.Color.Empty;
            smallFeatureSpeedFactor0.DisEnabledTextColor = System.Drawing.Color.Empty;
            smallFeatureSpeedFactor0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            smallFeatureSpeedFactor0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            smallFeatureSpeedFactor0.IsBorder = true;
            smallFeatureSpeedFactor0.IsComboBoxText = false;
            smallFeatureSpeedFactor0.IsSuffix = false;
            smallFeatureSpeedFactor0.Location = new System.Drawing.Point(462, 29);
            smallFeatureSpeedFactor0.Max = 100D;
            smallFeatureSpeedFactor0.Min = 0D;
            smallFeatureSpeedFactor0.Multiline = true;
            smallFeatureSpeedFactor0.Name = "smallFeatureSpeedFactor0";
            smallFeatureSpeedFactor0.Radius = 3;
            smallFeatureSpeedFactor0.Size = new System.Drawing.Size(76, 24);
            smallFeatureSpeedFactor0.SuffixStr = null;
            smallFeatureSpeedFactor0.TabIndex = 56;
            smallFeatureSpeedFactor0.Text = "0";
            smallFeatureSpeedFactor0.TextDistanceLeft = 3;
            smallFeatureSpeedFactor0.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            smallFeatureSpeedFactor0.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            smallFeatureSpeedFactor0.TextTag = null;
            smallFeatureSpeedFactor0.ValueChangedCallback = null;
            smallFeatureSpeedFactor0.WordWrap = false;
            // 
            // groupSmallFeature
            // 
            groupSmallFeature.AutoSize = true;
            groupSmallFeature.BackColor = System.Drawing.Color.Transparent;
            groupSmallFeature.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            groupSmallFeature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            groupSmallFeature.Location = new System.Drawing.Point(4, 2);
            groupSmallFeature.Margin = new System.Windows.Forms.Padding(0);
            groupSmallFeature.Name = "groupSmallFeature";
            groupSmallFeature.Size = new System.Drawing.Size(61, 19);
            groupSmallFeature.TabIndex = 51;
            groupSmallFeature.Text = "黑魔参数";
            groupSmallFeature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unitSmallFeatureLength
            // 
            unitSmallFeatureLength.AutoSize = true;
            unitSmallFeatureLength.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitSmallFeatureLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            unitSmallFeatureLength.Location = new System.Drawing.Point(164, 33);
            unitSmallFeatureLength.Name = "unitSmallFeatureLength";
            unitSmallFeatureLength.Size = new System.Drawing.Size(30, 17);
            unitSmallFeatureLength.TabIndex = 61;
            unitSmallFeatureLength.Text = "mm";
            // 
            // unitSmallFeatureSpeedFactor
            // 
            unitSmallFeatureSpeedFactor.AutoSize = true;
            unitSmallFeatureSpeedFactor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitSmallFeatureSpeedFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            unitSmallFeatureSpeedFactor.Location = new System.Drawing.Point(352, 33);
            unitSmallFeatureSpeedFactor.Name = "unitSmallFeatureSpeedFactor";
            unitSmallFeatureSpeedFactor.Size = new System.Drawing.Size(19, 17);
            unitSmallFeatureSpeedFactor.TabIndex = 49;
            unitSmallFeatureSpeedFactor.Text = "%";
            // 
            // unitSmallFeatureSpeedFactor0
            // 
            unitSmallFeatureSpeedFactor0.AutoSize = true;
            unitSmallFeatureSpeedFactor0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitSmallFeatureSpeedFactor0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            unitSmallFeatureSpeedFactor0.Location = new System.Drawing.Point(540, 33);
            unitSmallFeatureSpeedFactor0.Name = "unitSmallFeatureSpeedFactor0";
            unitSmallFeatureSpeedFactor0.Size = new System.Drawing.Size(19, 17);
            unitSmallFeatureSpeedFactor0.TabIndex = 58;
            unitSmallFeatureSpeedFactor0.Text = "%";
            // 
            // labelSmallFeatureSpeedFactor0
            // 
            labelSmallFeatureSpeedFactor0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSmallFeatureSpeedFactor0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelSmallFeatureSpeedFactor0.Location = new System.Drawing.Point(377, 33);
            labelSmallFeatureSpeedFactor0.Name = "labelSmallFeatureSpeedFactor0";
            labelSmallFeatureSpeedFactor0.Size = new System.Drawing.Size(82, 17);
            labelSmallFeatureSpeedFactor0.TabIndex = 57;
            labelSmallFeatureSpeedFactor0.Text = "首层速度";
            labelSmallFeatureSpeedFactor0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSmallFeatureSpeedFactor
            // 
            labelSmallFeatureSpeedFactor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSmallFeatureSpeedFactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelSmallFeatureSpeedFactor.Location = new System.Drawing.Point(192, 33);
            labelSmallFeatureSpeedFactor.Name = "labelSmallFeatureSpeedFactor";
            labelSmallFeatureSpeedFactor.Size = new System.Drawing.Size(79, 17);
            labelSmallFeatureSpeedFactor.TabIndex = 48;
            labelSmallFeatureSpeedFactor.Text = "打印速度";
            labelSmallFeatureSpeedFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSmallFeatureLength
            // 
            labelSmallFeatureLength.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSmallFeatureLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelSmallFeatureLength.Location = new System.Drawing.Point(8, 33);
            labelSmallFeatureLength.Name = "labelSmallFeatureLength";
            labelSmallFeatureLength.Size = new System.Drawing.Size(76, 17);
            labelSmallFeatureLength.TabIndex = 60;
            labelSmallFeatureLength.Text = "周长";
            labelSmallFeatureLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupTimeLapseBox
            // 
            groupTimeLapseBox.Back_Color = System.Drawing.Color.WhiteSmoke;
            groupTimeLapseBox.BackColor = System.Drawing.Color.WhiteSmoke;
            groupTimeLapseBox.Border_Radius = 4;
            groupTimeLapseBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            groupTimeLapseBox.Bottom_Left_Radius = 5;
            groupTimeLapseBox.Bottom_Right_Radius = 5;
            groupTimeLapseBox.ClingType = FenteVo.GUI.PanelClingType.Left;
            groupTimeLapseBox.Controls.Add(groupTimeLapse);
            groupTimeLapseBox.Controls.Add(timeLapse);
            groupTimeLapseBox.Controls.Add(labelTimeLapseHopZ);
            groupTimeLapseBox.Controls.Add(timeLapseHopZ);
            groupTimeLapseBox.Controls.Add(unitTimeLapseHopZ);
            groupTimeLapseBox.Controls.Add(labelTimeLapseX);
            groupTimeLapseBox.Controls.Add(timeLapseX);
            groupTimeLapseBox.Controls.Add(labelTimeLapseY);
            groupTimeLapseBox.Controls.Add(timeLapseY);
            groupTimeLapseBox.IsBorder = true;
            groupTimeLapseBox.IsCling = false;
            groupTimeLapseBox.Location = new System.Drawing.Point(16, 301);
            groupTimeLapseBox.Margin = new System.Windows.Forms.Padding(0);
            groupTimeLapseBox.MatrixRound = 20;
            groupTimeLapseBox.Name = "groupTimeLapseBox";
            groupTimeLapseBox.ShadowWidth = 0;
            groupTimeLapseBox.Size = new System.Drawing.Size(588, 103);
            groupTimeLapseBox.TabIndex = 80;

            groupTimeLapseBox.Top_Left_Radius = 5;
            groupTimeLapseBox.Top_Right_Radius = 5;
            // 
            // groupTimeLapse
            // 
            groupTimeLapse.AutoSize = true;
            groupTimeLapse.BackColor = System.Drawing.Color.Transparent;
            groupTimeLapse.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            groupTimeLapse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            groupTimeLapse.Location = new System.Drawing.Point(4, 2);
            groupTimeLapse.Margin = new System.Windows.Forms.Padding(0);
            groupTimeLapse.Name = "groupTimeLapse";
            groupTimeLapse.Size = new System.Drawing.Size(87, 19);
            groupTimeLapse.TabIndex = 51;
            groupTimeLapse.Text = "延时摄影参数";
            groupTimeLapse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timeLapse
            // 
            timeLapse.AutoSize = true;
            timeLapse.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            timeLapse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            timeLapse.Location = new System.Drawing.Point(52, 29);
            timeLapse.Name = "timeLapse";
            timeLapse.Size = new System.Drawing.Size(88, 27);
            timeLapse.TabIndex = 53;
            timeLapse.Text = "延时拍摄";
            timeLapse.UseVisualStyleBackColor = true;
            timeLapse.Click += timeLapse_Click;
            // 
            // labelTimeLapseHopZ
            // 
            labelTimeLapseHopZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelTimeLapseHopZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelTimeLapseHopZ.Location = new System.Drawing.Point(334, 29);
            labelTimeLapseHopZ.Name = "labelTimeLapseHopZ";
            labelTimeLapseHopZ.Size = new System.Drawing.Size(125, 17);
            labelTimeLapseHopZ.TabIndex = 48;
            labelTimeLapseHopZ.Text = "延时摄影Z轴抬升";
            labelTimeLapseHopZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeLapseHopZ
            // 
            timeLapseHopZ.BackColor = System.Drawing.Color.WhiteSmoke;
            timeLapseHopZ.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            timeLapseHopZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            timeLapseHopZ.BorderWidth = 1;
            timeLapseHopZ.DisEnabledColor = System.Drawing.Color.Empty;
            timeLapseHopZ.DisEnabledTextColor = System.Drawing.Color.Empty;
            timeLapseHopZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            timeLapseHopZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            timeLapseHopZ.IsBorder = true;
            timeLapseHopZ.IsComboBoxText = false;
            timeLapseHopZ.IsSuffix = false;
            timeLapseHopZ.Location = new System.Drawing.Point(459, 26);
            timeLapseHopZ.Max = 300D;
            timeLapseHopZ.Min = 0D;
            timeLapseHopZ.Multiline = true;
            timeLapseHopZ.Name = "timeLapseHopZ";
            timeLapseHopZ.Radius = 3;
            timeLapseHopZ.Size = new System.Drawing.Size(76, 24);
            timeLapseHopZ.SuffixStr = null;
            timeLapseHopZ.TabIndex = 47;
            timeLapseHopZ.Text = "0.00";
            timeLapseHopZ.TextDistanceLeft = 3;
            timeLapseHopZ.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            timeLapseHopZ.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            timeLapseHopZ.TextTag = null;
            timeLapseHopZ.ValueChangedCallback = null;
            timeLapseHopZ.WordWrap = false;
            // 
            // unitTimeLapseHopZ
            // 
            unitTimeLapseHopZ.AutoSize = true;
            unitTimeLapseHopZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitTimeLapseHopZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            unitTimeLapseHopZ.Location = new System.Drawing.Point(537, 29);
            unitTimeLapseHopZ.Name = "unitTimeLapseHopZ";
            unitTimeLapseHopZ.Size = new System.Drawing.Size(30, 17);
            unitTimeLapseHopZ.TabIndex = 49;
            unitTimeLapseHopZ.Text = "mm";
            // 
            // labelTimeLapseX
            // 
            labelTimeLapseX.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelTimeLapseX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelTimeLapseX.Location = new System.Drawing.Point(8, 64);
            labelTimeLapseX.Name = "labelTimeLapseX";
            labelTimeLapseX.Size = new System.Drawing.Size(100, 21);
            labelTimeLapseX.TabIndex = 48;
            labelTimeLapseX.Text = "摄影位置X";
            labelTimeLapseX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeLapseX
            // 
            timeLapseX.BackColor = System.Drawing.Color.WhiteSmoke;
            timeLapseX.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            timeLapseX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            timeLapseX.BorderWidth = 1;
            timeLapseX.DisEnabledColor = System.Drawing.Color.Empty;
            timeLapseX.DisEnabledTextColor = System.Drawing.Color.Empty;
            timeLapseX.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            timeLapseX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            timeLapseX.IsBorder = true;
            timeLapseX.IsComboBoxText = false;
            timeLapseX.IsSuffix = false;
            timeLapseX.Location = new System.Drawing.Point(111, 61);
            timeLapseX.Max = 99999D;
            timeLapseX.Min = -99999D;
            timeLapseX.Multiline = true;
            timeLapseX.Name = "timeLapseX";
            timeLapseX.Radius = 3;
            timeLapseX.Size = new System.Drawing.Size(76, 24);
            timeLapseX.SuffixStr = null;
            timeLapseX.TabIndex = 47;
            timeLapseX.Text = "0.00";
            timeLapseX.TextDistanceLeft = 3;
            timeLapseX.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            timeLapseX.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            timeLapseX.TextTag = null;
            timeLapseX.ValueChangedCallback = null;
            timeLapseX.WordWrap = false;
            // 
            // labelTimeLapseY
            // 
            labelTimeLapseY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelTimeLapseY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelTimeLapseY.Location = new System.Drawing.Point(334, 64);
            labelTimeLapseY.Name = "labelTimeLapseY";
            labelTimeLapseY.Size = new System.Drawing.Size(125, 17);
            labelTimeLapseY.TabIndex = 48;
            labelTimeLapseY.Text = "摄影位置Y";
            labelTimeLapseY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timeLapseY
            // 
            timeLapseY.BackColor = System.Drawing.Color.WhiteSmoke;
            timeLapseY.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            timeLapseY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            timeLapseY.BorderWidth = 1;
            timeLapseY.DisEnabledColor = System.Drawing.Color.Empty;
            timeLapseY.DisEnabledTextColor = System.Drawing.Color.Empty;
            timeLapseY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            timeLapseY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            timeLapseY.IsBorder = true;
            timeLapseY.IsComboBoxText = false;
            timeLapseY.IsSuffix = false;
            timeLapseY.Location = new System.Drawing.Point(459, 61);
            timeLapseY.Max = 99999D;
            timeLapseY.Min = -99999D;
            timeLapseY.Multiline = true;
            timeLapseY.Name = "timeLapseY";
            timeLapseY.Radius = 3;
            timeLapseY.Size = new System.Drawing.Size(76, 24);
            timeLapseY.SuffixStr = null;
            timeLapseY.TabIndex = 47;
            timeLapseY.Text = "0.00";
            timeLapseY.TextDistanceLeft = 3;
            timeLapseY.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            timeLapseY.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            timeLapseY.TextTag = null;
            timeLapseY.ValueChangedCallback = null;
            timeLapseY.WordWrap = false;
            // 
            // tabPage7
            // 
            tabPage7.BackColor = System.Drawing.Color.WhiteSmoke;
            tabPage7.Controls.Add(groupCombing);
            tabPage7.Controls.Add(groupZSeam);
            tabPage7.Controls.Add(groupCompensation);
            tabPage7.Controls.Add(groupIroning);
            tabPage7.Location = new System.Drawing.Point(8, 28);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new System.Windows.Forms.Padding(3);
            tabPage7.Size = new System.Drawing.Size(614, 414);
            tabPage7.TabIndex = 7;
            tabPage7.Text = "其他设置2";
            // 
            // groupCombing
            // 
            groupCombing.Back_Color = System.Drawing.Color.WhiteSmoke;
            groupCombing.BackColor = System.Drawing.Color.WhiteSmoke;
            groupCombing.Border_Radius = 4;
            groupCombing.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            groupCombing.Bottom_Left_Radius = 5;
            groupCombing.Bottom_Right_Radius = 5;
            groupCombing.ClingType = FenteVo.GUI.PanelClingType.Left;
            groupCombing.Controls.Add(comboxCombingMode);
            groupCombing.Controls.Add(labelCombingMode);
            groupCombing.Controls.Add(maxCombDistance);
            groupCombing.Controls.Add(unitMaxCombDistance);
            groupCombing.Controls.Add(labelMaxCombDistance);
            groupCombing.Controls.Add(labelCombing);
            groupCombing.IsBorder = true;
            groupCombing.IsCling = false;
            groupCombing.Location = new System.Drawing.Point(15, 236);
            groupCombing.Margin = new System.Windows.Forms.Padding(0);
            groupCombing.MatrixRound = 20;
            groupCombing.Name = "groupCombing";
            groupCombing.ShadowWidth = 0;
            groupCombing.Size = new System.Drawing.Size(588, 66);
            groupCombing.TabIndex = 79;

            groupCombing.Top_Left_Radius = 5;
            groupCombing.Top_Right_Radius = 5;
            // 
            // comboxCombingMode
            // 
            comboxCombingMode.BackColor = System.Drawing.Color.White;
            comboxCombingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboxCombingMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            comboxCombingMode.FormattingEnabled = true;
            comboxCombingMode.Location = new System.Drawing.Point(110, 29);
            comboxCombingMode.Margin = new System.Windows.Forms.Padding(0);
            comboxCombingMode.Name = "comboxCombingMode";
            comboxCombingMode.Size = new System.Drawing.Size(100, 25);
            comboxCombingMode.TabIndex = 69;
            // 
            // labelCombingMode
            // 
            labelCombingMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelCombingMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelCombingMode.Location = new System.Drawing.Point(8, 33);
            labelCombingMode.Name = "labelCombingMode";
            labelCombingMode.Size = new System.Drawing.Size(100, 17);
            labelCombingMode.TabIndex = 68;
            labelCombingMode.Text = "底板类型";
            labelCombingMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // maxCombDistance
            // 
            maxCombDistance.BackColor = System.Drawing.Color.WhiteSmoke;
            maxCombDistance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            maxCombDistance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            maxCombDistance.BorderWidth = 1;
            maxCombDistance.DisEnabledColor = System.Drawing.Color.Empty;
            maxCombDistance.DisEnabledTextColor = System.Drawing.Color.Empty;
            maxCombDistance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            maxCombDistance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            maxCombDistance.IsBorder = true;
            maxCombDistance.IsComboBoxText = false;
            maxCombDistance.IsSuffix = false;
            maxCombDistance.Location = new System.Drawing.Point(404, 29);
            maxCombDistance.Max = 1000D;
            maxCombDistance.Min = 0D;
            maxCombDistance.Multiline = true;
            maxCombDistance.Name = "maxCombDistance";
            maxCombDistance.Radius = 3;
            maxCombDistance.Size = new System.Drawing.Size(100, 24);
            maxCombDistance.SuffixStr = null;
            maxCombDistance.TabIndex = 47;
            maxCombDistance.Text = "0";
            maxCombDistance.TextDistanceLeft = 3;
            maxCombDistance.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            maxCombDistance.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            maxCombDistance.TextTag = null;
            maxCombDistance.ValueChangedCallback = null;
            maxCombDistance.WordWrap = false;
            // 
            // unitMaxCombDistance
            // 
            unitMaxCombDistance.AutoSize = true;
            unitMaxCombDistance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitMaxCombDistance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            unitMaxCombDistance.Location = new System.Drawing.Point(506, 33);
            unitMaxCombDistance.Name = "unitMaxCombDistance";
            unitMaxCombDistance.Size = new System.Drawing.Size(30, 17);
            unitMaxCombDistance.TabIndex = 49;
            unitMaxCombDistance.Text = "mm";
            // 
            // labelMaxCombDistance
            // 
            labelMaxCombDistance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelMaxCombDistance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelMaxCombDistance.Location = new System.Drawing.Point(274, 33);
            labelMaxCombDistance.Name = "labelMaxCombDistance";
            labelMaxCombDistance.Size = new System.Drawing.Size(125, 17);
            labelMaxCombDistance.TabIndex = 48;
            labelMaxCombDistance.Text = "Max Comb Distance";
            labelMaxCombDistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCombing
            // 
            labelCombing.AutoSize = true;
            labelCombing.BackColor = System.Drawing.Color.Transparent;
            labelCombing.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            labelCombing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelCombing.Location = new System.Drawing.Point(4, 2);
            labelCombing.Margin = new System.Windows.Forms.Padding(0);
            labelCombing.Name = "labelCombing";
            labelCombing.Size = new System.Drawing.Size(61, 19);
            labelCombing.TabIndex = 51;
            labelCombing.Text = "梳理参数";
            labelCombing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupZSeam
            // 
            groupZSeam.Back_Color = System.Drawing.Color.WhiteSmoke;
            groupZSeam.BackColor = System.Drawing.Color.WhiteSmoke;
            groupZSeam.Border_Radius = 4;
            groupZSeam.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            groupZSeam.Bottom_Left_Radius = 5;
            groupZSeam.Bottom_Right_Radius = 5;
            groupZSeam.ClingType = FenteVo.GUI.PanelClingType.Left;
            groupZSeam.Controls.Add(seamCornerPreference);
            groupZSeam.Controls.Add(labelSeamCorner);
            groupZSeam.Controls.Add(zSeamAlignment);
            groupZSeam.Controls.Add(labelZSeamAlignment);
            groupZSeam.Controls.Add(labelZSeam);
            groupZSeam.Controls.Add(labelZSeamX);
            groupZSeam.Controls.Add(zSeamX);
            groupZSeam.Controls.Add(labelZSeamY);
            groupZSeam.Controls.Add(zSeamY);
            groupZSeam.IsBorder = true;
            groupZSeam.IsCling = false;
            groupZSeam.Location = new System.Drawing.Point(15, 133);
            groupZSeam.Margin = new System.Windows.Forms.Padding(0);
            groupZSeam.MatrixRound = 20;
            groupZSeam.Name = "groupZSeam";
            groupZSeam.ShadowWidth = 0;
            groupZSeam.Size = new System.Drawing.Size(588, 89);
            groupZSeam.TabIndex = 82;

            groupZSeam.Top_Left_Radius = 5;
            groupZSeam.Top_Right_Radius = 5;
            // 
            // seamCornerPreference
            // 
            seamCornerPreference.BackColor = System.Drawing.Color.White;
            seamCornerPreference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            seamCornerPreference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            seamCornerPreference.FormattingEnabled = true;
            seamCornerPreference.Location = new System.Drawing.Point(446, 21);
            seamCornerPreference.Margin = new System.Windows.Forms.Padding(0);
            seamCornerPreference.Name = "seamCornerPreference";
            seamCornerPreference.Size = new System.Drawing.Size(100, 25);
            seamCornerPreference.TabIndex = 73;
            // 
            // labelSeamCorner
            // 
            labelSeamCorner.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelSeamCorner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelSeamCorner.Location = new System.Drawing.Point(279, 23);
            labelSeamCorner.Name = "labelSeamCorner";
            labelSeamCorner.Size = new System.Drawing.Size(165, 24);
            labelSeamCorner.TabIndex = 72;
            labelSeamCorner.Text = "Seam Corner Preference";
            labelSeamCorner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zSeamAlignment
            // 
            zSeamAlignment.BackColor = System.Drawing.Color.White;
            zSeamAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            zSeamAlignment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            zSeamAlignment.FormattingEnabled = true;
            zSeamAlignment.Location = new System.Drawing.Point(150, 24);
            zSeamAlignment.Margin = new System.Windows.Forms.Padding(0);
            zSeamAlignment.Name = "zSeamAlignment";
            zSeamAlignment.Size = new System.Drawing.Size(100, 25);
            zSeamAlignment.TabIndex = 71;
            zSeamAlignment.SelectedIndexChanged += zSeamAlignment_Changed;
            // 
            // labelZSeamAlignment
            // 
            labelZSeamAlignment.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelZSeamAlignment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelZSeamAlignment.Location = new System.Drawing.Point(23, 26);
            labelZSeamAlignment.Name = "labelZSeamAlignment";
            labelZSeamAlignment.Size = new System.Drawing.Size(125, 24);
            labelZSeamAlignment.TabIndex = 70;
            labelZSeamAlignment.Text = "Z Seam Alignment";
            labelZSeamAlignment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelZSeam
            // 
            labelZSeam.AutoSize = true;
            labelZSeam.BackColor = System.Drawing.Color.Transparent;
            labelZSeam.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            labelZSeam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelZSeam.Location = new System.Drawing.Point(4, 2);
            labelZSeam.Margin = new System.Windows.Forms.Padding(0);
            labelZSeam.Name = "labelZSeam";
            labelZSeam.Size = new System.Drawing.Size(82, 19);
            labelZSeam.TabIndex = 51;
            labelZSeam.Text = "Z轴接缝参数";
            labelZSeam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelZSeamX
            // 
            labelZSeamX.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelZSeamX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelZSeamX.Location = new System.Drawing.Point(33, 59);
            labelZSeamX.Name = "labelZSeamX";
            labelZSeamX.Size = new System.Drawing.Size(114, 21);
            labelZSeamX.TabIndex = 57;
            labelZSeamX.Text = "ZSeamX";
            labelZSeamX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zSeamX
            // 
            zSeamX.BackColor = System.Drawing.Color.WhiteSmoke;
            zSeamX.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            zSeamX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            zSeamX.BorderWidth = 1;
            zSeamX.DisEnabledColor = System.Drawing.Color.Empty;
            zSeamX.DisEnabledTextColor = System.Drawing.Color.Empty;
            zSeamX.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            zSeamX.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            zSeamX.IsBorder = true;
            zSeamX.IsComboBoxText = false;
            zSeamX.IsSuffix = false;
            zSeamX.Location = new System.Drawing.Point(150, 56);
            zSeamX.Max = (float)3.4028234663852886E+38D;
            zSeamX.Min = (float)-3.4028234663852886E+38D;
            zSeamX.Multiline = true;
            zSeamX.Name = "zSeamX";
            zSeamX.Radius = 3;
            zSeamX.Size = new System.Drawing.Size(100, 24);
            zSeamX.SuffixStr = null;
            zSeamX.TabIndex = 56;
            zSeamX.Text = "0";
            zSeamX.TextDistanceLeft = 3;
            zSeamX.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            zSeamX.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            zSeamX.TextTag = null;
            zSeamX.ValueChangedCallback = null;
            zSeamX.WordWrap = false;
            // 
            // labelZSeamY
            // 
            labelZSeamY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelZSeamY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelZSeamY.Location = new System.Drawing.Point(290, 59);
            labelZSeamY.Name = "labelZSeamY";
            labelZSeamY.Size = new System.Drawing.Size(153, 21);
            labelZSeamY.TabIndex = 57;
            labelZSeamY.Text = "ZSeamY";
            labelZSeamY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zSeamY
            // 
            zSeamY.BackColor = System.Drawing.Color.WhiteSmoke;
            zSeamY.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            zSeamY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            zSeamY.BorderWidth = 1;
            zSeamY.DisEnabledColor = System.Drawing.Color.Empty;
            zSeamY.DisEnabledTextColor = System.Drawing.Color.Empty;
            zSeamY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            zSeamY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            zSeamY.IsBorder = true;
            zSeamY.IsComboBoxText = false;
            zSeamY.IsSuffix = false;
            zSeamY.Location = new System.Drawing.Point(446, 56);
            zSeamY.Max = (float)3.4028234663852886E+38D;
            zSeamY.Min = (float)-3.4028234663852886E+38D;
            zSeamY.Multiline = true;
            zSeamY.Name = "zSeamY";
            zSeamY.Radius = 3;
            zSeamY.Size = new System.Drawing.Size(100, 24);
            zSeamY.SuffixStr = null;
            zSeamY.TabIndex = 56;
            zSeamY.Text = "0";
            zSeamY.TextDistanceLeft = 3;
            zSeamY.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            zSeamY.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            zSeamY.TextTag = null;
            zSeamY.ValueChangedCallback = null;
            zSeamY.WordWrap = false;
            // 
            // groupCompensation
            // 
            groupCompensation.Back_Color = System.Drawing.Color.WhiteSmoke;
            groupCompensation.BackColor = System.Drawing.Color.WhiteSmoke;
            groupCompensation.Border_Radius = 4;
            groupCompensation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            groupCompensation.Bottom_Left_Radius = 5;
            groupCompensation.Bottom_Right_Radius = 5;
            groupCompensation.ClingType = FenteVo.GUI.PanelClingType.Left;
            groupCompensation.Controls.Add(labelOffsetXY);
            groupCompensation.Controls.Add(offsetXY);
            groupCompensation.Controls.Add(unitOffsetXY);
            groupCompensation.Controls.Add(labelOffsetXY0);
            groupCompensation.Controls.Add(offsetXY0);
            groupCompensation.Controls.Add(unitOffsetXY0);
            groupCompensation.Controls.Add(labelHoleOffsetXY);
            groupCompensation.Controls.Add(holeOffsetXY);
            groupCompensation.Controls.Add(unitHoleOffsetXY);
            groupCompensation.Controls.Add(labelHoleOffsetXYMaxD);
            groupCompensation.Controls.Add(holeOffsetXYMaxD);
            groupCompensation.Controls.Add(unitHoleOffsetXYMaxD);
            groupCompensation.Controls.Add(labelSizeCompensation);
            groupCompensation.IsBorder = true;
            groupCompensation.IsCling = false;
            groupCompensation.Location = new System.Drawing.Point(15, 18);
            groupCompensation.Margin = new System.Windows.Forms.Padding(0);
            groupCompensation.MatrixRound = 20;
            groupCompensation.Name = "groupCompensation";
            groupCompensation.ShadowWidth = 0;
            groupCompensation.Size = new System.Drawing.Size(588, 102);
            groupCompensation.TabIndex = 81;

            groupCompensation.Top_Left_Radius = 5;
            groupCompensation.Top_Right_Radius = 5;
            // 
            // labelOffsetXY
            // 
            labelOffsetXY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelOffsetXY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelOffsetXY.Location = new System.Drawing.Point(11, 30);
            labelOffsetXY.Name = "labelOffsetXY";
            labelOffsetXY.Size = new System.Drawing.Size(114, 21);
            labelOffsetXY.TabIndex = 60;
            labelOffsetXY.Text = "XY Expansion";
            labelOffsetXY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // offsetXY
            // 
            offsetXY.BackColor = System.Drawing.Color.WhiteSmoke;
            offsetXY.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            offsetXY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            offsetXY.BorderWidth = 1;
            offsetXY.DisEnabledColor = System.Drawing.Color.Empty;
            offsetXY.DisEnabledTextColor = System.Drawing.Color.Empty;
            offsetXY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            offsetXY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            offsetXY.IsBorder = true;
            offsetXY.IsComboBoxText = false;
            offsetXY.IsSuffix = false;
            offsetXY.Location = new System.Drawing.Point(128, 27);
            offsetXY.Max = 1D;
            offsetXY.Min = -1D;
            offsetXY.Multiline = true;
            offsetXY.Name = "offsetXY";
            offsetXY.Radius = 3;
            offsetXY.Size = new System.Drawing.Size(80, 24);
            offsetXY.SuffixStr = null;
            offsetXY.TabIndex = 59;
            offsetXY.Text = "0";
            offsetXY.TextDistanceLeft = 3;
            offsetXY.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            offsetXY.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            offsetXY.TextTag = null;
            offsetXY.ValueChangedCallback = null;
            offsetXY.WordWrap = false;
            // 
            // unitOffsetXY
            // 
            unitOffsetXY.AutoSize = true;
            unitOffsetXY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitOffsetXY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            unitOffsetXY.Location = new System.Drawing.Point(214, 30);
            unitOffsetXY.Name = "unitOffsetXY";
            unitOffsetXY.Size = new System.Drawing.Size(30, 17);
            unitOffsetXY.TabIndex = 61;
            unitOffsetXY.Text = "mm";
            // 
            // labelOffsetXY0
            // 
            labelOffsetXY0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelOffsetXY0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelOffsetXY0.Location = new System.Drawing.Point(11, 64);
            labelOffsetXY0.Name = "labelOffsetXY0";
            labelOffsetXY0.Size = new System.Drawing.Size(114, 21);
            labelOffsetXY0.TabIndex = 57;
            labelOffsetXY0.Text = "OffsetXY0";
            labelOffsetXY0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // offsetXY0
            // 
            offsetXY0.BackColor = System.Drawing.Color.WhiteSmoke;
            offsetXY0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            offsetXY0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            offsetXY0.BorderWidth = 1;
            offsetXY0.DisEnabledColor = System.Drawing.Color.Empty;
            offsetXY0.DisEnabledTextColor = System.Drawing.Color.Empty;
            offsetXY0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            offsetXY0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            offsetXY0.IsBorder = true;
            offsetXY0.IsComboBoxText = false;
            offsetXY0.IsSuffix = false;
            offsetXY0.Location = new System.Drawing.Point(128, 61);
            offsetXY0.Max = 1D;
            offsetXY0.Min = -1D;
            offsetXY0.Multiline = true;
            offsetXY0.Name = "offsetXY0";
            offsetXY0.Radius = 3;
            offsetXY0.Size = new System.Drawing.Size(80, 24);
            offsetXY0.SuffixStr = null;
            offsetXY0.TabIndex = 56;
            offsetXY0.Text = "0";
            offsetXY0.TextDistanceLeft = 3;
            offsetXY0.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            offsetXY0.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            offsetXY0.TextTag = null;
            offsetXY0.ValueChangedCallback = null;
            offsetXY0.WordWrap = false;
            // 
            // unitOffsetXY0
            // 
            unitOffsetXY0.AutoSize = true;
            unitOffsetXY0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitOffsetXY0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            unitOffsetXY0.Location = new System.Drawing.Point(214, 64);
            unitOffsetXY0.Name = "unitOffsetXY0";
            unitOffsetXY0.Size = new System.Drawing.Size(30, 17);
            unitOffsetXY0.TabIndex = 61;
            unitOffsetXY0.Text = "mm";
            // 
            // labelHoleOffsetXY
            // 
            labelHoleOffsetXY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelHoleOffsetXY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelHoleOffsetXY.Location = new System.Drawing.Point(272, 30);
            labelHoleOffsetXY.Name = "labelHoleOffsetXY";
            labelHoleOffsetXY.Size = new System.Drawing.Size(153, 21);
            labelHoleOffsetXY.TabIndex = 60;
            labelHoleOffsetXY.Text = "Horizontal Expansion";
            labelHoleOffsetXY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // holeOffsetXY
            // 
            holeOffsetXY.BackColor = System.Drawing.Color.WhiteSmoke;
            holeOffsetXY.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            holeOffsetXY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            holeOffsetXY.BorderWidth = 1;
            holeOffsetXY.DisEnabledColor = System.Drawing.Color.Empty;
            holeOffsetXY.DisEnabledTextColor = System.Drawing.Color.Empty;
            holeOffsetXY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            holeOffsetXY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            holeOffsetXY.IsBorder = true;
            holeOffsetXY.IsComboBoxText = false;
            holeOffsetXY.IsSuffix = false;
            holeOffsetXY.Location = new System.Drawing.Point(428, 27);
            holeOffsetXY.Max = 1D;
            holeOffsetXY.Min = -1D;
            holeOffsetXY.Multiline = true;
            holeOffsetXY.Name = "holeOffsetXY";
            holeOffsetXY.Radius = 3;
            holeOffsetXY.Size = new System.Drawing.Size(80, 24);
            holeOffsetXY.SuffixStr = null;
            holeOffsetXY.TabIndex = 59;
            holeOffsetXY.Text = "0";
            holeOffsetXY.TextDistanceLeft = 3;
            holeOffsetXY.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            holeOffsetXY.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            holeOffsetXY.TextTag = null;
            holeOffsetXY.ValueChangedCallback = null;
            holeOffsetXY.WordWrap = false;
            // 
            // unitHoleOffsetXY
            // 
            unitHoleOffsetXY.AutoSize = true;
            unitHoleOffsetXY.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitHoleOffsetXY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            unitHoleOffsetXY.Location = new System.Drawing.Point(514, 30);
            unitHoleOffsetXY.Name = "unitHoleOffsetXY";
            unitHoleOffsetXY.Size = new System.Drawing.Size(30, 17);
            unitHoleOffsetXY.TabIndex = 61;
            unitHoleOffsetXY.Text = "mm";
            // 
            // labelHoleOffsetXYMaxD
            // 
            labelHoleOffsetXYMaxD.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelHoleOffsetXYMaxD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelHoleOffsetXYMaxD.Location = new System.Drawing.Point(272, 64);
            labelHoleOffsetXYMaxD.Name = "labelHoleOffsetXYMaxD";
            labelHoleOffsetXYMaxD.Size = new System.Drawing.Size(153, 21);
            labelHoleOffsetXYMaxD.TabIndex = 57;
            labelHoleOffsetXYMaxD.Text = "HoleOffsetXYMaxD";
            labelHoleOffsetXYMaxD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // holeOffsetXYMaxD
            // 
            holeOffsetXYMaxD.BackColor = System.Drawing.Color.WhiteSmoke;
            holeOffsetXYMaxD.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            holeOffsetXYMaxD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            holeOffsetXYMaxD.BorderWidth = 1;
            holeOffsetXYMaxD.DisEnabledColor = System.Drawing.Color.Empty;
            holeOffsetXYMaxD.DisEnabledTextColor = System.Drawing.Color.Empty;
            holeOffsetXYMaxD.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            holeOffsetXYMaxD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            holeOffsetXYMaxD.IsBorder = true;
            holeOffsetXYMaxD.IsComboBoxText = false;
            holeOffsetXYMaxD.IsSuffix = false;
            holeOffsetXYMaxD.Location = new System.Drawing.Point(428, 61);
            holeOffsetXYMaxD.Max = 300D;
            holeOffsetXYMaxD.Min = 0D;
            holeOffsetXYMaxD.Multiline = true;
            holeOffsetXYMaxD.Name = "holeOffsetXYMaxD";
            holeOffsetXYMaxD.Radius = 3;
            holeOffsetXYMaxD.Size = new System.Drawing.Size(80, 24);
            holeOffsetXYMaxD.SuffixStr = null;
            holeOffsetXYMaxD.TabIndex = 56;
            holeOffsetXYMaxD.Text = "0";
            holeOffsetXYMaxD.TextDistanceLeft = 3;
            holeOffsetXYMaxD.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            holeOffsetXYMaxD.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            holeOffsetXYMaxD.TextTag = null;
            holeOffsetXYMaxD.ValueChangedCallback = null;
            holeOffsetXYMaxD.WordWrap = false;
            // 
            // unitHoleOffsetXYMaxD
            // 
            unitHoleOffsetXYMaxD.AutoSize = true;
            unitHoleOffsetXYMaxD.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            unitHoleOffsetXYMaxD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            unitHoleOffsetXYMaxD.Location = new System.Drawing.Point(514, 64);
            unitHoleOffsetXYMaxD.Name = "unitHoleOffsetXYMaxD";
            unitHoleOffsetXYMaxD.Size = new System.Drawing.Size(30, 17);
            unitHoleOffsetXYMaxD.TabIndex = 61;
            unitHoleOffsetXYMaxD.Text = "mm";
            // 
            // labelSizeCompensation
            // 
            labelSizeCompensation.AutoSize = true;
            labelSizeCompensation.BackColor = System.Drawing.Color.Transparent;
            labelSizeCompensation.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            labelSizeCompensation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelSizeCompensation.Location = new System.Drawing.Point(4, 2);
            labelSizeCompensation.Margin = new System.Windows.Forms.Padding(0);
            labelSizeCompensation.Name = "labelSizeCompensation";
            labelSizeCompensation.Size = new System.Drawing.Size(87, 19);
            labelSizeCompensation.TabIndex = 51;
            labelSizeCompensation.Text = "尺寸补偿参数";
            labelSizeCompensation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupIroning
            // 
            groupIroning.Back_Color = System.Drawing.Color.WhiteSmoke;
            groupIroning.BackColor = System.Drawing.Color.WhiteSmoke;
            groupIroning.Border_Radius = 4;
            groupIroning.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            groupIroning.Bottom_Left_Radius = 5;
            groupIroning.Bottom_Right_Radius = 5;
            groupIroning.ClingType = FenteVo.GUI.PanelClingType.Left;
            groupIroning.Controls.Add(label2);
            groupIroning.Controls.Add(ironingFlow);
            groupIroning.Controls.Add(ironOnlyHighestLayer);
            groupIroning.Controls.Add(labelIroningFlow);
            groupIroning.Controls.Add(label5);
            groupIroning.Controls.Add(ironingLineSpacing);
            groupIroning.Controls.Add(labelIroning);
            groupIroning.Controls.Add(enableIroning);
            groupIroning.Controls.Add(labelIroningLineSpacing);
            groupIroning.IsBorder = true;
            groupIroning.IsCling = false;
            groupIroning.Location = new System.Drawing.Point(15, 315);
            groupIroning.Margin = new System.Windows.Forms.Padding(0);
            groupIroning.MatrixRound = 20;
            groupIroning.Name = "groupIroning";
            groupIroning.ShadowWidth = 0;
            groupIroning.Size = new System.Drawing.Size(588, 93);
            groupIroning.TabIndex = 80;

            groupIroning.Top_Left_Radius = 5;
            groupIroning.Top_Right_Radius = 5;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            label2.Location = new System.Drawing.Point(524, 61);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(19, 17);
            label2.TabIndex = 62;
            label2.Text = "%";
            // 
            // ironingFlow
            // 
            ironingFlow.BackColor = System.Drawing.Color.WhiteSmoke;
            ironingFlow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            ironingFlow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ironingFlow.BorderWidth = 1;
            ironingFlow.DisEnabledColor = System.Drawing.Color.Empty;
            ironingFlow.DisEnabledTextColor = System.Drawing.Color.Empty;
            ironingFlow.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ironingFlow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            ironingFlow.IsBorder = true;
            ironingFlow.IsComboBoxText = false;
            ironingFlow.IsSuffix = false;
            ironingFlow.Location = new System.Drawing.Point(438, 58);
            ironingFlow.Max = 50D;
            ironingFlow.Min = 0D;
            ironingFlow.Multiline = true;
            ironingFlow.Name = "ironingFlow";
            ironingFlow.Radius = 3;
            ironingFlow.Size = new System.Drawing.Size(80, 24);
            ironingFlow.SuffixStr = null;
            ironingFlow.TabIndex = 60;
            ironingFlow.Text = "0";
            ironingFlow.TextDistanceLeft = 3;
            ironingFlow.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            ironingFlow.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            ironingFlow.TextTag = null;
            ironingFlow.ValueChangedCallback = null;
            ironingFlow.WordWrap = false;
            // 
            // ironOnlyHighestLayer
            // 
            ironOnlyHighestLayer.AutoSize = true;
            ironOnlyHighestLayer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ironOnlyHighestLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            ironOnlyHighestLayer.Location = new System.Drawing.Point(41, 60);
            ironOnlyHighestLayer.Name = "ironOnlyHighestLayer";
            ironOnlyHighestLayer.Size = new System.Drawing.Size(177, 27);
            ironOnlyHighestLayer.TabIndex = 59;
            ironOnlyHighestLayer.Text = "Iron Only Highest Layer";
            ironOnlyHighestLayer.UseVisualStyleBackColor = true;
            // 
            // labelIroningFlow
            // 
            labelIroningFlow.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelIroningFlow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelIroningFlow.Location = new System.Drawing.Point(296, 61);
            labelIroningFlow.Name = "labelIroningFlow";
            labelIroningFlow.Size = new System.Drawing.Size(137, 21);
            labelIroningFlow.TabIndex = 61;
            labelIroningFlow.Text = "Ironing Flow";
            labelIroningFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            label5.Location = new System.Drawing.Point(524, 27);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(30, 17);
            label5.TabIndex = 58;
            label5.Text = "mm";
            // 
            // ironingLineSpacing
            // 
            ironingLineSpacing.BackColor = System.Drawing.Color.WhiteSmoke;
            ironingLineSpacing.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            ironingLineSpacing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ironingLineSpacing.BorderWidth = 1;
            ironingLineSpacing.DisEnabledColor = System.Drawing.Color.Empty;
            ironingLineSpacing.DisEnabledTextColor = System.Drawing.Color.Empty;
            ironingLineSpacing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ironingLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            ironingLineSpacing.IsBorder = true;
            ironingLineSpacing.IsComboBoxText = false;
            ironingLineSpacing.IsSuffix = false;
            ironingLineSpacing.Location = new System.Drawing.Point(438, 24);
            ironingLineSpacing.Max = 1D;
            ironingLineSpacing.Min = 0D;
            ironingLineSpacing.Multiline = true;
            ironingLineSpacing.Name = "ironingLineSpacing";
            ironingLineSpacing.Radius = 3;
            ironingLineSpacing.Size = new System.Drawing.Size(80, 24);
            ironingLineSpacing.SuffixStr = null;
            ironingLineSpacing.TabIndex = 56;
            ironingLineSpacing.Text = "0";
            ironingLineSpacing.TextDistanceLeft = 3;
            ironingLineSpacing.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            ironingLineSpacing.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            ironingLineSpacing.TextTag = null;
            ironingLineSpacing.ValueChangedCallback = null;
            ironingLineSpacing.WordWrap = false;
            // 
            // labelIroning
            // 
            labelIroning.AutoSize = true;
            labelIroning.BackColor = System.Drawing.Color.Transparent;
            labelIroning.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            labelIroning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelIroning.Location = new System.Drawing.Point(4, 2);
            labelIroning.Margin = new System.Windows.Forms.Padding(0);
            labelIroning.Name = "labelIroning";
            labelIroning.Size = new System.Drawing.Size(61, 19);
            labelIroning.TabIndex = 51;
            labelIroning.Text = "熨平参数";
            labelIroning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // enableIroning
            // 
            enableIroning.AutoSize = true;
            enableIroning.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            enableIroning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            enableIroning.Location = new System.Drawing.Point(41, 26);
            enableIroning.Name = "enableIroning";
            enableIroning.Size = new System.Drawing.Size(125, 27);
            enableIroning.TabIndex = 53;
            enableIroning.Text = "Enable Ironing";
            enableIroning.UseVisualStyleBackColor = true;
            enableIroning.CheckedChanged += enableIroning_Changed;
            // 
            // labelIroningLineSpacing
            // 
            labelIroningLineSpacing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelIroningLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            labelIroningLineSpacing.Location = new System.Drawing.Point(296, 27);
            labelIroningLineSpacing.Name = "labelIroningLineSpacing";
            labelIroningLineSpacing.Size = new System.Drawing.Size(137, 21);
            labelIroningLineSpacing.TabIndex = 57;
            labelIroningLineSpacing.Text = "Ironing Line Spacing";
            labelIroningLineSpacing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // template
            // 
            template.BackColor = System.Drawing.Color.White;
            template.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        #endregion
    }
}
