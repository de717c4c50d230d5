using FenteVo.GUI.Commons;
using FenteVo.Printer.Controls.NewDesign;
using FenteVo.Printer.Properties;
using OpenTK;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenteVo.Printer.Controls
{
    public partial class DetailSetting : MessageWinBase
    {
        /// <summary>
        /// Continues the designer layout for the raft, brim, adhesion and extra settings controls.
        /// The "&lt;50" text in label1 repeats brimLineCount's Max of 50, so change both together.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.raftSurfaceLineSpacing.Text = "0";
            this.raftSurfaceLineSpacing.TextDistanceLeft = 3;
            this.raftSurfaceLineSpacing.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftSurfaceLineSpacing.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftSurfaceLineSpacing.TextTag = null;
            this.raftSurfaceLineSpacing.ValueChangedCallback = null;
            this.raftSurfaceLineSpacing.WordWrap = false;
            // 
            // unitRaftSurfaceLineSpacing
            // 
            this.unitRaftSurfaceLineSpacing.AutoSize = true;
            this.unitRaftSurfaceLineSpacing.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftSurfaceLineSpacing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftSurfaceLineSpacing.Location = new System.Drawing.Point(479, 47);
            this.unitRaftSurfaceLineSpacing.Name = "unitRaftSurfaceLineSpacing";
            this.unitRaftSurfaceLineSpacing.Size = new System.Drawing.Size(30, 17);
            this.unitRaftSurfaceLineSpacing.TabIndex = 78;
            this.unitRaftSurfaceLineSpacing.Text = "mm";
            // 
            // labelRaftSurfaceLineWidth
            // 
            this.labelRaftSurfaceLineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftSurfaceLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftSurfaceLineWidth.Location = new System.Drawing.Point(4, 47);
            this.labelRaftSurfaceLineWidth.Name = "labelRaftSurfaceLineWidth";
            this.labelRaftSurfaceLineWidth.Size = new System.Drawing.Size(81, 17);
            this.labelRaftSurfaceLineWidth.TabIndex = 74;
            this.labelRaftSurfaceLineWidth.Text = "线宽";
            this.labelRaftSurfaceLineWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftSurfaceLineWidth
            // 
            this.raftSurfaceLineWidth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftSurfaceLineWidth.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftSurfaceLineWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftSurfaceLineWidth.BorderWidth = 1;
            this.raftSurfaceLineWidth.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftSurfaceLineWidth.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftSurfaceLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftSurfaceLineWidth.IsBorder = true;
            this.raftSurfaceLineWidth.IsComboBoxText = false;
            this.raftSurfaceLineWidth.IsSuffix = false;
            this.raftSurfaceLineWidth.Location = new System.Drawing.Point(86, 43);
            this.raftSurfaceLineWidth.Max = 3D;
            this.raftSurfaceLineWidth.Min = 0D;
            this.raftSurfaceLineWidth.Multiline = true;
            this.raftSurfaceLineWidth.Name = "raftSurfaceLineWidth";
            this.raftSurfaceLineWidth.Radius = 3;
            this.raftSurfaceLineWidth.Size = new System.Drawing.Size(100, 24);
            this.raftSurfaceLineWidth.SuffixStr = null;
            this.raftSurfaceLineWidth.TabIndex = 73;
            this.raftSurfaceLineWidth.Text = "0";
            this.raftSurfaceLineWidth.TextDistanceLeft = 3;
            this.raftSurfaceLineWidth.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftSurfaceLineWidth.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftSurfaceLineWidth.TextTag = null;
            this.raftSurfaceLineWidth.ValueChangedCallback = null;
            this.raftSurfaceLineWidth.WordWrap = false;
            // 
            // unitRaftSurfaceLineWidth
            // 
            this.unitRaftSurfaceLineWidth.AutoSize = true;
            this.unitRaftSurfaceLineWidth.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftSurfaceLineWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftSurfaceLineWidth.Location = new System.Drawing.Point(188, 47);
            this.unitRaftSurfaceLineWidth.Name = "unitRaftSurfaceLineWidth";
            this.unitRaftSurfaceLineWidth.Size = new System.Drawing.Size(30, 17);
            this.unitRaftSurfaceLineWidth.TabIndex = 75;
            this.unitRaftSurfaceLineWidth.Text = "mm";
            // 
            // labelRaftSurfaceThickness
            // 
            this.labelRaftSurfaceThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftSurfaceThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftSurfaceThickness.Location = new System.Drawing.Point(293, 13);
            this.labelRaftSurfaceThickness.Name = "labelRaftSurfaceThickness";
            this.labelRaftSurfaceThickness.Size = new System.Drawing.Size(81, 17);
            this.labelRaftSurfaceThickness.TabIndex = 71;
            this.labelRaftSurfaceThickness.Text = "层厚";
            this.labelRaftSurfaceThickness.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftSurfaceThickness
            // 
            this.raftSurfaceThickness.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftSurfaceThickness.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftSurfaceThickness.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftSurfaceThickness.BorderWidth = 1;
            this.raftSurfaceThickness.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftSurfaceThickness.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftSurfaceThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftSurfaceThickness.IsBorder = true;
            this.raftSurfaceThickness.IsComboBoxText = false;
            this.raftSurfaceThickness.IsSuffix = false;
            this.raftSurfaceThickness.Location = new System.Drawing.Point(375, 9);
            this.raftSurfaceThickness.Max = 1D;
            this.raftSurfaceThickness.Min = 0D;
            this.raftSurfaceThickness.Multiline = true;
            this.raftSurfaceThickness.Name = "raftSurfaceThickness";
            this.raftSurfaceThickness.Radius = 3;
            this.raftSurfaceThickness.Size = new System.Drawing.Size(100, 24);
            this.raftSurfaceThickness.SuffixStr = null;
            this.raftSurfaceThickness.TabIndex = 70;
            this.raftSurfaceThickness.Text = "0.00";
            this.raftSurfaceThickness.TextDistanceLeft = 3;
            this.raftSurfaceThickness.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftSurfaceThickness.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftSurfaceThickness.TextTag = null;
            this.raftSurfaceThickness.ValueChangedCallback = null;
            this.raftSurfaceThickness.WordWrap = false;
            // 
            // unitRaftSurfaceThickness
            // 
            this.unitRaftSurfaceThickness.AutoSize = true;
            this.unitRaftSurfaceThickness.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftSurfaceThickness.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftSurfaceThickness.Location = new System.Drawing.Point(477, 12);
            this.unitRaftSurfaceThickness.Name = "unitRaftSurfaceThickness";
            this.unitRaftSurfaceThickness.Size = new System.Drawing.Size(30, 17);
            this.unitRaftSurfaceThickness.TabIndex = 72;
            this.unitRaftSurfaceThickness.Text = "mm";
            // 
            // labelRaftSurfaceLayers
            // 
            this.labelRaftSurfaceLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftSurfaceLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftSurfaceLayers.Location = new System.Drawing.Point(14, 13);
            this.labelRaftSurfaceLayers.Name = "labelRaftSurfaceLayers";
            this.labelRaftSurfaceLayers.Size = new System.Drawing.Size(70, 17);
            this.labelRaftSurfaceLayers.TabIndex = 56;
            this.labelRaftSurfaceLayers.Text = "顶层层数";
            this.labelRaftSurfaceLayers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftSurfaceLayers
            // 
            this.raftSurfaceLayers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftSurfaceLayers.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftSurfaceLayers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftSurfaceLayers.BorderWidth = 1;
            this.raftSurfaceLayers.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftSurfaceLayers.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftSurfaceLayers.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftSurfaceLayers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftSurfaceLayers.IsBorder = true;
            this.raftSurfaceLayers.IsComboBoxText = false;
            this.raftSurfaceLayers.IsSuffix = false;
            this.raftSurfaceLayers.Location = new System.Drawing.Point(86, 9);
            this.raftSurfaceLayers.Max = 20D;
            this.raftSurfaceLayers.Min = 0D;
            this.raftSurfaceLayers.Multiline = true;
            this.raftSurfaceLayers.Name = "raftSurfaceLayers";
            this.raftSurfaceLayers.Radius = 3;
            this.raftSurfaceLayers.Size = new System.Drawing.Size(100, 24);
            this.raftSurfaceLayers.SuffixStr = null;
            this.raftSurfaceLayers.TabIndex = 55;
            this.raftSurfaceLayers.Text = "0";
            this.raftSurfaceLayers.TextDistanceLeft = 3;
            this.raftSurfaceLayers.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftSurfaceLayers.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.raftSurfaceLayers.TextTag = null;
            this.raftSurfaceLayers.ValueChangedCallback = null;
            this.raftSurfaceLayers.WordWrap = false;
            // 
            // labelRaftSurfaceMargin
            // 
            this.labelRaftSurfaceMargin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftSurfaceMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftSurfaceMargin.Location = new System.Drawing.Point(245, 81);
            this.labelRaftSurfaceMargin.Name = "labelRaftSurfaceMargin";
            this.labelRaftSurfaceMargin.Size = new System.Drawing.Size(131, 17);
            this.labelRaftSurfaceMargin.TabIndex = 50;
            this.labelRaftSurfaceMargin.Text = "扩展幅度";
            this.labelRaftSurfaceMargin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftSurfaceMargin
            // 
            this.raftSurfaceMargin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftSurfaceMargin.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftSurfaceMargin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftSurfaceMargin.BorderWidth = 1;
            this.raftSurfaceMargin.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftSurfaceMargin.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftSurfaceMargin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftSurfaceMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftSurfaceMargin.IsBorder = true;
            this.raftSurfaceMargin.IsComboBoxText = false;
            this.raftSurfaceMargin.IsSuffix = false;
            this.raftSurfaceMargin.Location = new System.Drawing.Point(377, 77);
            this.raftSurfaceMargin.Max = 20D;
            this.raftSurfaceMargin.Min = 0D;
            this.raftSurfaceMargin.Multiline = true;
            this.raftSurfaceMargin.Name = "raftSurfaceMargin";
            this.raftSurfaceMargin.Radius = 3;
            this.raftSurfaceMargin.Size = new System.Drawing.Size(100, 24);
            this.raftSurfaceMargin.SuffixStr = null;
            this.raftSurfaceMargin.TabIndex = 49;
            this.raftSurfaceMargin.Text = "0.00";
            this.raftSurfaceMargin.TextDistanceLeft = 3;
            this.raftSurfaceMargin.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftSurfaceMargin.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftSurfaceMargin.TextTag = null;
            this.raftSurfaceMargin.ValueChangedCallback = null;
            this.raftSurfaceMargin.WordWrap = false;
            // 
            // unitRaftSurfaceMargin
            // 
            this.unitRaftSurfaceMargin.AutoSize = true;
            this.unitRaftSurfaceMargin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftSurfaceMargin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftSurfaceMargin.Location = new System.Drawing.Point(479, 81);
            this.unitRaftSurfaceMargin.Name = "unitRaftSurfaceMargin";
            this.unitRaftSurfaceMargin.Size = new System.Drawing.Size(30, 17);
            this.unitRaftSurfaceMargin.TabIndex = 51;
            this.unitRaftSurfaceMargin.Text = "mm";
            // 
            // labelLayer0OverlapZ
            // 
            this.labelLayer0OverlapZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelLayer0OverlapZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelLayer0OverlapZ.Location = new System.Drawing.Point(268, 32);
            this.labelLayer0OverlapZ.Name = "labelLayer0OverlapZ";
            this.labelLayer0OverlapZ.Size = new System.Drawing.Size(131, 17);
            this.labelLayer0OverlapZ.TabIndex = 75;
            this.labelLayer0OverlapZ.Text = "模型首层重合量";
            this.labelLayer0OverlapZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupRaft
            // 
            this.groupRaft.AutoSize = true;
            this.groupRaft.BackColor = System.Drawing.Color.Transparent;
            this.groupRaft.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupRaft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.groupRaft.Location = new System.Drawing.Point(4, 2);
            this.groupRaft.Margin = new System.Windows.Forms.Padding(0);
            this.groupRaft.Name = "groupRaft";
            this.groupRaft.Size = new System.Drawing.Size(61, 19);
            this.groupRaft.TabIndex = 51;
            this.groupRaft.Text = "底座参数";
            this.groupRaft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unitRaftGap
            // 
            this.unitRaftGap.AutoSize = true;
            this.unitRaftGap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftGap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftGap.Location = new System.Drawing.Point(216, 28);
            this.unitRaftGap.Name = "unitRaftGap";
            this.unitRaftGap.Size = new System.Drawing.Size(30, 17);
            this.unitRaftGap.TabIndex = 48;
            this.unitRaftGap.Text = "mm";
            // 
            // labelRaftGap
            // 
            this.labelRaftGap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftGap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftGap.Location = new System.Drawing.Point(0, 28);
            this.labelRaftGap.Name = "labelRaftGap";
            this.labelRaftGap.Size = new System.Drawing.Size(107, 20);
            this.labelRaftGap.TabIndex = 47;
            this.labelRaftGap.Text = "悬空间隙";
            this.labelRaftGap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitLayer0OverlapZ
            // 
            this.unitLayer0OverlapZ.AutoSize = true;
            this.unitLayer0OverlapZ.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitLayer0OverlapZ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitLayer0OverlapZ.Location = new System.Drawing.Point(502, 32);
            this.unitLayer0OverlapZ.Name = "unitLayer0OverlapZ";
            this.unitLayer0OverlapZ.Size = new System.Drawing.Size(30, 17);
            this.unitLayer0OverlapZ.TabIndex = 57;
            this.unitLayer0OverlapZ.Text = "mm";
            // 
            // labelRaftChunkSize
            // 
            this.labelRaftChunkSize.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftChunkSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftChunkSize.Location = new System.Drawing.Point(1, 57);
            this.labelRaftChunkSize.Name = "labelRaftChunkSize";
            this.labelRaftChunkSize.Size = new System.Drawing.Size(106, 24);
            this.labelRaftChunkSize.TabIndex = 75;
            this.labelRaftChunkSize.Text = "底座分块长度";
            this.labelRaftChunkSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftChunkSize
            // 
            this.raftChunkSize.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftChunkSize.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftChunkSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftChunkSize.BorderWidth = 1;
            this.raftChunkSize.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftChunkSize.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftChunkSize.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftChunkSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftChunkSize.IsBorder = true;
            this.raftChunkSize.IsComboBoxText = false;
            this.raftChunkSize.IsSuffix = false;
            this.raftChunkSize.Location = new System.Drawing.Point(109, 58);
            this.raftChunkSize.Max = 300D;
            this.raftChunkSize.Min = 0D;
            this.raftChunkSize.Multiline = true;
            this.raftChunkSize.Name = "raftChunkSize";
            this.raftChunkSize.Radius = 3;
            this.raftChunkSize.Size = new System.Drawing.Size(100, 24);
            this.raftChunkSize.SuffixStr = null;
            this.raftChunkSize.TabIndex = 74;
            this.raftChunkSize.Text = "0";
            this.raftChunkSize.TextDistanceLeft = 3;
            this.raftChunkSize.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftChunkSize.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftChunkSize.TextTag = null;
            this.raftChunkSize.ValueChangedCallback = null;
            this.raftChunkSize.WordWrap = false;
            // 
            // unitRaftChunkSize
            // 
            this.unitRaftChunkSize.AutoSize = true;
            this.unitRaftChunkSize.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftChunkSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftChunkSize.Location = new System.Drawing.Point(216, 61);
            this.unitRaftChunkSize.Name = "unitRaftChunkSize";
            this.unitRaftChunkSize.Size = new System.Drawing.Size(30, 17);
            this.unitRaftChunkSize.TabIndex = 57;
            this.unitRaftChunkSize.Text = "mm";
            // 
            // labelRaftChunkGap
            // 
            this.labelRaftChunkGap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRaftChunkGap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRaftChunkGap.Location = new System.Drawing.Point(268, 65);
            this.labelRaftChunkGap.Name = "labelRaftChunkGap";
            this.labelRaftChunkGap.Size = new System.Drawing.Size(131, 17);
            this.labelRaftChunkGap.TabIndex = 75;
            this.labelRaftChunkGap.Text = "底座分块间隙";
            this.labelRaftChunkGap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // raftChunkGap
            // 
            this.raftChunkGap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.raftChunkGap.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.raftChunkGap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.raftChunkGap.BorderWidth = 1;
            this.raftChunkGap.DisEnabledColor = System.Drawing.Color.Empty;
            this.raftChunkGap.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.raftChunkGap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.raftChunkGap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.raftChunkGap.IsBorder = true;
            this.raftChunkGap.IsComboBoxText = false;
            this.raftChunkGap.IsSuffix = false;
            this.raftChunkGap.Location = new System.Drawing.Point(400, 61);
            this.raftChunkGap.Max = 10D;
            this.raftChunkGap.Min = 0D;
            this.raftChunkGap.Multiline = true;
            this.raftChunkGap.Name = "raftChunkGap";
            this.raftChunkGap.Radius = 3;
            this.raftChunkGap.Size = new System.Drawing.Size(100, 24);
            this.raftChunkGap.SuffixStr = null;
            this.raftChunkGap.TabIndex = 74;
            this.raftChunkGap.Text = "0";
            this.raftChunkGap.TextDistanceLeft = 3;
            this.raftChunkGap.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.raftChunkGap.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.raftChunkGap.TextTag = null;
            this.raftChunkGap.ValueChangedCallback = null;
            this.raftChunkGap.WordWrap = false;
            // 
            // unitRaftChunkGap
            // 
            this.unitRaftChunkGap.AutoSize = true;
            this.unitRaftChunkGap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRaftChunkGap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRaftChunkGap.Location = new System.Drawing.Point(502, 65);
            this.unitRaftChunkGap.Name = "unitRaftChunkGap";
            this.unitRaftChunkGap.Size = new System.Drawing.Size(30, 17);
            this.unitRaftChunkGap.TabIndex = 57;
            this.unitRaftChunkGap.Text = "mm";
            // 
            // groupBrimBox
            // 
            this.groupBrimBox.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.groupBrimBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBrimBox.Border_Radius = 4;
            this.groupBrimBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.groupBrimBox.Bottom_Left_Radius = 5;
            this.groupBrimBox.Bottom_Right_Radius = 5;
            this.groupBrimBox.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.groupBrimBox.Controls.Add(this.brimLineCount);
            this.groupBrimBox.Controls.Add(this.groupBrim);
            this.groupBrimBox.Controls.Add(this.brimSmartOrdering);
            this.groupBrimBox.Controls.Add(this.labelBrimLineCount);
            this.groupBrimBox.Controls.Add(this.label1);
            this.groupBrimBox.Controls.Add(this.labelBrimGap);
            this.groupBrimBox.Controls.Add(this.brimGap);
            this.groupBrimBox.Controls.Add(this.unitBrimGap);
            this.groupBrimBox.Controls.Add(this.labelSkirtBrimSpeed);
            this.groupBrimBox.Controls.Add(this.skirtBrimSpeed);
            this.groupBrimBox.Controls.Add(this.unitSkirtBrimSpeed);
            this.groupBrimBox.Controls.Add(this.brimLocation);
            this.groupBrimBox.Controls.Add(this.labelBrimLocation);
            this.groupBrimBox.IsBorder = true;
            this.groupBrimBox.IsCling = false;
            this.groupBrimBox.Location = new System.Drawing.Point(24, 61);
            this.groupBrimBox.Margin = new System.Windows.Forms.Padding(0);
            this.groupBrimBox.MatrixRound = 20;
            this.groupBrimBox.Name = "groupBrimBox";
            this.groupBrimBox.ShadowWidth = 0;
            this.groupBrimBox.Size = new System.Drawing.Size(569, 100);
            this.groupBrimBox.TabIndex = 71;
            this.groupBrimBox.Top_Left_Radius = 5;
            this.groupBrimBox.Top_Right_Radius = 5;
            // 
            // brimLineCount
            // 
            this.brimLineCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.brimLineCount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.brimLineCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.brimLineCount.BorderWidth = 1;
            this.brimLineCount.DisEnabledColor = System.Drawing.Color.Empty;
            this.brimLineCount.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.brimLineCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.brimLineCount.IsBorder = true;
            this.brimLineCount.IsComboBoxText = false;
            this.brimLineCount.IsSuffix = false;
            this.brimLineCount.Location = new System.Drawing.Point(114, 35);
            this.brimLineCount.Max = 50D;
            this.brimLineCount.Min = 1D;
            this.brimLineCount.Multiline = true;
            this.brimLineCount.Name = "brimLineCount";
            this.brimLineCount.Radius = 3;
            this.brimLineCount.Size = new System.Drawing.Size(100, 24);
            this.brimLineCount.SuffixStr = null;
            this.brimLineCount.TabIndex = 49;
            this.brimLineCount.Text = "0";
            this.brimLineCount.TextDistanceLeft = 3;
            this.brimLineCount.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.brimLineCount.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.brimLineCount.TextTag = null;
            this.brimLineCount.ValueChangedCallback = null;
            this.brimLineCount.WordWrap = false;
            // 
            // groupBrim
            // 
            this.groupBrim.AutoSize = true;
            this.groupBrim.BackColor = System.Drawing.Color.Transparent;
            this.groupBrim.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupBrim.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.groupBrim.Location = new System.Drawing.Point(4, 2);
            this.groupBrim.Margin = new System.Windows.Forms.Padding(0);
            this.groupBrim.Name = "groupBrim";
            this.groupBrim.Size = new System.Drawing.Size(61, 19);
            this.groupBrim.TabIndex = 51;
            this.groupBrim.Text = "边缘参数";
            this.groupBrim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // brimSmartOrdering
            // 
            this.brimSmartOrdering.AutoSize = true;
            this.brimSmartOrdering.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.brimSmartOrdering.Location = new System.Drawing.Point(371, 8);
            this.brimSmartOrdering.Name = "brimSmartOrdering";
            this.brimSmartOrdering.Size = new System.Drawing.Size(88, 27);
            this.brimSmartOrdering.TabIndex = 69;
            this.brimSmartOrdering.Text = "智能边缘";
            this.brimSmartOrdering.UseVisualStyleBackColor = true;
            // 
            // labelBrimLineCount
            // 
            this.labelBrimLineCount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelBrimLineCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelBrimLineCount.Location = new System.Drawing.Point(14, 41);
            this.labelBrimLineCount.Name = "labelBrimLineCount";
            this.labelBrimLineCount.Size = new System.Drawing.Size(97, 17);
            this.labelBrimLineCount.TabIndex = 50;
            this.labelBrimLineCount.Text = "走线圈数";
            this.labelBrimLineCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label1.Location = new System.Drawing.Point(218, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 17);
            this.label1.TabIndex = 56;
            this.label1.Text = "<50";
            // 
            // labelBrimGap
            // 
            this.labelBrimGap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelBrimGap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelBrimGap.Location = new System.Drawing.Point(300, 41);
            this.labelBrimGap.Name = "labelBrimGap";
            this.labelBrimGap.Size = new System.Drawing.Size(97, 17);
            this.labelBrimGap.TabIndex = 47;
            this.labelBrimGap.Text = "边缘间隙";
            this.labelBrimGap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // brimGap
            // 
            this.brimGap.BackColor = System.Drawing.Color.WhiteSmoke;
            this.brimGap.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.brimGap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.brimGap.BorderWidth = 1;
            this.brimGap.DisEnabledColor = System.Drawing.Color.Empty;
            this.brimGap.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.brimGap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.brimGap.IsBorder = true;
            this.brimGap.IsComboBoxText = false;
            this.brimGap.IsSuffix = false;
            this.brimGap.Location = new System.Drawing.Point(398, 35);
            this.brimGap.Max = 10D;
            this.brimGap.Min = 0D;
            this.brimGap.Multiline = true;
            this.brimGap.Name = "brimGap";
            this.brimGap.Radius = 3;
            this.brimGap.Size = new System.Drawing.Size(100, 24);
            this.brimGap.SuffixStr = null;
            this.brimGap.TabIndex = 46;
            this.brimGap.Text = "0";
            this.brimGap.TextDistanceLeft = 3;
            this.brimGap.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.brimGap.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.brimGap.TextTag = null;
            this.brimGap.ValueChangedCallback = null;
            this.brimGap.WordWrap = false;
            // 
            // unitBrimGap
            // 
            this.unitBrimGap.AutoSize = true;
            this.unitBrimGap.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitBrimGap.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitBrimGap.Location = new System.Drawing.Point(503, 40);
            this.unitBrimGap.Name = "unitBrimGap";
            this.unitBrimGap.Size = new System.Drawing.Size(30, 17);
            this.unitBrimGap.TabIndex = 48;
            this.unitBrimGap.Text = "mm";
            // 
            // labelSkirtBrimSpeed
            // 
            this.labelSkirtBrimSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelSkirtBrimSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelSkirtBrimSpeed.Location = new System.Drawing.Point(24, 68);
            this.labelSkirtBrimSpeed.Name = "labelSkirtBrimSpeed";
            this.labelSkirtBrimSpeed.Size = new System.Drawing.Size(87, 17);
            this.labelSkirtBrimSpeed.TabIndex = 57;
            this.labelSkirtBrimSpeed.Text = "边缘打印速度";
            this.labelSkirtBrimSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // skirtBrimSpeed
            // 
            this.skirtBrimSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.skirtBrimSpeed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.skirtBrimSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skirtBrimSpeed.BorderWidth = 1;
            this.skirtBrimSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            this.skirtBrimSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.skirtBrimSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.skirtBrimSpeed.IsBorder = true;
            this.skirtBrimSpeed.IsComboBoxText = false;
            this.skirtBrimSpeed.IsSuffix = false;
            this.skirtBrimSpeed.Location = new System.Drawing.Point(114, 66);
            this.skirtBrimSpeed.Max = 300D;
            this.skirtBrimSpeed.Min = 0D;
            this.skirtBrimSpeed.Multiline = true;
            this.skirtBrimSpeed.Name = "skirtBrimSpeed";
            this.skirtBrimSpeed.Radius = 3;
            this.skirtBrimSpeed.Size = new System.Drawing.Size(100, 24);
            this.skirtBrimSpeed.SuffixStr = null;
            this.skirtBrimSpeed.TabIndex = 56;
            this.skirtBrimSpeed.Text = "0.00";
            this.skirtBrimSpeed.TextDistanceLeft = 3;
            this.skirtBrimSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.skirtBrimSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.skirtBrimSpeed.TextTag = null;
            this.skirtBrimSpeed.ValueChangedCallback = null;
            this.skirtBrimSpeed.WordWrap = false;
            // 
            // unitSkirtBrimSpeed
            // 
            this.unitSkirtBrimSpeed.AutoSize = true;
            this.unitSkirtBrimSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitSkirtBrimSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitSkirtBrimSpeed.Location = new System.Drawing.Point(218, 67);
            this.unitSkirtBrimSpeed.Name = "unitSkirtBrimSpeed";
            this.unitSkirtBrimSpeed.Size = new System.Drawing.Size(41, 17);
            this.unitSkirtBrimSpeed.TabIndex = 58;
            this.unitSkirtBrimSpeed.Text = "mm/s";
            this.unitSkirtBrimSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // brimLocation
            // 
            this.brimLocation.BackColor = System.Drawing.Color.White;
            this.brimLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.brimLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.brimLocation.FormattingEnabled = true;
            this.brimLocation.Location = new System.Drawing.Point(398, 64);
            this.brimLocation.Margin = new System.Windows.Forms.Padding(0);
            this.brimLocation.Name = "brimLocation";
            this.brimLocation.Size = new System.Drawing.Size(100, 25);
            this.brimLocation.TabIndex = 69;
            // 
            // labelBrimLocation
            // 
            this.labelBrimLocation.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelBrimLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelBrimLocation.Location = new System.Drawing.Point(310, 68);
            this.labelBrimLocation.Name = "labelBrimLocation";
            this.labelBrimLocation.Size = new System.Drawing.Size(81, 17);
            this.labelBrimLocation.TabIndex = 68;
            this.labelBrimLocation.Text = "选用喷嘴";
            this.labelBrimLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // adhesionType
            // 
            this.adhesionType.BackColor = System.Drawing.Color.White;
            this.adhesionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.adhesionType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.adhesionType.FormattingEnabled = true;
            this.adhesionType.Location = new System.Drawing.Point(93, 19);
            this.adhesionType.Margin = new System.Windows.Forms.Padding(0);
            this.adhesionType.Name = "adhesionType";
            this.adhesionType.Size = new System.Drawing.Size(100, 25);
            this.adhesionType.TabIndex = 67;
            this.adhesionType.SelectedValueChanged += new System.EventHandler(this.adhesion_Changed);
            // 
            // labelAdhesionType
            // 
            this.labelAdhesionType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelAdhesionType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelAdhesionType.Location = new System.Drawing.Point(3, 23);
            this.labelAdhesionType.Name = "labelAdhesionType";
            this.labelAdhesionType.Size = new System.Drawing.Size(81, 17);
            this.labelAdhesionType.TabIndex = 66;
            this.labelAdhesionType.Text = "底板类型";
            this.labelAdhesionType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage6.Controls.Add(this.groupOuterWall);
            this.tabPage6.Controls.Add(this.groupLayer0Box);
            this.tabPage6.Controls.Add(this.groupSmallFeatureBox);
            this.tabPage6.Controls.Add(this.groupTimeLapseBox);
            this.tabPage6.Location = new System.Drawing.Point(8, 28);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(614, 414);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Text = "其他设置1";
            // 
            // groupOuterWall
            // 
            this.groupOuterWall.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.groupOuterWall.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupOuterWall.Border_Radius = 4;
            this.groupOuterWall.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.groupOuterWall.Bottom_Left_Radius = 5;
            this.groupOuterWall.Bottom_Right_Radius = 5;
            this.groupOuterWall.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.groupOuterWall.Controls.Add(this.startAcceleration0);
            this.groupOuterWall.Controls.Add(this.endDeceleration0);
            this.groupOuterWall.Controls.Add(this.startSpeedRatio0);
            this.groupOuterWall.Controls.Add(this.endSpeedRatio0);
            this.groupOuterWall.Controls.Add(this.labelOuterWallParam);
            this.groupOuterWall.Controls.Add(this.labelStartAcceleration0);
            this.groupOuterWall.Controls.Add(this.unitStartAcceleration0);
            this.groupOuterWall.Controls.Add(this.labelEndDeceleration0);
            this.groupOuterWall.Controls.Add(this.unitEndDeceleration0);
            this.groupOuterWall.Controls.Add(this.labelStartSpeedRatio0);
            this.groupOuterWall.Controls.Add(this.labelEndSpeedRatio0);
            this.groupOuterWall.IsBorder = true;
            this.groupOuterWall.IsCling = false;
            this.groupOuterWall.Location = new System.Drawing.Point(16, 16);
            this.groupOuterWall.Margin = new System.Windows.Forms.Padding(0);
            this.groupOuterWall.MatrixRound = 20;
            this.groupOuterWall.Name = "groupOuterWall";
            this.groupOuterWall.ShadowWidth = 0;
            this.groupOuterWall.Size = new System.Drawing.Size(588, 96);
            this.groupOuterWall.TabIndex = 78;
            this.groupOuterWall.Top_Left_Radius = 5;
            this.groupOuterWall.Top_Right_Radius = 5;
            // 
            // startAcceleration0
            // 
            this.startAcceleration0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.startAcceleration0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.startAcceleration0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.startAcceleration0.BorderWidth = 1;
            this.startAcceleration0.DisEnabledColor = System.Drawing.Color.Empty;
            this.startAcceleration0.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.startAcceleration0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.startAcceleration0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.startAcceleration0.IsBorder = true;
            this.startAcceleration0.IsComboBoxText = false;
            this.startAcceleration0.IsSuffix = false;
            this.startAcceleration0.Location = new System.Drawing.Point(412, 24);
            this.startAcceleration0.Max = 99999D;
            this.startAcceleration0.Min = 0.01D;
            this.startAcceleration0.Multiline = true;
            this.startAcceleration0.Name = "startAcceleration0";
            this.startAcceleration0.Radius = 3;
            this.startAcceleration0.Size = new System.Drawing.Size(80, 24);
            this.startAcceleration0.SuffixStr = null;
            this.startAcceleration0.TabIndex = 56;
            this.startAcceleration0.Text = "0";
            this.startAcceleration0.TextDistanceLeft = 3;
            this.startAcceleration0.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.startAcceleration0.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.startAcceleration0.TextTag = null;
            this.startAcceleration0.ValueChangedCallback = null;
            this.startAcceleration0.WordWrap = false;
            // 
            // endDeceleration0
            // 
            this.endDeceleration0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.endDeceleration0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.endDeceleration0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.endDeceleration0.BorderWidth = 1;
            this.endDeceleration0.DisEnabledColor = System.Drawing.Color.Empty;
            this.endDeceleration0.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.endDeceleration0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.endDeceleration0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.endDeceleration0.IsBorder = true;
            this.endDeceleration0.IsComboBoxText = false;
            this.endDeceleration0.IsSuffix = false;
            this.endDeceleration0.Location = new System.Drawing.Point(412, 58);
            this.endDeceleration0.Max = 99999D;
            this.endDeceleration0.Min = 0.01D;
            this.endDeceleration0.Multiline = true;
            this.endDeceleration0.Name = "endDeceleration0";
            this.endDeceleration0.Radius = 3;
            this.endDeceleration0.Size = new System.Drawing.Size(80, 24);
            this.endDeceleration0.SuffixStr = null;
            this.endDeceleration0.TabIndex = 47;
            this.endDeceleration0.Text = "0";
            this.endDeceleration0.TextDistanceLeft = 3;
            this.endDeceleration0.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.endDeceleration0.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.endDeceleration0.TextTag = null;
            this.endDeceleration0.ValueChangedCallback = null;
            this.endDeceleration0.WordWrap = false;
            // 
            // startSpeedRatio0
            // 
            this.startSpeedRatio0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.startSpeedRatio0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.startSpeedRatio0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.startSpeedRatio0.BorderWidth = 1;
            this.startSpeedRatio0.DisEnabledColor = System.Drawing.Color.Empty;
            this.startSpeedRatio0.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.startSpeedRatio0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.startSpeedRatio0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.startSpeedRatio0.IsBorder = true;
            this.startSpeedRatio0.IsComboBoxText = false;
            this.startSpeedRatio0.IsSuffix = false;
            this.startSpeedRatio0.Location = new System.Drawing.Point(130, 24);
            this.startSpeedRatio0.Max = 100D;
            this.startSpeedRatio0.Min = 0D;
            this.startSpeedRatio0.Multiline = true;
            this.startSpeedRatio0.Name = "startSpeedRatio0";
            this.startSpeedRatio0.Radius = 3;
            this.startSpeedRatio0.Size = new System.Drawing.Size(80, 24);
            this.startSpeedRatio0.SuffixStr = null;
            this.startSpeedRatio0.TabIndex = 56;
            this.startSpeedRatio0.Text = "0";
            this.startSpeedRatio0.TextDistanceLeft = 3;
            this.startSpeedRatio0.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.startSpeedRatio0.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.startSpeedRatio0.TextTag = null;
            this.startSpeedRatio0.ValueChangedCallback = null;
            this.startSpeedRatio0.WordWrap = false;
            // 
            // endSpeedRatio0
            // 
            this.endSpeedRatio0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.endSpeedRatio0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.endSpeedRatio0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.endSpeedRatio0.BorderWidth = 1;
            this.endSpeedRatio0.DisEnabledColor = System.Drawing.Color.Empty;
            this.endSpeedRatio0.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.endSpeedRatio0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.endSpeedRatio0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.endSpeedRatio0.IsBorder = true;
            this.endSpeedRatio0.IsComboBoxText = false;
            this.endSpeedRatio0.IsSuffix = false;
            this.endSpeedRatio0.Location = new System.Drawing.Point(130, 58);
            this.endSpeedRatio0.Max = 100D;
            this.endSpeedRatio0.Min = 0D;
            this.endSpeedRatio0.Multiline = true;
            this.endSpeedRatio0.Name = "endSpeedRatio0";
            this.endSpeedRatio0.Radius = 3;
            this.endSpeedRatio0.Size = new System.Drawing.Size(80, 24);
            this.endSpeedRatio0.SuffixStr = null;
            this.endSpeedRatio0.TabIndex = 56;
            this.endSpeedRatio0.Text = "0";
            this.endSpeedRatio0.TextDistanceLeft = 3;
            this.endSpeedRatio0.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.endSpeedRatio0.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.endSpeedRatio0.TextTag = null;
            this.endSpeedRatio0.ValueChangedCallback = null;
            this.endSpeedRatio0.WordWrap = false;
            // 
            // labelOuterWallParam
            // 
            this.labelOuterWallParam.AutoSize = true;
            this.labelOuterWallParam.BackColor = System.Drawing.Color.Transparent;
            this.labelOuterWallParam.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelOuterWallParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelOuterWallParam.Location = new System.Drawing.Point(4, 2);
            this.labelOuterWallParam.Margin = new System.Windows.Forms.Padding(0);
            this.labelOuterWallParam.Name = "labelOuterWallParam";
            this.labelOuterWallParam.Size = new System.Drawing.Size(87, 19);
            this.labelOuterWallParam.TabIndex = 51;
            this.labelOuterWallParam.Text = "外壁参数";
            this.labelOuterWallParam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStartAcceleration0
            // 
            this.labelStartAcceleration0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelStartAcceleration0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelStartAcceleration0.Location = new System.Drawing.Point(261, 28);
            this.labelStartAcceleration0.Name = "labelStartAcceleration0";
            this.labelStartAcceleration0.Size = new System.Drawing.Size(142, 20);
            this.labelStartAcceleration0.TabIndex = 57;
            this.labelStartAcceleration0.Text = "StartAcceleration";
            this.labelStartAcceleration0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitStartAcceleration0
            // 
            this.unitStartAcceleration0.AutoSize = true;
            this.unitStartAcceleration0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitStartAcceleration0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitStartAcceleration0.Location = new System.Drawing.Point(497, 28);
            this.unitStartAcceleration0.Name = "unitStartAcceleration0";
            this.unitStartAcceleration0.Size = new System.Drawing.Size(73, 17);
            this.unitStartAcceleration0.TabIndex = 58;
            this.unitStartAcceleration0.Text = "mm/s^2";
            // 
            // labelEndDeceleration0
            // 
            this.labelEndDeceleration0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEndDeceleration0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelEndDeceleration0.Location = new System.Drawing.Point(261, 62);
            this.labelEndDeceleration0.Name = "labelEndDeceleration0";
            this.labelEndDeceleration0.Size = new System.Drawing.Size(142, 17);
            this.labelEndDeceleration0.TabIndex = 48;
            this.labelEndDeceleration0.Text = "EndDeceleration0";
            this.labelEndDeceleration0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitEndDeceleration0
            // 
            this.unitEndDeceleration0.AutoSize = true;
            this.unitEndDeceleration0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitEndDeceleration0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitEndDeceleration0.Location = new System.Drawing.Point(496, 62);
            this.unitEndDeceleration0.Name = "unitEndDeceleration0";
            this.unitEndDeceleration0.Size = new System.Drawing.Size(73, 17);
            this.unitEndDeceleration0.TabIndex = 49;
            this.unitEndDeceleration0.Text = "mm/s^2";
            // 
            // labelStartSpeedRatio0
            // 
            this.labelStartSpeedRatio0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelStartSpeedRatio0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelStartSpeedRatio0.Location = new System.Drawing.Point(8, 28);
            this.labelStartSpeedRatio0.Name = "labelStartSpeedRatio0";
            this.labelStartSpeedRatio0.Size = new System.Drawing.Size(120, 20);
            this.labelStartSpeedRatio0.TabIndex = 57;
            this.labelStartSpeedRatio0.Text = "StartSpeedRatio0";
            this.labelStartSpeedRatio0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEndSpeedRatio0
            // 
            this.labelEndSpeedRatio0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelEndSpeedRatio0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelEndSpeedRatio0.Location = new System.Drawing.Point(8, 62);
            this.labelEndSpeedRatio0.Name = "labelEndSpeedRatio0";
            this.labelEndSpeedRatio0.Size = new System.Drawing.Size(120, 20);
            this.labelEndSpeedRatio0.TabIndex = 57;
            this.labelEndSpeedRatio0.Text = "Step Size";
            this.labelEndSpeedRatio0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupLayer0Box
            // 
            this.groupLayer0Box.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.groupLayer0Box.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupLayer0Box.Border_Radius = 4;
            this.groupLayer0Box.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.groupLayer0Box.Bottom_Left_Radius = 5;
            this.groupLayer0Box.Bottom_Right_Radius = 5;
            this.groupLayer0Box.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.groupLayer0Box.Controls.Add(this.lineWidthLayer0);
            this.groupLayer0Box.Controls.Add(this.flowLayer0);
            this.groupLayer0Box.Controls.Add(this.temperatureDiffLayer0);
            this.groupLayer0Box.Controls.Add(this.groupLayer0);
            this.groupLayer0Box.Controls.Add(this.labelFlowLayer0);
            this.groupLayer0Box.Controls.Add(this.unitLineWidthLayer0);
            this.groupLayer0Box.Controls.Add(this.labelLineWidthLayer0);
            this.groupLayer0Box.Controls.Add(this.unitFlowLayer0);
            this.groupLayer0Box.Controls.Add(this.unitTemperatureDiffLayer0);
            this.groupLayer0Box.Controls.Add(this.labelTemperatureDiffLayer0);
            this.groupLayer0Box.IsBorder = true;
            this.groupLayer0Box.IsCling = false;
            this.groupLayer0Box.Location = new System.Drawing.Point(16, 215);
            this.groupLayer0Box.Margin = new System.Windows.Forms.Padding(0);
            this.groupLayer0Box.MatrixRound = 20;
            this.groupLayer0Box.Name = "groupLayer0Box";
            this.groupLayer0Box.ShadowWidth = 0;
            this.groupLayer0Box.Size = new System.Drawing.Size(588, 72);
            this.groupLayer0Box.TabIndex = 80;
            this.groupLayer0Box.Top_Left_Radius = 5;
            this.groupLayer0Box.Top_Right_Radius = 5;
            // 
            // lineWidthLayer0
            // 
            this.lineWidthLayer0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lineWidthLayer0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lineWidthLayer0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lineWidthLayer0.BorderWidth = 1;
            this.lineWidthLayer0.DisEnabledColor = System.Drawing.Color.Empty;
            this.lineWidthLayer0.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.lineWidthLayer0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lineWidthLayer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lineWidthLayer0.IsBorder = true;
            this.lineWidthLayer0.IsComboBoxText = false;
            this.lineWidthLayer0.IsSuffix = false;
            this.lineWidthLayer0.Location = new System.Drawing.Point(86, 29);
            this.lineWidthLayer0.Max = 150D;
            this.lineWidthLayer0.Min = 0D;
            this.lineWidthLayer0.Multiline = true;
            this.lineWidthLayer0.Name = "lineWidthLayer0";
            this.lineWidthLayer0.Radius = 3;
            this.lineWidthLayer0.Size = new System.Drawing.Size(76, 24);
            this.lineWidthLayer0.SuffixStr = null;
            this.lineWidthLayer0.TabIndex = 76;
            this.lineWidthLayer0.Text = "0";
            this.lineWidthLayer0.TextDistanceLeft = 3;
            this.lineWidthLayer0.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lineWidthLayer0.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.lineWidthLayer0.TextTag = null;
            this.lineWidthLayer0.ValueChangedCallback = null;
            this.lineWidthLayer0.WordWrap = false;
            // 
            // flowLayer0
            // 
            this.flowLayer0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayer0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.flowLayer0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.flowLayer0.BorderWidth = 1;
            this.flowLayer0.DisEnabledColor = System.Drawing.Color.Empty;
            this.flowLayer0.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.flowLayer0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.flowLayer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.flowLayer0.IsBorder = true;
            this.flowLayer0.IsComboBoxText = false;
            this.flowLayer0.IsSuffix = false;
            this.flowLayer0.Location = new System.Drawing.Point(274, 29);
            this.flowLayer0.Max = 150D;
            this.flowLayer0.Min = 0D;
            this.flowLayer0.Multiline = true;
            this.flowLayer0.Name = "flowLayer0";
            this.flowLayer0.Radius = 3;
            this.flowLayer0.Size = new System.Drawing.Size(76, 24);
            this.flowLayer0.SuffixStr = null;
            this.flowLayer0.TabIndex = 72;
            this.flowLayer0.Text = "0";
            this.flowLayer0.TextDistanceLeft = 3;
            this.flowLayer0.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayer0.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.flowLayer0.TextTag = null;
            this.flowLayer0.ValueChangedCallback = null;
            this.flowLayer0.WordWrap = false;
            // 
            // temperatureDiffLayer0
            // 
            this.temperatureDiffLayer0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.temperatureDiffLayer0.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.temperatureDiffLayer0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.temperatureDiffLayer0.BorderWidth = 1;
            this.temperatureDiffLayer0.DisEnabledColor = System.Drawing.Color.Empty;
            this.temperatureDiffLayer0.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.temperatureDiffLayer0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.temperatureDiffLayer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.temperatureDiffLayer0.IsBorder = true;
            this.temperatureDiffLayer0.IsComboBoxText = false;
            this.temperatureDiffLayer0.IsSuffix = false;
            this.temperatureDiffLayer0.Location = new System.Drawing.Point(462, 29);
            this.temperatureDiffLayer0.Max = 100D;
            this.temperatureDiffLayer0.Min = 0D;
            this.temperatureDiffLayer0.Multiline = true;
            this.temperatureDiffLayer0.Name = "temperatureDiffLayer0";
            this.temperatureDiffLayer0.Radius = 3;
            this.temperatureDiffLayer0.Size = new System.Drawing.Size(76, 24);
            this.temperatureDiffLayer0.SuffixStr = null;
            this.temperatureDiffLayer0.TabIndex = 56;
            this.temperatureDiffLayer0.Text = "0";
            this.temperatureDiffLayer0.TextDistanceLeft = 3;
            this.temperatureDiffLayer0.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.temperatureDiffLayer0.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.temperatureDiffLayer0.TextTag = null;
            this.temperatureDiffLayer0.ValueChangedCallback = null;
            this.temperatureDiffLayer0.WordWrap = false;
            // 
            // groupLayer0
            // 
            this.groupLayer0.AutoSize = true;
            this.groupLayer0.BackColor = System.Drawing.Color.Transparent;
            this.groupLayer0.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupLayer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.groupLayer0.Location = new System.Drawing.Point(4, 2);
            this.groupLayer0.Margin = new System.Windows.Forms.Padding(0);
            this.groupLayer0.Name = "groupLayer0";
            this.groupLayer0.Size = new System.Drawing.Size(61, 19);
            this.groupLayer0.TabIndex = 51;
            this.groupLayer0.Text = "首层参数";
            this.groupLayer0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFlowLayer0
            // 
            this.labelFlowLayer0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelFlowLayer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelFlowLayer0.Location = new System.Drawing.Point(189, 33);
            this.labelFlowLayer0.Name = "labelFlowLayer0";
            this.labelFlowLayer0.Size = new System.Drawing.Size(82, 17);
            this.labelFlowLayer0.TabIndex = 73;
            this.labelFlowLayer0.Text = "出丝量";
            this.labelFlowLayer0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitLineWidthLayer0
            // 
            this.unitLineWidthLayer0.AutoSize = true;
            this.unitLineWidthLayer0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitLineWidthLayer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitLineWidthLayer0.Location = new System.Drawing.Point(164, 33);
            this.unitLineWidthLayer0.Name = "unitLineWidthLayer0";
            this.unitLineWidthLayer0.Size = new System.Drawing.Size(19, 17);
            this.unitLineWidthLayer0.TabIndex = 78;
            this.unitLineWidthLayer0.Text = "%";
            // 
            // labelLineWidthLayer0
            // 
            this.labelLineWidthLayer0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelLineWidthLayer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelLineWidthLayer0.Location = new System.Drawing.Point(8, 33);
            this.labelLineWidthLayer0.Name = "labelLineWidthLayer0";
            this.labelLineWidthLayer0.Size = new System.Drawing.Size(76, 17);
            this.labelLineWidthLayer0.TabIndex = 77;
            this.labelLineWidthLayer0.Text = "线宽";
            this.labelLineWidthLayer0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitFlowLayer0
            // 
            this.unitFlowLayer0.AutoSize = true;
            this.unitFlowLayer0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitFlowLayer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitFlowLayer0.Location = new System.Drawing.Point(352, 33);
            this.unitFlowLayer0.Name = "unitFlowLayer0";
            this.unitFlowLayer0.Size = new System.Drawing.Size(19, 17);
            this.unitFlowLayer0.TabIndex = 74;
            this.unitFlowLayer0.Text = "%";
            // 
            // unitTemperatureDiffLayer0
            // 
            this.unitTemperatureDiffLayer0.AutoSize = true;
            this.unitTemperatureDiffLayer0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitTemperatureDiffLayer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitTemperatureDiffLayer0.Location = new System.Drawing.Point(540, 33);
            this.unitTemperatureDiffLayer0.Name = "unitTemperatureDiffLayer0";
            this.unitTemperatureDiffLayer0.Size = new System.Drawing.Size(13, 17);
            this.unitTemperatureDiffLayer0.TabIndex = 58;
            this.unitTemperatureDiffLayer0.Text = "°";
            // 
            // labelTemperatureDiffLayer0
            // 
            this.labelTemperatureDiffLayer0.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelTemperatureDiffLayer0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelTemperatureDiffLayer0.Location = new System.Drawing.Point(377, 33);
            this.labelTemperatureDiffLayer0.Name = "labelTemperatureDiffLayer0";
            this.labelTemperatureDiffLayer0.Size = new System.Drawing.Size(82, 17);
            this.labelTemperatureDiffLayer0.TabIndex = 57;
            this.labelTemperatureDiffLayer0.Text = "温度增量";
            this.labelTemperatureDiffLayer0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupSmallFeatureBox
            // 
            this.groupSmallFeatureBox.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.groupSmallFeatureBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupSmallFeatureBox.Border_Radius = 4;
            this.groupSmallFeatureBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.groupSmallFeatureBox.Bottom_Left_Radius = 5;
            this.groupSmallFeatureBox.Bottom_Right_Radius = 5;
            this.groupSmallFeatureBox.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.groupSmallFeatureBox.Controls.Add(this.smallFeatureLength);
            this.groupSmallFeatureBox.Controls.Add(this.smallFeatureSpeedFactor);
            this.groupSmallFeatureBox.Controls.Add(this.smallFeatureSpeedFactor0);
            this.groupSmallFeatureBox.Controls.Add(this.groupSmallFeature);
            this.groupSmallFeatureBox.Controls.Add(this.unitSmallFeatureLength);
            this.groupSmallFeatureBox.Controls.Add(this.unitSmallFeatureSpeedFactor);
            this.groupSmallFeatureBox.Controls.Add(this.unitSmallFeatureSpeedFactor0);
            this.groupSmallFeatureBox.Controls.Add(this.labelSmallFeatureSpeedFactor0);
            this.groupSmallFeatureBox.Controls.Add(this.labelSmallFeatureSpeedFactor);
        }
    }
}
