using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenteVo.GUI;
using FenteVo.GUI.Commons;
using FenteVo.Printer.Common;
using FenteVo.Printer.Properties;
using FenteVo.Printer.Controls.NewDesign;

namespace FenteVo.Printer.Controls
{
    public partial class DetailSetting : MessageWinBase
    {
        #region 窗体设计器生成的代码（兼容不同分辨率设计）

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
           
            this.nozzleTemperature1.SuffixStr = null;
            this.nozzleTemperature1.TabIndex = 46;
            this.nozzleTemperature1.Text = "0";
            this.nozzleTemperature1.TextDistanceLeft = 3;
            this.nozzleTemperature1.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.nozzleTemperature1.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.nozzleTemperature1.TextTag = null;
            this.nozzleTemperature1.ValueChangedCallback = null;
            this.nozzleTemperature1.WordWrap = false;
            // 
            // nozzleSize1
            // 
            this.nozzleSize1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.nozzleSize1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.nozzleSize1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nozzleSize1.BorderWidth = 1;
            this.nozzleSize1.DisEnabledColor = System.Drawing.Color.Empty;
            this.nozzleSize1.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.nozzleSize1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.nozzleSize1.IsBorder = true;
            this.nozzleSize1.IsComboBoxText = false;
            this.nozzleSize1.IsSuffix = false;
            this.nozzleSize1.Location = new System.Drawing.Point(93, 35);
            this.nozzleSize1.Max = 10D;
            this.nozzleSize1.Min = 0D;
            this.nozzleSize1.Multiline = true;
            this.nozzleSize1.Name = "nozzleSize1";
            this.nozzleSize1.Radius = 3;
            this.nozzleSize1.Size = new System.Drawing.Size(100, 24);
            this.nozzleSize1.SuffixStr = null;
            this.nozzleSize1.TabIndex = 49;
            this.nozzleSize1.Text = "0";
            this.nozzleSize1.TextDistanceLeft = 3;
            this.nozzleSize1.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.nozzleSize1.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.nozzleSize1.TextTag = null;
            this.nozzleSize1.ValueChangedCallback = null;
            this.nozzleSize1.WordWrap = false;
            this.groupNozzle1.AutoSize = true;
            this.groupNozzle1.BackColor = System.Drawing.Color.Transparent;
            this.groupNozzle1.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupNozzle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.groupNozzle1.Location = new System.Drawing.Point(4, 2);
            this.groupNozzle1.Margin = new System.Windows.Forms.Padding(0);
            this.groupNozzle1.Name = "groupNozzle1";
            this.groupNozzle1.Size = new System.Drawing.Size(61, 19);
            this.groupNozzle1.TabIndex = 51;
            this.groupNozzle1.Text = "喷头参数";
            this.groupNozzle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unitNozzleSize1
            // 
            this.unitNozzleSize1.AutoSize = true;
            this.unitNozzleSize1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitNozzleSize1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitNozzleSize1.Location = new System.Drawing.Point(195, 39);
            this.unitNozzleSize1.Name = "unitNozzleSize1";
            this.unitNozzleSize1.Size = new System.Drawing.Size(30, 17);
            this.unitNozzleSize1.TabIndex = 54;
            this.unitNozzleSize1.Text = "mm";
            // 
            // labelNozzleSize1
            // 
            this.labelNozzleSize1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelNozzleSize1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelNozzleSize1.Location = new System.Drawing.Point(2, 39);
            this.labelNozzleSize1.Name = "labelNozzleSize1";
            this.labelNozzleSize1.Size = new System.Drawing.Size(90, 17);
            this.labelNozzleSize1.TabIndex = 50;
            this.labelNozzleSize1.Text = "喷嘴直径";
            this.labelNozzleSize1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitNozzleTemperature1
            // 
            this.unitNozzleTemperature1.AutoSize = true;
            this.unitNozzleTemperature1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitNozzleTemperature1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitNozzleTemperature1.Location = new System.Drawing.Point(480, 39);
            this.unitNozzleTemperature1.Name = "unitNozzleTemperature1";
            this.unitNozzleTemperature1.Size = new System.Drawing.Size(20, 17);
            this.unitNozzleTemperature1.TabIndex = 48;
            this.unitNozzleTemperature1.Text = "℃";
            // 
            // labelNozzleTemperature1
            // 
            this.labelNozzleTemperature1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelNozzleTemperature1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelNozzleTemperature1.Location = new System.Drawing.Point(238, 39);
            this.labelNozzleTemperature1.Name = "labelNozzleTemperature1";
            this.labelNozzleTemperature1.Size = new System.Drawing.Size(136, 17);
            this.labelNozzleTemperature1.TabIndex = 47;
            this.labelNozzleTemperature1.Text = "喷头温度";
            this.labelNozzleTemperature1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFilament1
            // 
            this.labelFilament1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelFilament1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelFilament1.Location = new System.Drawing.Point(23, 27);
            this.labelFilament1.Name = "labelFilament1";
            this.labelFilament1.Size = new System.Drawing.Size(64, 17);
            this.labelFilament1.TabIndex = 66;
            this.labelFilament1.Text = "打印材料";
            this.labelFilament1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage9.Controls.Add(this.filament2);
            this.tabPage9.Controls.Add(this.roundPanel2);
            this.tabPage9.Controls.Add(this.roundPanel3);
            this.tabPage9.Controls.Add(this.labelFilament2);
            this.tabPage9.Location = new System.Drawing.Point(8, 31);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(553, 299);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "喷头参数（右）";
            // 
            // filament2
            // 
            this.filament2.BackColor = System.Drawing.Color.White;
            this.filament2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filament2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.filament2.FormattingEnabled = true;
            this.filament2.Location = new System.Drawing.Point(90, 23);
            this.filament2.Margin = new System.Windows.Forms.Padding(0);
            this.filament2.Name = "filament2";
            this.filament2.Size = new System.Drawing.Size(160, 25);
            this.filament2.TabIndex = 75;
            // 
            // roundPanel2
            // 
            this.roundPanel2.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.roundPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.roundPanel2.Border_Radius = 4;
            this.roundPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.roundPanel2.Bottom_Left_Radius = 5;
            this.roundPanel2.Bottom_Right_Radius = 5;
            this.roundPanel2.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.roundPanel2.Controls.Add(this.retractionExtraPrimeAmount2);
            this.roundPanel2.Controls.Add(this.retractionAmount2);
            this.roundPanel2.Controls.Add(this.retractionHop2);
            this.roundPanel2.Controls.Add(this.retractionSpeed2);
            this.roundPanel2.Controls.Add(this.retractionMinTravel2);
            this.roundPanel2.Controls.Add(this.retractionMinExtrusion2);
            this.roundPanel2.Controls.Add(this.labelRetractionExtraPrimeAmount2);
            this.roundPanel2.Controls.Add(this.groupRetraction2);
            this.roundPanel2.Controls.Add(this.labelRetractionSpeed2);
            this.roundPanel2.Controls.Add(this.unitRetractionExtraPrimeAmount2);
            this.roundPanel2.Controls.Add(this.unitRetractionAmount2);
            this.roundPanel2.Controls.Add(this.labelRetractionHop2);
            this.roundPanel2.Controls.Add(this.labelRetractionAmount2);
            this.roundPanel2.Controls.Add(this.unitRetractionHop2);
            this.roundPanel2.Controls.Add(this.unitRetractionSpeed2);
            this.roundPanel2.Controls.Add(this.labelRetractionMinTravel2);
            this.roundPanel2.Controls.Add(this.unitRetractionMinExtrusion2);
            this.roundPanel2.Controls.Add(this.unitRetractionMinTravel2);
            this.roundPanel2.Controls.Add(this.labelRetractionMinExtrusion2);
            this.roundPanel2.IsBorder = true;
            this.roundPanel2.IsCling = false;
            this.roundPanel2.Location = new System.Drawing.Point(18, 152);
            this.roundPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.roundPanel2.MatrixRound = 20;
            this.roundPanel2.Name = "roundPanel2";
            this.roundPanel2.ShadowWidth = 0;
            this.roundPanel2.Size = new System.Drawing.Size(532, 145);
            this.roundPanel2.TabIndex = 77;
            this.roundPanel2.Top_Left_Radius = 5;
            this.roundPanel2.Top_Right_Radius = 5;
            // 
            // retractionExtraPrimeAmount2
            // 
            this.retractionExtraPrimeAmount2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.retractionExtraPrimeAmount2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.retractionExtraPrimeAmount2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.retractionExtraPrimeAmount2.BorderWidth = 1;
            this.retractionExtraPrimeAmount2.DisEnabledColor = System.Drawing.Color.Empty;
            this.retractionExtraPrimeAmount2.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.retractionExtraPrimeAmount2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.retractionExtraPrimeAmount2.IsBorder = true;
            this.retractionExtraPrimeAmount2.IsComboBoxText = false;
            this.retractionExtraPrimeAmount2.IsSuffix = false;
            this.retractionExtraPrimeAmount2.Location = new System.Drawing.Point(378, 103);
            this.retractionExtraPrimeAmount2.Max = 5D;
            this.retractionExtraPrimeAmount2.Min = 0D;
            this.retractionExtraPrimeAmount2.Multiline = true;
            this.retractionExtraPrimeAmount2.Name = "retractionExtraPrimeAmount2";
            this.retractionExtraPrimeAmount2.Radius = 3;
            this.retractionExtraPrimeAmount2.Size = new System.Drawing.Size(100, 24);
            this.retractionExtraPrimeAmount2.SuffixStr = null;
            this.retractionExtraPrimeAmount2.TabIndex = 72;
            this.retractionExtraPrimeAmount2.TextDistanceLeft = 3;
            this.retractionExtraPrimeAmount2.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.retractionExtraPrimeAmount2.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.retractionExtraPrimeAmount2.TextTag = null;
            this.retractionExtraPrimeAmount2.ValueChangedCallback = null;
            this.retractionExtraPrimeAmount2.WordWrap = false;
            // 
            // retractionAmount2
            // 
            this.retractionAmount2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.retractionAmount2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.retractionAmount2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.retractionAmount2.BorderWidth = 1;
            this.retractionAmount2.DisEnabledColor = System.Drawing.Color.Empty;
            this.retractionAmount2.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.retractionAmount2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.retractionAmount2.IsBorder = true;
            this.retractionAmount2.IsComboBoxText = false;
            this.retractionAmount2.IsSuffix = false;
            this.retractionAmount2.Location = new System.Drawing.Point(93, 69);
            this.retractionAmount2.Max = 10D;
            this.retractionAmount2.Min = 0D;
            this.retractionAmount2.Multiline = true;
            this.retractionAmount2.Name = "retractionAmount2";
            this.retractionAmount2.Radius = 3;
            this.retractionAmount2.Size = new System.Drawing.Size(100, 24);
            this.retractionAmount2.SuffixStr = null;
            this.retractionAmount2.TabIndex = 46;
            this.retractionAmount2.Text = "0";
            this.retractionAmount2.TextDistanceLeft = 3;
            this.retractionAmount2.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.retractionAmount2.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.retractionAmount2.TextTag = null;
            this.retractionAmount2.ValueChangedCallback = null;
            this.retractionAmount2.WordWrap = false;
            // 
            // retractionHop2
            // 
            this.retractionHop2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.retractionHop2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.retractionHop2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.retractionHop2.BorderWidth = 1;
            this.retractionHop2.DisEnabledColor = System.Drawing.Color.Empty;
            this.retractionHop2.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.retractionHop2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.retractionHop2.IsBorder = true;
            this.retractionHop2.IsComboBoxText = false;
            this.retractionHop2.IsSuffix = false;
            this.retractionHop2.Location = new System.Drawing.Point(93, 103);
            this.retractionHop2.Max = 10D;
            this.retractionHop2.Min = 0D;
            this.retractionHop2.Multiline = true;
            this.retractionHop2.Name = "retractionHop2";
            this.retractionHop2.Radius = 3;
            this.retractionHop2.Size = new System.Drawing.Size(100, 24);
            this.retractionHop2.SuffixStr = null;
            this.retractionHop2.TabIndex = 61;
            this.retractionHop2.TextDistanceLeft = 3;
            this.retractionHop2.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.retractionHop2.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.retractionHop2.TextTag = null;
            this.retractionHop2.ValueChangedCallback = null;
            this.retractionHop2.WordWrap = false;
            // 
            // retractionSpeed2
            // 
            this.retractionSpeed2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.retractionSpeed2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.retractionSpeed2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.retractionSpeed2.BorderWidth = 1;
            this.retractionSpeed2.DisEnabledColor = System.Drawing.Color.Empty;
            this.retractionSpeed2.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.retractionSpeed2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.retractionSpeed2.IsBorder = true;
            this.retractionSpeed2.IsComboBoxText = false;
            this.retractionSpeed2.IsSuffix = false;
            this.retractionSpeed2.Location = new System.Drawing.Point(93, 35);
            this.retractionSpeed2.Max = 100D;
            this.retractionSpeed2.Min = 0D;
            this.retractionSpeed2.Multiline = true;
            this.retractionSpeed2.Name = "retractionSpeed2";
            this.retractionSpeed2.Radius = 3;
            this.retractionSpeed2.Size = new System.Drawing.Size(100, 24);
            this.retractionSpeed2.SuffixStr = null;
            this.retractionSpeed2.TabIndex = 49;
            this.retractionSpeed2.Text = "0";
            this.retractionSpeed2.TextDistanceLeft = 3;
            this.retractionSpeed2.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.retractionSpeed2.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.retractionSpeed2.TextTag = null;
            this.retractionSpeed2.ValueChangedCallback = null;
            this.retractionSpeed2.WordWrap = false;
            // 
            // retractionMinTravel2
            // 
            this.retractionMinTravel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.retractionMinTravel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.retractionMinTravel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.retractionMinTravel2.BorderWidth = 1;
            this.retractionMinTravel2.DisEnabledColor = System.Drawing.Color.Empty;
            this.retractionMinTravel2.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.retractionMinTravel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.retractionMinTravel2.IsBorder = true;
            this.retractionMinTravel2.IsComboBoxText = false;
            this.retractionMinTravel2.IsSuffix = false;
            this.retractionMinTravel2.Location = new System.Drawing.Point(378, 35);
            this.retractionMinTravel2.Max = 10D;
            this.retractionMinTravel2.Min = 0D;
            this.retractionMinTravel2.Multiline = true;
            this.retractionMinTravel2.Name = "retractionMinTravel2";
            this.retractionMinTravel2.Radius = 3;
            this.retractionMinTravel2.Size = new System.Drawing.Size(100, 24);
            this.retractionMinTravel2.SuffixStr = null;
            this.retractionMinTravel2.TabIndex = 55;
            this.retractionMinTravel2.Text = "0";
            this.retractionMinTravel2.TextDistanceLeft = 3;
            this.retractionMinTravel2.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.retractionMinTravel2.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.retractionMinTravel2.TextTag = null;
            this.retractionMinTravel2.ValueChangedCallback = null;
            this.retractionMinTravel2.WordWrap = false;
            // 
            // retractionMinExtrusion2
            // 
            this.retractionMinExtrusion2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.retractionMinExtrusion2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.retractionMinExtrusion2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.retractionMinExtrusion2.BorderWidth = 1;
            this.retractionMinExtrusion2.DisEnabledColor = System.Drawing.Color.Empty;
            this.retractionMinExtrusion2.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.retractionMinExtrusion2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.retractionMinExtrusion2.IsBorder = true;
            this.retractionMinExtrusion2.IsComboBoxText = false;
            this.retractionMinExtrusion2.IsSuffix = false;
            this.retractionMinExtrusion2.Location = new System.Drawing.Point(378, 69);
            this.retractionMinExtrusion2.Max = 20D;
            this.retractionMinExtrusion2.Min = 0D;
            this.retractionMinExtrusion2.Multiline = true;
            this.retractionMinExtrusion2.Name = "retractionMinExtrusion2";
            this.retractionMinExtrusion2.Radius = 3;
            this.retractionMinExtrusion2.Size = new System.Drawing.Size(100, 24);
            this.retractionMinExtrusion2.SuffixStr = null;
            this.retractionMinExtrusion2.TabIndex = 52;
            this.retractionMinExtrusion2.Text = "0";
            this.retractionMinExtrusion2.TextDistanceLeft = 3;
            this.retractionMinExtrusion2.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.retractionMinExtrusion2.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.retractionMinExtrusion2.TextTag = null;
            this.retractionMinExtrusion2.ValueChangedCallback = null;
            this.retractionMinExtrusion2.WordWrap = false;
            // 
            // labelRetractionExtraPrimeAmount2
            // 
            this.labelRetractionExtraPrimeAmount2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRetractionExtraPrimeAmount2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRetractionExtraPrimeAmount2.Location = new System.Drawing.Point(228, 107);
            this.labelRetractionExtraPrimeAmount2.Name = "labelRetractionExtraPrimeAmount2";
            this.labelRetractionExtraPrimeAmount2.Size = new System.Drawing.Size(146, 17);
            this.labelRetractionExtraPrimeAmount2.TabIndex = 73;
            this.labelRetractionExtraPrimeAmount2.Text = "回抽空走补偿";
            this.labelRetractionExtraPrimeAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupRetraction2
            // 
            this.groupRetraction2.AutoSize = true;
            this.groupRetraction2.BackColor = System.Drawing.Color.Transparent;
            this.groupRetraction2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupRetraction2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.groupRetraction2.Location = new System.Drawing.Point(4, 2);
            this.groupRetraction2.Margin = new System.Windows.Forms.Padding(0);
            this.groupRetraction2.Name = "groupRetraction2";
            this.groupRetraction2.Size = new System.Drawing.Size(61, 19);
            this.groupRetraction2.TabIndex = 51;
            this.groupRetraction2.Text = "回抽参数";
            this.groupRetraction2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRetractionSpeed2
            // 
            this.labelRetractionSpeed2.AutoSize = true;
            this.labelRetractionSpeed2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRetractionSpeed2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRetractionSpeed2.Location = new System.Drawing.Point(27, 39);
            this.labelRetractionSpeed2.Name = "labelRetractionSpeed2";
            this.labelRetractionSpeed2.Size = new System.Drawing.Size(56, 17);
            this.labelRetractionSpeed2.TabIndex = 50;
            this.labelRetractionSpeed2.Text = "回抽速度";
            this.labelRetractionSpeed2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitRetractionExtraPrimeAmount2
            // 
            this.unitRetractionExtraPrimeAmount2.AutoSize = true;
            this.unitRetractionExtraPrimeAmount2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRetractionExtraPrimeAmount2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRetractionExtraPrimeAmount2.Location = new System.Drawing.Point(480, 107);
            this.unitRetractionExtraPrimeAmount2.Name = "unitRetractionExtraPrimeAmount2";
            this.unitRetractionExtraPrimeAmount2.Size = new System.Drawing.Size(30, 17);
            this.unitRetractionExtraPrimeAmount2.TabIndex = 74;
            this.unitRetractionExtraPrimeAmount2.Text = "mm";
            // 
            // unitRetractionAmount2
            // 
            this.unitRetractionAmount2.AutoSize = true;
            this.unitRetractionAmount2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRetractionAmount2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRetractionAmount2.Location = new System.Drawing.Point(195, 73);
            this.unitRetractionAmount2.Name = "unitRetractionAmount2";
            this.unitRetractionAmount2.Size = new System.Drawing.Size(30, 17);
            this.unitRetractionAmount2.TabIndex = 48;
            this.unitRetractionAmount2.Text = "mm";
            // 
            // labelRetractionHop2
            // 
            this.labelRetractionHop2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRetractionHop2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRetractionHop2.Location = new System.Drawing.Point(20, 107);
            this.labelRetractionHop2.Name = "labelRetractionHop2";
            this.labelRetractionHop2.Size = new System.Drawing.Size(63, 17);
            this.labelRetractionHop2.TabIndex = 62;
            this.labelRetractionHop2.Text = "Z抬升距离";
            this.labelRetractionHop2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRetractionAmount2
            // 
            this.labelRetractionAmount2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRetractionAmount2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRetractionAmount2.Location = new System.Drawing.Point(27, 73);
            this.labelRetractionAmount2.Name = "labelRetractionAmount2";
            this.labelRetractionAmount2.Size = new System.Drawing.Size(56, 17);
            this.labelRetractionAmount2.TabIndex = 47;
            this.labelRetractionAmount2.Text = "回抽长度";
            this.labelRetractionAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitRetractionHop2
            // 
            this.unitRetractionHop2.AutoSize = true;
            this.unitRetractionHop2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRetractionHop2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRetractionHop2.Location = new System.Drawing.Point(195, 107);
            this.unitRetractionHop2.Name = "unitRetractionHop2";
            this.unitRetractionHop2.Size = new System.Drawing.Size(30, 17);
            this.unitRetractionHop2.TabIndex = 63;
            this.unitRetractionHop2.Text = "mm";
            // 
            // unitRetractionSpeed2
            // 
            this.unitRetractionSpeed2.AutoSize = true;
            this.unitRetractionSpeed2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRetractionSpeed2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRetractionSpeed2.Location = new System.Drawing.Point(195, 39);
            this.unitRetractionSpeed2.Name = "unitRetractionSpeed2";
            this.unitRetractionSpeed2.Size = new System.Drawing.Size(41, 17);
            this.unitRetractionSpeed2.TabIndex = 51;
            this.unitRetractionSpeed2.Text = "mm/s";
            // 
            // labelRetractionMinTravel2
            // 
            this.labelRetractionMinTravel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRetractionMinTravel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRetractionMinTravel2.Location = new System.Drawing.Point(273, 39);
            this.labelRetractionMinTravel2.Name = "labelRetractionMinTravel2";
            this.labelRetractionMinTravel2.Size = new System.Drawing.Size(80, 17);
            this.labelRetractionMinTravel2.TabIndex = 56;
            this.labelRetractionMinTravel2.Text = "最小移动距离";
            this.labelRetractionMinTravel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitRetractionMinExtrusion2
            // 
            this.unitRetractionMinExtrusion2.AutoSize = true;
            this.unitRetractionMinExtrusion2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRetractionMinExtrusion2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRetractionMinExtrusion2.Location = new System.Drawing.Point(480, 73);
            this.unitRetractionMinExtrusion2.Name = "unitRetractionMinExtrusion2";
            this.unitRetractionMinExtrusion2.Size = new System.Drawing.Size(30, 17);
            this.unitRetractionMinExtrusion2.TabIndex = 54;
            this.unitRetractionMinExtrusion2.Text = "mm";
            // 
            // unitRetractionMinTravel2
            // 
            this.unitRetractionMinTravel2.AutoSize = true;
            this.unitRetractionMinTravel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitRetractionMinTravel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitRetractionMinTravel2.Location = new System.Drawing.Point(480, 39);
            this.unitRetractionMinTravel2.Name = "unitRetractionMinTravel2";
            this.unitRetractionMinTravel2.Size = new System.Drawing.Size(30, 17);
            this.unitRetractionMinTravel2.TabIndex = 57;
            this.unitRetractionMinTravel2.Text = "mm";
            // 
            // labelRetractionMinExtrusion2
            // 
            this.labelRetractionMinExtrusion2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelRetractionMinExtrusion2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelRetractionMinExtrusion2.Location = new System.Drawing.Point(229, 73);
            this.labelRetractionMinExtrusion2.Name = "labelRetractionMinExtrusion2";
            this.labelRetractionMinExtrusion2.Size = new System.Drawing.Size(146, 17);
            this.labelRetractionMinExtrusion2.TabIndex = 53;
            this.labelRetractionMinExtrusion2.Text = "最小挤出长度";
            this.labelRetractionMinExtrusion2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // roundPanel3
            // 
            this.roundPanel3.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.roundPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.roundPanel3.Border_Radius = 4;
            this.roundPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.roundPanel3.Bottom_Left_Radius = 5;
            this.roundPanel3.Bottom_Right_Radius = 5;
            this.roundPanel3.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.roundPanel3.Controls.Add(this.nozzleTemperature2);
            this.roundPanel3.Controls.Add(this.nozzleSize2);
            this.roundPanel3.Controls.Add(this.groupNozzle2);
            this.roundPanel3.Controls.Add(this.unitNozzleSize2);
            this.roundPanel3.Controls.Add(this.labelNozzleSize2);
            this.roundPanel3.Controls.Add(this.unitNozzleTemperature2);
            this.roundPanel3.Controls.Add(this.labelNozzleTemperature2);
            this.roundPanel3.IsBorder = true;
            this.roundPanel3.IsCling = false;
            this.roundPanel3.Location = new System.Drawing.Point(18, 63);
            this.roundPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.roundPanel3.MatrixRound = 20;
            this.roundPanel3.Name = "roundPanel3";
            this.roundPanel3.ShadowWidth = 0;
            this.roundPanel3.Size = new System.Drawing.Size(532, 79);
            this.roundPanel3.TabIndex = 76;
            this.roundPanel3.Top_Left_Radius = 5;
            this.roundPanel3.Top_Right_Radius = 5;
            // 
            // nozzleTemperature2
            // 
            this.nozzleTemperature2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.nozzleTemperature2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.nozzleTemperature2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nozzleTemperature2.BorderWidth = 1;
            this.nozzleTemperature2.DisEnabledColor = System.Drawing.Color.Empty;
            this.nozzleTemperature2.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.nozzleTemperature2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.nozzleTemperature2.IsBorder = true;
            this.nozzleTemperature2.IsComboBoxText = false;
            this.nozzleTemperature2.IsSuffix = false;
            this.nozzleTemperature2.Location = new System.Drawing.Point(378, 35);
            this.nozzleTemperature2.Max = 300D;
            this.nozzleTemperature2.Min = 0D;
            this.nozzleTemperature2.Multiline = true;
            this.nozzleTemperature2.Name = "nozzleTemperature2";
            this.nozzleTemperature2.Radius = 3;
            this.nozzleTemperature2.Size = new System.Drawing.Size(100, 24);
            this.nozzleTemperature2.SuffixStr = null;
            this.nozzleTemperature2.TabIndex = 46;
            this.nozzleTemperature2.Text = "0";
            this.nozzleTemperature2.TextDistanceLeft = 3;
            this.nozzleTemperature2.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.nozzleTemperature2.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.nozzleTemperature2.TextTag = null;
            this.nozzleTemperature2.ValueChangedCallback = null;
            this.nozzleTemperature2.WordWrap = false;
            // 
            // nozzleSize2
            // 
            this.nozzleSize2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.nozzleSize2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.nozzleSize2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nozzleSize2.BorderWidth = 1;
            this.nozzleSize2.DisEnabledColor = System.Drawing.Color.Empty;
            this.nozzleSize2.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.nozzleSize2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.nozzleSize2.IsBorder = true;
            this.nozzleSize2.IsComboBoxText = false;
            this.nozzleSize2.IsSuffix = false;
            this.nozzleSize2.Location = new System.Drawing.Point(93, 35);
            this.nozzleSize2.Max = 10D;
            this.nozzleSize2.Min = 0D;
            this.nozzleSize2.Multiline = true;
            this.nozzleSize2.Name = "nozzleSize2";
            this.nozzleSize2.Radius = 3;
            this.nozzleSize2.Size = new System.Drawing.Size(100, 24);
            this.nozzleSize2.SuffixStr = null;
            this.nozzleSize2.TabIndex = 49;
            this.nozzleSize2.Text = "0";
            this.nozzleSize2.TextDistanceLeft = 3;
            this.nozzleSize2.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.nozzleSize2.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.nozzleSize2.TextTag = null;
            this.nozzleSize2.ValueChangedCallback = null;
            this.nozzleSize2.WordWrap = false;
            // 
            // groupNozzle2
            // 
            this.groupNozzle2.AutoSize = true;
            this.groupNozzle2.BackColor = System.Drawing.Color.Transparent;
            this.groupNozzle2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupNozzle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.groupNozzle2.Location = new System.Drawing.Point(4, 2);
            this.groupNozzle2.Margin = new System.Windows.Forms.Padding(0);
            this.groupNozzle2.Name = "groupNozzle2";
            this.groupNozzle2.Size = new System.Drawing.Size(61, 19);
            this.groupNozzle2.TabIndex = 51;
            this.groupNozzle2.Text = "喷头参数";
            this.groupNozzle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unitNozzleSize2
            // 
            this.unitNozzleSize2.AutoSize = true;
            this.unitNozzleSize2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitNozzleSize2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitNozzleSize2.Location = new System.Drawing.Point(195, 39);
            this.unitNozzleSize2.Name = "unitNozzleSize2";
            this.unitNozzleSize2.Size = new System.Drawing.Size(30, 17);
            this.unitNozzleSize2.TabIndex = 54;
            this.unitNozzleSize2.Text = "mm";
            // 
            // labelNozzleSize2
            // 
            this.labelNozzleSize2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelNozzleSize2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelNozzleSize2.Location = new System.Drawing.Point(27, 39);
            this.labelNozzleSize2.Name = "labelNozzleSize2";
            this.labelNozzleSize2.Size = new System.Drawing.Size(56, 17);
            this.labelNozzleSize2.TabIndex = 50;
            this.labelNozzleSize2.Text = "喷嘴直径";
            this.labelNozzleSize2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitNozzleTemperature2
            // 
            this.unitNozzleTemperature2.AutoSize = true;
            this.unitNozzleTemperature2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitNozzleTemperature2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitNozzleTemperature2.Location = new System.Drawing.Point(480, 39);
            this.unitNozzleTemperature2.Name = "unitNozzleTemperature2";
            this.unitNozzleTemperature2.Size = new System.Drawing.Size(20, 17);
            this.unitNozzleTemperature2.TabIndex = 48;
            this.unitNozzleTemperature2.Text = "℃";
            // 
            // labelNozzleTemperature2
            // 
            this.labelNozzleTemperature2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelNozzleTemperature2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelNozzleTemperature2.Location = new System.Drawing.Point(238, 39);
            this.labelNozzleTemperature2.Name = "labelNozzleTemperature2";
            this.labelNozzleTemperature2.Size = new System.Drawing.Size(136, 17);
            this.labelNozzleTemperature2.TabIndex = 47;
            this.labelNozzleTemperature2.Text = "喷头温度";
            this.labelNozzleTemperature2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFilament2
            // 
            this.labelFilament2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelFilament2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelFilament2.Location = new System.Drawing.Point(23, 27);
            this.labelFilament2.Name = "labelFilament2";
            this.labelFilament2.Size = new System.Drawing.Size(56, 17);
            this.labelFilament2.TabIndex = 74;
            this.labelFilament2.Text = "打印材料";
            this.labelFilament2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitBedTemperature
            // 
            this.unitBedTemperature.AutoSize = true;
            this.unitBedTemperature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitBedTemperature.Location = new System.Drawing.Point(248, 374);
            this.unitBedTemperature.Name = "unitBedTemperature";
            this.unitBedTemperature.Size = new System.Drawing.Size(20, 17);
            this.unitBedTemperature.TabIndex = 75;
            this.unitBedTemperature.Text = "℃";
            // 
            // EsMode
            // 
            this.EsMode.AutoSize = true;
            this.EsMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EsMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.EsMode.Location = new System.Drawing.Point(305, 374);
            this.EsMode.Name = "EsMode";
            this.EsMode.Size = new System.Drawing.Size(88, 27);
            this.EsMode.TabIndex = 53;
            this.EsMode.Text = "节能模式";
            this.EsMode.UseVisualStyleBackColor = true;
            // 
            // WaitBedHeatup
            // 
            this.WaitBedHeatup.AutoSize = true;
            this.WaitBedHeatup.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.WaitBedHeatup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.WaitBedHeatup.Location = new System.Drawing.Point(420, 374);
            this.WaitBedHeatup.Name = "WaitBedHeatup";
            this.WaitBedHeatup.Size = new System.Drawing.Size(88, 27);
            this.WaitBedHeatup.TabIndex = 53;
            this.WaitBedHeatup.Text = "等待热床加热";
            this.WaitBedHeatup.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.groupCoolingBox);
            this.tabPage3.Controls.Add(this.groupSpeedBox);
            this.tabPage3.Location = new System.Drawing.Point(8, 28);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(614, 414);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "速度设置";
            // 
            // groupCoolingBox
            // 
            this.groupCoolingBox.Back_Color = System.Drawing.Color.WhiteSmoke;
            this.groupCoolingBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupCoolingBox.Border_Radius = 4;
            this.groupCoolingBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.groupCoolingBox.Bottom_Left_Radius = 5;
            this.groupCoolingBox.Bottom_Right_Radius = 5;
            this.groupCoolingBox.ClingType = FenteVo.GUI.PanelClingType.Left;
            this.groupCoolingBox.Controls.Add(this.coolMinLayerTime);
            this.groupCoolingBox.Controls.Add(this.coolMinSpeed);
            this.groupCoolingBox.Controls.Add(this.initialFanSpeed);
            this.groupCoolingBox.Controls.Add(this.coolFanSpeedMax);
            this.groupCoolingBox.Controls.Add(this.coolFanSpeedMin);
            this.groupCoolingBox.Controls.Add(this.coolFanFullLayer);
            this.groupCoolingBox.Controls.Add(this.coolBoxFanEnabled);
            this.groupCoolingBox.Controls.Add(this.groupCooling);
            this.groupCoolingBox.Controls.Add(this.labelCoolMinSpeed);
            this.groupCoolingBox.Controls.Add(this.unitCoolMinLayerTime);
            this.groupCoolingBox.Controls.Add(this.unitCoolMinSpeed);
            this.groupCoolingBox.Controls.Add(this.labelCoolMinLayerTime);
            this.groupCoolingBox.Controls.Add(this.coolFanEnabled);
            this.groupCoolingBox.Controls.Add(this.unitInitialFanSpeed);
            this.groupCoolingBox.Controls.Add(this.coolLiftHead);
            this.groupCoolingBox.Controls.Add(this.labelCoolFanSpeedMax);
            this.groupCoolingBox.Controls.Add(this.labelInitialFanSpeed);
            this.groupCoolingBox.Controls.Add(this.unitCoolFanSpeedMin);
            this.groupCoolingBox.Controls.Add(this.unitCoolFanSpeedMax);
            this.groupCoolingBox.Controls.Add(this.labelCoolFanFullLayer);
            this.groupCoolingBox.Controls.Add(this.labelCoolFanSpeedMin);
            this.groupCoolingBox.Controls.Add(this.unitCoolFanFullLayer);
            this.groupCoolingBox.IsBorder = true;
            this.groupCoolingBox.IsCling = false;
            this.groupCoolingBox.Location = new System.Drawing.Point(20, 206);
            this.groupCoolingBox.Margin = new System.Windows.Forms.Padding(0);
            this.groupCoolingBox.MatrixRound = 20;
            this.groupCoolingBox.Name = "groupCoolingBox";
            this.groupCoolingBox.ShadowWidth = 0;
            this.groupCoolingBox.Size = new System.Drawing.Size(588, 181);
            this.groupCoolingBox.TabIndex = 73;
            this.groupCoolingBox.Top_Left_Radius = 5;
            this.groupCoolingBox.Top_Right_Radius = 5;
            // 
            // coolMinLayerTime
            // 
            this.coolMinLayerTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.coolMinLayerTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.coolMinLayerTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.coolMinLayerTime.BorderWidth = 1;
            this.coolMinLayerTime.DisEnabledColor = System.Drawing.Color.Empty;
            this.coolMinLayerTime.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.coolMinLayerTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolMinLayerTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.coolMinLayerTime.IsBorder = true;
            this.coolMinLayerTime.IsComboBoxText = false;
            this.coolMinLayerTime.IsSuffix = false;
            this.coolMinLayerTime.Location = new System.Drawing.Point(423, 68);
            this.coolMinLayerTime.Max = 600D;
            this.coolMinLayerTime.Min = 0D;
            this.coolMinLayerTime.Multiline = true;
            this.coolMinLayerTime.Name = "coolMinLayerTime";
            this.coolMinLayerTime.Radius = 3;
            this.coolMinLayerTime.Size = new System.Drawing.Size(100, 24);
            this.coolMinLayerTime.SuffixStr = null;
            this.coolMinLayerTime.TabIndex = 0;
            this.coolMinLayerTime.Text = "0";
            this.coolMinLayerTime.TextDistanceLeft = 3;
            this.coolMinLayerTime.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.coolMinLayerTime.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.coolMinLayerTime.TextTag = null;
            this.coolMinLayerTime.ValueChangedCallback = null;
            this.coolMinLayerTime.WordWrap = false;
            // 
            // coolMinSpeed
            // 
            this.coolMinSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.coolMinSpeed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.coolMinSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.coolMinSpeed.BorderWidth = 1;
            this.coolMinSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            this.coolMinSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.coolMinSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolMinSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.coolMinSpeed.IsBorder = true;
            this.coolMinSpeed.IsComboBoxText = false;
            this.coolMinSpeed.IsSuffix = false;
            this.coolMinSpeed.Location = new System.Drawing.Point(110, 68);
            this.coolMinSpeed.Max = 300D;
            this.coolMinSpeed.Min = 0D;
            this.coolMinSpeed.Multiline = true;
            this.coolMinSpeed.Name = "coolMinSpeed";
            this.coolMinSpeed.Radius = 3;
            this.coolMinSpeed.Size = new System.Drawing.Size(100, 24);
            this.coolMinSpeed.SuffixStr = null;
            this.coolMinSpeed.TabIndex = 59;
            this.coolMinSpeed.Text = "0";
            this.coolMinSpeed.TextDistanceLeft = 3;
            this.coolMinSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.coolMinSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.coolMinSpeed.TextTag = null;
            this.coolMinSpeed.ValueChangedCallback = null;
            this.coolMinSpeed.WordWrap = false;
            // 
            // initialFanSpeed
            // 
            this.initialFanSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.initialFanSpeed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.initialFanSpeed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.initialFanSpeed.BorderWidth = 1;
            this.initialFanSpeed.DisEnabledColor = System.Drawing.Color.Empty;
            this.initialFanSpeed.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.initialFanSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.initialFanSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.initialFanSpeed.IsBorder = true;
            this.initialFanSpeed.IsComboBoxText = false;
            this.initialFanSpeed.IsSuffix = false;
            this.initialFanSpeed.Location = new System.Drawing.Point(110, 102);
            this.initialFanSpeed.Max = 300D;
            this.initialFanSpeed.Min = 0D;
            this.initialFanSpeed.Multiline = true;
            this.initialFanSpeed.Name = "initialFanSpeed";
            this.initialFanSpeed.Radius = 3;
            this.initialFanSpeed.Size = new System.Drawing.Size(100, 24);
            this.initialFanSpeed.SuffixStr = null;
            this.initialFanSpeed.TabIndex = 45;
            this.initialFanSpeed.Text = "0";
            this.initialFanSpeed.TextDistanceLeft = 3;
            this.initialFanSpeed.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.initialFanSpeed.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.initialFanSpeed.TextTag = null;
            this.initialFanSpeed.ValueChangedCallback = null;
            this.initialFanSpeed.WordWrap = false;
            // 
            // coolFanSpeedMax
            // 
            this.coolFanSpeedMax.BackColor = System.Drawing.Color.WhiteSmoke;
            this.coolFanSpeedMax.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.coolFanSpeedMax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.coolFanSpeedMax.BorderWidth = 1;
            this.coolFanSpeedMax.DisEnabledColor = System.Drawing.Color.Empty;
            this.coolFanSpeedMax.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.coolFanSpeedMax.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolFanSpeedMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.coolFanSpeedMax.IsBorder = true;
            this.coolFanSpeedMax.IsComboBoxText = false;
            this.coolFanSpeedMax.IsSuffix = false;
            this.coolFanSpeedMax.Location = new System.Drawing.Point(110, 136);
            this.coolFanSpeedMax.Max = 300D;
            this.coolFanSpeedMax.Min = 0D;
            this.coolFanSpeedMax.Multiline = true;
            this.coolFanSpeedMax.Name = "coolFanSpeedMax";
            this.coolFanSpeedMax.Radius = 3;
            this.coolFanSpeedMax.Size = new System.Drawing.Size(100, 24);
            this.coolFanSpeedMax.SuffixStr = null;
            this.coolFanSpeedMax.TabIndex = 54;
            this.coolFanSpeedMax.Text = "0";
            this.coolFanSpeedMax.TextDistanceLeft = 3;
            this.coolFanSpeedMax.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.coolFanSpeedMax.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.coolFanSpeedMax.TextTag = null;
            this.coolFanSpeedMax.ValueChangedCallback = null;
            this.coolFanSpeedMax.WordWrap = false;
            // 
            // coolFanSpeedMin
            // 
            this.coolFanSpeedMin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.coolFanSpeedMin.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.coolFanSpeedMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.coolFanSpeedMin.BorderWidth = 1;
            this.coolFanSpeedMin.DisEnabledColor = System.Drawing.Color.Empty;
            this.coolFanSpeedMin.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.coolFanSpeedMin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolFanSpeedMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.coolFanSpeedMin.IsBorder = true;
            this.coolFanSpeedMin.IsComboBoxText = false;
            this.coolFanSpeedMin.IsSuffix = false;
            this.coolFanSpeedMin.Location = new System.Drawing.Point(423, 102);
            this.coolFanSpeedMin.Max = 300D;
            this.coolFanSpeedMin.Min = 0D;
            this.coolFanSpeedMin.Multiline = true;
            this.coolFanSpeedMin.Name = "coolFanSpeedMin";
            this.coolFanSpeedMin.Radius = 3;
            this.coolFanSpeedMin.Size = new System.Drawing.Size(100, 24);
            this.coolFanSpeedMin.SuffixStr = null;
            this.coolFanSpeedMin.TabIndex = 48;
            this.coolFanSpeedMin.Text = "0";
            this.coolFanSpeedMin.TextDistanceLeft = 3;
            this.coolFanSpeedMin.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.coolFanSpeedMin.TextState = FenteVo.GUI.Commons.Common.TextState.Double;
            this.coolFanSpeedMin.TextTag = null;
            this.coolFanSpeedMin.ValueChangedCallback = null;
            this.coolFanSpeedMin.WordWrap = false;
            // 
            // coolFanFullLayer
            // 
            this.coolFanFullLayer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.coolFanFullLayer.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.coolFanFullLayer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.coolFanFullLayer.BorderWidth = 1;
            this.coolFanFullLayer.DisEnabledColor = System.Drawing.Color.Empty;
            this.coolFanFullLayer.DisEnabledTextColor = System.Drawing.Color.Empty;
            this.coolFanFullLayer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolFanFullLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.coolFanFullLayer.IsBorder = true;
            this.coolFanFullLayer.IsComboBoxText = false;
            this.coolFanFullLayer.IsSuffix = false;
            this.coolFanFullLayer.Location = new System.Drawing.Point(423, 136);
            this.coolFanFullLayer.Max = 100D;
            this.coolFanFullLayer.Min = 0D;
            this.coolFanFullLayer.Multiline = true;
            this.coolFanFullLayer.Name = "coolFanFullLayer";
            this.coolFanFullLayer.Radius = 3;
            this.coolFanFullLayer.Size = new System.Drawing.Size(100, 24);
            this.coolFanFullLayer.SuffixStr = null;
            this.coolFanFullLayer.TabIndex = 51;
            this.coolFanFullLayer.Text = "0";
            this.coolFanFullLayer.TextDistanceLeft = 3;
            this.coolFanFullLayer.TextMargin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.coolFanFullLayer.TextState = FenteVo.GUI.Commons.Common.TextState.Int;
            this.coolFanFullLayer.TextTag = null;
            this.coolFanFullLayer.ValueChangedCallback = null;
            this.coolFanFullLayer.WordWrap = false;
            // 
            // coolBoxFanEnabled
            // 
            this.coolBoxFanEnabled.AutoSize = true;
            this.coolBoxFanEnabled.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolBoxFanEnabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.coolBoxFanEnabled.Location = new System.Drawing.Point(203, 36);
            this.coolBoxFanEnabled.Name = "coolBoxFanEnabled";
            this.coolBoxFanEnabled.Size = new System.Drawing.Size(112, 27);
            this.coolBoxFanEnabled.TabIndex = 62;
            this.coolBoxFanEnabled.Text = "开启机箱风扇";
            this.coolBoxFanEnabled.UseVisualStyleBackColor = true;
            // 
            // groupCooling
            // 
            this.groupCooling.AutoSize = true;
            this.groupCooling.BackColor = System.Drawing.Color.Transparent;
            this.groupCooling.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.groupCooling.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.groupCooling.Location = new System.Drawing.Point(4, 2);
            this.groupCooling.Margin = new System.Windows.Forms.Padding(0);
            this.groupCooling.Name = "groupCooling";
            this.groupCooling.Size = new System.Drawing.Size(61, 19);
            this.groupCooling.TabIndex = 51;
            this.groupCooling.Text = "冷却参数";
            this.groupCooling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCoolMinSpeed
            // 
            this.labelCoolMinSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCoolMinSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelCoolMinSpeed.Location = new System.Drawing.Point(3, 72);
            this.labelCoolMinSpeed.Name = "labelCoolMinSpeed";
            this.labelCoolMinSpeed.Size = new System.Drawing.Size(104, 17);
            this.labelCoolMinSpeed.TabIndex = 60;
            this.labelCoolMinSpeed.Text = "最小速度";
            this.labelCoolMinSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitCoolMinLayerTime
            // 
            this.unitCoolMinLayerTime.AutoSize = true;
            this.unitCoolMinLayerTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitCoolMinLayerTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitCoolMinLayerTime.Location = new System.Drawing.Point(525, 72);
            this.unitCoolMinLayerTime.Name = "unitCoolMinLayerTime";
            this.unitCoolMinLayerTime.Size = new System.Drawing.Size(31, 17);
            this.unitCoolMinLayerTime.TabIndex = 39;
            this.unitCoolMinLayerTime.Text = "s/层";
            // 
            // unitCoolMinSpeed
            // 
            this.unitCoolMinSpeed.AutoSize = true;
            this.unitCoolMinSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitCoolMinSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitCoolMinSpeed.Location = new System.Drawing.Point(212, 72);
            this.unitCoolMinSpeed.Name = "unitCoolMinSpeed";
            this.unitCoolMinSpeed.Size = new System.Drawing.Size(41, 17);
            this.unitCoolMinSpeed.TabIndex = 61;
            this.unitCoolMinSpeed.Text = "mm/s";
            // 
            // labelCoolMinLayerTime
            // 
            this.labelCoolMinLayerTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCoolMinLayerTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelCoolMinLayerTime.Location = new System.Drawing.Point(317, 72);
            this.labelCoolMinLayerTime.Name = "labelCoolMinLayerTime";
            this.labelCoolMinLayerTime.Size = new System.Drawing.Size(105, 17);
            this.labelCoolMinLayerTime.TabIndex = 10;
            this.labelCoolMinLayerTime.Text = "最小打印时间";
            this.labelCoolMinLayerTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // coolFanEnabled
            // 
            this.coolFanEnabled.AutoSize = true;
            this.coolFanEnabled.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolFanEnabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.coolFanEnabled.Location = new System.Drawing.Point(31, 36);
            this.coolFanEnabled.Name = "coolFanEnabled";
            this.coolFanEnabled.Size = new System.Drawing.Size(112, 27);
            this.coolFanEnabled.TabIndex = 58;
            this.coolFanEnabled.Text = "开启喷头风扇";
            this.coolFanEnabled.UseVisualStyleBackColor = true;
            this.coolFanEnabled.CheckedChanged += new System.EventHandler(this.fanEnabled_CheckedChanged);
            // 
            // unitInitialFanSpeed
            // 
            this.unitInitialFanSpeed.AutoSize = true;
            this.unitInitialFanSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitInitialFanSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitInitialFanSpeed.Location = new System.Drawing.Point(212, 106);
            this.unitInitialFanSpeed.Name = "unitInitialFanSpeed";
            this.unitInitialFanSpeed.Size = new System.Drawing.Size(19, 17);
            this.unitInitialFanSpeed.TabIndex = 47;
            this.unitInitialFanSpeed.Text = "%";
            // 
            // coolLiftHead
            // 
            this.coolLiftHead.AutoSize = true;
            this.coolLiftHead.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.coolLiftHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.coolLiftHead.Location = new System.Drawing.Point(361, 36);
            this.coolLiftHead.Name = "coolLiftHead";
            this.coolLiftHead.Size = new System.Drawing.Size(112, 27);
            this.coolLiftHead.TabIndex = 57;
            this.coolLiftHead.Text = "喷头移开冷却";
            this.coolLiftHead.UseVisualStyleBackColor = true;
            // 
            // labelCoolFanSpeedMax
            // 
            this.labelCoolFanSpeedMax.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCoolFanSpeedMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelCoolFanSpeedMax.Location = new System.Drawing.Point(3, 140);
            this.labelCoolFanSpeedMax.Name = "labelCoolFanSpeedMax";
            this.labelCoolFanSpeedMax.Size = new System.Drawing.Size(107, 17);
            this.labelCoolFanSpeedMax.TabIndex = 55;
            this.labelCoolFanSpeedMax.Text = "最大速度比例";
            this.labelCoolFanSpeedMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInitialFanSpeed
            // 
            this.labelInitialFanSpeed.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelInitialFanSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelInitialFanSpeed.Location = new System.Drawing.Point(3, 106);
            this.labelInitialFanSpeed.Name = "labelInitialFanSpeed";
            this.labelInitialFanSpeed.Size = new System.Drawing.Size(105, 17);
            this.labelInitialFanSpeed.TabIndex = 46;
            this.labelInitialFanSpeed.Text = "首层风扇速度";
            this.labelInitialFanSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitCoolFanSpeedMin
            // 
            this.unitCoolFanSpeedMin.AutoSize = true;
            this.unitCoolFanSpeedMin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitCoolFanSpeedMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitCoolFanSpeedMin.Location = new System.Drawing.Point(525, 106);
            this.unitCoolFanSpeedMin.Name = "unitCoolFanSpeedMin";
            this.unitCoolFanSpeedMin.Size = new System.Drawing.Size(19, 17);
            this.unitCoolFanSpeedMin.TabIndex = 50;
            this.unitCoolFanSpeedMin.Text = "%";
            // 
            // unitCoolFanSpeedMax
            // 
            this.unitCoolFanSpeedMax.AutoSize = true;
            this.unitCoolFanSpeedMax.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitCoolFanSpeedMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.unitCoolFanSpeedMax.Location = new System.Drawing.Point(212, 140);
            this.unitCoolFanSpeedMax.Name = "unitCoolFanSpeedMax";
            this.unitCoolFanSpeedMax.Size = new System.Drawing.Size(19, 17);
            this.unitCoolFanSpeedMax.TabIndex = 56;
            this.unitCoolFanSpeedMax.Text = "%";
            // 
            // labelCoolFanFullLayer
            // 
            this.labelCoolFanFullLayer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCoolFanFullLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelCoolFanFullLayer.Location = new System.Drawing.Point(254, 140);
            this.labelCoolFanFullLayer.Name = "labelCoolFanFullLayer";
            this.labelCoolFanFullLayer.Size = new System.Drawing.Size(165, 17);
            this.labelCoolFanFullLayer.TabIndex = 52;
            this.labelCoolFanFullLayer.Text = "风扇全速开启";
            this.labelCoolFanFullLayer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCoolFanSpeedMin
            // 
            this.labelCoolFanSpeedMin.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelCoolFanSpeedMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelCoolFanSpeedMin.Location = new System.Drawing.Point(284, 106);
            this.labelCoolFanSpeedMin.Name = "labelCoolFanSpeedMin";
            this.labelCoolFanSpeedMin.Size = new System.Drawing.Size(137, 17);
            this.labelCoolFanSpeedMin.TabIndex = 49;
            this.labelCoolFanSpeedMin.Text = "最小速度比例";
            this.labelCoolFanSpeedMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitCoolFanFullLayer
            // 
            this.unitCoolFanFullLayer.AutoSize = true;
            this.unitCoolFanFullLayer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitCoolFanFullLayer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
        }
        #endregion
    }
}
