using System;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.GUI.Commons;
using Newtonsoft.Json;

namespace FenteVo.Printer.Controls
{
    /// <summary>
    /// 模板详情
    /// </summary>
    public partial class DetailSetting : MessageWinBase
    {
        /// <summary>
        /// Lays out the basic labels, the adhesion page and the raft base, middle and top tabs, and
        /// hooks the tabTemplate handlers. Min and Max set each field's range, e.g. first-layer
        /// flow 50–200%, default 100.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.layerThickness.TextTag = null;
            this.layerThickness.ValueChangedCallback = null;
            this.layerThickness.WordWrap = false;
            this.labelWallThickness.BackColor = System.Drawing.Color.Transparent;
            this.labelWallThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelWallThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelWallThickness.Location = new System.Drawing.Point(306, 69);
            this.labelWallThickness.Name = "labelWallThickness";
            this.labelWallThickness.Size = new System.Drawing.Size(110, 17);
            this.labelWallThickness.TabIndex = 62;
            this.labelWallThickness.Text = "模型壁厚";
            this.labelWallThickness.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.unitWallThickness.AutoSize = true;
            this.unitWallThickness.BackColor = System.Drawing.Color.Transparent;
            this.unitWallThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitWallThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitWallThickness.Location = new System.Drawing.Point(525, 69);
            this.unitWallThickness.Name = "unitWallThickness";
            this.unitWallThickness.Size = new System.Drawing.Size(20, 17);
            this.unitWallThickness.TabIndex = 63;
            this.unitWallThickness.Text = "层";
            this.labelLineWidth.BackColor = System.Drawing.Color.Transparent;
            this.labelLineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelLineWidth.Location = new System.Drawing.Point(326, 38);
            this.labelLineWidth.Name = "labelLineWidth";
            this.labelLineWidth.Size = new System.Drawing.Size(90, 17);
            this.labelLineWidth.TabIndex = 59;
            this.labelLineWidth.Text = "打印线宽";
            this.labelLineWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.unitLineWidth.AutoSize = true;
            this.unitLineWidth.BackColor = System.Drawing.Color.Transparent;
            this.unitLineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitLineWidth.Location = new System.Drawing.Point(525, 38);
            this.unitLineWidth.Name = "unitLineWidth";
            this.unitLineWidth.Size = new System.Drawing.Size(30, 17);
            this.unitLineWidth.TabIndex = 60;
            this.unitLineWidth.Text = "mm";
            this.labelLayerThickness0.BackColor = System.Drawing.Color.Transparent;
            this.labelLayerThickness0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelLayerThickness0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelLayerThickness0.Location = new System.Drawing.Point(12, 74);
            this.labelLayerThickness0.Name = "labelLayerThickness0";
            this.labelLayerThickness0.Size = new System.Drawing.Size(90, 17);
            this.labelLayerThickness0.TabIndex = 56;
            this.labelLayerThickness0.Text = "首层厚度";
            this.labelLayerThickness0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.unitLayerThickness0.AutoSize = true;
            this.unitLayerThickness0.BackColor = System.Drawing.Color.Transparent;
            this.unitLayerThickness0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitLayerThickness0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitLayerThickness0.Location = new System.Drawing.Point(212, 74);
            this.unitLayerThickness0.Name = "unitLayerThickness0";
            this.unitLayerThickness0.Size = new System.Drawing.Size(30, 17);
            this.unitLayerThickness0.TabIndex = 57;
            this.unitLayerThickness0.Text = "mm";
            this.labelLayerThickness.BackColor = System.Drawing.Color.Transparent;
            this.labelLayerThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelLayerThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelLayerThickness.Location = new System.Drawing.Point(12, 38);
            this.labelLayerThickness.Name = "labelLayerThickness";
            this.labelLayerThickness.Size = new System.Drawing.Size(90, 17);
            this.labelLayerThickness.TabIndex = 53;
            this.labelLayerThickness.Text = "分层厚度";
            this.labelLayerThickness.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.unitLayerThickness.AutoSize = true;
            this.unitLayerThickness.BackColor = System.Drawing.Color.Transparent;
            this.unitLayerThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitLayerThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitLayerThickness.Location = new System.Drawing.Point(212, 38);
            this.unitLayerThickness.Name = "unitLayerThickness";
            this.unitLayerThickness.Size = new System.Drawing.Size(30, 17);
            this.unitLayerThickness.TabIndex = 54;
            this.unitLayerThickness.Text = "mm";
            this.basic_param.AutoSize = true;
            this.basic_param.BackColor = System.Drawing.Color.Transparent;
            this.basic_param.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.basic_param.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.basic_param.Location = new System.Drawing.Point(4, 2);
            this.basic_param.Margin = new System.Windows.Forms.Padding(0);
            this.basic_param.Name = "basic_param";
            this.basic_param.Size = new System.Drawing.Size(61, 19);
            this.basic_param.TabIndex = 51;
            this.basic_param.Text = "基本参数";
            this.basic_param.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabTemplate.Controls.Add(this.tabPage1);
            this.tabTemplate.Controls.Add(this.tabPage2);
            this.tabTemplate.Controls.Add(this.tabPage3);
            this.tabTemplate.Controls.Add(this.tabPage4);
            this.tabTemplate.Controls.Add(this.tabPage5);
            this.tabTemplate.Controls.Add(this.tabPage6);
            this.tabTemplate.Controls.Add(this.tabPage7);
            this.tabTemplate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tabTemplate.ItemSize = new System.Drawing.Size(85, 20);
            this.tabTemplate.Location = new System.Drawing.Point(44, 130);
            this.tabTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.tabTemplate.Name = "tabTemplate";
            this.tabTemplate.SelectedIndex = 0;
            this.tabTemplate.Size = new System.Drawing.Size(630, 450);
            this.tabTemplate.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabTemplate.TabIndex = 0;
            this.tabTemplate.SelectedIndexChanged += new System.EventHandler(this.tabTemplate_SelectedChanged);
            this.tabTemplate.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabTemplate_Deselecting);

            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.noAdhesionFlow);
            this.tabPage2.Controls.Add(this.labelNoAdhesionFlow);
            this.tabPage2.Controls.Add(this.groupRaftBox);
            this.tabPage2.Controls.Add(this.groupBrimBox);
            this.tabPage2.Controls.Add(this.adhesionType);
            this.tabPage2.Controls.Add(this.labelAdhesionType);
            this.tabPage2.Location = new System.Drawing.Point(8, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(614, 414);
            this.tabPage2.TabIndex = 5;
            this.tabPage2.Text = "底板结构";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label4.Location = new System.Drawing.Point(564, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 17);
            this.label4.TabIndex = 75;
            this.label4.Text = "%";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // noAdhesionFlow
            // 
            this.noAdhesionFlow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.noAdhesionFlow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.noAdhesionFlow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.noAdhesionFlow.BorderWidth = 1;
            this.noAdhesionFlow.DisEnabledColor = System.Drawing.Color.Empty;
            this.noAdhesionFlow.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.noAdhesionFlow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.noAdhesionFlow.IsBorder = true;
            this.noAdhesionFlow.IsComboBoxText = false;
            this.noAdhesionFlow.IsSuffix = false;
            this.noAdhesionFlow.Location = new System.Drawing.Point(504, 18);
            this.noAdhesionFlow.Max = 200D;
            this.noAdhesionFlow.Min = 50D;
            this.noAdhesionFlow.Multiline = true;
            this.noAdhesionFlow.Name = "noAdhesionFlow";
            this.noAdhesionFlow.Radius = 3;
            this.noAdhesionFlow.Size = new System.Drawing.Size(58, 24);
            this.noAdhesionFlow.SuffixStr = null;
            this.noAdhesionFlow.TabIndex = 73;
            this.noAdhesionFlow.Text = "100.00";
            this.noAdhesionFlow.TextDistanceLeft = 3;
            this.noAdhesionFlow.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.noAdhesionFlow.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.noAdhesionFlow.TextTag = null;
            this.noAdhesionFlow.ValueChangedCallback = null;
            this.noAdhesionFlow.WordWrap = false;
            // 
            // labelNoAdhesionFlow
            // 
            this.labelNoAdhesionFlow.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelNoAdhesionFlow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelNoAdhesionFlow.Location = new System.Drawing.Point(309, 22);
            this.labelNoAdhesionFlow.Name = "labelNoAdhesionFlow";
            this.labelNoAdhesionFlow.Size = new System.Drawing.Size(190, 17);
            this.labelNoAdhesionFlow.TabIndex = 74;
            this.labelNoAdhesionFlow.Text = "Factor of Layer0(No Adhesion)";
            this.labelNoAdhesionFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupRaftBox
            // 
            this.groupRaftBox.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.groupRaftBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupRaftBox.Border_Radius = 4;
            this.groupRaftBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.groupRaftBox.Bottom_Left_Radius = 5;
            this.groupRaftBox.Bottom_Right_Radius = 5;
            this.groupRaftBox.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.groupRaftBox.Controls.Add(this.layer0OverlapZ);
            this.groupRaftBox.Controls.Add(this.raftGap);
            this.groupRaftBox.Controls.Add(this.tabRaft);
            this.groupRaftBox.Controls.Add(this.labelLayer0OverlapZ);
            this.groupRaftBox.Controls.Add(this.groupRaft);
            this.groupRaftBox.Controls.Add(this.unitRaftGap);
            this.groupRaftBox.Controls.Add(this.labelRaftGap);
            this.groupRaftBox.Controls.Add(this.unitLayer0OverlapZ);
            this.groupRaftBox.Controls.Add(this.labelRaftChunkSize);
            this.groupRaftBox.Controls.Add(this.raftChunkSize);
            this.groupRaftBox.Controls.Add(this.unitRaftChunkSize);
            this.groupRaftBox.Controls.Add(this.labelRaftChunkGap);
            this.groupRaftBox.Controls.Add(this.raftChunkGap);
            this.groupRaftBox.Controls.Add(this.unitRaftChunkGap);
            this.groupRaftBox.IsBorder = true;
            this.groupRaftBox.IsCling = false;
            this.groupRaftBox.Location = new System.Drawing.Point(24, 172);
            this.groupRaftBox.Margin = new System.Windows.Forms.Padding(0);
            this.groupRaftBox.MatrixRound = 20;
            this.groupRaftBox.Name = "groupRaftBox";
            this.groupRaftBox.ShadowWidth = 0;
            this.groupRaftBox.Size = new System.Drawing.Size(569, 242);
            this.groupRaftBox.TabIndex = 72;
            this.groupRaftBox.Top_Left_Radius = 5;
            this.groupRaftBox.Top_Right_Radius = 5;
            // 
            // layer0OverlapZ
            // 
            this.layer0OverlapZ.BackColor = System.Drawing.Color.WhiteSmoke;
            this.layer0OverlapZ.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.layer0OverlapZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.layer0OverlapZ.BorderWidth = 1;
            this.layer0OverlapZ.DisEnabledColor = System.Drawing.Color.Empty;
            this.layer0OverlapZ.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.layer0OverlapZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.layer0OverlapZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.layer0OverlapZ.IsBorder = true;
            this.layer0OverlapZ.IsComboBoxText = false;
            this.layer0OverlapZ.IsSuffix = false;
            this.layer0OverlapZ.Location = new System.Drawing.Point(400, 28);
            this.layer0OverlapZ.Max = 1D;
            this.layer0OverlapZ.Min = 0D;
            this.layer0OverlapZ.Multiline = true;
            this.layer0OverlapZ.Name = "layer0OverlapZ";
            this.layer0OverlapZ.Radius = 3;
            this.layer0OverlapZ.Size = new System.Drawing.Size(100, 24);
            this.layer0OverlapZ.SuffixStr = null;
            this.layer0OverlapZ.TabIndex = 74;
            this.layer0OverlapZ.Text = "0";
            this.layer0OverlapZ.TextDistanceLeft = 3;
            this.layer0OverlapZ.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.layer0OverlapZ.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.layer0OverlapZ.TextTag = null;
            this.layer0OverlapZ.ValueChangedCallback = null;
            this.layer0OverlapZ.WordWrap = false;
            // 
            // raftGap
            // 
            this.raftGap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftGap.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftGap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftGap.BorderWidth = 1;
            this.raftGap.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftGap.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftGap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftGap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftGap.IsBorder = true;
            this.raftGap.IsComboBoxText = false;
            this.raftGap.IsSuffix = false;
            this.raftGap.Location = new System.Drawing.Point(109, 24);
            this.raftGap.Max = 1D;
            this.raftGap.Min = 0D;
            this.raftGap.Multiline = true;
            this.raftGap.Name = "raftGap";
            this.raftGap.Radius = 3;
            this.raftGap.Size = new System.Drawing.Size(100, 24);
            this.raftGap.SuffixStr = null;
            this.raftGap.TabIndex = 46;
            this.raftGap.Text = "0";
            this.raftGap.TextDistanceLeft = 3;
            this.raftGap.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftGap.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftGap.TextTag = null;
            this.raftGap.ValueChangedCallback = null;
            this.raftGap.WordWrap = false;
            // 
            // tabRaft
            // 
            this.tabRaft.Controls.Add(this.tabBase);
            this.tabRaft.Controls.Add(this.tabMiddle);
            this.tabRaft.Controls.Add(this.tabTop);
            this.tabRaft.Location = new System.Drawing.Point(17, 94);
            this.tabRaft.Name = "tabRaft";
            this.tabRaft.SelectedIndex = 0;
            this.tabRaft.Size = new System.Drawing.Size(538, 139);
            this.tabRaft.TabIndex = 73;
            // 
            // tabBase
            // 
            this.tabBase.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabBase.Controls.Add(this.labelRaftBaseSpeed);
            this.tabBase.Controls.Add(this.raftBaseSpeed);
            this.tabBase.Controls.Add(this.unitRaftBaseSpeed);
            this.tabBase.Controls.Add(this.labelRaftBaseLineSpacing);
            this.tabBase.Controls.Add(this.raftBaseLineSpacing);
            this.tabBase.Controls.Add(this.unitRaftBaseLineSpacing);
            this.tabBase.Controls.Add(this.labelRaftBaseLineWidth);
            this.tabBase.Controls.Add(this.raftBaseLineWidth);
            this.tabBase.Controls.Add(this.unitRaftBaseLineWidth);
            this.tabBase.Controls.Add(this.labelRaftBaseThickness);
            this.tabBase.Controls.Add(this.raftBaseThickness);
            this.tabBase.Controls.Add(this.unitRaftBaseThickness);
            this.tabBase.Controls.Add(this.labelRaftBaseLayers);
            this.tabBase.Controls.Add(this.raftBaseLayers);
            this.tabBase.Controls.Add(this.labelRaftBaseMargin);
            this.tabBase.Controls.Add(this.raftBaseMargin);
            this.tabBase.Controls.Add(this.unitRaftBaseMargin);
            this.tabBase.Location = new System.Drawing.Point(8, 31);
            this.tabBase.Margin = new System.Windows.Forms.Padding(0);
            this.tabBase.Name = "tabBase";
            this.tabBase.Size = new System.Drawing.Size(522, 100);
            this.tabBase.TabIndex = 0;
            this.tabBase.Text = "底层";
            // 
            // labelRaftBaseSpeed
            // 
            this.labelRaftBaseSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftBaseSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftBaseSpeed.Location = new System.Drawing.Point(4, 81);
            this.labelRaftBaseSpeed.Name = "labelRaftBaseSpeed";
            this.labelRaftBaseSpeed.Size = new System.Drawing.Size(81, 17);
            this.labelRaftBaseSpeed.TabIndex = 68;
            this.labelRaftBaseSpeed.Text = "速度";
            this.labelRaftBaseSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftBaseSpeed
            // 
            this.raftBaseSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftBaseSpeed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftBaseSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftBaseSpeed.BorderWidth = 1;
            this.raftBaseSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftBaseSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftBaseSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftBaseSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftBaseSpeed.IsBorder = true;
            this.raftBaseSpeed.IsComboBoxText = false;
            this.raftBaseSpeed.IsSuffix = false;
            this.raftBaseSpeed.Location = new System.Drawing.Point(86, 77);
            this.raftBaseSpeed.Max = 300D;
            this.raftBaseSpeed.Min = 0D;
            this.raftBaseSpeed.Multiline = true;
            this.raftBaseSpeed.Name = "raftBaseSpeed";
            this.raftBaseSpeed.Radius = 3;
            this.raftBaseSpeed.Size = new System.Drawing.Size(100, 24);
            this.raftBaseSpeed.SuffixStr = null;
            this.raftBaseSpeed.TabIndex = 67;
            this.raftBaseSpeed.Text = "0";
            this.raftBaseSpeed.TextDistanceLeft = 3;
            this.raftBaseSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftBaseSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftBaseSpeed.TextTag = null;
            this.raftBaseSpeed.ValueChangedCallback = null;
            this.raftBaseSpeed.WordWrap = false;
            // 
            // unitRaftBaseSpeed
            // 
            this.unitRaftBaseSpeed.AutoSize = true;
            this.unitRaftBaseSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftBaseSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftBaseSpeed.Location = new System.Drawing.Point(188, 81);
            this.unitRaftBaseSpeed.Name = "unitRaftBaseSpeed";
            this.unitRaftBaseSpeed.Size = new System.Drawing.Size(41, 17);
            this.unitRaftBaseSpeed.TabIndex = 69;
            this.unitRaftBaseSpeed.Text = "mm/s";
            // 
            // labelRaftBaseLineSpacing
            // 
            this.labelRaftBaseLineSpacing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftBaseLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftBaseLineSpacing.Location = new System.Drawing.Point(293, 47);
            this.labelRaftBaseLineSpacing.Name = "labelRaftBaseLineSpacing";
            this.labelRaftBaseLineSpacing.Size = new System.Drawing.Size(81, 17);
            this.labelRaftBaseLineSpacing.TabIndex = 65;
            this.labelRaftBaseLineSpacing.Text = "间距";
            this.labelRaftBaseLineSpacing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftBaseLineSpacing
            // 
            this.raftBaseLineSpacing.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftBaseLineSpacing.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftBaseLineSpacing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftBaseLineSpacing.BorderWidth = 1;
            this.raftBaseLineSpacing.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftBaseLineSpacing.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftBaseLineSpacing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftBaseLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftBaseLineSpacing.IsBorder = true;
            this.raftBaseLineSpacing.IsComboBoxText = false;
            this.raftBaseLineSpacing.IsSuffix = false;
            this.raftBaseLineSpacing.Location = new System.Drawing.Point(375, 43);
            this.raftBaseLineSpacing.Max = 100D;
            this.raftBaseLineSpacing.Min = 0D;
            this.raftBaseLineSpacing.Multiline = true;
            this.raftBaseLineSpacing.Name = "raftBaseLineSpacing";
            this.raftBaseLineSpacing.Radius = 3;
            this.raftBaseLineSpacing.Size = new System.Drawing.Size(100, 24);
            this.raftBaseLineSpacing.SuffixStr = null;
            this.raftBaseLineSpacing.TabIndex = 64;
            this.raftBaseLineSpacing.Text = "0";
            this.raftBaseLineSpacing.TextDistanceLeft = 3;
            this.raftBaseLineSpacing.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftBaseLineSpacing.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftBaseLineSpacing.TextTag = null;
            this.raftBaseLineSpacing.ValueChangedCallback = null;
            this.raftBaseLineSpacing.WordWrap = false;
            // 
            // unitRaftBaseLineSpacing
            // 
            this.unitRaftBaseLineSpacing.AutoSize = true;
            this.unitRaftBaseLineSpacing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftBaseLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftBaseLineSpacing.Location = new System.Drawing.Point(477, 47);
            this.unitRaftBaseLineSpacing.Name = "unitRaftBaseLineSpacing";
            this.unitRaftBaseLineSpacing.Size = new System.Drawing.Size(30, 17);
            this.unitRaftBaseLineSpacing.TabIndex = 66;
            this.unitRaftBaseLineSpacing.Text = "mm";
            // 
            // labelRaftBaseLineWidth
            // 
            this.labelRaftBaseLineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftBaseLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftBaseLineWidth.Location = new System.Drawing.Point(4, 47);
            this.labelRaftBaseLineWidth.Name = "labelRaftBaseLineWidth";
            this.labelRaftBaseLineWidth.Size = new System.Drawing.Size(81, 17);
            this.labelRaftBaseLineWidth.TabIndex = 62;
            this.labelRaftBaseLineWidth.Text = "线宽";
            this.labelRaftBaseLineWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftBaseLineWidth
            // 
            this.raftBaseLineWidth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftBaseLineWidth.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftBaseLineWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftBaseLineWidth.BorderWidth = 1;
            this.raftBaseLineWidth.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftBaseLineWidth.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftBaseLineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftBaseLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftBaseLineWidth.IsBorder = true;
            this.raftBaseLineWidth.IsComboBoxText = false;
            this.raftBaseLineWidth.IsSuffix = false;
            this.raftBaseLineWidth.Location = new System.Drawing.Point(86, 43);
            this.raftBaseLineWidth.Max = 5D;
            this.raftBaseLineWidth.Min = 0D;
            this.raftBaseLineWidth.Multiline = true;
            this.raftBaseLineWidth.Name = "raftBaseLineWidth";
            this.raftBaseLineWidth.Radius = 3;
            this.raftBaseLineWidth.Size = new System.Drawing.Size(100, 24);
            this.raftBaseLineWidth.SuffixStr = null;
            this.raftBaseLineWidth.TabIndex = 61;
            this.raftBaseLineWidth.Text = "0";
            this.raftBaseLineWidth.TextDistanceLeft = 3;
            this.raftBaseLineWidth.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftBaseLineWidth.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftBaseLineWidth.TextTag = null;
            this.raftBaseLineWidth.ValueChangedCallback = null;
            this.raftBaseLineWidth.WordWrap = false;
            // 
            // unitRaftBaseLineWidth
            // 
            this.unitRaftBaseLineWidth.AutoSize = true;
            this.unitRaftBaseLineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftBaseLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftBaseLineWidth.Location = new System.Drawing.Point(188, 47);
            this.unitRaftBaseLineWidth.Name = "unitRaftBaseLineWidth";
            this.unitRaftBaseLineWidth.Size = new System.Drawing.Size(30, 17);
            this.unitRaftBaseLineWidth.TabIndex = 63;
            this.unitRaftBaseLineWidth.Text = "mm";
            // 
            // labelRaftBaseThickness
            // 
            this.labelRaftBaseThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftBaseThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftBaseThickness.Location = new System.Drawing.Point(293, 13);
            this.labelRaftBaseThickness.Margin = new System.Windows.Forms.Padding(0);
            this.labelRaftBaseThickness.Name = "labelRaftBaseThickness";
            this.labelRaftBaseThickness.Size = new System.Drawing.Size(81, 17);
            this.labelRaftBaseThickness.TabIndex = 59;
            this.labelRaftBaseThickness.Text = "层厚";
            this.labelRaftBaseThickness.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftBaseThickness
            // 
            this.raftBaseThickness.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftBaseThickness.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftBaseThickness.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftBaseThickness.BorderWidth = 1;
            this.raftBaseThickness.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftBaseThickness.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftBaseThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftBaseThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftBaseThickness.IsBorder = true;
            this.raftBaseThickness.IsComboBoxText = false;
            this.raftBaseThickness.IsSuffix = false;
            this.raftBaseThickness.Location = new System.Drawing.Point(375, 9);
            this.raftBaseThickness.Max = 1D;
            this.raftBaseThickness.Min = 0D;
            this.raftBaseThickness.Multiline = true;
            this.raftBaseThickness.Name = "raftBaseThickness";
            this.raftBaseThickness.Radius = 3;
            this.raftBaseThickness.Size = new System.Drawing.Size(100, 24);
            this.raftBaseThickness.SuffixStr = null;
            this.raftBaseThickness.TabIndex = 58;
            this.raftBaseThickness.Text = "0.00";
            this.raftBaseThickness.TextDistanceLeft = 3;
            this.raftBaseThickness.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftBaseThickness.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftBaseThickness.TextTag = null;
            this.raftBaseThickness.ValueChangedCallback = null;
            this.raftBaseThickness.WordWrap = false;
            // 
            // unitRaftBaseThickness
            // 
            this.unitRaftBaseThickness.AutoSize = true;
            this.unitRaftBaseThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftBaseThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftBaseThickness.Location = new System.Drawing.Point(477, 12);
            this.unitRaftBaseThickness.Name = "unitRaftBaseThickness";
            this.unitRaftBaseThickness.Size = new System.Drawing.Size(30, 17);
            this.unitRaftBaseThickness.TabIndex = 60;
            this.unitRaftBaseThickness.Text = "mm";
            // 
            // labelRaftBaseLayers
            // 
            this.labelRaftBaseLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftBaseLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftBaseLayers.Location = new System.Drawing.Point(14, 13);
            this.labelRaftBaseLayers.Name = "labelRaftBaseLayers";
            this.labelRaftBaseLayers.Size = new System.Drawing.Size(70, 20);
            this.labelRaftBaseLayers.TabIndex = 56;
            this.labelRaftBaseLayers.Text = "顶层层数";
            this.labelRaftBaseLayers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftBaseLayers
            // 
            this.raftBaseLayers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftBaseLayers.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftBaseLayers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftBaseLayers.BorderWidth = 1;
            this.raftBaseLayers.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftBaseLayers.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftBaseLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftBaseLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftBaseLayers.IsBorder = true;
            this.raftBaseLayers.IsComboBoxText = false;
            this.raftBaseLayers.IsSuffix = false;
            this.raftBaseLayers.Location = new System.Drawing.Point(86, 9);
            this.raftBaseLayers.Max = 20D;
            this.raftBaseLayers.Min = 0D;
            this.raftBaseLayers.Multiline = true;
            this.raftBaseLayers.Name = "raftBaseLayers";
            this.raftBaseLayers.Radius = 3;
            this.raftBaseLayers.Size = new System.Drawing.Size(100, 24);
            this.raftBaseLayers.SuffixStr = null;
            this.raftBaseLayers.TabIndex = 55;
            this.raftBaseLayers.Text = "0";
            this.raftBaseLayers.TextDistanceLeft = 3;
            this.raftBaseLayers.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftBaseLayers.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.raftBaseLayers.TextTag = null;
            this.raftBaseLayers.ValueChangedCallback = null;
            this.raftBaseLayers.WordWrap = false;
            // 
            // labelRaftBaseMargin
            // 
            this.labelRaftBaseMargin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftBaseMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftBaseMargin.Location = new System.Drawing.Point(243, 81);
            this.labelRaftBaseMargin.Name = "labelRaftBaseMargin";
            this.labelRaftBaseMargin.Size = new System.Drawing.Size(131, 17);
            this.labelRaftBaseMargin.TabIndex = 50;
            this.labelRaftBaseMargin.Text = "扩展幅度";
            this.labelRaftBaseMargin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftBaseMargin
            // 
            this.raftBaseMargin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftBaseMargin.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftBaseMargin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftBaseMargin.BorderWidth = 1;
            this.raftBaseMargin.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftBaseMargin.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftBaseMargin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftBaseMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftBaseMargin.IsBorder = true;
            this.raftBaseMargin.IsComboBoxText = false;
            this.raftBaseMargin.IsSuffix = false;
            this.raftBaseMargin.Location = new System.Drawing.Point(375, 77);
            this.raftBaseMargin.Max = 20D;
            this.raftBaseMargin.Min = 0D;
            this.raftBaseMargin.Multiline = true;
            this.raftBaseMargin.Name = "raftBaseMargin";
            this.raftBaseMargin.Radius = 3;
            this.raftBaseMargin.Size = new System.Drawing.Size(100, 24);
            this.raftBaseMargin.SuffixStr = null;
            this.raftBaseMargin.TabIndex = 49;
            this.raftBaseMargin.Text = "0.00";
            this.raftBaseMargin.TextDistanceLeft = 3;
            this.raftBaseMargin.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftBaseMargin.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftBaseMargin.TextTag = null;
            this.raftBaseMargin.ValueChangedCallback = null;
            this.raftBaseMargin.WordWrap = false;
            // 
            // unitRaftBaseMargin
            // 
            this.unitRaftBaseMargin.AutoSize = true;
            this.unitRaftBaseMargin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftBaseMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftBaseMargin.Location = new System.Drawing.Point(477, 81);
            this.unitRaftBaseMargin.Name = "unitRaftBaseMargin";
            this.unitRaftBaseMargin.Size = new System.Drawing.Size(30, 17);
            this.unitRaftBaseMargin.TabIndex = 51;
            this.unitRaftBaseMargin.Text = "mm";
            // 
            // tabMiddle
            // 
            this.tabMiddle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabMiddle.Controls.Add(this.raftMiddleSpeed);
            this.tabMiddle.Controls.Add(this.raftMiddleLineSpacing);
            this.tabMiddle.Controls.Add(this.raftMiddleLineWidth);
            this.tabMiddle.Controls.Add(this.raftMiddleThickness);
            this.tabMiddle.Controls.Add(this.labelRaftMiddleSpeed);
            this.tabMiddle.Controls.Add(this.unitRaftMiddleSpeed);
            this.tabMiddle.Controls.Add(this.labelRaftMiddleLineSpacing);
            this.tabMiddle.Controls.Add(this.unitRaftMiddleLineSpacing);
            this.tabMiddle.Controls.Add(this.labelRaftMiddleLineWidth);
            this.tabMiddle.Controls.Add(this.unitRaftMiddleLineWidth);
            this.tabMiddle.Controls.Add(this.labelRaftMiddleThickness);
            this.tabMiddle.Controls.Add(this.unitRaftMiddleThickness);
            this.tabMiddle.Controls.Add(this.labelRaftInterfaceLayers);
            this.tabMiddle.Controls.Add(this.raftInterfaceLayers);
            this.tabMiddle.Controls.Add(this.labelRaftInterfaceMargin);
            this.tabMiddle.Controls.Add(this.raftInterfaceMargin);
            this.tabMiddle.Controls.Add(this.unitRaftInterfaceMargin);
            this.tabMiddle.Location = new System.Drawing.Point(8, 31);
            this.tabMiddle.Name = "tabMiddle";
            this.tabMiddle.Padding = new System.Windows.Forms.Padding(3);
            this.tabMiddle.Size = new System.Drawing.Size(522, 100);
            this.tabMiddle.TabIndex = 1;
            this.tabMiddle.Text = "中层";
            // 
            // raftMiddleSpeed
            // 
            this.raftMiddleSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftMiddleSpeed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftMiddleSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftMiddleSpeed.BorderWidth = 1;
            this.raftMiddleSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftMiddleSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftMiddleSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftMiddleSpeed.IsBorder = true;
            this.raftMiddleSpeed.IsComboBoxText = false;
            this.raftMiddleSpeed.IsSuffix = false;
            this.raftMiddleSpeed.Location = new System.Drawing.Point(86, 77);
            this.raftMiddleSpeed.Max = 300D;
            this.raftMiddleSpeed.Min = 0D;
            this.raftMiddleSpeed.Multiline = true;
            this.raftMiddleSpeed.Name = "raftMiddleSpeed";
            this.raftMiddleSpeed.Radius = 3;
            this.raftMiddleSpeed.Size = new System.Drawing.Size(100, 24);
            this.raftMiddleSpeed.SuffixStr = null;
            this.raftMiddleSpeed.TabIndex = 79;
            this.raftMiddleSpeed.Text = "0";
            this.raftMiddleSpeed.TextDistanceLeft = 3;
            this.raftMiddleSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftMiddleSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftMiddleSpeed.TextTag = null;
            this.raftMiddleSpeed.ValueChangedCallback = null;
            this.raftMiddleSpeed.WordWrap = false;
            // 
            // raftMiddleLineSpacing
            // 
            this.raftMiddleLineSpacing.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftMiddleLineSpacing.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftMiddleLineSpacing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftMiddleLineSpacing.BorderWidth = 1;
            this.raftMiddleLineSpacing.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftMiddleLineSpacing.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftMiddleLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftMiddleLineSpacing.IsBorder = true;
            this.raftMiddleLineSpacing.IsComboBoxText = false;
            this.raftMiddleLineSpacing.IsSuffix = false;
            this.raftMiddleLineSpacing.Location = new System.Drawing.Point(377, 43);
            this.raftMiddleLineSpacing.Max = 100D;
            this.raftMiddleLineSpacing.Min = 0D;
            this.raftMiddleLineSpacing.Multiline = true;
            this.raftMiddleLineSpacing.Name = "raftMiddleLineSpacing";
            this.raftMiddleLineSpacing.Radius = 3;
            this.raftMiddleLineSpacing.Size = new System.Drawing.Size(100, 24);
            this.raftMiddleLineSpacing.SuffixStr = null;
            this.raftMiddleLineSpacing.TabIndex = 76;
            this.raftMiddleLineSpacing.Text = "0";
            this.raftMiddleLineSpacing.TextDistanceLeft = 3;
            this.raftMiddleLineSpacing.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftMiddleLineSpacing.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftMiddleLineSpacing.TextTag = null;
            this.raftMiddleLineSpacing.ValueChangedCallback = null;
            this.raftMiddleLineSpacing.WordWrap = false;
            // 
            // raftMiddleLineWidth
            // 
            this.raftMiddleLineWidth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftMiddleLineWidth.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftMiddleLineWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftMiddleLineWidth.BorderWidth = 1;
            this.raftMiddleLineWidth.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftMiddleLineWidth.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftMiddleLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftMiddleLineWidth.IsBorder = true;
            this.raftMiddleLineWidth.IsComboBoxText = false;
            this.raftMiddleLineWidth.IsSuffix = false;
            this.raftMiddleLineWidth.Location = new System.Drawing.Point(86, 43);
            this.raftMiddleLineWidth.Max = 3D;
            this.raftMiddleLineWidth.Min = 0D;
            this.raftMiddleLineWidth.Multiline = true;
            this.raftMiddleLineWidth.Name = "raftMiddleLineWidth";
            this.raftMiddleLineWidth.Radius = 3;
            this.raftMiddleLineWidth.Size = new System.Drawing.Size(100, 24);
            this.raftMiddleLineWidth.SuffixStr = null;
            this.raftMiddleLineWidth.TabIndex = 73;
            this.raftMiddleLineWidth.Text = "0";
            this.raftMiddleLineWidth.TextDistanceLeft = 3;
            this.raftMiddleLineWidth.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftMiddleLineWidth.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftMiddleLineWidth.TextTag = null;
            this.raftMiddleLineWidth.ValueChangedCallback = null;
            this.raftMiddleLineWidth.WordWrap = false;
            // 
            // raftMiddleThickness
            // 
            this.raftMiddleThickness.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftMiddleThickness.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftMiddleThickness.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftMiddleThickness.BorderWidth = 1;
            this.raftMiddleThickness.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftMiddleThickness.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftMiddleThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftMiddleThickness.IsBorder = true;
            this.raftMiddleThickness.IsComboBoxText = false;
            this.raftMiddleThickness.IsSuffix = false;
            this.raftMiddleThickness.Location = new System.Drawing.Point(375, 9);
            this.raftMiddleThickness.Max = 1D;
            this.raftMiddleThickness.Min = 0D;
            this.raftMiddleThickness.Multiline = true;
            this.raftMiddleThickness.Name = "raftMiddleThickness";
            this.raftMiddleThickness.Radius = 3;
            this.raftMiddleThickness.Size = new System.Drawing.Size(100, 24);
            this.raftMiddleThickness.SuffixStr = null;
            this.raftMiddleThickness.TabIndex = 70;
            this.raftMiddleThickness.Text = "0.00";
            this.raftMiddleThickness.TextDistanceLeft = 3;
            this.raftMiddleThickness.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftMiddleThickness.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftMiddleThickness.TextTag = null;
            this.raftMiddleThickness.ValueChangedCallback = null;
            this.raftMiddleThickness.WordWrap = false;
            // 
            // labelRaftMiddleSpeed
            // 
            this.labelRaftMiddleSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftMiddleSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftMiddleSpeed.Location = new System.Drawing.Point(4, 81);
            this.labelRaftMiddleSpeed.Name = "labelRaftMiddleSpeed";
            this.labelRaftMiddleSpeed.Size = new System.Drawing.Size(81, 17);
            this.labelRaftMiddleSpeed.TabIndex = 80;
            this.labelRaftMiddleSpeed.Text = "速度";
            this.labelRaftMiddleSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitRaftMiddleSpeed
            // 
            this.unitRaftMiddleSpeed.AutoSize = true;
            this.unitRaftMiddleSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftMiddleSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftMiddleSpeed.Location = new System.Drawing.Point(188, 81);
            this.unitRaftMiddleSpeed.Name = "unitRaftMiddleSpeed";
            this.unitRaftMiddleSpeed.Size = new System.Drawing.Size(41, 17);
            this.unitRaftMiddleSpeed.TabIndex = 81;
            this.unitRaftMiddleSpeed.Text = "mm/s";
            // 
            // labelRaftMiddleLineSpacing
            // 
            this.labelRaftMiddleLineSpacing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftMiddleLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftMiddleLineSpacing.Location = new System.Drawing.Point(295, 47);
            this.labelRaftMiddleLineSpacing.Name = "labelRaftMiddleLineSpacing";
            this.labelRaftMiddleLineSpacing.Size = new System.Drawing.Size(81, 17);
            this.labelRaftMiddleLineSpacing.TabIndex = 77;
            this.labelRaftMiddleLineSpacing.Text = "间距";
            this.labelRaftMiddleLineSpacing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitRaftMiddleLineSpacing
            // 
            this.unitRaftMiddleLineSpacing.AutoSize = true;
            this.unitRaftMiddleLineSpacing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftMiddleLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftMiddleLineSpacing.Location = new System.Drawing.Point(479, 47);
            this.unitRaftMiddleLineSpacing.Name = "unitRaftMiddleLineSpacing";
            this.unitRaftMiddleLineSpacing.Size = new System.Drawing.Size(30, 17);
            this.unitRaftMiddleLineSpacing.TabIndex = 78;
            this.unitRaftMiddleLineSpacing.Text = "mm";
            // 
            // labelRaftMiddleLineWidth
            // 
            this.labelRaftMiddleLineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftMiddleLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftMiddleLineWidth.Location = new System.Drawing.Point(4, 47);
            this.labelRaftMiddleLineWidth.Name = "labelRaftMiddleLineWidth";
            this.labelRaftMiddleLineWidth.Size = new System.Drawing.Size(81, 17);
            this.labelRaftMiddleLineWidth.TabIndex = 74;
            this.labelRaftMiddleLineWidth.Text = "线宽";
            this.labelRaftMiddleLineWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitRaftMiddleLineWidth
            // 
            this.unitRaftMiddleLineWidth.AutoSize = true;
            this.unitRaftMiddleLineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftMiddleLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftMiddleLineWidth.Location = new System.Drawing.Point(188, 47);
            this.unitRaftMiddleLineWidth.Name = "unitRaftMiddleLineWidth";
            this.unitRaftMiddleLineWidth.Size = new System.Drawing.Size(30, 17);
            this.unitRaftMiddleLineWidth.TabIndex = 75;
            this.unitRaftMiddleLineWidth.Text = "mm";
            // 
            // labelRaftMiddleThickness
            // 
            this.labelRaftMiddleThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftMiddleThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftMiddleThickness.Location = new System.Drawing.Point(293, 13);
            this.labelRaftMiddleThickness.Name = "labelRaftMiddleThickness";
            this.labelRaftMiddleThickness.Size = new System.Drawing.Size(81, 17);
            this.labelRaftMiddleThickness.TabIndex = 71;
            this.labelRaftMiddleThickness.Text = "层厚";
            this.labelRaftMiddleThickness.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitRaftMiddleThickness
            // 
            this.unitRaftMiddleThickness.AutoSize = true;
            this.unitRaftMiddleThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftMiddleThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftMiddleThickness.Location = new System.Drawing.Point(477, 12);
            this.unitRaftMiddleThickness.Name = "unitRaftMiddleThickness";
            this.unitRaftMiddleThickness.Size = new System.Drawing.Size(30, 17);
            this.unitRaftMiddleThickness.TabIndex = 72;
            this.unitRaftMiddleThickness.Text = "mm";
            // 
            // labelRaftInterfaceLayers
            // 
            this.labelRaftInterfaceLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftInterfaceLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftInterfaceLayers.Location = new System.Drawing.Point(14, 13);
            this.labelRaftInterfaceLayers.Name = "labelRaftInterfaceLayers";
            this.labelRaftInterfaceLayers.Size = new System.Drawing.Size(70, 17);
            this.labelRaftInterfaceLayers.TabIndex = 56;
            this.labelRaftInterfaceLayers.Text = "顶层层数";
            this.labelRaftInterfaceLayers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftInterfaceLayers
            // 
            this.raftInterfaceLayers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftInterfaceLayers.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftInterfaceLayers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftInterfaceLayers.BorderWidth = 1;
            this.raftInterfaceLayers.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftInterfaceLayers.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftInterfaceLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftInterfaceLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftInterfaceLayers.IsBorder = true;
            this.raftInterfaceLayers.IsComboBoxText = false;
            this.raftInterfaceLayers.IsSuffix = false;
            this.raftInterfaceLayers.Location = new System.Drawing.Point(86, 9);
            this.raftInterfaceLayers.Max = 20D;
            this.raftInterfaceLayers.Min = 0D;
            this.raftInterfaceLayers.Multiline = true;
            this.raftInterfaceLayers.Name = "raftInterfaceLayers";
            this.raftInterfaceLayers.Radius = 3;
            this.raftInterfaceLayers.Size = new System.Drawing.Size(100, 24);
            this.raftInterfaceLayers.SuffixStr = null;
            this.raftInterfaceLayers.TabIndex = 55;
            this.raftInterfaceLayers.Text = "0";
            this.raftInterfaceLayers.TextDistanceLeft = 3;
            this.raftInterfaceLayers.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftInterfaceLayers.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.raftInterfaceLayers.TextTag = null;
            this.raftInterfaceLayers.ValueChangedCallback = null;
            this.raftInterfaceLayers.WordWrap = false;
            // 
            // labelRaftInterfaceMargin
            // 
            this.labelRaftInterfaceMargin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftInterfaceMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftInterfaceMargin.Location = new System.Drawing.Point(245, 81);
            this.labelRaftInterfaceMargin.Name = "labelRaftInterfaceMargin";
            this.labelRaftInterfaceMargin.Size = new System.Drawing.Size(131, 17);
            this.labelRaftInterfaceMargin.TabIndex = 50;
            this.labelRaftInterfaceMargin.Text = "扩展幅度";
            this.labelRaftInterfaceMargin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftInterfaceMargin
            // 
            this.raftInterfaceMargin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftInterfaceMargin.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftInterfaceMargin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftInterfaceMargin.BorderWidth = 1;
            this.raftInterfaceMargin.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftInterfaceMargin.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftInterfaceMargin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftInterfaceMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftInterfaceMargin.IsBorder = true;
            this.raftInterfaceMargin.IsComboBoxText = false;
            this.raftInterfaceMargin.IsSuffix = false;
            this.raftInterfaceMargin.Location = new System.Drawing.Point(377, 77);
            this.raftInterfaceMargin.Max = 20D;
            this.raftInterfaceMargin.Min = 0D;
            this.raftInterfaceMargin.Multiline = true;
            this.raftInterfaceMargin.Name = "raftInterfaceMargin";
            this.raftInterfaceMargin.Radius = 3;
            this.raftInterfaceMargin.Size = new System.Drawing.Size(100, 24);
            this.raftInterfaceMargin.SuffixStr = null;
            this.raftInterfaceMargin.TabIndex = 49;
            this.raftInterfaceMargin.Text = "0.00";
            this.raftInterfaceMargin.TextDistanceLeft = 3;
            this.raftInterfaceMargin.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftInterfaceMargin.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftInterfaceMargin.TextTag = null;
            this.raftInterfaceMargin.ValueChangedCallback = null;
            this.raftInterfaceMargin.WordWrap = false;
            // 
            // unitRaftInterfaceMargin
            // 
            this.unitRaftInterfaceMargin.AutoSize = true;
            this.unitRaftInterfaceMargin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftInterfaceMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftInterfaceMargin.Location = new System.Drawing.Point(479, 81);
            this.unitRaftInterfaceMargin.Name = "unitRaftInterfaceMargin";
            this.unitRaftInterfaceMargin.Size = new System.Drawing.Size(30, 17);
            this.unitRaftInterfaceMargin.TabIndex = 51;
            this.unitRaftInterfaceMargin.Text = "mm";
            // 
            // tabTop
            // 
            this.tabTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabTop.Controls.Add(this.labelRaftSurfaceSpeed);
            this.tabTop.Controls.Add(this.raftSurfaceSpeed);
            this.tabTop.Controls.Add(this.unitRaftSurfaceSpeed);
            this.tabTop.Controls.Add(this.labelRaftSurfaceLineSpacing);
            this.tabTop.Controls.Add(this.raftSurfaceLineSpacing);
            this.tabTop.Controls.Add(this.unitRaftSurfaceLineSpacing);
            this.tabTop.Controls.Add(this.labelRaftSurfaceLineWidth);
            this.tabTop.Controls.Add(this.raftSurfaceLineWidth);
            this.tabTop.Controls.Add(this.unitRaftSurfaceLineWidth);
            this.tabTop.Controls.Add(this.labelRaftSurfaceThickness);
            this.tabTop.Controls.Add(this.raftSurfaceThickness);
            this.tabTop.Controls.Add(this.unitRaftSurfaceThickness);
            this.tabTop.Controls.Add(this.labelRaftSurfaceLayers);
            this.tabTop.Controls.Add(this.raftSurfaceLayers);
            this.tabTop.Controls.Add(this.labelRaftSurfaceMargin);
            this.tabTop.Controls.Add(this.raftSurfaceMargin);
            this.tabTop.Controls.Add(this.unitRaftSurfaceMargin);
            this.tabTop.Location = new System.Drawing.Point(8, 31);
            this.tabTop.Name = "tabTop";
            this.tabTop.Size = new System.Drawing.Size(522, 100);
            this.tabTop.TabIndex = 2;
            this.tabTop.Text = "顶层";
            // 
            // labelRaftSurfaceSpeed
            // 
            this.labelRaftSurfaceSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftSurfaceSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftSurfaceSpeed.Location = new System.Drawing.Point(4, 81);
            this.labelRaftSurfaceSpeed.Name = "labelRaftSurfaceSpeed";
            this.labelRaftSurfaceSpeed.Size = new System.Drawing.Size(81, 17);
            this.labelRaftSurfaceSpeed.TabIndex = 80;
            this.labelRaftSurfaceSpeed.Text = "速度";
            this.labelRaftSurfaceSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftSurfaceSpeed
            // 
            this.raftSurfaceSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftSurfaceSpeed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftSurfaceSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftSurfaceSpeed.BorderWidth = 1;
            this.raftSurfaceSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftSurfaceSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftSurfaceSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftSurfaceSpeed.IsBorder = true;
            this.raftSurfaceSpeed.IsComboBoxText = false;
            this.raftSurfaceSpeed.IsSuffix = false;
            this.raftSurfaceSpeed.Location = new System.Drawing.Point(86, 77);
            this.raftSurfaceSpeed.Max = 300D;
            this.raftSurfaceSpeed.Min = 0D;
            this.raftSurfaceSpeed.Multiline = true;
            this.raftSurfaceSpeed.Name = "raftSurfaceSpeed";
            this.raftSurfaceSpeed.Radius = 3;
            this.raftSurfaceSpeed.Size = new System.Drawing.Size(100, 24);
            this.raftSurfaceSpeed.SuffixStr = null;
            this.raftSurfaceSpeed.TabIndex = 79;
            this.raftSurfaceSpeed.Text = "0";
            this.raftSurfaceSpeed.TextDistanceLeft = 3;
            this.raftSurfaceSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftSurfaceSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftSurfaceSpeed.TextTag = null;
            this.raftSurfaceSpeed.ValueChangedCallback = null;
            this.raftSurfaceSpeed.WordWrap = false;
            // 
            // unitRaftSurfaceSpeed
            // 
            this.unitRaftSurfaceSpeed.AutoSize = true;
            this.unitRaftSurfaceSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftSurfaceSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftSurfaceSpeed.Location = new System.Drawing.Point(188, 81);
            this.unitRaftSurfaceSpeed.Name = "unitRaftSurfaceSpeed";
            this.unitRaftSurfaceSpeed.Size = new System.Drawing.Size(41, 17);
            this.unitRaftSurfaceSpeed.TabIndex = 81;
            this.unitRaftSurfaceSpeed.Text = "mm/s";
            // 
            // labelRaftSurfaceLineSpacing
            // 
            this.labelRaftSurfaceLineSpacing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftSurfaceLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftSurfaceLineSpacing.Location = new System.Drawing.Point(295, 47);
            this.labelRaftSurfaceLineSpacing.Name = "labelRaftSurfaceLineSpacing";
            this.labelRaftSurfaceLineSpacing.Size = new System.Drawing.Size(81, 17);
            this.labelRaftSurfaceLineSpacing.TabIndex = 77;
            this.labelRaftSurfaceLineSpacing.Text = "间距";
            this.labelRaftSurfaceLineSpacing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftSurfaceLineSpacing
            // 
            this.raftSurfaceLineSpacing.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftSurfaceLineSpacing.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftSurfaceLineSpacing.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftSurfaceLineSpacing.BorderWidth = 1;
            this.raftSurfaceLineSpacing.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftSurfaceLineSpacing.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftSurfaceLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftSurfaceLineSpacing.IsBorder = true;
            this.raftSurfaceLineSpacing.IsComboBoxText = false;
            this.raftSurfaceLineSpacing.IsSuffix = false;
            this.raftSurfaceLineSpacing.Location = new System.Drawing.Point(377, 43);
            this.raftSurfaceLineSpacing.Max = 100D;
            this.raftSurfaceLineSpacing.Min = 0D;
            this.raftSurfaceLineSpacing.Multiline = true;
            this.raftSurfaceLineSpacing.Name = "raftSurfaceLineSpacing";
            this.raftSurfaceLineSpacing.Radius = 3;
            this.raftSurfaceLineSpacing.Size = new System.Drawing.Size(100, 24);
            this.raftSurfaceLineSpacing.SuffixStr = null;
            this.raftSurfaceLineSpacing.TabIndex = 76;
        }
    }
}
