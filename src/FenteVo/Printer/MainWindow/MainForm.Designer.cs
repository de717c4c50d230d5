namespace FenteVo.Printer.MainWindow {
    using System;
    
    public partial class MainForm : FenteVo.Printer.Controls.ShadowForm
    {
private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.model_lib_button = new FenteVo.GUI.ButtonEX();
            this.save_button = new FenteVo.GUI.ButtonEX();
            this.home_view_button = new FenteVo.GUI.ButtonEX();
            this.slice_button = new FenteVo.GUI.ButtonEX();
            this.titlebar_Panel = new System.Windows.Forms.Panel();
            this.customContrls_MenuStrip1 = new FenteVo.Printer.Controls.NewDesign.CustomContrls_MenuStrip();
            this.file = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_newfile = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_file_line1 = new FenteVo.GUI.ToolStripSeparatorEX();
            this.ts_saveto = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_file_line2 = new FenteVo.GUI.ToolStripSeparatorEX();
            this.ts_loadmodel = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_file_line3 = new FenteVo.GUI.ToolStripSeparatorEX();
            this.ts_exit = new FenteVo.GUI.ToolStripMenuItemEX();
            this.edit = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_undo = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_restore = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_edit_line1 = new FenteVo.GUI.ToolStripSeparatorEX();
            this.ts_copy = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_delete = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_clearplane = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_edit_line2 = new FenteVo.GUI.ToolStripSeparatorEX();
            this.ts_autolayout = new FenteVo.GUI.ToolStripMenuItemEX();
            this.view1 = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_defaultview = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_downview = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_upview = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_leftview = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_rightview = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_frontview = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_backview = new FenteVo.GUI.ToolStripMenuItemEX();
            this.setting = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_set_printer = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_set_materialparams = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_set_slideparams = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_set_line1 = new FenteVo.GUI.ToolStripSeparatorEX();
            this.ts_language = new FenteVo.GUI.ToolStripMenuItemEX();
            this.help = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_guide = new FenteVo.GUI.ToolStripMenuItemEX();
            this.tool_PrintHelper = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_about = new FenteVo.GUI.ToolStripMenuItemEX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.minmaxPanel = new System.Windows.Forms.Panel();
            this.more_button = new FenteVo.GUI.ButtonEX();
            this.min_button = new FenteVo.GUI.ButtonEX();
            this.max_button = new FenteVo.GUI.ButtonEX();
            this.close_button = new FenteVo.GUI.ButtonEX();
            this.ts_ime3dweb = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_update = new FenteVo.GUI.ToolStripMenuItemEX();
            this.roundPanel1 = new FenteVo.GUI.RoundPanel();
            this.delete_model_button = new FenteVo.GUI.ButtonEX();
            this.place_byface_button = new FenteVo.GUI.ButtonEX();
            this.copy_model_button = new FenteVo.GUI.ButtonEX();
            this.optimize_layout_button = new FenteVo.GUI.ButtonEX();
            this.add_model_button = new FenteVo.GUI.ButtonEX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.import_file = new FenteVo.GUI.ToolStripMenuItemEX();
            this.close_product = new FenteVo.GUI.ToolStripMenuItemEX();
            this.output_model = new FenteVo.GUI.ToolStripMenuItemEX();
            this.recent_open_file = new FenteVo.GUI.ToolStripMenuItemEX();
            this.chexiao_cancel = new FenteVo.GUI.ToolStripMenuItemEX();
            this.restore = new FenteVo.GUI.ToolStripMenuItemEX();
            this.toolStripMenuItemLine4 = new FenteVo.GUI.ToolStripSeparatorEX();
            this.cut_jianqie = new FenteVo.GUI.ToolStripMenuItemEX();
            this.copy_fuzhi = new FenteVo.GUI.ToolStripMenuItemEX();
            this.Paste_zhantie = new FenteVo.GUI.ToolStripMenuItemEX();
            this.clear_qingchu = new FenteVo.GUI.ToolStripMenuItemEX();
            this.toolStripMenuItemLine5 = new FenteVo.GUI.ToolStripSeparatorEX();
            this.section_view = new FenteVo.GUI.ToolStripMenuItemEX();
            this.cut_qiege = new FenteVo.GUI.ToolStripMenuItemEX();
            this.updata_firmware = new FenteVo.GUI.ToolStripMenuItemEX();
            this.updata_soft = new FenteVo.GUI.ToolStripMenuItemEX();
            this.toolStripMenuItemLine8 = new FenteVo.GUI.ToolStripSeparatorEX();
            this.general_setting = new FenteVo.GUI.ToolStripMenuItemEX();
            this.feedback = new FenteVo.GUI.ToolStripMenuItemEX();
            this.show_print_message = new FenteVo.GUI.PanelEX();
            this.disconnect = new System.Windows.Forms.Label();
            this.connect_print_name = new System.Windows.Forms.Label();
            this.connect_message = new System.Windows.Forms.Label();
            this.model_repair_button = new FenteVo.GUI.ButtonEX();
            this.connect_print_button = new FenteVo.GUI.ButtonEX();
            this.transformBar = new System.Windows.Forms.Panel();
            this.move_btn = new FenteVo.GUI.ButtonEX();
            this.rotate_btn = new FenteVo.GUI.ButtonEX();
            this.zoom_btn = new FenteVo.GUI.ButtonEX();
            this.move_panel = new FenteVo.GUI.RoundPanel();
            this.move_panel_btncenter = new FenteVo.GUI.ButtonEX();
            this.move_panel_btnbottom = new FenteVo.GUI.ButtonEX();
            this.move_panel_boxz = new FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox();
            this.move_panel_boxy = new FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox();
            this.move_panel_boxx = new FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox();
            this.move_panel_btnset = new FenteVo.GUI.ButtonEX();
            this.move_panel_labely = new System.Windows.Forms.Label();
            this.move_panel_labelz = new System.Windows.Forms.Label();
            this.move_panel_labelx = new System.Windows.Forms.Label();
            this.zoom_panel = new FenteVo.GUI.RoundPanel();
            this.zoom_panel_maxsizebtn = new FenteVo.GUI.ButtonEX();
            this.zoom_panel_allcbox = new System.Windows.Forms.CheckBox();
            this.zoom_panel_textx = new FenteVo.GUI.TextBoxControl();
            this.zoom_panel_texty = new FenteVo.GUI.TextBoxControl();
            this.zoom_panel_textz = new FenteVo.GUI.TextBoxControl();
            this.zoom_panel_resetbtn = new FenteVo.GUI.ButtonEX();
            this.zoom_panel_bilicbox = new System.Windows.Forms.CheckBox();
            this.zoom_panel_boxz = new FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox();
            this.zoom_panel_boxy = new FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox();
            this.zoom_panel_boxx = new FenteVo.Printer.Controls.NewDesign.DoubleNumScrollBox();
            this.zoom_panel_labelz = new System.Windows.Forms.Label();
            this.zoom_panel_labely = new System.Windows.Forms.Label();
            this.zoom_panel_labelx = new System.Windows.Forms.Label();
            this.uptoprinter_btn = new FenteVo.GUI.ButtonEX();
            this.savefile_btn = new FenteVo.GUI.ButtonEX();
            this.slideview_btn = new FenteVo.GUI.ButtonEX();
            this.main_splitContainer = new System.Windows.Forms.SplitContainer();
            this.view_panel = new System.Windows.Forms.Panel();
            this.layerViewControl = new FenteVo.Printer.Controls.LayerViewControl();
            this.progressPanel = new FenteVo.Printer.Controls.ProgressPanel();
            this.flowTopBtnPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.startslice_btn = new FenteVo.GUI.ButtonEX();
            this.exitview_btn = new FenteVo.GUI.ButtonEX();
            this.rotate_panel = new FenteVo.GUI.RoundPanel();
            this.rotate_panel_boxZ = new FenteVo.Printer.Controls.NewDesign.AngleNumScrollBox();
            this.rotate_panel_boxY = new FenteVo.Printer.Controls.NewDesign.AngleNumScrollBox();
            this.rotate_panel_boxX = new FenteVo.Printer.Controls.NewDesign.AngleNumScrollBox();
            this.rotate_panel_btnX = new FenteVo.GUI.ButtonEX();
            this.rotate_panel_btnZ = new FenteVo.GUI.ButtonEX();
            this.rotate_panel_btnY = new FenteVo.GUI.ButtonEX();
            this.rotate_panel_btnset = new FenteVo.GUI.ButtonEX();
            this.rotate_panel_labelz = new System.Windows.Forms.Label();
            this.rotate_panel_labely = new System.Windows.Forms.Label();
            this.rotate_panel_labelx = new System.Windows.Forms.Label();
            this.ConPanel = new FenteVo.Printer.Controls.NewDesign.ConnectControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ts_loadfile = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_savegcode = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_recentlyfile = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_selectall = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_mdlrepair = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_cutting = new FenteVo.GUI.ToolStripMenuItemEX();
            this.ts_save = new FenteVo.GUI.ToolStripMenuItemEX();
            this.titlebar_Panel.SuspendLayout();
            this.customContrls_MenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.minmaxPanel.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            this.show_print_message.SuspendLayout();
            this.transformBar.SuspendLayout();
            this.move_panel.SuspendLayout();
            this.zoom_panel.SuspendLayout();
            this.main_splitContainer.Panel2.SuspendLayout();
            this.main_splitContainer.SuspendLayout();
            this.view_panel.SuspendLayout();
            this.flowTopBtnPanel.SuspendLayout();
            this.rotate_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // model_lib_button
            // 
            this.model_lib_button.CheckStatus = false;
            this.model_lib_button.Disable = false;
            this.model_lib_button.DisableFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.model_lib_button.DisableImage = null;
            this.model_lib_button.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(59)))), ((int)(((byte)(83)))));
            this.model_lib_button.EnterBackImage = null;
            this.model_lib_button.EnterBorderColor = System.Drawing.Color.Empty;
            this.model_lib_button.EnterFontColor = System.Drawing.Color.White;
            this.model_lib_button.EnterForeImage = null;
            this.model_lib_button.FlatAppearance.BorderSize = 0;
            this.model_lib_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.model_lib_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.model_lib_button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.model_lib_button.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.model_lib_button.HoverBackImage = null;
            this.model_lib_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.model_lib_button.HoverFontColor = System.Drawing.Color.White;
            this.model_lib_button.HoverImage = null;
            this.model_lib_button.HoverImageName = null;
            this.model_lib_button.Image = ((System.Drawing.Image)(resources.GetObject("model_lib_button.Image")));
            this.model_lib_button.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.model_lib_button.ImageLeftPointX = 2;
            this.model_lib_button.ImageRightPointX = 2;
            this.model_lib_button.InvertedTriangle = false;
            this.model_lib_button.IsChangedStatus = false;
            this.model_lib_button.IsCheckBtn = false;
            this.model_lib_button.IsDrawTriangle = false;
            this.model_lib_button.IsHoverImage = false;
            this.model_lib_button.isLinearGradientBrush = false;
            this.model_lib_button.IsRightBottomRadius = false;
            this.model_lib_button.IsRightRadius = false;
            this.model_lib_button.IsRightTopRadius = false;
            this.model_lib_button.isShadow = false;
            this.model_lib_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.model_lib_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.model_lib_button.LinearGradientBrushHor = false;
            this.model_lib_button.LinearGradientBrushVer = false;
            this.model_lib_button.Location = new System.Drawing.Point(14, 17);
            this.model_lib_button.Margin = new System.Windows.Forms.Padding(14, 8, 0, 0);
            this.model_lib_button.Name = "model_lib_button";
            this.model_lib_button.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(113)))), ((int)(((byte)(148)))));
            this.model_lib_button.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(190)))), ((int)(((byte)(255)))));
            this.model_lib_button.PressFontColor = System.Drawing.Color.White;
            this.model_lib_button.Radius = 10;
            this.model_lib_button.Size = new System.Drawing.Size(76, 58);
            this.model_lib_button.TabIndex = 2;
            this.model_lib_button.Text = "模型库";
            this.model_lib_button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.model_lib_button.TextImageBothMiddle = false;
            this.model_lib_button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.model_lib_button.TextLeftPointX = 2;
            this.model_lib_button.TextRightPointX = 2;
            this.model_lib_button.ToolTip = "模型库";
            this.model_lib_button.TriangleColor = System.Drawing.Color.White;
            this.model_lib_button.UseVisualStyleBackColor = true;
            this.model_lib_button.Visible = false;
            this.model_lib_button.Click += new System.EventHandler(this.model_lib_button_Click);
            // 
            // save_button
            // 
            this.save_button.CheckStatus = false;
            this.save_button.Disable = false;
            this.save_button.DisableFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.save_button.DisableImage = null;
            this.save_button.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(59)))), ((int)(((byte)(83)))));
            this.save_button.EnterBackImage = null;
            this.save_button.EnterBorderColor = System.Drawing.Color.Empty;
            this.save_button.EnterFontColor = System.Drawing.Color.White;
            this.save_button.EnterForeImage = null;
            this.save_button.FlatAppearance.BorderSize = 0;
            this.save_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.save_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.save_button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.save_button.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.save_button.HoverBackImage = null;
            this.save_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.save_button.HoverFontColor = System.Drawing.Color.White;
            this.save_button.HoverImage = null;
            this.save_button.HoverImageName = null;
            this.save_button.Image = ((System.Drawing.Image)(resources.GetObject("save_button.Image")));
            this.save_button.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.save_button.ImageLeftPointX = 2;
            this.save_button.ImageRightPointX = 2;
            this.save_button.InvertedTriangle = false;
            this.save_button.IsChangedStatus = false;
            this.save_button.IsCheckBtn = false;
            this.save_button.IsDrawTriangle = false;
            this.save_button.IsHoverImage = false;
            this.save_button.isLinearGradientBrush = false;
            this.save_button.IsRightBottomRadius = false;
            this.save_button.IsRightRadius = false;
            this.save_button.IsRightTopRadius = false;
            this.save_button.isShadow = false;
            this.save_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.save_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.save_button.LinearGradientBrushHor = false;
            this.save_button.LinearGradientBrushVer = false;
            this.save_button.Location = new System.Drawing.Point(104, 17);
            this.save_button.Margin = new System.Windows.Forms.Padding(14, 8, 0, 0);
            this.save_button.Name = "save_button";
            this.save_button.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(113)))), ((int)(((byte)(148)))));
            this.save_button.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(190)))), ((int)(((byte)(255)))));
            this.save_button.PressFontColor = System.Drawing.Color.White;
            this.save_button.Radius = 10;
            this.save_button.Size = new System.Drawing.Size(76, 58);
            this.save_button.TabIndex = 5;
            this.save_button.Text = "保存";
            this.save_button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.save_button.TextImageBothMiddle = false;
            this.save_button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.save_button.TextLeftPointX = 2;
            this.save_button.TextRightPointX = 2;
            this.save_button.ToolTip = "保存";
            this.save_button.TriangleColor = System.Drawing.Color.White;
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Visible = false;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // home_view_button
            // 
            this.home_view_button.CheckStatus = false;
            this.home_view_button.Disable = false;
            this.home_view_button.DisableFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.home_view_button.DisableImage = null;
            this.home_view_button.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(59)))), ((int)(((byte)(83)))));
            this.home_view_button.EnterBackImage = null;
            this.home_view_button.EnterBorderColor = System.Drawing.Color.Empty;
            this.home_view_button.EnterFontColor = System.Drawing.Color.White;
            this.home_view_button.EnterForeImage = null;
            this.home_view_button.FlatAppearance.BorderSize = 0;
            this.home_view_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.home_view_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.home_view_button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.home_view_button.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.home_view_button.HoverBackImage = null;
            this.home_view_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.home_view_button.HoverFontColor = System.Drawing.Color.White;
            this.home_view_button.HoverImage = null;
            this.home_view_button.HoverImageName = null;
            this.home_view_button.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.home_view_button.ImageLeftPointX = 2;
            this.home_view_button.ImageRightPointX = 2;
            this.home_view_button.InvertedTriangle = false;
            this.home_view_button.IsChangedStatus = false;
            this.home_view_button.IsCheckBtn = false;
            this.home_view_button.IsDrawTriangle = false;
            this.home_view_button.IsHoverImage = false;
            this.home_view_button.isLinearGradientBrush = false;
            this.home_view_button.IsRightBottomRadius = false;
            this.home_view_button.IsRightRadius = false;
            this.home_view_button.IsRightTopRadius = false;
            this.home_view_button.isShadow = false;
            this.home_view_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.home_view_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.home_view_button.LinearGradientBrushHor = false;
            this.home_view_button.LinearGradientBrushVer = false;
            this.home_view_button.Location = new System.Drawing.Point(191, 17);
            this.home_view_button.Margin = new System.Windows.Forms.Padding(14, 8, 0, 0);
            this.home_view_button.Name = "home_view_button";
            this.home_view_button.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(113)))), ((int)(((byte)(148)))));
            this.home_view_button.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(190)))), ((int)(((byte)(255)))));
            this.home_view_button.PressFontColor = System.Drawing.Color.White;
            this.home_view_button.Radius = 10;
            this.home_view_button.Size = new System.Drawing.Size(76, 58);
            this.home_view_button.TabIndex = 7;
            this.home_view_button.Text = "恢复视图";
            this.home_view_button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.home_view_button.TextImageBothMiddle = false;
            this.home_view_button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.home_view_button.TextLeftPointX = 2;
            this.home_view_button.TextRightPointX = 2;
            this.home_view_button.ToolTip = "恢复视图";
            this.home_view_button.TriangleColor = System.Drawing.Color.White;
            this.home_view_button.UseVisualStyleBackColor = true;
            this.home_view_button.Visible = false;
            this.home_view_button.Click += new System.EventHandler(this.home_view_button_Click);
            // 
            // slice_button
            // 
            this.slice_button.CheckStatus = false;
            this.slice_button.Disable = false;
            this.slice_button.DisableFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))), ((int)(((byte)(173)))));
            this.slice_button.DisableImage = null;
            this.slice_button.EnterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(59)))), ((int)(((byte)(83)))));
            this.slice_button.EnterBackImage = null;
            this.slice_button.EnterBorderColor = System.Drawing.Color.Empty;
            this.slice_button.EnterFontColor = System.Drawing.Color.White;
            this.slice_button.EnterForeImage = null;
            this.slice_button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.slice_button.FlatAppearance.BorderSize = 0;
            this.slice_button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.slice_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.slice_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slice_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.slice_button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.slice_button.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(49)))), ((int)(((byte)(68)))));
            this.slice_button.HoverBackImage = null;
            this.slice_button.HoverBorderColor = System.Drawing.Color.Empty;
            this.slice_button.HoverFontColor = System.Drawing.Color.White;
            this.slice_button.HoverImage = null;
            this.slice_button.HoverImageName = null;
            this.slice_button.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.slice_button.ImageLeftPointX = 2;
            this.slice_button.ImageRightPointX = 2;
            this.slice_button.InvertedTriangle = false;
            this.slice_button.IsChangedStatus = false;
            this.slice_button.IsCheckBtn = false;
            this.slice_button.IsDrawTriangle = false;
            this.slice_button.IsHoverImage = false;
            this.slice_button.isLinearGradientBrush = false;
            this.slice_button.IsRightBottomRadius = false;
            this.slice_button.IsRightRadius = false;
            this.slice_button.IsRightTopRadius = false;
            this.slice_button.isShadow = false;
            this.slice_button.LinearGradientBrushColor1 = System.Drawing.Color.Empty;
            this.slice_button.LinearGradientBrushColor2 = System.Drawing.Color.Empty;
            this.slice_button.LinearGradientBrushHor = false;
            this.slice_button.LinearGradientBrushVer = false;
            this.slice_button.Location = new System.Drawing.Point(280, 17);
            this.slice_button.Margin = new System.Windows.Forms.Padding(14, 8, 0, 0);
            this.slice_button.Name = "slice_button";
            this.slice_button.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(113)))), ((int)(((byte)(148)))));
            this.slice_button.PressBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(190)))), ((int)(((byte)(255)))));
            this.slice_button.PressFontColor = System.Drawing.Color.White;
            this.slice_button.Radius = 10;
            this.slice_button.Size = new System.Drawing.Size(76, 58);
            this.slice_button.TabIndex = 10;
            this.slice_button.Text = "切片";
            this.slice_button.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.slice_button.TextImageBothMiddle = false;
            this.slice_button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.slice_button.TextLeftPointX = 2;
            this.slice_button.TextRightPointX = 2;
            this.slice_button.ToolTip = "切片设置";
            this.slice_button.TriangleColor = System.Drawing.Color.White;
            this.slice_button.UseVisualStyleBackColor = true;
            this.slice_button.Visible = false;
            this.slice_button.Click += new System.EventHandler(this.slice_button_Click);
            // 
            // titlebar_Panel
            // 
            this.titlebar_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.titlebar_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(151)))), ((int)(((byte)(242)))));
            this.titlebar_Panel.Controls.Add(this.customContrls_MenuStrip1);
            this.titlebar_Panel.Controls.Add(this.pictureBox1);
            this.titlebar_Panel.Controls.Add(this.logoPictureBox);
            this.titlebar_Panel.Controls.Add(this.minmaxPanel);
            this.titlebar_Panel.Location = new System.Drawing.Point(-2, -2);
            this.titlebar_Panel.Name = "titlebar_Panel";
            this.titlebar_Panel.Size = new System.Drawing.Size(1172, 42);
            this.titlebar_Panel.TabIndex = 0;
            this.titlebar_Panel.DoubleClick += new System.EventHandler(this.titlebar_Panel_DoubleClick);
            this.titlebar_Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.titlebar_Panel_MouseDown);
            this.titlebar_Panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.titlebar_Panel_MouseMove);
            // 
            // customContrls_MenuStrip1
            // 
            this.customContrls_MenuStrip1.AutoSize = false;
            this.customContrls_MenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.customContrls_MenuStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.customContrls_MenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.customContrls_MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file,
            this.edit,
            this.view1,
            this.setting,
            this.help});
            this.customContrls_MenuStrip1.Location = new System.Drawing.Point(75, 10);
            this.customContrls_MenuStrip1.Name = "customContrls_MenuStrip1";
            this.customContrls_MenuStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.customContrls_MenuStrip1.Size = new System.Drawing.Size(340, 22);
            this.customContrls_MenuStrip1.TabIndex = 5;
            this.customContrls_MenuStrip1.Text = "customContrls_MenuStrip1";
            this.customContrls_MenuStrip1.ThemeColor = System.Drawing.Color.Gray;
            // 
            // file
            // 
            this.file.AutoSize = false;
            this.file.BackColor = System.Drawing.Color.Transparent;
            this.file.CommonColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(151)))), ((int)(((byte)(242)))));
            this.file.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_newfile,
            this.ts_file_line1,
            this.ts_saveto,
            this.ts_file_line2,
            this.ts_loadmodel,
            this.ts_file_line3,
            this.ts_exit});
            this.file.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(131)))), ((int)(((byte)(217)))));
            this.file.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.file.FontEnterColor = System.Drawing.Color.White;
            this.file.FontHoverColor = System.Drawing.Color.White;
            this.file.FontPressColor = System.Drawing.Color.White;
            this.file.ForeColor = System.Drawing.Color.Transparent;
            this.file.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(131)))), ((int)(((byte)(217)))));
            this.file.ImageLoction = new System.Drawing.Point(0, 0);
            this.file.IsDrawImage = false;
            this.file.IsDrawLine = false;
            this.file.IsDrawTriangle = false;
            this.file.IsSelect = false;
            this.file.IsTextShift = false;
            this.file.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.file.Name = "file";
            this.file.NarrowArea = false;
            this.file.NarrowSize = 0;
            this.file.Padding = new System.Windows.Forms.Padding(0);
            this.file.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(131)))), ((int)(((byte)(217)))));
            this.file.Radius = 10;
            this.file.SelectFontColor = System.Drawing.Color.Blue;
            this.file.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.file.Size = new System.Drawing.Size(60, 22);
            this.file.Text = "文件";
            this.file.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.file.TextLeftDistance = 0;
            this.file.TriangleColor = System.Drawing.Color.Transparent;
            this.file.TriangleLoction = new System.Drawing.Point(0, 0);
            // 
            // ts_newfile
            // 
            this.ts_newfile.AutoSize = false;
            this.ts_newfile.BackColor = System.Drawing.Color.White;
            this.ts_newfile.CommonColor = System.Drawing.Color.White;
            this.ts_newfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_newfile.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_newfile.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_newfile.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_newfile.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_newfile.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_newfile.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_newfile.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_newfile.IsDrawImage = false;
            this.ts_newfile.IsDrawLine = false;
            this.ts_newfile.IsDrawTriangle = false;
            this.ts_newfile.IsSelect = false;
            this.ts_newfile.IsTextShift = false;
            this.ts_newfile.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_newfile.Margin = new System.Windows.Forms.Padding(8, 5, 8, 1);
            this.ts_newfile.Name = "ts_newfile";
            this.ts_newfile.NarrowArea = false;
            this.ts_newfile.NarrowSize = 0;
            this.ts_newfile.Padding = new System.Windows.Forms.Padding(0);
            this.ts_newfile.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_newfile.Radius = 10;
            this.ts_newfile.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_newfile.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_newfile.ShortcutKeys = System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control;
            this.ts_newfile.Size = new System.Drawing.Size(300, 22);
            this.ts_newfile.Text = "新建文件";
            this.ts_newfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_newfile.TextLeftDistance = 0;
            this.ts_newfile.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_newfile.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_newfile.Click += new System.EventHandler(this.ts_newfile_Click);
            // 
            // ts_file_line1
            // 
            this.ts_file_line1.LineBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ts_file_line1.LineLenght = 300;
            this.ts_file_line1.Loction = new System.Drawing.Point(8, 3);
            this.ts_file_line1.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.ts_file_line1.Name = "ts_file_line1";
            this.ts_file_line1.Size = new System.Drawing.Size(197, 6);
            this.ts_file_line1.Thickness = 1;
            // 
            // ts_saveto
            // 
            this.ts_saveto.AutoSize = false;
            this.ts_saveto.BackColor = System.Drawing.Color.White;
            this.ts_saveto.CommonColor = System.Drawing.Color.White;
            this.ts_saveto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_saveto.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_saveto.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_saveto.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_saveto.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_saveto.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_saveto.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_saveto.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_saveto.IsDrawImage = false;
            this.ts_saveto.IsDrawLine = false;
            this.ts_saveto.IsDrawTriangle = false;
            this.ts_saveto.IsSelect = false;
            this.ts_saveto.IsTextShift = true;
            this.ts_saveto.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_saveto.Margin = new System.Windows.Forms.Padding(8, 1, 8, 1);
            this.ts_saveto.Name = "ts_saveto";
            this.ts_saveto.NarrowArea = false;
            this.ts_saveto.NarrowSize = 0;
            this.ts_saveto.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_saveto.Radius = 10;
            this.ts_saveto.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_saveto.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_saveto.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
            this.ts_saveto.Size = new System.Drawing.Size(300, 22);
            this.ts_saveto.Text = "另存为...";
            this.ts_saveto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_saveto.TextLeftDistance = 0;
            this.ts_saveto.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_saveto.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_saveto.Click += new System.EventHandler(this.ts_saveto_Click);
            // 
            // ts_file_line2
            // 
            this.ts_file_line2.LineBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ts_file_line2.LineLenght = 300;
            this.ts_file_line2.Loction = new System.Drawing.Point(8, 3);
            this.ts_file_line2.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.ts_file_line2.Name = "ts_file_line2";
            this.ts_file_line2.Size = new System.Drawing.Size(197, 6);
            this.ts_file_line2.Thickness = 1;
            // 
            // ts_loadmodel
            // 
            this.ts_loadmodel.AutoSize = false;
            this.ts_loadmodel.BackColor = System.Drawing.Color.White;
            this.ts_loadmodel.CommonColor = System.Drawing.Color.White;
            this.ts_loadmodel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_loadmodel.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_loadmodel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_loadmodel.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_loadmodel.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_loadmodel.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_loadmodel.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_loadmodel.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_loadmodel.IsDrawImage = false;
            this.ts_loadmodel.IsDrawLine = false;
            this.ts_loadmodel.IsDrawTriangle = false;
            this.ts_loadmodel.IsSelect = false;
            this.ts_loadmodel.IsTextShift = false;
            this.ts_loadmodel.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_loadmodel.Margin = new System.Windows.Forms.Padding(8, 1, 8, 1);
            this.ts_loadmodel.Name = "ts_loadmodel";
            this.ts_loadmodel.NarrowArea = false;
            this.ts_loadmodel.NarrowSize = 0;
            this.ts_loadmodel.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_loadmodel.Radius = 10;
            this.ts_loadmodel.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_loadmodel.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_loadmodel.ShortcutKeys = System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control;
            this.ts_loadmodel.Size = new System.Drawing.Size(300, 22);
            this.ts_loadmodel.Text = "导入模型...";
            this.ts_loadmodel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_loadmodel.TextLeftDistance = 0;
            this.ts_loadmodel.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_loadmodel.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_loadmodel.Click += new System.EventHandler(this.ts_loadmodel_Click);
            // 
            // ts_file_line3
            // 
            this.ts_file_line3.LineBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ts_file_line3.LineLenght = 300;
            this.ts_file_line3.Loction = new System.Drawing.Point(8, 3);
            this.ts_file_line3.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.ts_file_line3.Name = "ts_file_line3";
            this.ts_file_line3.Size = new System.Drawing.Size(197, 6);
            this.ts_file_line3.Thickness = 1;
            // 
            // ts_exit
            // 
            this.ts_exit.AutoSize = false;
            this.ts_exit.BackColor = System.Drawing.Color.White;
            this.ts_exit.CommonColor = System.Drawing.Color.White;
            this.ts_exit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_exit.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_exit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_exit.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_exit.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_exit.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_exit.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_exit.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_exit.IsDrawImage = false;
            this.ts_exit.IsDrawLine = false;
            this.ts_exit.IsDrawTriangle = false;
            this.ts_exit.IsSelect = false;
            this.ts_exit.IsTextShift = false;
            this.ts_exit.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_exit.Margin = new System.Windows.Forms.Padding(8, 1, 8, 1);
            this.ts_exit.Name = "ts_exit";
            this.ts_exit.NarrowArea = false;
            this.ts_exit.NarrowSize = 0;
            this.ts_exit.Padding = new System.Windows.Forms.Padding(0);
            this.ts_exit.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_exit.Radius = 10;
            this.ts_exit.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_exit.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_exit.ShortcutKeys = System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt;
            this.ts_exit.Size = new System.Drawing.Size(300, 22);
            this.ts_exit.Text = "退出软件";
            this.ts_exit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_exit.TextLeftDistance = 0;
            this.ts_exit.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_exit.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_exit.Click += new System.EventHandler(this.ts_exit_Click);
            // 
            // edit
            // 
            this.edit.AutoSize = false;
            this.edit.CommonColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(151)))), ((int)(((byte)(242)))));
            this.edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_undo,
            this.ts_restore,
            this.ts_edit_line1,
            this.ts_copy,
            this.ts_delete,
            this.ts_clearplane,
            this.ts_edit_line2,
            this.ts_autolayout});
            this.edit.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(131)))), ((int)(((byte)(217)))));
            this.edit.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.edit.FontEnterColor = System.Drawing.Color.White;
            this.edit.FontHoverColor = System.Drawing.Color.White;
            this.edit.FontPressColor = System.Drawing.Color.White;
            this.edit.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(131)))), ((int)(((byte)(217)))));
            this.edit.ImageLoction = new System.Drawing.Point(0, 0);
            this.edit.IsDrawImage = false;
            this.edit.IsDrawLine = false;
            this.edit.IsDrawTriangle = false;
            this.edit.IsSelect = false;
            this.edit.IsTextShift = false;
            this.edit.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.edit.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.edit.Name = "edit";
            this.edit.NarrowArea = false;
            this.edit.NarrowSize = 0;
            this.edit.Padding = new System.Windows.Forms.Padding(0);
            this.edit.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(131)))), ((int)(((byte)(217)))));
            this.edit.Radius = 10;
            this.edit.SelectFontColor = System.Drawing.Color.Blue;
            this.edit.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.edit.Size = new System.Drawing.Size(60, 22);
            this.edit.Text = "编辑";
            this.edit.TextLeftDistance = 0;
            this.edit.TriangleColor = System.Drawing.Color.Transparent;
            this.edit.TriangleLoction = new System.Drawing.Point(0, 0);
            // 
            // ts_undo
            // 
            this.ts_undo.AutoSize = false;
            this.ts_undo.BackColor = System.Drawing.Color.White;
            this.ts_undo.CommonColor = System.Drawing.Color.White;
            this.ts_undo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_undo.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_undo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_undo.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_undo.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_undo.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_undo.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_undo.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_undo.IsDrawImage = false;
            this.ts_undo.IsDrawLine = false;
            this.ts_undo.IsDrawTriangle = false;
            this.ts_undo.IsSelect = false;
            this.ts_undo.IsTextShift = false;
            this.ts_undo.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_undo.Margin = new System.Windows.Forms.Padding(8, 5, 8, 1);
            this.ts_undo.Name = "ts_undo";
            this.ts_undo.NarrowArea = false;
            this.ts_undo.NarrowSize = 0;
            this.ts_undo.Padding = new System.Windows.Forms.Padding(0);
            this.ts_undo.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_undo.Radius = 10;
            this.ts_undo.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_undo.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_undo.ShortcutKeys = System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control;
            this.ts_undo.Size = new System.Drawing.Size(300, 22);
            this.ts_undo.Text = "撤销";
            this.ts_undo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_undo.TextLeftDistance = 0;
            this.ts_undo.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_undo.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_undo.Click += new System.EventHandler(this.ts_undo_Click);
            // 
            // ts_restore
            // 
            this.ts_restore.AutoSize = false;
            this.ts_restore.BackColor = System.Drawing.Color.White;
            this.ts_restore.CommonColor = System.Drawing.Color.White;
            this.ts_restore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_restore.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_restore.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_restore.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_restore.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_restore.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_restore.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_restore.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_restore.IsDrawImage = false;
            this.ts_restore.IsDrawLine = false;
            this.ts_restore.IsDrawTriangle = false;
            this.ts_restore.IsSelect = false;
            this.ts_restore.IsTextShift = false;
            this.ts_restore.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_restore.Margin = new System.Windows.Forms.Padding(8, 1, 8, 1);
            this.ts_restore.Name = "ts_restore";
            this.ts_restore.NarrowArea = false;
            this.ts_restore.NarrowSize = 0;
            this.ts_restore.Padding = new System.Windows.Forms.Padding(0);
            this.ts_restore.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_restore.Radius = 10;
            this.ts_restore.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_restore.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_restore.ShortcutKeys = System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control;
            this.ts_restore.Size = new System.Drawing.Size(300, 22);
            this.ts_restore.Text = "恢复";
            this.ts_restore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_restore.TextLeftDistance = 0;
            this.ts_restore.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_restore.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_restore.Click += new System.EventHandler(this.ts_restore_Click);
            // 
            // ts_edit_line1
            // 
            this.ts_edit_line1.LineBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ts_edit_line1.LineLenght = 300;
            this.ts_edit_line1.Loction = new System.Drawing.Point(8, 3);
            this.ts_edit_line1.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.ts_edit_line1.Name = "ts_edit_line1";
            this.ts_edit_line1.Size = new System.Drawing.Size(167, 6);
            this.ts_edit_line1.Thickness = 1;
            // 
            // ts_copy
            // 
            this.ts_copy.AutoSize = false;
            this.ts_copy.BackColor = System.Drawing.Color.White;
            this.ts_copy.CommonColor = System.Drawing.Color.White;
            this.ts_copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_copy.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_copy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_copy.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_copy.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_copy.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_copy.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_copy.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_copy.IsDrawImage = false;
            this.ts_copy.IsDrawLine = false;
            this.ts_copy.IsDrawTriangle = false;
            this.ts_copy.IsSelect = false;
            this.ts_copy.IsTextShift = false;
            this.ts_copy.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_copy.Margin = new System.Windows.Forms.Padding(8, 1, 8, 1);
            this.ts_copy.Name = "ts_copy";
            this.ts_copy.NarrowArea = false;
            this.ts_copy.NarrowSize = 0;
            this.ts_copy.Padding = new System.Windows.Forms.Padding(0);
            this.ts_copy.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_copy.Radius = 10;
            this.ts_copy.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_copy.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_copy.ShortcutKeys = System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control;
            this.ts_copy.Size = new System.Drawing.Size(300, 22);
            this.ts_copy.Text = "粘贴";
            this.ts_copy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_copy.TextLeftDistance = 0;
            this.ts_copy.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_copy.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_copy.Click += new System.EventHandler(this.copy_model);
            // 
            // ts_delete
            // 
            this.ts_delete.AutoSize = false;
            this.ts_delete.BackColor = System.Drawing.Color.White;
            this.ts_delete.CommonColor = System.Drawing.Color.White;
            this.ts_delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_delete.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_delete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_delete.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_delete.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_delete.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_delete.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_delete.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_delete.IsDrawImage = false;
            this.ts_delete.IsDrawLine = false;
            this.ts_delete.IsDrawTriangle = false;
            this.ts_delete.IsSelect = false;
            this.ts_delete.IsTextShift = false;
            this.ts_delete.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_delete.Margin = new System.Windows.Forms.Padding(8, 1, 8, 1);
            this.ts_delete.Name = "ts_delete";
            this.ts_delete.NarrowArea = false;
            this.ts_delete.NarrowSize = 0;
            this.ts_delete.Padding = new System.Windows.Forms.Padding(0);
            this.ts_delete.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_delete.Radius = 10;
            this.ts_delete.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_delete.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.ts_delete.Size = new System.Drawing.Size(300, 22);
            this.ts_delete.Text = "删除模型";
            this.ts_delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_delete.TextLeftDistance = 0;
            this.ts_delete.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_delete.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_delete.Click += new System.EventHandler(this.delete_model_button_Click);
            // 
            // ts_clearplane
            // 
            this.ts_clearplane.AutoSize = false;
            this.ts_clearplane.BackColor = System.Drawing.Color.White;
            this.ts_clearplane.CommonColor = System.Drawing.Color.White;
            this.ts_clearplane.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_clearplane.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_clearplane.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_clearplane.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_clearplane.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_clearplane.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_clearplane.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_clearplane.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_clearplane.IsDrawImage = false;
            this.ts_clearplane.IsDrawLine = false;
            this.ts_clearplane.IsDrawTriangle = false;
            this.ts_clearplane.IsSelect = false;
            this.ts_clearplane.IsTextShift = false;
            this.ts_clearplane.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_clearplane.Margin = new System.Windows.Forms.Padding(8, 1, 8, 1);
            this.ts_clearplane.Name = "ts_clearplane";
            this.ts_clearplane.NarrowArea = false;
            this.ts_clearplane.NarrowSize = 0;
            this.ts_clearplane.Padding = new System.Windows.Forms.Padding(0);
            this.ts_clearplane.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_clearplane.Radius = 10;
            this.ts_clearplane.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_clearplane.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_clearplane.Size = new System.Drawing.Size(300, 22);
            this.ts_clearplane.Text = "清除工作平面";
            this.ts_clearplane.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_clearplane.TextLeftDistance = 0;
            this.ts_clearplane.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_clearplane.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_clearplane.Click += new System.EventHandler(this.ts_clearplane_Click);
            // 
            // ts_edit_line2
            // 
            this.ts_edit_line2.LineBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ts_edit_line2.LineLenght = 300;
            this.ts_edit_line2.Loction = new System.Drawing.Point(8, 3);
            this.ts_edit_line2.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.ts_edit_line2.Name = "ts_edit_line2";
            this.ts_edit_line2.Size = new System.Drawing.Size(167, 6);
            this.ts_edit_line2.Thickness = 1;
            // 
            // ts_autolayout
            // 
            this.ts_autolayout.AutoSize = false;
            this.ts_autolayout.BackColor = System.Drawing.Color.White;
            this.ts_autolayout.CommonColor = System.Drawing.Color.White;
            this.ts_autolayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ts_autolayout.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_autolayout.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ts_autolayout.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_autolayout.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_autolayout.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_autolayout.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_autolayout.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_autolayout.IsDrawImage = false;
            this.ts_autolayout.IsDrawLine = false;
            this.ts_autolayout.IsDrawTriangle = false;
            this.ts_autolayout.IsSelect = false;
            this.ts_autolayout.IsTextShift = false;
            this.ts_autolayout.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_autolayout.Margin = new System.Windows.Forms.Padding(8, 1, 8, 1);
            this.ts_autolayout.Name = "ts_autolayout";
            this.ts_autolayout.NarrowArea = false;
            this.ts_autolayout.NarrowSize = 0;
            this.ts_autolayout.Padding = new System.Windows.Forms.Padding(0);
            this.ts_autolayout.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_autolayout.Radius = 10;
            this.ts_autolayout.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_autolayout.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_autolayout.Size = new System.Drawing.Size(300, 22);
            this.ts_autolayout.Text = "自动布局";
            this.ts_autolayout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_autolayout.TextLeftDistance = 0;
            this.ts_autolayout.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_autolayout.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_autolayout.Click += new System.EventHandler(this.optimize_layout_button_Click);
            // 
            // view1
            // 
            this.view1.AutoSize = false;
            this.view1.CommonColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(151)))), ((int)(((byte)(242)))));
            this.view1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.view1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_defaultview,
            this.ts_downview,
            this.ts_upview,
            this.ts_leftview,
            this.ts_rightview,
            this.ts_frontview,
            this.ts_backview});
            this.view1.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(131)))), ((int)(((byte)(217)))));
            this.view1.Font = new System.Drawing.Font("微软雅黑", 10.2F);
            this.view1.FontEnterColor = System.Drawing.Color.White;
            this.view1.FontHoverColor = System.Drawing.Color.White;
            this.view1.FontPressColor = System.Drawing.Color.White;
            this.view1.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(131)))), ((int)(((byte)(217)))));
            this.view1.ImageLoction = new System.Drawing.Point(0, 0);
            this.view1.IsDrawImage = false;
            this.view1.IsDrawLine = false;
            this.view1.IsDrawTriangle = false;
            this.view1.IsSelect = false;
            this.view1.IsTextShift = false;
            this.view1.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.view1.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.view1.Name = "view1";
            this.view1.NarrowArea = false;
            this.view1.NarrowSize = 0;
            this.view1.Padding = new System.Windows.Forms.Padding(0);
            this.view1.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(131)))), ((int)(((byte)(217)))));
            this.view1.Radius = 10;
            this.view1.SelectFontColor = System.Drawing.Color.Blue;
            this.view1.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.view1.Size = new System.Drawing.Size(60, 22);
            this.view1.Text = "视图";
            this.view1.TextLeftDistance = 0;
            this.view1.TriangleColor = System.Drawing.Color.White;
            this.view1.TriangleLoction = new System.Drawing.Point(0, 0);
            // 
            // ts_defaultview
            // 
            this.ts_defaultview.AutoSize = false;
            this.ts_defaultview.CommonColor = System.Drawing.Color.White;
            this.ts_defaultview.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_defaultview.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ts_defaultview.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_defaultview.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_defaultview.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_defaultview.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_defaultview.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_defaultview.IsDrawImage = false;
            this.ts_defaultview.IsDrawLine = false;
            this.ts_defaultview.IsDrawTriangle = false;
            this.ts_defaultview.IsSelect = false;
            this.ts_defaultview.IsTextShift = false;
            this.ts_defaultview.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_defaultview.Margin = new System.Windows.Forms.Padding(10, 5, 8, 1);
            this.ts_defaultview.Name = "ts_defaultview";
            this.ts_defaultview.NarrowArea = false;
            this.ts_defaultview.NarrowSize = 0;
            this.ts_defaultview.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.ts_defaultview.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_defaultview.Radius = 10;
            this.ts_defaultview.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_defaultview.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_defaultview.Size = new System.Drawing.Size(106, 22);
            this.ts_defaultview.Text = "默认视图";
            this.ts_defaultview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_defaultview.TextLeftDistance = 0;
            this.ts_defaultview.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_defaultview.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_defaultview.Click += new System.EventHandler(this.ts_defaultview_Click);
            // 
            // ts_downview
            // 
            this.ts_downview.AutoSize = false;
            this.ts_downview.CommonColor = System.Drawing.Color.White;
            this.ts_downview.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_downview.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ts_downview.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_downview.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_downview.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_downview.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_downview.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_downview.IsDrawImage = false;
            this.ts_downview.IsDrawLine = false;
            this.ts_downview.IsDrawTriangle = false;
            this.ts_downview.IsSelect = false;
            this.ts_downview.IsTextShift = false;
            this.ts_downview.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_downview.Margin = new System.Windows.Forms.Padding(10, 1, 8, 1);
            this.ts_downview.Name = "ts_downview";
            this.ts_downview.NarrowArea = false;
            this.ts_downview.NarrowSize = 0;
            this.ts_downview.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.ts_downview.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_downview.Radius = 10;
            this.ts_downview.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_downview.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_downview.Size = new System.Drawing.Size(106, 22);
            this.ts_downview.Text = "俯视";
            this.ts_downview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_downview.TextLeftDistance = 0;
            this.ts_downview.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_downview.TriangleLoction = new System.Drawing.Point(0, 0);
            this.ts_downview.Click += new System.EventHandler(this.ts_downview_Click);
            // 
            // ts_upview
            // 
            this.ts_upview.AutoSize = false;
            this.ts_upview.CommonColor = System.Drawing.Color.White;
            this.ts_upview.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_upview.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ts_upview.FontEnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_upview.FontHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_upview.FontPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ts_upview.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_upview.ImageLoction = new System.Drawing.Point(0, 0);
            this.ts_upview.IsDrawImage = false;
            this.ts_upview.IsDrawLine = false;
            this.ts_upview.IsDrawTriangle = false;
            this.ts_upview.IsSelect = false;
            this.ts_upview.IsTextShift = false;
            this.ts_upview.KeyFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_upview.Margin = new System.Windows.Forms.Padding(10, 1, 8, 1);
            this.ts_upview.Name = "ts_upview";
            this.ts_upview.NarrowArea = false;
            this.ts_upview.NarrowSize = 0;
            this.ts_upview.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.ts_upview.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(247)))), ((int)(((byte)(254)))));
            this.ts_upview.Radius = 10;
            this.ts_upview.SelectFontColor = System.Drawing.Color.Blue;
            this.ts_upview.SelectFontStyle = new System.Drawing.Font("微软雅黑", 9F);
            this.ts_upview.Size = new System.Drawing.Size(106, 22);
            this.ts_upview.Text = "仰视";
            this.ts_upview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ts_upview.TextLeftDistance = 0;
            this.ts_upview.TriangleColor = System.Drawing.Color.Transparent;
            this.ts_upview.TriangleLoction = new System.Drawing.Point(0, 0);
InitializeComponentPart2();
InitializeComponentPart3();
InitializeComponentPart4();
InitializeComponentPart5();
}
}
}
